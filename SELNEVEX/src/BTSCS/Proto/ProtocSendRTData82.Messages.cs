/*
 * Defines three protocol buffer messages for the Google.ProtocolBuffers runtime. RTData82 and
 * RTData83 are flat records of per-channel readings that share field numbers 1 to 25, though
 * several of those fields use different value types. ProtocSendRTData82Resp carries device
 * identifiers, a result code and repeated lists of both record types. None of the messages has
 * public setters, so every change goes through its nested Builder, which copies the message on the
 * first write and hands back its own instance from BuildPartial. Static ParseFrom overloads run
 * through Builder.MergeFrom, which dispatches on each wire tag and keeps unrecognised fields;
 * WriteTo caches the size from CalcSerializedSize before writing. Descriptors and accessor tables
 * come from the ProtocSendRTData82 holder class, and each message's static constructor touches
 * that class first.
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
  public sealed partial class RTData82 : pb::GeneratedMessage<RTData82, RTData82.Builder> {
    /// <summary>
    /// Private, so instances come only from this class's own default field, the Builder and the
    /// parse paths. The nested Builder writes the private has-flags and value fields of the
    /// instance directly, which is why those fields have no setters here.
    /// </summary>
    private RTData82() { }
    /// <summary>
    /// Shared empty instance with every has-flag false and every value 0. New builders start from
    /// it, Clear returns to it, and MergeFrom treats it as having nothing to merge. Here
    /// MakeReadOnly does nothing beyond returning the instance.
    /// </summary>
    private static readonly RTData82 defaultInstance = new RTData82().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order because MergeFrom finds names here with Array.BinarySearch and
    /// StringComparer.Ordinal. For example "CurStepRange" comes before "Curr" because 'S' sorts
    /// before 'r'. Index i in this array pairs with index i in the tag array, and WriteTo looks
    /// names up by these same indexes, so adding a field means re-sorting both arrays and the
    /// WriteTo indexes together.
    /// </summary>
    private static readonly string[] _rTData82FieldNames = new string[] { "AuxChlID", "CCap", "CEng", "ChlID", "CurStepRange", "Curr", "Cycle", "DCCap", "DCEng", "DataFlag", "DfSeqIDCurr", "IR", "PrtCode", "ReserveStopCycle", "ReserveStopStep", "ReserveStopType", "SeqID", "StepID", "StepType", "Temp", "TestID", "TestTime", "TotalTime", "Volt", "WorkType" };
    /// <summary>
    /// Wire tag for the name at the same index, computed as field number times 8 plus wire type.
    /// "ChlID" at index 3 maps to 8, which is field 1 with wire type 0 (varint). "Volt" at index 23
    /// maps to 88, which is field 11 with wire type 0.
    /// </summary>
    private static readonly uint[] _rTData82FieldTags = new uint[] { 16, 120, 136, 8, 152, 96, 56, 128, 144, 24, 176, 104, 40, 192, 184, 200, 168, 64, 72, 112, 48, 80, 160, 88, 32 };
    public static RTData82 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RTData82 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override RTData82 ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Read from the ProtocSendRTData82 holder class. The static constructor at the end of this
    /// class touches that holder, so its static fields are set up before this property is first
    /// used.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocSendRTData82.internal__static_BTSCS_RTData82__Descriptor; }
    }
    
    /// <summary>
    /// Reflection table used by the base GeneratedMessage for its field-generic members. It is held
    /// in the same holder class as the descriptor.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<RTData82, RTData82.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSendRTData82.internal__static_BTSCS_RTData82__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field 1. IsInitialized requires it, so a parsed or built RTData82 without it is rejected.
    /// The getter below returns 0 when the field is unset, so use HasChlID to tell an explicit 0
    /// from an absent value.
    /// </summary>
    public const int ChlIDFieldNumber = 1;
    /// <summary>
    /// The has-flag alone decides whether the field is written by WriteTo and counted by
    /// CalcSerializedSize. A ChlID of 0 with the flag set is still sent, while a non-zero value
    /// with the flag clear is not.
    /// </summary>
    private bool hasChlID;
    private int chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    public int ChlID {
      get { return chlID_; }
    }
    
    /// <summary>
    /// Field 2, the second field that IsInitialized requires; every other field of this message is
    /// optional.
    /// </summary>
    public const int AuxChlIDFieldNumber = 2;
    private bool hasAuxChlID;
    private int auxChlID_;
    public bool HasAuxChlID {
      get { return hasAuxChlID; }
    }
    public int AuxChlID {
      get { return auxChlID_; }
    }
    
    /// <summary>
    /// Signed int32 with varint wire type. The same pattern of has-flag, value field and getter
    /// repeats for every scalar field below.
    /// </summary>
    public const int DataFlagFieldNumber = 3;
    private bool hasDataFlag;
    private int dataFlag_;
    public bool HasDataFlag {
      get { return hasDataFlag; }
    }
    public int DataFlag {
      get { return dataFlag_; }
    }
    
    public const int WorkTypeFieldNumber = 4;
    private bool hasWorkType;
    private int workType_;
    public bool HasWorkType {
      get { return hasWorkType; }
    }
    public int WorkType {
      get { return workType_; }
    }
    
    public const int PrtCodeFieldNumber = 5;
    private bool hasPrtCode;
    private uint prtCode_;
    public bool HasPrtCode {
      get { return hasPrtCode; }
    }
    /// <summary>
    /// Unsigned properties carry CLSCompliant(false) because uint and ulong are outside the Common
    /// Language Specification. On the wire, a uint is a plain varint, so PrtCode 5 takes one value
    /// byte after the one-byte tag 40.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint PrtCode {
      get { return prtCode_; }
    }
    
    public const int TestIDFieldNumber = 6;
    private bool hasTestID;
    private uint testID_;
    public bool HasTestID {
      get { return hasTestID; }
    }
    [global::System.CLSCompliant(false)]
    public uint TestID {
      get { return testID_; }
    }
    
    public const int CycleFieldNumber = 7;
    private bool hasCycle;
    private uint cycle_;
    public bool HasCycle {
      get { return hasCycle; }
    }
    [global::System.CLSCompliant(false)]
    public uint Cycle {
      get { return cycle_; }
    }
    
    public const int StepIDFieldNumber = 8;
    private bool hasStepID;
    private uint stepID_;
    public bool HasStepID {
      get { return hasStepID; }
    }
    [global::System.CLSCompliant(false)]
    public uint StepID {
      get { return stepID_; }
    }
    
    public const int StepTypeFieldNumber = 9;
    private bool hasStepType;
    private int stepType_;
    public bool HasStepType {
      get { return hasStepType; }
    }
    public int StepType {
      get { return stepType_; }
    }
    
    /// <summary>
    /// Unsigned 64-bit varint. A TestTime of 3,600,000 needs 4 value bytes, because 3 bytes hold at
    /// most 2,097,151, so it costs 5 bytes in all with the tag.
    /// </summary>
    public const int TestTimeFieldNumber = 10;
    private bool hasTestTime;
    private ulong testTime_;
    public bool HasTestTime {
      get { return hasTestTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TestTime {
      get { return testTime_; }
    }
    
    /// <summary>
    /// Signed int32 in this message, while RTData83 holds field 11 as a float with a different wire
    /// type. Negative values are sign-extended to ten varint bytes on the wire.
    /// </summary>
    public const int VoltFieldNumber = 11;
    private bool hasVolt;
    private int volt_;
    public bool HasVolt {
      get { return hasVolt; }
    }
    public int Volt {
      get { return volt_; }
    }
    
    /// <summary>
    /// Signed int32 in this message; RTData83 holds field 12 as a float.
    /// </summary>
    public const int CurrFieldNumber = 12;
    private bool hasCurr;
    private int curr_;
    public bool HasCurr {
      get { return hasCurr; }
    }
    public int Curr {
      get { return curr_; }
    }
    
    public const int IRFieldNumber = 13;
    private bool hasIR;
    private uint iR_;
    public bool HasIR {
      get { return hasIR; }
    }
    [global::System.CLSCompliant(false)]
    public uint IR {
      get { return iR_; }
    }
    
    /// <summary>
    /// Signed int32 in both messages. A negative temperature therefore costs 11 bytes on the wire:
    /// 1 tag byte and 10 value bytes.
    /// </summary>
    public const int TempFieldNumber = 14;
    private bool hasTemp;
    private int temp_;
    public bool HasTemp {
      get { return hasTemp; }
    }
    public int Temp {
      get { return temp_; }
    }
    
    /// <summary>
    /// Signed 64-bit here; RTData83 holds field 15 as unsigned 64-bit. Both types use varint tag
    /// 120, so the wire bytes carry no record of the sign.
    /// </summary>
    public const int CCapFieldNumber = 15;
    private bool hasCCap;
    private long cCap_;
    public bool HasCCap {
      get { return hasCCap; }
    }
    public long CCap {
      get { return cCap_; }
    }
    
    public const int DCCapFieldNumber = 16;
    private bool hasDCCap;
    private long dCCap_;
    public bool HasDCCap {
      get { return hasDCCap; }
    }
    public long DCCap {
      get { return dCCap_; }
    }
    
    public const int CEngFieldNumber = 17;
    private bool hasCEng;
    private long cEng_;
    public bool HasCEng {
      get { return hasCEng; }
    }
    public long CEng {
      get { return cEng_; }
    }
    
    public const int DCEngFieldNumber = 18;
    private bool hasDCEng;
    private long dCEng_;
    public bool HasDCEng {
      get { return hasDCEng; }
    }
    public long DCEng {
      get { return dCEng_; }
    }
    
    /// <summary>
    /// Signed here, unsigned in RTData83; both are varints under tag 152. From field 16 on, tags
    /// are 128 or more and take two bytes.
    /// </summary>
    public const int CurStepRangeFieldNumber = 19;
    private bool hasCurStepRange;
    private int curStepRange_;
    public bool HasCurStepRange {
      get { return hasCurStepRange; }
    }
    public int CurStepRange {
      get { return curStepRange_; }
    }
    
    /// <summary>
    /// Tag 160 is 128 or more, so it needs a two-byte varint, like every field numbered 16 or
    /// higher.
    /// </summary>
    public const int TotalTimeFieldNumber = 20;
    private bool hasTotalTime;
    private ulong totalTime_;
    public bool HasTotalTime {
      get { return hasTotalTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TotalTime {
      get { return totalTime_; }
    }
    
    public const int SeqIDFieldNumber = 21;
    private bool hasSeqID;
    private uint seqID_;
    public bool HasSeqID {
      get { return hasSeqID; }
    }
    [global::System.CLSCompliant(false)]
    public uint SeqID {
      get { return seqID_; }
    }
    
    public const int DfSeqIDCurrFieldNumber = 22;
    private bool hasDfSeqIDCurr;
    private uint dfSeqIDCurr_;
    public bool HasDfSeqIDCurr {
      get { return hasDfSeqIDCurr; }
    }
    [global::System.CLSCompliant(false)]
    public uint DfSeqIDCurr {
      get { return dfSeqIDCurr_; }
    }
    
    /// <summary>
    /// Fields 23 to 25 are independent optional values. Nothing in this class checks them against
    /// each other or against StepID and Cycle.
    /// </summary>
    public const int ReserveStopStepFieldNumber = 23;
    private bool hasReserveStopStep;
    private uint reserveStopStep_;
    public bool HasReserveStopStep {
      get { return hasReserveStopStep; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReserveStopStep {
      get { return reserveStopStep_; }
    }
    
    public const int ReserveStopCycleFieldNumber = 24;
    private bool hasReserveStopCycle;
    private uint reserveStopCycle_;
    public bool HasReserveStopCycle {
      get { return hasReserveStopCycle; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReserveStopCycle {
      get { return reserveStopCycle_; }
    }
    
    public const int ReserveStopTypeFieldNumber = 25;
    private bool hasReserveStopType;
    private uint reserveStopType_;
    public bool HasReserveStopType {
      get { return hasReserveStopType; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReserveStopType {
      get { return reserveStopType_; }
    }
    
    /// <summary>
    /// Only ChlID and AuxChlID are required. BuildParsed, used by every ParseFrom overload, and
    /// Builder.Build reject a message for which this returns false.
    /// </summary>
    public override bool IsInitialized {
      get {
        // For example, input that carries only Volt and Curr fails here on the first check and
        // cannot be parsed into an RTData82.
        if (!hasChlID) return false;
        if (!hasAuxChlID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes set fields in ascending field-number order, then any preserved unknown fields. Each
    /// value is paired with its name for writers that use names rather than numbers.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes go out. An enclosing writer, such as
      // ProtocSendRTData82Resp with its length-delimited list, can then read SerializedSize
      // without recomputing it.
      CalcSerializedSize();
      // Names come from the sorted array, so their indexes do not follow field numbers.
      string[] field_names = _rTData82FieldNames;
      if (hasChlID) {
        // Index 3 of the sorted names is "ChlID"; field number 1 and this name both identify the
        // same field.
        output.WriteInt32(1, field_names[3], ChlID);
      }
      if (hasAuxChlID) {
        output.WriteInt32(2, field_names[0], AuxChlID);
      }
      if (hasDataFlag) {
        output.WriteInt32(3, field_names[9], DataFlag);
      }
      if (hasWorkType) {
        // Index 24 is "WorkType" here; in RTData83 the same field is index 26, because TotalCap
        // and TotalEng sort in before it.
        output.WriteInt32(4, field_names[24], WorkType);
      }
      if (hasPrtCode) {
        output.WriteUInt32(5, field_names[12], PrtCode);
      }
      if (hasTestID) {
        output.WriteUInt32(6, field_names[20], TestID);
      }
      if (hasCycle) {
        output.WriteUInt32(7, field_names[6], Cycle);
      }
      if (hasStepID) {
        output.WriteUInt32(8, field_names[17], StepID);
      }
      if (hasStepType) {
        output.WriteInt32(9, field_names[18], StepType);
      }
      if (hasTestTime) {
        output.WriteUInt64(10, field_names[21], TestTime);
      }
      if (hasVolt) {
        output.WriteInt32(11, field_names[23], Volt);
      }
      if (hasCurr) {
        output.WriteInt32(12, field_names[5], Curr);
      }
      if (hasIR) {
        output.WriteUInt32(13, field_names[11], IR);
      }
      if (hasTemp) {
        output.WriteInt32(14, field_names[19], Temp);
      }
      if (hasCCap) {
        output.WriteInt64(15, field_names[1], CCap);
      }
      if (hasDCCap) {
        output.WriteInt64(16, field_names[7], DCCap);
      }
      if (hasCEng) {
        output.WriteInt64(17, field_names[2], CEng);
      }
      if (hasDCEng) {
        output.WriteInt64(18, field_names[8], DCEng);
      }
      if (hasCurStepRange) {
        output.WriteInt32(19, field_names[4], CurStepRange);
      }
      if (hasTotalTime) {
        output.WriteUInt64(20, field_names[22], TotalTime);
      }
      if (hasSeqID) {
        output.WriteUInt32(21, field_names[16], SeqID);
      }
      if (hasDfSeqIDCurr) {
        output.WriteUInt32(22, field_names[10], DfSeqIDCurr);
      }
      if (hasReserveStopStep) {
        output.WriteUInt32(23, field_names[14], ReserveStopStep);
      }
      if (hasReserveStopCycle) {
        output.WriteUInt32(24, field_names[13], ReserveStopCycle);
      }
      if (hasReserveStopType) {
        output.WriteUInt32(25, field_names[15], ReserveStopType);
      }
      // Unknown fields kept from parsing are re-emitted unchanged after the known ones, so passing
      // a message through this class does not drop fields it does not model.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means "not computed yet"; a real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when present and otherwise computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded length of each set field, that is, the tag varint plus the value bytes, and
    /// adds the unknown fields. The total is cached in memoizedSerializedSize before it is
    /// returned.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasChlID) {
        // Worked example: ChlID 3 costs 1 tag byte (8) and 1 value byte, so 2 bytes. A message
        // with only ChlID 3 and AuxChlID 1 totals 4 bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, ChlID);
      }
      if (hasAuxChlID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, AuxChlID);
      }
      if (hasDataFlag) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, DataFlag);
      }
      if (hasWorkType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, WorkType);
      }
      if (hasPrtCode) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, PrtCode);
      }
      if (hasTestID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, TestID);
      }
      if (hasCycle) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, Cycle);
      }
      if (hasStepID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, StepID);
      }
      if (hasStepType) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, StepType);
      }
      if (hasTestTime) {
        size += pb::CodedOutputStream.ComputeUInt64Size(10, TestTime);
      }
      if (hasVolt) {
        // A Volt of 3700 needs 2 varint bytes, because values from 128 through 16,383 take two, so
        // with tag 88 the field costs 3 bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(11, Volt);
      }
      if (hasCurr) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, Curr);
      }
      if (hasIR) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, IR);
      }
      if (hasTemp) {
        // A Temp of -5 costs 11 bytes: negative int32 values are encoded as ten-byte varints.
        size += pb::CodedOutputStream.ComputeInt32Size(14, Temp);
      }
      if (hasCCap) {
        // Int64 varint: CCap 1,000,000 needs 3 bytes (below 2,097,151), so the field costs 4 bytes
        // with tag 120.
        size += pb::CodedOutputStream.ComputeInt64Size(15, CCap);
      }
      if (hasDCCap) {
        // DCCap's tag is 128, which needs two varint bytes; from here on, every field's tag costs
        // 2 bytes.
        size += pb::CodedOutputStream.ComputeInt64Size(16, DCCap);
      }
      if (hasCEng) {
        size += pb::CodedOutputStream.ComputeInt64Size(17, CEng);
      }
      if (hasDCEng) {
        size += pb::CodedOutputStream.ComputeInt64Size(18, DCEng);
      }
      if (hasCurStepRange) {
        size += pb::CodedOutputStream.ComputeInt32Size(19, CurStepRange);
      }
      if (hasTotalTime) {
        size += pb::CodedOutputStream.ComputeUInt64Size(20, TotalTime);
      }
      if (hasSeqID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(21, SeqID);
      }
      if (hasDfSeqIDCurr) {
        size += pb::CodedOutputStream.ComputeUInt32Size(22, DfSeqIDCurr);
      }
      if (hasReserveStopStep) {
        size += pb::CodedOutputStream.ComputeUInt32Size(23, ReserveStopStep);
      }
      if (hasReserveStopCycle) {
        size += pb::CodedOutputStream.ComputeUInt32Size(24, ReserveStopCycle);
      }
      if (hasReserveStopType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(25, ReserveStopType);
      }
      // Preserved unknown fields count toward the size because WriteTo writes them too.
      size += UnknownFields.SerializedSize;
      // Cached here, so later SerializedSize reads and WriteTo calls reuse this value instead of
      // walking the fields again.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload makes a fresh builder, merges the input into it and finishes with
    /// BuildParsed. Missing ChlID or AuxChlID therefore surfaces as a parse exception rather than a
    /// half-filled message.
    /// </summary>
    public static RTData82 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The extension registry is passed through to MergeFrom and then to ParseUnknownField for
    /// fields that the switch does not know.
    /// </summary>
    public static RTData82 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RTData82 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RTData82 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads the stream as one message through to its end. Use ParseDelimitedFrom when several
    /// messages share a stream.
    /// </summary>
    public static RTData82 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RTData82 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then exactly that many bytes as the message, so
    /// several records can be read one after another from the same stream.
    /// </summary>
    public static RTData82 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static RTData82 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Coded-stream overloads are the path that MergeFrom's tag loop actually runs on; the byte and
    /// stream overloads above feed into it.
    /// </summary>
    public static RTData82 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RTData82 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No repeated fields exist in this message, so there is nothing to freeze and the instance is
    /// returned as is.
    /// </summary>
    private RTData82 MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance as read-only. The first setter copies it, so this
    /// message stays unchanged.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Same as ToBuilder, but takes the prototype as an argument.
    /// </summary>
    public static Builder CreateBuilder(RTData82 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<RTData82, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default instance, marked read-only, so nothing is allocated until the
      /// first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying it. The read-only flag makes the first setter or merge
      /// copy it first, so cloneFrom itself is never written.
      /// </summary>
      internal Builder(RTData82 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared with the default instance, a prototype, a clone or a built
      /// message. While it is true, every write must go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message being filled in. Setters and the parser assign its private fields directly.
      /// </summary>
      private RTData82 result;
      
      /// <summary>
      /// Copy-on-write step. When result is shared, this makes a fresh message, marks it writable
      /// and merges the old contents into it; when result is already private, it does nothing and
      /// returns it.
      /// </summary>
      private RTData82 PrepareBuilder() {
        if (resultIsReadOnly) {
          RTData82 original = result;
          result = new RTData82();
          // The flag is cleared before the merge, because MergeFrom calls PrepareBuilder again.
          // With the flag still true, that nested call would start another copy and recurse
          // without end.
          resultIsReadOnly = false;
          // Copies only the fields whose has-flags are set, plus unknown fields. If original is
          // the default instance, MergeFrom returns at once and the fresh message is already equal
          // to it.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Delegates to the message, so the builder reports false until both ChlID and AuxChlID are
      /// set.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Exposed to the base builder for generic edits; going through PrepareBuilder means those
      /// edits never touch a shared instance.
      /// </summary>
      protected override RTData82 MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and points back at the shared default. The next setter then starts
      /// again from an empty message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, because each will copy it before
      /// writing. A writable result must be merged into a new builder instead, or the two builders
      /// would edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.RTData82.Descriptor; }
      }
      
      public override RTData82 DefaultInstanceForType {
        get { return global::BTSCS.RTData82.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking required fields (Build is the variant that checks).
      /// Afterwards, this builder and the returned message share one instance, so the flag is set
      /// to force a copy on the next write.
      /// </summary>
      public override RTData82 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Without this, a later SetVolt on the builder would change the message already handed
        // out.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same-type input takes the typed merge below; any other message goes to the base builder's
      /// generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is RTData82) {
          return MergeFrom((RTData82) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Field-wise overlay: a field in this builder is replaced only when other has that field
      /// set. For example, a builder holding Volt 3700 keeps it when other carries only Curr.
      /// </summary>
      public override Builder MergeFrom(RTData82 other) {
        // Merging the shared empty instance changes nothing, so the copy in PrepareBuilder is
        // skipped as well.
        if (other == global::BTSCS.RTData82.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChlID) {
          // The property setter runs SetChlID, which calls PrepareBuilder again; that call is a
          // no-op here, because the line above already made result private.
          ChlID = other.ChlID;
        }
        if (other.HasAuxChlID) {
          AuxChlID = other.AuxChlID;
        }
        if (other.HasDataFlag) {
          DataFlag = other.DataFlag;
        }
        if (other.HasWorkType) {
          WorkType = other.WorkType;
        }
        if (other.HasPrtCode) {
          PrtCode = other.PrtCode;
        }
        if (other.HasTestID) {
          TestID = other.TestID;
        }
        if (other.HasCycle) {
          Cycle = other.Cycle;
        }
        if (other.HasStepID) {
          StepID = other.StepID;
        }
        if (other.HasStepType) {
          StepType = other.StepType;
        }
        if (other.HasTestTime) {
          TestTime = other.TestTime;
        }
        if (other.HasVolt) {
          Volt = other.Volt;
        }
        if (other.HasCurr) {
          Curr = other.Curr;
        }
        if (other.HasIR) {
          IR = other.IR;
        }
        if (other.HasTemp) {
          Temp = other.Temp;
        }
        if (other.HasCCap) {
          CCap = other.CCap;
        }
        if (other.HasDCCap) {
          DCCap = other.DCCap;
        }
        if (other.HasCEng) {
          CEng = other.CEng;
        }
        if (other.HasDCEng) {
          DCEng = other.DCEng;
        }
        if (other.HasCurStepRange) {
          CurStepRange = other.CurStepRange;
        }
        if (other.HasTotalTime) {
          TotalTime = other.TotalTime;
        }
        if (other.HasSeqID) {
          SeqID = other.SeqID;
        }
        if (other.HasDfSeqIDCurr) {
          DfSeqIDCurr = other.DfSeqIDCurr;
        }
        if (other.HasReserveStopStep) {
          ReserveStopStep = other.ReserveStopStep;
        }
        if (other.HasReserveStopCycle) {
          ReserveStopCycle = other.ReserveStopCycle;
        }
        if (other.HasReserveStopType) {
          ReserveStopType = other.ReserveStopType;
        }
        // Unknown fields from other are combined with any already held here rather than replacing
        // them.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// No extensions are known by default. An unrecognised tag is then stored as an unknown
      /// field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input reports no more. Each known tag is decoded straight
      /// into result's private field and sets its has-flag, and anything else is kept as an unknown
      /// field. When a tag repeats, the later value overwrites the earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Makes result private before the loop, because the cases below write result's fields
        // without calling the setters.
        PrepareBuilder();
        // Created on first need from the current UnknownFields, so fields stored earlier survive a
        // second merge.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at end of input. Readers that work by name report tag 0 together
        // with a field name.
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input is turned into a tag by looking the name up in the sorted name array.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_rTData82FieldNames, field_name, global::System.StringComparer.Ordinal);
            // For example, the name "Volt" is found at index 23, which becomes tag 88 and reaches
            // the same case that binary field 11 does.
            if(field_ordinal >= 0)
              tag = _rTData82FieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name that is not in the array is kept as an unknown field, and the loop moves on
              // without reaching the switch.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a field name is not a valid protocol buffer tag, so parsing stops with
            // an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group. Parsing stops here and
              // returns to the caller, after saving any unknown fields collected so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other unrecognised tag is stored so that WriteTo can re-emit it. An
              // RTData83-only tag such as 209 ends up here when RTData83 bytes are parsed as
              // RTData82.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // The read call fills the value field by reference and returns whether it succeeded,
            // and that result becomes the has-flag.
            result.hasChlID = input.ReadInt32(ref result.chlID_);
            break;
          }
          case 16: {
            result.hasAuxChlID = input.ReadInt32(ref result.auxChlID_);
            break;
          }
          case 24: {
            result.hasDataFlag = input.ReadInt32(ref result.dataFlag_);
            break;
          }
          case 32: {
            result.hasWorkType = input.ReadInt32(ref result.workType_);
            break;
          }
          case 40: {
            result.hasPrtCode = input.ReadUInt32(ref result.prtCode_);
            break;
          }
          case 48: {
            result.hasTestID = input.ReadUInt32(ref result.testID_);
            break;
          }
          case 56: {
            result.hasCycle = input.ReadUInt32(ref result.cycle_);
            break;
          }
          case 64: {
            result.hasStepID = input.ReadUInt32(ref result.stepID_);
            break;
          }
          case 72: {
            result.hasStepType = input.ReadInt32(ref result.stepType_);
            break;
          }
          case 80: {
            result.hasTestTime = input.ReadUInt64(ref result.testTime_);
            break;
          }
          case 88: {
            // Tag 88 is field 11 as a varint. A float-encoded Volt from RTData83 arrives as tag 93
            // and goes to the unknown fields instead.
            result.hasVolt = input.ReadInt32(ref result.volt_);
            break;
          }
          case 96: {
            result.hasCurr = input.ReadInt32(ref result.curr_);
            break;
          }
          case 104: {
            result.hasIR = input.ReadUInt32(ref result.iR_);
            break;
          }
          case 112: {
            result.hasTemp = input.ReadInt32(ref result.temp_);
            break;
          }
          case 120: {
            // Tag 120 is read as signed 64-bit here; RTData83 reads the same tag as unsigned.
            result.hasCCap = input.ReadInt64(ref result.cCap_);
            break;
          }
          case 128: {
            result.hasDCCap = input.ReadInt64(ref result.dCCap_);
            break;
          }
          case 136: {
            result.hasCEng = input.ReadInt64(ref result.cEng_);
            break;
          }
          case 144: {
            result.hasDCEng = input.ReadInt64(ref result.dCEng_);
            break;
          }
          case 152: {
            result.hasCurStepRange = input.ReadInt32(ref result.curStepRange_);
            break;
          }
          case 160: {
            // Tags 128 and above arrive as two-byte varints; ReadTag has already decoded them into
            // the value compared here.
            result.hasTotalTime = input.ReadUInt64(ref result.totalTime_);
            break;
          }
          case 168: {
            result.hasSeqID = input.ReadUInt32(ref result.seqID_);
            break;
          }
          case 176: {
            result.hasDfSeqIDCurr = input.ReadUInt32(ref result.dfSeqIDCurr_);
            break;
          }
          case 184: {
            result.hasReserveStopStep = input.ReadUInt32(ref result.reserveStopStep_);
            break;
          }
          case 192: {
            result.hasReserveStopCycle = input.ReadUInt32(ref result.reserveStopCycle_);
            break;
          }
          case 200: {
            result.hasReserveStopType = input.ReadUInt32(ref result.reserveStopType_);
            break;
          }
          }
        }
      
        // Unknown fields are published only if something was collected, so input with only known
        // fields leaves UnknownFields untouched.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads result without PrepareBuilder, because reading needs no private copy.
      /// </summary>
      public bool HasChlID {
        get { return result.hasChlID; }
      }
      /// <summary>
      /// The setter goes through SetChlID, so it shares that method's copy-on-write step.
      /// </summary>
      public int ChlID {
        get { return result.ChlID; }
        set { SetChlID(value); }
      }
      /// <summary>
      /// Copies a shared result before writing, then sets both the flag and the value. It returns
      /// the builder so calls can be chained.
      /// </summary>
      public Builder SetChlID(int value) {
        PrepareBuilder();
        result.hasChlID = true;
        result.chlID_ = value;
        return this;
      }
      /// <summary>
      /// Clearing sets the flag to false and the value to 0, so the field is left out of WriteTo
      /// and the getter reads 0. Clearing ChlID makes IsInitialized false again.
      /// </summary>
      public Builder ClearChlID() {
        PrepareBuilder();
        result.hasChlID = false;
        result.chlID_ = 0;
        return this;
      }
      
      public bool HasAuxChlID {
        get { return result.hasAuxChlID; }
      }
      public int AuxChlID {
        get { return result.AuxChlID; }
        set { SetAuxChlID(value); }
      }
      public Builder SetAuxChlID(int value) {
        PrepareBuilder();
        result.hasAuxChlID = true;
        result.auxChlID_ = value;
        return this;
      }
      /// <summary>
      /// Clearing AuxChlID also makes Build and BuildParsed reject the message until it is set
      /// again.
      /// </summary>
      public Builder ClearAuxChlID() {
        PrepareBuilder();
        result.hasAuxChlID = false;
        result.auxChlID_ = 0;
        return this;
      }
      
      public bool HasDataFlag {
        get { return result.hasDataFlag; }
      }
      public int DataFlag {
        get { return result.DataFlag; }
        set { SetDataFlag(value); }
      }
      public Builder SetDataFlag(int value) {
        PrepareBuilder();
        result.hasDataFlag = true;
        result.dataFlag_ = value;
        return this;
      }
      public Builder ClearDataFlag() {
        PrepareBuilder();
        result.hasDataFlag = false;
        result.dataFlag_ = 0;
        return this;
      }
      
      public bool HasWorkType {
        get { return result.hasWorkType; }
      }
      public int WorkType {
        get { return result.WorkType; }
        set { SetWorkType(value); }
      }
      public Builder SetWorkType(int value) {
        PrepareBuilder();
        result.hasWorkType = true;
        result.workType_ = value;
        return this;
      }
      public Builder ClearWorkType() {
        PrepareBuilder();
        result.hasWorkType = false;
        result.workType_ = 0;
        return this;
      }
      
      public bool HasPrtCode {
        get { return result.hasPrtCode; }
      }
      [global::System.CLSCompliant(false)]
      public uint PrtCode {
        get { return result.PrtCode; }
        set { SetPrtCode(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPrtCode(uint value) {
        PrepareBuilder();
        result.hasPrtCode = true;
        result.prtCode_ = value;
        return this;
      }
      /// <summary>
      /// Clear methods for unsigned fields reset to 0 in the same way; only the has-flag records
      /// that the field was cleared rather than set to zero.
      /// </summary>
      public Builder ClearPrtCode() {
        PrepareBuilder();
        result.hasPrtCode = false;
        result.prtCode_ = 0;
        return this;
      }
      
      public bool HasTestID {
        get { return result.hasTestID; }
      }
      [global::System.CLSCompliant(false)]
      public uint TestID {
        get { return result.TestID; }
        set { SetTestID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTestID(uint value) {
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
      
      public bool HasCycle {
        get { return result.hasCycle; }
      }
      [global::System.CLSCompliant(false)]
      public uint Cycle {
        get { return result.Cycle; }
        set { SetCycle(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCycle(uint value) {
        PrepareBuilder();
        result.hasCycle = true;
        result.cycle_ = value;
        return this;
      }
      public Builder ClearCycle() {
        PrepareBuilder();
        result.hasCycle = false;
        result.cycle_ = 0;
        return this;
      }
      
      public bool HasStepID {
        get { return result.hasStepID; }
      }
      [global::System.CLSCompliant(false)]
      public uint StepID {
        get { return result.StepID; }
        set { SetStepID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStepID(uint value) {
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
      
      public bool HasStepType {
        get { return result.hasStepType; }
      }
      public int StepType {
        get { return result.StepType; }
        set { SetStepType(value); }
      }
      /// <summary>
      /// StepType is a signed int32; SetStepType(-1) is accepted and later costs 10 value bytes on
      /// the wire.
      /// </summary>
      public Builder SetStepType(int value) {
        PrepareBuilder();
        result.hasStepType = true;
        result.stepType_ = value;
        return this;
      }
      public Builder ClearStepType() {
        PrepareBuilder();
        result.hasStepType = false;
        result.stepType_ = 0;
        return this;
      }
      
      public bool HasTestTime {
        get { return result.hasTestTime; }
      }
      [global::System.CLSCompliant(false)]
      public ulong TestTime {
        get { return result.TestTime; }
        set { SetTestTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTestTime(ulong value) {
        PrepareBuilder();
        result.hasTestTime = true;
        result.testTime_ = value;
        return this;
      }
      /// <summary>
      /// 0UL matches the ulong field type; apart from that, it behaves like the other Clear
      /// methods.
      /// </summary>
      public Builder ClearTestTime() {
        PrepareBuilder();
        result.hasTestTime = false;
        result.testTime_ = 0UL;
        return this;
      }
      
      public bool HasVolt {
        get { return result.hasVolt; }
      }
      public int Volt {
        get { return result.Volt; }
        set { SetVolt(value); }
      }
      /// <summary>
      /// Stores the raw integer unchanged; this class applies no range or unit check to any value.
      /// </summary>
      public Builder SetVolt(int value) {
        PrepareBuilder();
        result.hasVolt = true;
        result.volt_ = value;
        return this;
      }
      public Builder ClearVolt() {
        PrepareBuilder();
        result.hasVolt = false;
        result.volt_ = 0;
        return this;
      }
      
      public bool HasCurr {
        get { return result.hasCurr; }
      }
      public int Curr {
        get { return result.Curr; }
        set { SetCurr(value); }
      }
      public Builder SetCurr(int value) {
        PrepareBuilder();
        result.hasCurr = true;
        result.curr_ = value;
        return this;
      }
      public Builder ClearCurr() {
        PrepareBuilder();
        result.hasCurr = false;
        result.curr_ = 0;
        return this;
      }
      
      public bool HasIR {
        get { return result.hasIR; }
      }
      [global::System.CLSCompliant(false)]
      public uint IR {
        get { return result.IR; }
        set { SetIR(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIR(uint value) {
        PrepareBuilder();
        result.hasIR = true;
        result.iR_ = value;
        return this;
      }
      public Builder ClearIR() {
        PrepareBuilder();
        result.hasIR = false;
        result.iR_ = 0;
        return this;
      }
      
      public bool HasTemp {
        get { return result.hasTemp; }
      }
      public int Temp {
        get { return result.Temp; }
        set { SetTemp(value); }
      }
      /// <summary>
      /// SetTemp(0) and ClearTemp differ: the first writes a 2-byte field with value 0, the second
      /// writes nothing.
      /// </summary>
      public Builder SetTemp(int value) {
        PrepareBuilder();
        result.hasTemp = true;
        result.temp_ = value;
        return this;
      }
      public Builder ClearTemp() {
        PrepareBuilder();
        result.hasTemp = false;
        result.temp_ = 0;
        return this;
      }
      
      public bool HasCCap {
        get { return result.hasCCap; }
      }
      public long CCap {
        get { return result.CCap; }
        set { SetCCap(value); }
      }
      /// <summary>
      /// Any long value is accepted, including negatives, which encode as ten varint bytes.
      /// </summary>
      public Builder SetCCap(long value) {
        PrepareBuilder();
        result.hasCCap = true;
        result.cCap_ = value;
        return this;
      }
      public Builder ClearCCap() {
        PrepareBuilder();
        result.hasCCap = false;
        result.cCap_ = 0;
        return this;
      }
      
      public bool HasDCCap {
        get { return result.hasDCCap; }
      }
      public long DCCap {
        get { return result.DCCap; }
        set { SetDCCap(value); }
      }
      public Builder SetDCCap(long value) {
        PrepareBuilder();
        result.hasDCCap = true;
        result.dCCap_ = value;
        return this;
      }
      public Builder ClearDCCap() {
        PrepareBuilder();
        result.hasDCCap = false;
        result.dCCap_ = 0;
        return this;
      }
      
      public bool HasCEng {
        get { return result.hasCEng; }
      }
      public long CEng {
        get { return result.CEng; }
        set { SetCEng(value); }
      }
      public Builder SetCEng(long value) {
        PrepareBuilder();
        result.hasCEng = true;
        result.cEng_ = value;
        return this;
      }
      public Builder ClearCEng() {
        PrepareBuilder();
        result.hasCEng = false;
        result.cEng_ = 0;
        return this;
      }
      
      public bool HasDCEng {
        get { return result.hasDCEng; }
      }
      public long DCEng {
        get { return result.DCEng; }
        set { SetDCEng(value); }
      }
      public Builder SetDCEng(long value) {
        PrepareBuilder();
        result.hasDCEng = true;
        result.dCEng_ = value;
        return this;
      }
      public Builder ClearDCEng() {
        PrepareBuilder();
        result.hasDCEng = false;
        result.dCEng_ = 0;
        return this;
      }
      
      public bool HasCurStepRange {
        get { return result.hasCurStepRange; }
      }
      public int CurStepRange {
        get { return result.CurStepRange; }
        set { SetCurStepRange(value); }
      }
      /// <summary>
      /// The signed setter differs from RTData83's SetCurStepRange, which takes a uint for the same
      /// field number.
      /// </summary>
      public Builder SetCurStepRange(int value) {
        PrepareBuilder();
        result.hasCurStepRange = true;
        result.curStepRange_ = value;
        return this;
      }
      public Builder ClearCurStepRange() {
        PrepareBuilder();
        result.hasCurStepRange = false;
        result.curStepRange_ = 0;
        return this;
      }
      
      public bool HasTotalTime {
        get { return result.hasTotalTime; }
      }
      [global::System.CLSCompliant(false)]
      public ulong TotalTime {
        get { return result.TotalTime; }
        set { SetTotalTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTotalTime(ulong value) {
        PrepareBuilder();
        result.hasTotalTime = true;
        result.totalTime_ = value;
        return this;
      }
      public Builder ClearTotalTime() {
        PrepareBuilder();
        result.hasTotalTime = false;
        result.totalTime_ = 0UL;
        return this;
      }
      
      public bool HasSeqID {
        get { return result.hasSeqID; }
      }
      [global::System.CLSCompliant(false)]
      public uint SeqID {
        get { return result.SeqID; }
        set { SetSeqID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSeqID(uint value) {
        PrepareBuilder();
        result.hasSeqID = true;
        result.seqID_ = value;
        return this;
      }
      public Builder ClearSeqID() {
        PrepareBuilder();
        result.hasSeqID = false;
        result.seqID_ = 0;
        return this;
      }
      
      public bool HasDfSeqIDCurr {
        get { return result.hasDfSeqIDCurr; }
      }
      [global::System.CLSCompliant(false)]
      public uint DfSeqIDCurr {
        get { return result.DfSeqIDCurr; }
        set { SetDfSeqIDCurr(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDfSeqIDCurr(uint value) {
        PrepareBuilder();
        result.hasDfSeqIDCurr = true;
        result.dfSeqIDCurr_ = value;
        return this;
      }
      public Builder ClearDfSeqIDCurr() {
        PrepareBuilder();
        result.hasDfSeqIDCurr = false;
        result.dfSeqIDCurr_ = 0;
        return this;
      }
      
      public bool HasReserveStopStep {
        get { return result.hasReserveStopStep; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReserveStopStep {
        get { return result.ReserveStopStep; }
        set { SetReserveStopStep(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReserveStopStep(uint value) {
        PrepareBuilder();
        result.hasReserveStopStep = true;
        result.reserveStopStep_ = value;
        return this;
      }
      public Builder ClearReserveStopStep() {
        PrepareBuilder();
        result.hasReserveStopStep = false;
        result.reserveStopStep_ = 0;
        return this;
      }
      
      public bool HasReserveStopCycle {
        get { return result.hasReserveStopCycle; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReserveStopCycle {
        get { return result.ReserveStopCycle; }
        set { SetReserveStopCycle(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReserveStopCycle(uint value) {
        PrepareBuilder();
        result.hasReserveStopCycle = true;
        result.reserveStopCycle_ = value;
        return this;
      }
      public Builder ClearReserveStopCycle() {
        PrepareBuilder();
        result.hasReserveStopCycle = false;
        result.reserveStopCycle_ = 0;
        return this;
      }
      
      public bool HasReserveStopType {
        get { return result.hasReserveStopType; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReserveStopType {
        get { return result.ReserveStopType; }
        set { SetReserveStopType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReserveStopType(uint value) {
        PrepareBuilder();
        result.hasReserveStopType = true;
        result.reserveStopType_ = value;
        return this;
      }
      /// <summary>
      /// The last Clear method; like the others, it copies a shared result first, so clearing never
      /// changes a built message.
      /// </summary>
      public Builder ClearReserveStopType() {
        PrepareBuilder();
        result.hasReserveStopType = false;
        result.reserveStopType_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the holder's Descriptor forces that class's static initialisation, which sets the
    /// descriptor and accessor-table fields used above. The comparison result is thrown away; the
    /// call exists only to touch the holder.
    /// </summary>
    static RTData82() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSendRTData82.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class RTData83 : pb::GeneratedMessage<RTData83, RTData83.Builder> {
    /// <summary>
    /// Private for the same reason as in RTData82: instances come from the Builder, the parse paths
    /// and the default field.
    /// </summary>
    private RTData83() { }
    /// <summary>
    /// Shared empty instance; new builders, Clear and MergeFrom's early return all refer to it.
    /// </summary>
    private static readonly RTData83 defaultInstance = new RTData83().MakeReadOnly();
    /// <summary>
    /// 27 names sorted ordinally for BinarySearch. TotalCap and TotalEng sort between TestTime and
    /// TotalTime, so from TotalTime on the indexes are two higher than in RTData82, for example
    /// WorkType moves to 26.
    /// </summary>
    private static readonly string[] _rTData83FieldNames = new string[] { "AuxChlID", "CCap", "CEng", "ChlID", "CurStepRange", "Curr", "Cycle", "DCCap", "DCEng", "DataFlag", "DfSeqIDCurr", "IR", "PrtCode", "ReserveStopCycle", "ReserveStopStep", "ReserveStopType", "SeqID", "StepID", "StepType", "Temp", "TestID", "TestTime", "TotalCap", "TotalEng", "TotalTime", "Volt", "WorkType" };
    /// <summary>
    /// Tags use the same formula, field times 8 plus wire type. Volt at index 25 is 93 (field 11,
    /// wire type 5, fixed32 float), and Curr is 101. TotalCap is 209 (field 26, wire type 1,
    /// fixed64 double), and TotalEng is 217.
    /// </summary>
    private static readonly uint[] _rTData83FieldTags = new uint[] { 16, 120, 136, 8, 152, 101, 56, 128, 144, 24, 176, 104, 40, 192, 184, 200, 168, 64, 72, 112, 48, 80, 209, 217, 160, 93, 32 };
    public static RTData83 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RTData83 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override RTData83 ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Also held in the ProtocSendRTData82 holder class, next to RTData82's descriptor.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocSendRTData82.internal__static_BTSCS_RTData83__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<RTData83, RTData83.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSendRTData82.internal__static_BTSCS_RTData83__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field 1, which IsInitialized requires here just as in RTData82.
    /// </summary>
    public const int ChlIDFieldNumber = 1;
    private bool hasChlID;
    private int chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    public int ChlID {
      get { return chlID_; }
    }
    
    public const int AuxChlIDFieldNumber = 2;
    private bool hasAuxChlID;
    private int auxChlID_;
    public bool HasAuxChlID {
      get { return hasAuxChlID; }
    }
    public int AuxChlID {
      get { return auxChlID_; }
    }
    
    public const int DataFlagFieldNumber = 3;
    private bool hasDataFlag;
    private int dataFlag_;
    public bool HasDataFlag {
      get { return hasDataFlag; }
    }
    public int DataFlag {
      get { return dataFlag_; }
    }
    
    public const int WorkTypeFieldNumber = 4;
    private bool hasWorkType;
    private int workType_;
    public bool HasWorkType {
      get { return hasWorkType; }
    }
    public int WorkType {
      get { return workType_; }
    }
    
    public const int PrtCodeFieldNumber = 5;
    private bool hasPrtCode;
    private uint prtCode_;
    public bool HasPrtCode {
      get { return hasPrtCode; }
    }
    [global::System.CLSCompliant(false)]
    public uint PrtCode {
      get { return prtCode_; }
    }
    
    public const int TestIDFieldNumber = 6;
    private bool hasTestID;
    private uint testID_;
    public bool HasTestID {
      get { return hasTestID; }
    }
    [global::System.CLSCompliant(false)]
    public uint TestID {
      get { return testID_; }
    }
    
    public const int CycleFieldNumber = 7;
    private bool hasCycle;
    private uint cycle_;
    public bool HasCycle {
      get { return hasCycle; }
    }
    [global::System.CLSCompliant(false)]
    public uint Cycle {
      get { return cycle_; }
    }
    
    public const int StepIDFieldNumber = 8;
    private bool hasStepID;
    private uint stepID_;
    public bool HasStepID {
      get { return hasStepID; }
    }
    [global::System.CLSCompliant(false)]
    public uint StepID {
      get { return stepID_; }
    }
    
    public const int StepTypeFieldNumber = 9;
    private bool hasStepType;
    private int stepType_;
    public bool HasStepType {
      get { return hasStepType; }
    }
    public int StepType {
      get { return stepType_; }
    }
    
    public const int TestTimeFieldNumber = 10;
    private bool hasTestTime;
    private ulong testTime_;
    public bool HasTestTime {
      get { return hasTestTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TestTime {
      get { return testTime_; }
    }
    
    /// <summary>
    /// A float on the wire here: 4 fixed bytes after tag 93, whatever the value. RTData82 sends the
    /// same field number as a varint integer.
    /// </summary>
    public const int VoltFieldNumber = 11;
    private bool hasVolt;
    private float volt_;
    public bool HasVolt {
      get { return hasVolt; }
    }
    public float Volt {
      get { return volt_; }
    }
    
    /// <summary>
    /// Float for field 12 as well, under tag 101.
    /// </summary>
    public const int CurrFieldNumber = 12;
    private bool hasCurr;
    private float curr_;
    public bool HasCurr {
      get { return hasCurr; }
    }
    public float Curr {
      get { return curr_; }
    }
    
    public const int IRFieldNumber = 13;
    private bool hasIR;
    private uint iR_;
    public bool HasIR {
      get { return hasIR; }
    }
    [global::System.CLSCompliant(false)]
    public uint IR {
      get { return iR_; }
    }
    
    public const int TempFieldNumber = 14;
    private bool hasTemp;
    private int temp_;
    public bool HasTemp {
      get { return hasTemp; }
    }
    public int Temp {
      get { return temp_; }
    }
    
    /// <summary>
    /// Unsigned 64-bit here, so it cannot hold the negative values that RTData82's long CCap can.
    /// </summary>
    public const int CCapFieldNumber = 15;
    private bool hasCCap;
    private ulong cCap_;
    public bool HasCCap {
      get { return hasCCap; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CCap {
      get { return cCap_; }
    }
    
    public const int DCCapFieldNumber = 16;
    private bool hasDCCap;
    private ulong dCCap_;
    public bool HasDCCap {
      get { return hasDCCap; }
    }
    [global::System.CLSCompliant(false)]
    public ulong DCCap {
      get { return dCCap_; }
    }
    
    public const int CEngFieldNumber = 17;
    private bool hasCEng;
    private ulong cEng_;
    public bool HasCEng {
      get { return hasCEng; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CEng {
      get { return cEng_; }
    }
    
    public const int DCEngFieldNumber = 18;
    private bool hasDCEng;
    private ulong dCEng_;
    public bool HasDCEng {
      get { return hasDCEng; }
    }
    [global::System.CLSCompliant(false)]
    public ulong DCEng {
      get { return dCEng_; }
    }
    
    /// <summary>
    /// Unsigned here, whereas RTData82 declares CurStepRange as signed int.
    /// </summary>
    public const int CurStepRangeFieldNumber = 19;
    private bool hasCurStepRange;
    private uint curStepRange_;
    public bool HasCurStepRange {
      get { return hasCurStepRange; }
    }
    [global::System.CLSCompliant(false)]
    public uint CurStepRange {
      get { return curStepRange_; }
    }
    
    public const int TotalTimeFieldNumber = 20;
    private bool hasTotalTime;
    private ulong totalTime_;
    public bool HasTotalTime {
      get { return hasTotalTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TotalTime {
      get { return totalTime_; }
    }
    
    public const int SeqIDFieldNumber = 21;
    private bool hasSeqID;
    private uint seqID_;
    public bool HasSeqID {
      get { return hasSeqID; }
    }
    [global::System.CLSCompliant(false)]
    public uint SeqID {
      get { return seqID_; }
    }
    
    public const int DfSeqIDCurrFieldNumber = 22;
    private bool hasDfSeqIDCurr;
    private uint dfSeqIDCurr_;
    public bool HasDfSeqIDCurr {
      get { return hasDfSeqIDCurr; }
    }
    [global::System.CLSCompliant(false)]
    public uint DfSeqIDCurr {
      get { return dfSeqIDCurr_; }
    }
    
    public const int ReserveStopStepFieldNumber = 23;
    private bool hasReserveStopStep;
    private uint reserveStopStep_;
    public bool HasReserveStopStep {
      get { return hasReserveStopStep; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReserveStopStep {
      get { return reserveStopStep_; }
    }
    
    public const int ReserveStopCycleFieldNumber = 24;
    private bool hasReserveStopCycle;
    private uint reserveStopCycle_;
    public bool HasReserveStopCycle {
      get { return hasReserveStopCycle; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReserveStopCycle {
      get { return reserveStopCycle_; }
    }
    
    public const int ReserveStopTypeFieldNumber = 25;
    private bool hasReserveStopType;
    private uint reserveStopType_;
    public bool HasReserveStopType {
      get { return hasReserveStopType; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReserveStopType {
      get { return reserveStopType_; }
    }
    
    /// <summary>
    /// Field 26 does not exist in RTData82; the double is sent as 8 fixed bytes after a two-byte
    /// tag.
    /// </summary>
    public const int TotalCapFieldNumber = 26;
    private bool hasTotalCap;
    private double totalCap_;
    public bool HasTotalCap {
      get { return hasTotalCap; }
    }
    public double TotalCap {
      get { return totalCap_; }
    }
    
    /// <summary>
    /// Field 27, also a fixed 64-bit double.
    /// </summary>
    public const int TotalEngFieldNumber = 27;
    private bool hasTotalEng;
    private double totalEng_;
    public bool HasTotalEng {
      get { return hasTotalEng; }
    }
    public double TotalEng {
      get { return totalEng_; }
    }
    
    /// <summary>
    /// The same rule as RTData82: only ChlID and AuxChlID are required, and TotalCap and TotalEng
    /// are optional.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasChlID) return false;
        if (!hasAuxChlID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order, including the two doubles at the end, followed by
    /// unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Caches the size first, so an enclosing list writer can read the length prefix from the
      // cache.
      CalcSerializedSize();
      string[] field_names = _rTData83FieldNames;
      if (hasChlID) {
        output.WriteInt32(1, field_names[3], ChlID);
      }
      if (hasAuxChlID) {
        output.WriteInt32(2, field_names[0], AuxChlID);
      }
      if (hasDataFlag) {
        output.WriteInt32(3, field_names[9], DataFlag);
      }
      if (hasWorkType) {
        // Index 26, because the sorted list here has two more names than RTData82's.
        output.WriteInt32(4, field_names[26], WorkType);
      }
      if (hasPrtCode) {
        output.WriteUInt32(5, field_names[12], PrtCode);
      }
      if (hasTestID) {
        output.WriteUInt32(6, field_names[20], TestID);
      }
      if (hasCycle) {
        output.WriteUInt32(7, field_names[6], Cycle);
      }
      if (hasStepID) {
        output.WriteUInt32(8, field_names[17], StepID);
      }
      if (hasStepType) {
        output.WriteInt32(9, field_names[18], StepType);
      }
      if (hasTestTime) {
        output.WriteUInt64(10, field_names[21], TestTime);
      }
      if (hasVolt) {
        // WriteFloat emits 4 fixed bytes. A Volt of 3.7 costs 5 bytes in all, just as 0 does.
        output.WriteFloat(11, field_names[25], Volt);
      }
      if (hasCurr) {
        output.WriteFloat(12, field_names[5], Curr);
      }
      if (hasIR) {
        output.WriteUInt32(13, field_names[11], IR);
      }
      if (hasTemp) {
        output.WriteInt32(14, field_names[19], Temp);
      }
      if (hasCCap) {
        output.WriteUInt64(15, field_names[1], CCap);
      }
      if (hasDCCap) {
        output.WriteUInt64(16, field_names[7], DCCap);
      }
      if (hasCEng) {
        output.WriteUInt64(17, field_names[2], CEng);
      }
      if (hasDCEng) {
        output.WriteUInt64(18, field_names[8], DCEng);
      }
      if (hasCurStepRange) {
        output.WriteUInt32(19, field_names[4], CurStepRange);
      }
      if (hasTotalTime) {
        // TotalTime sits at index 24 in this array.
        output.WriteUInt64(20, field_names[24], TotalTime);
      }
      if (hasSeqID) {
        output.WriteUInt32(21, field_names[16], SeqID);
      }
      if (hasDfSeqIDCurr) {
        output.WriteUInt32(22, field_names[10], DfSeqIDCurr);
      }
      if (hasReserveStopStep) {
        output.WriteUInt32(23, field_names[14], ReserveStopStep);
      }
      if (hasReserveStopCycle) {
        output.WriteUInt32(24, field_names[13], ReserveStopCycle);
      }
      if (hasReserveStopType) {
        output.WriteUInt32(25, field_names[15], ReserveStopType);
      }
      if (hasTotalCap) {
        // WriteDouble emits 8 fixed bytes.
        output.WriteDouble(26, field_names[22], TotalCap);
      }
      if (hasTotalEng) {
        output.WriteDouble(27, field_names[23], TotalEng);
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
    /// Sums the fields in the same way as RTData82, but float and double fields count a fixed width
    /// rather than a varint length.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ChlID);
      }
      if (hasAuxChlID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, AuxChlID);
      }
      if (hasDataFlag) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, DataFlag);
      }
      if (hasWorkType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, WorkType);
      }
      if (hasPrtCode) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, PrtCode);
      }
      if (hasTestID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, TestID);
      }
      if (hasCycle) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, Cycle);
      }
      if (hasStepID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, StepID);
      }
      if (hasStepType) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, StepType);
      }
      if (hasTestTime) {
        size += pb::CodedOutputStream.ComputeUInt64Size(10, TestTime);
      }
      if (hasVolt) {
        // Tag 93 plus 4 bytes: 5 bytes for any float value.
        size += pb::CodedOutputStream.ComputeFloatSize(11, Volt);
      }
      if (hasCurr) {
        size += pb::CodedOutputStream.ComputeFloatSize(12, Curr);
      }
      if (hasIR) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, IR);
      }
      if (hasTemp) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, Temp);
      }
      if (hasCCap) {
        // CCap 1,000,000 needs 3 varint bytes; with tag 120 that makes 4 bytes, the same as the
        // signed field in RTData82.
        size += pb::CodedOutputStream.ComputeUInt64Size(15, CCap);
      }
      if (hasDCCap) {
        size += pb::CodedOutputStream.ComputeUInt64Size(16, DCCap);
      }
      if (hasCEng) {
        size += pb::CodedOutputStream.ComputeUInt64Size(17, CEng);
      }
      if (hasDCEng) {
        size += pb::CodedOutputStream.ComputeUInt64Size(18, DCEng);
      }
      if (hasCurStepRange) {
        size += pb::CodedOutputStream.ComputeUInt32Size(19, CurStepRange);
      }
      if (hasTotalTime) {
        size += pb::CodedOutputStream.ComputeUInt64Size(20, TotalTime);
      }
      if (hasSeqID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(21, SeqID);
      }
      if (hasDfSeqIDCurr) {
        size += pb::CodedOutputStream.ComputeUInt32Size(22, DfSeqIDCurr);
      }
      if (hasReserveStopStep) {
        size += pb::CodedOutputStream.ComputeUInt32Size(23, ReserveStopStep);
      }
      if (hasReserveStopCycle) {
        size += pb::CodedOutputStream.ComputeUInt32Size(24, ReserveStopCycle);
      }
      if (hasReserveStopType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(25, ReserveStopType);
      }
      if (hasTotalCap) {
        // Tag 209 needs two varint bytes, so each double costs 10 bytes.
        size += pb::CodedOutputStream.ComputeDoubleSize(26, TotalCap);
      }
      if (hasTotalEng) {
        size += pb::CodedOutputStream.ComputeDoubleSize(27, TotalEng);
      }
      // Unknown fields are counted to match what WriteTo emits.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Same parse path as RTData82: a fresh builder, a merge, then BuildParsed with its
    /// required-field check.
    /// </summary>
    public static RTData83 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RTData83 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RTData83 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RTData83 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RTData83 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RTData83 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then that many bytes.
    /// </summary>
    public static RTData83 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static RTData83 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static RTData83 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RTData83 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No repeated fields here either, so there is nothing to freeze.
    /// </summary>
    private RTData83 MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this instance; the builder's first change copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RTData83 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<RTData83, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts read-only on the default instance, so the first write allocates the private copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom; PrepareBuilder copies it before any write.
      /// </summary>
      internal Builder(RTData83 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Marks result as shared; writes must go through PrepareBuilder while it is true.
      /// </summary>
      private bool resultIsReadOnly;
      private RTData83 result;
      
      /// <summary>
      /// Copy-on-write as in RTData82. The flag is cleared before MergeFrom so that the nested
      /// PrepareBuilder call returns at once.
      /// </summary>
      private RTData83 PrepareBuilder() {
        if (resultIsReadOnly) {
          RTData83 original = result;
          result = new RTData83();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override RTData83 MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the private copy and goes back to the shared empty message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result and merges a writable one, so two builders never edit the same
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
        get { return global::BTSCS.RTData83.Descriptor; }
      }
      
      public override RTData83 DefaultInstanceForType {
        get { return global::BTSCS.RTData83.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result without a required-field check, then marks it shared so later writes copy
      /// it.
      /// </summary>
      public override RTData83 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Typed merge for RTData83 and the base merge for anything else.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is RTData83) {
          return MergeFrom((RTData83) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overlays each field that other has set, including the two doubles. Fields unset in other
      /// keep their current values here.
      /// </summary>
      public override Builder MergeFrom(RTData83 other) {
        // Merging the shared default is skipped, together with its copy step.
        if (other == global::BTSCS.RTData83.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasAuxChlID) {
          AuxChlID = other.AuxChlID;
        }
        if (other.HasDataFlag) {
          DataFlag = other.DataFlag;
        }
        if (other.HasWorkType) {
          WorkType = other.WorkType;
        }
        if (other.HasPrtCode) {
          PrtCode = other.PrtCode;
        }
        if (other.HasTestID) {
          TestID = other.TestID;
        }
        if (other.HasCycle) {
          Cycle = other.Cycle;
        }
        if (other.HasStepID) {
          StepID = other.StepID;
        }
        if (other.HasStepType) {
          StepType = other.StepType;
        }
        if (other.HasTestTime) {
          TestTime = other.TestTime;
        }
        if (other.HasVolt) {
          // The float is copied exactly as stored; no rounding or conversion takes place.
          Volt = other.Volt;
        }
        if (other.HasCurr) {
          Curr = other.Curr;
        }
        if (other.HasIR) {
          IR = other.IR;
        }
        if (other.HasTemp) {
          Temp = other.Temp;
        }
        if (other.HasCCap) {
          CCap = other.CCap;
        }
        if (other.HasDCCap) {
          DCCap = other.DCCap;
        }
        if (other.HasCEng) {
          CEng = other.CEng;
        }
        if (other.HasDCEng) {
          DCEng = other.DCEng;
        }
        if (other.HasCurStepRange) {
          CurStepRange = other.CurStepRange;
        }
        if (other.HasTotalTime) {
          TotalTime = other.TotalTime;
        }
        if (other.HasSeqID) {
          SeqID = other.SeqID;
        }
        if (other.HasDfSeqIDCurr) {
          DfSeqIDCurr = other.DfSeqIDCurr;
        }
        if (other.HasReserveStopStep) {
          ReserveStopStep = other.ReserveStopStep;
        }
        if (other.HasReserveStopCycle) {
          ReserveStopCycle = other.ReserveStopCycle;
        }
        if (other.HasReserveStopType) {
          ReserveStopType = other.ReserveStopType;
        }
        // TotalCap and TotalEng are copied only when set in other, like every other scalar field.
        if (other.HasTotalCap) {
          TotalCap = other.TotalCap;
        }
        if (other.HasTotalEng) {
          TotalEng = other.TotalEng;
        }
        // Adds other's unknown fields to those already held.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as RTData82, but tags 93, 101, 209 and 217 are decoded as fixed-width floats
      /// and doubles.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Result is made private before the cases below write its fields directly.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input takes its tag from the sorted name array.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_rTData83FieldNames, field_name, global::System.StringComparer.Ordinal);
            // For example, "TotalCap" is found at index 22 and becomes tag 209.
            if(field_ordinal >= 0)
              tag = _rTData83FieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is invalid and ends the parse with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends a group-encoded message early, after keeping the unknown
              // fields collected so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Tags such as 88, which is RTData82's varint Volt, are not handled here; they are
              // stored as unknown fields rather than read into Volt.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            result.hasChlID = input.ReadInt32(ref result.chlID_);
            break;
          }
          case 16: {
            result.hasAuxChlID = input.ReadInt32(ref result.auxChlID_);
            break;
          }
          case 24: {
            result.hasDataFlag = input.ReadInt32(ref result.dataFlag_);
            break;
          }
          case 32: {
            result.hasWorkType = input.ReadInt32(ref result.workType_);
            break;
          }
          case 40: {
            result.hasPrtCode = input.ReadUInt32(ref result.prtCode_);
            break;
          }
          case 48: {
            result.hasTestID = input.ReadUInt32(ref result.testID_);
            break;
          }
          case 56: {
            result.hasCycle = input.ReadUInt32(ref result.cycle_);
            break;
          }
          case 64: {
            result.hasStepID = input.ReadUInt32(ref result.stepID_);
            break;
          }
          case 72: {
            result.hasStepType = input.ReadInt32(ref result.stepType_);
            break;
          }
          case 80: {
            result.hasTestTime = input.ReadUInt64(ref result.testTime_);
            break;
          }
          // Tag 93 reads 4 fixed bytes as a float into Volt.
          case 93: {
            result.hasVolt = input.ReadFloat(ref result.volt_);
            break;
          }
          // Tag 101 reads Curr as a 4-byte float.
          case 101: {
            result.hasCurr = input.ReadFloat(ref result.curr_);
            break;
          }
          case 104: {
            result.hasIR = input.ReadUInt32(ref result.iR_);
            break;
          }
          case 112: {
            result.hasTemp = input.ReadInt32(ref result.temp_);
            break;
          }
          // Tag 120 reads CCap as unsigned 64-bit. A negative value written by RTData82 arrives as
          // a value of 2^63 or more.
          case 120: {
            result.hasCCap = input.ReadUInt64(ref result.cCap_);
            break;
          }
          case 128: {
            result.hasDCCap = input.ReadUInt64(ref result.dCCap_);
            break;
          }
          case 136: {
            result.hasCEng = input.ReadUInt64(ref result.cEng_);
            break;
          }
          case 144: {
            result.hasDCEng = input.ReadUInt64(ref result.dCEng_);
            break;
          }
          case 152: {
            result.hasCurStepRange = input.ReadUInt32(ref result.curStepRange_);
            break;
          }
          case 160: {
            result.hasTotalTime = input.ReadUInt64(ref result.totalTime_);
            break;
          }
          case 168: {
            result.hasSeqID = input.ReadUInt32(ref result.seqID_);
            break;
          }
          case 176: {
            result.hasDfSeqIDCurr = input.ReadUInt32(ref result.dfSeqIDCurr_);
            break;
          }
          case 184: {
            result.hasReserveStopStep = input.ReadUInt32(ref result.reserveStopStep_);
            break;
          }
          case 192: {
            result.hasReserveStopCycle = input.ReadUInt32(ref result.reserveStopCycle_);
            break;
          }
          case 200: {
            result.hasReserveStopType = input.ReadUInt32(ref result.reserveStopType_);
            break;
          }
          // Tag 209 reads 8 fixed bytes as a double into TotalCap.
          case 209: {
            result.hasTotalCap = input.ReadDouble(ref result.totalCap_);
            break;
          }
          // Tag 217 reads TotalEng as a double.
          case 217: {
            result.hasTotalEng = input.ReadDouble(ref result.totalEng_);
            break;
          }
          }
        }
      
        // UnknownFields is replaced only when something unknown was actually read.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasChlID {
        get { return result.hasChlID; }
      }
      public int ChlID {
        get { return result.ChlID; }
        set { SetChlID(value); }
      }
      /// <summary>
      /// Copies a shared result if needed, then sets the flag and the value; this is the pattern
      /// every setter below follows.
      /// </summary>
      public Builder SetChlID(int value) {
        PrepareBuilder();
        result.hasChlID = true;
        result.chlID_ = value;
        return this;
      }
      /// <summary>
      /// Clearing ChlID makes IsInitialized false, so Build fails until it is set again.
      /// </summary>
      public Builder ClearChlID() {
        PrepareBuilder();
        result.hasChlID = false;
        result.chlID_ = 0;
        return this;
      }
      
      public bool HasAuxChlID {
        get { return result.hasAuxChlID; }
      }
      public int AuxChlID {
        get { return result.AuxChlID; }
        set { SetAuxChlID(value); }
      }
      public Builder SetAuxChlID(int value) {
        PrepareBuilder();
        result.hasAuxChlID = true;
        result.auxChlID_ = value;
        return this;
      }
      public Builder ClearAuxChlID() {
        PrepareBuilder();
        result.hasAuxChlID = false;
        result.auxChlID_ = 0;
        return this;
      }
      
      public bool HasDataFlag {
        get { return result.hasDataFlag; }
      }
      public int DataFlag {
        get { return result.DataFlag; }
        set { SetDataFlag(value); }
      }
      public Builder SetDataFlag(int value) {
        PrepareBuilder();
        result.hasDataFlag = true;
        result.dataFlag_ = value;
        return this;
      }
      public Builder ClearDataFlag() {
        PrepareBuilder();
        result.hasDataFlag = false;
        result.dataFlag_ = 0;
        return this;
      }
      
      public bool HasWorkType {
        get { return result.hasWorkType; }
      }
      public int WorkType {
        get { return result.WorkType; }
        set { SetWorkType(value); }
      }
      public Builder SetWorkType(int value) {
        PrepareBuilder();
        result.hasWorkType = true;
        result.workType_ = value;
        return this;
      }
      public Builder ClearWorkType() {
        PrepareBuilder();
        result.hasWorkType = false;
        result.workType_ = 0;
        return this;
      }
      
      public bool HasPrtCode {
        get { return result.hasPrtCode; }
      }
      [global::System.CLSCompliant(false)]
      public uint PrtCode {
        get { return result.PrtCode; }
        set { SetPrtCode(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPrtCode(uint value) {
        PrepareBuilder();
        result.hasPrtCode = true;
        result.prtCode_ = value;
        return this;
      }
      public Builder ClearPrtCode() {
        PrepareBuilder();
        result.hasPrtCode = false;
        result.prtCode_ = 0;
        return this;
      }
      
      public bool HasTestID {
        get { return result.hasTestID; }
      }
      [global::System.CLSCompliant(false)]
      public uint TestID {
        get { return result.TestID; }
        set { SetTestID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTestID(uint value) {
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
      
      public bool HasCycle {
        get { return result.hasCycle; }
      }
      [global::System.CLSCompliant(false)]
      public uint Cycle {
        get { return result.Cycle; }
        set { SetCycle(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCycle(uint value) {
        PrepareBuilder();
        result.hasCycle = true;
        result.cycle_ = value;
        return this;
      }
      public Builder ClearCycle() {
        PrepareBuilder();
        result.hasCycle = false;
        result.cycle_ = 0;
        return this;
      }
      
      public bool HasStepID {
        get { return result.hasStepID; }
      }
      [global::System.CLSCompliant(false)]
      public uint StepID {
        get { return result.StepID; }
        set { SetStepID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStepID(uint value) {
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
      
      public bool HasStepType {
        get { return result.hasStepType; }
      }
      public int StepType {
        get { return result.StepType; }
        set { SetStepType(value); }
      }
      public Builder SetStepType(int value) {
        PrepareBuilder();
        result.hasStepType = true;
        result.stepType_ = value;
        return this;
      }
      public Builder ClearStepType() {
        PrepareBuilder();
        result.hasStepType = false;
        result.stepType_ = 0;
        return this;
      }
      
      public bool HasTestTime {
        get { return result.hasTestTime; }
      }
      [global::System.CLSCompliant(false)]
      public ulong TestTime {
        get { return result.TestTime; }
        set { SetTestTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTestTime(ulong value) {
        PrepareBuilder();
        result.hasTestTime = true;
        result.testTime_ = value;
        return this;
      }
      public Builder ClearTestTime() {
        PrepareBuilder();
        result.hasTestTime = false;
        result.testTime_ = 0UL;
        return this;
      }
      
      public bool HasVolt {
        get { return result.hasVolt; }
      }
      public float Volt {
        get { return result.Volt; }
        set { SetVolt(value); }
      }
      /// <summary>
      /// Takes a float; this is the type difference from RTData82's SetVolt(int).
      /// </summary>
      public Builder SetVolt(float value) {
        PrepareBuilder();
        result.hasVolt = true;
        result.volt_ = value;
        return this;
      }
      /// <summary>
      /// 0F matches the float field type; the cleared field is left out of output.
      /// </summary>
      public Builder ClearVolt() {
        PrepareBuilder();
        result.hasVolt = false;
        result.volt_ = 0F;
        return this;
      }
      
      public bool HasCurr {
        get { return result.hasCurr; }
      }
      public float Curr {
        get { return result.Curr; }
        set { SetCurr(value); }
      }
      /// <summary>
      /// Float setter for Curr; any float value is stored, including NaN and infinities.
      /// </summary>
      public Builder SetCurr(float value) {
        PrepareBuilder();
        result.hasCurr = true;
        result.curr_ = value;
        return this;
      }
      public Builder ClearCurr() {
        PrepareBuilder();
        result.hasCurr = false;
        result.curr_ = 0F;
        return this;
      }
      
      public bool HasIR {
        get { return result.hasIR; }
      }
      [global::System.CLSCompliant(false)]
      public uint IR {
        get { return result.IR; }
        set { SetIR(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIR(uint value) {
        PrepareBuilder();
        result.hasIR = true;
        result.iR_ = value;
        return this;
      }
      public Builder ClearIR() {
        PrepareBuilder();
        result.hasIR = false;
        result.iR_ = 0;
        return this;
      }
      
      public bool HasTemp {
        get { return result.hasTemp; }
      }
      public int Temp {
        get { return result.Temp; }
        set { SetTemp(value); }
      }
      public Builder SetTemp(int value) {
        PrepareBuilder();
        result.hasTemp = true;
        result.temp_ = value;
        return this;
      }
      public Builder ClearTemp() {
        PrepareBuilder();
        result.hasTemp = false;
        result.temp_ = 0;
        return this;
      }
      
      public bool HasCCap {
        get { return result.hasCCap; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CCap {
        get { return result.CCap; }
        set { SetCCap(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCCap(ulong value) {
        PrepareBuilder();
        result.hasCCap = true;
        result.cCap_ = value;
        return this;
      }
      /// <summary>
      /// 0UL matches the ulong field, and the has-flag is cleared so the field is omitted.
      /// </summary>
      public Builder ClearCCap() {
        PrepareBuilder();
        result.hasCCap = false;
        result.cCap_ = 0UL;
        return this;
      }
      
      public bool HasDCCap {
        get { return result.hasDCCap; }
      }
      [global::System.CLSCompliant(false)]
      public ulong DCCap {
        get { return result.DCCap; }
        set { SetDCCap(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDCCap(ulong value) {
        PrepareBuilder();
        result.hasDCCap = true;
        result.dCCap_ = value;
        return this;
      }
      public Builder ClearDCCap() {
        PrepareBuilder();
        result.hasDCCap = false;
        result.dCCap_ = 0UL;
        return this;
      }
      
      public bool HasCEng {
        get { return result.hasCEng; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CEng {
        get { return result.CEng; }
        set { SetCEng(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCEng(ulong value) {
        PrepareBuilder();
        result.hasCEng = true;
        result.cEng_ = value;
        return this;
      }
      public Builder ClearCEng() {
        PrepareBuilder();
        result.hasCEng = false;
        result.cEng_ = 0UL;
        return this;
      }
      
      public bool HasDCEng {
        get { return result.hasDCEng; }
      }
      [global::System.CLSCompliant(false)]
      public ulong DCEng {
        get { return result.DCEng; }
        set { SetDCEng(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDCEng(ulong value) {
        PrepareBuilder();
        result.hasDCEng = true;
        result.dCEng_ = value;
        return this;
      }
      public Builder ClearDCEng() {
        PrepareBuilder();
        result.hasDCEng = false;
        result.dCEng_ = 0UL;
        return this;
      }
      
      public bool HasCurStepRange {
        get { return result.hasCurStepRange; }
      }
      [global::System.CLSCompliant(false)]
      public uint CurStepRange {
        get { return result.CurStepRange; }
        set { SetCurStepRange(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCurStepRange(uint value) {
        PrepareBuilder();
        result.hasCurStepRange = true;
        result.curStepRange_ = value;
        return this;
      }
      public Builder ClearCurStepRange() {
        PrepareBuilder();
        result.hasCurStepRange = false;
        result.curStepRange_ = 0;
        return this;
      }
      
      public bool HasTotalTime {
        get { return result.hasTotalTime; }
      }
      [global::System.CLSCompliant(false)]
      public ulong TotalTime {
        get { return result.TotalTime; }
        set { SetTotalTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTotalTime(ulong value) {
        PrepareBuilder();
        result.hasTotalTime = true;
        result.totalTime_ = value;
        return this;
      }
      public Builder ClearTotalTime() {
        PrepareBuilder();
        result.hasTotalTime = false;
        result.totalTime_ = 0UL;
        return this;
      }
      
      public bool HasSeqID {
        get { return result.hasSeqID; }
      }
      [global::System.CLSCompliant(false)]
      public uint SeqID {
        get { return result.SeqID; }
        set { SetSeqID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSeqID(uint value) {
        PrepareBuilder();
        result.hasSeqID = true;
        result.seqID_ = value;
        return this;
      }
      public Builder ClearSeqID() {
        PrepareBuilder();
        result.hasSeqID = false;
        result.seqID_ = 0;
        return this;
      }
      
      public bool HasDfSeqIDCurr {
        get { return result.hasDfSeqIDCurr; }
      }
      [global::System.CLSCompliant(false)]
      public uint DfSeqIDCurr {
        get { return result.DfSeqIDCurr; }
        set { SetDfSeqIDCurr(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDfSeqIDCurr(uint value) {
        PrepareBuilder();
        result.hasDfSeqIDCurr = true;
        result.dfSeqIDCurr_ = value;
        return this;
      }
      public Builder ClearDfSeqIDCurr() {
        PrepareBuilder();
        result.hasDfSeqIDCurr = false;
        result.dfSeqIDCurr_ = 0;
        return this;
      }
      
      public bool HasReserveStopStep {
        get { return result.hasReserveStopStep; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReserveStopStep {
        get { return result.ReserveStopStep; }
        set { SetReserveStopStep(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReserveStopStep(uint value) {
        PrepareBuilder();
        result.hasReserveStopStep = true;
        result.reserveStopStep_ = value;
        return this;
      }
      public Builder ClearReserveStopStep() {
        PrepareBuilder();
        result.hasReserveStopStep = false;
        result.reserveStopStep_ = 0;
        return this;
      }
      
      public bool HasReserveStopCycle {
        get { return result.hasReserveStopCycle; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReserveStopCycle {
        get { return result.ReserveStopCycle; }
        set { SetReserveStopCycle(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReserveStopCycle(uint value) {
        PrepareBuilder();
        result.hasReserveStopCycle = true;
        result.reserveStopCycle_ = value;
        return this;
      }
      public Builder ClearReserveStopCycle() {
        PrepareBuilder();
        result.hasReserveStopCycle = false;
        result.reserveStopCycle_ = 0;
        return this;
      }
      
      public bool HasReserveStopType {
        get { return result.hasReserveStopType; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReserveStopType {
        get { return result.ReserveStopType; }
        set { SetReserveStopType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReserveStopType(uint value) {
        PrepareBuilder();
        result.hasReserveStopType = true;
        result.reserveStopType_ = value;
        return this;
      }
      public Builder ClearReserveStopType() {
        PrepareBuilder();
        result.hasReserveStopType = false;
        result.reserveStopType_ = 0;
        return this;
      }
      
      public bool HasTotalCap {
        get { return result.hasTotalCap; }
      }
      public double TotalCap {
        get { return result.TotalCap; }
        set { SetTotalCap(value); }
      }
      /// <summary>
      /// Sets field 26; a set TotalCap adds 10 bytes to the serialized size.
      /// </summary>
      public Builder SetTotalCap(double value) {
        PrepareBuilder();
        result.hasTotalCap = true;
        result.totalCap_ = value;
        return this;
      }
      /// <summary>
      /// 0D matches the double field type.
      /// </summary>
      public Builder ClearTotalCap() {
        PrepareBuilder();
        result.hasTotalCap = false;
        result.totalCap_ = 0D;
        return this;
      }
      
      public bool HasTotalEng {
        get { return result.hasTotalEng; }
      }
      public double TotalEng {
        get { return result.TotalEng; }
        set { SetTotalEng(value); }
      }
      /// <summary>
      /// Sets field 27, which likewise adds 10 bytes when written.
      /// </summary>
      public Builder SetTotalEng(double value) {
        PrepareBuilder();
        result.hasTotalEng = true;
        result.totalEng_ = value;
        return this;
      }
      public Builder ClearTotalEng() {
        PrepareBuilder();
        result.hasTotalEng = false;
        result.totalEng_ = 0D;
        return this;
      }
      
    }
    /// <summary>
    /// Touches the shared holder's Descriptor so that its static fields exist before RTData83's
    /// descriptor properties are read.
    /// </summary>
    static RTData83() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSendRTData82.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocSendRTData82Resp : pb::GeneratedMessage<ProtocSendRTData82Resp, ProtocSendRTData82Resp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Private; instances come from the Builder, the parse paths and the default field.
    /// </summary>
    private ProtocSendRTData82Resp() { }
    /// <summary>
    /// MakeReadOnly freezes the default's two empty lists, so the shared empty response cannot be
    /// changed through RTDataList or RTData83List.
    /// </summary>
    private static readonly ProtocSendRTData82Resp defaultInstance = new ProtocSendRTData82Resp().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for BinarySearch: "RTData" sorts before "RTData83" as its prefix, and
    /// "RTData83" before "Result" because 'T' sorts before 'e'.
    /// </summary>
    private static readonly string[] _protocSendRTData82RespFieldNames = new string[] { "DevID", "DevType", "RTData", "RTData83", "Result", "UnitID" };
    /// <summary>
    /// Scalar fields 1 to 4 are varints (tags 8 to 32). RTData at 42 and RTData83 at 50 are fields
    /// 5 and 6 with wire type 2, length-delimited, as nested messages require.
    /// </summary>
    private static readonly uint[] _protocSendRTData82RespFieldTags = new uint[] { 16, 8, 42, 50, 32, 24 };
    public static ProtocSendRTData82Resp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSendRTData82Resp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSendRTData82Resp ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Descriptor from the same holder class that serves RTData82 and RTData83.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocSendRTData82.internal__static_BTSCS_ProtocSendRTData82Resp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSendRTData82Resp, ProtocSendRTData82Resp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSendRTData82.internal__static_BTSCS_ProtocSendRTData82Resp__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field 1, required by IsInitialized.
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
    
    /// <summary>
    /// Field 2, also required.
    /// </summary>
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
    /// Optional: UnitID is the only scalar field here that IsInitialized does not check. Unset, it
    /// reads as 0.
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
    /// Field 4, required together with DevType and DevID.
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
    /// Repeated field 5 holding RTData82 records. The list is frozen by MakeReadOnly when the
    /// message is built, so later changes go through a builder.
    /// </summary>
    public const int RTDataFieldNumber = 5;
    private pbc::PopsicleList<global::BTSCS.RTData82> rTData_ = new pbc::PopsicleList<global::BTSCS.RTData82>();
    /// <summary>
    /// Returns the backing list itself rather than a copy. On a built message it is frozen, so
    /// attempts to change it fail.
    /// </summary>
    public scg::IList<global::BTSCS.RTData82> RTDataList {
      get { return rTData_; }
    }
    public int RTDataCount {
      get { return rTData_.Count; }
    }
    /// <summary>
    /// The list indexer checks bounds; any index outside 0 to RTDataCount-1 throws.
    /// </summary>
    public global::BTSCS.RTData82 GetRTData(int index) {
      return rTData_[index];
    }
    
    /// <summary>
    /// Repeated field 6 holding RTData83 records. It is frozen together with the RTData list in
    /// MakeReadOnly.
    /// </summary>
    public const int RTData83FieldNumber = 6;
    private pbc::PopsicleList<global::BTSCS.RTData83> rTData83_ = new pbc::PopsicleList<global::BTSCS.RTData83>();
    public scg::IList<global::BTSCS.RTData83> RTData83List {
      get { return rTData83_; }
    }
    public int RTData83Count {
      get { return rTData83_.Count; }
    }
    public global::BTSCS.RTData83 GetRTData83(int index) {
      return rTData83_[index];
    }
    
    /// <summary>
    /// Requires DevType, DevID and Result, and then every element of both lists. A single RTData82
    /// without AuxChlID makes the whole response uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        // Element checks come after the scalar checks; each list is walked in order, and the walk
        // stops at the first uninitialized element.
        foreach (global::BTSCS.RTData82 element in RTDataList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::BTSCS.RTData83 element in RTData83List) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes the four scalars, then each list, then unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computing the size first also caches it for the enclosing writer.
      CalcSerializedSize();
      string[] field_names = _protocSendRTData82RespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[5], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[4], Result);
      }
      // An empty list writes nothing, so a response with no records has no field 5 at all.
      if (rTData_.Count > 0) {
        // Writes each element as its own field-5 entry, prefixed with that element's length.
        // Element order is kept.
        output.WriteMessageArray(5, field_names[2], rTData_);
      }
      if (rTData83_.Count > 0) {
        output.WriteMessageArray(6, field_names[3], rTData83_);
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
    /// Adds the scalar sizes and then, for each list element, its tag, its length prefix and its
    /// own size.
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
      // Worked example: an RTData82 holding only ChlID 3 and AuxChlID 1 is 4 bytes, so its entry
      // costs 1 tag byte (42), 1 length byte and 4 bytes, 6 in all.
      foreach (global::BTSCS.RTData82 element in RTDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      foreach (global::BTSCS.RTData83 element in RTData83List) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      // Unknown fields add their size as they do in the record messages.
      size += UnknownFields.SerializedSize;
      // Cached because WriteTo and any enclosing writer read the size again.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Same parse path as the record messages. BuildParsed checks the required scalars and every
    /// nested element.
    /// </summary>
    public static ProtocSendRTData82Resp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSendRTData82Resp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSendRTData82Resp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSendRTData82Resp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSendRTData82Resp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSendRTData82Resp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocSendRTData82Resp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSendRTData82Resp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSendRTData82Resp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSendRTData82Resp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists so the built response cannot change through RTDataList or RTData83List;
    /// it returns this so it can be used in initialisers.
    /// </summary>
    private ProtocSendRTData82Resp MakeReadOnly() {
      rTData_.MakeReadOnly();
      rTData83_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSendRTData82Resp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSendRTData82Resp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts read-only on the default instance, whose lists are frozen, so the first write must
      /// copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom, including its lists; PrepareBuilder copies before any change.
      /// </summary>
      internal Builder(ProtocSendRTData82Resp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocSendRTData82Resp result;
      
      /// <summary>
      /// Copy-on-write for a message with lists. The new instance has its own empty, unfrozen
      /// lists, and the merge appends the original's elements into them, so the frozen lists of a
      /// built message are never touched.
      /// </summary>
      private ProtocSendRTData82Resp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSendRTData82Resp original = result;
          result = new ProtocSendRTData82Resp();
          // Cleared before the merge so the nested PrepareBuilder call inside MergeFrom does not
          // start another copy.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocSendRTData82Resp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared empty response and drops any private lists.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again, and a writable one is merged into a fresh builder, so the
      /// two builders never write the same lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSendRTData82Resp.Descriptor; }
      }
      
      public override ProtocSendRTData82Resp DefaultInstanceForType {
        get { return global::BTSCS.ProtocSendRTData82Resp.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the lists through MakeReadOnly and marks result shared; the next builder write
      /// then works on fresh copies.
      /// </summary>
      public override ProtocSendRTData82Resp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Typed merge for the same message type, and the base builder's merge for any other type.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSendRTData82Resp) {
          return MergeFrom((ProtocSendRTData82Resp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalars in other overwrite those here. List elements are appended, not replaced, so
      /// merging 3 records into a builder that holds 2 leaves 5.
      /// </summary>
      public override Builder MergeFrom(ProtocSendRTData82Resp other) {
        if (other == global::BTSCS.ProtocSendRTData82Resp.DefaultInstance) return this;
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
        // Elements are added by reference; RTData82 has no public setters, so the shared records
        // cannot be changed through either response.
        if (other.rTData_.Count != 0) {
          result.rTData_.Add(other.rTData_);
        }
        if (other.rTData83_.Count != 0) {
          result.rTData83_.Add(other.rTData83_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Uses an empty extension registry by default.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as the record messages; tags 42 and 50 each add one nested record per
      /// occurrence.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Makes result and its lists private before the cases write to them.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input is mapped to a tag through the sorted name array; for example
          // "RTData" becomes 42.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSendRTData82RespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSendRTData82RespFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is invalid and stops the parse with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns early, keeping any unknown fields collected.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unrecognised tags are kept as unknown fields so that WriteTo sends them back out.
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
            // UnitID is read like the required scalars but does not take part in IsInitialized.
            result.hasUnitID = input.ReadInt32(ref result.unitID_);
            break;
          }
          case 32: {
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 42: {
            // Reads one RTData82 per occurrence, using the default instance as the template for
            // the element's builder, and appends it. The repeated tags may be spread across the
            // input; each is appended in the order met.
            input.ReadMessageArray(tag, field_name, result.rTData_, global::BTSCS.RTData82.DefaultInstance, extensionRegistry);
            break;
          }
          case 50: {
            // Same for RTData83 under tag 50. A record at tag 42 is parsed as RTData82 even if its
            // bytes were written by RTData83.
            input.ReadMessageArray(tag, field_name, result.rTData83_, global::BTSCS.RTData83.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        // Unknown fields are stored only when some were collected.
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
      /// Copy-on-write, then the flag and value are set, as in the record builders.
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
      /// <summary>
      /// Setting UnitID is optional; without it the field is left out of the output.
      /// </summary>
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
      /// Result must be set before Build succeeds, along with DevType and DevID.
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
      /// Calls PrepareBuilder, so the caller gets the builder's private unfrozen list, which can be
      /// changed directly. Changes made through it affect this builder only.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.RTData82> RTDataList {
        get { return PrepareBuilder().rTData_; }
      }
      /// <summary>
      /// Counts without preparing, since reading does not need a private copy.
      /// </summary>
      public int RTDataCount {
        get { return result.RTDataCount; }
      }
      public global::BTSCS.RTData82 GetRTData(int index) {
        return result.GetRTData(index);
      }
      /// <summary>
      /// A null value throws before anything changes. The index must already exist, because this
      /// replaces an element rather than inserting one.
      /// </summary>
      public Builder SetRTData(int index, global::BTSCS.RTData82 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rTData_[index] = value;
        return this;
      }
      /// <summary>
      /// Build on the element builder checks that element's required fields, so a record missing
      /// ChlID throws here.
      /// </summary>
      public Builder SetRTData(int index, global::BTSCS.RTData82.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rTData_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends after the null check; the record is stored by reference.
      /// </summary>
      public Builder AddRTData(global::BTSCS.RTData82 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rTData_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the element first, so an incomplete record is rejected when it is added rather than
      /// at the response's Build.
      /// </summary>
      public Builder AddRTData(global::BTSCS.RTData82.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rTData_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value in order; there is no null check on the sequence at this level.
      /// </summary>
      public Builder AddRangeRTData(scg::IEnumerable<global::BTSCS.RTData82> values) {
        PrepareBuilder();
        result.rTData_.Add(values);
        return this;
      }
      /// <summary>
      /// Removes every RTData82 record from the private list; RTData83 records are kept.
      /// </summary>
      public Builder ClearRTData() {
        PrepareBuilder();
        result.rTData_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same as RTDataList: it makes result private first, so the returned list can be changed.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.RTData83> RTData83List {
        get { return PrepareBuilder().rTData83_; }
      }
      public int RTData83Count {
        get { return result.RTData83Count; }
      }
      public global::BTSCS.RTData83 GetRTData83(int index) {
        return result.GetRTData83(index);
      }
      /// <summary>
      /// Checks for null, then replaces the element at an index that must already exist.
      /// </summary>
      public Builder SetRTData83(int index, global::BTSCS.RTData83 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rTData83_[index] = value;
        return this;
      }
      public Builder SetRTData83(int index, global::BTSCS.RTData83.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rTData83_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one RTData83 after the null check.
      /// </summary>
      public Builder AddRTData83(global::BTSCS.RTData83 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rTData83_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the element, so missing ChlID or AuxChlID throws here.
      /// </summary>
      public Builder AddRTData83(global::BTSCS.RTData83.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rTData83_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each RTData83 in the sequence in order.
      /// </summary>
      public Builder AddRangeRTData83(scg::IEnumerable<global::BTSCS.RTData83> values) {
        PrepareBuilder();
        result.rTData83_.Add(values);
        return this;
      }
      /// <summary>
      /// Clears only the RTData83 list, leaving the RTData82 list and the scalars as they were.
      /// </summary>
      public Builder ClearRTData83() {
        PrepareBuilder();
        result.rTData83_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Touches the holder's Descriptor so its static initialisation runs before this message's
    /// descriptor and accessor properties are used.
    /// </summary>
    static ProtocSendRTData82Resp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSendRTData82.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
