/*
 * Defines Protocol Buffers message classes, on the Google.ProtocolBuffers runtime, for a device
 * information record (DevInfo) and for the nested item types its repeated fields hold, each paired
 * with a Builder. A message gets its content only through its Builder. The Builder shares a frozen
 * default or prototype instance until its first write, copies it then, and freezes the copy when
 * built, so a built message does not change afterwards. Serializing first caches the byte count,
 * then writes each scalar whose has-flag is set and each non-empty list, in ascending field
 * number, followed by preserved unknown fields. Parsing reads tags in a loop, turns field names
 * into wire tags for readers that supply names, and keeps unmatched data in UnknownFields so it
 * survives a round trip. All types get their descriptors from the static holder class
 * global::SELNEVEX.Proto.DevInfo, and each static constructor touches that class before the type
 * is used.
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
  public sealed partial class DevInfo : pb::GeneratedMessage<DevInfo, DevInfo.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from the default-instance initializer,
    /// from Builder.PrepareBuilder when it makes a private mutable copy, and from parsing, which
    /// also goes through a Builder.
    /// </summary>
    private DevInfo() { }
    /// <summary>
    /// Single shared empty instance, frozen at type initialization by MakeReadOnly so its lists
    /// reject changes. New builders start out pointing at it and treat it as read-only, so it is
    /// never modified, only copied.
    /// </summary>
    private static readonly DevInfo defaultInstance = new DevInfo().MakeReadOnly();
    /// <summary>
    /// Field names are kept in ordinal order, not field-number order, because Builder.MergeFrom
    /// looks them up with Array.BinarySearch and StringComparer.Ordinal. For example "CNPCompatib"
    /// comes before "ChlMode" because uppercase N (0x4E) sorts before lowercase h (0x68). WriteTo
    /// also picks names from here by position, so moving an entry means changing _devInfoFieldTags
    /// and every index in WriteTo together.
    /// </summary>
    private static readonly string[] _devInfoFieldNames = new string[] { "AuxChlMap", "CNPCompatib", "CNPLanguage", "CNPTime", "ChlMode", "CopyCounter", "CopyRight", "CreateNo", "ExternalDev", "FactoryTime", "GUIModuleInfo", "GarvimexFunc", "GuidNo", "GuidTime", "Parallel", "RangeStruct", "SMBusZaldemexInfo", "SN", "SoftVersion", "Thermostat", "ZaldemexInfo" };
    /// <summary>
    /// Wire tags parallel to _devInfoFieldNames, each being the field number shifted left three
    /// bits OR the wire type. "AuxChlMap" at index 0 maps to 114 = 14 &lt;&lt; 3 | 2
    /// (length-delimited), and "CopyCounter" at index 5 maps to 56 = 7 &lt;&lt; 3 | 0 (varint). For
    /// the repeated uint field only the unpacked form is listed: "GarvimexFunc" at index 11 maps to
    /// 136.
    /// </summary>
    private static readonly uint[] _devInfoFieldTags = new uint[] { 114, 80, 72, 66, 170, 56, 10, 42, 146, 50, 162, 136, 26, 34, 122, 16, 154, 98, 90, 130, 106 };
    /// <summary>
    /// Shared frozen empty message. Builder.MergeFrom(DevInfo) returns at once when handed this
    /// instance, because it has nothing to contribute.
    /// </summary>
    public static DevInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Instance-level route to the same shared default, required by the GeneratedMessage base so
    /// generic code can reach the empty value of this type.
    /// </summary>
    public override DevInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Gives the generic base class this object typed as DevInfo, so base methods need no cast.
    /// </summary>
    protected override DevInfo ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reflection metadata comes from the static holder class global::SELNEVEX.Proto.DevInfo. That
    /// class has this type's short name but sits in the Proto namespace. The static constructor at
    /// the end of this class reads from it so it is initialized first.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.Proto.DevInfo.internal__static_SELNEVEX_DevInfo__Descriptor; }
    }
    
    /// <summary>
    /// Accessor table the base class uses to get and set fields by descriptor instead of through
    /// these typed properties. It is built and owned by the same holder class.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<DevInfo, DevInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.Proto.DevInfo.internal__static_SELNEVEX_DevInfo__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field 1. Each optional scalar is a has-flag plus a value, and the flag alone decides whether
    /// WriteTo emits it. An explicitly set empty ByteString is still written. An unset field reads
    /// back as ByteString.Empty with HasCopyRight false.
    /// </summary>
    public const int CopyRightFieldNumber = 1;
    private bool hasCopyRight;
    private pb::ByteString copyRight_ = pb::ByteString.Empty;
    public bool HasCopyRight {
      get { return hasCopyRight; }
    }
    public pb::ByteString CopyRight {
      get { return copyRight_; }
    }
    
    /// <summary>
    /// Field 2, a uint varint. Its default 0 cannot be told apart from a stored 0 except through
    /// HasRangeStruct.
    /// </summary>
    public const int RangeStructFieldNumber = 2;
    private bool hasRangeStruct;
    private uint rangeStruct_;
    public bool HasRangeStruct {
      get { return hasRangeStruct; }
    }
    /// <summary>
    /// uint is not a Common Language Specification type, so members that expose it carry
    /// CLSCompliant(false). This keeps a CLS-compliant assembly building while flagging the member
    /// to languages without unsigned types.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint RangeStruct {
      get { return rangeStruct_; }
    }
    
    /// <summary>
    /// Fields 3 to 6, 8, 11 and 12 are raw ByteString payloads. No text encoding is applied here,
    /// so how the bytes are read is left to callers.
    /// </summary>
    public const int GuidNoFieldNumber = 3;
    private bool hasGuidNo;
    private pb::ByteString guidNo_ = pb::ByteString.Empty;
    public bool HasGuidNo {
      get { return hasGuidNo; }
    }
    public pb::ByteString GuidNo {
      get { return guidNo_; }
    }
    
    public const int GuidTimeFieldNumber = 4;
    private bool hasGuidTime;
    private pb::ByteString guidTime_ = pb::ByteString.Empty;
    public bool HasGuidTime {
      get { return hasGuidTime; }
    }
    public pb::ByteString GuidTime {
      get { return guidTime_; }
    }
    
    public const int CreateNoFieldNumber = 5;
    private bool hasCreateNo;
    private pb::ByteString createNo_ = pb::ByteString.Empty;
    public bool HasCreateNo {
      get { return hasCreateNo; }
    }
    public pb::ByteString CreateNo {
      get { return createNo_; }
    }
    
    public const int FactoryTimeFieldNumber = 6;
    private bool hasFactoryTime;
    private pb::ByteString factoryTime_ = pb::ByteString.Empty;
    public bool HasFactoryTime {
      get { return hasFactoryTime; }
    }
    public pb::ByteString FactoryTime {
      get { return factoryTime_; }
    }
    
    /// <summary>
    /// Field 7, a varint read under tag 56 and written with WriteUInt32. Any 32-bit unsigned value
    /// is accepted.
    /// </summary>
    public const int CopyCounterFieldNumber = 7;
    private bool hasCopyCounter;
    private uint copyCounter_;
    public bool HasCopyCounter {
      get { return hasCopyCounter; }
    }
    [global::System.CLSCompliant(false)]
    public uint CopyCounter {
      get { return copyCounter_; }
    }
    
    public const int CNPTimeFieldNumber = 8;
    private bool hasCNPTime;
    private pb::ByteString cNPTime_ = pb::ByteString.Empty;
    public bool HasCNPTime {
      get { return hasCNPTime; }
    }
    public pb::ByteString CNPTime {
      get { return cNPTime_; }
    }
    
    /// <summary>
    /// Fields 9 and 10 are plain uint values. Nothing here limits their range beyond 32 bits, and
    /// their encoded size grows from 1 to 5 bytes with the value.
    /// </summary>
    public const int CNPLanguageFieldNumber = 9;
    private bool hasCNPLanguage;
    private uint cNPLanguage_;
    public bool HasCNPLanguage {
      get { return hasCNPLanguage; }
    }
    [global::System.CLSCompliant(false)]
    public uint CNPLanguage {
      get { return cNPLanguage_; }
    }
    
    public const int CNPCompatibFieldNumber = 10;
    private bool hasCNPCompatib;
    private uint cNPCompatib_;
    public bool HasCNPCompatib {
      get { return hasCNPCompatib; }
    }
    [global::System.CLSCompliant(false)]
    public uint CNPCompatib {
      get { return cNPCompatib_; }
    }
    
    public const int SoftVersionFieldNumber = 11;
    private bool hasSoftVersion;
    private pb::ByteString softVersion_ = pb::ByteString.Empty;
    public bool HasSoftVersion {
      get { return hasSoftVersion; }
    }
    public pb::ByteString SoftVersion {
      get { return softVersion_; }
    }
    
    public const int SNFieldNumber = 12;
    private bool hasSN;
    private pb::ByteString sN_ = pb::ByteString.Empty;
    public bool HasSN {
      get { return hasSN; }
    }
    public pb::ByteString SN {
      get { return sN_; }
    }
    
    /// <summary>
    /// Field 13 is the first repeated field. Each list is a PopsicleList, which accepts changes
    /// until MakeReadOnly freezes it. On a built message the getter hands out the list itself, and
    /// the freeze is what makes later writes to it fail.
    /// </summary>
    public const int ZaldemexInfoFieldNumber = 13;
    private pbc::PopsicleList<global::SELNEVEX.TProtoZaldemexInfo> zaldemexInfo_ = new pbc::PopsicleList<global::SELNEVEX.TProtoZaldemexInfo>();
    public scg::IList<global::SELNEVEX.TProtoZaldemexInfo> ZaldemexInfoList {
      get { return zaldemexInfo_; }
    }
    /// <summary>
    /// Count and the indexed getter read the list directly. An index outside 0..Count-1 throws from
    /// the list indexer.
    /// </summary>
    public int ZaldemexInfoCount {
      get { return zaldemexInfo_.Count; }
    }
    public global::SELNEVEX.TProtoZaldemexInfo GetZaldemexInfo(int index) {
      return zaldemexInfo_[index];
    }
    
    public const int AuxChlMapFieldNumber = 14;
    private pbc::PopsicleList<global::SELNEVEX.TAuxChlMap> auxChlMap_ = new pbc::PopsicleList<global::SELNEVEX.TAuxChlMap>();
    public scg::IList<global::SELNEVEX.TAuxChlMap> AuxChlMapList {
      get { return auxChlMap_; }
    }
    public int AuxChlMapCount {
      get { return auxChlMap_.Count; }
    }
    public global::SELNEVEX.TAuxChlMap GetAuxChlMap(int index) {
      return auxChlMap_[index];
    }
    
    public const int ParallelFieldNumber = 15;
    private pbc::PopsicleList<global::SELNEVEX.TParallelMap> parallel_ = new pbc::PopsicleList<global::SELNEVEX.TParallelMap>();
    public scg::IList<global::SELNEVEX.TParallelMap> ParallelList {
      get { return parallel_; }
    }
    public int ParallelCount {
      get { return parallel_.Count; }
    }
    public global::SELNEVEX.TParallelMap GetParallel(int index) {
      return parallel_[index];
    }
    
    public const int ThermostatFieldNumber = 16;
    private pbc::PopsicleList<global::SELNEVEX.TThermostatMap> thermostat_ = new pbc::PopsicleList<global::SELNEVEX.TThermostatMap>();
    public scg::IList<global::SELNEVEX.TThermostatMap> ThermostatList {
      get { return thermostat_; }
    }
    public int ThermostatCount {
      get { return thermostat_.Count; }
    }
    public global::SELNEVEX.TThermostatMap GetThermostat(int index) {
      return thermostat_[index];
    }
    
    /// <summary>
    /// Field 17 is a repeated uint. Unlike the message lists above, its getter wraps the list with
    /// Lists.AsReadOnly before handing it out.
    /// </summary>
    public const int GarvimexFuncFieldNumber = 17;
    private pbc::PopsicleList<uint> garvimexFunc_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> GarvimexFuncList {
      get { return pbc::Lists.AsReadOnly(garvimexFunc_); }
    }
    public int GarvimexFuncCount {
      get { return garvimexFunc_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetGarvimexFunc(int index) {
      return garvimexFunc_[index];
    }
    
    public const int ExternalDevFieldNumber = 18;
    private pbc::PopsicleList<global::SELNEVEX.TExternalDev> externalDev_ = new pbc::PopsicleList<global::SELNEVEX.TExternalDev>();
    public scg::IList<global::SELNEVEX.TExternalDev> ExternalDevList {
      get { return externalDev_; }
    }
    public int ExternalDevCount {
      get { return externalDev_.Count; }
    }
    public global::SELNEVEX.TExternalDev GetExternalDev(int index) {
      return externalDev_[index];
    }
    
    public const int SMBusZaldemexInfoFieldNumber = 19;
    private pbc::PopsicleList<global::SELNEVEX.TProtoSMBusZaldemexInfo> sMBusZaldemexInfo_ = new pbc::PopsicleList<global::SELNEVEX.TProtoSMBusZaldemexInfo>();
    public scg::IList<global::SELNEVEX.TProtoSMBusZaldemexInfo> SMBusZaldemexInfoList {
      get { return sMBusZaldemexInfo_; }
    }
    public int SMBusZaldemexInfoCount {
      get { return sMBusZaldemexInfo_.Count; }
    }
    public global::SELNEVEX.TProtoSMBusZaldemexInfo GetSMBusZaldemexInfo(int index) {
      return sMBusZaldemexInfo_[index];
    }
    
    public const int GUIModuleInfoFieldNumber = 20;
    private pbc::PopsicleList<global::SELNEVEX.TProtoGUIModuleInfo> gUIModuleInfo_ = new pbc::PopsicleList<global::SELNEVEX.TProtoGUIModuleInfo>();
    public scg::IList<global::SELNEVEX.TProtoGUIModuleInfo> GUIModuleInfoList {
      get { return gUIModuleInfo_; }
    }
    public int GUIModuleInfoCount {
      get { return gUIModuleInfo_.Count; }
    }
    public global::SELNEVEX.TProtoGUIModuleInfo GetGUIModuleInfo(int index) {
      return gUIModuleInfo_[index];
    }
    
    public const int ChlModeFieldNumber = 21;
    private pbc::PopsicleList<global::SELNEVEX.TProtoChlMode> chlMode_ = new pbc::PopsicleList<global::SELNEVEX.TProtoChlMode>();
    public scg::IList<global::SELNEVEX.TProtoChlMode> ChlModeList {
      get { return chlMode_; }
    }
    public int ChlModeCount {
      get { return chlMode_.Count; }
    }
    public global::SELNEVEX.TProtoChlMode GetChlMode(int index) {
      return chlMode_[index];
    }
    
    /// <summary>
    /// There are no required fields, so nothing is checked. Every instance, including a partly
    /// filled one, reports itself complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any output is written. The returned value is discarded
      // here.
      CalcSerializedSize();
      string[] field_names = _devInfoFieldNames;
      if (hasCopyRight) {
        output.WriteBytes(1, field_names[6], CopyRight);
      }
      if (hasRangeStruct) {
        output.WriteUInt32(2, field_names[15], RangeStruct);
      }
      if (hasGuidNo) {
        output.WriteBytes(3, field_names[12], GuidNo);
      }
      if (hasGuidTime) {
        output.WriteBytes(4, field_names[13], GuidTime);
      }
      if (hasCreateNo) {
        output.WriteBytes(5, field_names[7], CreateNo);
      }
      if (hasFactoryTime) {
        output.WriteBytes(6, field_names[9], FactoryTime);
      }
      if (hasCopyCounter) {
        output.WriteUInt32(7, field_names[5], CopyCounter);
      }
      if (hasCNPTime) {
        output.WriteBytes(8, field_names[3], CNPTime);
      }
      if (hasCNPLanguage) {
        output.WriteUInt32(9, field_names[2], CNPLanguage);
      }
      if (hasCNPCompatib) {
        output.WriteUInt32(10, field_names[1], CNPCompatib);
      }
      if (hasSoftVersion) {
        output.WriteBytes(11, field_names[18], SoftVersion);
      }
      if (hasSN) {
        output.WriteBytes(12, field_names[17], SN);
      }
      // Repeated message fields are written element by element. Each element goes under tag
      // (number << 3 | 2) with its own length prefix, so field 13 writes tag 106 before every
      // element.
      if (zaldemexInfo_.Count > 0) {
        output.WriteMessageArray(13, field_names[20], zaldemexInfo_);
      }
      if (auxChlMap_.Count > 0) {
        output.WriteMessageArray(14, field_names[0], auxChlMap_);
      }
      if (parallel_.Count > 0) {
        output.WriteMessageArray(15, field_names[14], parallel_);
      }
      if (thermostat_.Count > 0) {
        output.WriteMessageArray(16, field_names[19], thermostat_);
      }
      // GarvimexFunc is written with WriteUInt32Array, one tag plus one varint per element.
      // CalcSerializedSize counts it the same way, with two tag bytes per element.
      if (garvimexFunc_.Count > 0) {
        output.WriteUInt32Array(17, field_names[11], garvimexFunc_);
      }
      if (externalDev_.Count > 0) {
        output.WriteMessageArray(18, field_names[8], externalDev_);
      }
      if (sMBusZaldemexInfo_.Count > 0) {
        output.WriteMessageArray(19, field_names[16], sMBusZaldemexInfo_);
      }
      if (gUIModuleInfo_.Count > 0) {
        output.WriteMessageArray(20, field_names[10], gUIModuleInfo_);
      }
      if (chlMode_.Count > 0) {
        output.WriteMessageArray(21, field_names[4], chlMode_);
      }
      // Unknown fields gathered during parsing are written last. Data under field numbers this
      // class does not handle therefore survives a parse and rewrite.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since any real size is at least 0. The cache is never
    /// cleared, so it relies on the message staying unchanged once built.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when one is stored, otherwise computes and stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      // A stored size is returned at once. WriteTo relies on this, because it calls this method on
      // every write.
      if (size != -1) return size;
    
      size = 0;
      if (hasCopyRight) {
        size += pb::CodedOutputStream.ComputeBytesSize(1, CopyRight);
      }
      if (hasRangeStruct) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, RangeStruct);
      }
      if (hasGuidNo) {
        size += pb::CodedOutputStream.ComputeBytesSize(3, GuidNo);
      }
      if (hasGuidTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(4, GuidTime);
      }
      if (hasCreateNo) {
        size += pb::CodedOutputStream.ComputeBytesSize(5, CreateNo);
      }
      if (hasFactoryTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(6, FactoryTime);
      }
      if (hasCopyCounter) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, CopyCounter);
      }
      if (hasCNPTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(8, CNPTime);
      }
      if (hasCNPLanguage) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, CNPLanguage);
      }
      if (hasCNPCompatib) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, CNPCompatib);
      }
      if (hasSoftVersion) {
        size += pb::CodedOutputStream.ComputeBytesSize(11, SoftVersion);
      }
      if (hasSN) {
        size += pb::CodedOutputStream.ComputeBytesSize(12, SN);
      }
      // Each element adds ComputeMessageSize: its tag, its length prefix and its own
      // SerializedSize. Nested sizes are therefore computed and cached recursively, one level per
      // message.
      foreach (global::SELNEVEX.TProtoZaldemexInfo element in ZaldemexInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(13, element);
      }
      foreach (global::SELNEVEX.TAuxChlMap element in AuxChlMapList) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, element);
      }
      foreach (global::SELNEVEX.TParallelMap element in ParallelList) {
        size += pb::CodedOutputStream.ComputeMessageSize(15, element);
      }
      foreach (global::SELNEVEX.TThermostatMap element in ThermostatList) {
        size += pb::CodedOutputStream.ComputeMessageSize(16, element);
      }
      {
        // Field 17 is sized as unpacked: the varint size of each element, plus two tag bytes per
        // element because tag 136 (17 << 3 | 0) is at least 128 and needs a two-byte varint. The
        // values 1, 200 and 5 cost (1 + 2 + 1) + 2 * 3 = 10 bytes.
        int dataSize = 0;
        foreach (uint element in GarvimexFuncList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 2 * garvimexFunc_.Count;
      }
      foreach (global::SELNEVEX.TExternalDev element in ExternalDevList) {
        size += pb::CodedOutputStream.ComputeMessageSize(18, element);
      }
      foreach (global::SELNEVEX.TProtoSMBusZaldemexInfo element in SMBusZaldemexInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(19, element);
      }
      foreach (global::SELNEVEX.TProtoGUIModuleInfo element in GUIModuleInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(20, element);
      }
      foreach (global::SELNEVEX.TProtoChlMode element in ChlModeList) {
        size += pb::CodedOutputStream.ComputeMessageSize(21, element);
      }
      // Unknown fields add their own encoded size, so the total matches exactly what WriteTo
      // emits.
      size += UnknownFields.SerializedSize;
      // Stored before returning, so later SerializedSize reads and WriteTo calls skip the
      // recomputation.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload starts a Builder from the empty default, merges the whole input into
    /// it and freezes the result with BuildParsed. The overloads differ only in the input form and
    /// in whether an extension registry is passed.
    /// </summary>
    public static DevInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static DevInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static DevInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static DevInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static DevInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static DevInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then only that many bytes, so several messages can
    /// follow one another in one stream.
    /// </summary>
    public static DevInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static DevInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Accepts any ICodedInputStream, including readers that report field names instead of numeric
    /// tags. Builder.MergeFrom turns such names into tags.
    /// </summary>
    public static DevInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static DevInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes each of the nine repeated lists, so later Add, Clear or indexer writes on them are
    /// rejected. Scalar fields need no step because only the Builder assigns them. Returns this so
    /// the static field initializer and BuildPartial can use it inline.
    /// </summary>
    private DevInfo MakeReadOnly() {
      zaldemexInfo_.MakeReadOnly();
      auxChlMap_.MakeReadOnly();
      parallel_.MakeReadOnly();
      thermostat_.MakeReadOnly();
      garvimexFunc_.MakeReadOnly();
      externalDev_.MakeReadOnly();
      sMBusZaldemexInfo_.MakeReadOnly();
      gUIModuleInfo_.MakeReadOnly();
      chlMode_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder and CreateBuilderForType start from the empty default. ToBuilder and
    /// CreateBuilder(prototype) start from an existing message, which stays shared until the first
    /// change copies it.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(DevInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<DevInfo, Builder> {
      /// <summary>
      /// Lets the generic base class return this concrete Builder type from its fluent methods.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new builder shares the frozen default instead of allocating. resultIsReadOnly records
      /// that result must be copied before any change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Wraps an existing message without copying it. The first write goes through PrepareBuilder
      /// and copies it, so the prototype passed in is never changed.
      /// </summary>
      internal Builder(DevInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is a shared or already built message that must not be modified. False
      /// while result is a private copy that this builder alone writes to.
      /// </summary>
      private bool resultIsReadOnly;
      private DevInfo result;
      
      /// <summary>
      /// Copy-on-write step run before every change. When result is read-only, it swaps in a fresh
      /// message and merges the original into it. The flag is cleared before MergeFrom because
      /// MergeFrom itself calls PrepareBuilder, which would otherwise copy again without end. When
      /// the original is the empty default, MergeFrom returns at once and the fresh message stays
      /// empty.
      /// </summary>
      private DevInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          DevInfo original = result;
          result = new DevInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Delegates to the message, whose IsInitialized returns true unconditionally.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class reaches the message through this property, so a write made by base-class
      /// code also triggers the copy first.
      /// </summary>
      protected override DevInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Discards the current content by pointing back at the shared default. No copy is made until
      /// the next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, because each copies before writing. A
      /// private result is still being changed, so it is merged into a new builder instead of being
      /// shared.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      /// <summary>
      /// Same descriptor the message type exposes, taken from the holder class.
      /// </summary>
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.DevInfo.Descriptor; }
      }
      
      public override DevInfo DefaultInstanceForType {
        get { return global::SELNEVEX.DevInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and returns it. A second call returns the same instance without freezing
      /// again. Later changes through this builder copy first, so a message already returned is not
      /// altered. No completeness check runs here.
      /// </summary>
      public override DevInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Typed path for a DevInfo. Any other IMessage is passed to the base class implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is DevInfo) {
          return MergeFrom((DevInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merge rules: a scalar present in other overwrites this builder's value, and absent scalars
      /// leave it as is. Repeated lists are appended, not replaced, so merging the same message
      /// twice doubles each list. Unknown fields are merged as well.
      /// </summary>
      public override Builder MergeFrom(DevInfo other) {
        // Merging the empty default would change nothing, so it returns before PrepareBuilder and
        // avoids an unneeded copy.
        if (other == global::SELNEVEX.DevInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCopyRight) {
          // Assigning through the property setter runs SetCopyRight, which sets the has-flag and
          // the value together.
          CopyRight = other.CopyRight;
        }
        if (other.HasRangeStruct) {
          RangeStruct = other.RangeStruct;
        }
        if (other.HasGuidNo) {
          GuidNo = other.GuidNo;
        }
        if (other.HasGuidTime) {
          GuidTime = other.GuidTime;
        }
        if (other.HasCreateNo) {
          CreateNo = other.CreateNo;
        }
        if (other.HasFactoryTime) {
          FactoryTime = other.FactoryTime;
        }
        if (other.HasCopyCounter) {
          CopyCounter = other.CopyCounter;
        }
        if (other.HasCNPTime) {
          CNPTime = other.CNPTime;
        }
        if (other.HasCNPLanguage) {
          CNPLanguage = other.CNPLanguage;
        }
        if (other.HasCNPCompatib) {
          CNPCompatib = other.CNPCompatib;
        }
        if (other.HasSoftVersion) {
          SoftVersion = other.SoftVersion;
        }
        if (other.HasSN) {
          SN = other.SN;
        }
        // Appends other's elements to this list as they are. They are built messages and this
        // builder does not modify them.
        if (other.zaldemexInfo_.Count != 0) {
          result.zaldemexInfo_.Add(other.zaldemexInfo_);
        }
        if (other.auxChlMap_.Count != 0) {
          result.auxChlMap_.Add(other.auxChlMap_);
        }
        if (other.parallel_.Count != 0) {
          result.parallel_.Add(other.parallel_);
        }
        if (other.thermostat_.Count != 0) {
          result.thermostat_.Add(other.thermostat_);
        }
        if (other.garvimexFunc_.Count != 0) {
          // The uint list is appended the same way, keeping other's element order after the
          // existing elements.
          result.garvimexFunc_.Add(other.garvimexFunc_);
        }
        if (other.externalDev_.Count != 0) {
          result.externalDev_.Add(other.externalDev_);
        }
        if (other.sMBusZaldemexInfo_.Count != 0) {
          result.sMBusZaldemexInfo_.Add(other.sMBusZaldemexInfo_);
        }
        if (other.gUIModuleInfo_.Count != 0) {
          result.gUIModuleInfo_.Add(other.gUIModuleInfo_);
        }
        if (other.chlMode_.Count != 0) {
          result.chlMode_.Add(other.chlMode_);
        }
        // Unknown fields from other are combined with those already held, so both sets are kept.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Without a registry, parsing uses ExtensionRegistry.Empty.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports no more, dispatching on each wire tag. Tags not listed
      /// as cases go to the unknown-field set. Fields are written straight into result's private
      /// fields, which is why the one PrepareBuilder call comes before the loop.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field appears, seeded with the current UnknownFields
        // so earlier entries are kept, and assigned back at exit. A stream with no unknown fields
        // allocates nothing.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a name comes from readers that identify fields by name. The
          // name is looked up in the sorted list and replaced with the matching wire tag. For
          // example "SN" is found at index 17 and becomes tag 98 = 12 << 3 | 2.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_devInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _devInfoFieldTags[field_ordinal];
            else {
              // A name that is not found is kept as an unknown field, and the loop moves to the
              // next tag without reaching the switch.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that arrived without a name is not a valid wire tag, so the parse stops
            // with InvalidProtocolBufferException.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group inside an outer
              // message. Pending unknown fields are saved here because this return skips the save
              // after the loop.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // A tag matching no case below is stored as an unknown field instead of being
              // dropped. The default label comes before the specific cases, but C# chooses a
              // switch section by value, so its position changes nothing.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 10: {
            // ReadBytes fills the field through ref and returns whether a value was read, which
            // becomes the has-flag. If the tag occurs again, the later value overwrites the
            // earlier one.
            result.hasCopyRight = input.ReadBytes(ref result.copyRight_);
            break;
          }
          case 16: {
            // Tag 16 = 2 << 3 | 0, a varint.
            result.hasRangeStruct = input.ReadUInt32(ref result.rangeStruct_);
            break;
          }
          case 26: {
            result.hasGuidNo = input.ReadBytes(ref result.guidNo_);
            break;
          }
          case 34: {
            result.hasGuidTime = input.ReadBytes(ref result.guidTime_);
            break;
          }
          case 42: {
            result.hasCreateNo = input.ReadBytes(ref result.createNo_);
            break;
          }
          case 50: {
            result.hasFactoryTime = input.ReadBytes(ref result.factoryTime_);
            break;
          }
          case 56: {
            // Tag 56 = 7 << 3 | 0. As with the other scalars, the read result sets HasCopyCounter.
            result.hasCopyCounter = input.ReadUInt32(ref result.copyCounter_);
            break;
          }
          case 66: {
            result.hasCNPTime = input.ReadBytes(ref result.cNPTime_);
            break;
          }
          case 72: {
            result.hasCNPLanguage = input.ReadUInt32(ref result.cNPLanguage_);
            break;
          }
          case 80: {
            result.hasCNPCompatib = input.ReadUInt32(ref result.cNPCompatib_);
            break;
          }
          case 90: {
            result.hasSoftVersion = input.ReadBytes(ref result.softVersion_);
            break;
          }
          case 98: {
            result.hasSN = input.ReadBytes(ref result.sN_);
            break;
          }
          case 106: {
            // Each occurrence of tag 106 (13 << 3 | 2) appends a parsed element to the list.
            // DefaultInstance serves as the prototype from which each element is built.
            input.ReadMessageArray(tag, field_name, result.zaldemexInfo_, global::SELNEVEX.TProtoZaldemexInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 114: {
            input.ReadMessageArray(tag, field_name, result.auxChlMap_, global::SELNEVEX.TAuxChlMap.DefaultInstance, extensionRegistry);
            break;
          }
          case 122: {
            input.ReadMessageArray(tag, field_name, result.parallel_, global::SELNEVEX.TParallelMap.DefaultInstance, extensionRegistry);
            break;
          }
          case 130: {
            input.ReadMessageArray(tag, field_name, result.thermostat_, global::SELNEVEX.TThermostatMap.DefaultInstance, extensionRegistry);
            break;
          }
          // Field 17 is accepted both unpacked and packed. Under 136 = 17 << 3 | 0 there is one
          // varint per tag. Under 138 = 17 << 3 | 2 there is a length-prefixed run of varints.
          // ReadUInt32Array appends in either case.
          case 136: case 138: {
            input.ReadUInt32Array(tag, field_name, result.garvimexFunc_);
            break;
          }
          case 146: {
            input.ReadMessageArray(tag, field_name, result.externalDev_, global::SELNEVEX.TExternalDev.DefaultInstance, extensionRegistry);
            break;
          }
          case 154: {
            input.ReadMessageArray(tag, field_name, result.sMBusZaldemexInfo_, global::SELNEVEX.TProtoSMBusZaldemexInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 162: {
            input.ReadMessageArray(tag, field_name, result.gUIModuleInfo_, global::SELNEVEX.TProtoGUIModuleInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 170: {
            // Tag 170 = 21 << 3 | 2 is the last field number of this message. Its elements are
            // appended to chlMode_ like the other message lists.
            input.ReadMessageArray(tag, field_name, result.chlMode_, global::SELNEVEX.TProtoChlMode.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        // Saves any unknown fields gathered in this pass once the stream is exhausted.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder reads go to result without PrepareBuilder, so reading never forces a copy.
      /// </summary>
      public bool HasCopyRight {
        get { return result.hasCopyRight; }
      }
      public pb::ByteString CopyRight {
        get { return result.CopyRight; }
        set { SetCopyRight(value); }
      }
      /// <summary>
      /// Null is rejected by ThrowHelper before the copy-on-write step, so a failed call leaves the
      /// builder untouched.
      /// </summary>
      public Builder SetCopyRight(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCopyRight = true;
        result.copyRight_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the flag and also the stored value, to ByteString.Empty. The field then
      /// reads as empty and WriteTo leaves it out.
      /// </summary>
      public Builder ClearCopyRight() {
        PrepareBuilder();
        result.hasCopyRight = false;
        result.copyRight_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasRangeStruct {
        get { return result.hasRangeStruct; }
      }
      [global::System.CLSCompliant(false)]
      public uint RangeStruct {
        get { return result.RangeStruct; }
        set { SetRangeStruct(value); }
      }
      /// <summary>
      /// Value-type setters have no null check. Any uint is accepted and the flag is set even for
      /// 0.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetRangeStruct(uint value) {
        PrepareBuilder();
        result.hasRangeStruct = true;
        result.rangeStruct_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 with the flag cleared. A cleared field and one explicitly set to 0 differ only
      /// in HasRangeStruct.
      /// </summary>
      public Builder ClearRangeStruct() {
        PrepareBuilder();
        result.hasRangeStruct = false;
        result.rangeStruct_ = 0;
        return this;
      }
      
      public bool HasGuidNo {
        get { return result.hasGuidNo; }
      }
      public pb::ByteString GuidNo {
        get { return result.GuidNo; }
        set { SetGuidNo(value); }
      }
      public Builder SetGuidNo(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuidNo = true;
        result.guidNo_ = value;
        return this;
      }
      public Builder ClearGuidNo() {
        PrepareBuilder();
        result.hasGuidNo = false;
        result.guidNo_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasGuidTime {
        get { return result.hasGuidTime; }
      }
      public pb::ByteString GuidTime {
        get { return result.GuidTime; }
        set { SetGuidTime(value); }
      }
      public Builder SetGuidTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuidTime = true;
        result.guidTime_ = value;
        return this;
      }
      public Builder ClearGuidTime() {
        PrepareBuilder();
        result.hasGuidTime = false;
        result.guidTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasCreateNo {
        get { return result.hasCreateNo; }
      }
      public pb::ByteString CreateNo {
        get { return result.CreateNo; }
        set { SetCreateNo(value); }
      }
      public Builder SetCreateNo(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCreateNo = true;
        result.createNo_ = value;
        return this;
      }
      public Builder ClearCreateNo() {
        PrepareBuilder();
        result.hasCreateNo = false;
        result.createNo_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasFactoryTime {
        get { return result.hasFactoryTime; }
      }
      public pb::ByteString FactoryTime {
        get { return result.FactoryTime; }
        set { SetFactoryTime(value); }
      }
      public Builder SetFactoryTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFactoryTime = true;
        result.factoryTime_ = value;
        return this;
      }
      public Builder ClearFactoryTime() {
        PrepareBuilder();
        result.hasFactoryTime = false;
        result.factoryTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasCopyCounter {
        get { return result.hasCopyCounter; }
      }
      [global::System.CLSCompliant(false)]
      public uint CopyCounter {
        get { return result.CopyCounter; }
        set { SetCopyCounter(value); }
      }
      /// <summary>
      /// Same pattern for field 7. Setting it marks it present even when the value equals the
      /// default.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetCopyCounter(uint value) {
        PrepareBuilder();
        result.hasCopyCounter = true;
        result.copyCounter_ = value;
        return this;
      }
      public Builder ClearCopyCounter() {
        PrepareBuilder();
        result.hasCopyCounter = false;
        result.copyCounter_ = 0;
        return this;
      }
      
      public bool HasCNPTime {
        get { return result.hasCNPTime; }
      }
      public pb::ByteString CNPTime {
        get { return result.CNPTime; }
        set { SetCNPTime(value); }
      }
      public Builder SetCNPTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCNPTime = true;
        result.cNPTime_ = value;
        return this;
      }
      public Builder ClearCNPTime() {
        PrepareBuilder();
        result.hasCNPTime = false;
        result.cNPTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasCNPLanguage {
        get { return result.hasCNPLanguage; }
      }
      [global::System.CLSCompliant(false)]
      public uint CNPLanguage {
        get { return result.CNPLanguage; }
        set { SetCNPLanguage(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCNPLanguage(uint value) {
        PrepareBuilder();
        result.hasCNPLanguage = true;
        result.cNPLanguage_ = value;
        return this;
      }
      public Builder ClearCNPLanguage() {
        PrepareBuilder();
        result.hasCNPLanguage = false;
        result.cNPLanguage_ = 0;
        return this;
      }
      
      public bool HasCNPCompatib {
        get { return result.hasCNPCompatib; }
      }
      [global::System.CLSCompliant(false)]
      public uint CNPCompatib {
        get { return result.CNPCompatib; }
        set { SetCNPCompatib(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCNPCompatib(uint value) {
        PrepareBuilder();
        result.hasCNPCompatib = true;
        result.cNPCompatib_ = value;
        return this;
      }
      public Builder ClearCNPCompatib() {
        PrepareBuilder();
        result.hasCNPCompatib = false;
        result.cNPCompatib_ = 0;
        return this;
      }
      
      public bool HasSoftVersion {
        get { return result.hasSoftVersion; }
      }
      public pb::ByteString SoftVersion {
        get { return result.SoftVersion; }
        set { SetSoftVersion(value); }
      }
      public Builder SetSoftVersion(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSoftVersion = true;
        result.softVersion_ = value;
        return this;
      }
      public Builder ClearSoftVersion() {
        PrepareBuilder();
        result.hasSoftVersion = false;
        result.softVersion_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasSN {
        get { return result.hasSN; }
      }
      public pb::ByteString SN {
        get { return result.SN; }
        set { SetSN(value); }
      }
      public Builder SetSN(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSN = true;
        result.sN_ = value;
        return this;
      }
      public Builder ClearSN() {
        PrepareBuilder();
        result.hasSN = false;
        result.sN_ = pb::ByteString.Empty;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own mutable list after copy-on-write, so callers may add, remove or
      /// replace elements on it directly. Such changes affect only this builder, never a message it
      /// was copied from.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoZaldemexInfo> ZaldemexInfoList {
        get { return PrepareBuilder().zaldemexInfo_; }
      }
      /// <summary>
      /// Count and Get read result without copying. An index outside the list throws from its
      /// indexer.
      /// </summary>
      public int ZaldemexInfoCount {
        get { return result.ZaldemexInfoCount; }
      }
      public global::SELNEVEX.TProtoZaldemexInfo GetZaldemexInfo(int index) {
        return result.GetZaldemexInfo(index);
      }
      /// <summary>
      /// Replaces the element at index, which must already exist. The list does not grow here, so
      /// an index equal to the count throws.
      /// </summary>
      public Builder SetZaldemexInfo(int index, global::SELNEVEX.TProtoZaldemexInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.zaldemexInfo_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the element builder at once and stores the frozen result. Later changes to that
      /// element builder copy on write and do not reach this list.
      /// </summary>
      public Builder SetZaldemexInfo(int index, global::SELNEVEX.TProtoZaldemexInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.zaldemexInfo_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one built element after the null check, so element order matches call order.
      /// </summary>
      public Builder AddZaldemexInfo(global::SELNEVEX.TProtoZaldemexInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.zaldemexInfo_.Add(value);
        return this;
      }
      public Builder AddZaldemexInfo(global::SELNEVEX.TProtoZaldemexInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.zaldemexInfo_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each element of values in enumeration order after the copy-on-write step.
      /// </summary>
      public Builder AddRangeZaldemexInfo(scg::IEnumerable<global::SELNEVEX.TProtoZaldemexInfo> values) {
        PrepareBuilder();
        result.zaldemexInfo_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list. Repeated fields have no has-flag, so an empty list is simply left out of
      /// WriteTo and adds nothing to the size.
      /// </summary>
      public Builder ClearZaldemexInfo() {
        PrepareBuilder();
        result.zaldemexInfo_.Clear();
        return this;
      }
      
      /// <summary>
      /// Field 14 list, read under tag 114, with the same copy-on-write access as the field 13 list
      /// above.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TAuxChlMap> AuxChlMapList {
        get { return PrepareBuilder().auxChlMap_; }
      }
      public int AuxChlMapCount {
        get { return result.AuxChlMapCount; }
      }
      public global::SELNEVEX.TAuxChlMap GetAuxChlMap(int index) {
        return result.GetAuxChlMap(index);
      }
      public Builder SetAuxChlMap(int index, global::SELNEVEX.TAuxChlMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.auxChlMap_[index] = value;
        return this;
      }
      public Builder SetAuxChlMap(int index, global::SELNEVEX.TAuxChlMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.auxChlMap_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAuxChlMap(global::SELNEVEX.TAuxChlMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.auxChlMap_.Add(value);
        return this;
      }
      public Builder AddAuxChlMap(global::SELNEVEX.TAuxChlMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.auxChlMap_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeAuxChlMap(scg::IEnumerable<global::SELNEVEX.TAuxChlMap> values) {
        PrepareBuilder();
        result.auxChlMap_.Add(values);
        return this;
      }
      public Builder ClearAuxChlMap() {
        PrepareBuilder();
        result.auxChlMap_.Clear();
        return this;
      }
      
      /// <summary>
      /// Field 15 list, tag 122 = 15 &lt;&lt; 3 | 2. Its Add, Set and Clear members behave like
      /// those of the earlier message lists.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TParallelMap> ParallelList {
        get { return PrepareBuilder().parallel_; }
      }
      public int ParallelCount {
        get { return result.ParallelCount; }
      }
      public global::SELNEVEX.TParallelMap GetParallel(int index) {
        return result.GetParallel(index);
      }
      public Builder SetParallel(int index, global::SELNEVEX.TParallelMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.parallel_[index] = value;
        return this;
      }
      public Builder SetParallel(int index, global::SELNEVEX.TParallelMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.parallel_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddParallel(global::SELNEVEX.TParallelMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.parallel_.Add(value);
        return this;
      }
      public Builder AddParallel(global::SELNEVEX.TParallelMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.parallel_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeParallel(scg::IEnumerable<global::SELNEVEX.TParallelMap> values) {
        PrepareBuilder();
        result.parallel_.Add(values);
        return this;
      }
      public Builder ClearParallel() {
        PrepareBuilder();
        result.parallel_.Clear();
        return this;
      }
      
      /// <summary>
      /// Field 16 list, tag 130 = 16 &lt;&lt; 3 | 2. This is the first message field whose tag
      /// needs two bytes on the wire.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TThermostatMap> ThermostatList {
        get { return PrepareBuilder().thermostat_; }
      }
      public int ThermostatCount {
        get { return result.ThermostatCount; }
      }
      public global::SELNEVEX.TThermostatMap GetThermostat(int index) {
        return result.GetThermostat(index);
      }
      public Builder SetThermostat(int index, global::SELNEVEX.TThermostatMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.thermostat_[index] = value;
        return this;
      }
      public Builder SetThermostat(int index, global::SELNEVEX.TThermostatMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.thermostat_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddThermostat(global::SELNEVEX.TThermostatMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.thermostat_.Add(value);
        return this;
      }
      public Builder AddThermostat(global::SELNEVEX.TThermostatMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.thermostat_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeThermostat(scg::IEnumerable<global::SELNEVEX.TThermostatMap> values) {
        PrepareBuilder();
        result.thermostat_.Add(values);
        return this;
      }
      public Builder ClearThermostat() {
        PrepareBuilder();
        result.thermostat_.Clear();
        return this;
      }
      
      /// <summary>
      /// For field 17 the builder hands out the raw mutable list, while the built message exposes
      /// only a read-only wrapper.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> GarvimexFuncList {
        get { return PrepareBuilder().garvimexFunc_; }
      }
      public int GarvimexFuncCount {
        get { return result.GarvimexFuncCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetGarvimexFunc(int index) {
        return result.GetGarvimexFunc(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGarvimexFunc(int index, uint value) {
        PrepareBuilder();
        result.garvimexFunc_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddGarvimexFunc(uint value) {
        PrepareBuilder();
        result.garvimexFunc_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeGarvimexFunc(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.garvimexFunc_.Add(values);
        return this;
      }
      public Builder ClearGarvimexFunc() {
        PrepareBuilder();
        result.garvimexFunc_.Clear();
        return this;
      }
      
      /// <summary>
      /// Field 18 list, tag 146 = 18 &lt;&lt; 3 | 2.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TExternalDev> ExternalDevList {
        get { return PrepareBuilder().externalDev_; }
      }
      public int ExternalDevCount {
        get { return result.ExternalDevCount; }
      }
      public global::SELNEVEX.TExternalDev GetExternalDev(int index) {
        return result.GetExternalDev(index);
      }
      public Builder SetExternalDev(int index, global::SELNEVEX.TExternalDev value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.externalDev_[index] = value;
        return this;
      }
      public Builder SetExternalDev(int index, global::SELNEVEX.TExternalDev.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.externalDev_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddExternalDev(global::SELNEVEX.TExternalDev value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.externalDev_.Add(value);
        return this;
      }
      public Builder AddExternalDev(global::SELNEVEX.TExternalDev.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.externalDev_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeExternalDev(scg::IEnumerable<global::SELNEVEX.TExternalDev> values) {
        PrepareBuilder();
        result.externalDev_.Add(values);
        return this;
      }
      public Builder ClearExternalDev() {
        PrepareBuilder();
        result.externalDev_.Clear();
        return this;
      }
      
      /// <summary>
      /// Field 19 list of TProtoSMBusZaldemexInfo elements, tag 154 = 19 &lt;&lt; 3 | 2.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoSMBusZaldemexInfo> SMBusZaldemexInfoList {
        get { return PrepareBuilder().sMBusZaldemexInfo_; }
      }
      public int SMBusZaldemexInfoCount {
        get { return result.SMBusZaldemexInfoCount; }
      }
      public global::SELNEVEX.TProtoSMBusZaldemexInfo GetSMBusZaldemexInfo(int index) {
        return result.GetSMBusZaldemexInfo(index);
      }
      public Builder SetSMBusZaldemexInfo(int index, global::SELNEVEX.TProtoSMBusZaldemexInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.sMBusZaldemexInfo_[index] = value;
        return this;
      }
      public Builder SetSMBusZaldemexInfo(int index, global::SELNEVEX.TProtoSMBusZaldemexInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.sMBusZaldemexInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSMBusZaldemexInfo(global::SELNEVEX.TProtoSMBusZaldemexInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.sMBusZaldemexInfo_.Add(value);
        return this;
      }
      public Builder AddSMBusZaldemexInfo(global::SELNEVEX.TProtoSMBusZaldemexInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.sMBusZaldemexInfo_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeSMBusZaldemexInfo(scg::IEnumerable<global::SELNEVEX.TProtoSMBusZaldemexInfo> values) {
        PrepareBuilder();
        result.sMBusZaldemexInfo_.Add(values);
        return this;
      }
      public Builder ClearSMBusZaldemexInfo() {
        PrepareBuilder();
        result.sMBusZaldemexInfo_.Clear();
        return this;
      }
      
      /// <summary>
      /// Field 20 list of TProtoGUIModuleInfo elements, tag 162 = 20 &lt;&lt; 3 | 2.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoGUIModuleInfo> GUIModuleInfoList {
        get { return PrepareBuilder().gUIModuleInfo_; }
      }
      public int GUIModuleInfoCount {
        get { return result.GUIModuleInfoCount; }
      }
      public global::SELNEVEX.TProtoGUIModuleInfo GetGUIModuleInfo(int index) {
        return result.GetGUIModuleInfo(index);
      }
      public Builder SetGUIModuleInfo(int index, global::SELNEVEX.TProtoGUIModuleInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gUIModuleInfo_[index] = value;
        return this;
      }
      public Builder SetGUIModuleInfo(int index, global::SELNEVEX.TProtoGUIModuleInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gUIModuleInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGUIModuleInfo(global::SELNEVEX.TProtoGUIModuleInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gUIModuleInfo_.Add(value);
        return this;
      }
      public Builder AddGUIModuleInfo(global::SELNEVEX.TProtoGUIModuleInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gUIModuleInfo_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeGUIModuleInfo(scg::IEnumerable<global::SELNEVEX.TProtoGUIModuleInfo> values) {
        PrepareBuilder();
        result.gUIModuleInfo_.Add(values);
        return this;
      }
      public Builder ClearGUIModuleInfo() {
        PrepareBuilder();
        result.gUIModuleInfo_.Clear();
        return this;
      }
      
      /// <summary>
      /// Field 21 list of TProtoChlMode elements, tag 170 = 21 &lt;&lt; 3 | 2.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoChlMode> ChlModeList {
        get { return PrepareBuilder().chlMode_; }
      }
      public int ChlModeCount {
        get { return result.ChlModeCount; }
      }
      public global::SELNEVEX.TProtoChlMode GetChlMode(int index) {
        return result.GetChlMode(index);
      }
      public Builder SetChlMode(int index, global::SELNEVEX.TProtoChlMode value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlMode_[index] = value;
        return this;
      }
      public Builder SetChlMode(int index, global::SELNEVEX.TProtoChlMode.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlMode_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddChlMode(global::SELNEVEX.TProtoChlMode value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlMode_.Add(value);
        return this;
      }
      public Builder AddChlMode(global::SELNEVEX.TProtoChlMode.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlMode_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeChlMode(scg::IEnumerable<global::SELNEVEX.TProtoChlMode> values) {
        PrepareBuilder();
        result.chlMode_.Add(values);
        return this;
      }
      public Builder ClearChlMode() {
        PrepareBuilder();
        result.chlMode_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reads the holder class's Descriptor and discards the comparison result. Only the access
    /// matters: it runs the holder's static initialization, which sets up descriptors and accessor
    /// tables, before any member of this type needs them.
    /// </summary>
    static DevInfo() {
      object.ReferenceEquals(global::SELNEVEX.Proto.DevInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoZaldemexInfo : pb::GeneratedMessage<TProtoZaldemexInfo, TProtoZaldemexInfo.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private for the same reason as in DevInfo: instances come only from the default field, the
    /// Builder and parsing.
    /// </summary>
    private TProtoZaldemexInfo() { }
    private static readonly TProtoZaldemexInfo defaultInstance = new TProtoZaldemexInfo().MakeReadOnly();
    /// <summary>
    /// Sorted ordinal names for this type's 16 fields. "FactorySN" comes before "FactoryTime"
    /// because 'S' (0x53) sorts before 'T' (0x54), and "ZaldemexChannel" comes before "ZaldemexNo"
    /// because 'C' sorts before 'N'.
    /// </summary>
    private static readonly string[] _tProtoZaldemexInfoFieldNames = new string[] { "ChgCurRange", "DataType", "DchgCurRange", "FactorySN", "FactoryTime", "GuidNo", "GuidTime", "InnerResRange", "Language", "SampleRate", "SoftVersion", "TempRange", "VolRange", "ZaldemexChannel", "ZaldemexNo", "ZaldemexType" };
    /// <summary>
    /// Parallel tags. Float fields use wire type 5 (fixed 32-bit): "VolRange" at index 12 maps to
    /// 53 = 6 &lt;&lt; 3 | 5. The repeated floats resolve to their unpacked tags 37 and 45, and
    /// "ZaldemexType" to 128 = 16 &lt;&lt; 3 | 0.
    /// </summary>
    private static readonly uint[] _tProtoZaldemexInfoFieldTags = new uint[] { 37, 26, 45, 98, 106, 82, 90, 69, 120, 72, 114, 61, 53, 16, 8, 128 };
    public static TProtoZaldemexInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoZaldemexInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoZaldemexInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Descriptor for this nested type, taken from the same holder class that serves DevInfo.
      get { return global::SELNEVEX.Proto.DevInfo.internal__static_SELNEVEX_TProtoZaldemexInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoZaldemexInfo, TProtoZaldemexInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.Proto.DevInfo.internal__static_SELNEVEX_TProtoZaldemexInfo__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field 1, read under tag 8 = 1 &lt;&lt; 3 | 0.
    /// </summary>
    public const int ZaldemexNoFieldNumber = 1;
    private bool hasZaldemexNo;
    private uint zaldemexNo_;
    public bool HasZaldemexNo {
      get { return hasZaldemexNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint ZaldemexNo {
      get { return zaldemexNo_; }
    }
    
    public const int ZaldemexChannelFieldNumber = 2;
    private bool hasZaldemexChannel;
    private uint zaldemexChannel_;
    public bool HasZaldemexChannel {
      get { return hasZaldemexChannel; }
    }
    [global::System.CLSCompliant(false)]
    public uint ZaldemexChannel {
      get { return zaldemexChannel_; }
    }
    
    /// <summary>
    /// Field 3 is a repeated list of TAuxData messages. Each element carries its own DataType enum
    /// and TypeCount.
    /// </summary>
    public const int DataTypeFieldNumber = 3;
    private pbc::PopsicleList<global::SELNEVEX.TAuxData> dataType_ = new pbc::PopsicleList<global::SELNEVEX.TAuxData>();
    public scg::IList<global::SELNEVEX.TAuxData> DataTypeList {
      get { return dataType_; }
    }
    public int DataTypeCount {
      get { return dataType_.Count; }
    }
    public global::SELNEVEX.TAuxData GetDataType(int index) {
      return dataType_[index];
    }
    
    /// <summary>
    /// Fields 4 and 5 are repeated floats. Their message getters return read-only wrappers, like
    /// DevInfo's uint list.
    /// </summary>
    public const int ChgCurRangeFieldNumber = 4;
    private pbc::PopsicleList<float> chgCurRange_ = new pbc::PopsicleList<float>();
    public scg::IList<float> ChgCurRangeList {
      get { return pbc::Lists.AsReadOnly(chgCurRange_); }
    }
    public int ChgCurRangeCount {
      get { return chgCurRange_.Count; }
    }
    public float GetChgCurRange(int index) {
      return chgCurRange_[index];
    }
    
    public const int DchgCurRangeFieldNumber = 5;
    private pbc::PopsicleList<float> dchgCurRange_ = new pbc::PopsicleList<float>();
    public scg::IList<float> DchgCurRangeList {
      get { return pbc::Lists.AsReadOnly(dchgCurRange_); }
    }
    public int DchgCurRangeCount {
      get { return dchgCurRange_.Count; }
    }
    public float GetDchgCurRange(int index) {
      return dchgCurRange_[index];
    }
    
    /// <summary>
    /// Fields 6 to 8 are optional floats. Each is encoded as 4 fixed bytes after a one-byte tag,
    /// whatever its value.
    /// </summary>
    public const int VolRangeFieldNumber = 6;
    private bool hasVolRange;
    private float volRange_;
    public bool HasVolRange {
      get { return hasVolRange; }
    }
    public float VolRange {
      get { return volRange_; }
    }
    
    public const int TempRangeFieldNumber = 7;
    private bool hasTempRange;
    private float tempRange_;
    public bool HasTempRange {
      get { return hasTempRange; }
    }
    public float TempRange {
      get { return tempRange_; }
    }
    
    public const int InnerResRangeFieldNumber = 8;
    private bool hasInnerResRange;
    private float innerResRange_;
    public bool HasInnerResRange {
      get { return hasInnerResRange; }
    }
    public float InnerResRange {
      get { return innerResRange_; }
    }
    
    public const int SampleRateFieldNumber = 9;
    private bool hasSampleRate;
    private uint sampleRate_;
    public bool HasSampleRate {
      get { return hasSampleRate; }
    }
    [global::System.CLSCompliant(false)]
    public uint SampleRate {
      get { return sampleRate_; }
    }
    
    public const int GuidNoFieldNumber = 10;
    private bool hasGuidNo;
    private pb::ByteString guidNo_ = pb::ByteString.Empty;
    public bool HasGuidNo {
      get { return hasGuidNo; }
    }
    public pb::ByteString GuidNo {
      get { return guidNo_; }
    }
    
    public const int GuidTimeFieldNumber = 11;
    private bool hasGuidTime;
    private pb::ByteString guidTime_ = pb::ByteString.Empty;
    public bool HasGuidTime {
      get { return hasGuidTime; }
    }
    public pb::ByteString GuidTime {
      get { return guidTime_; }
    }
    
    public const int FactorySNFieldNumber = 12;
    private bool hasFactorySN;
    private pb::ByteString factorySN_ = pb::ByteString.Empty;
    public bool HasFactorySN {
      get { return hasFactorySN; }
    }
    public pb::ByteString FactorySN {
      get { return factorySN_; }
    }
    
    public const int FactoryTimeFieldNumber = 13;
    private bool hasFactoryTime;
    private pb::ByteString factoryTime_ = pb::ByteString.Empty;
    public bool HasFactoryTime {
      get { return hasFactoryTime; }
    }
    public pb::ByteString FactoryTime {
      get { return factoryTime_; }
    }
    
    public const int SoftVersionFieldNumber = 14;
    private bool hasSoftVersion;
    private pb::ByteString softVersion_ = pb::ByteString.Empty;
    public bool HasSoftVersion {
      get { return hasSoftVersion; }
    }
    public pb::ByteString SoftVersion {
      get { return softVersion_; }
    }
    
    public const int LanguageFieldNumber = 15;
    private bool hasLanguage;
    private uint language_;
    public bool HasLanguage {
      get { return hasLanguage; }
    }
    [global::System.CLSCompliant(false)]
    public uint Language {
      get { return language_; }
    }
    
    /// <summary>
    /// Field 16 holds an enum whose value is txtUndefine while unset or after clearing. Its tag 128
    /// = 16 &lt;&lt; 3 | 0 is the first tag in this type that needs two varint bytes.
    /// </summary>
    public const int ZaldemexTypeFieldNumber = 16;
    private bool hasZaldemexType;
    private global::SELNEVEX.TProtoZALDEMEXType zaldemexType_ = global::SELNEVEX.TProtoZALDEMEXType.txtUndefine;
    public bool HasZaldemexType {
      get { return hasZaldemexType; }
    }
    public global::SELNEVEX.TProtoZALDEMEXType ZaldemexType {
      get { return zaldemexType_; }
    }
    
    /// <summary>
    /// No required fields, so this type also reports itself complete unconditionally.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes in ascending field number, like DevInfo.WriteTo. Field 1 takes name index 14
    /// ("ZaldemexNo") and field 16 takes index 15 ("ZaldemexType").
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoZaldemexInfoFieldNames;
      if (hasZaldemexNo) {
        output.WriteUInt32(1, field_names[14], ZaldemexNo);
      }
      if (hasZaldemexChannel) {
        output.WriteUInt32(2, field_names[13], ZaldemexChannel);
      }
      if (dataType_.Count > 0) {
        output.WriteMessageArray(3, field_names[1], dataType_);
      }
      // The float lists are written with WriteFloatArray when non-empty. CalcSerializedSize counts
      // one tag byte and four data bytes per element.
      if (chgCurRange_.Count > 0) {
        output.WriteFloatArray(4, field_names[0], chgCurRange_);
      }
      if (dchgCurRange_.Count > 0) {
        output.WriteFloatArray(5, field_names[2], dchgCurRange_);
      }
      if (hasVolRange) {
        output.WriteFloat(6, field_names[12], VolRange);
      }
      if (hasTempRange) {
        output.WriteFloat(7, field_names[11], TempRange);
      }
      if (hasInnerResRange) {
        output.WriteFloat(8, field_names[7], InnerResRange);
      }
      if (hasSampleRate) {
        output.WriteUInt32(9, field_names[9], SampleRate);
      }
      if (hasGuidNo) {
        output.WriteBytes(10, field_names[5], GuidNo);
      }
      if (hasGuidTime) {
        output.WriteBytes(11, field_names[6], GuidTime);
      }
      if (hasFactorySN) {
        output.WriteBytes(12, field_names[3], FactorySN);
      }
      if (hasFactoryTime) {
        output.WriteBytes(13, field_names[4], FactoryTime);
      }
      if (hasSoftVersion) {
        output.WriteBytes(14, field_names[10], SoftVersion);
      }
      if (hasLanguage) {
        output.WriteUInt32(15, field_names[8], Language);
      }
      if (hasZaldemexType) {
        // The enum is passed to the stream both as its int value and as the enum value itself.
        output.WriteEnum(16, field_names[15], (int) ZaldemexType, ZaldemexType);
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
    /// Worked size: ZaldemexNo = 3 plus two ChgCurRange values costs (1 tag + 1 varint) + (2 * 4 +
    /// 2 * 1) = 12 bytes, before unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasZaldemexNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ZaldemexNo);
      }
      if (hasZaldemexChannel) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ZaldemexChannel);
      }
      foreach (global::SELNEVEX.TAuxData element in DataTypeList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      {
        int dataSize = 0;
        // Each float takes 4 bytes whatever its value, so the data size is simply the count times
        // 4.
        dataSize = 4 * chgCurRange_.Count;
        size += dataSize;
        // One tag byte per element, because tag 37 (4 << 3 | 5) is below 128.
        size += 1 * chgCurRange_.Count;
      }
      {
        int dataSize = 0;
        dataSize = 4 * dchgCurRange_.Count;
        size += dataSize;
        // Same count for field 5, whose tag 45 (5 << 3 | 5) also fits in one byte.
        size += 1 * dchgCurRange_.Count;
      }
      if (hasVolRange) {
        // ComputeFloatSize is a one-byte tag plus 4 fixed bytes, so each present float scalar adds
        // 5 bytes.
        size += pb::CodedOutputStream.ComputeFloatSize(6, VolRange);
      }
      if (hasTempRange) {
        size += pb::CodedOutputStream.ComputeFloatSize(7, TempRange);
      }
      if (hasInnerResRange) {
        size += pb::CodedOutputStream.ComputeFloatSize(8, InnerResRange);
      }
      if (hasSampleRate) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, SampleRate);
      }
      if (hasGuidNo) {
        size += pb::CodedOutputStream.ComputeBytesSize(10, GuidNo);
      }
      if (hasGuidTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(11, GuidTime);
      }
      if (hasFactorySN) {
        size += pb::CodedOutputStream.ComputeBytesSize(12, FactorySN);
      }
      if (hasFactoryTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(13, FactoryTime);
      }
      if (hasSoftVersion) {
        size += pb::CodedOutputStream.ComputeBytesSize(14, SoftVersion);
      }
      if (hasLanguage) {
        size += pb::CodedOutputStream.ComputeUInt32Size(15, Language);
      }
      if (hasZaldemexType) {
        // The enum's int value is sized as a varint, plus two bytes for tag 128.
        size += pb::CodedOutputStream.ComputeEnumSize(16, (int) ZaldemexType);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoZaldemexInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoZaldemexInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoZaldemexInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoZaldemexInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoZaldemexInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoZaldemexInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoZaldemexInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoZaldemexInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoZaldemexInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoZaldemexInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the three lists need freezing. The other fields are assigned solely by the Builder.
    /// </summary>
    private TProtoZaldemexInfo MakeReadOnly() {
      dataType_.MakeReadOnly();
      chgCurRange_.MakeReadOnly();
      dchgCurRange_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoZaldemexInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoZaldemexInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoZaldemexInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoZaldemexInfo result;
      
      /// <summary>
      /// Same copy-on-write order as in DevInfo.Builder: the flag is cleared before merging, so the
      /// PrepareBuilder call inside MergeFrom returns at once instead of copying again.
      /// </summary>
      private TProtoZaldemexInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoZaldemexInfo original = result;
          result = new TProtoZaldemexInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoZaldemexInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared read-only result is handed to the clone as is. A private one is copied by
      /// merging, so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoZaldemexInfo.Descriptor; }
      }
      
      public override TProtoZaldemexInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoZaldemexInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the three lists of a private result and marks it read-only. Further builder writes
      /// then start from a new copy.
      /// </summary>
      public override TProtoZaldemexInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoZaldemexInfo) {
          return MergeFrom((TProtoZaldemexInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars present in other overwrite, and the three lists are appended. So merging one
      /// message with two DataType elements into a builder that already holds one leaves three.
      /// </summary>
      public override Builder MergeFrom(TProtoZaldemexInfo other) {
        if (other == global::SELNEVEX.TProtoZaldemexInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasZaldemexNo) {
          ZaldemexNo = other.ZaldemexNo;
        }
        if (other.HasZaldemexChannel) {
          ZaldemexChannel = other.ZaldemexChannel;
        }
        if (other.dataType_.Count != 0) {
          result.dataType_.Add(other.dataType_);
        }
        if (other.chgCurRange_.Count != 0) {
          result.chgCurRange_.Add(other.chgCurRange_);
        }
        if (other.dchgCurRange_.Count != 0) {
          result.dchgCurRange_.Add(other.dchgCurRange_);
        }
        if (other.HasVolRange) {
          VolRange = other.VolRange;
        }
        if (other.HasTempRange) {
          TempRange = other.TempRange;
        }
        if (other.HasInnerResRange) {
          InnerResRange = other.InnerResRange;
        }
        if (other.HasSampleRate) {
          SampleRate = other.SampleRate;
        }
        if (other.HasGuidNo) {
          GuidNo = other.GuidNo;
        }
        if (other.HasGuidTime) {
          GuidTime = other.GuidTime;
        }
        if (other.HasFactorySN) {
          FactorySN = other.FactorySN;
        }
        if (other.HasFactoryTime) {
          FactoryTime = other.FactoryTime;
        }
        if (other.HasSoftVersion) {
          SoftVersion = other.SoftVersion;
        }
        if (other.HasLanguage) {
          Language = other.Language;
        }
        if (other.HasZaldemexType) {
          ZaldemexType = other.ZaldemexType;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as DevInfo's parser. Unknown names or tags go to the lazily created
      /// unknown-field set.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // The name lookup depends on _tProtoZaldemexInfoFieldNames staying in ordinal order.
            // "Language" resolves to index 8 and tag 120 = 15 << 3 | 0.
            int field_ordinal = global::System.Array.BinarySearch(_tProtoZaldemexInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoZaldemexInfoFieldTags[field_ordinal];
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
            result.hasZaldemexNo = input.ReadUInt32(ref result.zaldemexNo_);
            break;
          }
          case 16: {
            result.hasZaldemexChannel = input.ReadUInt32(ref result.zaldemexChannel_);
            break;
          }
          case 26: {
            // Tag 26 = 3 << 3 | 2. Each occurrence appends one TAuxData built from its default
            // instance.
            input.ReadMessageArray(tag, field_name, result.dataType_, global::SELNEVEX.TAuxData.DefaultInstance, extensionRegistry);
            break;
          }
          // Repeated floats accept both packed data under tag 34 (4 << 3 | 2) and one value per
          // tag under 37 (4 << 3 | 5). Values are appended either way.
          case 34: case 37: {
            input.ReadFloatArray(tag, field_name, result.chgCurRange_);
            break;
          }
          // Likewise for field 5: packed under 42 (5 << 3 | 2), unpacked under 45 (5 << 3 | 5).
          case 42: case 45: {
            input.ReadFloatArray(tag, field_name, result.dchgCurRange_);
            break;
          }
          // Tag 53 = 6 << 3 | 5, a fixed 32-bit float read into volRange_.
          case 53: {
            result.hasVolRange = input.ReadFloat(ref result.volRange_);
            break;
          }
          case 61: {
            result.hasTempRange = input.ReadFloat(ref result.tempRange_);
            break;
          }
          case 69: {
            result.hasInnerResRange = input.ReadFloat(ref result.innerResRange_);
            break;
          }
          case 72: {
            result.hasSampleRate = input.ReadUInt32(ref result.sampleRate_);
            break;
          }
          case 82: {
            result.hasGuidNo = input.ReadBytes(ref result.guidNo_);
            break;
          }
          case 90: {
            result.hasGuidTime = input.ReadBytes(ref result.guidTime_);
            break;
          }
          case 98: {
            result.hasFactorySN = input.ReadBytes(ref result.factorySN_);
            break;
          }
          case 106: {
            result.hasFactoryTime = input.ReadBytes(ref result.factoryTime_);
            break;
          }
          case 114: {
            result.hasSoftVersion = input.ReadBytes(ref result.softVersion_);
            break;
          }
          case 120: {
            result.hasLanguage = input.ReadUInt32(ref result.language_);
            break;
          }
          // ReadEnum returns false when the number is not a defined TProtoZALDEMEXType value, and
          // HasZaldemexType then stays false. The raw int is kept as varint field 16 among the
          // unknown fields, so it is written back out instead of lost.
          case 128: {
            object unknown;
            if(input.ReadEnum(ref result.zaldemexType_, out unknown)) {
              result.hasZaldemexType = true;
            } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // The cast goes from int to ulong, so a negative value is stored sign-extended: -1
              // becomes 18446744073709551615, a ten-byte varint.
              unknownFields.MergeVarintField(16, (ulong)(int)unknown);
            }
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasZaldemexNo {
        get { return result.hasZaldemexNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint ZaldemexNo {
        get { return result.ZaldemexNo; }
        set { SetZaldemexNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetZaldemexNo(uint value) {
        PrepareBuilder();
        result.hasZaldemexNo = true;
        result.zaldemexNo_ = value;
        return this;
      }
      public Builder ClearZaldemexNo() {
        PrepareBuilder();
        result.hasZaldemexNo = false;
        result.zaldemexNo_ = 0;
        return this;
      }
      
      public bool HasZaldemexChannel {
        get { return result.hasZaldemexChannel; }
      }
      [global::System.CLSCompliant(false)]
      public uint ZaldemexChannel {
        get { return result.ZaldemexChannel; }
        set { SetZaldemexChannel(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetZaldemexChannel(uint value) {
        PrepareBuilder();
        result.hasZaldemexChannel = true;
        result.zaldemexChannel_ = value;
        return this;
      }
      public Builder ClearZaldemexChannel() {
        PrepareBuilder();
        result.hasZaldemexChannel = false;
        result.zaldemexChannel_ = 0;
        return this;
      }
      
      /// <summary>
      /// Mutable DataType list handed out after copy-on-write, with the same Set, Add and Clear
      /// rules as DevInfo's message lists.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TAuxData> DataTypeList {
        get { return PrepareBuilder().dataType_; }
      }
      public int DataTypeCount {
        get { return result.DataTypeCount; }
      }
      public global::SELNEVEX.TAuxData GetDataType(int index) {
        return result.GetDataType(index);
      }
      public Builder SetDataType(int index, global::SELNEVEX.TAuxData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.dataType_[index] = value;
        return this;
      }
      public Builder SetDataType(int index, global::SELNEVEX.TAuxData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.dataType_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddDataType(global::SELNEVEX.TAuxData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.dataType_.Add(value);
        return this;
      }
      public Builder AddDataType(global::SELNEVEX.TAuxData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.dataType_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeDataType(scg::IEnumerable<global::SELNEVEX.TAuxData> values) {
        PrepareBuilder();
        result.dataType_.Add(values);
        return this;
      }
      public Builder ClearDataType() {
        PrepareBuilder();
        result.dataType_.Clear();
        return this;
      }
      
      /// <summary>
      /// The float list accepts any float, including NaN and infinities. No value is checked here.
      /// </summary>
      public pbc::IPopsicleList<float> ChgCurRangeList {
        get { return PrepareBuilder().chgCurRange_; }
      }
      public int ChgCurRangeCount {
        get { return result.ChgCurRangeCount; }
      }
      public float GetChgCurRange(int index) {
        return result.GetChgCurRange(index);
      }
      public Builder SetChgCurRange(int index, float value) {
        PrepareBuilder();
        result.chgCurRange_[index] = value;
        return this;
      }
      public Builder AddChgCurRange(float value) {
        PrepareBuilder();
        result.chgCurRange_.Add(value);
        return this;
      }
      public Builder AddRangeChgCurRange(scg::IEnumerable<float> values) {
        PrepareBuilder();
        result.chgCurRange_.Add(values);
        return this;
      }
      public Builder ClearChgCurRange() {
        PrepareBuilder();
        result.chgCurRange_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<float> DchgCurRangeList {
        get { return PrepareBuilder().dchgCurRange_; }
      }
      public int DchgCurRangeCount {
        get { return result.DchgCurRangeCount; }
      }
      public float GetDchgCurRange(int index) {
        return result.GetDchgCurRange(index);
      }
      public Builder SetDchgCurRange(int index, float value) {
        PrepareBuilder();
        result.dchgCurRange_[index] = value;
        return this;
      }
      public Builder AddDchgCurRange(float value) {
        PrepareBuilder();
        result.dchgCurRange_.Add(value);
        return this;
      }
      public Builder AddRangeDchgCurRange(scg::IEnumerable<float> values) {
        PrepareBuilder();
        result.dchgCurRange_.Add(values);
        return this;
      }
      public Builder ClearDchgCurRange() {
        PrepareBuilder();
        result.dchgCurRange_.Clear();
        return this;
      }
      
      public bool HasVolRange {
        get { return result.hasVolRange; }
      }
      public float VolRange {
        get { return result.VolRange; }
        set { SetVolRange(value); }
      }
      /// <summary>
      /// Any float is stored, and the flag is set even for 0F, so WriteTo emits it.
      /// </summary>
      public Builder SetVolRange(float value) {
        PrepareBuilder();
        result.hasVolRange = true;
        result.volRange_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0F with the flag cleared, so the field is left out of WriteTo.
      /// </summary>
      public Builder ClearVolRange() {
        PrepareBuilder();
        result.hasVolRange = false;
        result.volRange_ = 0F;
        return this;
      }
      
      public bool HasTempRange {
        get { return result.hasTempRange; }
      }
      public float TempRange {
        get { return result.TempRange; }
        set { SetTempRange(value); }
      }
      public Builder SetTempRange(float value) {
        PrepareBuilder();
        result.hasTempRange = true;
        result.tempRange_ = value;
        return this;
      }
      public Builder ClearTempRange() {
        PrepareBuilder();
        result.hasTempRange = false;
        result.tempRange_ = 0F;
        return this;
      }
      
      public bool HasInnerResRange {
        get { return result.hasInnerResRange; }
      }
      public float InnerResRange {
        get { return result.InnerResRange; }
        set { SetInnerResRange(value); }
      }
      public Builder SetInnerResRange(float value) {
        PrepareBuilder();
        result.hasInnerResRange = true;
        result.innerResRange_ = value;
        return this;
      }
      public Builder ClearInnerResRange() {
        PrepareBuilder();
        result.hasInnerResRange = false;
        result.innerResRange_ = 0F;
        return this;
      }
      
      public bool HasSampleRate {
        get { return result.hasSampleRate; }
      }
      [global::System.CLSCompliant(false)]
      public uint SampleRate {
        get { return result.SampleRate; }
        set { SetSampleRate(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSampleRate(uint value) {
        PrepareBuilder();
        result.hasSampleRate = true;
        result.sampleRate_ = value;
        return this;
      }
      public Builder ClearSampleRate() {
        PrepareBuilder();
        result.hasSampleRate = false;
        result.sampleRate_ = 0;
        return this;
      }
      
      public bool HasGuidNo {
        get { return result.hasGuidNo; }
      }
      public pb::ByteString GuidNo {
        get { return result.GuidNo; }
        set { SetGuidNo(value); }
      }
      public Builder SetGuidNo(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuidNo = true;
        result.guidNo_ = value;
        return this;
      }
      public Builder ClearGuidNo() {
        PrepareBuilder();
        result.hasGuidNo = false;
        result.guidNo_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasGuidTime {
        get { return result.hasGuidTime; }
      }
      public pb::ByteString GuidTime {
        get { return result.GuidTime; }
        set { SetGuidTime(value); }
      }
      public Builder SetGuidTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuidTime = true;
        result.guidTime_ = value;
        return this;
      }
      public Builder ClearGuidTime() {
        PrepareBuilder();
        result.hasGuidTime = false;
        result.guidTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasFactorySN {
        get { return result.hasFactorySN; }
      }
      public pb::ByteString FactorySN {
        get { return result.FactorySN; }
        set { SetFactorySN(value); }
      }
      public Builder SetFactorySN(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFactorySN = true;
        result.factorySN_ = value;
        return this;
      }
      public Builder ClearFactorySN() {
        PrepareBuilder();
        result.hasFactorySN = false;
        result.factorySN_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasFactoryTime {
        get { return result.hasFactoryTime; }
      }
      public pb::ByteString FactoryTime {
        get { return result.FactoryTime; }
        set { SetFactoryTime(value); }
      }
      public Builder SetFactoryTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFactoryTime = true;
        result.factoryTime_ = value;
        return this;
      }
      public Builder ClearFactoryTime() {
        PrepareBuilder();
        result.hasFactoryTime = false;
        result.factoryTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasSoftVersion {
        get { return result.hasSoftVersion; }
      }
      public pb::ByteString SoftVersion {
        get { return result.SoftVersion; }
        set { SetSoftVersion(value); }
      }
      public Builder SetSoftVersion(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSoftVersion = true;
        result.softVersion_ = value;
        return this;
      }
      public Builder ClearSoftVersion() {
        PrepareBuilder();
        result.hasSoftVersion = false;
        result.softVersion_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasLanguage {
        get { return result.hasLanguage; }
      }
      [global::System.CLSCompliant(false)]
      public uint Language {
        get { return result.Language; }
        set { SetLanguage(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLanguage(uint value) {
        PrepareBuilder();
        result.hasLanguage = true;
        result.language_ = value;
        return this;
      }
      public Builder ClearLanguage() {
        PrepareBuilder();
        result.hasLanguage = false;
        result.language_ = 0;
        return this;
      }
      
      public bool HasZaldemexType {
        get { return result.hasZaldemexType; }
      }
      public global::SELNEVEX.TProtoZALDEMEXType ZaldemexType {
        get { return result.ZaldemexType; }
        set { SetZaldemexType(value); }
      }
      /// <summary>
      /// Any TProtoZALDEMEXType value is stored, including numbers with no named member, because a
      /// C# enum does not restrict its underlying int. WriteTo later writes that int.
      /// </summary>
      public Builder SetZaldemexType(global::SELNEVEX.TProtoZALDEMEXType value) {
        PrepareBuilder();
        result.hasZaldemexType = true;
        result.zaldemexType_ = value;
        return this;
      }
      /// <summary>
      /// Resets to txtUndefine, the same value the field starts with.
      /// </summary>
      public Builder ClearZaldemexType() {
        PrepareBuilder();
        result.hasZaldemexType = false;
        result.zaldemexType_ = global::SELNEVEX.TProtoZALDEMEXType.txtUndefine;
        return this;
      }
      
    }
    /// <summary>
    /// Touches the holder's Descriptor only to run its static initialization before this type's
    /// descriptor members are used. The comparison result is ignored.
    /// </summary>
    static TProtoZaldemexInfo() {
      object.ReferenceEquals(global::SELNEVEX.Proto.DevInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoSMBusZaldemexInfo : pb::GeneratedMessage<TProtoSMBusZaldemexInfo, TProtoSMBusZaldemexInfo.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private constructor, so the Builder and parsing are the only ways to obtain a filled
    /// instance.
    /// </summary>
    private TProtoSMBusZaldemexInfo() { }
    private static readonly TProtoSMBusZaldemexInfo defaultInstance = new TProtoSMBusZaldemexInfo().MakeReadOnly();
    /// <summary>
    /// Six names in ordinal order. "ZaldemexNo" sorts last at index 5, so its tag 8 (1 &lt;&lt; 3 |
    /// 0) is last in the tag array.
    /// </summary>
    private static readonly string[] _tProtoSMBusZaldemexInfoFieldNames = new string[] { "FactorySN", "FactoryTime", "GuidNo", "GuidTime", "SoftVersion", "ZaldemexNo" };
    /// <summary>
    /// Each field except ZaldemexNo is length-delimited: "GuidNo" maps to 18 = 2 &lt;&lt; 3 | 2 and
    /// "SoftVersion" to 50 = 6 &lt;&lt; 3 | 2.
    /// </summary>
    private static readonly uint[] _tProtoSMBusZaldemexInfoFieldTags = new uint[] { 34, 42, 18, 26, 50, 8 };
    public static TProtoSMBusZaldemexInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoSMBusZaldemexInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoSMBusZaldemexInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.Proto.DevInfo.internal__static_SELNEVEX_TProtoSMBusZaldemexInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoSMBusZaldemexInfo, TProtoSMBusZaldemexInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.Proto.DevInfo.internal__static_SELNEVEX_TProtoSMBusZaldemexInfo__FieldAccessorTable; }
    }
    
    public const int ZaldemexNoFieldNumber = 1;
    private bool hasZaldemexNo;
    private uint zaldemexNo_;
    public bool HasZaldemexNo {
      get { return hasZaldemexNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint ZaldemexNo {
      get { return zaldemexNo_; }
    }
    
    public const int GuidNoFieldNumber = 2;
    private bool hasGuidNo;
    private pb::ByteString guidNo_ = pb::ByteString.Empty;
    public bool HasGuidNo {
      get { return hasGuidNo; }
    }
    public pb::ByteString GuidNo {
      get { return guidNo_; }
    }
    
    public const int GuidTimeFieldNumber = 3;
    private bool hasGuidTime;
    private pb::ByteString guidTime_ = pb::ByteString.Empty;
    public bool HasGuidTime {
      get { return hasGuidTime; }
    }
    public pb::ByteString GuidTime {
      get { return guidTime_; }
    }
    
    public const int FactorySNFieldNumber = 4;
    private bool hasFactorySN;
    private pb::ByteString factorySN_ = pb::ByteString.Empty;
    public bool HasFactorySN {
      get { return hasFactorySN; }
    }
    public pb::ByteString FactorySN {
      get { return factorySN_; }
    }
    
    public const int FactoryTimeFieldNumber = 5;
    private bool hasFactoryTime;
    private pb::ByteString factoryTime_ = pb::ByteString.Empty;
    public bool HasFactoryTime {
      get { return hasFactoryTime; }
    }
    public pb::ByteString FactoryTime {
      get { return factoryTime_; }
    }
    
    public const int SoftVersionFieldNumber = 6;
    private bool hasSoftVersion;
    private pb::ByteString softVersion_ = pb::ByteString.Empty;
    public bool HasSoftVersion {
      get { return hasSoftVersion; }
    }
    public pb::ByteString SoftVersion {
      get { return softVersion_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes ZaldemexNo and then the five byte fields. There are no lists, so each field appears
    /// at most once.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoSMBusZaldemexInfoFieldNames;
      if (hasZaldemexNo) {
        output.WriteUInt32(1, field_names[5], ZaldemexNo);
      }
      if (hasGuidNo) {
        output.WriteBytes(2, field_names[2], GuidNo);
      }
      if (hasGuidTime) {
        output.WriteBytes(3, field_names[3], GuidTime);
      }
      if (hasFactorySN) {
        output.WriteBytes(4, field_names[0], FactorySN);
      }
      if (hasFactoryTime) {
        output.WriteBytes(5, field_names[1], FactoryTime);
      }
      if (hasSoftVersion) {
        output.WriteBytes(6, field_names[4], SoftVersion);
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
    /// Example: ZaldemexNo = 300 and a 16-byte GuidNo give (1 tag + 2 varint) + (1 tag + 1 length +
    /// 16) = 21 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasZaldemexNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ZaldemexNo);
      }
      if (hasGuidNo) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, GuidNo);
      }
      if (hasGuidTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(3, GuidTime);
      }
      if (hasFactorySN) {
        size += pb::CodedOutputStream.ComputeBytesSize(4, FactorySN);
      }
      if (hasFactoryTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(5, FactoryTime);
      }
      if (hasSoftVersion) {
        size += pb::CodedOutputStream.ComputeBytesSize(6, SoftVersion);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoSMBusZaldemexInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSMBusZaldemexInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSMBusZaldemexInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSMBusZaldemexInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSMBusZaldemexInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSMBusZaldemexInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoSMBusZaldemexInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoSMBusZaldemexInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoSMBusZaldemexInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSMBusZaldemexInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// With no lists, freezing has nothing to do. Read-only status is tracked solely by the
    /// Builder's resultIsReadOnly flag.
    /// </summary>
    private TProtoSMBusZaldemexInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoSMBusZaldemexInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoSMBusZaldemexInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoSMBusZaldemexInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoSMBusZaldemexInfo result;
      
      /// <summary>
      /// Copies the shared or built instance into a private one before the first write, clearing
      /// the flag first so the merge inside does not recurse.
      /// </summary>
      private TProtoSMBusZaldemexInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoSMBusZaldemexInfo original = result;
          result = new TProtoSMBusZaldemexInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoSMBusZaldemexInfo MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoSMBusZaldemexInfo.Descriptor; }
      }
      
      public override TProtoSMBusZaldemexInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoSMBusZaldemexInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// When the builder already holds a read-only message, returns it unchanged instead of
      /// freezing again.
      /// </summary>
      public override TProtoSMBusZaldemexInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoSMBusZaldemexInfo) {
          return MergeFrom((TProtoSMBusZaldemexInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// All six fields are scalars, so merging only overwrites the values present in other.
      /// Nothing is appended.
      /// </summary>
      public override Builder MergeFrom(TProtoSMBusZaldemexInfo other) {
        if (other == global::SELNEVEX.TProtoSMBusZaldemexInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasZaldemexNo) {
          ZaldemexNo = other.ZaldemexNo;
        }
        if (other.HasGuidNo) {
          GuidNo = other.GuidNo;
        }
        if (other.HasGuidTime) {
          GuidTime = other.GuidTime;
        }
        if (other.HasFactorySN) {
          FactorySN = other.FactorySN;
        }
        if (other.HasFactoryTime) {
          FactoryTime = other.FactoryTime;
        }
        if (other.HasSoftVersion) {
          SoftVersion = other.SoftVersion;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tags other than 8, 18, 26, 34, 42 and 50 reach the default branch and are kept in
      /// UnknownFields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoSMBusZaldemexInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoSMBusZaldemexInfoFieldTags[field_ordinal];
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
            // Tag 8 = 1 << 3 | 0, a varint.
            result.hasZaldemexNo = input.ReadUInt32(ref result.zaldemexNo_);
            break;
          }
          case 18: {
            result.hasGuidNo = input.ReadBytes(ref result.guidNo_);
            break;
          }
          case 26: {
            result.hasGuidTime = input.ReadBytes(ref result.guidTime_);
            break;
          }
          case 34: {
            // Tag 34 = 4 << 3 | 2. FactorySN is read as raw bytes with a length prefix.
            result.hasFactorySN = input.ReadBytes(ref result.factorySN_);
            break;
          }
          case 42: {
            result.hasFactoryTime = input.ReadBytes(ref result.factoryTime_);
            break;
          }
          case 50: {
            result.hasSoftVersion = input.ReadBytes(ref result.softVersion_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasZaldemexNo {
        get { return result.hasZaldemexNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint ZaldemexNo {
        get { return result.ZaldemexNo; }
        set { SetZaldemexNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetZaldemexNo(uint value) {
        PrepareBuilder();
        result.hasZaldemexNo = true;
        result.zaldemexNo_ = value;
        return this;
      }
      public Builder ClearZaldemexNo() {
        PrepareBuilder();
        result.hasZaldemexNo = false;
        result.zaldemexNo_ = 0;
        return this;
      }
      
      public bool HasGuidNo {
        get { return result.hasGuidNo; }
      }
      public pb::ByteString GuidNo {
        get { return result.GuidNo; }
        set { SetGuidNo(value); }
      }
      /// <summary>
      /// Null is rejected before the copy, leaving the builder unchanged on failure.
      /// </summary>
      public Builder SetGuidNo(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuidNo = true;
        result.guidNo_ = value;
        return this;
      }
      public Builder ClearGuidNo() {
        PrepareBuilder();
        result.hasGuidNo = false;
        result.guidNo_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasGuidTime {
        get { return result.hasGuidTime; }
      }
      public pb::ByteString GuidTime {
        get { return result.GuidTime; }
        set { SetGuidTime(value); }
      }
      public Builder SetGuidTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuidTime = true;
        result.guidTime_ = value;
        return this;
      }
      public Builder ClearGuidTime() {
        PrepareBuilder();
        result.hasGuidTime = false;
        result.guidTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasFactorySN {
        get { return result.hasFactorySN; }
      }
      public pb::ByteString FactorySN {
        get { return result.FactorySN; }
        set { SetFactorySN(value); }
      }
      public Builder SetFactorySN(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFactorySN = true;
        result.factorySN_ = value;
        return this;
      }
      public Builder ClearFactorySN() {
        PrepareBuilder();
        result.hasFactorySN = false;
        result.factorySN_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasFactoryTime {
        get { return result.hasFactoryTime; }
      }
      public pb::ByteString FactoryTime {
        get { return result.FactoryTime; }
        set { SetFactoryTime(value); }
      }
      public Builder SetFactoryTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFactoryTime = true;
        result.factoryTime_ = value;
        return this;
      }
      public Builder ClearFactoryTime() {
        PrepareBuilder();
        result.hasFactoryTime = false;
        result.factoryTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasSoftVersion {
        get { return result.hasSoftVersion; }
      }
      public pb::ByteString SoftVersion {
        get { return result.SoftVersion; }
        set { SetSoftVersion(value); }
      }
      public Builder SetSoftVersion(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSoftVersion = true;
        result.softVersion_ = value;
        return this;
      }
      public Builder ClearSoftVersion() {
        PrepareBuilder();
        result.hasSoftVersion = false;
        result.softVersion_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Forces the holder class to initialize first, as the other message types in this namespace
    /// do.
    /// </summary>
    static TProtoSMBusZaldemexInfo() {
      object.ReferenceEquals(global::SELNEVEX.Proto.DevInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoGUIModuleInfo : pb::GeneratedMessage<TProtoGUIModuleInfo, TProtoGUIModuleInfo.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private constructor, as in the other message types.
    /// </summary>
    private TProtoGUIModuleInfo() { }
    private static readonly TProtoGUIModuleInfo defaultInstance = new TProtoGUIModuleInfo().MakeReadOnly();
    /// <summary>
    /// Here ordinal order matches field order: "GUINo" (field 1) comes before "GuidNo" because
    /// uppercase 'U' (0x55) sorts before lowercase 'u' (0x75).
    /// </summary>
    private static readonly string[] _tProtoGUIModuleInfoFieldNames = new string[] { "GUINo", "GuidNo", "GuidTime", "SoftVersion" };
    /// <summary>
    /// Tags 8, 18, 26 and 34 are fields 1 to 4: one varint followed by three length-delimited byte
    /// fields.
    /// </summary>
    private static readonly uint[] _tProtoGUIModuleInfoFieldTags = new uint[] { 8, 18, 26, 34 };
    public static TProtoGUIModuleInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoGUIModuleInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoGUIModuleInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.Proto.DevInfo.internal__static_SELNEVEX_TProtoGUIModuleInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoGUIModuleInfo, TProtoGUIModuleInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.Proto.DevInfo.internal__static_SELNEVEX_TProtoGUIModuleInfo__FieldAccessorTable; }
    }
    
    public const int GUINoFieldNumber = 1;
    private bool hasGUINo;
    private uint gUINo_;
    public bool HasGUINo {
      get { return hasGUINo; }
    }
    [global::System.CLSCompliant(false)]
    public uint GUINo {
      get { return gUINo_; }
    }
    
    public const int GuidNoFieldNumber = 2;
    private bool hasGuidNo;
    private pb::ByteString guidNo_ = pb::ByteString.Empty;
    public bool HasGuidNo {
      get { return hasGuidNo; }
    }
    public pb::ByteString GuidNo {
      get { return guidNo_; }
    }
    
    public const int GuidTimeFieldNumber = 3;
    private bool hasGuidTime;
    private pb::ByteString guidTime_ = pb::ByteString.Empty;
    public bool HasGuidTime {
      get { return hasGuidTime; }
    }
    public pb::ByteString GuidTime {
      get { return guidTime_; }
    }
    
    public const int SoftVersionFieldNumber = 4;
    private bool hasSoftVersion;
    private pb::ByteString softVersion_ = pb::ByteString.Empty;
    public bool HasSoftVersion {
      get { return hasSoftVersion; }
    }
    public pb::ByteString SoftVersion {
      get { return softVersion_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Name index is field number minus one here, because both arrays happen to follow field order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoGUIModuleInfoFieldNames;
      if (hasGUINo) {
        output.WriteUInt32(1, field_names[0], GUINo);
      }
      if (hasGuidNo) {
        output.WriteBytes(2, field_names[1], GuidNo);
      }
      if (hasGuidTime) {
        output.WriteBytes(3, field_names[2], GuidTime);
      }
      if (hasSoftVersion) {
        output.WriteBytes(4, field_names[3], SoftVersion);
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
    /// Example with only SoftVersion set to 5 bytes: 1 tag byte (34) + 1 length byte + 5 = 7 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasGUINo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, GUINo);
      }
      if (hasGuidNo) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, GuidNo);
      }
      if (hasGuidTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(3, GuidTime);
      }
      if (hasSoftVersion) {
        size += pb::CodedOutputStream.ComputeBytesSize(4, SoftVersion);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoGUIModuleInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoGUIModuleInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoGUIModuleInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoGUIModuleInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoGUIModuleInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoGUIModuleInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoGUIModuleInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoGUIModuleInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoGUIModuleInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoGUIModuleInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoGUIModuleInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoGUIModuleInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoGUIModuleInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoGUIModuleInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoGUIModuleInfo result;
      
      /// <summary>
      /// Copy-on-write before each change, with the flag cleared ahead of MergeFrom to stop the
      /// nested PrepareBuilder call from copying again.
      /// </summary>
      private TProtoGUIModuleInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoGUIModuleInfo original = result;
          result = new TProtoGUIModuleInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoGUIModuleInfo MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoGUIModuleInfo.Descriptor; }
      }
      
      public override TProtoGUIModuleInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoGUIModuleInfo.DefaultInstance; }
      }
      
      public override TProtoGUIModuleInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoGUIModuleInfo) {
          return MergeFrom((TProtoGUIModuleInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only the four scalars exist, so values present in other overwrite this builder's values
      /// and the unknown fields are combined.
      /// </summary>
      public override Builder MergeFrom(TProtoGUIModuleInfo other) {
        if (other == global::SELNEVEX.TProtoGUIModuleInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGUINo) {
          GUINo = other.GUINo;
        }
        if (other.HasGuidNo) {
          GuidNo = other.GuidNo;
        }
        if (other.HasGuidTime) {
          GuidTime = other.GuidTime;
        }
        if (other.HasSoftVersion) {
          SoftVersion = other.SoftVersion;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as the other parsers. A stream holding only field 1 sets HasGUINo and leaves
      /// the three byte fields unset.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoGUIModuleInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoGUIModuleInfoFieldTags[field_ordinal];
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
            result.hasGUINo = input.ReadUInt32(ref result.gUINo_);
            break;
          }
          case 18: {
            result.hasGuidNo = input.ReadBytes(ref result.guidNo_);
            break;
          }
          case 26: {
            result.hasGuidTime = input.ReadBytes(ref result.guidTime_);
            break;
          }
          case 34: {
            result.hasSoftVersion = input.ReadBytes(ref result.softVersion_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasGUINo {
        get { return result.hasGUINo; }
      }
      [global::System.CLSCompliant(false)]
      public uint GUINo {
        get { return result.GUINo; }
        set { SetGUINo(value); }
      }
      /// <summary>
      /// Any uint is accepted for GUINo and the flag is set, even for 0.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetGUINo(uint value) {
        PrepareBuilder();
        result.hasGUINo = true;
        result.gUINo_ = value;
        return this;
      }
      public Builder ClearGUINo() {
        PrepareBuilder();
        result.hasGUINo = false;
        result.gUINo_ = 0;
        return this;
      }
      
      public bool HasGuidNo {
        get { return result.hasGuidNo; }
      }
      public pb::ByteString GuidNo {
        get { return result.GuidNo; }
        set { SetGuidNo(value); }
      }
      public Builder SetGuidNo(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuidNo = true;
        result.guidNo_ = value;
        return this;
      }
      public Builder ClearGuidNo() {
        PrepareBuilder();
        result.hasGuidNo = false;
        result.guidNo_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasGuidTime {
        get { return result.hasGuidTime; }
      }
      public pb::ByteString GuidTime {
        get { return result.GuidTime; }
        set { SetGuidTime(value); }
      }
      public Builder SetGuidTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuidTime = true;
        result.guidTime_ = value;
        return this;
      }
      public Builder ClearGuidTime() {
        PrepareBuilder();
        result.hasGuidTime = false;
        result.guidTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasSoftVersion {
        get { return result.hasSoftVersion; }
      }
      public pb::ByteString SoftVersion {
        get { return result.SoftVersion; }
        set { SetSoftVersion(value); }
      }
      public Builder SetSoftVersion(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSoftVersion = true;
        result.softVersion_ = value;
        return this;
      }
      public Builder ClearSoftVersion() {
        PrepareBuilder();
        result.hasSoftVersion = false;
        result.softVersion_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Touches the holder's Descriptor so its static setup runs before this type's descriptors are
    /// needed.
    /// </summary>
    static TProtoGUIModuleInfo() {
      object.ReferenceEquals(global::SELNEVEX.Proto.DevInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TAuxData : pb::GeneratedMessage<TAuxData, TAuxData.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private constructor, as in the other message types.
    /// </summary>
    private TAuxData() { }
    private static readonly TAuxData defaultInstance = new TAuxData().MakeReadOnly();
    /// <summary>
    /// Two fields. "DataType" comes before "TypeCount" both alphabetically and by field number, so
    /// tags read 8 then 16.
    /// </summary>
    private static readonly string[] _tAuxDataFieldNames = new string[] { "DataType", "TypeCount" };
    private static readonly uint[] _tAuxDataFieldTags = new uint[] { 8, 16 };
    public static TAuxData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TAuxData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TAuxData ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.Proto.DevInfo.internal__static_SELNEVEX_TAuxData__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TAuxData, TAuxData.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.Proto.DevInfo.internal__static_SELNEVEX_TAuxData__FieldAccessorTable; }
    }
    
    public const int DataTypeFieldNumber = 1;
    private bool hasDataType;
    /// <summary>
    /// Enum field 1. It holds TDataType.NONE while unset or after ClearDataType.
    /// </summary>
    private global::SELNEVEX.TDataType dataType_ = global::SELNEVEX.TDataType.NONE;
    public bool HasDataType {
      get { return hasDataType; }
    }
    public global::SELNEVEX.TDataType DataType {
      get { return dataType_; }
    }
    
    public const int TypeCountFieldNumber = 2;
    private bool hasTypeCount;
    private uint typeCount_;
    public bool HasTypeCount {
      get { return hasTypeCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint TypeCount {
      get { return typeCount_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes the enum as its int under field 1, then TypeCount under field 2, each only when its
    /// flag is set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tAuxDataFieldNames;
      if (hasDataType) {
        output.WriteEnum(1, field_names[0], (int) DataType, DataType);
      }
      if (hasTypeCount) {
        output.WriteUInt32(2, field_names[1], TypeCount);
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
    /// Example: DataType whose int value is 2 and TypeCount 4 give (1 + 1) + (1 + 1) = 4 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasDataType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) DataType);
      }
      if (hasTypeCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, TypeCount);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TAuxData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TAuxData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TAuxData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TAuxData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TAuxData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TAuxData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TAuxData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TAuxData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TAuxData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TAuxData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No lists, so freezing does nothing beyond returning this.
    /// </summary>
    private TAuxData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TAuxData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TAuxData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TAuxData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TAuxData result;
      
      private TAuxData PrepareBuilder() {
        if (resultIsReadOnly) {
          TAuxData original = result;
          result = new TAuxData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TAuxData MessageBeingBuilt {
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
        get { return global::SELNEVEX.TAuxData.Descriptor; }
      }
      
      public override TAuxData DefaultInstanceForType {
        get { return global::SELNEVEX.TAuxData.DefaultInstance; }
      }
      
      public override TAuxData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TAuxData) {
          return MergeFrom((TAuxData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TAuxData other) {
        // Both fields are scalars, so merging overwrites only the values that other holds.
        if (other == global::SELNEVEX.TAuxData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDataType) {
          DataType = other.DataType;
        }
        if (other.HasTypeCount) {
          TypeCount = other.TypeCount;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tAuxDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tAuxDataFieldTags[field_ordinal];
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
          // Same unknown-enum handling as ZaldemexType. A number with no TDataType member is saved
          // as varint field 1 among the unknown fields, and HasDataType stays false.
          case 8: {
            object unknown;
            if(input.ReadEnum(ref result.dataType_, out unknown)) {
              result.hasDataType = true;
            } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              unknownFields.MergeVarintField(1, (ulong)(int)unknown);
            }
            break;
          }
          case 16: {
            result.hasTypeCount = input.ReadUInt32(ref result.typeCount_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasDataType {
        get { return result.hasDataType; }
      }
      public global::SELNEVEX.TDataType DataType {
        get { return result.DataType; }
        set { SetDataType(value); }
      }
      /// <summary>
      /// The enum value is stored without a range check and later written as its int.
      /// </summary>
      public Builder SetDataType(global::SELNEVEX.TDataType value) {
        PrepareBuilder();
        result.hasDataType = true;
        result.dataType_ = value;
        return this;
      }
      /// <summary>
      /// Resets to TDataType.NONE with the flag cleared.
      /// </summary>
      public Builder ClearDataType() {
        PrepareBuilder();
        result.hasDataType = false;
        result.dataType_ = global::SELNEVEX.TDataType.NONE;
        return this;
      }
      
      public bool HasTypeCount {
        get { return result.hasTypeCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint TypeCount {
        get { return result.TypeCount; }
        set { SetTypeCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTypeCount(uint value) {
        PrepareBuilder();
        result.hasTypeCount = true;
        result.typeCount_ = value;
        return this;
      }
      public Builder ClearTypeCount() {
        PrepareBuilder();
        result.hasTypeCount = false;
        result.typeCount_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Runs the holder's static initialization ahead of any descriptor access for this type.
    /// </summary>
    static TAuxData() {
      object.ReferenceEquals(global::SELNEVEX.Proto.DevInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoChlMode : pb::GeneratedMessage<TProtoChlMode, TProtoChlMode.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private constructor, as in the other message types.
    /// </summary>
    private TProtoChlMode() { }
    private static readonly TProtoChlMode defaultInstance = new TProtoChlMode().MakeReadOnly();
    /// <summary>
    /// Sorted names put "GuidNo" (field 2) before "RealChlID" (field 1), so the tags read 18, 8, 26
    /// rather than ascending.
    /// </summary>
    private static readonly string[] _tProtoChlModeFieldNames = new string[] { "GuidNo", "RealChlID", "SoftVersion" };
    /// <summary>
    /// 18 = 2 &lt;&lt; 3 | 2, 8 = 1 &lt;&lt; 3 | 0 and 26 = 3 &lt;&lt; 3 | 2, parallel to the
    /// sorted names.
    /// </summary>
    private static readonly uint[] _tProtoChlModeFieldTags = new uint[] { 18, 8, 26 };
    public static TProtoChlMode DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoChlMode DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoChlMode ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.Proto.DevInfo.internal__static_SELNEVEX_TProtoChlMode__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoChlMode, TProtoChlMode.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.Proto.DevInfo.internal__static_SELNEVEX_TProtoChlMode__FieldAccessorTable; }
    }
    
    public const int RealChlIDFieldNumber = 1;
    private bool hasRealChlID;
    private uint realChlID_;
    public bool HasRealChlID {
      get { return hasRealChlID; }
    }
    [global::System.CLSCompliant(false)]
    public uint RealChlID {
      get { return realChlID_; }
    }
    
    public const int GuidNoFieldNumber = 2;
    private bool hasGuidNo;
    private pb::ByteString guidNo_ = pb::ByteString.Empty;
    public bool HasGuidNo {
      get { return hasGuidNo; }
    }
    public pb::ByteString GuidNo {
      get { return guidNo_; }
    }
    
    public const int SoftVersionFieldNumber = 3;
    private bool hasSoftVersion;
    private pb::ByteString softVersion_ = pb::ByteString.Empty;
    public bool HasSoftVersion {
      get { return hasSoftVersion; }
    }
    public pb::ByteString SoftVersion {
      get { return softVersion_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Field 1 takes name index 1 and field 2 takes index 0, the reverse of field order because of
    /// the sorting.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoChlModeFieldNames;
      if (hasRealChlID) {
        output.WriteUInt32(1, field_names[1], RealChlID);
      }
      if (hasGuidNo) {
        output.WriteBytes(2, field_names[0], GuidNo);
      }
      if (hasSoftVersion) {
        output.WriteBytes(3, field_names[2], SoftVersion);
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
    /// Example: RealChlID = 1 with both byte fields unset costs 2 bytes, one tag byte (8) and one
    /// varint byte.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasRealChlID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, RealChlID);
      }
      if (hasGuidNo) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, GuidNo);
      }
      if (hasSoftVersion) {
        size += pb::CodedOutputStream.ComputeBytesSize(3, SoftVersion);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoChlMode ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoChlMode ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoChlMode ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoChlMode ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoChlMode ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoChlMode ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoChlMode ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoChlMode ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoChlMode ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoChlMode ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No lists, so freezing has nothing to do.
    /// </summary>
    private TProtoChlMode MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoChlMode prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoChlMode, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoChlMode cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoChlMode result;
      
      /// <summary>
      /// Copy-on-write before each change. Clearing the flag first keeps MergeFrom's own
      /// PrepareBuilder call from copying a second time.
      /// </summary>
      private TProtoChlMode PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoChlMode original = result;
          result = new TProtoChlMode();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoChlMode MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoChlMode.Descriptor; }
      }
      
      public override TProtoChlMode DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoChlMode.DefaultInstance; }
      }
      
      public override TProtoChlMode BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoChlMode) {
          return MergeFrom((TProtoChlMode) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// RealChlID, GuidNo and SoftVersion overwrite only when present in other. The unknown fields
      /// are combined.
      /// </summary>
      public override Builder MergeFrom(TProtoChlMode other) {
        if (other == global::SELNEVEX.TProtoChlMode.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRealChlID) {
          RealChlID = other.RealChlID;
        }
        if (other.HasGuidNo) {
          GuidNo = other.GuidNo;
        }
        if (other.HasSoftVersion) {
          SoftVersion = other.SoftVersion;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tags 8, 18 and 26 fill the three fields. Any other nonzero tag that is not an end-group
      /// tag is kept in UnknownFields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoChlModeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoChlModeFieldTags[field_ordinal];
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
            result.hasRealChlID = input.ReadUInt32(ref result.realChlID_);
            break;
          }
          case 18: {
            result.hasGuidNo = input.ReadBytes(ref result.guidNo_);
            break;
          }
          case 26: {
            result.hasSoftVersion = input.ReadBytes(ref result.softVersion_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasRealChlID {
        get { return result.hasRealChlID; }
      }
      [global::System.CLSCompliant(false)]
      public uint RealChlID {
        get { return result.RealChlID; }
        set { SetRealChlID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRealChlID(uint value) {
        PrepareBuilder();
        result.hasRealChlID = true;
        result.realChlID_ = value;
        return this;
      }
      public Builder ClearRealChlID() {
        PrepareBuilder();
        result.hasRealChlID = false;
        result.realChlID_ = 0;
        return this;
      }
      
      public bool HasGuidNo {
        get { return result.hasGuidNo; }
      }
      public pb::ByteString GuidNo {
        get { return result.GuidNo; }
        set { SetGuidNo(value); }
      }
      public Builder SetGuidNo(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuidNo = true;
        result.guidNo_ = value;
        return this;
      }
      public Builder ClearGuidNo() {
        PrepareBuilder();
        result.hasGuidNo = false;
        result.guidNo_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasSoftVersion {
        get { return result.hasSoftVersion; }
      }
      public pb::ByteString SoftVersion {
        get { return result.SoftVersion; }
        set { SetSoftVersion(value); }
      }
      public Builder SetSoftVersion(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSoftVersion = true;
        result.softVersion_ = value;
        return this;
      }
      public Builder ClearSoftVersion() {
        PrepareBuilder();
        result.hasSoftVersion = false;
        result.softVersion_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Touches the holder's Descriptor so its static setup completes before this type's descriptor
    /// is read.
    /// </summary>
    static TProtoChlMode() {
      object.ReferenceEquals(global::SELNEVEX.Proto.DevInfo.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
