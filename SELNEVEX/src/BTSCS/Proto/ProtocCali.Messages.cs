/*
 * Holds two protocol buffer message types, ProtocCali and ProtocCaliResp. Each is an immutable
 * message class paired with a nested Builder that writes straight into the message's private
 * fields. A Builder shares its starting instance until the first change, then copies it.
 * BuildPartial hands that instance out and marks it read-only, so later edits copy again. Encoding
 * goes through WriteTo, which first caches the byte count from CalcSerializedSize. Decoding goes
 * from the static ParseFrom overloads into Builder.MergeFrom(ICodedInputStream), which fills
 * fields by wire tag and keeps unrecognised ones. Each class gets its descriptor and field
 * accessor table from the static holder BTSCS.Proto.ProtocCali.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocCali : pb::GeneratedMessage<ProtocCali, ProtocCali.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from DefaultInstance or from a Builder, which assigns the
    /// private fields directly.
    /// </summary>
    private ProtocCali() { }
    /// <summary>
    /// Shared empty instance: every has-flag is false, the ints are 0 and CaliValue is empty.
    /// Builders start from it, and MergeFrom compares against it by reference to skip merging a
    /// message with nothing set.
    /// </summary>
    private static readonly ProtocCali defaultInstance = new ProtocCali().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because MergeFrom looks them up with
    /// Array.BinarySearch, so reordering them breaks name lookup. WriteTo indexes this array by
    /// sorted position rather than by field number; for example, DevType is index 2.
    /// </summary>
    private static readonly string[] _protocCaliFieldNames = new string[] { "CaliValue", "DevID", "DevType", "UnitID" };
    /// <summary>
    /// Wire tags parallel to the names above. Each tag is the field number shifted left three bits
    /// plus the wire type: DevType is 1&lt;&lt;3|0 = 8, UnitID is 3&lt;&lt;3|0 = 24, and CaliValue
    /// is 4&lt;&lt;3|2 = 34, a length-delimited field.
    /// </summary>
    private static readonly uint[] _protocCaliFieldTags = new uint[] { 34, 16, 8, 24 };
    public static ProtocCali DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocCali DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocCali ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor lives in the BTSCS.Proto.ProtocCali holder, not in this class. The static
    /// constructor at the end reads it so that the holder is initialized first.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocCali.internal__static_BTSCS_ProtocCali__Descriptor; }
    }
    
    /// <summary>
    /// Table the GeneratedMessage base class uses for field access by descriptor. It comes from the
    /// same holder as Descriptor.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProtocCali, ProtocCali.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocCali.internal__static_BTSCS_ProtocCali__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 231,
      }

    }
    #endregion
    
    /// <summary>
    /// Every field is a value plus a has-flag. The flag, not the value, decides whether the field
    /// is written, counted in the size, copied by MergeFrom and accepted by IsInitialized, so an
    /// explicitly set 0 is still sent.
    /// </summary>
    public const int DevTypeFieldNumber = 1;
    private bool hasDevType;
    private int devType_;
    public bool HasDevType {
      get { return hasDevType; }
    }
    public int DevType {
      get { return devType_; }
    }
    
    public const int DevIDFieldNumber = 2;
    private bool hasDevID;
    private int devID_;
    public bool HasDevID {
      get { return hasDevID; }
    }
    public int DevID {
      get { return devID_; }
    }
    
    public const int UnitIDFieldNumber = 3;
    private bool hasUnitID;
    /// <summary>
    /// UnitID is the one field IsInitialized does not require. Its explicit 0 matches what the
    /// other int fields get implicitly.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int CaliValueFieldNumber = 4;
    private bool hasCaliValue;
    /// <summary>
    /// Starts as the shared empty ByteString, so the getter never returns null even if the field
    /// was never set.
    /// </summary>
    private pb::ByteString caliValue_ = pb::ByteString.Empty;
    public bool HasCaliValue {
      get { return hasCaliValue; }
    }
    public pb::ByteString CaliValue {
      get { return caliValue_; }
    }
    
    /// <summary>
    /// Required-field check: DevType, DevID and CaliValue must have their flags set, while UnitID
    /// may be absent. A zero or an empty byte string passes as long as its flag is true.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasCaliValue) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes set fields in ascending field number, then any unknown fields kept from parsing. A
    /// message decoded with extra fields therefore re-encodes with them.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written. The returned count is not
      // needed here.
      CalcSerializedSize();
      string[] field_names = _protocCaliFieldNames;
      if (hasDevType) {
        // Field number 1 is paired with field_names[2], which is "DevType" in the sorted array;
        // the other fields follow the same index mapping.
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[3], UnitID);
      }
      if (hasCaliValue) {
        output.WriteBytes(4, field_names[0], CaliValue);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The value -1 means not yet computed, since any real size is zero or more. Nothing resets the
    /// cache, so the first computed size stands for the life of the instance.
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
    /// Sums the tag-plus-value byte count of every set field, then the unknown fields. For example,
    /// DevType=1 costs 1 tag byte plus 1 varint byte = 2, DevID=300 costs 1+2 = 3, and a 3-byte
    /// CaliValue costs 1 tag + 1 length + 3 = 5, for a total of 10. A negative int32 takes 10
    /// varint bytes, so DevType=-1 alone costs 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasDevType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DevType);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DevID);
      }
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, UnitID);
      }
      if (hasCaliValue) {
        size += pb::CodedOutputStream.ComputeBytesSize(4, CaliValue);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload follows the same path: a new Builder, MergeFrom on the input, then
    /// BuildParsed, which also checks IsInitialized, so input missing a required field is rejected.
    /// </summary>
    public static ProtocCali ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocCali ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocCali ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocCali ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocCali ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocCali ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a varint length prefix first and parses only that many bytes, so
    /// several messages can be read one after another from one stream. MergeDelimitedFrom already
    /// returns Builder, so no cast is needed.
    /// </summary>
    public static ProtocCali ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocCali ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocCali ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocCali ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this instance unchanged. Read-only state is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private ProtocCali MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocCali prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocCali, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Points at the shared DefaultInstance, marked read-only, so creating a Builder allocates no
      /// message until a setter or merge runs.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares an existing message in the same read-only way. CreateBuilder(prototype), ToBuilder
      /// and Clone start from here.
      /// </summary>
      internal Builder(ProtocCali cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While true, result may be DefaultInstance or a message already returned by BuildPartial,
      /// so it must not be written; PrepareBuilder must run first.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocCali result;
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. If result is shared, a fresh instance
      /// replaces it and the old one's set fields are merged in. The inner MergeFrom calls
      /// PrepareBuilder again, which does nothing because the flag is already false. If the old
      /// instance is DefaultInstance, that merge returns at once and leaves the fresh empty
      /// instance.
      /// </summary>
      private ProtocCali PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocCali original = result;
          result = new ProtocCali();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result without copying, since checking does not write to it.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocCali MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to sharing DefaultInstance. A message built earlier from this builder is left as
      /// it was.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because each copies before writing. A
      /// writable result is copied into the new builder so that later edits in one do not show in
      /// the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocCali.Descriptor; }
      }
      
      public override ProtocCali DefaultInstanceForType {
        get { return global::BTSCS.ProtocCali.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it read-only, so the next mutation on this builder copies first
      /// and the returned message stays as it is. It does not check required fields. Calling it
      /// twice with no change in between returns the same instance.
      /// </summary>
      public override ProtocCali BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A ProtocCali takes the typed field-by-field merge; any other IMessage goes to the base
      /// class's descriptor-driven merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocCali) {
          return MergeFrom((ProtocCali) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields whose has-flag is set in other, overwriting this builder's values;
      /// fields unset in other leave ours alone. For example, a builder with DevType=1 and DevID=2
      /// merged with an other that has only DevID=5 ends with DevType=1 and DevID=5. Assignments go
      /// through the setters, so CaliValue still gets the null check.
      /// </summary>
      public override Builder MergeFrom(ProtocCali other) {
        if (other == global::BTSCS.ProtocCali.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasCaliValue) {
          CaliValue = other.CaliValue;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports no more input or an end-group tag appears. Known fields
      /// are stored straight into result. Anything else goes into an unknown-field builder that is
      /// created only when first needed and is seeded with the existing UnknownFields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the input identifies fields by name. The name
          // is mapped to its numeric tag through the two sorted arrays; for example, "UnitID" is
          // found at index 3 and becomes tag 24. An unrecognised name is kept as an unknown field,
          // and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocCaliFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocCaliFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real zero tag is invalid in the wire format, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is read as a nested group. Any
              // unknown fields gathered so far are saved before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is kept rather than dropped, so it survives re-encoding. This
              // includes a known field number sent with a different wire type, such as field 1 as
              // tag 9.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 stores into the field and returns whether a value was read; that result
            // becomes the has-flag. If the same tag appears twice, the later value wins.
            result.hasDevType = input.ReadInt32(ref result.devType_);
            break;
          }
          case 16: {
            result.hasDevID = input.ReadInt32(ref result.devID_);
            break;
          }
          case 24: {
            result.hasUnitID = input.ReadInt32(ref result.unitID_);
            break;
          }
          case 34: {
            result.hasCaliValue = input.ReadBytes(ref result.caliValue_);
            break;
          }
          }
        }
      
        // Normal end of input: unknown fields are attached only if some were seen, so an ordinary
        // parse leaves UnknownFields as it was.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Like every setter and clearer below, calls PrepareBuilder before writing so that a shared
      /// message is copied first.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field is left out of the output and no longer
      /// satisfies IsInitialized.
      /// </summary>
      public Builder ClearDevType() {
        PrepareBuilder();
        result.hasDevType = false;
        result.devType_ = 0;
        return this;
      }
      
      public bool HasDevID {
        get { return result.hasDevID; }
      }
      public int DevID {
        get { return result.DevID; }
        set { SetDevID(value); }
      }
      public Builder SetDevID(int value) {
        PrepareBuilder();
        result.hasDevID = true;
        result.devID_ = value;
        return this;
      }
      public Builder ClearDevID() {
        PrepareBuilder();
        result.hasDevID = false;
        result.devID_ = 0;
        return this;
      }
      
      public bool HasUnitID {
        get { return result.hasUnitID; }
      }
      public int UnitID {
        get { return result.UnitID; }
        set { SetUnitID(value); }
      }
      public Builder SetUnitID(int value) {
        PrepareBuilder();
        result.hasUnitID = true;
        result.unitID_ = value;
        return this;
      }
      public Builder ClearUnitID() {
        PrepareBuilder();
        result.hasUnitID = false;
        result.unitID_ = 0;
        return this;
      }
      
      public bool HasCaliValue {
        get { return result.hasCaliValue; }
      }
      public pb::ByteString CaliValue {
        get { return result.CaliValue; }
        set { SetCaliValue(value); }
      }
      /// <summary>
      /// Rejects null before anything is copied. An empty ByteString is allowed and counts as set.
      /// </summary>
      public Builder SetCaliValue(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCaliValue = true;
        result.caliValue_ = value;
        return this;
      }
      /// <summary>
      /// Restores the shared empty ByteString rather than null, keeping the getter's never-null
      /// rule.
      /// </summary>
      public Builder ClearCaliValue() {
        PrepareBuilder();
        result.hasCaliValue = false;
        result.caliValue_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Reads the holder's Descriptor only to force that class's static initialization before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static ProtocCali() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocCali.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocCaliResp : pb::GeneratedMessage<ProtocCaliResp, ProtocCaliResp.Builder>, global::BTSCS.ProtoRespInterface {
    private ProtocCaliResp() { }
    private static readonly ProtocCaliResp defaultInstance = new ProtocCaliResp().MakeReadOnly();
    /// <summary>
    /// With Result added, the sorted order puts Result at index 3 and moves UnitID to index 4, so
    /// WriteTo's name indices differ from ProtocCali's.
    /// </summary>
    private static readonly string[] _protocCaliRespFieldNames = new string[] { "CaliValue", "DevID", "DevType", "Result", "UnitID" };
    /// <summary>
    /// Result takes field 4 as a varint (4&lt;&lt;3 = 32), and CaliValue moves to field 5
    /// (5&lt;&lt;3|2 = 42). A ProtocCali body read as this type would therefore file its CaliValue
    /// tag 34 as an unknown field.
    /// </summary>
    private static readonly uint[] _protocCaliRespFieldTags = new uint[] { 42, 16, 8, 32, 24 };
    public static ProtocCaliResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocCaliResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocCaliResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Comes from the same BTSCS.Proto.ProtocCali holder as ProtocCali's descriptor.
      get { return global::BTSCS.Proto.ProtocCali.internal__static_BTSCS_ProtocCaliResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocCaliResp, ProtocCaliResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocCali.internal__static_BTSCS_ProtocCaliResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 32999,
      }

    }
    #endregion
    
    public const int DevTypeFieldNumber = 1;
    private bool hasDevType;
    private int devType_;
    public bool HasDevType {
      get { return hasDevType; }
    }
    public int DevType {
      get { return devType_; }
    }
    
    public const int DevIDFieldNumber = 2;
    private bool hasDevID;
    private int devID_;
    public bool HasDevID {
      get { return hasDevID; }
    }
    public int DevID {
      get { return devID_; }
    }
    
    public const int UnitIDFieldNumber = 3;
    private bool hasUnitID;
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int ResultFieldNumber = 4;
    private bool hasResult;
    /// <summary>
    /// Result has no default initializer and, unlike UnitID, is required by IsInitialized.
    /// </summary>
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int CaliValueFieldNumber = 5;
    private bool hasCaliValue;
    private pb::ByteString caliValue_ = pb::ByteString.Empty;
    public bool HasCaliValue {
      get { return hasCaliValue; }
    }
    public pb::ByteString CaliValue {
      get { return caliValue_; }
    }
    
    /// <summary>
    /// Required: DevType, DevID, Result and CaliValue; only UnitID may be missing.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasCaliValue) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Same order as ProtocCali, with Result written as field 4 before CaliValue as field 5.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocCaliRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        // UnitID's name is at index 4 here, not 3 as in ProtocCali, because Result sorts before
        // it.
        output.WriteInt32(3, field_names[4], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[3], Result);
      }
      if (hasCaliValue) {
        output.WriteBytes(5, field_names[0], CaliValue);
      }
      UnknownFields.WriteTo(output);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Same summing as ProtocCali, with Result added. For example, a Result set to 0 still costs 2
    /// bytes (tag 32 plus one zero byte), because the flag, not the value, decides.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasDevType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DevType);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DevID);
      }
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, UnitID);
      }
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Result);
      }
      if (hasCaliValue) {
        size += pb::CodedOutputStream.ComputeBytesSize(5, CaliValue);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses through a new Builder and BuildParsed, as in ProtocCali, so input missing Result is
    /// rejected as well.
    /// </summary>
    public static ProtocCaliResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocCaliResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocCaliResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocCaliResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocCaliResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocCaliResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocCaliResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocCaliResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocCaliResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocCaliResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private ProtocCaliResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocCaliResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocCaliResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocCaliResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocCaliResp result;
      
      /// <summary>
      /// Copy-on-write: the first write after sharing copies the shared message into a fresh
      /// instance; later writes go straight to it.
      /// </summary>
      private ProtocCaliResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocCaliResp original = result;
          result = new ProtocCaliResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocCaliResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocCaliResp.Descriptor; }
      }
      
      public override ProtocCaliResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocCaliResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only so that the returned message is not changed by later setter calls
      /// on this builder.
      /// </summary>
      public override ProtocCaliResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocCaliResp) {
          return MergeFrom((ProtocCaliResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the fields set in other, Result included; unknown fields from other are
      /// merged in, not replaced.
      /// </summary>
      public override Builder MergeFrom(ProtocCaliResp other) {
        if (other == global::BTSCS.ProtocCaliResp.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasCaliValue) {
          CaliValue = other.CaliValue;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag-driven loop as ProtocCali's parser, with tag 32 now a varint Result and CaliValue
      /// moved to tag 42.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocCaliRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocCaliRespFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            result.hasDevType = input.ReadInt32(ref result.devType_);
            break;
          }
          case 16: {
            result.hasDevID = input.ReadInt32(ref result.devID_);
            break;
          }
          case 24: {
            result.hasUnitID = input.ReadInt32(ref result.unitID_);
            break;
          }
          // Field 4 is a varint Result here, unlike ProtocCali, where field 4 is the
          // length-delimited CaliValue.
          case 32: {
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 42: {
            result.hasCaliValue = input.ReadBytes(ref result.caliValue_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      public Builder ClearDevType() {
        PrepareBuilder();
        result.hasDevType = false;
        result.devType_ = 0;
        return this;
      }
      
      public bool HasDevID {
        get { return result.hasDevID; }
      }
      public int DevID {
        get { return result.DevID; }
        set { SetDevID(value); }
      }
      public Builder SetDevID(int value) {
        PrepareBuilder();
        result.hasDevID = true;
        result.devID_ = value;
        return this;
      }
      public Builder ClearDevID() {
        PrepareBuilder();
        result.hasDevID = false;
        result.devID_ = 0;
        return this;
      }
      
      public bool HasUnitID {
        get { return result.hasUnitID; }
      }
      public int UnitID {
        get { return result.UnitID; }
        set { SetUnitID(value); }
      }
      public Builder SetUnitID(int value) {
        PrepareBuilder();
        result.hasUnitID = true;
        result.unitID_ = value;
        return this;
      }
      public Builder ClearUnitID() {
        PrepareBuilder();
        result.hasUnitID = false;
        result.unitID_ = 0;
        return this;
      }
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// A Result of 0 still counts as set once this runs, which is enough for IsInitialized.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasCaliValue {
        get { return result.hasCaliValue; }
      }
      public pb::ByteString CaliValue {
        get { return result.CaliValue; }
        set { SetCaliValue(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetCaliValue(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCaliValue = true;
        result.caliValue_ = value;
        return this;
      }
      public Builder ClearCaliValue() {
        PrepareBuilder();
        result.hasCaliValue = false;
        result.caliValue_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Forces initialization of the shared BTSCS.Proto.ProtocCali holder, the same one ProtocCali
    /// uses.
    /// </summary>
    static ProtocCaliResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocCali.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
