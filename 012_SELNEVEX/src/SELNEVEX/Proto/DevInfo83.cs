#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX.Proto {
  /// <summary>
  /// Holds the schema registration for DevInfo83 and its four nested record types, which are built
  /// once when this class is first touched.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static class DevInfo83 {
    #region Static variables
    /// <summary>
    /// Descriptor and accessor table pairs stay null until the static constructor's assigner runs,
    /// so read them only after Descriptor is reached.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_DevInfo83__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.DevInfo83, global::SELNEVEX.DevInfo83.Builder> internal__static_SELNEVEX_DevInfo83__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoZaldemexInfo83__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoZaldemexInfo83, global::SELNEVEX.TProtoZaldemexInfo83.Builder> internal__static_SELNEVEX_TProtoZaldemexInfo83__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoChlMap83__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoChlMap83, global::SELNEVEX.TProtoChlMap83.Builder> internal__static_SELNEVEX_TProtoChlMap83__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoParal83__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoParal83, global::SELNEVEX.TProtoParal83.Builder> internal__static_SELNEVEX_TProtoParal83__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoTempBox83__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTempBox83, global::SELNEVEX.TProtoTempBox83.Builder> internal__static_SELNEVEX_TProtoTempBox83__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Set only inside the assigner delegate. Before that runs, the Descriptor property returns
    /// null.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extensions
    /// <summary>
    /// Has no body because the schema declares no extensions. The assigner still calls it, so any
    /// added extension would be registered there.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Decodes the embedded schema and hands it to the library. That library calls the assigner
    /// back to fill every static field above.
    /// </summary>
    static DevInfo83() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("Cg9EZXZJbmZvODMucHJvdG8SB0JUU1BMVVMi2AQKCURldkluZm84MxIcCglD",
            "b3B5UmlnaHQYASABKAxSCUNvcHlSaWdodBIgCgtSYW5nZVN0cnVjdBgCIAEo",
            "DVILUmFuZ2VTdHJ1Y3QSFgoGR3VpZE5vGAMgASgMUgZHdWlkTm8SGgoIR3Vp",
            "ZFRpbWUYBCABKAxSCEd1aWRUaW1lEhoKCENyZWF0ZU5vGAUgASgMUghDcmVh",
            "dGVObxIgCgtGYWN0b3J5VGltZRgGIAEoDFILRmFjdG9yeVRpbWUSIAoLQ29w",
            "eUNvdW50ZXIYByABKA1SC0NvcHlDb3VudGVyEhgKB0NOUFRpbWUYCCABKAxS",
            "B0NOUFRpbWUSIAoLQ05QTGFuZ3VhZ2UYCSABKA1SC0NOUExhbmd1YWdlEiAK",
            "C0NOUENvbXBhdGliGAogASgNUgtDTlBDb21wYXRpYhIgCgtTb2Z0VmVyc2lv",
            "bhgLIAEoDFILU29mdFZlcnNpb24SDgoCU04YDCABKAxSAlNOEhgKB1p3akZ1",
            "bmMYDSADKA1SB1p3akZ1bmMSMgoHWHdqSW5mbxgOIAMoCzIYLkJUU1BMVVMu",
            "VFByb3RvWHdqSW5mbzgzUgdYd2pJbmZvEi8KBkNobE1hcBgPIAMoCzIXLkJU",
            "U1BMVVMuVFByb3RvQ2hsTWFwODNSBkNobE1hcBI0CglQYXJhbEluZm8YECAD",
            "KAsyFi5CVFNQTFVTLlRQcm90b1BhcmFsODNSCVBhcmFsSW5mbxIyCgdUZW1w",
            "Qm94GBEgAygLMhguQlRTUExVUy5UUHJvdG9UZW1wQm94ODNSB1RlbXBCb3gi",
            "3QYKD1RQcm90b1h3akluZm84MxIUCgVYd2pObxgBIAEoDVIFWHdqTm8SHgoK",
            "WHdqQ2hhbm5lbBgCIAEoDVIKWHdqQ2hhbm5lbBIYCgdDaGxUeXBlGAMgASgN",
            "UgdDaGxUeXBlEhoKCENoZ1JhbmdlGAQgASgCUghDaGdSYW5nZRIcCglEQ2hn",
            "UmFuZ2UYBSABKAJSCURDaGdSYW5nZRIcCglDdXJyUmFuZ2UYBiADKAJSCUN1",
            "cnJSYW5nZRIaCghWb2xSYW5nZRgHIAEoAlIIVm9sUmFuZ2USHAoJVGVtcFJh",
            "bmdlGAggASgCUglUZW1wUmFuZ2USJAoNSW5uZXJSZXNSYW5nZRgJIAEoAlIN",
            "SW5uZXJSZXNSYW5nZRIeCgpTYW1wbGVSYXRlGAogASgNUgpTYW1wbGVSYXRl",
            "EhYKBkd1aWRObxgLIAEoDFIGR3VpZE5vEhoKCEd1aWRUaW1lGAwgASgMUghH",
            "dWlkVGltZRIcCglGYWN0b3J5U04YDSABKAxSCUZhY3RvcnlTThIgCgtGYWN0",
            "b3J5VGltZRgOIAEoDFILRmFjdG9yeVRpbWUSIAoLU29mdFZlcnNpb24YDyAB",
            "KAxSC1NvZnRWZXJzaW9uEhoKCEZ1bmN0aW9uGBAgASgNUghGdW5jdGlvbhIm",
            "Cg5FZmZlY3RpdmVVc2VPZhgRIAEoDFIORWZmZWN0aXZlVXNlT2YSKAoPZHdL",
            "YkNoYW5nZUNvdW50GBIgASgNUg9kd0tiQ2hhbmdlQ291bnQSJAoNRmlyc3RD",
            "YWxpVGltZRgTIAEoDFINRmlyc3RDYWxpVGltZRImCg5MYXRlc3RDYWxpVGlt",
            "ZRgUIAEoDFIOTGF0ZXN0Q2FsaVRpbWUSOAoXZHdMYXRlc3RDYWxpU29mdFdh",
            "cmVWZXIYFSABKA1SF2R3TGF0ZXN0Q2FsaVNvZnRXYXJlVmVyEjYKFmR3TGF0",
            "ZXN0Q2FsaVRvb2xpbmdWZXIYFiABKA1SFmR3TGF0ZXN0Q2FsaVRvb2xpbmdW",
            "ZXISLgoSYnRMYXRlc3RDYWxpV29ya2VyGBcgASgMUhJidExhdGVzdENhbGlX",
            "b3JrZXISFAoFZHdDbnAYGCABKA1SBWR3Q25wEhgKB0NucFRpbWUYGSABKAxS",
            "B0NucFRpbWUijAEKDlRQcm90b0NobE1hcDgzEhYKBlVuaXRJRBgBIAEoDVIG",
            "VW5pdElEEhQKBUNobElEGAIgASgNUgVDaGxJRBIUCgVBdXhJRBgDIAEoDVIF",
            "QXV4SUQSHAoJUmVhbENobElEGAQgASgNUglSZWFsQ2hsSUQSGAoHQ2hsVHlw",
            "ZRgFIAEoDVIHQ2hsVHlwZSJdCg1UUHJvdG9QYXJhbDgzEhYKBlVuaXRJRBgB",
            "IAEoDVIGVW5pdElEEhQKBUNobElEGAIgASgNUgVDaGxJRBIeCgpJbnNlcnRU",
            "aW1lGAMgASgEUgpJbnNlcnRUaW1lIp8BCg9UUHJvdG9UZW1wQm94ODMSFgoG",
            "VW5pdElEGAEgASgNUgZVbml0SUQSFAoFQ2hsSUQYAiABKA1SBUNobElEEhwK",
            "CVRlbXBCb3hJRBgDIAEoDVIJVGVtcEJveElEEhgKB0Zsb29ySUQYBCABKA1S",
            "B0Zsb29ySUQSJgoOVGhlcm1vc3RhdFR5cGUYBSABKA1SDlRoZXJtb3N0YXRU",
            "eXBlYgZwcm90bzM="));
      // The library runs this callback with the built root descriptor. Every message index and
      // field list below has to match the embedded schema exactly.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Index 0 is the first message in the schema's declaration order. Moving any message in
        // the schema changes every index used below.
        internal__static_SELNEVEX_DevInfo83__Descriptor = Descriptor.MessageTypes[0];
        // Field names are listed in schema field-number order, 1 through 17. A missing or misspelt
        // name fails when the accessor table looks for its property.
        internal__static_SELNEVEX_DevInfo83__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.DevInfo83, global::SELNEVEX.DevInfo83.Builder>(internal__static_SELNEVEX_DevInfo83__Descriptor,
                new string[] { "CopyRight", "RangeStruct", "GuidNo", "GuidTime", "CreateNo", "FactoryTime", "CopyCounter", "CNPTime", "CNPLanguage", "CNPCompatib", "SoftVersion", "SN", "GarvimexFunc", "ZaldemexInfo", "ChlMap", "ParalInfo", "TempBox", });
        // The second message, describing one entry of the repeated ZaldemexInfo field.
        internal__static_SELNEVEX_TProtoZaldemexInfo83__Descriptor = Descriptor.MessageTypes[1];
        // Twenty-five names for field numbers 1 through 25. The list has to change whenever the
        // schema's fields change.
        internal__static_SELNEVEX_TProtoZaldemexInfo83__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoZaldemexInfo83, global::SELNEVEX.TProtoZaldemexInfo83.Builder>(internal__static_SELNEVEX_TProtoZaldemexInfo83__Descriptor,
                new string[] { "ZaldemexNo", "ZaldemexChannel", "ChlType", "ChgRange", "DChgRange", "CurrRange", "VolRange", "TempRange", "InnerResRange", "SampleRate", "GuidNo", "GuidTime", "FactorySN", "FactoryTime", "SoftVersion", "Function", "EffectiveUseOf", "DwKbChangeCount", "FirstCaliTime", "LatestCaliTime", "DwLatestCaliSoftWareVer", "DwLatestCaliToolingVer", "BtLatestCaliWorker", "DwCnp", "CnpTime", });
        // The third message, used by the repeated ChlMap field.
        internal__static_SELNEVEX_TProtoChlMap83__Descriptor = Descriptor.MessageTypes[2];
        internal__static_SELNEVEX_TProtoChlMap83__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoChlMap83, global::SELNEVEX.TProtoChlMap83.Builder>(internal__static_SELNEVEX_TProtoChlMap83__Descriptor,
                new string[] { "UnitID", "ChlID", "AuxID", "RealChlID", "ChlType", });
        // The fourth message, used by the repeated ParalInfo field.
        internal__static_SELNEVEX_TProtoParal83__Descriptor = Descriptor.MessageTypes[3];
        internal__static_SELNEVEX_TProtoParal83__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoParal83, global::SELNEVEX.TProtoParal83.Builder>(internal__static_SELNEVEX_TProtoParal83__Descriptor,
                new string[] { "UnitID", "ChlID", "InsertTime", });
        // The fifth and last message, used by the repeated TempBox field. A sixth message would
        // need index 5.
        internal__static_SELNEVEX_TProtoTempBox83__Descriptor = Descriptor.MessageTypes[4];
        internal__static_SELNEVEX_TProtoTempBox83__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTempBox83, global::SELNEVEX.TProtoTempBox83.Builder>(internal__static_SELNEVEX_TProtoTempBox83__Descriptor,
                new string[] { "UnitID", "ChlID", "TempBoxID", "FloorID", "ThermostatType", });
        // Unlike the other registrations, this one returns a registry, so the library can resolve
        // extensions while it builds the descriptor. The registry is empty here.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // The empty array means this schema imports no other schema files.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    
  }
}

#endregion Designer generated code
