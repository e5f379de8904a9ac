/*
 * Defines three protocol-buffer messages, each with a nested Builder. ProtocGetHisTestList is a
 * request carrying device, unit, channel and task numbers, two ProtocTime bounds, byte-string
 * filters and a RecordSizeLimit. ProtocGetHisTestListResp is a reply carrying a Result, an
 * IsFinish value and a repeated list of HisTestInfo records. A Builder starts from a shared
 * instance, copies it on its first change, and hands back a read-only message from BuildPartial or
 * Build. Writing goes through WriteTo, which emits only fields whose has-flag is set and caches
 * the byte count in memoizedSerializedSize. Parsing goes from the static ParseFrom overloads into
 * Builder.MergeFrom(ICodedInputStream), which switches on wire tags and keeps anything
 * unrecognised in UnknownFields. Descriptors and accessor tables come from the separate type
 * MISC.Proto.ProtocGetHisTestList, which each static constructor touches first.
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
  public sealed partial class ProtocGetHisTestList : pb::GeneratedMessage<ProtocGetHisTestList, ProtocGetHisTestList.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from DefaultInstance, the ParseFrom overloads and the nested
    /// Builder, which allocates one in PrepareBuilder when it first needs a private copy.
    /// </summary>
    private ProtocGetHisTestList() { }
    /// <summary>
    /// Shared empty instance with every has-flag false. New builders point at it, and MergeFrom
    /// returns early when handed it. MakeReadOnly changes nothing for this type, because it has no
    /// list to freeze.
    /// </summary>
    private static readonly ProtocGetHisTestList defaultInstance = new ProtocGetHisTestList().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because MergeFrom binary-searches them. WriteTo indexes
    /// the array by sorted position, not by field number, so field 1, DevType, is field_names[4]
    /// and field 13, RecordSizeLimit, is field_names[8].
    /// </summary>
    private static readonly string[] _protocGetHisTestListFieldNames = new string[] { "Barcode", "ChlID", "Creator", "DevID", "DevType", "FirstStartTime", "LastStartTime", "Pn", "RecordSizeLimit", "Remark", "TaskIndex", "TaskType", "UnitID" };
    /// <summary>
    /// Wire tags, parallel to the names above. Each tag is field number × 8 + wire type, so
    /// "Barcode" (field 12, length-delimited type 2) gives 98, and "DevType" (field 1, varint type
    /// 0) gives 8. Adding a field means inserting its name and its tag at the same sorted index in
    /// both arrays.
    /// </summary>
    private static readonly uint[] _protocGetHisTestListFieldTags = new uint[] { 98, 48, 82, 16, 8, 58, 66, 74, 104, 90, 40, 32, 24 };
    public static ProtocGetHisTestList DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetHisTestList DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetHisTestList ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor comes from MISC.Proto.ProtocGetHisTestList, which is a different type from
    /// this message class despite the same simple name. The global:: prefix keeps the two apart.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::MISC.Proto.ProtocGetHisTestList.internal__static_MISC_ProtocGetHisTestList__Descriptor; }
    }
    
    /// <summary>
    /// The GeneratedMessage base uses this table to get and set fields by descriptor. It comes from
    /// the same MISC.Proto holder as the descriptor.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetHisTestList, ProtocGetHisTestList.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetHisTestList.internal__static_MISC_ProtocGetHisTestList__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Holds a single value, 82, under the name MISC_CMD. It is not one of the message's
      /// serialized fields.
      /// </summary>
      public enum MiscCmd {
        MISC_CMD = 82,
      }

    }
    #endregion
    
    /// <summary>
    /// The FieldNumber constants are the numbers used on the wire. Each scalar field pairs a
    /// has-flag with a value, and the getter returns the value (0 when never set) whether or not
    /// the flag is true. Callers must test HasDevType to tell "absent" apart from "sent as 0".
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
    private int devID_ = 0;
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
    private int chlID_ = 0;
    public bool HasChlID {
      get { return hasChlID; }
    }
    public int ChlID {
      get { return chlID_; }
    }
    
    public const int FirstStartTimeFieldNumber = 7;
    private bool hasFirstStartTime;
    /// <summary>
    /// Stays null until it is set or parsed. The getter below substitutes
    /// ProtocTime.DefaultInstance, so readers never get null, and HasFirstStartTime is the only way
    /// to learn whether a value was sent.
    /// </summary>
    private global::ProtocTime firstStartTime_;
    public bool HasFirstStartTime {
      get { return hasFirstStartTime; }
    }
    public global::ProtocTime FirstStartTime {
      get { return firstStartTime_ ?? global::ProtocTime.DefaultInstance; }
    }
    
    public const int LastStartTimeFieldNumber = 8;
    private bool hasLastStartTime;
    /// <summary>
    /// Same null-until-set handling as FirstStartTime. The two times are independent: either, both
    /// or neither may be present, and nothing here checks that one is earlier than the other.
    /// </summary>
    private global::ProtocTime lastStartTime_;
    public bool HasLastStartTime {
      get { return hasLastStartTime; }
    }
    public global::ProtocTime LastStartTime {
      get { return lastStartTime_ ?? global::ProtocTime.DefaultInstance; }
    }
    
    public const int PnFieldNumber = 9;
    private bool hasPn;
    /// <summary>
    /// Byte fields start as ByteString.Empty rather than null, so Pn never returns null. An unset
    /// field and a field set to empty bytes both read as Empty and differ only in HasPn, which also
    /// decides whether the field is written at all.
    /// </summary>
    private pb::ByteString pn_ = pb::ByteString.Empty;
    public bool HasPn {
      get { return hasPn; }
    }
    public pb::ByteString Pn {
      get { return pn_; }
    }
    
    public const int CreatorFieldNumber = 10;
    private bool hasCreator;
    private pb::ByteString creator_ = pb::ByteString.Empty;
    public bool HasCreator {
      get { return hasCreator; }
    }
    public pb::ByteString Creator {
      get { return creator_; }
    }
    
    public const int RemarkFieldNumber = 11;
    private bool hasRemark;
    private pb::ByteString remark_ = pb::ByteString.Empty;
    public bool HasRemark {
      get { return hasRemark; }
    }
    public pb::ByteString Remark {
      get { return remark_; }
    }
    
    public const int BarcodeFieldNumber = 12;
    private bool hasBarcode;
    private pb::ByteString barcode_ = pb::ByteString.Empty;
    public bool HasBarcode {
      get { return hasBarcode; }
    }
    public pb::ByteString Barcode {
      get { return barcode_; }
    }
    
    public const int RecordSizeLimitFieldNumber = 13;
    private bool hasRecordSizeLimit;
    /// <summary>
    /// Required field; see IsInitialized. Like DevType, it has no explicit initializer, and int
    /// defaults to 0.
    /// </summary>
    private int recordSizeLimit_;
    public bool HasRecordSizeLimit {
      get { return hasRecordSizeLimit; }
    }
    public int RecordSizeLimit {
      get { return recordSizeLimit_; }
    }
    
    /// <summary>
    /// Only DevType and RecordSizeLimit are required. The static ParseFrom methods end in
    /// BuildParsed, which checks this property, so input lacking either field is rejected with an
    /// exception. Every other field may be absent.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasRecordSizeLimit) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the set fields in ascending field-number order, then appends the unknown fields kept
    /// from parsing. A parsed message that is written back out therefore keeps fields this class
    /// does not know.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before writing. The bytes written do not depend on it, but
      // later SerializedSize reads are then answered from the cache.
      CalcSerializedSize();
      string[] field_names = _protocGetHisTestListFieldNames;
      if (hasDevType) {
        // Written as a varint under tag 8. A negative int32 takes the full ten-byte varint, so
        // DevType = -1 costs 11 bytes with its tag.
        output.WriteInt32(1, field_names[4], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[3], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[12], UnitID);
      }
      if (hasTaskType) {
        output.WriteInt32(4, field_names[11], TaskType);
      }
      if (hasTaskIndex) {
        output.WriteInt32(5, field_names[10], TaskIndex);
      }
      if (hasChlID) {
        output.WriteInt32(6, field_names[1], ChlID);
      }
      if (hasFirstStartTime) {
        // Written as tag 58, then a length varint, then the ProtocTime's own bytes. FirstStartTime
        // here is the getter, so it never hands null to the stream.
        output.WriteMessage(7, field_names[5], FirstStartTime);
      }
      if (hasLastStartTime) {
        output.WriteMessage(8, field_names[6], LastStartTime);
      }
      if (hasPn) {
        // Written as tag 74, then the length, then the raw bytes, unchanged. No text encoding is
        // applied here.
        output.WriteBytes(9, field_names[7], Pn);
      }
      if (hasCreator) {
        output.WriteBytes(10, field_names[2], Creator);
      }
      if (hasRemark) {
        output.WriteBytes(11, field_names[9], Remark);
      }
      if (hasBarcode) {
        output.WriteBytes(12, field_names[0], Barcode);
      }
      if (hasRecordSizeLimit) {
        output.WriteInt32(13, field_names[8], RecordSizeLimit);
      }
      // Unknown fields go last, after the known fields 1–13.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The value -1 marks "not yet computed". Any other value is a cached byte count and is
    /// returned without recomputing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        // The first read of the size computes it and stores it. Later reads return the stored
        // number.
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the size of each set field. Every tag here is below 128, so each costs one byte plus
    /// its value. For example, DevType = 5 costs 1 + 1 = 2 bytes, and RecordSizeLimit = 300 costs 1
    /// + 2 = 3, because 300 needs a two-byte varint. The total is cached in memoizedSerializedSize.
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
      if (hasFirstStartTime) {
        // Counts the tag, the length prefix and the nested ProtocTime's own SerializedSize. This
        // matches the three parts WriteMessage emits.
        size += pb::CodedOutputStream.ComputeMessageSize(7, FirstStartTime);
      }
      if (hasLastStartTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, LastStartTime);
      }
      if (hasPn) {
        // Counts the tag, the length varint and the content. A 3-byte Pn costs 1 + 1 + 3 = 5
        // bytes, and a set but empty Pn still costs 2.
        size += pb::CodedOutputStream.ComputeBytesSize(9, Pn);
      }
      if (hasCreator) {
        size += pb::CodedOutputStream.ComputeBytesSize(10, Creator);
      }
      if (hasRemark) {
        size += pb::CodedOutputStream.ComputeBytesSize(11, Remark);
      }
      if (hasBarcode) {
        size += pb::CodedOutputStream.ComputeBytesSize(12, Barcode);
      }
      if (hasRecordSizeLimit) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, RecordSizeLimit);
      }
      // Unknown fields are included so the total matches exactly what WriteTo emits.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload runs a new empty Builder through MergeFrom and finishes with
    /// BuildParsed, so a failed required-field check surfaces as an exception rather than as a
    /// partly filled message. The extension registry, when given, is only passed along to the
    /// handling of fields this class does not recognise.
    /// </summary>
    public static ProtocGetHisTestList ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetHisTestList ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetHisTestList ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetHisTestList ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetHisTestList ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetHisTestList ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form first reads a varint length, then exactly that many bytes as one message.
    /// This lets several messages follow one another on the same stream.
    /// </summary>
    public static ProtocGetHisTestList ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetHisTestList ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetHisTestList ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetHisTestList ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is nothing to freeze in this type: whether an instance may still change is tracked by
    /// the builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private ProtocGetHisTestList MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this instance without copying it. The copy is made on the builder's first
    /// change, so calling ToBuilder and then only reading costs no allocation.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetHisTestList prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetHisTestList, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Both constructors point result at an existing instance and mark it shared. Creating a
      /// builder therefore allocates no message until a setter or MergeFrom runs.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocGetHisTestList cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be seen outside this builder: the default instance, a prototype, or
      /// a message already returned by BuildPartial. In that state, every mutator must go through
      /// PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocGetHisTestList result;
      
      /// <summary>
      /// Copy-on-write step used by every mutator. If result is shared, it allocates a fresh
      /// message and merges the old one into it. The flag is cleared before MergeFrom(original)
      /// because that MergeFrom calls PrepareBuilder again; with the flag still set, the call would
      /// recurse without end. Example: CreateBuilder(msg).SetDevID(7) copies msg's fields into a
      /// new instance and then sets DevID there, leaving msg unchanged.
      /// </summary>
      private ProtocGetHisTestList PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetHisTestList original = result;
          result = new ProtocGetHisTestList();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result without copying, so checking whether a builder is complete never allocates.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class reaches the message under construction through PrepareBuilder. Anything it
      /// changes there, such as UnknownFields, therefore lands on a private copy.
      /// </summary>
      protected override ProtocGetHisTestList MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the reference instead of zeroing fields. A message returned earlier by BuildPartial
      /// keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can also be shared with the clone, since both builders copy before
      /// writing. A private, mutable result is copied, so the two builders never edit the same
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::MISC.ProtocGetHisTestList.Descriptor; }
      }
      
      public override ProtocGetHisTestList DefaultInstanceForType {
        get { return global::MISC.ProtocGetHisTestList.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so the next change through this builder copies first
      /// and the returned message is not altered afterwards. No required-field check happens here;
      /// Build in the base class adds it before calling this method.
      /// </summary>
      public override ProtocGetHisTestList BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of any other type goes to the base implementation, which merges it field by
      /// field through descriptors.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetHisTestList) {
          return MergeFrom((ProtocGetHisTestList) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ProtocGetHisTestList other) {
        // Returning early on the shared default instance avoids copying result, because that
        // instance has no fields to merge.
        if (other == global::MISC.ProtocGetHisTestList.DefaultInstance) return this;
        PrepareBuilder();
        // Scalar and byte fields are overwritten only when other has them. A field present here
        // and absent in other keeps its current value.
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
        // Sub-messages are merged rather than replaced. Fields set in other's FirstStartTime
        // overwrite their counterparts, and the rest of the existing ProtocTime stays.
        if (other.HasFirstStartTime) {
          MergeFirstStartTime(other.FirstStartTime);
        }
        if (other.HasLastStartTime) {
          MergeLastStartTime(other.LastStartTime);
        }
        if (other.HasPn) {
          Pn = other.Pn;
        }
        if (other.HasCreator) {
          Creator = other.Creator;
        }
        if (other.HasRemark) {
          Remark = other.Remark;
        }
        if (other.HasBarcode) {
          Barcode = other.Barcode;
        }
        if (other.HasRecordSizeLimit) {
          RecordSizeLimit = other.RecordSizeLimit;
        }
        // Other's unknown fields are added to this builder's set, not substituted for it.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry, so every unrecognised field goes into the unknown
      /// set.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Main parse loop. It reads one tag at a time until ReadTag reports the end of input and
      /// stores each recognised value straight into result's fields; the setters are not needed
      /// because PrepareBuilder has already made result private. Anything else goes into an
      /// UnknownFieldSet builder that is created only on first need and seeded with the existing
      /// unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A reader that names fields instead of numbering them reports tag 0 together with a
          // name. The name is looked up in the sorted table and replaced by its tag, so "ChlID"
          // becomes index 1 and then tag 48, and the switch handles it like binary input. Names
          // not in the table are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetHisTestListFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetHisTestListFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is not a valid field, so parsing stops with an exception.
            // Fields already stored in result keep the values they were given.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group inside another
              // message. The collected unknown fields are stored before returning, because the
              // code at the end of the loop is skipped on this path.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other unrecognised tag is kept in the unknown fields and reappears in WriteTo
              // output. This includes a known field number with an unexpected wire type, such as
              // 9, which is field 1 with wire type 1.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 reports whether a value was read and writes it through the ref argument.
            // When a field occurs more than once in the input, the last occurrence wins.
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
          case 58: {
            // The sub-message is parsed into a fresh ProtocTime builder that is first loaded with
            // any value already read, so two occurrences of field 7 are merged. BuildPartial skips
            // the nested required-field check, and the setter then marks the field present.
            global::ProtocTime.Builder subBuilder = global::ProtocTime.CreateBuilder();
            if (result.hasFirstStartTime) {
              subBuilder.MergeFrom(FirstStartTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            FirstStartTime = subBuilder.BuildPartial();
            break;
          }
          case 66: {
            global::ProtocTime.Builder subBuilder = global::ProtocTime.CreateBuilder();
            if (result.hasLastStartTime) {
              subBuilder.MergeFrom(LastStartTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            LastStartTime = subBuilder.BuildPartial();
            break;
          }
          case 74: {
            // ReadBytes replaces the whole ByteString, so a repeated Pn keeps only its last value.
            result.hasPn = input.ReadBytes(ref result.pn_);
            break;
          }
          case 82: {
            result.hasCreator = input.ReadBytes(ref result.creator_);
            break;
          }
          case 90: {
            result.hasRemark = input.ReadBytes(ref result.remark_);
            break;
          }
          case 98: {
            result.hasBarcode = input.ReadBytes(ref result.barcode_);
            break;
          }
          case 104: {
            // The required field is read like any other int. Whether it arrived is checked only
            // later, by IsInitialized through BuildParsed.
            result.hasRecordSizeLimit = input.ReadInt32(ref result.recordSizeLimit_);
            break;
          }
          }
        }
      
        // The unknown set is built once, and only if something unrecognised was seen. A message
        // containing only known fields keeps its existing UnknownFields reference.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result directly and never cause a copy. Only the setters, the Clear
      /// methods and MergeFrom go through PrepareBuilder.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Copies result if it is shared, sets the flag, stores the value and returns the builder for
      /// chaining. Example: CreateBuilder().SetDevType(1).SetRecordSizeLimit(100).Build() satisfies
      /// both required fields.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to 0, so a cleared field is neither written nor counted
      /// in the size.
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
      
      public bool HasFirstStartTime {
        get { return result.hasFirstStartTime; }
      }
      public global::ProtocTime FirstStartTime {
        get { return result.FirstStartTime; }
        set { SetFirstStartTime(value); }
      }
      /// <summary>
      /// Null is rejected before the copy is made, so a failed call leaves the builder unchanged.
      /// The given instance is stored by reference.
      /// </summary>
      public Builder SetFirstStartTime(global::ProtocTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFirstStartTime = true;
        result.firstStartTime_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on builderForValue at once, which applies ProtocTime's own required-field
      /// check. Later edits to builderForValue do not reach this message.
      /// </summary>
      public Builder SetFirstStartTime(global::ProtocTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFirstStartTime = true;
        result.firstStartTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default FirstStartTime is already present, value's set fields are merged over a
      /// copy of it; otherwise value is stored as it is. Example: when the existing time has only
      /// field A set and value has only field B, the result has both. When the existing value is
      /// the default instance, value itself is kept.
      /// </summary>
      public Builder MergeFirstStartTime(global::ProtocTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFirstStartTime &&
            result.firstStartTime_ != global::ProtocTime.DefaultInstance) {
            result.firstStartTime_ = global::ProtocTime.CreateBuilder(result.firstStartTime_).MergeFrom(value).BuildPartial();
        } else {
          result.firstStartTime_ = value;
        }
        result.hasFirstStartTime = true;
        return this;
      }
      /// <summary>
      /// Sets the field back to null. The getter then returns ProtocTime.DefaultInstance, and
      /// WriteTo skips field 7.
      /// </summary>
      public Builder ClearFirstStartTime() {
        PrepareBuilder();
        result.hasFirstStartTime = false;
        result.firstStartTime_ = null;
        return this;
      }
      
      public bool HasLastStartTime {
        get { return result.hasLastStartTime; }
      }
      public global::ProtocTime LastStartTime {
        get { return result.LastStartTime; }
        set { SetLastStartTime(value); }
      }
      public Builder SetLastStartTime(global::ProtocTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLastStartTime = true;
        result.lastStartTime_ = value;
        return this;
      }
      public Builder SetLastStartTime(global::ProtocTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLastStartTime = true;
        result.lastStartTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeFirstStartTime, applied to field 8. Parsing also reaches this
      /// field through its own sub-builder, and MergeFrom(ProtocGetHisTestList) reaches it through
      /// this method.
      /// </summary>
      public Builder MergeLastStartTime(global::ProtocTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLastStartTime &&
            result.lastStartTime_ != global::ProtocTime.DefaultInstance) {
            result.lastStartTime_ = global::ProtocTime.CreateBuilder(result.lastStartTime_).MergeFrom(value).BuildPartial();
        } else {
          result.lastStartTime_ = value;
        }
        result.hasLastStartTime = true;
        return this;
      }
      public Builder ClearLastStartTime() {
        PrepareBuilder();
        result.hasLastStartTime = false;
        result.lastStartTime_ = null;
        return this;
      }
      
      public bool HasPn {
        get { return result.hasPn; }
      }
      public pb::ByteString Pn {
        get { return result.Pn; }
        set { SetPn(value); }
      }
      /// <summary>
      /// Null is rejected. To remove the field, use ClearPn; to send a present but empty value,
      /// pass ByteString.Empty.
      /// </summary>
      public Builder SetPn(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPn = true;
        result.pn_ = value;
        return this;
      }
      public Builder ClearPn() {
        PrepareBuilder();
        result.hasPn = false;
        result.pn_ = pb::ByteString.Empty;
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
      
      public bool HasBarcode {
        get { return result.hasBarcode; }
      }
      public pb::ByteString Barcode {
        get { return result.Barcode; }
        set { SetBarcode(value); }
      }
      public Builder SetBarcode(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBarcode = true;
        result.barcode_ = value;
        return this;
      }
      public Builder ClearBarcode() {
        PrepareBuilder();
        result.hasBarcode = false;
        result.barcode_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasRecordSizeLimit {
        get { return result.hasRecordSizeLimit; }
      }
      public int RecordSizeLimit {
        get { return result.RecordSizeLimit; }
        set { SetRecordSizeLimit(value); }
      }
      /// <summary>
      /// RecordSizeLimit is required, so a builder that never calls this setter fails Build and
      /// BuildParsed.
      /// </summary>
      public Builder SetRecordSizeLimit(int value) {
        PrepareBuilder();
        result.hasRecordSizeLimit = true;
        result.recordSizeLimit_ = value;
        return this;
      }
      public Builder ClearRecordSizeLimit() {
        PrepareBuilder();
        result.hasRecordSizeLimit = false;
        result.recordSizeLimit_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reads the holder's Descriptor and discards the comparison. Its only effect is to run the
    /// static initialization of MISC.Proto.ProtocGetHisTestList before this type is used.
    /// </summary>
    static ProtocGetHisTestList() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetHisTestList.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class HisTestInfo : pb::GeneratedMessage<HisTestInfo, HisTestInfo.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// One record in ProtocGetHisTestListResp's repeated TestList. Unlike the request, its times
    /// are raw ByteStrings rather than ProtocTime messages, and the same field number can mean a
    /// different field here.
    /// </summary>
    private HisTestInfo() { }
    /// <summary>
    /// Shared empty instance. The reply's parser uses it as the prototype for each list element it
    /// reads.
    /// </summary>
    private static readonly HisTestInfo defaultInstance = new HisTestInfo().MakeReadOnly();
    /// <summary>
    /// Sorted name table, as in the request, used by the binary search in MergeFrom. EndTime sits
    /// at index 5 and maps to tag 58, which is FirstStartTime's tag in the request.
    /// </summary>
    private static readonly string[] _hisTestInfoFieldNames = new string[] { "Barcode", "ChlID", "Creator", "DevID", "DevType", "EndTime", "Pn", "RecordCount", "Remark", "StartTime", "TestID", "UnitID" };
    /// <summary>
    /// Each tag is field number × 8 + wire type. StartTime (field 6, bytes) gives 50, and
    /// RecordCount (field 8, varint) gives 64.
    /// </summary>
    private static readonly uint[] _hisTestInfoFieldTags = new uint[] { 74, 32, 90, 16, 8, 58, 82, 64, 98, 50, 40, 24 };
    public static HisTestInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override HisTestInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override HisTestInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::MISC.Proto.ProtocGetHisTestList.internal__static_MISC_HisTestInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<HisTestInfo, HisTestInfo.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetHisTestList.internal__static_MISC_HisTestInfo__FieldAccessorTable; }
    }
    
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
    /// <summary>
    /// Unlike the request, these int fields have no explicit "= 0", but int defaults to 0, so the
    /// behaviour is the same.
    /// </summary>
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
    
    public const int ChlIDFieldNumber = 4;
    private bool hasChlID;
    private int chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    public int ChlID {
      get { return chlID_; }
    }
    
    public const int TestIDFieldNumber = 5;
    private bool hasTestID;
    private int testID_;
    public bool HasTestID {
      get { return hasTestID; }
    }
    public int TestID {
      get { return testID_; }
    }
    
    public const int StartTimeFieldNumber = 6;
    private bool hasStartTime;
    /// <summary>
    /// A time kept as opaque bytes. This class neither formats nor checks its contents.
    /// </summary>
    private pb::ByteString startTime_ = pb::ByteString.Empty;
    public bool HasStartTime {
      get { return hasStartTime; }
    }
    public pb::ByteString StartTime {
      get { return startTime_; }
    }
    
    public const int EndTimeFieldNumber = 7;
    private bool hasEndTime;
    private pb::ByteString endTime_ = pb::ByteString.Empty;
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public pb::ByteString EndTime {
      get { return endTime_; }
    }
    
    public const int RecordCountFieldNumber = 8;
    private bool hasRecordCount;
    private int recordCount_;
    public bool HasRecordCount {
      get { return hasRecordCount; }
    }
    public int RecordCount {
      get { return recordCount_; }
    }
    
    public const int BarcodeFieldNumber = 9;
    private bool hasBarcode;
    private pb::ByteString barcode_ = pb::ByteString.Empty;
    public bool HasBarcode {
      get { return hasBarcode; }
    }
    public pb::ByteString Barcode {
      get { return barcode_; }
    }
    
    public const int PnFieldNumber = 10;
    private bool hasPn;
    private pb::ByteString pn_ = pb::ByteString.Empty;
    public bool HasPn {
      get { return hasPn; }
    }
    public pb::ByteString Pn {
      get { return pn_; }
    }
    
    public const int CreatorFieldNumber = 11;
    private bool hasCreator;
    private pb::ByteString creator_ = pb::ByteString.Empty;
    public bool HasCreator {
      get { return hasCreator; }
    }
    public pb::ByteString Creator {
      get { return creator_; }
    }
    
    public const int RemarkFieldNumber = 12;
    private bool hasRemark;
    private pb::ByteString remark_ = pb::ByteString.Empty;
    public bool HasRemark {
      get { return hasRemark; }
    }
    public pb::ByteString Remark {
      get { return remark_; }
    }
    
    /// <summary>
    /// All twelve fields are required. A record missing any one of them also makes the containing
    /// reply fail its IsInitialized check, so a reply holding it cannot be built with Build or
    /// parsed with ParseFrom.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasUnitID) return false;
        if (!hasChlID) return false;
        if (!hasTestID) return false;
        if (!hasStartTime) return false;
        if (!hasEndTime) return false;
        if (!hasRecordCount) return false;
        if (!hasBarcode) return false;
        if (!hasPn) return false;
        if (!hasCreator) return false;
        if (!hasRemark) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the set fields in field-number order 1–12, with names taken by sorted index. For
    /// example, UnitID uses field_names[11] and StartTime uses field_names[9].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _hisTestInfoFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[4], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[3], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[11], UnitID);
      }
      if (hasChlID) {
        output.WriteInt32(4, field_names[1], ChlID);
      }
      if (hasTestID) {
        output.WriteInt32(5, field_names[10], TestID);
      }
      if (hasStartTime) {
        output.WriteBytes(6, field_names[9], StartTime);
      }
      if (hasEndTime) {
        output.WriteBytes(7, field_names[5], EndTime);
      }
      if (hasRecordCount) {
        output.WriteInt32(8, field_names[7], RecordCount);
      }
      if (hasBarcode) {
        output.WriteBytes(9, field_names[0], Barcode);
      }
      if (hasPn) {
        output.WriteBytes(10, field_names[6], Pn);
      }
      if (hasCreator) {
        output.WriteBytes(11, field_names[2], Creator);
      }
      if (hasRemark) {
        output.WriteBytes(12, field_names[8], Remark);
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
    /// Sums per-field sizes as in the request. A record with five small ints, RecordCount = 0 and
    /// six 4-byte strings totals 6 × 2 + 6 × (1 + 1 + 4) = 48 bytes.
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
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ChlID);
      }
      if (hasTestID) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, TestID);
      }
      if (hasStartTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(6, StartTime);
      }
      if (hasEndTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(7, EndTime);
      }
      if (hasRecordCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, RecordCount);
      }
      if (hasBarcode) {
        size += pb::CodedOutputStream.ComputeBytesSize(9, Barcode);
      }
      if (hasPn) {
        size += pb::CodedOutputStream.ComputeBytesSize(10, Pn);
      }
      if (hasCreator) {
        size += pb::CodedOutputStream.ComputeBytesSize(11, Creator);
      }
      if (hasRemark) {
        size += pb::CodedOutputStream.ComputeBytesSize(12, Remark);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Same ParseFrom sequence as the request type. Any of the twelve fields missing from the input
    /// makes BuildParsed throw.
    /// </summary>
    public static HisTestInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HisTestInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HisTestInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HisTestInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HisTestInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HisTestInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static HisTestInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static HisTestInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static HisTestInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HisTestInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private HisTestInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(HisTestInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<HisTestInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(HisTestInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private HisTestInfo result;
      
      /// <summary>
      /// Same copy-on-write step as the request builder. The flag is cleared before
      /// MergeFrom(original) so the nested PrepareBuilder calls return at once.
      /// </summary>
      private HisTestInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          HisTestInfo original = result;
          result = new HisTestInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override HisTestInfo MessageBeingBuilt {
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
        get { return global::MISC.HisTestInfo.Descriptor; }
      }
      
      public override HisTestInfo DefaultInstanceForType {
        get { return global::MISC.HisTestInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared. The reply's AddTestList(Builder) reaches this method
      /// through Build, so each stored record is frozen from this builder's point of view.
      /// </summary>
      public override HisTestInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is HisTestInfo) {
          return MergeFrom((HisTestInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// This type has no sub-messages, so every field present in other simply overwrites its
      /// counterpart, and the fields other lacks are left as they are.
      /// </summary>
      public override Builder MergeFrom(HisTestInfo other) {
        if (other == global::MISC.HisTestInfo.DefaultInstance) return this;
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
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasTestID) {
          TestID = other.TestID;
        }
        if (other.HasStartTime) {
          StartTime = other.StartTime;
        }
        if (other.HasEndTime) {
          EndTime = other.EndTime;
        }
        if (other.HasRecordCount) {
          RecordCount = other.RecordCount;
        }
        if (other.HasBarcode) {
          Barcode = other.Barcode;
        }
        if (other.HasPn) {
          Pn = other.Pn;
        }
        if (other.HasCreator) {
          Creator = other.Creator;
        }
        if (other.HasRemark) {
          Remark = other.Remark;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same parse loop as the request, with this type's own tag table. Tag 58 here fills EndTime
      /// as bytes, while in the request it starts a ProtocTime sub-message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_hisTestInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _hisTestInfoFieldTags[field_ordinal];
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
            result.hasChlID = input.ReadInt32(ref result.chlID_);
            break;
          }
          case 40: {
            result.hasTestID = input.ReadInt32(ref result.testID_);
            break;
          }
          // StartTime is stored as raw bytes exactly as received. The last occurrence wins if the
          // field repeats.
          case 50: {
            result.hasStartTime = input.ReadBytes(ref result.startTime_);
            break;
          }
          case 58: {
            result.hasEndTime = input.ReadBytes(ref result.endTime_);
            break;
          }
          // RecordCount arrives under tag 64 as a plain varint, stored with its has-flag like the
          // other ints.
          case 64: {
            result.hasRecordCount = input.ReadInt32(ref result.recordCount_);
            break;
          }
          case 74: {
            result.hasBarcode = input.ReadBytes(ref result.barcode_);
            break;
          }
          case 82: {
            result.hasPn = input.ReadBytes(ref result.pn_);
            break;
          }
          case 90: {
            result.hasCreator = input.ReadBytes(ref result.creator_);
            break;
          }
          case 98: {
            result.hasRemark = input.ReadBytes(ref result.remark_);
            break;
          }
          }
        }
      
        // The unknown set is built only if unrecognised tags appeared, exactly as in the request.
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
      /// Same setter pattern as the request builder: copy if shared, set the flag, store, and
      /// return the builder for chaining.
      /// </summary>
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
      public Builder ClearTestID() {
        PrepareBuilder();
        result.hasTestID = false;
        result.testID_ = 0;
        return this;
      }
      
      public bool HasStartTime {
        get { return result.hasStartTime; }
      }
      public pb::ByteString StartTime {
        get { return result.StartTime; }
        set { SetStartTime(value); }
      }
      /// <summary>
      /// Null is rejected. StartTime is required, so a record needs this setter called, possibly
      /// with ByteString.Empty, before Build succeeds.
      /// </summary>
      public Builder SetStartTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStartTime = true;
        result.startTime_ = value;
        return this;
      }
      public Builder ClearStartTime() {
        PrepareBuilder();
        result.hasStartTime = false;
        result.startTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasEndTime {
        get { return result.hasEndTime; }
      }
      public pb::ByteString EndTime {
        get { return result.EndTime; }
        set { SetEndTime(value); }
      }
      public Builder SetEndTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = value;
        return this;
      }
      public Builder ClearEndTime() {
        PrepareBuilder();
        result.hasEndTime = false;
        result.endTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasRecordCount {
        get { return result.hasRecordCount; }
      }
      public int RecordCount {
        get { return result.RecordCount; }
        set { SetRecordCount(value); }
      }
      /// <summary>
      /// RecordCount is required like every other field here. Nothing checks its range, so negative
      /// values are stored and written as ten-byte varints.
      /// </summary>
      public Builder SetRecordCount(int value) {
        PrepareBuilder();
        result.hasRecordCount = true;
        result.recordCount_ = value;
        return this;
      }
      public Builder ClearRecordCount() {
        PrepareBuilder();
        result.hasRecordCount = false;
        result.recordCount_ = 0;
        return this;
      }
      
      public bool HasBarcode {
        get { return result.hasBarcode; }
      }
      public pb::ByteString Barcode {
        get { return result.Barcode; }
        set { SetBarcode(value); }
      }
      public Builder SetBarcode(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBarcode = true;
        result.barcode_ = value;
        return this;
      }
      public Builder ClearBarcode() {
        PrepareBuilder();
        result.hasBarcode = false;
        result.barcode_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasPn {
        get { return result.hasPn; }
      }
      public pb::ByteString Pn {
        get { return result.Pn; }
        set { SetPn(value); }
      }
      public Builder SetPn(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPn = true;
        result.pn_ = value;
        return this;
      }
      public Builder ClearPn() {
        PrepareBuilder();
        result.hasPn = false;
        result.pn_ = pb::ByteString.Empty;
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
      
    }
    /// <summary>
    /// Runs the MISC.Proto holder's static initialization, as in the request type. The descriptors
    /// of all three messages come from that one holder.
    /// </summary>
    static HisTestInfo() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetHisTestList.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocGetHisTestListResp : pb::GeneratedMessage<ProtocGetHisTestListResp, ProtocGetHisTestListResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// The reply to the request. It echoes device, unit and task numbers, carries a Result and an
    /// IsFinish value, and holds zero or more HisTestInfo records.
    /// </summary>
    private ProtocGetHisTestListResp() { }
    /// <summary>
    /// Building the default instance also freezes its empty list through MakeReadOnly, so the
    /// shared empty reply can never gain elements.
    /// </summary>
    private static readonly ProtocGetHisTestListResp defaultInstance = new ProtocGetHisTestListResp().MakeReadOnly();
    /// <summary>
    /// Sorted name table with eight entries. Field number 4 has none, so input using tag 32 or any
    /// other field-4 tag falls into the unknown set.
    /// </summary>
    private static readonly string[] _protocGetHisTestListRespFieldNames = new string[] { "DevID", "DevType", "IsFinish", "Result", "TaskIndex", "TaskType", "TestList", "UnitID" };
    /// <summary>
    /// TestList maps to tag 66, which is field 8 with wire type 2. Each list element arrives as its
    /// own length-delimited entry.
    /// </summary>
    private static readonly uint[] _protocGetHisTestListRespFieldTags = new uint[] { 16, 8, 72, 40, 56, 48, 66, 24 };
    public static ProtocGetHisTestListResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetHisTestListResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetHisTestListResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::MISC.Proto.ProtocGetHisTestList.internal__static_MISC_ProtocGetHisTestListResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetHisTestListResp, ProtocGetHisTestListResp.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetHisTestList.internal__static_MISC_ProtocGetHisTestListResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum MiscCmd {
        /// <summary>
        /// Holds a single value, 32850, under the name MISC_CMD. It is not one of the reply's
        /// serialized fields.
        /// </summary>
        MISC_CMD = 32850,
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
    private int devID_ = 0;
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
    /// Field numbers go from 3 to 5; the Result field is number 5 on the wire.
    /// </summary>
    public const int ResultFieldNumber = 5;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int TaskTypeFieldNumber = 6;
    private bool hasTaskType;
    private int taskType_ = 0;
    public bool HasTaskType {
      get { return hasTaskType; }
    }
    public int TaskType {
      get { return taskType_; }
    }
    
    public const int TaskIndexFieldNumber = 7;
    private bool hasTaskIndex;
    private int taskIndex_ = 0;
    public bool HasTaskIndex {
      get { return hasTaskIndex; }
    }
    public int TaskIndex {
      get { return taskIndex_; }
    }
    
    public const int TestListFieldNumber = 8;
    /// <summary>
    /// The list stays mutable while a builder owns this instance and is frozen by MakeReadOnly. The
    /// list object itself is created once per instance and never replaced.
    /// </summary>
    private pbc::PopsicleList<global::MISC.HisTestInfo> testList_ = new pbc::PopsicleList<global::MISC.HisTestInfo>();
    /// <summary>
    /// On a built reply, the list is frozen, so changing it through this property is rejected. Add
    /// records through the builder instead.
    /// </summary>
    public scg::IList<global::MISC.HisTestInfo> TestListList {
      get { return testList_; }
    }
    public int TestListCount {
      get { return testList_.Count; }
    }
    /// <summary>
    /// An index outside 0 to TestListCount − 1 throws from the list indexer.
    /// </summary>
    public global::MISC.HisTestInfo GetTestList(int index) {
      return testList_[index];
    }
    
    public const int IsFinishFieldNumber = 9;
    private bool hasIsFinish;
    private int isFinish_;
    public bool HasIsFinish {
      get { return hasIsFinish; }
    }
    public int IsFinish {
      get { return isFinish_; }
    }
    
    /// <summary>
    /// Requires DevType, Result and IsFinish, and also requires every listed HisTestInfo to be
    /// complete. One incomplete record makes the whole reply fail; an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasResult) return false;
        if (!hasIsFinish) return false;
        foreach (global::MISC.HisTestInfo element in TestListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocGetHisTestListRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[7], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(5, field_names[3], Result);
      }
      if (hasTaskType) {
        output.WriteInt32(6, field_names[5], TaskType);
      }
      if (hasTaskIndex) {
        output.WriteInt32(7, field_names[4], TaskIndex);
      }
      // An empty list writes nothing. Otherwise each element is written as its own field-8 entry
      // (tag 66, then length, then bytes), not packed into a single entry.
      if (testList_.Count > 0) {
        output.WriteMessageArray(8, field_names[6], testList_);
      }
      if (hasIsFinish) {
        output.WriteInt32(9, field_names[2], IsFinish);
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
        size += pb::CodedOutputStream.ComputeInt32Size(5, Result);
      }
      if (hasTaskType) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, TaskType);
      }
      if (hasTaskIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, TaskIndex);
      }
      // Adds each element's tag, length prefix and own size. Three records of 20 bytes each add 3
      // × (1 + 1 + 20) = 66 bytes.
      foreach (global::MISC.HisTestInfo element in TestListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      if (hasIsFinish) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, IsFinish);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocGetHisTestListResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetHisTestListResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetHisTestListResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetHisTestListResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetHisTestListResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetHisTestListResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetHisTestListResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetHisTestListResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetHisTestListResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetHisTestListResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing the list is what makes a reply returned by BuildPartial unchangeable through its
    /// list. The has-flag fields need no freezing, because the builder copies before it writes.
    /// </summary>
    private ProtocGetHisTestListResp MakeReadOnly() {
      testList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetHisTestListResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetHisTestListResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocGetHisTestListResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocGetHisTestListResp result;
      
      /// <summary>
      /// A fresh instance gets its own empty list, and MergeFrom(original) appends the original's
      /// elements to it. The new list holds the same HisTestInfo objects, not copies of them.
      /// </summary>
      private ProtocGetHisTestListResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetHisTestListResp original = result;
          result = new ProtocGetHisTestListResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGetHisTestListResp MessageBeingBuilt {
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
        get { return global::MISC.ProtocGetHisTestListResp.Descriptor; }
      }
      
      public override ProtocGetHisTestListResp DefaultInstanceForType {
        get { return global::MISC.ProtocGetHisTestListResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list through MakeReadOnly before handing result out. Any later AddTestList on
      /// this builder first copies the instance into a new, unfrozen list.
      /// </summary>
      public override ProtocGetHisTestListResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetHisTestListResp) {
          return MergeFrom((ProtocGetHisTestListResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ProtocGetHisTestListResp other) {
        if (other == global::MISC.ProtocGetHisTestListResp.DefaultInstance) return this;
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
        // The repeated field merges by appending. Merging replies that hold 2 and 3 records gives
        // 5, with duplicates kept and in order.
        if (other.testList_.Count != 0) {
          result.testList_.Add(other.testList_);
        }
        if (other.HasIsFinish) {
          IsFinish = other.IsFinish;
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetHisTestListRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetHisTestListRespFieldTags[field_ordinal];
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
          case 40: {
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 48: {
            result.hasTaskType = input.ReadInt32(ref result.taskType_);
            break;
          }
          case 56: {
            result.hasTaskIndex = input.ReadInt32(ref result.taskIndex_);
            break;
          }
          case 66: {
            // ReadMessageArray parses each entry into a new HisTestInfo, using DefaultInstance as
            // the prototype, and appends it. Several field-8 entries in the input therefore
            // accumulate in the order they arrive.
            input.ReadMessageArray(tag, field_name, result.testList_, global::MISC.HisTestInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 72: {
            // IsFinish is a required int. This class stores whatever number arrives and gives it
            // no meaning.
            result.hasIsFinish = input.ReadInt32(ref result.isFinish_);
            break;
          }
          }
        }
      
        // Unknown fields are stored only if any were seen, as in the other two parsers.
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
      /// Result is required. Its values are not interpreted here and are stored as received.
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
      
      /// <summary>
      /// Copies result first if it is shared, then returns the live list so callers can edit it
      /// directly. Just reading this property therefore forces the copy.
      /// </summary>
      public pbc::IPopsicleList<global::MISC.HisTestInfo> TestListList {
        get { return PrepareBuilder().testList_; }
      }
      public int TestListCount {
        // Count and indexed reads go through result without copying, so they are cheap even on a
        // shared instance.
        get { return result.TestListCount; }
      }
      public global::MISC.HisTestInfo GetTestList(int index) {
        return result.GetTestList(index);
      }
      /// <summary>
      /// Replaces an existing element. The index must lie within the current count, otherwise the
      /// list throws after the copy has already been made.
      /// </summary>
      public Builder SetTestList(int index, global::MISC.HisTestInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.testList_[index] = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the element builder, which enforces the twelve required HisTestInfo fields.
      /// An incomplete record therefore fails here rather than later at the reply's Build.
      /// </summary>
      public Builder SetTestList(int index, global::MISC.HisTestInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.testList_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends at the end, so records keep the order in which they are added. That order is also
      /// the order in which WriteTo emits them.
      /// </summary>
      public Builder AddTestList(global::MISC.HisTestInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.testList_.Add(value);
        return this;
      }
      public Builder AddTestList(global::MISC.HisTestInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.testList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the records in enumeration order after any already present. It does not replace
      /// the list; call ClearTestList first for that.
      /// </summary>
      public Builder AddRangeTestList(scg::IEnumerable<global::MISC.HisTestInfo> values) {
        PrepareBuilder();
        result.testList_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties this builder's private list. A reply built earlier keeps its own frozen list,
      /// because PrepareBuilder gives the builder a new instance first.
      /// </summary>
      public Builder ClearTestList() {
        PrepareBuilder();
        result.testList_.Clear();
        return this;
      }
      
      public bool HasIsFinish {
        get { return result.hasIsFinish; }
      }
      public int IsFinish {
        get { return result.IsFinish; }
        set { SetIsFinish(value); }
      }
      /// <summary>
      /// IsFinish is required, so Build fails until this setter has been called. Any int is
      /// accepted.
      /// </summary>
      public Builder SetIsFinish(int value) {
        PrepareBuilder();
        result.hasIsFinish = true;
        result.isFinish_ = value;
        return this;
      }
      public Builder ClearIsFinish() {
        PrepareBuilder();
        result.hasIsFinish = false;
        result.isFinish_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Runs the MISC.Proto holder's static initialization before this type is used, as the other
    /// two message types do.
    /// </summary>
    static ProtocGetHisTestListResp() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetHisTestList.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
