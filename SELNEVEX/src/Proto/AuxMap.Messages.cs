/*
 * Defines AuxMap, a protocol buffer message with four required int fields, and its Builder. Input
 * is read through the static ParseFrom and ParseDelimitedFrom methods, which fill a new Builder
 * through MergeFrom and then finish it with BuildParsed. Output goes through WriteTo, which
 * computes and caches the encoded size before writing each set field in field-number order. The
 * Builder shares a read-only message until its first change and then copies it, so a message it
 * has already handed out is never altered. Field metadata is read from the descriptor class
 * Proto.AuxMap, and the static constructor touches that class before it is used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class AuxMap : pb::GeneratedMessage<AuxMap, AuxMap.Builder> {
  private AuxMap() { }
  /// <summary>
  /// Shared empty message with no field set, so its IsInitialized is false. Builders start from it,
  /// and MergeFrom(AuxMap) returns at once when given it.
  /// </summary>
  private static readonly AuxMap defaultInstance = new AuxMap().MakeReadOnly();
  /// <summary>
  /// Names are kept in ordinal sorted order for the binary search in Builder.MergeFrom, and
  /// _auxMapFieldTags is indexed in step with them, so the two arrays must be reordered together.
  /// </summary>
  private static readonly string[] _auxMapFieldNames = new string[] { "AuxID", "ChlType", "RealChlID", "ZaldemexVer" };
  /// <summary>
  /// Each tag is the field number shifted left by three with wire type 0 (varint). For example,
  /// ChlType is field 3, so 3 &lt;&lt; 3 = 24, and RealChlID is field 2, giving 16.
  /// </summary>
  private static readonly uint[] _auxMapFieldTags = new uint[] { 8, 24, 16, 32 };
  public static AuxMap DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override AuxMap DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override AuxMap ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::Proto.AuxMap.internal__static_AuxMap__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<AuxMap, AuxMap.Builder> InternalFieldAccessors {
    get { return global::Proto.AuxMap.internal__static_AuxMap__FieldAccessorTable; }
  }
  
  public const int AuxIDFieldNumber = 1;
  private bool hasAuxID;
  private int auxID_;
  public bool HasAuxID {
    get { return hasAuxID; }
  }
  public int AuxID {
    get { return auxID_; }
  }
  
  public const int RealChlIDFieldNumber = 2;
  private bool hasRealChlID;
  private int realChlID_;
  public bool HasRealChlID {
    get { return hasRealChlID; }
  }
  public int RealChlID {
    get { return realChlID_; }
  }
  
  public const int ChlTypeFieldNumber = 3;
  private bool hasChlType;
  private int chlType_;
  public bool HasChlType {
    get { return hasChlType; }
  }
  public int ChlType {
    get { return chlType_; }
  }
  
  public const int ZaldemexVerFieldNumber = 4;
  private bool hasZaldemexVer;
  private int zaldemexVer_;
  public bool HasZaldemexVer {
    get { return hasZaldemexVer; }
  }
  public int ZaldemexVer {
    get { return zaldemexVer_; }
  }
  
  /// <summary>
  /// All four fields are required, so a message missing any of them, such as the default instance,
  /// reports false.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasAuxID) return false;
      if (!hasRealChlID) return false;
      if (!hasChlType) return false;
      if (!hasZaldemexVer) return false;
      return true;
    }
  }
  
  public override void WriteTo(pb::ICodedOutputStream output) {
    // Fills memoizedSerializedSize before any field is written.
    CalcSerializedSize();
    // Indexes into the sorted name array, so RealChlID uses index 2 and ChlType index 1, while the
    // fields are still written in field-number order 1 to 4.
    string[] field_names = _auxMapFieldNames;
    if (hasAuxID) {
      output.WriteInt32(1, field_names[0], AuxID);
    }
    if (hasRealChlID) {
      output.WriteInt32(2, field_names[2], RealChlID);
    }
    if (hasChlType) {
      output.WriteInt32(3, field_names[1], ChlType);
    }
    if (hasZaldemexVer) {
      output.WriteInt32(4, field_names[3], ZaldemexVer);
    }
    // Unknown fields kept from parsing are written after the known ones, so data under
    // unrecognised tags survives a round trip.
    UnknownFields.WriteTo(output);
  }
  
  /// <summary>
  /// -1 marks a size not yet computed, and any other value is returned as it is.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public override int SerializedSize {
    get {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      return CalcSerializedSize();
    }
  }
  
  /// <summary>
  /// Sums the encoded length of each set field plus the unknown fields and caches the total. Unset
  /// fields add nothing, so a message with no fields set has the size of its unknown fields alone.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (hasAuxID) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, AuxID);
    }
    if (hasRealChlID) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, RealChlID);
    }
    if (hasChlType) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, ChlType);
    }
    if (hasZaldemexVer) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, ZaldemexVer);
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  public static AuxMap ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static AuxMap ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static AuxMap ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static AuxMap ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static AuxMap ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static AuxMap ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Reads a length-prefixed message, so several messages can follow one another on the same
  /// stream.
  /// </summary>
  public static AuxMap ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static AuxMap ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static AuxMap ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static AuxMap ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Returns the same instance, because with only int fields there is nothing further to freeze.
  /// </summary>
  private AuxMap MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(AuxMap prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<AuxMap, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    /// <summary>
    /// Starts on the shared default instance without copying it, and the first change makes a
    /// private copy.
    /// </summary>
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    /// <summary>
    /// Wraps an existing message in the same way, so ToBuilder copies nothing until a setter or
    /// merge runs.
    /// </summary>
    internal Builder(AuxMap cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    /// <summary>
    /// True while result may be shared with callers or with the default instance and must not be
    /// written. PrepareBuilder clears it by copying.
    /// </summary>
    private bool resultIsReadOnly;
    private AuxMap result;
    
    /// <summary>
    /// Copy-on-write step that replaces a shared result with a fresh AuxMap and merges the old
    /// values into it. The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder
    /// again and would otherwise recurse without end.
    /// </summary>
    private AuxMap PrepareBuilder() {
      if (resultIsReadOnly) {
        AuxMap original = result;
        result = new AuxMap();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override AuxMap MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    /// <summary>
    /// Returns to the shared default without touching the current result, which may already have
    /// been handed out.
    /// </summary>
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// A read-only result can be shared by the clone, while a writable one is copied so that later
    /// changes to either builder stay separate.
    /// </summary>
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override pbd::MessageDescriptor DescriptorForType {
      get { return global::AuxMap.Descriptor; }
    }
    
    public override AuxMap DefaultInstanceForType {
      get { return global::AuxMap.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns the message even when required fields are missing. Marking it read-only makes a
    /// later setter on this builder copy first instead of changing the returned message.
    /// </summary>
    public override AuxMap BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is AuxMap) {
        return MergeFrom((AuxMap) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    public override Builder MergeFrom(AuxMap other) {
      // Merging the default instance changes nothing. Otherwise each field set in other overwrites
      // this one: merging AuxID=7 over AuxID=3 leaves 7, while fields unset in other keep their
      // value.
      if (other == global::AuxMap.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasAuxID) {
        AuxID = other.AuxID;
      }
      if (other.HasRealChlID) {
        RealChlID = other.RealChlID;
      }
      if (other.HasChlType) {
        ChlType = other.ChlType;
      }
      if (other.HasZaldemexVer) {
        ZaldemexVer = other.ZaldemexVer;
      }
      this.MergeUnknownFields(other.UnknownFields);
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      // Makes result writable, since the cases below assign straight into its fields.
      PrepareBuilder();
      // Created lazily and seeded with any unknown fields already held, so a stream with only
      // known fields allocates nothing.
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a name comes from readers that identify fields by name. The name is
        // looked up in the sorted array and mapped to its tag, so "ChlType" at index 1 becomes 24.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_auxMapFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _auxMapFieldTags[field_ordinal];
          else {
            // Names not in the array are kept as unknown fields, and the loop moves on.
            if (unknownFields == null) {
              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // A zero tag with no name is invalid and stops the parse with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is nested as a group, and the unknown
            // fields gathered so far are saved before returning.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              if (unknownFields != null) {
                this.UnknownFields = unknownFields.Build();
              }
              return this;
            }
            // Any other unrecognised tag is kept as an unknown field, including a known field
            // number sent with a different wire type, such as field 1 as tag 10.
            if (unknownFields == null) {
              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            break;
          }
        case 8: {
          // ReadInt32 reports whether a value was read, and that becomes the presence flag. A
          // field that appears twice keeps the last value read.
          result.hasAuxID = input.ReadInt32(ref result.auxID_);
          break;
        }
        case 16: {
          result.hasRealChlID = input.ReadInt32(ref result.realChlID_);
          break;
        }
        case 24: {
          result.hasChlType = input.ReadInt32(ref result.chlType_);
          break;
        }
        case 32: {
          result.hasZaldemexVer = input.ReadInt32(ref result.zaldemexVer_);
          break;
        }
        }
      }
    
      // Reached when the input ends, and saves the collected unknown fields.
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    public bool HasAuxID {
      get { return result.hasAuxID; }
    }
    public int AuxID {
      get { return result.AuxID; }
      set { SetAuxID(value); }
    }
    /// <summary>
    /// Every setter and clearer calls PrepareBuilder first, so a message already built is never
    /// changed.
    /// </summary>
    public Builder SetAuxID(int value) {
      PrepareBuilder();
      result.hasAuxID = true;
      result.auxID_ = value;
      return this;
    }
    /// <summary>
    /// Resets both the flag and the value to 0, so the field is no longer written and IsInitialized
    /// turns false.
    /// </summary>
    public Builder ClearAuxID() {
      PrepareBuilder();
      result.hasAuxID = false;
      result.auxID_ = 0;
      return this;
    }
    
    public bool HasRealChlID {
      get { return result.hasRealChlID; }
    }
    public int RealChlID {
      get { return result.RealChlID; }
      set { SetRealChlID(value); }
    }
    public Builder SetRealChlID(int value) {
      PrepareBuilder();
      result.hasRealChlID = true;
      result.realChlID_ = value;
      return this;
    }
    public Builder ClearRealChlID() {
      PrepareBuilder();
      result.hasRealChlID = false;
      result.realChlID_ = 0;
      return this;
    }
    
    public bool HasChlType {
      get { return result.hasChlType; }
    }
    public int ChlType {
      get { return result.ChlType; }
      set { SetChlType(value); }
    }
    public Builder SetChlType(int value) {
      PrepareBuilder();
      result.hasChlType = true;
      result.chlType_ = value;
      return this;
    }
    public Builder ClearChlType() {
      PrepareBuilder();
      result.hasChlType = false;
      result.chlType_ = 0;
      return this;
    }
    
    public bool HasZaldemexVer {
      get { return result.hasZaldemexVer; }
    }
    public int ZaldemexVer {
      get { return result.ZaldemexVer; }
      set { SetZaldemexVer(value); }
    }
    public Builder SetZaldemexVer(int value) {
      PrepareBuilder();
      result.hasZaldemexVer = true;
      result.zaldemexVer_ = value;
      return this;
    }
    public Builder ClearZaldemexVer() {
      PrepareBuilder();
      result.hasZaldemexVer = false;
      result.zaldemexVer_ = 0;
      return this;
    }
    
  }
  /// <summary>
  /// The result is discarded; the call exists to touch Proto.AuxMap.Descriptor, so that class is
  /// initialised before Descriptor and InternalFieldAccessors read its static fields.
  /// </summary>
  static AuxMap() {
    object.ReferenceEquals(global::Proto.AuxMap.Descriptor, null);
  }
}

#endregion


#endregion Designer generated code
