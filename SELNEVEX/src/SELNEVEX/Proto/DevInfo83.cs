/*
 * Builds reflection data for five messages of the DevInfo83 schema: DevInfo83 and the types
 * TProtoZaldemexInfo83, TProtoChlMap83, TProtoParal83 and TProtoTempBox83. The static constructor
 * decodes the embedded descriptor, builds it against the imported DevInfo descriptor, and runs the
 * assigner. The assigner takes message types 0 to 4 in order and builds one accessor table per
 * message. Unlike the schemas in the Proto namespace, it returns an extension registry holding
 * this file's and DevInfo's extensions, so the library re-reads the descriptor with those
 * extensions in view.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX.Proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static class DevInfo83 {
    #region Static variables
    /// <summary>
    /// Descriptor for message index 0. Each descriptor-and-table pair below is written only inside
    /// the assigner, descriptor first, then the table built from it.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_DevInfo83__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.DevInfo83, global::SELNEVEX.DevInfo83.Builder> internal__static_SELNEVEX_DevInfo83__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoZaldemexInfo83__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoZaldemexInfo83, global::SELNEVEX.TProtoZaldemexInfo83.Builder> internal__static_SELNEVEX_TProtoZaldemexInfo83__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoChlMap83__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoChlMap83, global::SELNEVEX.TProtoChlMap83.Builder> internal__static_SELNEVEX_TProtoChlMap83__FieldAccessorTable;
    /// <summary>
    /// Its table's names must stay in step with the properties on SELNEVEX.TProtoParal83 and its
    /// Builder.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoParal83__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoParal83, global::SELNEVEX.TProtoParal83.Builder> internal__static_SELNEVEX_TProtoParal83__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoTempBox83__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTempBox83, global::SELNEVEX.TProtoTempBox83.Builder> internal__static_SELNEVEX_TProtoTempBox83__FieldAccessorTable;
    #endregion
    #region Descriptor
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extensions
    /// <summary>
    /// Empty, so the registry built in the assigner gets its extension entries only from
    /// DevInfo.RegisterAllExtensions.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    /// <summary>
    /// Reading this property is what triggers the static constructor on first use.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Runs once per process on first access to any static member. Because it reads
    /// DevInfo.Descriptor, DevInfo's own static constructor finishes first.
    /// </summary>
    static DevInfo83() {
      // The Base64 text is split into pieces joined by string.Concat. The joined text must decode
      // to the exact serialized descriptor, so any edit to a piece changes the schema the library
      // sees.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("Cg9EZXZJbmZvODMucHJvdG8SB0JUU1BMVVMaDURldkluZm8ucHJvdG8iigUK",
            "CURldkluZm84MxIcCglDb3B5UmlnaHQYASABKAxSCUNvcHlSaWdodBIgCgtS",
            "YW5nZVN0cnVjdBgCIAEoDVILUmFuZ2VTdHJ1Y3QSFgoGR3VpZE5vGAMgASgM",
            "UgZHdWlkTm8SGgoIR3VpZFRpbWUYBCABKAxSCEd1aWRUaW1lEhoKCENyZWF0",
            "ZU5vGAUgASgMUghDcmVhdGVObxIgCgtGYWN0b3J5VGltZRgGIAEoDFILRmFj",
            "dG9yeVRpbWUSIAoLQ29weUNvdW50ZXIYByABKA1SC0NvcHlDb3VudGVyEhgK",
            "B0NOUFRpbWUYCCABKAxSB0NOUFRpbWUSIAoLQ05QTGFuZ3VhZ2UYCSABKA1S",
            "C0NOUExhbmd1YWdlEiAKC0NOUENvbXBhdGliGAogASgNUgtDTlBDb21wYXRp",
            "YhIgCgtTb2Z0VmVyc2lvbhgLIAEoDFILU29mdFZlcnNpb24SDgoCU04YDCAB",
            "KAxSAlNOEhgKB1p3akZ1bmMYDSADKA1SB1p3akZ1bmMSMgoHWHdqSW5mbxgO",
            "IAMoCzIYLkJUU1BMVVMuVFByb3RvWHdqSW5mbzgzUgdYd2pJbmZvEi8KBkNo",
            "bE1hcBgPIAMoCzIXLkJUU1BMVVMuVFByb3RvQ2hsTWFwODNSBkNobE1hcBI0",
            "CglQYXJhbEluZm8YECADKAsyFi5CVFNQTFVTLlRQcm90b1BhcmFsODNSCVBh",
            "cmFsSW5mbxIyCgdUZW1wQm94GBEgAygLMhguQlRTUExVUy5UUHJvdG9UZW1w",
            "Qm94ODNSB1RlbXBCb3gSMAoHQ2hsTW9kZRgSIAMoCzIWLkJUU1BMVVMuVFBy",
            "b3RvQ2hsTW9kZVIHQ2hsTW9kZSLdBgoPVFByb3RvWHdqSW5mbzgzEhQKBVh3",
            "ak5vGAEgASgNUgVYd2pObxIeCgpYd2pDaGFubmVsGAIgASgNUgpYd2pDaGFu",
            "bmVsEhgKB0NobFR5cGUYAyABKA1SB0NobFR5cGUSGgoIQ2hnUmFuZ2UYBCAB",
            "KAJSCENoZ1JhbmdlEhwKCURDaGdSYW5nZRgFIAEoAlIJRENoZ1JhbmdlEhwK",
            "CUN1cnJSYW5nZRgGIAMoAlIJQ3VyclJhbmdlEhoKCFZvbFJhbmdlGAcgASgC",
            "UghWb2xSYW5nZRIcCglUZW1wUmFuZ2UYCCABKAJSCVRlbXBSYW5nZRIkCg1J",
            "bm5lclJlc1JhbmdlGAkgASgCUg1Jbm5lclJlc1JhbmdlEh4KClNhbXBsZVJh",
            "dGUYCiABKA1SClNhbXBsZVJhdGUSFgoGR3VpZE5vGAsgASgMUgZHdWlkTm8S",
            "GgoIR3VpZFRpbWUYDCABKAxSCEd1aWRUaW1lEhwKCUZhY3RvcnlTThgNIAEo",
            "DFIJRmFjdG9yeVNOEiAKC0ZhY3RvcnlUaW1lGA4gASgMUgtGYWN0b3J5VGlt",
            "ZRIgCgtTb2Z0VmVyc2lvbhgPIAEoDFILU29mdFZlcnNpb24SGgoIRnVuY3Rp",
            "b24YECABKA1SCEZ1bmN0aW9uEiYKDkVmZmVjdGl2ZVVzZU9mGBEgASgMUg5F",
            "ZmZlY3RpdmVVc2VPZhIoCg9kd0tiQ2hhbmdlQ291bnQYEiABKA1SD2R3S2JD",
            "aGFuZ2VDb3VudBIkCg1GaXJzdENhbGlUaW1lGBMgASgMUg1GaXJzdENhbGlU",
            "aW1lEiYKDkxhdGVzdENhbGlUaW1lGBQgASgMUg5MYXRlc3RDYWxpVGltZRI4",
            "Chdkd0xhdGVzdENhbGlTb2Z0V2FyZVZlchgVIAEoDVIXZHdMYXRlc3RDYWxp",
            "U29mdFdhcmVWZXISNgoWZHdMYXRlc3RDYWxpVG9vbGluZ1ZlchgWIAEoDVIW",
            "ZHdMYXRlc3RDYWxpVG9vbGluZ1ZlchIuChJidExhdGVzdENhbGlXb3JrZXIY",
            "FyABKAxSEmJ0TGF0ZXN0Q2FsaVdvcmtlchIUCgVkd0NucBgYIAEoDVIFZHdD",
            "bnASGAoHQ25wVGltZRgZIAEoDFIHQ25wVGltZSKMAQoOVFByb3RvQ2hsTWFw",
            "ODMSFgoGVW5pdElEGAEgASgNUgZVbml0SUQSFAoFQ2hsSUQYAiABKA1SBUNo",
            "bElEEhQKBUF1eElEGAMgASgNUgVBdXhJRBIcCglSZWFsQ2hsSUQYBCABKA1S",
            "CVJlYWxDaGxJRBIYCgdDaGxUeXBlGAUgASgNUgdDaGxUeXBlIncKDVRQcm90",
            "b1BhcmFsODMSFgoGVW5pdElEGAEgASgNUgZVbml0SUQSFAoFQ2hsSUQYAiAB",
            "KA1SBUNobElEEh4KCkluc2VydFRpbWUYAyABKARSCkluc2VydFRpbWUSGAoH",
            "R3JvdXBJRBgEIAEoDVIHR3JvdXBJRCKfAQoPVFByb3RvVGVtcEJveDgzEhYK",
            "BlVuaXRJRBgBIAEoDVIGVW5pdElEEhQKBUNobElEGAIgASgNUgVDaGxJRBIc",
            "CglUZW1wQm94SUQYAyABKA1SCVRlbXBCb3hJRBIYCgdGbG9vcklEGAQgASgN",
            "UgdGbG9vcklEEiYKDlRoZXJtb3N0YXRUeXBlGAUgASgNUg5UaGVybW9zdGF0",
            "VHlwZWIGcHJvdG8z"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Stored before the MessageTypes lookups below, which read it back through the Descriptor
        // property; reversing the order would read null.
        descriptor = root;
        // Index 0 is the first message in the file. The indexes 0 to 4 used below must follow the
        // order in which the messages appear in the embedded descriptor.
        internal__static_SELNEVEX_DevInfo83__Descriptor = Descriptor.MessageTypes[0];
        // Field names are listed in schema field-number order, 1 through 18. A missing or misspelt
        // name fails when the accessor table looks for its property.
        internal__static_SELNEVEX_DevInfo83__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.DevInfo83, global::SELNEVEX.DevInfo83.Builder>(internal__static_SELNEVEX_DevInfo83__Descriptor,
                new string[] { "CopyRight", "RangeStruct", "GuidNo", "GuidTime", "CreateNo", "FactoryTime", "CopyCounter", "CNPTime", "CNPLanguage", "CNPCompatib", "SoftVersion", "SN", "GarvimexFunc", "ZaldemexInfo", "ChlMap", "ParalInfo", "TempBox", "ChlMode", });
        // The second message, describing one entry of the repeated ZaldemexInfo field.
        internal__static_SELNEVEX_TProtoZaldemexInfo83__Descriptor = Descriptor.MessageTypes[1];
        // Twenty-five names, one per field of the second message in order; for example, GuidNo and
        // GuidTime are its eleventh and twelfth. The table matches each name to a property on
        // TProtoZaldemexInfo83 and its Builder, so renaming a property requires renaming it here.
        internal__static_SELNEVEX_TProtoZaldemexInfo83__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoZaldemexInfo83, global::SELNEVEX.TProtoZaldemexInfo83.Builder>(internal__static_SELNEVEX_TProtoZaldemexInfo83__Descriptor,
                new string[] { "ZaldemexNo", "ZaldemexChannel", "ChlType", "ChgRange", "DChgRange", "CurrRange", "VolRange", "TempRange", "InnerResRange", "SampleRate", "GuidNo", "GuidTime", "FactorySN", "FactoryTime", "SoftVersion", "Function", "EffectiveUseOf", "DwKbChangeCount", "FirstCaliTime", "LatestCaliTime", "DwLatestCaliSoftWareVer", "DwLatestCaliToolingVer", "BtLatestCaliWorker", "DwCnp", "CnpTime", });
        // Index 2, the third message; its table pairs UnitID, ChlID, AuxID, RealChlID and ChlType
        // with that message's fields in order.
        internal__static_SELNEVEX_TProtoChlMap83__Descriptor = Descriptor.MessageTypes[2];
        internal__static_SELNEVEX_TProtoChlMap83__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoChlMap83, global::SELNEVEX.TProtoChlMap83.Builder>(internal__static_SELNEVEX_TProtoChlMap83__Descriptor,
                new string[] { "UnitID", "ChlID", "AuxID", "RealChlID", "ChlType", });
        // Index 3; four names, UnitID through GroupID, for the TProtoParal83 class and Builder.
        internal__static_SELNEVEX_TProtoParal83__Descriptor = Descriptor.MessageTypes[3];
        internal__static_SELNEVEX_TProtoParal83__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoParal83, global::SELNEVEX.TProtoParal83.Builder>(internal__static_SELNEVEX_TProtoParal83__Descriptor,
                new string[] { "UnitID", "ChlID", "InsertTime", "GroupID", });
        // Index 4, the last message this assigner binds; five names for TProtoTempBox83.
        internal__static_SELNEVEX_TProtoTempBox83__Descriptor = Descriptor.MessageTypes[4];
        internal__static_SELNEVEX_TProtoTempBox83__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTempBox83, global::SELNEVEX.TProtoTempBox83.Builder>(internal__static_SELNEVEX_TProtoTempBox83__Descriptor,
                new string[] { "UnitID", "ChlID", "TempBoxID", "FloorID", "ThermostatType", });
        // A fresh registry, filled by both RegisterAllExtensions calls before it is returned.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        // DevInfo is the imported schema, so its extensions go into the same registry as this
        // file's.
        global::SELNEVEX.Proto.DevInfo.RegisterAllExtensions(registry);
        // A non-null registry tells the library to re-parse the descriptor bytes with these
        // extensions registered, unlike the null returned by the Proto-namespace schemas.
        return registry;
      };
      // The one import is DevInfo.proto, whose TProtoChlMode the ChlMode field holds.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::SELNEVEX.Proto.DevInfo.Descriptor,
          }, assigner);
    }
    
  }
}

#endregion Designer generated code
