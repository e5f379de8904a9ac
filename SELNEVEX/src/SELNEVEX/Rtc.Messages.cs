/*
 * Defines two protocol buffer messages, TPacketRtc and TRespRtc, each holding four optional
 * unsigned 32-bit fields with an explicit "has" flag per field. Callers get instances from a
 * nested Builder or from the static ParseFrom overloads, which fill a Builder and then call
 * BuildParsed. A Builder shares an existing instance until its first change and then copies it;
 * BuildPartial hands the instance out and marks it read-only, so later edits copy again.
 * Serialization writes set fields in field-number order and then any unknown fields kept from
 * parsing. Both classes take their descriptors and accessor tables from Rtc, and their static
 * constructors touch Rtc first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketRtc : pb::GeneratedMessage<TPacketRtc, TPacketRtc.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private, so instances are created only inside this class and its Builder; outside code must
    /// go through a Builder or a ParseFrom overload.
    /// </summary>
    private TPacketRtc() { }
    /// <summary>
    /// Shared empty message that every new Builder starts from. MergeFrom compares against it by
    /// reference to skip merges that could copy nothing.
    /// </summary>
    private static readonly TPacketRtc defaultInstance = new TPacketRtc().MakeReadOnly();
    /// <summary>
    /// Sorted by ordinal string order rather than field number, because MergeFrom looks names up
    /// with Array.BinarySearch. Adding a name out of order would make lookups miss.
    /// </summary>
    private static readonly string[] _tPacketRtcFieldNames = new string[] { "ProcessType", "RtcType", "TimeStamp", "TimeZone" };
    /// <summary>
    /// Parallel to the name array: index i holds the wire tag for name i, computed as field number
    /// shifted left by 3 plus wire type 0 (varint). For example, "TimeStamp" sits at index 2, field
    /// 2 gives 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _tPacketRtcFieldTags = new uint[] { 8, 24, 16, 32 };
    public static TPacketRtc DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketRtc DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketRtc ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Descriptor and accessor table come from Rtc and are what the reflection-based parts of the
    /// GeneratedMessage base class use to reach the fields.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.Rtc.internal__static_SELNEVEX_TPacketRtc__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketRtc, TPacketRtc.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.Rtc.internal__static_SELNEVEX_TPacketRtc__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field 1 on the wire, read back in MergeFrom as tag 8 (1&lt;&lt;3, varint).
    /// </summary>
    public const int ProcessTypeFieldNumber = 1;
    /// <summary>
    /// Kept apart from the value so an explicit 0 can be told apart from an unset field. Only
    /// fields whose flag is true are sized, written or copied by MergeFrom.
    /// </summary>
    private bool hasProcessType;
    private uint processType_;
    public bool HasProcessType {
      get { return hasProcessType; }
    }
    [global::System.CLSCompliant(false)]
    public uint ProcessType {
      get { return processType_; }
    }
    
    /// <summary>
    /// Field 2 on the wire, tag 16. It is declared before RtcType because it is written in
    /// field-number order, not name order.
    /// </summary>
    public const int TimeStampFieldNumber = 2;
    private bool hasTimeStamp;
    private uint timeStamp_;
    public bool HasTimeStamp {
      get { return hasTimeStamp; }
    }
    [global::System.CLSCompliant(false)]
    public uint TimeStamp {
      get { return timeStamp_; }
    }
    
    /// <summary>
    /// Field 3 on the wire, tag 24.
    /// </summary>
    public const int RtcTypeFieldNumber = 3;
    private bool hasRtcType;
    private uint rtcType_;
    public bool HasRtcType {
      get { return hasRtcType; }
    }
    [global::System.CLSCompliant(false)]
    public uint RtcType {
      get { return rtcType_; }
    }
    
    /// <summary>
    /// Field 4 on the wire, tag 32.
    /// </summary>
    public const int TimeZoneFieldNumber = 4;
    private bool hasTimeZone;
    private uint timeZone_;
    public bool HasTimeZone {
      get { return hasTimeZone; }
    }
    [global::System.CLSCompliant(false)]
    public uint TimeZone {
      get { return timeZone_; }
    }
    
    /// <summary>
    /// No field is required, so every combination of set and unset fields counts as complete and
    /// BuildParsed does not reject a parsed message for missing fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called for its side effect of filling memoizedSerializedSize before writing; the returned
      // value is not used here.
      CalcSerializedSize();
      string[] field_names = _tPacketRtcFieldNames;
      // Fields go out in field-number order 1, 2, 3, 4. The name passed with each comes from the
      // alphabetical array, so field 2 uses index 2 ("TimeStamp") and field 3 uses index 1
      // ("RtcType").
      if (hasProcessType) {
        output.WriteUInt32(1, field_names[0], ProcessType);
      }
      if (hasTimeStamp) {
        output.WriteUInt32(2, field_names[2], TimeStamp);
      }
      if (hasRtcType) {
        output.WriteUInt32(3, field_names[1], RtcType);
      }
      if (hasTimeZone) {
        output.WriteUInt32(4, field_names[3], TimeZone);
      }
      // Unknown fields picked up while parsing are written after the known ones, so data this
      // class does not understand survives a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed; a real size is never negative, so the sentinel cannot clash with
    /// a result.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // Returns the cached size once it exists, so the field values at the first size
        // computation decide every later answer.
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums one tag-plus-varint size per set field. For example, ProcessType = 300 alone costs 1
    /// byte of tag (8) plus 2 varint bytes for 300, giving 3. A message with no fields set and no
    /// unknown fields has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasProcessType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ProcessType);
      }
      if (hasTimeStamp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, TimeStamp);
      }
      if (hasRtcType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, RtcType);
      }
      if (hasTimeZone) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, TimeZone);
      }
      // Unknown fields count toward the size because WriteTo emits them too.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder merges the input, then
    /// BuildParsed turns it into a message. Parsing errors surface as exceptions from the merge.
    /// </summary>
    public static TPacketRtc ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketRtc ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketRtc ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketRtc ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketRtc ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketRtc ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a varint length prefix first and then parse only that many bytes, so
    /// several messages can follow one another on one stream.
    /// </summary>
    public static TPacketRtc ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketRtc ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketRtc ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketRtc ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object without freezing anything. The read-only rule is kept by the
    /// Builder's resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private TPacketRtc MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance and copies it only when a setter or merge first changes
    /// something.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketRtc prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketRtc, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts from the shared default, so creating a Builder allocates no message until the first
      /// change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message; resultIsReadOnly keeps the Builder from writing into it.
      /// </summary>
      internal Builder(TPacketRtc cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be seen by others (the default instance, a prototype, or an already
      /// built message). Any write must call PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private TPacketRtc result;
      
      /// <summary>
      /// Copy-on-write step: swaps in a fresh private instance, clears the flag, then copies the
      /// old one's set fields into it. Callers that write into result must call this before
      /// writing.
      /// </summary>
      private TPacketRtc PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketRtc original = result;
          result = new TPacketRtc();
          resultIsReadOnly = false;
          // This MergeFrom calls PrepareBuilder again, but the flag is already false, so it does
          // not recurse. If original is the default instance, MergeFrom returns at once and the
          // new instance stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through here, so its writes also land on the private
      /// copy rather than a shared instance.
      /// </summary>
      protected override TPacketRtc MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default without allocating; the previous result is left untouched
      /// for anyone still holding it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because each copies before writing. A
      /// private result must be copied, or the two builders would change one object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketRtc.Descriptor; }
      }
      
      public override TPacketRtc DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketRtc.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only, so later setter calls on this Builder copy it
      /// first and the returned message does not change.
      /// </summary>
      public override TPacketRtc BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only a TPacketRtc takes the typed path; any other message type goes to the base class
      /// merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketRtc) {
          return MergeFrom((TPacketRtc) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketRtc other) {
        // Reference check: the default instance has no set fields or unknown fields, so merging it
        // would change nothing.
        if (other == global::SELNEVEX.TPacketRtc.DefaultInstance) return this;
        PrepareBuilder();
        // Copies only fields set in other, and a set field overwrites this builder's value. For
        // example, merging other with just TimeZone = 5 into a builder holding ProcessType = 1 and
        // TimeZone = 2 gives ProcessType = 1 and TimeZone = 5.
        if (other.HasProcessType) {
          ProcessType = other.ProcessType;
        }
        if (other.HasTimeStamp) {
          TimeStamp = other.TimeStamp;
        }
        if (other.HasRtcType) {
          RtcType = other.RtcType;
        }
        if (other.HasTimeZone) {
          TimeZone = other.TimeZone;
        }
        // Unknown fields from other are added to this builder's own set rather than replacing it.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag appears. Known tags write
      /// straight into result, so PrepareBuilder must run first.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field appears, seeded with the fields already held
        // so those are kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 together with a field name comes from name-based input; the name is mapped to
          // its binary tag through the sorted name table.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketRtcFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketRtcFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name not in the table is stored as an unknown field, and the loop moves to the
              // next tag without reaching the switch.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid binary tag, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group. Unknown fields
              // gathered so far are committed before returning, and the enclosing reader continues
              // from there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any other tag is kept as an unknown field so it can be written out again
              // unchanged.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadUInt32 returns whether it read a value, and that result becomes the "has" flag
            // directly. A repeated tag overwrites the earlier value.
            result.hasProcessType = input.ReadUInt32(ref result.processType_);
            break;
          }
          case 16: {
            result.hasTimeStamp = input.ReadUInt32(ref result.timeStamp_);
            break;
          }
          case 24: {
            result.hasRtcType = input.ReadUInt32(ref result.rtcType_);
            break;
          }
          case 32: {
            result.hasTimeZone = input.ReadUInt32(ref result.timeZone_);
            break;
          }
          }
        }
      
        // Commits the gathered unknown fields once the input is exhausted; without this they would
        // be lost.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads result without PrepareBuilder, so checking or reading a field never triggers a copy.
      /// </summary>
      public bool HasProcessType {
        get { return result.hasProcessType; }
      }
      [global::System.CLSCompliant(false)]
      public uint ProcessType {
        get { return result.ProcessType; }
        set { SetProcessType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetProcessType(uint value) {
        PrepareBuilder();
        result.hasProcessType = true;
        result.processType_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so the field is left out of size and output again.
      /// </summary>
      public Builder ClearProcessType() {
        PrepareBuilder();
        result.hasProcessType = false;
        result.processType_ = 0;
        return this;
      }
      
      public bool HasTimeStamp {
        get { return result.hasTimeStamp; }
      }
      [global::System.CLSCompliant(false)]
      public uint TimeStamp {
        get { return result.TimeStamp; }
        set { SetTimeStamp(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTimeStamp(uint value) {
        // Same copy-then-write step as SetProcessType, for field 2.
        PrepareBuilder();
        result.hasTimeStamp = true;
        result.timeStamp_ = value;
        return this;
      }
      public Builder ClearTimeStamp() {
        // Resets field 2 to unset, value 0.
        PrepareBuilder();
        result.hasTimeStamp = false;
        result.timeStamp_ = 0;
        return this;
      }
      
      public bool HasRtcType {
        get { return result.hasRtcType; }
      }
      [global::System.CLSCompliant(false)]
      public uint RtcType {
        get { return result.RtcType; }
        set { SetRtcType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRtcType(uint value) {
        // Same copy-then-write step, for field 3.
        PrepareBuilder();
        result.hasRtcType = true;
        result.rtcType_ = value;
        return this;
      }
      public Builder ClearRtcType() {
        // Resets field 3 to unset, value 0.
        PrepareBuilder();
        result.hasRtcType = false;
        result.rtcType_ = 0;
        return this;
      }
      
      public bool HasTimeZone {
        get { return result.hasTimeZone; }
      }
      [global::System.CLSCompliant(false)]
      public uint TimeZone {
        get { return result.TimeZone; }
        set { SetTimeZone(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTimeZone(uint value) {
        // Same copy-then-write step, for field 4.
        PrepareBuilder();
        result.hasTimeZone = true;
        result.timeZone_ = value;
        return this;
      }
      public Builder ClearTimeZone() {
        // Resets field 4 to unset, value 0.
        PrepareBuilder();
        result.hasTimeZone = false;
        result.timeZone_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading Rtc.Descriptor forces the Rtc type to initialize, so the descriptor and accessor
    /// tables used above exist before this class hands them out. The comparison's result is
    /// discarded.
    /// </summary>
    static TPacketRtc() {
      object.ReferenceEquals(global::SELNEVEX.Rtc.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespRtc : pb::GeneratedMessage<TRespRtc, TRespRtc.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Same structure, tags and names as TPacketRtc, so bytes written by one parse into the other
    /// with the same field values. Merging one type's object into the other's Builder goes through
    /// the base class path instead of the typed one.
    /// </summary>
    private TRespRtc() { }
    /// <summary>
    /// Shared empty TRespRtc; builders start from it and MergeFrom skips it by reference.
    /// </summary>
    private static readonly TRespRtc defaultInstance = new TRespRtc().MakeReadOnly();
    /// <summary>
    /// Sorted for BinarySearch in MergeFrom, with tags in the parallel array below at matching
    /// indexes.
    /// </summary>
    private static readonly string[] _tRespRtcFieldNames = new string[] { "ProcessType", "RtcType", "TimeStamp", "TimeZone" };
    private static readonly uint[] _tRespRtcFieldTags = new uint[] { 8, 24, 16, 32 };
    public static TRespRtc DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespRtc DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespRtc ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.Rtc.internal__static_SELNEVEX_TRespRtc__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespRtc, TRespRtc.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.Rtc.internal__static_SELNEVEX_TRespRtc__FieldAccessorTable; }
    }
    
    public const int ProcessTypeFieldNumber = 1;
    private bool hasProcessType;
    private uint processType_;
    public bool HasProcessType {
      get { return hasProcessType; }
    }
    [global::System.CLSCompliant(false)]
    public uint ProcessType {
      get { return processType_; }
    }
    
    public const int TimeStampFieldNumber = 2;
    private bool hasTimeStamp;
    private uint timeStamp_;
    public bool HasTimeStamp {
      get { return hasTimeStamp; }
    }
    [global::System.CLSCompliant(false)]
    public uint TimeStamp {
      get { return timeStamp_; }
    }
    
    public const int RtcTypeFieldNumber = 3;
    private bool hasRtcType;
    private uint rtcType_;
    public bool HasRtcType {
      get { return hasRtcType; }
    }
    [global::System.CLSCompliant(false)]
    public uint RtcType {
      get { return rtcType_; }
    }
    
    public const int TimeZoneFieldNumber = 4;
    private bool hasTimeZone;
    private uint timeZone_;
    public bool HasTimeZone {
      get { return hasTimeZone; }
    }
    [global::System.CLSCompliant(false)]
    public uint TimeZone {
      get { return timeZone_; }
    }
    
    /// <summary>
    /// No required fields, so any parsed or built TRespRtc counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the result is not used here.
      CalcSerializedSize();
      string[] field_names = _tRespRtcFieldNames;
      // Written in field-number order, with names taken from the alphabetical array (field 2 uses
      // index 2, field 3 uses index 1).
      if (hasProcessType) {
        output.WriteUInt32(1, field_names[0], ProcessType);
      }
      if (hasTimeStamp) {
        output.WriteUInt32(2, field_names[2], TimeStamp);
      }
      if (hasRtcType) {
        output.WriteUInt32(3, field_names[1], RtcType);
      }
      if (hasTimeZone) {
        output.WriteUInt32(4, field_names[3], TimeZone);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed.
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
    /// Sums tag-plus-varint sizes of set fields and then unknown fields, and caches the total for
    /// later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasProcessType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ProcessType);
      }
      if (hasTimeStamp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, TimeStamp);
      }
      if (hasRtcType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, RtcType);
      }
      if (hasTimeZone) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, TimeZone);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each overload fills a fresh Builder from the input and finishes with BuildParsed.
    /// </summary>
    public static TRespRtc ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespRtc ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespRtc ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespRtc ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespRtc ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespRtc ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespRtc ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespRtc ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespRtc ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespRtc ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged; the builder flag keeps built messages from being written to.
    /// </summary>
    private TRespRtc MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespRtc prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespRtc, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts sharing the default instance; nothing is allocated until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespRtc cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared, so writes must first go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private TRespRtc result;
      
      /// <summary>
      /// Copy-on-write: a fresh instance replaces a shared one and takes over its set fields. The
      /// inner MergeFrom sees the flag already cleared and does not copy again.
      /// </summary>
      private TRespRtc PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespRtc original = result;
          result = new TRespRtc();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespRtc MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without touching the previous result.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result; copies a private one so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TRespRtc.Descriptor; }
      }
      
      public override TRespRtc DefaultInstanceForType {
        get { return global::SELNEVEX.TRespRtc.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it, so later builder changes copy instead of
      /// altering the returned message.
      /// </summary>
      public override TRespRtc BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespRtc) {
          return MergeFrom((TRespRtc) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Skips the empty default by reference, then copies only the fields other has set,
      /// overwriting values already held.
      /// </summary>
      public override Builder MergeFrom(TRespRtc other) {
        if (other == global::SELNEVEX.TRespRtc.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasProcessType) {
          ProcessType = other.ProcessType;
        }
        if (other.HasTimeStamp) {
          TimeStamp = other.TimeStamp;
        }
        if (other.HasRtcType) {
          RtcType = other.RtcType;
        }
        if (other.HasTimeZone) {
          TimeZone = other.TimeZone;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as TPacketRtc: names map through the sorted table, tag 0 without a name
      /// throws, end-group returns, and unknown tags are kept.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Ordinal binary search; a negative result means the name is unknown.
            int field_ordinal = global::System.Array.BinarySearch(_tRespRtcFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespRtcFieldTags[field_ordinal];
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
              // Ends this message inside an enclosing group after committing unknown fields.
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
            // The has flag takes ReadUInt32's success result, and a later duplicate tag overwrites
            // the value.
            result.hasProcessType = input.ReadUInt32(ref result.processType_);
            break;
          }
          case 16: {
            result.hasTimeStamp = input.ReadUInt32(ref result.timeStamp_);
            break;
          }
          case 24: {
            result.hasRtcType = input.ReadUInt32(ref result.rtcType_);
            break;
          }
          case 32: {
            result.hasTimeZone = input.ReadUInt32(ref result.timeZone_);
            break;
          }
          }
        }
      
        // Commits unknown fields at end of input.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasProcessType {
        get { return result.hasProcessType; }
      }
      [global::System.CLSCompliant(false)]
      public uint ProcessType {
        get { return result.ProcessType; }
        set { SetProcessType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetProcessType(uint value) {
        // Copies a shared result before marking ProcessType present.
        PrepareBuilder();
        result.hasProcessType = true;
        result.processType_ = value;
        return this;
      }
      public Builder ClearProcessType() {
        // Clearing resets the value to 0 and the flag to false, so the field is no longer written.
        PrepareBuilder();
        result.hasProcessType = false;
        result.processType_ = 0;
        return this;
      }
      
      public bool HasTimeStamp {
        get { return result.hasTimeStamp; }
      }
      [global::System.CLSCompliant(false)]
      public uint TimeStamp {
        get { return result.TimeStamp; }
        set { SetTimeStamp(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTimeStamp(uint value) {
        // Copy-then-write for TimeStamp.
        PrepareBuilder();
        result.hasTimeStamp = true;
        result.timeStamp_ = value;
        return this;
      }
      public Builder ClearTimeStamp() {
        PrepareBuilder();
        result.hasTimeStamp = false;
        result.timeStamp_ = 0;
        return this;
      }
      
      public bool HasRtcType {
        get { return result.hasRtcType; }
      }
      [global::System.CLSCompliant(false)]
      public uint RtcType {
        get { return result.RtcType; }
        set { SetRtcType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRtcType(uint value) {
        // Copy-then-write for RtcType.
        PrepareBuilder();
        result.hasRtcType = true;
        result.rtcType_ = value;
        return this;
      }
      public Builder ClearRtcType() {
        PrepareBuilder();
        result.hasRtcType = false;
        result.rtcType_ = 0;
        return this;
      }
      
      public bool HasTimeZone {
        get { return result.hasTimeZone; }
      }
      [global::System.CLSCompliant(false)]
      public uint TimeZone {
        get { return result.TimeZone; }
        set { SetTimeZone(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTimeZone(uint value) {
        // Copy-then-write for TimeZone.
        PrepareBuilder();
        result.hasTimeZone = true;
        result.timeZone_ = value;
        return this;
      }
      public Builder ClearTimeZone() {
        PrepareBuilder();
        result.hasTimeZone = false;
        result.timeZone_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Forces Rtc's static initialization so TRespRtc's descriptor and accessor table are ready
    /// before first use.
    /// </summary>
    static TRespRtc() {
      object.ReferenceEquals(global::SELNEVEX.Rtc.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
