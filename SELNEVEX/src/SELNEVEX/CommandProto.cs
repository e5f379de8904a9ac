#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class CommandProto {
    #region Static variables
    /// <summary>
    /// Stays null until the static constructor's assigner stores MessageTypes[0] here. The index
    /// used there, not where this field sits in the list, ties it to the schema's first top-level
    /// message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketStart__Descriptor;
    /// <summary>
    /// Wraps the descriptor above together with the TPacketStart and TPacketStart.Builder types, so
    /// the library can read and write the message's fields by reflection. Its one property name is
    /// Guid.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketStart, global::SELNEVEX.TPacketStart.Builder> internal__static_SELNEVEX_TPacketStart__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[1]. The paired table names one property, TestId.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespStart__Descriptor;
    /// <summary>
    /// Needs the descriptor on the line above as a constructor argument, so the assigner always
    /// creates this table after setting that descriptor.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespStart, global::SELNEVEX.TRespStart.Builder> internal__static_SELNEVEX_TRespStart__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[2]. Its table lists two names, Guid then TestId, in that order.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketStartConfirm__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketStartConfirm, global::SELNEVEX.TPacketStartConfirm.Builder> internal__static_SELNEVEX_TPacketStartConfirm__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[3]. It has a single property name, TestId, the same name as index
    /// 1, but each table resolves names only against its own message and builder types.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespStartConfirm__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespStartConfirm, global::SELNEVEX.TRespStartConfirm.Builder> internal__static_SELNEVEX_TRespStartConfirm__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[4]. Its table names ChNo and Barcode.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TStartChl__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TStartChl, global::SELNEVEX.TStartChl.Builder> internal__static_SELNEVEX_TStartChl__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[5]. Its table names three properties: StepGuid, Chs and IsExist.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TStartChlStep__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TStartChlStep, global::SELNEVEX.TStartChlStep.Builder> internal__static_SELNEVEX_TStartChlStep__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[6]. Its table names Guid and ChAndStep.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketStartInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketStartInfo, global::SELNEVEX.TPacketStartInfo.Builder> internal__static_SELNEVEX_TPacketStartInfo__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[7]. Its table names only ChAndStep.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespStartInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespStartInfo, global::SELNEVEX.TRespStartInfo.Builder> internal__static_SELNEVEX_TRespStartInfo__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[8]. Its table names ChNo.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketStop__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketStop, global::SELNEVEX.TPacketStop.Builder> internal__static_SELNEVEX_TPacketStop__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[9]. Its table receives an empty name array, so it holds no field
    /// accessors.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespStop__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespStop, global::SELNEVEX.TRespStop.Builder> internal__static_SELNEVEX_TRespStop__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[10]. Its table names ChNo, Guid and Type.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketResume__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketResume, global::SELNEVEX.TPacketResume.Builder> internal__static_SELNEVEX_TPacketResume__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[11]. Another table built from an empty name array.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespResume__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespResume, global::SELNEVEX.TRespResume.Builder> internal__static_SELNEVEX_TRespResume__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[12]. Its table names ChNo and StepNo.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketJump__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketJump, global::SELNEVEX.TPacketJump.Builder> internal__static_SELNEVEX_TPacketJump__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[13]. Its table is empty.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespJump__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespJump, global::SELNEVEX.TRespJump.Builder> internal__static_SELNEVEX_TRespJump__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[14]. Its table names ChNo.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketClear__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketClear, global::SELNEVEX.TPacketClear.Builder> internal__static_SELNEVEX_TPacketClear__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[15]. Its table is empty.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespClear__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespClear, global::SELNEVEX.TRespClear.Builder> internal__static_SELNEVEX_TRespClear__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[16]. Its table names ChlID and TestID, with that capitalisation.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketGetVersionInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketGetVersionInfo, global::SELNEVEX.TPacketGetVersionInfo.Builder> internal__static_SELNEVEX_TPacketGetVersionInfo__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[17]. Its table has 15 names, from ChlID through CNPCompatib, one of
    /// the longer accessor tables here.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespGetVersionInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespGetVersionInfo, global::SELNEVEX.TRespGetVersionInfo.Builder> internal__static_SELNEVEX_TRespGetVersionInfo__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[18]. Its table names AuxMapSet, Guid and IsTotalMap.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketSetAuxMap__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketSetAuxMap, global::SELNEVEX.TPacketSetAuxMap.Builder> internal__static_SELNEVEX_TPacketSetAuxMap__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[19]. Its table is empty.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespSetAuxMap__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespSetAuxMap, global::SELNEVEX.TRespSetAuxMap.Builder> internal__static_SELNEVEX_TRespSetAuxMap__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[20]. Its table names NewDevID.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketSetDevID__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketSetDevID, global::SELNEVEX.TPacketSetDevID.Builder> internal__static_SELNEVEX_TPacketSetDevID__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[21]. Its table is empty.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespSetDevID__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespSetDevID, global::SELNEVEX.TRespSetDevID.Builder> internal__static_SELNEVEX_TRespSetDevID__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[22]. Indexes 22 and 23 both get empty tables.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketRestart__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketRestart, global::SELNEVEX.TPacketRestart.Builder> internal__static_SELNEVEX_TPacketRestart__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[23]. Its table is empty.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespRestart__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespRestart, global::SELNEVEX.TRespRestart.Builder> internal__static_SELNEVEX_TRespRestart__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[24]. Its table names Operation and Parallel.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketParallel__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketParallel, global::SELNEVEX.TPacketParallel.Builder> internal__static_SELNEVEX_TPacketParallel__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[25]. Its table uses the same two names as index 24, Operation and
    /// Parallel, resolved on its own types.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespParallel__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespParallel, global::SELNEVEX.TRespParallel.Builder> internal__static_SELNEVEX_TRespParallel__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[26]. Its table names FileType, FileName and TftpPort.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketTftpFile__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketTftpFile, global::SELNEVEX.TPacketTftpFile.Builder> internal__static_SELNEVEX_TPacketTftpFile__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[27]. Its table names FileType.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespTftpFile__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespTftpFile, global::SELNEVEX.TRespTftpFile.Builder> internal__static_SELNEVEX_TRespTftpFile__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[28]. Its table names ChNo and State.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoLightenOne__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoLightenOne, global::SELNEVEX.TProtoLightenOne.Builder> internal__static_SELNEVEX_TProtoLightenOne__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[29]. Its table names Light.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketLighten__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketLighten, global::SELNEVEX.TPacketLighten.Builder> internal__static_SELNEVEX_TPacketLighten__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[30]. Its table is empty.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespLighten__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespLighten, global::SELNEVEX.TRespLighten.Builder> internal__static_SELNEVEX_TRespLighten__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[31]. Like index 28, its table names ChNo and State.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoVWResetOne__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoVWResetOne, global::SELNEVEX.TProtoVWResetOne.Builder> internal__static_SELNEVEX_TProtoVWResetOne__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[32]. Its table names VWSet.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketVoiceWarmReset__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketVoiceWarmReset, global::SELNEVEX.TPacketVoiceWarmReset.Builder> internal__static_SELNEVEX_TPacketVoiceWarmReset__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[33]. Its table is empty.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespVoiceWarmReset__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespVoiceWarmReset, global::SELNEVEX.TRespVoiceWarmReset.Builder> internal__static_SELNEVEX_TRespVoiceWarmReset__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[34]. Indexes 34 and 35 both get empty tables.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketDeleteOfflineDev__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketDeleteOfflineDev, global::SELNEVEX.TPacketDeleteOfflineDev.Builder> internal__static_SELNEVEX_TPacketDeleteOfflineDev__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[35]. Its table is empty.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespDeleteOfflineDev__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespDeleteOfflineDev, global::SELNEVEX.TRespDeleteOfflineDev.Builder> internal__static_SELNEVEX_TRespDeleteOfflineDev__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[36]. Its table names Status.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespUpdateDevStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespUpdateDevStatus, global::SELNEVEX.TRespUpdateDevStatus.Builder> internal__static_SELNEVEX_TRespUpdateDevStatus__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[37]. Its table is empty.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketGetDeviceInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketGetDeviceInfo, global::SELNEVEX.TPacketGetDeviceInfo.Builder> internal__static_SELNEVEX_TPacketGetDeviceInfo__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[38]. Its table names five properties: Version, IP, DeviceInfo,
    /// DeviceInfo83 and Remark.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespGetDeviceInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespGetDeviceInfo, global::SELNEVEX.TRespGetDeviceInfo.Builder> internal__static_SELNEVEX_TRespGetDeviceInfo__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[39]. Its table names DevType, DevID, Version and OnLineStatus.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoDevStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoDevStatus, global::SELNEVEX.TProtoDevStatus.Builder> internal__static_SELNEVEX_TProtoDevStatus__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[40]. Its table is empty.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketGetDeviceList__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketGetDeviceList, global::SELNEVEX.TPacketGetDeviceList.Builder> internal__static_SELNEVEX_TPacketGetDeviceList__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[41]. Its table names Devs and AbnDevs.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespGetDeviceList__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespGetDeviceList, global::SELNEVEX.TRespGetDeviceList.Builder> internal__static_SELNEVEX_TRespGetDeviceList__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[42]. Its table names Buf.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketCali__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketCali, global::SELNEVEX.TPacketCali.Builder> internal__static_SELNEVEX_TPacketCali__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[43]. Its table also names Buf.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespCali__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespCali, global::SELNEVEX.TRespCali.Builder> internal__static_SELNEVEX_TRespCali__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[44]. Its table has six names, ChNo through DF.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketESFileInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketESFileInfo, global::SELNEVEX.TPacketESFileInfo.Builder> internal__static_SELNEVEX_TPacketESFileInfo__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[45]. Its table is empty.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespESFileInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespESFileInfo, global::SELNEVEX.TRespESFileInfo.Builder> internal__static_SELNEVEX_TRespESFileInfo__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[46]. Its table has eight names, from SrcDevType to Guid.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketMove__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketMove, global::SELNEVEX.TPacketMove.Builder> internal__static_SELNEVEX_TPacketMove__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[47]. Its table is empty.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespMove__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespMove, global::SELNEVEX.TRespMove.Builder> internal__static_SELNEVEX_TRespMove__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[48]. Its table names ChNo and Guid.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketStepReset__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketStepReset, global::SELNEVEX.TPacketStepReset.Builder> internal__static_SELNEVEX_TPacketStepReset__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[49]. Its table is empty.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespStepReset__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespStepReset, global::SELNEVEX.TRespStepReset.Builder> internal__static_SELNEVEX_TRespStepReset__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[50]. Its table names SearchType, BusIndex, GetSubPacketIndex and
    /// SearchCfg.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketGetBmsSearch__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketGetBmsSearch, global::SELNEVEX.TPacketGetBmsSearch.Builder> internal__static_SELNEVEX_TPacketGetBmsSearch__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[51]. Its table names Index, IDAllCounts and IDValue.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoBmsCanResult__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBmsCanResult, global::SELNEVEX.TProtoBmsCanResult.Builder> internal__static_SELNEVEX_TProtoBmsCanResult__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[52]. Its table has five names, ending with CANResult.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespGetBmsSearch__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespGetBmsSearch, global::SELNEVEX.TRespGetBmsSearch.Builder> internal__static_SELNEVEX_TRespGetBmsSearch__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[53]. Its table is empty, the last empty one in the list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketGetAdapterConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketGetAdapterConfig, global::SELNEVEX.TPacketGetAdapterConfig.Builder> internal__static_SELNEVEX_TPacketGetAdapterConfig__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[54]. Its table names Guid.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespGetAdapterConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespGetAdapterConfig, global::SELNEVEX.TRespGetAdapterConfig.Builder> internal__static_SELNEVEX_TRespGetAdapterConfig__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[55]. Its table names Press and Volt.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TIdleVoltPress__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TIdleVoltPress, global::SELNEVEX.TIdleVoltPress.Builder> internal__static_SELNEVEX_TIdleVoltPress__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[56]. Its table names TotalDisk and UsedDisk.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoDiskInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoDiskInfo, global::SELNEVEX.TProtoDiskInfo.Builder> internal__static_SELNEVEX_TProtoDiskInfo__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[57]. Its table names CupRate, TotalMemory, UsedMemory and DiskInfo.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoGarvimexSysInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoGarvimexSysInfo, global::SELNEVEX.TProtoGarvimexSysInfo.Builder> internal__static_SELNEVEX_TProtoGarvimexSysInfo__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[58]. Its table has 58 names, the most of any message here, so it is
    /// the easiest one to misalign when fields are added.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoMTWStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoMTWStatus, global::SELNEVEX.TProtoMTWStatus.Builder> internal__static_SELNEVEX_TProtoMTWStatus__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[59]. Its table has 30 names.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoAUStatusItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAUStatusItem, global::SELNEVEX.TProtoAUStatusItem.Builder> internal__static_SELNEVEX_TProtoAUStatusItem__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[60]. Its table has eight names, from FixLevel to Temp.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoAUStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAUStatus, global::SELNEVEX.TProtoAUStatus.Builder> internal__static_SELNEVEX_TProtoAUStatus__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[61]. Its table has 20 names.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoAirStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAirStatus, global::SELNEVEX.TProtoAirStatus.Builder> internal__static_SELNEVEX_TProtoAirStatus__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[62]. Its table names JoinType, JoinChar and SignalGlo.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_JoinItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.JoinItem, global::SELNEVEX.JoinItem.Builder> internal__static_SELNEVEX_JoinItem__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[63]. Its table names Hour, Min, Sec and DTime.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoAbsEndTime__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAbsEndTime, global::SELNEVEX.TProtoAbsEndTime.Builder> internal__static_SELNEVEX_TProtoAbsEndTime__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[64]. Its table names TheDV and Timedt.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoDTVdtSetting__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoDTVdtSetting, global::SELNEVEX.TProtoDTVdtSetting.Builder> internal__static_SELNEVEX_TProtoDTVdtSetting__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[65]. Its table names VoltDiffAbs and LiveTime.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoAddVolt__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAddVolt, global::SELNEVEX.TProtoAddVolt.Builder> internal__static_SELNEVEX_TProtoAddVolt__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[66]. Its table has five names, ending with LiveTime.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoGlobalVoltUpLow__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoGlobalVoltUpLow, global::SELNEVEX.TProtoGlobalVoltUpLow.Builder> internal__static_SELNEVEX_TProtoGlobalVoltUpLow__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[67]. Its table has five names, laid out like index 66's but
    /// starting with PowH and PowL.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoGlobalPowUpLow__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoGlobalPowUpLow, global::SELNEVEX.TProtoGlobalPowUpLow.Builder> internal__static_SELNEVEX_TProtoGlobalPowUpLow__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[68]. Its table names VoltValue, Time and OperatorCondition.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoVoltOnTime__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoVoltOnTime, global::SELNEVEX.TProtoVoltOnTime.Builder> internal__static_SELNEVEX_TProtoVoltOnTime__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[69]. Its table has five names, from BusesCount to Rs485ReadNum.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoBMSCommTime__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBMSCommTime, global::SELNEVEX.TProtoBMSCommTime.Builder> internal__static_SELNEVEX_TProtoBMSCommTime__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[70]. Its table names CapValue, EngValue and ClearValue.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoCapEngBaseValue__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoCapEngBaseValue, global::SELNEVEX.TProtoCapEngBaseValue.Builder> internal__static_SELNEVEX_TProtoCapEngBaseValue__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[71]. Its table names FreeCurr and LiveTime.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoFreeCurr__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoFreeCurr, global::SELNEVEX.TProtoFreeCurr.Builder> internal__static_SELNEVEX_TProtoFreeCurr__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[72]. Its table names IdleVol, BusyVol, IntervalTime and LiveTime.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoIntervalVolDeviate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoIntervalVolDeviate, global::SELNEVEX.TProtoIntervalVolDeviate.Builder> internal__static_SELNEVEX_TProtoIntervalVolDeviate__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[73]. Its table names RateValue and RateTime.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoRateValueOnTime__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoRateValueOnTime, global::SELNEVEX.TProtoRateValueOnTime.Builder> internal__static_SELNEVEX_TProtoRateValueOnTime__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[74]. Its table names Type and Time.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoStepMinDuration__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepMinDuration, global::SELNEVEX.TProtoStepMinDuration.Builder> internal__static_SELNEVEX_TProtoStepMinDuration__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[75]. Its table names StartCap, EndCap and RiseValue.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoVoltRiseSpeed__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoVoltRiseSpeed, global::SELNEVEX.TProtoVoltRiseSpeed.Builder> internal__static_SELNEVEX_TProtoVoltRiseSpeed__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[76]. Its table names StatusType, AndOrNot and Index.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoAutoPlcCondition__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAutoPlcCondition, global::SELNEVEX.TProtoAutoPlcCondition.Builder> internal__static_SELNEVEX_TProtoAutoPlcCondition__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[77]. Its table names only Fix.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPlcStatus_MTW__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatus_MTW, global::SELNEVEX.TProtoPlcStatus_MTW.Builder> internal__static_SELNEVEX_TProtoPlcStatus_MTW__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[78]. Its table names Fix and ColdFix.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPlcStatus_AU__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatus_AU, global::SELNEVEX.TProtoPlcStatus_AU.Builder> internal__static_SELNEVEX_TProtoPlcStatus_AU__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[79]. Its table names Whole and Fix.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPlcStatus_Air__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatus_Air, global::SELNEVEX.TProtoPlcStatus_Air.Builder> internal__static_SELNEVEX_TProtoPlcStatus_Air__FieldAccessorTable;
    /// <summary>
    /// Filled from MessageTypes[80], the last index the assigner reads. A schema with more
    /// top-level messages would leave the extra ones without a field here.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoAirWhole__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAirWhole, global::SELNEVEX.TProtoAirWhole.Builder> internal__static_SELNEVEX_TProtoAirWhole__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// Has an empty body, so passing any registry leaves it unchanged. This matches the assigner
    /// returning null, which tells the library there are no extensions to register.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static Descriptor
    /// <summary>
    /// Written once, as the first step of the assigner, and never changed afterwards.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Only exposes the field above. Callers always get a built descriptor, because reading this
    /// property first runs the static constructor.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// The CLR runs this once per application domain, before the first access to any static member,
    /// and blocks other threads until it finishes. If any step throws, for example a
    /// FormatException from the Base64 decode or a failure while building a table, each later use
    /// of the class raises TypeInitializationException.
    /// </summary>
    static CommandProto() {
      // The decoded bytes are a serialized file descriptor in protocol-buffer wire format. The
      // whole string must stay intact, because changing a single character changes the schema the
      // library parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJDb21tYW5kUHJvdG8ucHJvdG8SB0JUU1BMVVMaHmdvb2dsZS9wcm90b2J1",
            "Zi93cmFwcGVycy5wcm90bxoMRGZEYXRhLnByb3RvGhFQYXJhbGxlbE1hcC5w",
            "cm90bxoPQXV4Q2hsTWFwLnByb3RvGg1EZXZJbmZvLnByb3RvGg9EZXZJbmZv",
            "ODMucHJvdG8aF0Fibm9ybWFsRGV2U3RhdHVzLnByb3RvGg5TdGVwSW5mby5w",
            "cm90byIcCgxUUGFja2V0U3RhcnQSDAoER3VpZBgBIAEoDCIcCgpUUmVzcFN0",
            "YXJ0Eg4KBlRlc3RJZBgBIAEoDSIzChNUUGFja2V0U3RhcnRDb25maXJtEgwK",
            "BEd1aWQYASABKAwSDgoGVGVzdElkGAIgASgNIiMKEVRSZXNwU3RhcnRDb25m",
            "aXJtEg4KBlRlc3RJZBgBIAEoDSIqCglUU3RhcnRDaGwSDAoEQ2hObxgBIAEo",
            "DRIPCgdCYXJjb2RlGAIgASgMIlMKDVRTdGFydENobFN0ZXASEAoIU3RlcEd1",
            "aWQYASABKAwSHwoDQ2hzGAIgAygLMhIuQlRTUExVUy5UU3RhcnRDaGwSDwoH",
            "SXNFeGlzdBgDIAEoDSJLChBUUGFja2V0U3RhcnRJbmZvEgwKBEd1aWQYASAB",
            "KAwSKQoJQ2hBbmRTdGVwGAIgAygLMhYuQlRTUExVUy5UU3RhcnRDaGxTdGVw",
            "IjsKDlRSZXNwU3RhcnRJbmZvEikKCUNoQW5kU3RlcBgBIAMoCzIWLkJUU1BM",
            "VVMuVFN0YXJ0Q2hsU3RlcCIbCgtUUGFja2V0U3RvcBIMCgRDaE5vGAEgAygN",
            "IgsKCVRSZXNwU3RvcCI5Cg1UUGFja2V0UmVzdW1lEgwKBENoTm8YASADKA0S",
            "DAoER3VpZBgCIAEoDBIMCgRUeXBlGAMgASgNIg0KC1RSZXNwUmVzdW1lIisK",
            "C1RQYWNrZXRKdW1wEgwKBENoTm8YASADKA0SDgoGU3RlcE5vGAIgAygNIgsK",
            "CVRSZXNwSnVtcCIcCgxUUGFja2V0Q2xlYXISDAoEQ2hObxgBIAMoDSIMCgpU",
            "UmVzcENsZWFyIjYKFVRQYWNrZXRHZXRWZXJzaW9uSW5mbxINCgVDaGxJRBgB",
            "IAEoDRIOCgZUZXN0SUQYAiABKA0i8AIKE1RSZXNwR2V0VmVyc2lvbkluZm8S",
            "DQoFQ2hsSUQYASABKA0SDgoGVGVzdElEGAIgASgNEhEKCVNlcnZlclZlchgD",
            "IAEoDBIUCgxDdXJTZXJ2ZXJWZXIYBCABKAwSEwoLR2FydmltZXhWZXIYBSAB",
            "KAwSEgoKR2FydmltZXhTbhgGIAEoDBIwChBNYWluWmFsZGVtZXhJbmZvGAcg",
            "ASgLMhYuQlRTUExVUy5UUHJvdG9Yd2pJbmZvEi8KD0F1eFphbGRlbWV4SW5m",
            "bxgIIAMoCzIWLkJUU1BMVVMuVFByb3RvWHdqSW5mbxIOCgZHdWlkTm8YCSAB",
            "KAwSEAoIR3VpZFRpbWUYCiABKAwSEwoLRmFjdG9yeVRpbWUYCyABKAwSEwoL",
            "Q29weUNvdW50ZXIYDCABKA0SDwoHQ05QVGltZRgNIAEoDBITCgtDTlBMYW5n",
            "dWFnZRgOIAEoDRITCgtDTlBDb21wYXRpYhgPIAEoDSJcChBUUGFja2V0U2V0",
            "QXV4TWFwEiYKCUF1eE1hcFNldBgBIAMoCzITLkJUU1BMVVMuVEF1eENobE1h",
            "cBIMCgRHdWlkGAIgASgMEhIKCklzVG90YWxNYXAYAyABKA0iEAoOVFJlc3BT",
            "ZXRBdXhNYXAiIwoPVFBhY2tldFNldERldklEEhAKCE5ld0RldklEGAEgASgN",
            "Ig8KDVRSZXNwU2V0RGV2SUQiEAoOVFBhY2tldFJlc3RhcnQiDgoMVFJlc3BS",
            "ZXN0YXJ0Ik0KD1RQYWNrZXRQYXJhbGxlbBIRCglPcGVyYXRpb24YASABKA0S",
            "JwoIUGFyYWxsZWwYAiABKAsyFS5CVFNQTFVTLlRQYXJhbGxlbE1hcCJLCg1U",
            "UmVzcFBhcmFsbGVsEhEKCU9wZXJhdGlvbhgBIAEoDRInCghQYXJhbGxlbBgC",
            "IAEoCzIVLkJUU1BMVVMuVFBhcmFsbGVsTWFwIkcKD1RQYWNrZXRUZnRwRmls",
            "ZRIQCghGaWxlVHlwZRgBIAEoDRIQCghGaWxlTmFtZRgCIAEoDBIQCghUZnRw",
            "UG9ydBgDIAEoDSIhCg1UUmVzcFRmdHBGaWxlEhAKCEZpbGVUeXBlGAEgASgN",
            "Ii8KEFRQcm90b0xpZ2h0ZW5PbmUSDAoEQ2hObxgBIAEoDRINCgVTdGF0ZRgC",
            "IAEoDSI6Cg5UUGFja2V0TGlnaHRlbhIoCgVMaWdodBgBIAMoCzIZLkJUU1BM",
            "VVMuVFByb3RvTGlnaHRlbk9uZSIOCgxUUmVzcExpZ2h0ZW4iLwoQVFByb3Rv",
            "VldSZXNldE9uZRIMCgRDaE5vGAEgASgNEg0KBVN0YXRlGAIgASgNIkEKFVRQ",
            "YWNrZXRWb2ljZVdhcm1SZXNldBIoCgVWV1NldBgBIAMoCzIZLkJUU1BMVVMu",
            "VFByb3RvVldSZXNldE9uZSIVChNUUmVzcFZvaWNlV2FybVJlc2V0IhkKF1RQ",
            "YWNrZXREZWxldGVPZmZsaW5lRGV2IhcKFVRSZXNwRGVsZXRlT2ZmbGluZURl",
            "diImChRUUmVzcFVwZGF0ZURldlN0YXR1cxIOCgZTdGF0dXMYASABKA0iFgoU",
            "VFBhY2tldEdldERldmljZUluZm8imQEKElRSZXNwR2V0RGV2aWNlSW5mbxIP",
            "CgdWZXJzaW9uGAEgASgNEgoKAklQGAIgASgMEiQKCkRldmljZUluZm8YAyAB",
            "KAsyEC5CVFNQTFVTLkRldkluZm8SKAoMRGV2aWNlSW5mbzgzGAQgASgLMhIu",
            "QlRTUExVUy5EZXZJbmZvODMSFgoGUmVtYXJrGAUgASgJUgZSZW1hcmsiWAoP",
            "VFByb3RvRGV2U3RhdHVzEg8KB0RldlR5cGUYASABKA0SDQoFRGV2SUQYAiAB",
            "KA0SDwoHVmVyc2lvbhgDIAEoDRIUCgxPbkxpbmVTdGF0dXMYBCABKA0iFgoU",
            "VFBhY2tldEdldERldmljZUxpc3QiagoSVFJlc3BHZXREZXZpY2VMaXN0EiYK",
            "BERldnMYASADKAsyGC5CVFNQTFVTLlRQcm90b0RldlN0YXR1cxIsCgdBYm5E",
            "ZXZzGAIgAygLMhsuQlRTUExVUy5UQWJub3JtYWxEZXZTdGF0dXMiGgoLVFBh",
            "Y2tldENhbGkSCwoDQnVmGAEgASgMIhgKCVRSZXNwQ2FsaRILCgNCdWYYASAB",
            "KAwihQEKEVRQYWNrZXRFU0ZpbGVJbmZvEgwKBENoTm8YASABKA0SDgoGVGVz",
            "dElEGAIgASgNEhEKCVN0YXJ0R3VpZBgDIAEoDBIOCgZFU0ZpbGUYBCABKAwS",
            "DQoFQ3JjMzIYBSABKA0SIAoCREYYBiABKAsyFC5CVFNQTFVTLlRQcm90b09u",
            "ZURmIhEKD1RSZXNwRVNGaWxlSW5mbyKZAQoLVFBhY2tldE1vdmUSEgoKU3Jj",
            "RGV2VHlwZRgBIAEoDRIQCghTcmNEZXZJRBgCIAEoDRIRCglTcmNVbml0SUQY",
            "AyABKA0SDQoFU3JjQ2gYBCABKA0SEwoLU3JjTWFwQ2hsSUQYBSABKA0SDQoF",
            "RHN0Q2gYBiABKA0SEAoITW92ZVR5cGUYByABKA0SDAoER3VpZBgIIAEoDCIL",
            "CglUUmVzcE1vdmUiLgoQVFBhY2tldFN0ZXBSZXNldBIMCgRDaE5vGAEgASgN",
            "EgwKBEd1aWQYAiABKAwiEAoOVFJlc3BTdGVwUmVzZXQiaQoTVFBhY2tldEdl",
            "dEJtc1NlYXJjaBISCgpTZWFyY2hUeXBlGAEgASgNEhAKCEJ1c0luZGV4GAIg",
            "ASgNEhkKEUdldFN1YlBhY2tldEluZGV4GAMgASgNEhEKCVNlYXJjaENmZxgE",
            "IAEoDCJJChJUUHJvdG9CbXNDYW5SZXN1bHQSDQoFSW5kZXgYASABKA0SEwoL",
            "SURBbGxDb3VudHMYAiABKA0SDwoHSURWYWx1ZRgDIAMoDSKYAQoRVFJlc3BH",
            "ZXRCbXNTZWFyY2gSEgoKU2VhcmNoVHlwZRgBIAEoDRIQCghCdXNJbmRleBgC",
            "IAEoDRIUCgxTZWFyY2hSZXN1bHQYAyABKA0SFwoPU2VhcmNoUmVzdWx0QnVm",
            "GAQgASgMEi4KCUNBTlJlc3VsdBgFIAEoCzIbLkJUU1BMVVMuVFByb3RvQm1z",
            "Q2FuUmVzdWx0IhkKF1RQYWNrZXRHZXRBZGFwdGVyQ29uZmlnIiUKFVRSZXNw",
            "R2V0QWRhcHRlckNvbmZpZxIMCgRHdWlkGAEgASgMIi0KDlRJZGxlVm9sdFBy",
            "ZXNzEg0KBVByZXNzGAEgASgCEgwKBFZvbHQYAiABKAIiNQoOVFByb3RvRGlz",
            "a0luZm8SEQoJVG90YWxEaXNrGAEgASgEEhAKCFVzZWREaXNrGAIgASgEInwK",
            "FVRQcm90b0dhcnZpbWV4U3lzSW5mbxIPCgdDdXBSYXRlGAEgASgCEhMKC1Rv",
            "dGFsTWVtb3J5GAIgASgEEhIKClVzZWRNZW1vcnkYAyABKAQSKQoIRGlza0lu",
            "Zm8YBCADKAsyFy5CVFNQTFVTLlRQcm90b0Rpc2tJbmZvIvsUCg9UUHJvdG9N",
            "VFdTdGF0dXMSEAoIRml4TGV2ZWwYASABKA0SEAoIU2V0UHJlc3MYAiADKAIS",
            "EQoJUmVhbFByZXNzGAMgAygCEjAKCkF1dG9TdGF0dXMYBCABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuVUludDMyVmFsdWUSLwoJRml4U2hpZWxkGAUgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlEjAKClNtb2tlQWxhcm0YBiAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWUSLwoJRml4U3RhdHVz",
            "GAcgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlEi4KCE1hdGVy",
            "aWFsGAggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlEjIKDEZp",
            "eFRlbXBSYW5nZRgJIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1",
            "ZRItCgdSZXF1ZXN0GAogASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZh",
            "bHVlEhMKC1ByZXNzQ2hhbmdlGAsgAygNEhIKCldvcmtGaW5pc2gYDCADKA0S",
            "DQoFSGVhcnQYDSADKA0SEQoJUnVuU3RhdHVzGA4gAygNEjEKC0NhbGlUcmln",
            "Z2VyGA8gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlEjAKCkNh",
            "bGlGaW5pc2gYECABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWUS",
            "MgoMUHJlc3NFcnJTdG9wGBEgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQz",
            "MlZhbHVlEg0KBU1vdmUyGBIgAygNEhEKCUZhblN0YXR1cxgTIAMoDRIuCghG",
            "b3JlY2FzdBgUIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZRI0",
            "Cg5TcG90Q2hlY2tTdGFydBgVIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50",
            "MzJWYWx1ZRI1Cg9TcG90Q2hlY2tSZXN1bHQYFiABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuVUludDMyVmFsdWUSNAoOU3BvdENoZWNrRG9pbmcYFyABKAsyHC5n",
            "b29nbGUucHJvdG9idWYuVUludDMyVmFsdWUSMwoNVGVtcEhlYXJ0U3RvcBgY",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZRIxCgtGaXhQb2xh",
            "cml0eRgZIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZRI2ChBG",
            "aXhBYm5vcm1hbEFsYXJtGBogASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQz",
            "MlZhbHVlEjgKElBhcnRpY2xlU21va2VBbGFybRgbIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5VSW50MzJWYWx1ZRIyCgxDT1Ntb2tlQWxhcm0YHCABKAsyHC5n",
            "b29nbGUucHJvdG9idWYuVUludDMyVmFsdWUSLwoJQWxsb3dGZWVkGB0gASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlEjEKC1ZvbEN1ckNoZWNr",
            "GB4gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlEi4KCEZpcmUx",
            "MjMwGB8gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlEjQKDkZp",
            "cmVTcHJheVN0YXJ0GCAgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZh",
            "bHVlEg8KB0VudlRlbXAYISADKAISNwoRU3lzQWlyUHJlc3NTdGF0dXMYIiAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWUSOwoVU21va2VFeGhh",
            "dXN0RmFuU3RhdHVzGCMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZh",
            "bHVlEjgKEkxpZ2h0QWN0aXZhdFN0YXR1cxgkIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5VSW50MzJWYWx1ZRI0Cg5VcmdlbnRQb3dlcm9mZhglIAEoCzIcLmdv",
            "b2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZRI1Cg9OZWVkbGVCZWRTdGF0dXMY",
            "JiABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWUSFgoOTmVlZGxl",
            "QmVkRXZlbnQYJyADKA0SMAoKVHJheVN0YXR1cxgoIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5VSW50MzJWYWx1ZRIvCglGaXJlU3BhcnkYKSABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuVUludDMyVmFsdWUSNAoORmlyZVNwYXJ5RmF1bHQYKiAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWUSLwoJQ29tU3RhdHVz",
            "GCsgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlEjQKDk5lZWRs",
            "ZUJlZENsb3NlGCwgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVl",
            "Ei8KCUZpcmVMZXZlbBgtIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJW",
            "YWx1ZRIxCgtWb2xTdWRkZW5seRguIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5V",
            "SW50MzJWYWx1ZRI5ChNTaW5nbGVDZWxsVGVtcEFsYXJtGC8gASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlEjgKEk11bHRpQ2VsbFRlbXBBbGFy",
            "bRgwIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZRI+ChhTaW5n",
            "bGVDZWxsRWFybHlUZW1wQWxhcm0YMSABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "VUludDMyVmFsdWUSMgoMRml4QWJub3JTdG9wGDIgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlVJbnQzMlZhbHVlEisKBU1vdmUxGDMgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlVJbnQzMlZhbHVlEi0KB1R1cm5DYXAYNCABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuVUludDMyVmFsdWUSMQoLR2xvYmFsVm9sVXAYNSABKAsyHC5n",
            "b29nbGUucHJvdG9idWYuVUludDMyVmFsdWUSMAoKQWNjZXNzRG9vchg2IAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZRIyCgxUZW1wQ2hhbmdl",
            "T0sYNyABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWUSMwoNUHJl",
            "c3NDaGFuZ2VPSxg4IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1",
            "ZRI1Cg9QdXNoUG9sbEluUGxhY2UYOSABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "VUludDMyVmFsdWUSMwoNUHVzaFBvbGxSZXNldBg6IAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5VSW50MzJWYWx1ZSLgCwoSVFByb3RvQVVTdGF0dXNJdGVtEi8K",
            "CVJ1blN0YXR1cxgBIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1",
            "ZRItCgdSZXF1ZXN0GAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZh",
            "bHVlEjAKCldvcmtGaW5pc2gYAyABKAsyHC5nb29nbGUucHJvdG9idWYuVUlu",
            "dDMyVmFsdWUSLQoHUmVxU3RvcBgEIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5V",
            "SW50MzJWYWx1ZRIrCgVNb3ZlMhgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5V",
            "SW50MzJWYWx1ZRIxCgtTbW9rZUFsYXJtMRgGIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5VSW50MzJWYWx1ZRIuCghNYXRlcmlhbBgHIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5VSW50MzJWYWx1ZRIyCgxGaXhUZW1wUmFuZ2UYCCABKAsyHC5n",
            "b29nbGUucHJvdG9idWYuVUludDMyVmFsdWUSMAoKUHJlc3NBbGFybRgJIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZRIrCgVBbGxORxgKIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZRIxCgtQcmVzc0NoYW5n",
            "ZRgLIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZRIwCgpBdXRv",
            "U3RhdHVzGAwgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlEi8K",
            "CVBvd2VyQ2FsaRgNIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1",
            "ZRIxCgtUZXN0aW5nQWRkchgOIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50",
            "MzJWYWx1ZRIxCgtCYXJDb2RlQmluZBgPIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5VSW50MzJWYWx1ZRIvCglGaXhTaGllbGQYECABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuVUludDMyVmFsdWUSMwoNU21va2VBbGFybU9wcBgRIAEoCzIcLmdv",
            "b2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZRIvCglGaXhTdGF0dXMYEiABKAsy",
            "HC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWUSNQoPRml4VGVtcFJhbmdl",
            "T3BwGBMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlEisKBUhl",
            "YXJ0GBQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlEi8KCUZv",
            "cm01VmVychgVIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZRIv",
            "CglGaXJlQWxhcm0YFiABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFs",
            "dWUSMgoMRml4RG9vckNsb3NlGBcgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJ",
            "bnQzMlZhbHVlEi0KB0ZpeE9wZW4YGCABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "VUludDMyVmFsdWUSMAoKV2hvbGVFcnJvchgZIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5VSW50MzJWYWx1ZRIxCgtTbW9rZUFsYXJtMhgaIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5VSW50MzJWYWx1ZRIyCgxNRVNGaXJlQWxhcm0YGyABKAsy",
            "HC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWUSMQoLRml4UmVxU3ByYXkY",
            "HCABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWUSLQoHVHVybkNh",
            "cBgdIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZRIvCglGYW5T",
            "dGF0dXMYHiABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWUivgEK",
            "DlRQcm90b0FVU3RhdHVzEhAKCEZpeExldmVsGAEgASgNEisKBlN0YXR1cxgC",
            "IAMoCzIbLkJUU1BMVVMuVFByb3RvQVVTdGF0dXNJdGVtEg8KB0JhckNvZGUY",
            "AyADKAwSFAoMTG9jYXRpb25BZGRyGAQgAygNEhAKCFNldFByZXNzGAUgAygC",
            "EhEKCVJlYWxQcmVzcxgGIAMoAhITCgtGaXhDb21lRnJvbRgHIAMoDRIMCgRU",
            "ZW1wGAggAygCIqIGCg9UUHJvdG9BaXJTdGF0dXMSEAoIRml4TGV2ZWwYASAB",
            "KA0SDgoGSW5UcmF5GAIgAygNEg8KB0hhc1RyYXkYAyADKA0SMwoOQ3lsaW5k",
            "ZXJGb3JlSW4YBCABKAsyGy5nb29nbGUucHJvdG9idWYuSW50MzJWYWx1ZRIz",
            "Cg5DeWxpbmRlckJhY2tJbhgFIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5JbnQz",
            "MlZhbHVlEjIKDVNtb2tlUGFydGljbHMYBiABKAsyGy5nb29nbGUucHJvdG9i",
            "dWYuSW50MzJWYWx1ZRIvCgpTbW9rZVNjb3BlGAcgASgLMhsuZ29vZ2xlLnBy",
            "b3RvYnVmLkludDMyVmFsdWUSLgoJRG9vclN0YXRlGAggASgLMhsuZ29vZ2xl",
            "LnByb3RvYnVmLkludDMyVmFsdWUSNwoSQ3lsaW5kZXJQb3dlclN0YXRlGAkg",
            "ASgLMhsuZ29vZ2xlLnByb3RvYnVmLkludDMyVmFsdWUSMAoLV3p5QWlyU3Rh",
            "dGUYCiABKAsyGy5nb29nbGUucHJvdG9idWYuSW50MzJWYWx1ZRIwCgtMb3dB",
            "aXJTdGF0ZRgLIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5JbnQzMlZhbHVlEjEK",
            "DEhpZ2hBaXJTdGF0ZRgMIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5JbnQzMlZh",
            "bHVlEi4KCUlzVHJheVRvcBgNIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5JbnQz",
            "MlZhbHVlEi4KCUF1dG9TdGF0ZRgOIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5J",
            "bnQzMlZhbHVlEi8KCkxpZ2h0U3RhdGUYDyABKAsyGy5nb29nbGUucHJvdG9i",
            "dWYuSW50MzJWYWx1ZRIxCgxTcHJheVJlcXVlc3QYECABKAsyGy5nb29nbGUu",
            "cHJvdG9idWYuSW50MzJWYWx1ZRITCgtOZWdBaXJWYWx1ZRgRIAMoAhIPCgdF",
            "bnZUZW1wGBIgAygCEhIKCk9wdGlvblR5cGUYEyADKA0SDwoHRXJyQ29kZRgU",
            "IAMoDSJBCghKb2luSXRlbRIQCghKb2luVHlwZRgBIAEoDRIQCghKb2luQ2hh",
            "chgCIAEoCRIRCglTaWduYWxHbG8YAyABKA0iSQoQVFByb3RvQWJzRW5kVGlt",
            "ZRIMCgRIb3VyGAEgASgNEgsKA01pbhgCIAEoDRILCgNTZWMYAyABKA0SDQoF",
            "RFRpbWUYBCABKA0iMwoSVFByb3RvRFRWZHRTZXR0aW5nEg0KBVRoZURWGAEg",
            "ASgCEg4KBlRpbWVkdBgCIAEoDSJUCg1UUHJvdG9BZGRWb2x0EhMKC1ZvbHRE",
            "aWZmQWJzGAEgASgCEi4KCExpdmVUaW1lGAIgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlVJbnQzMlZhbHVlIoUCChVUUHJvdG9HbG9iYWxWb2x0VXBMb3cSKgoF",
            "Vm9sdEgYASABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZRIqCgVW",
            "b2x0TBgCIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlEjEKEk9w",
            "ZXJhdG9yQ29uZGl0aW9uSBgDIAEoDjIVLkJUU1BMVVMuVENuZE9wZXJhdG9y",
            "EjEKEk9wZXJhdG9yQ29uZGl0aW9uTBgEIAEoDjIVLkJUU1BMVVMuVENuZE9w",
            "ZXJhdG9yEi4KCExpdmVUaW1lGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJ",
            "bnQzMlZhbHVlIoICChRUUHJvdG9HbG9iYWxQb3dVcExvdxIpCgRQb3dIGAEg",
            "ASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWUSKQoEUG93TBgCIAEo",
            "CzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlEjEKEk9wZXJhdG9yQ29u",
            "ZGl0aW9uSBgDIAEoDjIVLkJUU1BMVVMuVENuZE9wZXJhdG9yEjEKEk9wZXJh",
            "dG9yQ29uZGl0aW9uTBgEIAEoDjIVLkJUU1BMVVMuVENuZE9wZXJhdG9yEi4K",
            "CExpdmVUaW1lGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVl",
            "ImUKEFRQcm90b1ZvbHRPblRpbWUSEQoJVm9sdFZhbHVlGAEgASgCEgwKBFRp",
            "bWUYAiABKA0SMAoRT3BlcmF0b3JDb25kaXRpb24YAyABKA4yFS5CVFNQTFVT",
            "LlRDbmRPcGVyYXRvciKaAQoRVFByb3RvQk1TQ29tbVRpbWUSMAoKQnVzZXND",
            "b3VudBgBIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZRISCgpC",
            "dXNlc0luZGV4GAIgASgNEhIKClRpbWVPdXROdW0YAyABKA0SFQoNU2luZ2xl",
            "VGltZU91dBgEIAEoDRIUCgxSczQ4NVJlYWROdW0YBSABKA0iTwoVVFByb3Rv",
            "Q2FwRW5nQmFzZVZhbHVlEhAKCENhcFZhbHVlGAEgASgCEhAKCEVuZ1ZhbHVl",
            "GAIgASgCEhIKCkNsZWFyVmFsdWUYAyABKA0iUgoOVFByb3RvRnJlZUN1cnIS",
            "EAoIRnJlZUN1cnIYASABKAISLgoITGl2ZVRpbWUYAiABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuVUludDMyVmFsdWUiggEKGFRQcm90b0ludGVydmFsVm9sRGV2",
            "aWF0ZRIPCgdJZGxlVm9sGAEgASgCEg8KB0J1c3lWb2wYAiABKAISFAoMSW50",
            "ZXJ2YWxUaW1lGAMgASgNEi4KCExpdmVUaW1lGAQgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlVJbnQzMlZhbHVlIjwKFVRQcm90b1JhdGVWYWx1ZU9uVGltZRIR",
            "CglSYXRlVmFsdWUYASABKAISEAoIUmF0ZVRpbWUYAiABKA0iMwoVVFByb3Rv",
            "U3RlcE1pbkR1cmF0aW9uEgwKBFR5cGUYASABKA0SDAoEVGltZRgCIAEoDSJK",
            "ChNUUHJvdG9Wb2x0UmlzZVNwZWVkEhAKCFN0YXJ0Q2FwGAEgASgCEg4KBkVu",
            "ZENhcBgCIAEoAhIRCglSaXNlVmFsdWUYAyABKAIiTQoWVFByb3RvQXV0b1Bs",
            "Y0NvbmRpdGlvbhISCgpTdGF0dXNUeXBlGAEgASgNEhAKCEFuZE9yTm90GAIg",
            "ASgNEg0KBUluZGV4GAMgAygNIkEKE1RQcm90b1BsY1N0YXR1c19NVFcSKgoD",
            "Rml4GAEgAygLMhguQlRTUExVUy5UUHJvdG9NVFdTdGF0dXNSA0ZpeCJyChJU",
            "UHJvdG9QbGNTdGF0dXNfQVUSKQoDRml4GAEgAygLMhcuQlRTUExVUy5UUHJv",
            "dG9BVVN0YXR1c1IDRml4EjEKB0NvbGRGaXgYAiADKAsyFy5CVFNQTFVTLlRQ",
            "cm90b0FVU3RhdHVzUgdDb2xkRml4InAKE1RQcm90b1BsY1N0YXR1c19BaXIS",
            "LQoFV2hvbGUYASABKAsyFy5CVFNQTFVTLlRQcm90b0Fpcldob2xlUgVXaG9s",
            "ZRIqCgNGaXgYAiADKAsyGC5CVFNQTFVTLlRQcm90b0FpclN0YXR1c1IDRml4",
            "IpYFCg5UUHJvdG9BaXJXaG9sZRJCCg1OZWFyRmlyZUFsYXJtGAEgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUg1OZWFyRmlyZUFsYXJtEj4K",
            "C0ZpeEFibm9ybWFsGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZh",
            "bHVlUgtGaXhBYm5vcm1hbBJGCg9XaG9sZURvb3JTdGF0dXMYAyABKAsyHC5n",
            "b29nbGUucHJvdG9idWYuVUludDMyVmFsdWVSD1dob2xlRG9vclN0YXR1cxI8",
            "CgpXaG9sZUhlYXJ0GAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZh",
            "bHVlUgpXaG9sZUhlYXJ0EkQKDldob2xlQXV0b1N0YXRlGAUgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUg5XaG9sZUF1dG9TdGF0ZRJACgxX",
            "aG9sZVByb3RlY3QYBiABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFs",
            "dWVSDFdob2xlUHJvdGVjdBI6CglTeXN0ZW1SdW4YByABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuVUludDMyVmFsdWVSCVN5c3RlbVJ1bhIwCgRNb2RlGAggASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUgRNb2RlEjwKCkFsYXJt",
            "UmVzZXQYCSABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWVSCkFs",
            "YXJtUmVzZXQSRgoPT25saW5lRGV0ZWN0aW9uGAogASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlVJbnQzMlZhbHVlUg9PbmxpbmVEZXRlY3Rpb25iBnByb3RvMw=="));
      // Called by the library after it has built the FileDescriptor from the bytes and
      // dependencies. It sets each static in one pass.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must run before any other step here, because the lines below read the Descriptor
        // property rather than root. With this line moved lower they would read null and throw.
        descriptor = root;
        // MessageTypes lists only top-level messages, in schema declaration order, so index 0 is
        // the first message declared. Adding a message earlier in the schema would shift this
        // index and every one after it.
        internal__static_SELNEVEX_TPacketStart__Descriptor = Descriptor.MessageTypes[0];
        // The names pair with the descriptor's fields by position: entry i is matched to field i,
        // and the library looks up properties with that name on the message and builder types. The
        // array therefore needs one entry per schema field, in declaration order, spelled exactly
        // as the properties are.
        internal__static_SELNEVEX_TPacketStart__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketStart, global::SELNEVEX.TPacketStart.Builder>(internal__static_SELNEVEX_TPacketStart__Descriptor,
                new string[] { "Guid", });
        // Index 1. Each block reads its own index, so the blocks could be reordered without harm,
        // as long as each descriptor line stays ahead of its own table.
        internal__static_SELNEVEX_TRespStart__Descriptor = Descriptor.MessageTypes[1];
        internal__static_SELNEVEX_TRespStart__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespStart, global::SELNEVEX.TRespStart.Builder>(internal__static_SELNEVEX_TRespStart__Descriptor,
                new string[] { "TestId", });
        // Index 2. Its table gives Guid as field 0 and TestId as field 1, so swapping the two
        // entries would tie each accessor to the other field's property.
        internal__static_SELNEVEX_TPacketStartConfirm__Descriptor = Descriptor.MessageTypes[2];
        internal__static_SELNEVEX_TPacketStartConfirm__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketStartConfirm, global::SELNEVEX.TPacketStartConfirm.Builder>(internal__static_SELNEVEX_TPacketStartConfirm__Descriptor,
                new string[] { "Guid", "TestId", });
        // Index 3. It is a one-field message, so its array holds a single entry.
        internal__static_SELNEVEX_TRespStartConfirm__Descriptor = Descriptor.MessageTypes[3];
        internal__static_SELNEVEX_TRespStartConfirm__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespStartConfirm, global::SELNEVEX.TRespStartConfirm.Builder>(internal__static_SELNEVEX_TRespStartConfirm__Descriptor,
                new string[] { "TestId", });
        // Index 4. ChNo pairs with the first field and Barcode with the second.
        internal__static_SELNEVEX_TStartChl__Descriptor = Descriptor.MessageTypes[4];
        internal__static_SELNEVEX_TStartChl__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TStartChl, global::SELNEVEX.TStartChl.Builder>(internal__static_SELNEVEX_TStartChl__Descriptor,
                new string[] { "ChNo", "Barcode", });
        // Index 5. Chs is the middle entry, so it must stay second to line up with the schema's
        // second field.
        internal__static_SELNEVEX_TStartChlStep__Descriptor = Descriptor.MessageTypes[5];
        internal__static_SELNEVEX_TStartChlStep__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TStartChlStep, global::SELNEVEX.TStartChlStep.Builder>(internal__static_SELNEVEX_TStartChlStep__Descriptor,
                new string[] { "StepGuid", "Chs", "IsExist", });
        // Index 6. Guid, then ChAndStep.
        internal__static_SELNEVEX_TPacketStartInfo__Descriptor = Descriptor.MessageTypes[6];
        internal__static_SELNEVEX_TPacketStartInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketStartInfo, global::SELNEVEX.TPacketStartInfo.Builder>(internal__static_SELNEVEX_TPacketStartInfo__Descriptor,
                new string[] { "Guid", "ChAndStep", });
        // Index 7. ChAndStep is this message's only field, so here it sits at position 0, while at
        // index 6 it sits at position 1.
        internal__static_SELNEVEX_TRespStartInfo__Descriptor = Descriptor.MessageTypes[7];
        internal__static_SELNEVEX_TRespStartInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespStartInfo, global::SELNEVEX.TRespStartInfo.Builder>(internal__static_SELNEVEX_TRespStartInfo__Descriptor,
                new string[] { "ChAndStep", });
        // Index 8. Single name, ChNo.
        internal__static_SELNEVEX_TPacketStop__Descriptor = Descriptor.MessageTypes[8];
        internal__static_SELNEVEX_TPacketStop__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketStop, global::SELNEVEX.TPacketStop.Builder>(internal__static_SELNEVEX_TPacketStop__Descriptor,
                new string[] { "ChNo", });
        // Index 9. An empty array is valid only while the message has no fields; giving it a field
        // would also need a name added here.
        internal__static_SELNEVEX_TRespStop__Descriptor = Descriptor.MessageTypes[9];
        internal__static_SELNEVEX_TRespStop__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespStop, global::SELNEVEX.TRespStop.Builder>(internal__static_SELNEVEX_TRespStop__Descriptor,
                new string[] { });
        // Index 10. Three names: ChNo at 0, Guid at 1, Type at 2.
        internal__static_SELNEVEX_TPacketResume__Descriptor = Descriptor.MessageTypes[10];
        internal__static_SELNEVEX_TPacketResume__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketResume, global::SELNEVEX.TPacketResume.Builder>(internal__static_SELNEVEX_TPacketResume__Descriptor,
                new string[] { "ChNo", "Guid", "Type", });
        // Index 11. Zero fields, empty table.
        internal__static_SELNEVEX_TRespResume__Descriptor = Descriptor.MessageTypes[11];
        internal__static_SELNEVEX_TRespResume__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespResume, global::SELNEVEX.TRespResume.Builder>(internal__static_SELNEVEX_TRespResume__Descriptor,
                new string[] { });
        // Index 12. ChNo, then StepNo.
        internal__static_SELNEVEX_TPacketJump__Descriptor = Descriptor.MessageTypes[12];
        internal__static_SELNEVEX_TPacketJump__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketJump, global::SELNEVEX.TPacketJump.Builder>(internal__static_SELNEVEX_TPacketJump__Descriptor,
                new string[] { "ChNo", "StepNo", });
        // Index 13. Empty table.
        internal__static_SELNEVEX_TRespJump__Descriptor = Descriptor.MessageTypes[13];
        internal__static_SELNEVEX_TRespJump__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespJump, global::SELNEVEX.TRespJump.Builder>(internal__static_SELNEVEX_TRespJump__Descriptor,
                new string[] { });
        // Index 14. Single name, ChNo.
        internal__static_SELNEVEX_TPacketClear__Descriptor = Descriptor.MessageTypes[14];
        internal__static_SELNEVEX_TPacketClear__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketClear, global::SELNEVEX.TPacketClear.Builder>(internal__static_SELNEVEX_TPacketClear__Descriptor,
                new string[] { "ChNo", });
        // Index 15. Empty table.
        internal__static_SELNEVEX_TRespClear__Descriptor = Descriptor.MessageTypes[15];
        internal__static_SELNEVEX_TRespClear__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespClear, global::SELNEVEX.TRespClear.Builder>(internal__static_SELNEVEX_TRespClear__Descriptor,
                new string[] { });
        // Index 16. ChlID, then TestID.
        internal__static_SELNEVEX_TPacketGetVersionInfo__Descriptor = Descriptor.MessageTypes[16];
        internal__static_SELNEVEX_TPacketGetVersionInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketGetVersionInfo, global::SELNEVEX.TPacketGetVersionInfo.Builder>(internal__static_SELNEVEX_TPacketGetVersionInfo__Descriptor,
                new string[] { "ChlID", "TestID", });
        // Index 17. Fifteen names: entry 0 is ChlID and entry 14 is CNPCompatib, so the schema
        // must declare exactly fifteen fields in this same order.
        internal__static_SELNEVEX_TRespGetVersionInfo__Descriptor = Descriptor.MessageTypes[17];
        internal__static_SELNEVEX_TRespGetVersionInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespGetVersionInfo, global::SELNEVEX.TRespGetVersionInfo.Builder>(internal__static_SELNEVEX_TRespGetVersionInfo__Descriptor,
                new string[] { "ChlID", "TestID", "ServerVer", "CurServerVer", "GarvimexVer", "GarvimexSn", "MainZaldemexInfo", "AuxZaldemexInfo", "GuidNo", "GuidTime", "FactoryTime", "CopyCounter", "CNPTime", "CNPLanguage", "CNPCompatib", });
        // Index 18. AuxMapSet, Guid, IsTotalMap.
        internal__static_SELNEVEX_TPacketSetAuxMap__Descriptor = Descriptor.MessageTypes[18];
        internal__static_SELNEVEX_TPacketSetAuxMap__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketSetAuxMap, global::SELNEVEX.TPacketSetAuxMap.Builder>(internal__static_SELNEVEX_TPacketSetAuxMap__Descriptor,
                new string[] { "AuxMapSet", "Guid", "IsTotalMap", });
        // Index 19. Empty table.
        internal__static_SELNEVEX_TRespSetAuxMap__Descriptor = Descriptor.MessageTypes[19];
        internal__static_SELNEVEX_TRespSetAuxMap__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespSetAuxMap, global::SELNEVEX.TRespSetAuxMap.Builder>(internal__static_SELNEVEX_TRespSetAuxMap__Descriptor,
                new string[] { });
        // Index 20. Single name, NewDevID.
        internal__static_SELNEVEX_TPacketSetDevID__Descriptor = Descriptor.MessageTypes[20];
        internal__static_SELNEVEX_TPacketSetDevID__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketSetDevID, global::SELNEVEX.TPacketSetDevID.Builder>(internal__static_SELNEVEX_TPacketSetDevID__Descriptor,
                new string[] { "NewDevID", });
        // Index 21. Empty table.
        internal__static_SELNEVEX_TRespSetDevID__Descriptor = Descriptor.MessageTypes[21];
        internal__static_SELNEVEX_TRespSetDevID__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespSetDevID, global::SELNEVEX.TRespSetDevID.Builder>(internal__static_SELNEVEX_TRespSetDevID__Descriptor,
                new string[] { });
        // Index 22. Empty table.
        internal__static_SELNEVEX_TPacketRestart__Descriptor = Descriptor.MessageTypes[22];
        internal__static_SELNEVEX_TPacketRestart__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketRestart, global::SELNEVEX.TPacketRestart.Builder>(internal__static_SELNEVEX_TPacketRestart__Descriptor,
                new string[] { });
        // Index 23. Empty table.
        internal__static_SELNEVEX_TRespRestart__Descriptor = Descriptor.MessageTypes[23];
        internal__static_SELNEVEX_TRespRestart__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespRestart, global::SELNEVEX.TRespRestart.Builder>(internal__static_SELNEVEX_TRespRestart__Descriptor,
                new string[] { });
        // Index 24. Operation, then Parallel.
        internal__static_SELNEVEX_TPacketParallel__Descriptor = Descriptor.MessageTypes[24];
        internal__static_SELNEVEX_TPacketParallel__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketParallel, global::SELNEVEX.TPacketParallel.Builder>(internal__static_SELNEVEX_TPacketParallel__Descriptor,
                new string[] { "Operation", "Parallel", });
        // Index 25. The same two names as index 24, resolved against this message's own generated
        // types.
        internal__static_SELNEVEX_TRespParallel__Descriptor = Descriptor.MessageTypes[25];
        internal__static_SELNEVEX_TRespParallel__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespParallel, global::SELNEVEX.TRespParallel.Builder>(internal__static_SELNEVEX_TRespParallel__Descriptor,
                new string[] { "Operation", "Parallel", });
        // Index 26. FileType, FileName, TftpPort.
        internal__static_SELNEVEX_TPacketTftpFile__Descriptor = Descriptor.MessageTypes[26];
        internal__static_SELNEVEX_TPacketTftpFile__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketTftpFile, global::SELNEVEX.TPacketTftpFile.Builder>(internal__static_SELNEVEX_TPacketTftpFile__Descriptor,
                new string[] { "FileType", "FileName", "TftpPort", });
        // Index 27. Single name, FileType.
        internal__static_SELNEVEX_TRespTftpFile__Descriptor = Descriptor.MessageTypes[27];
        internal__static_SELNEVEX_TRespTftpFile__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespTftpFile, global::SELNEVEX.TRespTftpFile.Builder>(internal__static_SELNEVEX_TRespTftpFile__Descriptor,
                new string[] { "FileType", });
        // Index 28. ChNo, then State.
        internal__static_SELNEVEX_TProtoLightenOne__Descriptor = Descriptor.MessageTypes[28];
        internal__static_SELNEVEX_TProtoLightenOne__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoLightenOne, global::SELNEVEX.TProtoLightenOne.Builder>(internal__static_SELNEVEX_TProtoLightenOne__Descriptor,
                new string[] { "ChNo", "State", });
        // Index 29. Single name, Light.
        internal__static_SELNEVEX_TPacketLighten__Descriptor = Descriptor.MessageTypes[29];
        internal__static_SELNEVEX_TPacketLighten__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketLighten, global::SELNEVEX.TPacketLighten.Builder>(internal__static_SELNEVEX_TPacketLighten__Descriptor,
                new string[] { "Light", });
        // Index 30. Empty table.
        internal__static_SELNEVEX_TRespLighten__Descriptor = Descriptor.MessageTypes[30];
        internal__static_SELNEVEX_TRespLighten__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespLighten, global::SELNEVEX.TRespLighten.Builder>(internal__static_SELNEVEX_TRespLighten__Descriptor,
                new string[] { });
        // Index 31. ChNo, then State, the same layout as index 28.
        internal__static_SELNEVEX_TProtoVWResetOne__Descriptor = Descriptor.MessageTypes[31];
        internal__static_SELNEVEX_TProtoVWResetOne__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoVWResetOne, global::SELNEVEX.TProtoVWResetOne.Builder>(internal__static_SELNEVEX_TProtoVWResetOne__Descriptor,
                new string[] { "ChNo", "State", });
        // Index 32. Single name, VWSet.
        internal__static_SELNEVEX_TPacketVoiceWarmReset__Descriptor = Descriptor.MessageTypes[32];
        internal__static_SELNEVEX_TPacketVoiceWarmReset__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketVoiceWarmReset, global::SELNEVEX.TPacketVoiceWarmReset.Builder>(internal__static_SELNEVEX_TPacketVoiceWarmReset__Descriptor,
                new string[] { "VWSet", });
        // Index 33. Empty table.
        internal__static_SELNEVEX_TRespVoiceWarmReset__Descriptor = Descriptor.MessageTypes[33];
        internal__static_SELNEVEX_TRespVoiceWarmReset__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespVoiceWarmReset, global::SELNEVEX.TRespVoiceWarmReset.Builder>(internal__static_SELNEVEX_TRespVoiceWarmReset__Descriptor,
                new string[] { });
        // Index 34. Empty table.
        internal__static_SELNEVEX_TPacketDeleteOfflineDev__Descriptor = Descriptor.MessageTypes[34];
        internal__static_SELNEVEX_TPacketDeleteOfflineDev__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketDeleteOfflineDev, global::SELNEVEX.TPacketDeleteOfflineDev.Builder>(internal__static_SELNEVEX_TPacketDeleteOfflineDev__Descriptor,
                new string[] { });
        // Index 35. Empty table.
        internal__static_SELNEVEX_TRespDeleteOfflineDev__Descriptor = Descriptor.MessageTypes[35];
        internal__static_SELNEVEX_TRespDeleteOfflineDev__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespDeleteOfflineDev, global::SELNEVEX.TRespDeleteOfflineDev.Builder>(internal__static_SELNEVEX_TRespDeleteOfflineDev__Descriptor,
                new string[] { });
        // Index 36. Single name, Status.
        internal__static_SELNEVEX_TRespUpdateDevStatus__Descriptor = Descriptor.MessageTypes[36];
        internal__static_SELNEVEX_TRespUpdateDevStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespUpdateDevStatus, global::SELNEVEX.TRespUpdateDevStatus.Builder>(internal__static_SELNEVEX_TRespUpdateDevStatus__Descriptor,
                new string[] { "Status", });
        // Index 37. Empty table.
        internal__static_SELNEVEX_TPacketGetDeviceInfo__Descriptor = Descriptor.MessageTypes[37];
        internal__static_SELNEVEX_TPacketGetDeviceInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketGetDeviceInfo, global::SELNEVEX.TPacketGetDeviceInfo.Builder>(internal__static_SELNEVEX_TPacketGetDeviceInfo__Descriptor,
                new string[] { });
        // Index 38. Five names, with Version at 0 and Remark at 4.
        internal__static_SELNEVEX_TRespGetDeviceInfo__Descriptor = Descriptor.MessageTypes[38];
        internal__static_SELNEVEX_TRespGetDeviceInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespGetDeviceInfo, global::SELNEVEX.TRespGetDeviceInfo.Builder>(internal__static_SELNEVEX_TRespGetDeviceInfo__Descriptor,
                new string[] { "Version", "IP", "DeviceInfo", "DeviceInfo83", "Remark", });
        // Index 39. Four names, DevType through OnLineStatus.
        internal__static_SELNEVEX_TProtoDevStatus__Descriptor = Descriptor.MessageTypes[39];
        internal__static_SELNEVEX_TProtoDevStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoDevStatus, global::SELNEVEX.TProtoDevStatus.Builder>(internal__static_SELNEVEX_TProtoDevStatus__Descriptor,
                new string[] { "DevType", "DevID", "Version", "OnLineStatus", });
        // Index 40. Empty table.
        internal__static_SELNEVEX_TPacketGetDeviceList__Descriptor = Descriptor.MessageTypes[40];
        internal__static_SELNEVEX_TPacketGetDeviceList__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketGetDeviceList, global::SELNEVEX.TPacketGetDeviceList.Builder>(internal__static_SELNEVEX_TPacketGetDeviceList__Descriptor,
                new string[] { });
        // Index 41. Devs, then AbnDevs.
        internal__static_SELNEVEX_TRespGetDeviceList__Descriptor = Descriptor.MessageTypes[41];
        internal__static_SELNEVEX_TRespGetDeviceList__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespGetDeviceList, global::SELNEVEX.TRespGetDeviceList.Builder>(internal__static_SELNEVEX_TRespGetDeviceList__Descriptor,
                new string[] { "Devs", "AbnDevs", });
        // Index 42. Single name, Buf.
        internal__static_SELNEVEX_TPacketCali__Descriptor = Descriptor.MessageTypes[42];
        internal__static_SELNEVEX_TPacketCali__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketCali, global::SELNEVEX.TPacketCali.Builder>(internal__static_SELNEVEX_TPacketCali__Descriptor,
                new string[] { "Buf", });
        // Index 43. Single name, Buf.
        internal__static_SELNEVEX_TRespCali__Descriptor = Descriptor.MessageTypes[43];
        internal__static_SELNEVEX_TRespCali__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespCali, global::SELNEVEX.TRespCali.Builder>(internal__static_SELNEVEX_TRespCali__Descriptor,
                new string[] { "Buf", });
        // Index 44. Six names, with ChNo at 0 and DF at 5.
        internal__static_SELNEVEX_TPacketESFileInfo__Descriptor = Descriptor.MessageTypes[44];
        internal__static_SELNEVEX_TPacketESFileInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketESFileInfo, global::SELNEVEX.TPacketESFileInfo.Builder>(internal__static_SELNEVEX_TPacketESFileInfo__Descriptor,
                new string[] { "ChNo", "TestID", "StartGuid", "ESFile", "Crc32", "DF", });
        // Index 45. Empty table.
        internal__static_SELNEVEX_TRespESFileInfo__Descriptor = Descriptor.MessageTypes[45];
        internal__static_SELNEVEX_TRespESFileInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespESFileInfo, global::SELNEVEX.TRespESFileInfo.Builder>(internal__static_SELNEVEX_TRespESFileInfo__Descriptor,
                new string[] { });
        // Index 46. Eight names: SrcDevType at 0 and Guid at 7.
        internal__static_SELNEVEX_TPacketMove__Descriptor = Descriptor.MessageTypes[46];
        internal__static_SELNEVEX_TPacketMove__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketMove, global::SELNEVEX.TPacketMove.Builder>(internal__static_SELNEVEX_TPacketMove__Descriptor,
                new string[] { "SrcDevType", "SrcDevID", "SrcUnitID", "SrcCh", "SrcMapChlID", "DstCh", "MoveType", "Guid", });
        // Index 47. Empty table.
        internal__static_SELNEVEX_TRespMove__Descriptor = Descriptor.MessageTypes[47];
        internal__static_SELNEVEX_TRespMove__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespMove, global::SELNEVEX.TRespMove.Builder>(internal__static_SELNEVEX_TRespMove__Descriptor,
                new string[] { });
        // Index 48. ChNo, then Guid.
        internal__static_SELNEVEX_TPacketStepReset__Descriptor = Descriptor.MessageTypes[48];
        internal__static_SELNEVEX_TPacketStepReset__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketStepReset, global::SELNEVEX.TPacketStepReset.Builder>(internal__static_SELNEVEX_TPacketStepReset__Descriptor,
                new string[] { "ChNo", "Guid", });
        // Index 49. Empty table.
        internal__static_SELNEVEX_TRespStepReset__Descriptor = Descriptor.MessageTypes[49];
        internal__static_SELNEVEX_TRespStepReset__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespStepReset, global::SELNEVEX.TRespStepReset.Builder>(internal__static_SELNEVEX_TRespStepReset__Descriptor,
                new string[] { });
        // Index 50. Four names, with SearchType first and SearchCfg last.
        internal__static_SELNEVEX_TPacketGetBmsSearch__Descriptor = Descriptor.MessageTypes[50];
        internal__static_SELNEVEX_TPacketGetBmsSearch__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketGetBmsSearch, global::SELNEVEX.TPacketGetBmsSearch.Builder>(internal__static_SELNEVEX_TPacketGetBmsSearch__Descriptor,
                new string[] { "SearchType", "BusIndex", "GetSubPacketIndex", "SearchCfg", });
        // Index 51. Index, IDAllCounts, IDValue.
        internal__static_SELNEVEX_TProtoBmsCanResult__Descriptor = Descriptor.MessageTypes[51];
        internal__static_SELNEVEX_TProtoBmsCanResult__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBmsCanResult, global::SELNEVEX.TProtoBmsCanResult.Builder>(internal__static_SELNEVEX_TProtoBmsCanResult__Descriptor,
                new string[] { "Index", "IDAllCounts", "IDValue", });
        // Index 52. Five names, SearchType through CANResult.
        internal__static_SELNEVEX_TRespGetBmsSearch__Descriptor = Descriptor.MessageTypes[52];
        internal__static_SELNEVEX_TRespGetBmsSearch__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespGetBmsSearch, global::SELNEVEX.TRespGetBmsSearch.Builder>(internal__static_SELNEVEX_TRespGetBmsSearch__Descriptor,
                new string[] { "SearchType", "BusIndex", "SearchResult", "SearchResultBuf", "CANResult", });
        // Index 53. Empty table.
        internal__static_SELNEVEX_TPacketGetAdapterConfig__Descriptor = Descriptor.MessageTypes[53];
        internal__static_SELNEVEX_TPacketGetAdapterConfig__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketGetAdapterConfig, global::SELNEVEX.TPacketGetAdapterConfig.Builder>(internal__static_SELNEVEX_TPacketGetAdapterConfig__Descriptor,
                new string[] { });
        // Index 54. Single name, Guid.
        internal__static_SELNEVEX_TRespGetAdapterConfig__Descriptor = Descriptor.MessageTypes[54];
        internal__static_SELNEVEX_TRespGetAdapterConfig__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespGetAdapterConfig, global::SELNEVEX.TRespGetAdapterConfig.Builder>(internal__static_SELNEVEX_TRespGetAdapterConfig__Descriptor,
                new string[] { "Guid", });
        // Index 55. Press, then Volt.
        internal__static_SELNEVEX_TIdleVoltPress__Descriptor = Descriptor.MessageTypes[55];
        internal__static_SELNEVEX_TIdleVoltPress__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TIdleVoltPress, global::SELNEVEX.TIdleVoltPress.Builder>(internal__static_SELNEVEX_TIdleVoltPress__Descriptor,
                new string[] { "Press", "Volt", });
        // Index 56. TotalDisk, then UsedDisk.
        internal__static_SELNEVEX_TProtoDiskInfo__Descriptor = Descriptor.MessageTypes[56];
        internal__static_SELNEVEX_TProtoDiskInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoDiskInfo, global::SELNEVEX.TProtoDiskInfo.Builder>(internal__static_SELNEVEX_TProtoDiskInfo__Descriptor,
                new string[] { "TotalDisk", "UsedDisk", });
        // Index 57. Four names, ending with DiskInfo.
        internal__static_SELNEVEX_TProtoGarvimexSysInfo__Descriptor = Descriptor.MessageTypes[57];
        internal__static_SELNEVEX_TProtoGarvimexSysInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoGarvimexSysInfo, global::SELNEVEX.TProtoGarvimexSysInfo.Builder>(internal__static_SELNEVEX_TProtoGarvimexSysInfo__Descriptor,
                new string[] { "CupRate", "TotalMemory", "UsedMemory", "DiskInfo", });
        // Index 58. Fifty-eight names, FixLevel at 0 and PushPollReset at 57. A field inserted
        // into the middle of the schema needs its name inserted at the same position here, or
        // every later accessor shifts by one.
        internal__static_SELNEVEX_TProtoMTWStatus__Descriptor = Descriptor.MessageTypes[58];
        internal__static_SELNEVEX_TProtoMTWStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoMTWStatus, global::SELNEVEX.TProtoMTWStatus.Builder>(internal__static_SELNEVEX_TProtoMTWStatus__Descriptor,
                new string[] { "FixLevel", "SetPress", "RealPress", "AutoStatus", "FixShield", "SmokeAlarm", "FixStatus", "Material", "FixTempRange", "Request", "PressChange", "WorkFinish", "Heart", "RunStatus", "CaliTrigger", "CaliFinish", "PressErrStop", "Move2", "FanStatus", "Forecast", "SpotCheckStart", "SpotCheckResult", "SpotCheckDoing", "TempHeartStop", "FixPolarity", "FixAbnormalAlarm", "ParticleSmokeAlarm", "COSmokeAlarm", "AllowFeed", "VolCurCheck", "Fire1230", "FireSprayStart", "EnvTemp", "SysAirPressStatus", "SmokeExhaustFanStatus", "LightActivatStatus", "UrgentPoweroff", "NeedleBedStatus", "NeedleBedEvent", "TrayStatus", "FireSpary", "FireSparyFault", "ComStatus", "NeedleBedClose", "FireLevel", "VolSuddenly", "SingleCellTempAlarm", "MultiCellTempAlarm", "SingleCellEarlyTempAlarm", "FixAbnorStop", "Move1", "TurnCap", "GlobalVolUp", "AccessDoor", "TempChangeOK", "PressChangeOK", "PushPollInPlace", "PushPollReset", });
        // Index 59. Thirty names, from RunStatus at 0 to FanStatus at 29.
        internal__static_SELNEVEX_TProtoAUStatusItem__Descriptor = Descriptor.MessageTypes[59];
        internal__static_SELNEVEX_TProtoAUStatusItem__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAUStatusItem, global::SELNEVEX.TProtoAUStatusItem.Builder>(internal__static_SELNEVEX_TProtoAUStatusItem__Descriptor,
                new string[] { "RunStatus", "Request", "WorkFinish", "ReqStop", "Move2", "SmokeAlarm1", "Material", "FixTempRange", "PressAlarm", "AllNG", "PressChange", "AutoStatus", "PowerCali", "TestingAddr", "BarCodeBind", "FixShield", "SmokeAlarmOpp", "FixStatus", "FixTempRangeOpp", "Heart", "Form5Verr", "FireAlarm", "FixDoorClose", "FixOpen", "WholeError", "SmokeAlarm2", "MESFireAlarm", "FixReqSpray", "TurnCap", "FanStatus", });
        // Index 60. Eight names, from FixLevel at 0 to Temp at 7.
        internal__static_SELNEVEX_TProtoAUStatus__Descriptor = Descriptor.MessageTypes[60];
        internal__static_SELNEVEX_TProtoAUStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAUStatus, global::SELNEVEX.TProtoAUStatus.Builder>(internal__static_SELNEVEX_TProtoAUStatus__Descriptor,
                new string[] { "FixLevel", "Status", "BarCode", "LocationAddr", "SetPress", "RealPress", "FixComeFrom", "Temp", });
        // Index 61. Twenty names, from FixLevel at 0 to ErrCode at 19. Entries such as
        // SmokeParticls must match the property spelling exactly, character for character.
        internal__static_SELNEVEX_TProtoAirStatus__Descriptor = Descriptor.MessageTypes[61];
        internal__static_SELNEVEX_TProtoAirStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAirStatus, global::SELNEVEX.TProtoAirStatus.Builder>(internal__static_SELNEVEX_TProtoAirStatus__Descriptor,
                new string[] { "FixLevel", "InTray", "HasTray", "CylinderForeIn", "CylinderBackIn", "SmokeParticls", "SmokeScope", "DoorState", "CylinderPowerState", "WzyAirState", "LowAirState", "HighAirState", "IsTrayTop", "AutoState", "LightState", "SprayRequest", "NegAirValue", "EnvTemp", "OptionType", "ErrCode", });
        // Index 62. JoinType, JoinChar, SignalGlo.
        internal__static_SELNEVEX_JoinItem__Descriptor = Descriptor.MessageTypes[62];
        internal__static_SELNEVEX_JoinItem__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.JoinItem, global::SELNEVEX.JoinItem.Builder>(internal__static_SELNEVEX_JoinItem__Descriptor,
                new string[] { "JoinType", "JoinChar", "SignalGlo", });
        // Index 63. Hour, Min, Sec, DTime.
        internal__static_SELNEVEX_TProtoAbsEndTime__Descriptor = Descriptor.MessageTypes[63];
        internal__static_SELNEVEX_TProtoAbsEndTime__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAbsEndTime, global::SELNEVEX.TProtoAbsEndTime.Builder>(internal__static_SELNEVEX_TProtoAbsEndTime__Descriptor,
                new string[] { "Hour", "Min", "Sec", "DTime", });
        // Index 64. TheDV, then Timedt.
        internal__static_SELNEVEX_TProtoDTVdtSetting__Descriptor = Descriptor.MessageTypes[64];
        internal__static_SELNEVEX_TProtoDTVdtSetting__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoDTVdtSetting, global::SELNEVEX.TProtoDTVdtSetting.Builder>(internal__static_SELNEVEX_TProtoDTVdtSetting__Descriptor,
                new string[] { "TheDV", "Timedt", });
        // Index 65. VoltDiffAbs, then LiveTime.
        internal__static_SELNEVEX_TProtoAddVolt__Descriptor = Descriptor.MessageTypes[65];
        internal__static_SELNEVEX_TProtoAddVolt__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAddVolt, global::SELNEVEX.TProtoAddVolt.Builder>(internal__static_SELNEVEX_TProtoAddVolt__Descriptor,
                new string[] { "VoltDiffAbs", "LiveTime", });
        // Index 66. Five names, with LiveTime last at position 4.
        internal__static_SELNEVEX_TProtoGlobalVoltUpLow__Descriptor = Descriptor.MessageTypes[66];
        internal__static_SELNEVEX_TProtoGlobalVoltUpLow__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoGlobalVoltUpLow, global::SELNEVEX.TProtoGlobalVoltUpLow.Builder>(internal__static_SELNEVEX_TProtoGlobalVoltUpLow__Descriptor,
                new string[] { "VoltH", "VoltL", "OperatorConditionH", "OperatorConditionL", "LiveTime", });
        // Index 67. Five names, in the same slot layout as index 66.
        internal__static_SELNEVEX_TProtoGlobalPowUpLow__Descriptor = Descriptor.MessageTypes[67];
        internal__static_SELNEVEX_TProtoGlobalPowUpLow__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoGlobalPowUpLow, global::SELNEVEX.TProtoGlobalPowUpLow.Builder>(internal__static_SELNEVEX_TProtoGlobalPowUpLow__Descriptor,
                new string[] { "PowH", "PowL", "OperatorConditionH", "OperatorConditionL", "LiveTime", });
        // Index 68. VoltValue, Time, OperatorCondition.
        internal__static_SELNEVEX_TProtoVoltOnTime__Descriptor = Descriptor.MessageTypes[68];
        internal__static_SELNEVEX_TProtoVoltOnTime__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoVoltOnTime, global::SELNEVEX.TProtoVoltOnTime.Builder>(internal__static_SELNEVEX_TProtoVoltOnTime__Descriptor,
                new string[] { "VoltValue", "Time", "OperatorCondition", });
        // Index 69. Five names, BusesCount through Rs485ReadNum.
        internal__static_SELNEVEX_TProtoBMSCommTime__Descriptor = Descriptor.MessageTypes[69];
        internal__static_SELNEVEX_TProtoBMSCommTime__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBMSCommTime, global::SELNEVEX.TProtoBMSCommTime.Builder>(internal__static_SELNEVEX_TProtoBMSCommTime__Descriptor,
                new string[] { "BusesCount", "BusesIndex", "TimeOutNum", "SingleTimeOut", "Rs485ReadNum", });
        // Index 70. CapValue, EngValue, ClearValue.
        internal__static_SELNEVEX_TProtoCapEngBaseValue__Descriptor = Descriptor.MessageTypes[70];
        internal__static_SELNEVEX_TProtoCapEngBaseValue__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoCapEngBaseValue, global::SELNEVEX.TProtoCapEngBaseValue.Builder>(internal__static_SELNEVEX_TProtoCapEngBaseValue__Descriptor,
                new string[] { "CapValue", "EngValue", "ClearValue", });
        // Index 71. FreeCurr, then LiveTime.
        internal__static_SELNEVEX_TProtoFreeCurr__Descriptor = Descriptor.MessageTypes[71];
        internal__static_SELNEVEX_TProtoFreeCurr__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoFreeCurr, global::SELNEVEX.TProtoFreeCurr.Builder>(internal__static_SELNEVEX_TProtoFreeCurr__Descriptor,
                new string[] { "FreeCurr", "LiveTime", });
        // Index 72. Four names, with LiveTime at position 3.
        internal__static_SELNEVEX_TProtoIntervalVolDeviate__Descriptor = Descriptor.MessageTypes[72];
        internal__static_SELNEVEX_TProtoIntervalVolDeviate__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoIntervalVolDeviate, global::SELNEVEX.TProtoIntervalVolDeviate.Builder>(internal__static_SELNEVEX_TProtoIntervalVolDeviate__Descriptor,
                new string[] { "IdleVol", "BusyVol", "IntervalTime", "LiveTime", });
        // Index 73. RateValue, then RateTime.
        internal__static_SELNEVEX_TProtoRateValueOnTime__Descriptor = Descriptor.MessageTypes[73];
        internal__static_SELNEVEX_TProtoRateValueOnTime__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoRateValueOnTime, global::SELNEVEX.TProtoRateValueOnTime.Builder>(internal__static_SELNEVEX_TProtoRateValueOnTime__Descriptor,
                new string[] { "RateValue", "RateTime", });
        // Index 74. Type, then Time.
        internal__static_SELNEVEX_TProtoStepMinDuration__Descriptor = Descriptor.MessageTypes[74];
        internal__static_SELNEVEX_TProtoStepMinDuration__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepMinDuration, global::SELNEVEX.TProtoStepMinDuration.Builder>(internal__static_SELNEVEX_TProtoStepMinDuration__Descriptor,
                new string[] { "Type", "Time", });
        // Index 75. StartCap, EndCap, RiseValue.
        internal__static_SELNEVEX_TProtoVoltRiseSpeed__Descriptor = Descriptor.MessageTypes[75];
        internal__static_SELNEVEX_TProtoVoltRiseSpeed__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoVoltRiseSpeed, global::SELNEVEX.TProtoVoltRiseSpeed.Builder>(internal__static_SELNEVEX_TProtoVoltRiseSpeed__Descriptor,
                new string[] { "StartCap", "EndCap", "RiseValue", });
        // Index 76. StatusType, AndOrNot, Index.
        internal__static_SELNEVEX_TProtoAutoPlcCondition__Descriptor = Descriptor.MessageTypes[76];
        internal__static_SELNEVEX_TProtoAutoPlcCondition__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAutoPlcCondition, global::SELNEVEX.TProtoAutoPlcCondition.Builder>(internal__static_SELNEVEX_TProtoAutoPlcCondition__Descriptor,
                new string[] { "StatusType", "AndOrNot", "Index", });
        // Index 77. Single name, Fix.
        internal__static_SELNEVEX_TProtoPlcStatus_MTW__Descriptor = Descriptor.MessageTypes[77];
        internal__static_SELNEVEX_TProtoPlcStatus_MTW__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatus_MTW, global::SELNEVEX.TProtoPlcStatus_MTW.Builder>(internal__static_SELNEVEX_TProtoPlcStatus_MTW__Descriptor,
                new string[] { "Fix", });
        // Index 78. Fix, then ColdFix.
        internal__static_SELNEVEX_TProtoPlcStatus_AU__Descriptor = Descriptor.MessageTypes[78];
        internal__static_SELNEVEX_TProtoPlcStatus_AU__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatus_AU, global::SELNEVEX.TProtoPlcStatus_AU.Builder>(internal__static_SELNEVEX_TProtoPlcStatus_AU__Descriptor,
                new string[] { "Fix", "ColdFix", });
        // Index 79. Whole, then Fix, so Fix sits at position 1 here but at position 0 in index 77.
        internal__static_SELNEVEX_TProtoPlcStatus_Air__Descriptor = Descriptor.MessageTypes[79];
        internal__static_SELNEVEX_TProtoPlcStatus_Air__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatus_Air, global::SELNEVEX.TProtoPlcStatus_Air.Builder>(internal__static_SELNEVEX_TProtoPlcStatus_Air__Descriptor,
                new string[] { "Whole", "Fix", });
        // Index 80, the final block. Ten names, NearFireAlarm through OnlineDetection.
        internal__static_SELNEVEX_TProtoAirWhole__Descriptor = Descriptor.MessageTypes[80];
        internal__static_SELNEVEX_TProtoAirWhole__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAirWhole, global::SELNEVEX.TProtoAirWhole.Builder>(internal__static_SELNEVEX_TProtoAirWhole__Descriptor,
                new string[] { "NearFireAlarm", "FixAbnormal", "WholeDoorStatus", "WholeHeart", "WholeAutoState", "WholeProtect", "SystemRun", "Mode", "AlarmReset", "OnlineDetection", });
        // Returning null tells the library that no extension registry is needed, so it keeps the
        // descriptor as already parsed instead of parsing the bytes again.
        return null;
      };
      // The dependency array must list the imported files' descriptors in the order the schema
      // imports them, since the library checks them against the schema's dependency list. Reading
      // each Descriptor property first runs that class's own static constructor, so all eight
      // dependencies are built before this file is.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::google.protobuf.Wrappers.Descriptor, 
          global::SELNEVEX.DfData.Descriptor, 
          global::SELNEVEX.ParallelMap.Descriptor, 
          global::SELNEVEX.AuxChlMap.Descriptor, 
          global::SELNEVEX.Proto.DevInfo.Descriptor, 
          global::SELNEVEX.Proto.DevInfo83.Descriptor, 
          global::SELNEVEX.AbnormalDevStatus.Descriptor, 
          global::SELNEVEX.StepInfo.Descriptor, 
          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
