/*
 * Defines two protocol-buffer message types, a log-info request and its response, on the
 * Google.ProtocolBuffers runtime; each is an immutable message with an inner mutable Builder. A
 * message comes either from CreateBuilder, setters and a build call, or from ParseFrom, which
 * routes the input through Builder.MergeFrom and then BuildParsed. Each Builder holds one message
 * and copies it before the first change whenever it still points at a shared read-only instance,
 * so a message already handed out is not altered by later builder calls. Every field pairs a
 * has-flag with a value, and the flag alone decides whether the field is written, counted in the
 * size and copied by merges. Both static constructors touch the descriptor holder in MISC.Proto so
 * that its static setup runs before either type's descriptor is used.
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
  public sealed partial class ProtocGetLogInfo : pb::GeneratedMessage<ProtocGetLogInfo, ProtocGetLogInfo.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// The private constructor means instances come only from the static default or from a Builder;
    /// a fresh instance has every has-flag false and every value at its initial default.
    /// </summary>
    private ProtocGetLogInfo() { }
    /// <summary>
    /// Shared empty request returned by DefaultInstance. Every new Builder starts by pointing at it
    /// and Clear points back to it, so it must never be written to; PrepareBuilder copies before
    /// any write.
    /// </summary>
    private static readonly ProtocGetLogInfo defaultInstance = new ProtocGetLogInfo().MakeReadOnly();
    /// <summary>
    /// Field names are in ordinal sort order, not field-number order, because MergeFrom looks a
    /// name up with Array.BinarySearch using StringComparer.Ordinal; "DevID" precedes "DevType"
    /// because 'I' sorts before 'T'. Adding a field means inserting its name at its sorted position
    /// and changing the tag array and the field_names indexes in WriteTo to match.
    /// </summary>
    private static readonly string[] _protocGetLogInfoFieldNames = new string[] { "DevID", "DevType", "EndTime", "StartTime", "TaskIndex", "TaskType", "UnitID" };
    /// <summary>
    /// Wire tags parallel to the name array: entry i is the tag for name i, computed as field
    /// number shifted left three bits OR wire type. DevID is field 2 with varint type 0, so
    /// 2&lt;&lt;3|0 = 16; EndTime is field 7 with length-delimited type 2, so 7&lt;&lt;3|2 = 58.
    /// </summary>
    private static readonly uint[] _protocGetLogInfoFieldTags = new uint[] { 16, 8, 58, 50, 40, 32, 24 };
    public static ProtocGetLogInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetLogInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetLogInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // The descriptor lives in the holder class MISC.Proto.ProtocGetLogInfo, which shares this
      // message's simple name; the global:: qualification is what keeps the two apart.
      get { return global::MISC.Proto.ProtocGetLogInfo.internal__static_MISC_ProtocGetLogInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetLogInfo, ProtocGetLogInfo.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetLogInfo.internal__static_MISC_ProtocGetLogInfo__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Single-member enum nested in Types; the response type declares its own MiscCmd with a
      /// different value, so qualify it by message type when reading it.
      /// </summary>
      public enum MiscCmd {
        MISC_CMD = 77,
      }

    }
    #endregion
    
    /// <summary>
    /// Fields 1 to 5 are plain int32 values. Each backing value starts at 0, so DevType reads 0
    /// both when unset and when explicitly set to 0; only HasDevType tells the two cases apart.
    /// </summary>
    public const int DevTypeFieldNumber = 1;
    private bool hasDevType;
    private int devType_ = 0;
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
    
    public const int StartTimeFieldNumber = 6;
    private bool hasStartTime;
    /// <summary>
    /// Null until a StartTime is set or parsed; the getter substitutes ProtocTime.DefaultInstance
    /// so callers never receive null, while HasStartTime reports whether a value was actually
    /// supplied.
    /// </summary>
    private global::ProtocTime startTime_;
    public bool HasStartTime {
      get { return hasStartTime; }
    }
    public global::ProtocTime StartTime {
      get { return startTime_ ?? global::ProtocTime.DefaultInstance; }
    }
    
    public const int EndTimeFieldNumber = 7;
    private bool hasEndTime;
    private global::ProtocTime endTime_;
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public global::ProtocTime EndTime {
      get { return endTime_ ?? global::ProtocTime.DefaultInstance; }
    }
    
    /// <summary>
    /// Only StartTime and EndTime are required; the five int fields may be absent. The check looks
    /// at presence only, not at the contents of the nested ProtocTime values.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStartTime) return false;
        if (!hasEndTime) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in ascending field-number order, each only when its has-flag is set, then
    /// re-emits unknown fields kept from parsing. The field_names indexes are positions in the
    /// sorted name array: index 1 is "DevType" for field 1 and index 0 is "DevID" for field 2.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called for its side effect of filling memoizedSerializedSize before any bytes are written;
      // the returned size is discarded.
      CalcSerializedSize();
      string[] field_names = _protocGetLogInfoFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[6], UnitID);
      }
      if (hasTaskType) {
        output.WriteInt32(4, field_names[5], TaskType);
      }
      if (hasTaskIndex) {
        output.WriteInt32(5, field_names[4], TaskIndex);
      }
      if (hasStartTime) {
        output.WriteMessage(6, field_names[3], StartTime);
      }
      if (hasEndTime) {
        output.WriteMessage(7, field_names[2], EndTime);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Cached encoded length; -1 marks "not computed", and since a real size is never negative the
    /// marker cannot collide with a computed value.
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
    /// Sums the encoded size of every present field plus unknown fields, then caches it. Example:
    /// DevType = 1 costs a 1-byte tag plus a 1-byte varint, 2 bytes; DevType = -1 costs 1 + 10 = 11
    /// bytes, because protobuf encodes a negative int32 as a ten-byte varint. A ProtocTime field
    /// costs its tag byte, a length varint and the nested message's own size.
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
      if (hasStartTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, StartTime);
      }
      if (hasEndTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, EndTime);
      }
      // Unknown fields are counted because WriteTo re-emits them, so the cached size and the bytes
      // written agree.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload feeds its input into a fresh Builder's MergeFrom and finishes with
    /// BuildParsed, so parsing follows exactly the merge rules of Builder.MergeFrom.
    /// </summary>
    public static ProtocGetLogInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetLogInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetLogInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetLogInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetLogInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetLogInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited parsing first reads a varint length prefix and consumes only that many bytes, so
    /// several messages can be read one after another from one stream.
    /// </summary>
    public static ProtocGetLogInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetLogInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetLogInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetLogInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; immutability rests on the Builder never writing to a message
    /// once it has marked it read-only.
    /// </summary>
    private ProtocGetLogInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this message without copying it; the copy happens only on the first mutating
    /// call, through PrepareBuilder.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetLogInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetLogInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new Builder shares DefaultInstance as its result and marks it read-only, so building
      /// without setting anything returns DefaultInstance itself.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocGetLogInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is a shared instance (the default, a prototype passed in, or a message
      /// already returned by BuildPartial) that must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocGetLogInfo result;
      
      /// <summary>
      /// Copy-on-write step called at the start of every mutator. It swaps in a fresh empty
      /// message, clears the read-only flag, then merges the old contents in. The flag must be
      /// cleared before MergeFrom, because MergeFrom and the setters it calls invoke PrepareBuilder
      /// again and would otherwise recurse without end. When the original is DefaultInstance the
      /// merge returns at once, leaving the fresh empty message.
      /// </summary>
      private ProtocGetLogInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetLogInfo original = result;
          result = new ProtocGetLogInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading MessageBeingBuilt forces a private copy, so base-class code that works through it
      /// never touches a shared instance.
      /// </summary>
      protected override ProtocGetLogInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result without copying by pointing back at DefaultInstance; a message
      /// previously returned by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone, since both builders copy before writing; a
      /// mutable one is copied through MergeFrom so the two builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::MISC.ProtocGetLogInfo.Descriptor; }
      }
      
      public override ProtocGetLogInfo DefaultInstanceForType {
        get { return global::MISC.ProtocGetLogInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking required fields. Afterwards result is read-only, so a
      /// later setter on this builder copies first and the returned message keeps its values; two
      /// BuildPartial calls in a row return the same instance.
      /// </summary>
      public override ProtocGetLogInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this exact type takes the typed field-by-field merge below; any other
      /// IMessage goes to the base-class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetLogInfo) {
          return MergeFrom((ProtocGetLogInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merge rules: a scalar present in other overwrites ours, a ProtocTime present in other is
      /// merged into ours, and fields unset in other leave ours alone. Merging DefaultInstance
      /// returns at once because it has nothing set. Example: ours DevType = 3, DevID = 5; other
      /// has only DevType = 7; the result is DevType = 7, DevID = 5.
      /// </summary>
      public override Builder MergeFrom(ProtocGetLogInfo other) {
        if (other == global::MISC.ProtocGetLogInfo.DefaultInstance) return this;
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
        if (other.HasStartTime) {
          MergeStartTime(other.StartTime);
        }
        if (other.HasEndTime) {
          MergeEndTime(other.EndTime);
        }
        // Unknown fields from other are combined with the ones already held rather than replacing
        // them.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and name pairs until the stream ends or an end-group tag appears. unknownFields
      /// is created lazily on the first unrecognised entry, seeded with the unknown fields already
      /// held, and stored back on each exit path; if nothing unknown arrives, the existing set is
      /// left as it is.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Readers that supply field names report tag 0 with a name; the name is mapped to its
          // numeric tag through the sorted table, and names not found are stored as unknown
          // fields. A tag of 0 with no name reaches case 0 and is rejected as invalid.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetLogInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetLogInfoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Binary input is matched on the full tag, wire type included, so a field arriving with
          // an unexpected wire type matches no case and is kept as unknown. Example: DevType sent
          // as fixed32 has tag 1<<3|5 = 13, not 8.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside an
              // enclosing message; unknown fields gathered so far are saved before returning.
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
            // ReadInt32 stores into the backing field by reference and returns whether a value was
            // read, which becomes the has-flag; a later occurrence of the same tag overwrites the
            // earlier value.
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
          // A ProtocTime field seen more than once is merged, not replaced: the sub-builder starts
          // from the value already held, then the new bytes are read into it. BuildPartial accepts
          // a nested value even if its own required fields are missing.
          case 50: {
            global::ProtocTime.Builder subBuilder = global::ProtocTime.CreateBuilder();
            if (result.hasStartTime) {
              subBuilder.MergeFrom(StartTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // Assigning through the StartTime property calls SetStartTime, which sets the has-flag
            // and rejects null.
            StartTime = subBuilder.BuildPartial();
            break;
          }
          // Tag 58 is field 7 with wire type 2; in the response type the same tag 58 means
          // StartTime, because field numbers there shift up by one after Result.
          case 58: {
            global::ProtocTime.Builder subBuilder = global::ProtocTime.CreateBuilder();
            if (result.hasEndTime) {
              subBuilder.MergeFrom(EndTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            EndTime = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        // Reached when the input runs out normally; the gathered unknown-field set replaces the
        // builder's current one.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result directly without calling PrepareBuilder, so reading never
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
      /// Every setter calls PrepareBuilder first so that it writes to a private copy, then sets the
      /// has-flag and value and returns this so calls can be chained.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores the unset state, has-flag false and value 0, so WriteTo and
      /// CalcSerializedSize skip the field again.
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
      
      public bool HasStartTime {
        get { return result.hasStartTime; }
      }
      public global::ProtocTime StartTime {
        get { return result.StartTime; }
        set { SetStartTime(value); }
      }
      /// <summary>
      /// ThrowIfNull runs before PrepareBuilder, so a null argument throws without copying or
      /// changing the builder.
      /// </summary>
      public Builder SetStartTime(global::ProtocTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStartTime = true;
        result.startTime_ = value;
        return this;
      }
      /// <summary>
      /// The given ProtocTime builder is finished with Build rather than BuildPartial, so its own
      /// required fields must already be set.
      /// </summary>
      public Builder SetStartTime(global::ProtocTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStartTime = true;
        result.startTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value into the current StartTime. If a non-default StartTime is already present,
      /// the two are merged through a ProtocTime builder, with value's set fields winning;
      /// otherwise value simply replaces it. The has-flag ends up true either way.
      /// </summary>
      public Builder MergeStartTime(global::ProtocTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStartTime &&
            result.startTime_ != global::ProtocTime.DefaultInstance) {
            result.startTime_ = global::ProtocTime.CreateBuilder(result.startTime_).MergeFrom(value).BuildPartial();
        } else {
          result.startTime_ = value;
        }
        result.hasStartTime = true;
        return this;
      }
      /// <summary>
      /// Sets the backing field to null rather than to ProtocTime.DefaultInstance; the getter maps
      /// null back to the default instance.
      /// </summary>
      public Builder ClearStartTime() {
        PrepareBuilder();
        result.hasStartTime = false;
        result.startTime_ = null;
        return this;
      }
      
      public bool HasEndTime {
        get { return result.hasEndTime; }
      }
      public global::ProtocTime EndTime {
        get { return result.EndTime; }
        set { SetEndTime(value); }
      }
      public Builder SetEndTime(global::ProtocTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = value;
        return this;
      }
      public Builder SetEndTime(global::ProtocTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rules as MergeStartTime; the DefaultInstance check avoids building a merge copy when
      /// only the empty default is held.
      /// </summary>
      public Builder MergeEndTime(global::ProtocTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasEndTime &&
            result.endTime_ != global::ProtocTime.DefaultInstance) {
            result.endTime_ = global::ProtocTime.CreateBuilder(result.endTime_).MergeFrom(value).BuildPartial();
        } else {
          result.endTime_ = value;
        }
        result.hasEndTime = true;
        return this;
      }
      public Builder ClearEndTime() {
        PrepareBuilder();
        result.hasEndTime = false;
        result.endTime_ = null;
        return this;
      }
      
    }
    /// <summary>
    /// Reads the holder's Descriptor and discards the result, which only forces
    /// MISC.Proto.ProtocGetLogInfo's static initialization to run before this type is used.
    /// </summary>
    static ProtocGetLogInfo() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetLogInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocGetLogInfoResp : pb::GeneratedMessage<ProtocGetLogInfoResp, ProtocGetLogInfoResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Response message built the same way as the request; Result at field 4 moves TaskType,
    /// TaskIndex, StartTime and EndTime one number higher, and FileCount and TotalSize follow at
    /// fields 9 and 10.
    /// </summary>
    private ProtocGetLogInfoResp() { }
    private static readonly ProtocGetLogInfoResp defaultInstance = new ProtocGetLogInfoResp().MakeReadOnly();
    /// <summary>
    /// Ten names in ordinal order for the binary search: "FileCount" sorts before "Result" and
    /// "TotalSize" before "UnitID", and each tag in the parallel array sits at the same index as
    /// its name.
    /// </summary>
    private static readonly string[] _protocGetLogInfoRespFieldNames = new string[] { "DevID", "DevType", "EndTime", "FileCount", "Result", "StartTime", "TaskIndex", "TaskType", "TotalSize", "UnitID" };
    /// <summary>
    /// Tags follow field&lt;&lt;3|wiretype: TotalSize is field 10 varint, 10&lt;&lt;3|0 = 80;
    /// EndTime is field 8 length-delimited, 8&lt;&lt;3|2 = 66; FileCount is field 9 varint, 72.
    /// </summary>
    private static readonly uint[] _protocGetLogInfoRespFieldTags = new uint[] { 16, 8, 66, 72, 32, 58, 48, 40, 80, 24 };
    public static ProtocGetLogInfoResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetLogInfoResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetLogInfoResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Both message types take their descriptors from the same holder class,
      // MISC.Proto.ProtocGetLogInfo.
      get { return global::MISC.Proto.ProtocGetLogInfo.internal__static_MISC_ProtocGetLogInfoResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetLogInfoResp, ProtocGetLogInfoResp.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetLogInfo.internal__static_MISC_ProtocGetLogInfoResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Single-member enum scoped to the response; its value is separate from the request's
      /// MiscCmd.
      /// </summary>
      public enum MiscCmd {
        MISC_CMD = 32845,
      }

    }
    #endregion
    
    public const int DevTypeFieldNumber = 1;
    private bool hasDevType;
    private int devType_ = 0;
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
    
    public const int ResultFieldNumber = 4;
    private bool hasResult;
    /// <summary>
    /// Result is a required int32 and, like the other ints, reads as 0 until set; only HasResult
    /// shows whether a value came in.
    /// </summary>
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
    
    public const int StartTimeFieldNumber = 7;
    private bool hasStartTime;
    private global::ProtocTime startTime_;
    public bool HasStartTime {
      get { return hasStartTime; }
    }
    public global::ProtocTime StartTime {
      get { return startTime_ ?? global::ProtocTime.DefaultInstance; }
    }
    
    public const int EndTimeFieldNumber = 8;
    private bool hasEndTime;
    private global::ProtocTime endTime_;
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public global::ProtocTime EndTime {
      get { return endTime_ ?? global::ProtocTime.DefaultInstance; }
    }
    
    public const int FileCountFieldNumber = 9;
    private bool hasFileCount;
    private int fileCount_;
    public bool HasFileCount {
      get { return hasFileCount; }
    }
    public int FileCount {
      get { return fileCount_; }
    }
    
    public const int TotalSizeFieldNumber = 10;
    private bool hasTotalSize;
    /// <summary>
    /// TotalSize is an unsigned 64-bit value written as a uint64 varint, taking up to ten bytes;
    /// ulong is not CLS-compliant, hence the CLSCompliant(false) marks on its accessors.
    /// </summary>
    private ulong totalSize_;
    public bool HasTotalSize {
      get { return hasTotalSize; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TotalSize {
      get { return totalSize_; }
    }
    
    /// <summary>
    /// Five fields are required: Result, StartTime, EndTime, FileCount and TotalSize. DevType,
    /// DevID, UnitID, TaskType and TaskIndex may be absent.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (!hasStartTime) return false;
        if (!hasEndTime) return false;
        if (!hasFileCount) return false;
        if (!hasTotalSize) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in order of field numbers 1 to 10. The field_names indexes are positions in
    /// the sorted name array, for example index 9 is "UnitID" and index 8 is "TotalSize".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocGetLogInfoRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[9], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[4], Result);
      }
      if (hasTaskType) {
        output.WriteInt32(5, field_names[7], TaskType);
      }
      if (hasTaskIndex) {
        output.WriteInt32(6, field_names[6], TaskIndex);
      }
      if (hasStartTime) {
        output.WriteMessage(7, field_names[5], StartTime);
      }
      if (hasEndTime) {
        output.WriteMessage(8, field_names[2], EndTime);
      }
      if (hasFileCount) {
        output.WriteInt32(9, field_names[3], FileCount);
      }
      if (hasTotalSize) {
        output.WriteUInt64(10, field_names[8], TotalSize);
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
    /// Example with only the required fields: Result = 0 costs 2 bytes, FileCount = 3 costs 2,
    /// TotalSize = 300 costs a 1-byte tag plus a 2-byte varint, 3 bytes, and each ProtocTime costs
    /// a tag byte, a length byte and its own size while that size stays under 128.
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
      if (hasStartTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, StartTime);
      }
      if (hasEndTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, EndTime);
      }
      if (hasFileCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, FileCount);
      }
      if (hasTotalSize) {
        size += pb::CodedOutputStream.ComputeUInt64Size(10, TotalSize);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocGetLogInfoResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetLogInfoResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetLogInfoResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetLogInfoResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetLogInfoResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetLogInfoResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetLogInfoResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetLogInfoResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetLogInfoResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetLogInfoResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private ProtocGetLogInfoResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetLogInfoResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetLogInfoResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocGetLogInfoResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocGetLogInfoResp result;
      
      /// <summary>
      /// Same copy-on-write step as the request builder: resultIsReadOnly is cleared before
      /// MergeFrom runs, because MergeFrom and every setter it calls invoke PrepareBuilder again.
      /// </summary>
      private ProtocGetLogInfoResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetLogInfoResp original = result;
          result = new ProtocGetLogInfoResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGetLogInfoResp MessageBeingBuilt {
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
        get { return global::MISC.ProtocGetLogInfoResp.Descriptor; }
      }
      
      public override ProtocGetLogInfoResp DefaultInstanceForType {
        get { return global::MISC.ProtocGetLogInfoResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result whether or not the five required fields are set; later setters copy first,
      /// so the returned response keeps its values.
      /// </summary>
      public override ProtocGetLogInfoResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetLogInfoResp) {
          return MergeFrom((ProtocGetLogInfoResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A present value overwrites even when it is zero. Example: ours Result = 1, FileCount = 4;
      /// other has Result = 0 with HasResult true; the outcome is Result = 0, FileCount = 4.
      /// </summary>
      public override Builder MergeFrom(ProtocGetLogInfoResp other) {
        if (other == global::MISC.ProtocGetLogInfoResp.DefaultInstance) return this;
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
        if (other.HasStartTime) {
          MergeStartTime(other.StartTime);
        }
        if (other.HasEndTime) {
          MergeEndTime(other.EndTime);
        }
        if (other.HasFileCount) {
          FileCount = other.FileCount;
        }
        if (other.HasTotalSize) {
          TotalSize = other.TotalSize;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as the request parser but with ten tag cases. Tag 50 (field 6, length-delimited)
      /// matches no case here and is kept as unknown, since TaskIndex is expected as varint tag 48.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetLogInfoRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetLogInfoRespFieldTags[field_ordinal];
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
          // Tag 58 here is StartTime (field 7); a repeated occurrence is merged into the StartTime
          // already held, as in the request parser.
          case 58: {
            global::ProtocTime.Builder subBuilder = global::ProtocTime.CreateBuilder();
            if (result.hasStartTime) {
              subBuilder.MergeFrom(StartTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            StartTime = subBuilder.BuildPartial();
            break;
          }
          case 66: {
            global::ProtocTime.Builder subBuilder = global::ProtocTime.CreateBuilder();
            if (result.hasEndTime) {
              subBuilder.MergeFrom(EndTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            EndTime = subBuilder.BuildPartial();
            break;
          }
          case 72: {
            result.hasFileCount = input.ReadInt32(ref result.fileCount_);
            break;
          }
          case 80: {
            // ReadUInt64 fills the 64-bit backing field; the has-flag set here satisfies one of
            // the five required fields.
            result.hasTotalSize = input.ReadUInt64(ref result.totalSize_);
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
      /// Setting Result to 0 still marks it present, so it is written and counts toward
      /// IsInitialized.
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
      
      public bool HasStartTime {
        get { return result.hasStartTime; }
      }
      public global::ProtocTime StartTime {
        get { return result.StartTime; }
        set { SetStartTime(value); }
      }
      public Builder SetStartTime(global::ProtocTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStartTime = true;
        result.startTime_ = value;
        return this;
      }
      public Builder SetStartTime(global::ProtocTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStartTime = true;
        result.startTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Example: a held StartTime with some fields set, merged with a value that sets others,
      /// yields a ProtocTime holding both sets, with value winning where both supply a field.
      /// </summary>
      public Builder MergeStartTime(global::ProtocTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStartTime &&
            result.startTime_ != global::ProtocTime.DefaultInstance) {
            result.startTime_ = global::ProtocTime.CreateBuilder(result.startTime_).MergeFrom(value).BuildPartial();
        } else {
          result.startTime_ = value;
        }
        result.hasStartTime = true;
        return this;
      }
      public Builder ClearStartTime() {
        PrepareBuilder();
        result.hasStartTime = false;
        result.startTime_ = null;
        return this;
      }
      
      public bool HasEndTime {
        get { return result.hasEndTime; }
      }
      public global::ProtocTime EndTime {
        get { return result.EndTime; }
        set { SetEndTime(value); }
      }
      public Builder SetEndTime(global::ProtocTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = value;
        return this;
      }
      public Builder SetEndTime(global::ProtocTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = builderForValue.Build();
        return this;
      }
      public Builder MergeEndTime(global::ProtocTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasEndTime &&
            result.endTime_ != global::ProtocTime.DefaultInstance) {
            result.endTime_ = global::ProtocTime.CreateBuilder(result.endTime_).MergeFrom(value).BuildPartial();
        } else {
          result.endTime_ = value;
        }
        result.hasEndTime = true;
        return this;
      }
      public Builder ClearEndTime() {
        PrepareBuilder();
        result.hasEndTime = false;
        result.endTime_ = null;
        return this;
      }
      
      public bool HasFileCount {
        get { return result.hasFileCount; }
      }
      public int FileCount {
        get { return result.FileCount; }
        set { SetFileCount(value); }
      }
      public Builder SetFileCount(int value) {
        PrepareBuilder();
        result.hasFileCount = true;
        result.fileCount_ = value;
        return this;
      }
      /// <summary>
      /// Clearing FileCount makes IsInitialized false again, because FileCount is required.
      /// </summary>
      public Builder ClearFileCount() {
        PrepareBuilder();
        result.hasFileCount = false;
        result.fileCount_ = 0;
        return this;
      }
      
      public bool HasTotalSize {
        get { return result.hasTotalSize; }
      }
      [global::System.CLSCompliant(false)]
      public ulong TotalSize {
        get { return result.TotalSize; }
        set { SetTotalSize(value); }
      }
      /// <summary>
      /// Any ulong is accepted; values at or above 2^63 need the full ten-byte varint when written.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetTotalSize(ulong value) {
        PrepareBuilder();
        result.hasTotalSize = true;
        result.totalSize_ = value;
        return this;
      }
      /// <summary>
      /// Clearing TotalSize leaves the response uninitialized again, since TotalSize is required.
      /// </summary>
      public Builder ClearTotalSize() {
        PrepareBuilder();
        result.hasTotalSize = false;
        result.totalSize_ = 0UL;
        return this;
      }
      
    }
    /// <summary>
    /// Forces the holder class's static setup, just as the request's static constructor does;
    /// whichever message type is used first triggers it.
    /// </summary>
    static ProtocGetLogInfoResp() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetLogInfo.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
