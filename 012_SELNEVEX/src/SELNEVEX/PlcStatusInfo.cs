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
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    static PlcStatusInfo() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNQbGNTdGF0dXNJbmZvLnByb3RvEgdCVFNQTFVTIrIBChBUUGFja2V0UGxj",
            "U3RhdHVzEhgKB1BsY1R5cGUYASABKA1SB1BsY1R5cGUSOQoITjJTdGF0dXMY",
            "AiABKAsyGy5CVFNQTFVTLlRQcm90b1BsY1N0YXR1c19OMkgAUghOMlN0YXR1",
            "cxI+CgpOMTI4U3RhdHVzGAMgASgLMhwuQlRTUExVUy5UUHJvdG9QbGNTdGF0",
            "dXNfMTI4SABSCk4xMjhTdGF0dXNCCQoHVFN0YXR1cyL3AgoSVFByb3RvUGxj",
            "U3RhdHVzX04yEhYKBlRyYXlJbhgBIAEoDVIGVHJheUluEh4KCkN5bGluZGVy",
            "SW4YAiABKA1SCkN5bGluZGVySW4SIAoLQ3lsaW5kZXJPdXQYAyABKA1SC0N5",
            "bGluZGVyT3V0EhwKCVNtb2tlV2FybRgEIAEoDVIJU21va2VXYXJtEhAKA1da",
            "WRgFIAEoDVIDV1pZEhgKB0hpZ2hBaXIYBiABKA1SB0hpZ2hBaXISFgoGTG93",
            "QWlyGAcgASgNUgZMb3dBaXISHgoKUHJlc3NTdGF0ZRgIIAEoDVIKUHJlc3NT",
            "dGF0ZRIcCglEb29yU3RhdGUYCSABKA1SCURvb3JTdGF0ZRIYCgdIYXNUcmF5",
            "GAogASgNUgdIYXNUcmF5EhwKCUNvbVN0YXR1cxgLIAEoDVIJQ29tU3RhdHVz",
            "Ei8KBXZhbHVlGAwgAygLMhkuQlRTUExVUy5UUHJvdG9QbGNOMlZhbHVlUgV2",
            "YWx1ZSJ8ChBUUHJvdG9QbGNOMlZhbHVlEiIKDGxhc3RDdHJsVHlwZRgBIAEo",
            "DVIMbGFzdEN0cmxUeXBlEiAKC05lZ1ByZXNzVmFsGAIgASgNUgtOZWdQcmVz",
            "c1ZhbBIiCgxGaXJlV2FybVRlbXAYAyABKA1SDEZpcmVXYXJtVGVtcCLjBAoT",
            "VFByb3RvUGxjU3RhdHVzXzEyOBIeCgpDbGFtcFN0YXRlGAEgASgNUgpDbGFt",
            "cFN0YXRlEhgKB0NsYW1wSW4YAiABKA1SB0NsYW1wSW4SGgoIQ29sZDJIb3QY",
            "AyABKA1SCENvbGQySG90EhoKCEhvdDJDb2xkGAQgASgNUghIb3QyQ29sZBIe",
            "CgpSZXFQcm9jZXNzGAUgASgNUgpSZXFQcm9jZXNzEhYKBkZvcm1hdBgGIAEo",
            "DVIGRm9ybWF0EhwKCUNvbVN0YXR1cxgHIAEoDVIJQ29tU3RhdHVzEh4KCkF1",
            "dG9TdGF0dXMYCCABKA1SCkF1dG9TdGF0dXMSFAoFU3JjTm8YCSABKA1SBVNy",
            "Y05vEhgKB1NjYW5CYXIYCiABKAxSB1NjYW5CYXISFgoGU2hpZWxkGAsgASgN",
            "UgZTaGllbGQSGgoIVGVtcFdhcm0YDCABKA1SCFRlbXBXYXJtEiAKC1ByZXNz",
            "Q2hhbmdlGA0gASgNUgtQcmVzc0NoYW5nZRIeCgpXb3JrRmluaXNoGA4gASgN",
            "UgpXb3JrRmluaXNoEhYKBkhhc0JhdBgPIAEoDVIGSGFzQmF0EhYKBm1vdmUx",
            "MhgQIAEoDVIGbW92ZTEyEiAKC0Zvcm1hdE9yQ2FwGBEgASgNUgtGb3JtYXRP",
            "ckNhcBIWCgZtb3ZlMjIYEiABKA1SBm1vdmUyMhIUCgVBbGxORxgTIAEoDVIF",
            "QWxsTkcSGgoIQmFyTGVnYWwYFCABKA1SCEJhckxlZ2FsEiIKDFByZUNvbXBs",
            "ZXRlZBgVIAEoDVIMUHJlQ29tcGxldGVkYgZwcm90bzM="));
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
                new string[] { "PlcType", "N2Status", "N128Status", });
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
        // The library receives this registry from the callback. It gets a fresh one filled by
        // RegisterAllExtensions, which adds nothing for this file.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // The empty dependency array means the embedded messages refer only to one another and to
      // scalar types. The static fields above stay null until the assigner callback has run.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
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
