/*
 * Defines an immutable protocol-buffer message of 31 integer fields (30 int32 and one int64),
 * together with a nested Builder that creates, copies, merges and parses it. A message is only
 * ever filled through its Builder, which holds a single result instance and copies it before the
 * first edit whenever that instance may be shared. Parsing goes from the static ParseFrom methods
 * into Builder.MergeFrom(ICodedInputStream), which dispatches on each wire tag and writes the
 * value and its has-flag straight into the result. Serialization measures and caches the size
 * first, then writes each present field in ascending field-number order, followed by any unknown
 * fields kept from parsing. Twelve fields must be present for IsInitialized to be true.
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
  public sealed partial class ProtocBonStatus81 : pb::GeneratedMessage<ProtocBonStatus81, ProtocBonStatus81.Builder>, global::BTSCS.ProtoInterface, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// The private constructor means instances come only from the shared defaultInstance or from a
    /// Builder, which does all field assignment.
    /// </summary>
    private ProtocBonStatus81() { }
    /// <summary>
    /// Shared empty message with every has-flag false; new Builders start from it, Clear returns to
    /// it, and MergeFrom compares incoming messages against this exact reference to skip work.
    /// </summary>
    private static readonly ProtocBonStatus81 defaultInstance = new ProtocBonStatus81().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order because MergeFrom looks names up with Array.BinarySearch, and
    /// WriteTo indexes it by position; inserting a name shifts every later index used there and in
    /// the parallel tag array.
    /// </summary>
    private static readonly string[] _protocBonStatus81FieldNames = new string[] { "Auto", "BonStatus", "BonType", "ConnectStatus", "DevID", "DevType", "FireAlarmTemp1", "FireAlarmTemp2", "FireAlarmTemp3", "FireAlarmTemp4", "FormErr", "FormStatus", "HaveMaterial", "HighVacuum", "LowVacuum", "NegativePressure1", "NegativePressure2", "NegativePressure3", "NegativePressure4", "OpenOrClose", "OrdinaryVacuum", "PositivePressure1", "PositivePressure2", "PositivePressure3", "PositivePressure4", "PressErr", "Result", "Smoke", "StartReq", "TempErr", "UnitID" };
    /// <summary>
    /// Parallel to the names array: each entry is the field number shifted left three bits with
    /// varint wire type 0, e.g. "Auto" at index 0 is field 24, so 24 * 8 = 192, and "UnitID" at
    /// index 30 is field 3, giving 24.
    /// </summary>
    private static readonly uint[] _protocBonStatus81FieldTags = new uint[] { 192, 32, 112, 152, 16, 8, 120, 128, 136, 144, 200, 184, 168, 232, 240, 48, 64, 80, 96, 160, 248, 40, 56, 72, 88, 224, 104, 208, 176, 216, 24 };
    public static ProtocBonStatus81 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocBonStatus81 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocBonStatus81 ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Descriptor and accessor table live in a separate holder class in the BTSCS.Proto namespace;
    /// the static constructor at the end touches it so that class is initialized before this
    /// message is used.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocBonStatus81.internal__static_BTSCS_ProtocBonStatus81__Descriptor; }
    }
    
    /// <summary>
    /// The base message class uses this table for its reflection-style field access instead of the
    /// typed members below.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProtocBonStatus81, ProtocBonStatus81.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocBonStatus81.internal__static_BTSCS_ProtocBonStatus81__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 32965,
      }

    }
    #endregion
    
    /// <summary>
    /// Every field follows this pattern: a number constant, a has-flag telling whether it was set,
    /// and the value; the value getter returns 0 when the flag is false, so callers must check the
    /// Has property to tell "absent" from "zero".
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
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    /// <summary>
    /// Result is declared out of numeric order, but WriteTo and CalcSerializedSize still emit it as
    /// field 13, between NegativePressure4 (12) and BonType (14).
    /// </summary>
    public const int ResultFieldNumber = 13;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    /// <summary>
    /// The only 64-bit field; it is written and sized with the Int64 routines, and values beyond
    /// the int range are kept intact rather than truncated.
    /// </summary>
    public const int BonStatusFieldNumber = 4;
    private bool hasBonStatus;
    private long bonStatus_;
    public bool HasBonStatus {
      get { return hasBonStatus; }
    }
    public long BonStatus {
      get { return bonStatus_; }
    }
    
    public const int PositivePressure1FieldNumber = 5;
    private bool hasPositivePressure1;
    private int positivePressure1_;
    public bool HasPositivePressure1 {
      get { return hasPositivePressure1; }
    }
    public int PositivePressure1 {
      get { return positivePressure1_; }
    }
    
    public const int NegativePressure1FieldNumber = 6;
    private bool hasNegativePressure1;
    private int negativePressure1_;
    public bool HasNegativePressure1 {
      get { return hasNegativePressure1; }
    }
    public int NegativePressure1 {
      get { return negativePressure1_; }
    }
    
    public const int PositivePressure2FieldNumber = 7;
    private bool hasPositivePressure2;
    private int positivePressure2_;
    public bool HasPositivePressure2 {
      get { return hasPositivePressure2; }
    }
    public int PositivePressure2 {
      get { return positivePressure2_; }
    }
    
    public const int NegativePressure2FieldNumber = 8;
    private bool hasNegativePressure2;
    private int negativePressure2_;
    public bool HasNegativePressure2 {
      get { return hasNegativePressure2; }
    }
    public int NegativePressure2 {
      get { return negativePressure2_; }
    }
    
    public const int PositivePressure3FieldNumber = 9;
    private bool hasPositivePressure3;
    private int positivePressure3_;
    public bool HasPositivePressure3 {
      get { return hasPositivePressure3; }
    }
    public int PositivePressure3 {
      get { return positivePressure3_; }
    }
    
    public const int NegativePressure3FieldNumber = 10;
    private bool hasNegativePressure3;
    private int negativePressure3_;
    public bool HasNegativePressure3 {
      get { return hasNegativePressure3; }
    }
    public int NegativePressure3 {
      get { return negativePressure3_; }
    }
    
    public const int PositivePressure4FieldNumber = 11;
    private bool hasPositivePressure4;
    private int positivePressure4_;
    public bool HasPositivePressure4 {
      get { return hasPositivePressure4; }
    }
    public int PositivePressure4 {
      get { return positivePressure4_; }
    }
    
    public const int NegativePressure4FieldNumber = 12;
    private bool hasNegativePressure4;
    private int negativePressure4_;
    public bool HasNegativePressure4 {
      get { return hasNegativePressure4; }
    }
    public int NegativePressure4 {
      get { return negativePressure4_; }
    }
    
    /// <summary>
    /// From here on (fields 14 to 31) every field is optional: none of them, nor UnitID, is checked
    /// by IsInitialized.
    /// </summary>
    public const int BonTypeFieldNumber = 14;
    private bool hasBonType;
    private int bonType_ = 0;
    public bool HasBonType {
      get { return hasBonType; }
    }
    public int BonType {
      get { return bonType_; }
    }
    
    public const int FireAlarmTemp1FieldNumber = 15;
    private bool hasFireAlarmTemp1;
    private int fireAlarmTemp1_ = 0;
    public bool HasFireAlarmTemp1 {
      get { return hasFireAlarmTemp1; }
    }
    public int FireAlarmTemp1 {
      get { return fireAlarmTemp1_; }
    }
    
    public const int FireAlarmTemp2FieldNumber = 16;
    private bool hasFireAlarmTemp2;
    private int fireAlarmTemp2_ = 0;
    public bool HasFireAlarmTemp2 {
      get { return hasFireAlarmTemp2; }
    }
    public int FireAlarmTemp2 {
      get { return fireAlarmTemp2_; }
    }
    
    public const int FireAlarmTemp3FieldNumber = 17;
    private bool hasFireAlarmTemp3;
    private int fireAlarmTemp3_ = 0;
    public bool HasFireAlarmTemp3 {
      get { return hasFireAlarmTemp3; }
    }
    public int FireAlarmTemp3 {
      get { return fireAlarmTemp3_; }
    }
    
    public const int FireAlarmTemp4FieldNumber = 18;
    private bool hasFireAlarmTemp4;
    private int fireAlarmTemp4_ = 0;
    public bool HasFireAlarmTemp4 {
      get { return hasFireAlarmTemp4; }
    }
    public int FireAlarmTemp4 {
      get { return fireAlarmTemp4_; }
    }
    
    public const int ConnectStatusFieldNumber = 19;
    private bool hasConnectStatus;
    private int connectStatus_ = 0;
    public bool HasConnectStatus {
      get { return hasConnectStatus; }
    }
    public int ConnectStatus {
      get { return connectStatus_; }
    }
    
    public const int OpenOrCloseFieldNumber = 20;
    private bool hasOpenOrClose;
    private int openOrClose_ = 0;
    public bool HasOpenOrClose {
      get { return hasOpenOrClose; }
    }
    public int OpenOrClose {
      get { return openOrClose_; }
    }
    
    public const int HaveMaterialFieldNumber = 21;
    private bool hasHaveMaterial;
    private int haveMaterial_ = 0;
    public bool HasHaveMaterial {
      get { return hasHaveMaterial; }
    }
    public int HaveMaterial {
      get { return haveMaterial_; }
    }
    
    public const int StartReqFieldNumber = 22;
    private bool hasStartReq;
    private int startReq_ = 0;
    public bool HasStartReq {
      get { return hasStartReq; }
    }
    public int StartReq {
      get { return startReq_; }
    }
    
    public const int FormStatusFieldNumber = 23;
    private bool hasFormStatus;
    private int formStatus_ = 0;
    public bool HasFormStatus {
      get { return hasFormStatus; }
    }
    public int FormStatus {
      get { return formStatus_; }
    }
    
    public const int AutoFieldNumber = 24;
    private bool hasAuto;
    private int auto_ = 0;
    public bool HasAuto {
      get { return hasAuto; }
    }
    public int Auto {
      get { return auto_; }
    }
    
    public const int FormErrFieldNumber = 25;
    private bool hasFormErr;
    private int formErr_ = 0;
    public bool HasFormErr {
      get { return hasFormErr; }
    }
    public int FormErr {
      get { return formErr_; }
    }
    
    public const int SmokeFieldNumber = 26;
    private bool hasSmoke;
    private int smoke_ = 0;
    public bool HasSmoke {
      get { return hasSmoke; }
    }
    public int Smoke {
      get { return smoke_; }
    }
    
    public const int TempErrFieldNumber = 27;
    private bool hasTempErr;
    private int tempErr_ = 0;
    public bool HasTempErr {
      get { return hasTempErr; }
    }
    public int TempErr {
      get { return tempErr_; }
    }
    
    public const int PressErrFieldNumber = 28;
    private bool hasPressErr;
    private int pressErr_ = 0;
    public bool HasPressErr {
      get { return hasPressErr; }
    }
    public int PressErr {
      get { return pressErr_; }
    }
    
    public const int HighVacuumFieldNumber = 29;
    private bool hasHighVacuum;
    private int highVacuum_ = 0;
    public bool HasHighVacuum {
      get { return hasHighVacuum; }
    }
    public int HighVacuum {
      get { return highVacuum_; }
    }
    
    public const int LowVacuumFieldNumber = 30;
    private bool hasLowVacuum;
    private int lowVacuum_ = 0;
    public bool HasLowVacuum {
      get { return hasLowVacuum; }
    }
    public int LowVacuum {
      get { return lowVacuum_; }
    }
    
    public const int OrdinaryVacuumFieldNumber = 31;
    private bool hasOrdinaryVacuum;
    private int ordinaryVacuum_ = 0;
    public bool HasOrdinaryVacuum {
      get { return hasOrdinaryVacuum; }
    }
    public int OrdinaryVacuum {
      get { return ordinaryVacuum_; }
    }
    
    /// <summary>
    /// True only when all twelve required fields are present: DevType, DevID, BonStatus, the four
    /// positive and four negative pressures, and Result. A message missing only NegativePressure4
    /// reports false, even if every optional field is set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasBonStatus) return false;
        if (!hasPositivePressure1) return false;
        if (!hasNegativePressure1) return false;
        if (!hasPositivePressure2) return false;
        if (!hasNegativePressure2) return false;
        if (!hasPositivePressure3) return false;
        if (!hasNegativePressure3) return false;
        if (!hasPositivePressure4) return false;
        if (!hasNegativePressure4) return false;
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Calls CalcSerializedSize before writing so the cached size is filled and a later
    /// SerializedSize read costs nothing. Fields with a false has-flag are skipped entirely, so an
    /// absent field and a field explicitly holding 0 differ on the wire.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocBonStatus81FieldNames;
      if (hasDevType) {
        // The second argument is the field's name taken by position from the sorted names array
        // (index 5 is "DevType"), for output streams that key fields by name; the index must match
        // that array, not the field number.
        output.WriteInt32(1, field_names[5], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[4], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[30], UnitID);
      }
      if (hasBonStatus) {
        output.WriteInt64(4, field_names[1], BonStatus);
      }
      if (hasPositivePressure1) {
        output.WriteInt32(5, field_names[21], PositivePressure1);
      }
      if (hasNegativePressure1) {
        output.WriteInt32(6, field_names[15], NegativePressure1);
      }
      if (hasPositivePressure2) {
        output.WriteInt32(7, field_names[22], PositivePressure2);
      }
      if (hasNegativePressure2) {
        output.WriteInt32(8, field_names[16], NegativePressure2);
      }
      if (hasPositivePressure3) {
        output.WriteInt32(9, field_names[23], PositivePressure3);
      }
      if (hasNegativePressure3) {
        output.WriteInt32(10, field_names[17], NegativePressure3);
      }
      if (hasPositivePressure4) {
        output.WriteInt32(11, field_names[24], PositivePressure4);
      }
      if (hasNegativePressure4) {
        output.WriteInt32(12, field_names[18], NegativePressure4);
      }
      if (hasResult) {
        output.WriteInt32(13, field_names[26], Result);
      }
      if (hasBonType) {
        output.WriteInt32(14, field_names[2], BonType);
      }
      if (hasFireAlarmTemp1) {
        output.WriteInt32(15, field_names[6], FireAlarmTemp1);
      }
      if (hasFireAlarmTemp2) {
        output.WriteInt32(16, field_names[7], FireAlarmTemp2);
      }
      if (hasFireAlarmTemp3) {
        output.WriteInt32(17, field_names[8], FireAlarmTemp3);
      }
      if (hasFireAlarmTemp4) {
        output.WriteInt32(18, field_names[9], FireAlarmTemp4);
      }
      if (hasConnectStatus) {
        output.WriteInt32(19, field_names[3], ConnectStatus);
      }
      if (hasOpenOrClose) {
        output.WriteInt32(20, field_names[19], OpenOrClose);
      }
      if (hasHaveMaterial) {
        output.WriteInt32(21, field_names[12], HaveMaterial);
      }
      if (hasStartReq) {
        output.WriteInt32(22, field_names[28], StartReq);
      }
      if (hasFormStatus) {
        output.WriteInt32(23, field_names[11], FormStatus);
      }
      if (hasAuto) {
        output.WriteInt32(24, field_names[0], Auto);
      }
      if (hasFormErr) {
        output.WriteInt32(25, field_names[10], FormErr);
      }
      if (hasSmoke) {
        output.WriteInt32(26, field_names[27], Smoke);
      }
      if (hasTempErr) {
        output.WriteInt32(27, field_names[29], TempErr);
      }
      if (hasPressErr) {
        output.WriteInt32(28, field_names[25], PressErr);
      }
      if (hasHighVacuum) {
        output.WriteInt32(29, field_names[13], HighVacuum);
      }
      if (hasLowVacuum) {
        output.WriteInt32(30, field_names[14], LowVacuum);
      }
      if (hasOrdinaryVacuum) {
        output.WriteInt32(31, field_names[20], OrdinaryVacuum);
      }
      // Unknown fields collected while parsing are written last, so data from fields this class
      // does not know is carried through a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Holds -1 until the size is first computed; a real size is never negative, so -1 cannot
    /// collide with a measured value.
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
    /// Adds the encoded length of each present field (tag plus varint value) and of the unknown
    /// fields. For example, DevType = 5 costs 2 bytes (tag 8 in one byte, value in one), while
    /// DevType = -1 costs 11, because a negative int32 is sign-extended to a 10-byte varint.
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
      if (hasBonStatus) {
        // For BonStatus = 300 the value needs 2 varint bytes and tag 32 one byte, giving 3; a
        // negative long also reaches 10 value bytes.
        size += pb::CodedOutputStream.ComputeInt64Size(4, BonStatus);
      }
      if (hasPositivePressure1) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, PositivePressure1);
      }
      if (hasNegativePressure1) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, NegativePressure1);
      }
      if (hasPositivePressure2) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, PositivePressure2);
      }
      if (hasNegativePressure2) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, NegativePressure2);
      }
      if (hasPositivePressure3) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, PositivePressure3);
      }
      if (hasNegativePressure3) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, NegativePressure3);
      }
      if (hasPositivePressure4) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, PositivePressure4);
      }
      if (hasNegativePressure4) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, NegativePressure4);
      }
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, Result);
      }
      if (hasBonType) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, BonType);
      }
      if (hasFireAlarmTemp1) {
        // From field 16 on, the tag (16 * 8 = 128 and up) no longer fits in 7 bits, so each such
        // tag takes 2 bytes; FireAlarmTemp2 = 5 therefore costs 3 bytes, not 2.
        size += pb::CodedOutputStream.ComputeInt32Size(15, FireAlarmTemp1);
      }
      if (hasFireAlarmTemp2) {
        size += pb::CodedOutputStream.ComputeInt32Size(16, FireAlarmTemp2);
      }
      if (hasFireAlarmTemp3) {
        size += pb::CodedOutputStream.ComputeInt32Size(17, FireAlarmTemp3);
      }
      if (hasFireAlarmTemp4) {
        size += pb::CodedOutputStream.ComputeInt32Size(18, FireAlarmTemp4);
      }
      if (hasConnectStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(19, ConnectStatus);
      }
      if (hasOpenOrClose) {
        size += pb::CodedOutputStream.ComputeInt32Size(20, OpenOrClose);
      }
      if (hasHaveMaterial) {
        size += pb::CodedOutputStream.ComputeInt32Size(21, HaveMaterial);
      }
      if (hasStartReq) {
        size += pb::CodedOutputStream.ComputeInt32Size(22, StartReq);
      }
      if (hasFormStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(23, FormStatus);
      }
      if (hasAuto) {
        size += pb::CodedOutputStream.ComputeInt32Size(24, Auto);
      }
      if (hasFormErr) {
        size += pb::CodedOutputStream.ComputeInt32Size(25, FormErr);
      }
      if (hasSmoke) {
        size += pb::CodedOutputStream.ComputeInt32Size(26, Smoke);
      }
      if (hasTempErr) {
        size += pb::CodedOutputStream.ComputeInt32Size(27, TempErr);
      }
      if (hasPressErr) {
        size += pb::CodedOutputStream.ComputeInt32Size(28, PressErr);
      }
      if (hasHighVacuum) {
        size += pb::CodedOutputStream.ComputeInt32Size(29, HighVacuum);
      }
      if (hasLowVacuum) {
        size += pb::CodedOutputStream.ComputeInt32Size(30, LowVacuum);
      }
      if (hasOrdinaryVacuum) {
        size += pb::CodedOutputStream.ComputeInt32Size(31, OrdinaryVacuum);
      }
      // Unknown fields kept from parsing count toward the size, matching what WriteTo emits after
      // the known fields.
      size += UnknownFields.SerializedSize;
      // Cached for later calls; this stays correct because a Builder copies a read-only result
      // before any edit, so a message already handed out is not changed after it is measured.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload creates a fresh Builder, merges the input into it and finishes with
    /// BuildParsed; the extension-registry variants pass the registry down to the parser of unknown
    /// fields.
    /// </summary>
    public static ProtocBonStatus81 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocBonStatus81 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocBonStatus81 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocBonStatus81 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocBonStatus81 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocBonStatus81 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and parses only that many bytes, so several messages can
    /// follow one another on the same stream.
    /// </summary>
    public static ProtocBonStatus81 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocBonStatus81 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reading from an already-open coded stream consumes fields until the stream ends or an
    /// end-group tag is reached, as handled in Builder.MergeFrom.
    /// </summary>
    public static ProtocBonStatus81 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocBonStatus81 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged: nothing in the object itself is frozen, and read-only status
    /// is enforced only by the Builder's resultIsReadOnly flag.
    /// </summary>
    private ProtocBonStatus81 MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// ToBuilder passes this instance as the prototype, so the new Builder shares it until its
    /// first edit triggers a copy.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocBonStatus81 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocBonStatus81, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts from the shared default and marks it read-only, so the first setter or merge copies
      /// it and the default itself is never modified.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message without copying; marking it read-only guarantees that the
      /// original, possibly held elsewhere, is copied before any change.
      /// </summary>
      internal Builder(ProtocBonStatus81 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared with others (the default, a prototype, or a message
      /// already returned by BuildPartial); every mutating path must call PrepareBuilder while it
      /// is true.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocBonStatus81 result;
      
      /// <summary>
      /// Copy-on-write: when result is shared, replaces it with a fresh instance and copies the old
      /// fields in. The flag is cleared before MergeFrom runs, because MergeFrom itself calls
      /// PrepareBuilder and would otherwise copy again without end.
      /// </summary>
      private ProtocBonStatus81 PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocBonStatus81 original = result;
          result = new ProtocBonStatus81();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Delegates to the current result without copying it, so checking required fields does not
      /// cost an allocation.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class code that writes into the message goes through this property, so it always gets
      /// a private, writable instance.
      /// </summary>
      protected override ProtocBonStatus81 MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all set fields by pointing back at the shared default instead of zeroing each field,
      /// so no copy is made until the next edit.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again by the clone; a private result must be copied
      /// field by field, otherwise both Builders would write into one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocBonStatus81.Descriptor; }
      }
      
      public override ProtocBonStatus81 DefaultInstanceForType {
        get { return global::BTSCS.ProtocBonStatus81.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking required fields, so the result may report
      /// IsInitialized false. Afterwards the flag is true, so further edits on this Builder copy
      /// first and leave the returned message unchanged.
      /// </summary>
      public override ProtocBonStatus81 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this same type takes the fast typed merge below; any other message type is
      /// merged by the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocBonStatus81) {
          return MergeFrom((ProtocBonStatus81) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields whose has-flag is set in other, overwriting current values; fields
      /// absent in other keep their value here, so merging is not the same as replacing.
      /// </summary>
      public override Builder MergeFrom(ProtocBonStatus81 other) {
        // A reference comparison: only the exact shared default is skipped, while a separate empty
        // instance goes through the loop and changes nothing.
        if (other == global::BTSCS.ProtocBonStatus81.DefaultInstance) return this;
        // Must run before the assignments below; they go through the setters, which also call it,
        // but doing it once here makes the copy happen before the first field is read.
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
        if (other.HasBonStatus) {
          BonStatus = other.BonStatus;
        }
        if (other.HasPositivePressure1) {
          PositivePressure1 = other.PositivePressure1;
        }
        if (other.HasNegativePressure1) {
          NegativePressure1 = other.NegativePressure1;
        }
        if (other.HasPositivePressure2) {
          PositivePressure2 = other.PositivePressure2;
        }
        if (other.HasNegativePressure2) {
          NegativePressure2 = other.NegativePressure2;
        }
        if (other.HasPositivePressure3) {
          PositivePressure3 = other.PositivePressure3;
        }
        if (other.HasNegativePressure3) {
          NegativePressure3 = other.NegativePressure3;
        }
        if (other.HasPositivePressure4) {
          PositivePressure4 = other.PositivePressure4;
        }
        if (other.HasNegativePressure4) {
          NegativePressure4 = other.NegativePressure4;
        }
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasBonType) {
          BonType = other.BonType;
        }
        if (other.HasFireAlarmTemp1) {
          FireAlarmTemp1 = other.FireAlarmTemp1;
        }
        if (other.HasFireAlarmTemp2) {
          FireAlarmTemp2 = other.FireAlarmTemp2;
        }
        if (other.HasFireAlarmTemp3) {
          FireAlarmTemp3 = other.FireAlarmTemp3;
        }
        if (other.HasFireAlarmTemp4) {
          FireAlarmTemp4 = other.FireAlarmTemp4;
        }
        if (other.HasConnectStatus) {
          ConnectStatus = other.ConnectStatus;
        }
        if (other.HasOpenOrClose) {
          OpenOrClose = other.OpenOrClose;
        }
        if (other.HasHaveMaterial) {
          HaveMaterial = other.HaveMaterial;
        }
        if (other.HasStartReq) {
          StartReq = other.StartReq;
        }
        if (other.HasFormStatus) {
          FormStatus = other.FormStatus;
        }
        if (other.HasAuto) {
          Auto = other.Auto;
        }
        if (other.HasFormErr) {
          FormErr = other.FormErr;
        }
        if (other.HasSmoke) {
          Smoke = other.Smoke;
        }
        if (other.HasTempErr) {
          TempErr = other.TempErr;
        }
        if (other.HasPressErr) {
          PressErr = other.PressErr;
        }
        if (other.HasHighVacuum) {
          HighVacuum = other.HighVacuum;
        }
        if (other.HasLowVacuum) {
          LowVacuum = other.LowVacuum;
        }
        if (other.HasOrdinaryVacuum) {
          OrdinaryVacuum = other.OrdinaryVacuum;
        }
        // Unknown fields from other are added to this Builder's set, so they survive merging as
        // well as parsing.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry, so every field this class does not know is kept
      /// as an unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, storing each known field
      /// directly into result and collecting the rest as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Makes result private once up front, because the cases below write its fields directly
        // and bypass the setters that would otherwise do this.
        PrepareBuilder();
        // Created only when the first unknown field appears, and seeded from the current unknown
        // fields, so earlier ones are not lost.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at end of input. Readers that identify fields by name report tag 0
        // together with that name.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Maps a name to its wire tag through the sorted names array; for example "Smoke" is
            // found at index 27 and becomes tag 208, then takes the normal switch path below.
            int field_ordinal = global::System.Array.BinarySearch(_protocBonStatus81FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocBonStatus81FieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name that is not in the array is stored as an unknown field, and continue skips
              // the switch, since tag 0 would otherwise be rejected there.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no field name cannot be mapped to any field and is rejected with an
            // InvalidProtocolBufferException.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early and returns to the caller that is reading
              // the enclosing group; unknown fields gathered so far are committed before
              // returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any tag not listed below is handed to ParseUnknownField, which reads its value and
              // records it, so parsing continues past fields this class does not know.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 fills the field through the ref argument, and its return value becomes the
            // has-flag. If the same field appears twice, the later value overwrites the earlier
            // one.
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
            // Tag 32 is field 4 with wire type 0; BonStatus is the only field read as a 64-bit
            // varint.
            result.hasBonStatus = input.ReadInt64(ref result.bonStatus_);
            break;
          }
          case 40: {
            result.hasPositivePressure1 = input.ReadInt32(ref result.positivePressure1_);
            break;
          }
          case 48: {
            result.hasNegativePressure1 = input.ReadInt32(ref result.negativePressure1_);
            break;
          }
          case 56: {
            result.hasPositivePressure2 = input.ReadInt32(ref result.positivePressure2_);
            break;
          }
          case 64: {
            result.hasNegativePressure2 = input.ReadInt32(ref result.negativePressure2_);
            break;
          }
          case 72: {
            result.hasPositivePressure3 = input.ReadInt32(ref result.positivePressure3_);
            break;
          }
          case 80: {
            result.hasNegativePressure3 = input.ReadInt32(ref result.negativePressure3_);
            break;
          }
          case 88: {
            result.hasPositivePressure4 = input.ReadInt32(ref result.positivePressure4_);
            break;
          }
          case 96: {
            result.hasNegativePressure4 = input.ReadInt32(ref result.negativePressure4_);
            break;
          }
          case 104: {
            // Tag 104 is 13 * 8: Result is matched by its field number, not by where it is
            // declared in the class.
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 112: {
            result.hasBonType = input.ReadInt32(ref result.bonType_);
            break;
          }
          case 120: {
            result.hasFireAlarmTemp1 = input.ReadInt32(ref result.fireAlarmTemp1_);
            break;
          }
          // Tag 128 is field 16; from here on, tags occupy two bytes in the input, but the switch
          // sees only the decoded number.
          case 128: {
            result.hasFireAlarmTemp2 = input.ReadInt32(ref result.fireAlarmTemp2_);
            break;
          }
          case 136: {
            result.hasFireAlarmTemp3 = input.ReadInt32(ref result.fireAlarmTemp3_);
            break;
          }
          case 144: {
            result.hasFireAlarmTemp4 = input.ReadInt32(ref result.fireAlarmTemp4_);
            break;
          }
          case 152: {
            result.hasConnectStatus = input.ReadInt32(ref result.connectStatus_);
            break;
          }
          case 160: {
            result.hasOpenOrClose = input.ReadInt32(ref result.openOrClose_);
            break;
          }
          case 168: {
            result.hasHaveMaterial = input.ReadInt32(ref result.haveMaterial_);
            break;
          }
          case 176: {
            result.hasStartReq = input.ReadInt32(ref result.startReq_);
            break;
          }
          case 184: {
            result.hasFormStatus = input.ReadInt32(ref result.formStatus_);
            break;
          }
          case 192: {
            result.hasAuto = input.ReadInt32(ref result.auto_);
            break;
          }
          case 200: {
            result.hasFormErr = input.ReadInt32(ref result.formErr_);
            break;
          }
          case 208: {
            result.hasSmoke = input.ReadInt32(ref result.smoke_);
            break;
          }
          case 216: {
            result.hasTempErr = input.ReadInt32(ref result.tempErr_);
            break;
          }
          case 224: {
            result.hasPressErr = input.ReadInt32(ref result.pressErr_);
            break;
          }
          case 232: {
            result.hasHighVacuum = input.ReadInt32(ref result.highVacuum_);
            break;
          }
          case 240: {
            result.hasLowVacuum = input.ReadInt32(ref result.lowVacuum_);
            break;
          }
          case 248: {
            result.hasOrdinaryVacuum = input.ReadInt32(ref result.ordinaryVacuum_);
            break;
          }
          }
        }
      
        // The unknown-field set is replaced only if at least one unknown field was read, so a
        // clean parse leaves the existing set untouched.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder accessors read result without calling PrepareBuilder, so inspecting a Builder
      /// never triggers a copy.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      /// <summary>
      /// The setter runs through SetDevType, so assigning the property also marks the field present
      /// and copies a shared result first.
      /// </summary>
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Calls PrepareBuilder before writing, so a message already returned by BuildPartial, or the
      /// shared default, is never changed; returns this so calls can be chained.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Clears the has-flag and zeroes the value; since DevType is required, a Builder cleared
      /// this way reports IsInitialized false until it is set again.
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
      /// <summary>
      /// UnitID is optional, so clearing it only drops field 3 from the output and does not affect
      /// IsInitialized.
      /// </summary>
      public Builder ClearUnitID() {
        PrepareBuilder();
        result.hasUnitID = false;
        result.unitID_ = 0;
        return this;
      }
      
      public bool HasBonStatus {
        get { return result.hasBonStatus; }
      }
      public long BonStatus {
        get { return result.BonStatus; }
        set { SetBonStatus(value); }
      }
      /// <summary>
      /// Stores the full 64-bit value; on the wire it becomes an Int64 varint under tag 32.
      /// </summary>
      public Builder SetBonStatus(long value) {
        PrepareBuilder();
        result.hasBonStatus = true;
        result.bonStatus_ = value;
        return this;
      }
      public Builder ClearBonStatus() {
        PrepareBuilder();
        result.hasBonStatus = false;
        result.bonStatus_ = 0;
        return this;
      }
      
      public bool HasPositivePressure1 {
        get { return result.hasPositivePressure1; }
      }
      public int PositivePressure1 {
        get { return result.PositivePressure1; }
        set { SetPositivePressure1(value); }
      }
      public Builder SetPositivePressure1(int value) {
        PrepareBuilder();
        result.hasPositivePressure1 = true;
        result.positivePressure1_ = value;
        return this;
      }
      public Builder ClearPositivePressure1() {
        PrepareBuilder();
        result.hasPositivePressure1 = false;
        result.positivePressure1_ = 0;
        return this;
      }
      
      public bool HasNegativePressure1 {
        get { return result.hasNegativePressure1; }
      }
      public int NegativePressure1 {
        get { return result.NegativePressure1; }
        set { SetNegativePressure1(value); }
      }
      public Builder SetNegativePressure1(int value) {
        PrepareBuilder();
        result.hasNegativePressure1 = true;
        result.negativePressure1_ = value;
        return this;
      }
      public Builder ClearNegativePressure1() {
        PrepareBuilder();
        result.hasNegativePressure1 = false;
        result.negativePressure1_ = 0;
        return this;
      }
      
      public bool HasPositivePressure2 {
        get { return result.hasPositivePressure2; }
      }
      public int PositivePressure2 {
        get { return result.PositivePressure2; }
        set { SetPositivePressure2(value); }
      }
      public Builder SetPositivePressure2(int value) {
        PrepareBuilder();
        result.hasPositivePressure2 = true;
        result.positivePressure2_ = value;
        return this;
      }
      public Builder ClearPositivePressure2() {
        PrepareBuilder();
        result.hasPositivePressure2 = false;
        result.positivePressure2_ = 0;
        return this;
      }
      
      public bool HasNegativePressure2 {
        get { return result.hasNegativePressure2; }
      }
      public int NegativePressure2 {
        get { return result.NegativePressure2; }
        set { SetNegativePressure2(value); }
      }
      public Builder SetNegativePressure2(int value) {
        PrepareBuilder();
        result.hasNegativePressure2 = true;
        result.negativePressure2_ = value;
        return this;
      }
      public Builder ClearNegativePressure2() {
        PrepareBuilder();
        result.hasNegativePressure2 = false;
        result.negativePressure2_ = 0;
        return this;
      }
      
      public bool HasPositivePressure3 {
        get { return result.hasPositivePressure3; }
      }
      public int PositivePressure3 {
        get { return result.PositivePressure3; }
        set { SetPositivePressure3(value); }
      }
      public Builder SetPositivePressure3(int value) {
        PrepareBuilder();
        result.hasPositivePressure3 = true;
        result.positivePressure3_ = value;
        return this;
      }
      public Builder ClearPositivePressure3() {
        PrepareBuilder();
        result.hasPositivePressure3 = false;
        result.positivePressure3_ = 0;
        return this;
      }
      
      public bool HasNegativePressure3 {
        get { return result.hasNegativePressure3; }
      }
      public int NegativePressure3 {
        get { return result.NegativePressure3; }
        set { SetNegativePressure3(value); }
      }
      public Builder SetNegativePressure3(int value) {
        PrepareBuilder();
        result.hasNegativePressure3 = true;
        result.negativePressure3_ = value;
        return this;
      }
      public Builder ClearNegativePressure3() {
        PrepareBuilder();
        result.hasNegativePressure3 = false;
        result.negativePressure3_ = 0;
        return this;
      }
      
      public bool HasPositivePressure4 {
        get { return result.hasPositivePressure4; }
      }
      public int PositivePressure4 {
        get { return result.PositivePressure4; }
        set { SetPositivePressure4(value); }
      }
      public Builder SetPositivePressure4(int value) {
        PrepareBuilder();
        result.hasPositivePressure4 = true;
        result.positivePressure4_ = value;
        return this;
      }
      public Builder ClearPositivePressure4() {
        PrepareBuilder();
        result.hasPositivePressure4 = false;
        result.positivePressure4_ = 0;
        return this;
      }
      
      public bool HasNegativePressure4 {
        get { return result.hasNegativePressure4; }
      }
      public int NegativePressure4 {
        get { return result.NegativePressure4; }
        set { SetNegativePressure4(value); }
      }
      public Builder SetNegativePressure4(int value) {
        PrepareBuilder();
        result.hasNegativePressure4 = true;
        result.negativePressure4_ = value;
        return this;
      }
      public Builder ClearNegativePressure4() {
        PrepareBuilder();
        result.hasNegativePressure4 = false;
        result.negativePressure4_ = 0;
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
      /// Result is one of the twelve required fields, so a message must have this set (or parsed)
      /// to report IsInitialized true.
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
      
      public bool HasBonType {
        get { return result.hasBonType; }
      }
      public int BonType {
        get { return result.BonType; }
        set { SetBonType(value); }
      }
      public Builder SetBonType(int value) {
        PrepareBuilder();
        result.hasBonType = true;
        result.bonType_ = value;
        return this;
      }
      /// <summary>
      /// After clearing, BonType is written nowhere and BonType reads 0, the same as if it had
      /// never been set.
      /// </summary>
      public Builder ClearBonType() {
        PrepareBuilder();
        result.hasBonType = false;
        result.bonType_ = 0;
        return this;
      }
      
      public bool HasFireAlarmTemp1 {
        get { return result.hasFireAlarmTemp1; }
      }
      public int FireAlarmTemp1 {
        get { return result.FireAlarmTemp1; }
        set { SetFireAlarmTemp1(value); }
      }
      public Builder SetFireAlarmTemp1(int value) {
        PrepareBuilder();
        result.hasFireAlarmTemp1 = true;
        result.fireAlarmTemp1_ = value;
        return this;
      }
      public Builder ClearFireAlarmTemp1() {
        PrepareBuilder();
        result.hasFireAlarmTemp1 = false;
        result.fireAlarmTemp1_ = 0;
        return this;
      }
      
      public bool HasFireAlarmTemp2 {
        get { return result.hasFireAlarmTemp2; }
      }
      public int FireAlarmTemp2 {
        get { return result.FireAlarmTemp2; }
        set { SetFireAlarmTemp2(value); }
      }
      public Builder SetFireAlarmTemp2(int value) {
        PrepareBuilder();
        result.hasFireAlarmTemp2 = true;
        result.fireAlarmTemp2_ = value;
        return this;
      }
      public Builder ClearFireAlarmTemp2() {
        PrepareBuilder();
        result.hasFireAlarmTemp2 = false;
        result.fireAlarmTemp2_ = 0;
        return this;
      }
      
      public bool HasFireAlarmTemp3 {
        get { return result.hasFireAlarmTemp3; }
      }
      public int FireAlarmTemp3 {
        get { return result.FireAlarmTemp3; }
        set { SetFireAlarmTemp3(value); }
      }
      public Builder SetFireAlarmTemp3(int value) {
        PrepareBuilder();
        result.hasFireAlarmTemp3 = true;
        result.fireAlarmTemp3_ = value;
        return this;
      }
      public Builder ClearFireAlarmTemp3() {
        PrepareBuilder();
        result.hasFireAlarmTemp3 = false;
        result.fireAlarmTemp3_ = 0;
        return this;
      }
      
      public bool HasFireAlarmTemp4 {
        get { return result.hasFireAlarmTemp4; }
      }
      public int FireAlarmTemp4 {
        get { return result.FireAlarmTemp4; }
        set { SetFireAlarmTemp4(value); }
      }
      public Builder SetFireAlarmTemp4(int value) {
        PrepareBuilder();
        result.hasFireAlarmTemp4 = true;
        result.fireAlarmTemp4_ = value;
        return this;
      }
      public Builder ClearFireAlarmTemp4() {
        PrepareBuilder();
        result.hasFireAlarmTemp4 = false;
        result.fireAlarmTemp4_ = 0;
        return this;
      }
      
      public bool HasConnectStatus {
        get { return result.hasConnectStatus; }
      }
      public int ConnectStatus {
        get { return result.ConnectStatus; }
        set { SetConnectStatus(value); }
      }
      public Builder SetConnectStatus(int value) {
        PrepareBuilder();
        result.hasConnectStatus = true;
        result.connectStatus_ = value;
        return this;
      }
      public Builder ClearConnectStatus() {
        PrepareBuilder();
        result.hasConnectStatus = false;
        result.connectStatus_ = 0;
        return this;
      }
      
      public bool HasOpenOrClose {
        get { return result.hasOpenOrClose; }
      }
      public int OpenOrClose {
        get { return result.OpenOrClose; }
        set { SetOpenOrClose(value); }
      }
      public Builder SetOpenOrClose(int value) {
        PrepareBuilder();
        result.hasOpenOrClose = true;
        result.openOrClose_ = value;
        return this;
      }
      public Builder ClearOpenOrClose() {
        PrepareBuilder();
        result.hasOpenOrClose = false;
        result.openOrClose_ = 0;
        return this;
      }
      
      public bool HasHaveMaterial {
        get { return result.hasHaveMaterial; }
      }
      public int HaveMaterial {
        get { return result.HaveMaterial; }
        set { SetHaveMaterial(value); }
      }
      public Builder SetHaveMaterial(int value) {
        PrepareBuilder();
        result.hasHaveMaterial = true;
        result.haveMaterial_ = value;
        return this;
      }
      public Builder ClearHaveMaterial() {
        PrepareBuilder();
        result.hasHaveMaterial = false;
        result.haveMaterial_ = 0;
        return this;
      }
      
      public bool HasStartReq {
        get { return result.hasStartReq; }
      }
      public int StartReq {
        get { return result.StartReq; }
        set { SetStartReq(value); }
      }
      public Builder SetStartReq(int value) {
        PrepareBuilder();
        result.hasStartReq = true;
        result.startReq_ = value;
        return this;
      }
      public Builder ClearStartReq() {
        PrepareBuilder();
        result.hasStartReq = false;
        result.startReq_ = 0;
        return this;
      }
      
      public bool HasFormStatus {
        get { return result.hasFormStatus; }
      }
      public int FormStatus {
        get { return result.FormStatus; }
        set { SetFormStatus(value); }
      }
      public Builder SetFormStatus(int value) {
        PrepareBuilder();
        result.hasFormStatus = true;
        result.formStatus_ = value;
        return this;
      }
      public Builder ClearFormStatus() {
        PrepareBuilder();
        result.hasFormStatus = false;
        result.formStatus_ = 0;
        return this;
      }
      
      public bool HasAuto {
        get { return result.hasAuto; }
      }
      public int Auto {
        get { return result.Auto; }
        set { SetAuto(value); }
      }
      public Builder SetAuto(int value) {
        PrepareBuilder();
        result.hasAuto = true;
        result.auto_ = value;
        return this;
      }
      public Builder ClearAuto() {
        PrepareBuilder();
        result.hasAuto = false;
        result.auto_ = 0;
        return this;
      }
      
      public bool HasFormErr {
        get { return result.hasFormErr; }
      }
      public int FormErr {
        get { return result.FormErr; }
        set { SetFormErr(value); }
      }
      public Builder SetFormErr(int value) {
        PrepareBuilder();
        result.hasFormErr = true;
        result.formErr_ = value;
        return this;
      }
      public Builder ClearFormErr() {
        PrepareBuilder();
        result.hasFormErr = false;
        result.formErr_ = 0;
        return this;
      }
      
      public bool HasSmoke {
        get { return result.hasSmoke; }
      }
      public int Smoke {
        get { return result.Smoke; }
        set { SetSmoke(value); }
      }
      public Builder SetSmoke(int value) {
        PrepareBuilder();
        result.hasSmoke = true;
        result.smoke_ = value;
        return this;
      }
      public Builder ClearSmoke() {
        PrepareBuilder();
        result.hasSmoke = false;
        result.smoke_ = 0;
        return this;
      }
      
      public bool HasTempErr {
        get { return result.hasTempErr; }
      }
      public int TempErr {
        get { return result.TempErr; }
        set { SetTempErr(value); }
      }
      public Builder SetTempErr(int value) {
        PrepareBuilder();
        result.hasTempErr = true;
        result.tempErr_ = value;
        return this;
      }
      public Builder ClearTempErr() {
        PrepareBuilder();
        result.hasTempErr = false;
        result.tempErr_ = 0;
        return this;
      }
      
      public bool HasPressErr {
        get { return result.hasPressErr; }
      }
      public int PressErr {
        get { return result.PressErr; }
        set { SetPressErr(value); }
      }
      public Builder SetPressErr(int value) {
        PrepareBuilder();
        result.hasPressErr = true;
        result.pressErr_ = value;
        return this;
      }
      public Builder ClearPressErr() {
        PrepareBuilder();
        result.hasPressErr = false;
        result.pressErr_ = 0;
        return this;
      }
      
      public bool HasHighVacuum {
        get { return result.hasHighVacuum; }
      }
      public int HighVacuum {
        get { return result.HighVacuum; }
        set { SetHighVacuum(value); }
      }
      public Builder SetHighVacuum(int value) {
        PrepareBuilder();
        result.hasHighVacuum = true;
        result.highVacuum_ = value;
        return this;
      }
      public Builder ClearHighVacuum() {
        PrepareBuilder();
        result.hasHighVacuum = false;
        result.highVacuum_ = 0;
        return this;
      }
      
      public bool HasLowVacuum {
        get { return result.hasLowVacuum; }
      }
      public int LowVacuum {
        get { return result.LowVacuum; }
        set { SetLowVacuum(value); }
      }
      public Builder SetLowVacuum(int value) {
        PrepareBuilder();
        result.hasLowVacuum = true;
        result.lowVacuum_ = value;
        return this;
      }
      public Builder ClearLowVacuum() {
        PrepareBuilder();
        result.hasLowVacuum = false;
        result.lowVacuum_ = 0;
        return this;
      }
      
      public bool HasOrdinaryVacuum {
        get { return result.hasOrdinaryVacuum; }
      }
      public int OrdinaryVacuum {
        get { return result.OrdinaryVacuum; }
        set { SetOrdinaryVacuum(value); }
      }
      /// <summary>
      /// Highest field number (31, tag 248); like every setter, it copies a shared result before
      /// writing.
      /// </summary>
      public Builder SetOrdinaryVacuum(int value) {
        PrepareBuilder();
        result.hasOrdinaryVacuum = true;
        result.ordinaryVacuum_ = value;
        return this;
      }
      public Builder ClearOrdinaryVacuum() {
        PrepareBuilder();
        result.hasOrdinaryVacuum = false;
        result.ordinaryVacuum_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reads the holder class's Descriptor and discards the result; the read only forces that class
    /// to initialize before this message type is used.
    /// </summary>
    static ProtocBonStatus81() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocBonStatus81.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
