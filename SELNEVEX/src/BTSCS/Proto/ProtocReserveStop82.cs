#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocReserveStop82 {
    #region Static variables
    /// <summary>
    /// Null until the assigner runs; it is set together with the accessor table below it.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocReserveStop82__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocReserveStop82, global::BTSCS.ProtocReserveStop82.Builder> internal__static_BTSCS_ProtocReserveStop82__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocReserveStop82Resp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocReserveStop82Resp, global::BTSCS.ProtocReserveStop82Resp.Builder> internal__static_BTSCS_ProtocReserveStop82Resp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// The first read triggers the static constructor, which fills this through the assigner.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    static ProtocReserveStop82() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlQcm90b2NSZXNlcnZlU3RvcDgyLnByb3RvEgVCVFNDUxoTVW5pdENobDY0",
            "SW5mby5wcm90byLwAQoTUHJvdG9jUmVzZXJ2ZVN0b3A4MhIPCgdEZXZUeXBl",
            "GAEgAigFEg0KBURldklEGAIgAigFEhEKBlVuaXRJRBgDIAEoBToBMBIMCgRH",
            "dWlkGAQgAigMEhEKCVVuaXRDb3VudBgFIAIoBRIfCgdVbml0Q2hsGAYgAygL",
            "Mg4uVW5pdENobDY0SW5mbxIZChFSZXNlcnZlU3RvcE9wVHlwZRgHIAIoBRIZ",
            "ChFSZXNlcnZlU3RvcEJ1ZkxlbhgIIAIoBRIWCg5SZXNlcnZlU3RvcEJ1ZhgJ",
            "IAEoDCIWCgZDbHNDbWQSDAoHQ0xTX0NNRBDSASLtAQoXUHJvdG9jUmVzZXJ2",
            "ZVN0b3A4MlJlc3ASDwoHRGV2VHlwZRgBIAIoBRINCgVEZXZJRBgCIAIoBRIR",
            "CgZVbml0SUQYAyABKAU6ATASDgoGUmVzdWx0GAQgAigFEgwKBEd1aWQYBSAC",
            "KAwSGQoRUmVzZXJ2ZVN0b3BPcFR5cGUYBiACKAUSGgoSVW5pdENobFJlc3Vs",
            "dENvdW50GAcgAigFEhkKEVJlc2VydmVTdG9wQnVmTGVuGAggAigFEhYKDlJl",
            "c2VydmVTdG9wQnVmGAkgASgMIhcKBkNsc0NtZBINCgdDTFNfQ01EENKBAg=="));
      // The builder calls this with the finished descriptor, so every static field is assigned
      // inside it rather than after the build call.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Index 0 is the request and index 1 the response, in embedded descriptor order.
        internal__static_BTSCS_ProtocReserveStop82__Descriptor = Descriptor.MessageTypes[0];
        // Nine names, matched to fields by position; for example, ReserveStopBuf is ninth, so it
        // pairs with the ninth field of the request.
        internal__static_BTSCS_ProtocReserveStop82__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocReserveStop82, global::BTSCS.ProtocReserveStop82.Builder>(internal__static_BTSCS_ProtocReserveStop82__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Guid", "UnitCount", "UnitChl", "ReserveStopOpType", "ReserveStopBufLen", "ReserveStopBuf", });
        internal__static_BTSCS_ProtocReserveStop82Resp__Descriptor = Descriptor.MessageTypes[1];
        // Also nine names, with Result fourth and UnitChlResultCount seventh, in the response's
        // field order.
        internal__static_BTSCS_ProtocReserveStop82Resp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocReserveStop82Resp, global::BTSCS.ProtocReserveStop82Resp.Builder>(internal__static_BTSCS_ProtocReserveStop82Resp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "Guid", "ReserveStopOpType", "UnitChlResultCount", "ReserveStopBufLen", "ReserveStopBuf", });
        return null;
      };
      // Reading UnitChl64Info's Descriptor here initializes that class before this file is built.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::Proto.UnitChl64Info.Descriptor, 
          }, assigner);
    }
    #endregion

    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  #endregion
  
}

#endregion Designer generated code
