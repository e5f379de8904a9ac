#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX.Proto {
  /// <summary>
  /// Holds the file descriptor for DevInfo, TProtoZaldemexInfo, TProtoSMBusZaldemexInfo, TProtoGUIModuleInfo
  /// and TAuxData, together with their reflection accessor tables.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class DevInfo {
  #region Extension registration
    /// <summary>
    /// This file declares no extensions. The method is still called when the combined registry is
    /// built below.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  #endregion
  #region Static variables
    /// <summary>
    /// These stay null until the static constructor's assigner runs. The message classes read them
    /// for their Descriptor and field accessors.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_DevInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.DevInfo, global::SELNEVEX.DevInfo.Builder> internal__static_SELNEVEX_DevInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoZaldemexInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoZaldemexInfo, global::SELNEVEX.TProtoZaldemexInfo.Builder> internal__static_SELNEVEX_TProtoZaldemexInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSMBusZaldemexInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSMBusZaldemexInfo, global::SELNEVEX.TProtoSMBusZaldemexInfo.Builder> internal__static_SELNEVEX_TProtoSMBusZaldemexInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoGUIModuleInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoGUIModuleInfo, global::SELNEVEX.TProtoGUIModuleInfo.Builder> internal__static_SELNEVEX_TProtoGUIModuleInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TAuxData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TAuxData, global::SELNEVEX.TAuxData.Builder> internal__static_SELNEVEX_TAuxData__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    static DevInfo() {
      // The serialized file descriptor. The message order, field order and field names in it must
      // match the index lookups and name arrays in the assigner below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1EZXZJbmZvLnByb3RvEgdCVFNQTFVTGg5EYXRhVHlwZS5wcm90bxoPQXV4",
            "Q2hsTWFwLnByb3RvGhFQYXJhbGxlbE1hcC5wcm90bxoTVGhlcm1vc3RhdE1h",
            "cC5wcm90byKWBgoHRGV2SW5mbxIcCglDb3B5UmlnaHQYASABKAxSCUNvcHlS",
            "aWdodBIgCgtSYW5nZVN0cnVjdBgCIAEoDVILUmFuZ2VTdHJ1Y3QSFgoGR3Vp",
            "ZE5vGAMgASgMUgZHdWlkTm8SGgoIR3VpZFRpbWUYBCABKAxSCEd1aWRUaW1l",
            "EhoKCENyZWF0ZU5vGAUgASgMUghDcmVhdGVObxIgCgtGYWN0b3J5VGltZRgG",
            "IAEoDFILRmFjdG9yeVRpbWUSIAoLQ29weUNvdW50ZXIYByABKA1SC0NvcHlD",
            "b3VudGVyEhgKB0NOUFRpbWUYCCABKAxSB0NOUFRpbWUSIAoLQ05QTGFuZ3Vh",
            "Z2UYCSABKA1SC0NOUExhbmd1YWdlEiAKC0NOUENvbXBhdGliGAogASgNUgtD",
            "TlBDb21wYXRpYhIgCgtTb2Z0VmVyc2lvbhgLIAEoDFILU29mdFZlcnNpb24S",
            "DgoCU04YDCABKAxSAlNOEjAKB1h3akluZm8YDSADKAsyFi5CVFNQTFVTLlRQ",
            "cm90b1h3akluZm9SB1h3akluZm8SMQoJQXV4Q2hsTWFwGA4gAygLMhMuQlRT",
            "UExVUy5UQXV4Q2hsTWFwUglBdXhDaGxNYXASMQoIUGFyYWxsZWwYDyADKAsy",
            "FS5CVFNQTFVTLlRQYXJhbGxlbE1hcFIIUGFyYWxsZWwSNwoKVGhlcm1vc3Rh",
            "dBgQIAMoCzIXLkJUU1BMVVMuVFRoZXJtb3N0YXRNYXBSClRoZXJtb3N0YXQS",
            "GAoHWndqRnVuYxgRIAMoDVIHWndqRnVuYxI3CgtFeHRlcm5hbERldhgSIAMo",
            "CzIVLkJUU1BMVVMuVEV4dGVybmFsRGV2UgtFeHRlcm5hbERldhI/CgxTTUJ1",
            "c1h3akluZm8YEyADKAsyGy5CVFNQTFVTLlRQcm90b1NNQnVzWHdqSW5mb1IM",
            "U01CdXNYd2pJbmZvEkIKDUdVSU1vZHVsZUluZm8YFCADKAsyHC5CVFNQTFVT",
            "LlRQcm90b0dVSU1vZHVsZUluZm9SDUdVSU1vZHVsZUluZm8ingQKDVRQcm90",
            "b1h3akluZm8SFAoFWHdqTm8YASABKA1SBVh3ak5vEh4KClh3akNoYW5uZWwY",
            "AiABKA1SClh3akNoYW5uZWwSLQoIRGF0YVR5cGUYAyADKAsyES5CVFNQTFVT",
            "LlRBdXhEYXRhUghEYXRhVHlwZRIgCgtDaGdDdXJSYW5nZRgEIAMoAlILQ2hn",
            "Q3VyUmFuZ2USIgoMRGNoZ0N1clJhbmdlGAUgAygCUgxEY2hnQ3VyUmFuZ2US",
            "GgoIVm9sUmFuZ2UYBiABKAJSCFZvbFJhbmdlEhwKCVRlbXBSYW5nZRgHIAEo",
            "AlIJVGVtcFJhbmdlEiQKDUlubmVyUmVzUmFuZ2UYCCABKAJSDUlubmVyUmVz",
            "UmFuZ2USHgoKU2FtcGxlUmF0ZRgJIAEoDVIKU2FtcGxlUmF0ZRIWCgZHdWlk",
            "Tm8YCiABKAxSBkd1aWRObxIaCghHdWlkVGltZRgLIAEoDFIIR3VpZFRpbWUS",
            "HAoJRmFjdG9yeVNOGAwgASgMUglGYWN0b3J5U04SIAoLRmFjdG9yeVRpbWUY",
            "DSABKAxSC0ZhY3RvcnlUaW1lEiAKC1NvZnRWZXJzaW9uGA4gASgMUgtTb2Z0",
            "VmVyc2lvbhIaCghMYW5ndWFnZRgPIAEoDVIITGFuZ3VhZ2USMAoHWHdqVHlw",
            "ZRgQIAEoDjIWLkJUU1BMVVMuVFByb3RvWFdKVHlwZVIHWHdqVHlwZSLAAQoS",
            "VFByb3RvU01CdXNYd2pJbmZvEhQKBVh3ak5vGAEgASgNUgVYd2pObxIWCgZH",
            "dWlkTm8YAiABKAxSBkd1aWRObxIaCghHdWlkVGltZRgDIAEoDFIIR3VpZFRp",
            "bWUSHAoJRmFjdG9yeVNOGAQgASgMUglGYWN0b3J5U04SIAoLRmFjdG9yeVRp",
            "bWUYBSABKAxSC0ZhY3RvcnlUaW1lEiAKC1NvZnRWZXJzaW9uGAYgASgMUgtT",
            "b2Z0VmVyc2lvbiKBAQoTVFByb3RvR1VJTW9kdWxlSW5mbxIUCgVHVUlObxgB",
            "IAEoDVIFR1VJTm8SFgoGR3VpZE5vGAIgASgMUgZHdWlkTm8SGgoIR3VpZFRp",
            "bWUYAyABKAxSCEd1aWRUaW1lEiAKC1NvZnRWZXJzaW9uGAQgASgMUgtTb2Z0",
            "VmVyc2lvbiJYCghUQXV4RGF0YRIuCghEYXRhVHlwZRgBIAEoDjISLkJUU1BM",
            "VVMuVERhdGFUeXBlUghEYXRhVHlwZRIcCglUeXBlQ291bnQYAiABKA1SCVR5",
            "cGVDb3VudCowCg1UUHJvdG9YV0pUeXBlEg8KC3R4dFVuZGVmaW5lEAASDgoK",
            "dHh0Q2FsY0tpdBAZYgZwcm90bzM="));
      // Called by the library once the descriptor and its dependencies are built.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // `descriptor` must be assigned on the line above first, because the Descriptor property
        // returns it.
        internal__static_SELNEVEX_DevInfo__Descriptor = Descriptor.MessageTypes[0];
        // The names must follow the fields' declaration order and match the property names on the
        // message class, because reflection access is bound by these names.
        internal__static_SELNEVEX_DevInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.DevInfo, global::SELNEVEX.DevInfo.Builder>(internal__static_SELNEVEX_DevInfo__Descriptor,
                new string[] { "CopyRight", "RangeStruct", "GuidNo", "GuidTime", "CreateNo", "FactoryTime", "CopyCounter", "CNPTime", "CNPLanguage", "CNPCompatib", "SoftVersion", "SN", "ZaldemexInfo", "AuxChlMap", "Parallel", "Thermostat", "GarvimexFunc", "ExternalDev", "SMBusZaldemexInfo", "GUIModuleInfo", });
        // The MessageTypes indexes 0 to 4 follow the order in which the messages appear in the
        // embedded descriptor.
        internal__static_SELNEVEX_TProtoZaldemexInfo__Descriptor = Descriptor.MessageTypes[1];
        internal__static_SELNEVEX_TProtoZaldemexInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoZaldemexInfo, global::SELNEVEX.TProtoZaldemexInfo.Builder>(internal__static_SELNEVEX_TProtoZaldemexInfo__Descriptor,
                new string[] { "ZaldemexNo", "ZaldemexChannel", "DataType", "ChgCurRange", "DchgCurRange", "VolRange", "TempRange", "InnerResRange", "SampleRate", "GuidNo", "GuidTime", "FactorySN", "FactoryTime", "SoftVersion", "Language", "ZaldemexType", });
        internal__static_SELNEVEX_TProtoSMBusZaldemexInfo__Descriptor = Descriptor.MessageTypes[2];
        internal__static_SELNEVEX_TProtoSMBusZaldemexInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSMBusZaldemexInfo, global::SELNEVEX.TProtoSMBusZaldemexInfo.Builder>(internal__static_SELNEVEX_TProtoSMBusZaldemexInfo__Descriptor,
                new string[] { "ZaldemexNo", "GuidNo", "GuidTime", "FactorySN", "FactoryTime", "SoftVersion", });
        internal__static_SELNEVEX_TProtoGUIModuleInfo__Descriptor = Descriptor.MessageTypes[3];
        internal__static_SELNEVEX_TProtoGUIModuleInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoGUIModuleInfo, global::SELNEVEX.TProtoGUIModuleInfo.Builder>(internal__static_SELNEVEX_TProtoGUIModuleInfo__Descriptor,
                new string[] { "GUINo", "GuidNo", "GuidTime", "SoftVersion", });
        internal__static_SELNEVEX_TAuxData__Descriptor = Descriptor.MessageTypes[4];
        internal__static_SELNEVEX_TAuxData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TAuxData, global::SELNEVEX.TAuxData.Builder>(internal__static_SELNEVEX_TAuxData__Descriptor,
                new string[] { "DataType", "TypeCount", });
        // Combines the extensions of this file and of every file it imports into one registry for
        // the library.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        global::SELNEVEX.DataType.RegisterAllExtensions(registry);
        global::SELNEVEX.AuxChlMap.RegisterAllExtensions(registry);
        global::SELNEVEX.ParallelMap.RegisterAllExtensions(registry);
        global::SELNEVEX.ThermostatMap.RegisterAllExtensions(registry);
        return registry;
      };
      // Reading each dependency's Descriptor builds those files first. They must correspond to the
      // imports recorded in the embedded descriptor.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::SELNEVEX.DataType.Descriptor,
          global::SELNEVEX.AuxChlMap.Descriptor,
          global::SELNEVEX.ParallelMap.Descriptor,
          global::SELNEVEX.ThermostatMap.Descriptor,
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
