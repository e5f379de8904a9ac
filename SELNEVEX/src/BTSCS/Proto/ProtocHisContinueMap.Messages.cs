/*
 * Defines two protocol buffer messages: ProtocHisContinueMap, and the reply type
 * ProtocHisContinueMapResp. Each is a read-only message class paired with a Builder, and the
 * Builder is the only way to fill in fields. Parsing always runs through a Builder: ParseFrom
 * creates one, the stream MergeFrom reads tags into a private writable message, and BuildParsed
 * freezes it and checks IsInitialized. Writing runs the other way: WriteTo first computes and
 * memoizes the serialized size, then writes each present field in field-number order, followed by
 * any unknown fields. Builders share a frozen message until their first change, when
 * PrepareBuilder copies it, so built messages and the shared DefaultInstance are not altered by
 * later builder calls.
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
  public sealed partial class ProtocHisContinueMap : pb::GeneratedMessage<ProtocHisContinueMap, ProtocHisContinueMap.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// The constructor is private, so code outside this class gets instances only from
    /// DefaultInstance, a Builder or a ParseFrom overload.
    /// </summary>
    private ProtocHisContinueMap() { }
    /// <summary>
    /// The shared empty instance is frozen when the type loads. MakeReadOnly locks its ChlMap list,
    /// so no caller can add elements to the one object every new Builder starts from.
    /// </summary>
    private static readonly ProtocHisContinueMap defaultInstance = new ProtocHisContinueMap().MakeReadOnly();
    /// <summary>
    /// Field names are kept in ordinal sort order, which the Array.BinarySearch in the stream
    /// MergeFrom requires. A new name must go in at its sorted place, with its tag at the same
    /// index in the tag table below, or name-keyed input is mapped to the wrong field.
    /// </summary>
    private static readonly string[] _protocHisContinueMapFieldNames = new string[] { "BarCode", "BatteryMass", "CCap", "CEng", "ChlMap", "Creator", "Curr", "DCap", "DEng", "DevID", "DevType", "Guid", "HisChlID", "HisDevID", "HisMaxSeqID", "HisTestID", "HisUnitID", "Remark", "Sn", "StepName", "StepTime", "TestName", "TestSn", "TotalCap", "TotalEng", "TotalTime", "UnitID", "Volt" };
    /// <summary>
    /// Wire tags parallel to the names above, each being field number times 8 plus wire type.
    /// BarCode at index 0 is field 24, length-delimited (type 2): 24*8+2 = 194. BatteryMass is
    /// field 6, a double (type 1): 6*8+1 = 49. Volt is field 13, a float (type 5): 13*8+5 = 109.
    /// </summary>
    private static readonly uint[] _protocHisContinueMapFieldTags = new uint[] { 194, 49, 125, 141, 34, 58, 117, 133, 149, 16, 8, 42, 168, 152, 184, 176, 160, 74, 66, 202, 88, 210, 82, 221, 229, 96, 24, 109 };
    /// <summary>
    /// Every new Builder starts from this instance, and MergeFrom returns at once when handed it,
    /// so it stands for a message with no fields set.
    /// </summary>
    public static ProtocHisContinueMap DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocHisContinueMap DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocHisContinueMap ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor is held by the ProtocHisContinueMap class in the BTSCS.Proto namespace, not
    /// by this class. The static constructor at the bottom makes sure that class is initialised
    /// first.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocHisContinueMap.internal__static_BTSCS_ProtocHisContinueMap__Descriptor; }
    }
    
    /// <summary>
    /// Accessor table the base class uses for descriptor-driven access to fields, the same table
    /// that backs base-class merging of other message types.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProtocHisContinueMap, ProtocHisContinueMap.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocHisContinueMap.internal__static_BTSCS_ProtocHisContinueMap__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Single-member enum holding the command value tied to this message type.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 238,
      }

    }
    #endregion
    
    /// <summary>
    /// Schema field number 1. WriteTo and CalcSerializedSize pass it to the stream, and it is the
    /// basis of tag 8 in the parse switch (1*8 plus varint wire type 0).
    /// </summary>
    public const int DevTypeFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value because 0 is a legal DevType and cannot by
    /// itself show whether the field was sent. Every scalar field below follows this pattern of a
    /// has-flag plus a value.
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
    /// UnitID is optional: IsInitialized does not require it, and the explicit 0 is the same value
    /// ClearUnitID restores.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int ChlMapFieldNumber = 4;
    /// <summary>
    /// Repeated field with no has-flag; its presence is its Count. The PopsicleList stays editable
    /// while a Builder owns the message and is frozen by MakeReadOnly.
    /// </summary>
    private pbc::PopsicleList<global::StartChlMap> chlMap_ = new pbc::PopsicleList<global::StartChlMap>();
    /// <summary>
    /// Returns the list itself, not a copy. On a built message the list is frozen, so changes have
    /// to go through a Builder.
    /// </summary>
    public scg::IList<global::StartChlMap> ChlMapList {
      get { return chlMap_; }
    }
    public int ChlMapCount {
      get { return chlMap_.Count; }
    }
    /// <summary>
    /// Reads straight from the list by index, with no copy of the element.
    /// </summary>
    public global::StartChlMap GetChlMap(int index) {
      return chlMap_[index];
    }
    
    public const int GuidFieldNumber = 5;
    private bool hasGuid;
    /// <summary>
    /// Bytes field that starts as the empty ByteString, so Guid is never null even when HasGuid is
    /// false.
    /// </summary>
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int BatteryMassFieldNumber = 6;
    private bool hasBatteryMass;
    /// <summary>
    /// Written as an 8-byte double under tag 49, whereas the float fields further down take 4 bytes
    /// each.
    /// </summary>
    private double batteryMass_;
    public bool HasBatteryMass {
      get { return hasBatteryMass; }
    }
    public double BatteryMass {
      get { return batteryMass_; }
    }
    
    public const int CreatorFieldNumber = 7;
    private bool hasCreator;
    /// <summary>
    /// String fields start as "" rather than null, so callers can use Creator without checking
    /// HasCreator first. Sn, Remark and TestSn work the same way.
    /// </summary>
    private string creator_ = "";
    public bool HasCreator {
      get { return hasCreator; }
    }
    public string Creator {
      get { return creator_; }
    }
    
    public const int SnFieldNumber = 8;
    private bool hasSn;
    private string sn_ = "";
    public bool HasSn {
      get { return hasSn; }
    }
    public string Sn {
      get { return sn_; }
    }
    
    public const int RemarkFieldNumber = 9;
    private bool hasRemark;
    private string remark_ = "";
    public bool HasRemark {
      get { return hasRemark; }
    }
    public string Remark {
      get { return remark_; }
    }
    
    public const int TestSnFieldNumber = 10;
    private bool hasTestSn;
    private string testSn_ = "";
    public bool HasTestSn {
      get { return hasTestSn; }
    }
    public string TestSn {
      get { return testSn_; }
    }
    
    public const int StepTimeFieldNumber = 11;
    private bool hasStepTime;
    /// <summary>
    /// Unsigned 64-bit value, so the property carries CLSCompliant(false). It goes on the wire as
    /// an unsigned varint under tag 88, and large values take up to 10 bytes.
    /// </summary>
    private ulong stepTime_;
    public bool HasStepTime {
      get { return hasStepTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong StepTime {
      get { return stepTime_; }
    }
    
    public const int TotalTimeFieldNumber = 12;
    private bool hasTotalTime;
    private ulong totalTime_;
    public bool HasTotalTime {
      get { return hasTotalTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TotalTime {
      get { return totalTime_; }
    }
    
    public const int VoltFieldNumber = 13;
    private bool hasVolt;
    /// <summary>
    /// The float fields (13 to 18, 27 and 28) use the fixed 32-bit wire type, so each costs 4
    /// payload bytes whatever its value.
    /// </summary>
    private float volt_;
    public bool HasVolt {
      get { return hasVolt; }
    }
    public float Volt {
      get { return volt_; }
    }
    
    public const int CurrFieldNumber = 14;
    private bool hasCurr;
    private float curr_;
    public bool HasCurr {
      get { return hasCurr; }
    }
    public float Curr {
      get { return curr_; }
    }
    
    public const int CCapFieldNumber = 15;
    private bool hasCCap;
    private float cCap_;
    public bool HasCCap {
      get { return hasCCap; }
    }
    public float CCap {
      get { return cCap_; }
    }
    
    public const int DCapFieldNumber = 16;
    private bool hasDCap;
    private float dCap_;
    public bool HasDCap {
      get { return hasDCap; }
    }
    public float DCap {
      get { return dCap_; }
    }
    
    public const int CEngFieldNumber = 17;
    private bool hasCEng;
    private float cEng_;
    public bool HasCEng {
      get { return hasCEng; }
    }
    public float CEng {
      get { return cEng_; }
    }
    
    public const int DEngFieldNumber = 18;
    private bool hasDEng;
    private float dEng_;
    public bool HasDEng {
      get { return hasDEng; }
    }
    public float DEng {
      get { return dEng_; }
    }
    
    public const int HisDevIDFieldNumber = 19;
    private bool hasHisDevID;
    /// <summary>
    /// Signed int32 like DevType. By the protobuf int32 rule a negative value is encoded as a
    /// 10-byte varint, not 4 bytes.
    /// </summary>
    private int hisDevID_;
    public bool HasHisDevID {
      get { return hasHisDevID; }
    }
    public int HisDevID {
      get { return hisDevID_; }
    }
    
    public const int HisUnitIDFieldNumber = 20;
    private bool hasHisUnitID;
    private int hisUnitID_;
    public bool HasHisUnitID {
      get { return hasHisUnitID; }
    }
    public int HisUnitID {
      get { return hisUnitID_; }
    }
    
    public const int HisChlIDFieldNumber = 21;
    private bool hasHisChlID;
    private int hisChlID_;
    public bool HasHisChlID {
      get { return hasHisChlID; }
    }
    public int HisChlID {
      get { return hisChlID_; }
    }
    
    public const int HisTestIDFieldNumber = 22;
    private bool hasHisTestID;
    /// <summary>
    /// Unsigned 32-bit varint under tag 176. The property is marked CLSCompliant(false) because
    /// uint is not CLS-compliant.
    /// </summary>
    private uint hisTestID_;
    public bool HasHisTestID {
      get { return hasHisTestID; }
    }
    [global::System.CLSCompliant(false)]
    public uint HisTestID {
      get { return hisTestID_; }
    }
    
    public const int HisMaxSeqIDFieldNumber = 23;
    private bool hasHisMaxSeqID;
    private uint hisMaxSeqID_;
    public bool HasHisMaxSeqID {
      get { return hasHisMaxSeqID; }
    }
    [global::System.CLSCompliant(false)]
    public uint HisMaxSeqID {
      get { return hisMaxSeqID_; }
    }
    
    public const int BarCodeFieldNumber = 24;
    private bool hasBarCode;
    /// <summary>
    /// BarCode, StepName and TestName are raw bytes rather than strings, so no text encoding is
    /// applied or checked when they are read or written. All three are optional and absent from
    /// IsInitialized.
    /// </summary>
    private pb::ByteString barCode_ = pb::ByteString.Empty;
    public bool HasBarCode {
      get { return hasBarCode; }
    }
    public pb::ByteString BarCode {
      get { return barCode_; }
    }
    
    public const int StepNameFieldNumber = 25;
    private bool hasStepName;
    private pb::ByteString stepName_ = pb::ByteString.Empty;
    public bool HasStepName {
      get { return hasStepName; }
    }
    public pb::ByteString StepName {
      get { return stepName_; }
    }
    
    public const int TestNameFieldNumber = 26;
    private bool hasTestName;
    private pb::ByteString testName_ = pb::ByteString.Empty;
    public bool HasTestName {
      get { return hasTestName; }
    }
    public pb::ByteString TestName {
      get { return testName_; }
    }
    
    public const int TotalCapFieldNumber = 27;
    private bool hasTotalCap;
    private float totalCap_;
    public bool HasTotalCap {
      get { return hasTotalCap; }
    }
    public float TotalCap {
      get { return totalCap_; }
    }
    
    public const int TotalEngFieldNumber = 28;
    private bool hasTotalEng;
    private float totalEng_;
    public bool HasTotalEng {
      get { return hasTotalEng; }
    }
    public float TotalEng {
      get { return totalEng_; }
    }
    
    /// <summary>
    /// 21 scalar fields must carry their has-flag before the message counts as complete. UnitID,
    /// BarCode, StepName, TestName, TotalCap and TotalEng may be absent. BuildParsed consults this
    /// check, so a parsed message missing any of the 21 is rejected.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasGuid) return false;
        if (!hasBatteryMass) return false;
        if (!hasCreator) return false;
        if (!hasSn) return false;
        if (!hasRemark) return false;
        if (!hasTestSn) return false;
        if (!hasStepTime) return false;
        if (!hasTotalTime) return false;
        if (!hasVolt) return false;
        if (!hasCurr) return false;
        if (!hasCCap) return false;
        if (!hasDCap) return false;
        if (!hasCEng) return false;
        if (!hasDEng) return false;
        if (!hasHisDevID) return false;
        if (!hasHisUnitID) return false;
        if (!hasHisChlID) return false;
        if (!hasHisTestID) return false;
        if (!hasHisMaxSeqID) return false;
        // An empty ChlMap list passes. Otherwise every element must itself report IsInitialized,
        // so a single incomplete StartChlMap makes the whole message incomplete.
        foreach (global::StartChlMap element in ChlMapList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in ascending field-number order, each only if its has-flag is set, so a
    /// cleared field writes nothing at all rather than a zero.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and memoizes the size, including each nested StartChlMap size, before any byte is
      // written. The returned total is not used here.
      CalcSerializedSize();
      // The field_names indexes point into the sorted name table, not into field order. For
      // example, DevType is field 1 but sits at index 10, and Volt is field 13 at index 27.
      string[] field_names = _protocHisContinueMapFieldNames;
      if (hasDevType) {
        // The name argument is used only by output streams keyed by field name; a binary stream
        // writes the tag and the value.
        output.WriteInt32(1, field_names[10], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[9], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[26], UnitID);
      }
      // Each element is written as its own tagged, length-prefixed entry under field 4. An empty
      // list writes nothing.
      if (chlMap_.Count > 0) {
        output.WriteMessageArray(4, field_names[4], chlMap_);
      }
      if (hasGuid) {
        output.WriteBytes(5, field_names[11], Guid);
      }
      if (hasBatteryMass) {
        output.WriteDouble(6, field_names[1], BatteryMass);
      }
      if (hasCreator) {
        output.WriteString(7, field_names[5], Creator);
      }
      if (hasSn) {
        output.WriteString(8, field_names[18], Sn);
      }
      if (hasRemark) {
        output.WriteString(9, field_names[17], Remark);
      }
      if (hasTestSn) {
        output.WriteString(10, field_names[22], TestSn);
      }
      if (hasStepTime) {
        output.WriteUInt64(11, field_names[20], StepTime);
      }
      if (hasTotalTime) {
        output.WriteUInt64(12, field_names[25], TotalTime);
      }
      if (hasVolt) {
        output.WriteFloat(13, field_names[27], Volt);
      }
      if (hasCurr) {
        output.WriteFloat(14, field_names[6], Curr);
      }
      if (hasCCap) {
        output.WriteFloat(15, field_names[2], CCap);
      }
      if (hasDCap) {
        output.WriteFloat(16, field_names[7], DCap);
      }
      if (hasCEng) {
        output.WriteFloat(17, field_names[3], CEng);
      }
      if (hasDEng) {
        output.WriteFloat(18, field_names[8], DEng);
      }
      if (hasHisDevID) {
        output.WriteInt32(19, field_names[13], HisDevID);
      }
      if (hasHisUnitID) {
        output.WriteInt32(20, field_names[16], HisUnitID);
      }
      if (hasHisChlID) {
        output.WriteInt32(21, field_names[12], HisChlID);
      }
      if (hasHisTestID) {
        output.WriteUInt32(22, field_names[15], HisTestID);
      }
      if (hasHisMaxSeqID) {
        output.WriteUInt32(23, field_names[14], HisMaxSeqID);
      }
      if (hasBarCode) {
        output.WriteBytes(24, field_names[0], BarCode);
      }
      if (hasStepName) {
        output.WriteBytes(25, field_names[19], StepName);
      }
      if (hasTestName) {
        output.WriteBytes(26, field_names[21], TestName);
      }
      if (hasTotalCap) {
        output.WriteFloat(27, field_names[23], TotalCap);
      }
      if (hasTotalEng) {
        output.WriteFloat(28, field_names[24], TotalEng);
      }
      // Unknown fields captured while parsing are written back after the known ones, so fields
      // this class does not recognise survive a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is 0 or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the memo when it is set and otherwise computes it. Only CalcSerializedSize writes
    /// the memo and nothing here resets it, so it assumes the fields no longer change once the size
    /// has been taken.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag bytes plus payload for each present field. DevType = 5 costs 2 bytes (1-byte tag 8,
    /// 1-byte varint). BatteryMass costs 9 (tag 49 plus 8 bytes). CCap costs 5 (tag 125 fits one
    /// byte). DCap costs 6, because its tag 133 exceeds 127 and needs a 2-byte varint.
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
      // Each element adds its tag, a varint length prefix and its own SerializedSize, which
      // ComputeMessageSize takes from the element.
      foreach (global::StartChlMap element in ChlMapList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(5, Guid);
      }
      if (hasBatteryMass) {
        size += pb::CodedOutputStream.ComputeDoubleSize(6, BatteryMass);
      }
      if (hasCreator) {
        size += pb::CodedOutputStream.ComputeStringSize(7, Creator);
      }
      if (hasSn) {
        size += pb::CodedOutputStream.ComputeStringSize(8, Sn);
      }
      if (hasRemark) {
        size += pb::CodedOutputStream.ComputeStringSize(9, Remark);
      }
      if (hasTestSn) {
        size += pb::CodedOutputStream.ComputeStringSize(10, TestSn);
      }
      if (hasStepTime) {
        size += pb::CodedOutputStream.ComputeUInt64Size(11, StepTime);
      }
      if (hasTotalTime) {
        size += pb::CodedOutputStream.ComputeUInt64Size(12, TotalTime);
      }
      if (hasVolt) {
        size += pb::CodedOutputStream.ComputeFloatSize(13, Volt);
      }
      if (hasCurr) {
        size += pb::CodedOutputStream.ComputeFloatSize(14, Curr);
      }
      if (hasCCap) {
        size += pb::CodedOutputStream.ComputeFloatSize(15, CCap);
      }
      if (hasDCap) {
        size += pb::CodedOutputStream.ComputeFloatSize(16, DCap);
      }
      if (hasCEng) {
        size += pb::CodedOutputStream.ComputeFloatSize(17, CEng);
      }
      if (hasDEng) {
        size += pb::CodedOutputStream.ComputeFloatSize(18, DEng);
      }
      if (hasHisDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(19, HisDevID);
      }
      if (hasHisUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(20, HisUnitID);
      }
      if (hasHisChlID) {
        size += pb::CodedOutputStream.ComputeInt32Size(21, HisChlID);
      }
      if (hasHisTestID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(22, HisTestID);
      }
      if (hasHisMaxSeqID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(23, HisMaxSeqID);
      }
      if (hasBarCode) {
        size += pb::CodedOutputStream.ComputeBytesSize(24, BarCode);
      }
      if (hasStepName) {
        size += pb::CodedOutputStream.ComputeBytesSize(25, StepName);
      }
      if (hasTestName) {
        size += pb::CodedOutputStream.ComputeBytesSize(26, TestName);
      }
      if (hasTotalCap) {
        size += pb::CodedOutputStream.ComputeFloatSize(27, TotalCap);
      }
      if (hasTotalEng) {
        size += pb::CodedOutputStream.ComputeFloatSize(28, TotalEng);
      }
      // Unknown fields are counted too, matching what WriteTo emits after the known fields. The
      // total is stored before returning, so later calls skip the sum.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder merges the input, then
    /// BuildParsed freezes the result and raises an error if IsInitialized is false.
    /// </summary>
    public static ProtocHisContinueMap ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The registry is forwarded to the stream MergeFrom, which passes it to unknown-field parsing
    /// and to the nested StartChlMap reads.
    /// </summary>
    public static ProtocHisContinueMap ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocHisContinueMap ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocHisContinueMap ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Treats the rest of the stream as one message. To read several messages from one stream, use
    /// ParseDelimitedFrom.
    /// </summary>
    public static ProtocHisContinueMap ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocHisContinueMap ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length first and then exactly that many bytes, so messages written back to
    /// back with length prefixes can be read one at a time.
    /// </summary>
    public static ProtocHisContinueMap ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocHisContinueMap ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Parses from an existing coded stream. If that stream reports fields by name, the name lookup
    /// in the stream MergeFrom maps them to tags.
    /// </summary>
    public static ProtocHisContinueMap ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocHisContinueMap ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the list needs freezing: the message has no public setters for its scalar fields, so
    /// locking chlMap_ leaves the whole instance unchangeable from outside.
    /// </summary>
    private ProtocHisContinueMap MakeReadOnly() {
      chlMap_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// A new Builder starts from DefaultInstance, an empty message, until its first setter copies
    /// it.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder hands this instance to the Builder without copying. The copy happens on the
    /// Builder's first change, so this message itself is never edited.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocHisContinueMap prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocHisContinueMap, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// result points at the shared default and is marked read-only, so the first setter call
      /// copies it instead of writing into the shared object.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom until the first change; ToBuilder and Clone both rely on this.
      /// </summary>
      internal Builder(ProtocHisContinueMap cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is a shared or already-built message that must not be written.
      /// PrepareBuilder swaps in a private copy when it is true.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message being filled in. The Builder's getters read it directly, which needs no copy.
      /// </summary>
      private ProtocHisContinueMap result;
      
      /// <summary>
      /// Copy-on-write step that every mutating method calls first. Example:
      /// m.ToBuilder().SetVolt(2) finds the flag true, creates an empty message, clears the flag,
      /// merges m's present fields into the new message, and only then sets volt_, leaving m
      /// unchanged. The flag is cleared before MergeFrom, so the setter and PrepareBuilder calls
      /// made inside MergeFrom do not copy again.
      /// </summary>
      private ProtocHisContinueMap PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocHisContinueMap original = result;
          result = new ProtocHisContinueMap();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Checks the current result without copying it.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class code that writes through MessageBeingBuilt gets the private writable copy,
      /// never the shared instance.
      /// </summary>
      protected override ProtocHisContinueMap MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all fields by pointing back at the shared default. Nothing is copied until the next
      /// change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can safely be shared by both builders. A writable one is copied by
      /// merging, otherwise the two builders would edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocHisContinueMap.Descriptor; }
      }
      
      public override ProtocHisContinueMap DefaultInstanceForType {
        get { return global::BTSCS.ProtocHisContinueMap.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and hands it out without the IsInitialized check. The flag is now true, so
      /// a later change on this Builder copies first and the returned message stays as it was.
      /// Calling it twice with no change in between returns the same instance.
      /// </summary>
      public override ProtocHisContinueMap BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this exact type takes the typed path below. Any other message is merged by
      /// the base class through descriptors.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocHisContinueMap) {
          return MergeFrom((ProtocHisContinueMap) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields present in other overwrite the Builder's; absent ones leave the Builder's values
      /// alone. For example, a Builder with DevID 3 and UnitID 9, merged with a message holding
      /// only DevID 7, ends with DevID 7 and UnitID 9. DefaultInstance is recognised by reference
      /// and skipped without even copying.
      /// </summary>
      public override Builder MergeFrom(ProtocHisContinueMap other) {
        if (other == global::BTSCS.ProtocHisContinueMap.DefaultInstance) return this;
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
        // Repeated entries are appended, not replaced: merging a message with 3 ChlMap entries
        // into a Builder holding 2 leaves 5.
        if (other.chlMap_.Count != 0) {
          result.chlMap_.Add(other.chlMap_);
        }
        if (other.HasGuid) {
          // Assignments go through the Builder's property setters, so each one also sets the
          // matching has-flag.
          Guid = other.Guid;
        }
        if (other.HasBatteryMass) {
          BatteryMass = other.BatteryMass;
        }
        if (other.HasCreator) {
          Creator = other.Creator;
        }
        if (other.HasSn) {
          Sn = other.Sn;
        }
        if (other.HasRemark) {
          Remark = other.Remark;
        }
        if (other.HasTestSn) {
          TestSn = other.TestSn;
        }
        if (other.HasStepTime) {
          StepTime = other.StepTime;
        }
        if (other.HasTotalTime) {
          TotalTime = other.TotalTime;
        }
        if (other.HasVolt) {
          Volt = other.Volt;
        }
        if (other.HasCurr) {
          Curr = other.Curr;
        }
        if (other.HasCCap) {
          CCap = other.CCap;
        }
        if (other.HasDCap) {
          DCap = other.DCap;
        }
        if (other.HasCEng) {
          CEng = other.CEng;
        }
        if (other.HasDEng) {
          DEng = other.DEng;
        }
        if (other.HasHisDevID) {
          HisDevID = other.HisDevID;
        }
        if (other.HasHisUnitID) {
          HisUnitID = other.HisUnitID;
        }
        if (other.HasHisChlID) {
          HisChlID = other.HisChlID;
        }
        if (other.HasHisTestID) {
          HisTestID = other.HisTestID;
        }
        if (other.HasHisMaxSeqID) {
          HisMaxSeqID = other.HisMaxSeqID;
        }
        if (other.HasBarCode) {
          BarCode = other.BarCode;
        }
        if (other.HasStepName) {
          StepName = other.StepName;
        }
        if (other.HasTestName) {
          TestName = other.TestName;
        }
        if (other.HasTotalCap) {
          TotalCap = other.TotalCap;
        }
        if (other.HasTotalEng) {
          TotalEng = other.TotalEng;
        }
        // Unknown fields of other are merged into this Builder's own unknown-field set.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag appears, storing each known
      /// field straight into result and keeping everything else as unknown fields. A scalar field
      /// that appears twice is overwritten, so the last occurrence wins; ChlMap entries accumulate
      /// instead.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field appears, and seeded from the current
        // UnknownFields so fields from earlier merges are kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Streams keyed by name report tag 0 along with a field name. The binary search turns a
          // known name into its wire tag, so the switch below handles both kinds of input alike.
          // Example: "Volt" is found at index 27, which gives tag 109.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocHisContinueMapFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocHisContinueMapFieldTags[field_ordinal];
            else {
              // An unrecognised name is stored as an unknown field and the loop moves on to the
              // next tag.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is invalid input and aborts the parse with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is being read as a group inside
              // another message. Parsing stops there and keeps any unknown fields found so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any other unrecognised tag, including a known field number sent with a different
              // wire type, is kept as an unknown field rather than discarded. DevType sent
              // length-delimited arrives as tag 10, not 8, and lands here.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // The boolean returned by the read becomes the has-flag, and the value lands in the
            // field through the ref argument.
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
            // Appends each entry to result.chlMap_, parsing it against
            // StartChlMap.DefaultInstance. The same registry is passed down for the nested
            // messages.
            input.ReadMessageArray(tag, field_name, result.chlMap_, global::StartChlMap.DefaultInstance, extensionRegistry);
            break;
          }
          case 42: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 49: {
            result.hasBatteryMass = input.ReadDouble(ref result.batteryMass_);
            break;
          }
          case 58: {
            result.hasCreator = input.ReadString(ref result.creator_);
            break;
          }
          case 66: {
            result.hasSn = input.ReadString(ref result.sn_);
            break;
          }
          case 74: {
            result.hasRemark = input.ReadString(ref result.remark_);
            break;
          }
          case 82: {
            result.hasTestSn = input.ReadString(ref result.testSn_);
            break;
          }
          case 88: {
            result.hasStepTime = input.ReadUInt64(ref result.stepTime_);
            break;
          }
          case 96: {
            result.hasTotalTime = input.ReadUInt64(ref result.totalTime_);
            break;
          }
          case 109: {
            // Tag 109 is field 13 with wire type 5, a 4-byte float.
            result.hasVolt = input.ReadFloat(ref result.volt_);
            break;
          }
          case 117: {
            result.hasCurr = input.ReadFloat(ref result.curr_);
            break;
          }
          case 125: {
            result.hasCCap = input.ReadFloat(ref result.cCap_);
            break;
          }
          case 133: {
            result.hasDCap = input.ReadFloat(ref result.dCap_);
            break;
          }
          case 141: {
            result.hasCEng = input.ReadFloat(ref result.cEng_);
            break;
          }
          case 149: {
            result.hasDEng = input.ReadFloat(ref result.dEng_);
            break;
          }
          case 152: {
            // Tags 152 to 168 are fields 19 to 21 as int32 varints; from field 16 on, every tag
            // needs two bytes.
            result.hasHisDevID = input.ReadInt32(ref result.hisDevID_);
            break;
          }
          case 160: {
            result.hasHisUnitID = input.ReadInt32(ref result.hisUnitID_);
            break;
          }
          case 168: {
            result.hasHisChlID = input.ReadInt32(ref result.hisChlID_);
            break;
          }
          case 176: {
            result.hasHisTestID = input.ReadUInt32(ref result.hisTestID_);
            break;
          }
          case 184: {
            result.hasHisMaxSeqID = input.ReadUInt32(ref result.hisMaxSeqID_);
            break;
          }
          // Tags 194 to 210 are fields 24 to 26, length-delimited and read as ByteString values
          // with no text decoding.
          case 194: {
            result.hasBarCode = input.ReadBytes(ref result.barCode_);
            break;
          }
          case 202: {
            result.hasStepName = input.ReadBytes(ref result.stepName_);
            break;
          }
          case 210: {
            result.hasTestName = input.ReadBytes(ref result.testName_);
            break;
          }
          // Tags 221 and 229 are fields 27 and 28 as 4-byte floats (27*8+5 and 28*8+5).
          case 221: {
            result.hasTotalCap = input.ReadFloat(ref result.totalCap_);
            break;
          }
          case 229: {
            result.hasTotalEng = input.ReadFloat(ref result.totalEng_);
            break;
          }
          }
        }
      
        // The unknown-field set is replaced only when something unknown was read, so a parse with
        // only known fields leaves it as it was.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads the flag from result without PrepareBuilder, so querying never copies.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Each setter calls PrepareBuilder first and then sets the has-flag together with the value.
      /// A setter called on a Builder from ToBuilder therefore leaves the source message untouched.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so DevType then reads 0, WriteTo omits it, and,
      /// because DevType is required, IsInitialized turns false until it is set again.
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
      /// Returns the live list of the private copy, so Add or Clear on it changes this Builder
      /// directly. PrepareBuilder makes sure it is not the frozen list of a shared message.
      /// </summary>
      public pbc::IPopsicleList<global::StartChlMap> ChlMapList {
        get { return PrepareBuilder().chlMap_; }
      }
      /// <summary>
      /// Reads the count from result without copying a shared message.
      /// </summary>
      public int ChlMapCount {
        get { return result.ChlMapCount; }
      }
      public global::StartChlMap GetChlMap(int index) {
        return result.GetChlMap(index);
      }
      /// <summary>
      /// The null check comes before PrepareBuilder, so a null argument throws without copying the
      /// message. The index must already exist; this replaces an entry and never appends.
      /// </summary>
      public Builder SetChlMap(int index, global::StartChlMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlMap_[index] = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the element builder, which rejects an element that fails its own
      /// IsInitialized, then stores the built message at index.
      /// </summary>
      public Builder SetChlMap(int index, global::StartChlMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlMap_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Rejects null, then appends one element after the existing ones.
      /// </summary>
      public Builder AddChlMap(global::StartChlMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlMap_.Add(value);
        return this;
      }
      public Builder AddChlMap(global::StartChlMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlMap_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order, after the existing entries.
      /// </summary>
      public Builder AddRangeChlMap(scg::IEnumerable<global::StartChlMap> values) {
        PrepareBuilder();
        result.chlMap_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list of the private copy only; the message this Builder was created from keeps
      /// its entries.
      /// </summary>
      public Builder ClearChlMap() {
        PrepareBuilder();
        result.chlMap_.Clear();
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
      /// ByteString is immutable, so the value is stored as given with no copy of its bytes. An
      /// empty ByteString still counts as present.
      /// </summary>
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Restores ByteString.Empty, the field's initial value, and drops the flag; Guid is
      /// required, so IsInitialized turns false.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasBatteryMass {
        get { return result.hasBatteryMass; }
      }
      public double BatteryMass {
        get { return result.BatteryMass; }
        set { SetBatteryMass(value); }
      }
      /// <summary>
      /// Any double, NaN included, is stored as given; there is nothing to check for a value type.
      /// </summary>
      public Builder SetBatteryMass(double value) {
        PrepareBuilder();
        result.hasBatteryMass = true;
        result.batteryMass_ = value;
        return this;
      }
      public Builder ClearBatteryMass() {
        PrepareBuilder();
        result.hasBatteryMass = false;
        result.batteryMass_ = 0D;
        return this;
      }
      
      public bool HasCreator {
        get { return result.hasCreator; }
      }
      public string Creator {
        get { return result.Creator; }
        set { SetCreator(value); }
      }
      /// <summary>
      /// A null string is rejected with an exception naming "value". An empty string is accepted
      /// and counts as present.
      /// </summary>
      public Builder SetCreator(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCreator = true;
        result.creator_ = value;
        return this;
      }
      /// <summary>
      /// Resets to "" so the getter keeps returning a non-null string after clearing.
      /// </summary>
      public Builder ClearCreator() {
        PrepareBuilder();
        result.hasCreator = false;
        result.creator_ = "";
        return this;
      }
      
      public bool HasSn {
        get { return result.hasSn; }
      }
      public string Sn {
        get { return result.Sn; }
        set { SetSn(value); }
      }
      public Builder SetSn(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSn = true;
        result.sn_ = value;
        return this;
      }
      public Builder ClearSn() {
        PrepareBuilder();
        result.hasSn = false;
        result.sn_ = "";
        return this;
      }
      
      public bool HasRemark {
        get { return result.hasRemark; }
      }
      public string Remark {
        get { return result.Remark; }
        set { SetRemark(value); }
      }
      public Builder SetRemark(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRemark = true;
        result.remark_ = value;
        return this;
      }
      public Builder ClearRemark() {
        PrepareBuilder();
        result.hasRemark = false;
        result.remark_ = "";
        return this;
      }
      
      public bool HasTestSn {
        get { return result.hasTestSn; }
      }
      public string TestSn {
        get { return result.TestSn; }
        set { SetTestSn(value); }
      }
      public Builder SetTestSn(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTestSn = true;
        result.testSn_ = value;
        return this;
      }
      public Builder ClearTestSn() {
        PrepareBuilder();
        result.hasTestSn = false;
        result.testSn_ = "";
        return this;
      }
      
      public bool HasStepTime {
        get { return result.hasStepTime; }
      }
      [global::System.CLSCompliant(false)]
      public ulong StepTime {
        get { return result.StepTime; }
        set { SetStepTime(value); }
      }
      /// <summary>
      /// CLSCompliant(false) because the parameter is ulong; the whole 64-bit range is accepted.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetStepTime(ulong value) {
        PrepareBuilder();
        result.hasStepTime = true;
        result.stepTime_ = value;
        return this;
      }
      public Builder ClearStepTime() {
        PrepareBuilder();
        result.hasStepTime = false;
        result.stepTime_ = 0UL;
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
      
      public bool HasVolt {
        get { return result.hasVolt; }
      }
      public float Volt {
        get { return result.Volt; }
        set { SetVolt(value); }
      }
      /// <summary>
      /// Float setters accept any value; on the wire the field always takes its tag plus 4 bytes.
      /// </summary>
      public Builder SetVolt(float value) {
        PrepareBuilder();
        result.hasVolt = true;
        result.volt_ = value;
        return this;
      }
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
      
      public bool HasCCap {
        get { return result.hasCCap; }
      }
      public float CCap {
        get { return result.CCap; }
        set { SetCCap(value); }
      }
      public Builder SetCCap(float value) {
        PrepareBuilder();
        result.hasCCap = true;
        result.cCap_ = value;
        return this;
      }
      public Builder ClearCCap() {
        PrepareBuilder();
        result.hasCCap = false;
        result.cCap_ = 0F;
        return this;
      }
      
      public bool HasDCap {
        get { return result.hasDCap; }
      }
      public float DCap {
        get { return result.DCap; }
        set { SetDCap(value); }
      }
      public Builder SetDCap(float value) {
        PrepareBuilder();
        result.hasDCap = true;
        result.dCap_ = value;
        return this;
      }
      public Builder ClearDCap() {
        PrepareBuilder();
        result.hasDCap = false;
        result.dCap_ = 0F;
        return this;
      }
      
      public bool HasCEng {
        get { return result.hasCEng; }
      }
      public float CEng {
        get { return result.CEng; }
        set { SetCEng(value); }
      }
      public Builder SetCEng(float value) {
        PrepareBuilder();
        result.hasCEng = true;
        result.cEng_ = value;
        return this;
      }
      public Builder ClearCEng() {
        PrepareBuilder();
        result.hasCEng = false;
        result.cEng_ = 0F;
        return this;
      }
      
      public bool HasDEng {
        get { return result.hasDEng; }
      }
      public float DEng {
        get { return result.DEng; }
        set { SetDEng(value); }
      }
      public Builder SetDEng(float value) {
        PrepareBuilder();
        result.hasDEng = true;
        result.dEng_ = value;
        return this;
      }
      public Builder ClearDEng() {
        PrepareBuilder();
        result.hasDEng = false;
        result.dEng_ = 0F;
        return this;
      }
      
      public bool HasHisDevID {
        get { return result.hasHisDevID; }
      }
      public int HisDevID {
        get { return result.HisDevID; }
        set { SetHisDevID(value); }
      }
      /// <summary>
      /// Negative values are accepted and written as 10-byte varints, as noted for the field.
      /// </summary>
      public Builder SetHisDevID(int value) {
        PrepareBuilder();
        result.hasHisDevID = true;
        result.hisDevID_ = value;
        return this;
      }
      public Builder ClearHisDevID() {
        PrepareBuilder();
        result.hasHisDevID = false;
        result.hisDevID_ = 0;
        return this;
      }
      
      public bool HasHisUnitID {
        get { return result.hasHisUnitID; }
      }
      public int HisUnitID {
        get { return result.HisUnitID; }
        set { SetHisUnitID(value); }
      }
      public Builder SetHisUnitID(int value) {
        PrepareBuilder();
        result.hasHisUnitID = true;
        result.hisUnitID_ = value;
        return this;
      }
      public Builder ClearHisUnitID() {
        PrepareBuilder();
        result.hasHisUnitID = false;
        result.hisUnitID_ = 0;
        return this;
      }
      
      public bool HasHisChlID {
        get { return result.hasHisChlID; }
      }
      public int HisChlID {
        get { return result.HisChlID; }
        set { SetHisChlID(value); }
      }
      public Builder SetHisChlID(int value) {
        PrepareBuilder();
        result.hasHisChlID = true;
        result.hisChlID_ = value;
        return this;
      }
      public Builder ClearHisChlID() {
        PrepareBuilder();
        result.hasHisChlID = false;
        result.hisChlID_ = 0;
        return this;
      }
      
      public bool HasHisTestID {
        get { return result.hasHisTestID; }
      }
      [global::System.CLSCompliant(false)]
      public uint HisTestID {
        get { return result.HisTestID; }
        set { SetHisTestID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetHisTestID(uint value) {
        PrepareBuilder();
        result.hasHisTestID = true;
        result.hisTestID_ = value;
        return this;
      }
      public Builder ClearHisTestID() {
        PrepareBuilder();
        result.hasHisTestID = false;
        result.hisTestID_ = 0;
        return this;
      }
      
      public bool HasHisMaxSeqID {
        get { return result.hasHisMaxSeqID; }
      }
      [global::System.CLSCompliant(false)]
      public uint HisMaxSeqID {
        get { return result.HisMaxSeqID; }
        set { SetHisMaxSeqID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetHisMaxSeqID(uint value) {
        PrepareBuilder();
        result.hasHisMaxSeqID = true;
        result.hisMaxSeqID_ = value;
        return this;
      }
      public Builder ClearHisMaxSeqID() {
        PrepareBuilder();
        result.hasHisMaxSeqID = false;
        result.hisMaxSeqID_ = 0;
        return this;
      }
      
      public bool HasBarCode {
        get { return result.hasBarCode; }
      }
      public pb::ByteString BarCode {
        get { return result.BarCode; }
        set { SetBarCode(value); }
      }
      /// <summary>
      /// As with the other bytes fields, an empty ByteString counts as present; only ClearBarCode
      /// removes the field from the output.
      /// </summary>
      public Builder SetBarCode(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBarCode = true;
        result.barCode_ = value;
        return this;
      }
      public Builder ClearBarCode() {
        PrepareBuilder();
        result.hasBarCode = false;
        result.barCode_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasStepName {
        get { return result.hasStepName; }
      }
      public pb::ByteString StepName {
        get { return result.StepName; }
        set { SetStepName(value); }
      }
      public Builder SetStepName(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStepName = true;
        result.stepName_ = value;
        return this;
      }
      public Builder ClearStepName() {
        PrepareBuilder();
        result.hasStepName = false;
        result.stepName_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasTestName {
        get { return result.hasTestName; }
      }
      public pb::ByteString TestName {
        get { return result.TestName; }
        set { SetTestName(value); }
      }
      public Builder SetTestName(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTestName = true;
        result.testName_ = value;
        return this;
      }
      public Builder ClearTestName() {
        PrepareBuilder();
        result.hasTestName = false;
        result.testName_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasTotalCap {
        get { return result.hasTotalCap; }
      }
      public float TotalCap {
        get { return result.TotalCap; }
        set { SetTotalCap(value); }
      }
      /// <summary>
      /// TotalCap is optional. Setting it adds 6 bytes to the output: the 2-byte tag 221 plus 4
      /// bytes of float.
      /// </summary>
      public Builder SetTotalCap(float value) {
        PrepareBuilder();
        result.hasTotalCap = true;
        result.totalCap_ = value;
        return this;
      }
      public Builder ClearTotalCap() {
        PrepareBuilder();
        result.hasTotalCap = false;
        result.totalCap_ = 0F;
        return this;
      }
      
      public bool HasTotalEng {
        get { return result.hasTotalEng; }
      }
      public float TotalEng {
        get { return result.TotalEng; }
        set { SetTotalEng(value); }
      }
      public Builder SetTotalEng(float value) {
        PrepareBuilder();
        result.hasTotalEng = true;
        result.totalEng_ = value;
        return this;
      }
      /// <summary>
      /// Clearing an optional field such as TotalEng leaves IsInitialized unaffected.
      /// </summary>
      public Builder ClearTotalEng() {
        PrepareBuilder();
        result.hasTotalEng = false;
        result.totalEng_ = 0F;
        return this;
      }
      
    }
    /// <summary>
    /// Reading Descriptor forces the static initialiser of the descriptor-holding class to run
    /// before this type is used; the comparison's result is discarded.
    /// </summary>
    static ProtocHisContinueMap() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocHisContinueMap.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocHisContinueMapResp : pb::GeneratedMessage<ProtocHisContinueMapResp, ProtocHisContinueMapResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Same private-constructor rule as the request type: instances come only from DefaultInstance,
    /// a Builder or ParseFrom.
    /// </summary>
    private ProtocHisContinueMapResp() { }
    /// <summary>
    /// This type has no repeated field, so MakeReadOnly has nothing to freeze and the default is
    /// ready as constructed.
    /// </summary>
    private static readonly ProtocHisContinueMapResp defaultInstance = new ProtocHisContinueMapResp().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search in MergeFrom. "DevID" sorts before "DevType" because
    /// 'I' precedes 'T'.
    /// </summary>
    private static readonly string[] _protocHisContinueMapRespFieldNames = new string[] { "DevID", "DevType", "Result", "TestID", "UnitID" };
    /// <summary>
    /// Tags parallel to the names, all with varint wire type 0: DevID (field 2) is 16, DevType
    /// (field 1) is 8, Result (field 4) is 32, TestID (field 5) is 40, and UnitID (field 3) is 24.
    /// </summary>
    private static readonly uint[] _protocHisContinueMapRespFieldTags = new uint[] { 16, 8, 32, 40, 24 };
    public static ProtocHisContinueMapResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocHisContinueMapResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocHisContinueMapResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // The reply's descriptor comes from the same BTSCS.Proto.ProtocHisContinueMap class as the
      // request's.
      get { return global::BTSCS.Proto.ProtocHisContinueMap.internal__static_BTSCS_ProtocHisContinueMapResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocHisContinueMapResp, ProtocHisContinueMapResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocHisContinueMap.internal__static_BTSCS_ProtocHisContinueMapResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        /// <summary>
        /// Command value for the reply type, distinct from the request's value.
        /// </summary>
        CLS_CMD = 33006,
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
    /// <summary>
    /// UnitID is optional here too, with 0 as both its initial and its cleared value.
    /// </summary>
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
    /// Result is a plain int32 with a has-flag and is required; a negative value is legal and takes
    /// 10 varint bytes.
    /// </summary>
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int TestIDFieldNumber = 5;
    private bool hasTestID;
    /// <summary>
    /// TestID is a signed int32 here, while the request's His identifiers include unsigned fields.
    /// </summary>
    private int testID_;
    public bool HasTestID {
      get { return hasTestID; }
    }
    public int TestID {
      get { return testID_; }
    }
    
    /// <summary>
    /// DevType, DevID, Result and TestID are required; a reply without UnitID still counts as
    /// complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasTestID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Same rules as the request: ascending field numbers, present fields only, unknown fields
    /// written last.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocHisContinueMapRespFieldNames;
      if (hasDevType) {
        // field_names[1] is "DevType" in the sorted table, even though DevType is field 1.
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[4], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[2], Result);
      }
      if (hasTestID) {
        output.WriteInt32(5, field_names[3], TestID);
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
    /// Every field here is an int32 with a one-byte tag, so five fields holding values 0 to 127
    /// total 10 bytes. A negative Result alone costs 11 (a 1-byte tag plus a 10-byte varint).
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
      if (hasTestID) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, TestID);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Same parse path as the request: a Builder merges the input, then BuildParsed checks
    /// IsInitialized.
    /// </summary>
    public static ProtocHisContinueMapResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocHisContinueMapResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocHisContinueMapResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocHisContinueMapResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocHisContinueMapResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocHisContinueMapResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Length-prefixed variant for reading several replies one after another from one stream.
    /// </summary>
    public static ProtocHisContinueMapResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocHisContinueMapResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocHisContinueMapResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocHisContinueMapResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing to lock: the class has no list field and the message exposes no setters.
    /// </summary>
    private ProtocHisContinueMapResp MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// Builders for this type use the same copy-on-write scheme as the request Builder.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocHisContinueMapResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocHisContinueMapResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default, marked read-only so the first setter copies it.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocHisContinueMapResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocHisContinueMapResp result;
      
      /// <summary>
      /// A shared or built reply is copied into a fresh instance and re-merged before the first
      /// change. The flag is cleared before MergeFrom, so the nested setter calls do not copy
      /// again.
      /// </summary>
      private ProtocHisContinueMapResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocHisContinueMapResp original = result;
          result = new ProtocHisContinueMapResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocHisContinueMapResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Reverts to the shared default without copying anything.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result with the clone; a writable result is copied by merging.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocHisContinueMapResp.Descriptor; }
      }
      
      public override ProtocHisContinueMapResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocHisContinueMapResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result without the IsInitialized check. Later changes on this Builder
      /// copy first, leaving the returned reply as it was.
      /// </summary>
      public override ProtocHisContinueMapResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Typed merge for a reply; any other message type goes through the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocHisContinueMapResp) {
          return MergeFrom((ProtocHisContinueMapResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields present in other win and absent ones are kept. DefaultInstance is recognised by
      /// reference and skipped without copying.
      /// </summary>
      public override Builder MergeFrom(ProtocHisContinueMapResp other) {
        if (other == global::BTSCS.ProtocHisContinueMapResp.DefaultInstance) return this;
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
      /// Same loop as the request's MergeFrom, with five known tags. For example, a name-keyed
      /// "Result" maps through index 2 to tag 32.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocHisContinueMapRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocHisContinueMapRespFieldTags[field_ordinal];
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
              // A zero tag with no name means corrupt input and ends the parse with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this reply when it is read as a group, keeping the unknown
              // fields gathered so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Unknown tags, including field 6 and above or a known field with another wire type,
              // are preserved as unknown fields.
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
            // A negative Result arrives as a 10-byte varint and reads back as the same negative
            // int.
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 40: {
            result.hasTestID = input.ReadInt32(ref result.testID_);
            break;
          }
          }
        }
      
        // Unknown fields replace the stored set only when at least one was read.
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
      /// Each setter copies a shared reply first and then sets the value together with its
      /// has-flag.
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
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Drops the flag and resets Result to 0, so IsInitialized is false until Result is set
      /// again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasTestID {
        get { return result.hasTestID; }
      }
      public int TestID {
        get { return result.TestID; }
        set { SetTestID(value); }
      }
      /// <summary>
      /// TestID accepts any int, negative values included.
      /// </summary>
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
    /// Touches the request's descriptor holder so the descriptors for both types are set up before
    /// this type is first used.
    /// </summary>
    static ProtocHisContinueMapResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocHisContinueMap.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
