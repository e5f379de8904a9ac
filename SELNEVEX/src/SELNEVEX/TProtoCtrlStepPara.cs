/*
 * Defines a protocol buffer message of 27 fields and its Builder. The fields are unsigned
 * integers, floats, one string, one nested TProtoEnvironment and three repeated item lists. Values
 * enter through Builder setters, or through MergeFrom(ICodedInputStream), which decodes tags
 * straight into the builder's private result instance. BuildPartial then freezes that instance and
 * hands it out, and any later builder call copies it before changing anything. WriteTo and
 * CalcSerializedSize walk the fields in field-number order and emit only fields whose has-flag is
 * set or whose list is non-empty, then any unknown fields kept from parsing. The name and tag
 * tables let name-keyed input reach the same tag switch that binary input uses.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  #region Messages
  /// <summary>
  /// Immutable message type. Outside code only reads it; every change goes through a Builder, which
  /// works on its own copy and freezes it when built.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TProtoCtrlStepPara : pb::GeneratedMessage<TProtoCtrlStepPara, TProtoCtrlStepPara.Builder>, ProtoInterface {
    /// <summary>
    /// Private, so the only instances are defaultInstance and the fresh copies PrepareBuilder
    /// makes. Every instance therefore reaches callers through a builder or the default.
    /// </summary>
    private TProtoCtrlStepPara() { }
    /// <summary>
    /// Shared empty instance with its lists already frozen. New builders start from it, and
    /// MergeFrom compares against it by reference to skip merging an empty message.
    /// </summary>
    private static readonly TProtoCtrlStepPara defaultInstance = new TProtoCtrlStepPara().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal (case-sensitive) sorted order, because MergeFrom finds a name
    /// here with Array.BinarySearch using StringComparer.Ordinal. For example, "Rs485BinData" sorts
    /// before "Rs485GarravexCount" since 'B' &lt; 'D', and "VaccuumVar" sorts before "VacuumMethod"
    /// since 'c' &lt; 'u'. Adding a name out of order makes the search miss fields.
    /// </summary>
    private static readonly string[] _tProtoCtrlStepParaFieldNames = new string[] { "BmsData", "CanGarravexCount", "CtrlType", "Environment", "Flow", "HumidityVar", "LeakVar", "ModeOpenClose", "OcvMaxTestCount", "OcvMode", "PolarStatus", "PressVar", "PressureSensorCtrl", "Rs485BinData", "Rs485GarravexCount", "SmbusBin", "SmbusPath", "SyncTime", "TempVar", "Thickness", "VaccuumVar", "VacuumMethod", "VacuumN2TriggerValue", "VacuumType", "ValveCloseTime", "ValveOpenTime", "Voc" };
    /// <summary>
    /// Parallel to the names array above: entry i is the wire tag for name i, equal to field number
    /// times 8 plus wire type (0 varint, 2 length-delimited, 5 fixed 32-bit). For example
    /// "CtrlType" at index 2 gives 1*8+0=8, "VaccuumVar" at index 20 gives 3*8+5=29, and
    /// "Environment" at index 3 gives 21*8+2=170. An entry moved in one array must move in the
    /// other.
    /// </summary>
    private static readonly uint[] _tProtoCtrlStepParaFieldTags = new uint[] { 178, 200, 8, 170, 125, 109, 69, 88, 144, 136, 96, 77, 152, 186, 208, 194, 218, 16, 85, 112, 29, 32, 160, 40, 56, 48, 133 };
    
    /// <summary>
    /// Each scalar field pairs a has-flag with a backing value. The flag, not the value, decides
    /// whether the field is written, so an explicit 0 is sent while an unset field is left out. The
    /// FieldNumber constant must match the number used in WriteTo, CalcSerializedSize and the tag
    /// cases in MergeFrom.
    /// </summary>
    public const int CtrlTypeFieldNumber = 1;
    private bool hasCtrlType;
    private uint ctrlType_;

    public const int SyncTimeFieldNumber = 2;
    private bool hasSyncTime;
    private uint syncTime_;

    public const int VaccuumVarFieldNumber = 3;
    private bool hasVaccuumVar;
    private float vaccuumVar_;

    public const int VacuumMethodFieldNumber = 4;
    private bool hasVacuumMethod;
    private uint vacuumMethod_;

    public const int VacuumTypeFieldNumber = 5;
    private bool hasVacuumType;
    private uint vacuumType_;

    public const int ValveOpenTimeFieldNumber = 6;
    private bool hasValveOpenTime;
    private uint valveOpenTime_;

    public const int ValveCloseTimeFieldNumber = 7;
    private bool hasValveCloseTime;
    private uint valveCloseTime_;

    public const int LeakVarFieldNumber = 8;
    private bool hasLeakVar;
    private float leakVar_;

    public const int PressVarFieldNumber = 9;
    private bool hasPressVar;
    private float pressVar_;

    public const int TempVarFieldNumber = 10;
    private bool hasTempVar;
    private float tempVar_;

    public const int ModeOpenCloseFieldNumber = 11;
    private bool hasModeOpenClose;
    private uint modeOpenClose_;

    public const int PolarStatusFieldNumber = 12;
    private bool hasPolarStatus;
    private uint polarStatus_;

    public const int HumidityVarFieldNumber = 13;
    private bool hasHumidityVar;
    private float humidityVar_;

    public const int ThicknessFieldNumber = 14;
    private bool hasThickness;
    private uint thickness_;

    public const int FlowFieldNumber = 15;
    private bool hasFlow;
    private float flow_;

    public const int VocFieldNumber = 16;
    private bool hasVoc;
    private float voc_;

    public const int OcvModeFieldNumber = 17;
    private bool hasOcvMode;
    private uint ocvMode_;

    public const int OcvMaxTestCountFieldNumber = 18;
    private bool hasOcvMaxTestCount;
    private uint ocvMaxTestCount_;

    public const int PressureSensorCtrlFieldNumber = 19;
    private bool hasPressureSensorCtrl;
    private uint pressureSensorCtrl_;

    public const int VacuumN2TriggerValueFieldNumber = 20;
    private bool hasVacuumN2TriggerValue;
    private uint vacuumN2TriggerValue_;

    public const int EnvironmentFieldNumber = 21;
    private bool hasEnvironment;
    /// <summary>
    /// Stays null until set or parsed. The Environment getter substitutes the shared default, so
    /// readers never see null.
    /// </summary>
    private global::SELNEVEX.TProtoEnvironment environment_;
    
    public const int BmsDataFieldNumber = 22;
    /// <summary>
    /// Repeated fields have no has-flag; a list counts as present when Count is above zero. Each
    /// instance owns its own list objects, which MakeReadOnly freezes when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.GARRAVEXItem> bmsData_ = new pbc::PopsicleList<global::SELNEVEX.GARRAVEXItem>();

    public const int Rs485BinDataFieldNumber = 23;
    private pbc::PopsicleList<global::SELNEVEX.GARRAVEXItem> rs485BinData_ = new pbc::PopsicleList<global::SELNEVEX.GARRAVEXItem>();

    public const int SmbusBinFieldNumber = 24;
    private pbc::PopsicleList<global::SELNEVEX.SmbusItem> smbusBin_ = new pbc::PopsicleList<global::SELNEVEX.SmbusItem>();

    public const int CanGarravexCountFieldNumber = 25;
    private bool hasCanGarravexCount;
    private uint canGarravexCount_;

    public const int Rs485GarravexCountFieldNumber = 26;
    private bool hasRs485GarravexCount;
    private uint rs485GarravexCount_;

    public const int SmbusPathFieldNumber = 27;
    private bool hasSmbusPath;
    private string smbusPath_ = "";

    /// <summary>
    /// -1 means "not yet computed"; a real size is never negative, so the marker cannot clash with
    /// a result. Once filled, the cached value is returned unchanged, which relies on the instance
    /// no longer changing after its first size computation.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public static TProtoCtrlStepPara DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoCtrlStepPara DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoCtrlStepPara ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reads the descriptor held by StepInfo. The static constructor at the end of this class
    /// touches StepInfo first so this value is ready.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoCtrlStepPara__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoCtrlStepPara, TProtoCtrlStepPara.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoCtrlStepPara__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each Has getter reports the flag only. Use it to tell an unset field from one explicitly set
    /// to its zero value.
    /// </summary>
    public bool HasCtrlType {
      get { return hasCtrlType; }
    }
    /// <summary>
    /// Scalar getters return the backing value even when the field is unset, which is then 0 or 0F.
    /// Check the matching Has property before trusting a zero.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint CtrlType {
      get { return ctrlType_; }
    }
    
    public bool HasSyncTime {
      get { return hasSyncTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint SyncTime {
      get { return syncTime_; }
    }
    
    public bool HasVaccuumVar {
      get { return hasVaccuumVar; }
    }
    public float VaccuumVar {
      get { return vaccuumVar_; }
    }
    
    public bool HasVacuumMethod {
      get { return hasVacuumMethod; }
    }
    [global::System.CLSCompliant(false)]
    public uint VacuumMethod {
      get { return vacuumMethod_; }
    }
    
    public bool HasVacuumType {
      get { return hasVacuumType; }
    }
    [global::System.CLSCompliant(false)]
    public uint VacuumType {
      get { return vacuumType_; }
    }
    
    public bool HasValveOpenTime {
      get { return hasValveOpenTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint ValveOpenTime {
      get { return valveOpenTime_; }
    }
    
    public bool HasValveCloseTime {
      get { return hasValveCloseTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint ValveCloseTime {
      get { return valveCloseTime_; }
    }
    
    public bool HasLeakVar {
      get { return hasLeakVar; }
    }
    public float LeakVar {
      get { return leakVar_; }
    }
    
    public bool HasPressVar {
      get { return hasPressVar; }
    }
    public float PressVar {
      get { return pressVar_; }
    }
    
    public bool HasTempVar {
      get { return hasTempVar; }
    }
    public float TempVar {
      get { return tempVar_; }
    }
    
    public bool HasModeOpenClose {
      get { return hasModeOpenClose; }
    }
    [global::System.CLSCompliant(false)]
    public uint ModeOpenClose {
      get { return modeOpenClose_; }
    }
    
    public bool HasPolarStatus {
      get { return hasPolarStatus; }
    }
    [global::System.CLSCompliant(false)]
    public uint PolarStatus {
      get { return polarStatus_; }
    }
    
    public bool HasHumidityVar {
      get { return hasHumidityVar; }
    }
    public float HumidityVar {
      get { return humidityVar_; }
    }
    
    public bool HasThickness {
      get { return hasThickness; }
    }
    [global::System.CLSCompliant(false)]
    public uint Thickness {
      get { return thickness_; }
    }
    
    public bool HasFlow {
      get { return hasFlow; }
    }
    public float Flow {
      get { return flow_; }
    }
    
    public bool HasVoc {
      get { return hasVoc; }
    }
    public float Voc {
      get { return voc_; }
    }
    
    public bool HasOcvMode {
      get { return hasOcvMode; }
    }
    [global::System.CLSCompliant(false)]
    public uint OcvMode {
      get { return ocvMode_; }
    }
    
    public bool HasOcvMaxTestCount {
      get { return hasOcvMaxTestCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint OcvMaxTestCount {
      get { return ocvMaxTestCount_; }
    }
    
    public bool HasPressureSensorCtrl {
      get { return hasPressureSensorCtrl; }
    }
    [global::System.CLSCompliant(false)]
    public uint PressureSensorCtrl {
      get { return pressureSensorCtrl_; }
    }
    
    public bool HasVacuumN2TriggerValue {
      get { return hasVacuumN2TriggerValue; }
    }
    [global::System.CLSCompliant(false)]
    public uint VacuumN2TriggerValue {
      get { return vacuumN2TriggerValue_; }
    }
    
    public bool HasEnvironment {
      get { return hasEnvironment; }
    }
    /// <summary>
    /// Never returns null. When the field is unset, or was cleared to null, this yields
    /// TProtoEnvironment.DefaultInstance, so test HasEnvironment rather than comparing with null.
    /// </summary>
    public global::SELNEVEX.TProtoEnvironment Environment {
      get { return environment_ ?? global::SELNEVEX.TProtoEnvironment.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns the instance's own list. On a built message that list has been frozen by
    /// MakeReadOnly and rejects changes; edit through a Builder instead.
    /// </summary>
    public scg::IList<global::SELNEVEX.GARRAVEXItem> BmsDataList {
      get { return bmsData_; }
    }
    public int BmsDataCount {
      get { return bmsData_.Count; }
    }
    /// <summary>
    /// Indexes the list directly and throws for an index outside 0 to Count-1.
    /// </summary>
    public global::SELNEVEX.GARRAVEXItem GetBmsData(int index) {
      return bmsData_[index];
    }
    
    public scg::IList<global::SELNEVEX.GARRAVEXItem> Rs485BinDataList {
      get { return rs485BinData_; }
    }
    public int Rs485BinDataCount {
      get { return rs485BinData_.Count; }
    }
    public global::SELNEVEX.GARRAVEXItem GetRs485BinData(int index) {
      return rs485BinData_[index];
    }
    
    public scg::IList<global::SELNEVEX.SmbusItem> SmbusBinList {
      get { return smbusBin_; }
    }
    public int SmbusBinCount {
      get { return smbusBin_.Count; }
    }
    public global::SELNEVEX.SmbusItem GetSmbusBin(int index) {
      return smbusBin_[index];
    }
    
    public bool HasCanGarravexCount {
      get { return hasCanGarravexCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint CanGarravexCount {
      get { return canGarravexCount_; }
    }
    
    public bool HasRs485GarravexCount {
      get { return hasRs485GarravexCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint Rs485GarravexCount {
      get { return rs485GarravexCount_; }
    }
    
    public bool HasSmbusPath {
      get { return hasSmbusPath; }
    }
    public string SmbusPath {
      get { return smbusPath_; }
    }
    
    /// <summary>
    /// Returns true without inspecting any field, nested message or list element.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Serializes the set fields in ascending field-number order, then the unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computing the size first fills the size cache here and, through ComputeMessageSize, on the
      // nested messages. WriteMessage and WriteMessageArray write those lengths before each body.
      CalcSerializedSize();
      // Each Write call also passes the field's name for writers that key fields by name. The
      // index picks from the sorted names array, so field 1 uses index 2 ("CtrlType") and field 27
      // uses index 16 ("SmbusPath").
      string[] field_names = _tProtoCtrlStepParaFieldNames;
      if (hasCtrlType) {
        output.WriteUInt32(1, field_names[2], CtrlType);
      }
      if (hasSyncTime) {
        output.WriteUInt32(2, field_names[17], SyncTime);
      }
      if (hasVaccuumVar) {
        output.WriteFloat(3, field_names[20], VaccuumVar);
      }
      if (hasVacuumMethod) {
        output.WriteUInt32(4, field_names[21], VacuumMethod);
      }
      if (hasVacuumType) {
        output.WriteUInt32(5, field_names[23], VacuumType);
      }
      if (hasValveOpenTime) {
        output.WriteUInt32(6, field_names[25], ValveOpenTime);
      }
      if (hasValveCloseTime) {
        output.WriteUInt32(7, field_names[24], ValveCloseTime);
      }
      if (hasLeakVar) {
        output.WriteFloat(8, field_names[6], LeakVar);
      }
      if (hasPressVar) {
        output.WriteFloat(9, field_names[11], PressVar);
      }
      if (hasTempVar) {
        output.WriteFloat(10, field_names[18], TempVar);
      }
      if (hasModeOpenClose) {
        output.WriteUInt32(11, field_names[7], ModeOpenClose);
      }
      if (hasPolarStatus) {
        output.WriteUInt32(12, field_names[10], PolarStatus);
      }
      if (hasHumidityVar) {
        output.WriteFloat(13, field_names[5], HumidityVar);
      }
      if (hasThickness) {
        output.WriteUInt32(14, field_names[19], Thickness);
      }
      if (hasFlow) {
        output.WriteFloat(15, field_names[4], Flow);
      }
      if (hasVoc) {
        output.WriteFloat(16, field_names[26], Voc);
      }
      if (hasOcvMode) {
        output.WriteUInt32(17, field_names[9], OcvMode);
      }
      if (hasOcvMaxTestCount) {
        output.WriteUInt32(18, field_names[8], OcvMaxTestCount);
      }
      if (hasPressureSensorCtrl) {
        output.WriteUInt32(19, field_names[12], PressureSensorCtrl);
      }
      if (hasVacuumN2TriggerValue) {
        output.WriteUInt32(20, field_names[22], VacuumN2TriggerValue);
      }
      if (hasEnvironment) {
        output.WriteMessage(21, field_names[3], Environment);
      }
      // Lists are written only when non-empty. Each element goes out as its own field-22 entry, so
      // a three-item list produces three tagged records.
      if (bmsData_.Count > 0) {
        output.WriteMessageArray(22, field_names[0], bmsData_);
      }
      if (rs485BinData_.Count > 0) {
        output.WriteMessageArray(23, field_names[13], rs485BinData_);
      }
      if (smbusBin_.Count > 0) {
        output.WriteMessageArray(24, field_names[15], smbusBin_);
      }
      if (hasCanGarravexCount) {
        output.WriteUInt32(25, field_names[1], CanGarravexCount);
      }
      if (hasRs485GarravexCount) {
        output.WriteUInt32(26, field_names[14], Rs485GarravexCount);
      }
      if (hasSmbusPath) {
        output.WriteString(27, field_names[16], SmbusPath);
      }
      // Unknown fields come last, so fields that were parsed but are not defined here survive a
      // parse-and-reserialize round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Returns the cached size when there is one; otherwise CalcSerializedSize computes it and
    /// stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded length of every field WriteTo would emit, using the same has-flag and list
    /// checks, and caches the total. A uint field numbered 15 or below costs a 1-byte tag plus its
    /// varint: CtrlType 300 gives 1 + 2 = 3 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasCtrlType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, CtrlType);
      }
      if (hasSyncTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, SyncTime);
      }
      if (hasVaccuumVar) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, VaccuumVar);
      }
      if (hasVacuumMethod) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, VacuumMethod);
      }
      if (hasVacuumType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, VacuumType);
      }
      if (hasValveOpenTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, ValveOpenTime);
      }
      if (hasValveCloseTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, ValveCloseTime);
      }
      if (hasLeakVar) {
        size += pb::CodedOutputStream.ComputeFloatSize(8, LeakVar);
      }
      if (hasPressVar) {
        size += pb::CodedOutputStream.ComputeFloatSize(9, PressVar);
      }
      if (hasTempVar) {
        size += pb::CodedOutputStream.ComputeFloatSize(10, TempVar);
      }
      if (hasModeOpenClose) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, ModeOpenClose);
      }
      if (hasPolarStatus) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, PolarStatus);
      }
      if (hasHumidityVar) {
        size += pb::CodedOutputStream.ComputeFloatSize(13, HumidityVar);
      }
      if (hasThickness) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, Thickness);
      }
      if (hasFlow) {
        // Float fields always take 4 value bytes. Flow (field 15, tag 125) costs 1 + 4 = 5 bytes.
        size += pb::CodedOutputStream.ComputeFloatSize(15, Flow);
      }
      if (hasVoc) {
        // Fields 16 and up have tags of 128 or more, which take 2 varint bytes. Voc (tag 133)
        // therefore costs 2 + 4 = 6 bytes.
        size += pb::CodedOutputStream.ComputeFloatSize(16, Voc);
      }
      if (hasOcvMode) {
        size += pb::CodedOutputStream.ComputeUInt32Size(17, OcvMode);
      }
      if (hasOcvMaxTestCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(18, OcvMaxTestCount);
      }
      if (hasPressureSensorCtrl) {
        size += pb::CodedOutputStream.ComputeUInt32Size(19, PressureSensorCtrl);
      }
      if (hasVacuumN2TriggerValue) {
        size += pb::CodedOutputStream.ComputeUInt32Size(20, VacuumN2TriggerValue);
      }
      if (hasEnvironment) {
        size += pb::CodedOutputStream.ComputeMessageSize(21, Environment);
      }
      // Every list element is counted separately as tag plus length prefix plus body. A BmsData
      // item of 10 bytes adds 2 (tag 178) + 1 (length) + 10 = 13.
      foreach (global::SELNEVEX.GARRAVEXItem element in BmsDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(22, element);
      }
      foreach (global::SELNEVEX.GARRAVEXItem element in Rs485BinDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(23, element);
      }
      foreach (global::SELNEVEX.SmbusItem element in SmbusBinList) {
        size += pb::CodedOutputStream.ComputeMessageSize(24, element);
      }
      if (hasCanGarravexCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(25, CanGarravexCount);
      }
      if (hasRs485GarravexCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(26, Rs485GarravexCount);
      }
      if (hasSmbusPath) {
        // String size is tag plus length prefix plus UTF-8 byte count: "abc" in field 27 costs 2 +
        // 1 + 3 = 6 bytes.
        size += pb::CodedOutputStream.ComputeStringSize(27, SmbusPath);
      }
      // Unknown fields are included because WriteTo emits them too; leaving them out would make
      // the cached size disagree with the bytes written.
      size += UnknownFields.SerializedSize;
      // Stored so later calls to SerializedSize and WriteTo skip the recomputation.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload runs one path: a fresh builder merges the input through the
    /// MergeFrom overloads below, and BuildParsed turns the result into a message.
    /// </summary>
    public static TProtoCtrlStepPara ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoCtrlStepPara ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }

    public static TProtoCtrlStepPara ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoCtrlStepPara ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoCtrlStepPara ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoCtrlStepPara ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a varint length prefix first and stop after that many bytes, so
    /// several messages can follow one another in a single stream.
    /// </summary>
    public static TProtoCtrlStepPara ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoCtrlStepPara ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoCtrlStepPara ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoCtrlStepPara ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the three lists in place and returns this for chaining. The scalar fields need no
    /// freezing because the message exposes no setters for them.
    /// </summary>
    private TProtoCtrlStepPara MakeReadOnly() {
      bmsData_.MakeReadOnly();
      rs485BinData_.MakeReadOnly();
      smbusBin_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// Builders made here share their starting message, either the default or the prototype,
    /// without copying. The first change copies it, so the prototype itself is never altered.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoCtrlStepPara prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable builder. It holds one result instance and tracks whether that instance is shared and
    /// frozen, in which case it must be copied before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<TProtoCtrlStepPara, Builder> {
      /// <summary>
      /// True while result is a frozen instance shared with callers or with DefaultInstance; every
      /// mutator must call PrepareBuilder while it is set.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoCtrlStepPara result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts on the shared default and marks it read-only, so creating a builder allocates no
      /// message until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom as-is; PrepareBuilder copies it on the first change, so the caller's
      /// message is left untouched.
      /// </summary>
      internal Builder(TProtoCtrlStepPara cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: when result is frozen, it is swapped for a new empty instance and the
      /// old contents are merged into it, after which writes are allowed.
      /// </summary>
      private TProtoCtrlStepPara PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoCtrlStepPara original = result;
          result = new TProtoCtrlStepPara();
          resultIsReadOnly = false;
          // The flag is already false here, so the PrepareBuilder call inside MergeFrom returns at
          // once instead of recursing. When original is DefaultInstance, MergeFrom returns at its
          // reference check and the copy stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Delegates to the message, which reports true.
      /// </summary>
      public override bool IsInitialized {
        get {
          return result.IsInitialized;
        }
      }
      
      /// <summary>
      /// Reading this forces a private, writable copy through PrepareBuilder.
      /// </summary>
      protected override TProtoCtrlStepPara MessageBeingBuilt {
        get {
          return PrepareBuilder();
        }
      }
      
      /// <summary>
      /// Drops the current contents by pointing back at the shared default, without allocating. The
      /// next change starts from an empty copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared, since each builder will copy before writing. An unfrozen
      /// one is copied into a fresh builder so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoCtrlStepPara.Descriptor; }
      }
      
      public override TProtoCtrlStepPara DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoCtrlStepPara.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result. A builder that was never changed returns the
      /// instance it started with, for example DefaultInstance from a new Builder. Later calls on
      /// this builder copy before writing, so the returned message stays as it was.
      /// </summary>
      public override TProtoCtrlStepPara BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this type takes the typed merge below; any other message falls to the base
      /// class implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoCtrlStepPara) {
          return MergeFrom((TProtoCtrlStepPara) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalar fields set in other overwrite this builder's values, and Environment is merged
      /// instead of replaced. Lists are appended: BmsData [a] merged with [b, c] becomes [a, b, c].
      /// Unset fields in other leave existing values alone.
      /// </summary>
      public override Builder MergeFrom(TProtoCtrlStepPara other) {
        // Reference check only: merging the shared empty instance changes nothing and avoids the
        // copy PrepareBuilder would make.
        if (other == global::SELNEVEX.TProtoCtrlStepPara.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCtrlType) {
          CtrlType = other.CtrlType;
        }
        if (other.HasSyncTime) {
          SyncTime = other.SyncTime;
        }
        if (other.HasVaccuumVar) {
          VaccuumVar = other.VaccuumVar;
        }
        if (other.HasVacuumMethod) {
          VacuumMethod = other.VacuumMethod;
        }
        if (other.HasVacuumType) {
          VacuumType = other.VacuumType;
        }
        if (other.HasValveOpenTime) {
          ValveOpenTime = other.ValveOpenTime;
        }
        if (other.HasValveCloseTime) {
          ValveCloseTime = other.ValveCloseTime;
        }
        if (other.HasLeakVar) {
          LeakVar = other.LeakVar;
        }
        if (other.HasPressVar) {
          PressVar = other.PressVar;
        }
        if (other.HasTempVar) {
          TempVar = other.TempVar;
        }
        if (other.HasModeOpenClose) {
          ModeOpenClose = other.ModeOpenClose;
        }
        if (other.HasPolarStatus) {
          PolarStatus = other.PolarStatus;
        }
        if (other.HasHumidityVar) {
          HumidityVar = other.HumidityVar;
        }
        if (other.HasThickness) {
          Thickness = other.Thickness;
        }
        if (other.HasFlow) {
          Flow = other.Flow;
        }
        if (other.HasVoc) {
          Voc = other.Voc;
        }
        if (other.HasOcvMode) {
          OcvMode = other.OcvMode;
        }
        if (other.HasOcvMaxTestCount) {
          OcvMaxTestCount = other.OcvMaxTestCount;
        }
        if (other.HasPressureSensorCtrl) {
          PressureSensorCtrl = other.PressureSensorCtrl;
        }
        if (other.HasVacuumN2TriggerValue) {
          VacuumN2TriggerValue = other.VacuumN2TriggerValue;
        }
        if (other.HasEnvironment) {
          // Goes through MergeEnvironment, so a nested message already present is combined with
          // the incoming one instead of being replaced.
          MergeEnvironment(other.Environment);
        }
        // Adds other's elements to this builder's copied list; other's frozen list is only read.
        if (other.bmsData_.Count != 0) {
          result.bmsData_.Add(other.bmsData_);
        }
        if (other.rs485BinData_.Count != 0) {
          result.rs485BinData_.Add(other.rs485BinData_);
        }
        if (other.smbusBin_.Count != 0) {
          result.smbusBin_.Add(other.smbusBin_);
        }
        if (other.HasCanGarravexCount) {
          CanGarravexCount = other.CanGarravexCount;
        }
        if (other.HasRs485GarravexCount) {
          Rs485GarravexCount = other.Rs485GarravexCount;
        }
        if (other.HasSmbusPath) {
          SmbusPath = other.SmbusPath;
        }
        // Unknown fields from other are merged in as well, so a merged message re-serializes them.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// With an empty registry, no extensions are recognised; unmatched tags are kept as unknown
      /// fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag arrives. Each known tag writes
      /// straight into result's fields, because the copy was prepared before the loop started.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field appears, seeded with the fields already held,
        // and stored back on every exit path.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-keyed input yields tag 0 with a field name. The name is mapped to its tag by a
          // binary search over the sorted names array, so it lands in the same switch cases as
          // binary input.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoCtrlStepParaFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoCtrlStepParaFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unrecognised name is handed to ParseUnknownField with tag 0 and name, and the
              // loop moves on without reaching the switch.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is never a valid binary tag, and a recognised name has already been replaced
            // by its real tag, so reaching this case means corrupt input.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group. Unknown fields are
              // stored before returning, and the rest of the input is left for the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other numeric tag is kept as an unknown field instead of being dropped, so it
              // is written back out by WriteTo.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes the return value of the read call, which marks the field
              // present when a value was read into the backing field.
              result.hasCtrlType = input.ReadUInt32(ref result.ctrlType_);
              break;
            }
            case 16: {
              result.hasSyncTime = input.ReadUInt32(ref result.syncTime_);
              break;
            }
            case 29: {
              // Tag 29 is field 3 with wire type 5, so the value is read as a fixed 4-byte float,
              // not a varint.
              result.hasVaccuumVar = input.ReadFloat(ref result.vaccuumVar_);
              break;
            }
            case 32: {
              result.hasVacuumMethod = input.ReadUInt32(ref result.vacuumMethod_);
              break;
            }
            case 40: {
              result.hasVacuumType = input.ReadUInt32(ref result.vacuumType_);
              break;
            }
            case 48: {
              result.hasValveOpenTime = input.ReadUInt32(ref result.valveOpenTime_);
              break;
            }
            case 56: {
              result.hasValveCloseTime = input.ReadUInt32(ref result.valveCloseTime_);
              break;
            }
            case 69: {
              result.hasLeakVar = input.ReadFloat(ref result.leakVar_);
              break;
            }
            case 77: {
              result.hasPressVar = input.ReadFloat(ref result.pressVar_);
              break;
            }
            case 85: {
              result.hasTempVar = input.ReadFloat(ref result.tempVar_);
              break;
            }
            case 88: {
              result.hasModeOpenClose = input.ReadUInt32(ref result.modeOpenClose_);
              break;
            }
            case 96: {
              result.hasPolarStatus = input.ReadUInt32(ref result.polarStatus_);
              break;
            }
            case 109: {
              result.hasHumidityVar = input.ReadFloat(ref result.humidityVar_);
              break;
            }
            case 112: {
              result.hasThickness = input.ReadUInt32(ref result.thickness_);
              break;
            }
            case 125: {
              result.hasFlow = input.ReadFloat(ref result.flow_);
              break;
            }
            case 133: {
              result.hasVoc = input.ReadFloat(ref result.voc_);
              break;
            }
            case 136: {
              result.hasOcvMode = input.ReadUInt32(ref result.ocvMode_);
              break;
            }
            case 144: {
              result.hasOcvMaxTestCount = input.ReadUInt32(ref result.ocvMaxTestCount_);
              break;
            }
            case 152: {
              result.hasPressureSensorCtrl = input.ReadUInt32(ref result.pressureSensorCtrl_);
              break;
            }
            case 160: {
              result.hasVacuumN2TriggerValue = input.ReadUInt32(ref result.vacuumN2TriggerValue_);
              break;
            }
            case 170: {
              // When the field appears more than once, or was already set, the new bytes are
              // merged on top of the existing nested message instead of replacing it. Setting
              // through the Environment property then marks the field present.
              global::SELNEVEX.TProtoEnvironment.Builder subBuilder = global::SELNEVEX.TProtoEnvironment.CreateBuilder();
              if (result.hasEnvironment) {
                subBuilder.MergeFrom(Environment);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Environment = subBuilder.BuildPartial();
              break;
            }
            case 178: {
              // Each tag-178 record adds one element, so repeated records accumulate in arrival
              // order on top of any elements already present.
              input.ReadMessageArray(tag, field_name, result.bmsData_, global::SELNEVEX.GARRAVEXItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 186: {
              input.ReadMessageArray(tag, field_name, result.rs485BinData_, global::SELNEVEX.GARRAVEXItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 194: {
              input.ReadMessageArray(tag, field_name, result.smbusBin_, global::SELNEVEX.SmbusItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 200: {
              result.hasCanGarravexCount = input.ReadUInt32(ref result.canGarravexCount_);
              break;
            }
            case 208: {
              result.hasRs485GarravexCount = input.ReadUInt32(ref result.rs485GarravexCount_);
              break;
            }
            case 218: {
              // Tag 218 is field 27 with wire type 2, so a length-prefixed string is read.
              result.hasSmbusPath = input.ReadString(ref result.smbusPath_);
              break;
            }
          }
        }
        
        // Puts collected unknown fields back on the builder when the input ends normally.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      /// <summary>
      /// Builder read accessors read result directly and never call PrepareBuilder, so reading does
      /// not trigger a copy.
      /// </summary>
      public bool HasCtrlType {
        get { return result.hasCtrlType; }
      }
      [global::System.CLSCompliant(false)]
      public uint CtrlType {
        get { return result.CtrlType; }
        set { SetCtrlType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCtrlType(uint value) {
        PrepareBuilder();
        result.hasCtrlType = true;
        result.ctrlType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the flag and zeroes the value; the field is then left out of WriteTo and
      /// CalcSerializedSize.
      /// </summary>
      public Builder ClearCtrlType() {
        PrepareBuilder();
        result.hasCtrlType = false;
        result.ctrlType_ = 0;
        return this;
      }
      
      public bool HasSyncTime {
        get { return result.hasSyncTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint SyncTime {
        get { return result.SyncTime; }
        set { SetSyncTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSyncTime(uint value) {
        PrepareBuilder();
        result.hasSyncTime = true;
        result.syncTime_ = value;
        return this;
      }
      public Builder ClearSyncTime() {
        PrepareBuilder();
        result.hasSyncTime = false;
        result.syncTime_ = 0;
        return this;
      }
      
      public bool HasVaccuumVar {
        get { return result.hasVaccuumVar; }
      }
      public float VaccuumVar {
        get { return result.VaccuumVar; }
        set { SetVaccuumVar(value); }
      }
      /// <summary>
      /// Float setters follow the same pattern. Any float, including 0F and NaN, counts as set once
      /// the flag is true.
      /// </summary>
      public Builder SetVaccuumVar(float value) {
        PrepareBuilder();
        result.hasVaccuumVar = true;
        result.vaccuumVar_ = value;
        return this;
      }
      public Builder ClearVaccuumVar() {
        PrepareBuilder();
        result.hasVaccuumVar = false;
        result.vaccuumVar_ = 0F;
        return this;
      }
      
      public bool HasVacuumMethod {
        get { return result.hasVacuumMethod; }
      }
      [global::System.CLSCompliant(false)]
      public uint VacuumMethod {
        get { return result.VacuumMethod; }
        set { SetVacuumMethod(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetVacuumMethod(uint value) {
        PrepareBuilder();
        result.hasVacuumMethod = true;
        result.vacuumMethod_ = value;
        return this;
      }
      public Builder ClearVacuumMethod() {
        PrepareBuilder();
        result.hasVacuumMethod = false;
        result.vacuumMethod_ = 0;
        return this;
      }
      
      public bool HasVacuumType {
        get { return result.hasVacuumType; }
      }
      [global::System.CLSCompliant(false)]
      public uint VacuumType {
        get { return result.VacuumType; }
        set { SetVacuumType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetVacuumType(uint value) {
        PrepareBuilder();
        result.hasVacuumType = true;
        result.vacuumType_ = value;
        return this;
      }
      public Builder ClearVacuumType() {
        PrepareBuilder();
        result.hasVacuumType = false;
        result.vacuumType_ = 0;
        return this;
      }
      
      public bool HasValveOpenTime {
        get { return result.hasValveOpenTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint ValveOpenTime {
        get { return result.ValveOpenTime; }
        set { SetValveOpenTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetValveOpenTime(uint value) {
        PrepareBuilder();
        result.hasValveOpenTime = true;
        result.valveOpenTime_ = value;
        return this;
      }
      public Builder ClearValveOpenTime() {
        PrepareBuilder();
        result.hasValveOpenTime = false;
        result.valveOpenTime_ = 0;
        return this;
      }
      
      public bool HasValveCloseTime {
        get { return result.hasValveCloseTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint ValveCloseTime {
        get { return result.ValveCloseTime; }
        set { SetValveCloseTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetValveCloseTime(uint value) {
        PrepareBuilder();
        result.hasValveCloseTime = true;
        result.valveCloseTime_ = value;
        return this;
      }
      public Builder ClearValveCloseTime() {
        PrepareBuilder();
        result.hasValveCloseTime = false;
        result.valveCloseTime_ = 0;
        return this;
      }
      
      public bool HasLeakVar {
        get { return result.hasLeakVar; }
      }
      public float LeakVar {
        get { return result.LeakVar; }
        set { SetLeakVar(value); }
      }
      public Builder SetLeakVar(float value) {
        PrepareBuilder();
        result.hasLeakVar = true;
        result.leakVar_ = value;
        return this;
      }
      public Builder ClearLeakVar() {
        PrepareBuilder();
        result.hasLeakVar = false;
        result.leakVar_ = 0F;
        return this;
      }
      
      public bool HasPressVar {
        get { return result.hasPressVar; }
      }
      public float PressVar {
        get { return result.PressVar; }
        set { SetPressVar(value); }
      }
      public Builder SetPressVar(float value) {
        PrepareBuilder();
        result.hasPressVar = true;
        result.pressVar_ = value;
        return this;
      }
      public Builder ClearPressVar() {
        PrepareBuilder();
        result.hasPressVar = false;
        result.pressVar_ = 0F;
        return this;
      }
      
      public bool HasTempVar {
        get { return result.hasTempVar; }
      }
      public float TempVar {
        get { return result.TempVar; }
        set { SetTempVar(value); }
      }
      public Builder SetTempVar(float value) {
        PrepareBuilder();
        result.hasTempVar = true;
        result.tempVar_ = value;
        return this;
      }
      public Builder ClearTempVar() {
        PrepareBuilder();
        result.hasTempVar = false;
        result.tempVar_ = 0F;
        return this;
      }
      
      public bool HasModeOpenClose {
        get { return result.hasModeOpenClose; }
      }
      [global::System.CLSCompliant(false)]
      public uint ModeOpenClose {
        get { return result.ModeOpenClose; }
        set { SetModeOpenClose(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetModeOpenClose(uint value) {
        PrepareBuilder();
        result.hasModeOpenClose = true;
        result.modeOpenClose_ = value;
        return this;
      }
      public Builder ClearModeOpenClose() {
        PrepareBuilder();
        result.hasModeOpenClose = false;
        result.modeOpenClose_ = 0;
        return this;
      }
      
      public bool HasPolarStatus {
        get { return result.hasPolarStatus; }
      }
      [global::System.CLSCompliant(false)]
      public uint PolarStatus {
        get { return result.PolarStatus; }
        set { SetPolarStatus(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPolarStatus(uint value) {
        PrepareBuilder();
        result.hasPolarStatus = true;
        result.polarStatus_ = value;
        return this;
      }
      public Builder ClearPolarStatus() {
        PrepareBuilder();
        result.hasPolarStatus = false;
        result.polarStatus_ = 0;
        return this;
      }
      
      public bool HasHumidityVar {
        get { return result.hasHumidityVar; }
      }
      public float HumidityVar {
        get { return result.HumidityVar; }
        set { SetHumidityVar(value); }
      }
      public Builder SetHumidityVar(float value) {
        PrepareBuilder();
        result.hasHumidityVar = true;
        result.humidityVar_ = value;
        return this;
      }
      public Builder ClearHumidityVar() {
        PrepareBuilder();
        result.hasHumidityVar = false;
        result.humidityVar_ = 0F;
        return this;
      }
      
      public bool HasThickness {
        get { return result.hasThickness; }
      }
      [global::System.CLSCompliant(false)]
      public uint Thickness {
        get { return result.Thickness; }
        set { SetThickness(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetThickness(uint value) {
        PrepareBuilder();
        result.hasThickness = true;
        result.thickness_ = value;
        return this;
      }
      public Builder ClearThickness() {
        PrepareBuilder();
        result.hasThickness = false;
        result.thickness_ = 0;
        return this;
      }
      
      public bool HasFlow {
        get { return result.hasFlow; }
      }
      public float Flow {
        get { return result.Flow; }
        set { SetFlow(value); }
      }
      public Builder SetFlow(float value) {
        PrepareBuilder();
        result.hasFlow = true;
        result.flow_ = value;
        return this;
      }
      public Builder ClearFlow() {
        PrepareBuilder();
        result.hasFlow = false;
        result.flow_ = 0F;
        return this;
      }
      
      public bool HasVoc {
        get { return result.hasVoc; }
      }
      public float Voc {
        get { return result.Voc; }
        set { SetVoc(value); }
      }
      public Builder SetVoc(float value) {
        PrepareBuilder();
        result.hasVoc = true;
        result.voc_ = value;
        return this;
      }
      public Builder ClearVoc() {
        PrepareBuilder();
        result.hasVoc = false;
        result.voc_ = 0F;
        return this;
      }
      
      public bool HasOcvMode {
        get { return result.hasOcvMode; }
      }
      [global::System.CLSCompliant(false)]
      public uint OcvMode {
        get { return result.OcvMode; }
        set { SetOcvMode(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOcvMode(uint value) {
        PrepareBuilder();
        result.hasOcvMode = true;
        result.ocvMode_ = value;
        return this;
      }
      public Builder ClearOcvMode() {
        PrepareBuilder();
        result.hasOcvMode = false;
        result.ocvMode_ = 0;
        return this;
      }
      
      public bool HasOcvMaxTestCount {
        get { return result.hasOcvMaxTestCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint OcvMaxTestCount {
        get { return result.OcvMaxTestCount; }
        set { SetOcvMaxTestCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOcvMaxTestCount(uint value) {
        PrepareBuilder();
        result.hasOcvMaxTestCount = true;
        result.ocvMaxTestCount_ = value;
        return this;
      }
      public Builder ClearOcvMaxTestCount() {
        PrepareBuilder();
        result.hasOcvMaxTestCount = false;
        result.ocvMaxTestCount_ = 0;
        return this;
      }
      
      public bool HasPressureSensorCtrl {
        get { return result.hasPressureSensorCtrl; }
      }
      [global::System.CLSCompliant(false)]
      public uint PressureSensorCtrl {
        get { return result.PressureSensorCtrl; }
        set { SetPressureSensorCtrl(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPressureSensorCtrl(uint value) {
        PrepareBuilder();
        result.hasPressureSensorCtrl = true;
        result.pressureSensorCtrl_ = value;
        return this;
      }
      public Builder ClearPressureSensorCtrl() {
        PrepareBuilder();
        result.hasPressureSensorCtrl = false;
        result.pressureSensorCtrl_ = 0;
        return this;
      }
      
      public bool HasVacuumN2TriggerValue {
        get { return result.hasVacuumN2TriggerValue; }
      }
      [global::System.CLSCompliant(false)]
      public uint VacuumN2TriggerValue {
        get { return result.VacuumN2TriggerValue; }
        set { SetVacuumN2TriggerValue(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetVacuumN2TriggerValue(uint value) {
        PrepareBuilder();
        result.hasVacuumN2TriggerValue = true;
        result.vacuumN2TriggerValue_ = value;
        return this;
      }
      public Builder ClearVacuumN2TriggerValue() {
        PrepareBuilder();
        result.hasVacuumN2TriggerValue = false;
        result.vacuumN2TriggerValue_ = 0;
        return this;
      }
      
      public bool HasEnvironment {
        get { return result.hasEnvironment; }
      }
      public global::SELNEVEX.TProtoEnvironment Environment {
        get { return result.Environment; }
        set { SetEnvironment(value); }
      }
      /// <summary>
      /// Throws on null before copying anything, so a rejected call leaves the builder unchanged.
      /// </summary>
      public Builder SetEnvironment(global::SELNEVEX.TProtoEnvironment value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEnvironment = true;
        result.environment_ = value;
        return this;
      }
      /// <summary>
      /// Stores the result of builderForValue.Build() taken at the moment of this call.
      /// </summary>
      public Builder SetEnvironment(global::SELNEVEX.TProtoEnvironment.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEnvironment = true;
        result.environment_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If an Environment other than the shared default is already held, the two are combined
      /// through a builder seeded from the current one. Otherwise value is stored as-is. The flag
      /// ends up true either way.
      /// </summary>
      public Builder MergeEnvironment(global::SELNEVEX.TProtoEnvironment value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasEnvironment &&
            result.environment_ != global::SELNEVEX.TProtoEnvironment.DefaultInstance) {
            result.environment_ = global::SELNEVEX.TProtoEnvironment.CreateBuilder(result.environment_).MergeFrom(value).BuildPartial();
        } else {
          result.environment_ = value;
        }
        result.hasEnvironment = true;
        return this;
      }
      /// <summary>
      /// Resetting to null is allowed because the Environment getter substitutes the shared
      /// default.
      /// </summary>
      public Builder ClearEnvironment() {
        PrepareBuilder();
        result.hasEnvironment = false;
        result.environment_ = null;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder before handing out the list, so it is the builder's own writable
      /// copy; editing it changes what BuildPartial returns.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.GARRAVEXItem> BmsDataList {
        get { return PrepareBuilder().bmsData_; }
      }
      /// <summary>
      /// Count and indexed reads go to result without copying, the same as the scalar getters.
      /// </summary>
      public int BmsDataCount {
        get { return result.BmsDataCount; }
      }
      public global::SELNEVEX.GARRAVEXItem GetBmsData(int index) {
        return result.GetBmsData(index);
      }
      /// <summary>
      /// Replaces an existing element and throws for an index outside 0 to Count-1; use AddBmsData
      /// to grow the list.
      /// </summary>
      public Builder SetBmsData(int index, global::SELNEVEX.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.bmsData_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores builderForValue.Build() taken at call time.
      /// </summary>
      public Builder SetBmsData(int index, global::SELNEVEX.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.bmsData_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddBmsData(global::SELNEVEX.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.bmsData_.Add(value);
        return this;
      }
      public Builder AddBmsData(global::SELNEVEX.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.bmsData_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order after the existing ones.
      /// </summary>
      public Builder AddRangeBmsData(scg::IEnumerable<global::SELNEVEX.GARRAVEXItem> values) {
        PrepareBuilder();
        result.bmsData_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the builder's copy; an empty list is left out of serialization, the same as an
      /// unset field.
      /// </summary>
      public Builder ClearBmsData() {
        PrepareBuilder();
        result.bmsData_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same pattern as the BmsData members, for field 23 (tag 186) holding GARRAVEXItem entries.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.GARRAVEXItem> Rs485BinDataList {
        get { return PrepareBuilder().rs485BinData_; }
      }
      public int Rs485BinDataCount {
        get { return result.Rs485BinDataCount; }
      }
      public global::SELNEVEX.GARRAVEXItem GetRs485BinData(int index) {
        return result.GetRs485BinData(index);
      }
      public Builder SetRs485BinData(int index, global::SELNEVEX.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rs485BinData_[index] = value;
        return this;
      }
      public Builder SetRs485BinData(int index, global::SELNEVEX.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rs485BinData_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRs485BinData(global::SELNEVEX.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rs485BinData_.Add(value);
        return this;
      }
      public Builder AddRs485BinData(global::SELNEVEX.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rs485BinData_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRs485BinData(scg::IEnumerable<global::SELNEVEX.GARRAVEXItem> values) {
        PrepareBuilder();
        result.rs485BinData_.Add(values);
        return this;
      }
      public Builder ClearRs485BinData() {
        PrepareBuilder();
        result.rs485BinData_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same pattern for field 24 (tag 194), holding SmbusItem entries.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.SmbusItem> SmbusBinList {
        get { return PrepareBuilder().smbusBin_; }
      }
      public int SmbusBinCount {
        get { return result.SmbusBinCount; }
      }
      public global::SELNEVEX.SmbusItem GetSmbusBin(int index) {
        return result.GetSmbusBin(index);
      }
      public Builder SetSmbusBin(int index, global::SELNEVEX.SmbusItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.smbusBin_[index] = value;
        return this;
      }
      public Builder SetSmbusBin(int index, global::SELNEVEX.SmbusItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.smbusBin_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSmbusBin(global::SELNEVEX.SmbusItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.smbusBin_.Add(value);
        return this;
      }
      public Builder AddSmbusBin(global::SELNEVEX.SmbusItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.smbusBin_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeSmbusBin(scg::IEnumerable<global::SELNEVEX.SmbusItem> values) {
        PrepareBuilder();
        result.smbusBin_.Add(values);
        return this;
      }
      public Builder ClearSmbusBin() {
        PrepareBuilder();
        result.smbusBin_.Clear();
        return this;
      }
      
      /// <summary>
      /// Field 25 has tag 200, which takes 2 bytes on the wire; a value of 5 therefore costs 2 + 1
      /// = 3 bytes.
      /// </summary>
      public bool HasCanGarravexCount {
        get { return result.hasCanGarravexCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint CanGarravexCount {
        get { return result.CanGarravexCount; }
        set { SetCanGarravexCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCanGarravexCount(uint value) {
        PrepareBuilder();
        result.hasCanGarravexCount = true;
        result.canGarravexCount_ = value;
        return this;
      }
      public Builder ClearCanGarravexCount() {
        PrepareBuilder();
        result.hasCanGarravexCount = false;
        result.canGarravexCount_ = 0;
        return this;
      }
      
      public bool HasRs485GarravexCount {
        get { return result.hasRs485GarravexCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint Rs485GarravexCount {
        get { return result.Rs485GarravexCount; }
        set { SetRs485GarravexCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRs485GarravexCount(uint value) {
        PrepareBuilder();
        result.hasRs485GarravexCount = true;
        result.rs485GarravexCount_ = value;
        return this;
      }
      public Builder ClearRs485GarravexCount() {
        PrepareBuilder();
        result.hasRs485GarravexCount = false;
        result.rs485GarravexCount_ = 0;
        return this;
      }
      
      public bool HasSmbusPath {
        get { return result.hasSmbusPath; }
      }
      public string SmbusPath {
        get { return result.SmbusPath; }
        set { SetSmbusPath(value); }
      }
      /// <summary>
      /// Null is rejected, so the string field can be set only to a real string.
      /// </summary>
      public Builder SetSmbusPath(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSmbusPath = true;
        result.smbusPath_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the flag and restores the value the field starts with, so the field is
      /// left out of serialization.
      /// </summary>
      public Builder ClearSmbusPath() {
        PrepareBuilder();
        result.hasSmbusPath = false;
        result.smbusPath_ = "";
        return this;
      }
    }
    /// <summary>
    /// Touches StepInfo.Descriptor only to run StepInfo's type initialization first, so the
    /// descriptor and field accessor table that Descriptor and InternalFieldAccessors return are
    /// ready; the comparison's result is discarded.
    /// </summary>
    static TProtoCtrlStepPara() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
