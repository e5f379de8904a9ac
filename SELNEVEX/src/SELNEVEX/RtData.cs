/*
 * Holds the protobuf file descriptor and the per-message reflection tables for the real-time data
 * messages TPacketRtData, TProtoOneRt, TProtoMainRt, TProtoAuxRt, TProtoWholeMachineRt and
 * TProtoGarravexRt. The static constructor turns an embedded base64 descriptor into bytes and
 * hands them, with the descriptors of DataType, ChStatus and StepType, to the protobuf runtime.
 * The runtime then calls the assigner delegate, which stores the root descriptor and fills every
 * internal descriptor and accessor field. The message classes read these internal fields, so all
 * of them stay null until the static constructor has run.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class RtData {
    #region Static variables
    /// <summary>
    /// Each message type has a descriptor and an accessor table, paired by name. The assigner sets
    /// them; nothing else writes them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketRtData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketRtData, global::SELNEVEX.TPacketRtData.Builder> internal__static_SELNEVEX_TPacketRtData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoOneRt__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoOneRt, global::SELNEVEX.TProtoOneRt.Builder> internal__static_SELNEVEX_TProtoOneRt__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoMainRt__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoMainRt, global::SELNEVEX.TProtoMainRt.Builder> internal__static_SELNEVEX_TProtoMainRt__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoAuxRt__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAuxRt, global::SELNEVEX.TProtoAuxRt.Builder> internal__static_SELNEVEX_TProtoAuxRt__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoWholeMachineRt__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoWholeMachineRt, global::SELNEVEX.TProtoWholeMachineRt.Builder> internal__static_SELNEVEX_TProtoWholeMachineRt__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoGarravexRt__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoGarravexRt, global::SELNEVEX.TProtoGarravexRt.Builder> internal__static_SELNEVEX_TProtoGarravexRt__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// This file declares no extensions, so the body is empty. The assigner still calls it, so
    /// every file's registry is built the same way.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// The descriptor stays null until the assigner stores the root built from the embedded bytes.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
    /// <summary>
    /// Reading this property runs the static constructor first, so callers outside the assigner
    /// never see null.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once per application domain, before the first access to any static member.
    /// </summary>
    static RtData() {
      // The concatenated base64 pieces form one serialized file descriptor. The string must be
      // kept whole, because any change to it alters every message shape below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxSdERhdGEucHJvdG8SB0JUU1BMVVMaDkRhdGFUeXBlLnByb3RvGg5DaFN0",
            "YXR1cy5wcm90bxoOU3RlcFR5cGUucHJvdG8ihAEKDVRQYWNrZXRSdERhdGES",
            "LAoGUnREYXRhGAEgAygLMhQuQlRTUExVUy5UUHJvdG9PbmVSdFIGUnREYXRh",
            "EkUKDldob2xlTWFjaGluZVJ0GAIgASgLMh0uQlRTUExVUy5UUHJvdG9XaG9s",
            "ZU1hY2hpbmVSdFIOV2hvbGVNYWNoaW5lUnQi2AEKC1RQcm90b09uZVJ0Ei0K",
            "Bk1haW5SdBgBIAEoCzIVLkJUU1BMVVMuVFByb3RvTWFpblJ0UgZNYWluUnQS",
            "KgoFQXV4UnQYAiADKAsyFC5CVFNQTFVTLlRQcm90b0F1eFJ0UgVBdXhSdBIq",
            "CgVEYmNSdBgDIAMoCzIULkJUU1BMVVMuVFByb3RvRGJjUnRSBURiY1J0Ei4K",
            "B1NtYnVzUnQYBCADKAsyFC5CVFNQTFVTLlRQcm90b0RiY1J0UgdTbWJ1c1J0",
            "EhIKBENoTm8YBSABKA1SBENoTm8i6AYKDFRQcm90b01haW5SdBIYCgdDeWNs",
            "ZU5vGAIgASgNUgdDeWNsZU5vEhYKBlN0ZXBObxgDIAMoDVIGU3RlcE5vEi4K",
            "CFN0ZXBUeXBlGAQgASgOMhIuQlRTUExVUy5UU3RlcFR5cGVSCFN0ZXBUeXBl",
            "Ei4KCENoU3RhdHVzGAUgASgOMhIuQlRTUExVUy5UQ2hTdGF0dXNSCENoU3Rh",
            "dHVzEiAKC1N0ZXBSdW5UaW1lGAYgASgEUgtTdGVwUnVuVGltZRIYCgdWb2x0",
            "YWdlGAcgASgCUgdWb2x0YWdlEhgKB0N1cnJlbnQYCCABKAJSB0N1cnJlbnQS",
            "FgoGQ2hnQ2FwGAkgASgBUgZDaGdDYXASGAoHRGNoZ0NhcBgKIAEoAVIHRGNo",
            "Z0NhcBIcCglDaGdFbmVyZ3kYCyABKAFSCUNoZ0VuZXJneRIgCgtEY2hnRUVu",
            "ZXJneRgMIAEoAVILRGNoZ0VFbmVyZ3kSGgoIQ3VyUmFuZ2UYDSABKAJSCEN1",
            "clJhbmdlEhgKB0xvZ0luZm8YDiABKA1SB0xvZ0luZm8SIgoMVG90b2xSdW5U",
            "aW1lGA8gASgEUgxUb3RvbFJ1blRpbWUSFgoGVGVzdElEGBAgASgNUgZUZXN0",
            "SUQSJAoNUmVzZXJ2ZVN0ZXBObxgRIAEoDVINUmVzZXJ2ZVN0ZXBObxIiCgxS",
            "ZXNlcnZlQ3ljbGUYEiABKA1SDFJlc2VydmVDeWNsZRIgCgtSZXNlcnZlVHlw",
            "ZRgTIAEoDVILUmVzZXJ2ZVR5cGUSKAoPVm9pY2VMaWdodFN0YXRlGBQgASgN",
            "Ug9Wb2ljZUxpZ2h0U3RhdGUSIAoLUmVzZXJ2ZVRpbWUYFSABKA1SC1Jlc2Vy",
            "dmVUaW1lEiYKDlJlc2VydmVUaW1lT3V0GBYgASgNUg5SZXNlcnZlVGltZU91",
            "dBIaCghMb2dWYWx1ZRgXIAMoAlIITG9nVmFsdWUSHAoJQ2hDb25uZWN0GBgg",
            "ASgNUglDaENvbm5lY3QSIgoMRm9yYmlkUmVzdW1lGBkgASgNUgxGb3JiaWRS",
            "ZXN1bWUSFgoGSXNDYWxpGBogASgNUgZJc0NhbGkSGgoIVG90YWxDYXAYGyAB",
            "KAFSCFRvdGFsQ2FwEhoKCFRvdGFsRW5nGBwgASgBUghUb3RhbEVuZyKlAQoL",
            "VFByb3RvQXV4UnQSLgoIRGF0YVR5cGUYASABKA4yEi5CVFNQTFVTLlREYXRh",
            "VHlwZVIIRGF0YVR5cGUSGAoHQXV4Q2hObxgCIAEoDVIHQXV4Q2hObxIWCgZU",
            "eXBlSUQYAyABKA1SBlR5cGVJRBIUCgVWYWx1ZRgEIAEoAlIFVmFsdWUSHgoK",
            "QXV4Q29ubmVjdBgFIAEoDVIKQXV4Q29ubmVjdCJUChRUUHJvdG9XaG9sZU1h",
            "Y2hpbmVSdBIcCglGYW5TdGF0dXMYASADKAVSCUZhblN0YXR1cxIeCgpEcmF1",
            "Z2h0RmFuGAIgAygFUgpEcmF1Z2h0RmFuIkEKC1RQcm90b0RiY1J0EhoKCEF1",
            "eENobE5vGAEgASgNUghBdXhDaGxObxIWCgZEYmNCdWYYAiABKAxSBkRiY0J1",
            "ZmIGcHJvdG8z"));
      // The protobuf runtime calls this delegate with the built root. Inside the delegate,
      // Descriptor already returns that root, because descriptor is assigned first.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // MessageTypes indexes follow the order in which the messages appear in the embedded
        // descriptor. Index 0 must stay TPacketRtData, and the same holds for indexes 1 to 5
        // below.
        internal__static_SELNEVEX_TPacketRtData__Descriptor = Descriptor.MessageTypes[0];
        // The runtime matches the accessor names to the message's properties, so each name must be
        // spelled exactly as the property is. Here that gives two entries, RtData and
        // WholeMachineRt.
        internal__static_SELNEVEX_TPacketRtData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketRtData, global::SELNEVEX.TPacketRtData.Builder>(internal__static_SELNEVEX_TPacketRtData__Descriptor,
                new string[] { "RtData", "WholeMachineRt", });
        // TProtoOneRt carries five named fields, one of which is ChNo.
        internal__static_SELNEVEX_TProtoOneRt__Descriptor = Descriptor.MessageTypes[1];
        internal__static_SELNEVEX_TProtoOneRt__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoOneRt, global::SELNEVEX.TProtoOneRt.Builder>(internal__static_SELNEVEX_TProtoOneRt__Descriptor,
                new string[] { "MainRt", "AuxRt", "GarravexRt", "SmbusRt", "ChNo", });
        // TProtoMainRt has the longest table, with 27 names. Names such as TotolRunTime and
        // DchgEEnergy must stay spelled as they are, or the lookup fails at startup.
        internal__static_SELNEVEX_TProtoMainRt__Descriptor = Descriptor.MessageTypes[2];
        internal__static_SELNEVEX_TProtoMainRt__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoMainRt, global::SELNEVEX.TProtoMainRt.Builder>(internal__static_SELNEVEX_TProtoMainRt__Descriptor,
                new string[] { "CycleNo", "StepNo", "StepType", "ChStatus", "StepRunTime", "Voltage", "Current", "ChgCap", "DchgCap", "ChgEnergy", "DchgEEnergy", "CurRange", "LogInfo", "TotolRunTime", "TestID", "ReserveStepNo", "ReserveCycle", "ReserveType", "VoiceLightState", "ReserveTime", "ReserveTimeOut", "LogValue", "ChConnect", "ForbidResume", "IsCali", "TotalCap", "TotalEng", });
        // TProtoAuxRt is the fourth message type. Its table covers five fields, from DataType to
        // AuxConnect.
        internal__static_SELNEVEX_TProtoAuxRt__Descriptor = Descriptor.MessageTypes[3];
        internal__static_SELNEVEX_TProtoAuxRt__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAuxRt, global::SELNEVEX.TProtoAuxRt.Builder>(internal__static_SELNEVEX_TProtoAuxRt__Descriptor,
                new string[] { "DataType", "AuxChNo", "TypeID", "Value", "AuxConnect", });
        // TProtoWholeMachineRt lists the two fields FanStatus and DraughtFan.
        internal__static_SELNEVEX_TProtoWholeMachineRt__Descriptor = Descriptor.MessageTypes[4];
        internal__static_SELNEVEX_TProtoWholeMachineRt__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoWholeMachineRt, global::SELNEVEX.TProtoWholeMachineRt.Builder>(internal__static_SELNEVEX_TProtoWholeMachineRt__Descriptor,
                new string[] { "FanStatus", "DraughtFan", });
        // The last index, 5, maps to TProtoGarravexRt. A new message type would need a further
        // index and a matching table.
        internal__static_SELNEVEX_TProtoGarravexRt__Descriptor = Descriptor.MessageTypes[5];
        internal__static_SELNEVEX_TProtoGarravexRt__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoGarravexRt, global::SELNEVEX.TProtoGarravexRt.Builder>(internal__static_SELNEVEX_TProtoGarravexRt__Descriptor,
                new string[] { "AuxChlNo", "GarravexBuf", });
        // The returned registry holds the extensions known to this file and its dependencies. Here
        // every call contributes none from this file.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        // The dependency files register their extensions as well, so the registry covers every
        // type that this descriptor refers to.
        global::SELNEVEX.DataType.RegisterAllExtensions(registry);
        global::SELNEVEX.ChStatus.RegisterAllExtensions(registry);
        global::SELNEVEX.StepType.RegisterAllExtensions(registry);
        return registry;
      };
      // The bytes are parsed and linked against the three dependency descriptors. Reading each
      // dependency's Descriptor runs that class's static constructor first. The array must name
      // every file the embedded descriptor imports, or the build cannot resolve their types.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::SELNEVEX.DataType.Descriptor, 
          global::SELNEVEX.ChStatus.Descriptor, 
          global::SELNEVEX.StepType.Descriptor, 
          }, assigner);
    }

  }
  #endregion
}

#endregion Designer generated code
