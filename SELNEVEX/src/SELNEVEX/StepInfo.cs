/*
 * Builds the protocol buffer file descriptor for the step-program messages, fifty message types in
 * all, from embedded base64 descriptor bytes, and binds each type to a pair of static fields: its
 * MessageDescriptor and a reflection accessor table. The static constructor decodes the bytes and
 * hands them to the library builder, together with the descriptors of the google.protobuf
 * wrappers, StepType and GarravexBase. The builder links them and calls the assigner, which stores
 * the root first. It then walks MessageTypes 0 to 49 in order, building each table from the
 * descriptor just stored, and finally returns an extension registry filled from this file and the
 * same three dependencies.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using global::google.protobuf;
namespace SELNEVEX {
  
  /// <summary>
  /// Holds the descriptor for every step-program message in this file. The debugger attribute makes
  /// the debugger step over this code, so stepping into message construction skips it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class StepInfo {
    #region Extension registration
    /// <summary>
    /// This file declares no extensions, so the body stays empty. It is still called below, next to
    /// the dependency registrations, so the registry is built the same way for every file.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Each descriptor and accessor table pair is filled once by the assigner in the static
    /// constructor. They are null until that constructor has finished. The message classes read
    /// them, so touching a message type forces StepInfo to initialise first.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketStepData__Descriptor;
    /// <summary>
    /// Accessor table over the nine TPacketStepData names, from Guid to NominalCap. It is built
    /// from the descriptor above once the assigner has stored it.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketStepData, global::SELNEVEX.TPacketStepData.Builder> internal__static_SELNEVEX_TPacketStepData__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[1], the two-field reply message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespStepData__Descriptor;
    /// <summary>
    /// Maps Guid and StepGuid, in that order, onto TRespStepData and its Builder.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespStepData, global::SELNEVEX.TRespStepData.Builder> internal__static_SELNEVEX_TRespStepData__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[2], whose accessor table has twelve names, beginning with StepID and
    /// StepIndex.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TStepInfo__Descriptor;
    /// <summary>
    /// Typed on TStepInfo and TStepInfo.Builder. A table typed on the wrong pair would look up its
    /// property names on the wrong classes.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TStepInfo, global::SELNEVEX.TStepInfo.Builder> internal__static_SELNEVEX_TStepInfo__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[3], the message whose table starts with Current, Voltage, Power and
    /// Resistance.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoStepSet__Descriptor;
    /// <summary>
    /// Accessor table for TProtoStepSet. Its name list ends with BusCommTime.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepSet, global::SELNEVEX.TProtoStepSet.Builder> internal__static_SELNEVEX_TProtoStepSet__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[4], the next index after the set message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoStepCutoff__Descriptor;
    /// <summary>
    /// Binds fourteen names, Current through CutoffCRate, to TProtoStepCutoff.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepCutoff, global::SELNEVEX.TProtoStepCutoff.Builder> internal__static_SELNEVEX_TProtoStepCutoff__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[5], the fifteen-field message whose list begins with Interval.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoStepRecord__Descriptor;
    /// <summary>
    /// Accessor table whose ninth name, Seg, sits between ProtectTime and PauseTime.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepRecord, global::SELNEVEX.TProtoStepRecord.Builder> internal__static_SELNEVEX_TProtoStepRecord__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[6], the nine-field message with TimeUpper and TimeLower first.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSegRecord__Descriptor;
    /// <summary>
    /// Binds the nine names of TProtoSegRecord. Its last three names repeat names used by the
    /// record table.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSegRecord, global::SELNEVEX.TProtoSegRecord.Builder> internal__static_SELNEVEX_TProtoSegRecord__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[7]. If the callback throws before reaching this index, this field and
    /// every later one stay unset.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoStepProtect__Descriptor;
    /// <summary>
    /// Accessor table for TProtoStepProtect. It builds the most accessors of all fifty tables, one
    /// per listed name.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepProtect, global::SELNEVEX.TProtoStepProtect.Builder> internal__static_SELNEVEX_TProtoStepProtect__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[8], a two-field message with ErrCount and ErrRange.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_CurrErrCount__Descriptor;
    /// <summary>
    /// Accessor table for ErrCount and ErrRange, in that order.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.CurrErrCount, global::SELNEVEX.CurrErrCount.Builder> internal__static_SELNEVEX_CurrErrCount__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[9]. Its table's first name, LoopResi, is also an entry in the protect
    /// list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoLoopResi__Descriptor;
    /// <summary>
    /// Binds five names, with CurrSections last.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoLoopResi, global::SELNEVEX.TProtoLoopResi.Builder> internal__static_SELNEVEX_TProtoLoopResi__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[10], directly after TProtoLoopResi in index order.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoLoopResiCurrSection__Descriptor;
    /// <summary>
    /// Binds three names, starting with CurrUpper and CurrLower.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoLoopResiCurrSection, global::SELNEVEX.TProtoLoopResiCurrSection.Builder> internal__static_SELNEVEX_TProtoLoopResiCurrSection__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[11], a two-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoTailBattery__Descriptor;
    /// <summary>
    /// Binds FinishedChlCount and TimeOut.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTailBattery, global::SELNEVEX.TProtoTailBattery.Builder> internal__static_SELNEVEX_TProtoTailBattery__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[12], the message whose last listed name is PulseCont.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPulseSet__Descriptor;
    /// <summary>
    /// Binds PulseCycleNum, PulseType and PulseCont to TProtoPulseSet.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPulseSet, global::SELNEVEX.TProtoPulseSet.Builder> internal__static_SELNEVEX_TProtoPulseSet__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[13], the index right after TProtoPulseSet.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPulseCont__Descriptor;
    /// <summary>
    /// Binds five names, PulseValue through SlopeValue.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPulseCont, global::SELNEVEX.TProtoPulseCont.Builder> internal__static_SELNEVEX_TProtoPulseCont__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[14], a two-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoWaterCooler__Descriptor;
    /// <summary>
    /// Binds Temp and Flow. These are the same two leading names as in the environment table, but
    /// here they are bound on TProtoWaterCooler.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoWaterCooler, global::SELNEVEX.TProtoWaterCooler.Builder> internal__static_SELNEVEX_TProtoWaterCooler__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[15], a three-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSimSet__Descriptor;
    /// <summary>
    /// Binds SimGuid, SimMode and SimMult.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSimSet, global::SELNEVEX.TProtoSimSet.Builder> internal__static_SELNEVEX_TProtoSimSet__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[16], a five-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSpeedSetting__Descriptor;
    /// <summary>
    /// ValueLower and ValueUpper lead this list, as they do in the table for TProtoBiasDeviate.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSpeedSetting, global::SELNEVEX.TProtoSpeedSetting.Builder> internal__static_SELNEVEX_TProtoSpeedSetting__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[17], a three-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoBiasDeviate__Descriptor;
    /// <summary>
    /// Binds three names to TProtoBiasDeviate and its Builder.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBiasDeviate, global::SELNEVEX.TProtoBiasDeviate.Builder> internal__static_SELNEVEX_TProtoBiasDeviate__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[18], a five-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSecondParaType__Descriptor;
    /// <summary>
    /// Binds ChangeVol through TimeInterval.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSecondParaType, global::SELNEVEX.TProtoSecondParaType.Builder> internal__static_SELNEVEX_TProtoSecondParaType__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[19]. Its table has twenty-five names.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoStepCondition__Descriptor;
    /// <summary>
    /// Accessor table typed on TProtoStepCondition. ExpCodeBuf, ExpCode and ExpCodeName sit at its
    /// second to fourth positions.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepCondition, global::SELNEVEX.TProtoStepCondition.Builder> internal__static_SELNEVEX_TProtoStepCondition__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[20], a three-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoBmsTriggerSendSignal__Descriptor;
    /// <summary>
    /// Binds SendIndex, BmsBusID and Name.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBmsTriggerSendSignal, global::SELNEVEX.TProtoBmsTriggerSendSignal.Builder> internal__static_SELNEVEX_TProtoBmsTriggerSendSignal__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[21], a ten-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoStepGarravexCondition__Descriptor;
    /// <summary>
    /// Binds ten names to TProtoStepGarravexCondition. The seventh of them is SignalName.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepGarravexCondition, global::SELNEVEX.TProtoStepGarravexCondition.Builder> internal__static_SELNEVEX_TProtoStepGarravexCondition__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[22], right after the Garravex condition.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoStepSmbusCondition__Descriptor;
    /// <summary>
    /// Binds ten names to TProtoStepSmbusCondition.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepSmbusCondition, global::SELNEVEX.TProtoStepSmbusCondition.Builder> internal__static_SELNEVEX_TProtoStepSmbusCondition__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[23], a three-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoExpressionLimit__Descriptor;
    /// <summary>
    /// Binds the three ExpCode names on their own, in the same order as inside the step-condition
    /// list.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoExpressionLimit, global::SELNEVEX.TProtoExpressionLimit.Builder> internal__static_SELNEVEX_TProtoExpressionLimit__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[24]. Its table has twenty-seven names.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoCtrlStepPara__Descriptor;
    /// <summary>
    /// Binds CtrlType through SmbusPath to TProtoCtrlStepPara.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoCtrlStepPara, global::SELNEVEX.TProtoCtrlStepPara.Builder> internal__static_SELNEVEX_TProtoCtrlStepPara__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[25], a five-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoEnvironment__Descriptor;
    /// <summary>
    /// Binds Temp, Flow, Press, AirPressure and Bar.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoEnvironment, global::SELNEVEX.TProtoEnvironment.Builder> internal__static_SELNEVEX_TProtoEnvironment__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[26], a three-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoMultTemp__Descriptor;
    /// <summary>
    /// Binds three names. MultTemp is both the second name here and part of the class name.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoMultTemp, global::SELNEVEX.TProtoMultTemp.Builder> internal__static_SELNEVEX_TProtoMultTemp__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[27], a three-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSecTempUnion__Descriptor;
    /// <summary>
    /// Binds three names, each beginning with SecondTempUpper.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSecTempUnion, global::SELNEVEX.TProtoSecTempUnion.Builder> internal__static_SELNEVEX_TProtoSecTempUnion__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[28], a two-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPrtVoltDrop__Descriptor;
    /// <summary>
    /// Binds Value and Time.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPrtVoltDrop, global::SELNEVEX.TProtoPrtVoltDrop.Builder> internal__static_SELNEVEX_TProtoPrtVoltDrop__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[29], a three-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoContinuous__Descriptor;
    /// <summary>
    /// Binds ChangeVal, AbnormalCnt and LiveTime.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoContinuous, global::SELNEVEX.TProtoContinuous.Builder> internal__static_SELNEVEX_TProtoContinuous__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[30], a two-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSuddenChange__Descriptor;
    /// <summary>
    /// Binds ChangeVal and LiveTime.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSuddenChange, global::SELNEVEX.TProtoSuddenChange.Builder> internal__static_SELNEVEX_TProtoSuddenChange__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[31], the index after TProtoSuddenChange.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSuddenChangeUint__Descriptor;
    /// <summary>
    /// Binds the same two names as the table above, but on a separate class, so each table resolves
    /// them against its own properties.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSuddenChangeUint, global::SELNEVEX.TProtoSuddenChangeUint.Builder> internal__static_SELNEVEX_TProtoSuddenChangeUint__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[32], a four-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoBiasDeviateCond__Descriptor;
    /// <summary>
    /// Binds four names, with BiasDeviate first and TimeInterval last.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBiasDeviateCond, global::SELNEVEX.TProtoBiasDeviateCond.Builder> internal__static_SELNEVEX_TProtoBiasDeviateCond__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[33], a four-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoRestVolSuddenly__Descriptor;
    /// <summary>
    /// Binds ChangeUp, ChangeDown, ChangeTime and LiveTime.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoRestVolSuddenly, global::SELNEVEX.TProtoRestVolSuddenly.Builder> internal__static_SELNEVEX_TProtoRestVolSuddenly__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[34], a three-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSuperDiff__Descriptor;
    /// <summary>
    /// Binds VolAbs, VolPer and LiveTime.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSuperDiff, global::SELNEVEX.TProtoSuperDiff.Builder> internal__static_SELNEVEX_TProtoSuperDiff__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[35], a fourteen-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoN2UserDefinedCombination__Descriptor;
    /// <summary>
    /// Accessor table for TProtoN2UserDefinedCombination and its Builder.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoN2UserDefinedCombination, global::SELNEVEX.TProtoN2UserDefinedCombination.Builder> internal__static_SELNEVEX_TProtoN2UserDefinedCombination__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[36], a two-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoTempResumAuto__Descriptor;
    /// <summary>
    /// Binds LowTemp and UpTemp.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTempResumAuto, global::SELNEVEX.TProtoTempResumAuto.Builder> internal__static_SELNEVEX_TProtoTempResumAuto__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[37], a three-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoUpLowerLimit__Descriptor;
    /// <summary>
    /// Binds Upper, Lower and LiveTime.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoUpLowerLimit, global::SELNEVEX.TProtoUpLowerLimit.Builder> internal__static_SELNEVEX_TProtoUpLowerLimit__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[38], a five-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPPMCond__Descriptor;
    /// <summary>
    /// Accessor table for TProtoPPMCond and its Builder.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPPMCond, global::SELNEVEX.TProtoPPMCond.Builder> internal__static_SELNEVEX_TProtoPPMCond__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[39], a five-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPPMUserDefinedCombination__Descriptor;
    /// <summary>
    /// Binds five names, LResi through Press.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPPMUserDefinedCombination, global::SELNEVEX.TProtoPPMUserDefinedCombination.Builder> internal__static_SELNEVEX_TProtoPPMUserDefinedCombination__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[40], a two-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoVoltBiasByTime__Descriptor;
    /// <summary>
    /// Binds Time and Bias.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoVoltBiasByTime, global::SELNEVEX.TProtoVoltBiasByTime.Builder> internal__static_SELNEVEX_TProtoVoltBiasByTime__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[41], a two-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoDTdtSetting__Descriptor;
    /// <summary>
    /// Binds TheDT and Timedt.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoDTdtSetting, global::SELNEVEX.TProtoDTdtSetting.Builder> internal__static_SELNEVEX_TProtoDTdtSetting__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[42], a three-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoVoltIntervalDeviation__Descriptor;
    /// <summary>
    /// Binds RecordTime, IntervalTime and DiffVolt.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoVoltIntervalDeviation, global::SELNEVEX.TProtoVoltIntervalDeviation.Builder> internal__static_SELNEVEX_TProtoVoltIntervalDeviation__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[43], a two-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoChgDchgStartVoltRate__Descriptor;
    /// <summary>
    /// Binds Time and Volt.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoChgDchgStartVoltRate, global::SELNEVEX.TProtoChgDchgStartVoltRate.Builder> internal__static_SELNEVEX_TProtoChgDchgStartVoltRate__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[44], a two-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoCycleCap__Descriptor;
    /// <summary>
    /// Binds CycleMode and Cap.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoCycleCap, global::SELNEVEX.TProtoCycleCap.Builder> internal__static_SELNEVEX_TProtoCycleCap__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[45]. Its table has eleven names.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoFollowParam__Descriptor;
    /// <summary>
    /// Accessor table for TProtoFollowParam. The last three names in its list end in Follow.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoFollowParam, global::SELNEVEX.TProtoFollowParam.Builder> internal__static_SELNEVEX_TProtoFollowParam__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[46], a nine-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoFollowParamItem__Descriptor;
    /// <summary>
    /// Binds nine names, with GARRAVEXGlobalID first and InitialValue last.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoFollowParamItem, global::SELNEVEX.TProtoFollowParamItem.Builder> internal__static_SELNEVEX_TProtoFollowParamItem__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[47], a seven-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoBmsLimit__Descriptor;
    /// <summary>
    /// Binds seven names to TProtoBmsLimit.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBmsLimit, global::SELNEVEX.TProtoBmsLimit.Builder> internal__static_SELNEVEX_TProtoBmsLimit__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[48], an eight-field message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoTempFollow__Descriptor;
    /// <summary>
    /// Binds eight names, TempL through ChlID.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTempFollow, global::SELNEVEX.TProtoTempFollow.Builder> internal__static_SELNEVEX_TProtoTempFollow__FieldAccessorTable;
    /// <summary>
    /// Receives MessageTypes[49], the highest index the assigner reads.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoBmsChgDchgSignalLimit__Descriptor;
    /// <summary>
    /// Accessor table for the last message type. It is built last in the callback, just before the
    /// registry.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBmsChgDchgSignalLimit, global::SELNEVEX.TProtoBmsChgDchgSignalLimit.Builder> internal__static_SELNEVEX_TProtoBmsChgDchgSignalLimit__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the file descriptor set by the assigner. Any read of this property runs the static
    /// constructor first. It is therefore never null afterwards, unless construction threw.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      // The assigner reads this right after the backing field is set. Code on the same thread that
      // runs inside the static constructor before that point gets null here instead of waiting,
      // because the CLR does not block re-entry from the initializing thread.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only inside the assigner delegate. The Descriptor property and every MessageTypes
    /// lookup below depend on that assignment running first.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The CLR runs this once per application domain and holds other threads until it finishes. If
    /// anything here throws, every later use of StepInfo, or of a message that relies on it, fails
    /// with a TypeInitializationException. A failed start therefore disables the whole step format,
    /// not just one message.
    /// </summary>
    static StepInfo() {
      // These chunks are one serialized file descriptor split into lines. They are only meaningful
      // when joined in this exact order. Editing, reordering or dropping a chunk either makes
      // FromBase64String throw a FormatException or yields bytes the descriptor builder rejects.
      // Change the schema and regenerate rather than editing the text by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5TdGVwSW5mby5wcm90bxIHQlRTUExVUxoeZ29vZ2xlL3Byb3RvYnVmL3dy",
            "YXBwZXJzLnByb3RvGg5TdGVwVHlwZS5wcm90bxoNRGJjQmFzZS5wcm90byKk",
            "AwoPVFBhY2tldFN0ZXBEYXRhEhIKBEd1aWQYASABKAxSBEd1aWQSLgoIU3Rl",
            "cEluZm8YAiADKAsyEi5CVFNQTFVTLlRTdGVwSW5mb1IIU3RlcEluZm8SGgoI",
            "U3RlcEd1aWQYBCABKAxSCFN0ZXBHdWlkEiAKC1N0YXJ0U3RlcElEGAUgASgN",
            "UgtTdGFydFN0ZXBJRBI9CgxHbG9iYWxSZWNvcmQYBiABKAsyGS5CVFNQTFVT",
            "LlRQcm90b1N0ZXBSZWNvcmRSDEdsb2JhbFJlY29yZBJACg1HbG9iYWxQcm90",
            "ZWN0GAcgASgLMhouQlRTUExVUy5UUHJvdG9TdGVwUHJvdGVjdFINR2xvYmFs",
            "UHJvdGVjdBIaCghSYXRlTW9kZRgIIAEoDVIIUmF0ZU1vZGUSNQoHTXVsdENh",
            "cBgJIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgdNdWx0Q2Fw",
            "EjsKCk5vbWluYWxDYXAYCiABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRW",
            "YWx1ZVIKTm9taW5hbENhcCI/Cg1UUmVzcFN0ZXBEYXRhEhIKBEd1aWQYASAB",
            "KAxSBEd1aWQSGgoIU3RlcEd1aWQYAiABKAxSCFN0ZXBHdWlkIo8FCglUU3Rl",
            "cEluZm8SFgoGU3RlcElEGAEgASgNUgZTdGVwSUQSHAoJU3RlcEluZGV4GAIg",
            "ASgNUglTdGVwSW5kZXgSLgoIU3RlcFR5cGUYAyABKA4yEi5CVFNQTFVTLlRT",
            "dGVwVHlwZVIIU3RlcFR5cGUSMAoHU3RlcFNldBgEIAEoCzIWLkJUU1BMVVMu",
            "VFByb3RvU3RlcFNldFIHU3RlcFNldBIzCgdTdGVwQ3V0GAUgASgLMhkuQlRT",
            "UExVUy5UUHJvdG9TdGVwQ3V0b2ZmUgdTdGVwQ3V0EjkKClN0ZXBSZWNvcmQY",
            "BiABKAsyGS5CVFNQTFVTLlRQcm90b1N0ZXBSZWNvcmRSClN0ZXBSZWNvcmQS",
            "PAoLU3RlcFByb3RlY3QYByABKAsyGi5CVFNQTFVTLlRQcm90b1N0ZXBQcm90",
            "ZWN0UgtTdGVwUHJvdGVjdBJCCg1TdGVwQ29uZGl0aW9uGAggAygLMhwuQlRT",
            "UExVUy5UUHJvdG9TdGVwQ29uZGl0aW9uUg1TdGVwQ29uZGl0aW9uEjIKB1N1",
            "YlN0ZXAYCSABKAsyGC5CVFNQTFVTLlRQYWNrZXRTdGVwRGF0YVIHU3ViU3Rl",
            "cBIkCg1TdWJTdGVwUmVtYXJrGAogASgJUg1TdWJTdGVwUmVtYXJrEksKEFN0",
            "ZXBEYmNDb25kaXRpb24YCyADKAsyHy5CVFNQTFVTLlRQcm90b1N0ZXBEYmND",
            "b25kaXRpb25SEFN0ZXBEYmNDb25kaXRpb24SUQoSU3RlcFNtYnVzQ29uZGl0",
            "aW9uGAwgAygLMiEuQlRTUExVUy5UUHJvdG9TdGVwU21idXNDb25kaXRpb25S",
            "ElN0ZXBTbWJ1c0NvbmRpdGlvbiKwDQoNVFByb3RvU3RlcFNldBI1CgdDdXJy",
            "ZW50GAEgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSB0N1cnJl",
            "bnQSNQoHVm9sdGFnZRgCIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZh",
            "bHVlUgdWb2x0YWdlEjEKBVBvd2VyGAMgASgLMhsuZ29vZ2xlLnByb3RvYnVm",
            "LkZsb2F0VmFsdWVSBVBvd2VyEjsKClJlc2lzdGFuY2UYBCABKAsyGy5nb29n",
            "bGUucHJvdG9idWYuRmxvYXRWYWx1ZVIKUmVzaXN0YW5jZRI3CghDdXJSYW5n",
            "ZRgFIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUghDdXJSYW5n",
            "ZRI3CghQcmVzc3VyZRgHIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZh",
            "bHVlUghQcmVzc3VyZRIiCgxDeWNsZVN0YXJ0Tm8YCSABKA1SDEN5Y2xlU3Rh",
            "cnRObxIiCgxDeWNsZUxvb3BDbnQYCiABKA1SDEN5Y2xlTG9vcENudBIeCgpK",
            "ZW1wU3RlcE5vGAsgASgNUgpKZW1wU3RlcE5vEjMKBkF1eFZvbBgMIAEoCzIb",
            "Lmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgZBdXhWb2wSLQoFUHVsc2UY",
            "DiABKAsyFy5CVFNQTFVTLlRQcm90b1B1bHNlU2V0UgVQdWxzZRInCgNTaW0Y",
            "DyABKAsyFS5CVFNQTFVTLlRQcm90b1NpbVNldFIDU2ltEkQKDVZvbEV4cENk",
            "dENvZGUYECABKAsyHi5CVFNQTFVTLlRQcm90b0V4cHJlc3Npb25MaW1pdFIN",
            "Vm9sRXhwQ2R0Q29kZRJECg1DdXJFeHBDZHRDb2RlGBEgASgLMh4uQlRTUExV",
            "Uy5UUHJvdG9FeHByZXNzaW9uTGltaXRSDUN1ckV4cENkdENvZGUSNwoIQ3Ry",
            "bFBhcmEYEiABKAsyGy5CVFNQTFVTLlRQcm90b0N0cmxTdGVwUGFyYVIIQ3Ry",
            "bFBhcmESQAoMSXNTcGxpdENDQ1ZDGBMgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlVJbnQzMlZhbHVlUgxJc1NwbGl0Q0NDVkMSUwoWUHJlc2V0UmVzZXJ2ZVRp",
            "bWVQYXVzZRgUIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUhZQ",
            "cmVzZXRSZXNlcnZlVGltZVBhdXNlEkwKElN3aXRjaEF1eEVsZWN0cm9kZRgV",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZVISU3dpdGNoQXV4",
            "RWxlY3Ryb2RlEjwKC1dhdGVyQ29vbGVyGBYgASgLMhouQlRTUExVUy5UUHJv",
            "dG9XYXRlckNvb2xlclILV2F0ZXJDb29sZXISPAoLRm9sbG93UGFyYW0YFyAB",
            "KAsyGi5CVFNQTFVTLlRQcm90b0ZvbGxvd1BhcmFtUgtGb2xsb3dQYXJhbRIz",
            "CghCbXNMaW1pdBgYIAMoCzIXLkJUU1BMVVMuVFByb3RvQm1zTGltaXRSCEJt",
            "c0xpbWl0EjkKClRlbXBGb2xsb3cYGSADKAsyGS5CVFNQTFVTLlRQcm90b1Rl",
            "bXBGb2xsb3dSClRlbXBGb2xsb3cSMQoFQ1JhdGUYGiABKAsyGy5nb29nbGUu",
            "cHJvdG9idWYuRmxvYXRWYWx1ZVIFQ1JhdGUSPAoLRW52aXJvbm1lbnQYGyAB",
            "KAsyGi5CVFNQTFVTLlRQcm90b0Vudmlyb25tZW50UgtFbnZpcm9ubWVudBJE",
            "Cg1Qb3dFeHBDZHRDb2RlGBwgASgLMh4uQlRTUExVUy5UUHJvdG9FeHByZXNz",
            "aW9uTGltaXRSDVBvd0V4cENkdENvZGUSRgoLU2lnbmFsTGltaXQYHSADKAsy",
            "JC5CVFNQTFVTLlRQcm90b0Jtc0NoZ0RjaGdTaWduYWxMaW1pdFILU2lnbmFs",
            "TGltaXQSSAoPU3RlcE1pbkR1cmF0aW9uGB4gASgLMh4uQlRTUExVUy5UUHJv",
            "dG9TdGVwTWluRHVyYXRpb25SD1N0ZXBNaW5EdXJhdGlvbhI9CgtDaGFuZ2VD",
            "VlByZRgfIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgtDaGFu",
            "Z2VDVlByZRI8CgtCdXNDb21tVGltZRggIAMoCzIaLkJUU1BMVVMuVFByb3Rv",
            "Qk1TQ29tbVRpbWVSC0J1c0NvbW1UaW1lIsAGChBUUHJvdG9TdGVwQ3V0b2Zm",
            "EjUKB0N1cnJlbnQYASABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1",
            "ZVIHQ3VycmVudBI1CgdWb2x0YWdlGAIgASgLMhsuZ29vZ2xlLnByb3RvYnVm",
            "LkZsb2F0VmFsdWVSB1ZvbHRhZ2USMAoEVGltZRgDIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5VSW50NjRWYWx1ZVIEVGltZRI4CghDYXBhY2l0eRgEIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5Eb3VibGVWYWx1ZVIIQ2FwYWNpdHkSNAoGRW5l",
            "cmd5GAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLkRvdWJsZVZhbHVlUgZFbmVy",
            "Z3kSNwoIRGV0YWxWb2wYBiABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRW",
            "YWx1ZVIIRGV0YWxWb2wSQQoNUHVsc2VWb2xMb3dlchgHIAEoCzIbLmdvb2ds",
            "ZS5wcm90b2J1Zi5GbG9hdFZhbHVlUg1QdWxzZVZvbExvd2VyEiYKDkhhc1Zv",
            "bEJlZlN0YXJ0GAggASgIUg5IYXNWb2xCZWZTdGFydBI/CgxBdXhUZW1wVXBw",
            "ZXIYCSABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIMQXV4VGVt",
            "cFVwcGVyEj8KDEF1eFRlbXBMb3dlchgKIAEoCzIbLmdvb2dsZS5wcm90b2J1",
            "Zi5GbG9hdFZhbHVlUgxBdXhUZW1wTG93ZXISPQoLQXV4Vm9sVXBwZXIYCyAB",
            "KAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVILQXV4Vm9sVXBwZXIS",
            "PQoLQXV4Vm9sTG93ZXIYDCABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRW",
            "YWx1ZVILQXV4Vm9sTG93ZXISOQoJU09DQ3V0T2ZmGA0gASgLMhsuZ29vZ2xl",
            "LnByb3RvYnVmLkZsb2F0VmFsdWVSCVNPQ0N1dE9mZhI9CgtDdXRvZmZDUmF0",
            "ZRgOIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgtDdXRvZmZD",
            "UmF0ZSL4BgoQVFByb3RvU3RlcFJlY29yZBI4CghJbnRlcnZhbBgBIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZVIISW50ZXJ2YWwSNwoIRGV0",
            "YWxDdXIYAiABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIIRGV0",
            "YWxDdXISNwoIRGV0YWxWb2wYAyABKAsyGy5nb29nbGUucHJvdG9idWYuRmxv",
            "YXRWYWx1ZVIIRGV0YWxWb2wSGAoHUGxhdFZvbBgEIAMoAlIHUGxhdFZvbBIz",
            "CgZBdXhWb2wYBSABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIG",
            "QXV4Vm9sEjUKB0F1eFRlbXAYBiABKAsyGy5nb29nbGUucHJvdG9idWYuRmxv",
            "YXRWYWx1ZVIHQXV4VGVtcBI4CghTdG9wVGltZRgHIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5VSW50MzJWYWx1ZVIIU3RvcFRpbWUSPgoLUHJvdGVjdFRpbWUY",
            "CCABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWVSC1Byb3RlY3RU",
            "aW1lEioKA1NlZxgJIAMoCzIYLkJUU1BMVVMuVFByb3RvU2VnUmVjb3JkUgNT",
            "ZWcSOgoJUGF1c2VUaW1lGAogASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQz",
            "MlZhbHVlUglQYXVzZVRpbWUSPAoKRmluaXNoVGltZRgLIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5VSW50MzJWYWx1ZVIKRmluaXNoVGltZRJACgxTdG9wSW50",
            "ZXJ2YWwYDCABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWVSDFN0",
            "b3BJbnRlcnZhbBJGCg9Qcm90ZWN0SW50ZXJ2YWwYDSABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuVUludDMyVmFsdWVSD1Byb3RlY3RJbnRlcnZhbBJCCg1QYXVz",
            "ZUludGVydmFsGA4gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVl",
            "Ug1QYXVzZUludGVydmFsEkQKDkZpbmlzaEludGVydmFsGA8gASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUg5GaW5pc2hJbnRlcnZhbCKZBAoP",
            "VFByb3RvU2VnUmVjb3JkEjoKCVRpbWVVcHBlchgBIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5VSW50MzJWYWx1ZVIJVGltZVVwcGVyEjoKCVRpbWVMb3dlchgC",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZVIJVGltZUxvd2Vy",
            "EjcKCEN1clVwcGVyGAMgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFs",
            "dWVSCEN1clVwcGVyEjcKCEN1ckxvd2VyGAQgASgLMhsuZ29vZ2xlLnByb3Rv",
            "YnVmLkZsb2F0VmFsdWVSCEN1ckxvd2VyEjcKCFZvbFVwcGVyGAUgASgLMhsu",
            "Z29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSCFZvbFVwcGVyEjcKCFZvbExv",
            "d2VyGAYgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSCFZvbExv",
            "d2VyEjgKCEludGVydmFsGAcgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQz",
            "MlZhbHVlUghJbnRlcnZhbBI3CghEZXRhbEN1chgIIAEoCzIbLmdvb2dsZS5w",
            "cm90b2J1Zi5GbG9hdFZhbHVlUghEZXRhbEN1chI3CghEZXRhbFZvbBgJIAEo",
            "CzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUghEZXRhbFZvbCLCRgoR",
            "VFByb3RvU3RlcFByb3RlY3QSNwoIQ3VyVXBwZXIYASABKAsyGy5nb29nbGUu",
            "cHJvdG9idWYuRmxvYXRWYWx1ZVIIQ3VyVXBwZXISNwoIQ3VyTG93ZXIYAiAB",
            "KAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIIQ3VyTG93ZXISNwoI",
            "Vm9sVXBwZXIYAyABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVII",
            "Vm9sVXBwZXISNwoIVm9sTG93ZXIYBCABKAsyGy5nb29nbGUucHJvdG9idWYu",
            "RmxvYXRWYWx1ZVIIVm9sTG93ZXISOgoJRGVsYXlUaW1lGAUgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUglEZWxheVRpbWUSQAoMRGV0YWxW",
            "b2xUaW1lGAYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUgxE",
            "ZXRhbFZvbFRpbWUSNwoIRGV0YWxWb2wYByABKAsyGy5nb29nbGUucHJvdG9i",
            "dWYuRmxvYXRWYWx1ZVIIRGV0YWxWb2wSNwoIQ2FwVXBwZXIYCCABKAsyGy5n",
            "b29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIIQ2FwVXBwZXISPQoLV1hUZW1w",
            "VXBwZXIYCSABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVILV1hU",
            "ZW1wVXBwZXISPQoLV1hUZW1wTG93ZXIYCiABKAsyGy5nb29nbGUucHJvdG9i",
            "dWYuRmxvYXRWYWx1ZVILV1hUZW1wTG93ZXISOwoKUHJlc3NVcHBlchgLIAEo",
            "CzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgpQcmVzc1VwcGVyEjsK",
            "ClByZXNzTG93ZXIYDCABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1",
            "ZVIKUHJlc3NMb3dlchI2CgdDQ0NUaW1lGA0gASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlVJbnQ2NFZhbHVlUgdDQ0NUaW1lEj0KC0NDQ1ZvbFVwcGVyGA4gASgL",
            "MhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSC0NDQ1ZvbFVwcGVyEj0K",
            "C0NDQ1ZvbExvd2VyGA8gASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFs",
            "dWVSC0NDQ1ZvbExvd2VyEkEKDUNDVm9sUmlzZVJhdGUYECADKAsyGy5CVFNQ",
            "TFVTLlRQcm90b1NwZWVkU2V0dGluZ1INQ0NWb2xSaXNlUmF0ZRJHChBEQ1Zv",
            "bERlc2NlbmRSYXRlGBEgAygLMhsuQlRTUExVUy5UUHJvdG9TcGVlZFNldHRp",
            "bmdSEERDVm9sRGVzY2VuZFJhdGUSRQoPQ3VyQWJzU3VwZXJEaWZmGBIgASgL",
            "MhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSD0N1ckFic1N1cGVyRGlm",
            "ZhJFCg9DdXJQZXJTdXBlckRpZmYYEyABKAsyGy5nb29nbGUucHJvdG9idWYu",
            "RmxvYXRWYWx1ZVIPQ3VyUGVyU3VwZXJEaWZmEkIKDlZvbFZpYXNEZXZpYXRl",
            "GBQgAygLMhouQlRTUExVUy5UUHJvdG9CaWFzRGV2aWF0ZVIOVm9sVmlhc0Rl",
            "dmlhdGUSMgoUVm9sRGVzY2VuZEVycm9yQ291bnQYFSADKA1SFFZvbERlc2Nl",
            "bmRFcnJvckNvdW50EkcKEFZvbEFic1N1cHBlckRpZmYYFiABKAsyGy5nb29n",
            "bGUucHJvdG9idWYuRmxvYXRWYWx1ZVIQVm9sQWJzU3VwcGVyRGlmZhJFCg9W",
            "b2xQZXJTdXBlckRpZmYYFyABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRW",
            "YWx1ZVIPVm9sUGVyU3VwZXJEaWZmEkIKDkN1ckJpYXNEZXZpYXRlGBggAygL",
            "MhouQlRTUExVUy5UUHJvdG9CaWFzRGV2aWF0ZVIOQ3VyQmlhc0RldmlhdGUS",
            "LAoRQ3VyUmlzZUVycm9yQ291bnQYGSADKA1SEUN1clJpc2VFcnJvckNvdW50",
            "EiwKEVZvbFJpc2VFcnJvckNvdW50GBogAygNUhFWb2xSaXNlRXJyb3JDb3Vu",
            "dBI/CgxWb2xKdW1wVmFsdWUYGyABKAsyGy5nb29nbGUucHJvdG9idWYuRmxv",
            "YXRWYWx1ZVIMVm9sSnVtcFZhbHVlEkEKDVBvd2VyVm9sVXBwZXIYHCABKAsy",
            "Gy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVINUG93ZXJWb2xVcHBlchJB",
            "Cg1Qb3dlclZvbExvd2VyGB0gASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0",
            "VmFsdWVSDVBvd2VyVm9sTG93ZXISNgoHQ2FwTXVsdBgeIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5Eb3VibGVWYWx1ZVIHQ2FwTXVsdBI7CgpWb2xJbnNwZWN0",
            "GB8gASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSClZvbEluc3Bl",
            "Y3QSQAoMQ2FwTXVsdFVwcGVyGCAgASgLMhwuZ29vZ2xlLnByb3RvYnVmLkRv",
            "dWJsZVZhbHVlUgxDYXBNdWx0VXBwZXISQAoMQ2FwTXVsdExvd2VyGCEgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLkRvdWJsZVZhbHVlUgxDYXBNdWx0TG93ZXIS",
            "SQoRQ3VyU3VwZXJEaWZmQ0NDVkMYIiABKAsyGy5nb29nbGUucHJvdG9idWYu",
            "RmxvYXRWYWx1ZVIRQ3VyU3VwZXJEaWZmQ0NDVkMSSQoRVm9sU3VwZXJEaWZm",
            "Q0NDVkMYIyABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIRVm9s",
            "U3VwZXJEaWZmQ0NDVkMSPwoMVm9sQ2hhbmdlU3VkGCQgASgLMhsuZ29vZ2xl",
            "LnByb3RvYnVmLkZsb2F0VmFsdWVSDFZvbENoYW5nZVN1ZBJGChBIYXNWb2xD",
            "aGFuZ2VPcGVuGCUgASgLMhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1ZVIQ",
            "SGFzVm9sQ2hhbmdlT3BlbhIzCghNdWx0VGVtcBgmIAEoCzIXLkJUU1BMVVMu",
            "VFByb3RvTXVsdFRlbXBSCE11bHRUZW1wEkIKDVN0ZXBEZWxheVRpbWUYJyAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWVSDVN0ZXBEZWxheVRp",
            "bWUSRgoPUmVzdW1lRGVsYXlUaW1lGCggASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlVJbnQzMlZhbHVlUg9SZXN1bWVEZWxheVRpbWUSPwoMQXV4VGVtcFVwcGVy",
            "GCkgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSDEF1eFRlbXBV",
            "cHBlchI/CgxBdXhUZW1wTG93ZXIYKiABKAsyGy5nb29nbGUucHJvdG9idWYu",
            "RmxvYXRWYWx1ZVIMQXV4VGVtcExvd2VyEj0KC0F1eFZvbFVwcGVyGCsgASgL",
            "MhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSC0F1eFZvbFVwcGVyEj0K",
            "C0F1eFZvbExvd2VyGCwgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFs",
            "dWVSC0F1eFZvbExvd2VyEkEKDUF1eFByZXNzVXBwZXIYLSABKAsyGy5nb29n",
            "bGUucHJvdG9idWYuRmxvYXRWYWx1ZVINQXV4UHJlc3NVcHBlchJBCg1BdXhQ",
            "cmVzc0xvd2VyGC4gASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVS",
            "DUF1eFByZXNzTG93ZXISPwoMQXV4TWF4TWluVm9sGC8gASgLMhsuZ29vZ2xl",
            "LnByb3RvYnVmLkZsb2F0VmFsdWVSDEF1eE1heE1pblZvbBJIChBNYWluQXV4",
            "RGVsYXlUaW1lGDAgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVl",
            "UhBNYWluQXV4RGVsYXlUaW1lEkMKDkF1eFRlbXBSaXNlU3VkGDEgASgLMhsu",
            "Z29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSDkF1eFRlbXBSaXNlU3VkEkMK",
            "DlZhY3V1bUxlYWtSYXRlGDIgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0",
            "VmFsdWVSDlZhY3V1bUxlYWtSYXRlEkwKElZhY3V1bUxlYWtSYXRlVGltZRgz",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZVISVmFjdXVtTGVh",
            "a1JhdGVUaW1lEj0KC1ZhY3V1bVZhbHVlGDQgASgLMhsuZ29vZ2xlLnByb3Rv",
            "YnVmLkZsb2F0VmFsdWVSC1ZhY3V1dFZhbHVlEjsKClZhY3V1bVRpbWUYNSAB",
            "KAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIKVmFjdXVtVGltZRI/",
            "CgxSZWxlYXNlVmFsdWUYNiABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRW",
            "YWx1ZVIMUmVsZWFzZVZhbHVlEj4KC1JlbGVhc2VUaW1lGDcgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUgtSZWxlYXNlVGltZRJIChBIb2xk",
            "QWlyRGVsYXlUaW1lGDggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZh",
            "bHVlUhBIb2xkQWlyRGVsYXlUaW1lEkYKD1N0ZWFkeVByZXNzVGltZRg5IAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZVIPU3RlYWR5UHJlc3NU",
            "aW1lEiQKDUxlYWRUZW1wVXBwZXIYOiADKAJSDUxlYWRUZW1wVXBwZXISJAoN",
            "TGVhZFRlbXBMb3dlchg7IAMoAlINTGVhZFRlbXBMb3dlchJKChFBaXJQcmVz",
            "c0RlbGF5VGltZRg9IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1",
            "ZVIRQWlyUHJlc3NEZWxheVRpbWUSSAoQQWlyUHJlc3NIb2xkVGltZRg+IAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZVIQQWlyUHJlc3NIb2xk",
            "VGltZRJMChNIYXNWb2xVcHBlckJlZlN0YXJ0GD8gASgLMhouZ29vZ2xlLnBy",
            "b3RvYnVmLkJvb2xWYWx1ZVITSGFzVm9sVXBwZXJCZWZTdGFydBJMChNIYXNW",
            "b2xMb3dlckJlZlN0YXJ0GEAgASgLMhouZ29vZ2xlLnByb3RvYnVmLkJvb2xW",
            "YWx1ZVITSGFzVm9sTG93ZXJCZWZTdGFydBJFCg9TZWNvbmRWb2x0VXBwZXIY",
            "QSABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIPU2Vjb25kVm9s",
            "dFVwcGVyEkUKD1NlY29uZFZvbHRMb3dlchhCIAEoCzIbLmdvb2dsZS5wcm90",
            "b2J1Zi5GbG9hdFZhbHVlUg9TZWNvbmRWb2x0TG93ZXISSwoSQXV4U2Vjb25k",
            "Vm9sdFVwcGVyGEMgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVS",
            "EkF1eFNlY29uZFZvbHRVcHBlchJLChJBdXhTZWNvbmRWb2x0TG93ZXIYRCAB",
            "KAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVISQXV4U2Vjb25kVm9s",
            "dExvd2VyEksKEkF1eFNlY29uZFRlbXBVcHBlchhFIAEoCzIbLmdvb2dsZS5w",
            "cm90b2J1Zi5GbG9hdFZhbHVlUhJBdXhTZWNvbmRUZW1wVXBwZXISSwoSQXV4",
            "U2Vjb25kVGVtcExvd2VyGEYgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0",
            "VmFsdWVSEkF1eFNlY29uZFRlbXBMb3dlchI/CgxTZWNUZW1wVW5pb24YRyAB",
            "KAsyGy5CVFNQTFVTLlRQcm90b1NlY1RlbXBVbmlvblIMU2VjVGVtcFVuaW9u",
            "EkMKDklkbGVWb2xSaXNlU3VkGEggASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZs",
            "b2F0VmFsdWVSDklkbGVWb2xSaXNlU3VkEkcKEElkbGVWb2xEZXNlbmRTdWQY",
            "SSABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIQSWRsZVZvbERl",
            "c2VuZFN1ZBJDCg5SZXN0Vm9sUmlzZVN1ZBhKIAEoCzIbLmdvb2dsZS5wcm90",
            "b2J1Zi5GbG9hdFZhbHVlUg5SZXN0Vm9sUmlzZVN1ZBJHChBSZXN0Vm9sRGVz",
            "ZW5kU3VkGEsgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSEFJl",
            "c3RWb2xEZXNlbmRTdWQSRAoOUmVzdFZvbFN1ZFRpbWUYTCABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuVUludDMyVmFsdWVSDlJlc3RWb2xTdWRUaW1lEksKEkF1",
            "eElkbGVUZW1wUmlzZVN1ZBhNIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9h",
            "dFZhbHVlUhJBdXhJZGxlVGVtcFJpc2VTdWQSTwoUQXV4SWRsZVRlbXBEZXNl",
            "bmRTdWQYTiABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIUQXV4",
            "SWRsZVRlbXBEZXNlbmRTdWQSPgoLRW5kQ2FwTG93ZXIYTyABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuRG91YmxlVmFsdWVSC0VuZENhcExvd2VyEksKElRocmlk",
            "UGFydHlWb2xVcHBlchhQIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZh",
            "bHVlUhJUaHJpZFBhcnR5Vm9sVXBwZXISSwoSVGhyaWRQYXJ0eVZvbExvd2Vy",
            "GFEgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSElRocmlkUGFy",
            "dHlWb2xMb3dlchI/CgtTZWNQYXJhVHlwZRhSIAMoCzIdLkJUU1BMVVMuVFBy",
            "b3RvU2Vjb25kUGFyYVR5cGVSC1NlY1BhcmFUeXBlEjMKCExvb3BSZXNpGFMg",
            "ASgLMhcuQlRTUExVUy5UUHJvdG9Mb29wUmVzaVIITG9vcFJlc2kSPwoGTjJV",
            "c2VyGFQgASgLMicuQlRTUExVUy5UUHJvdG9OMlVzZXJEZWZpbmVkQ29tYmlu",
            "YXRpb25SBk4yVXNlchI8CgpUUmVzdW1BdXRvGFUgASgLMhwuQlRTUExVUy5U",
            "UHJvdG9UZW1wUmVzdW1BdXRvUgpUUmVzdW1BdXRvEkIKB1BQTVVzZXIYViAB",
            "KAsyKC5CVFNQTFVTLlRQcm90b1BQTVVzZXJEZWZpbmVkQ29tYmluYXRpb25S",
            "B1BQTVVzZXISLgoERHRkdBhXIAEoCzIaLkJUU1BMVVMuVFByb3RvRFRkdFNl",
            "dHRpbmdSBER0ZHQSRgoPVXNlQmVkVGVtcFJhbmdlGFggASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlVJbnQzMlZhbHVlUg9Vc2VCZWRUZW1wUmFuZ2USUQoVVkxv",
            "d2VyUmVzdW1lRGVsYXlUaW1lGFkgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZs",
            "b2F0VmFsdWVSFVZMb3dlclJlc3VtZURlbGF5VGltZRIxCgRWQkJUGFogASgL",
            "Mh0uQlRTUExVUy5UUHJvdG9Wb2x0Qmlhc0J5VGltZVIEVkJCVBI3CghEZWx0",
            "YVZVcBhbIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUghEZWx0",
            "YVZVcBI7CgpEZWx0YVZEb3duGFwgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZs",
            "b2F0VmFsdWVSCkRlbHRhVkRvd24SNwoIRGVsdGFJVXAYXSABKAsyGy5nb29n",
            "bGUucHJvdG9idWYuRmxvYXRWYWx1ZVIIRGVsdGFJVXASOwoKRGVsdGFJRG93",
            "bhheIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgpEZWx0YUlE",
            "b3duEkYKD0RlbHRhSURlbGF5VGltZRhfIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5VSW50MzJWYWx1ZVIPRGVsdGFJRGVsYXlUaW1lEkMKDlZvbEluc3BlY3RD",
            "b25kGGAgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSDlZvbElu",
            "c3BlY3RDb25kEjEKBVRQMVVwGGEgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZs",
            "b2F0VmFsdWVSBVRQMVVwEjUKB1RQMURvd24YYiABKAsyGy5nb29nbGUucHJv",
            "dG9idWYuRmxvYXRWYWx1ZVIHVFAxRG93bhIxCgVUUDJVcBhjIAEoCzIbLmdv",
            "b2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgVUUDJVcBI1CgdUUDJEb3duGGQg",
            "ASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSB1RQMkRvd24SQQoN",
            "Q1ZDdXJSaXNlUmF0ZRhlIAMoCzIbLkJUU1BMVVMuVFByb3RvU3BlZWRTZXR0",
            "aW5nUg1DVkN1clJpc2VSYXRlEkwKEkN1ckFibm9ybWFsUHJvdGVjdBhmIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZVISQ3VyQWJub3JtYWxQ",
            "cm90ZWN0Ei4KElZvbERlc2NlbmRBYm5vcm1hbBhoIAMoDVISVm9sRGVzY2Vu",
            "ZEFibm9ybWFsEigKD1ZvbFJpc2VBYm5vcm1hbBhpIAMoDVIPVm9sUmlzZUFi",
            "bm9ybWFsEigKD0N1clJpc2VBYm5vcm1hbBhqIAMoDVIPQ3VyUmlzZUFibm9y",
            "bWFsEjwKC1BydFZvbHREcm9wGGsgASgLMhouQlRTUExVUy5UUHJvdG9QcnRW",
            "b2x0RHJvcFILUHJ0Vm9sdERyb3ASWgoVVm9sdEludGVydmFsRGV2aWF0aW9u",
            "GGwgASgLMiQuQlRTUExVUy5UUHJvdG9Wb2x0SW50ZXJ2YWxEZXZpYXRpb25S",
            "FVZvbHRJbnRlcnZhbERldmlhdGlvbhJMChJTdGVwU3RhcnRWb2x0RGVsYXkY",
            "bSABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWVSElN0ZXBTdGFy",
            "dFZvbHREZWxheRJMChJTdGVwU3RhcnRDdXJyRGVsYXkYbiABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuVUludDMyVmFsdWVSElN0ZXBTdGFydEN1cnJEZWxheRJE",
            "Cg5DaGdEY2hnVGltZVBydBhvIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50",
            "MzJWYWx1ZVIOQ2hnRGNoZ1RpbWVQcnQSVwoUQ2hnRGNoZ1N0YXJ0Vm9sdFJh",
            "dGUYcCABKAsyIy5CVFNQTFVTLlRQcm90b0NoZ0RjaGdTdGFydFZvbHRSYXRl",
            "UhRDaGdEY2hnU3RhcnRWb2x0UmF0ZRJBCg9DeWNsZUNDYXBDaGFuZ2UYcSAB",
            "KAsyFy5CVFNQTFVTLlRQcm90b0N5Y2xlQ2FwUg9DeWNsZUNDYXBDaGFuZ2US",
            "QQoPQ3ljbGVEQ2FwQ2hhbmdlGHIgASgLMhcuQlRTUExVUy5UUHJvdG9DeWNs",
            "ZUNhcFIPQ3ljbGVEQ2FwQ2hhbmdlEjsKDEN5Y2xlRW5kQ0NhcBhzIAEoCzIX",
            "LkJUU1BMVVMuVFByb3RvQ3ljbGVDYXBSDEN5Y2xlRW5kQ0NhcBJYChhDeWNs",
            "ZUNhcFN0YXRpc3RpY3NFbmFibGUYdCABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "VUludDMyVmFsdWVSGEN5Y2xlQ2FwU3RhdGlzdGljc0VuYWJsZRJOChNDYXBT",
            "dGF0aXN0aWNzRW5hYmxlGHUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQz",
            "MlZhbHVlUhNDYXBTdGF0aXN0aWNzRW5hYmxlEjQKBlJlbWFyaxh2IAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZVIGUmVtYXJrEjwKC1RhaWxC",
            "YXR0ZXJ5GHcgASgLMhouQlRTUExVUy5UUHJvdG9UYWlsQmF0dGVyeVILVGFp",
            "bEJhdHRlcnkSTgoTQk1TQ29tbXVuaWNhdGlvbkVychh4IAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5VSW50MzJWYWx1ZVITQk1TQ29tbXVuaWNhdGlvbkVychJK",
            "ChBBZGphY2VudFZvbHREcm9wGHkgAygLMh4uQlRTUExVUy5UUHJvdG9CaWFz",
            "RGV2aWF0ZUNvbmRSEEFkamFjZW50Vm9sdERyb3ASRQoPQ3VyU3VwZXJEaWZm",
            "UGVyGHogASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSD0N1clN1",
            "cGVyRGlmZlBlchJFCg9BbGxTdG9wV2hlbkZyZWUYeyABKAsyGy5nb29nbGUu",
            "cHJvdG9idWYuSW50MzJWYWx1ZVIPQWxsU3RvcFdoZW5GcmVlEj8KD0N1cnJF",
            "cnJDb3VudFBydBh8IAEoCzIVLkJUU1BMVVMuQ3VyckVyckNvdW50Ug9DdXJy",
            "RXJyQ291bnRQcnQSQQoOVm9sdExlc3NPblRpbWUYfSABKAsyGS5CVFNQTFVT",
            "LlRQcm90b1ZvbHRPblRpbWVSDlZvbHRMZXNzT25UaW1lEkcKEVZvbHRHcmVh",
            "dGVyT25UaW1lGH4gASgLMhkuQlRTUExVUy5UUHJvdG9Wb2x0T25UaW1lUhFW",
            "b2x0R3JlYXRlck9uVGltZRJCCg1Wb2x0UmlzZVNwZWVkGH8gAygLMhwuQlRT",
            "UExVUy5UUHJvdG9Wb2x0UmlzZVNwZWVkUg1Wb2x0UmlzZVNwZWVkEjkKCFZv",
            "bHREcm9wGIABIAEoCzIcLkJUU1BMVVMuVFByb3RvVm9sdFJpc2VTcGVlZFII",
            "Vm9sdERyb3ASOwoJQ3VyclN1cmdlGIEBIAEoCzIcLkJUU1BMVVMuVFByb3Rv",
            "Vm9sdFJpc2VTcGVlZFIJQ3VyclN1cmdlElIKEkludGVydmFsVm9sRGV2aWF0",
            "ZRiCASABKAsyIS5CVFNQTFVTLlRQcm90b0ludGVydmFsVm9sRGV2aWF0ZVIS",
            "SW50ZXJ2YWxWb2xEZXZpYXRlEkkKD0dsb2JhbFZvbHRVcExvdxiDASABKAsy",
            "Hi5CVFNQTFVTLlRQcm90b0dsb2JhbFZvbHRVcExvd1IPR2xvYmFsVm9sdFVw",
            "TG93EjoKCFBvd1VwTG93GIQBIAEoCzIdLkJUU1BMVVMuVFByb3RvR2xvYmFs",
            "UG93VXBMb3dSCFBvd1VwTG93EkkKD1JhdGVWYWx1ZU9uVGltZRiFASABKAsy",
            "Hi5CVFNQTFVTLlRQcm90b1JhdGVWYWx1ZU9uVGltZVIPUmF0ZVZhbHVlT25U",
            "aW1lEjQKCEZyZWVDdXJyGIYBIAEoCzIXLkJUU1BMVVMuVFByb3RvRnJlZUN1",
            "cnJSCEZyZWVDdXJyEkkKD0NhcEVuZ0Jhc2VWYWx1ZRiHASABKAsyHi5CVFNQ",
            "TFVTLlRQcm90b0NhcEVuZ0Jhc2VWYWx1ZVIPQ2FwRW5nQmFzZVZhbHVlEjEK",
            "B0FkZFZvbHQYiAEgASgLMhYuQlRTUExVUy5UUHJvdG9BZGRWb2x0UgdBZGRW",
            "b2x0EkIKDVZvbEp1bXBWYWx1ZTIYiQEgASgLMhsuZ29vZ2xlLnByb3RvYnVm",
            "LkludDMyVmFsdWVSDVZvbEp1bXBWYWx1ZTISVgoXU3RlcFN0YXJ0Q3Vyckxv",
            "d2VyRGVsYXkYigEgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkludDMyVmFsdWVS",
            "F1N0ZXBTdGFydEN1cnJMb3dlckRlbGF5IkYKDEN1cnJFcnJDb3VudBIaCghF",
            "cnJDb3VudBgBIAEoBVIIRXJyQ291bnQSGgoIRXJyUmFuZ2UYAiABKAVSCEVy",
            "clJhbmdlIssCCg5UUHJvdG9Mb29wUmVzaRIaCghMb29wUmVzaRgBIAEoAlII",
            "TG9vcFJlc2kSRwoQTG9vcFJlc2lEZXRhbFZvbBgCIAEoCzIbLmdvb2dsZS5w",
            "cm90b2J1Zi5GbG9hdFZhbHVlUhBMb29wUmVzaURldGFsVm9sEkUKD0xvb3BS",
            "ZXNpRGlmZlZvbBgDIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVl",
            "Ug9Mb29wUmVzaURpZmZWb2wSRQoPTG9vcFJlc2lEaWZmQ3VyGAQgASgLMhsu",
            "Z29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSD0xvb3BSZXNpRGlmZkN1chJG",
            "CgxDdXJyU2VjdGlvbnMYBSADKAsyIi5CVFNQTFVTLlRQcm90b0xvb3BSZXNp",
            "Q3VyclNlY3Rpb25SDEN1cnJTZWN0aW9ucyJnChlUUHJvdG9Mb29wUmVzaUN1",
            "cnJTZWN0aW9uEhwKCUN1cnJVcHBlchgBIAEoAlIJQ3VyclVwcGVyEhwKCUN1",
            "cnJMb3dlchgCIAEoAlIJQ3Vyckxvd2VyEg4KAklSGAMgASgCUgJJUiJZChFU",
            "UHJvdG9UYWlsQmF0dGVyeRIqChBGaW5pc2hlZENobENvdW50GAEgASgNUhBG",
            "aW5pc2hlZENobENvdW50EhgKB1RpbWVPdXQYAiABKA1SB1RpbWVPdXQijAEK",
            "DlRQcm90b1B1bHNlU2V0EiQKDVB1bHNlQ3ljbGVOdW0YAiABKA1SDVB1bHNl",
            "Q3ljbGVOdW0SHAoJUHVsc2VUeXBlGAMgASgNUglQdWxzZVR5cGUSNgoJUHVs",
            "c2VDb250GAQgAygLMhguQlRTUExVUy5UUHJvdG9QdWxzZUNvbnRSCVB1bHNl",
            "Q29udCKtAQoPVFByb3RvUHVsc2VDb250Eh4KCnB1bHNlVmFsdWUYASABKAJS",
            "CnB1bHNlVmFsdWUSHAoJcHVsc2VUaW1lGAIgASgNUglwdWxzZVRpbWUSIAoL",
            "cmVjb3JkVmFsdWUYAyADKAJSC3JlY29yZFZhbHVlEhoKCEVuZFZhbHVlGAQg",
            "ASgCUghFbmRWYWx1ZRIeCgpTbG9wZVZhbHVlGAUgASgCUgpTbG9wZVZhbHVl",
            "IjsKEVRQcm90b1dhdGVyQ29vbGVyEhIKBFRlbXAYASABKAJSBFRlbXASEgoE",
            "RmxvdxgCIAEoAlIERmxvdyJcCgxUUHJvdG9TaW1TZXQSGAoHU2ltR3VpZBgB",
            "IAEoDFIHU2ltR3VpZBIYCgdTaW1Nb2RlGAIgASgNUgdTaW1Nb2RlEhgKB1Np",
            "bU11bHQYAyABKA1SB1NpbU11bHQitAEKElRQcm90b1NwZWVkU2V0dGluZxIe",
            "CgpWYWx1ZUxvd2VyGAEgASgCUgpWYWx1ZUxvd2VyEh4KClZhbHVlVXBwZXIY",
            "AiABKAJSClZhbHVlVXBwZXISIgoMVGltZUludGVydmFsGAMgASgNUgxUaW1l",
            "SW50ZXJ2YWwSGgoIT3ByYXRpb24YBCABKA1SCE9wcmF0aW9uEh4KCkRldGFs",
            "VmFsdWUYBSABKAJSCkRldGFsVmFsdWUicwoRVFByb3RvQmlhc0RldmlhdGUS",
            "HgoKVmFsdWVMb3dlchgBIAEoAlIKVmFsdWVMb3dlchIeCgpWYWx1ZVVwcGVy",
            "GAIgASgCUgpWYWx1ZVVwcGVyEh4KCkRldGFsVmFsdWUYAyABKAJSCkRldGFs",
            "VmFsdWUiygEKFFRQcm90b1NlY29uZFBhcmFUeXBlEhwKCUNoYW5nZVZvbBgB",
            "IAEoAlIJQ2hhbmdlVm9sEiYKDkFibm9ybWFsVm9sQ250GAIgASgNUg5BYm5v",
            "cm1hbFZvbENudBIeCgpDaGFuZ2VUZW1wGAMgASgCUgpDaGFuZ2VUZW1wEigK",
            "D0Fibm9ybWFsVGVtcENudBgEIAEoDVIPQWJub3JtYWxUZW1wQ250EiIKDFRp",
            "bWVJbnRlcnZhbBgFIAEoDVIMVGltZUludGVydmFsIpAHChNUUHJvdG9TdGVw",
            "Q29uZGl0aW9uEhgKB0NtcFR5cGUYASABKA1SB0NtcFR5cGUSHgoKRXhwQ29k",
            "ZUJ1ZhgCIAEoDFIKRXhwQ29kZUJ1ZhIYCgdFeHBDb2RlGAMgASgJUgdFeHBD",
            "b2RlEiAKC0V4cENvZGVOYW1lGAQgASgJUgtFeHBDb2RlTmFtZRISCgRGdW5j",
            "GAUgASgNUgRGdW5jEhwKCUFycmF5VHlwZRgGIAEoDVIJQXJyYXlUeXBlEhoK",
            "CEFycmF5TnVtGAcgASgNUghBcnJheU51bRJDChFPcGVyYXRvckNvbmRpdGlv",
            "bhgIIAEoDjIVLkJUU1BMVVMuVENuZE9wZXJhdG9yUhFPcGVyYXRvckNvbmRp",
            "dGlvbhIeCgpKdW1wU3RlcE5vGAkgASgNUgpKdW1wU3RlcE5vEhoKCENtcERh",
            "dGFGGAogASgBUghDbXBEYXRhRhIYCgdDbXBEYXRhGAsgASgNUgdDbXBEYXRh",
            "EiAKC0dyb3VwQWN0aW9uGAwgAygNUgtHcm91cEFjdGlvbhIeCgpHbG9iYWxU",
            "eXBlGA0gASgNUgpHbG9iYWxUeXBlEiIKDEdsb2JhbFVzZXJJRBgOIAEoDVIM",
            "R2xvYmFsVXNlcklEEiAKC0dsb2JhbFZhcklEGA8gASgNUgtHbG9iYWxWYXJJ",
            "RBIUCgVBdXhJRBgQIAEoDVIFQXV4SUQSHAoJV2F0ZXJGbG93GBEgASgCUglX",
            "YXRlckZsb3cSHAoJV2F0ZXJUZW1wGBIgASgCUglXYXRlclRlbXASHAoJUmF0",
            "ZVZhbHVlGBMgASgCUglSYXRlVmFsdWUSGgoIUmF0ZVRpbWUYFCABKA1SCFJh",
            "dGVUaW1lEjwKC0Vudmlyb25tZW50GBUgASgLMhouQlRTUExVUy5UUHJvdG9F",
            "bnZpcm9ubWVudFILRW52aXJvbm1lbnQSHAoJUmFuZG9tTWluGBYgASgCUglS",
            "YW5kb21NaW4SHAoJUmFuZG9tTWF4GBcgASgCUglSYW5kb21NYXgSSQoNQm1z",
            "U2VuZFNpZ25hbBgYIAEoCzIjLkJUU1BMVVMuVFByb3RvQm1zVHJpZ2dlclNl",
            "bmRTaWduYWxSDUJtc1NlbmRTaWduYWwSQQoLQXV0b1BsY0NvbmQYGSABKAsy",
            "Hy5CVFNQTFVTLlRQcm90b0F1dG9QbGNDb25kaXRpb25SC0F1dG9QbGNDb25k",
            "ImoKGlRQcm90b0Jtc1RyaWdnZXJTZW5kU2lnbmFsEhwKCVNlbmRJbmRleBgB",
            "IAEoDVIJU2VuZEluZGV4EhoKCEJtc0J1c0lEGAIgASgNUghCbXNCdXNJRBIS",
            "CgROYW1lGAMgASgJUgROYW1lIpwDChZUUHJvdG9TdGVwRGJjQ29uZGl0aW9u",
            "EhgKB0NtcFR5cGUYASABKA1SB0NtcFR5cGUSQwoRT3BlcmF0b3JDb25kaXRp",
            "b24YAiABKA4yFS5CVFNQTFVTLlRDbmRPcGVyYXRvclIRT3BlcmF0b3JDb25k",
            "aXRpb24SGgoIQ21wRGF0YUYYAyABKAFSCENtcERhdGFGEh4KCkp1bXBTdGVw",
            "Tm8YBCABKA1SCkp1bXBTdGVwTm8SHgoKR2xvYmFsVHlwZRgFIAEoDVIKR2xv",
            "YmFsVHlwZRIiCgxHbG9iYWxVc2VySUQYBiABKA1SDEdsb2JhbFVzZXJJRBIe",
            "CgpTaWduYWxOYW1lGAcgASgJUgpTaWduYWxOYW1lEh4KClNpZ25hbFVuaXQY",
            "CCABKAlSClNpZ25hbFVuaXQSGAoHQ29tbWVudBgJIAEoCVIHQ29tbWVudBJJ",
            "Cg1CbXNTZW5kU2lnbmFsGAogASgLMiMuQlRTUExVUy5UUHJvdG9CbXNUcmln",
            "Z2VyU2VuZFNpZ25hbFINQm1zU2VuZFNpZ25hbCKSAwoYVFByb3RvU3RlcFNt",
            "YnVzQ29uZGl0aW9uEhgKB0NtcFR5cGUYASABKA1SB0NtcFR5cGUSQwoRT3Bl",
            "cmF0b3JDb25kaXRpb24YAiABKA4yFS5CVFNQTFVTLlRDbmRPcGVyYXRvclIR",
            "T3BlcmF0b3JDb25kaXRpb24SGgoIQ21wRGF0YUYYAyABKAFSCENtcERhdGFG",
            "Eh4KCkp1bXBTdGVwTm8YBCABKA1SCkp1bXBTdGVwTm8SHgoKR2xvYmFsVHlw",
            "ZRgFIAEoDVIKR2xvYmFsVHlwZRIiCgxHbG9iYWxVc2VySUQYBiABKA1SDEds",
            "b2JhbFVzZXJJRBISCgROYW1lGAcgASgJUgROYW1lEh4KClNpZ25hbFVuaXQY",
            "CCABKAlSClNpZ25hbFVuaXQSGAoHQ29tbWVudBgJIAEoCVIHQ29tbWVudBJJ",
            "Cg1CbXNTZW5kU2lnbmFsGAogASgLMiMuQlRTUExVUy5UUHJvdG9CbXNUcmln",
            "Z2VyU2VuZFNpZ25hbFINQm1zU2VuZFNpZ25hbCJzChVUUHJvdG9FeHByZXNz",
            "aW9uTGltaXQSHgoKRXhwQ29kZUJ1ZhgBIAEoDFIKRXhwQ29kZUJ1ZhIYCgdF",
            "eHBDb2RlGAIgASgJUgdFeHBDb2RlEiAKC0V4cENvZGVOYW1lGAMgASgJUgtF",
            "eHBDb2RlTmFtZSLaBwoSVFByb3RvQ3RybFN0ZXBQYXJhEhoKCEN0cmxUeXBl",
            "GAEgASgNUghDdHJsVHlwZRIaCghTeW5jVGltZRgCIAEoDVIIU3luY1RpbWUS",
            "HgoKVmFjY3V1bVZhchgDIAEoAlIKVmFjY3V1bVZhchIiCgxWYWN1dW1NZXRo",
            "b2QYBCABKA1SDFZhY3V1bU1ldGhvZBIeCgpWYWN1dW1UeXBlGAUgASgNUgpW",
            "YWN1dW1UeXBlEiQKDVZhbHZlT3BlblRpbWUYBiABKA1SDVZhbHZlT3BlblRp",
            "bWUSJgoOVmFsdmVDbG9zZVRpbWUYByABKA1SDlZhbHZlQ2xvc2VUaW1lEhgK",
            "B0xlYWtWYXIYCCABKAJSB0xlYWtWYXISGgoIUHJlc3NWYXIYCSABKAJSCFBy",
            "ZXNzVmFyEhgKB1RlbXBWYXIYCiABKAJSB1RlbXBWYXISJAoNTW9kZU9wZW5D",
            "bG9zZRgLIAEoDVINTW9kZU9wZW5DbG9zZRIgCgtQb2xhclN0YXR1cxgMIAEo",
            "DVILUG9sYXJTdGF0dXMSIAoLSHVtaWRpdHlWYXIYDSABKAJSC0h1bWlkaXR5",
            "VmFyEhwKCVRoaWNrbmVzcxgOIAEoDVIJVGhpY2tuZXNzEhIKBEZsb3cYDyAB",
            "KAJSBEZsb3cSEAoDVm9jGBAgASgCUgNWb2MSGAoHT2N2TW9kZRgRIAEoDVIH",
            "T2N2TW9kZRIoCg9PY3ZNYXhUZXN0Q291bnQYEiABKA1SD09jdk1heFRlc3RD",
            "b3VudBIuChJQcmVzc3VyZVNlbnNvckN0cmwYEyABKA1SElByZXNzdXJlU2Vu",
            "c29yQ3RybBIyChRWYWN1dW1OMlRyaWdnZXJWYWx1ZRgUIAEoDVIUVmFjdXVt",
            "TjJUcmlnZ2VyVmFsdWUSPAoLRW52aXJvbm1lbnQYFSABKAsyGi5CVFNQTFVT",
            "LlRQcm90b0Vudmlyb25tZW50UgtFbnZpcm9ubWVudBIqCgdCbXNEYXRhGBYg",
            "AygLMhAuQlRTUExVUy5EQkNJdGVtUgdCbXNEYXRhEjQKDFJzNDg1QmluRGF0",
            "YRgXIAMoCzIQLkJUU1BMVVMuREJDSXRlbVIMUnM0ODVCaW5EYXRhEi4KCFNt",
            "YnVzQmluGBggAygLMhIuQlRTUExVUy5TbWJ1c0l0ZW1SCFNtYnVzQmluEiAK",
            "C0NhbkRiY0NvdW50GBkgASgNUgtDYW5EYmNDb3VudBIkCg1SczQ4NURiY0Nv",
            "dW50GBogASgNUg1SczQ4NURiY0NvdW50EhwKCVNtYnVzUGF0aBgbIAEoCVIJ",
            "U21idXNQYXRoIpYCChFUUHJvdG9FbnZpcm9ubWVudBIvCgRUZW1wGAEgASgL",
            "MhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSBFRlbXASLwoERmxvdxgC",
            "IAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgRGbG93EjEKBVBy",
            "ZXNzGAMgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSBVByZXNz",
            "Ej0KC0FpclByZXNzdXJlGAQgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0",
            "VmFsdWVSC0FpclByZXNzdXJlEi0KA0JhchgFIAEoCzIbLmdvb2dsZS5wcm90",
            "b2J1Zi5GbG9hdFZhbHVlUgNCYXIidAoOVFByb3RvTXVsdFRlbXASHAoJTXVs",
            "dENoTnVtGAEgASgNUglNdWx0Q2hOdW0SGgoITXVsdFRlbXAYAiABKAJSCE11",
            "bHRUZW1wEigKD0hhc011bHRUZW1wT3BlchgDIAEoCFIPSGFzTXVsdFRlbXBP",
            "cGVyIqgBChJUUHJvdG9TZWNUZW1wVW5pb24SKAoPU2Vjb25kVGVtcFVwcGVy",
            "GAEgASgCUg9TZWNvbmRUZW1wVXBwZXISLgoSU2Vjb25kVGVtcFVwcGVyQ250",
            "GAIgASgNUhJTZWNvbmRUZW1wVXBwZXJDbnQSOAoXU2Vjb25kVGVtcFVwcGVy",
            "U21va2VDbnQYAyABKA1SF1NlY29uZFRlbXBVcHBlclNtb2tlQ250Ij0KEVRQ",
            "cm90b1BydFZvbHREcm9wEhQKBVZhbHVlGAEgASgCUgVWYWx1ZRISCgRUaW1l",
            "GAIgASgCUgRUaW1lIowBChBUUHJvdG9Db250aW51b3VzEhwKCWNoYW5nZVZh",
            "bBgBIAEoAlIJY2hhbmdlVmFsEiAKC2Fibm9ybWFsQ250GAIgASgNUgthYm5v",
            "cm1hbENudBI4CghsaXZlVGltZRgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5V",
            "SW50MzJWYWx1ZVIIbGl2ZVRpbWUibAoSVFByb3RvU3VkZGVuQ2hhbmdlEhwK",
            "CWNoYW5nZVZhbBgBIAEoAlIJY2hhbmdlVmFsEjgKCGxpdmVUaW1lGAIgASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUghsaXZlVGltZSJwChZU",
            "UHJvdG9TdWRkZW5DaGFuZ2VVaW50EhwKCWNoYW5nZVZhbBgBIAEoDVIJY2hh",
            "bmdlVmFsEjgKCGxpdmVUaW1lGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJ",
            "bnQzMlZhbHVlUghsaXZlVGltZSKLAgoVVFByb3RvQmlhc0RldmlhdGVDb25k",
            "EjwKC0JpYXNEZXZpYXRlGAEgASgLMhouQlRTUExVUy5UUHJvdG9CaWFzRGV2",
            "aWF0ZVILQmlhc0RldmlhdGUSOAoIRXJyQ291bnQYAiABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuVUludDMyVmFsdWVSCEVyckNvdW50EjgKCGxpdmVUaW1lGAMg",
            "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUghsaXZlVGltZRJA",
            "Cgx0aW1lSW50ZXJ2YWwYBCABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMy",
            "VmFsdWVSDHRpbWVJbnRlcnZhbCKFAgoVVFByb3RvUmVzdFZvbFN1ZGRlbmx5",
            "EjcKCGNoYW5nZVVwGAEgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFs",
            "dWVSCGNoYW5nZVVwEjsKCmNoYW5nZURvd24YAiABKAsyGy5nb29nbGUucHJv",
            "dG9idWYuRmxvYXRWYWx1ZVIKY2hhbmdlRG93bhI8CgpjaGFuZ2VUaW1lGAMg",
            "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUgpjaGFuZ2VUaW1l",
            "EjgKCGxpdmVUaW1lGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZh",
            "bHVlUghsaXZlVGltZSK1AQoPVFByb3RvU3VwZXJEaWZmEjMKBlZvbEFicxgB",
            "IAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgZWb2xBYnMSMwoG",
            "Vm9sUGVyGAIgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSBlZv",
            "bFBlchI4CghsaXZlVGltZRgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50",
            "MzJWYWx1ZVIIbGl2ZVRpbWUimQUKHlRQcm90b04yVXNlckRlZmluZWRDb21i",
            "aW5hdGlvbhIpCgJWMRgBIAEoCzIZLkJUU1BMVVMuVFByb3RvQ29udGludW91",
            "c1ICVjESKwoCVjIYAiABKAsyGy5CVFNQTFVTLlRQcm90b1N1ZGRlbkNoYW5n",
            "ZVICVjISLgoCVjMYAyADKAsyHi5CVFNQTFVTLlRQcm90b0JpYXNEZXZpYXRl",
            "Q29uZFICVjMSKwoCVjQYBCABKAsyGy5CVFNQTFVTLlRQcm90b1N1ZGRlbkNo",
            "YW5nZVICVjQSLgoCVjUYBSABKAsyHi5CVFNQTFVTLlRQcm90b1Jlc3RWb2xT",
            "dWRkZW5seVICVjUSKwoCVjYYBiABKAsyGy5CVFNQTFVTLlRQcm90b1N1ZGRl",
            "bkNoYW5nZVICVjYSKAoCVjcYByABKAsyGC5CVFNQTFVTLlRQcm90b1N1cGVy",
            "RGlmZlICVjcSKQoCVDEYCCABKAsyGS5CVFNQTFVTLlRQcm90b0NvbnRpbnVv",
            "dXNSAlQxEisKAlQyGAkgASgLMhsuQlRTUExVUy5UUHJvdG9TdWRkZW5DaGFu",
            "Z2VSAlQyEisKAlQzGAogASgLMhsuQlRTUExVUy5UUHJvdG9TdWRkZW5DaGFu",
            "Z2VSAlQzEisKAlQ0GAsgASgLMhsuQlRTUExVUy5UUHJvdG9TdWRkZW5DaGFu",
            "Z2VSAlQ0EisKAlAxGAwgASgLMhsuQlRTUExVUy5UUHJvdG9TdWRkZW5DaGFu",
            "Z2VSAlAxEisKAlAyGA0gASgLMhsuQlRTUExVUy5UUHJvdG9TdWRkZW5DaGFu",
            "Z2VSAlAyEi8KAlMxGA4gASgLMh8uQlRTUExVUy5UUHJvdG9TdWRkZW5DaGFu",
            "Z2VVaW50UgJTMSKBAQoTVFByb3RvVGVtcFJlc3VtQXV0bxI1Cgdsb3dUZW1w",
            "GAEgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSB2xvd1RlbXAS",
            "MwoGdXBUZW1wGAIgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVS",
            "BnVwVGVtcCJcChJUUHJvdG9VcExvd2VyTGltaXQSFAoFVXBwZXIYASABKAJS",
            "BVVwcGVyEhQKBUxvd2VyGAIgASgCUgVMb3dlchIaCghsaXZlVGltZRgDIAEo",
            "DVIIbGl2ZVRpbWUi7gEKDVRQcm90b1BQTUNvbmQSKwoCRjEYASABKAsyGy5C",
            "VFNQTFVTLlRQcm90b1VwTG93ZXJMaW1pdFICRjESKwoCRjIYAiABKAsyGy5C",
            "VFNQTFVTLlRQcm90b1VwTG93ZXJMaW1pdFICRjISKQoCRjMYAyABKAsyGS5C",
            "VFNQTFVTLlRQcm90b0NvbnRpbnVvdXNSAkYzEisKAkY0GAQgASgLMhsuQlRT",
            "UExVUy5UUHJvdG9TdWRkZW5DaGFuZ2VSAkY0EisKAkY1GAUgASgLMhsuQlRT",
            "UExVUy5UUHJvdG9TdWRkZW5DaGFuZ2VSAkY1IocCCh9UUHJvdG9QUE1Vc2Vy",
            "RGVmaW5lZENvbWJpbmF0aW9uEiwKBUxSZXNpGAEgASgLMhYuQlRTUExVUy5U",
            "UHJvdG9QUE1Db25kUgVMUmVzaRIsCgVSUmVzaRgCIAEoCzIWLkJUU1BMVVMu",
            "VFByb3RvUFBNQ29uZFIFUlJlc2kSLAoFVVJlc2kYAyABKAsyFi5CVFNQTFVT",
            "LlRQcm90b1BQTUNvbmRSBVVSZXNpEiwKBURSZXNpGAQgASgLMhYuQlRTUExV",
            "Uy5UUHJvdG9QUE1Db25kUgVEUmVzaRIsCgVQcmVzcxgFIAEoCzIWLkJUU1BM",
            "VVMuVFByb3RvUFBNQ29uZFIFUHJlc3MiPgoUVFByb3RvVm9sdEJpYXNCeVRp",
            "bWUSEgoEdGltZRgBIAEoDVIEdGltZRISCgRiaWFzGAIgASgCUgRiaWFzIkEK",
            "EVRQcm90b0RUZHRTZXR0aW5nEhQKBXRoZURUGAEgASgCUgV0aGVEVBIWCgZ0",
            "aW1lZHQYAiABKA1SBnRpbWVkdCJ9ChtUUHJvdG9Wb2x0SW50ZXJ2YWxEZXZp",
            "YXRpb24SHgoKUmVjb3JkVGltZRgBIAEoDVIKUmVjb3JkVGltZRIiCgxJbnRl",
            "cnZhbFRpbWUYAiABKA1SDEludGVydmFsVGltZRIaCghEaWZmVm9sdBgDIAEo",
            "AlIIRGlmZlZvbHQiRAoaVFByb3RvQ2hnRGNoZ1N0YXJ0Vm9sdFJhdGUSEgoE",
            "VGltZRgBIAEoDVIEVGltZRISCgRWb2x0GAIgASgCUgRWb2x0IkAKDlRQcm90",
            "b0N5Y2xlQ2FwEhwKCUN5Y2xlTW9kZRgBIAEoDVIJQ3ljbGVNb2RlEhAKA0Nh",
            "cBgCIAEoAlIDQ2FwIskDChFUUHJvdG9Gb2xsb3dQYXJhbRIeCgpGb2xsb3dU",
            "eXBlGAEgASgNUgpGb2xsb3dUeXBlEiAKC0RCQ0dsb2JhbElEGAIgASgNUgtE",
            "QkNHbG9iYWxJRBIaCghNYXhWYWx1ZRgDIAEoAlIITWF4VmFsdWUSGgoITWlu",
            "VmFsdWUYBCABKAJSCE1pblZhbHVlEiAKC0N1dG9mZlZhbHVlGAUgASgCUgtD",
            "dXRvZmZWYWx1ZRIcCglEaWZmVmFsdWUYBiABKAJSCURpZmZWYWx1ZRIYCgdN",
            "c2dVbml0GAcgASgNUgdNc2dVbml0Eh4KClNpZ25hbFR5cGUYCCABKA1SClNp",
            "Z25hbFR5cGUSPgoKQ3VyckZvbGxvdxgJIAEoCzIeLkJUU1BMVVMuVFByb3Rv",
            "Rm9sbG93UGFyYW1JdGVtUgpDdXJyRm9sbG93EkAKC1Bvd2VyRm9sbG93GAog",
            "ASgLMh4uQlRTUExVUy5UUHJvdG9Gb2xsb3dQYXJhbUl0ZW1SC1Bvd2VyRm9s",
            "bG93Ej4KClZvbHRGb2xsb3cYCyABKAsyHi5CVFNQTFVTLlRQcm90b0ZvbGxv",
            "d1BhcmFtSXRlbVIKVm9sdEZvbGxvdyLAAwoVVFByb3RvRm9sbG93UGFyYW1J",
            "dGVtEiAKC0RCQ0dsb2JhbElEGAEgASgNUgtEQkNHbG9iYWxJRBI3CghNYXhW",
            "YWx1ZRgCIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUghNYXhW",
            "YWx1ZRI3CghNaW5WYWx1ZRgDIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9h",
            "dFZhbHVlUghNaW5WYWx1ZRI9CgtDdXRvZmZWYWx1ZRgEIAEoCzIbLmdvb2ds",
            "ZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgtDdXRvZmZWYWx1ZRI5CglEaWZmVmFs",
            "dWUYBSABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIJRGlmZlZh",
            "bHVlEhgKB01zZ1VuaXQYBiABKA1SB01zZ1VuaXQSHgoKU2lnbmFsTmFtZRgH",
            "IAEoCVIKU2lnbmFsTmFtZRIeCgpTaWduYWxVbml0GAggASgJUgpTaWduYWxV",
            "bml0Ej8KDEluaXRpYWxWYWx1ZRgJIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5G",
            "bG9hdFZhbHVlUgxJbml0aWFsVmFsdWUi4AEKDlRQcm90b0Jtc0xpbWl0EhwK",
            "CUxpbWl0VHlwZRgBIAEoDVIJTGltaXRUeXBlEiAKC0RCQ0dsb2JhbElEGAIg",
            "ASgNUgtEQkNHbG9iYWxJRBIYCgdNc2dVbml0GAMgASgNUgdNc2dVbml0EhQK",
            "BUlzQWJzGAQgASgNUgVJc0FicxIeCgpDb21wYXJpc29uGAUgASgNUgpDb21w",
            "YXJpc29uEh4KClNpZ25hbE5hbWUYBiABKAlSClNpZ25hbE5hbWUSHgoKU2ln",
            "bmFsVW5pdBgHIAEoCVIKU2lnbmFsVW5pdCLSAQoQVFByb3RvVGVtcEZvbGxv",
            "dxIUCgVUZW1wTBgBIAEoAlIFVGVtcEwSFAoFVGVtcEgYAiABKAJSBVRlbXBI",
            "EiIKDEludGVydmFsVHlwZRgDIAEoDVIMSW50ZXJ2YWxUeXBlEhQKBVZhbHVl",
            "GAQgASgCUgVWYWx1ZRIUCgVBdXhJRBgFIAEoDVIFQXV4SUQSFAoFRGV2SUQY",
            "BiABKA1SBURldklEEhYKBlVuaXRJRBgHIAEoDVIGVW5pdElEEhQKBUNobElE",
            "GAggASgNUgVDaGxJRCLrAQobVFByb3RvQm1zQ2hnRGNoZ1NpZ25hbExpbWl0",
            "EhwKCUxpbWl0VHlwZRgBIAEoDVIJTGltaXRUeXBlEhwKCUxpbWl0TW9kZRgC",
            "IAEoDVIJTGltaXRNb2RlEiAKC0RCQ0dsb2JhbElEGAMgASgNUgtEQkNHbG9i",
            "YWxJRBIYCgdNc2dVbml0GAQgASgNUgdNc2dVbml0EhQKBUlzQWJzGAUgASgN",
            "UgVJc0FicxIeCgpTaWduYWxOYW1lGAYgASgJUgpTaWduYWxOYW1lEh4KClNp",
            "Z25hbFVuaXQYByABKAlSClNpZ25hbFVuaXQq2gUKCFRDbmRUeXBlEg4KCmN0",
            "VW5kZWZpbmUQABIKCgZjdFZvbHQQARIKCgZjdEN1cnIQAhIKCgZjdFRpbWUQ",
            "AxIOCgpjdE1haW5UZW1wEAQSCQoFY3RDYXAQBRIJCgVjdEVuZxAGEggKBGN0",
            "SXIQBxIJCgVjdFBvdxAIEg8KC2N0RGVsYXlUaW1lEAkSDQoJY3RFdm5UZW1w",
            "EAoSDQoJY3RBdXhUZW1wEAsSEAoMY3RFeHByZXNzaW9uEBYSCQoFY3RTZXQQ",
            "FxINCgljdENuZEZpbGUQGBILCgdjdEFycmF5EBkSDgoKY3RBaXJwcmVzcxAa",
            "EgsKB2N0UHJlc3MQGxIJCgVjdERCQxAcEg0KCWN0QXV4Vm9sdBAdEhIKDmN0",
            "Rml4VGVtcFJhbmdlEB4SDgoKY3RIdW1pZGl0eRAfEg0KCWN0Rml4VGVtcBAg",
            "EhMKD2N0TW9kZU9wZW5DbG9zZRAhEhEKDWN0UG9sYXJTdGF0dXMQIhILCgdj",
            "dFNNQlVTECMSDwoLY3RUaGlja25lc3MQJBIWChJjdE9jdkFjclRlc3RTdGF0",
            "dXMQJRIKCgZjdEZsb3cQJhIXChNjdE9jdkFjclRlc3RTdGF0dXMyECcSDQoJ",
            "Y3RTTUJVU0V4ECgSCwoHY3RXYXRlchApEhQKEGN0UHJlc3N1cmVTZW5zb3IQ",
            "KhITCg9jdFZhY3V1bU4yVmFsdWUQKxITCg9jdFRlbXBCb3hTdGF0dXMQLBIR",
            "Cg1jdFByZXNzdXJlQmFyEC0SDAoIY3RUZW1wSW4QLhINCgljdFRlbXBPdXQQ",
            "LxIOCgpjdFZvbHRSYXRlEDASDgoKY3RUZW1wUmF0ZRAxEg0KCWN0RW52UGFy",
            "YRAyEhYKEmN0VHJpZ2dlckJNU1NpZ25hbBAzEg8KC2N0TXVsUHJlc3NOEDQS",
            "DAoIY3RVcENhc3QQNRILCgdjdFN1bUFIEDYSCwoHY3RTdW1XSBA3KtwBCgxU",
            "Q25kRnVuY1R5cGUSDwoLY2Z0VW5kZWZpbmUQABIKCgZjZnRTaW4QARIKCgZj",
            "ZnRDb3MQAhIKCgZjZnRUYW4QAxIMCghjZnRBdGFuMhAEEgsKB2NmdFNxcnQQ",
            "BRIKCgZjZnRQb3cQBhIKCgZjZnRBYnMQBxILCgdjZnRGYWJzEAgSDAoIY2Z0",
            "RnJhbmQQCRIMCghjZnRGbG9vchAKEgsKB2NmdENlaWwQCxIMCghjZnRSb3Vu",
            "ZBAMEg8KC2NmdENvbnRSaXNlEA0SDwoLY2Z0Q29udEZhbGwQDip6CgxUQ25k",
            "T3BlcmF0b3ISCgoGY29Ob25lEAASCwoHY29FcXVhbBABEg0KCWNvVW5lcXVh",
            "bBACEg0KCUNvR3JlYXRlchADEhQKEGNvR3JlYXRlck9yRXF1YWwQBBIKCgZj",
            "b0xlc3MQBRIRCg1jb0xlc3NPckVxdWFsEAYqxwIKDFRDbmRKdW1wTGluZRIP",
            "CgtjamxVbmRlZmluZRAAEg8KCWNqbEZpbmlzaBD//wMSEAoKY2psUHJvdGVj",
            "dBD+/wMSDQoHY2psU3RvcBD9/wMSDgoIY2psUGF1c2UQ/P8DEgwKBmNqbEFu",
            "ZBD7/wMSDwoJY2psUmVjb3JkEPr/AxIPCgljamxWYWN1dW0Q+f8DEhcKEWNq",
            "bERyYWluYWdlVmFjdXVtEPj/AxISCgxjamxGb3JtYXRpb24Q9/8DEhEKC2Nq",
            "bE5leHRTdGVwEPb/AxIQCgpjamxOMkdyb3VwEPX/AxITCg1jamxHcm91cDEw",
            "UFBNEPT/AxIYChJjamxNYWluWndqUG93ZXJPZmYQ8/8DEhgKEmNqbE9wZW5X",
            "YXRlckNvb2xlchDy/wMSGQoTY2psQ2xvc2VXYXRlckNvb2xlchDx/wMqUwoJ",
            "VEFjdGlvbk4yEg8KC3RhblVuZGVmaW5lEAASCQoFdGFuQTEQARIJCgV0YW5B",
            "MhACEgkKBXRhbkEzEAMSCQoFdGFuQTQQBBIJCgV0YW5BNRAFKlYKDFRBY3Rp",
            "b24xMFBQTRIPCgt0YXBVbmRlZmluZRAAEgkKBXRhcEExEAESCQoFdGFwQTIQ",
            "AhIJCgV0YXBBMxADEgkKBXRhcEE0EAQSCQoFdGFwQTUQBSrtAwoJVEN0cmxU",
            "eXBlEg8KC3RjdFVuZGVmaW5lEAASCwoHdGN0V2FpdBABEg0KCXRjdFZhY3V1",
            "bRACEg4KCnRjdFJlbGVhc2UQAxIMCgh0Y3RQcmVzcxAEEgsKB3RjdFRlbXAQ",
            "BRIQCgx0Y3RUZW1wUHJlc3MQBhIUChB0Y3RNb2RlT3BlbkNsb3NlEAcSEgoO",
            "dGN0UG9sYXJTdGF0dXMQCBIPCgt0Y3RIdW1pZGl0eRAJEhAKDHRjdFRoaWNr",
            "bmVzcxAKEhMKD3RjdENhbkRhdGFGcmFtZRALEg0KCXRjdE9jdkFjchAMEg0K",
            "CXRjdFByZXNzRhANEhMKD3RjdEJtc0RhdGFGcmFtZRAOEhgKFHRjdFRlbXBI",
            "ZWF0aW5nU3dpdGNoEA8SGAoUdGN0TGlxdWlkQ29vbGluZ0Zsb3cQEBIOCgp0",
            "Y3RWYWN1dW1GEBESDwoLdGN0UmVsZWFzZUYQEhIMCgh0Y3RUZW1wRhATEhUK",
            "EXRjdFRlbXBQcmVzc0Zsb2F0EBQSFAoQdGN0SHVtaWRpdHlGbG9hdBAVEgoK",
            "BnRjdFZvYxAWEhkKFXRjdFByZXNzdXJlU2Vuc29yQ3RybBAXEhYKEnRjdFZh",
            "Y3V1bU4yVHJpZ2dlchAYEhIKDnRjdEVudmlyb25tZW50EBkqlwEKDlRGb2xs",
            "b3dNc2dVbml0EhAKDHRmbXVVbmRlZmluZRAAEgoKBnRmbXVLQRABEgkKBXRm",
            "bXVBEAISCgoGdGZtdU1BEAMSCgoGdGZtdVVBEAQSCgoGdGZtdUtXEAUSCQoF",
            "dGZtdVcQBhIKCgZ0Zm11TVcQBxIKCgZ0Zm11S1YQCBIJCgV0Zm11VhAJEgoK",
            "BnRmbXVNVhAKYgZwcm90bzM="));
      // The builder calls this once the descriptor bytes have been parsed and linked against the
      // dependencies. Every descriptor and accessor table is assigned here, not earlier, because
      // MessageTypes does not exist until the root is handed over.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must come before any Descriptor.MessageTypes read below, since the property returns this
        // field.
        descriptor = root;
        // MessageTypes follows the order in which messages are declared in the descriptor data.
        // Index 0 must be TPacketStepData, and so on up to 49. Inserting or reordering messages in
        // the schema without regenerating shifts every index, and the wrong descriptor gets bound
        // to each class.
        internal__static_SELNEVEX_TPacketStepData__Descriptor = Descriptor.MessageTypes[0];
        // Accessor tables match each name in the array to a descriptor field and to the same-named
        // property on the message and builder classes. The names must match those properties
        // exactly. A misspelt or missing name surfaces as a failure when the table is built or
        // first used.
        internal__static_SELNEVEX_TPacketStepData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketStepData, global::SELNEVEX.TPacketStepData.Builder>(internal__static_SELNEVEX_TPacketStepData__Descriptor,
                new string[] { "Guid", "StepInfo", "StepGuid", "StartStepID", "GlobalRecord", "GlobalProtect", "RateMode", "MultCap", "NominalCap", });
        // The reply carries only the two identifiers, Guid and StepGuid. Other code can use them
        // to pair it with the TPacketStepData it answers.
        internal__static_SELNEVEX_TRespStepData__Descriptor = Descriptor.MessageTypes[1];
        // Guid comes first and StepGuid second here, while in the TPacketStepData table StepGuid
        // is third. Names are matched to descriptor fields by position, so the two lists cannot be
        // copied between tables without reordering.
        internal__static_SELNEVEX_TRespStepData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespStepData, global::SELNEVEX.TRespStepData.Builder>(internal__static_SELNEVEX_TRespStepData__Descriptor,
                new string[] { "Guid", "StepGuid", });
        // StepInfo appears both as this static class and as a field name of TPacketStepData. The
        // field accessor name here refers to the message property, not to this class.
        internal__static_SELNEVEX_TStepInfo__Descriptor = Descriptor.MessageTypes[2];
        // StepType in this list is a property name. The dependency class of the same name is
        // always written with its namespace in this file, as global::SELNEVEX.StepType, so the two
        // never meet in one expression. StepCondition, StepGarravexCondition and
        // StepSmbusCondition are the eighth, eleventh and twelfth names.
        internal__static_SELNEVEX_TStepInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TStepInfo, global::SELNEVEX.TStepInfo.Builder>(internal__static_SELNEVEX_TStepInfo__Descriptor,
                new string[] { "StepID", "StepIndex", "StepType", "StepSet", "StepCut", "StepRecord", "StepProtect", "StepCondition", "SubStep", "SubStepRemark", "StepGarravexCondition", "StepSmbusCondition", });
        // This is the largest set-value table: 26 names. Keep its order in step with the fields
        // declared for TProtoStepSet.
        internal__static_SELNEVEX_TProtoStepSet__Descriptor = Descriptor.MessageTypes[3];
        // Entries such as Pulse, Sim, CtrlPara, WaterCooler and Environment share their stems with
        // other message classes in this file. The table still resolves each of them only as a
        // property on TProtoStepSet and its Builder.
        internal__static_SELNEVEX_TProtoStepSet__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepSet, global::SELNEVEX.TProtoStepSet.Builder>(internal__static_SELNEVEX_TProtoStepSet__Descriptor,
                new string[] { "Current", "Voltage", "Power", "Resistance", "CurRange", "Pressure", "CycleStartNo", "CycleLoopCnt", "JempStepNo", "AuxVol", "Pulse", "Sim", "VolExpCdtCode", "CurExpCdtCode", "CtrlPara", "IsSplitCCCVC", "PresetReserveTimePause", "SwitchAuxElectrode", "WaterCooler", "FollowParam", "BmsLimit", "TempFollow", "CRate", "Environment", "PowExpCdtCode", "SignalLimit", "StepMinDuration", "ChangeCVPre", "BusCommTime", });
        // MessageTypes is an indexed read-only list. An index at or past its count throws here and
        // aborts the whole callback, so every later static field keeps its null.
        internal__static_SELNEVEX_TProtoStepCutoff__Descriptor = Descriptor.MessageTypes[4];
        // Current and Voltage are the first two names both here and in the set table. They bind to
        // different classes, so renaming the property on one message leaves the other table
        // intact.
        internal__static_SELNEVEX_TProtoStepCutoff__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepCutoff, global::SELNEVEX.TProtoStepCutoff.Builder>(internal__static_SELNEVEX_TProtoStepCutoff__Descriptor,
                new string[] { "Current", "Voltage", "Time", "Capacity", "Energy", "DetalVol", "PulseVolLower", "HasVolBefStart", "AuxTempUpper", "AuxTempLower", "AuxVolUpper", "AuxVolLower", "SOCCutOff", "CutoffCRate", });
        // The descriptor is stored before the table below is built. Swapping these two statements
        // would pass a null descriptor to the table constructor.
        internal__static_SELNEVEX_TProtoStepRecord__Descriptor = Descriptor.MessageTypes[5];
        // Interval, DetalCur and DetalVol are the first three names here but the last three in the
        // segment table. Seg, the ninth name, is a property of this class and is bound like any
        // other entry.
        internal__static_SELNEVEX_TProtoStepRecord__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepRecord, global::SELNEVEX.TProtoStepRecord.Builder>(internal__static_SELNEVEX_TProtoStepRecord__Descriptor,
                new string[] { "Interval", "DetalCur", "DetalVol", "PlatVol", "AuxVol", "AuxTemp", "StopTime", "ProtectTime", "Seg", "PauseTime", "FinishTime", "StopInterval", "ProtectInterval", "PauseInterval", "FinishInterval", });
        // The table below reads this static field rather than the list again, so both hold the
        // same descriptor.
        internal__static_SELNEVEX_TProtoSegRecord__Descriptor = Descriptor.MessageTypes[6];
        // TimeUpper and TimeLower open the list, followed by the Cur and Vol upper and lower
        // pairs. Because matching is by position, a field added in the middle of the schema needs
        // its name inserted at the same spot here.
        internal__static_SELNEVEX_TProtoSegRecord__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSegRecord, global::SELNEVEX.TProtoSegRecord.Builder>(internal__static_SELNEVEX_TProtoSegRecord__Descriptor,
                new string[] { "TimeUpper", "TimeLower", "CurUpper", "CurLower", "VolUpper", "VolLower", "Interval", "DetalCur", "DetalVol", });
        // The protect table lists over a hundred names. Each one must line up with the property
        // generated for the same field of TProtoStepProtect. Adding a protection limit means
        // regenerating both this array and the message class together.
        internal__static_SELNEVEX_TProtoStepProtect__Descriptor = Descriptor.MessageTypes[7];
        // AuxTempUpper, AuxTempLower, AuxVolUpper and AuxVolLower appear both in this list and in
        // the cutoff list, and each class binds them on its own. Entries such as MultTemp,
        // LoopResi, TailBattery and SecParaType echo other message names in this file, but only
        // the property names matter to the table.
        internal__static_SELNEVEX_TProtoStepProtect__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepProtect, global::SELNEVEX.TProtoStepProtect.Builder>(internal__static_SELNEVEX_TProtoStepProtect__Descriptor,
                new string[] { "CurUpper", "CurLower", "VolUpper", "VolLower", "DelayTime", "DetalVolTime", "DetalVol", "CapUpper", "WXTempUpper", "WXTempLower", "PressUpper", "PressLower", "CCCTime", "CCCVolUpper", "CCCVolLower", "CCVolRiseRate", "DCVolDescendRate", "CurAbsSuperDiff", "CurPerSuperDiff", "VolViasDeviate", "VolDescendErrorCount", "VolAbsSupperDiff", "VolPerSuperDiff", "CurBiasDeviate", "CurRiseErrorCount", "VolRiseErrorCount", "VolJumpValue", "PowerVolUpper", "PowerVolLower", "CapMult", "VolInspect", "CapMultUpper", "CapMultLower", "CurSuperDiffCCCVC", "VolSuperDiffCCCVC", "VolChangeSud", "HasVolChangeOpen", "MultTemp", "StepDelayTime", "ResumeDelayTime", "AuxTempUpper", "AuxTempLower", "AuxVolUpper", "AuxVolLower", "AuxPressUpper", "AuxPressLower", "AuxMaxMinVol", "MainAuxDelayTime", "AuxTempRiseSud", "VacuumLeakRate", "VacuumLeakRateTime", "VacuumValue", "VacuumTime", "ReleaseValue", "ReleaseTime", "HoldAirDelayTime", "SteadyPressTime", "LeadTempUpper", "LeadTempLower", "AirPressDelayTime", "AirPressHoldTime", "HasVolUpperBefStart", "HasVolLowerBefStart", "SecondVoltUpper", "SecondVoltLower", "AuxSecondVoltUpper", "AuxSecondVoltLower", "AuxSecondTempUpper", "AuxSecondTempLower", "SecTempUnion", "IdleVolRiseSud", "IdleVolDesendSud", "RestVolRiseSud", "RestVolDesendSud", "RestVolSudTime", "AuxIdleTempRiseSud", "AuxIdleTempDesendSud", "EndCapLower", "ThridPartyVolUpper", "ThridPartyVolLower", "SecParaType", "LoopResi", "N2User", "TResumAuto", "PPMUser", "Dtdt", "UseBedTempRange", "VLowerResumeDelayTime", "VBBT", "DeltaVUp", "DeltaVDown", "DeltaIUp", "DeltaIDown", "DeltaIDelayTime", "VolInspectCond", "TP1Up", "TP1Down", "TP2Up", "TP2Down", "CVCurRiseRate", "CurAbnormalProtect", "VolDescendAbnormal", "VolRiseAbnormal", "CurRiseAbnormal", "PrtVoltDrop", "VoltIntervalDeviation", "StepStartVoltDelay", "StepStartCurrDelay", "ChgDchgTimePrt", "ChgDchgStartVoltRate", "CycleCCapChange", "CycleDCapChange", "CycleEndCCap", "CycleCapStatisticsEnable", "CapStatisticsEnable", "Remark", "TailBattery", "BMSCommunicationErr", "AdjacentVoltDrop", "CurSuperDiffPer", "AllStopWhenFree", "CurrErrCountPrt", "VoltLessOnTime", "VoltGreaterOnTime", "VoltRiseSpeed", "VoltDrop", "CurrSurge", "IntervalVolDeviate", "GlobalVoltUpLow", "PowUpLow", "RateValueOnTime", "FreeCurr", "CapEngBaseValue", "AddVolt", "VolJumpValue2", "StepStartCurrLowerDelay", });
        // CurrErrCount is the only message here without the TProto prefix. Its class and
        // descriptor fields keep that name, and TProtoStepProtect refers to it through
        // CurrErrCountPrt.
        internal__static_SELNEVEX_CurrErrCount__Descriptor = Descriptor.MessageTypes[8];
        // ErrCount is first here and second in the bias-deviation condition table. Each table
        // resolves it on its own class.
        internal__static_SELNEVEX_CurrErrCount__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.CurrErrCount, global::SELNEVEX.CurrErrCount.Builder>(internal__static_SELNEVEX_CurrErrCount__Descriptor,
                new string[] { "ErrCount", "ErrRange", });
        // Index 9 starts a run of small messages. Each one is handled by the same two statements,
        // descriptor then table, up to index 49.
        internal__static_SELNEVEX_TProtoLoopResi__Descriptor = Descriptor.MessageTypes[9];
        // LoopResi is this table's first name and also an entry in the protect list. Here it names
        // a property of TProtoLoopResi. CurrSections comes last.
        internal__static_SELNEVEX_TProtoLoopResi__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoLoopResi, global::SELNEVEX.TProtoLoopResi.Builder>(internal__static_SELNEVEX_TProtoLoopResi__Descriptor,
                new string[] { "LoopResi", "LoopResiDetalVol", "LoopResiDiffVol", "LoopResiDiffCur", "CurrSections", });
        internal__static_SELNEVEX_TProtoLoopResiCurrSection__Descriptor = Descriptor.MessageTypes[10];
        // CurrUpper and CurrLower lead the three names, and the third follows them in the
        // descriptor's field order.
        internal__static_SELNEVEX_TProtoLoopResiCurrSection__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoLoopResiCurrSection, global::SELNEVEX.TProtoLoopResiCurrSection.Builder>(internal__static_SELNEVEX_TProtoLoopResiCurrSection__Descriptor,
                new string[] { "CurrUpper", "CurrLower", "IR", });
        internal__static_SELNEVEX_TProtoTailBattery__Descriptor = Descriptor.MessageTypes[11];
        // FinishedChlCount comes first and TimeOut second. TailBattery, an entry in the protect
        // list, is a separate property name and plays no part in this table.
        internal__static_SELNEVEX_TProtoTailBattery__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTailBattery, global::SELNEVEX.TProtoTailBattery.Builder>(internal__static_SELNEVEX_TProtoTailBattery__Descriptor,
                new string[] { "FinishedChlCount", "TimeOut", });
        internal__static_SELNEVEX_TProtoPulseSet__Descriptor = Descriptor.MessageTypes[12];
        // PulseCont, third here, is a property name. TProtoPulseCont, bound at the next index, is
        // a class. The table relies only on the property.
        internal__static_SELNEVEX_TProtoPulseSet__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPulseSet, global::SELNEVEX.TProtoPulseSet.Builder>(internal__static_SELNEVEX_TProtoPulseSet__Descriptor,
                new string[] { "PulseCycleNum", "PulseType", "PulseCont", });
        internal__static_SELNEVEX_TProtoPulseCont__Descriptor = Descriptor.MessageTypes[13];
        // RecordValue sits third, between PulseTime and EndValue. The order follows the descriptor
        // fields one for one.
        internal__static_SELNEVEX_TProtoPulseCont__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPulseCont, global::SELNEVEX.TProtoPulseCont.Builder>(internal__static_SELNEVEX_TProtoPulseCont__Descriptor,
                new string[] { "PulseValue", "PulseTime", "RecordValue", "EndValue", "SlopeValue", });
        internal__static_SELNEVEX_TProtoWaterCooler__Descriptor = Descriptor.MessageTypes[14];
        // Temp and Flow also open the environment table, which adds Press, AirPressure and Bar.
        // Each table resolves the shared names on its own class.
        internal__static_SELNEVEX_TProtoWaterCooler__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoWaterCooler, global::SELNEVEX.TProtoWaterCooler.Builder>(internal__static_SELNEVEX_TProtoWaterCooler__Descriptor,
                new string[] { "Temp", "Flow", });
        internal__static_SELNEVEX_TProtoSimSet__Descriptor = Descriptor.MessageTypes[15];
        // SimGuid, SimMode and SimMult are bound in that order.
        internal__static_SELNEVEX_TProtoSimSet__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSimSet, global::SELNEVEX.TProtoSimSet.Builder>(internal__static_SELNEVEX_TProtoSimSet__Descriptor,
                new string[] { "SimGuid", "SimMode", "SimMult", });
        internal__static_SELNEVEX_TProtoSpeedSetting__Descriptor = Descriptor.MessageTypes[16];
        // ValueLower and ValueUpper are first and second both here and in the bias-deviation
        // table. DetalValue is fifth here, after TimeInterval and Opration, but third there.
        internal__static_SELNEVEX_TProtoSpeedSetting__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSpeedSetting, global::SELNEVEX.TProtoSpeedSetting.Builder>(internal__static_SELNEVEX_TProtoSpeedSetting__Descriptor,
                new string[] { "ValueLower", "ValueUpper", "TimeInterval", "Opration", "DetalValue", });
        internal__static_SELNEVEX_TProtoBiasDeviate__Descriptor = Descriptor.MessageTypes[17];
        // This table holds only three names. The bias-deviation condition table further down
        // carries BiasDeviate as a name of its own.
        internal__static_SELNEVEX_TProtoBiasDeviate__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBiasDeviate, global::SELNEVEX.TProtoBiasDeviate.Builder>(internal__static_SELNEVEX_TProtoBiasDeviate__Descriptor,
                new string[] { "ValueLower", "ValueUpper", "DetalValue", });
        internal__static_SELNEVEX_TProtoSecondParaType__Descriptor = Descriptor.MessageTypes[18];
        // TimeInterval is fifth here, third in the speed-setting table and fourth in the
        // bias-deviation condition table.
        internal__static_SELNEVEX_TProtoSecondParaType__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSecondParaType, global::SELNEVEX.TProtoSecondParaType.Builder>(internal__static_SELNEVEX_TProtoSecondParaType__Descriptor,
                new string[] { "ChangeVol", "AbnormalVolCnt", "ChangeTemp", "AbnormalTempCnt", "TimeInterval", });
        // TProtoStepCondition, TProtoStepGarravexCondition and TProtoStepSmbusCondition share several
        // field names, such as CmpType, OperatorCondition, CmpDataF and JumpStepNo. Each table
        // binds them only to its own message class, so the overlap causes no clash.
        internal__static_SELNEVEX_TProtoStepCondition__Descriptor = Descriptor.MessageTypes[19];
        // This table has twenty-five names. Entries two to four, ExpCodeBuf, ExpCode and
        // ExpCodeName, make up the whole expression-limit table at index 23 in the same order.
        // Environment, the twenty-first name, also appears in the set and control-parameter
        // tables.
        internal__static_SELNEVEX_TProtoStepCondition__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepCondition, global::SELNEVEX.TProtoStepCondition.Builder>(internal__static_SELNEVEX_TProtoStepCondition__Descriptor,
                new string[] { "CmpType", "ExpCodeBuf", "ExpCode", "ExpCodeName", "Func", "ArrayType", "ArrayNum", "OperatorCondition", "JumpStepNo", "CmpDataF", "CmpData", "GroupAction", "GlobalType", "GlobalUserID", "GlobalVarID", "AuxID", "WaterFlow", "WaterTemp", "RateValue", "RateTime", "Environment", "RandomMin", "RandomMax", "BmsSendSignal", "AutoPlcCond", });
        internal__static_SELNEVEX_TProtoBmsTriggerSendSignal__Descriptor = Descriptor.MessageTypes[20];
        // BmsSendSignal is a property name in the step-condition, Garravex and SMBus condition
        // tables. This table for TProtoBmsTriggerSendSignal lists SendIndex, BmsBusID and Name.
        internal__static_SELNEVEX_TProtoBmsTriggerSendSignal__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBmsTriggerSendSignal, global::SELNEVEX.TProtoBmsTriggerSendSignal.Builder>(internal__static_SELNEVEX_TProtoBmsTriggerSendSignal__Descriptor,
                new string[] { "SendIndex", "BmsBusID", "Name", });
        internal__static_SELNEVEX_TProtoStepGarravexCondition__Descriptor = Descriptor.MessageTypes[21];
        // CmpType, OperatorCondition, CmpDataF and JumpStepNo open this list in the same order as
        // in the SMBus table. The step-condition table places them at positions one, eight, ten
        // and nine.
        internal__static_SELNEVEX_TProtoStepGarravexCondition__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepGarravexCondition, global::SELNEVEX.TProtoStepGarravexCondition.Builder>(internal__static_SELNEVEX_TProtoStepGarravexCondition__Descriptor,
                new string[] { "CmpType", "OperatorCondition", "CmpDataF", "JumpStepNo", "GlobalType", "GlobalUserID", "SignalName", "SignalUnit", "Comment", "BmsSendSignal", });
        // The SMBus condition uses Name where the GARRAVEX condition uses SignalName. Code copying
        // values between the two must map that field by hand.
        internal__static_SELNEVEX_TProtoStepSmbusCondition__Descriptor = Descriptor.MessageTypes[22];
        // Apart from the seventh entry, the ten names stand at the same positions as in the
        // Garravex table.
        internal__static_SELNEVEX_TProtoStepSmbusCondition__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepSmbusCondition, global::SELNEVEX.TProtoStepSmbusCondition.Builder>(internal__static_SELNEVEX_TProtoStepSmbusCondition__Descriptor,
                new string[] { "CmpType", "OperatorCondition", "CmpDataF", "JumpStepNo", "GlobalType", "GlobalUserID", "Name", "SignalUnit", "Comment", "BmsSendSignal", });
        internal__static_SELNEVEX_TProtoExpressionLimit__Descriptor = Descriptor.MessageTypes[23];
        // These three names match entries two to four of the step-condition list. A change to one
        // trio is not carried over to the other.
        internal__static_SELNEVEX_TProtoExpressionLimit__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoExpressionLimit, global::SELNEVEX.TProtoExpressionLimit.Builder>(internal__static_SELNEVEX_TProtoExpressionLimit__Descriptor,
                new string[] { "ExpCodeBuf", "ExpCode", "ExpCodeName", });
        internal__static_SELNEVEX_TProtoCtrlStepPara__Descriptor = Descriptor.MessageTypes[24];
        // The list runs from CtrlType to SmbusPath. Environment is twenty-first here, as in the
        // step-condition list, and CanGarravexCount and Rs485GarravexCount sit twenty-fifth and
        // twenty-sixth.
        internal__static_SELNEVEX_TProtoCtrlStepPara__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoCtrlStepPara, global::SELNEVEX.TProtoCtrlStepPara.Builder>(internal__static_SELNEVEX_TProtoCtrlStepPara__Descriptor,
                new string[] { "CtrlType", "SyncTime", "VaccuumVar", "VacuumMethod", "VacuumType", "ValveOpenTime", "ValveCloseTime", "LeakVar", "PressVar", "TempVar", "ModeOpenClose", "PolarStatus", "HumidityVar", "Thickness", "Flow", "Voc", "OcvMode", "OcvMaxTestCount", "PressureSensorCtrl", "VacuumN2TriggerValue", "Environment", "BmsData", "Rs485BinData", "SmbusBin", "CanGarravexCount", "Rs485GarravexCount", "SmbusPath", });
        internal__static_SELNEVEX_TProtoEnvironment__Descriptor = Descriptor.MessageTypes[25];
        // Press also names the fifth entry of the PPM combination table, where it is bound on a
        // different class.
        internal__static_SELNEVEX_TProtoEnvironment__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoEnvironment, global::SELNEVEX.TProtoEnvironment.Builder>(internal__static_SELNEVEX_TProtoEnvironment__Descriptor,
                new string[] { "Temp", "Flow", "Press", "AirPressure", "Bar", });
        internal__static_SELNEVEX_TProtoMultTemp__Descriptor = Descriptor.MessageTypes[26];
        // MultTemp here is a property of TProtoMultTemp and also an entry in the protect list.
        // Each class binds it on its own.
        internal__static_SELNEVEX_TProtoMultTemp__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoMultTemp, global::SELNEVEX.TProtoMultTemp.Builder>(internal__static_SELNEVEX_TProtoMultTemp__Descriptor,
                new string[] { "MultChNum", "MultTemp", "HasMultTempOper", });
        internal__static_SELNEVEX_TProtoSecTempUnion__Descriptor = Descriptor.MessageTypes[27];
        // All three names share the SecondTempUpper stem: the value itself, then Cnt, then
        // SmokeCnt.
        internal__static_SELNEVEX_TProtoSecTempUnion__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSecTempUnion, global::SELNEVEX.TProtoSecTempUnion.Builder>(internal__static_SELNEVEX_TProtoSecTempUnion__Descriptor,
                new string[] { "SecondTempUpper", "SecondTempUpperCnt", "SecondTempUpperSmokeCnt", });
        internal__static_SELNEVEX_TProtoPrtVoltDrop__Descriptor = Descriptor.MessageTypes[28];
        // Time, second here, is the first name in the tables at indexes 40 and 43.
        internal__static_SELNEVEX_TProtoPrtVoltDrop__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPrtVoltDrop, global::SELNEVEX.TProtoPrtVoltDrop.Builder>(internal__static_SELNEVEX_TProtoPrtVoltDrop__Descriptor,
                new string[] { "Value", "Time", });
        internal__static_SELNEVEX_TProtoContinuous__Descriptor = Descriptor.MessageTypes[29];
        // The two sudden-change tables that follow drop AbnormalCnt, so LiveTime is third here but
        // second there.
        internal__static_SELNEVEX_TProtoContinuous__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoContinuous, global::SELNEVEX.TProtoContinuous.Builder>(internal__static_SELNEVEX_TProtoContinuous__Descriptor,
                new string[] { "ChangeVal", "AbnormalCnt", "LiveTime", });
        internal__static_SELNEVEX_TProtoSuddenChange__Descriptor = Descriptor.MessageTypes[30];
        // ChangeVal and LiveTime are bound to TProtoSuddenChange and its Builder.
        internal__static_SELNEVEX_TProtoSuddenChange__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSuddenChange, global::SELNEVEX.TProtoSuddenChange.Builder>(internal__static_SELNEVEX_TProtoSuddenChange__Descriptor,
                new string[] { "ChangeVal", "LiveTime", });
        internal__static_SELNEVEX_TProtoSuddenChangeUint__Descriptor = Descriptor.MessageTypes[31];
        // The two names are the same as in the table just above, but they are bound on
        // TProtoSuddenChangeUint. The two classes keep separate accessor tables even though the
        // lists are identical.
        internal__static_SELNEVEX_TProtoSuddenChangeUint__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSuddenChangeUint, global::SELNEVEX.TProtoSuddenChangeUint.Builder>(internal__static_SELNEVEX_TProtoSuddenChangeUint__Descriptor,
                new string[] { "ChangeVal", "LiveTime", });
        internal__static_SELNEVEX_TProtoBiasDeviateCond__Descriptor = Descriptor.MessageTypes[32];
        // BiasDeviate here is a property name, not the TProtoBiasDeviate class bound at index 17.
        internal__static_SELNEVEX_TProtoBiasDeviateCond__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBiasDeviateCond, global::SELNEVEX.TProtoBiasDeviateCond.Builder>(internal__static_SELNEVEX_TProtoBiasDeviateCond__Descriptor,
                new string[] { "BiasDeviate", "ErrCount", "LiveTime", "TimeInterval", });
        internal__static_SELNEVEX_TProtoRestVolSuddenly__Descriptor = Descriptor.MessageTypes[33];
        // ChangeUp, ChangeDown, ChangeTime and LiveTime follow the descriptor's field order.
        internal__static_SELNEVEX_TProtoRestVolSuddenly__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoRestVolSuddenly, global::SELNEVEX.TProtoRestVolSuddenly.Builder>(internal__static_SELNEVEX_TProtoRestVolSuddenly__Descriptor,
                new string[] { "ChangeUp", "ChangeDown", "ChangeTime", "LiveTime", });
        internal__static_SELNEVEX_TProtoSuperDiff__Descriptor = Descriptor.MessageTypes[34];
        // Seven tables use LiveTime. It is the last name in all of them except the bias-deviation
        // condition table, where TimeInterval follows it.
        internal__static_SELNEVEX_TProtoSuperDiff__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSuperDiff, global::SELNEVEX.TProtoSuperDiff.Builder>(internal__static_SELNEVEX_TProtoSuperDiff__Descriptor,
                new string[] { "VolAbs", "VolPer", "LiveTime", });
        // The single-letter field names are used exactly as the descriptor declares them. They
        // must stay identical to the generated property names.
        internal__static_SELNEVEX_TProtoN2UserDefinedCombination__Descriptor = Descriptor.MessageTypes[35];
        // The fourteen names are matched to the descriptor's fields in the order shown.
        internal__static_SELNEVEX_TProtoN2UserDefinedCombination__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoN2UserDefinedCombination, global::SELNEVEX.TProtoN2UserDefinedCombination.Builder>(internal__static_SELNEVEX_TProtoN2UserDefinedCombination__Descriptor,
                new string[] { "V1", "V2", "V3", "V4", "V5", "V6", "V7", "T1", "T2", "T3", "T4", "P1", "P2", "S1", });
        internal__static_SELNEVEX_TProtoTempResumAuto__Descriptor = Descriptor.MessageTypes[36];
        // LowTemp comes first and UpTemp second.
        internal__static_SELNEVEX_TProtoTempResumAuto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTempResumAuto, global::SELNEVEX.TProtoTempResumAuto.Builder>(internal__static_SELNEVEX_TProtoTempResumAuto__Descriptor,
                new string[] { "LowTemp", "UpTemp", });
        internal__static_SELNEVEX_TProtoUpLowerLimit__Descriptor = Descriptor.MessageTypes[37];
        // Upper and Lower come before LiveTime.
        internal__static_SELNEVEX_TProtoUpLowerLimit__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoUpLowerLimit, global::SELNEVEX.TProtoUpLowerLimit.Builder>(internal__static_SELNEVEX_TProtoUpLowerLimit__Descriptor,
                new string[] { "Upper", "Lower", "LiveTime", });
        internal__static_SELNEVEX_TProtoPPMCond__Descriptor = Descriptor.MessageTypes[38];
        // The five names are matched to the descriptor fields at the same positions.
        internal__static_SELNEVEX_TProtoPPMCond__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPPMCond, global::SELNEVEX.TProtoPPMCond.Builder>(internal__static_SELNEVEX_TProtoPPMCond__Descriptor,
                new string[] { "F1", "F2", "F3", "F4", "F5", });
        internal__static_SELNEVEX_TProtoPPMUserDefinedCombination__Descriptor = Descriptor.MessageTypes[39];
        // LResi, RResi, UResi and DResi come before Press.
        internal__static_SELNEVEX_TProtoPPMUserDefinedCombination__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPPMUserDefinedCombination, global::SELNEVEX.TProtoPPMUserDefinedCombination.Builder>(internal__static_SELNEVEX_TProtoPPMUserDefinedCombination__Descriptor,
                new string[] { "LResi", "RResi", "UResi", "DResi", "Press", });
        internal__static_SELNEVEX_TProtoVoltBiasByTime__Descriptor = Descriptor.MessageTypes[40];
        // Time comes first and Bias second.
        internal__static_SELNEVEX_TProtoVoltBiasByTime__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoVoltBiasByTime, global::SELNEVEX.TProtoVoltBiasByTime.Builder>(internal__static_SELNEVEX_TProtoVoltBiasByTime__Descriptor,
                new string[] { "Time", "Bias", });
        internal__static_SELNEVEX_TProtoDTdtSetting__Descriptor = Descriptor.MessageTypes[41];
        // TheDT comes first and Timedt second. The protect list has an entry named Dtdt, which is
        // a separate property name on another class.
        internal__static_SELNEVEX_TProtoDTdtSetting__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoDTdtSetting, global::SELNEVEX.TProtoDTdtSetting.Builder>(internal__static_SELNEVEX_TProtoDTdtSetting__Descriptor,
                new string[] { "TheDT", "Timedt", });
        internal__static_SELNEVEX_TProtoVoltIntervalDeviation__Descriptor = Descriptor.MessageTypes[42];
        // RecordTime, IntervalTime and DiffVolt are bound in that order.
        internal__static_SELNEVEX_TProtoVoltIntervalDeviation__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoVoltIntervalDeviation, global::SELNEVEX.TProtoVoltIntervalDeviation.Builder>(internal__static_SELNEVEX_TProtoVoltIntervalDeviation__Descriptor,
                new string[] { "RecordTime", "IntervalTime", "DiffVolt", });
        internal__static_SELNEVEX_TProtoChgDchgStartVoltRate__Descriptor = Descriptor.MessageTypes[43];
        // Time comes first and Volt second.
        internal__static_SELNEVEX_TProtoChgDchgStartVoltRate__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoChgDchgStartVoltRate, global::SELNEVEX.TProtoChgDchgStartVoltRate.Builder>(internal__static_SELNEVEX_TProtoChgDchgStartVoltRate__Descriptor,
                new string[] { "Time", "Volt", });
        internal__static_SELNEVEX_TProtoCycleCap__Descriptor = Descriptor.MessageTypes[44];
        // CycleMode comes first and Cap second.
        internal__static_SELNEVEX_TProtoCycleCap__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoCycleCap, global::SELNEVEX.TProtoCycleCap.Builder>(internal__static_SELNEVEX_TProtoCycleCap__Descriptor,
                new string[] { "CycleMode", "Cap", });
        internal__static_SELNEVEX_TProtoFollowParam__Descriptor = Descriptor.MessageTypes[45];
        // GARRAVEXGlobalID, MaxValue, MinValue, CutoffValue, DiffValue and MsgUnit run second to
        // seventh here but first to sixth in the item table, so each sits one place later in this
        // list.
        internal__static_SELNEVEX_TProtoFollowParam__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoFollowParam, global::SELNEVEX.TProtoFollowParam.Builder>(internal__static_SELNEVEX_TProtoFollowParam__Descriptor,
                new string[] { "FollowType", "GARRAVEXGlobalID", "MaxValue", "MinValue", "CutoffValue", "DiffValue", "MsgUnit", "SignalType", "CurrFollow", "PowerFollow", "VoltFollow", });
        internal__static_SELNEVEX_TProtoFollowParamItem__Descriptor = Descriptor.MessageTypes[46];
        // SignalName and SignalUnit follow MsgUnit, and InitialValue closes the list.
        internal__static_SELNEVEX_TProtoFollowParamItem__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoFollowParamItem, global::SELNEVEX.TProtoFollowParamItem.Builder>(internal__static_SELNEVEX_TProtoFollowParamItem__Descriptor,
                new string[] { "GARRAVEXGlobalID", "MaxValue", "MinValue", "CutoffValue", "DiffValue", "MsgUnit", "SignalName", "SignalUnit", "InitialValue", });
        internal__static_SELNEVEX_TProtoBmsLimit__Descriptor = Descriptor.MessageTypes[47];
        // LimitType and GARRAVEXGlobalID lead, then MsgUnit, IsAbs and Comparison, and finally
        // SignalName and SignalUnit.
        internal__static_SELNEVEX_TProtoBmsLimit__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBmsLimit, global::SELNEVEX.TProtoBmsLimit.Builder>(internal__static_SELNEVEX_TProtoBmsLimit__Descriptor,
                new string[] { "LimitType", "GARRAVEXGlobalID", "MsgUnit", "IsAbs", "Comparison", "SignalName", "SignalUnit", });
        internal__static_SELNEVEX_TProtoTempFollow__Descriptor = Descriptor.MessageTypes[48];
        // TempL, TempH, IntervalType and Value come before four ID names. AuxID also appears in
        // the step-condition list.
        internal__static_SELNEVEX_TProtoTempFollow__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTempFollow, global::SELNEVEX.TProtoTempFollow.Builder>(internal__static_SELNEVEX_TProtoTempFollow__Descriptor,
                new string[] { "TempL", "TempH", "IntervalType", "Value", "AuxID", "DevID", "UnitID", "ChlID", });
        // Index 49 is the last message type. A new message added to the schema needs its own pair
        // of static fields above and a new block here at the next index.
        internal__static_SELNEVEX_TProtoBmsChgDchgSignalLimit__Descriptor = Descriptor.MessageTypes[49];
        // LimitMode is inserted second and Comparison is absent. As a result, GARRAVEXGlobalID,
        // MsgUnit and IsAbs each sit one place later than in the BMS limit table, while SignalName
        // and SignalUnit keep the same positions.
        internal__static_SELNEVEX_TProtoBmsChgDchgSignalLimit__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBmsChgDchgSignalLimit, global::SELNEVEX.TProtoBmsChgDchgSignalLimit.Builder>(internal__static_SELNEVEX_TProtoBmsChgDchgSignalLimit__Descriptor,
                new string[] { "LimitType", "LimitMode", "GARRAVEXGlobalID", "MsgUnit", "IsAbs", "SignalName", "SignalUnit", });
        // A fresh registry is returned to the builder. It is used to resolve any extensions met in
        // the descriptor data, so every dependency's extensions must be added before returning.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // Registers this file's own extensions first. The method is empty, but the call keeps this
        // file in line with the others.
        RegisterAllExtensions(registry);
        // The wrapper types are registered because the step messages use the google.protobuf
        // wrapper messages for their optional values.
        global::google.protobuf.Wrappers.RegisterAllExtensions(registry);
        // The registrations follow the same order as the dependency array passed to the builder:
        // wrappers first, then StepType.
        global::SELNEVEX.StepType.RegisterAllExtensions(registry);
        // GarravexBase, the third dependency, is registered last.
        global::SELNEVEX.GarravexBase.RegisterAllExtensions(registry);
        // The builder receives this filled registry as the callback's result.
        return registry;
      };
      // The dependency array must list every file this descriptor imports, already built. Reading
      // each Descriptor property runs that file's static constructor first. If the array differs
      // from the imports in the data, the builder cannot resolve the referenced types and throws,
      // which then fails this static constructor.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { global::google.protobuf.Wrappers.Descriptor, global::SELNEVEX.StepType.Descriptor, global::SELNEVEX.GarravexBase.Descriptor, }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
