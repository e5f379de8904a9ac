/*
 * Defines two Protocol Buffers message types, ProtocGetCurrTestID and ProtocGetCurrTestIDResp,
 * whose fields are all int32 values with a presence flag each, plus a mutable Builder for each. A
 * message is made through its Builder's setters, or by ParseFrom, which runs the Builder's stream
 * MergeFrom and then BuildParsed. Output goes through WriteTo, which relies on the cached
 * SerializedSize. A Builder first shares an existing immutable instance and copies it on the first
 * change (PrepareBuilder), so messages already handed out are not altered by later Builder calls.
 * Descriptors and accessor tables for both types live in static fields of
 * MISC.Proto.ProtocGetCurrTestID, which each type's static constructor forces to initialize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace MISC {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocGetCurrTestID : pb::GeneratedMessage<ProtocGetCurrTestID, ProtocGetCurrTestID.Builder>, global::BTSCS.ProtoInterface {
    private ProtocGetCurrTestID() { }
    /// <summary>
    /// Shared empty instance with no presence flags set. New Builders start from it, and MergeFrom
    /// treats it as a no-op source by reference comparison.
    /// </summary>
    private static readonly ProtocGetCurrTestID defaultInstance = new ProtocGetCurrTestID().MakeReadOnly();
    /// <summary>
    /// Names in ordinal sort order, as Array.BinarySearch in the stream MergeFrom requires. WriteTo
    /// also indexes into this array by position, so adding a name shifts those indexes.
    /// </summary>
    private static readonly string[] _protocGetCurrTestIDFieldNames = new string[] { "ChlID", "DevID", "DevType", "TaskIndex", "TaskType", "UnitID" };
    /// <summary>
    /// Parallel to the names array: each entry is the wire tag of the field at the same position,
    /// the field number shifted left by 3 with wire type 0 (varint). For example, ChlID is field 6,
    /// so 6 &lt;&lt; 3 = 48.
    /// </summary>
    private static readonly uint[] _protocGetCurrTestIDFieldTags = new uint[] { 48, 16, 8, 40, 32, 24 };
    public static ProtocGetCurrTestID DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetCurrTestID DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetCurrTestID ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Read from MISC.Proto.ProtocGetCurrTestID; this is only valid after that class has
    /// initialized, which the static constructor at the end of this class forces.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::MISC.Proto.ProtocGetCurrTestID.internal__static_MISC_ProtocGetCurrTestID__Descriptor; }
    }
    
    /// <summary>
    /// Reflection accessors for this message, taken from the same class that holds the descriptor.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetCurrTestID, ProtocGetCurrTestID.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetCurrTestID.internal__static_MISC_ProtocGetCurrTestID__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// MISC_CMD is 80 here; ProtocGetCurrTestIDResp declares its own MiscCmd with a different
      /// value.
      /// </summary>
      public enum MiscCmd {
        MISC_CMD = 80,
      }

    }
    #endregion
    
    /// <summary>
    /// These numbers appear in the tags and in the Compute*Size calls. TaskType, TaskIndex and
    /// ChlID carry different numbers in ProtocGetCurrTestIDResp.
    /// </summary>
    public const int DevTypeFieldNumber = 1;
    /// <summary>
    /// Presence flag, set only by a Builder setter or by reading the field from a stream. A field
    /// whose flag is false is not written, even though its value reads 0.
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
    
    public const int UnitIDFieldNumber = 3;
    private bool hasUnitID;
    private int unitID_;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int TaskTypeFieldNumber = 4;
    private bool hasTaskType;
    private int taskType_ = 0;
    public bool HasTaskType {
      get { return hasTaskType; }
    }
    public int TaskType {
      get { return taskType_; }
    }
    
    public const int TaskIndexFieldNumber = 5;
    private bool hasTaskIndex;
    private int taskIndex_ = 0;
    public bool HasTaskIndex {
      get { return hasTaskIndex; }
    }
    public int TaskIndex {
      get { return taskIndex_; }
    }
    
    public const int ChlIDFieldNumber = 6;
    private bool hasChlID;
    private int chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    public int ChlID {
      get { return chlID_; }
    }
    
    /// <summary>
    /// DevType, DevID, UnitID and ChlID must be present; TaskType and TaskIndex may be absent
    /// without failing this check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasUnitID) return false;
        if (!hasChlID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the present fields in ascending field-number order, then any unknown fields kept from
    /// parsing. Absent fields produce no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _protocGetCurrTestIDFieldNames;
      if (hasDevType) {
        // field_names[2] is "DevType" in the sorted names array, so the number and the name passed
        // together refer to the same field.
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[5], UnitID);
      }
      if (hasTaskType) {
        output.WriteInt32(4, field_names[4], TaskType);
      }
      if (hasTaskIndex) {
        output.WriteInt32(5, field_names[3], TaskIndex);
      }
      if (hasChlID) {
        output.WriteInt32(6, field_names[0], ChlID);
      }
      // Unknown fields captured while parsing are written back, so data under unrecognized tags
      // survives a parse and rewrite.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; any real size is 0 or more.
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
    /// Sums each present field's tag byte plus its varint length. For DevType = 5 that is 1 tag
    /// byte + 1 value byte = 2 bytes. A negative int32 takes 10 value bytes, giving 11.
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
      if (hasTaskType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, TaskType);
      }
      if (hasTaskIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, TaskIndex);
      }
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, ChlID);
      }
      // Unknown fields count toward the size because WriteTo emits them too.
      size += UnknownFields.SerializedSize;
      // The cache is not cleared anywhere in this class, so the first computed size is returned
      // from then on.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload fills a fresh Builder from the input and finishes with BuildParsed,
    /// which rejects a result whose required fields are missing.
    /// </summary>
    public static ProtocGetCurrTestID ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetCurrTestID ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetCurrTestID ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetCurrTestID ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetCurrTestID ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetCurrTestID ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can follow one
    /// another in a single stream.
    /// </summary>
    public static ProtocGetCurrTestID ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetCurrTestID ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetCurrTestID ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetCurrTestID ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private ProtocGetCurrTestID MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetCurrTestID prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetCurrTestID, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing DefaultInstance. Marking it read-only makes the first setter allocate a
      /// private copy instead of altering the shared default.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying; the read-only flag defers the copy to the first
      /// mutation.
      /// </summary>
      internal Builder(ProtocGetCurrTestID cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared: the default instance, a prototype passed in, or a message
      /// already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocGetCurrTestID result;
      
      /// <summary>
      /// Copy-on-write step that every mutating path calls first: it replaces a shared result with
      /// a new instance and copies the old fields into it. MergeFrom calls back into
      /// PrepareBuilder, but the flag is already false by then, so it does not recurse.
      /// </summary>
      private ProtocGetCurrTestID PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetCurrTestID original = result;
          result = new ProtocGetCurrTestID();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Delegates to result, so it reports whether the required fields are set on the message
      /// built so far.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGetCurrTestID MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default rather than clearing fields in place, since
      /// result may still be shared.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private one is copied field by field, so the
      /// two Builders never alter the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::MISC.ProtocGetCurrTestID.Descriptor; }
      }
      
      public override ProtocGetCurrTestID DefaultInstanceForType {
        get { return global::MISC.ProtocGetCurrTestID.DefaultInstance; }
      }
      
      /// <summary>
      /// Afterwards result is flagged read-only, so later setters on this Builder copy first and
      /// the returned message stays unchanged. No required-field check is made here.
      /// </summary>
      public override ProtocGetCurrTestID BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type fall back to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetCurrTestID) {
          return MergeFrom((ProtocGetCurrTestID) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ProtocGetCurrTestID other) {
        // Merging the default instance would change nothing, so it returns before PrepareBuilder
        // forces a copy.
        if (other == global::MISC.ProtocGetCurrTestID.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other are copied. A present field overwrites this Builder's
        // value; an absent one leaves it as it is.
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasTaskType) {
          TaskType = other.TaskType;
        }
        if (other.HasTaskIndex) {
          TaskIndex = other.TaskIndex;
        }
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        // Unknown fields of other are added to this Builder's own.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Each known tag overwrites its
      /// field, so when a field occurs twice, the last value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from inputs that identify fields by name. The name is mapped
          // to its binary tag through the two sorted arrays; for example, "TaskType" is found at
          // index 4 and becomes tag 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetCurrTestIDFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetCurrTestIDFieldTags[field_ordinal];
            else {
              // Unknown names are stored as unknown fields instead of failing the parse. Their
              // builder is created on first need, seeded with the unknown fields already held.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 with no name is not a valid field tag and aborts the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group, so the method
              // returns at that point after keeping any unknown fields.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other unrecognized tag is kept in the unknown field set rather than dropped.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 stores into the field by ref, and its return value becomes the presence
            // flag.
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
          case 32: {
            result.hasTaskType = input.ReadInt32(ref result.taskType_);
            break;
          }
          case 40: {
            result.hasTaskIndex = input.ReadInt32(ref result.taskIndex_);
            break;
          }
          case 48: {
            result.hasChlID = input.ReadInt32(ref result.chlID_);
            break;
          }
          }
        }
      
        // Unknown fields are replaced only if at least one was seen, so a parse with no unknown
        // data leaves the existing set untouched.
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
      /// Every setter marks its field present; a value of 0 still counts as present and is
      /// serialized.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to 0, so the field is omitted from output and
      /// HasDevType reads false.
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
      
      public bool HasTaskType {
        get { return result.hasTaskType; }
      }
      public int TaskType {
        get { return result.TaskType; }
        set { SetTaskType(value); }
      }
      public Builder SetTaskType(int value) {
        PrepareBuilder();
        result.hasTaskType = true;
        result.taskType_ = value;
        return this;
      }
      public Builder ClearTaskType() {
        PrepareBuilder();
        result.hasTaskType = false;
        result.taskType_ = 0;
        return this;
      }
      
      public bool HasTaskIndex {
        get { return result.hasTaskIndex; }
      }
      public int TaskIndex {
        get { return result.TaskIndex; }
        set { SetTaskIndex(value); }
      }
      public Builder SetTaskIndex(int value) {
        PrepareBuilder();
        result.hasTaskIndex = true;
        result.taskIndex_ = value;
        return this;
      }
      public Builder ClearTaskIndex() {
        PrepareBuilder();
        result.hasTaskIndex = false;
        result.taskIndex_ = 0;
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
      
    }
    /// <summary>
    /// Reading MISC.Proto.ProtocGetCurrTestID.Descriptor forces that class's static initialization
    /// to run before this type's descriptor and accessor table are used. The comparison result is
    /// discarded.
    /// </summary>
    static ProtocGetCurrTestID() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetCurrTestID.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocGetCurrTestIDResp : pb::GeneratedMessage<ProtocGetCurrTestIDResp, ProtocGetCurrTestIDResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Holds the same identifying fields as ProtocGetCurrTestID plus Result and TestID, with the
    /// same Builder and copy-on-write scheme.
    /// </summary>
    private ProtocGetCurrTestIDResp() { }
    private static readonly ProtocGetCurrTestIDResp defaultInstance = new ProtocGetCurrTestIDResp().MakeReadOnly();
    /// <summary>
    /// Sorted for BinarySearch. Result and TestID are included, so positions differ from
    /// ProtocGetCurrTestID's array and WriteTo uses its own indexes.
    /// </summary>
    private static readonly string[] _protocGetCurrTestIDRespFieldNames = new string[] { "ChlID", "DevID", "DevType", "Result", "TaskIndex", "TaskType", "TestID", "UnitID" };
    /// <summary>
    /// Tags follow this message's numbering: ChlID is field 7 here, so 7 &lt;&lt; 3 = 56, not 48.
    /// </summary>
    private static readonly uint[] _protocGetCurrTestIDRespFieldTags = new uint[] { 56, 16, 8, 32, 48, 40, 64, 24 };
    public static ProtocGetCurrTestIDResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetCurrTestIDResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetCurrTestIDResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::MISC.Proto.ProtocGetCurrTestID.internal__static_MISC_ProtocGetCurrTestIDResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetCurrTestIDResp, ProtocGetCurrTestIDResp.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetCurrTestID.internal__static_MISC_ProtocGetCurrTestIDResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum MiscCmd {
        MISC_CMD = 32848,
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
    private int unitID_;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    /// <summary>
    /// Result takes field number 4, which moves TaskType, TaskIndex and ChlID to 5, 6 and 7. Bytes
    /// of one message type therefore cannot be parsed correctly as the other.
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
    
    public const int TaskTypeFieldNumber = 5;
    private bool hasTaskType;
    private int taskType_ = 0;
    public bool HasTaskType {
      get { return hasTaskType; }
    }
    public int TaskType {
      get { return taskType_; }
    }
    
    public const int TaskIndexFieldNumber = 6;
    private bool hasTaskIndex;
    private int taskIndex_ = 0;
    public bool HasTaskIndex {
      get { return hasTaskIndex; }
    }
    public int TaskIndex {
      get { return taskIndex_; }
    }
    
    public const int ChlIDFieldNumber = 7;
    private bool hasChlID;
    private int chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    public int ChlID {
      get { return chlID_; }
    }
    
    /// <summary>
    /// TestID is field 8, tag 64, the highest field number in this message.
    /// </summary>
    public const int TestIDFieldNumber = 8;
    private bool hasTestID;
    private int testID_;
    public bool HasTestID {
      get { return hasTestID; }
    }
    public int TestID {
      get { return testID_; }
    }
    
    /// <summary>
    /// Result and TestID are required in addition to DevType, DevID, UnitID and ChlID; TaskType and
    /// TaskIndex stay optional.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasUnitID) return false;
        if (!hasResult) return false;
        if (!hasChlID) return false;
        if (!hasTestID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes in ascending field-number order using this message's numbering. The field_names
    /// indexes point into its own sorted array; for example, UnitID is at index 7.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocGetCurrTestIDRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[7], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[3], Result);
      }
      if (hasTaskType) {
        output.WriteInt32(5, field_names[5], TaskType);
      }
      if (hasTaskIndex) {
        output.WriteInt32(6, field_names[4], TaskIndex);
      }
      if (hasChlID) {
        output.WriteInt32(7, field_names[0], ChlID);
      }
      if (hasTestID) {
        output.WriteInt32(8, field_names[6], TestID);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks an uncomputed size, the same convention as in ProtocGetCurrTestID.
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
    /// Example: with DevType 1, DevID 2, UnitID 3, Result 0, ChlID 4 and TestID 100 set, and the
    /// other fields absent, six fields at 2 bytes each give 12 bytes. With no unknown fields, the
    /// total is 12.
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
      if (hasTaskType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, TaskType);
      }
      if (hasTaskIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, TaskIndex);
      }
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, ChlID);
      }
      if (hasTestID) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, TestID);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocGetCurrTestIDResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetCurrTestIDResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetCurrTestIDResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetCurrTestIDResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetCurrTestIDResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetCurrTestIDResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetCurrTestIDResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetCurrTestIDResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetCurrTestIDResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetCurrTestIDResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private ProtocGetCurrTestIDResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetCurrTestIDResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetCurrTestIDResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocGetCurrTestIDResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocGetCurrTestIDResp result;
      
      /// <summary>
      /// Same copy-on-write step as in ProtocGetCurrTestID.Builder: the first change after
      /// construction, Clear or BuildPartial allocates a fresh instance.
      /// </summary>
      private ProtocGetCurrTestIDResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetCurrTestIDResp original = result;
          result = new ProtocGetCurrTestIDResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGetCurrTestIDResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns the Builder to the shared default; the next setter copies it before changing
      /// anything.
      /// </summary>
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
        get { return global::MISC.ProtocGetCurrTestIDResp.Descriptor; }
      }
      
      public override ProtocGetCurrTestIDResp DefaultInstanceForType {
        get { return global::MISC.ProtocGetCurrTestIDResp.DefaultInstance; }
      }
      
      /// <summary>
      /// An incomplete message can be returned from here; IsInitialized is what reports missing
      /// Result or TestID.
      /// </summary>
      public override ProtocGetCurrTestIDResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetCurrTestIDResp) {
          return MergeFrom((ProtocGetCurrTestIDResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ProtocGetCurrTestIDResp other) {
        // Reference comparison with the shared default skips the copy that PrepareBuilder would
        // otherwise make.
        if (other == global::MISC.ProtocGetCurrTestIDResp.DefaultInstance) return this;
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
        if (other.HasTaskType) {
          TaskType = other.TaskType;
        }
        if (other.HasTaskIndex) {
          TaskIndex = other.TaskIndex;
        }
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasTestID) {
          TestID = other.TestID;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as ProtocGetCurrTestID's parser, with cases for this message's eight tags.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name lookup uses this message's own arrays, so "ChlID" maps to tag 56 here.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetCurrTestIDRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetCurrTestIDRespFieldTags[field_ordinal];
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
          // Tag 32 is field 4, Result, in this message, while in ProtocGetCurrTestID tag 32 is
          // TaskType.
          case 32: {
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 40: {
            result.hasTaskType = input.ReadInt32(ref result.taskType_);
            break;
          }
          case 48: {
            result.hasTaskIndex = input.ReadInt32(ref result.taskIndex_);
            break;
          }
          case 56: {
            result.hasChlID = input.ReadInt32(ref result.chlID_);
            break;
          }
          // Tag 64 holds TestID; a repeated occurrence overwrites the earlier value.
          case 64: {
            result.hasTestID = input.ReadInt32(ref result.testID_);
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
      /// Like every setter, this calls PrepareBuilder first, so a message already returned by
      /// BuildPartial keeps its old Result.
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
      
      public bool HasTaskType {
        get { return result.hasTaskType; }
      }
      public int TaskType {
        get { return result.TaskType; }
        set { SetTaskType(value); }
      }
      public Builder SetTaskType(int value) {
        PrepareBuilder();
        result.hasTaskType = true;
        result.taskType_ = value;
        return this;
      }
      public Builder ClearTaskType() {
        PrepareBuilder();
        result.hasTaskType = false;
        result.taskType_ = 0;
        return this;
      }
      
      public bool HasTaskIndex {
        get { return result.hasTaskIndex; }
      }
      public int TaskIndex {
        get { return result.TaskIndex; }
        set { SetTaskIndex(value); }
      }
      public Builder SetTaskIndex(int value) {
        PrepareBuilder();
        result.hasTaskIndex = true;
        result.taskIndex_ = value;
        return this;
      }
      public Builder ClearTaskIndex() {
        PrepareBuilder();
        result.hasTaskIndex = false;
        result.taskIndex_ = 0;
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
      
      public bool HasTestID {
        get { return result.hasTestID; }
      }
      public int TestID {
        get { return result.TestID; }
        set { SetTestID(value); }
      }
      public Builder SetTestID(int value) {
        PrepareBuilder();
        result.hasTestID = true;
        result.testID_ = value;
        return this;
      }
      /// <summary>
      /// Marks TestID absent, which makes IsInitialized false until it is set again.
      /// </summary>
      public Builder ClearTestID() {
        PrepareBuilder();
        result.hasTestID = false;
        result.testID_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Forces MISC.Proto.ProtocGetCurrTestID to initialize; both message types in this file read
    /// their descriptors from that one class.
    /// </summary>
    static ProtocGetCurrTestIDResp() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetCurrTestID.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
