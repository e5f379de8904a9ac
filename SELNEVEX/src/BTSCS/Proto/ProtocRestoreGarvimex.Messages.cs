/*
 * Defines two protocol-buffer message types. The request carries device type, device ID and unit
 * ID, an optional task type and task index, and a repeated list of UnitChlInfo entries. The
 * response adds a required Result and holds a single UnitChlInfo instead of a list. Each message
 * is fixed once built; its nested Builder shares a read-only result until the first edit, when
 * PrepareBuilder copies it into a fresh writable instance. Parsing runs a new Builder's MergeFrom
 * loop, which dispatches on wire tags and keeps unrecognised fields in UnknownFields; writing
 * calls CalcSerializedSize first and then emits each present field in field-number order.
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
  public sealed partial class ProtocRestoreGarvimex : pb::GeneratedMessage<ProtocRestoreGarvimex, ProtocRestoreGarvimex.Builder>, global::BTSCS.ProtoInterface {
    private ProtocRestoreGarvimex() { }
    /// <summary>
    /// Shared empty message that new builders start from; MergeFrom compares against it by
    /// reference to skip work, so it must stay read-only.
    /// </summary>
    private static readonly ProtocRestoreGarvimex defaultInstance = new ProtocRestoreGarvimex().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom looks them up with
    /// Array.BinarySearch; each entry pairs by index with the tag in the next array, so a new field
    /// means inserting into both arrays at the same sorted position.
    /// </summary>
    private static readonly string[] _protocRestoreGarvimexFieldNames = new string[] { "DevID", "DevType", "TaskIndex", "TaskType", "UnitChl", "UnitID" };
    /// <summary>
    /// Each wire tag is the field number shifted left three bits plus the wire type: DevType, field
    /// 1 varint, gives 1&lt;&lt;3|0 = 8; UnitChl, field 6 length-delimited, gives 6&lt;&lt;3|2 =
    /// 50.
    /// </summary>
    private static readonly uint[] _protocRestoreGarvimexFieldTags = new uint[] { 16, 8, 40, 32, 50, 24 };
    public static ProtocRestoreGarvimex DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocRestoreGarvimex DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocRestoreGarvimex ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor comes from the BTSCS.Proto.ProtocRestoreGarvimex holder class, which is a
    /// different class from this message despite the shared name.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocRestoreGarvimex.internal__static_BTSCS_ProtocRestoreGarvimex__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocRestoreGarvimex, ProtocRestoreGarvimex.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocRestoreGarvimex.internal__static_BTSCS_ProtocRestoreGarvimex__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Single-member enum nested under Types; nothing in this file reads it.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 201,
      }

    }
    #endregion
    
    /// <summary>
    /// Each scalar field pairs a has-flag with its value, and the flag alone decides whether the
    /// field is written. An explicitly set 0 is serialized, while an unset field reads as 0 and is
    /// skipped.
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
    
    public const int UnitChlFieldNumber = 6;
    /// <summary>
    /// Repeated UnitChl entries with no has-flag: an empty list means the field is absent.
    /// MakeReadOnly is called on this list when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::UnitChlInfo> unitChl_ = new pbc::PopsicleList<global::UnitChlInfo>();
    /// <summary>
    /// Hands back the message's own list object rather than a copy.
    /// </summary>
    public scg::IList<global::UnitChlInfo> UnitChlList {
      get { return unitChl_; }
    }
    public int UnitChlCount {
      get { return unitChl_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0 to UnitChlCount - 1 fails in the list
    /// indexer.
    /// </summary>
    public global::UnitChlInfo GetUnitChl(int index) {
      return unitChl_[index];
    }
    
    /// <summary>
    /// DevType, DevID and UnitID are required, TaskType and TaskIndex may be missing, and every
    /// UnitChl entry must itself be initialized; an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasUnitID) return false;
        foreach (global::UnitChlInfo element in UnitChlList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order, but the name array is sorted by name, so each write
    /// picks its name by a different index: field 1 uses index 1 ("DevType"), field 2 uses index 0
    /// ("DevID"), field 3 uses index 5 ("UnitID").
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _protocRestoreGarvimexFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[5], UnitID);
      }
      if (hasTaskType) {
        output.WriteInt32(4, field_names[3], TaskType);
      }
      if (hasTaskIndex) {
        output.WriteInt32(5, field_names[2], TaskIndex);
      }
      if (unitChl_.Count > 0) {
        // An empty list writes nothing; otherwise the entries go out under field 6.
        output.WriteMessageArray(6, field_names[4], unitChl_);
      }
      // Fields read in but not recognised are written back after the known ones, so a
      // parse-and-write round trip keeps them.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means "not yet computed"; sizes are non-negative, so the sentinel cannot clash with a
    /// real size. Nothing in this class resets the cached value once it is set.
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
    /// Sums the tag and varint size of each present scalar, the tag, length prefix and body of each
    /// UnitChl entry, then the unknown fields. Example: only DevType 1, DevID 2 and UnitID 3 set,
    /// each one tag byte plus one value byte, gives 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasDevType) {
        // A negative int32 is sign-extended to a ten-byte varint, so a field holding -1 costs 11
        // bytes here, against 2 for a small positive value.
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
      foreach (global::UnitChlInfo element in UnitChlList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload merges the input into a fresh builder and finishes with BuildParsed.
    /// The overloads that take an extension registry use it while reading; the others read without
    /// one.
    /// </summary>
    public static ProtocRestoreGarvimex ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocRestoreGarvimex ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocRestoreGarvimex ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocRestoreGarvimex ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocRestoreGarvimex ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocRestoreGarvimex ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix first and stop after that many bytes, so
    /// several messages can sit one after another on a single stream.
    /// </summary>
    public static ProtocRestoreGarvimex ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocRestoreGarvimex ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocRestoreGarvimex ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocRestoreGarvimex ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the repeated list of the message being built, and returns this so the static default
    /// can be created in a single expression.
    /// </summary>
    private ProtocRestoreGarvimex MakeReadOnly() {
      unitChl_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder starts from the empty default; ToBuilder starts from this message and copies
    /// it only at the first edit.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocRestoreGarvimex prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocRestoreGarvimex, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default marked read-only, so no message is allocated until a setter
      /// or merge runs.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom as a read-only result, which makes ToBuilder cheap; the copy is deferred
      /// to PrepareBuilder.
      /// </summary>
      internal Builder(ProtocRestoreGarvimex cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared with a built message or the default instance; every
      /// mutation must go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocRestoreGarvimex result;
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom so that MergeFrom's own
      /// PrepareBuilder call sees a writable result and does not copy again. Merging from the
      /// default returns at once, leaving a fresh empty message.
      /// </summary>
      private ProtocRestoreGarvimex PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocRestoreGarvimex original = result;
          result = new ProtocRestoreGarvimex();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base builder code reaches the message through this property, which makes the result
      /// writable first.
      /// </summary>
      protected override ProtocRestoreGarvimex MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result without altering it, since a built message or the default may
      /// share it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied through
      /// MergeFrom, so later edits to either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocRestoreGarvimex.Descriptor; }
      }
      
      public override ProtocRestoreGarvimex DefaultInstanceForType {
        get { return global::BTSCS.ProtocRestoreGarvimex.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and hands it out, so the next edit on this builder copies first and
      /// the returned message is not changed. No required-field check happens here.
      /// </summary>
      public override ProtocRestoreGarvimex BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this exact type takes the field-by-field path below; any other message goes
      /// to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocRestoreGarvimex) {
          return MergeFrom((ProtocRestoreGarvimex) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars present in other overwrite this builder's values, absent ones leave them alone,
      /// and UnitChl entries are appended after the existing ones. Example: this builder holds
      /// DevID 4 and two entries, other holds DevID 9 and one entry; the result has DevID 9 and
      /// three entries.
      /// </summary>
      public override Builder MergeFrom(ProtocRestoreGarvimex other) {
        // A reference match with the shared default skips all work, including PrepareBuilder, so
        // merging an empty default leaves a read-only builder read-only.
        if (other == global::BTSCS.ProtocRestoreGarvimex.DefaultInstance) return this;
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
        if (other.HasTaskType) {
          TaskType = other.TaskType;
        }
        if (other.HasTaskIndex) {
          TaskIndex = other.TaskIndex;
        }
        if (other.unitChl_.Count != 0) {
          result.unitChl_.Add(other.unitChl_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false and merges each field into result. A scalar seen
      /// twice keeps the later value, and each UnitChl record adds to the list.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 together with a name means the input names its fields. The name is mapped
          // to its wire tag through the two sorted arrays; a name with no match is kept as an
          // unknown field and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocRestoreGarvimexFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocRestoreGarvimexFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 is not a valid protobuf field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was nested as a group. Any unknown
              // fields gathered so far are saved, and the method returns without reading past the
              // tag.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field builder is created only on first need and seeded from the
              // existing UnknownFields, so a message with none allocates nothing and earlier
              // unknowns survive.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 writes directly into result's field through ref, and its boolean return
            // becomes the has-flag.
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
          case 50: {
            // Reads UnitChlInfo records into result's list, using UnitChlInfo.DefaultInstance as
            // the prototype for each one.
            input.ReadMessageArray(tag, field_name, result.unitChl_, global::UnitChlInfo.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        // UnknownFields is replaced only when unknown data was seen; otherwise the existing set is
        // kept as it is.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result directly without copying; only setters, merges and clear
      /// methods call PrepareBuilder.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Marks the field present even for 0, so an explicit 0 is serialized.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field is skipped on write and reads back as 0.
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
      /// <summary>
      /// TaskIndex is optional, so leaving it unset does not affect IsInitialized.
      /// </summary>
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
      
      /// <summary>
      /// Makes result writable and returns its own list, so edits to the returned list go straight
      /// into the message being built. After a build, the next call copies into a new result and
      /// returns that copy's list.
      /// </summary>
      public pbc::IPopsicleList<global::UnitChlInfo> UnitChlList {
        get { return PrepareBuilder().unitChl_; }
      }
      public int UnitChlCount {
        get { return result.UnitChlCount; }
      }
      public global::UnitChlInfo GetUnitChl(int index) {
        return result.GetUnitChl(index);
      }
      /// <summary>
      /// Replaces the entry at index. Null is rejected before PrepareBuilder runs, so a failed call
      /// leaves the builder unshared state untouched.
      /// </summary>
      public Builder SetUnitChl(int index, global::UnitChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.unitChl_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores what builderForValue.Build() returns at the time of this call, not the sub-builder
      /// itself.
      /// </summary>
      public Builder SetUnitChl(int index, global::UnitChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.unitChl_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddUnitChl(global::UnitChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.unitChl_.Add(value);
        return this;
      }
      public Builder AddUnitChl(global::UnitChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.unitChl_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values after the existing entries.
      /// </summary>
      public Builder AddRangeUnitChl(scg::IEnumerable<global::UnitChlInfo> values) {
        PrepareBuilder();
        result.unitChl_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list; because the repeated field has no flag, an empty list is simply not
      /// written.
      /// </summary>
      public Builder ClearUnitChl() {
        PrepareBuilder();
        result.unitChl_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading Descriptor triggers the static initialization of the
    /// BTSCS.Proto.ProtocRestoreGarvimex holder before this type is used; the comparison result is
    /// discarded.
    /// </summary>
    static ProtocRestoreGarvimex() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocRestoreGarvimex.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocRestoreGarvimexResp : pb::GeneratedMessage<ProtocRestoreGarvimexResp, ProtocRestoreGarvimexResp.Builder>, global::BTSCS.ProtoRespInterface {
    private ProtocRestoreGarvimexResp() { }
    private static readonly ProtocRestoreGarvimexResp defaultInstance = new ProtocRestoreGarvimexResp().MakeReadOnly();
    /// <summary>
    /// Sorted by name like the request's array, but "Result" sits between "DevType" and
    /// "TaskIndex", so names shared with the request land at different indices here.
    /// </summary>
    private static readonly string[] _protocRestoreGarvimexRespFieldNames = new string[] { "DevID", "DevType", "Result", "TaskIndex", "TaskType", "UnitChl", "UnitID" };
    /// <summary>
    /// Field numbers shift after UnitID because Result takes field 4. TaskType becomes field 5 (tag
    /// 40), TaskIndex field 6 (tag 48), and UnitChl field 7 length-delimited (7&lt;&lt;3|2 = 58),
    /// so request and response layouts only agree on fields 1 to 3.
    /// </summary>
    private static readonly uint[] _protocRestoreGarvimexRespFieldTags = new uint[] { 16, 8, 32, 48, 40, 58, 24 };
    public static ProtocRestoreGarvimexResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocRestoreGarvimexResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocRestoreGarvimexResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Both this descriptor and the request's come from the same
      // BTSCS.Proto.ProtocRestoreGarvimex holder.
      get { return global::BTSCS.Proto.ProtocRestoreGarvimex.internal__static_BTSCS_ProtocRestoreGarvimexResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocRestoreGarvimexResp, ProtocRestoreGarvimexResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocRestoreGarvimex.internal__static_BTSCS_ProtocRestoreGarvimexResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 32969,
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
    /// Required in this message, and absent from the request.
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
    
    public const int UnitChlFieldNumber = 7;
    /// <summary>
    /// Single nested message with its own has-flag; the backing field stays null until a value is
    /// set.
    /// </summary>
    private bool hasUnitChl;
    private global::UnitChlInfo unitChl_;
    public bool HasUnitChl {
      get { return hasUnitChl; }
    }
    public global::UnitChlInfo UnitChl {
      // An unset or cleared field reads as UnitChlInfo.DefaultInstance instead of null, so check
      // HasUnitChl to tell "absent" from "empty".
      get { return unitChl_ ?? global::UnitChlInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// DevType, DevID, UnitID, Result and UnitChl must all be set, and the nested UnitChl must
    /// itself be initialized; TaskType and TaskIndex may be missing.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasUnitID) return false;
        if (!hasResult) return false;
        if (!hasUnitChl) return false;
        if (HasUnitChl) {
          if (!UnitChl.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Same ordering rule as the request: UnitID uses name index 6, Result index 2, TaskType index
    /// 4, TaskIndex index 3, UnitChl index 5.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocRestoreGarvimexRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[6], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[2], Result);
      }
      if (hasTaskType) {
        output.WriteInt32(5, field_names[4], TaskType);
      }
      if (hasTaskIndex) {
        output.WriteInt32(6, field_names[3], TaskIndex);
      }
      if (hasUnitChl) {
        // Written as a single length-delimited record under field 7.
        output.WriteMessage(7, field_names[5], UnitChl);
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
    /// Same sum as the request, with one nested message. ComputeMessageSize adds the tag byte, the
    /// length prefix and the body; for example, a 10-byte UnitChl body costs 1 + 1 + 10 = 12.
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
      if (hasUnitChl) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, UnitChl);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocRestoreGarvimexResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocRestoreGarvimexResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocRestoreGarvimexResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocRestoreGarvimexResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocRestoreGarvimexResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocRestoreGarvimexResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocRestoreGarvimexResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocRestoreGarvimexResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocRestoreGarvimexResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocRestoreGarvimexResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing is frozen here: the only reference field is a UnitChlInfo message, and this class
    /// holds no list.
    /// </summary>
    private ProtocRestoreGarvimexResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocRestoreGarvimexResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocRestoreGarvimexResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocRestoreGarvimexResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocRestoreGarvimexResp result;
      
      /// <summary>
      /// Same copy-on-write step as the request builder; the flag is cleared first so that
      /// MergeFrom's own PrepareBuilder call does not copy again.
      /// </summary>
      private ProtocRestoreGarvimexResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocRestoreGarvimexResp original = result;
          result = new ProtocRestoreGarvimexResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocRestoreGarvimexResp MessageBeingBuilt {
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
        get { return global::BTSCS.ProtocRestoreGarvimexResp.Descriptor; }
      }
      
      public override ProtocRestoreGarvimexResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocRestoreGarvimexResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result without checking the required fields, which include Result and UnitChl.
      /// </summary>
      public override ProtocRestoreGarvimexResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocRestoreGarvimexResp) {
          return MergeFrom((ProtocRestoreGarvimexResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars overwrite as in the request, but UnitChl goes through MergeUnitChl, so an existing
      /// nested value is combined with the incoming one instead of replaced.
      /// </summary>
      public override Builder MergeFrom(ProtocRestoreGarvimexResp other) {
        if (other == global::BTSCS.ProtocRestoreGarvimexResp.DefaultInstance) return this;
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
        if (other.HasUnitChl) {
          MergeUnitChl(other.UnitChl);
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
          // A named field is mapped to its tag through the response's own arrays, so a name shared
          // with the request can still resolve to a different tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocRestoreGarvimexRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocRestoreGarvimexRespFieldTags[field_ordinal];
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
          case 32: {
            // Result is read like any other int32; the has-flag set here is what IsInitialized
            // later requires.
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
          case 58: {
            // A second tag-58 record is merged into the UnitChl already read, so nested fields
            // spread over several records combine instead of the last record winning.
            global::UnitChlInfo.Builder subBuilder = global::UnitChlInfo.CreateBuilder();
            if (result.hasUnitChl) {
              subBuilder.MergeFrom(UnitChl);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // BuildPartial stores the nested message even if it lacks required fields; the outer
            // IsInitialized reports that case through UnitChl.IsInitialized.
            UnitChl = subBuilder.BuildPartial();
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
      /// Any int is accepted, 0 included, and it counts as present for IsInitialized.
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
      
      public bool HasUnitChl {
        get { return result.hasUnitChl; }
      }
      public global::UnitChlInfo UnitChl {
        get { return result.UnitChl; }
        set { SetUnitChl(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs; the given message is stored as-is and marked
      /// present.
      /// </summary>
      public Builder SetUnitChl(global::UnitChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUnitChl = true;
        result.unitChl_ = value;
        return this;
      }
      /// <summary>
      /// Stores what builderForValue.Build() returns at the time of this call, not the sub-builder
      /// itself.
      /// </summary>
      public Builder SetUnitChl(global::UnitChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUnitChl = true;
        result.unitChl_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default value is already held, the two are combined field by field through a
      /// UnitChlInfo builder; otherwise value simply replaces it. The reference check against the
      /// default avoids building a copy only to merge into an empty message.
      /// </summary>
      public Builder MergeUnitChl(global::UnitChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUnitChl &&
            result.unitChl_ != global::UnitChlInfo.DefaultInstance) {
            result.unitChl_ = global::UnitChlInfo.CreateBuilder(result.unitChl_).MergeFrom(value).BuildPartial();
        } else {
          result.unitChl_ = value;
        }
        result.hasUnitChl = true;
        return this;
      }
      /// <summary>
      /// Sets the backing field to null, which the UnitChl getter maps back to the default
      /// instance.
      /// </summary>
      public Builder ClearUnitChl() {
        PrepareBuilder();
        result.hasUnitChl = false;
        result.unitChl_ = null;
        return this;
      }
      
    }
    /// <summary>
    /// Like the request's static constructor, this reads Descriptor to run the holder's static
    /// initialization before the type is used.
    /// </summary>
    static ProtocRestoreGarvimexResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocRestoreGarvimex.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
