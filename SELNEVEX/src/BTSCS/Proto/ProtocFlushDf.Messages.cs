/*
 * Defines two protocol buffer messages for the Google.ProtocolBuffers runtime: ProtocFlushDf
 * carries DevType, DevID and an optional UnitID, and ProtocFlushDfResp carries the same three plus
 * a required Result. A message cannot be changed once built, so values are set on its nested
 * Builder. The Builder shares a read-only instance until the first setter or merge copies it into
 * a private mutable one. WriteTo and the memoised SerializedSize handle output, while the
 * ParseFrom family feeds bytes, streams or coded input into a fresh Builder's MergeFrom loop and
 * then builds the result. Both types take their descriptors and field accessor tables from
 * BTSCS.Proto.ProtocFlushDf, which their static constructors touch first.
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
  public sealed partial class ProtocFlushDf : pb::GeneratedMessage<ProtocFlushDf, ProtocFlushDf.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// The constructor is private, so instances come only from the Builder or from DefaultInstance.
    /// Callers never hold a half-filled message directly.
    /// </summary>
    private ProtocFlushDf() { }
    /// <summary>
    /// This is the shared empty message. Every new or cleared Builder points at it, and MergeFrom
    /// checks for it by reference to skip work, so it must never be mutated.
    /// </summary>
    private static readonly ProtocFlushDf defaultInstance = new ProtocFlushDf().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sort order because MergeFrom looks them up with
    /// Array.BinarySearch. "DevID" sorts before "DevType" because 'I' precedes 'T', so inserting a
    /// name out of order would break the lookup.
    /// </summary>
    private static readonly string[] _protocFlushDfFieldNames = new string[] { "DevID", "DevType", "UnitID" };
    /// <summary>
    /// This array is parallel to the name array: each entry is the wire tag for the name at the
    /// same index. The tag is the field number shifted left three bits with varint wire type 0, so
    /// DevID (field 2) gives 16, DevType (field 1) gives 8 and UnitID (field 3) gives 24.
    /// </summary>
    private static readonly uint[] _protocFlushDfFieldTags = new uint[] { 16, 8, 24 };
    public static ProtocFlushDf DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocFlushDf DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocFlushDf ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor lives on BTSCS.Proto.ProtocFlushDf, not on this class. Reflection-based
    /// operations in the library resolve fields through it.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocFlushDf.internal__static_BTSCS_ProtocFlushDf__Descriptor; }
    }
    
    /// <summary>
    /// The accessor table also comes from BTSCS.Proto.ProtocFlushDf. The generic message base uses
    /// it for reflective get, set and merge by descriptor.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProtocFlushDf, ProtocFlushDf.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocFlushDf.internal__static_BTSCS_ProtocFlushDf__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// This enum has a single member and is referenced nowhere in this class. Its value is not
      /// used in serialising or parsing.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 226,
      }

    }
    #endregion
    
    /// <summary>
    /// The field number determines the wire tag (1 &lt;&lt; 3 = 8), which must stay in step with
    /// the case labels in Builder.MergeFrom and the tag table.
    /// </summary>
    public const int DevTypeFieldNumber = 1;
    /// <summary>
    /// Each field pairs a has-flag with its value so that an explicit zero can be told apart from
    /// "not set". Only fields whose flag is true are written, sized or merged.
    /// </summary>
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
    
    /// <summary>
    /// UnitID is the only field of this message that IsInitialized does not require, so it may be
    /// absent from a valid message.
    /// </summary>
    public const int UnitIDFieldNumber = 3;
    private bool hasUnitID;
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    /// <summary>
    /// A message counts as complete only when DevType and DevID are both set. UnitID and unknown
    /// fields play no part in this check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order (1, 2, 3), each only if its has-flag is set, followed by
    /// any preserved unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The return value is discarded; the call only fills memoizedSerializedSize before writing,
      // so a later SerializedSize read returns the cached value.
      CalcSerializedSize();
      string[] field_names = _protocFlushDfFieldNames;
      if (hasDevType) {
        // The names array is sorted alphabetically rather than by field number, so index 1
        // ("DevType") is what pairs with field 1 here. The name is used by output streams that
        // write field names.
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[2], UnitID);
      }
      // Unknown fields collected during parsing are written back unchanged, so a round trip keeps
      // data this message does not define.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 means "not yet computed". This caching relies on the message not changing
    /// after it is built.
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
    /// The method sums the tag-plus-varint size of each set field and the size of the unknown
    /// fields, then caches the total. An empty message with no unknown fields has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasDevType) {
        // ComputeInt32Size counts the one-byte tag plus the varint. For example, DevType = 5 takes
        // 1 + 1 = 2 bytes, while a negative int32 is sign-extended and takes 1 + 10 bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, DevType);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DevID);
      }
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, UnitID);
      }
      // Unknown fields count toward the size because WriteTo emits them too. Leaving them out
      // would make the cached size disagree with the bytes written.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload creates an empty Builder, merges the input into it and calls
    /// BuildParsed. In the library, BuildParsed rejects a result that fails IsInitialized, such as
    /// one missing DevType or DevID.
    /// </summary>
    public static ProtocFlushDf ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocFlushDf ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocFlushDf ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocFlushDf ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocFlushDf ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocFlushDf ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a varint length prefix first and then parse only that many
    /// bytes, which allows several messages to follow one another on one stream.
    /// </summary>
    public static ProtocFlushDf ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocFlushDf ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocFlushDf ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocFlushDf ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// This returns the same instance and changes nothing. Read-only status is tracked by the
    /// Builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private ProtocFlushDf MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this instance without copying it. The Builder copies the message on its
    /// first change, so the original stays unchanged.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The prototype is shared read-only until a setter or merge forces PrepareBuilder to copy it.
    /// </summary>
    public static Builder CreateBuilder(ProtocFlushDf prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocFlushDf, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new Builder starts on the shared DefaultInstance and marks it read-only, so building
      /// with no changes returns DefaultInstance itself.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The given message is shared rather than copied; resultIsReadOnly being true guarantees it
      /// is copied before any write.
      /// </summary>
      internal Builder(ProtocFlushDf cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When this flag is true, result may be shared with callers or with DefaultInstance and must
      /// not be written. Every mutator calls PrepareBuilder first to honour this.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocFlushDf result;
      
      /// <summary>
      /// This is copy-on-write: if result is shared, a new empty message replaces it and the old
      /// values are merged in. The method returns the now-private instance.
      /// </summary>
      private ProtocFlushDf PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocFlushDf original = result;
          result = new ProtocFlushDf();
          // The flag must be cleared before MergeFrom, because MergeFrom calls PrepareBuilder
          // again. With the flag still true, that call would copy once more and recurse without
          // end.
          resultIsReadOnly = false;
          // When original is DefaultInstance, MergeFrom returns at once, so starting from an empty
          // Builder costs only one allocation.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The library's base builder reaches the message through this property, so any access from
      /// there first makes result private and writable.
      /// </summary>
      protected override ProtocFlushDf MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clear allocates nothing: it points back at the shared default, and the next write copies
      /// it as usual.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both Builders. A mutable one must be copied field by
      /// field, or the two Builders would write into the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocFlushDf.Descriptor; }
      }
      
      public override ProtocFlushDf DefaultInstanceForType {
        get { return global::BTSCS.ProtocFlushDf.DefaultInstance; }
      }
      
      /// <summary>
      /// BuildPartial skips the IsInitialized check, so it can return a message that lacks required
      /// fields.
      /// </summary>
      public override ProtocFlushDf BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // The result is marked read-only before it is returned, so a later setter on this Builder
        // copies first instead of changing the message the caller already holds.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only a ProtocFlushDf takes the typed path. Any other message type falls back to the
      /// library's reflective merge by descriptor.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocFlushDf) {
          return MergeFrom((ProtocFlushDf) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite this Builder; unset ones keep their current value. For
      /// example, DevType = 5 here merged with other holding only DevID = 7 gives DevType 5, DevID
      /// 7.
      /// </summary>
      public override Builder MergeFrom(ProtocFlushDf other) {
        // Merging the default instance would change nothing, so the reference check skips even the
        // copy that PrepareBuilder might make.
        if (other == global::BTSCS.ProtocFlushDf.DefaultInstance) return this;
        PrepareBuilder();
        // Each property setter calls PrepareBuilder again. This is cheap here because the call
        // above has already made result private.
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        // Unknown fields from both sides are combined rather than replaced, so data neither side
        // defines survives the merge.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// The loop reads tags until the input ends or an end-group tag appears. Known tags are
      /// decoded straight into result's fields, and all other tags are kept as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // The unknown-field builder is created lazily, seeded with the current UnknownFields, so
        // input without unknown tags allocates nothing extra.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from an input that identifies fields by name rather than
          // by number. The name is mapped back to its numeric tag.
          if(tag == 0 && field_name != null) {
            // This lookup is why the name array must stay sorted. For example, "UnitID" is found
            // at index 2 and becomes tag 24, which then falls into the UnitID case below.
            int field_ordinal = global::System.Array.BinarySearch(_protocFlushDfFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocFlushDfFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name this message does not know is stored as an unknown field, and continue
              // skips the switch, since the tag is still 0 and would otherwise throw.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is never valid on the wire, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group. Unknown fields
              // gathered so far are saved before returning, so they are not lost.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other unrecognised tag is preserved, so WriteTo can emit it again and data
              // from a newer schema survives.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // The has-flag takes the return value of ReadInt32. A repeated tag overwrites the
            // earlier value, so the last occurrence wins.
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
          }
        }
      
        // Collected unknown fields are stored only after the loop. A parse that throws part-way
        // leaves UnknownFields as it was, though known fields already read stay in result.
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
      /// Every setter and clearer calls PrepareBuilder before writing, so a message already handed
      /// out by BuildPartial or shared from DefaultInstance is never changed.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to 0, so the field is neither written nor
      /// counted by IsInitialized, and a merge from this state leaves the target's value alone.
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
      
    }
    /// <summary>
    /// Reading the Descriptor property forces BTSCS.Proto.ProtocFlushDf to run its static
    /// initialisation before this type is used. The comparison result is deliberately discarded.
    /// </summary>
    static ProtocFlushDf() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocFlushDf.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocFlushDfResp : pb::GeneratedMessage<ProtocFlushDfResp, ProtocFlushDfResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// ProtocFlushDfResp follows the same pattern as ProtocFlushDf: a private constructor, a shared
    /// default instance and copy-on-write through its Builder.
    /// </summary>
    private ProtocFlushDfResp() { }
    private static readonly ProtocFlushDfResp defaultInstance = new ProtocFlushDfResp().MakeReadOnly();
    /// <summary>
    /// These names must stay in ordinal order for BinarySearch: "DevID", "DevType", "Result",
    /// "UnitID". A new field name has to be inserted in sorted position, with its tag at the same
    /// index.
    /// </summary>
    private static readonly string[] _protocFlushDfRespFieldNames = new string[] { "DevID", "DevType", "Result", "UnitID" };
    /// <summary>
    /// These tags are parallel to the names: DevID 16, DevType 8, Result 32 (field 4 &lt;&lt; 3)
    /// and UnitID 24, all varint wire type.
    /// </summary>
    private static readonly uint[] _protocFlushDfRespFieldTags = new uint[] { 16, 8, 32, 24 };
    public static ProtocFlushDfResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocFlushDfResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocFlushDfResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocFlushDf.internal__static_BTSCS_ProtocFlushDfResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocFlushDfResp, ProtocFlushDfResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocFlushDf.internal__static_BTSCS_ProtocFlushDfResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// As in the request message, this single-member enum is not used in serialising or parsing.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 32994,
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
    
    /// <summary>
    /// Result is field 4, giving wire tag 32. Unlike UnitID, it is required by IsInitialized.
    /// </summary>
    public const int ResultFieldNumber = 4;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    /// <summary>
    /// A response counts as complete only with DevType, DevID and Result all set. UnitID stays
    /// optional.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order 1 to 4. Because the names array is alphabetical, the
    /// name indices are 1, 0, 3, 2.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocFlushDfRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        // Index 3 is "UnitID" and index 2 is "Result". This mapping must change if the name array
        // is reordered.
        output.WriteInt32(3, field_names[3], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[2], Result);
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
    /// The total now includes Result, and the rest works as in the request message. For example,
    /// DevType 1, DevID 2 and Result 0 with no UnitID take 2 + 2 + 2 = 6 bytes.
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
      // Result = 0 still costs two bytes when its flag is set, because presence, not value,
      // decides whether it is written.
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Result);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocFlushDfResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocFlushDfResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocFlushDfResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocFlushDfResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocFlushDfResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocFlushDfResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// As with the request message, the delimited form reads a varint length first, and BuildParsed
    /// then checks the three required fields.
    /// </summary>
    public static ProtocFlushDfResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocFlushDfResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocFlushDfResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocFlushDfResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private ProtocFlushDfResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocFlushDfResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocFlushDfResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocFlushDfResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocFlushDfResp result;
      
      /// <summary>
      /// This is the same copy-on-write as in the request Builder. The flag is cleared before
      /// MergeFrom so that the nested PrepareBuilder call does not recurse.
      /// </summary>
      private ProtocFlushDfResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocFlushDfResp original = result;
          result = new ProtocFlushDfResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocFlushDfResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A mutable result is copied into a new Builder so the clone and the original never share a
      /// writable message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocFlushDfResp.Descriptor; }
      }
      
      public override ProtocFlushDfResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocFlushDfResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking result read-only here means later setters copy first, so the returned response
      /// stays fixed.
      /// </summary>
      public override ProtocFlushDfResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocFlushDfResp) {
          return MergeFrom((ProtocFlushDfResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each of the four fields is copied only when set in other. A response holding only Result
      /// overwrites Result and leaves the other three as they were.
      /// </summary>
      public override Builder MergeFrom(ProtocFlushDfResp other) {
        if (other == global::BTSCS.ProtocFlushDfResp.DefaultInstance) return this;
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
        // Result goes through its property setter, like the other fields, which calls
        // PrepareBuilder before writing.
        if (other.HasResult) {
          Result = other.Result;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input is mapped to numeric tags through the sorted name table. For example,
          // "Result" is found at index 2 and becomes tag 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocFlushDfRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocFlushDfRespFieldTags[field_ordinal];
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
          // Tag 32 is the only case the request parser lacks. There, a Result field would fall to
          // default and be kept as an unknown field.
          case 32: {
            result.hasResult = input.ReadInt32(ref result.result_);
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
      /// Like every mutator, this setter goes through PrepareBuilder so a built or shared response
      /// is never written in place.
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
      
    }
    /// <summary>
    /// Both message types touch the same BTSCS.Proto.ProtocFlushDf descriptor, so whichever is used
    /// first triggers its initialisation.
    /// </summary>
    static ProtocFlushDfResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocFlushDf.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
