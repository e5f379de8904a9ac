using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PlcStatusInfo {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketPlcStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketPlcStatus, global::SELNEVEX.TPacketPlcStatus.Builder> internal__static_SELNEVEX_TPacketPlcStatus__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPlcStatus_N2__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatus_N2, global::SELNEVEX.TProtoPlcStatus_N2.Builder> internal__static_SELNEVEX_TProtoPlcStatus_N2__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPlcN2Value__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcN2Value, global::SELNEVEX.TProtoPlcN2Value.Builder> internal__static_SELNEVEX_TProtoPlcN2Value__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPlcStatus_128__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatus_128, global::SELNEVEX.TProtoPlcStatus_128.Builder> internal__static_SELNEVEX_TProtoPlcStatus_128__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPlcStatusMTW__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatusMTW, global::SELNEVEX.TProtoPlcStatusMTW.Builder> internal__static_SELNEVEX_TProtoPlcStatusMTW__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPlcStatusAU__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatusAU, global::SELNEVEX.TProtoPlcStatusAU.Builder> internal__static_SELNEVEX_TProtoPlcStatusAU__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPlcStatusAir__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatusAir, global::SELNEVEX.TProtoPlcStatusAir.Builder> internal__static_SELNEVEX_TProtoPlcStatusAir__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoAirWholeStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAirWholeStatus, global::SELNEVEX.TProtoAirWholeStatus.Builder> internal__static_SELNEVEX_TProtoAirWholeStatus__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    static PlcStatusInfo() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNQbGNTdGF0dXNJbmZvLnByb3RvEgdCVFNQTFVTGh5nb29nbGUvcHJvdG9i",
            "dWYvd3JhcHBlcnMucHJvdG8aEkNvbW1hbmRQcm90by5wcm90byLcAgoQVFBh",
            "Y2tldFBsY1N0YXR1cxIYCgdQbGNUeXBlGAEgASgNUgdQbGNUeXBlEjkKCE4y",
            "U3RhdHVzGAIgASgLMhsuQlRTUExVUy5UUHJvdG9QbGNTdGF0dXNfTjJIAFII",
            "TjJTdGF0dXMSPgoKTjEyOFN0YXR1cxgDIAEoCzIcLkJUU1BMVVMuVFByb3Rv",
            "UGxjU3RhdHVzXzEyOEgAUgpOMTI4U3RhdHVzEh4KCkNvbW1TdGF0dXMYBCAB",
            "KA1SCkNvbW1TdGF0dXMSLQoDTVRXGAUgASgLMhsuQlRTUExVUy5UUHJvdG9Q",
            "bGNTdGF0dXNNVFdSA01UVxIqCgJBVRgGIAEoCzIaLkJUU1BMVVMuVFByb3Rv",
            "UGxjU3RhdHVzQVVSAkFVEi0KA0FpchgHIAEoCzIbLkJUU1BMVVMuVFByb3Rv",
            "UGxjU3RhdHVzQWlyUgNBaXJCCQoHVFN0YXR1cyL3AgoSVFByb3RvUGxjU3Rh",
            "dHVzX04yEhYKBlRyYXlJbhgBIAEoDVIGVHJheUluEh4KCkN5bGluZGVySW4Y",
            "AiABKA1SCkN5bGluZGVySW4SIAoLQ3lsaW5kZXJPdXQYAyABKA1SC0N5bGlu",
            "ZGVyT3V0EhwKCVNtb2tlV2FybRgEIAEoDVIJU21va2VXYXJtEhAKA1daWRgF",
            "IAEoDVIDV1pZEhgKB0hpZ2hBaXIYBiABKA1SB0hpZ2hBaXISFgoGTG93QWly",
            "GAcgASgNUgZMb3dBaXISHgoKUHJlc3NTdGF0ZRgIIAEoDVIKUHJlc3NTdGF0",
            "ZRIcCglEb29yU3RhdGUYCSABKA1SCURvb3JTdGF0ZRIYCgdIYXNUcmF5GAog",
            "ASgNUgdIYXNUcmF5EhwKCUNvbVN0YXR1cxgLIAEoDVIJQ29tU3RhdHVzEi8K",
            "BXZhbHVlGAwgAygLMhkuQlRTUExVUy5UUHJvdG9QbGNOMlZhbHVlUgV2YWx1",
            "ZSJ8ChBUUHJvdG9QbGNOMlZhbHVlEiIKDGxhc3RDdHJsVHlwZRgBIAEoDVIM",
            "bGFzdEN0cmxUeXBlEiAKC05lZ1ByZXNzVmFsGAIgASgNUgtOZWdQcmVzc1Zh",
            "bBIiCgxGaXJlV2FybVRlbXAYAyABKA1SDEZpcmVXYXJtVGVtcCLjBAoTVFBy",
            "b3RvUGxjU3RhdHVzXzEyOBIeCgpDbGFtcFN0YXRlGAEgASgNUgpDbGFtcFN0",
            "YXRlEhgKB0NsYW1wSW4YAiABKA1SB0NsYW1wSW4SGgoIQ29sZDJIb3QYAyAB",
            "KA1SCENvbGQySG90EhoKCEhvdDJDb2xkGAQgASgNUghIb3QyQ29sZBIeCgpS",
            "ZXFQcm9jZXNzGAUgASgNUgpSZXFQcm9jZXNzEhYKBkZvcm1hdBgGIAEoDVIG",
            "Rm9ybWF0EhwKCUNvbVN0YXR1cxgHIAEoDVIJQ29tU3RhdHVzEh4KCkF1dG9T",
            "dGF0dXMYCCABKA1SCkF1dG9TdGF0dXMSFAoFU3JjTm8YCSABKA1SBVNyY05v",
            "EhgKB1NjYW5CYXIYCiABKAxSB1NjYW5CYXISFgoGU2hpZWxkGAsgASgNUgZT",
            "aGllbGQSGgoIVGVtcFdhcm0YDCABKA1SCFRlbXBXYXJtEiAKC1ByZXNzQ2hh",
            "bmdlGA0gASgNUgtQcmVzc0NoYW5nZRIeCgpXb3JrRmluaXNoGA4gASgNUgpX",
            "b3JrRmluaXNoEhYKBkhhc0JhdBgPIAEoDVIGSGFzQmF0EhYKBm1vdmUxMhgQ",
            "IAEoDVIGbW92ZTEyEiAKC0Zvcm1hdE9yQ2FwGBEgASgNUgtGb3JtYXRPckNh",
            "cBIWCgZtb3ZlMjIYEiABKA1SBm1vdmUyMhIUCgVBbGxORxgTIAEoDVIFQWxs",
            "TkcSGgoIQmFyTGVnYWwYFCABKA1SCEJhckxlZ2FsEiIKDFByZUNvbXBsZXRl",
            "ZBgVIAEoDVIMUHJlQ29tcGxldGVkIkAKElRQcm90b1BsY1N0YXR1c01UVxIq",
            "CgNGaXgYASADKAsyGC5CVFNQTFVTLlRQcm90b01UV1N0YXR1c1IDRml4InEK",
            "EVRQcm90b1BsY1N0YXR1c0FVEikKA0ZpeBgBIAMoCzIXLkJUU1BMVVMuVFBy",
            "b3RvQVVTdGF0dXNSA0ZpeBIxCgdDb2xkRml4GAIgAygLMhcuQlRTUExVUy5U",
            "UHJvdG9BVVN0YXR1c1IHQ29sZEZpeCJ1ChJUUHJvdG9QbGNTdGF0dXNBaXIS",
            "MwoFV2hvbGUYASABKAsyHS5CVFNQTFVTLlRQcm90b0Fpcldob2xlU3RhdHVz",
            "UgVXaG9sZRIqCgNGaXgYAiADKAsyGC5CVFNQTFVTLlRQcm90b0FpclN0YXR1",
            "c1IDRml4IpwFChRUUHJvdG9BaXJXaG9sZVN0YXR1cxJCCg1OZWFyRmlyZUFs",
            "YXJtGAEgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUg1OZWFy",
            "RmlyZUFsYXJtEj4KC0ZpeEFibm9ybWFsGAIgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlVJbnQzMlZhbHVlUgtGaXhBYm5vcm1hbBJGCg9XaG9sZURvb3JTdGF0",
            "dXMYAyABKAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWVSD1dob2xl",
            "RG9vclN0YXR1cxI8CgpXaG9sZUhlYXJ0GAQgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlVJbnQzMlZhbHVlUgpXaG9sZUhlYXJ0EkQKDldob2xlQXV0b1N0YXRl",
            "GAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUg5XaG9sZUF1",
            "dG9TdGF0ZRJACgxXaG9sZVByb3RlY3QYBiABKAsyHC5nb29nbGUucHJvdG9i",
            "dWYuVUludDMyVmFsdWVSDFdob2xlUHJvdGVjdBI6CglTeXN0ZW1SdW4YByAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuVUludDMyVmFsdWVSCVN5c3RlbVJ1bhIw",
            "CgRNb2RlGAggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUgRN",
            "b2RlEjwKCkFsYXJtUmVzZXQYCSABKAsyHC5nb29nbGUucHJvdG9idWYuVUlu",
            "dDMyVmFsdWVSCkFsYXJtUmVzZXQSRgoPT25saW5lRGV0ZWN0aW9uGAogASgL",
            "MhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQzMlZhbHVlUg9PbmxpbmVEZXRlY3Rp",
            "b25iBnByb3RvMw=="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment must come first, because the lines below read the public Descriptor
        // property, which returns this field.
        descriptor = root;
        // The indexes 0 to 3 follow the order in which the messages appear in the embedded
        // descriptor data. Reordering the messages there without changing these indexes would bind
        // each class to another message's descriptor.
        internal__static_SELNEVEX_TPacketPlcStatus__Descriptor = Descriptor.MessageTypes[0];
        internal__static_SELNEVEX_TPacketPlcStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketPlcStatus, global::SELNEVEX.TPacketPlcStatus.Builder>(internal__static_SELNEVEX_TPacketPlcStatus__Descriptor,
                new string[] { "PlcType", "N2Status", "N128Status", "CommStatus", "MTW", "AU", "Air", });
        internal__static_SELNEVEX_TProtoPlcStatus_N2__Descriptor = Descriptor.MessageTypes[1];
        internal__static_SELNEVEX_TProtoPlcStatus_N2__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatus_N2, global::SELNEVEX.TProtoPlcStatus_N2.Builder>(internal__static_SELNEVEX_TProtoPlcStatus_N2__Descriptor,
                new string[] { "TrayIn", "CylinderIn", "CylinderOut", "SmokeWarm", "WZY", "HighAir", "LowAir", "PressState", "DoorState", "HasTray", "ComStatus", "Value", });
        internal__static_SELNEVEX_TProtoPlcN2Value__Descriptor = Descriptor.MessageTypes[2];
        internal__static_SELNEVEX_TProtoPlcN2Value__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcN2Value, global::SELNEVEX.TProtoPlcN2Value.Builder>(internal__static_SELNEVEX_TProtoPlcN2Value__Descriptor,
                new string[] { "LastCtrlType", "NegPressVal", "FireWarmTemp", });
        internal__static_SELNEVEX_TProtoPlcStatus_128__Descriptor = Descriptor.MessageTypes[3];
        internal__static_SELNEVEX_TProtoPlcStatus_128__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatus_128, global::SELNEVEX.TProtoPlcStatus_128.Builder>(internal__static_SELNEVEX_TProtoPlcStatus_128__Descriptor,
                new string[] { "ClampState", "ClampIn", "Cold2Hot", "Hot2Cold", "ReqProcess", "Format", "ComStatus", "AutoStatus", "SrcNo", "ScanBar", "Shield", "TempWarm", "PressChange", "WorkFinish", "HasBat", "Move12", "FormatOrCap", "Move22", "AllNG", "BarLegal", "PreCompleted", });
        internal__static_SELNEVEX_TProtoPlcStatusMTW__Descriptor = Descriptor.MessageTypes[4];
        internal__static_SELNEVEX_TProtoPlcStatusMTW__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatusMTW, global::SELNEVEX.TProtoPlcStatusMTW.Builder>(internal__static_SELNEVEX_TProtoPlcStatusMTW__Descriptor,
                new string[] { "Fix", });
        internal__static_SELNEVEX_TProtoPlcStatusAU__Descriptor = Descriptor.MessageTypes[5];
        internal__static_SELNEVEX_TProtoPlcStatusAU__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatusAU, global::SELNEVEX.TProtoPlcStatusAU.Builder>(internal__static_SELNEVEX_TProtoPlcStatusAU__Descriptor,
                new string[] { "Fix", "ColdFix", });
        internal__static_SELNEVEX_TProtoPlcStatusAir__Descriptor = Descriptor.MessageTypes[6];
        internal__static_SELNEVEX_TProtoPlcStatusAir__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatusAir, global::SELNEVEX.TProtoPlcStatusAir.Builder>(internal__static_SELNEVEX_TProtoPlcStatusAir__Descriptor,
                new string[] { "Whole", "Fix", });
        internal__static_SELNEVEX_TProtoAirWholeStatus__Descriptor = Descriptor.MessageTypes[7];
        internal__static_SELNEVEX_TProtoAirWholeStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAirWholeStatus, global::SELNEVEX.TProtoAirWholeStatus.Builder>(internal__static_SELNEVEX_TProtoAirWholeStatus__Descriptor,
                new string[] { "NearFireAlarm", "FixAbnormal", "WholeDoorStatus", "WholeHeart", "WholeAutoState", "WholeProtect", "SystemRun", "Mode", "AlarmReset", "OnlineDetection", });
        // The library receives this registry from the callback. It gets a fresh one filled by
        // RegisterAllExtensions, which adds nothing for this file.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // The fixture-state containers refer to the wrapper types and to the fixture messages of
      // CommandProto. The static fields above stay null until the assigner callback has run.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::google.protobuf.Wrappers.Descriptor, 
          global::SELNEVEX.CommandProto.Descriptor, 
          }, assigner);
    }
    #endregion
    #region Extensions
    /// <summary>
    /// This file declares no extensions, so there is nothing to add to the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
}
