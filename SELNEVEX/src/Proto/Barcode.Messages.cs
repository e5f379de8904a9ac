/*
 * Defines the Barcode protocol buffer message and its nested Builder. The message holds two
 * required int32 ids, a required byte-string barcode and two optional byte-string fields. The
 * static ParseFrom overloads create a Builder, merge wire data into it and finish with
 * BuildParsed. WriteTo emits each present field in field-number order, then any unknown fields
 * kept from parsing. Each field is paired with a has-flag, and only flagged fields are written,
 * sized or copied on merge. A Builder shares its current message until the first change, then
 * works on a copy, so a message it has already handed out is not altered.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class Barcode : pb::GeneratedMessage<Barcode, Barcode.Builder> {
  private Barcode() { }
  /// <summary>
  /// Shared empty instance with every field unset. Each new Builder starts from it, and the typed
  /// MergeFrom compares against it by reference to skip a merge that would add nothing.
  /// </summary>
  private static readonly Barcode defaultInstance = new Barcode().MakeReadOnly();
  /// <summary>
  /// Must stay in ordinal sorted order because MergeFrom binary-searches it. WriteTo picks names by
  /// position here, so UnitID is index 4 and Barcode_ is index 0.
  /// </summary>
  private static readonly string[] _barcodeFieldNames = new string[] { "Barcode_", "ChlID", "Creator", "Remark", "UnitID" };
  /// <summary>
  /// Parallel to the name array: each tag is the field number shifted left three bits plus the wire
  /// type. UnitID is 1&lt;&lt;3|0 = 8 for a varint; Barcode_ is 3&lt;&lt;3|2 = 26 for a
  /// length-delimited value. A new field needs an entry at the same index in both arrays.
  /// </summary>
  private static readonly uint[] _barcodeFieldTags = new uint[] { 26, 16, 42, 34, 8 };
  public static Barcode DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override Barcode DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override Barcode ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::Proto.Barcode.internal__static_Barcode__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<Barcode, Barcode.Builder> InternalFieldAccessors {
    get { return global::Proto.Barcode.internal__static_Barcode__FieldAccessorTable; }
  }
  
  public const int UnitIDFieldNumber = 1;
  /// <summary>
  /// Presence is tracked apart from the value, so a UnitID of 0 that was set or read still counts
  /// as present, is written, and satisfies IsInitialized.
  /// </summary>
  private bool hasUnitID;
  private int unitID_;
  public bool HasUnitID {
    get { return hasUnitID; }
  }
  public int UnitID {
    get { return unitID_; }
  }
  
  public const int ChlIDFieldNumber = 2;
  private bool hasChlID;
  private int chlID_;
  public bool HasChlID {
    get { return hasChlID; }
  }
  public int ChlID {
    get { return chlID_; }
  }
  
  public const int Barcode_FieldNumber = 3;
  private bool hasBarcode_;
  /// <summary>
  /// Byte fields start as ByteString.Empty rather than null, so the getters return a usable value
  /// even when the has-flag is false.
  /// </summary>
  private pb::ByteString barcode__ = pb::ByteString.Empty;
  public bool HasBarcode_ {
    get { return hasBarcode_; }
  }
  public pb::ByteString Barcode_ {
    get { return barcode__; }
  }
  
  public const int RemarkFieldNumber = 4;
  private bool hasRemark;
  private pb::ByteString remark_ = pb::ByteString.Empty;
  public bool HasRemark {
    get { return hasRemark; }
  }
  public pb::ByteString Remark {
    get { return remark_; }
  }
  
  public const int CreatorFieldNumber = 5;
  private bool hasCreator;
  private pb::ByteString creator_ = pb::ByteString.Empty;
  public bool HasCreator {
    get { return hasCreator; }
  }
  public pb::ByteString Creator {
    get { return creator_; }
  }
  
  /// <summary>
  /// UnitID, ChlID and Barcode_ are required. Remark and Creator are optional and play no part in
  /// this check.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasUnitID) return false;
      if (!hasChlID) return false;
      if (!hasBarcode_) return false;
      return true;
    }
  }
  
  public override void WriteTo(pb::ICodedOutputStream output) {
    // Fills the size cache before any bytes go out. Unknown fields are written last so that data
    // from newer senders survives a parse-and-write round trip.
    CalcSerializedSize();
    string[] field_names = _barcodeFieldNames;
    if (hasUnitID) {
      output.WriteInt32(1, field_names[4], UnitID);
    }
    if (hasChlID) {
      output.WriteInt32(2, field_names[1], ChlID);
    }
    if (hasBarcode_) {
      output.WriteBytes(3, field_names[0], Barcode_);
    }
    if (hasRemark) {
      output.WriteBytes(4, field_names[3], Remark);
    }
    if (hasCreator) {
      output.WriteBytes(5, field_names[2], Creator);
    }
    UnknownFields.WriteTo(output);
  }
  
  /// <summary>
  /// The value -1 means not yet computed. Once set, both size paths return the cached number
  /// without walking the fields again.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public override int SerializedSize {
    get {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      return CalcSerializedSize();
    }
  }
  
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    // Sums the encoded size of each present field. For example, UnitID = 150 takes one tag byte
    // plus a two-byte varint, 3 bytes. A 5-byte Barcode_ takes one tag byte, one length byte and 5
    // data bytes, 7 in all.
    size = 0;
    if (hasUnitID) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, UnitID);
    }
    if (hasChlID) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, ChlID);
    }
    if (hasBarcode_) {
      size += pb::CodedOutputStream.ComputeBytesSize(3, Barcode_);
    }
    if (hasRemark) {
      size += pb::CodedOutputStream.ComputeBytesSize(4, Remark);
    }
    if (hasCreator) {
      size += pb::CodedOutputStream.ComputeBytesSize(5, Creator);
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  /// <summary>
  /// Every ParseFrom overload starts a fresh Builder, merges the input and returns BuildParsed. The
  /// overloads with extensionRegistry pass it through to unknown-field parsing.
  /// </summary>
  public static Barcode ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static Barcode ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static Barcode ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static Barcode ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static Barcode ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static Barcode ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Delimited parsing reads a length prefix first, so several messages can follow one another on
  /// one stream.
  /// </summary>
  public static Barcode ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static Barcode ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static Barcode ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static Barcode ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Returns the same instance. A built message stops changing because the Builder marks its result
  /// read-only and copies before its next write.
  /// </summary>
  private Barcode MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(Barcode prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<Barcode, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      // Shares the default instance, so nothing is allocated until the first setter or merge.
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(Barcode cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    /// <summary>
    /// When true, result may also be held by a built message or be the default instance, and must
    /// be copied before any write.
    /// </summary>
    private bool resultIsReadOnly;
    private Barcode result;
    
    /// <summary>
    /// Copy-on-write step run before every mutation. The flag is cleared before MergeFrom(original)
    /// because that MergeFrom calls PrepareBuilder again; with the flag still set it would recurse
    /// without end. If the original is the default instance, the merge returns at once and leaves
    /// the fresh message empty.
    /// </summary>
    private Barcode PrepareBuilder() {
      if (resultIsReadOnly) {
        Barcode original = result;
        result = new Barcode();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override Barcode MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    /// <summary>
    /// Drops every field and unknown field at once by pointing back at the shared default instance.
    /// </summary>
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    public override Builder Clone() {
      // A read-only result can safely be shared by both builders. A writable one is merged into a
      // new Builder, so later edits to either builder do not reach the other.
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override pbd::MessageDescriptor DescriptorForType {
      get { return global::Barcode.Descriptor; }
    }
    
    public override Barcode DefaultInstanceForType {
      get { return global::Barcode.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns result without checking required fields. The flag is then set, so the next mutation
    /// copies first and the returned message stays as it was.
    /// </summary>
    public override Barcode BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is Barcode) {
        return MergeFrom((Barcode) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Copies only the fields whose has-flag is set in other, overwriting values already here, and
    /// adds other's unknown fields. An unset field in other never clears a field here.
    /// </summary>
    public override Builder MergeFrom(Barcode other) {
      if (other == global::Barcode.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasUnitID) {
        UnitID = other.UnitID;
      }
      if (other.HasChlID) {
        ChlID = other.ChlID;
      }
      if (other.HasBarcode_) {
        Barcode_ = other.Barcode_;
      }
      if (other.HasRemark) {
        Remark = other.Remark;
      }
      if (other.HasCreator) {
        Creator = other.Creator;
      }
      this.MergeUnknownFields(other.UnknownFields);
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Reads tags until the input ends or an end-group tag closes this message. Unrecognized data
    /// collects in an unknown-field builder that is created lazily from the current UnknownFields
    /// and stored back only if one was created.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a name means the input reports fields by name. The name is mapped
        // through the sorted table: "ChlID" is found at index 1 and becomes tag 16. A name not in
        // the table goes straight to the unknown fields.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_barcodeFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _barcodeFieldTags[field_ordinal];
          else {
            if (unknownFields == null) {
              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          // A zero tag with no name is not a valid field, so the parse stops with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is read as a group inside an outer one.
            // Collected unknown fields are stored before returning.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              if (unknownFields != null) {
                this.UnknownFields = unknownFields.Build();
              }
              return this;
            }
            // Any other unrecognized tag is kept rather than dropped, so WriteTo can emit it
            // again.
            if (unknownFields == null) {
              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            break;
          }
        // Known tags read straight into result, which PrepareBuilder has already made writable.
        // The has-flag comes from the read's return value, and a repeated tag overwrites the
        // earlier value.
        case 8: {
          result.hasUnitID = input.ReadInt32(ref result.unitID_);
          break;
        }
        case 16: {
          result.hasChlID = input.ReadInt32(ref result.chlID_);
          break;
        }
        case 26: {
          result.hasBarcode_ = input.ReadBytes(ref result.barcode__);
          break;
        }
        case 34: {
          result.hasRemark = input.ReadBytes(ref result.remark_);
          break;
        }
        case 42: {
          result.hasCreator = input.ReadBytes(ref result.creator_);
          break;
        }
        }
      }
    
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    public bool HasUnitID {
      get { return result.hasUnitID; }
    }
    public int UnitID {
      get { return result.UnitID; }
      set { SetUnitID(value); }
    }
    /// <summary>
    /// Setters and clearers call PrepareBuilder first, so a shared result is copied before it
    /// changes. Each returns the builder so calls can be chained.
    /// </summary>
    public Builder SetUnitID(int value) {
      PrepareBuilder();
      result.hasUnitID = true;
      result.unitID_ = value;
      return this;
    }
    /// <summary>
    /// Resets both the flag and the value, so the field is no longer written and IsInitialized
    /// fails until UnitID is set again.
    /// </summary>
    public Builder ClearUnitID() {
      PrepareBuilder();
      result.hasUnitID = false;
      result.unitID_ = 0;
      return this;
    }
    
    public bool HasChlID {
      get { return result.hasChlID; }
    }
    public int ChlID {
      get { return result.ChlID; }
      set { SetChlID(value); }
    }
    public Builder SetChlID(int value) {
      PrepareBuilder();
      result.hasChlID = true;
      result.chlID_ = value;
      return this;
    }
    public Builder ClearChlID() {
      PrepareBuilder();
      result.hasChlID = false;
      result.chlID_ = 0;
      return this;
    }
    
    public bool HasBarcode_ {
      get { return result.hasBarcode_; }
    }
    public pb::ByteString Barcode_ {
      get { return result.Barcode_; }
      set { SetBarcode_(value); }
    }
    public Builder SetBarcode_(pb::ByteString value) {
      // Null is rejected before PrepareBuilder, so a failed call leaves the builder's result
      // untouched.
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasBarcode_ = true;
      result.barcode__ = value;
      return this;
    }
    /// <summary>
    /// Resets to ByteString.Empty rather than null, matching the field's starting value. Because
    /// Barcode_ is required, the builder is uninitialized until it is set again.
    /// </summary>
    public Builder ClearBarcode_() {
      PrepareBuilder();
      result.hasBarcode_ = false;
      result.barcode__ = pb::ByteString.Empty;
      return this;
    }
    
    public bool HasRemark {
      get { return result.hasRemark; }
    }
    public pb::ByteString Remark {
      get { return result.Remark; }
      set { SetRemark(value); }
    }
    public Builder SetRemark(pb::ByteString value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasRemark = true;
      result.remark_ = value;
      return this;
    }
    public Builder ClearRemark() {
      PrepareBuilder();
      result.hasRemark = false;
      result.remark_ = pb::ByteString.Empty;
      return this;
    }
    
    public bool HasCreator {
      get { return result.hasCreator; }
    }
    public pb::ByteString Creator {
      get { return result.Creator; }
      set { SetCreator(value); }
    }
    public Builder SetCreator(pb::ByteString value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasCreator = true;
      result.creator_ = value;
      return this;
    }
    public Builder ClearCreator() {
      PrepareBuilder();
      result.hasCreator = false;
      result.creator_ = pb::ByteString.Empty;
      return this;
    }
    
  }
  /// <summary>
  /// Reads the descriptor only to make Proto.Barcode run its static initialization before this type
  /// is used; the comparison result is thrown away.
  /// </summary>
  static Barcode() {
    object.ReferenceEquals(global::Proto.Barcode.Descriptor, null);
  }
}

#endregion


#endregion Designer generated code
