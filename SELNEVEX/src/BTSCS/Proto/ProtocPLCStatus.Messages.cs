/*
 * Holds one record of 56 numbered fields as an immutable Google.ProtocolBuffers message, together
 * with a copy-on-write Builder that is the only code that writes those fields. Input comes through
 * the static ParseFrom overloads: each creates a Builder, runs the Builder's stream MergeFrom tag
 * loop and finishes with BuildParsed. Output goes through WriteTo, which first fills the cached
 * SerializedSize and then writes each present field in field-number order, followed by any unknown
 * fields. Scalars keep a has-flag beside their value, repeated fields live in PopsicleLists frozen
 * by MakeReadOnly, and absent nested messages read as their DefaultInstance. A Builder shares a
 * frozen message until its first edit, when PrepareBuilder copies it.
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
  public sealed partial class ProtocPLCStatus : pb::GeneratedMessage<ProtocPLCStatus, ProtocPLCStatus.Builder>, global::BTSCS.ProtoInterface, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// The constructor is private, so instances come only from defaultInstance and from the
    /// Builder's PrepareBuilder. The ParseFrom and CreateBuilder paths therefore always end in a
    /// Builder-made object, and only the nested Builder, which can reach the private fields, ever
    /// assigns them.
    /// </summary>
    private ProtocPLCStatus() { }
    /// <summary>
    /// Created once at type initialization and frozen right away. Every fresh Builder, every
    /// Builder.Clear() and every unset nested-message getter of this type points at this one
    /// object, so it must never be edited. MergeFrom recognises it by reference and skips a merge
    /// that would add nothing.
    /// </summary>
    private static readonly ProtocPLCStatus defaultInstance = new ProtocPLCStatus().MakeReadOnly();
    /// <summary>
    /// Field names kept in ordinal (byte-wise) order, because the stream MergeFrom looks names up
    /// with Array.BinarySearch and StringComparer.Ordinal. That is why "PLCDeviceType" comes before
    /// "Param" ('L' is below 'a') and "Param19" before "Param2". WriteTo reads names from this
    /// array by fixed index, so inserting a name shifts every later index; those indexes and the
    /// tag array must change with it.
    /// </summary>
    private static readonly string[] _protocPLCStatusFieldNames = new string[] { "AllNG", "BarcodeComeFrom", "BarcodeValid", "CapFinish", "Chl5VErr", "CommuniStatus", "ConnectStatus", "DevID", "DevType", "FixtureScreen", "FixtureTemp", "FloorsPLCStatus", "IcOrAg", "InputPLCResult", "Move12", "Move22", "OutputPLCResult", "PLCDeviceType", "PLCStatus", "PLCStatus10PPM", "PLCStatus432", "PLCStatusM2AU", "PLCStatusMiniCell", "PLCStatusTFE", "Param", "Param1", "Param10", "Param11", "Param12", "Param13", "Param14", "Param15", "Param16", "Param17", "Param18", "Param19", "Param2", "Param20", "Param3", "Param4", "Param5", "Param6", "Param7", "Param8", "Param9", "PlcStatus3PT", "PlcStatusJN", "PlcStatusMTW", "Polarity", "PressureChange", "PressureErr", "Result", "StepFinish", "TempHeatingSwitch", "UnitID", "WithOrWithoutBattery2" };
    /// <summary>
    /// Tag for the name at the same index, computed as field number times 8 plus wire type. "AllNG"
    /// at index 0 maps to 168 = 21*8+0 (varint). "FloorsPLCStatus" at index 11 maps to 82 = 10*8+2
    /// (length-delimited). Repeated int fields are listed with their unpacked tag, e.g.
    /// "BarcodeComeFrom" maps to 88, not the packed 90.
    /// </summary>
    private static readonly uint[] _protocPLCStatusFieldTags = new uint[] { 168, 88, 176, 184, 264, 56, 224, 16, 8, 104, 112, 82, 152, 64, 144, 160, 72, 40, 48, 210, 232, 218, 194, 202, 98, 296, 368, 376, 384, 392, 400, 408, 416, 424, 432, 440, 304, 448, 312, 320, 328, 336, 344, 352, 360, 242, 250, 258, 288, 120, 272, 32, 128, 280, 24, 136 };
    public static ProtocPLCStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Returns the same frozen shared instance as DefaultInstance, through the base-class member so
    /// that generic code can reach it without naming this type.
    /// </summary>
    public override ProtocPLCStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Gives the generic base class a typed reference to this message.
    /// </summary>
    protected override ProtocPLCStatus ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor is held by the BTSCS.Proto.ProtocPLCStatus holder class. The static
    /// constructor at the bottom of this class reads this property, so the holder is initialized
    /// before outside code gets hold of this type.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocPLCStatus.internal__static_BTSCS_ProtocPLCStatus__Descriptor; }
    }
    
    /// <summary>
    /// Reflection table from the same holder class. The base GeneratedMessage uses it for
    /// descriptor-driven field access instead of the typed properties below.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProtocPLCStatus, ProtocPLCStatus.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocPLCStatus.internal__static_BTSCS_ProtocPLCStatus__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 32970,
      }

    }
    #endregion
    
    /// <summary>
    /// Field 1, int32, tag 8, required: IsInitialized fails without it. The value getter returns 0
    /// when the field is unset, so HasDevType is the only way to tell an absent field from a stored
    /// zero.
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
    /// Field 2, tag 16, also required. Like every int32 here it is written as a varint: values 0 to
    /// 127 take one byte, while a negative value takes ten.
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
    /// Field 3, tag 24. Unlike fields 1, 2, 4, 5, 7, 8 and 9 it is optional: IsInitialized never
    /// reads hasUnitID, so a message without it still builds and parses.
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
    /// Field 4, tag 32, required. WriteTo takes its name from field_names[51].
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
    /// Field 5, tag 40, required. Its name "PLCDeviceType" sits at index 17, ahead of every "Param"
    /// name in ordinal order.
    /// </summary>
    public const int PLCDeviceTypeFieldNumber = 5;
    private bool hasPLCDeviceType;
    private int pLCDeviceType_;
    public bool HasPLCDeviceType {
      get { return hasPLCDeviceType; }
    }
    public int PLCDeviceType {
      get { return pLCDeviceType_; }
    }
    
    /// <summary>
    /// Field 6, repeated int32. Readers of the message get a read-only wrapper from PLCStatusList,
    /// and only the Builder's list property exposes the editable PopsicleList. WriteTo gives each
    /// element its own tag 48, while the parser also accepts the packed tag 50.
    /// </summary>
    public const int PLCStatusFieldNumber = 6;
    private pbc::PopsicleList<int> pLCStatus_ = new pbc::PopsicleList<int>();
    public scg::IList<int> PLCStatusList {
      get { return pbc::Lists.AsReadOnly(pLCStatus_); }
    }
    public int PLCStatusCount {
      get { return pLCStatus_.Count; }
    }
    public int GetPLCStatus(int index) {
      return pLCStatus_[index];
    }
    
    /// <summary>
    /// Field 7, tag 56, required.
    /// </summary>
    public const int CommuniStatusFieldNumber = 7;
    private bool hasCommuniStatus;
    private int communiStatus_;
    public bool HasCommuniStatus {
      get { return hasCommuniStatus; }
    }
    public int CommuniStatus {
      get { return communiStatus_; }
    }
    
    /// <summary>
    /// Field 8, tag 64, required.
    /// </summary>
    public const int InputPLCResultFieldNumber = 8;
    private bool hasInputPLCResult;
    private int inputPLCResult_;
    public bool HasInputPLCResult {
      get { return hasInputPLCResult; }
    }
    public int InputPLCResult {
      get { return inputPLCResult_; }
    }
    
    /// <summary>
    /// Field 9, tag 72, the last of the seven required scalars that IsInitialized checks.
    /// </summary>
    public const int OutputPLCResultFieldNumber = 9;
    private bool hasOutputPLCResult;
    private int outputPLCResult_;
    public bool HasOutputPLCResult {
      get { return hasOutputPLCResult; }
    }
    public int OutputPLCResult {
      get { return outputPLCResult_; }
    }
    
    /// <summary>
    /// Field 10, repeated nested PLCStatusInfo messages, tag 82. The list is returned as stored,
    /// without the read-only wrapper used for the int lists; after MakeReadOnly has run on a built
    /// message the list refuses edits. IsInitialized also requires each element to be initialized.
    /// </summary>
    public const int FloorsPLCStatusFieldNumber = 10;
    private pbc::PopsicleList<global::PLCStatusInfo> floorsPLCStatus_ = new pbc::PopsicleList<global::PLCStatusInfo>();
    public scg::IList<global::PLCStatusInfo> FloorsPLCStatusList {
      get { return floorsPLCStatus_; }
    }
    public int FloorsPLCStatusCount {
      get { return floorsPLCStatus_.Count; }
    }
    public global::PLCStatusInfo GetFloorsPLCStatus(int index) {
      return floorsPLCStatus_[index];
    }
    
    /// <summary>
    /// Field 11, repeated int32, written unpacked with tag 88. The parser also accepts the packed
    /// form, tag 90.
    /// </summary>
    public const int BarcodeComeFromFieldNumber = 11;
    private pbc::PopsicleList<int> barcodeComeFrom_ = new pbc::PopsicleList<int>();
    public scg::IList<int> BarcodeComeFromList {
      get { return pbc::Lists.AsReadOnly(barcodeComeFrom_); }
    }
    public int BarcodeComeFromCount {
      get { return barcodeComeFrom_.Count; }
    }
    public int GetBarcodeComeFrom(int index) {
      return barcodeComeFrom_[index];
    }
    
    /// <summary>
    /// Field 12, repeated byte strings, tag 98. It is a separate field from the int32 fields Param1
    /// to Param20, and its name sits at index 24, just before "Param1".
    /// </summary>
    public const int ParamFieldNumber = 12;
    private pbc::PopsicleList<pb::ByteString> param_ = new pbc::PopsicleList<pb::ByteString>();
    public scg::IList<pb::ByteString> ParamList {
      get { return pbc::Lists.AsReadOnly(param_); }
    }
    public int ParamCount {
      get { return param_.Count; }
    }
    public pb::ByteString GetParam(int index) {
      return param_[index];
    }
    
    /// <summary>
    /// Field 13, tag 104, optional. The explicit = 0 initializer matches the value that
    /// ClearFixtureScreen writes back.
    /// </summary>
    public const int FixtureScreenFieldNumber = 13;
    private bool hasFixtureScreen;
    private int fixtureScreen_ = 0;
    public bool HasFixtureScreen {
      get { return hasFixtureScreen; }
    }
    public int FixtureScreen {
      get { return fixtureScreen_; }
    }
    
    /// <summary>
    /// Field 14, tag 112. 14*8 is still under 128, so this tag takes a single varint byte.
    /// </summary>
    public const int FixtureTempFieldNumber = 14;
    private bool hasFixtureTemp;
    private int fixtureTemp_ = 0;
    public bool HasFixtureTemp {
      get { return hasFixtureTemp; }
    }
    public int FixtureTemp {
      get { return fixtureTemp_; }
    }
    
    /// <summary>
    /// Field 15, tag 120, the last field number whose tag fits in one varint byte.
    /// </summary>
    public const int PressureChangeFieldNumber = 15;
    private bool hasPressureChange;
    private int pressureChange_ = 0;
    public bool HasPressureChange {
      get { return hasPressureChange; }
    }
    public int PressureChange {
      get { return pressureChange_; }
    }
    
    /// <summary>
    /// Field 16, tag 128 = 16*8. From here on every tag needs two varint bytes, so
    /// ComputeInt32Size(16, 1) gives 2 + 1 = 3 bytes.
    /// </summary>
    public const int StepFinishFieldNumber = 16;
    private bool hasStepFinish;
    private int stepFinish_ = 0;
    public bool HasStepFinish {
      get { return hasStepFinish; }
    }
    public int StepFinish {
      get { return stepFinish_; }
    }
    
    public const int WithOrWithoutBattery2FieldNumber = 17;
    private bool hasWithOrWithoutBattery2;
    private int withOrWithoutBattery2_ = 0;
    public bool HasWithOrWithoutBattery2 {
      get { return hasWithOrWithoutBattery2; }
    }
    public int WithOrWithoutBattery2 {
      get { return withOrWithoutBattery2_; }
    }
    
    public const int Move12FieldNumber = 18;
    private bool hasMove12;
    private int move12_ = 0;
    public bool HasMove12 {
      get { return hasMove12; }
    }
    public int Move12 {
      get { return move12_; }
    }
    
    public const int IcOrAgFieldNumber = 19;
    private bool hasIcOrAg;
    private int icOrAg_ = 0;
    public bool HasIcOrAg {
      get { return hasIcOrAg; }
    }
    public int IcOrAg {
      get { return icOrAg_; }
    }
    
    public const int Move22FieldNumber = 20;
    private bool hasMove22;
    private int move22_ = 0;
    public bool HasMove22 {
      get { return hasMove22; }
    }
    public int Move22 {
      get { return move22_; }
    }
    
    /// <summary>
    /// Field 21, tag 168. Its name is the first entry of the sorted name array, which is why
    /// WriteTo passes field_names[0].
    /// </summary>
    public const int AllNGFieldNumber = 21;
    private bool hasAllNG;
    private int allNG_ = 0;
    public bool HasAllNG {
      get { return hasAllNG; }
    }
    public int AllNG {
      get { return allNG_; }
    }
    
    public const int BarcodeValidFieldNumber = 22;
    private bool hasBarcodeValid;
    private int barcodeValid_ = 0;
    public bool HasBarcodeValid {
      get { return hasBarcodeValid; }
    }
    public int BarcodeValid {
      get { return barcodeValid_; }
    }
    
    /// <summary>
    /// Field 23, tag 184. Field numbers 24 to 32 belong to the nested-message and list fields
    /// declared further down. Only their position in the class differs: WriteTo, CalcSerializedSize
    /// and MergeFrom handle fields by number.
    /// </summary>
    public const int CapFinishFieldNumber = 23;
    private bool hasCapFinish;
    private int capFinish_ = 0;
    public bool HasCapFinish {
      get { return hasCapFinish; }
    }
    public int CapFinish {
      get { return capFinish_; }
    }
    
    /// <summary>
    /// Field 33, tag 264 = 33*8, a two-byte tag.
    /// </summary>
    public const int Chl5VErrFieldNumber = 33;
    private bool hasChl5VErr;
    private int chl5VErr_ = 0;
    public bool HasChl5VErr {
      get { return hasChl5VErr; }
    }
    public int Chl5VErr {
      get { return chl5VErr_; }
    }
    
    public const int PressureErrFieldNumber = 34;
    private bool hasPressureErr;
    private int pressureErr_ = 0;
    public bool HasPressureErr {
      get { return hasPressureErr; }
    }
    public int PressureErr {
      get { return pressureErr_; }
    }
    
    public const int TempHeatingSwitchFieldNumber = 35;
    private bool hasTempHeatingSwitch;
    private int tempHeatingSwitch_ = 0;
    public bool HasTempHeatingSwitch {
      get { return hasTempHeatingSwitch; }
    }
    public int TempHeatingSwitch {
      get { return tempHeatingSwitch_; }
    }
    
    /// <summary>
    /// Field 36, tag 288. Its name comes from index 48, because "Polarity" sorts after the three
    /// "PlcStatus..." names ('o' above 'l').
    /// </summary>
    public const int PolarityFieldNumber = 36;
    private bool hasPolarity;
    private int polarity_ = 0;
    public bool HasPolarity {
      get { return hasPolarity; }
    }
    public int Polarity {
      get { return polarity_; }
    }
    
    /// <summary>
    /// Field 37, tag 296. Param1 to Param20 are independent optional int32 fields numbered 37 to
    /// 56, each with its own has-flag and a zero default.
    /// </summary>
    public const int Param1FieldNumber = 37;
    private bool hasParam1;
    private int param1_ = 0;
    public bool HasParam1 {
      get { return hasParam1; }
    }
    public int Param1 {
      get { return param1_; }
    }
    
    /// <summary>
    /// Field 38, tag 304, name at index 36: ordinal sorting places "Param2" after "Param10" to
    /// "Param19", which take indexes 26 to 35.
    /// </summary>
    public const int Param2FieldNumber = 38;
    private bool hasParam2;
    private int param2_ = 0;
    public bool HasParam2 {
      get { return hasParam2; }
    }
    public int Param2 {
      get { return param2_; }
    }
    
    public const int Param3FieldNumber = 39;
    private bool hasParam3;
    private int param3_ = 0;
    public bool HasParam3 {
      get { return hasParam3; }
    }
    public int Param3 {
      get { return param3_; }
    }
    
    public const int Param4FieldNumber = 40;
    private bool hasParam4;
    private int param4_ = 0;
    public bool HasParam4 {
      get { return hasParam4; }
    }
    public int Param4 {
      get { return param4_; }
    }
    
    public const int Param5FieldNumber = 41;
    private bool hasParam5;
    private int param5_ = 0;
    public bool HasParam5 {
      get { return hasParam5; }
    }
    public int Param5 {
      get { return param5_; }
    }
    
    public const int Param6FieldNumber = 42;
    private bool hasParam6;
    private int param6_ = 0;
    public bool HasParam6 {
      get { return hasParam6; }
    }
    public int Param6 {
      get { return param6_; }
    }
    
    public const int Param7FieldNumber = 43;
    private bool hasParam7;
    private int param7_ = 0;
    public bool HasParam7 {
      get { return hasParam7; }
    }
    public int Param7 {
      get { return param7_; }
    }
    
    public const int Param8FieldNumber = 44;
    private bool hasParam8;
    private int param8_ = 0;
    public bool HasParam8 {
      get { return hasParam8; }
    }
    public int Param8 {
      get { return param8_; }
    }
    
    public const int Param9FieldNumber = 45;
    private bool hasParam9;
    private int param9_ = 0;
    public bool HasParam9 {
      get { return hasParam9; }
    }
    public int Param9 {
      get { return param9_; }
    }
    
    /// <summary>
    /// Field 46, tag 368, name at index 26, directly after "Param1" at 25.
    /// </summary>
    public const int Param10FieldNumber = 46;
    private bool hasParam10;
    private int param10_ = 0;
    public bool HasParam10 {
      get { return hasParam10; }
    }
    public int Param10 {
      get { return param10_; }
    }
    
    public const int Param11FieldNumber = 47;
    private bool hasParam11;
    private int param11_ = 0;
    public bool HasParam11 {
      get { return hasParam11; }
    }
    public int Param11 {
      get { return param11_; }
    }
    
    public const int Param12FieldNumber = 48;
    private bool hasParam12;
    private int param12_ = 0;
    public bool HasParam12 {
      get { return hasParam12; }
    }
    public int Param12 {
      get { return param12_; }
    }
    
    public const int Param13FieldNumber = 49;
    private bool hasParam13;
    private int param13_ = 0;
    public bool HasParam13 {
      get { return hasParam13; }
    }
    public int Param13 {
      get { return param13_; }
    }
    
    public const int Param14FieldNumber = 50;
    private bool hasParam14;
    private int param14_ = 0;
    public bool HasParam14 {
      get { return hasParam14; }
    }
    public int Param14 {
      get { return param14_; }
    }
    
    public const int Param15FieldNumber = 51;
    private bool hasParam15;
    private int param15_ = 0;
    public bool HasParam15 {
      get { return hasParam15; }
    }
    public int Param15 {
      get { return param15_; }
    }
    
    public const int Param16FieldNumber = 52;
    private bool hasParam16;
    private int param16_ = 0;
    public bool HasParam16 {
      get { return hasParam16; }
    }
    public int Param16 {
      get { return param16_; }
    }
    
    public const int Param17FieldNumber = 53;
    private bool hasParam17;
    private int param17_ = 0;
    public bool HasParam17 {
      get { return hasParam17; }
    }
    public int Param17 {
      get { return param17_; }
    }
    
    public const int Param18FieldNumber = 54;
    private bool hasParam18;
    private int param18_ = 0;
    public bool HasParam18 {
      get { return hasParam18; }
    }
    public int Param18 {
      get { return param18_; }
    }
    
    public const int Param19FieldNumber = 55;
    private bool hasParam19;
    private int param19_ = 0;
    public bool HasParam19 {
      get { return hasParam19; }
    }
    public int Param19 {
      get { return param19_; }
    }
    
    /// <summary>
    /// Field 56, tag 448 = 56*8, the highest field number in this message. Its name "Param20" sits
    /// at index 37, between "Param2" and "Param3".
    /// </summary>
    public const int Param20FieldNumber = 56;
    private bool hasParam20;
    private int param20_ = 0;
    public bool HasParam20 {
      get { return hasParam20; }
    }
    public int Param20 {
      get { return param20_; }
    }
    
    /// <summary>
    /// Field 24, one nested message, tag 194 = 24*8+2. The backing field stays null until set, and
    /// the getter then returns the shared DefaultInstance. Reading therefore never yields null, and
    /// HasPLCStatusMiniCell is the only test of presence.
    /// </summary>
    public const int PLCStatusMiniCellFieldNumber = 24;
    private bool hasPLCStatusMiniCell;
    private global::PLCStatusMiniCellInfo pLCStatusMiniCell_;
    public bool HasPLCStatusMiniCell {
      get { return hasPLCStatusMiniCell; }
    }
    public global::PLCStatusMiniCellInfo PLCStatusMiniCell {
      get { return pLCStatusMiniCell_ ?? global::PLCStatusMiniCellInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 25, tag 202, with the same null-to-DefaultInstance fallback. IsInitialized looks
    /// inside this nested message only when its has-flag is set.
    /// </summary>
    public const int PLCStatusTFEFieldNumber = 25;
    private bool hasPLCStatusTFE;
    private global::PLCStatusTFEInfo pLCStatusTFE_;
    public bool HasPLCStatusTFE {
      get { return hasPLCStatusTFE; }
    }
    public global::PLCStatusTFEInfo PLCStatusTFE {
      get { return pLCStatusTFE_ ?? global::PLCStatusTFEInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 26, tag 210. Its name "PLCStatus10PPM" is at index 19, because '1' sorts below '4' and
    /// 'M'.
    /// </summary>
    public const int PLCStatus10PPMFieldNumber = 26;
    private bool hasPLCStatus10PPM;
    private global::PLCStatus10PPMInfo pLCStatus10PPM_;
    public bool HasPLCStatus10PPM {
      get { return hasPLCStatus10PPM; }
    }
    public global::PLCStatus10PPMInfo PLCStatus10PPM {
      get { return pLCStatus10PPM_ ?? global::PLCStatus10PPMInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 27, tag 218.
    /// </summary>
    public const int PLCStatusM2AUFieldNumber = 27;
    private bool hasPLCStatusM2AU;
    private global::PLCStatusM2AUInfo pLCStatusM2AU_;
    public bool HasPLCStatusM2AU {
      get { return hasPLCStatusM2AU; }
    }
    public global::PLCStatusM2AUInfo PLCStatusM2AU {
      get { return pLCStatusM2AU_ ?? global::PLCStatusM2AUInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 28, tag 224, an optional int32 declared here between the nested-message fields.
    /// </summary>
    public const int ConnectStatusFieldNumber = 28;
    private bool hasConnectStatus;
    private int connectStatus_;
    public bool HasConnectStatus {
      get { return hasConnectStatus; }
    }
    public int ConnectStatus {
      get { return connectStatus_; }
    }
    
    /// <summary>
    /// Field 29, repeated int32. Its unpacked tag 232 is above 127, so each element costs a
    /// two-byte tag; CalcSerializedSize therefore adds 2 per element instead of the 1 it adds for
    /// fields 6 and 11.
    /// </summary>
    public const int PLCStatus432FieldNumber = 29;
    private pbc::PopsicleList<int> pLCStatus432_ = new pbc::PopsicleList<int>();
    public scg::IList<int> PLCStatus432List {
      get { return pbc::Lists.AsReadOnly(pLCStatus432_); }
    }
    public int PLCStatus432Count {
      get { return pLCStatus432_.Count; }
    }
    public int GetPLCStatus432(int index) {
      return pLCStatus432_[index];
    }
    
    /// <summary>
    /// Field 30, tag 242, nested PLCStatus3PTInfo with the same DefaultInstance fallback.
    /// </summary>
    public const int PlcStatus3PTFieldNumber = 30;
    private bool hasPlcStatus3PT;
    private global::PLCStatus3PTInfo plcStatus3PT_;
    public bool HasPlcStatus3PT {
      get { return hasPlcStatus3PT; }
    }
    public global::PLCStatus3PTInfo PlcStatus3PT {
      get { return plcStatus3PT_ ?? global::PLCStatus3PTInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 31, tag 250, nested PLCStatusJNInfo.
    /// </summary>
    public const int PlcStatusJNFieldNumber = 31;
    private bool hasPlcStatusJN;
    private global::PLCStatusJNInfo plcStatusJN_;
    public bool HasPlcStatusJN {
      get { return hasPlcStatusJN; }
    }
    public global::PLCStatusJNInfo PlcStatusJN {
      get { return plcStatusJN_ ?? global::PLCStatusJNInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 32, repeated PLCSTatusMTW messages, tag 258 = 32*8+2. Like FloorsPLCStatusList, the
    /// list is returned without a wrapper.
    /// </summary>
    public const int PlcStatusMTWFieldNumber = 32;
    private pbc::PopsicleList<global::PLCSTatusMTW> plcStatusMTW_ = new pbc::PopsicleList<global::PLCSTatusMTW>();
    public scg::IList<global::PLCSTatusMTW> PlcStatusMTWList {
      get { return plcStatusMTW_; }
    }
    public int PlcStatusMTWCount {
      get { return plcStatusMTW_.Count; }
    }
    public global::PLCSTatusMTW GetPlcStatusMTW(int index) {
      return plcStatusMTW_[index];
    }
    
    /// <summary>
    /// Required-field check; the Builder's IsInitialized delegates here. It fails at the first of
    /// the seven required scalars that is missing. After that it fails on any element of field 10,
    /// and on any present nested message among fields 24, 25, 26, 27 and 30, that is itself
    /// incomplete. An empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasPLCDeviceType) return false;
        if (!hasCommuniStatus) return false;
        if (!hasInputPLCResult) return false;
        if (!hasOutputPLCResult) return false;
        foreach (global::PLCStatusInfo element in FloorsPLCStatusList) {
          if (!element.IsInitialized) return false;
        }
        // A nested field is judged only when present. An absent one reads as DefaultInstance and
        // is not checked.
        if (HasPLCStatusMiniCell) {
          if (!PLCStatusMiniCell.IsInitialized) return false;
        }
        if (HasPLCStatusTFE) {
          if (!PLCStatusTFE.IsInitialized) return false;
        }
        if (HasPLCStatus10PPM) {
          if (!PLCStatus10PPM.IsInitialized) return false;
        }
        if (HasPLCStatusM2AU) {
          if (!PLCStatusM2AU.IsInitialized) return false;
        }
        if (HasPlcStatus3PT) {
          if (!PlcStatus3PT.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in ascending field-number order. Each gets its number, its name from
    /// the sorted array for writers that key by name, and its value. Absent scalars and empty lists
    /// produce no output at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any bytes are written; the returned value itself is not used
      // here.
      CalcSerializedSize();
      string[] field_names = _protocPLCStatusFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[8], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[7], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[54], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[51], Result);
      }
      if (hasPLCDeviceType) {
        output.WriteInt32(5, field_names[17], PLCDeviceType);
      }
      // The count check skips an empty list entirely, so an empty repeated field leaves nothing on
      // the wire.
      if (pLCStatus_.Count > 0) {
        // Unpacked: each element is written with its own tag 48, matching the per-element tag
        // bytes counted in CalcSerializedSize.
        output.WriteInt32Array(6, field_names[18], pLCStatus_);
      }
      if (hasCommuniStatus) {
        output.WriteInt32(7, field_names[5], CommuniStatus);
      }
      if (hasInputPLCResult) {
        output.WriteInt32(8, field_names[13], InputPLCResult);
      }
      if (hasOutputPLCResult) {
        output.WriteInt32(9, field_names[16], OutputPLCResult);
      }
      if (floorsPLCStatus_.Count > 0) {
        // Each element is written as a length-delimited message under tag 82.
        output.WriteMessageArray(10, field_names[11], floorsPLCStatus_);
      }
      if (barcodeComeFrom_.Count > 0) {
        output.WriteInt32Array(11, field_names[1], barcodeComeFrom_);
      }
      if (param_.Count > 0) {
        // Each byte string gets tag 98 and a length prefix.
        output.WriteBytesArray(12, field_names[24], param_);
      }
      if (hasFixtureScreen) {
        output.WriteInt32(13, field_names[9], FixtureScreen);
      }
      if (hasFixtureTemp) {
        output.WriteInt32(14, field_names[10], FixtureTemp);
      }
      if (hasPressureChange) {
        output.WriteInt32(15, field_names[49], PressureChange);
      }
      if (hasStepFinish) {
        output.WriteInt32(16, field_names[52], StepFinish);
      }
      if (hasWithOrWithoutBattery2) {
        output.WriteInt32(17, field_names[55], WithOrWithoutBattery2);
      }
      if (hasMove12) {
        output.WriteInt32(18, field_names[14], Move12);
      }
      if (hasIcOrAg) {
        output.WriteInt32(19, field_names[12], IcOrAg);
      }
      if (hasMove22) {
        output.WriteInt32(20, field_names[15], Move22);
      }
      if (hasAllNG) {
        output.WriteInt32(21, field_names[0], AllNG);
      }
      if (hasBarcodeValid) {
        output.WriteInt32(22, field_names[2], BarcodeValid);
      }
      if (hasCapFinish) {
        output.WriteInt32(23, field_names[3], CapFinish);
      }
      if (hasPLCStatusMiniCell) {
        // Passes the getter rather than the field. The has-flag is set only by Set or Merge calls
        // that refuse null, so the value here is a real message.
        output.WriteMessage(24, field_names[22], PLCStatusMiniCell);
      }
      if (hasPLCStatusTFE) {
        output.WriteMessage(25, field_names[23], PLCStatusTFE);
      }
      if (hasPLCStatus10PPM) {
        output.WriteMessage(26, field_names[19], PLCStatus10PPM);
      }
      if (hasPLCStatusM2AU) {
        output.WriteMessage(27, field_names[21], PLCStatusM2AU);
      }
      if (hasConnectStatus) {
        output.WriteInt32(28, field_names[6], ConnectStatus);
      }
      if (pLCStatus432_.Count > 0) {
        output.WriteInt32Array(29, field_names[20], pLCStatus432_);
      }
      if (hasPlcStatus3PT) {
        output.WriteMessage(30, field_names[45], PlcStatus3PT);
      }
      if (hasPlcStatusJN) {
        output.WriteMessage(31, field_names[46], PlcStatusJN);
      }
      if (plcStatusMTW_.Count > 0) {
        output.WriteMessageArray(32, field_names[47], plcStatusMTW_);
      }
      // Fields 33 to 56 follow field 32 on the wire, even though they are declared earlier in the
      // class.
      if (hasChl5VErr) {
        output.WriteInt32(33, field_names[4], Chl5VErr);
      }
      if (hasPressureErr) {
        output.WriteInt32(34, field_names[50], PressureErr);
      }
      if (hasTempHeatingSwitch) {
        output.WriteInt32(35, field_names[53], TempHeatingSwitch);
      }
      if (hasPolarity) {
        output.WriteInt32(36, field_names[48], Polarity);
      }
      if (hasParam1) {
        output.WriteInt32(37, field_names[25], Param1);
      }
      if (hasParam2) {
        output.WriteInt32(38, field_names[36], Param2);
      }
      if (hasParam3) {
        output.WriteInt32(39, field_names[38], Param3);
      }
      if (hasParam4) {
        output.WriteInt32(40, field_names[39], Param4);
      }
      if (hasParam5) {
        output.WriteInt32(41, field_names[40], Param5);
      }
      if (hasParam6) {
        output.WriteInt32(42, field_names[41], Param6);
      }
      if (hasParam7) {
        output.WriteInt32(43, field_names[42], Param7);
      }
      if (hasParam8) {
        output.WriteInt32(44, field_names[43], Param8);
      }
      if (hasParam9) {
        output.WriteInt32(45, field_names[44], Param9);
      }
      if (hasParam10) {
        output.WriteInt32(46, field_names[26], Param10);
      }
      if (hasParam11) {
        output.WriteInt32(47, field_names[27], Param11);
      }
      if (hasParam12) {
        output.WriteInt32(48, field_names[28], Param12);
      }
      if (hasParam13) {
        output.WriteInt32(49, field_names[29], Param13);
      }
      if (hasParam14) {
        output.WriteInt32(50, field_names[30], Param14);
      }
      if (hasParam15) {
        output.WriteInt32(51, field_names[31], Param15);
      }
      if (hasParam16) {
        output.WriteInt32(52, field_names[32], Param16);
      }
      if (hasParam17) {
        output.WriteInt32(53, field_names[33], Param17);
      }
      if (hasParam18) {
        output.WriteInt32(54, field_names[34], Param18);
      }
      if (hasParam19) {
        output.WriteInt32(55, field_names[35], Param19);
      }
      if (hasParam20) {
        output.WriteInt32(56, field_names[37], Param20);
      }
      // Fields the parser did not recognise are written last, so parsing and then writing does not
      // drop them.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed. Caching relies on the message not changing after it is built,
    /// since nothing here resets the cache.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size, computing it on first use.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the bytes WriteTo will emit for each present field: tag varint plus value varint for
    /// scalars, and tag plus length prefix plus body for messages and byte strings. The unknown
    /// fields come last. The total is cached before returning, so later calls take the early exit.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      // Example: DevType = 5 costs ComputeInt32Size(1, 5) = 1 tag byte + 1 value byte = 2. DevType
      // = -1 costs 1 + 10 = 11, because a negative int32 is sign-extended to a ten-byte varint.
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
      if (hasPLCDeviceType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, PLCDeviceType);
      }
      {
        // Repeated int32 sized as unpacked: value bytes plus one tag byte per element. For [1,
        // 300, -1] the values take 1 + 2 + 10 = 13 bytes and the three tags 3 more, 16 in total.
        // An empty list adds 0.
        int dataSize = 0;
        foreach (int element in PLCStatusList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * pLCStatus_.Count;
      }
      if (hasCommuniStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, CommuniStatus);
      }
      if (hasInputPLCResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, InputPLCResult);
      }
      if (hasOutputPLCResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, OutputPLCResult);
      }
      foreach (global::PLCStatusInfo element in FloorsPLCStatusList) {
        // Each element adds its tag byte, a length varint and the nested message's own serialized
        // size.
        size += pb::CodedOutputStream.ComputeMessageSize(10, element);
      }
      {
        int dataSize = 0;
        foreach (int element in BarcodeComeFromList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * barcodeComeFrom_.Count;
      }
      {
        int dataSize = 0;
        // ComputeBytesSizeNoTag counts the length prefix and the bytes. A 3-byte string costs 1 +
        // 3 = 4, plus the 1 tag byte added per element below.
        foreach (pb::ByteString element in ParamList) {
          dataSize += pb::CodedOutputStream.ComputeBytesSizeNoTag(element);
        }
        size += dataSize;
        size += 1 * param_.Count;
      }
      if (hasFixtureScreen) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, FixtureScreen);
      }
      if (hasFixtureTemp) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, FixtureTemp);
      }
      if (hasPressureChange) {
        size += pb::CodedOutputStream.ComputeInt32Size(15, PressureChange);
      }
      if (hasStepFinish) {
        size += pb::CodedOutputStream.ComputeInt32Size(16, StepFinish);
      }
      if (hasWithOrWithoutBattery2) {
        // Field 17 has a two-byte tag (136). WithOrWithoutBattery2 = 0 still costs 3 bytes once
        // its has-flag is set, because presence, not value, decides whether a field is written.
        size += pb::CodedOutputStream.ComputeInt32Size(17, WithOrWithoutBattery2);
      }
      if (hasMove12) {
        size += pb::CodedOutputStream.ComputeInt32Size(18, Move12);
      }
      if (hasIcOrAg) {
        size += pb::CodedOutputStream.ComputeInt32Size(19, IcOrAg);
      }
      if (hasMove22) {
        size += pb::CodedOutputStream.ComputeInt32Size(20, Move22);
      }
      if (hasAllNG) {
        size += pb::CodedOutputStream.ComputeInt32Size(21, AllNG);
      }
      if (hasBarcodeValid) {
        size += pb::CodedOutputStream.ComputeInt32Size(22, BarcodeValid);
      }
      if (hasCapFinish) {
        size += pb::CodedOutputStream.ComputeInt32Size(23, CapFinish);
      }
      if (hasPLCStatusMiniCell) {
        // A nested message adds tag 194 (two bytes), a length varint and the nested body.
        size += pb::CodedOutputStream.ComputeMessageSize(24, PLCStatusMiniCell);
      }
      if (hasPLCStatusTFE) {
        size += pb::CodedOutputStream.ComputeMessageSize(25, PLCStatusTFE);
      }
      if (hasPLCStatus10PPM) {
        size += pb::CodedOutputStream.ComputeMessageSize(26, PLCStatus10PPM);
      }
      if (hasPLCStatusM2AU) {
        size += pb::CodedOutputStream.ComputeMessageSize(27, PLCStatusM2AU);
      }
      if (hasConnectStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(28, ConnectStatus);
      }
      {
        int dataSize = 0;
        foreach (int element in PLCStatus432List) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Tag 232 needs two varint bytes, hence 2 per element. For example, [7, 8] costs 1 + 1 +
        // 2*2 = 6 bytes.
        size += 2 * pLCStatus432_.Count;
      }
      if (hasPlcStatus3PT) {
        size += pb::CodedOutputStream.ComputeMessageSize(30, PlcStatus3PT);
      }
      if (hasPlcStatusJN) {
        size += pb::CodedOutputStream.ComputeMessageSize(31, PlcStatusJN);
      }
      foreach (global::PLCSTatusMTW element in PlcStatusMTWList) {
        // Each element of field 32 is sized with its own tag and length prefix, as for field 10.
        size += pb::CodedOutputStream.ComputeMessageSize(32, element);
      }
      if (hasChl5VErr) {
        size += pb::CodedOutputStream.ComputeInt32Size(33, Chl5VErr);
      }
      if (hasPressureErr) {
        size += pb::CodedOutputStream.ComputeInt32Size(34, PressureErr);
      }
      if (hasTempHeatingSwitch) {
        size += pb::CodedOutputStream.ComputeInt32Size(35, TempHeatingSwitch);
      }
      if (hasPolarity) {
        size += pb::CodedOutputStream.ComputeInt32Size(36, Polarity);
      }
      if (hasParam1) {
        size += pb::CodedOutputStream.ComputeInt32Size(37, Param1);
      }
      if (hasParam2) {
        size += pb::CodedOutputStream.ComputeInt32Size(38, Param2);
      }
      if (hasParam3) {
        size += pb::CodedOutputStream.ComputeInt32Size(39, Param3);
      }
      if (hasParam4) {
        size += pb::CodedOutputStream.ComputeInt32Size(40, Param4);
      }
      if (hasParam5) {
        size += pb::CodedOutputStream.ComputeInt32Size(41, Param5);
      }
      if (hasParam6) {
        size += pb::CodedOutputStream.ComputeInt32Size(42, Param6);
      }
      if (hasParam7) {
        size += pb::CodedOutputStream.ComputeInt32Size(43, Param7);
      }
      if (hasParam8) {
        size += pb::CodedOutputStream.ComputeInt32Size(44, Param8);
      }
      if (hasParam9) {
        size += pb::CodedOutputStream.ComputeInt32Size(45, Param9);
      }
      if (hasParam10) {
        size += pb::CodedOutputStream.ComputeInt32Size(46, Param10);
      }
      if (hasParam11) {
        size += pb::CodedOutputStream.ComputeInt32Size(47, Param11);
      }
      if (hasParam12) {
        size += pb::CodedOutputStream.ComputeInt32Size(48, Param12);
      }
      if (hasParam13) {
        size += pb::CodedOutputStream.ComputeInt32Size(49, Param13);
      }
      if (hasParam14) {
        size += pb::CodedOutputStream.ComputeInt32Size(50, Param14);
      }
      if (hasParam15) {
        size += pb::CodedOutputStream.ComputeInt32Size(51, Param15);
      }
      if (hasParam16) {
        size += pb::CodedOutputStream.ComputeInt32Size(52, Param16);
      }
      if (hasParam17) {
        size += pb::CodedOutputStream.ComputeInt32Size(53, Param17);
      }
      if (hasParam18) {
        size += pb::CodedOutputStream.ComputeInt32Size(54, Param18);
      }
      if (hasParam19) {
        size += pb::CodedOutputStream.ComputeInt32Size(55, Param19);
      }
      if (hasParam20) {
        // Example: Param20 = 1000 costs ComputeInt32Size(56, 1000) = 2 tag bytes + 2 value bytes =
        // 4.
        size += pb::CodedOutputStream.ComputeInt32Size(56, Param20);
      }
      // Adds exactly what UnknownFields.WriteTo writes at the end of WriteTo.
      size += UnknownFields.SerializedSize;
      // Stored so that SerializedSize and later WriteTo calls skip the recount.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload starts an empty Builder, merges the whole input into it and finishes
    /// with BuildParsed. BuildParsed turns a missing required field into an
    /// InvalidProtocolBufferException instead of returning a half-filled message.
    /// </summary>
    public static ProtocPLCStatus ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocPLCStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Same path for a byte array, read as exactly one message with no length prefix.
    /// </summary>
    public static ProtocPLCStatus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocPLCStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads the stream to its end as a single message. To read several messages in a row from one
    /// stream, use ParseDelimitedFrom.
    /// </summary>
    public static ProtocPLCStatus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocPLCStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length first and then exactly that many bytes. Messages written one after
    /// another, each with a length prefix, can therefore be read back in turn.
    /// </summary>
    public static ProtocPLCStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocPLCStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads from an already opened coded stream. This may also be a reader that reports fields by
    /// name, which the tag-0 branch of the Builder's MergeFrom handles.
    /// </summary>
    public static ProtocPLCStatus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocPLCStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the six repeated-field lists, so any later Add, Set or Clear on them fails. Scalars
    /// and nested references need no freezing: only the Builder writes them, and it copies first
    /// once resultIsReadOnly is set. Called for the default instance and from BuildPartial.
    /// </summary>
    private ProtocPLCStatus MakeReadOnly() {
      pLCStatus_.MakeReadOnly();
      floorsPLCStatus_.MakeReadOnly();
      barcodeComeFrom_.MakeReadOnly();
      param_.MakeReadOnly();
      pLCStatus432_.MakeReadOnly();
      plcStatusMTW_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// A new Builder starts on the shared default instance and copies only on its first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Hands this frozen message to a Builder as its starting result. No field is copied until an
    /// edit calls PrepareBuilder.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocPLCStatus prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocPLCStatus, Builder> {
      /// <summary>
      /// Lets the generic base builder return this concrete Builder type from its fluent methods.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Start state: points at the shared default and is marked read-only, so the first edit makes
      /// a copy instead of writing into DefaultInstance.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The prototype is kept by reference, and the read-only flag protects it the same way as the
      /// default.
      /// </summary>
      internal Builder(ProtocPLCStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be seen outside this Builder: the default instance, a prototype, or
      /// a message already returned by BuildPartial. Each mutator calls PrepareBuilder before
      /// writing, and PrepareBuilder relies on this flag.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message under construction. Once BuildPartial has returned it, the Builder treats it
      /// as read-only.
      /// </summary>
      private ProtocPLCStatus result;
      
      /// <summary>
      /// Copy-on-write gate. It returns result unchanged when result is already private, and
      /// otherwise swaps in a fresh copy.
      /// </summary>
      private ProtocPLCStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocPLCStatus original = result;
          result = new ProtocPLCStatus();
          // The flag is cleared before MergeFrom runs. MergeFrom itself calls PrepareBuilder,
          // which with the flag still set would copy again and recurse without end.
          resultIsReadOnly = false;
          // Copies every present field of the old result into the new empty message. Lists are
          // appended into the new, still editable PopsicleLists.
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
      /// Base-class code that needs the message gets an editable copy, just as any mutator would.
      /// </summary>
      protected override ProtocPLCStatus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clearing costs nothing: it points back at the shared default and drops any unfrozen
      /// result.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. An unfrozen one is copied through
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
        get { return global::BTSCS.ProtocPLCStatus.Descriptor; }
      }
      
      public override ProtocPLCStatus DefaultInstanceForType {
        get { return global::BTSCS.ProtocPLCStatus.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and marks it read-only, so this Builder's next edit starts on a fresh copy
      /// and the returned message never changes afterwards. Calling it twice with no edit in
      /// between returns the same object. It does not check required fields.
      /// </summary>
      public override ProtocPLCStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this exact type takes the typed merge below. Any other IMessage goes through
      /// the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocPLCStatus) {
          return MergeFrom((ProtocPLCStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A scalar present in other overwrites this one, a repeated field of other is appended after
      /// the existing elements, and a present nested message is merged through its Merge method.
      /// For example, PLCStatus [1, 2] merged with [3] becomes [1, 2, 3], while DevType 4 merged
      /// with DevType 9 becomes 9.
      /// </summary>
      public override Builder MergeFrom(ProtocPLCStatus other) {
        // Merging the default instance would change nothing, so the method returns before
        // PrepareBuilder can force a needless copy.
        if (other == global::BTSCS.ProtocPLCStatus.DefaultInstance) return this;
        PrepareBuilder();
        // Goes through the public setters. Each of them calls PrepareBuilder, which is already a
        // no-op after the call above.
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
        if (other.HasPLCDeviceType) {
          PLCDeviceType = other.PLCDeviceType;
        }
        if (other.pLCStatus_.Count != 0) {
          // Writes to result's list directly. This works because PrepareBuilder above has already
          // given the Builder its own unfrozen copy.
          result.pLCStatus_.Add(other.pLCStatus_);
        }
        if (other.HasCommuniStatus) {
          CommuniStatus = other.CommuniStatus;
        }
        if (other.HasInputPLCResult) {
          InputPLCResult = other.InputPLCResult;
        }
        if (other.HasOutputPLCResult) {
          OutputPLCResult = other.OutputPLCResult;
        }
        if (other.floorsPLCStatus_.Count != 0) {
          result.floorsPLCStatus_.Add(other.floorsPLCStatus_);
        }
        if (other.barcodeComeFrom_.Count != 0) {
          result.barcodeComeFrom_.Add(other.barcodeComeFrom_);
        }
        if (other.param_.Count != 0) {
          result.param_.Add(other.param_);
        }
        if (other.HasFixtureScreen) {
          FixtureScreen = other.FixtureScreen;
        }
        if (other.HasFixtureTemp) {
          FixtureTemp = other.FixtureTemp;
        }
        if (other.HasPressureChange) {
          PressureChange = other.PressureChange;
        }
        if (other.HasStepFinish) {
          StepFinish = other.StepFinish;
        }
        if (other.HasWithOrWithoutBattery2) {
          WithOrWithoutBattery2 = other.WithOrWithoutBattery2;
        }
        if (other.HasMove12) {
          Move12 = other.Move12;
        }
        if (other.HasIcOrAg) {
          IcOrAg = other.IcOrAg;
        }
        if (other.HasMove22) {
          Move22 = other.Move22;
        }
        if (other.HasAllNG) {
          AllNG = other.AllNG;
        }
        if (other.HasBarcodeValid) {
          BarcodeValid = other.BarcodeValid;
        }
        if (other.HasCapFinish) {
          CapFinish = other.CapFinish;
        }
        if (other.HasPLCStatusMiniCell) {
          // A nested message is merged, not replaced, when both sides have it.
          MergePLCStatusMiniCell(other.PLCStatusMiniCell);
        }
        if (other.HasPLCStatusTFE) {
          MergePLCStatusTFE(other.PLCStatusTFE);
        }
        if (other.HasPLCStatus10PPM) {
          MergePLCStatus10PPM(other.PLCStatus10PPM);
        }
        if (other.HasPLCStatusM2AU) {
          MergePLCStatusM2AU(other.PLCStatusM2AU);
        }
        if (other.HasConnectStatus) {
          ConnectStatus = other.ConnectStatus;
        }
        if (other.pLCStatus432_.Count != 0) {
          result.pLCStatus432_.Add(other.pLCStatus432_);
        }
        if (other.HasPlcStatus3PT) {
          MergePlcStatus3PT(other.PlcStatus3PT);
        }
        if (other.HasPlcStatusJN) {
          MergePlcStatusJN(other.PlcStatusJN);
        }
        if (other.plcStatusMTW_.Count != 0) {
          result.plcStatusMTW_.Add(other.plcStatusMTW_);
        }
        if (other.HasChl5VErr) {
          Chl5VErr = other.Chl5VErr;
        }
        if (other.HasPressureErr) {
          PressureErr = other.PressureErr;
        }
        if (other.HasTempHeatingSwitch) {
          TempHeatingSwitch = other.TempHeatingSwitch;
        }
        if (other.HasPolarity) {
          Polarity = other.Polarity;
        }
        if (other.HasParam1) {
          Param1 = other.Param1;
        }
        if (other.HasParam2) {
          Param2 = other.Param2;
        }
        if (other.HasParam3) {
          Param3 = other.Param3;
        }
        if (other.HasParam4) {
          Param4 = other.Param4;
        }
        if (other.HasParam5) {
          Param5 = other.Param5;
        }
        if (other.HasParam6) {
          Param6 = other.Param6;
        }
        if (other.HasParam7) {
          Param7 = other.Param7;
        }
        if (other.HasParam8) {
          Param8 = other.Param8;
        }
        if (other.HasParam9) {
          Param9 = other.Param9;
        }
        if (other.HasParam10) {
          Param10 = other.Param10;
        }
        if (other.HasParam11) {
          Param11 = other.Param11;
        }
        if (other.HasParam12) {
          Param12 = other.Param12;
        }
        if (other.HasParam13) {
          Param13 = other.Param13;
        }
        if (other.HasParam14) {
          Param14 = other.Param14;
        }
        if (other.HasParam15) {
          Param15 = other.Param15;
        }
        if (other.HasParam16) {
          Param16 = other.Param16;
        }
        if (other.HasParam17) {
          Param17 = other.Param17;
        }
        if (other.HasParam18) {
          Param18 = other.Param18;
        }
        if (other.HasParam19) {
          Param19 = other.Param19;
        }
        if (other.HasParam20) {
          Param20 = other.Param20;
        }
        // The unknown fields of other are combined with this Builder's own.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Plain stream parsing uses the empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag arrives, storing each known field into
      /// result and keeping the rest as unknown fields. A scalar seen twice keeps its last value,
      /// repeated fields append, and a nested message seen twice is merged.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unrecognised field appears, starting from the unknown fields
        // already held so that earlier ones are kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // Readers that key fields by name report tag 0 together with a field name. The name is
          // mapped back to the binary tag so the switch below can handle it.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocPLCStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            // For the name "DevID" the search finds index 7, and the tag becomes 16, the same as a
            // binary field-2 varint.
            if(field_ordinal >= 0)
              tag = _protocPLCStatusFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name that is not in the table is stored as an unknown field, and the loop moves
              // on.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is never valid in the binary format, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the group this message is being read from. The collected
              // unknown fields are saved before the early return.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is unknown here and is kept rather than thrown away.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 fills the field by reference, and its return value becomes the has-flag.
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
            result.hasPLCDeviceType = input.ReadInt32(ref result.pLCDeviceType_);
            break;
          }
          // Tag 48 is one unpacked element, and tag 50 (6*8+2) is a packed run of varints.
          // ReadInt32Array takes the tag to tell the two forms apart and appends in both cases.
          case 48: case 50: {
            input.ReadInt32Array(tag, field_name, result.pLCStatus_);
            break;
          }
          case 56: {
            result.hasCommuniStatus = input.ReadInt32(ref result.communiStatus_);
            break;
          }
          case 64: {
            result.hasInputPLCResult = input.ReadInt32(ref result.inputPLCResult_);
            break;
          }
          case 72: {
            result.hasOutputPLCResult = input.ReadInt32(ref result.outputPLCResult_);
            break;
          }
          case 82: {
            // Each occurrence of tag 82 adds one PLCStatusInfo, read with the given registry and
            // the default instance as prototype.
            input.ReadMessageArray(tag, field_name, result.floorsPLCStatus_, global::PLCStatusInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 88: case 90: {
            input.ReadInt32Array(tag, field_name, result.barcodeComeFrom_);
            break;
          }
          case 98: {
            // Each occurrence of tag 98 appends one byte string.
            input.ReadBytesArray(tag, field_name, result.param_);
            break;
          }
          case 104: {
            result.hasFixtureScreen = input.ReadInt32(ref result.fixtureScreen_);
            break;
          }
          case 112: {
            result.hasFixtureTemp = input.ReadInt32(ref result.fixtureTemp_);
            break;
          }
          case 120: {
            result.hasPressureChange = input.ReadInt32(ref result.pressureChange_);
            break;
          }
          case 128: {
            result.hasStepFinish = input.ReadInt32(ref result.stepFinish_);
            break;
          }
          case 136: {
            result.hasWithOrWithoutBattery2 = input.ReadInt32(ref result.withOrWithoutBattery2_);
            break;
          }
          case 144: {
            result.hasMove12 = input.ReadInt32(ref result.move12_);
            break;
          }
          case 152: {
            result.hasIcOrAg = input.ReadInt32(ref result.icOrAg_);
            break;
          }
          case 160: {
            result.hasMove22 = input.ReadInt32(ref result.move22_);
            break;
          }
          case 168: {
            result.hasAllNG = input.ReadInt32(ref result.allNG_);
            break;
          }
          case 176: {
            result.hasBarcodeValid = input.ReadInt32(ref result.barcodeValid_);
            break;
          }
          case 184: {
            result.hasCapFinish = input.ReadInt32(ref result.capFinish_);
            break;
          }
          case 194: {
            // If the field is already present, the new bytes are merged into the existing nested
            // message instead of replacing it, so two occurrences of tag 194 combine.
            global::PLCStatusMiniCellInfo.Builder subBuilder = global::PLCStatusMiniCellInfo.CreateBuilder();
            if (result.hasPLCStatusMiniCell) {
              subBuilder.MergeFrom(PLCStatusMiniCell);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // BuildPartial skips the nested required-field check here; incomplete nested data is
            // caught later by this message's IsInitialized. The setter also sets the has-flag.
            PLCStatusMiniCell = subBuilder.BuildPartial();
            break;
          }
          case 202: {
            global::PLCStatusTFEInfo.Builder subBuilder = global::PLCStatusTFEInfo.CreateBuilder();
            if (result.hasPLCStatusTFE) {
              subBuilder.MergeFrom(PLCStatusTFE);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            PLCStatusTFE = subBuilder.BuildPartial();
            break;
          }
          case 210: {
            global::PLCStatus10PPMInfo.Builder subBuilder = global::PLCStatus10PPMInfo.CreateBuilder();
            if (result.hasPLCStatus10PPM) {
              subBuilder.MergeFrom(PLCStatus10PPM);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            PLCStatus10PPM = subBuilder.BuildPartial();
            break;
          }
          case 218: {
            global::PLCStatusM2AUInfo.Builder subBuilder = global::PLCStatusM2AUInfo.CreateBuilder();
            if (result.hasPLCStatusM2AU) {
              subBuilder.MergeFrom(PLCStatusM2AU);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            PLCStatusM2AU = subBuilder.BuildPartial();
            break;
          }
          case 224: {
            // Tag 224 = 28*8, a varint field even though it sits among the message cases.
            result.hasConnectStatus = input.ReadInt32(ref result.connectStatus_);
            break;
          }
          case 232: case 234: {
            // 232 = 29*8 is the unpacked form and 234 = 29*8+2 the packed one; both append to the
            // same list.
            input.ReadInt32Array(tag, field_name, result.pLCStatus432_);
            break;
          }
          case 242: {
            global::PLCStatus3PTInfo.Builder subBuilder = global::PLCStatus3PTInfo.CreateBuilder();
            if (result.hasPlcStatus3PT) {
              subBuilder.MergeFrom(PlcStatus3PT);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            PlcStatus3PT = subBuilder.BuildPartial();
            break;
          }
          case 250: {
            global::PLCStatusJNInfo.Builder subBuilder = global::PLCStatusJNInfo.CreateBuilder();
            if (result.hasPlcStatusJN) {
              subBuilder.MergeFrom(PlcStatusJN);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            PlcStatusJN = subBuilder.BuildPartial();
            break;
          }
          case 258: {
            // Tag 258 = 32*8+2. Each occurrence adds one PLCSTatusMTW element.
            input.ReadMessageArray(tag, field_name, result.plcStatusMTW_, global::PLCSTatusMTW.DefaultInstance, extensionRegistry);
            break;
          }
          case 264: {
            // From 264 (field 33) to 448 (field 56), each case is a plain int32 varint whose tag
            // is the field number times 8.
            result.hasChl5VErr = input.ReadInt32(ref result.chl5VErr_);
            break;
          }
          case 272: {
            result.hasPressureErr = input.ReadInt32(ref result.pressureErr_);
            break;
          }
          case 280: {
            result.hasTempHeatingSwitch = input.ReadInt32(ref result.tempHeatingSwitch_);
            break;
          }
          case 288: {
            result.hasPolarity = input.ReadInt32(ref result.polarity_);
            break;
          }
          case 296: {
            // Param1 is field 37, so its tag is 37*8 = 296.
            result.hasParam1 = input.ReadInt32(ref result.param1_);
            break;
          }
          case 304: {
            result.hasParam2 = input.ReadInt32(ref result.param2_);
            break;
          }
          case 312: {
            result.hasParam3 = input.ReadInt32(ref result.param3_);
            break;
          }
          case 320: {
            result.hasParam4 = input.ReadInt32(ref result.param4_);
            break;
          }
          case 328: {
            result.hasParam5 = input.ReadInt32(ref result.param5_);
            break;
          }
          case 336: {
            result.hasParam6 = input.ReadInt32(ref result.param6_);
            break;
          }
          case 344: {
            result.hasParam7 = input.ReadInt32(ref result.param7_);
            break;
          }
          case 352: {
            result.hasParam8 = input.ReadInt32(ref result.param8_);
            break;
          }
          case 360: {
            result.hasParam9 = input.ReadInt32(ref result.param9_);
            break;
          }
          case 368: {
            // Param10 is field 46: 46*8 = 368.
            result.hasParam10 = input.ReadInt32(ref result.param10_);
            break;
          }
          case 376: {
            result.hasParam11 = input.ReadInt32(ref result.param11_);
            break;
          }
          case 384: {
            result.hasParam12 = input.ReadInt32(ref result.param12_);
            break;
          }
          case 392: {
            result.hasParam13 = input.ReadInt32(ref result.param13_);
            break;
          }
          case 400: {
            result.hasParam14 = input.ReadInt32(ref result.param14_);
            break;
          }
          case 408: {
            result.hasParam15 = input.ReadInt32(ref result.param15_);
            break;
          }
          case 416: {
            result.hasParam16 = input.ReadInt32(ref result.param16_);
            break;
          }
          case 424: {
            result.hasParam17 = input.ReadInt32(ref result.param17_);
            break;
          }
          case 432: {
            result.hasParam18 = input.ReadInt32(ref result.param18_);
            break;
          }
          case 440: {
            result.hasParam19 = input.ReadInt32(ref result.param19_);
            break;
          }
          case 448: {
            // Param20 is field 56: 56*8 = 448, the highest tag this switch handles.
            result.hasParam20 = input.ReadInt32(ref result.param20_);
            break;
          }
          }
        }
      
        // End of input: keep any unknown fields collected during the loop.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads go straight to result without PrepareBuilder, since reading never needs a private
      /// copy.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      /// <summary>
      /// The property setter just calls SetDevType, so it goes through the same copy-on-write step.
      /// </summary>
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Makes sure result is private, then sets flag and value together. Setting 0 still marks the
      /// field present, so it is written.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Resets both value and flag. For a required field like this one, the Builder's
      /// IsInitialized stays false until the field is set again.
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
      /// <summary>
      /// UnitID can be set or cleared without affecting IsInitialized, because the field is
      /// optional.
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
      
      public bool HasPLCDeviceType {
        get { return result.hasPLCDeviceType; }
      }
      public int PLCDeviceType {
        get { return result.PLCDeviceType; }
        set { SetPLCDeviceType(value); }
      }
      public Builder SetPLCDeviceType(int value) {
        PrepareBuilder();
        result.hasPLCDeviceType = true;
        result.pLCDeviceType_ = value;
        return this;
      }
      public Builder ClearPLCDeviceType() {
        PrepareBuilder();
        result.hasPLCDeviceType = false;
        result.pLCDeviceType_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the live editable list after PrepareBuilder, so edits through it change this
      /// Builder's result directly. After BuildPartial that list belongs to the frozen message and
      /// refuses edits.
      /// </summary>
      public pbc::IPopsicleList<int> PLCStatusList {
        get { return PrepareBuilder().pLCStatus_; }
      }
      public int PLCStatusCount {
        get { return result.PLCStatusCount; }
      }
      public int GetPLCStatus(int index) {
        return result.GetPLCStatus(index);
      }
      /// <summary>
      /// Replaces the element at index. An index outside 0 to Count-1 makes the list throw.
      /// </summary>
      public Builder SetPLCStatus(int index, int value) {
        PrepareBuilder();
        result.pLCStatus_[index] = value;
        return this;
      }
      public Builder AddPLCStatus(int value) {
        PrepareBuilder();
        result.pLCStatus_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value of the sequence in enumeration order.
      /// </summary>
      public Builder AddRangePLCStatus(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.pLCStatus_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list, so WriteTo then omits field 6.
      /// </summary>
      public Builder ClearPLCStatus() {
        PrepareBuilder();
        result.pLCStatus_.Clear();
        return this;
      }
      
      public bool HasCommuniStatus {
        get { return result.hasCommuniStatus; }
      }
      public int CommuniStatus {
        get { return result.CommuniStatus; }
        set { SetCommuniStatus(value); }
      }
      public Builder SetCommuniStatus(int value) {
        PrepareBuilder();
        result.hasCommuniStatus = true;
        result.communiStatus_ = value;
        return this;
      }
      public Builder ClearCommuniStatus() {
        PrepareBuilder();
        result.hasCommuniStatus = false;
        result.communiStatus_ = 0;
        return this;
      }
      
      public bool HasInputPLCResult {
        get { return result.hasInputPLCResult; }
      }
      public int InputPLCResult {
        get { return result.InputPLCResult; }
        set { SetInputPLCResult(value); }
      }
      public Builder SetInputPLCResult(int value) {
        PrepareBuilder();
        result.hasInputPLCResult = true;
        result.inputPLCResult_ = value;
        return this;
      }
      public Builder ClearInputPLCResult() {
        PrepareBuilder();
        result.hasInputPLCResult = false;
        result.inputPLCResult_ = 0;
        return this;
      }
      
      public bool HasOutputPLCResult {
        get { return result.hasOutputPLCResult; }
      }
      public int OutputPLCResult {
        get { return result.OutputPLCResult; }
        set { SetOutputPLCResult(value); }
      }
      public Builder SetOutputPLCResult(int value) {
        PrepareBuilder();
        result.hasOutputPLCResult = true;
        result.outputPLCResult_ = value;
        return this;
      }
      public Builder ClearOutputPLCResult() {
        PrepareBuilder();
        result.hasOutputPLCResult = false;
        result.outputPLCResult_ = 0;
        return this;
      }
      
      /// <summary>
      /// Live list of field 10 after PrepareBuilder. Elements added through it are not null-checked
      /// the way AddFloorsPLCStatus checks them.
      /// </summary>
      public pbc::IPopsicleList<global::PLCStatusInfo> FloorsPLCStatusList {
        get { return PrepareBuilder().floorsPLCStatus_; }
      }
      public int FloorsPLCStatusCount {
        get { return result.FloorsPLCStatusCount; }
      }
      public global::PLCStatusInfo GetFloorsPLCStatus(int index) {
        return result.GetFloorsPLCStatus(index);
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected call leaves the Builder's state
      /// as it was.
      /// </summary>
      public Builder SetFloorsPLCStatus(int index, global::PLCStatusInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.floorsPLCStatus_[index] = value;
        return this;
      }
      public Builder SetFloorsPLCStatus(int index, global::PLCStatusInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Calls Build() on the sub-builder now and stores the message it returns.
        result.floorsPLCStatus_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddFloorsPLCStatus(global::PLCStatusInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.floorsPLCStatus_.Add(value);
        return this;
      }
      public Builder AddFloorsPLCStatus(global::PLCStatusInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.floorsPLCStatus_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the given messages in enumeration order.
      /// </summary>
      public Builder AddRangeFloorsPLCStatus(scg::IEnumerable<global::PLCStatusInfo> values) {
        PrepareBuilder();
        result.floorsPLCStatus_.Add(values);
        return this;
      }
      public Builder ClearFloorsPLCStatus() {
        PrepareBuilder();
        result.floorsPLCStatus_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> BarcodeComeFromList {
        get { return PrepareBuilder().barcodeComeFrom_; }
      }
      public int BarcodeComeFromCount {
        get { return result.BarcodeComeFromCount; }
      }
      public int GetBarcodeComeFrom(int index) {
        return result.GetBarcodeComeFrom(index);
      }
      public Builder SetBarcodeComeFrom(int index, int value) {
        PrepareBuilder();
        result.barcodeComeFrom_[index] = value;
        return this;
      }
      public Builder AddBarcodeComeFrom(int value) {
        PrepareBuilder();
        result.barcodeComeFrom_.Add(value);
        return this;
      }
      public Builder AddRangeBarcodeComeFrom(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.barcodeComeFrom_.Add(values);
        return this;
      }
      public Builder ClearBarcodeComeFrom() {
        PrepareBuilder();
        result.barcodeComeFrom_.Clear();
        return this;
      }
      
      /// <summary>
      /// Live list of field 12 after PrepareBuilder.
      /// </summary>
      public pbc::IPopsicleList<pb::ByteString> ParamList {
        get { return PrepareBuilder().param_; }
      }
      public int ParamCount {
        get { return result.ParamCount; }
      }
      public pb::ByteString GetParam(int index) {
        return result.GetParam(index);
      }
      /// <summary>
      /// A null byte string is refused before any copy is made.
      /// </summary>
      public Builder SetParam(int index, pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.param_[index] = value;
        return this;
      }
      public Builder AddParam(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.param_.Add(value);
        return this;
      }
      public Builder AddRangeParam(scg::IEnumerable<pb::ByteString> values) {
        PrepareBuilder();
        result.param_.Add(values);
        return this;
      }
      public Builder ClearParam() {
        PrepareBuilder();
        result.param_.Clear();
        return this;
      }
      
      public bool HasFixtureScreen {
        get { return result.hasFixtureScreen; }
      }
      public int FixtureScreen {
        get { return result.FixtureScreen; }
        set { SetFixtureScreen(value); }
      }
      /// <summary>
      /// FixtureScreen is field 13 (tag 104). Setting 2 makes CalcSerializedSize count 1 + 1 = 2
      /// bytes.
      /// </summary>
      public Builder SetFixtureScreen(int value) {
        PrepareBuilder();
        result.hasFixtureScreen = true;
        result.fixtureScreen_ = value;
        return this;
      }
      public Builder ClearFixtureScreen() {
        PrepareBuilder();
        result.hasFixtureScreen = false;
        result.fixtureScreen_ = 0;
        return this;
      }
      
      public bool HasFixtureTemp {
        get { return result.hasFixtureTemp; }
      }
      public int FixtureTemp {
        get { return result.FixtureTemp; }
        set { SetFixtureTemp(value); }
      }
      /// <summary>
      /// Field 14, tag 112. A value of 200 costs 1 tag byte + 2 value bytes = 3.
      /// </summary>
      public Builder SetFixtureTemp(int value) {
        PrepareBuilder();
        result.hasFixtureTemp = true;
        result.fixtureTemp_ = value;
        return this;
      }
      public Builder ClearFixtureTemp() {
        PrepareBuilder();
        result.hasFixtureTemp = false;
        result.fixtureTemp_ = 0;
        return this;
      }
      
      public bool HasPressureChange {
        get { return result.hasPressureChange; }
      }
      public int PressureChange {
        get { return result.PressureChange; }
        set { SetPressureChange(value); }
      }
      /// <summary>
      /// Field 15, tag 120. Setting -5 costs 1 + 10 = 11 bytes, because a negative int32 is
      /// sign-extended.
      /// </summary>
      public Builder SetPressureChange(int value) {
        PrepareBuilder();
        result.hasPressureChange = true;
        result.pressureChange_ = value;
        return this;
      }
      public Builder ClearPressureChange() {
        PrepareBuilder();
        result.hasPressureChange = false;
        result.pressureChange_ = 0;
        return this;
      }
      
      public bool HasStepFinish {
        get { return result.hasStepFinish; }
      }
      public int StepFinish {
        get { return result.StepFinish; }
        set { SetStepFinish(value); }
      }
      /// <summary>
      /// Field 16 is the first field with a two-byte tag (128): a value of 1 costs 3 bytes.
      /// </summary>
      public Builder SetStepFinish(int value) {
        PrepareBuilder();
        result.hasStepFinish = true;
        result.stepFinish_ = value;
        return this;
      }
      public Builder ClearStepFinish() {
        PrepareBuilder();
        result.hasStepFinish = false;
        result.stepFinish_ = 0;
        return this;
      }
      
      public bool HasWithOrWithoutBattery2 {
        get { return result.hasWithOrWithoutBattery2; }
      }
      public int WithOrWithoutBattery2 {
        get { return result.WithOrWithoutBattery2; }
        set { SetWithOrWithoutBattery2(value); }
      }
      public Builder SetWithOrWithoutBattery2(int value) {
        PrepareBuilder();
        result.hasWithOrWithoutBattery2 = true;
        result.withOrWithoutBattery2_ = value;
        return this;
      }
      public Builder ClearWithOrWithoutBattery2() {
        PrepareBuilder();
        result.hasWithOrWithoutBattery2 = false;
        result.withOrWithoutBattery2_ = 0;
        return this;
      }
      
      public bool HasMove12 {
        get { return result.hasMove12; }
      }
      public int Move12 {
        get { return result.Move12; }
        set { SetMove12(value); }
      }
      /// <summary>
      /// Move12 is field 18, tag 144. Its name sits at index 14 of the sorted array, next to
      /// "Move22" at 15.
      /// </summary>
      public Builder SetMove12(int value) {
        PrepareBuilder();
        result.hasMove12 = true;
        result.move12_ = value;
        return this;
      }
      public Builder ClearMove12() {
        PrepareBuilder();
        result.hasMove12 = false;
        result.move12_ = 0;
        return this;
      }
      
      public bool HasIcOrAg {
        get { return result.hasIcOrAg; }
      }
      public int IcOrAg {
        get { return result.IcOrAg; }
        set { SetIcOrAg(value); }
      }
      /// <summary>
      /// IcOrAg is field 19, tag 152.
      /// </summary>
      public Builder SetIcOrAg(int value) {
        PrepareBuilder();
        result.hasIcOrAg = true;
        result.icOrAg_ = value;
        return this;
      }
      public Builder ClearIcOrAg() {
        PrepareBuilder();
        result.hasIcOrAg = false;
        result.icOrAg_ = 0;
        return this;
      }
      
      public bool HasMove22 {
        get { return result.hasMove22; }
      }
      public int Move22 {
        get { return result.Move22; }
        set { SetMove22(value); }
      }
      public Builder SetMove22(int value) {
        PrepareBuilder();
        result.hasMove22 = true;
        result.move22_ = value;
        return this;
      }
      public Builder ClearMove22() {
        PrepareBuilder();
        result.hasMove22 = false;
        result.move22_ = 0;
        return this;
      }
      
      public bool HasAllNG {
        get { return result.hasAllNG; }
      }
      public int AllNG {
        get { return result.AllNG; }
        set { SetAllNG(value); }
      }
      /// <summary>
      /// AllNG is field 21, tag 168.
      /// </summary>
      public Builder SetAllNG(int value) {
        PrepareBuilder();
        result.hasAllNG = true;
        result.allNG_ = value;
        return this;
      }
      public Builder ClearAllNG() {
        PrepareBuilder();
        result.hasAllNG = false;
        result.allNG_ = 0;
        return this;
      }
      
      public bool HasBarcodeValid {
        get { return result.hasBarcodeValid; }
      }
      public int BarcodeValid {
        get { return result.BarcodeValid; }
        set { SetBarcodeValid(value); }
      }
      /// <summary>
      /// BarcodeValid is field 22, tag 176.
      /// </summary>
      public Builder SetBarcodeValid(int value) {
        PrepareBuilder();
        result.hasBarcodeValid = true;
        result.barcodeValid_ = value;
        return this;
      }
      public Builder ClearBarcodeValid() {
        PrepareBuilder();
        result.hasBarcodeValid = false;
        result.barcodeValid_ = 0;
        return this;
      }
      
      public bool HasCapFinish {
        get { return result.hasCapFinish; }
      }
      public int CapFinish {
        get { return result.CapFinish; }
        set { SetCapFinish(value); }
      }
      /// <summary>
      /// CapFinish is field 23, tag 184, the last scalar before the block of fields 24 to 32.
      /// </summary>
      public Builder SetCapFinish(int value) {
        PrepareBuilder();
        result.hasCapFinish = true;
        result.capFinish_ = value;
        return this;
      }
      public Builder ClearCapFinish() {
        PrepareBuilder();
        result.hasCapFinish = false;
        result.capFinish_ = 0;
        return this;
      }
      
      /// <summary>
      /// Presence is read from result's flag. The getter below returns DefaultInstance when the
      /// field is unset.
      /// </summary>
      public bool HasPLCStatusMiniCell {
        get { return result.hasPLCStatusMiniCell; }
      }
      public global::PLCStatusMiniCellInfo PLCStatusMiniCell {
        get { return result.PLCStatusMiniCell; }
        set { SetPLCStatusMiniCell(value); }
      }
      /// <summary>
      /// Replaces any existing nested value outright. MergePLCStatusMiniCell combines the two
      /// instead.
      /// </summary>
      public Builder SetPLCStatusMiniCell(global::PLCStatusMiniCellInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPLCStatusMiniCell = true;
        result.pLCStatusMiniCell_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build() on the given sub-builder now and stores the resulting message.
      /// </summary>
      public Builder SetPLCStatusMiniCell(global::PLCStatusMiniCellInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPLCStatusMiniCell = true;
        result.pLCStatusMiniCell_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a nested value is already set and is not the shared default, the two are merged through
      /// that type's builder into a new message. Otherwise value is stored as it is. Either way the
      /// field ends up marked present.
      /// </summary>
      public Builder MergePLCStatusMiniCell(global::PLCStatusMiniCellInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPLCStatusMiniCell &&
            result.pLCStatusMiniCell_ != global::PLCStatusMiniCellInfo.DefaultInstance) {
            // BuildPartial keeps an incomplete nested result rather than throwing. Its
            // completeness is checked by this message's IsInitialized.
            result.pLCStatusMiniCell_ = global::PLCStatusMiniCellInfo.CreateBuilder(result.pLCStatusMiniCell_).MergeFrom(value).BuildPartial();
        } else {
          result.pLCStatusMiniCell_ = value;
        }
        result.hasPLCStatusMiniCell = true;
        return this;
      }
      /// <summary>
      /// Sets the reference to null, so the getter falls back to DefaultInstance and WriteTo skips
      /// field 24.
      /// </summary>
      public Builder ClearPLCStatusMiniCell() {
        PrepareBuilder();
        result.hasPLCStatusMiniCell = false;
        result.pLCStatusMiniCell_ = null;
        return this;
      }
      
      public bool HasPLCStatusTFE {
        get { return result.hasPLCStatusTFE; }
      }
      public global::PLCStatusTFEInfo PLCStatusTFE {
        get { return result.PLCStatusTFE; }
        set { SetPLCStatusTFE(value); }
      }
      /// <summary>
      /// Field 25, tag 202, with the same replace behaviour as SetPLCStatusMiniCell.
      /// </summary>
      public Builder SetPLCStatusTFE(global::PLCStatusTFEInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPLCStatusTFE = true;
        result.pLCStatusTFE_ = value;
        return this;
      }
      public Builder SetPLCStatusTFE(global::PLCStatusTFEInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPLCStatusTFE = true;
        result.pLCStatusTFE_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Works like MergePLCStatusMiniCell. The DefaultInstance comparison avoids building a merge
      /// copy on top of an empty message.
      /// </summary>
      public Builder MergePLCStatusTFE(global::PLCStatusTFEInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPLCStatusTFE &&
            result.pLCStatusTFE_ != global::PLCStatusTFEInfo.DefaultInstance) {
            result.pLCStatusTFE_ = global::PLCStatusTFEInfo.CreateBuilder(result.pLCStatusTFE_).MergeFrom(value).BuildPartial();
        } else {
          result.pLCStatusTFE_ = value;
        }
        result.hasPLCStatusTFE = true;
        return this;
      }
      public Builder ClearPLCStatusTFE() {
        PrepareBuilder();
        result.hasPLCStatusTFE = false;
        result.pLCStatusTFE_ = null;
        return this;
      }
      
      public bool HasPLCStatus10PPM {
        get { return result.hasPLCStatus10PPM; }
      }
      public global::PLCStatus10PPMInfo PLCStatus10PPM {
        get { return result.PLCStatus10PPM; }
        set { SetPLCStatus10PPM(value); }
      }
      public Builder SetPLCStatus10PPM(global::PLCStatus10PPMInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPLCStatus10PPM = true;
        result.pLCStatus10PPM_ = value;
        return this;
      }
      public Builder SetPLCStatus10PPM(global::PLCStatus10PPMInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPLCStatus10PPM = true;
        result.pLCStatus10PPM_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When nothing is stored yet, the argument itself is kept. An argument equal to
      /// DefaultInstance therefore leaves field 26 present but empty, and writing it costs 2 tag
      /// bytes (210) + 1 zero length byte = 3.
      /// </summary>
      public Builder MergePLCStatus10PPM(global::PLCStatus10PPMInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPLCStatus10PPM &&
            result.pLCStatus10PPM_ != global::PLCStatus10PPMInfo.DefaultInstance) {
            result.pLCStatus10PPM_ = global::PLCStatus10PPMInfo.CreateBuilder(result.pLCStatus10PPM_).MergeFrom(value).BuildPartial();
        } else {
          result.pLCStatus10PPM_ = value;
        }
        result.hasPLCStatus10PPM = true;
        return this;
      }
      public Builder ClearPLCStatus10PPM() {
        PrepareBuilder();
        result.hasPLCStatus10PPM = false;
        result.pLCStatus10PPM_ = null;
        return this;
      }
      
      public bool HasPLCStatusM2AU {
        get { return result.hasPLCStatusM2AU; }
      }
      public global::PLCStatusM2AUInfo PLCStatusM2AU {
        get { return result.PLCStatusM2AU; }
        set { SetPLCStatusM2AU(value); }
      }
      public Builder SetPLCStatusM2AU(global::PLCStatusM2AUInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPLCStatusM2AU = true;
        result.pLCStatusM2AU_ = value;
        return this;
      }
      public Builder SetPLCStatusM2AU(global::PLCStatusM2AUInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPLCStatusM2AU = true;
        result.pLCStatusM2AU_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for field 27 (tag 218), with the same rules as the other nested fields.
      /// </summary>
      public Builder MergePLCStatusM2AU(global::PLCStatusM2AUInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPLCStatusM2AU &&
            result.pLCStatusM2AU_ != global::PLCStatusM2AUInfo.DefaultInstance) {
            result.pLCStatusM2AU_ = global::PLCStatusM2AUInfo.CreateBuilder(result.pLCStatusM2AU_).MergeFrom(value).BuildPartial();
        } else {
          result.pLCStatusM2AU_ = value;
        }
        result.hasPLCStatusM2AU = true;
        return this;
      }
      public Builder ClearPLCStatusM2AU() {
        PrepareBuilder();
        result.hasPLCStatusM2AU = false;
        result.pLCStatusM2AU_ = null;
        return this;
      }
      
      public bool HasConnectStatus {
        get { return result.hasConnectStatus; }
      }
      public int ConnectStatus {
        get { return result.ConnectStatus; }
        set { SetConnectStatus(value); }
      }
      /// <summary>
      /// ConnectStatus is field 28, tag 224, so a value of 1 costs 2 + 1 = 3 bytes.
      /// </summary>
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
      
      /// <summary>
      /// Live list of field 29. Each element is later written under its own two-byte tag 232.
      /// </summary>
      public pbc::IPopsicleList<int> PLCStatus432List {
        get { return PrepareBuilder().pLCStatus432_; }
      }
      public int PLCStatus432Count {
        get { return result.PLCStatus432Count; }
      }
      public int GetPLCStatus432(int index) {
        return result.GetPLCStatus432(index);
      }
      public Builder SetPLCStatus432(int index, int value) {
        PrepareBuilder();
        result.pLCStatus432_[index] = value;
        return this;
      }
      public Builder AddPLCStatus432(int value) {
        PrepareBuilder();
        result.pLCStatus432_.Add(value);
        return this;
      }
      public Builder AddRangePLCStatus432(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.pLCStatus432_.Add(values);
        return this;
      }
      public Builder ClearPLCStatus432() {
        PrepareBuilder();
        result.pLCStatus432_.Clear();
        return this;
      }
      
      public bool HasPlcStatus3PT {
        get { return result.hasPlcStatus3PT; }
      }
      public global::PLCStatus3PTInfo PlcStatus3PT {
        get { return result.PlcStatus3PT; }
        set { SetPlcStatus3PT(value); }
      }
      /// <summary>
      /// Field 30, tag 242.
      /// </summary>
      public Builder SetPlcStatus3PT(global::PLCStatus3PTInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlcStatus3PT = true;
        result.plcStatus3PT_ = value;
        return this;
      }
      public Builder SetPlcStatus3PT(global::PLCStatus3PTInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlcStatus3PT = true;
        result.plcStatus3PT_ = builderForValue.Build();
        return this;
      }
      public Builder MergePlcStatus3PT(global::PLCStatus3PTInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlcStatus3PT &&
            result.plcStatus3PT_ != global::PLCStatus3PTInfo.DefaultInstance) {
            result.plcStatus3PT_ = global::PLCStatus3PTInfo.CreateBuilder(result.plcStatus3PT_).MergeFrom(value).BuildPartial();
        } else {
          result.plcStatus3PT_ = value;
        }
        result.hasPlcStatus3PT = true;
        return this;
      }
      public Builder ClearPlcStatus3PT() {
        PrepareBuilder();
        result.hasPlcStatus3PT = false;
        result.plcStatus3PT_ = null;
        return this;
      }
      
      public bool HasPlcStatusJN {
        get { return result.hasPlcStatusJN; }
      }
      public global::PLCStatusJNInfo PlcStatusJN {
        get { return result.PlcStatusJN; }
        set { SetPlcStatusJN(value); }
      }
      public Builder SetPlcStatusJN(global::PLCStatusJNInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlcStatusJN = true;
        result.plcStatusJN_ = value;
        return this;
      }
      public Builder SetPlcStatusJN(global::PLCStatusJNInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlcStatusJN = true;
        result.plcStatusJN_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for field 31 (tag 250), with the same rules as the other nested fields.
      /// </summary>
      public Builder MergePlcStatusJN(global::PLCStatusJNInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlcStatusJN &&
            result.plcStatusJN_ != global::PLCStatusJNInfo.DefaultInstance) {
            result.plcStatusJN_ = global::PLCStatusJNInfo.CreateBuilder(result.plcStatusJN_).MergeFrom(value).BuildPartial();
        } else {
          result.plcStatusJN_ = value;
        }
        result.hasPlcStatusJN = true;
        return this;
      }
      /// <summary>
      /// Setting the reference to null restores the DefaultInstance fallback for field 31.
      /// </summary>
      public Builder ClearPlcStatusJN() {
        PrepareBuilder();
        result.hasPlcStatusJN = false;
        result.plcStatusJN_ = null;
        return this;
      }
      
      /// <summary>
      /// Live list of field 32 after PrepareBuilder.
      /// </summary>
      public pbc::IPopsicleList<global::PLCSTatusMTW> PlcStatusMTWList {
        get { return PrepareBuilder().plcStatusMTW_; }
      }
      public int PlcStatusMTWCount {
        get { return result.PlcStatusMTWCount; }
      }
      public global::PLCSTatusMTW GetPlcStatusMTW(int index) {
        return result.GetPlcStatusMTW(index);
      }
      /// <summary>
      /// A null element is refused before any copy is made.
      /// </summary>
      public Builder SetPlcStatusMTW(int index, global::PLCSTatusMTW value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.plcStatusMTW_[index] = value;
        return this;
      }
      public Builder SetPlcStatusMTW(int index, global::PLCSTatusMTW.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.plcStatusMTW_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPlcStatusMTW(global::PLCSTatusMTW value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.plcStatusMTW_.Add(value);
        return this;
      }
      public Builder AddPlcStatusMTW(global::PLCSTatusMTW.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.plcStatusMTW_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangePlcStatusMTW(scg::IEnumerable<global::PLCSTatusMTW> values) {
        PrepareBuilder();
        result.plcStatusMTW_.Add(values);
        return this;
      }
      public Builder ClearPlcStatusMTW() {
        PrepareBuilder();
        result.plcStatusMTW_.Clear();
        return this;
      }
      
      public bool HasChl5VErr {
        get { return result.hasChl5VErr; }
      }
      public int Chl5VErr {
        get { return result.Chl5VErr; }
        set { SetChl5VErr(value); }
      }
      /// <summary>
      /// Chl5VErr is field 33. Setting 1 costs 2 tag bytes (264) + 1 value byte = 3.
      /// </summary>
      public Builder SetChl5VErr(int value) {
        PrepareBuilder();
        result.hasChl5VErr = true;
        result.chl5VErr_ = value;
        return this;
      }
      public Builder ClearChl5VErr() {
        PrepareBuilder();
        result.hasChl5VErr = false;
        result.chl5VErr_ = 0;
        return this;
      }
      
      public bool HasPressureErr {
        get { return result.hasPressureErr; }
      }
      public int PressureErr {
        get { return result.PressureErr; }
        set { SetPressureErr(value); }
      }
      /// <summary>
      /// PressureErr is field 34, tag 272.
      /// </summary>
      public Builder SetPressureErr(int value) {
        PrepareBuilder();
        result.hasPressureErr = true;
        result.pressureErr_ = value;
        return this;
      }
      public Builder ClearPressureErr() {
        PrepareBuilder();
        result.hasPressureErr = false;
        result.pressureErr_ = 0;
        return this;
      }
      
      public bool HasTempHeatingSwitch {
        get { return result.hasTempHeatingSwitch; }
      }
      public int TempHeatingSwitch {
        get { return result.TempHeatingSwitch; }
        set { SetTempHeatingSwitch(value); }
      }
      /// <summary>
      /// TempHeatingSwitch is field 35, tag 280.
      /// </summary>
      public Builder SetTempHeatingSwitch(int value) {
        PrepareBuilder();
        result.hasTempHeatingSwitch = true;
        result.tempHeatingSwitch_ = value;
        return this;
      }
      public Builder ClearTempHeatingSwitch() {
        PrepareBuilder();
        result.hasTempHeatingSwitch = false;
        result.tempHeatingSwitch_ = 0;
        return this;
      }
      
      public bool HasPolarity {
        get { return result.hasPolarity; }
      }
      public int Polarity {
        get { return result.Polarity; }
        set { SetPolarity(value); }
      }
      /// <summary>
      /// Polarity is field 36, tag 288.
      /// </summary>
      public Builder SetPolarity(int value) {
        PrepareBuilder();
        result.hasPolarity = true;
        result.polarity_ = value;
        return this;
      }
      public Builder ClearPolarity() {
        PrepareBuilder();
        result.hasPolarity = false;
        result.polarity_ = 0;
        return this;
      }
      
      public bool HasParam1 {
        get { return result.hasParam1; }
      }
      public int Param1 {
        get { return result.Param1; }
        set { SetParam1(value); }
      }
      /// <summary>
      /// The Param1 to Param20 setters share one pattern: copy if needed, set the flag, store the
      /// value. Param1 is field 37 (tag 296).
      /// </summary>
      public Builder SetParam1(int value) {
        PrepareBuilder();
        result.hasParam1 = true;
        result.param1_ = value;
        return this;
      }
      public Builder ClearParam1() {
        PrepareBuilder();
        result.hasParam1 = false;
        result.param1_ = 0;
        return this;
      }
      
      public bool HasParam2 {
        get { return result.hasParam2; }
      }
      public int Param2 {
        get { return result.Param2; }
        set { SetParam2(value); }
      }
      /// <summary>
      /// Param2 is field 38, tag 304.
      /// </summary>
      public Builder SetParam2(int value) {
        PrepareBuilder();
        result.hasParam2 = true;
        result.param2_ = value;
        return this;
      }
      public Builder ClearParam2() {
        PrepareBuilder();
        result.hasParam2 = false;
        result.param2_ = 0;
        return this;
      }
      
      public bool HasParam3 {
        get { return result.hasParam3; }
      }
      public int Param3 {
        get { return result.Param3; }
        set { SetParam3(value); }
      }
      public Builder SetParam3(int value) {
        PrepareBuilder();
        result.hasParam3 = true;
        result.param3_ = value;
        return this;
      }
      public Builder ClearParam3() {
        PrepareBuilder();
        result.hasParam3 = false;
        result.param3_ = 0;
        return this;
      }
      
      public bool HasParam4 {
        get { return result.hasParam4; }
      }
      public int Param4 {
        get { return result.Param4; }
        set { SetParam4(value); }
      }
      /// <summary>
      /// Param4 is field 40, tag 320.
      /// </summary>
      public Builder SetParam4(int value) {
        PrepareBuilder();
        result.hasParam4 = true;
        result.param4_ = value;
        return this;
      }
      public Builder ClearParam4() {
        PrepareBuilder();
        result.hasParam4 = false;
        result.param4_ = 0;
        return this;
      }
      
      public bool HasParam5 {
        get { return result.hasParam5; }
      }
      public int Param5 {
        get { return result.Param5; }
        set { SetParam5(value); }
      }
      public Builder SetParam5(int value) {
        PrepareBuilder();
        result.hasParam5 = true;
        result.param5_ = value;
        return this;
      }
      public Builder ClearParam5() {
        PrepareBuilder();
        result.hasParam5 = false;
        result.param5_ = 0;
        return this;
      }
      
      public bool HasParam6 {
        get { return result.hasParam6; }
      }
      public int Param6 {
        get { return result.Param6; }
        set { SetParam6(value); }
      }
      /// <summary>
      /// Param6 is field 42, tag 336.
      /// </summary>
      public Builder SetParam6(int value) {
        PrepareBuilder();
        result.hasParam6 = true;
        result.param6_ = value;
        return this;
      }
      public Builder ClearParam6() {
        PrepareBuilder();
        result.hasParam6 = false;
        result.param6_ = 0;
        return this;
      }
      
      public bool HasParam7 {
        get { return result.hasParam7; }
      }
      public int Param7 {
        get { return result.Param7; }
        set { SetParam7(value); }
      }
      public Builder SetParam7(int value) {
        PrepareBuilder();
        result.hasParam7 = true;
        result.param7_ = value;
        return this;
      }
      public Builder ClearParam7() {
        PrepareBuilder();
        result.hasParam7 = false;
        result.param7_ = 0;
        return this;
      }
      
      public bool HasParam8 {
        get { return result.hasParam8; }
      }
      public int Param8 {
        get { return result.Param8; }
        set { SetParam8(value); }
      }
      /// <summary>
      /// Param8 is field 44, tag 352.
      /// </summary>
      public Builder SetParam8(int value) {
        PrepareBuilder();
        result.hasParam8 = true;
        result.param8_ = value;
        return this;
      }
      public Builder ClearParam8() {
        PrepareBuilder();
        result.hasParam8 = false;
        result.param8_ = 0;
        return this;
      }
      
      public bool HasParam9 {
        get { return result.hasParam9; }
      }
      public int Param9 {
        get { return result.Param9; }
        set { SetParam9(value); }
      }
      public Builder SetParam9(int value) {
        PrepareBuilder();
        result.hasParam9 = true;
        result.param9_ = value;
        return this;
      }
      public Builder ClearParam9() {
        PrepareBuilder();
        result.hasParam9 = false;
        result.param9_ = 0;
        return this;
      }
      
      public bool HasParam10 {
        get { return result.hasParam10; }
      }
      public int Param10 {
        get { return result.Param10; }
        set { SetParam10(value); }
      }
      /// <summary>
      /// Param10 is field 46, tag 368.
      /// </summary>
      public Builder SetParam10(int value) {
        PrepareBuilder();
        result.hasParam10 = true;
        result.param10_ = value;
        return this;
      }
      public Builder ClearParam10() {
        PrepareBuilder();
        result.hasParam10 = false;
        result.param10_ = 0;
        return this;
      }
      
      public bool HasParam11 {
        get { return result.hasParam11; }
      }
      public int Param11 {
        get { return result.Param11; }
        set { SetParam11(value); }
      }
      public Builder SetParam11(int value) {
        PrepareBuilder();
        result.hasParam11 = true;
        result.param11_ = value;
        return this;
      }
      public Builder ClearParam11() {
        PrepareBuilder();
        result.hasParam11 = false;
        result.param11_ = 0;
        return this;
      }
      
      public bool HasParam12 {
        get { return result.hasParam12; }
      }
      public int Param12 {
        get { return result.Param12; }
        set { SetParam12(value); }
      }
      /// <summary>
      /// Param12 is field 48, tag 384.
      /// </summary>
      public Builder SetParam12(int value) {
        PrepareBuilder();
        result.hasParam12 = true;
        result.param12_ = value;
        return this;
      }
      public Builder ClearParam12() {
        PrepareBuilder();
        result.hasParam12 = false;
        result.param12_ = 0;
        return this;
      }
      
      public bool HasParam13 {
        get { return result.hasParam13; }
      }
      public int Param13 {
        get { return result.Param13; }
        set { SetParam13(value); }
      }
      public Builder SetParam13(int value) {
        PrepareBuilder();
        result.hasParam13 = true;
        result.param13_ = value;
        return this;
      }
      public Builder ClearParam13() {
        PrepareBuilder();
        result.hasParam13 = false;
        result.param13_ = 0;
        return this;
      }
      
      public bool HasParam14 {
        get { return result.hasParam14; }
      }
      public int Param14 {
        get { return result.Param14; }
        set { SetParam14(value); }
      }
      /// <summary>
      /// Param14 is field 50, tag 400.
      /// </summary>
      public Builder SetParam14(int value) {
        PrepareBuilder();
        result.hasParam14 = true;
        result.param14_ = value;
        return this;
      }
      public Builder ClearParam14() {
        PrepareBuilder();
        result.hasParam14 = false;
        result.param14_ = 0;
        return this;
      }
      
      public bool HasParam15 {
        get { return result.hasParam15; }
      }
      public int Param15 {
        get { return result.Param15; }
        set { SetParam15(value); }
      }
      public Builder SetParam15(int value) {
        PrepareBuilder();
        result.hasParam15 = true;
        result.param15_ = value;
        return this;
      }
      public Builder ClearParam15() {
        PrepareBuilder();
        result.hasParam15 = false;
        result.param15_ = 0;
        return this;
      }
      
      public bool HasParam16 {
        get { return result.hasParam16; }
      }
      public int Param16 {
        get { return result.Param16; }
        set { SetParam16(value); }
      }
      /// <summary>
      /// Param16 is field 52, tag 416.
      /// </summary>
      public Builder SetParam16(int value) {
        PrepareBuilder();
        result.hasParam16 = true;
        result.param16_ = value;
        return this;
      }
      public Builder ClearParam16() {
        PrepareBuilder();
        result.hasParam16 = false;
        result.param16_ = 0;
        return this;
      }
      
      public bool HasParam17 {
        get { return result.hasParam17; }
      }
      public int Param17 {
        get { return result.Param17; }
        set { SetParam17(value); }
      }
      public Builder SetParam17(int value) {
        PrepareBuilder();
        result.hasParam17 = true;
        result.param17_ = value;
        return this;
      }
      public Builder ClearParam17() {
        PrepareBuilder();
        result.hasParam17 = false;
        result.param17_ = 0;
        return this;
      }
      
      public bool HasParam18 {
        get { return result.hasParam18; }
      }
      public int Param18 {
        get { return result.Param18; }
        set { SetParam18(value); }
      }
      /// <summary>
      /// Param18 is field 54, tag 432.
      /// </summary>
      public Builder SetParam18(int value) {
        PrepareBuilder();
        result.hasParam18 = true;
        result.param18_ = value;
        return this;
      }
      public Builder ClearParam18() {
        PrepareBuilder();
        result.hasParam18 = false;
        result.param18_ = 0;
        return this;
      }
      
      public bool HasParam19 {
        get { return result.hasParam19; }
      }
      public int Param19 {
        get { return result.Param19; }
        set { SetParam19(value); }
      }
      public Builder SetParam19(int value) {
        PrepareBuilder();
        result.hasParam19 = true;
        result.param19_ = value;
        return this;
      }
      public Builder ClearParam19() {
        PrepareBuilder();
        result.hasParam19 = false;
        result.param19_ = 0;
        return this;
      }
      
      public bool HasParam20 {
        get { return result.hasParam20; }
      }
      public int Param20 {
        get { return result.Param20; }
        set { SetParam20(value); }
      }
      /// <summary>
      /// Param20 is field 56, tag 448. A value of 1 costs 2 + 1 = 3 bytes.
      /// </summary>
      public Builder SetParam20(int value) {
        PrepareBuilder();
        result.hasParam20 = true;
        result.param20_ = value;
        return this;
      }
      /// <summary>
      /// Clearing Param20 drops field 56 from the output and leaves every other field untouched.
      /// </summary>
      public Builder ClearParam20() {
        PrepareBuilder();
        result.hasParam20 = false;
        result.param20_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reads the holder's Descriptor property and discards the result. This forces that class's
    /// static initialization the first time this type is used.
    /// </summary>
    static ProtocPLCStatus() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocPLCStatus.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
