#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX.Proto {
  /// <summary>
  /// Holds the file descriptor for DevInfo, TProtoZaldemexInfo, TProtoSMBusZaldemexInfo, TProtoGUIModuleInfo,
  /// TAuxData and TProtoChlMode, together with their reflection accessor tables.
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
    /// <summary>
    /// The generic arguments name global::SELNEVEX.DevInfo, a message class in another namespace,
    /// not this static SELNEVEX.Proto.DevInfo class. The table maps that message's field
    /// descriptors onto that class's properties and its Builder's setters.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.DevInfo, global::SELNEVEX.DevInfo.Builder> internal__static_SELNEVEX_DevInfo__FieldAccessorTable;
    /// <summary>
    /// Each remaining descriptor and accessor-table pair follows the same pattern as the DevInfo
    /// pair. The assigner sets both fields of a pair together, taking the descriptor from
    /// MessageTypes indexes 1 to 5 in the order declared here.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoZaldemexInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoZaldemexInfo, global::SELNEVEX.TProtoZaldemexInfo.Builder> internal__static_SELNEVEX_TProtoZaldemexInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSMBusZaldemexInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSMBusZaldemexInfo, global::SELNEVEX.TProtoSMBusZaldemexInfo.Builder> internal__static_SELNEVEX_TProtoSMBusZaldemexInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoGUIModuleInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoGUIModuleInfo, global::SELNEVEX.TProtoGUIModuleInfo.Builder> internal__static_SELNEVEX_TProtoGUIModuleInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TAuxData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TAuxData, global::SELNEVEX.TAuxData.Builder> internal__static_SELNEVEX_TAuxData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoChlMode__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoChlMode, global::SELNEVEX.TProtoChlMode.Builder> internal__static_SELNEVEX_TProtoChlMode__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property from outside first runs the static constructor, so the assigner has
    /// normally stored the root by the time the value is returned. Other generated files that
    /// import this one read it while building their own descriptors.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      // Returns the backing field written only by the assigner, so it is null for any code that
      // reads it before the assigner runs.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the assigner writes this field, and only once.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The runtime runs this constructor once, before first use of any static member of the class.
    /// If decoding, a dependency build, or the assigner throws, the runtime reports a
    /// TypeInitializationException, and later uses of the class fail again.
    /// </summary>
    static DevInfo() {
      // The serialized file descriptor. The message order, field order and field names in it must
      // match the index lookups and name arrays in the assigner below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1EZXZJbmZvLnByb3RvEgdCVFNQTFVTGg5EYXRhVHlwZS5wcm90bxoPQXV4",
            "Q2hsTWFwLnByb3RvGhFQYXJhbGxlbE1hcC5wcm90bxoTVGhlcm1vc3RhdE1h",
            "cC5wcm90byLIBgoHRGV2SW5mbxIcCglDb3B5UmlnaHQYASABKAxSCUNvcHlS",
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
            "LlRQcm90b0dVSU1vZHVsZUluZm9SDUdVSU1vZHVsZUluZm8SMAoHQ2hsTW9k",
            "ZRgVIAMoCzIWLkJUU1BMVVMuVFByb3RvQ2hsTW9kZVIHQ2hsTW9kZSKeBAoN",
            "VFByb3RvWHdqSW5mbxIUCgVYd2pObxgBIAEoDVIFWHdqTm8SHgoKWHdqQ2hh",
            "bm5lbBgCIAEoDVIKWHdqQ2hhbm5lbBItCghEYXRhVHlwZRgDIAMoCzIRLkJU",
            "U1BMVVMuVEF1eERhdGFSCERhdGFUeXBlEiAKC0NoZ0N1clJhbmdlGAQgAygC",
            "UgtDaGdDdXJSYW5nZRIiCgxEY2hnQ3VyUmFuZ2UYBSADKAJSDERjaGdDdXJS",
            "YW5nZRIaCghWb2xSYW5nZRgGIAEoAlIIVm9sUmFuZ2USHAoJVGVtcFJhbmdl",
            "GAcgASgCUglUZW1wUmFuZ2USJAoNSW5uZXJSZXNSYW5nZRgIIAEoAlINSW5u",
            "ZXJSZXNSYW5nZRIeCgpTYW1wbGVSYXRlGAkgASgNUgpTYW1wbGVSYXRlEhYK",
            "Bkd1aWRObxgKIAEoDFIGR3VpZE5vEhoKCEd1aWRUaW1lGAsgASgMUghHdWlk",
            "VGltZRIcCglGYWN0b3J5U04YDCABKAxSCUZhY3RvcnlTThIgCgtGYWN0b3J5",
            "VGltZRgNIAEoDFILRmFjdG9yeVRpbWUSIAoLU29mdFZlcnNpb24YDiABKAxS",
            "C1NvZnRWZXJzaW9uEhoKCExhbmd1YWdlGA8gASgNUghMYW5ndWFnZRIwCgdY",
            "d2pUeXBlGBAgASgOMhYuQlRTUExVUy5UUHJvdG9YV0pUeXBlUgdYd2pUeXBl",
            "IsABChJUUHJvdG9TTUJ1c1h3akluZm8SFAoFWHdqTm8YASABKA1SBVh3ak5v",
            "EhYKBkd1aWRObxgCIAEoDFIGR3VpZE5vEhoKCEd1aWRUaW1lGAMgASgMUghH",
            "dWlkVGltZRIcCglGYWN0b3J5U04YBCABKAxSCUZhY3RvcnlTThIgCgtGYWN0",
            "b3J5VGltZRgFIAEoDFILRmFjdG9yeVRpbWUSIAoLU29mdFZlcnNpb24YBiAB",
            "KAxSC1NvZnRWZXJzaW9uIoEBChNUUHJvdG9HVUlNb2R1bGVJbmZvEhQKBUdV",
            "SU5vGAEgASgNUgVHVUlObxIWCgZHdWlkTm8YAiABKAxSBkd1aWRObxIaCghH",
            "dWlkVGltZRgDIAEoDFIIR3VpZFRpbWUSIAoLU29mdFZlcnNpb24YBCABKAxS",
            "C1NvZnRWZXJzaW9uIlgKCFRBdXhEYXRhEi4KCERhdGFUeXBlGAEgASgOMhIu",
            "QlRTUExVUy5URGF0YVR5cGVSCERhdGFUeXBlEhwKCVR5cGVDb3VudBgCIAEo",
            "DVIJVHlwZUNvdW50ImcKDVRQcm90b0NobE1vZGUSHAoJUmVhbENobElEGAEg",
            "ASgNUglSZWFsQ2hsSUQSFgoGR3VpZE5vGAIgASgMUgZHdWlkTm8SIAoLU29m",
            "dFZlcnNpb24YAyABKAxSC1NvZnRWZXJzaW9uKjAKDVRQcm90b1hXSlR5cGUS",
            "DwoLdHh0VW5kZWZpbmUQABIOCgp0eHRDYWxjS2l0EBliBnByb3RvMw=="));
      // Called by the library once the descriptor and its dependencies are built.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // root is the FileDescriptor the library built from descriptorData, with the four
        // dependency descriptors already linked in.
        descriptor = root;
        // `descriptor` must be assigned on the line above first, because the Descriptor property
        // returns it.
        internal__static_SELNEVEX_DevInfo__Descriptor = Descriptor.MessageTypes[0];
        // The names must follow the fields' declaration order and match the property names on the
        // message class, because reflection access is bound by these names.
        internal__static_SELNEVEX_DevInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.DevInfo, global::SELNEVEX.DevInfo.Builder>(internal__static_SELNEVEX_DevInfo__Descriptor,
                new string[] { "CopyRight", "RangeStruct", "GuidNo", "GuidTime", "CreateNo", "FactoryTime", "CopyCounter", "CNPTime", "CNPLanguage", "CNPCompatib", "SoftVersion", "SN", "ZaldemexInfo", "AuxChlMap", "Parallel", "Thermostat", "GarvimexFunc", "ExternalDev", "SMBusZaldemexInfo", "GUIModuleInfo", "ChlMode", });
        // The MessageTypes indexes 0 to 5 follow the order in which the messages appear in the
        // embedded descriptor.
        internal__static_SELNEVEX_TProtoZaldemexInfo__Descriptor = Descriptor.MessageTypes[1];
        // The table has 16 names, one per declared field of TProtoZaldemexInfo. A name added to
        // the message but missing here, or placed out of order, would bind reflection access to
        // the wrong property.
        internal__static_SELNEVEX_TProtoZaldemexInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoZaldemexInfo, global::SELNEVEX.TProtoZaldemexInfo.Builder>(internal__static_SELNEVEX_TProtoZaldemexInfo__Descriptor,
                new string[] { "ZaldemexNo", "ZaldemexChannel", "DataType", "ChgCurRange", "DchgCurRange", "VolRange", "TempRange", "InnerResRange", "SampleRate", "GuidNo", "GuidTime", "FactorySN", "FactoryTime", "SoftVersion", "Language", "ZaldemexType", });
        // The third message in the embedded descriptor is at index 2. If the messages were
        // reordered, every index in this assigner would have to shift with them.
        internal__static_SELNEVEX_TProtoSMBusZaldemexInfo__Descriptor = Descriptor.MessageTypes[2];
        // These six names also appear in the TProtoZaldemexInfo table. Each table, however, is
        // built against its own message type and binds only to that class's properties, so the two
        // lists can change independently.
        internal__static_SELNEVEX_TProtoSMBusZaldemexInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSMBusZaldemexInfo, global::SELNEVEX.TProtoSMBusZaldemexInfo.Builder>(internal__static_SELNEVEX_TProtoSMBusZaldemexInfo__Descriptor,
                new string[] { "ZaldemexNo", "GuidNo", "GuidTime", "FactorySN", "FactoryTime", "SoftVersion", });
        // Worked example: TProtoGUIModuleInfo is the fourth message in the descriptor, so it is
        // read from MessageTypes[3].
        internal__static_SELNEVEX_TProtoGUIModuleInfo__Descriptor = Descriptor.MessageTypes[3];
        // Four names give four accessors. GUINo comes first because it is the first declared field
        // of this message.
        internal__static_SELNEVEX_TProtoGUIModuleInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoGUIModuleInfo, global::SELNEVEX.TProtoGUIModuleInfo.Builder>(internal__static_SELNEVEX_TProtoGUIModuleInfo__Descriptor,
                new string[] { "GUINo", "GuidNo", "GuidTime", "SoftVersion", });
        // TAuxData is the fifth message, at index 4. Its table binds just two properties, DataType
        // and TypeCount.
        internal__static_SELNEVEX_TAuxData__Descriptor = Descriptor.MessageTypes[4];
        // The DataType name here is a property on TAuxData. It is resolved against that class, not
        // against the SELNEVEX.DataType class whose extensions are registered below.
        internal__static_SELNEVEX_TAuxData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TAuxData, global::SELNEVEX.TAuxData.Builder>(internal__static_SELNEVEX_TAuxData__Descriptor,
                new string[] { "DataType", "TypeCount", });
        // The last of the six messages, at index 5. Any message added after it in the descriptor
        // would need its own index, pair of fields and table here.
        internal__static_SELNEVEX_TProtoChlMode__Descriptor = Descriptor.MessageTypes[5];
        // Three names, matching the three fields the TProtoChlMode table exposes for reflection.
        internal__static_SELNEVEX_TProtoChlMode__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoChlMode, global::SELNEVEX.TProtoChlMode.Builder>(internal__static_SELNEVEX_TProtoChlMode__Descriptor,
                new string[] { "RealChlID", "GuidNo", "SoftVersion", });
        // Combines the extensions of this file and of every file it imports into one registry for
        // the library.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // This file's RegisterAllExtensions has an empty body, so the call adds nothing to the
        // registry.
        RegisterAllExtensions(registry);
        // Each of these four calls targets a class whose Descriptor is also passed to
        // InternalBuildGeneratedFileFrom below. That keeps the registry and the dependency list
        // covering the same imported files.
        global::SELNEVEX.DataType.RegisterAllExtensions(registry);
        // Each call adds that file's extensions, if it declares any, to the same registry instance
        // created above.
        global::SELNEVEX.AuxChlMap.RegisterAllExtensions(registry);
        // The registry is filled in place, and only after all four calls is it returned to the
        // library.
        global::SELNEVEX.ParallelMap.RegisterAllExtensions(registry);
        // The last registration before return. An import added to the descriptor would need its
        // own call here as well as an entry in the dependency array.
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
