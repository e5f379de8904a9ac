/*
 * Defines two protocol buffer message types for the Google.ProtocolBuffers runtime. ProtocJump83
 * carries DevType, DevID, UnitID, Channel and StepID. ProtocJump83Resp carries the same device
 * fields plus Result, with Channel moved to field 5. Each message is changed only through its
 * nested Builder, which shares an instance until the first change and then works on its own copy.
 * Parsing goes from ParseFrom through Builder.MergeFrom into BuildParsed. Writing goes through
 * WriteTo, which relies on a cached size from CalcSerializedSize.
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
  public sealed partial class ProtocJump83 : pb::GeneratedMessage<ProtocJump83, ProtocJump83.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from the static default instance or from a Builder, which
    /// creates new ones in PrepareBuilder.
    /// </summary>
    private ProtocJump83() { }
    /// <summary>
    /// Shared empty instance with every has-flag false. Builders start from it, and
    /// MergeFrom(ProtocJump83) returns early when handed this exact reference.
    /// </summary>
    private static readonly ProtocJump83 defaultInstance = new ProtocJump83().MakeReadOnly();
    /// <summary>
    /// Names in ordinal sort order, so MergeFrom can binary-search them. WriteTo picks names by
    /// index in this order, so DevType is index 2, not 0.
    /// </summary>
    private static readonly string[] _protocJump83FieldNames = new string[] { "Channel", "DevID", "DevType", "StepID", "UnitID" };
    /// <summary>
    /// Wire tags parallel to the names above: field number shifted left three bits, with wire type
    /// 0 (varint). DevType gives 1&lt;&lt;3=8, Channel 4&lt;&lt;3=32 and StepID 5&lt;&lt;3=40.
    /// Reordering one array without the other maps names to the wrong fields.
    /// </summary>
    private static readonly uint[] _protocJump83FieldTags = new uint[] { 32, 16, 8, 40, 24 };
    public static ProtocJump83 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocJump83 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocJump83 ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor and the field accessor table below both come from the static holder class
    /// BTSCS.Proto.ProtocJump83, not from this class.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocJump83.internal__static_BTSCS_ProtocJump83__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocJump83, ProtocJump83.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocJump83.internal__static_BTSCS_ProtocJump83__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Single-member enum; its value is not read anywhere in this class.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 236,
      }

    }
    #endregion
    
    /// <summary>
    /// Each field pairs a has-flag with a backing value. The flag, not the value, decides whether
    /// the field is written, merged or counted as present, so an explicit 0 differs from an unset
    /// field.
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
    
    /// <summary>
    /// UnitID is the one field IsInitialized does not require, so a message can be complete without
    /// it.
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
    
    public const int ChannelFieldNumber = 4;
    private bool hasChannel;
    private long channel_;
    public bool HasChannel {
      get { return hasChannel; }
    }
    public long Channel {
      get { return channel_; }
    }
    
    public const int StepIDFieldNumber = 5;
    private bool hasStepID;
    private int stepID_;
    public bool HasStepID {
      get { return hasStepID; }
    }
    public int StepID {
      get { return stepID_; }
    }
    
    /// <summary>
    /// DevType, DevID, Channel and StepID must all be set. The parse methods finish with
    /// BuildParsed, which rejects a message failing this check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasChannel) return false;
        if (!hasStepID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes only the set fields, in field-number order 1 to 5, then any unknown fields kept from
    /// parsing. CalcSerializedSize runs first so the size cache is filled before output begins.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocJump83FieldNames;
      if (hasDevType) {
        // Field number 1 goes with field_names[2] ("DevType"); the indexes follow the sorted name
        // array, not the field numbers.
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[4], UnitID);
      }
      if (hasChannel) {
        output.WriteInt64(4, field_names[0], Channel);
      }
      if (hasStepID) {
        output.WriteInt32(5, field_names[3], StepID);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed; any other value is the cached byte count.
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
    /// Adds the tag-plus-value size of each set field and the unknown fields, then caches the sum.
    /// Example: only DevType=5 set gives one byte for tag 8 plus one byte for varint 5, so 2 bytes.
    /// A negative int32 takes ten value bytes, because varints sign-extend it to 64 bits.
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
      if (hasChannel) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, Channel);
      }
      if (hasStepID) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, StepID);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload creates a fresh Builder, merges the input into it and finishes with
    /// BuildParsed.
    /// </summary>
    public static ProtocJump83 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocJump83 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocJump83 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocJump83 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocJump83 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocJump83 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then only that many bytes, so several messages can
    /// follow each other in one stream.
    /// </summary>
    public static ProtocJump83 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocJump83 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocJump83 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocJump83 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this without changing it. Read-only state is tracked only by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private ProtocJump83 MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this instance until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocJump83 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocJump83, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts at the shared default instance and marks it read-only, so the first setter copies
      /// the instance instead of writing into it.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom in the same way; it is copied only when a change is made.
      /// </summary>
      internal Builder(ProtocJump83 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be seen elsewhere: the default instance, a prototype, or a message
      /// already returned by BuildPartial. False once result is a private instance this builder may
      /// write to.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocJump83 result;
      
      /// <summary>
      /// Copy-on-write step that runs before every mutation. If result is shared, it is replaced by
      /// a new empty message and the old contents are merged in. The flag must be cleared before
      /// MergeFrom, because MergeFrom and the setters it calls run PrepareBuilder again. With the
      /// flag still set, this step would recurse without end.
      /// </summary>
      private ProtocJump83 PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocJump83 original = result;
          result = new ProtocJump83();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, so checking completeness never forces a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class writes through this property, so reading it forces the copy.
      /// </summary>
      protected override ProtocJump83 MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all fields by pointing back at the shared default instead of clearing each one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result stays shared by the clone. A private one is merged into a new builder, so
      /// the two builders never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocJump83.Descriptor; }
      }
      
      public override ProtocJump83 DefaultInstanceForType {
        get { return global::BTSCS.ProtocJump83.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared and returns it. Any later setter on this builder copies first, so
      /// the returned message keeps its values. No required-field check happens here.
      /// </summary>
      public override ProtocJump83 BuildPartial() {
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
        if (other is ProtocJump83) {
          return MergeFrom((ProtocJump83) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, overwriting this builder's values for them. Fields
      /// other lacks are left as they are. Example: the builder has DevID=3, and other has no DevID
      /// but StepID=7. After the merge DevID stays 3 and StepID becomes 7.
      /// </summary>
      public override Builder MergeFrom(ProtocJump83 other) {
        if (other == global::BTSCS.ProtocJump83.DefaultInstance) return this;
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
        if (other.HasChannel) {
          Channel = other.Channel;
        }
        if (other.HasStepID) {
          StepID = other.StepID;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Known fields go into result
      /// and everything else is kept as unknown fields. If a field number appears twice, the later
      /// value overwrites the earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field appears, seeded with the builder's existing
        // unknown fields, and stored back on every return path.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from readers that identify fields by name. The name is
          // looked up in the sorted array and replaced by its wire tag; for example, "StepID" is
          // index 3 and becomes tag 40.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocJump83FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocJump83FieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unrecognised name is kept as an unknown field, and the loop moves on to the
              // next tag.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field and stops the parse with an
            // exception. Fields already read stay in result.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group. Unknown
              // fields gathered so far are stored before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any tag not matched below is kept, including a known field number with another
              // wire type. For example, tag 10 is field 1 sent length-delimited.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 fills the backing field by reference, and its return value sets the
            // has-flag.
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
            // Channel is the only 64-bit field in this message; tag 32 is field 4 with wire type
            // 0.
            result.hasChannel = input.ReadInt64(ref result.channel_);
            break;
          }
          case 40: {
            result.hasStepID = input.ReadInt32(ref result.stepID_);
            break;
          }
          }
        }
      
        // End of input. The gathered set replaces the builder's unknown fields; it already held
        // the old ones because it was seeded from them.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Getters read result without copying. Setters and Clear methods call PrepareBuilder first,
      /// so a shared instance is never changed.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Sets both the value and the flag, and returns the builder so calls can be chained.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and zeroes the value, so a cleared field is neither written nor counted as
      /// present.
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
      
      public bool HasChannel {
        get { return result.hasChannel; }
      }
      public long Channel {
        get { return result.Channel; }
        set { SetChannel(value); }
      }
      public Builder SetChannel(long value) {
        PrepareBuilder();
        result.hasChannel = true;
        result.channel_ = value;
        return this;
      }
      public Builder ClearChannel() {
        PrepareBuilder();
        result.hasChannel = false;
        result.channel_ = 0;
        return this;
      }
      
      public bool HasStepID {
        get { return result.hasStepID; }
      }
      public int StepID {
        get { return result.StepID; }
        set { SetStepID(value); }
      }
      public Builder SetStepID(int value) {
        PrepareBuilder();
        result.hasStepID = true;
        result.stepID_ = value;
        return this;
      }
      public Builder ClearStepID() {
        PrepareBuilder();
        result.hasStepID = false;
        result.stepID_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the descriptor property of BTSCS.Proto.ProtocJump83 runs that class's static
    /// initialization before this type is used; the comparison result is discarded.
    /// </summary>
    static ProtocJump83() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocJump83.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocJump83Resp : pb::GeneratedMessage<ProtocJump83Resp, ProtocJump83Resp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Reply counterpart of ProtocJump83. It uses the same copy-on-write Builder and the same parse
    /// and write path, with Result as field 4 and Channel as field 5.
    /// </summary>
    private ProtocJump83Resp() { }
    private static readonly ProtocJump83Resp defaultInstance = new ProtocJump83Resp().MakeReadOnly();
    /// <summary>
    /// Sorted by ordinal for the binary search in MergeFrom; "Result" sorts between "DevType" and
    /// "UnitID" at index 3.
    /// </summary>
    private static readonly string[] _protocJump83RespFieldNames = new string[] { "Channel", "DevID", "DevType", "Result", "UnitID" };
    /// <summary>
    /// Parallel tags. Channel is field 5 here, giving 5&lt;&lt;3=40, and Result is field 4, giving
    /// 32. The same tag values mean different fields in the request message.
    /// </summary>
    private static readonly uint[] _protocJump83RespFieldTags = new uint[] { 40, 16, 8, 32, 24 };
    public static ProtocJump83Resp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocJump83Resp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocJump83Resp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocJump83.internal__static_BTSCS_ProtocJump83Resp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocJump83Resp, ProtocJump83Resp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocJump83.internal__static_BTSCS_ProtocJump83Resp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        /// <summary>
        /// Single-member enum; its value is not read anywhere in this class.
        /// </summary>
        CLS_CMD = 33004,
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
    /// Result is an int32 required by IsInitialized; a cleared Result reads as 0 but fails that
    /// check.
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
    
    public const int ChannelFieldNumber = 5;
    private bool hasChannel;
    private long channel_;
    public bool HasChannel {
      get { return hasChannel; }
    }
    public long Channel {
      get { return channel_; }
    }
    
    /// <summary>
    /// DevType, DevID, Result and Channel must be set; UnitID may be absent.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasChannel) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the set fields in field-number order, so Result comes before Channel, then appends
    /// unknown fields. The size cache is filled first.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocJump83RespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[4], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[3], Result);
      }
      if (hasChannel) {
        // Field number 5 goes with field_names[0] ("Channel"), which sorts first by name.
        output.WriteInt64(5, field_names[0], Channel);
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
    /// Same sum-and-cache rule as the request. Example: only Channel=300 set gives one byte for tag
    /// 40 plus two varint bytes for 300, so 3 bytes.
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
      if (hasChannel) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, Channel);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload merges into a fresh Builder and finishes with BuildParsed, which
    /// rejects a reply missing any of its four required fields.
    /// </summary>
    public static ProtocJump83Resp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocJump83Resp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocJump83Resp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocJump83Resp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocJump83Resp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocJump83Resp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocJump83Resp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocJump83Resp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocJump83Resp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocJump83Resp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private ProtocJump83Resp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocJump83Resp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocJump83Resp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocJump83Resp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocJump83Resp result;
      
      /// <summary>
      /// Same copy-on-write step as the request builder. The flag is cleared before the merge, or
      /// PrepareBuilder would call itself through MergeFrom without end.
      /// </summary>
      private ProtocJump83Resp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocJump83Resp original = result;
          result = new ProtocJump83Resp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocJump83Resp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again; a private one is copied, so two builders never write to
      /// one object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocJump83Resp.Descriptor; }
      }
      
      public override ProtocJump83Resp DefaultInstanceForType {
        get { return global::BTSCS.ProtocJump83Resp.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared and returns it, so later edits to this builder copy first and leave
      /// the returned reply unchanged.
      /// </summary>
      public override ProtocJump83Resp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocJump83Resp) {
          return MergeFrom((ProtocJump83Resp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the fields set in other. Example: a builder holding Result=1, merged with
      /// a reply whose only set field is Channel=2, keeps Result=1 and gains Channel=2.
      /// </summary>
      public override Builder MergeFrom(ProtocJump83Resp other) {
        if (other == global::BTSCS.ProtocJump83Resp.DefaultInstance) return this;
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
        if (other.HasChannel) {
          Channel = other.Channel;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same read loop as the request: known tags fill result, other tags go to unknown fields,
      /// and a zero tag without a name throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A field name from a name-based reader is mapped to its tag; "Result" is index 3 and
          // becomes 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocJump83RespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocJump83RespFieldTags[field_ordinal];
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
          // Tag 32 is Result here but Channel in ProtocJump83, so bytes must be parsed with the
          // message type that wrote them.
          case 32: {
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 40: {
            // Channel is read as a 64-bit varint under tag 40 (field 5).
            result.hasChannel = input.ReadInt64(ref result.channel_);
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
      /// Like the other setters, copies a shared result first, then sets the value and the flag.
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
      
      public bool HasChannel {
        get { return result.hasChannel; }
      }
      public long Channel {
        get { return result.Channel; }
        set { SetChannel(value); }
      }
      public Builder SetChannel(long value) {
        PrepareBuilder();
        result.hasChannel = true;
        result.channel_ = value;
        return this;
      }
      public Builder ClearChannel() {
        PrepareBuilder();
        result.hasChannel = false;
        result.channel_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Forces static initialization of the BTSCS.Proto.ProtocJump83 holder class, which owns this
    /// reply's descriptor too.
    /// </summary>
    static ProtocJump83Resp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocJump83.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
