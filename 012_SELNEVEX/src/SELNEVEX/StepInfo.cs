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
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketStepData, global::SELNEVEX.TPacketStepData.Builder> internal__static_SELNEVEX_TPacketStepData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespStepData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespStepData, global::SELNEVEX.TRespStepData.Builder> internal__static_SELNEVEX_TRespStepData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TStepInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TStepInfo, global::SELNEVEX.TStepInfo.Builder> internal__static_SELNEVEX_TStepInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoStepSet__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepSet, global::SELNEVEX.TProtoStepSet.Builder> internal__static_SELNEVEX_TProtoStepSet__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoStepCutoff__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepCutoff, global::SELNEVEX.TProtoStepCutoff.Builder> internal__static_SELNEVEX_TProtoStepCutoff__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoStepRecord__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepRecord, global::SELNEVEX.TProtoStepRecord.Builder> internal__static_SELNEVEX_TProtoStepRecord__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSegRecord__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSegRecord, global::SELNEVEX.TProtoSegRecord.Builder> internal__static_SELNEVEX_TProtoSegRecord__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoStepProtect__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepProtect, global::SELNEVEX.TProtoStepProtect.Builder> internal__static_SELNEVEX_TProtoStepProtect__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_CurrErrCount__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.CurrErrCount, global::SELNEVEX.CurrErrCount.Builder> internal__static_SELNEVEX_CurrErrCount__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoLoopResi__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoLoopResi, global::SELNEVEX.TProtoLoopResi.Builder> internal__static_SELNEVEX_TProtoLoopResi__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoLoopResiCurrSection__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoLoopResiCurrSection, global::SELNEVEX.TProtoLoopResiCurrSection.Builder> internal__static_SELNEVEX_TProtoLoopResiCurrSection__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoTailBattery__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTailBattery, global::SELNEVEX.TProtoTailBattery.Builder> internal__static_SELNEVEX_TProtoTailBattery__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPulseSet__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPulseSet, global::SELNEVEX.TProtoPulseSet.Builder> internal__static_SELNEVEX_TProtoPulseSet__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPulseCont__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPulseCont, global::SELNEVEX.TProtoPulseCont.Builder> internal__static_SELNEVEX_TProtoPulseCont__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoWaterCooler__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoWaterCooler, global::SELNEVEX.TProtoWaterCooler.Builder> internal__static_SELNEVEX_TProtoWaterCooler__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSimSet__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSimSet, global::SELNEVEX.TProtoSimSet.Builder> internal__static_SELNEVEX_TProtoSimSet__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSpeedSetting__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSpeedSetting, global::SELNEVEX.TProtoSpeedSetting.Builder> internal__static_SELNEVEX_TProtoSpeedSetting__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoBiasDeviate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBiasDeviate, global::SELNEVEX.TProtoBiasDeviate.Builder> internal__static_SELNEVEX_TProtoBiasDeviate__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSecondParaType__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSecondParaType, global::SELNEVEX.TProtoSecondParaType.Builder> internal__static_SELNEVEX_TProtoSecondParaType__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoStepCondition__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepCondition, global::SELNEVEX.TProtoStepCondition.Builder> internal__static_SELNEVEX_TProtoStepCondition__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoBmsTriggerSendSignal__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBmsTriggerSendSignal, global::SELNEVEX.TProtoBmsTriggerSendSignal.Builder> internal__static_SELNEVEX_TProtoBmsTriggerSendSignal__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoStepGarravexCondition__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepGarravexCondition, global::SELNEVEX.TProtoStepGarravexCondition.Builder> internal__static_SELNEVEX_TProtoStepGarravexCondition__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoStepSmbusCondition__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepSmbusCondition, global::SELNEVEX.TProtoStepSmbusCondition.Builder> internal__static_SELNEVEX_TProtoStepSmbusCondition__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoExpressionLimit__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoExpressionLimit, global::SELNEVEX.TProtoExpressionLimit.Builder> internal__static_SELNEVEX_TProtoExpressionLimit__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoCtrlStepPara__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoCtrlStepPara, global::SELNEVEX.TProtoCtrlStepPara.Builder> internal__static_SELNEVEX_TProtoCtrlStepPara__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoEnvironment__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoEnvironment, global::SELNEVEX.TProtoEnvironment.Builder> internal__static_SELNEVEX_TProtoEnvironment__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoMultTemp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoMultTemp, global::SELNEVEX.TProtoMultTemp.Builder> internal__static_SELNEVEX_TProtoMultTemp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSecTempUnion__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSecTempUnion, global::SELNEVEX.TProtoSecTempUnion.Builder> internal__static_SELNEVEX_TProtoSecTempUnion__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPrtVoltDrop__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPrtVoltDrop, global::SELNEVEX.TProtoPrtVoltDrop.Builder> internal__static_SELNEVEX_TProtoPrtVoltDrop__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoContinuous__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoContinuous, global::SELNEVEX.TProtoContinuous.Builder> internal__static_SELNEVEX_TProtoContinuous__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSuddenChange__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSuddenChange, global::SELNEVEX.TProtoSuddenChange.Builder> internal__static_SELNEVEX_TProtoSuddenChange__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSuddenChangeUint__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSuddenChangeUint, global::SELNEVEX.TProtoSuddenChangeUint.Builder> internal__static_SELNEVEX_TProtoSuddenChangeUint__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoBiasDeviateCond__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBiasDeviateCond, global::SELNEVEX.TProtoBiasDeviateCond.Builder> internal__static_SELNEVEX_TProtoBiasDeviateCond__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoRestVolSuddenly__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoRestVolSuddenly, global::SELNEVEX.TProtoRestVolSuddenly.Builder> internal__static_SELNEVEX_TProtoRestVolSuddenly__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSuperDiff__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSuperDiff, global::SELNEVEX.TProtoSuperDiff.Builder> internal__static_SELNEVEX_TProtoSuperDiff__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoN2UserDefinedCombination__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoN2UserDefinedCombination, global::SELNEVEX.TProtoN2UserDefinedCombination.Builder> internal__static_SELNEVEX_TProtoN2UserDefinedCombination__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoTempResumAuto__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTempResumAuto, global::SELNEVEX.TProtoTempResumAuto.Builder> internal__static_SELNEVEX_TProtoTempResumAuto__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoUpLowerLimit__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoUpLowerLimit, global::SELNEVEX.TProtoUpLowerLimit.Builder> internal__static_SELNEVEX_TProtoUpLowerLimit__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPPMCond__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPPMCond, global::SELNEVEX.TProtoPPMCond.Builder> internal__static_SELNEVEX_TProtoPPMCond__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPPMUserDefinedCombination__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPPMUserDefinedCombination, global::SELNEVEX.TProtoPPMUserDefinedCombination.Builder> internal__static_SELNEVEX_TProtoPPMUserDefinedCombination__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoVoltBiasByTime__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoVoltBiasByTime, global::SELNEVEX.TProtoVoltBiasByTime.Builder> internal__static_SELNEVEX_TProtoVoltBiasByTime__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoDTdtSetting__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoDTdtSetting, global::SELNEVEX.TProtoDTdtSetting.Builder> internal__static_SELNEVEX_TProtoDTdtSetting__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoVoltIntervalDeviation__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoVoltIntervalDeviation, global::SELNEVEX.TProtoVoltIntervalDeviation.Builder> internal__static_SELNEVEX_TProtoVoltIntervalDeviation__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoChgDchgStartVoltRate__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoChgDchgStartVoltRate, global::SELNEVEX.TProtoChgDchgStartVoltRate.Builder> internal__static_SELNEVEX_TProtoChgDchgStartVoltRate__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoCycleCap__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoCycleCap, global::SELNEVEX.TProtoCycleCap.Builder> internal__static_SELNEVEX_TProtoCycleCap__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoFollowParam__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoFollowParam, global::SELNEVEX.TProtoFollowParam.Builder> internal__static_SELNEVEX_TProtoFollowParam__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoFollowParamItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoFollowParamItem, global::SELNEVEX.TProtoFollowParamItem.Builder> internal__static_SELNEVEX_TProtoFollowParamItem__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoBmsLimit__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBmsLimit, global::SELNEVEX.TProtoBmsLimit.Builder> internal__static_SELNEVEX_TProtoBmsLimit__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoTempFollow__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTempFollow, global::SELNEVEX.TProtoTempFollow.Builder> internal__static_SELNEVEX_TProtoTempFollow__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoBmsChgDchgSignalLimit__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBmsChgDchgSignalLimit, global::SELNEVEX.TProtoBmsChgDchgSignalLimit.Builder> internal__static_SELNEVEX_TProtoBmsChgDchgSignalLimit__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the file descriptor set by the assigner. Any read of this property runs the static
    /// constructor first. It is therefore never null afterwards, unless construction threw.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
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
            "ElN0ZXBTbWJ1c0NvbmRpdGlvbiLpCwoNVFByb3RvU3RlcFNldBI1CgdDdXJy",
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
            "TGltaXQiwAYKEFRQcm90b1N0ZXBDdXRvZmYSNQoHQ3VycmVudBgBIAEoCzIb",
            "Lmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgdDdXJyZW50EjUKB1ZvbHRh",
            "Z2UYAiABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIHVm9sdGFn",
            "ZRIwCgRUaW1lGAMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQ2NFZhbHVl",
            "UgRUaW1lEjgKCENhcGFjaXR5GAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLkRv",
            "dWJsZVZhbHVlUghDYXBhY2l0eRI0CgZFbmVyZ3kYBSABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuRG91YmxlVmFsdWVSBkVuZXJneRI3CghEZXRhbFZvbBgGIAEo",
            "CzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUghEZXRhbFZvbBJBCg1Q",
            "dWxzZVZvbExvd2VyGAcgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFs",
            "dWVSDVB1bHNlVm9sTG93ZXISJgoOSGFzVm9sQmVmU3RhcnQYCCABKAhSDkhh",
            "c1ZvbEJlZlN0YXJ0Ej8KDEF1eFRlbXBVcHBlchgJIAEoCzIbLmdvb2dsZS5w",
            "cm90b2J1Zi5GbG9hdFZhbHVlUgxBdXhUZW1wVXBwZXISPwoMQXV4VGVtcExv",
            "d2VyGAogASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSDEF1eFRl",
            "bXBMb3dlchI9CgtBdXhWb2xVcHBlchgLIAEoCzIbLmdvb2dsZS5wcm90b2J1",
            "Zi5GbG9hdFZhbHVlUgtBdXhWb2xVcHBlchI9CgtBdXhWb2xMb3dlchgMIAEo",
            "CzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgtBdXhWb2xMb3dlchI5",
            "CglTT0NDdXRPZmYYDSABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1",
            "ZVIJU09DQ3V0T2ZmEj0KC0N1dG9mZkNSYXRlGA4gASgLMhsuZ29vZ2xlLnBy",
            "b3RvYnVmLkZsb2F0VmFsdWVSC0N1dG9mZkNSYXRlIvgGChBUUHJvdG9TdGVw",
            "UmVjb3JkEjgKCEludGVydmFsGAEgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJ",
            "bnQzMlZhbHVlUghJbnRlcnZhbBI3CghEZXRhbEN1chgCIAEoCzIbLmdvb2ds",
            "ZS5wcm90b2J1Zi5GbG9hdFZhbHVlUghEZXRhbEN1chI3CghEZXRhbFZvbBgD",
            "IAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUghEZXRhbFZvbBIY",
            "CgdQbGF0Vm9sGAQgAygCUgdQbGF0Vm9sEjMKBkF1eFZvbBgFIAEoCzIbLmdv",
            "b2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgZBdXhWb2wSNQoHQXV4VGVtcBgG",
            "IAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgdBdXhUZW1wEjgK",
            "CFN0b3BUaW1lGAcgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVl",
            "UghTdG9wVGltZRI+CgtQcm90ZWN0VGltZRgIIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5VSW50MzJWYWx1ZVILUHJvdGVjdFRpbWUSKgoDU2VnGAkgAygLMhgu",
            "QlRTUExVUy5UUHJvdG9TZWdSZWNvcmRSA1NlZxI6CglQYXVzZVRpbWUYCiAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWVSCVBhdXNlVGltZRI8",
            "CgpGaW5pc2hUaW1lGAsgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZh",
            "bHVlUgpGaW5pc2hUaW1lEkAKDFN0b3BJbnRlcnZhbBgMIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5VSW50MzJWYWx1ZVIMU3RvcEludGVydmFsEkYKD1Byb3Rl",
            "Y3RJbnRlcnZhbBgNIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1",
            "ZVIPUHJvdGVjdEludGVydmFsEkIKDVBhdXNlSW50ZXJ2YWwYDiABKAsyHC5n",
            "b29nbGUucHJvdG9idWYuVUludDMyVmFsdWVSDVBhdXNlSW50ZXJ2YWwSRAoO",
            "RmluaXNoSW50ZXJ2YWwYDyABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMy",
            "VmFsdWVSDkZpbmlzaEludGVydmFsIpkECg9UUHJvdG9TZWdSZWNvcmQSOgoJ",
            "VGltZVVwcGVyGAEgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVl",
            "UglUaW1lVXBwZXISOgoJVGltZUxvd2VyGAIgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlVJbnQzMlZhbHVlUglUaW1lTG93ZXISNwoIQ3VyVXBwZXIYAyABKAsy",
            "Gy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIIQ3VyVXBwZXISNwoIQ3Vy",
            "TG93ZXIYBCABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIIQ3Vy",
            "TG93ZXISNwoIVm9sVXBwZXIYBSABKAsyGy5nb29nbGUucHJvdG9idWYuRmxv",
            "YXRWYWx1ZVIIVm9sVXBwZXISNwoIVm9sTG93ZXIYBiABKAsyGy5nb29nbGUu",
            "cHJvdG9idWYuRmxvYXRWYWx1ZVIIVm9sTG93ZXISOAoISW50ZXJ2YWwYByAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWVSCEludGVydmFsEjcK",
            "CERldGFsQ3VyGAggASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVS",
            "CERldGFsQ3VyEjcKCERldGFsVm9sGAkgASgLMhsuZ29vZ2xlLnByb3RvYnVm",
            "LkZsb2F0VmFsdWVSCERldGFsVm9sIoQ/ChFUUHJvdG9TdGVwUHJvdGVjdBI3",
            "CghDdXJVcHBlchgBIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVl",
            "UghDdXJVcHBlchI3CghDdXJMb3dlchgCIAEoCzIbLmdvb2dsZS5wcm90b2J1",
            "Zi5GbG9hdFZhbHVlUghDdXJMb3dlchI3CghWb2xVcHBlchgDIAEoCzIbLmdv",
            "b2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUghWb2xVcHBlchI3CghWb2xMb3dl",
            "chgEIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUghWb2xMb3dl",
            "chI6CglEZWxheVRpbWUYBSABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMy",
            "VmFsdWVSCURlbGF5VGltZRJACgxEZXRhbFZvbFRpbWUYBiABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuVUludDMyVmFsdWVSDERldGFsVm9sVGltZRI3CghEZXRh",
            "bFZvbBgHIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUghEZXRh",
            "bFZvbBI3CghDYXBVcHBlchgIIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9h",
            "dFZhbHVlUghDYXBVcHBlchI9CgtXWFRlbXBVcHBlchgJIAEoCzIbLmdvb2ds",
            "ZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgtXWFRlbXBVcHBlchI9CgtXWFRlbXBM",
            "b3dlchgKIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgtXWFRl",
            "bXBMb3dlchI7CgpQcmVzc1VwcGVyGAsgASgLMhsuZ29vZ2xlLnByb3RvYnVm",
            "LkZsb2F0VmFsdWVSClByZXNzVXBwZXISOwoKUHJlc3NMb3dlchgMIAEoCzIb",
            "Lmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgpQcmVzc0xvd2VyEjYKB0ND",
            "Q1RpbWUYDSABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDY0VmFsdWVSB0ND",
            "Q1RpbWUSPQoLQ0NDVm9sVXBwZXIYDiABKAsyGy5nb29nbGUucHJvdG9idWYu",
            "RmxvYXRWYWx1ZVILQ0NDVm9sVXBwZXISPQoLQ0NDVm9sTG93ZXIYDyABKAsy",
            "Gy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVILQ0NDVm9sTG93ZXISQQoN",
            "Q0NWb2xSaXNlUmF0ZRgQIAMoCzIbLkJUU1BMVVMuVFByb3RvU3BlZWRTZXR0",
            "aW5nUg1DQ1ZvbFJpc2VSYXRlEkcKEERDVm9sRGVzY2VuZFJhdGUYESADKAsy",
            "Gy5CVFNQTFVTLlRQcm90b1NwZWVkU2V0dGluZ1IQRENWb2xEZXNjZW5kUmF0",
            "ZRJFCg9DdXJBYnNTdXBlckRpZmYYEiABKAsyGy5nb29nbGUucHJvdG9idWYu",
            "RmxvYXRWYWx1ZVIPQ3VyQWJzU3VwZXJEaWZmEkUKD0N1clBlclN1cGVyRGlm",
            "ZhgTIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUg9DdXJQZXJT",
            "dXBlckRpZmYSQgoOVm9sVmlhc0RldmlhdGUYFCADKAsyGi5CVFNQTFVTLlRQ",
            "cm90b0JpYXNEZXZpYXRlUg5Wb2xWaWFzRGV2aWF0ZRIyChRWb2xEZXNjZW5k",
            "RXJyb3JDb3VudBgVIAMoDVIUVm9sRGVzY2VuZEVycm9yQ291bnQSRwoQVm9s",
            "QWJzU3VwcGVyRGlmZhgWIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZh",
            "bHVlUhBWb2xBYnNTdXBwZXJEaWZmEkUKD1ZvbFBlclN1cGVyRGlmZhgXIAEo",
            "CzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUg9Wb2xQZXJTdXBlckRp",
            "ZmYSQgoOQ3VyQmlhc0RldmlhdGUYGCADKAsyGi5CVFNQTFVTLlRQcm90b0Jp",
            "YXNEZXZpYXRlUg5DdXJCaWFzRGV2aWF0ZRIsChFDdXJSaXNlRXJyb3JDb3Vu",
            "dBgZIAMoDVIRQ3VyUmlzZUVycm9yQ291bnQSLAoRVm9sUmlzZUVycm9yQ291",
            "bnQYGiADKA1SEVZvbFJpc2VFcnJvckNvdW50Ej8KDFZvbEp1bXBWYWx1ZRgb",
            "IAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgxWb2xKdW1wVmFs",
            "dWUSQQoNUG93ZXJWb2xVcHBlchgcIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5G",
            "bG9hdFZhbHVlUg1Qb3dlclZvbFVwcGVyEkEKDVBvd2VyVm9sTG93ZXIYHSAB",
            "KAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVINUG93ZXJWb2xMb3dl",
            "chI2CgdDYXBNdWx0GB4gASgLMhwuZ29vZ2xlLnByb3RvYnVmLkRvdWJsZVZh",
            "bHVlUgdDYXBNdWx0EjsKClZvbEluc3BlY3QYHyABKAsyGy5nb29nbGUucHJv",
            "dG9idWYuRmxvYXRWYWx1ZVIKVm9sSW5zcGVjdBJACgxDYXBNdWx0VXBwZXIY",
            "ICABKAsyHC5nb29nbGUucHJvdG9idWYuRG91YmxlVmFsdWVSDENhcE11bHRV",
            "cHBlchJACgxDYXBNdWx0TG93ZXIYISABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "RG91YmxlVmFsdWVSDENhcE11bHRMb3dlchJJChFDdXJTdXBlckRpZmZDQ0NW",
            "QxgiIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUhFDdXJTdXBl",
            "ckRpZmZDQ0NWQxJJChFWb2xTdXBlckRpZmZDQ0NWQxgjIAEoCzIbLmdvb2ds",
            "ZS5wcm90b2J1Zi5GbG9hdFZhbHVlUhFWb2xTdXBlckRpZmZDQ0NWQxI/CgxW",
            "b2xDaGFuZ2VTdWQYJCABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1",
            "ZVIMVm9sQ2hhbmdlU3VkEkYKEEhhc1ZvbENoYW5nZU9wZW4YJSABKAsyGi5n",
            "b29nbGUucHJvdG9idWYuQm9vbFZhbHVlUhBIYXNWb2xDaGFuZ2VPcGVuEjMK",
            "CE11bHRUZW1wGCYgASgLMhcuQlRTUExVUy5UUHJvdG9NdWx0VGVtcFIITXVs",
            "dFRlbXASQgoNU3RlcERlbGF5VGltZRgnIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5VSW50MzJWYWx1ZVINU3RlcERlbGF5VGltZRJGCg9SZXN1bWVEZWxheVRp",
            "bWUYKCABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWVSD1Jlc3Vt",
            "ZURlbGF5VGltZRI/CgxBdXhUZW1wVXBwZXIYKSABKAsyGy5nb29nbGUucHJv",
            "dG9idWYuRmxvYXRWYWx1ZVIMQXV4VGVtcFVwcGVyEj8KDEF1eFRlbXBMb3dl",
            "chgqIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgxBdXhUZW1w",
            "TG93ZXISPQoLQXV4Vm9sVXBwZXIYKyABKAsyGy5nb29nbGUucHJvdG9idWYu",
            "RmxvYXRWYWx1ZVILQXV4Vm9sVXBwZXISPQoLQXV4Vm9sTG93ZXIYLCABKAsy",
            "Gy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVILQXV4Vm9sTG93ZXISQQoN",
            "QXV4UHJlc3NVcHBlchgtIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZh",
            "bHVlUg1BdXhQcmVzc1VwcGVyEkEKDUF1eFByZXNzTG93ZXIYLiABKAsyGy5n",
            "b29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVINQXV4UHJlc3NMb3dlchI/CgxB",
            "dXhNYXhNaW5Wb2wYLyABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1",
            "ZVIMQXV4TWF4TWluVm9sEkgKEE1haW5BdXhEZWxheVRpbWUYMCABKAsyHC5n",
            "b29nbGUucHJvdG9idWYuVUludDMyVmFsdWVSEE1haW5BdXhEZWxheVRpbWUS",
            "QwoOQXV4VGVtcFJpc2VTdWQYMSABKAsyGy5nb29nbGUucHJvdG9idWYuRmxv",
            "YXRWYWx1ZVIOQXV4VGVtcFJpc2VTdWQSQwoOVmFjdXVtTGVha1JhdGUYMiAB",
            "KAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIOVmFjdXVtTGVha1Jh",
            "dGUSTAoSVmFjdXVtTGVha1JhdGVUaW1lGDMgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlVJbnQzMlZhbHVlUhJWYWN1dW1MZWFrUmF0ZVRpbWUSPQoLVmFjdXVt",
            "VmFsdWUYNCABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVILVmFj",
            "dXV0VmFsdWUSOwoKVmFjdXVtVGltZRg1IAEoCzIbLmdvb2dsZS5wcm90b2J1",
            "Zi5GbG9hdFZhbHVlUgpWYWN1dW1UaW1lEj8KDFJlbGVhc2VWYWx1ZRg2IAEo",
            "CzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgxSZWxlYXNlVmFsdWUS",
            "PgoLUmVsZWFzZVRpbWUYNyABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMy",
            "VmFsdWVSC1JlbGVhc2VUaW1lEkgKEEhvbGRBaXJEZWxheVRpbWUYOCABKAsy",
            "HC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWVSEEhvbGRBaXJEZWxheVRp",
            "bWUSRgoPU3RlYWR5UHJlc3NUaW1lGDkgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlVJbnQzMlZhbHVlUg9TdGVhZHlQcmVzc1RpbWUSJAoNTGVhZFRlbXBVcHBl",
            "chg6IAMoAlINTGVhZFRlbXBVcHBlchIkCg1MZWFkVGVtcExvd2VyGDsgAygC",
            "Ug1MZWFkVGVtcExvd2VyEkoKEUFpclByZXNzRGVsYXlUaW1lGD0gASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUhFBaXJQcmVzc0RlbGF5VGlt",
            "ZRJIChBBaXJQcmVzc0hvbGRUaW1lGD4gASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlVJbnQzMlZhbHVlUhBBaXJQcmVzc0hvbGRUaW1lEkwKE0hhc1ZvbFVwcGVy",
            "QmVmU3RhcnQYPyABKAsyGi5nb29nbGUucHJvdG9idWYuQm9vbFZhbHVlUhNI",
            "YXNWb2xVcHBlckJlZlN0YXJ0EkwKE0hhc1ZvbExvd2VyQmVmU3RhcnQYQCAB",
            "KAsyGi5nb29nbGUucHJvdG9idWYuQm9vbFZhbHVlUhNIYXNWb2xMb3dlckJl",
            "ZlN0YXJ0EkUKD1NlY29uZFZvbHRVcHBlchhBIAEoCzIbLmdvb2dsZS5wcm90",
            "b2J1Zi5GbG9hdFZhbHVlUg9TZWNvbmRWb2x0VXBwZXISRQoPU2Vjb25kVm9s",
            "dExvd2VyGEIgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSD1Nl",
            "Y29uZFZvbHRMb3dlchJLChJBdXhTZWNvbmRWb2x0VXBwZXIYQyABKAsyGy5n",
            "b29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVISQXV4U2Vjb25kVm9sdFVwcGVy",
            "EksKEkF1eFNlY29uZFZvbHRMb3dlchhEIAEoCzIbLmdvb2dsZS5wcm90b2J1",
            "Zi5GbG9hdFZhbHVlUhJBdXhTZWNvbmRWb2x0TG93ZXISSwoSQXV4U2Vjb25k",
            "VGVtcFVwcGVyGEUgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVS",
            "EkF1eFNlY29uZFRlbXBVcHBlchJLChJBdXhTZWNvbmRUZW1wTG93ZXIYRiAB",
            "KAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVISQXV4U2Vjb25kVGVt",
            "cExvd2VyEj8KDFNlY1RlbXBVbmlvbhhHIAEoCzIbLkJUU1BMVVMuVFByb3Rv",
            "U2VjVGVtcFVuaW9uUgxTZWNUZW1wVW5pb24SQwoOSWRsZVZvbFJpc2VTdWQY",
            "SCABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIOSWRsZVZvbFJp",
            "c2VTdWQSRwoQSWRsZVZvbERlc2VuZFN1ZBhJIAEoCzIbLmdvb2dsZS5wcm90",
            "b2J1Zi5GbG9hdFZhbHVlUhBJZGxlVm9sRGVzZW5kU3VkEkMKDlJlc3RWb2xS",
            "aXNlU3VkGEogASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSDlJl",
            "c3RWb2xSaXNlU3VkEkcKEFJlc3RWb2xEZXNlbmRTdWQYSyABKAsyGy5nb29n",
            "bGUucHJvdG9idWYuRmxvYXRWYWx1ZVIQUmVzdFZvbERlc2VuZFN1ZBJECg5S",
            "ZXN0Vm9sU3VkVGltZRhMIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJW",
            "YWx1ZVIOUmVzdFZvbFN1ZFRpbWUSSwoSQXV4SWRsZVRlbXBSaXNlU3VkGE0g",
            "ASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSEkF1eElkbGVUZW1w",
            "UmlzZVN1ZBJPChRBdXhJZGxlVGVtcERlc2VuZFN1ZBhOIAEoCzIbLmdvb2ds",
            "ZS5wcm90b2J1Zi5GbG9hdFZhbHVlUhRBdXhJZGxlVGVtcERlc2VuZFN1ZBI+",
            "CgtFbmRDYXBMb3dlchhPIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5Eb3VibGVW",
            "YWx1ZVILRW5kQ2FwTG93ZXISSwoSVGhyaWRQYXJ0eVZvbFVwcGVyGFAgASgL",
            "MhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSElRocmlkUGFydHlWb2xV",
            "cHBlchJLChJUaHJpZFBhcnR5Vm9sTG93ZXIYUSABKAsyGy5nb29nbGUucHJv",
            "dG9idWYuRmxvYXRWYWx1ZVISVGhyaWRQYXJ0eVZvbExvd2VyEj8KC1NlY1Bh",
            "cmFUeXBlGFIgAygLMh0uQlRTUExVUy5UUHJvdG9TZWNvbmRQYXJhVHlwZVIL",
            "U2VjUGFyYVR5cGUSMwoITG9vcFJlc2kYUyABKAsyFy5CVFNQTFVTLlRQcm90",
            "b0xvb3BSZXNpUghMb29wUmVzaRI/CgZOMlVzZXIYVCABKAsyJy5CVFNQTFVT",
            "LlRQcm90b04yVXNlckRlZmluZWRDb21iaW5hdGlvblIGTjJVc2VyEjwKClRS",
            "ZXN1bUF1dG8YVSABKAsyHC5CVFNQTFVTLlRQcm90b1RlbXBSZXN1bUF1dG9S",
            "ClRSZXN1bUF1dG8SQgoHUFBNVXNlchhWIAEoCzIoLkJUU1BMVVMuVFByb3Rv",
            "UFBNVXNlckRlZmluZWRDb21iaW5hdGlvblIHUFBNVXNlchIuCgREdGR0GFcg",
            "ASgLMhouQlRTUExVUy5UUHJvdG9EVGR0U2V0dGluZ1IERHRkdBJGCg9Vc2VC",
            "ZWRUZW1wUmFuZ2UYWCABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFs",
            "dWVSD1VzZUJlZFRlbXBSYW5nZRJRChVWTG93ZXJSZXN1bWVEZWxheVRpbWUY",
            "WSABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIVVkxvd2VyUmVz",
            "dW1lRGVsYXlUaW1lEjEKBFZCQlQYWiABKAsyHS5CVFNQTFVTLlRQcm90b1Zv",
            "bHRCaWFzQnlUaW1lUgRWQkJUEjcKCERlbHRhVlVwGFsgASgLMhsuZ29vZ2xl",
            "LnByb3RvYnVmLkZsb2F0VmFsdWVSCERlbHRhVlVwEjsKCkRlbHRhVkRvd24Y",
            "XCABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIKRGVsdGFWRG93",
            "bhI3CghEZWx0YUlVcBhdIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZh",
            "bHVlUghEZWx0YUlVcBI7CgpEZWx0YUlEb3duGF4gASgLMhsuZ29vZ2xlLnBy",
            "b3RvYnVmLkZsb2F0VmFsdWVSCkRlbHRhSURvd24SRgoPRGVsdGFJRGVsYXlU",
            "aW1lGF8gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUg9EZWx0",
            "YUlEZWxheVRpbWUSQwoOVm9sSW5zcGVjdENvbmQYYCABKAsyGy5nb29nbGUu",
            "cHJvdG9idWYuRmxvYXRWYWx1ZVIOVm9sSW5zcGVjdENvbmQSMQoFVFAxVXAY",
            "YSABKAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIFVFAxVXASNQoH",
            "VFAxRG93bhhiIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgdU",
            "UDFEb3duEjEKBVRQMlVwGGMgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0",
            "VmFsdWVSBVRQMlVwEjUKB1RQMkRvd24YZCABKAsyGy5nb29nbGUucHJvdG9i",
            "dWYuRmxvYXRWYWx1ZVIHVFAyRG93bhJBCg1DVkN1clJpc2VSYXRlGGUgAygL",
            "MhsuQlRTUExVUy5UUHJvdG9TcGVlZFNldHRpbmdSDUNWQ3VyUmlzZVJhdGUS",
            "TAoSQ3VyQWJub3JtYWxQcm90ZWN0GGYgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlVJbnQzMlZhbHVlUhJDdXJBYm5vcm1hbFByb3RlY3QSLgoSVm9sRGVzY2Vu",
            "ZEFibm9ybWFsGGggAygNUhJWb2xEZXNjZW5kQWJub3JtYWwSKAoPVm9sUmlz",
            "ZUFibm9ybWFsGGkgAygNUg9Wb2xSaXNlQWJub3JtYWwSKAoPQ3VyUmlzZUFi",
            "bm9ybWFsGGogAygNUg9DdXJSaXNlQWJub3JtYWwSPAoLUHJ0Vm9sdERyb3AY",
            "ayABKAsyGi5CVFNQTFVTLlRQcm90b1BydFZvbHREcm9wUgtQcnRWb2x0RHJv",
            "cBJaChVWb2x0SW50ZXJ2YWxEZXZpYXRpb24YbCABKAsyJC5CVFNQTFVTLlRQ",
            "cm90b1ZvbHRJbnRlcnZhbERldmlhdGlvblIVVm9sdEludGVydmFsRGV2aWF0",
            "aW9uEkwKElN0ZXBTdGFydFZvbHREZWxheRhtIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5VSW50MzJWYWx1ZVISU3RlcFN0YXJ0Vm9sdERlbGF5EkwKElN0ZXBT",
            "dGFydEN1cnJEZWxheRhuIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJW",
            "YWx1ZVISU3RlcFN0YXJ0Q3VyckRlbGF5EkQKDkNoZ0RjaGdUaW1lUHJ0GG8g",
            "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUg5DaGdEY2hnVGlt",
            "ZVBydBJXChRDaGdEY2hnU3RhcnRWb2x0UmF0ZRhwIAEoCzIjLkJUU1BMVVMu",
            "VFByb3RvQ2hnRGNoZ1N0YXJ0Vm9sdFJhdGVSFENoZ0RjaGdTdGFydFZvbHRS",
            "YXRlEkEKD0N5Y2xlQ0NhcENoYW5nZRhxIAEoCzIXLkJUU1BMVVMuVFByb3Rv",
            "Q3ljbGVDYXBSD0N5Y2xlQ0NhcENoYW5nZRJBCg9DeWNsZURDYXBDaGFuZ2UY",
            "ciABKAsyFy5CVFNQTFVTLlRQcm90b0N5Y2xlQ2FwUg9DeWNsZURDYXBDaGFu",
            "Z2USOwoMQ3ljbGVFbmRDQ2FwGHMgASgLMhcuQlRTUExVUy5UUHJvdG9DeWNs",
            "ZUNhcFIMQ3ljbGVFbmRDQ2FwElgKGEN5Y2xlQ2FwU3RhdGlzdGljc0VuYWJs",
            "ZRh0IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZVIYQ3ljbGVD",
            "YXBTdGF0aXN0aWNzRW5hYmxlEk4KE0NhcFN0YXRpc3RpY3NFbmFibGUYdSAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWVSE0NhcFN0YXRpc3Rp",
            "Y3NFbmFibGUSNAoGUmVtYXJrGHYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlUgZSZW1hcmsSPAoLVGFpbEJhdHRlcnkYdyABKAsyGi5CVFNQ",
            "TFVTLlRQcm90b1RhaWxCYXR0ZXJ5UgtUYWlsQmF0dGVyeRJOChNCTVNDb21t",
            "dW5pY2F0aW9uRXJyGHggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZh",
            "bHVlUhNCTVNDb21tdW5pY2F0aW9uRXJyEkoKEEFkamFjZW50Vm9sdERyb3AY",
            "eSADKAsyHi5CVFNQTFVTLlRQcm90b0JpYXNEZXZpYXRlQ29uZFIQQWRqYWNl",
            "bnRWb2x0RHJvcBJFCg9DdXJTdXBlckRpZmZQZXIYeiABKAsyGy5nb29nbGUu",
            "cHJvdG9idWYuRmxvYXRWYWx1ZVIPQ3VyU3VwZXJEaWZmUGVyEkUKD0FsbFN0",
            "b3BXaGVuRnJlZRh7IAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5JbnQzMlZhbHVl",
            "Ug9BbGxTdG9wV2hlbkZyZWUSPwoPQ3VyckVyckNvdW50UHJ0GHwgASgLMhUu",
            "QlRTUExVUy5DdXJyRXJyQ291bnRSD0N1cnJFcnJDb3VudFBydCJGCgxDdXJy",
            "RXJyQ291bnQSGgoIRXJyQ291bnQYASABKAVSCEVyckNvdW50EhoKCEVyclJh",
            "bmdlGAIgASgFUghFcnJSYW5nZSLLAgoOVFByb3RvTG9vcFJlc2kSGgoITG9v",
            "cFJlc2kYASABKAJSCExvb3BSZXNpEkcKEExvb3BSZXNpRGV0YWxWb2wYAiAB",
            "KAsyGy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIQTG9vcFJlc2lEZXRh",
            "bFZvbBJFCg9Mb29wUmVzaURpZmZWb2wYAyABKAsyGy5nb29nbGUucHJvdG9i",
            "dWYuRmxvYXRWYWx1ZVIPTG9vcFJlc2lEaWZmVm9sEkUKD0xvb3BSZXNpRGlm",
            "ZkN1chgEIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUg9Mb29w",
            "UmVzaURpZmZDdXISRgoMQ3VyclNlY3Rpb25zGAUgAygLMiIuQlRTUExVUy5U",
            "UHJvdG9Mb29wUmVzaUN1cnJTZWN0aW9uUgxDdXJyU2VjdGlvbnMiZwoZVFBy",
            "b3RvTG9vcFJlc2lDdXJyU2VjdGlvbhIcCglDdXJyVXBwZXIYASABKAJSCUN1",
            "cnJVcHBlchIcCglDdXJyTG93ZXIYAiABKAJSCUN1cnJMb3dlchIOCgJJUhgD",
            "IAEoAlICSVIiWQoRVFByb3RvVGFpbEJhdHRlcnkSKgoQRmluaXNoZWRDaGxD",
            "b3VudBgBIAEoDVIQRmluaXNoZWRDaGxDb3VudBIYCgdUaW1lT3V0GAIgASgN",
            "UgdUaW1lT3V0IowBCg5UUHJvdG9QdWxzZVNldBIkCg1QdWxzZUN5Y2xlTnVt",
            "GAIgASgNUg1QdWxzZUN5Y2xlTnVtEhwKCVB1bHNlVHlwZRgDIAEoDVIJUHVs",
            "c2VUeXBlEjYKCVB1bHNlQ29udBgEIAMoCzIYLkJUU1BMVVMuVFByb3RvUHVs",
            "c2VDb250UglQdWxzZUNvbnQirQEKD1RQcm90b1B1bHNlQ29udBIeCgpwdWxz",
            "ZVZhbHVlGAEgASgCUgpwdWxzZVZhbHVlEhwKCXB1bHNlVGltZRgCIAEoDVIJ",
            "cHVsc2VUaW1lEiAKC3JlY29yZFZhbHVlGAMgAygCUgtyZWNvcmRWYWx1ZRIa",
            "CghFbmRWYWx1ZRgEIAEoAlIIRW5kVmFsdWUSHgoKU2xvcGVWYWx1ZRgFIAEo",
            "AlIKU2xvcGVWYWx1ZSI7ChFUUHJvdG9XYXRlckNvb2xlchISCgRUZW1wGAEg",
            "ASgCUgRUZW1wEhIKBEZsb3cYAiABKAJSBEZsb3ciXAoMVFByb3RvU2ltU2V0",
            "EhgKB1NpbUd1aWQYASABKAxSB1NpbUd1aWQSGAoHU2ltTW9kZRgCIAEoDVIH",
            "U2ltTW9kZRIYCgdTaW1NdWx0GAMgASgNUgdTaW1NdWx0IrQBChJUUHJvdG9T",
            "cGVlZFNldHRpbmcSHgoKVmFsdWVMb3dlchgBIAEoAlIKVmFsdWVMb3dlchIe",
            "CgpWYWx1ZVVwcGVyGAIgASgCUgpWYWx1ZVVwcGVyEiIKDFRpbWVJbnRlcnZh",
            "bBgDIAEoDVIMVGltZUludGVydmFsEhoKCE9wcmF0aW9uGAQgASgNUghPcHJh",
            "dGlvbhIeCgpEZXRhbFZhbHVlGAUgASgCUgpEZXRhbFZhbHVlInMKEVRQcm90",
            "b0JpYXNEZXZpYXRlEh4KClZhbHVlTG93ZXIYASABKAJSClZhbHVlTG93ZXIS",
            "HgoKVmFsdWVVcHBlchgCIAEoAlIKVmFsdWVVcHBlchIeCgpEZXRhbFZhbHVl",
            "GAMgASgCUgpEZXRhbFZhbHVlIsoBChRUUHJvdG9TZWNvbmRQYXJhVHlwZRIc",
            "CglDaGFuZ2VWb2wYASABKAJSCUNoYW5nZVZvbBImCg5BYm5vcm1hbFZvbENu",
            "dBgCIAEoDVIOQWJub3JtYWxWb2xDbnQSHgoKQ2hhbmdlVGVtcBgDIAEoAlIK",
            "Q2hhbmdlVGVtcBIoCg9BYm5vcm1hbFRlbXBDbnQYBCABKA1SD0Fibm9ybWFs",
            "VGVtcENudBIiCgxUaW1lSW50ZXJ2YWwYBSABKA1SDFRpbWVJbnRlcnZhbCLN",
            "BgoTVFByb3RvU3RlcENvbmRpdGlvbhIYCgdDbXBUeXBlGAEgASgNUgdDbXBU",
            "eXBlEh4KCkV4cENvZGVCdWYYAiABKAxSCkV4cENvZGVCdWYSGAoHRXhwQ29k",
            "ZRgDIAEoCVIHRXhwQ29kZRIgCgtFeHBDb2RlTmFtZRgEIAEoCVILRXhwQ29k",
            "ZU5hbWUSEgoERnVuYxgFIAEoDVIERnVuYxIcCglBcnJheVR5cGUYBiABKA1S",
            "CUFycmF5VHlwZRIaCghBcnJheU51bRgHIAEoDVIIQXJyYXlOdW0SQwoRT3Bl",
            "cmF0b3JDb25kaXRpb24YCCABKA4yFS5CVFNQTFVTLlRDbmRPcGVyYXRvclIR",
            "T3BlcmF0b3JDb25kaXRpb24SHgoKSnVtcFN0ZXBObxgJIAEoDVIKSnVtcFN0",
            "ZXBObxIaCghDbXBEYXRhRhgKIAEoAVIIQ21wRGF0YUYSGAoHQ21wRGF0YRgL",
            "IAEoDVIHQ21wRGF0YRIgCgtHcm91cEFjdGlvbhgMIAMoDVILR3JvdXBBY3Rp",
            "b24SHgoKR2xvYmFsVHlwZRgNIAEoDVIKR2xvYmFsVHlwZRIiCgxHbG9iYWxV",
            "c2VySUQYDiABKA1SDEdsb2JhbFVzZXJJRBIgCgtHbG9iYWxWYXJJRBgPIAEo",
            "DVILR2xvYmFsVmFySUQSFAoFQXV4SUQYECABKA1SBUF1eElEEhwKCVdhdGVy",
            "RmxvdxgRIAEoAlIJV2F0ZXJGbG93EhwKCVdhdGVyVGVtcBgSIAEoAlIJV2F0",
            "ZXJUZW1wEhwKCVJhdGVWYWx1ZRgTIAEoAlIJUmF0ZVZhbHVlEhoKCFJhdGVU",
            "aW1lGBQgASgNUghSYXRlVGltZRI8CgtFbnZpcm9ubWVudBgVIAEoCzIaLkJU",
            "U1BMVVMuVFByb3RvRW52aXJvbm1lbnRSC0Vudmlyb25tZW50EhwKCVJhbmRv",
            "bU1pbhgWIAEoAlIJUmFuZG9tTWluEhwKCVJhbmRvbU1heBgXIAEoAlIJUmFu",
            "ZG9tTWF4EkkKDUJtc1NlbmRTaWduYWwYGCABKAsyIy5CVFNQTFVTLlRQcm90",
            "b0Jtc1RyaWdnZXJTZW5kU2lnbmFsUg1CbXNTZW5kU2lnbmFsImoKGlRQcm90",
            "b0Jtc1RyaWdnZXJTZW5kU2lnbmFsEhwKCVNlbmRJbmRleBgBIAEoDVIJU2Vu",
            "ZEluZGV4EhoKCEJtc0J1c0lEGAIgASgNUghCbXNCdXNJRBISCgROYW1lGAMg",
            "ASgJUgROYW1lIpwDChZUUHJvdG9TdGVwRGJjQ29uZGl0aW9uEhgKB0NtcFR5",
            "cGUYASABKA1SB0NtcFR5cGUSQwoRT3BlcmF0b3JDb25kaXRpb24YAiABKA4y",
            "FS5CVFNQTFVTLlRDbmRPcGVyYXRvclIRT3BlcmF0b3JDb25kaXRpb24SGgoI",
            "Q21wRGF0YUYYAyABKAFSCENtcERhdGFGEh4KCkp1bXBTdGVwTm8YBCABKA1S",
            "Ckp1bXBTdGVwTm8SHgoKR2xvYmFsVHlwZRgFIAEoDVIKR2xvYmFsVHlwZRIi",
            "CgxHbG9iYWxVc2VySUQYBiABKA1SDEdsb2JhbFVzZXJJRBIeCgpTaWduYWxO",
            "YW1lGAcgASgJUgpTaWduYWxOYW1lEh4KClNpZ25hbFVuaXQYCCABKAlSClNp",
            "Z25hbFVuaXQSGAoHQ29tbWVudBgJIAEoCVIHQ29tbWVudBJJCg1CbXNTZW5k",
            "U2lnbmFsGAogASgLMiMuQlRTUExVUy5UUHJvdG9CbXNUcmlnZ2VyU2VuZFNp",
            "Z25hbFINQm1zU2VuZFNpZ25hbCKSAwoYVFByb3RvU3RlcFNtYnVzQ29uZGl0",
            "aW9uEhgKB0NtcFR5cGUYASABKA1SB0NtcFR5cGUSQwoRT3BlcmF0b3JDb25k",
            "aXRpb24YAiABKA4yFS5CVFNQTFVTLlRDbmRPcGVyYXRvclIRT3BlcmF0b3JD",
            "b25kaXRpb24SGgoIQ21wRGF0YUYYAyABKAFSCENtcERhdGFGEh4KCkp1bXBT",
            "dGVwTm8YBCABKA1SCkp1bXBTdGVwTm8SHgoKR2xvYmFsVHlwZRgFIAEoDVIK",
            "R2xvYmFsVHlwZRIiCgxHbG9iYWxVc2VySUQYBiABKA1SDEdsb2JhbFVzZXJJ",
            "RBISCgROYW1lGAcgASgJUgROYW1lEh4KClNpZ25hbFVuaXQYCCABKAlSClNp",
            "Z25hbFVuaXQSGAoHQ29tbWVudBgJIAEoCVIHQ29tbWVudBJJCg1CbXNTZW5k",
            "U2lnbmFsGAogASgLMiMuQlRTUExVUy5UUHJvdG9CbXNUcmlnZ2VyU2VuZFNp",
            "Z25hbFINQm1zU2VuZFNpZ25hbCJzChVUUHJvdG9FeHByZXNzaW9uTGltaXQS",
            "HgoKRXhwQ29kZUJ1ZhgBIAEoDFIKRXhwQ29kZUJ1ZhIYCgdFeHBDb2RlGAIg",
            "ASgJUgdFeHBDb2RlEiAKC0V4cENvZGVOYW1lGAMgASgJUgtFeHBDb2RlTmFt",
            "ZSLaBwoSVFByb3RvQ3RybFN0ZXBQYXJhEhoKCEN0cmxUeXBlGAEgASgNUghD",
            "dHJsVHlwZRIaCghTeW5jVGltZRgCIAEoDVIIU3luY1RpbWUSHgoKVmFjY3V1",
            "bVZhchgDIAEoAlIKVmFjY3V1bVZhchIiCgxWYWN1dW1NZXRob2QYBCABKA1S",
            "DFZhY3V1bU1ldGhvZBIeCgpWYWN1dW1UeXBlGAUgASgNUgpWYWN1dW1UeXBl",
            "EiQKDVZhbHZlT3BlblRpbWUYBiABKA1SDVZhbHZlT3BlblRpbWUSJgoOVmFs",
            "dmVDbG9zZVRpbWUYByABKA1SDlZhbHZlQ2xvc2VUaW1lEhgKB0xlYWtWYXIY",
            "CCABKAJSB0xlYWtWYXISGgoIUHJlc3NWYXIYCSABKAJSCFByZXNzVmFyEhgK",
            "B1RlbXBWYXIYCiABKAJSB1RlbXBWYXISJAoNTW9kZU9wZW5DbG9zZRgLIAEo",
            "DVINTW9kZU9wZW5DbG9zZRIgCgtQb2xhclN0YXR1cxgMIAEoDVILUG9sYXJT",
            "dGF0dXMSIAoLSHVtaWRpdHlWYXIYDSABKAJSC0h1bWlkaXR5VmFyEhwKCVRo",
            "aWNrbmVzcxgOIAEoDVIJVGhpY2tuZXNzEhIKBEZsb3cYDyABKAJSBEZsb3cS",
            "EAoDVm9jGBAgASgCUgNWb2MSGAoHT2N2TW9kZRgRIAEoDVIHT2N2TW9kZRIo",
            "Cg9PY3ZNYXhUZXN0Q291bnQYEiABKA1SD09jdk1heFRlc3RDb3VudBIuChJQ",
            "cmVzc3VyZVNlbnNvckN0cmwYEyABKA1SElByZXNzdXJlU2Vuc29yQ3RybBIy",
            "ChRWYWN1dW1OMlRyaWdnZXJWYWx1ZRgUIAEoDVIUVmFjdXVtTjJUcmlnZ2Vy",
            "VmFsdWUSPAoLRW52aXJvbm1lbnQYFSABKAsyGi5CVFNQTFVTLlRQcm90b0Vu",
            "dmlyb25tZW50UgtFbnZpcm9ubWVudBIqCgdCbXNEYXRhGBYgAygLMhAuQlRT",
            "UExVUy5EQkNJdGVtUgdCbXNEYXRhEjQKDFJzNDg1QmluRGF0YRgXIAMoCzIQ",
            "LkJUU1BMVVMuREJDSXRlbVIMUnM0ODVCaW5EYXRhEi4KCFNtYnVzQmluGBgg",
            "AygLMhIuQlRTUExVUy5TbWJ1c0l0ZW1SCFNtYnVzQmluEiAKC0NhbkRiY0Nv",
            "dW50GBkgASgNUgtDYW5EYmNDb3VudBIkCg1SczQ4NURiY0NvdW50GBogASgN",
            "Ug1SczQ4NURiY0NvdW50EhwKCVNtYnVzUGF0aBgbIAEoCVIJU21idXNQYXRo",
            "IpYCChFUUHJvdG9FbnZpcm9ubWVudBIvCgRUZW1wGAEgASgLMhsuZ29vZ2xl",
            "LnByb3RvYnVmLkZsb2F0VmFsdWVSBFRlbXASLwoERmxvdxgCIAEoCzIbLmdv",
            "b2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgRGbG93EjEKBVByZXNzGAMgASgL",
            "MhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSBVByZXNzEj0KC0FpclBy",
            "ZXNzdXJlGAQgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSC0Fp",
            "clByZXNzdXJlEi0KA0JhchgFIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9h",
            "dFZhbHVlUgNCYXIidAoOVFByb3RvTXVsdFRlbXASHAoJTXVsdENoTnVtGAEg",
            "ASgNUglNdWx0Q2hOdW0SGgoITXVsdFRlbXAYAiABKAJSCE11bHRUZW1wEigK",
            "D0hhc011bHRUZW1wT3BlchgDIAEoCFIPSGFzTXVsdFRlbXBPcGVyIqgBChJU",
            "UHJvdG9TZWNUZW1wVW5pb24SKAoPU2Vjb25kVGVtcFVwcGVyGAEgASgCUg9T",
            "ZWNvbmRUZW1wVXBwZXISLgoSU2Vjb25kVGVtcFVwcGVyQ250GAIgASgNUhJT",
            "ZWNvbmRUZW1wVXBwZXJDbnQSOAoXU2Vjb25kVGVtcFVwcGVyU21va2VDbnQY",
            "AyABKA1SF1NlY29uZFRlbXBVcHBlclNtb2tlQ250Ij0KEVRQcm90b1BydFZv",
            "bHREcm9wEhQKBVZhbHVlGAEgASgCUgVWYWx1ZRISCgRUaW1lGAIgASgCUgRU",
            "aW1lIowBChBUUHJvdG9Db250aW51b3VzEhwKCWNoYW5nZVZhbBgBIAEoAlIJ",
            "Y2hhbmdlVmFsEiAKC2Fibm9ybWFsQ250GAIgASgNUgthYm5vcm1hbENudBI4",
            "CghsaXZlVGltZRgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1",
            "ZVIIbGl2ZVRpbWUibAoSVFByb3RvU3VkZGVuQ2hhbmdlEhwKCWNoYW5nZVZh",
            "bBgBIAEoAlIJY2hhbmdlVmFsEjgKCGxpdmVUaW1lGAIgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlVJbnQzMlZhbHVlUghsaXZlVGltZSJwChZUUHJvdG9TdWRk",
            "ZW5DaGFuZ2VVaW50EhwKCWNoYW5nZVZhbBgBIAEoDVIJY2hhbmdlVmFsEjgK",
            "CGxpdmVUaW1lGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVl",
            "UghsaXZlVGltZSKLAgoVVFByb3RvQmlhc0RldmlhdGVDb25kEjwKC0JpYXNE",
            "ZXZpYXRlGAEgASgLMhouQlRTUExVUy5UUHJvdG9CaWFzRGV2aWF0ZVILQmlh",
            "c0RldmlhdGUSOAoIRXJyQ291bnQYAiABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "VUludDMyVmFsdWVSCEVyckNvdW50EjgKCGxpdmVUaW1lGAMgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUghsaXZlVGltZRJACgx0aW1lSW50",
            "ZXJ2YWwYBCABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWVSDHRp",
            "bWVJbnRlcnZhbCKFAgoVVFByb3RvUmVzdFZvbFN1ZGRlbmx5EjcKCGNoYW5n",
            "ZVVwGAEgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSCGNoYW5n",
            "ZVVwEjsKCmNoYW5nZURvd24YAiABKAsyGy5nb29nbGUucHJvdG9idWYuRmxv",
            "YXRWYWx1ZVIKY2hhbmdlRG93bhI8CgpjaGFuZ2VUaW1lGAMgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUgpjaGFuZ2VUaW1lEjgKCGxpdmVU",
            "aW1lGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUghsaXZl",
            "VGltZSK1AQoPVFByb3RvU3VwZXJEaWZmEjMKBlZvbEFicxgBIAEoCzIbLmdv",
            "b2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUgZWb2xBYnMSMwoGVm9sUGVyGAIg",
            "ASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSBlZvbFBlchI4Cghs",
            "aXZlVGltZRgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZVII",
            "bGl2ZVRpbWUimQUKHlRQcm90b04yVXNlckRlZmluZWRDb21iaW5hdGlvbhIp",
            "CgJWMRgBIAEoCzIZLkJUU1BMVVMuVFByb3RvQ29udGludW91c1ICVjESKwoC",
            "VjIYAiABKAsyGy5CVFNQTFVTLlRQcm90b1N1ZGRlbkNoYW5nZVICVjISLgoC",
            "VjMYAyADKAsyHi5CVFNQTFVTLlRQcm90b0JpYXNEZXZpYXRlQ29uZFICVjMS",
            "KwoCVjQYBCABKAsyGy5CVFNQTFVTLlRQcm90b1N1ZGRlbkNoYW5nZVICVjQS",
            "LgoCVjUYBSABKAsyHi5CVFNQTFVTLlRQcm90b1Jlc3RWb2xTdWRkZW5seVIC",
            "VjUSKwoCVjYYBiABKAsyGy5CVFNQTFVTLlRQcm90b1N1ZGRlbkNoYW5nZVIC",
            "VjYSKAoCVjcYByABKAsyGC5CVFNQTFVTLlRQcm90b1N1cGVyRGlmZlICVjcS",
            "KQoCVDEYCCABKAsyGS5CVFNQTFVTLlRQcm90b0NvbnRpbnVvdXNSAlQxEisK",
            "AlQyGAkgASgLMhsuQlRTUExVUy5UUHJvdG9TdWRkZW5DaGFuZ2VSAlQyEisK",
            "AlQzGAogASgLMhsuQlRTUExVUy5UUHJvdG9TdWRkZW5DaGFuZ2VSAlQzEisK",
            "AlQ0GAsgASgLMhsuQlRTUExVUy5UUHJvdG9TdWRkZW5DaGFuZ2VSAlQ0EisK",
            "AlAxGAwgASgLMhsuQlRTUExVUy5UUHJvdG9TdWRkZW5DaGFuZ2VSAlAxEisK",
            "AlAyGA0gASgLMhsuQlRTUExVUy5UUHJvdG9TdWRkZW5DaGFuZ2VSAlAyEi8K",
            "AlMxGA4gASgLMh8uQlRTUExVUy5UUHJvdG9TdWRkZW5DaGFuZ2VVaW50UgJT",
            "MSKBAQoTVFByb3RvVGVtcFJlc3VtQXV0bxI1Cgdsb3dUZW1wGAEgASgLMhsu",
            "Z29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSB2xvd1RlbXASMwoGdXBUZW1w",
            "GAIgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSBnVwVGVtcCJc",
            "ChJUUHJvdG9VcExvd2VyTGltaXQSFAoFVXBwZXIYASABKAJSBVVwcGVyEhQK",
            "BUxvd2VyGAIgASgCUgVMb3dlchIaCghsaXZlVGltZRgDIAEoDVIIbGl2ZVRp",
            "bWUi7gEKDVRQcm90b1BQTUNvbmQSKwoCRjEYASABKAsyGy5CVFNQTFVTLlRQ",
            "cm90b1VwTG93ZXJMaW1pdFICRjESKwoCRjIYAiABKAsyGy5CVFNQTFVTLlRQ",
            "cm90b1VwTG93ZXJMaW1pdFICRjISKQoCRjMYAyABKAsyGS5CVFNQTFVTLlRQ",
            "cm90b0NvbnRpbnVvdXNSAkYzEisKAkY0GAQgASgLMhsuQlRTUExVUy5UUHJv",
            "dG9TdWRkZW5DaGFuZ2VSAkY0EisKAkY1GAUgASgLMhsuQlRTUExVUy5UUHJv",
            "dG9TdWRkZW5DaGFuZ2VSAkY1IocCCh9UUHJvdG9QUE1Vc2VyRGVmaW5lZENv",
            "bWJpbmF0aW9uEiwKBUxSZXNpGAEgASgLMhYuQlRTUExVUy5UUHJvdG9QUE1D",
            "b25kUgVMUmVzaRIsCgVSUmVzaRgCIAEoCzIWLkJUU1BMVVMuVFByb3RvUFBN",
            "Q29uZFIFUlJlc2kSLAoFVVJlc2kYAyABKAsyFi5CVFNQTFVTLlRQcm90b1BQ",
            "TUNvbmRSBVVSZXNpEiwKBURSZXNpGAQgASgLMhYuQlRTUExVUy5UUHJvdG9Q",
            "UE1Db25kUgVEUmVzaRIsCgVQcmVzcxgFIAEoCzIWLkJUU1BMVVMuVFByb3Rv",
            "UFBNQ29uZFIFUHJlc3MiPgoUVFByb3RvVm9sdEJpYXNCeVRpbWUSEgoEdGlt",
            "ZRgBIAEoDVIEdGltZRISCgRiaWFzGAIgASgCUgRiaWFzIkEKEVRQcm90b0RU",
            "ZHRTZXR0aW5nEhQKBXRoZURUGAEgASgCUgV0aGVEVBIWCgZ0aW1lZHQYAiAB",
            "KA1SBnRpbWVkdCJ9ChtUUHJvdG9Wb2x0SW50ZXJ2YWxEZXZpYXRpb24SHgoK",
            "UmVjb3JkVGltZRgBIAEoDVIKUmVjb3JkVGltZRIiCgxJbnRlcnZhbFRpbWUY",
            "AiABKA1SDEludGVydmFsVGltZRIaCghEaWZmVm9sdBgDIAEoAlIIRGlmZlZv",
            "bHQiRAoaVFByb3RvQ2hnRGNoZ1N0YXJ0Vm9sdFJhdGUSEgoEVGltZRgBIAEo",
            "DVIEVGltZRISCgRWb2x0GAIgASgCUgRWb2x0IkAKDlRQcm90b0N5Y2xlQ2Fw",
            "EhwKCUN5Y2xlTW9kZRgBIAEoDVIJQ3ljbGVNb2RlEhAKA0NhcBgCIAEoAlID",
            "Q2FwIskDChFUUHJvdG9Gb2xsb3dQYXJhbRIeCgpGb2xsb3dUeXBlGAEgASgN",
            "UgpGb2xsb3dUeXBlEiAKC0RCQ0dsb2JhbElEGAIgASgNUgtEQkNHbG9iYWxJ",
            "RBIaCghNYXhWYWx1ZRgDIAEoAlIITWF4VmFsdWUSGgoITWluVmFsdWUYBCAB",
            "KAJSCE1pblZhbHVlEiAKC0N1dG9mZlZhbHVlGAUgASgCUgtDdXRvZmZWYWx1",
            "ZRIcCglEaWZmVmFsdWUYBiABKAJSCURpZmZWYWx1ZRIYCgdNc2dVbml0GAcg",
            "ASgNUgdNc2dVbml0Eh4KClNpZ25hbFR5cGUYCCABKA1SClNpZ25hbFR5cGUS",
            "PgoKQ3VyckZvbGxvdxgJIAEoCzIeLkJUU1BMVVMuVFByb3RvRm9sbG93UGFy",
            "YW1JdGVtUgpDdXJyRm9sbG93EkAKC1Bvd2VyRm9sbG93GAogASgLMh4uQlRT",
            "UExVUy5UUHJvdG9Gb2xsb3dQYXJhbUl0ZW1SC1Bvd2VyRm9sbG93Ej4KClZv",
            "bHRGb2xsb3cYCyABKAsyHi5CVFNQTFVTLlRQcm90b0ZvbGxvd1BhcmFtSXRl",
            "bVIKVm9sdEZvbGxvdyLAAwoVVFByb3RvRm9sbG93UGFyYW1JdGVtEiAKC0RC",
            "Q0dsb2JhbElEGAEgASgNUgtEQkNHbG9iYWxJRBI3CghNYXhWYWx1ZRgCIAEo",
            "CzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUghNYXhWYWx1ZRI3CghN",
            "aW5WYWx1ZRgDIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUghN",
            "aW5WYWx1ZRI9CgtDdXRvZmZWYWx1ZRgEIAEoCzIbLmdvb2dsZS5wcm90b2J1",
            "Zi5GbG9hdFZhbHVlUgtDdXRvZmZWYWx1ZRI5CglEaWZmVmFsdWUYBSABKAsy",
            "Gy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVIJRGlmZlZhbHVlEhgKB01z",
            "Z1VuaXQYBiABKA1SB01zZ1VuaXQSHgoKU2lnbmFsTmFtZRgHIAEoCVIKU2ln",
            "bmFsTmFtZRIeCgpTaWduYWxVbml0GAggASgJUgpTaWduYWxVbml0Ej8KDElu",
            "aXRpYWxWYWx1ZRgJIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVl",
            "UgxJbml0aWFsVmFsdWUi4AEKDlRQcm90b0Jtc0xpbWl0EhwKCUxpbWl0VHlw",
            "ZRgBIAEoDVIJTGltaXRUeXBlEiAKC0RCQ0dsb2JhbElEGAIgASgNUgtEQkNH",
            "bG9iYWxJRBIYCgdNc2dVbml0GAMgASgNUgdNc2dVbml0EhQKBUlzQWJzGAQg",
            "ASgNUgVJc0FicxIeCgpDb21wYXJpc29uGAUgASgNUgpDb21wYXJpc29uEh4K",
            "ClNpZ25hbE5hbWUYBiABKAlSClNpZ25hbE5hbWUSHgoKU2lnbmFsVW5pdBgH",
            "IAEoCVIKU2lnbmFsVW5pdCLSAQoQVFByb3RvVGVtcEZvbGxvdxIUCgVUZW1w",
            "TBgBIAEoAlIFVGVtcEwSFAoFVGVtcEgYAiABKAJSBVRlbXBIEiIKDEludGVy",
            "dmFsVHlwZRgDIAEoDVIMSW50ZXJ2YWxUeXBlEhQKBVZhbHVlGAQgASgCUgVW",
            "YWx1ZRIUCgVBdXhJRBgFIAEoDVIFQXV4SUQSFAoFRGV2SUQYBiABKA1SBURl",
            "dklEEhYKBlVuaXRJRBgHIAEoDVIGVW5pdElEEhQKBUNobElEGAggASgNUgVD",
            "aGxJRCLrAQobVFByb3RvQm1zQ2hnRGNoZ1NpZ25hbExpbWl0EhwKCUxpbWl0",
            "VHlwZRgBIAEoDVIJTGltaXRUeXBlEhwKCUxpbWl0TW9kZRgCIAEoDVIJTGlt",
            "aXRNb2RlEiAKC0RCQ0dsb2JhbElEGAMgASgNUgtEQkNHbG9iYWxJRBIYCgdN",
            "c2dVbml0GAQgASgNUgdNc2dVbml0EhQKBUlzQWJzGAUgASgNUgVJc0FicxIe",
            "CgpTaWduYWxOYW1lGAYgASgJUgpTaWduYWxOYW1lEh4KClNpZ25hbFVuaXQY",
            "ByABKAlSClNpZ25hbFVuaXQq2gUKCFRDbmRUeXBlEg4KCmN0VW5kZWZpbmUQ",
            "ABIKCgZjdFZvbHQQARIKCgZjdEN1cnIQAhIKCgZjdFRpbWUQAxIOCgpjdE1h",
            "aW5UZW1wEAQSCQoFY3RDYXAQBRIJCgVjdEVuZxAGEggKBGN0SXIQBxIJCgVj",
            "dFBvdxAIEg8KC2N0RGVsYXlUaW1lEAkSDQoJY3RFdm5UZW1wEAoSDQoJY3RB",
            "dXhUZW1wEAsSEAoMY3RFeHByZXNzaW9uEBYSCQoFY3RTZXQQFxINCgljdENu",
            "ZEZpbGUQGBILCgdjdEFycmF5EBkSDgoKY3RBaXJwcmVzcxAaEgsKB2N0UHJl",
            "c3MQGxIJCgVjdERCQxAcEg0KCWN0QXV4Vm9sdBAdEhIKDmN0Rml4VGVtcFJh",
            "bmdlEB4SDgoKY3RIdW1pZGl0eRAfEg0KCWN0Rml4VGVtcBAgEhMKD2N0TW9k",
            "ZU9wZW5DbG9zZRAhEhEKDWN0UG9sYXJTdGF0dXMQIhILCgdjdFNNQlVTECMS",
            "DwoLY3RUaGlja25lc3MQJBIWChJjdE9jdkFjclRlc3RTdGF0dXMQJRIKCgZj",
            "dEZsb3cQJhIXChNjdE9jdkFjclRlc3RTdGF0dXMyECcSDQoJY3RTTUJVU0V4",
            "ECgSCwoHY3RXYXRlchApEhQKEGN0UHJlc3N1cmVTZW5zb3IQKhITCg9jdFZh",
            "Y3V1bU4yVmFsdWUQKxITCg9jdFRlbXBCb3hTdGF0dXMQLBIRCg1jdFByZXNz",
            "dXJlQmFyEC0SDAoIY3RUZW1wSW4QLhINCgljdFRlbXBPdXQQLxIOCgpjdFZv",
            "bHRSYXRlEDASDgoKY3RUZW1wUmF0ZRAxEg0KCWN0RW52UGFyYRAyEhYKEmN0",
            "VHJpZ2dlckJNU1NpZ25hbBAzEg8KC2N0TXVsUHJlc3NOEDQSDAoIY3RVcENh",
            "c3QQNRILCgdjdFN1bUFIEDYSCwoHY3RTdW1XSBA3KtwBCgxUQ25kRnVuY1R5",
            "cGUSDwoLY2Z0VW5kZWZpbmUQABIKCgZjZnRTaW4QARIKCgZjZnRDb3MQAhIK",
            "CgZjZnRUYW4QAxIMCghjZnRBdGFuMhAEEgsKB2NmdFNxcnQQBRIKCgZjZnRQ",
            "b3cQBhIKCgZjZnRBYnMQBxILCgdjZnRGYWJzEAgSDAoIY2Z0RnJhbmQQCRIM",
            "CghjZnRGbG9vchAKEgsKB2NmdENlaWwQCxIMCghjZnRSb3VuZBAMEg8KC2Nm",
            "dENvbnRSaXNlEA0SDwoLY2Z0Q29udEZhbGwQDip6CgxUQ25kT3BlcmF0b3IS",
            "CgoGY29Ob25lEAASCwoHY29FcXVhbBABEg0KCWNvVW5lcXVhbBACEg0KCUNv",
            "R3JlYXRlchADEhQKEGNvR3JlYXRlck9yRXF1YWwQBBIKCgZjb0xlc3MQBRIR",
            "Cg1jb0xlc3NPckVxdWFsEAYqxwIKDFRDbmRKdW1wTGluZRIPCgtjamxVbmRl",
            "ZmluZRAAEg8KCWNqbEZpbmlzaBD//wMSEAoKY2psUHJvdGVjdBD+/wMSDQoH",
            "Y2psU3RvcBD9/wMSDgoIY2psUGF1c2UQ/P8DEgwKBmNqbEFuZBD7/wMSDwoJ",
            "Y2psUmVjb3JkEPr/AxIPCgljamxWYWN1dW0Q+f8DEhcKEWNqbERyYWluYWdl",
            "VmFjdXVtEPj/AxISCgxjamxGb3JtYXRpb24Q9/8DEhEKC2NqbE5leHRTdGVw",
            "EPb/AxIQCgpjamxOMkdyb3VwEPX/AxITCg1jamxHcm91cDEwUFBNEPT/AxIY",
            "ChJjamxNYWluWndqUG93ZXJPZmYQ8/8DEhgKEmNqbE9wZW5XYXRlckNvb2xl",
            "chDy/wMSGQoTY2psQ2xvc2VXYXRlckNvb2xlchDx/wMqUwoJVEFjdGlvbk4y",
            "Eg8KC3RhblVuZGVmaW5lEAASCQoFdGFuQTEQARIJCgV0YW5BMhACEgkKBXRh",
            "bkEzEAMSCQoFdGFuQTQQBBIJCgV0YW5BNRAFKlYKDFRBY3Rpb24xMFBQTRIP",
            "Cgt0YXBVbmRlZmluZRAAEgkKBXRhcEExEAESCQoFdGFwQTIQAhIJCgV0YXBB",
            "MxADEgkKBXRhcEE0EAQSCQoFdGFwQTUQBSrtAwoJVEN0cmxUeXBlEg8KC3Rj",
            "dFVuZGVmaW5lEAASCwoHdGN0V2FpdBABEg0KCXRjdFZhY3V1bRACEg4KCnRj",
            "dFJlbGVhc2UQAxIMCgh0Y3RQcmVzcxAEEgsKB3RjdFRlbXAQBRIQCgx0Y3RU",
            "ZW1wUHJlc3MQBhIUChB0Y3RNb2RlT3BlbkNsb3NlEAcSEgoOdGN0UG9sYXJT",
            "dGF0dXMQCBIPCgt0Y3RIdW1pZGl0eRAJEhAKDHRjdFRoaWNrbmVzcxAKEhMK",
            "D3RjdENhbkRhdGFGcmFtZRALEg0KCXRjdE9jdkFjchAMEg0KCXRjdFByZXNz",
            "RhANEhMKD3RjdEJtc0RhdGFGcmFtZRAOEhgKFHRjdFRlbXBIZWF0aW5nU3dp",
            "dGNoEA8SGAoUdGN0TGlxdWlkQ29vbGluZ0Zsb3cQEBIOCgp0Y3RWYWN1dW1G",
            "EBESDwoLdGN0UmVsZWFzZUYQEhIMCgh0Y3RUZW1wRhATEhUKEXRjdFRlbXBQ",
            "cmVzc0Zsb2F0EBQSFAoQdGN0SHVtaWRpdHlGbG9hdBAVEgoKBnRjdFZvYxAW",
            "EhkKFXRjdFByZXNzdXJlU2Vuc29yQ3RybBAXEhYKEnRjdFZhY3V1bU4yVHJp",
            "Z2dlchAYEhIKDnRjdEVudmlyb25tZW50EBkqlwEKDlRGb2xsb3dNc2dVbml0",
            "EhAKDHRmbXVVbmRlZmluZRAAEgoKBnRmbXVLQRABEgkKBXRmbXVBEAISCgoG",
            "dGZtdU1BEAMSCgoGdGZtdVVBEAQSCgoGdGZtdUtXEAUSCQoFdGZtdVcQBhIK",
            "CgZ0Zm11TVcQBxIKCgZ0Zm11S1YQCBIJCgV0Zm11VhAJEgoKBnRmbXVNVhAK",
            "YgZwcm90bzM="));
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
        internal__static_SELNEVEX_TRespStepData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespStepData, global::SELNEVEX.TRespStepData.Builder>(internal__static_SELNEVEX_TRespStepData__Descriptor,
                new string[] { "Guid", "StepGuid", });
        // StepInfo appears both as this static class and as a field name of TPacketStepData. The
        // field accessor name here refers to the message property, not to this class.
        internal__static_SELNEVEX_TStepInfo__Descriptor = Descriptor.MessageTypes[2];
        internal__static_SELNEVEX_TStepInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TStepInfo, global::SELNEVEX.TStepInfo.Builder>(internal__static_SELNEVEX_TStepInfo__Descriptor,
                new string[] { "StepID", "StepIndex", "StepType", "StepSet", "StepCut", "StepRecord", "StepProtect", "StepCondition", "SubStep", "SubStepRemark", "StepGarravexCondition", "StepSmbusCondition", });
        // This is the largest set-value table: 26 names. Keep its order in step with the fields
        // declared for TProtoStepSet.
        internal__static_SELNEVEX_TProtoStepSet__Descriptor = Descriptor.MessageTypes[3];
        internal__static_SELNEVEX_TProtoStepSet__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepSet, global::SELNEVEX.TProtoStepSet.Builder>(internal__static_SELNEVEX_TProtoStepSet__Descriptor,
                new string[] { "Current", "Voltage", "Power", "Resistance", "CurRange", "Pressure", "CycleStartNo", "CycleLoopCnt", "JempStepNo", "AuxVol", "Pulse", "Sim", "VolExpCdtCode", "CurExpCdtCode", "CtrlPara", "IsSplitCCCVC", "PresetReserveTimePause", "SwitchAuxElectrode", "WaterCooler", "FollowParam", "BmsLimit", "TempFollow", "CRate", "Environment", "PowExpCdtCode", "SignalLimit", });
        internal__static_SELNEVEX_TProtoStepCutoff__Descriptor = Descriptor.MessageTypes[4];
        internal__static_SELNEVEX_TProtoStepCutoff__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepCutoff, global::SELNEVEX.TProtoStepCutoff.Builder>(internal__static_SELNEVEX_TProtoStepCutoff__Descriptor,
                new string[] { "Current", "Voltage", "Time", "Capacity", "Energy", "DetalVol", "PulseVolLower", "HasVolBefStart", "AuxTempUpper", "AuxTempLower", "AuxVolUpper", "AuxVolLower", "SOCCutOff", "CutoffCRate", });
        internal__static_SELNEVEX_TProtoStepRecord__Descriptor = Descriptor.MessageTypes[5];
        internal__static_SELNEVEX_TProtoStepRecord__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepRecord, global::SELNEVEX.TProtoStepRecord.Builder>(internal__static_SELNEVEX_TProtoStepRecord__Descriptor,
                new string[] { "Interval", "DetalCur", "DetalVol", "PlatVol", "AuxVol", "AuxTemp", "StopTime", "ProtectTime", "Seg", "PauseTime", "FinishTime", "StopInterval", "ProtectInterval", "PauseInterval", "FinishInterval", });
        internal__static_SELNEVEX_TProtoSegRecord__Descriptor = Descriptor.MessageTypes[6];
        internal__static_SELNEVEX_TProtoSegRecord__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSegRecord, global::SELNEVEX.TProtoSegRecord.Builder>(internal__static_SELNEVEX_TProtoSegRecord__Descriptor,
                new string[] { "TimeUpper", "TimeLower", "CurUpper", "CurLower", "VolUpper", "VolLower", "Interval", "DetalCur", "DetalVol", });
        // The protect table lists over a hundred names. Each one must line up with the property
        // generated for the same field of TProtoStepProtect. Adding a protection limit means
        // regenerating both this array and the message class together.
        internal__static_SELNEVEX_TProtoStepProtect__Descriptor = Descriptor.MessageTypes[7];
        internal__static_SELNEVEX_TProtoStepProtect__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepProtect, global::SELNEVEX.TProtoStepProtect.Builder>(internal__static_SELNEVEX_TProtoStepProtect__Descriptor,
                new string[] { "CurUpper", "CurLower", "VolUpper", "VolLower", "DelayTime", "DetalVolTime", "DetalVol", "CapUpper", "WXTempUpper", "WXTempLower", "PressUpper", "PressLower", "CCCTime", "CCCVolUpper", "CCCVolLower", "CCVolRiseRate", "DCVolDescendRate", "CurAbsSuperDiff", "CurPerSuperDiff", "VolViasDeviate", "VolDescendErrorCount", "VolAbsSupperDiff", "VolPerSuperDiff", "CurBiasDeviate", "CurRiseErrorCount", "VolRiseErrorCount", "VolJumpValue", "PowerVolUpper", "PowerVolLower", "CapMult", "VolInspect", "CapMultUpper", "CapMultLower", "CurSuperDiffCCCVC", "VolSuperDiffCCCVC", "VolChangeSud", "HasVolChangeOpen", "MultTemp", "StepDelayTime", "ResumeDelayTime", "AuxTempUpper", "AuxTempLower", "AuxVolUpper", "AuxVolLower", "AuxPressUpper", "AuxPressLower", "AuxMaxMinVol", "MainAuxDelayTime", "AuxTempRiseSud", "VacuumLeakRate", "VacuumLeakRateTime", "VacuumValue", "VacuumTime", "ReleaseValue", "ReleaseTime", "HoldAirDelayTime", "SteadyPressTime", "LeadTempUpper", "LeadTempLower", "AirPressDelayTime", "AirPressHoldTime", "HasVolUpperBefStart", "HasVolLowerBefStart", "SecondVoltUpper", "SecondVoltLower", "AuxSecondVoltUpper", "AuxSecondVoltLower", "AuxSecondTempUpper", "AuxSecondTempLower", "SecTempUnion", "IdleVolRiseSud", "IdleVolDesendSud", "RestVolRiseSud", "RestVolDesendSud", "RestVolSudTime", "AuxIdleTempRiseSud", "AuxIdleTempDesendSud", "EndCapLower", "ThridPartyVolUpper", "ThridPartyVolLower", "SecParaType", "LoopResi", "N2User", "TResumAuto", "PPMUser", "Dtdt", "UseBedTempRange", "VLowerResumeDelayTime", "VBBT", "DeltaVUp", "DeltaVDown", "DeltaIUp", "DeltaIDown", "DeltaIDelayTime", "VolInspectCond", "TP1Up", "TP1Down", "TP2Up", "TP2Down", "CVCurRiseRate", "CurAbnormalProtect", "VolDescendAbnormal", "VolRiseAbnormal", "CurRiseAbnormal", "PrtVoltDrop", "VoltIntervalDeviation", "StepStartVoltDelay", "StepStartCurrDelay", "ChgDchgTimePrt", "ChgDchgStartVoltRate", "CycleCCapChange", "CycleDCapChange", "CycleEndCCap", "CycleCapStatisticsEnable", "CapStatisticsEnable", "Remark", "TailBattery", "BMSCommunicationErr", "AdjacentVoltDrop", "CurSuperDiffPer", "AllStopWhenFree", "CurrErrCountPrt", });
        // CurrErrCount is the only message here without the TProto prefix. Its class and
        // descriptor fields keep that name, and TProtoStepProtect refers to it through
        // CurrErrCountPrt.
        internal__static_SELNEVEX_CurrErrCount__Descriptor = Descriptor.MessageTypes[8];
        internal__static_SELNEVEX_CurrErrCount__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.CurrErrCount, global::SELNEVEX.CurrErrCount.Builder>(internal__static_SELNEVEX_CurrErrCount__Descriptor,
                new string[] { "ErrCount", "ErrRange", });
        internal__static_SELNEVEX_TProtoLoopResi__Descriptor = Descriptor.MessageTypes[9];
        internal__static_SELNEVEX_TProtoLoopResi__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoLoopResi, global::SELNEVEX.TProtoLoopResi.Builder>(internal__static_SELNEVEX_TProtoLoopResi__Descriptor,
                new string[] { "LoopResi", "LoopResiDetalVol", "LoopResiDiffVol", "LoopResiDiffCur", "CurrSections", });
        internal__static_SELNEVEX_TProtoLoopResiCurrSection__Descriptor = Descriptor.MessageTypes[10];
        internal__static_SELNEVEX_TProtoLoopResiCurrSection__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoLoopResiCurrSection, global::SELNEVEX.TProtoLoopResiCurrSection.Builder>(internal__static_SELNEVEX_TProtoLoopResiCurrSection__Descriptor,
                new string[] { "CurrUpper", "CurrLower", "IR", });
        internal__static_SELNEVEX_TProtoTailBattery__Descriptor = Descriptor.MessageTypes[11];
        internal__static_SELNEVEX_TProtoTailBattery__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTailBattery, global::SELNEVEX.TProtoTailBattery.Builder>(internal__static_SELNEVEX_TProtoTailBattery__Descriptor,
                new string[] { "FinishedChlCount", "TimeOut", });
        internal__static_SELNEVEX_TProtoPulseSet__Descriptor = Descriptor.MessageTypes[12];
        internal__static_SELNEVEX_TProtoPulseSet__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPulseSet, global::SELNEVEX.TProtoPulseSet.Builder>(internal__static_SELNEVEX_TProtoPulseSet__Descriptor,
                new string[] { "PulseCycleNum", "PulseType", "PulseCont", });
        internal__static_SELNEVEX_TProtoPulseCont__Descriptor = Descriptor.MessageTypes[13];
        internal__static_SELNEVEX_TProtoPulseCont__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPulseCont, global::SELNEVEX.TProtoPulseCont.Builder>(internal__static_SELNEVEX_TProtoPulseCont__Descriptor,
                new string[] { "PulseValue", "PulseTime", "RecordValue", "EndValue", "SlopeValue", });
        internal__static_SELNEVEX_TProtoWaterCooler__Descriptor = Descriptor.MessageTypes[14];
        internal__static_SELNEVEX_TProtoWaterCooler__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoWaterCooler, global::SELNEVEX.TProtoWaterCooler.Builder>(internal__static_SELNEVEX_TProtoWaterCooler__Descriptor,
                new string[] { "Temp", "Flow", });
        internal__static_SELNEVEX_TProtoSimSet__Descriptor = Descriptor.MessageTypes[15];
        internal__static_SELNEVEX_TProtoSimSet__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSimSet, global::SELNEVEX.TProtoSimSet.Builder>(internal__static_SELNEVEX_TProtoSimSet__Descriptor,
                new string[] { "SimGuid", "SimMode", "SimMult", });
        internal__static_SELNEVEX_TProtoSpeedSetting__Descriptor = Descriptor.MessageTypes[16];
        internal__static_SELNEVEX_TProtoSpeedSetting__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSpeedSetting, global::SELNEVEX.TProtoSpeedSetting.Builder>(internal__static_SELNEVEX_TProtoSpeedSetting__Descriptor,
                new string[] { "ValueLower", "ValueUpper", "TimeInterval", "Opration", "DetalValue", });
        internal__static_SELNEVEX_TProtoBiasDeviate__Descriptor = Descriptor.MessageTypes[17];
        internal__static_SELNEVEX_TProtoBiasDeviate__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBiasDeviate, global::SELNEVEX.TProtoBiasDeviate.Builder>(internal__static_SELNEVEX_TProtoBiasDeviate__Descriptor,
                new string[] { "ValueLower", "ValueUpper", "DetalValue", });
        internal__static_SELNEVEX_TProtoSecondParaType__Descriptor = Descriptor.MessageTypes[18];
        internal__static_SELNEVEX_TProtoSecondParaType__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSecondParaType, global::SELNEVEX.TProtoSecondParaType.Builder>(internal__static_SELNEVEX_TProtoSecondParaType__Descriptor,
                new string[] { "ChangeVol", "AbnormalVolCnt", "ChangeTemp", "AbnormalTempCnt", "TimeInterval", });
        // TProtoStepCondition, TProtoStepGarravexCondition and TProtoStepSmbusCondition share several
        // field names, such as CmpType, OperatorCondition, CmpDataF and JumpStepNo. Each table
        // binds them only to its own message class, so the overlap causes no clash.
        internal__static_SELNEVEX_TProtoStepCondition__Descriptor = Descriptor.MessageTypes[19];
        internal__static_SELNEVEX_TProtoStepCondition__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepCondition, global::SELNEVEX.TProtoStepCondition.Builder>(internal__static_SELNEVEX_TProtoStepCondition__Descriptor,
                new string[] { "CmpType", "ExpCodeBuf", "ExpCode", "ExpCodeName", "Func", "ArrayType", "ArrayNum", "OperatorCondition", "JumpStepNo", "CmpDataF", "CmpData", "GroupAction", "GlobalType", "GlobalUserID", "GlobalVarID", "AuxID", "WaterFlow", "WaterTemp", "RateValue", "RateTime", "Environment", "RandomMin", "RandomMax", "BmsSendSignal", });
        internal__static_SELNEVEX_TProtoBmsTriggerSendSignal__Descriptor = Descriptor.MessageTypes[20];
        internal__static_SELNEVEX_TProtoBmsTriggerSendSignal__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBmsTriggerSendSignal, global::SELNEVEX.TProtoBmsTriggerSendSignal.Builder>(internal__static_SELNEVEX_TProtoBmsTriggerSendSignal__Descriptor,
                new string[] { "SendIndex", "BmsBusID", "Name", });
        internal__static_SELNEVEX_TProtoStepGarravexCondition__Descriptor = Descriptor.MessageTypes[21];
        internal__static_SELNEVEX_TProtoStepGarravexCondition__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepGarravexCondition, global::SELNEVEX.TProtoStepGarravexCondition.Builder>(internal__static_SELNEVEX_TProtoStepGarravexCondition__Descriptor,
                new string[] { "CmpType", "OperatorCondition", "CmpDataF", "JumpStepNo", "GlobalType", "GlobalUserID", "SignalName", "SignalUnit", "Comment", "BmsSendSignal", });
        // The SMBus condition uses Name where the GARRAVEX condition uses SignalName. Code copying
        // values between the two must map that field by hand.
        internal__static_SELNEVEX_TProtoStepSmbusCondition__Descriptor = Descriptor.MessageTypes[22];
        internal__static_SELNEVEX_TProtoStepSmbusCondition__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepSmbusCondition, global::SELNEVEX.TProtoStepSmbusCondition.Builder>(internal__static_SELNEVEX_TProtoStepSmbusCondition__Descriptor,
                new string[] { "CmpType", "OperatorCondition", "CmpDataF", "JumpStepNo", "GlobalType", "GlobalUserID", "Name", "SignalUnit", "Comment", "BmsSendSignal", });
        internal__static_SELNEVEX_TProtoExpressionLimit__Descriptor = Descriptor.MessageTypes[23];
        internal__static_SELNEVEX_TProtoExpressionLimit__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoExpressionLimit, global::SELNEVEX.TProtoExpressionLimit.Builder>(internal__static_SELNEVEX_TProtoExpressionLimit__Descriptor,
                new string[] { "ExpCodeBuf", "ExpCode", "ExpCodeName", });
        internal__static_SELNEVEX_TProtoCtrlStepPara__Descriptor = Descriptor.MessageTypes[24];
        internal__static_SELNEVEX_TProtoCtrlStepPara__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoCtrlStepPara, global::SELNEVEX.TProtoCtrlStepPara.Builder>(internal__static_SELNEVEX_TProtoCtrlStepPara__Descriptor,
                new string[] { "CtrlType", "SyncTime", "VaccuumVar", "VacuumMethod", "VacuumType", "ValveOpenTime", "ValveCloseTime", "LeakVar", "PressVar", "TempVar", "ModeOpenClose", "PolarStatus", "HumidityVar", "Thickness", "Flow", "Voc", "OcvMode", "OcvMaxTestCount", "PressureSensorCtrl", "VacuumN2TriggerValue", "Environment", "BmsData", "Rs485BinData", "SmbusBin", "CanGarravexCount", "Rs485GarravexCount", "SmbusPath", });
        internal__static_SELNEVEX_TProtoEnvironment__Descriptor = Descriptor.MessageTypes[25];
        internal__static_SELNEVEX_TProtoEnvironment__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoEnvironment, global::SELNEVEX.TProtoEnvironment.Builder>(internal__static_SELNEVEX_TProtoEnvironment__Descriptor,
                new string[] { "Temp", "Flow", "Press", "AirPressure", "Bar", });
        internal__static_SELNEVEX_TProtoMultTemp__Descriptor = Descriptor.MessageTypes[26];
        internal__static_SELNEVEX_TProtoMultTemp__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoMultTemp, global::SELNEVEX.TProtoMultTemp.Builder>(internal__static_SELNEVEX_TProtoMultTemp__Descriptor,
                new string[] { "MultChNum", "MultTemp", "HasMultTempOper", });
        internal__static_SELNEVEX_TProtoSecTempUnion__Descriptor = Descriptor.MessageTypes[27];
        internal__static_SELNEVEX_TProtoSecTempUnion__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSecTempUnion, global::SELNEVEX.TProtoSecTempUnion.Builder>(internal__static_SELNEVEX_TProtoSecTempUnion__Descriptor,
                new string[] { "SecondTempUpper", "SecondTempUpperCnt", "SecondTempUpperSmokeCnt", });
        internal__static_SELNEVEX_TProtoPrtVoltDrop__Descriptor = Descriptor.MessageTypes[28];
        internal__static_SELNEVEX_TProtoPrtVoltDrop__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPrtVoltDrop, global::SELNEVEX.TProtoPrtVoltDrop.Builder>(internal__static_SELNEVEX_TProtoPrtVoltDrop__Descriptor,
                new string[] { "Value", "Time", });
        internal__static_SELNEVEX_TProtoContinuous__Descriptor = Descriptor.MessageTypes[29];
        internal__static_SELNEVEX_TProtoContinuous__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoContinuous, global::SELNEVEX.TProtoContinuous.Builder>(internal__static_SELNEVEX_TProtoContinuous__Descriptor,
                new string[] { "ChangeVal", "AbnormalCnt", "LiveTime", });
        internal__static_SELNEVEX_TProtoSuddenChange__Descriptor = Descriptor.MessageTypes[30];
        internal__static_SELNEVEX_TProtoSuddenChange__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSuddenChange, global::SELNEVEX.TProtoSuddenChange.Builder>(internal__static_SELNEVEX_TProtoSuddenChange__Descriptor,
                new string[] { "ChangeVal", "LiveTime", });
        internal__static_SELNEVEX_TProtoSuddenChangeUint__Descriptor = Descriptor.MessageTypes[31];
        internal__static_SELNEVEX_TProtoSuddenChangeUint__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSuddenChangeUint, global::SELNEVEX.TProtoSuddenChangeUint.Builder>(internal__static_SELNEVEX_TProtoSuddenChangeUint__Descriptor,
                new string[] { "ChangeVal", "LiveTime", });
        internal__static_SELNEVEX_TProtoBiasDeviateCond__Descriptor = Descriptor.MessageTypes[32];
        internal__static_SELNEVEX_TProtoBiasDeviateCond__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBiasDeviateCond, global::SELNEVEX.TProtoBiasDeviateCond.Builder>(internal__static_SELNEVEX_TProtoBiasDeviateCond__Descriptor,
                new string[] { "BiasDeviate", "ErrCount", "LiveTime", "TimeInterval", });
        internal__static_SELNEVEX_TProtoRestVolSuddenly__Descriptor = Descriptor.MessageTypes[33];
        internal__static_SELNEVEX_TProtoRestVolSuddenly__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoRestVolSuddenly, global::SELNEVEX.TProtoRestVolSuddenly.Builder>(internal__static_SELNEVEX_TProtoRestVolSuddenly__Descriptor,
                new string[] { "ChangeUp", "ChangeDown", "ChangeTime", "LiveTime", });
        internal__static_SELNEVEX_TProtoSuperDiff__Descriptor = Descriptor.MessageTypes[34];
        internal__static_SELNEVEX_TProtoSuperDiff__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSuperDiff, global::SELNEVEX.TProtoSuperDiff.Builder>(internal__static_SELNEVEX_TProtoSuperDiff__Descriptor,
                new string[] { "VolAbs", "VolPer", "LiveTime", });
        // The single-letter field names are used exactly as the descriptor declares them. They
        // must stay identical to the generated property names.
        internal__static_SELNEVEX_TProtoN2UserDefinedCombination__Descriptor = Descriptor.MessageTypes[35];
        internal__static_SELNEVEX_TProtoN2UserDefinedCombination__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoN2UserDefinedCombination, global::SELNEVEX.TProtoN2UserDefinedCombination.Builder>(internal__static_SELNEVEX_TProtoN2UserDefinedCombination__Descriptor,
                new string[] { "V1", "V2", "V3", "V4", "V5", "V6", "V7", "T1", "T2", "T3", "T4", "P1", "P2", "S1", });
        internal__static_SELNEVEX_TProtoTempResumAuto__Descriptor = Descriptor.MessageTypes[36];
        internal__static_SELNEVEX_TProtoTempResumAuto__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTempResumAuto, global::SELNEVEX.TProtoTempResumAuto.Builder>(internal__static_SELNEVEX_TProtoTempResumAuto__Descriptor,
                new string[] { "LowTemp", "UpTemp", });
        internal__static_SELNEVEX_TProtoUpLowerLimit__Descriptor = Descriptor.MessageTypes[37];
        internal__static_SELNEVEX_TProtoUpLowerLimit__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoUpLowerLimit, global::SELNEVEX.TProtoUpLowerLimit.Builder>(internal__static_SELNEVEX_TProtoUpLowerLimit__Descriptor,
                new string[] { "Upper", "Lower", "LiveTime", });
        internal__static_SELNEVEX_TProtoPPMCond__Descriptor = Descriptor.MessageTypes[38];
        internal__static_SELNEVEX_TProtoPPMCond__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPPMCond, global::SELNEVEX.TProtoPPMCond.Builder>(internal__static_SELNEVEX_TProtoPPMCond__Descriptor,
                new string[] { "F1", "F2", "F3", "F4", "F5", });
        internal__static_SELNEVEX_TProtoPPMUserDefinedCombination__Descriptor = Descriptor.MessageTypes[39];
        internal__static_SELNEVEX_TProtoPPMUserDefinedCombination__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPPMUserDefinedCombination, global::SELNEVEX.TProtoPPMUserDefinedCombination.Builder>(internal__static_SELNEVEX_TProtoPPMUserDefinedCombination__Descriptor,
                new string[] { "LResi", "RResi", "UResi", "DResi", "Press", });
        internal__static_SELNEVEX_TProtoVoltBiasByTime__Descriptor = Descriptor.MessageTypes[40];
        internal__static_SELNEVEX_TProtoVoltBiasByTime__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoVoltBiasByTime, global::SELNEVEX.TProtoVoltBiasByTime.Builder>(internal__static_SELNEVEX_TProtoVoltBiasByTime__Descriptor,
                new string[] { "Time", "Bias", });
        internal__static_SELNEVEX_TProtoDTdtSetting__Descriptor = Descriptor.MessageTypes[41];
        internal__static_SELNEVEX_TProtoDTdtSetting__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoDTdtSetting, global::SELNEVEX.TProtoDTdtSetting.Builder>(internal__static_SELNEVEX_TProtoDTdtSetting__Descriptor,
                new string[] { "TheDT", "Timedt", });
        internal__static_SELNEVEX_TProtoVoltIntervalDeviation__Descriptor = Descriptor.MessageTypes[42];
        internal__static_SELNEVEX_TProtoVoltIntervalDeviation__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoVoltIntervalDeviation, global::SELNEVEX.TProtoVoltIntervalDeviation.Builder>(internal__static_SELNEVEX_TProtoVoltIntervalDeviation__Descriptor,
                new string[] { "RecordTime", "IntervalTime", "DiffVolt", });
        internal__static_SELNEVEX_TProtoChgDchgStartVoltRate__Descriptor = Descriptor.MessageTypes[43];
        internal__static_SELNEVEX_TProtoChgDchgStartVoltRate__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoChgDchgStartVoltRate, global::SELNEVEX.TProtoChgDchgStartVoltRate.Builder>(internal__static_SELNEVEX_TProtoChgDchgStartVoltRate__Descriptor,
                new string[] { "Time", "Volt", });
        internal__static_SELNEVEX_TProtoCycleCap__Descriptor = Descriptor.MessageTypes[44];
        internal__static_SELNEVEX_TProtoCycleCap__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoCycleCap, global::SELNEVEX.TProtoCycleCap.Builder>(internal__static_SELNEVEX_TProtoCycleCap__Descriptor,
                new string[] { "CycleMode", "Cap", });
        internal__static_SELNEVEX_TProtoFollowParam__Descriptor = Descriptor.MessageTypes[45];
        internal__static_SELNEVEX_TProtoFollowParam__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoFollowParam, global::SELNEVEX.TProtoFollowParam.Builder>(internal__static_SELNEVEX_TProtoFollowParam__Descriptor,
                new string[] { "FollowType", "GARRAVEXGlobalID", "MaxValue", "MinValue", "CutoffValue", "DiffValue", "MsgUnit", "SignalType", "CurrFollow", "PowerFollow", "VoltFollow", });
        internal__static_SELNEVEX_TProtoFollowParamItem__Descriptor = Descriptor.MessageTypes[46];
        internal__static_SELNEVEX_TProtoFollowParamItem__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoFollowParamItem, global::SELNEVEX.TProtoFollowParamItem.Builder>(internal__static_SELNEVEX_TProtoFollowParamItem__Descriptor,
                new string[] { "GARRAVEXGlobalID", "MaxValue", "MinValue", "CutoffValue", "DiffValue", "MsgUnit", "SignalName", "SignalUnit", "InitialValue", });
        internal__static_SELNEVEX_TProtoBmsLimit__Descriptor = Descriptor.MessageTypes[47];
        internal__static_SELNEVEX_TProtoBmsLimit__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoBmsLimit, global::SELNEVEX.TProtoBmsLimit.Builder>(internal__static_SELNEVEX_TProtoBmsLimit__Descriptor,
                new string[] { "LimitType", "GARRAVEXGlobalID", "MsgUnit", "IsAbs", "Comparison", "SignalName", "SignalUnit", });
        internal__static_SELNEVEX_TProtoTempFollow__Descriptor = Descriptor.MessageTypes[48];
        internal__static_SELNEVEX_TProtoTempFollow__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTempFollow, global::SELNEVEX.TProtoTempFollow.Builder>(internal__static_SELNEVEX_TProtoTempFollow__Descriptor,
                new string[] { "TempL", "TempH", "IntervalType", "Value", "AuxID", "DevID", "UnitID", "ChlID", });
        // Index 49 is the last message type. A new message added to the schema needs its own pair
        // of static fields above and a new block here at the next index.
        internal__static_SELNEVEX_TProtoBmsChgDchgSignalLimit__Descriptor = Descriptor.MessageTypes[49];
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
        global::SELNEVEX.StepType.RegisterAllExtensions(registry);
        global::SELNEVEX.GarravexBase.RegisterAllExtensions(registry);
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
