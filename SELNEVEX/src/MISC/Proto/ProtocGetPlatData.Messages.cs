/*
 * Defines two protocol-buffer messages. The request carries device, unit, channel and test
 * identifiers plus optional task fields. The response repeats those identifiers and adds a result
 * code and three groups of volt, time and capacity readings. Each message holds one value and one
 * has-flag per field, and is changed only through its nested Builder, which copies a shared
 * instance before its first write. Parsing runs from ParseFrom into Builder.MergeFrom, which reads
 * tags and stores values directly into the builder's own instance. WriteTo and CalcSerializedSize
 * walk the present fields in field-number order.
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
  public sealed partial class ProtocGetPlatData : pb::GeneratedMessage<ProtocGetPlatData, ProtocGetPlatData.Builder>, global::BTSCS.ProtoInterface {
    private ProtocGetPlatData() { }
    /// <summary>
    /// A single shared instance with every has-flag false. Builder() and Clear() point at it, and
    /// MergeFrom(ProtocGetPlatData) returns at once when handed it, so merging the default changes
    /// nothing.
    /// </summary>
    private static readonly ProtocGetPlatData defaultInstance = new ProtocGetPlatData().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sort order because MergeFrom binary-searches this array. The tag
    /// array on the next line is parallel to it, so a new field needs its name in sorted position
    /// and its tag at the same index.
    /// </summary>
    private static readonly string[] _protocGetPlatDataFieldNames = new string[] { "ChlID", "DevID", "DevType", "TaskIndex", "TaskType", "TestID", "UnitID" };
    /// <summary>
    /// Each tag is the field number times 8 plus wire type 0 (varint). For example, ChlID is field
    /// 6, so 6*8+0 = 48, and UnitID is field 3, giving 24.
    /// </summary>
    private static readonly uint[] _protocGetPlatDataFieldTags = new uint[] { 48, 16, 8, 40, 32, 56, 24 };
    public static ProtocGetPlatData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetPlatData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetPlatData ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // The descriptor lives in the MISC.Proto.ProtocGetPlatData holder class, a different type
      // from this message despite the same simple name.
      get { return global::MISC.Proto.ProtocGetPlatData.internal__static_MISC_ProtocGetPlatData__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetPlatData, ProtocGetPlatData.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetPlatData.internal__static_MISC_ProtocGetPlatData__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// One constant; nothing in this class reads it, and the response type declares its own
      /// MiscCmd with a different value.
      /// </summary>
      public enum MiscCmd {
        MISC_CMD = 81,
      }

    }
    #endregion
    
    /// <summary>
    /// Field numbers 1 to 7 must agree with the cases in WriteTo, CalcSerializedSize and the switch
    /// in Builder.MergeFrom; field 1 appears there as tag 8.
    /// </summary>
    public const int DevTypeFieldNumber = 1;
    /// <summary>
    /// The flag is kept apart from the value because 0 is both the unset value and a legal explicit
    /// value; only HasDevType tells the two apart.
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
    /// <summary>
    /// TaskType and TaskIndex start at 0 like the other ints, and they are the two fields
    /// IsInitialized does not demand, so a message may omit them.
    /// </summary>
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
    
    public const int TestIDFieldNumber = 7;
    private bool hasTestID;
    private int testID_;
    public bool HasTestID {
      get { return hasTestID; }
    }
    public int TestID {
      get { return testID_; }
    }
    
    /// <summary>
    /// Five of the seven fields are required; TaskType and TaskIndex may be absent.
    /// Builder.IsInitialized delegates here, so the check applies to the message being built as
    /// well.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasUnitID) return false;
        if (!hasChlID) return false;
        if (!hasTestID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Emits present fields in ascending field number and skips any with a clear flag. It calls
    /// CalcSerializedSize first, which fills the memoized size.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // field_names is indexed by sorted name position, not by field number. DevType (field 1) is
      // index 2, and UnitID (field 3) is index 6.
      string[] field_names = _protocGetPlatDataFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[6], UnitID);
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
      if (hasTestID) {
        output.WriteInt32(7, field_names[5], TestID);
      }
      // Unknown fields kept from parsing are written after the known ones, so data this type does
      // not recognise survives a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means no size has been computed yet. CalcSerializedSize stores the sum here, and nothing
    /// in this class resets it.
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
    /// Sums the tag-plus-varint length of each present field. For example, DevType = 5 costs 1 tag
    /// byte plus 1 value byte = 2. A negative int32 is sign-extended to a 10-byte varint, costing
    /// 11.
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
      if (hasTestID) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, TestID);
      }
      // Unknown fields count toward the size, so the result matches what WriteTo emits.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload starts a fresh builder, merges the whole input into it and finishes
    /// with BuildParsed. The cast recovers the concrete Builder from the base MergeFrom return
    /// type.
    /// </summary>
    public static ProtocGetPlatData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetPlatData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetPlatData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetPlatData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetPlatData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetPlatData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a varint length prefix and then only that many bytes, so several
    /// messages can follow one another in one stream.
    /// </summary>
    public static ProtocGetPlatData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetPlatData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetPlatData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetPlatData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Whether an instance may still be written is tracked by
    /// the builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private ProtocGetPlatData MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the empty default. CreateBuilder(prototype) and ToBuilder start
    /// from an existing message and share it until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetPlatData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetPlatData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Shares the default instance with the read-only flag set, so no new message is allocated
      /// until the first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocGetPlatData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True means result may be shared (the default, a prototype or a message already returned),
      /// so PrepareBuilder must copy it before any field is written.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocGetPlatData result;
      
      /// <summary>
      /// Copy-on-write: swap in a fresh instance, clear the flag, then copy the old values in with
      /// MergeFrom. The flag must be cleared before MergeFrom, because MergeFrom calls
      /// PrepareBuilder itself and would otherwise recurse without end. If the original is the
      /// default, MergeFrom returns at once and the fresh instance stays empty.
      /// </summary>
      private ProtocGetPlatData PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetPlatData original = result;
          result = new ProtocGetPlatData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly without copying; true only when all five required fields are set.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGetPlatData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all values by pointing back at the shared default. An instance already returned by
      /// BuildPartial keeps its values because it is a separate object.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared instance is simply shared again by the new builder, deferring any copy. An owned
      /// instance is copied field by field, so later edits on either builder do not reach the
      /// other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::MISC.ProtocGetPlatData.Descriptor; }
      }
      
      public override ProtocGetPlatData DefaultInstanceForType {
        get { return global::MISC.ProtocGetPlatData.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current instance without checking required fields and marks it shared, so the
      /// next setter on this builder copies first instead of altering the returned message. Two
      /// calls with no change in between return the same object.
      /// </summary>
      public override ProtocGetPlatData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the typed merge below; any other IMessage is passed to
      /// the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetPlatData) {
          return MergeFrom((ProtocGetPlatData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields whose has-flag is set in other, so present fields overwrite and absent
      /// ones leave this builder's values alone. Merging {DevID=2} into {DevID=1, UnitID=3} gives
      /// {DevID=2, UnitID=3}. Writes go through the property setters, so each passes through
      /// PrepareBuilder.
      /// </summary>
      public override Builder MergeFrom(ProtocGetPlatData other) {
        if (other == global::MISC.ProtocGetPlatData.DefaultInstance) return this;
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
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasTestID) {
          TestID = other.TestID;
        }
        // The other message's unknown fields are added to this builder's unknown fields.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports end of input. Values are written straight into result's
      /// private fields, which relies on the PrepareBuilder call here having made result unshared.
      /// A field that occurs twice keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unrecognised field appears, and seeded with the unknown
        // fields already held, so earlier ones are not lost.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input identified the field by name. The binary search maps
          // it to its wire tag; for example, "TestID" is index 5, giving tag 56.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetPlatDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetPlatDataFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unrecognised name is stored among the unknown fields, and the loop moves on
              // without entering the switch.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A numeric tag of 0 is not valid in the wire format, so parsing stops with an
            // exception. Fields read before the throw remain set in result.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early when it is nested as a group. Unknown
              // fields gathered so far are attached before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any other tag is kept as unknown rather than read into a field. That includes a
              // known field number with an unexpected wire type, such as 10 (field 1, wire type
              // 2).
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 writes the value through the ref into the field, and its return becomes
            // the has-flag.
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
          case 56: {
            result.hasTestID = input.ReadInt32(ref result.testID_);
            break;
          }
          }
        }
      
        // Reached at end of input; unknown fields are attached only if at least one was seen.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// The builder's getters read result, which may still be the shared instance; reading never
      /// triggers a copy.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Copies first if result is shared, then sets flag and value, and returns this so calls can
      /// be chained.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value to 0, so a cleared field is indistinguishable from one never
      /// set. Clearing a required field like this one makes IsInitialized false again.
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
      /// <summary>
      /// DevID is required, so after this call IsInitialized reports false until DevID is set
      /// again.
      /// </summary>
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
      /// <summary>
      /// Clearing TaskType leaves IsInitialized unaffected, since it is not among the required
      /// fields.
      /// </summary>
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
      public Builder ClearTestID() {
        PrepareBuilder();
        result.hasTestID = false;
        result.testID_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reads the holder class's Descriptor so that the holder's static initialisation runs before
    /// this type is used; the comparison result is discarded.
    /// </summary>
    static ProtocGetPlatData() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetPlatData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocGetPlatDataResp : pb::GeneratedMessage<ProtocGetPlatDataResp, ProtocGetPlatDataResp.Builder>, global::BTSCS.ProtoRespInterface {
    private ProtocGetPlatDataResp() { }
    /// <summary>
    /// The shared empty response, with the same role as the request's default instance.
    /// </summary>
    private static readonly ProtocGetPlatDataResp defaultInstance = new ProtocGetPlatDataResp().MakeReadOnly();
    /// <summary>
    /// Seventeen names in ordinal order: the PlatCap, PlatTime and PlatVolt names sort before
    /// Result. The tag array below is parallel, index for index.
    /// </summary>
    private static readonly string[] _protocGetPlatDataRespFieldNames = new string[] { "ChlID", "DevID", "DevType", "PlatCap1", "PlatCap2", "PlatCap3", "PlatTime1", "PlatTime2", "PlatTime3", "PlatVolt1", "PlatVolt2", "PlatVolt3", "Result", "TaskIndex", "TaskType", "TestID", "UnitID" };
    /// <summary>
    /// For example, PlatCap1 is field 11, so 11*8 = 88. PlatCap3 is field 17, giving 136, which
    /// exceeds 127 and so takes two bytes as a varint tag.
    /// </summary>
    private static readonly uint[] _protocGetPlatDataRespFieldTags = new uint[] { 56, 16, 8, 88, 112, 136, 80, 104, 128, 72, 96, 120, 32, 48, 40, 64, 24 };
    public static ProtocGetPlatDataResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetPlatDataResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetPlatDataResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Comes from the same MISC.Proto.ProtocGetPlatData holder class as the request's descriptor.
      get { return global::MISC.Proto.ProtocGetPlatData.internal__static_MISC_ProtocGetPlatDataResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetPlatDataResp, ProtocGetPlatDataResp.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetPlatData.internal__static_MISC_ProtocGetPlatDataResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// One constant, not read anywhere in this class.
      /// </summary>
      public enum MiscCmd {
        MISC_CMD = 32849,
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
    /// Inserting Result at 4 shifts TaskType to 5, TaskIndex to 6, ChlID to 7 and TestID to 8. The
    /// same name therefore carries a different tag in the two messages: ChlID is 48 in the request
    /// and 56 here.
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
    /// Fields 9 to 17 repeat in three groups of volt, time and capacity; volts are int32, and times
    /// and capacities are uint64.
    /// </summary>
    public const int PlatVolt1FieldNumber = 9;
    private bool hasPlatVolt1;
    private int platVolt1_;
    public bool HasPlatVolt1 {
      get { return hasPlatVolt1; }
    }
    public int PlatVolt1 {
      get { return platVolt1_; }
    }
    
    public const int PlatTime1FieldNumber = 10;
    private bool hasPlatTime1;
    /// <summary>
    /// The ulong properties are marked CLSCompliant(false) because ulong is not a CLS type.
    /// </summary>
    private ulong platTime1_;
    public bool HasPlatTime1 {
      get { return hasPlatTime1; }
    }
    [global::System.CLSCompliant(false)]
    public ulong PlatTime1 {
      get { return platTime1_; }
    }
    
    public const int PlatCap1FieldNumber = 11;
    private bool hasPlatCap1;
    private ulong platCap1_;
    public bool HasPlatCap1 {
      get { return hasPlatCap1; }
    }
    [global::System.CLSCompliant(false)]
    public ulong PlatCap1 {
      get { return platCap1_; }
    }
    
    public const int PlatVolt2FieldNumber = 12;
    private bool hasPlatVolt2;
    private int platVolt2_;
    public bool HasPlatVolt2 {
      get { return hasPlatVolt2; }
    }
    public int PlatVolt2 {
      get { return platVolt2_; }
    }
    
    public const int PlatTime2FieldNumber = 13;
    private bool hasPlatTime2;
    private ulong platTime2_;
    public bool HasPlatTime2 {
      get { return hasPlatTime2; }
    }
    [global::System.CLSCompliant(false)]
    public ulong PlatTime2 {
      get { return platTime2_; }
    }
    
    public const int PlatCap2FieldNumber = 14;
    private bool hasPlatCap2;
    private ulong platCap2_;
    public bool HasPlatCap2 {
      get { return hasPlatCap2; }
    }
    [global::System.CLSCompliant(false)]
    public ulong PlatCap2 {
      get { return platCap2_; }
    }
    
    public const int PlatVolt3FieldNumber = 15;
    private bool hasPlatVolt3;
    private int platVolt3_;
    public bool HasPlatVolt3 {
      get { return hasPlatVolt3; }
    }
    public int PlatVolt3 {
      get { return platVolt3_; }
    }
    
    public const int PlatTime3FieldNumber = 16;
    private bool hasPlatTime3;
    private ulong platTime3_;
    public bool HasPlatTime3 {
      get { return hasPlatTime3; }
    }
    [global::System.CLSCompliant(false)]
    public ulong PlatTime3 {
      get { return platTime3_; }
    }
    
    public const int PlatCap3FieldNumber = 17;
    private bool hasPlatCap3;
    private ulong platCap3_;
    public bool HasPlatCap3 {
      get { return hasPlatCap3; }
    }
    [global::System.CLSCompliant(false)]
    public ulong PlatCap3 {
      get { return platCap3_; }
    }
    
    /// <summary>
    /// Fifteen of the seventeen fields are required. As in the request, TaskType and TaskIndex may
    /// be missing.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasUnitID) return false;
        if (!hasResult) return false;
        if (!hasChlID) return false;
        if (!hasTestID) return false;
        if (!hasPlatVolt1) return false;
        if (!hasPlatTime1) return false;
        if (!hasPlatCap1) return false;
        if (!hasPlatVolt2) return false;
        if (!hasPlatTime2) return false;
        if (!hasPlatCap2) return false;
        if (!hasPlatVolt3) return false;
        if (!hasPlatTime3) return false;
        if (!hasPlatCap3) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order. Volts use WriteInt32, and times and capacities
    /// use WriteUInt64, so they are encoded as unsigned varints.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // field_names follows sorted order: UnitID (field 3) is index 16, and PlatTime1 (field 10)
      // is index 6.
      string[] field_names = _protocGetPlatDataRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[16], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[12], Result);
      }
      if (hasTaskType) {
        output.WriteInt32(5, field_names[14], TaskType);
      }
      if (hasTaskIndex) {
        output.WriteInt32(6, field_names[13], TaskIndex);
      }
      if (hasChlID) {
        output.WriteInt32(7, field_names[0], ChlID);
      }
      if (hasTestID) {
        output.WriteInt32(8, field_names[15], TestID);
      }
      if (hasPlatVolt1) {
        output.WriteInt32(9, field_names[9], PlatVolt1);
      }
      if (hasPlatTime1) {
        output.WriteUInt64(10, field_names[6], PlatTime1);
      }
      if (hasPlatCap1) {
        output.WriteUInt64(11, field_names[3], PlatCap1);
      }
      if (hasPlatVolt2) {
        output.WriteInt32(12, field_names[10], PlatVolt2);
      }
      if (hasPlatTime2) {
        output.WriteUInt64(13, field_names[7], PlatTime2);
      }
      if (hasPlatCap2) {
        output.WriteUInt64(14, field_names[4], PlatCap2);
      }
      if (hasPlatVolt3) {
        output.WriteInt32(15, field_names[11], PlatVolt3);
      }
      if (hasPlatTime3) {
        output.WriteUInt64(16, field_names[8], PlatTime3);
      }
      if (hasPlatCap3) {
        output.WriteUInt64(17, field_names[5], PlatCap3);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means no size has been computed yet. CalcSerializedSize stores the sum here, and nothing
    /// in this class resets it.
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
    /// For example, PlatTime1 = 300 costs 1 byte for tag 80 plus 2 bytes for 300 (at least 128),
    /// making 3. PlatCap3 = 300 costs 2 tag bytes plus 2, making 4.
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
      if (hasPlatVolt1) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, PlatVolt1);
      }
      if (hasPlatTime1) {
        size += pb::CodedOutputStream.ComputeUInt64Size(10, PlatTime1);
      }
      if (hasPlatCap1) {
        size += pb::CodedOutputStream.ComputeUInt64Size(11, PlatCap1);
      }
      if (hasPlatVolt2) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, PlatVolt2);
      }
      if (hasPlatTime2) {
        size += pb::CodedOutputStream.ComputeUInt64Size(13, PlatTime2);
      }
      if (hasPlatCap2) {
        size += pb::CodedOutputStream.ComputeUInt64Size(14, PlatCap2);
      }
      if (hasPlatVolt3) {
        size += pb::CodedOutputStream.ComputeInt32Size(15, PlatVolt3);
      }
      if (hasPlatTime3) {
        size += pb::CodedOutputStream.ComputeUInt64Size(16, PlatTime3);
      }
      if (hasPlatCap3) {
        size += pb::CodedOutputStream.ComputeUInt64Size(17, PlatCap3);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each overload builds from a fresh builder and ends in BuildParsed, the same path the request
    /// parsers take.
    /// </summary>
    public static ProtocGetPlatDataResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetPlatDataResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetPlatDataResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetPlatDataResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetPlatDataResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetPlatDataResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetPlatDataResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetPlatDataResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetPlatDataResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetPlatDataResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; write protection comes from the builder's resultIsReadOnly flag.
    /// </summary>
    private ProtocGetPlatDataResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetPlatDataResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetPlatDataResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing the default, with no allocation until a field is written.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocGetPlatDataResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocGetPlatDataResp result;
      
      /// <summary>
      /// Copy-on-write as in the request builder: the flag is cleared before MergeFrom, because
      /// MergeFrom calls back into PrepareBuilder.
      /// </summary>
      private ProtocGetPlatDataResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetPlatDataResp original = result;
          result = new ProtocGetPlatDataResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGetPlatDataResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default; messages already handed out keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares result when it is read-only; otherwise copies every set field into a new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::MISC.ProtocGetPlatDataResp.Descriptor; }
      }
      
      public override ProtocGetPlatDataResp DefaultInstanceForType {
        get { return global::MISC.ProtocGetPlatDataResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the instance without checking the fifteen required fields and marks it shared, so
      /// later setters copy before writing.
      /// </summary>
      public override ProtocGetPlatDataResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetPlatDataResp) {
          return MergeFrom((ProtocGetPlatDataResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only set fields overwrite. Merging {Result=1, PlatVolt1=7} into {Result=0, PlatVolt2=9}
      /// gives {Result=1, PlatVolt1=7, PlatVolt2=9}.
      /// </summary>
      public override Builder MergeFrom(ProtocGetPlatDataResp other) {
        if (other == global::MISC.ProtocGetPlatDataResp.DefaultInstance) return this;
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
        if (other.HasPlatVolt1) {
          PlatVolt1 = other.PlatVolt1;
        }
        if (other.HasPlatTime1) {
          PlatTime1 = other.PlatTime1;
        }
        if (other.HasPlatCap1) {
          PlatCap1 = other.PlatCap1;
        }
        if (other.HasPlatVolt2) {
          PlatVolt2 = other.PlatVolt2;
        }
        if (other.HasPlatTime2) {
          PlatTime2 = other.PlatTime2;
        }
        if (other.HasPlatCap2) {
          PlatCap2 = other.PlatCap2;
        }
        if (other.HasPlatVolt3) {
          PlatVolt3 = other.PlatVolt3;
        }
        if (other.HasPlatTime3) {
          PlatTime3 = other.PlatTime3;
        }
        if (other.HasPlatCap3) {
          PlatCap3 = other.PlatCap3;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until end of input and writes directly into result, which PrepareBuilder has made
      /// unshared. Repeated fields keep the last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A named field is mapped through the sorted names; for example, "PlatVolt2" is index
          // 10, giving tag 96 (field 12).
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetPlatDataRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetPlatDataRespFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is rejected with an exception; fields already read stay set.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Stops at an end-group tag when this message is nested as a group, after attaching
              // any unknown fields gathered so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Unmatched tags, including a known number with an unexpected wire type, are kept as
              // unknown fields.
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
          case 64: {
            result.hasTestID = input.ReadInt32(ref result.testID_);
            break;
          }
          case 72: {
            result.hasPlatVolt1 = input.ReadInt32(ref result.platVolt1_);
            break;
          }
          case 80: {
            // ReadUInt64 fills the ulong field through the ref, and its return sets the has-flag.
            result.hasPlatTime1 = input.ReadUInt64(ref result.platTime1_);
            break;
          }
          case 88: {
            result.hasPlatCap1 = input.ReadUInt64(ref result.platCap1_);
            break;
          }
          case 96: {
            result.hasPlatVolt2 = input.ReadInt32(ref result.platVolt2_);
            break;
          }
          case 104: {
            result.hasPlatTime2 = input.ReadUInt64(ref result.platTime2_);
            break;
          }
          case 112: {
            result.hasPlatCap2 = input.ReadUInt64(ref result.platCap2_);
            break;
          }
          case 120: {
            result.hasPlatVolt3 = input.ReadInt32(ref result.platVolt3_);
            break;
          }
          // Tags 128 and 136 take two bytes on the wire, but ReadTag returns the decoded number,
          // so the switch compares plain values.
          case 128: {
            result.hasPlatTime3 = input.ReadUInt64(ref result.platTime3_);
            break;
          }
          case 136: {
            result.hasPlatCap3 = input.ReadUInt64(ref result.platCap3_);
            break;
          }
          }
        }
      
        // Attaches unknown fields only if some were collected.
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
      
      /// <summary>
      /// Reads result without copying, even when it is still the shared default.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Result is required, so IsInitialized stays false until it is set.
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
      public Builder ClearTestID() {
        PrepareBuilder();
        result.hasTestID = false;
        result.testID_ = 0;
        return this;
      }
      
      public bool HasPlatVolt1 {
        get { return result.hasPlatVolt1; }
      }
      public int PlatVolt1 {
        get { return result.PlatVolt1; }
        set { SetPlatVolt1(value); }
      }
      public Builder SetPlatVolt1(int value) {
        PrepareBuilder();
        result.hasPlatVolt1 = true;
        result.platVolt1_ = value;
        return this;
      }
      public Builder ClearPlatVolt1() {
        PrepareBuilder();
        result.hasPlatVolt1 = false;
        result.platVolt1_ = 0;
        return this;
      }
      
      public bool HasPlatTime1 {
        get { return result.hasPlatTime1; }
      }
      [global::System.CLSCompliant(false)]
      public ulong PlatTime1 {
        get { return result.PlatTime1; }
        set { SetPlatTime1(value); }
      }
      /// <summary>
      /// Copies first if result is shared, then stores the unsigned value and sets its flag.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetPlatTime1(ulong value) {
        PrepareBuilder();
        result.hasPlatTime1 = true;
        result.platTime1_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0UL and clears the flag; the message is then no longer initialised, since
      /// PlatTime1 is required.
      /// </summary>
      public Builder ClearPlatTime1() {
        PrepareBuilder();
        result.hasPlatTime1 = false;
        result.platTime1_ = 0UL;
        return this;
      }
      
      public bool HasPlatCap1 {
        get { return result.hasPlatCap1; }
      }
      [global::System.CLSCompliant(false)]
      public ulong PlatCap1 {
        get { return result.PlatCap1; }
        set { SetPlatCap1(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPlatCap1(ulong value) {
        PrepareBuilder();
        result.hasPlatCap1 = true;
        result.platCap1_ = value;
        return this;
      }
      public Builder ClearPlatCap1() {
        PrepareBuilder();
        result.hasPlatCap1 = false;
        result.platCap1_ = 0UL;
        return this;
      }
      
      public bool HasPlatVolt2 {
        get { return result.hasPlatVolt2; }
      }
      public int PlatVolt2 {
        get { return result.PlatVolt2; }
        set { SetPlatVolt2(value); }
      }
      public Builder SetPlatVolt2(int value) {
        PrepareBuilder();
        result.hasPlatVolt2 = true;
        result.platVolt2_ = value;
        return this;
      }
      public Builder ClearPlatVolt2() {
        PrepareBuilder();
        result.hasPlatVolt2 = false;
        result.platVolt2_ = 0;
        return this;
      }
      
      public bool HasPlatTime2 {
        get { return result.hasPlatTime2; }
      }
      [global::System.CLSCompliant(false)]
      public ulong PlatTime2 {
        get { return result.PlatTime2; }
        set { SetPlatTime2(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPlatTime2(ulong value) {
        PrepareBuilder();
        result.hasPlatTime2 = true;
        result.platTime2_ = value;
        return this;
      }
      public Builder ClearPlatTime2() {
        PrepareBuilder();
        result.hasPlatTime2 = false;
        result.platTime2_ = 0UL;
        return this;
      }
      
      public bool HasPlatCap2 {
        get { return result.hasPlatCap2; }
      }
      [global::System.CLSCompliant(false)]
      public ulong PlatCap2 {
        get { return result.PlatCap2; }
        set { SetPlatCap2(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPlatCap2(ulong value) {
        PrepareBuilder();
        result.hasPlatCap2 = true;
        result.platCap2_ = value;
        return this;
      }
      public Builder ClearPlatCap2() {
        PrepareBuilder();
        result.hasPlatCap2 = false;
        result.platCap2_ = 0UL;
        return this;
      }
      
      public bool HasPlatVolt3 {
        get { return result.hasPlatVolt3; }
      }
      public int PlatVolt3 {
        get { return result.PlatVolt3; }
        set { SetPlatVolt3(value); }
      }
      public Builder SetPlatVolt3(int value) {
        PrepareBuilder();
        result.hasPlatVolt3 = true;
        result.platVolt3_ = value;
        return this;
      }
      public Builder ClearPlatVolt3() {
        PrepareBuilder();
        result.hasPlatVolt3 = false;
        result.platVolt3_ = 0;
        return this;
      }
      
      public bool HasPlatTime3 {
        get { return result.hasPlatTime3; }
      }
      [global::System.CLSCompliant(false)]
      public ulong PlatTime3 {
        get { return result.PlatTime3; }
        set { SetPlatTime3(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPlatTime3(ulong value) {
        PrepareBuilder();
        result.hasPlatTime3 = true;
        result.platTime3_ = value;
        return this;
      }
      public Builder ClearPlatTime3() {
        PrepareBuilder();
        result.hasPlatTime3 = false;
        result.platTime3_ = 0UL;
        return this;
      }
      
      public bool HasPlatCap3 {
        get { return result.hasPlatCap3; }
      }
      [global::System.CLSCompliant(false)]
      public ulong PlatCap3 {
        get { return result.PlatCap3; }
        set { SetPlatCap3(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPlatCap3(ulong value) {
        PrepareBuilder();
        result.hasPlatCap3 = true;
        result.platCap3_ = value;
        return this;
      }
      /// <summary>
      /// The last required field; clearing it makes IsInitialized false.
      /// </summary>
      public Builder ClearPlatCap3() {
        PrepareBuilder();
        result.hasPlatCap3 = false;
        result.platCap3_ = 0UL;
        return this;
      }
      
    }
    /// <summary>
    /// Reads the holder class's Descriptor so that the holder's static initialisation runs before
    /// this type is used; the comparison result is discarded.
    /// </summary>
    static ProtocGetPlatDataResp() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetPlatData.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
