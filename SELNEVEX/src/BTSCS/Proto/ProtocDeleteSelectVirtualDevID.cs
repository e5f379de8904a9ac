/*
 * Builds and holds the reflection metadata for a request message and its Resp reply. The static
 * constructor decodes an embedded serialized file descriptor and passes it to
 * InternalBuildGeneratedFileFrom with no dependencies. The library then calls the assigner
 * delegate with the built root, which stores it and fills one descriptor and one field accessor
 * table per message. C# runs the static constructor before any static member is first read, so
 * these internal fields are set before the message types named in their generic arguments use
 * them.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocDeleteSelectVirtualDevID {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocDeleteSelectVirtualDevID__Descriptor;
    /// <summary>
    /// Lets code that works by field descriptor reach the typed properties of the message and of
    /// its Builder.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocDeleteSelectVirtualDevID, global::BTSCS.ProtocDeleteSelectVirtualDevID.Builder> internal__static_BTSCS_ProtocDeleteSelectVirtualDevID__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocDeleteSelectVirtualDevIDResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocDeleteSelectVirtualDevIDResp, global::BTSCS.ProtocDeleteSelectVirtualDevIDResp.Builder> internal__static_BTSCS_ProtocDeleteSelectVirtualDevIDResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    /// <summary>
    /// No extensions are declared, so the body is empty and any registry passed in is left
    /// unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    static ProtocDeleteSelectVirtualDevID() {
      // A malformed base64 string would throw inside the static constructor, and every later use
      // of the class would then fail with a TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "CiRQcm90b2NEZWxldGVTZWxlY3RWaXJ0dWFsRGV2SUQucHJvdG8SBUJUU0NT" +
          "It8CCh5Qcm90b2NEZWxldGVTZWxlY3RWaXJ0dWFsRGV2SUQSFAoJU3RhcnRG" +
          "bGFnGAEgASgFOgEwEg8KB0RldlR5cGUYAiACKAUSEAoFRGV2SUQYAyABKAU6" +
          "ATASEwoIU3ViRGV2SUQYBCABKAU6ATASEQoGVW5pdElEGAUgASgFOgEwEhIK" +
          "B3dNc2dMZW4YBiABKAU6ATASEAoFQ21kSUQYByABKAU6ATASEwoIQ2hlY2tT" +
          "dW0YCCABKAU6ATASEgoHRW5kRmxhZxgJIAEoBToBMBIZCg5EZWNvZGVDaGVj" +
          "a1N1bRgKIAEoBToBMBIPCgVzdHJJUBgLIAEoCToAEhAKBW5Qb3J0GAwgASgF" +
          "OgEwEhAKBUNtZEV4GA0gASgFOgEwEhAKCERldkNvdW50GA4gAigFEhMKC3Rh" +
          "Z0RldmljZUlEGA8gAygFIhYKBkNsc0NtZBIMCgdDTFNfQ01EENABIsoCCiJQ" +
          "cm90b2NEZWxldGVTZWxlY3RWaXJ0dWFsRGV2SURSZXNwEhQKCVN0YXJ0Rmxh" +
          "ZxgBIAEoBToBMBIPCgdEZXZUeXBlGAIgAigFEg0KBURldklEGAMgAigFEhMK" +
          "CFN1YkRldklEGAQgASgFOgEwEhEKBlVuaXRJRBgFIAEoBToBMBISCgd3TXNn" +
          "TGVuGAYgASgFOgEwEhAKBUNtZElEGAcgASgFOgEwEhMKCENoZWNrU3VtGAgg" +
          "ASgFOgEwEhIKB0VuZEZsYWcYCSABKAU6ATASGQoORGVjb2RlQ2hlY2tTdW0Y" +
          "CiABKAU6ATASDwoFc3RySVAYCyABKAk6ABIQCgVuUG9ydBgMIAEoBToBMBIO" +
          "CgZSZXN1bHQYDSACKAUSEAoFQ21kRXgYDiABKAU6ATAiFwoGQ2xzQ21kEg0K" +
          "B0NMU19DTUQQ0IEC");
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // MessageTypes keeps the order in which messages appear in the descriptor, so index 0 is
        // the request and index 1 the response; swapping the indexes would pair each table with
        // the wrong type.
        internal__static_BTSCS_ProtocDeleteSelectVirtualDevID__Descriptor = Descriptor.MessageTypes[0];
        // Names are paired with the descriptor's fields by position, so these 15 must keep field
        // order and match properties on the message and Builder.
        internal__static_BTSCS_ProtocDeleteSelectVirtualDevID__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocDeleteSelectVirtualDevID, global::BTSCS.ProtocDeleteSelectVirtualDevID.Builder>(internal__static_BTSCS_ProtocDeleteSelectVirtualDevID__Descriptor,
                new string[] { "StartFlag", "DevType", "DevID", "SubDevID", "UnitID", "WMsgLen", "CmdID", "CheckSum", "EndFlag", "DecodeCheckSum", "StrIP", "NPort", "CmdEx", "DevCount", "TagDeviceID", });
        internal__static_BTSCS_ProtocDeleteSelectVirtualDevIDResp__Descriptor = Descriptor.MessageTypes[1];
        // The reply reuses the request's framing names and adds Result, but has no DevCount or
        // TagDeviceID, giving 14 names.
        internal__static_BTSCS_ProtocDeleteSelectVirtualDevIDResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocDeleteSelectVirtualDevIDResp, global::BTSCS.ProtocDeleteSelectVirtualDevIDResp.Builder>(internal__static_BTSCS_ProtocDeleteSelectVirtualDevIDResp__Descriptor,
                new string[] { "StartFlag", "DevType", "DevID", "SubDevID", "UnitID", "WMsgLen", "CmdID", "CheckSum", "EndFlag", "DecodeCheckSum", "StrIP", "NPort", "Result", "CmdEx", });
        // Returning null tells the library that no extension registry is needed to finish the
        // build.
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
  }
}
#endregion Designer generated code
