/*
 * Defines two message types, GARRAVEXItem and BitItem, on the Google.ProtocolBuffers runtime, each
 * with an immutable message and a nested copy-on-write Builder. Values enter a Builder through
 * setters or MergeFrom, from another message or a coded stream, and are written into a private
 * result instance. BuildPartial freezes that instance and hands it out, and the Builder copies it
 * again before any later change. WriteTo and CalcSerializedSize walk the fields in field-number
 * order, handle only fields whose has-flag is set, and finish with unknown fields kept from
 * parsing. Descriptors and accessor tables come from static members of GarravexBase.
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
  public sealed partial class GARRAVEXItem : pb::GeneratedMessage<GARRAVEXItem, GARRAVEXItem.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from the static default and from
    /// Builder.PrepareBuilder, which creates a fresh one to write into. Outside code can get a
    /// message only through a Builder or a ParseFrom call, never as a blank mutable object.
    /// </summary>
    private GARRAVEXItem() { }
    /// <summary>
    /// The shared default instance is frozen once through MakeReadOnly, which locks its two
    /// repeated lists. Every new Builder starts by pointing at this object, and Builder.MergeFrom
    /// compares against it by reference to skip merging something that holds nothing.
    /// </summary>
    private static readonly GARRAVEXItem defaultInstance = new GARRAVEXItem().MakeReadOnly();
    /// <summary>
    /// Field names are kept in ordinal sorted order and paired by position with the tag array on
    /// the next line. The sort matters because MergeFrom(ICodedInputStream) finds names with
    /// Array.BinarySearch. WriteTo picks names by fixed index, for example index 33 is "MsgName"
    /// and index 52 is "Unit". Inserting a name here shifts every later index used in WriteTo, and
    /// the matching tag must go into the same position in the next array.
    /// </summary>
    private static readonly string[] _gARRAVEXItemFieldNames = new string[] { "AdjacentInterval", "AuxID", "Baud", "BinaryParam", "ByteFormat", "CalculateType", "CommBox", "CommParam", "CtrlJump", "CtrlSignalIndex", "CtrlSignalType", "Cycle", "CycleType", "DataPos", "FrameInterval", "FrameSend", "GarravexAddParamGroup", "GarravexIndex", "GlobalVariable", "GroupsName", "InterfaceID", "IsAuxChl", "IsCanFD", "IsSigned", "Length", "ListAutoAdd", "ListJoinItem", "MaxValue", "MessageChannel", "MessageID", "MessageType", "MinValue", "MsgComment", "MsgName", "MultiplexorValue", "Offset", "PackInterval", "PackRemark", "PackSend", "ParamGroup", "Path", "ResHead", "ResTail", "Scale", "SendIndex", "SignalComment", "SignalDataType", "SignalIndex", "SignalName", "SignalType", "StartPos", "StepLength", "Unit" };
    /// <summary>
    /// Each tag is the protocol buffers wire tag for the name at the same index: field number times
    /// 8, plus the wire type. For example, AdjacentInterval is field 44 with varint type 0, so
    /// 44*8+0 = 352. Scale is field 6 with 64-bit type 1, so 6*8+1 = 49. MsgName is field 1,
    /// length-delimited type 2, so 1*8+2 = 10. These are the same numbers the switch in
    /// Builder.MergeFrom matches on.
    /// </summary>
    private static readonly uint[] _gARRAVEXItemFieldTags = new uint[] { 352, 136, 296, 202, 104, 160, 360, 378, 256, 392, 384, 192, 248, 144, 216, 232, 410, 328, 128, 210, 288, 416, 344, 96, 72, 274, 426, 81, 368, 16, 24, 89, 114, 10, 400, 57, 224, 282, 240, 170, 306, 314, 322, 49, 176, 122, 336, 265, 34, 152, 64, 184, 42 };
    public static GARRAVEXItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GARRAVEXItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GARRAVEXItem ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor is held in a static field of GarravexBase. The static constructor at the end
    /// of this class reads GarravexBase.Descriptor so that this class is set up before any of these
    /// properties are used.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.GarravexBase.internal__static_SELNEVEX_GARRAVEXItem__Descriptor; }
    }
    
    /// <summary>
    /// The base GeneratedMessage class uses this accessor table for descriptor-driven access to
    /// fields, such as reflection-style get and set by field descriptor. It lives in GarravexBase
    /// beside the descriptor.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<GARRAVEXItem, GARRAVEXItem.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.GarravexBase.internal__static_SELNEVEX_GARRAVEXItem__FieldAccessorTable; }
    }
    
    public const int MsgNameFieldNumber = 1;
    /// <summary>
    /// Each singular field pairs a has-flag with a backing value. Only the flag records presence,
    /// because the value keeps its type default when the field is absent. WriteTo,
    /// CalcSerializedSize and Builder.MergeFrom all test the flag, never the value, so an empty
    /// name that was set explicitly is still written, and an unset one is not.
    /// </summary>
    private bool hasMsgName;
    /// <summary>
    /// Unset strings read as "" rather than null. The builder setters reject null, so MsgName never
    /// returns null.
    /// </summary>
    private string msgName_ = "";
    public bool HasMsgName {
      get { return hasMsgName; }
    }
    public string MsgName {
      get { return msgName_; }
    }
    
    public const int MessageIDFieldNumber = 2;
    private bool hasMessageID;
    /// <summary>
    /// For uint fields the default is 0, so HasMessageID is the only way to tell "set to 0" from
    /// "absent". A set zero is still written: for field 2 that is tag byte 16 followed by value
    /// byte 0, two bytes in total.
    /// </summary>
    private uint messageID_;
    public bool HasMessageID {
      get { return hasMessageID; }
    }
    [global::System.CLSCompliant(false)]
    public uint MessageID {
      get { return messageID_; }
    }
    
    public const int MessageTypeFieldNumber = 3;
    private bool hasMessageType;
    private uint messageType_;
    public bool HasMessageType {
      get { return hasMessageType; }
    }
    [global::System.CLSCompliant(false)]
    public uint MessageType {
      get { return messageType_; }
    }
    
    public const int SignalNameFieldNumber = 4;
    private bool hasSignalName;
    private string signalName_ = "";
    public bool HasSignalName {
      get { return hasSignalName; }
    }
    public string SignalName {
      get { return signalName_; }
    }
    
    public const int UnitFieldNumber = 5;
    private bool hasUnit;
    private string unit_ = "";
    public bool HasUnit {
      get { return hasUnit; }
    }
    public string Unit {
      get { return unit_; }
    }
    
    public const int ScaleFieldNumber = 6;
    private bool hasScale;
    /// <summary>
    /// Doubles default to 0 and are always encoded as eight fixed bytes after their tag, whatever
    /// the value. Field 6 therefore costs 1+8 = 9 bytes when present.
    /// </summary>
    private double scale_;
    public bool HasScale {
      get { return hasScale; }
    }
    public double Scale {
      get { return scale_; }
    }
    
    public const int OffsetFieldNumber = 7;
    private bool hasOffset;
    private double offset_;
    public bool HasOffset {
      get { return hasOffset; }
    }
    public double Offset {
      get { return offset_; }
    }
    
    public const int StartPosFieldNumber = 8;
    private bool hasStartPos;
    private uint startPos_;
    public bool HasStartPos {
      get { return hasStartPos; }
    }
    [global::System.CLSCompliant(false)]
    public uint StartPos {
      get { return startPos_; }
    }
    
    public const int LengthFieldNumber = 9;
    private bool hasLength;
    private uint length_;
    public bool HasLength {
      get { return hasLength; }
    }
    [global::System.CLSCompliant(false)]
    public uint Length {
      get { return length_; }
    }
    
    public const int MaxValueFieldNumber = 10;
    private bool hasMaxValue;
    private double maxValue_;
    public bool HasMaxValue {
      get { return hasMaxValue; }
    }
    public double MaxValue {
      get { return maxValue_; }
    }
    
    public const int MinValueFieldNumber = 11;
    private bool hasMinValue;
    private double minValue_;
    public bool HasMinValue {
      get { return hasMinValue; }
    }
    public double MinValue {
      get { return minValue_; }
    }
    
    public const int IsSignedFieldNumber = 12;
    private bool hasIsSigned;
    /// <summary>
    /// A bool field is written only when hasIsSigned is true. An explicit false costs two bytes
    /// (tag 96, value 0) and is kept distinct from "not set".
    /// </summary>
    private bool isSigned_;
    public bool HasIsSigned {
      get { return hasIsSigned; }
    }
    public bool IsSigned {
      get { return isSigned_; }
    }
    
    public const int ByteFormatFieldNumber = 13;
    private bool hasByteFormat;
    private uint byteFormat_;
    public bool HasByteFormat {
      get { return hasByteFormat; }
    }
    [global::System.CLSCompliant(false)]
    public uint ByteFormat {
      get { return byteFormat_; }
    }
    
    public const int MsgCommentFieldNumber = 14;
    private bool hasMsgComment;
    private string msgComment_ = "";
    public bool HasMsgComment {
      get { return hasMsgComment; }
    }
    public string MsgComment {
      get { return msgComment_; }
    }
    
    public const int SignalCommentFieldNumber = 15;
    private bool hasSignalComment;
    private string signalComment_ = "";
    public bool HasSignalComment {
      get { return hasSignalComment; }
    }
    public string SignalComment {
      get { return signalComment_; }
    }
    
    public const int GlobalVariableFieldNumber = 16;
    private bool hasGlobalVariable;
    private uint globalVariable_;
    public bool HasGlobalVariable {
      get { return hasGlobalVariable; }
    }
    [global::System.CLSCompliant(false)]
    public uint GlobalVariable {
      get { return globalVariable_; }
    }
    
    public const int AuxIDFieldNumber = 17;
    private bool hasAuxID;
    private uint auxID_;
    public bool HasAuxID {
      get { return hasAuxID; }
    }
    [global::System.CLSCompliant(false)]
    public uint AuxID {
      get { return auxID_; }
    }
    
    public const int DataPosFieldNumber = 18;
    private bool hasDataPos;
    private uint dataPos_;
    public bool HasDataPos {
      get { return hasDataPos; }
    }
    [global::System.CLSCompliant(false)]
    public uint DataPos {
      get { return dataPos_; }
    }
    
    public const int SignalTypeFieldNumber = 19;
    private bool hasSignalType;
    private uint signalType_;
    public bool HasSignalType {
      get { return hasSignalType; }
    }
    [global::System.CLSCompliant(false)]
    public uint SignalType {
      get { return signalType_; }
    }
    
    public const int CalculateTypeFieldNumber = 20;
    private bool hasCalculateType;
    private uint calculateType_;
    public bool HasCalculateType {
      get { return hasCalculateType; }
    }
    [global::System.CLSCompliant(false)]
    public uint CalculateType {
      get { return calculateType_; }
    }
    
    public const int ParamGroupFieldNumber = 21;
    private bool hasParamGroup;
    /// <summary>
    /// Byte fields start as ByteString.Empty, not null, so reading ParamGroup on a message without
    /// the field gives a zero-length value. HasParamGroup tells the two cases apart.
    /// </summary>
    private pb::ByteString paramGroup_ = pb::ByteString.Empty;
    public bool HasParamGroup {
      get { return hasParamGroup; }
    }
    public pb::ByteString ParamGroup {
      get { return paramGroup_; }
    }
    
    public const int SendIndexFieldNumber = 22;
    private bool hasSendIndex;
    private uint sendIndex_;
    public bool HasSendIndex {
      get { return hasSendIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint SendIndex {
      get { return sendIndex_; }
    }
    
    public const int StepLengthFieldNumber = 23;
    private bool hasStepLength;
    private uint stepLength_;
    public bool HasStepLength {
      get { return hasStepLength; }
    }
    [global::System.CLSCompliant(false)]
    public uint StepLength {
      get { return stepLength_; }
    }
    
    public const int CycleFieldNumber = 24;
    private bool hasCycle;
    private uint cycle_;
    public bool HasCycle {
      get { return hasCycle; }
    }
    [global::System.CLSCompliant(false)]
    public uint Cycle {
      get { return cycle_; }
    }
    
    public const int BinaryParamFieldNumber = 25;
    private bool hasBinaryParam;
    private pb::ByteString binaryParam_ = pb::ByteString.Empty;
    public bool HasBinaryParam {
      get { return hasBinaryParam; }
    }
    public pb::ByteString BinaryParam {
      get { return binaryParam_; }
    }
    
    public const int GroupsNameFieldNumber = 26;
    private bool hasGroupsName;
    private string groupsName_ = "";
    public bool HasGroupsName {
      get { return hasGroupsName; }
    }
    public string GroupsName {
      get { return groupsName_; }
    }
    
    public const int FrameIntervalFieldNumber = 27;
    private bool hasFrameInterval;
    private uint frameInterval_;
    public bool HasFrameInterval {
      get { return hasFrameInterval; }
    }
    [global::System.CLSCompliant(false)]
    public uint FrameInterval {
      get { return frameInterval_; }
    }
    
    public const int PackIntervalFieldNumber = 28;
    private bool hasPackInterval;
    private uint packInterval_;
    public bool HasPackInterval {
      get { return hasPackInterval; }
    }
    [global::System.CLSCompliant(false)]
    public uint PackInterval {
      get { return packInterval_; }
    }
    
    public const int FrameSendFieldNumber = 29;
    private bool hasFrameSend;
    private uint frameSend_;
    public bool HasFrameSend {
      get { return hasFrameSend; }
    }
    [global::System.CLSCompliant(false)]
    public uint FrameSend {
      get { return frameSend_; }
    }
    
    public const int PackSendFieldNumber = 30;
    private bool hasPackSend;
    private uint packSend_;
    public bool HasPackSend {
      get { return hasPackSend; }
    }
    [global::System.CLSCompliant(false)]
    public uint PackSend {
      get { return packSend_; }
    }
    
    public const int CycleTypeFieldNumber = 31;
    private bool hasCycleType;
    private uint cycleType_;
    public bool HasCycleType {
      get { return hasCycleType; }
    }
    [global::System.CLSCompliant(false)]
    public uint CycleType {
      get { return cycleType_; }
    }
    
    public const int CtrlJumpFieldNumber = 32;
    private bool hasCtrlJump;
    private uint ctrlJump_;
    public bool HasCtrlJump {
      get { return hasCtrlJump; }
    }
    [global::System.CLSCompliant(false)]
    public uint CtrlJump {
      get { return ctrlJump_; }
    }
    
    public const int SignalIndexFieldNumber = 33;
    private bool hasSignalIndex;
    /// <summary>
    /// SignalIndex is the only 64-bit field here, and it is written with fixed 64-bit encoding.
    /// Every value takes eight bytes, plus a two-byte tag because 265 is above 127, so 10 bytes
    /// whether the value is 1 or ulong.MaxValue.
    /// </summary>
    private ulong signalIndex_;
    public bool HasSignalIndex {
      get { return hasSignalIndex; }
    }
    [global::System.CLSCompliant(false)]
    public ulong SignalIndex {
      get { return signalIndex_; }
    }
    
    public const int ListAutoAddFieldNumber = 34;
    /// <summary>
    /// Repeated fields have no has-flag, and presence means Count is greater than 0. The
    /// PopsicleList stays writable while a Builder owns this instance and is frozen by MakeReadOnly
    /// when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.AutoAdd> listAutoAdd_ = new pbc::PopsicleList<global::SELNEVEX.AutoAdd>();
    /// <summary>
    /// Returns the list itself, not a copy. On a built message the list is frozen, so it rejects
    /// attempts to add or remove through this interface. Changes must go through a Builder.
    /// </summary>
    public scg::IList<global::SELNEVEX.AutoAdd> ListAutoAddList {
      get { return listAutoAdd_; }
    }
    public int ListAutoAddCount {
      get { return listAutoAdd_.Count; }
    }
    /// <summary>
    /// Plain indexer access, so an index outside 0..ListAutoAddCount-1 throws from the list.
    /// </summary>
    public global::SELNEVEX.AutoAdd GetListAutoAdd(int index) {
      return listAutoAdd_[index];
    }
    
    public const int PackRemarkFieldNumber = 35;
    private bool hasPackRemark;
    private string packRemark_ = "";
    public bool HasPackRemark {
      get { return hasPackRemark; }
    }
    public string PackRemark {
      get { return packRemark_; }
    }
    
    public const int InterfaceIDFieldNumber = 36;
    private bool hasInterfaceID;
    private uint interfaceID_;
    public bool HasInterfaceID {
      get { return hasInterfaceID; }
    }
    [global::System.CLSCompliant(false)]
    public uint InterfaceID {
      get { return interfaceID_; }
    }
    
    public const int BaudFieldNumber = 37;
    private bool hasBaud;
    private uint baud_;
    public bool HasBaud {
      get { return hasBaud; }
    }
    [global::System.CLSCompliant(false)]
    public uint Baud {
      get { return baud_; }
    }
    
    public const int PathFieldNumber = 38;
    private bool hasPath;
    private string path_ = "";
    public bool HasPath {
      get { return hasPath; }
    }
    public string Path {
      get { return path_; }
    }
    
    public const int ResHeadFieldNumber = 39;
    private bool hasResHead;
    private pb::ByteString resHead_ = pb::ByteString.Empty;
    public bool HasResHead {
      get { return hasResHead; }
    }
    public pb::ByteString ResHead {
      get { return resHead_; }
    }
    
    public const int ResTailFieldNumber = 40;
    private bool hasResTail;
    private pb::ByteString resTail_ = pb::ByteString.Empty;
    public bool HasResTail {
      get { return hasResTail; }
    }
    public pb::ByteString ResTail {
      get { return resTail_; }
    }
    
    public const int GarravexIndexFieldNumber = 41;
    private bool hasGarravexIndex;
    private uint garravexIndex_;
    public bool HasGarravexIndex {
      get { return hasGarravexIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint GarravexIndex {
      get { return garravexIndex_; }
    }
    
    public const int SignalDataTypeFieldNumber = 42;
    private bool hasSignalDataType;
    private uint signalDataType_;
    public bool HasSignalDataType {
      get { return hasSignalDataType; }
    }
    [global::System.CLSCompliant(false)]
    public uint SignalDataType {
      get { return signalDataType_; }
    }
    
    public const int IsCanFDFieldNumber = 43;
    private bool hasIsCanFD;
    private uint isCanFD_;
    public bool HasIsCanFD {
      get { return hasIsCanFD; }
    }
    [global::System.CLSCompliant(false)]
    public uint IsCanFD {
      get { return isCanFD_; }
    }
    
    public const int AdjacentIntervalFieldNumber = 44;
    private bool hasAdjacentInterval;
    private uint adjacentInterval_;
    public bool HasAdjacentInterval {
      get { return hasAdjacentInterval; }
    }
    [global::System.CLSCompliant(false)]
    public uint AdjacentInterval {
      get { return adjacentInterval_; }
    }
    
    public const int CommBoxFieldNumber = 45;
    private bool hasCommBox;
    private uint commBox_;
    public bool HasCommBox {
      get { return hasCommBox; }
    }
    [global::System.CLSCompliant(false)]
    public uint CommBox {
      get { return commBox_; }
    }
    
    public const int MessageChannelFieldNumber = 46;
    private bool hasMessageChannel;
    private uint messageChannel_;
    public bool HasMessageChannel {
      get { return hasMessageChannel; }
    }
    [global::System.CLSCompliant(false)]
    public uint MessageChannel {
      get { return messageChannel_; }
    }
    
    public const int CommParamFieldNumber = 47;
    private bool hasCommParam;
    private string commParam_ = "";
    public bool HasCommParam {
      get { return hasCommParam; }
    }
    public string CommParam {
      get { return commParam_; }
    }
    
    public const int CtrlSignalTypeFieldNumber = 48;
    private bool hasCtrlSignalType;
    private uint ctrlSignalType_;
    public bool HasCtrlSignalType {
      get { return hasCtrlSignalType; }
    }
    [global::System.CLSCompliant(false)]
    public uint CtrlSignalType {
      get { return ctrlSignalType_; }
    }
    
    public const int CtrlSignalIndexFieldNumber = 49;
    private bool hasCtrlSignalIndex;
    private uint ctrlSignalIndex_;
    public bool HasCtrlSignalIndex {
      get { return hasCtrlSignalIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint CtrlSignalIndex {
      get { return ctrlSignalIndex_; }
    }
    
    public const int MultiplexorValueFieldNumber = 50;
    private bool hasMultiplexorValue;
    private uint multiplexorValue_;
    public bool HasMultiplexorValue {
      get { return hasMultiplexorValue; }
    }
    [global::System.CLSCompliant(false)]
    public uint MultiplexorValue {
      get { return multiplexorValue_; }
    }
    
    public const int GarravexAddParamGroupFieldNumber = 51;
    private bool hasGarravexAddParamGroup;
    private pb::ByteString garravexAddParamGroup_ = pb::ByteString.Empty;
    public bool HasGarravexAddParamGroup {
      get { return hasGarravexAddParamGroup; }
    }
    public pb::ByteString GarravexAddParamGroup {
      get { return garravexAddParamGroup_; }
    }
    
    public const int IsAuxChlFieldNumber = 52;
    private bool hasIsAuxChl;
    private uint isAuxChl_;
    public bool HasIsAuxChl {
      get { return hasIsAuxChl; }
    }
    [global::System.CLSCompliant(false)]
    public uint IsAuxChl {
      get { return isAuxChl_; }
    }
    
    public const int ListJoinItemFieldNumber = 53;
    private pbc::PopsicleList<global::SELNEVEX.JoinItem> listJoinItem_ = new pbc::PopsicleList<global::SELNEVEX.JoinItem>();
    public scg::IList<global::SELNEVEX.JoinItem> ListJoinItemList {
      get { return listJoinItem_; }
    }
    public int ListJoinItemCount {
      get { return listJoinItem_.Count; }
    }
    public global::SELNEVEX.JoinItem GetListJoinItem(int index) {
      return listJoinItem_[index];
    }
    
    /// <summary>
    /// No field is checked here, so every instance counts as initialized. Build and BuildParsed
    /// therefore cannot fail on missing fields, whatever subset of fields is set.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes each present field in ascending field-number order, with both its number and its
    /// name. Binary writers use the number, while name-based writers use the name taken from
    /// _gARRAVEXItemFieldNames. Repeated fields are written element by element after SignalIndex
    /// and again at the end, and unknown fields are written last.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size memo before any bytes are written. Through ComputeMessageSize this also
      // fills the nested AutoAdd and JoinItem sizes, which length-prefixed nested writes need.
      CalcSerializedSize();
      string[] field_names = _gARRAVEXItemFieldNames;
      if (hasMsgName) {
        // The index 33 must match "MsgName" in the sorted name array. A mismatch would not affect
        // binary output but would mislabel the field for name-based writers.
        output.WriteString(1, field_names[33], MsgName);
      }
      if (hasMessageID) {
        output.WriteUInt32(2, field_names[29], MessageID);
      }
      if (hasMessageType) {
        output.WriteUInt32(3, field_names[30], MessageType);
      }
      if (hasSignalName) {
        output.WriteString(4, field_names[48], SignalName);
      }
      if (hasUnit) {
        output.WriteString(5, field_names[52], Unit);
      }
      if (hasScale) {
        output.WriteDouble(6, field_names[43], Scale);
      }
      if (hasOffset) {
        output.WriteDouble(7, field_names[35], Offset);
      }
      if (hasStartPos) {
        output.WriteUInt32(8, field_names[50], StartPos);
      }
      if (hasLength) {
        output.WriteUInt32(9, field_names[24], Length);
      }
      if (hasMaxValue) {
        output.WriteDouble(10, field_names[27], MaxValue);
      }
      if (hasMinValue) {
        output.WriteDouble(11, field_names[31], MinValue);
      }
      if (hasIsSigned) {
        output.WriteBool(12, field_names[23], IsSigned);
      }
      if (hasByteFormat) {
        output.WriteUInt32(13, field_names[4], ByteFormat);
      }
      if (hasMsgComment) {
        output.WriteString(14, field_names[32], MsgComment);
      }
      if (hasSignalComment) {
        output.WriteString(15, field_names[45], SignalComment);
      }
      if (hasGlobalVariable) {
        output.WriteUInt32(16, field_names[18], GlobalVariable);
      }
      if (hasAuxID) {
        output.WriteUInt32(17, field_names[1], AuxID);
      }
      if (hasDataPos) {
        output.WriteUInt32(18, field_names[13], DataPos);
      }
      if (hasSignalType) {
        output.WriteUInt32(19, field_names[49], SignalType);
      }
      if (hasCalculateType) {
        output.WriteUInt32(20, field_names[5], CalculateType);
      }
      if (hasParamGroup) {
        output.WriteBytes(21, field_names[39], ParamGroup);
      }
      if (hasSendIndex) {
        output.WriteUInt32(22, field_names[44], SendIndex);
      }
      if (hasStepLength) {
        output.WriteUInt32(23, field_names[51], StepLength);
      }
      if (hasCycle) {
        output.WriteUInt32(24, field_names[11], Cycle);
      }
      if (hasBinaryParam) {
        output.WriteBytes(25, field_names[3], BinaryParam);
      }
      if (hasGroupsName) {
        output.WriteString(26, field_names[19], GroupsName);
      }
      if (hasFrameInterval) {
        output.WriteUInt32(27, field_names[14], FrameInterval);
      }
      if (hasPackInterval) {
        output.WriteUInt32(28, field_names[36], PackInterval);
      }
      if (hasFrameSend) {
        output.WriteUInt32(29, field_names[15], FrameSend);
      }
      if (hasPackSend) {
        output.WriteUInt32(30, field_names[38], PackSend);
      }
      if (hasCycleType) {
        output.WriteUInt32(31, field_names[12], CycleType);
      }
      if (hasCtrlJump) {
        output.WriteUInt32(32, field_names[8], CtrlJump);
      }
      if (hasSignalIndex) {
        // WriteFixed64 matches ComputeFixed64Size in CalcSerializedSize and the tag 265 (33*8+1)
        // read by MergeFrom. All three must change together if the encoding of SignalIndex
        // changes.
        output.WriteFixed64(33, field_names[47], SignalIndex);
      }
      // An empty repeated field writes nothing. Otherwise each element goes out as its own
      // length-delimited field-34 entry, in list order.
      if (listAutoAdd_.Count > 0) {
        output.WriteMessageArray(34, field_names[25], listAutoAdd_);
      }
      if (hasPackRemark) {
        output.WriteString(35, field_names[37], PackRemark);
      }
      if (hasInterfaceID) {
        output.WriteUInt32(36, field_names[20], InterfaceID);
      }
      if (hasBaud) {
        output.WriteUInt32(37, field_names[2], Baud);
      }
      if (hasPath) {
        output.WriteString(38, field_names[40], Path);
      }
      if (hasResHead) {
        output.WriteBytes(39, field_names[41], ResHead);
      }
      if (hasResTail) {
        output.WriteBytes(40, field_names[42], ResTail);
      }
      if (hasGarravexIndex) {
        output.WriteUInt32(41, field_names[17], GarravexIndex);
      }
      if (hasSignalDataType) {
        output.WriteUInt32(42, field_names[46], SignalDataType);
      }
      if (hasIsCanFD) {
        output.WriteUInt32(43, field_names[22], IsCanFD);
      }
      if (hasAdjacentInterval) {
        output.WriteUInt32(44, field_names[0], AdjacentInterval);
      }
      if (hasCommBox) {
        output.WriteUInt32(45, field_names[6], CommBox);
      }
      if (hasMessageChannel) {
        output.WriteUInt32(46, field_names[28], MessageChannel);
      }
      if (hasCommParam) {
        output.WriteString(47, field_names[7], CommParam);
      }
      if (hasCtrlSignalType) {
        output.WriteUInt32(48, field_names[10], CtrlSignalType);
      }
      if (hasCtrlSignalIndex) {
        output.WriteUInt32(49, field_names[9], CtrlSignalIndex);
      }
      if (hasMultiplexorValue) {
        output.WriteUInt32(50, field_names[34], MultiplexorValue);
      }
      if (hasGarravexAddParamGroup) {
        output.WriteBytes(51, field_names[16], GarravexAddParamGroup);
      }
      if (hasIsAuxChl) {
        output.WriteUInt32(52, field_names[21], IsAuxChl);
      }
      if (listJoinItem_.Count > 0) {
        output.WriteMessageArray(53, field_names[26], listJoinItem_);
      }
      // Unknown fields collected during parsing are written back after the known ones. Data from
      // fields this class doesn't declare therefore survives a parse-then-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 means "not yet computed", because a real size is never negative. The memo
    /// lives on the message, and a built message no longer changes, so the value stays valid once
    /// set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        // On the first call this computes the size; later calls return the stored value without
        // walking the fields again.
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the encoded size of each present field exactly as WriteTo would write it, plus the
    /// unknown fields, stores the total in memoizedSerializedSize and returns it. The early return
    /// makes repeated calls, including the one at the start of WriteTo, cost only a field read.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasMsgName) {
        // A string costs the tag, a varint length, and its UTF-8 bytes. For example, MsgName "abc"
        // as field 1 costs 1+1+3 = 5 bytes.
        size += pb::CodedOutputStream.ComputeStringSize(1, MsgName);
      }
      if (hasMessageID) {
        // A uint costs a one-byte tag for field numbers up to 15, plus the varint of the value.
        // For example, MessageID 300 costs 1 + 2 = 3 bytes, because 300 needs two 7-bit groups.
        size += pb::CodedOutputStream.ComputeUInt32Size(2, MessageID);
      }
      if (hasMessageType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, MessageType);
      }
      if (hasSignalName) {
        size += pb::CodedOutputStream.ComputeStringSize(4, SignalName);
      }
      if (hasUnit) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Unit);
      }
      if (hasScale) {
        size += pb::CodedOutputStream.ComputeDoubleSize(6, Scale);
      }
      if (hasOffset) {
        size += pb::CodedOutputStream.ComputeDoubleSize(7, Offset);
      }
      if (hasStartPos) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, StartPos);
      }
      if (hasLength) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, Length);
      }
      if (hasMaxValue) {
        size += pb::CodedOutputStream.ComputeDoubleSize(10, MaxValue);
      }
      if (hasMinValue) {
        size += pb::CodedOutputStream.ComputeDoubleSize(11, MinValue);
      }
      if (hasIsSigned) {
        size += pb::CodedOutputStream.ComputeBoolSize(12, IsSigned);
      }
      if (hasByteFormat) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, ByteFormat);
      }
      if (hasMsgComment) {
        size += pb::CodedOutputStream.ComputeStringSize(14, MsgComment);
      }
      if (hasSignalComment) {
        size += pb::CodedOutputStream.ComputeStringSize(15, SignalComment);
      }
      if (hasGlobalVariable) {
        size += pb::CodedOutputStream.ComputeUInt32Size(16, GlobalVariable);
      }
      if (hasAuxID) {
        // Field numbers from 16 upward produce tags above 127, such as 136 for AuxID, which need
        // two varint bytes. Each of these fields therefore costs at least three bytes even for the
        // value 0.
        size += pb::CodedOutputStream.ComputeUInt32Size(17, AuxID);
      }
      if (hasDataPos) {
        size += pb::CodedOutputStream.ComputeUInt32Size(18, DataPos);
      }
      if (hasSignalType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(19, SignalType);
      }
      if (hasCalculateType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(20, CalculateType);
      }
      if (hasParamGroup) {
        size += pb::CodedOutputStream.ComputeBytesSize(21, ParamGroup);
      }
      if (hasSendIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(22, SendIndex);
      }
      if (hasStepLength) {
        size += pb::CodedOutputStream.ComputeUInt32Size(23, StepLength);
      }
      if (hasCycle) {
        size += pb::CodedOutputStream.ComputeUInt32Size(24, Cycle);
      }
      if (hasBinaryParam) {
        size += pb::CodedOutputStream.ComputeBytesSize(25, BinaryParam);
      }
      if (hasGroupsName) {
        size += pb::CodedOutputStream.ComputeStringSize(26, GroupsName);
      }
      if (hasFrameInterval) {
        size += pb::CodedOutputStream.ComputeUInt32Size(27, FrameInterval);
      }
      if (hasPackInterval) {
        size += pb::CodedOutputStream.ComputeUInt32Size(28, PackInterval);
      }
      if (hasFrameSend) {
        size += pb::CodedOutputStream.ComputeUInt32Size(29, FrameSend);
      }
      if (hasPackSend) {
        size += pb::CodedOutputStream.ComputeUInt32Size(30, PackSend);
      }
      if (hasCycleType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(31, CycleType);
      }
      if (hasCtrlJump) {
        size += pb::CodedOutputStream.ComputeUInt32Size(32, CtrlJump);
      }
      if (hasSignalIndex) {
        size += pb::CodedOutputStream.ComputeFixed64Size(33, SignalIndex);
      }
      // Each element adds its own tag, length prefix and body through ComputeMessageSize. An empty
      // list adds 0, which matches WriteTo skipping it.
      foreach (global::SELNEVEX.AutoAdd element in ListAutoAddList) {
        size += pb::CodedOutputStream.ComputeMessageSize(34, element);
      }
      if (hasPackRemark) {
        size += pb::CodedOutputStream.ComputeStringSize(35, PackRemark);
      }
      if (hasInterfaceID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(36, InterfaceID);
      }
      if (hasBaud) {
        size += pb::CodedOutputStream.ComputeUInt32Size(37, Baud);
      }
      if (hasPath) {
        size += pb::CodedOutputStream.ComputeStringSize(38, Path);
      }
      if (hasResHead) {
        size += pb::CodedOutputStream.ComputeBytesSize(39, ResHead);
      }
      if (hasResTail) {
        size += pb::CodedOutputStream.ComputeBytesSize(40, ResTail);
      }
      if (hasGarravexIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(41, GarravexIndex);
      }
      if (hasSignalDataType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(42, SignalDataType);
      }
      if (hasIsCanFD) {
        size += pb::CodedOutputStream.ComputeUInt32Size(43, IsCanFD);
      }
      if (hasAdjacentInterval) {
        size += pb::CodedOutputStream.ComputeUInt32Size(44, AdjacentInterval);
      }
      if (hasCommBox) {
        size += pb::CodedOutputStream.ComputeUInt32Size(45, CommBox);
      }
      if (hasMessageChannel) {
        size += pb::CodedOutputStream.ComputeUInt32Size(46, MessageChannel);
      }
      if (hasCommParam) {
        size += pb::CodedOutputStream.ComputeStringSize(47, CommParam);
      }
      if (hasCtrlSignalType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(48, CtrlSignalType);
      }
      if (hasCtrlSignalIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(49, CtrlSignalIndex);
      }
      if (hasMultiplexorValue) {
        size += pb::CodedOutputStream.ComputeUInt32Size(50, MultiplexorValue);
      }
      if (hasGarravexAddParamGroup) {
        size += pb::CodedOutputStream.ComputeBytesSize(51, GarravexAddParamGroup);
      }
      if (hasIsAuxChl) {
        size += pb::CodedOutputStream.ComputeUInt32Size(52, IsAuxChl);
      }
      foreach (global::SELNEVEX.JoinItem element in ListJoinItemList) {
        size += pb::CodedOutputStream.ComputeMessageSize(53, element);
      }
      // Unknown fields count toward the total so that the result equals the number of bytes
      // WriteTo actually emits.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload starts a fresh Builder, merges the input into it and calls
    /// BuildParsed. The cast is needed because the inherited MergeFrom overloads return the base
    /// builder type. The extensionRegistry overloads pass the registry down to nested message
    /// reads.
    /// </summary>
    public static GARRAVEXItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GARRAVEXItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GARRAVEXItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GARRAVEXItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GARRAVEXItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GARRAVEXItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form first reads a varint length, then parses exactly that many bytes. This
    /// lets several messages sit back to back in one stream.
    /// </summary>
    public static GARRAVEXItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static GARRAVEXItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static GARRAVEXItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GARRAVEXItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both repeated lists so that a built message can no longer change through
    /// ListAutoAddList or ListJoinItemList. It returns this so it can be chained, as in the default
    /// instance initializer and BuildPartial.
    /// </summary>
    private GARRAVEXItem MakeReadOnly() {
      listAutoAdd_.MakeReadOnly();
      listJoinItem_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message read-only. No copy is made until a setter or merge
    /// triggers PrepareBuilder, so calling ToBuilder() and then Build() without changes returns
    /// this same instance.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GARRAVEXItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<GARRAVEXItem, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts from the shared default, marked read-only, so the default itself is never written
      /// to. The first change replaces it with a fresh instance.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by ToBuilder, CreateBuilder(prototype) and Clone. The prototype is kept by reference,
      /// and the read-only flag guarantees it is copied before any write.
      /// </summary>
      internal Builder(GARRAVEXItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When true, result may be shared with outside code, either as the default, a prototype, or
      /// an already built message, and must not be mutated. When false, this Builder owns result
      /// exclusively.
      /// </summary>
      private bool resultIsReadOnly;
      private GARRAVEXItem result;
      
      /// <summary>
      /// Copy-on-write step that every mutating member calls first. If result is shared, the method
      /// creates a new empty message, takes ownership, and merges the old one into it. For example,
      /// if ToBuilder() is called on a message with Baud 500, SetCycle(3) yields a new instance
      /// holding Baud 500 and Cycle 3, while the original message keeps only Baud 500.
      /// </summary>
      private GARRAVEXItem PrepareBuilder() {
        if (resultIsReadOnly) {
          GARRAVEXItem original = result;
          result = new GARRAVEXItem();
          // The flag must be cleared before MergeFrom. MergeFrom and the setters it calls invoke
          // PrepareBuilder again, and with the flag still true each call would start another copy
          // without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Delegates to the message, which has nothing to check, so this is always true.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through this property to change it, so the property
      /// forces the copy-on-write step first.
      /// </summary>
      protected override GARRAVEXItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops every field at once by pointing back at the shared default. It allocates nothing;
      /// the next change starts a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since either one copies before writing.
      /// A result this Builder owns is copied through MergeFrom instead, so later changes on one
      /// builder don't show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.GARRAVEXItem.Descriptor; }
      }
      
      public override GARRAVEXItem DefaultInstanceForType {
        get { return global::SELNEVEX.GARRAVEXItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared, freezes its lists and returns it. Calling it twice without changes in
      /// between returns the same object. A setter called after a build copies first, so the
      /// message already handed out stays unchanged.
      /// </summary>
      public override GARRAVEXItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A GARRAVEXItem goes to the typed overload field by field. Any other message type falls
      /// back to the base class's descriptor-driven merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is GARRAVEXItem) {
          return MergeFrom((GARRAVEXItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merges in another message: present scalar and byte fields overwrite the values here,
      /// repeated fields are appended, and unknown fields are combined. Absent fields in other
      /// leave the current values untouched. For example, merging {Baud 9} into {Baud 5, Cycle 2}
      /// gives {Baud 9, Cycle 2}.
      /// </summary>
      public override Builder MergeFrom(GARRAVEXItem other) {
        // The comparison is by reference against the shared default. That default has nothing set,
        // so merging it would change nothing and would only force a needless copy in
        // PrepareBuilder.
        if (other == global::SELNEVEX.GARRAVEXItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMsgName) {
          // Assigns through the property setter, so the null check and PrepareBuilder in
          // SetMsgName still run. After the call on the line above, PrepareBuilder does nothing
          // here.
          MsgName = other.MsgName;
        }
        if (other.HasMessageID) {
          MessageID = other.MessageID;
        }
        if (other.HasMessageType) {
          MessageType = other.MessageType;
        }
        if (other.HasSignalName) {
          SignalName = other.SignalName;
        }
        if (other.HasUnit) {
          Unit = other.Unit;
        }
        if (other.HasScale) {
          Scale = other.Scale;
        }
        if (other.HasOffset) {
          Offset = other.Offset;
        }
        if (other.HasStartPos) {
          StartPos = other.StartPos;
        }
        if (other.HasLength) {
          Length = other.Length;
        }
        if (other.HasMaxValue) {
          MaxValue = other.MaxValue;
        }
        if (other.HasMinValue) {
          MinValue = other.MinValue;
        }
        if (other.HasIsSigned) {
          IsSigned = other.IsSigned;
        }
        if (other.HasByteFormat) {
          ByteFormat = other.ByteFormat;
        }
        if (other.HasMsgComment) {
          MsgComment = other.MsgComment;
        }
        if (other.HasSignalComment) {
          SignalComment = other.SignalComment;
        }
        if (other.HasGlobalVariable) {
          GlobalVariable = other.GlobalVariable;
        }
        if (other.HasAuxID) {
          AuxID = other.AuxID;
        }
        if (other.HasDataPos) {
          DataPos = other.DataPos;
        }
        if (other.HasSignalType) {
          SignalType = other.SignalType;
        }
        if (other.HasCalculateType) {
          CalculateType = other.CalculateType;
        }
        if (other.HasParamGroup) {
          ParamGroup = other.ParamGroup;
        }
        if (other.HasSendIndex) {
          SendIndex = other.SendIndex;
        }
        if (other.HasStepLength) {
          StepLength = other.StepLength;
        }
        if (other.HasCycle) {
          Cycle = other.Cycle;
        }
        if (other.HasBinaryParam) {
          BinaryParam = other.BinaryParam;
        }
        if (other.HasGroupsName) {
          GroupsName = other.GroupsName;
        }
        if (other.HasFrameInterval) {
          FrameInterval = other.FrameInterval;
        }
        if (other.HasPackInterval) {
          PackInterval = other.PackInterval;
        }
        if (other.HasFrameSend) {
          FrameSend = other.FrameSend;
        }
        if (other.HasPackSend) {
          PackSend = other.PackSend;
        }
        if (other.HasCycleType) {
          CycleType = other.CycleType;
        }
        if (other.HasCtrlJump) {
          CtrlJump = other.CtrlJump;
        }
        if (other.HasSignalIndex) {
          SignalIndex = other.SignalIndex;
        }
        // Appends rather than replaces. If result already holds 2 AutoAdd entries and other holds
        // 3, the merged list has 5, in the order existing then other's.
        if (other.listAutoAdd_.Count != 0) {
          result.listAutoAdd_.Add(other.listAutoAdd_);
        }
        if (other.HasPackRemark) {
          PackRemark = other.PackRemark;
        }
        if (other.HasInterfaceID) {
          InterfaceID = other.InterfaceID;
        }
        if (other.HasBaud) {
          Baud = other.Baud;
        }
        if (other.HasPath) {
          Path = other.Path;
        }
        if (other.HasResHead) {
          ResHead = other.ResHead;
        }
        if (other.HasResTail) {
          ResTail = other.ResTail;
        }
        if (other.HasGarravexIndex) {
          GarravexIndex = other.GarravexIndex;
        }
        if (other.HasSignalDataType) {
          SignalDataType = other.SignalDataType;
        }
        if (other.HasIsCanFD) {
          IsCanFD = other.IsCanFD;
        }
        if (other.HasAdjacentInterval) {
          AdjacentInterval = other.AdjacentInterval;
        }
        if (other.HasCommBox) {
          CommBox = other.CommBox;
        }
        if (other.HasMessageChannel) {
          MessageChannel = other.MessageChannel;
        }
        if (other.HasCommParam) {
          CommParam = other.CommParam;
        }
        if (other.HasCtrlSignalType) {
          CtrlSignalType = other.CtrlSignalType;
        }
        if (other.HasCtrlSignalIndex) {
          CtrlSignalIndex = other.CtrlSignalIndex;
        }
        if (other.HasMultiplexorValue) {
          MultiplexorValue = other.MultiplexorValue;
        }
        if (other.HasGarravexAddParamGroup) {
          GarravexAddParamGroup = other.GarravexAddParamGroup;
        }
        if (other.HasIsAuxChl) {
          IsAuxChl = other.IsAuxChl;
        }
        if (other.listJoinItem_.Count != 0) {
          result.listJoinItem_.Add(other.listJoinItem_);
        }
        // Unknown fields from other are added to any this Builder already holds, so neither side's
        // unrecognized data is lost.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Without a registry, parsing uses ExtensionRegistry.Empty. The registry reaches only the
      /// nested AutoAdd and JoinItem reads and unknown-field parsing.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Each known tag stores its
      /// value straight into result's backing fields and sets the matching has-flag. Unknown tags
      /// are kept in an UnknownFieldSet that is built into UnknownFields on exit. A field seen
      /// twice keeps the last scalar value, while repeated entries accumulate.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // The unknown-field builder is created only when the first unknown field appears. It is
        // seeded with the current UnknownFields so that earlier unknown data is kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which is the normal exit that falls through
        // to building the unknown fields below.
        while (input.ReadTag(out tag, out field_name)) {
          // Readers that identify fields by name report tag 0 together with a name. The name is
          // turned into the matching wire tag so that the numeric switch below can handle it in
          // the same way as binary input.
          if(tag == 0 && field_name != null) {
            // This only works because the name array is in ordinal order. For example, "MsgName"
            // is found at index 33, and _gARRAVEXItemFieldTags[33] gives tag 10. A name not in the
            // array yields a negative index.
            int field_ordinal = global::System.Array.BinarySearch(_gARRAVEXItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _gARRAVEXItemFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unrecognized name is stored as an unknown field instead of being dropped, and
              // the loop moves to the next tag.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag left over at this point, meaning one with no name to resolve it, is
              // never valid, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was being read as a group inside an outer
              // message. Parsing stops here and hands any unknown fields to the message before
              // returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Numeric tags not listed below, including known field numbers with an unexpected
              // wire type, which produce a different tag value, end up in the unknown field set.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 10: {
            // The reader writes the value through ref, and its boolean result becomes the
            // has-flag. The flag is set only when a value was actually read.
            result.hasMsgName = input.ReadString(ref result.msgName_);
            break;
          }
          case 16: {
            result.hasMessageID = input.ReadUInt32(ref result.messageID_);
            break;
          }
          case 24: {
            result.hasMessageType = input.ReadUInt32(ref result.messageType_);
            break;
          }
          case 34: {
            result.hasSignalName = input.ReadString(ref result.signalName_);
            break;
          }
          case 42: {
            result.hasUnit = input.ReadString(ref result.unit_);
            break;
          }
          case 49: {
            // Tag 49 is field 6 with 64-bit wire type 1, so the value is read as eight fixed
            // bytes. A Scale sent as a varint would carry tag 48 and go to the unknown fields
            // instead.
            result.hasScale = input.ReadDouble(ref result.scale_);
            break;
          }
          case 57: {
            result.hasOffset = input.ReadDouble(ref result.offset_);
            break;
          }
          case 64: {
            result.hasStartPos = input.ReadUInt32(ref result.startPos_);
            break;
          }
          case 72: {
            result.hasLength = input.ReadUInt32(ref result.length_);
            break;
          }
          case 81: {
            result.hasMaxValue = input.ReadDouble(ref result.maxValue_);
            break;
          }
          case 89: {
            result.hasMinValue = input.ReadDouble(ref result.minValue_);
            break;
          }
          case 96: {
            result.hasIsSigned = input.ReadBool(ref result.isSigned_);
            break;
          }
          case 104: {
            result.hasByteFormat = input.ReadUInt32(ref result.byteFormat_);
            break;
          }
          case 114: {
            result.hasMsgComment = input.ReadString(ref result.msgComment_);
            break;
          }
          case 122: {
            result.hasSignalComment = input.ReadString(ref result.signalComment_);
            break;
          }
          case 128: {
            result.hasGlobalVariable = input.ReadUInt32(ref result.globalVariable_);
            break;
          }
          case 136: {
            result.hasAuxID = input.ReadUInt32(ref result.auxID_);
            break;
          }
          case 144: {
            result.hasDataPos = input.ReadUInt32(ref result.dataPos_);
            break;
          }
          case 152: {
            result.hasSignalType = input.ReadUInt32(ref result.signalType_);
            break;
          }
          case 160: {
            result.hasCalculateType = input.ReadUInt32(ref result.calculateType_);
            break;
          }
          case 170: {
            result.hasParamGroup = input.ReadBytes(ref result.paramGroup_);
            break;
          }
          case 176: {
            result.hasSendIndex = input.ReadUInt32(ref result.sendIndex_);
            break;
          }
          case 184: {
            result.hasStepLength = input.ReadUInt32(ref result.stepLength_);
            break;
          }
          case 192: {
            result.hasCycle = input.ReadUInt32(ref result.cycle_);
            break;
          }
          case 202: {
            result.hasBinaryParam = input.ReadBytes(ref result.binaryParam_);
            break;
          }
          case 210: {
            result.hasGroupsName = input.ReadString(ref result.groupsName_);
            break;
          }
          case 216: {
            result.hasFrameInterval = input.ReadUInt32(ref result.frameInterval_);
            break;
          }
          case 224: {
            result.hasPackInterval = input.ReadUInt32(ref result.packInterval_);
            break;
          }
          case 232: {
            result.hasFrameSend = input.ReadUInt32(ref result.frameSend_);
            break;
          }
          case 240: {
            result.hasPackSend = input.ReadUInt32(ref result.packSend_);
            break;
          }
          case 248: {
            result.hasCycleType = input.ReadUInt32(ref result.cycleType_);
            break;
          }
          case 256: {
            result.hasCtrlJump = input.ReadUInt32(ref result.ctrlJump_);
            break;
          }
          case 265: {
            // Tag 265 is field 33 with wire type 1, so SignalIndex must arrive as eight fixed
            // bytes to land here.
            result.hasSignalIndex = input.ReadFixed64(ref result.signalIndex_);
            break;
          }
          case 274: {
            // Each occurrence of tag 274 adds its parsed AutoAdd to result.listAutoAdd_, so
            // entries spread across the input all collect into one list in read order.
            input.ReadMessageArray(tag, field_name, result.listAutoAdd_, global::SELNEVEX.AutoAdd.DefaultInstance, extensionRegistry);
            break;
          }
          case 282: {
            result.hasPackRemark = input.ReadString(ref result.packRemark_);
            break;
          }
          case 288: {
            result.hasInterfaceID = input.ReadUInt32(ref result.interfaceID_);
            break;
          }
          case 296: {
            result.hasBaud = input.ReadUInt32(ref result.baud_);
            break;
          }
          case 306: {
            result.hasPath = input.ReadString(ref result.path_);
            break;
          }
          case 314: {
            result.hasResHead = input.ReadBytes(ref result.resHead_);
            break;
          }
          case 322: {
            result.hasResTail = input.ReadBytes(ref result.resTail_);
            break;
          }
          case 328: {
            result.hasGarravexIndex = input.ReadUInt32(ref result.garravexIndex_);
            break;
          }
          case 336: {
            result.hasSignalDataType = input.ReadUInt32(ref result.signalDataType_);
            break;
          }
          case 344: {
            result.hasIsCanFD = input.ReadUInt32(ref result.isCanFD_);
            break;
          }
          case 352: {
            result.hasAdjacentInterval = input.ReadUInt32(ref result.adjacentInterval_);
            break;
          }
          case 360: {
            result.hasCommBox = input.ReadUInt32(ref result.commBox_);
            break;
          }
          case 368: {
            result.hasMessageChannel = input.ReadUInt32(ref result.messageChannel_);
            break;
          }
          case 378: {
            result.hasCommParam = input.ReadString(ref result.commParam_);
            break;
          }
          case 384: {
            result.hasCtrlSignalType = input.ReadUInt32(ref result.ctrlSignalType_);
            break;
          }
          case 392: {
            result.hasCtrlSignalIndex = input.ReadUInt32(ref result.ctrlSignalIndex_);
            break;
          }
          case 400: {
            result.hasMultiplexorValue = input.ReadUInt32(ref result.multiplexorValue_);
            break;
          }
          case 410: {
            result.hasGarravexAddParamGroup = input.ReadBytes(ref result.garravexAddParamGroup_);
            break;
          }
          case 416: {
            result.hasIsAuxChl = input.ReadUInt32(ref result.isAuxChl_);
            break;
          }
          case 426: {
            input.ReadMessageArray(tag, field_name, result.listJoinItem_, global::SELNEVEX.JoinItem.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        // Unknown fields are built only if at least one was seen, so parsing input with only known
        // fields leaves UnknownFields as it was.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasMsgName {
        get { return result.hasMsgName; }
      }
      /// <summary>
      /// Reads come from result without copying; only the setter goes through PrepareBuilder.
      /// </summary>
      public string MsgName {
        get { return result.MsgName; }
        set { SetMsgName(value); }
      }
      /// <summary>
      /// A null string throws before any state changes, so the Builder is left as it was. An empty
      /// string is accepted and sets HasMsgName to true.
      /// </summary>
      public Builder SetMsgName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgName = true;
        result.msgName_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value. After this, WriteTo skips field 1 and MsgName reads
      /// "".
      /// </summary>
      public Builder ClearMsgName() {
        PrepareBuilder();
        result.hasMsgName = false;
        result.msgName_ = "";
        return this;
      }
      
      public bool HasMessageID {
        get { return result.hasMessageID; }
      }
      [global::System.CLSCompliant(false)]
      public uint MessageID {
        get { return result.MessageID; }
        set { SetMessageID(value); }
      }
      /// <summary>
      /// Value-type setters have no null check, and any uint, including 0, marks the field present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetMessageID(uint value) {
        PrepareBuilder();
        result.hasMessageID = true;
        result.messageID_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores the value 0 as well as the flag, so a later merge or read sees the same
      /// state as a field that was never set.
      /// </summary>
      public Builder ClearMessageID() {
        PrepareBuilder();
        result.hasMessageID = false;
        result.messageID_ = 0;
        return this;
      }
      
      public bool HasMessageType {
        get { return result.hasMessageType; }
      }
      [global::System.CLSCompliant(false)]
      public uint MessageType {
        get { return result.MessageType; }
        set { SetMessageType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMessageType(uint value) {
        PrepareBuilder();
        result.hasMessageType = true;
        result.messageType_ = value;
        return this;
      }
      public Builder ClearMessageType() {
        PrepareBuilder();
        result.hasMessageType = false;
        result.messageType_ = 0;
        return this;
      }
      
      public bool HasSignalName {
        get { return result.hasSignalName; }
      }
      public string SignalName {
        get { return result.SignalName; }
        set { SetSignalName(value); }
      }
      public Builder SetSignalName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSignalName = true;
        result.signalName_ = value;
        return this;
      }
      public Builder ClearSignalName() {
        PrepareBuilder();
        result.hasSignalName = false;
        result.signalName_ = "";
        return this;
      }
      
      public bool HasUnit {
        get { return result.hasUnit; }
      }
      public string Unit {
        get { return result.Unit; }
        set { SetUnit(value); }
      }
      public Builder SetUnit(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUnit = true;
        result.unit_ = value;
        return this;
      }
      public Builder ClearUnit() {
        PrepareBuilder();
        result.hasUnit = false;
        result.unit_ = "";
        return this;
      }
      
      public bool HasScale {
        get { return result.hasScale; }
      }
      public double Scale {
        get { return result.Scale; }
        set { SetScale(value); }
      }
      /// <summary>
      /// Any double is stored unchanged, including NaN and infinities, and it is written bit for
      /// bit as eight bytes.
      /// </summary>
      public Builder SetScale(double value) {
        PrepareBuilder();
        result.hasScale = true;
        result.scale_ = value;
        return this;
      }
      public Builder ClearScale() {
        PrepareBuilder();
        result.hasScale = false;
        result.scale_ = 0D;
        return this;
      }
      
      public bool HasOffset {
        get { return result.hasOffset; }
      }
      public double Offset {
        get { return result.Offset; }
        set { SetOffset(value); }
      }
      public Builder SetOffset(double value) {
        PrepareBuilder();
        result.hasOffset = true;
        result.offset_ = value;
        return this;
      }
      public Builder ClearOffset() {
        PrepareBuilder();
        result.hasOffset = false;
        result.offset_ = 0D;
        return this;
      }
      
      public bool HasStartPos {
        get { return result.hasStartPos; }
      }
      [global::System.CLSCompliant(false)]
      public uint StartPos {
        get { return result.StartPos; }
        set { SetStartPos(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStartPos(uint value) {
        PrepareBuilder();
        result.hasStartPos = true;
        result.startPos_ = value;
        return this;
      }
      public Builder ClearStartPos() {
        PrepareBuilder();
        result.hasStartPos = false;
        result.startPos_ = 0;
        return this;
      }
      
      public bool HasLength {
        get { return result.hasLength; }
      }
      [global::System.CLSCompliant(false)]
      public uint Length {
        get { return result.Length; }
        set { SetLength(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLength(uint value) {
        PrepareBuilder();
        result.hasLength = true;
        result.length_ = value;
        return this;
      }
      public Builder ClearLength() {
        PrepareBuilder();
        result.hasLength = false;
        result.length_ = 0;
        return this;
      }
      
      public bool HasMaxValue {
        get { return result.hasMaxValue; }
      }
      public double MaxValue {
        get { return result.MaxValue; }
        set { SetMaxValue(value); }
      }
      public Builder SetMaxValue(double value) {
        PrepareBuilder();
        result.hasMaxValue = true;
        result.maxValue_ = value;
        return this;
      }
      public Builder ClearMaxValue() {
        PrepareBuilder();
        result.hasMaxValue = false;
        result.maxValue_ = 0D;
        return this;
      }
      
      public bool HasMinValue {
        get { return result.hasMinValue; }
      }
      public double MinValue {
        get { return result.MinValue; }
        set { SetMinValue(value); }
      }
      public Builder SetMinValue(double value) {
        PrepareBuilder();
        result.hasMinValue = true;
        result.minValue_ = value;
        return this;
      }
      public Builder ClearMinValue() {
        PrepareBuilder();
        result.hasMinValue = false;
        result.minValue_ = 0D;
        return this;
      }
      
      public bool HasIsSigned {
        get { return result.hasIsSigned; }
      }
      public bool IsSigned {
        get { return result.IsSigned; }
        set { SetIsSigned(value); }
      }
      /// <summary>
      /// Setting false still marks the field present, so field 12 is written with value 0. Use
      /// ClearIsSigned to omit it.
      /// </summary>
      public Builder SetIsSigned(bool value) {
        PrepareBuilder();
        result.hasIsSigned = true;
        result.isSigned_ = value;
        return this;
      }
      public Builder ClearIsSigned() {
        PrepareBuilder();
        result.hasIsSigned = false;
        result.isSigned_ = false;
        return this;
      }
      
      public bool HasByteFormat {
        get { return result.hasByteFormat; }
      }
      [global::System.CLSCompliant(false)]
      public uint ByteFormat {
        get { return result.ByteFormat; }
        set { SetByteFormat(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetByteFormat(uint value) {
        PrepareBuilder();
        result.hasByteFormat = true;
        result.byteFormat_ = value;
        return this;
      }
      public Builder ClearByteFormat() {
        PrepareBuilder();
        result.hasByteFormat = false;
        result.byteFormat_ = 0;
        return this;
      }
      
      public bool HasMsgComment {
        get { return result.hasMsgComment; }
      }
      public string MsgComment {
        get { return result.MsgComment; }
        set { SetMsgComment(value); }
      }
      public Builder SetMsgComment(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgComment = true;
        result.msgComment_ = value;
        return this;
      }
      public Builder ClearMsgComment() {
        PrepareBuilder();
        result.hasMsgComment = false;
        result.msgComment_ = "";
        return this;
      }
      
      public bool HasSignalComment {
        get { return result.hasSignalComment; }
      }
      public string SignalComment {
        get { return result.SignalComment; }
        set { SetSignalComment(value); }
      }
      public Builder SetSignalComment(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSignalComment = true;
        result.signalComment_ = value;
        return this;
      }
      public Builder ClearSignalComment() {
        PrepareBuilder();
        result.hasSignalComment = false;
        result.signalComment_ = "";
        return this;
      }
      
      public bool HasGlobalVariable {
        get { return result.hasGlobalVariable; }
      }
      [global::System.CLSCompliant(false)]
      public uint GlobalVariable {
        get { return result.GlobalVariable; }
        set { SetGlobalVariable(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGlobalVariable(uint value) {
        PrepareBuilder();
        result.hasGlobalVariable = true;
        result.globalVariable_ = value;
        return this;
      }
      public Builder ClearGlobalVariable() {
        PrepareBuilder();
        result.hasGlobalVariable = false;
        result.globalVariable_ = 0;
        return this;
      }
      
      public bool HasAuxID {
        get { return result.hasAuxID; }
      }
      [global::System.CLSCompliant(false)]
      public uint AuxID {
        get { return result.AuxID; }
        set { SetAuxID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAuxID(uint value) {
        PrepareBuilder();
        result.hasAuxID = true;
        result.auxID_ = value;
        return this;
      }
      public Builder ClearAuxID() {
        PrepareBuilder();
        result.hasAuxID = false;
        result.auxID_ = 0;
        return this;
      }
      
      public bool HasDataPos {
        get { return result.hasDataPos; }
      }
      [global::System.CLSCompliant(false)]
      public uint DataPos {
        get { return result.DataPos; }
        set { SetDataPos(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDataPos(uint value) {
        PrepareBuilder();
        result.hasDataPos = true;
        result.dataPos_ = value;
        return this;
      }
      public Builder ClearDataPos() {
        PrepareBuilder();
        result.hasDataPos = false;
        result.dataPos_ = 0;
        return this;
      }
      
      public bool HasSignalType {
        get { return result.hasSignalType; }
      }
      [global::System.CLSCompliant(false)]
      public uint SignalType {
        get { return result.SignalType; }
        set { SetSignalType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSignalType(uint value) {
        PrepareBuilder();
        result.hasSignalType = true;
        result.signalType_ = value;
        return this;
      }
      public Builder ClearSignalType() {
        PrepareBuilder();
        result.hasSignalType = false;
        result.signalType_ = 0;
        return this;
      }
      
      public bool HasCalculateType {
        get { return result.hasCalculateType; }
      }
      [global::System.CLSCompliant(false)]
      public uint CalculateType {
        get { return result.CalculateType; }
        set { SetCalculateType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCalculateType(uint value) {
        PrepareBuilder();
        result.hasCalculateType = true;
        result.calculateType_ = value;
        return this;
      }
      public Builder ClearCalculateType() {
        PrepareBuilder();
        result.hasCalculateType = false;
        result.calculateType_ = 0;
        return this;
      }
      
      public bool HasParamGroup {
        get { return result.hasParamGroup; }
      }
      public pb::ByteString ParamGroup {
        get { return result.ParamGroup; }
        set { SetParamGroup(value); }
      }
      /// <summary>
      /// A null ByteString throws; ByteString.Empty is accepted and sets HasParamGroup, which
      /// writes a zero-length field 21.
      /// </summary>
      public Builder SetParamGroup(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasParamGroup = true;
        result.paramGroup_ = value;
        return this;
      }
      /// <summary>
      /// The value goes back to ByteString.Empty, the same default the message field starts with.
      /// </summary>
      public Builder ClearParamGroup() {
        PrepareBuilder();
        result.hasParamGroup = false;
        result.paramGroup_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasSendIndex {
        get { return result.hasSendIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint SendIndex {
        get { return result.SendIndex; }
        set { SetSendIndex(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSendIndex(uint value) {
        PrepareBuilder();
        result.hasSendIndex = true;
        result.sendIndex_ = value;
        return this;
      }
      public Builder ClearSendIndex() {
        PrepareBuilder();
        result.hasSendIndex = false;
        result.sendIndex_ = 0;
        return this;
      }
      
      public bool HasStepLength {
        get { return result.hasStepLength; }
      }
      [global::System.CLSCompliant(false)]
      public uint StepLength {
        get { return result.StepLength; }
        set { SetStepLength(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStepLength(uint value) {
        PrepareBuilder();
        result.hasStepLength = true;
        result.stepLength_ = value;
        return this;
      }
      public Builder ClearStepLength() {
        PrepareBuilder();
        result.hasStepLength = false;
        result.stepLength_ = 0;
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
      
      public bool HasBinaryParam {
        get { return result.hasBinaryParam; }
      }
      public pb::ByteString BinaryParam {
        get { return result.BinaryParam; }
        set { SetBinaryParam(value); }
      }
      public Builder SetBinaryParam(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBinaryParam = true;
        result.binaryParam_ = value;
        return this;
      }
      public Builder ClearBinaryParam() {
        PrepareBuilder();
        result.hasBinaryParam = false;
        result.binaryParam_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasGroupsName {
        get { return result.hasGroupsName; }
      }
      public string GroupsName {
        get { return result.GroupsName; }
        set { SetGroupsName(value); }
      }
      public Builder SetGroupsName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGroupsName = true;
        result.groupsName_ = value;
        return this;
      }
      public Builder ClearGroupsName() {
        PrepareBuilder();
        result.hasGroupsName = false;
        result.groupsName_ = "";
        return this;
      }
      
      public bool HasFrameInterval {
        get { return result.hasFrameInterval; }
      }
      [global::System.CLSCompliant(false)]
      public uint FrameInterval {
        get { return result.FrameInterval; }
        set { SetFrameInterval(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFrameInterval(uint value) {
        PrepareBuilder();
        result.hasFrameInterval = true;
        result.frameInterval_ = value;
        return this;
      }
      public Builder ClearFrameInterval() {
        PrepareBuilder();
        result.hasFrameInterval = false;
        result.frameInterval_ = 0;
        return this;
      }
      
      public bool HasPackInterval {
        get { return result.hasPackInterval; }
      }
      [global::System.CLSCompliant(false)]
      public uint PackInterval {
        get { return result.PackInterval; }
        set { SetPackInterval(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPackInterval(uint value) {
        PrepareBuilder();
        result.hasPackInterval = true;
        result.packInterval_ = value;
        return this;
      }
      public Builder ClearPackInterval() {
        PrepareBuilder();
        result.hasPackInterval = false;
        result.packInterval_ = 0;
        return this;
      }
      
      public bool HasFrameSend {
        get { return result.hasFrameSend; }
      }
      [global::System.CLSCompliant(false)]
      public uint FrameSend {
        get { return result.FrameSend; }
        set { SetFrameSend(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFrameSend(uint value) {
        PrepareBuilder();
        result.hasFrameSend = true;
        result.frameSend_ = value;
        return this;
      }
      public Builder ClearFrameSend() {
        PrepareBuilder();
        result.hasFrameSend = false;
        result.frameSend_ = 0;
        return this;
      }
      
      public bool HasPackSend {
        get { return result.hasPackSend; }
      }
      [global::System.CLSCompliant(false)]
      public uint PackSend {
        get { return result.PackSend; }
        set { SetPackSend(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPackSend(uint value) {
        PrepareBuilder();
        result.hasPackSend = true;
        result.packSend_ = value;
        return this;
      }
      public Builder ClearPackSend() {
        PrepareBuilder();
        result.hasPackSend = false;
        result.packSend_ = 0;
        return this;
      }
      
      public bool HasCycleType {
        get { return result.hasCycleType; }
      }
      [global::System.CLSCompliant(false)]
      public uint CycleType {
        get { return result.CycleType; }
        set { SetCycleType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCycleType(uint value) {
        PrepareBuilder();
        result.hasCycleType = true;
        result.cycleType_ = value;
        return this;
      }
      public Builder ClearCycleType() {
        PrepareBuilder();
        result.hasCycleType = false;
        result.cycleType_ = 0;
        return this;
      }
      
      public bool HasCtrlJump {
        get { return result.hasCtrlJump; }
      }
      [global::System.CLSCompliant(false)]
      public uint CtrlJump {
        get { return result.CtrlJump; }
        set { SetCtrlJump(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCtrlJump(uint value) {
        PrepareBuilder();
        result.hasCtrlJump = true;
        result.ctrlJump_ = value;
        return this;
      }
      public Builder ClearCtrlJump() {
        PrepareBuilder();
        result.hasCtrlJump = false;
        result.ctrlJump_ = 0;
        return this;
      }
      
      public bool HasSignalIndex {
        get { return result.hasSignalIndex; }
      }
      [global::System.CLSCompliant(false)]
      public ulong SignalIndex {
        get { return result.SignalIndex; }
        set { SetSignalIndex(value); }
      }
      /// <summary>
      /// Accepts the full 64-bit unsigned range, which the fixed 64-bit encoding stores without
      /// loss.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetSignalIndex(ulong value) {
        PrepareBuilder();
        result.hasSignalIndex = true;
        result.signalIndex_ = value;
        return this;
      }
      public Builder ClearSignalIndex() {
        PrepareBuilder();
        result.hasSignalIndex = false;
        result.signalIndex_ = 0UL;
        return this;
      }
      
      /// <summary>
      /// The call to PrepareBuilder means the list handed back belongs to this Builder's own copy,
      /// and changes made through it go into the message being built. Changes made after
      /// BuildPartial fail, because that call freezes the list and a later PrepareBuilder replaces
      /// result.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.AutoAdd> ListAutoAddList {
        get { return PrepareBuilder().listAutoAdd_; }
      }
      /// <summary>
      /// Count and indexed reads go to result directly and do not trigger the copy-on-write step.
      /// </summary>
      public int ListAutoAddCount {
        get { return result.ListAutoAddCount; }
      }
      public global::SELNEVEX.AutoAdd GetListAutoAdd(int index) {
        return result.GetListAutoAdd(index);
      }
      /// <summary>
      /// Replaces the element at an existing index; it does not append. An index at or beyond the
      /// count throws from the list indexer.
      /// </summary>
      public Builder SetListAutoAdd(int index, global::SELNEVEX.AutoAdd value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.listAutoAdd_[index] = value;
        return this;
      }
      /// <summary>
      /// The given builder is built immediately. Later changes to that builder don't reach the
      /// stored element.
      /// </summary>
      public Builder SetListAutoAdd(int index, global::SELNEVEX.AutoAdd.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.listAutoAdd_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Null is rejected before the copy-on-write step, so a failed call leaves the Builder
      /// unchanged.
      /// </summary>
      public Builder AddListAutoAdd(global::SELNEVEX.AutoAdd value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.listAutoAdd_.Add(value);
        return this;
      }
      public Builder AddListAutoAdd(global::SELNEVEX.AutoAdd.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.listAutoAdd_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the items of values in enumeration order after any existing entries.
      /// </summary>
      public Builder AddRangeListAutoAdd(scg::IEnumerable<global::SELNEVEX.AutoAdd> values) {
        PrepareBuilder();
        result.listAutoAdd_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the AutoAdd list of this Builder's own copy; a message built earlier keeps
      /// its frozen list.
      /// </summary>
      public Builder ClearListAutoAdd() {
        PrepareBuilder();
        result.listAutoAdd_.Clear();
        return this;
      }
      
      public bool HasPackRemark {
        get { return result.hasPackRemark; }
      }
      public string PackRemark {
        get { return result.PackRemark; }
        set { SetPackRemark(value); }
      }
      public Builder SetPackRemark(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPackRemark = true;
        result.packRemark_ = value;
        return this;
      }
      public Builder ClearPackRemark() {
        PrepareBuilder();
        result.hasPackRemark = false;
        result.packRemark_ = "";
        return this;
      }
      
      public bool HasInterfaceID {
        get { return result.hasInterfaceID; }
      }
      [global::System.CLSCompliant(false)]
      public uint InterfaceID {
        get { return result.InterfaceID; }
        set { SetInterfaceID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetInterfaceID(uint value) {
        PrepareBuilder();
        result.hasInterfaceID = true;
        result.interfaceID_ = value;
        return this;
      }
      public Builder ClearInterfaceID() {
        PrepareBuilder();
        result.hasInterfaceID = false;
        result.interfaceID_ = 0;
        return this;
      }
      
      public bool HasBaud {
        get { return result.hasBaud; }
      }
      [global::System.CLSCompliant(false)]
      public uint Baud {
        get { return result.Baud; }
        set { SetBaud(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBaud(uint value) {
        PrepareBuilder();
        result.hasBaud = true;
        result.baud_ = value;
        return this;
      }
      public Builder ClearBaud() {
        PrepareBuilder();
        result.hasBaud = false;
        result.baud_ = 0;
        return this;
      }
      
      public bool HasPath {
        get { return result.hasPath; }
      }
      public string Path {
        get { return result.Path; }
        set { SetPath(value); }
      }
      public Builder SetPath(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPath = true;
        result.path_ = value;
        return this;
      }
      public Builder ClearPath() {
        PrepareBuilder();
        result.hasPath = false;
        result.path_ = "";
        return this;
      }
      
      public bool HasResHead {
        get { return result.hasResHead; }
      }
      public pb::ByteString ResHead {
        get { return result.ResHead; }
        set { SetResHead(value); }
      }
      public Builder SetResHead(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResHead = true;
        result.resHead_ = value;
        return this;
      }
      public Builder ClearResHead() {
        PrepareBuilder();
        result.hasResHead = false;
        result.resHead_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasResTail {
        get { return result.hasResTail; }
      }
      public pb::ByteString ResTail {
        get { return result.ResTail; }
        set { SetResTail(value); }
      }
      public Builder SetResTail(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResTail = true;
        result.resTail_ = value;
        return this;
      }
      public Builder ClearResTail() {
        PrepareBuilder();
        result.hasResTail = false;
        result.resTail_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasGarravexIndex {
        get { return result.hasGarravexIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint GarravexIndex {
        get { return result.GarravexIndex; }
        set { SetGarravexIndex(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGarravexIndex(uint value) {
        PrepareBuilder();
        result.hasGarravexIndex = true;
        result.garravexIndex_ = value;
        return this;
      }
      public Builder ClearGarravexIndex() {
        PrepareBuilder();
        result.hasGarravexIndex = false;
        result.garravexIndex_ = 0;
        return this;
      }
      
      public bool HasSignalDataType {
        get { return result.hasSignalDataType; }
      }
      [global::System.CLSCompliant(false)]
      public uint SignalDataType {
        get { return result.SignalDataType; }
        set { SetSignalDataType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSignalDataType(uint value) {
        PrepareBuilder();
        result.hasSignalDataType = true;
        result.signalDataType_ = value;
        return this;
      }
      public Builder ClearSignalDataType() {
        PrepareBuilder();
        result.hasSignalDataType = false;
        result.signalDataType_ = 0;
        return this;
      }
      
      public bool HasIsCanFD {
        get { return result.hasIsCanFD; }
      }
      [global::System.CLSCompliant(false)]
      public uint IsCanFD {
        get { return result.IsCanFD; }
        set { SetIsCanFD(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIsCanFD(uint value) {
        PrepareBuilder();
        result.hasIsCanFD = true;
        result.isCanFD_ = value;
        return this;
      }
      public Builder ClearIsCanFD() {
        PrepareBuilder();
        result.hasIsCanFD = false;
        result.isCanFD_ = 0;
        return this;
      }
      
      public bool HasAdjacentInterval {
        get { return result.hasAdjacentInterval; }
      }
      [global::System.CLSCompliant(false)]
      public uint AdjacentInterval {
        get { return result.AdjacentInterval; }
        set { SetAdjacentInterval(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAdjacentInterval(uint value) {
        PrepareBuilder();
        result.hasAdjacentInterval = true;
        result.adjacentInterval_ = value;
        return this;
      }
      public Builder ClearAdjacentInterval() {
        PrepareBuilder();
        result.hasAdjacentInterval = false;
        result.adjacentInterval_ = 0;
        return this;
      }
      
      public bool HasCommBox {
        get { return result.hasCommBox; }
      }
      [global::System.CLSCompliant(false)]
      public uint CommBox {
        get { return result.CommBox; }
        set { SetCommBox(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCommBox(uint value) {
        PrepareBuilder();
        result.hasCommBox = true;
        result.commBox_ = value;
        return this;
      }
      public Builder ClearCommBox() {
        PrepareBuilder();
        result.hasCommBox = false;
        result.commBox_ = 0;
        return this;
      }
      
      public bool HasMessageChannel {
        get { return result.hasMessageChannel; }
      }
      [global::System.CLSCompliant(false)]
      public uint MessageChannel {
        get { return result.MessageChannel; }
        set { SetMessageChannel(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMessageChannel(uint value) {
        PrepareBuilder();
        result.hasMessageChannel = true;
        result.messageChannel_ = value;
        return this;
      }
      public Builder ClearMessageChannel() {
        PrepareBuilder();
        result.hasMessageChannel = false;
        result.messageChannel_ = 0;
        return this;
      }
      
      public bool HasCommParam {
        get { return result.hasCommParam; }
      }
      public string CommParam {
        get { return result.CommParam; }
        set { SetCommParam(value); }
      }
      public Builder SetCommParam(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCommParam = true;
        result.commParam_ = value;
        return this;
      }
      public Builder ClearCommParam() {
        PrepareBuilder();
        result.hasCommParam = false;
        result.commParam_ = "";
        return this;
      }
      
      public bool HasCtrlSignalType {
        get { return result.hasCtrlSignalType; }
      }
      [global::System.CLSCompliant(false)]
      public uint CtrlSignalType {
        get { return result.CtrlSignalType; }
        set { SetCtrlSignalType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCtrlSignalType(uint value) {
        PrepareBuilder();
        result.hasCtrlSignalType = true;
        result.ctrlSignalType_ = value;
        return this;
      }
      public Builder ClearCtrlSignalType() {
        PrepareBuilder();
        result.hasCtrlSignalType = false;
        result.ctrlSignalType_ = 0;
        return this;
      }
      
      public bool HasCtrlSignalIndex {
        get { return result.hasCtrlSignalIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint CtrlSignalIndex {
        get { return result.CtrlSignalIndex; }
        set { SetCtrlSignalIndex(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCtrlSignalIndex(uint value) {
        PrepareBuilder();
        result.hasCtrlSignalIndex = true;
        result.ctrlSignalIndex_ = value;
        return this;
      }
      public Builder ClearCtrlSignalIndex() {
        PrepareBuilder();
        result.hasCtrlSignalIndex = false;
        result.ctrlSignalIndex_ = 0;
        return this;
      }
      
      public bool HasMultiplexorValue {
        get { return result.hasMultiplexorValue; }
      }
      [global::System.CLSCompliant(false)]
      public uint MultiplexorValue {
        get { return result.MultiplexorValue; }
        set { SetMultiplexorValue(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMultiplexorValue(uint value) {
        PrepareBuilder();
        result.hasMultiplexorValue = true;
        result.multiplexorValue_ = value;
        return this;
      }
      public Builder ClearMultiplexorValue() {
        PrepareBuilder();
        result.hasMultiplexorValue = false;
        result.multiplexorValue_ = 0;
        return this;
      }
      
      public bool HasGarravexAddParamGroup {
        get { return result.hasGarravexAddParamGroup; }
      }
      public pb::ByteString GarravexAddParamGroup {
        get { return result.GarravexAddParamGroup; }
        set { SetGarravexAddParamGroup(value); }
      }
      public Builder SetGarravexAddParamGroup(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGarravexAddParamGroup = true;
        result.garravexAddParamGroup_ = value;
        return this;
      }
      public Builder ClearGarravexAddParamGroup() {
        PrepareBuilder();
        result.hasGarravexAddParamGroup = false;
        result.garravexAddParamGroup_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasIsAuxChl {
        get { return result.hasIsAuxChl; }
      }
      [global::System.CLSCompliant(false)]
      public uint IsAuxChl {
        get { return result.IsAuxChl; }
        set { SetIsAuxChl(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIsAuxChl(uint value) {
        PrepareBuilder();
        result.hasIsAuxChl = true;
        result.isAuxChl_ = value;
        return this;
      }
      public Builder ClearIsAuxChl() {
        PrepareBuilder();
        result.hasIsAuxChl = false;
        result.isAuxChl_ = 0;
        return this;
      }
      
      /// <summary>
      /// Mirrors ListAutoAddList on the builder side: the copy-on-write step runs first, so edits
      /// through the returned list go into this Builder's result.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.JoinItem> ListJoinItemList {
        get { return PrepareBuilder().listJoinItem_; }
      }
      public int ListJoinItemCount {
        get { return result.ListJoinItemCount; }
      }
      public global::SELNEVEX.JoinItem GetListJoinItem(int index) {
        return result.GetListJoinItem(index);
      }
      /// <summary>
      /// Overwrites an existing JoinItem in place. Indices outside the current list throw, and null
      /// throws before any copy is made.
      /// </summary>
      public Builder SetListJoinItem(int index, global::SELNEVEX.JoinItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.listJoinItem_[index] = value;
        return this;
      }
      /// <summary>
      /// The element is built at the moment of the call. Changes to builderForValue after this
      /// don't change the stored JoinItem.
      /// </summary>
      public Builder SetListJoinItem(int index, global::SELNEVEX.JoinItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.listJoinItem_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddListJoinItem(global::SELNEVEX.JoinItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.listJoinItem_.Add(value);
        return this;
      }
      public Builder AddListJoinItem(global::SELNEVEX.JoinItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.listJoinItem_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Adds all items of values after the current JoinItem entries. The appended entries are then
      /// written as field 53, element by element, by WriteTo.
      /// </summary>
      public Builder AddRangeListJoinItem(scg::IEnumerable<global::SELNEVEX.JoinItem> values) {
        PrepareBuilder();
        result.listJoinItem_.Add(values);
        return this;
      }
      /// <summary>
      /// Removes every JoinItem entry from the Builder's copy, so ListJoinItemCount becomes 0 and
      /// WriteTo writes no field 53.
      /// </summary>
      public Builder ClearListJoinItem() {
        PrepareBuilder();
        result.listJoinItem_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading GarravexBase.Descriptor runs that class's static setup before any member of this
    /// class uses it. The comparison result is discarded; only the access matters.
    /// </summary>
    static GARRAVEXItem() {
      object.ReferenceEquals(global::SELNEVEX.GarravexBase.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class BitItem : pb::GeneratedMessage<BitItem, BitItem.Builder> {
    /// <summary>
    /// As with GARRAVEXItem, construction is private: messages come from the static default or from
    /// Builder.PrepareBuilder.
    /// </summary>
    private BitItem() { }
    /// <summary>
    /// The frozen default used as every new BitItem Builder's starting point and as the reference
    /// checked by MergeFrom to skip empty merges.
    /// </summary>
    private static readonly BitItem defaultInstance = new BitItem().MakeReadOnly();
    /// <summary>
    /// Fifteen names in ordinal order for the binary search in MergeFrom. WriteTo indexes them by
    /// position, for example 10 is "Name" and 14 is "Unit".
    /// </summary>
    private static readonly string[] _bitItemFieldNames = new string[] { "AuxID", "ByteOrder", "Comment", "DataPos", "Format", "GlobalVariable", "IsSigned", "Len", "MaxValue", "MinValue", "Name", "Offset", "Scale", "StartPos", "Unit" };
    /// <summary>
    /// Wire tags by the same position as the names: Len is field 5 varint, 5*8 = 40; Offset is
    /// field 3 double, 3*8+1 = 25; Unit is field 11 string, 11*8+2 = 90; AuxID is field 14, 14*8 =
    /// 112.
    /// </summary>
    private static readonly uint[] _bitItemFieldTags = new uint[] { 112, 72, 98, 120, 80, 104, 64, 40, 49, 57, 10, 25, 17, 32, 90 };
    public static BitItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override BitItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override BitItem ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.GarravexBase.internal__static_SELNEVEX_BitItem__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<BitItem, BitItem.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.GarravexBase.internal__static_SELNEVEX_BitItem__FieldAccessorTable; }
    }
    
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Same presence pattern as GARRAVEXItem: the flag, not the value, decides whether Name is
    /// written, merged or counted in the size.
    /// </summary>
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public const int ScaleFieldNumber = 2;
    private bool hasScale;
    private double scale_;
    public bool HasScale {
      get { return hasScale; }
    }
    public double Scale {
      get { return scale_; }
    }
    
    public const int OffsetFieldNumber = 3;
    private bool hasOffset;
    private double offset_;
    public bool HasOffset {
      get { return hasOffset; }
    }
    public double Offset {
      get { return offset_; }
    }
    
    public const int StartPosFieldNumber = 4;
    private bool hasStartPos;
    private uint startPos_;
    public bool HasStartPos {
      get { return hasStartPos; }
    }
    [global::System.CLSCompliant(false)]
    public uint StartPos {
      get { return startPos_; }
    }
    
    public const int LenFieldNumber = 5;
    private bool hasLen;
    private uint len_;
    public bool HasLen {
      get { return hasLen; }
    }
    [global::System.CLSCompliant(false)]
    public uint Len {
      get { return len_; }
    }
    
    public const int MaxValueFieldNumber = 6;
    private bool hasMaxValue;
    private double maxValue_;
    public bool HasMaxValue {
      get { return hasMaxValue; }
    }
    public double MaxValue {
      get { return maxValue_; }
    }
    
    public const int MinValueFieldNumber = 7;
    private bool hasMinValue;
    private double minValue_;
    public bool HasMinValue {
      get { return hasMinValue; }
    }
    public double MinValue {
      get { return minValue_; }
    }
    
    public const int IsSignedFieldNumber = 8;
    private bool hasIsSigned;
    private bool isSigned_;
    public bool HasIsSigned {
      get { return hasIsSigned; }
    }
    public bool IsSigned {
      get { return isSigned_; }
    }
    
    public const int ByteOrderFieldNumber = 9;
    private bool hasByteOrder;
    private uint byteOrder_;
    public bool HasByteOrder {
      get { return hasByteOrder; }
    }
    [global::System.CLSCompliant(false)]
    public uint ByteOrder {
      get { return byteOrder_; }
    }
    
    public const int FormatFieldNumber = 10;
    private bool hasFormat;
    private uint format_;
    public bool HasFormat {
      get { return hasFormat; }
    }
    [global::System.CLSCompliant(false)]
    public uint Format {
      get { return format_; }
    }
    
    public const int UnitFieldNumber = 11;
    private bool hasUnit;
    private string unit_ = "";
    public bool HasUnit {
      get { return hasUnit; }
    }
    public string Unit {
      get { return unit_; }
    }
    
    public const int CommentFieldNumber = 12;
    private bool hasComment;
    private string comment_ = "";
    public bool HasComment {
      get { return hasComment; }
    }
    public string Comment {
      get { return comment_; }
    }
    
    public const int GlobalVariableFieldNumber = 13;
    private bool hasGlobalVariable;
    private uint globalVariable_;
    public bool HasGlobalVariable {
      get { return hasGlobalVariable; }
    }
    [global::System.CLSCompliant(false)]
    public uint GlobalVariable {
      get { return globalVariable_; }
    }
    
    public const int AuxIDFieldNumber = 14;
    private bool hasAuxID;
    private uint auxID_;
    public bool HasAuxID {
      get { return hasAuxID; }
    }
    [global::System.CLSCompliant(false)]
    public uint AuxID {
      get { return auxID_; }
    }
    
    public const int DataPosFieldNumber = 15;
    private bool hasDataPos;
    private uint dataPos_;
    public bool HasDataPos {
      get { return hasDataPos; }
    }
    [global::System.CLSCompliant(false)]
    public uint DataPos {
      get { return dataPos_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Emits the present fields from 1 to 15 in order, followed by the unknown fields. BitItem has
    /// no repeated fields, so every field is guarded only by its has-flag.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _bitItemFieldNames;
      if (hasName) {
        // Index 10 of _bitItemFieldNames is "Name", and these indices must follow any change to
        // that array's order.
        output.WriteString(1, field_names[10], Name);
      }
      if (hasScale) {
        output.WriteDouble(2, field_names[12], Scale);
      }
      if (hasOffset) {
        output.WriteDouble(3, field_names[11], Offset);
      }
      if (hasStartPos) {
        output.WriteUInt32(4, field_names[13], StartPos);
      }
      if (hasLen) {
        output.WriteUInt32(5, field_names[7], Len);
      }
      if (hasMaxValue) {
        output.WriteDouble(6, field_names[8], MaxValue);
      }
      if (hasMinValue) {
        output.WriteDouble(7, field_names[9], MinValue);
      }
      if (hasIsSigned) {
        output.WriteBool(8, field_names[6], IsSigned);
      }
      if (hasByteOrder) {
        output.WriteUInt32(9, field_names[1], ByteOrder);
      }
      if (hasFormat) {
        output.WriteUInt32(10, field_names[4], Format);
      }
      if (hasUnit) {
        output.WriteString(11, field_names[14], Unit);
      }
      if (hasComment) {
        output.WriteString(12, field_names[2], Comment);
      }
      if (hasGlobalVariable) {
        output.WriteUInt32(13, field_names[5], GlobalVariable);
      }
      if (hasAuxID) {
        output.WriteUInt32(14, field_names[0], AuxID);
      }
      if (hasDataPos) {
        output.WriteUInt32(15, field_names[3], DataPos);
      }
      // Kept unknown fields are written last, so a parse-then-write cycle keeps fields this class
      // doesn't declare.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// As in GARRAVEXItem, -1 marks "not computed", and the cached size stays valid because a built
    /// BitItem doesn't change.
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
    /// Adds up the same present fields WriteTo emits. For example, with Name "ab" and Len 8 set,
    /// the total is (1 tag + 1 length + 2 bytes) + (1 tag + 1 value) = 6. Every field number here
    /// is at most 15, so each tag fits in one byte.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasScale) {
        size += pb::CodedOutputStream.ComputeDoubleSize(2, Scale);
      }
      if (hasOffset) {
        size += pb::CodedOutputStream.ComputeDoubleSize(3, Offset);
      }
      if (hasStartPos) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, StartPos);
      }
      if (hasLen) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Len);
      }
      if (hasMaxValue) {
        size += pb::CodedOutputStream.ComputeDoubleSize(6, MaxValue);
      }
      if (hasMinValue) {
        size += pb::CodedOutputStream.ComputeDoubleSize(7, MinValue);
      }
      if (hasIsSigned) {
        size += pb::CodedOutputStream.ComputeBoolSize(8, IsSigned);
      }
      if (hasByteOrder) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, ByteOrder);
      }
      if (hasFormat) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, Format);
      }
      if (hasUnit) {
        size += pb::CodedOutputStream.ComputeStringSize(11, Unit);
      }
      if (hasComment) {
        size += pb::CodedOutputStream.ComputeStringSize(12, Comment);
      }
      if (hasGlobalVariable) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, GlobalVariable);
      }
      if (hasAuxID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, AuxID);
      }
      if (hasDataPos) {
        size += pb::CodedOutputStream.ComputeUInt32Size(15, DataPos);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// The parse entry points follow the same pattern as GARRAVEXItem: a fresh Builder, then a
    /// merge, then BuildParsed.
    /// </summary>
    public static BitItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BitItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BitItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BitItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BitItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BitItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static BitItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static BitItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static BitItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BitItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// With no repeated fields there is nothing to freeze, so building only flips the Builder's
    /// flag and returns the instance.
    /// </summary>
    private BitItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(BitItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<BitItem, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts shared on the frozen default; the first setter copies it through PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(BitItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private BitItem result;
      
      /// <summary>
      /// Same copy-on-write step as GARRAVEXItem's builder: clear the flag first to avoid
      /// re-entering the copy, then merge the shared original into a new instance.
      /// </summary>
      private BitItem PrepareBuilder() {
        if (resultIsReadOnly) {
          BitItem original = result;
          result = new BitItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override BitItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing at the default; no instance is allocated until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again; an owned result is copied so the clone and this
      /// Builder evolve independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.BitItem.Descriptor; }
      }
      
      public override BitItem DefaultInstanceForType {
        get { return global::SELNEVEX.BitItem.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the Builder treats result as shared, so the returned BitItem doesn't
      /// change when the Builder is used again.
      /// </summary>
      public override BitItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is BitItem) {
          return MergeFrom((BitItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting values here and leaving absent ones
      /// as they are. Merging {Len 4} into {Len 2, Scale 0.5} gives {Len 4, Scale 0.5}.
      /// </summary>
      public override Builder MergeFrom(BitItem other) {
        if (other == global::SELNEVEX.BitItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasScale) {
          Scale = other.Scale;
        }
        if (other.HasOffset) {
          Offset = other.Offset;
        }
        if (other.HasStartPos) {
          StartPos = other.StartPos;
        }
        if (other.HasLen) {
          Len = other.Len;
        }
        if (other.HasMaxValue) {
          MaxValue = other.MaxValue;
        }
        if (other.HasMinValue) {
          MinValue = other.MinValue;
        }
        if (other.HasIsSigned) {
          IsSigned = other.IsSigned;
        }
        if (other.HasByteOrder) {
          ByteOrder = other.ByteOrder;
        }
        if (other.HasFormat) {
          Format = other.Format;
        }
        if (other.HasUnit) {
          Unit = other.Unit;
        }
        if (other.HasComment) {
          Comment = other.Comment;
        }
        if (other.HasGlobalVariable) {
          GlobalVariable = other.GlobalVariable;
        }
        if (other.HasAuxID) {
          AuxID = other.AuxID;
        }
        if (other.HasDataPos) {
          DataPos = other.DataPos;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as GARRAVEXItem's stream merge: names resolve to tags through the sorted name
      /// array, known tags fill result directly, others go to the unknown fields, and an end-group
      /// tag returns early.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Ordinal binary search over the sorted names, for example "Format" is at index 4 and
            // maps to tag 80 (field 10, varint).
            int field_ordinal = global::System.Array.BinarySearch(_bitItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _bitItemFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // An unresolved zero tag is invalid input and aborts the parse with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Stops when this BitItem was embedded as a group and its end tag is reached, after
              // keeping any unknown fields.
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
          case 10: {
            result.hasName = input.ReadString(ref result.name_);
            break;
          }
          // Tag 17 is field 2 with 64-bit wire type, so Scale is read as eight fixed bytes.
          case 17: {
            result.hasScale = input.ReadDouble(ref result.scale_);
            break;
          }
          case 25: {
            result.hasOffset = input.ReadDouble(ref result.offset_);
            break;
          }
          // Tag 32 is field 4 as a varint. A repeated occurrence overwrites StartPos, so the last
          // value read wins.
          case 32: {
            result.hasStartPos = input.ReadUInt32(ref result.startPos_);
            break;
          }
          case 40: {
            result.hasLen = input.ReadUInt32(ref result.len_);
            break;
          }
          case 49: {
            result.hasMaxValue = input.ReadDouble(ref result.maxValue_);
            break;
          }
          case 57: {
            result.hasMinValue = input.ReadDouble(ref result.minValue_);
            break;
          }
          case 64: {
            result.hasIsSigned = input.ReadBool(ref result.isSigned_);
            break;
          }
          case 72: {
            result.hasByteOrder = input.ReadUInt32(ref result.byteOrder_);
            break;
          }
          case 80: {
            result.hasFormat = input.ReadUInt32(ref result.format_);
            break;
          }
          case 90: {
            result.hasUnit = input.ReadString(ref result.unit_);
            break;
          }
          case 98: {
            result.hasComment = input.ReadString(ref result.comment_);
            break;
          }
          case 104: {
            result.hasGlobalVariable = input.ReadUInt32(ref result.globalVariable_);
            break;
          }
          case 112: {
            result.hasAuxID = input.ReadUInt32(ref result.auxID_);
            break;
          }
          case 120: {
            result.hasDataPos = input.ReadUInt32(ref result.dataPos_);
            break;
          }
          }
        }
      
        // Unknown fields are built only if one was seen during this merge.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      /// <summary>
      /// Null throws before PrepareBuilder, so the Builder is unchanged on failure; "" is accepted
      /// and marks Name present.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      /// <summary>
      /// Clearing sets Name back to "" and drops the flag, so field 1 is neither written nor
      /// counted.
      /// </summary>
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasScale {
        get { return result.hasScale; }
      }
      public double Scale {
        get { return result.Scale; }
        set { SetScale(value); }
      }
      /// <summary>
      /// Any double, including NaN, is stored and later written as eight bytes.
      /// </summary>
      public Builder SetScale(double value) {
        PrepareBuilder();
        result.hasScale = true;
        result.scale_ = value;
        return this;
      }
      public Builder ClearScale() {
        PrepareBuilder();
        result.hasScale = false;
        result.scale_ = 0D;
        return this;
      }
      
      public bool HasOffset {
        get { return result.hasOffset; }
      }
      public double Offset {
        get { return result.Offset; }
        set { SetOffset(value); }
      }
      public Builder SetOffset(double value) {
        PrepareBuilder();
        result.hasOffset = true;
        result.offset_ = value;
        return this;
      }
      public Builder ClearOffset() {
        PrepareBuilder();
        result.hasOffset = false;
        result.offset_ = 0D;
        return this;
      }
      
      public bool HasStartPos {
        get { return result.hasStartPos; }
      }
      [global::System.CLSCompliant(false)]
      public uint StartPos {
        get { return result.StartPos; }
        set { SetStartPos(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStartPos(uint value) {
        PrepareBuilder();
        result.hasStartPos = true;
        result.startPos_ = value;
        return this;
      }
      public Builder ClearStartPos() {
        PrepareBuilder();
        result.hasStartPos = false;
        result.startPos_ = 0;
        return this;
      }
      
      public bool HasLen {
        get { return result.hasLen; }
      }
      [global::System.CLSCompliant(false)]
      public uint Len {
        get { return result.Len; }
        set { SetLen(value); }
      }
      /// <summary>
      /// Len accepts any uint, and 0 still counts as set and is written as two bytes, tag 40 and
      /// value 0.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetLen(uint value) {
        PrepareBuilder();
        result.hasLen = true;
        result.len_ = value;
        return this;
      }
      public Builder ClearLen() {
        PrepareBuilder();
        result.hasLen = false;
        result.len_ = 0;
        return this;
      }
      
      public bool HasMaxValue {
        get { return result.hasMaxValue; }
      }
      public double MaxValue {
        get { return result.MaxValue; }
        set { SetMaxValue(value); }
      }
      public Builder SetMaxValue(double value) {
        PrepareBuilder();
        result.hasMaxValue = true;
        result.maxValue_ = value;
        return this;
      }
      public Builder ClearMaxValue() {
        PrepareBuilder();
        result.hasMaxValue = false;
        result.maxValue_ = 0D;
        return this;
      }
      
      public bool HasMinValue {
        get { return result.hasMinValue; }
      }
      public double MinValue {
        get { return result.MinValue; }
        set { SetMinValue(value); }
      }
      public Builder SetMinValue(double value) {
        PrepareBuilder();
        result.hasMinValue = true;
        result.minValue_ = value;
        return this;
      }
      public Builder ClearMinValue() {
        PrepareBuilder();
        result.hasMinValue = false;
        result.minValue_ = 0D;
        return this;
      }
      
      public bool HasIsSigned {
        get { return result.hasIsSigned; }
      }
      /// <summary>
      /// False counts as set once assigned; only ClearIsSigned removes field 8 from the output.
      /// </summary>
      public bool IsSigned {
        get { return result.IsSigned; }
        set { SetIsSigned(value); }
      }
      public Builder SetIsSigned(bool value) {
        PrepareBuilder();
        result.hasIsSigned = true;
        result.isSigned_ = value;
        return this;
      }
      public Builder ClearIsSigned() {
        PrepareBuilder();
        result.hasIsSigned = false;
        result.isSigned_ = false;
        return this;
      }
      
      public bool HasByteOrder {
        get { return result.hasByteOrder; }
      }
      [global::System.CLSCompliant(false)]
      public uint ByteOrder {
        get { return result.ByteOrder; }
        set { SetByteOrder(value); }
      }
      /// <summary>
      /// The value is stored without range checks; any uint is written as a varint under tag 72.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetByteOrder(uint value) {
        PrepareBuilder();
        result.hasByteOrder = true;
        result.byteOrder_ = value;
        return this;
      }
      public Builder ClearByteOrder() {
        PrepareBuilder();
        result.hasByteOrder = false;
        result.byteOrder_ = 0;
        return this;
      }
      
      public bool HasFormat {
        get { return result.hasFormat; }
      }
      [global::System.CLSCompliant(false)]
      public uint Format {
        get { return result.Format; }
        set { SetFormat(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFormat(uint value) {
        PrepareBuilder();
        result.hasFormat = true;
        result.format_ = value;
        return this;
      }
      public Builder ClearFormat() {
        PrepareBuilder();
        result.hasFormat = false;
        result.format_ = 0;
        return this;
      }
      
      public bool HasUnit {
        get { return result.hasUnit; }
      }
      public string Unit {
        get { return result.Unit; }
        set { SetUnit(value); }
      }
      /// <summary>
      /// Rejects null like the other string setters; the value is written under tag 90 as a
      /// length-prefixed string.
      /// </summary>
      public Builder SetUnit(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUnit = true;
        result.unit_ = value;
        return this;
      }
      public Builder ClearUnit() {
        PrepareBuilder();
        result.hasUnit = false;
        result.unit_ = "";
        return this;
      }
      
      public bool HasComment {
        get { return result.hasComment; }
      }
      public string Comment {
        get { return result.Comment; }
        set { SetComment(value); }
      }
      /// <summary>
      /// Null is refused before any state changes; Comment is written as field 12 with tag 98.
      /// </summary>
      public Builder SetComment(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasComment = true;
        result.comment_ = value;
        return this;
      }
      public Builder ClearComment() {
        PrepareBuilder();
        result.hasComment = false;
        result.comment_ = "";
        return this;
      }
      
      public bool HasGlobalVariable {
        get { return result.hasGlobalVariable; }
      }
      [global::System.CLSCompliant(false)]
      public uint GlobalVariable {
        get { return result.GlobalVariable; }
        set { SetGlobalVariable(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGlobalVariable(uint value) {
        PrepareBuilder();
        result.hasGlobalVariable = true;
        result.globalVariable_ = value;
        return this;
      }
      public Builder ClearGlobalVariable() {
        PrepareBuilder();
        result.hasGlobalVariable = false;
        result.globalVariable_ = 0;
        return this;
      }
      
      public bool HasAuxID {
        get { return result.hasAuxID; }
      }
      [global::System.CLSCompliant(false)]
      public uint AuxID {
        get { return result.AuxID; }
        set { SetAuxID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAuxID(uint value) {
        PrepareBuilder();
        result.hasAuxID = true;
        result.auxID_ = value;
        return this;
      }
      public Builder ClearAuxID() {
        PrepareBuilder();
        result.hasAuxID = false;
        result.auxID_ = 0;
        return this;
      }
      
      public bool HasDataPos {
        get { return result.hasDataPos; }
      }
      [global::System.CLSCompliant(false)]
      public uint DataPos {
        get { return result.DataPos; }
        set { SetDataPos(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDataPos(uint value) {
        PrepareBuilder();
        result.hasDataPos = true;
        result.dataPos_ = value;
        return this;
      }
      /// <summary>
      /// DataPos is the highest field number, 15, and clearing it sets both the flag and the value
      /// back to their defaults.
      /// </summary>
      public Builder ClearDataPos() {
        PrepareBuilder();
        result.hasDataPos = false;
        result.dataPos_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Accessing GarravexBase.Descriptor makes sure that class's static setup has run before
    /// BitItem's Descriptor or accessor table is read.
    /// </summary>
    static BitItem() {
      object.ReferenceEquals(global::SELNEVEX.GarravexBase.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
