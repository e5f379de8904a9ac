/*
 * Defines two immutable protocol-buffer message types: a request with device and unit identifiers,
 * a repeated list of StartChlInfo entries, step counters, a packet index, an end flag, a byte
 * buffer and a Guid, and a response that drops the buffer and counters and adds an integer Result.
 * Callers fill a nested Builder and build, and parsing runs through the same Builder by merging
 * wire data and then building. Each Builder shares a read-only message until its first change,
 * when PrepareBuilder copies it, so later builder calls do not alter a message already handed out.
 * Both types take their descriptors and accessor tables from the holder class
 * BTSCS.Proto.ProtocSetStep82, and their static constructors touch it so it is initialized first.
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
  public sealed partial class ProtocSetStep82 : pb::GeneratedMessage<ProtocSetStep82, ProtocSetStep82.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from the default instance and from Builder, which writes the
    /// backing fields directly.
    /// </summary>
    private ProtocSetStep82() { }
    /// <summary>
    /// Shared empty message. MakeReadOnly freezes its StartChlInfo list, so every new Builder can
    /// point at it and copy it only when first changed.
    /// </summary>
    private static readonly ProtocSetStep82 defaultInstance = new ProtocSetStep82().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal sorted order because MergeFrom finds them with
    /// Array.BinarySearch. A name inserted out of order would make lookups miss.
    /// </summary>
    private static readonly string[] _protocSetStep82FieldNames = new string[] { "DevID", "DevType", "EndFlag", "Guid", "PackIndex", "StartChlInfo", "StepBuf", "StepCount", "StepFileLen", "UnitID" };
    /// <summary>
    /// Wire tags parallel to the names above. Each is the field number shifted left three bits,
    /// plus the wire type. For example, DevType is field 1 as varint, 1&lt;&lt;3|0 = 8, and Guid is
    /// field 10 length-delimited, 10&lt;&lt;3|2 = 82. Each tag must stay at the same index as its
    /// name.
    /// </summary>
    private static readonly uint[] _protocSetStep82FieldTags = new uint[] { 16, 8, 64, 82, 56, 34, 74, 40, 48, 24 };
    public static ProtocSetStep82 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSetStep82 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSetStep82 ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Read from the holder class. The static constructor at the bottom makes sure that class is
    /// initialized before this is used.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocSetStep82.internal__static_BTSCS_ProtocSetStep82__Descriptor; }
    }
    
    /// <summary>
    /// Table the base class uses to get and set fields by descriptor when the typed members are not
    /// used.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSetStep82, ProtocSetStep82.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSetStep82.internal__static_BTSCS_ProtocSetStep82__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 209,
      }

    }
    #endregion
    
    /// <summary>
    /// Field number 1 matches tag 8 in the builder's MergeFrom switch and the first argument passed
    /// to WriteInt32 in WriteTo.
    /// </summary>
    public const int DevTypeFieldNumber = 1;
    /// <summary>
    /// Presence flag. It is set by SetDevType or by a successful read, and cleared by ClearDevType.
    /// WriteTo and CalcSerializedSize emit the field only when it is true, so an explicitly set 0
    /// still goes on the wire.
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
    /// <summary>
    /// UnitID is the only scalar or bytes field of this message that IsInitialized does not
    /// require, so it may stay unset.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int StartChlInfoFieldNumber = 4;
    /// <summary>
    /// Repeated field with no presence flag; WriteTo emits it only when non-empty. MakeReadOnly
    /// freezes this list, so after building, the IList returned below rejects changes, and builders
    /// edit their own copy instead.
    /// </summary>
    private pbc::PopsicleList<global::StartChlInfo> startChlInfo_ = new pbc::PopsicleList<global::StartChlInfo>();
    public scg::IList<global::StartChlInfo> StartChlInfoList {
      get { return startChlInfo_; }
    }
    public int StartChlInfoCount {
      get { return startChlInfo_.Count; }
    }
    /// <summary>
    /// Index must lie in 0..StartChlInfoCount-1, as with any list indexer.
    /// </summary>
    public global::StartChlInfo GetStartChlInfo(int index) {
      return startChlInfo_[index];
    }
    
    public const int StepCountFieldNumber = 5;
    private bool hasStepCount;
    private int stepCount_;
    public bool HasStepCount {
      get { return hasStepCount; }
    }
    public int StepCount {
      get { return stepCount_; }
    }
    
    public const int StepFileLenFieldNumber = 6;
    private bool hasStepFileLen;
    private int stepFileLen_;
    public bool HasStepFileLen {
      get { return hasStepFileLen; }
    }
    public int StepFileLen {
      get { return stepFileLen_; }
    }
    
    public const int PackIndexFieldNumber = 7;
    private bool hasPackIndex;
    private int packIndex_;
    public bool HasPackIndex {
      get { return hasPackIndex; }
    }
    public int PackIndex {
      get { return packIndex_; }
    }
    
    public const int EndFlagFieldNumber = 8;
    private bool hasEndFlag;
    private int endFlag_;
    public bool HasEndFlag {
      get { return hasEndFlag; }
    }
    public int EndFlag {
      get { return endFlag_; }
    }
    
    public const int StepBufFieldNumber = 9;
    private bool hasStepBuf;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so reading StepBuf while unset returns an empty
    /// ByteString and HasStepBuf tells the two cases apart.
    /// </summary>
    private pb::ByteString stepBuf_ = pb::ByteString.Empty;
    public bool HasStepBuf {
      get { return hasStepBuf; }
    }
    public pb::ByteString StepBuf {
      get { return stepBuf_; }
    }
    
    public const int GuidFieldNumber = 10;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    /// <summary>
    /// Checks the required fields in declaration order and returns false at the first missing one.
    /// The list may be empty, but each entry present must itself be initialized, so one incomplete
    /// StartChlInfo makes the whole message incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasStepCount) return false;
        if (!hasStepFileLen) return false;
        if (!hasPackIndex) return false;
        if (!hasEndFlag) return false;
        if (!hasStepBuf) return false;
        if (!hasGuid) return false;
        foreach (global::StartChlInfo element in StartChlInfoList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order 1 through 10, then any unknown fields kept from
    /// parsing. The field_names index is the name's alphabetical position, not the field number:
    /// field 1 DevType uses field_names[1], and field 2 DevID uses field_names[0].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned value is not needed here.
      CalcSerializedSize();
      string[] field_names = _protocSetStep82FieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[9], UnitID);
      }
      if (startChlInfo_.Count > 0) {
        // Each entry goes out as its own length-delimited record under field number 4.
        output.WriteMessageArray(4, field_names[5], startChlInfo_);
      }
      if (hasStepCount) {
        output.WriteInt32(5, field_names[7], StepCount);
      }
      if (hasStepFileLen) {
        output.WriteInt32(6, field_names[8], StepFileLen);
      }
      if (hasPackIndex) {
        output.WriteInt32(7, field_names[4], PackIndex);
      }
      if (hasEndFlag) {
        output.WriteInt32(8, field_names[2], EndFlag);
      }
      if (hasStepBuf) {
        output.WriteBytes(9, field_names[6], StepBuf);
      }
      if (hasGuid) {
        output.WriteBytes(10, field_names[3], Guid);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks "not yet computed". Real sizes are zero or more, so -1 cannot clash with one.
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
    /// Adds tag-plus-payload bytes for each present field, plus the unknown fields, and caches the
    /// total. Example: with only DevType = 5 set, tag 8 takes one byte and varint 5 takes one,
    /// giving 2. A negative int32 such as -1 takes ten payload bytes as a varint.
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
      // Each entry adds its tag, a length prefix and its own serialized size; an empty list adds
      // nothing.
      foreach (global::StartChlInfo element in StartChlInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasStepCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, StepCount);
      }
      if (hasStepFileLen) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, StepFileLen);
      }
      if (hasPackIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, PackIndex);
      }
      if (hasEndFlag) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, EndFlag);
      }
      if (hasStepBuf) {
        size += pb::CodedOutputStream.ComputeBytesSize(9, StepBuf);
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(10, Guid);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload merges the input into a new Builder and then calls BuildParsed,
    /// which rejects data that leaves a required field unset instead of returning a partial
    /// message.
    /// </summary>
    public static ProtocSetStep82 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Same as above, but extensionRegistry is passed into the merge.
    /// </summary>
    public static ProtocSetStep82 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetStep82 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetStep82 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetStep82 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetStep82 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix, then exactly that many bytes as one message, so consecutive
    /// messages can be read from one stream.
    /// </summary>
    public static ProtocSetStep82 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSetStep82 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSetStep82 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetStep82 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the repeated list needs freezing, because the message exposes no setters and its other
    /// fields are ints or ByteStrings.
    /// </summary>
    private ProtocSetStep82 MakeReadOnly() {
      startChlInfo_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this instance until its first change, so converting without editing
    /// copies nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSetStep82 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetStep82, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Points at the shared default and marks it read-only, so nothing is allocated until a
      /// setter or merge runs.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by ToBuilder and Clone. It shares cloneFrom and relies on PrepareBuilder to copy
      /// before any write.
      /// </summary>
      internal Builder(ProtocSetStep82 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may also be seen elsewhere: the default instance, a prototype, or a
      /// message already returned by BuildPartial. Every mutating member calls PrepareBuilder
      /// before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocSetStep82 result;
      
      /// <summary>
      /// Copy-on-write step. If result is shared, it is replaced by a fresh message and the old one
      /// is merged into it; the method then returns the private copy. When the old one is the
      /// default instance, MergeFrom returns at once and the copy stays empty.
      /// </summary>
      private ProtocSetStep82 PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSetStep82 original = result;
          result = new ProtocSetStep82();
          // Cleared before the merge because MergeFrom and the setters it calls invoke
          // PrepareBuilder again. With the flag still true, each of those calls would start
          // another copy and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Reads result directly, so checking completeness never forces a copy.
        get { return result.IsInitialized; }
      }
      
      protected override ProtocSetStep82 MessageBeingBuilt {
        // The base class writes through this property, so it goes through PrepareBuilder to get a
        // private copy.
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default rather than clearing in place, which leaves
      /// any message built earlier from this builder untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again by the clone. A private one is copied by merge;
      /// otherwise both builders would write into the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSetStep82.Descriptor; }
      }
      
      public override ProtocSetStep82 DefaultInstanceForType {
        get { return global::BTSCS.ProtocSetStep82.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking required fields. A result that is already read-only,
      /// possibly the default instance, is returned as is. Otherwise its list is frozen and the
      /// builder marks it shared, so the next change here works on a new copy and the returned
      /// message stays as built.
      /// </summary>
      public override ProtocSetStep82 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of the same type takes the typed merge below; any other IMessage goes to the
      /// base class's descriptor-driven merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSetStep82) {
          return MergeFrom((ProtocSetStep82) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field that other has set overwrites this builder's value, and fields other lacks are
      /// left alone. StartChlInfo entries are appended, not replaced: merging 2 entries into a
      /// builder holding 3 leaves 5. Unknown fields are merged last.
      /// </summary>
      public override Builder MergeFrom(ProtocSetStep82 other) {
        // Merging the default instance changes nothing, so this returns before PrepareBuilder.
        // This early return is also what keeps PrepareBuilder's merge free for a new builder.
        if (other == global::BTSCS.ProtocSetStep82.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          // Assigns through the builder property, which calls SetDevType and so also marks the
          // field present.
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.startChlInfo_.Count != 0) {
          result.startChlInfo_.Add(other.startChlInfo_);
        }
        if (other.HasStepCount) {
          StepCount = other.StepCount;
        }
        if (other.HasStepFileLen) {
          StepFileLen = other.StepFileLen;
        }
        if (other.HasPackIndex) {
          PackIndex = other.PackIndex;
        }
        if (other.HasEndFlag) {
          EndFlag = other.EndFlag;
        }
        if (other.HasStepBuf) {
          StepBuf = other.StepBuf;
        }
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Parses with an empty extension registry.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Known fields go straight into
      /// result, and the rest go to unknown fields. A scalar seen twice keeps its last value, and
      /// StartChlInfo entries accumulate across the stream.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field shows up. It is seeded with the unknown fields
        // already held and stored back on every normal exit.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped to its binary tag so the switch handles both forms; for example, "PackIndex" is
          // found at index 4 and becomes tag 56.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSetStep82FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSetStep82FieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unrecognised name is kept as an unknown field, and the loop moves to the next
              // tag without reaching the switch.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is never a valid tag, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group, and the enclosing
              // reader continues after it, so the loop returns early after saving unknown fields.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is kept as an unknown field so WriteTo writes it back out. This
              // includes a known field number arriving with a different wire type, such as DevType
              // as fixed32, which is tag 13 rather than 8.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 stores into the field by reference, and its boolean result becomes the
            // presence flag.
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
            // Tag 34 is field 4, length-delimited. Entries are parsed against the StartChlInfo
            // default instance and appended to the list.
            input.ReadMessageArray(tag, field_name, result.startChlInfo_, global::StartChlInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 40: {
            result.hasStepCount = input.ReadInt32(ref result.stepCount_);
            break;
          }
          case 48: {
            result.hasStepFileLen = input.ReadInt32(ref result.stepFileLen_);
            break;
          }
          case 56: {
            result.hasPackIndex = input.ReadInt32(ref result.packIndex_);
            break;
          }
          case 64: {
            result.hasEndFlag = input.ReadInt32(ref result.endFlag_);
            break;
          }
          case 74: {
            // Tag 74 is field 9 with wire type 2: 9<<3|2.
            result.hasStepBuf = input.ReadBytes(ref result.stepBuf_);
            break;
          }
          case 82: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          }
        }
      
        // Saves the collected unknown fields when the input ends normally.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result without PrepareBuilder, so queries never trigger a copy.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Like every setter, it calls PrepareBuilder first, so a shared message is copied before the
      /// flag and value change.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to 0, so the field is skipped by WriteTo and counts as
      /// missing for IsInitialized.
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
      
      /// <summary>
      /// Returns the builder's private list, copying first if needed, so edits through it affect
      /// this builder only. Building freezes this same list, so edits through a reference kept from
      /// before the build fail.
      /// </summary>
      public pbc::IPopsicleList<global::StartChlInfo> StartChlInfoList {
        get { return PrepareBuilder().startChlInfo_; }
      }
      public int StartChlInfoCount {
        get { return result.StartChlInfoCount; }
      }
      public global::StartChlInfo GetStartChlInfo(int index) {
        return result.GetStartChlInfo(index);
      }
      /// <summary>
      /// Replaces the entry at index, which must already exist. A null value is rejected before any
      /// copy is made.
      /// </summary>
      public Builder SetStartChlInfo(int index, global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.startChlInfo_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message produced by builderForValue.Build() at index; a null builder is
      /// rejected first.
      /// </summary>
      public Builder SetStartChlInfo(int index, global::StartChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.startChlInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStartChlInfo(global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.startChlInfo_.Add(value);
        return this;
      }
      public Builder AddStartChlInfo(global::StartChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.startChlInfo_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the elements of values after the existing entries, in enumeration order.
      /// </summary>
      public Builder AddRangeStartChlInfo(scg::IEnumerable<global::StartChlInfo> values) {
        PrepareBuilder();
        result.startChlInfo_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list only after the copy-on-write step, so a built message that shared the old
      /// list keeps its entries.
      /// </summary>
      public Builder ClearStartChlInfo() {
        PrepareBuilder();
        result.startChlInfo_.Clear();
        return this;
      }
      
      public bool HasStepCount {
        get { return result.hasStepCount; }
      }
      public int StepCount {
        get { return result.StepCount; }
        set { SetStepCount(value); }
      }
      public Builder SetStepCount(int value) {
        PrepareBuilder();
        result.hasStepCount = true;
        result.stepCount_ = value;
        return this;
      }
      public Builder ClearStepCount() {
        PrepareBuilder();
        result.hasStepCount = false;
        result.stepCount_ = 0;
        return this;
      }
      
      public bool HasStepFileLen {
        get { return result.hasStepFileLen; }
      }
      public int StepFileLen {
        get { return result.StepFileLen; }
        set { SetStepFileLen(value); }
      }
      public Builder SetStepFileLen(int value) {
        PrepareBuilder();
        result.hasStepFileLen = true;
        result.stepFileLen_ = value;
        return this;
      }
      public Builder ClearStepFileLen() {
        PrepareBuilder();
        result.hasStepFileLen = false;
        result.stepFileLen_ = 0;
        return this;
      }
      
      public bool HasPackIndex {
        get { return result.hasPackIndex; }
      }
      public int PackIndex {
        get { return result.PackIndex; }
        set { SetPackIndex(value); }
      }
      public Builder SetPackIndex(int value) {
        PrepareBuilder();
        result.hasPackIndex = true;
        result.packIndex_ = value;
        return this;
      }
      public Builder ClearPackIndex() {
        PrepareBuilder();
        result.hasPackIndex = false;
        result.packIndex_ = 0;
        return this;
      }
      
      public bool HasEndFlag {
        get { return result.hasEndFlag; }
      }
      public int EndFlag {
        get { return result.EndFlag; }
        set { SetEndFlag(value); }
      }
      public Builder SetEndFlag(int value) {
        PrepareBuilder();
        result.hasEndFlag = true;
        result.endFlag_ = value;
        return this;
      }
      public Builder ClearEndFlag() {
        PrepareBuilder();
        result.hasEndFlag = false;
        result.endFlag_ = 0;
        return this;
      }
      
      public bool HasStepBuf {
        get { return result.hasStepBuf; }
      }
      public pb::ByteString StepBuf {
        get { return result.StepBuf; }
        set { SetStepBuf(value); }
      }
      /// <summary>
      /// Null is rejected. To unset the field, use ClearStepBuf, which restores ByteString.Empty
      /// and clears the flag.
      /// </summary>
      public Builder SetStepBuf(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStepBuf = true;
        result.stepBuf_ = value;
        return this;
      }
      public Builder ClearStepBuf() {
        PrepareBuilder();
        result.hasStepBuf = false;
        result.stepBuf_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      public pb::ByteString Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// Null is rejected here too. ClearGuid is the way back to the unset state.
      /// </summary>
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the holder class's descriptor makes its static initializer run before this type is
    /// used; the comparison result itself is discarded.
    /// </summary>
    static ProtocSetStep82() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetStep82.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocSetStep82Resp : pb::GeneratedMessage<ProtocSetStep82Resp, ProtocSetStep82Resp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Response type with the same immutable-message and builder pattern as the request. Its field
    /// numbers differ from the request's after field 3, so tags and indices cannot be copied
    /// between the two.
    /// </summary>
    private ProtocSetStep82Resp() { }
    /// <summary>
    /// Shared empty response, frozen the same way as the request's default instance.
    /// </summary>
    private static readonly ProtocSetStep82Resp defaultInstance = new ProtocSetStep82Resp().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the BinarySearch in MergeFrom, under the same rule as the request's
    /// name array.
    /// </summary>
    private static readonly string[] _protocSetStep82RespFieldNames = new string[] { "DevID", "DevType", "EndFlag", "Guid", "PackIndex", "Result", "StartChlInfo", "UnitID" };
    /// <summary>
    /// Uses the same formula as the request. Result is field 4 varint, 4&lt;&lt;3 = 32;
    /// StartChlInfo is field 5 length-delimited, 5&lt;&lt;3|2 = 42; Guid is field 8, 8&lt;&lt;3|2 =
    /// 66.
    /// </summary>
    private static readonly uint[] _protocSetStep82RespFieldTags = new uint[] { 16, 8, 56, 66, 48, 32, 42, 24 };
    public static ProtocSetStep82Resp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSetStep82Resp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSetStep82Resp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Both descriptors come from the one holder class, the same one the request uses.
      get { return global::BTSCS.Proto.ProtocSetStep82.internal__static_BTSCS_ProtocSetStep82Resp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSetStep82Resp, ProtocSetStep82Resp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSetStep82.internal__static_BTSCS_ProtocSetStep82Resp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 32977,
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
    /// Required, like every scalar and bytes field of the response except UnitID.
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
    /// StartChlInfo is field 5 here, but field 4 in the request.
    /// </summary>
    public const int StartChlInfoFieldNumber = 5;
    private pbc::PopsicleList<global::StartChlInfo> startChlInfo_ = new pbc::PopsicleList<global::StartChlInfo>();
    public scg::IList<global::StartChlInfo> StartChlInfoList {
      get { return startChlInfo_; }
    }
    public int StartChlInfoCount {
      get { return startChlInfo_.Count; }
    }
    public global::StartChlInfo GetStartChlInfo(int index) {
      return startChlInfo_[index];
    }
    
    public const int PackIndexFieldNumber = 6;
    private bool hasPackIndex;
    private int packIndex_;
    public bool HasPackIndex {
      get { return hasPackIndex; }
    }
    public int PackIndex {
      get { return packIndex_; }
    }
    
    public const int EndFlagFieldNumber = 7;
    private bool hasEndFlag;
    private int endFlag_;
    public bool HasEndFlag {
      get { return hasEndFlag; }
    }
    public int EndFlag {
      get { return endFlag_; }
    }
    
    public const int GuidFieldNumber = 8;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    /// <summary>
    /// Requires DevType, DevID, Result, PackIndex, EndFlag and Guid, and every StartChlInfo entry
    /// present must itself be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasPackIndex) return false;
        if (!hasEndFlag) return false;
        if (!hasGuid) return false;
        foreach (global::StartChlInfo element in StartChlInfoList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order 1 through 8, then unknown fields. As in the
    /// request, the name index is the alphabetical position; for example, Result (field 4) uses
    /// field_names[5].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocSetStep82RespFieldNames;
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
        output.WriteInt32(4, field_names[5], Result);
      }
      if (startChlInfo_.Count > 0) {
        output.WriteMessageArray(5, field_names[6], startChlInfo_);
      }
      if (hasPackIndex) {
        output.WriteInt32(6, field_names[4], PackIndex);
      }
      if (hasEndFlag) {
        output.WriteInt32(7, field_names[2], EndFlag);
      }
      if (hasGuid) {
        output.WriteBytes(8, field_names[3], Guid);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet.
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
    /// Same summation as the request, with the response's field numbers. Example: a 16-byte Guid
    /// costs one tag byte (66), one length byte and 16 data bytes, giving 18.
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
      foreach (global::StartChlInfo element in StartChlInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      if (hasPackIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, PackIndex);
      }
      if (hasEndFlag) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, EndFlag);
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(8, Guid);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each overload merges into a new Builder and calls BuildParsed, which rejects input lacking a
    /// required field.
    /// </summary>
    public static ProtocSetStep82Resp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetStep82Resp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetStep82Resp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetStep82Resp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetStep82Resp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetStep82Resp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix, then one message of that length.
    /// </summary>
    public static ProtocSetStep82Resp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSetStep82Resp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSetStep82Resp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetStep82Resp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the only mutable member, the StartChlInfo list.
    /// </summary>
    private ProtocSetStep82Resp MakeReadOnly() {
      startChlInfo_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this message until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSetStep82Resp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetStep82Resp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default, read-only, so nothing is allocated until the first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocSetStep82Resp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is shared; every mutating member calls PrepareBuilder before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocSetStep82Resp result;
      
      /// <summary>
      /// Copies a shared result into a fresh message before the first write. The flag is cleared
      /// before the merge so the nested PrepareBuilder calls made by MergeFrom do not copy again.
      /// </summary>
      private ProtocSetStep82Resp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSetStep82Resp original = result;
          result = new ProtocSetStep82Resp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocSetStep82Resp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default instead of clearing in place, leaving previously built
      /// messages as they were.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result, but copies a private one by merge so the two builders never
      /// write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSetStep82Resp.Descriptor; }
      }
      
      public override ProtocSetStep82Resp DefaultInstanceForType {
        get { return global::BTSCS.ProtocSetStep82Resp.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking required fields. It freezes the list and marks the result
      /// shared, so later changes on this builder go to a new copy.
      /// </summary>
      public override ProtocSetStep82Resp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSetStep82Resp) {
          return MergeFrom((ProtocSetStep82Resp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites with each field set in other, leaves the others alone, and appends StartChlInfo
      /// entries. Merging the default instance returns before any copy.
      /// </summary>
      public override Builder MergeFrom(ProtocSetStep82Resp other) {
        if (other == global::BTSCS.ProtocSetStep82Resp.DefaultInstance) return this;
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
        if (other.startChlInfo_.Count != 0) {
          result.startChlInfo_.Add(other.startChlInfo_);
        }
        if (other.HasPackIndex) {
          PackIndex = other.PackIndex;
        }
        if (other.HasEndFlag) {
          EndFlag = other.EndFlag;
        }
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as the request, with the response's tags. A named field is mapped through
      /// the sorted arrays; for example, "Result" is found at index 5 and becomes tag 32.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSetStep82RespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSetStep82RespFieldTags[field_ordinal];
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
              // A zero tag without a name is never a valid tag, so parsing stops here.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns control to the reader of the enclosing group, after
              // saving unknown fields.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unexpected tags are preserved as unknown fields and written back by WriteTo.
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
          // Tag 32 is field 4 as varint, the Result field.
          case 32: {
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          // Tag 42 is field 5, length-delimited; each entry is parsed and appended to the list.
          case 42: {
            input.ReadMessageArray(tag, field_name, result.startChlInfo_, global::StartChlInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 48: {
            result.hasPackIndex = input.ReadInt32(ref result.packIndex_);
            break;
          }
          case 56: {
            result.hasEndFlag = input.ReadInt32(ref result.endFlag_);
            break;
          }
          // Tag 66 is field 8, length-delimited, read by reference into guid_.
          case 66: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          }
        }
      
        // Saves unknown fields when the input ends normally.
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
      /// Copies a shared message first, then sets the flag and the value together.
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
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Setting Result to 0 still marks it present, which is what IsInitialized checks, not the
      /// value.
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
      
      /// <summary>
      /// Returns the builder's private list after any needed copy. Building freezes that same list,
      /// so a reference kept from before the build can no longer be edited.
      /// </summary>
      public pbc::IPopsicleList<global::StartChlInfo> StartChlInfoList {
        get { return PrepareBuilder().startChlInfo_; }
      }
      public int StartChlInfoCount {
        get { return result.StartChlInfoCount; }
      }
      public global::StartChlInfo GetStartChlInfo(int index) {
        return result.GetStartChlInfo(index);
      }
      /// <summary>
      /// Replaces an existing entry at index; a null value is rejected before any copy.
      /// </summary>
      public Builder SetStartChlInfo(int index, global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.startChlInfo_[index] = value;
        return this;
      }
      public Builder SetStartChlInfo(int index, global::StartChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.startChlInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStartChlInfo(global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.startChlInfo_.Add(value);
        return this;
      }
      public Builder AddStartChlInfo(global::StartChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.startChlInfo_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the elements of values after the existing entries, in order.
      /// </summary>
      public Builder AddRangeStartChlInfo(scg::IEnumerable<global::StartChlInfo> values) {
        PrepareBuilder();
        result.startChlInfo_.Add(values);
        return this;
      }
      /// <summary>
      /// Clears only the private copy, so a built response keeps its entries.
      /// </summary>
      public Builder ClearStartChlInfo() {
        PrepareBuilder();
        result.startChlInfo_.Clear();
        return this;
      }
      
      public bool HasPackIndex {
        get { return result.hasPackIndex; }
      }
      public int PackIndex {
        get { return result.PackIndex; }
        set { SetPackIndex(value); }
      }
      public Builder SetPackIndex(int value) {
        PrepareBuilder();
        result.hasPackIndex = true;
        result.packIndex_ = value;
        return this;
      }
      public Builder ClearPackIndex() {
        PrepareBuilder();
        result.hasPackIndex = false;
        result.packIndex_ = 0;
        return this;
      }
      
      public bool HasEndFlag {
        get { return result.hasEndFlag; }
      }
      public int EndFlag {
        get { return result.EndFlag; }
        set { SetEndFlag(value); }
      }
      public Builder SetEndFlag(int value) {
        PrepareBuilder();
        result.hasEndFlag = true;
        result.endFlag_ = value;
        return this;
      }
      public Builder ClearEndFlag() {
        PrepareBuilder();
        result.hasEndFlag = false;
        result.endFlag_ = 0;
        return this;
      }
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      public pb::ByteString Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// Null is rejected; ClearGuid restores ByteString.Empty and unsets the flag.
      /// </summary>
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Touches the same holder class as the request's static constructor, so whichever type is used
    /// first initializes the shared descriptors.
    /// </summary>
    static ProtocSetStep82Resp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetStep82.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
