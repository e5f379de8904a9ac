/*
 * Provides the descriptor metadata for a request that names a device, a Guid and a ChannelID, plus
 * its reply. The static constructor decodes the embedded descriptor and builds it with no imports.
 * The library then calls the assigner, which records the root and builds an accessor table for
 * each of the two messages. The reply repeats the request's keys and adds a Result and a
 * length-plus-buffer pair.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocGetReserveStop82 {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocGetReserveStop82__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocGetReserveStop82, global::BTSCS.ProtocGetReserveStop82.Builder> internal__static_BTSCS_ProtocGetReserveStop82__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocGetReserveStop82Resp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocGetReserveStop82Resp, global::BTSCS.ProtocGetReserveStop82Resp.Builder> internal__static_BTSCS_ProtocGetReserveStop82Resp__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    /// <summary>
    /// Declares no extensions; the method body is intentionally empty and leaves the registry as
    /// passed.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    static ProtocGetReserveStop82() {
      // The decoded bytes are the serialized descriptor; a bad string would throw here and make
      // the class unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChxQcm90b2NHZXRSZXNlcnZlU3RvcDgyLnByb3RvEgVCVFNDUyKEAQoWUHJv" +
          "dG9jR2V0UmVzZXJ2ZVN0b3A4MhIPCgdEZXZUeXBlGAEgAigFEg0KBURldklE" +
          "GAIgAigFEhEKBlVuaXRJRBgDIAEoBToBMBIMCgRHdWlkGAQgAigMEhEKCUNo" +
          "YW5uZWxJRBgFIAIoBSIWCgZDbHNDbWQSDAoHQ0xTX0NNRBDTASLMAQoaUHJv" +
          "dG9jR2V0UmVzZXJ2ZVN0b3A4MlJlc3ASDwoHRGV2VHlwZRgBIAIoBRINCgVE" +
          "ZXZJRBgCIAIoBRIRCgZVbml0SUQYAyABKAU6ATASDgoGUmVzdWx0GAQgAigF" +
          "EgwKBEd1aWQYBSACKAwSEQoJQ2hhbm5lbElEGAYgAigFEhkKEVJlc2VydmVT" +
          "dG9wQnVmTGVuGAggAigFEhYKDlJlc2VydmVTdG9wQnVmGAkgASgMIhcKBkNs" +
          "c0NtZBINCgdDTFNfQ01EENOBAg==");
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Message order in the descriptor decides the index: request first, reply second.
        internal__static_BTSCS_ProtocGetReserveStop82__Descriptor = Descriptor.MessageTypes[0];
        // Five names, paired by position with the request's fields: DevType, DevID, UnitID, Guid,
        // ChannelID.
        internal__static_BTSCS_ProtocGetReserveStop82__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocGetReserveStop82, global::BTSCS.ProtocGetReserveStop82.Builder>(internal__static_BTSCS_ProtocGetReserveStop82__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Guid", "ChannelID", });
        internal__static_BTSCS_ProtocGetReserveStop82Resp__Descriptor = Descriptor.MessageTypes[1];
        // Eight names: the request's five keys with Result inserted after UnitID, then
        // ReserveStopBufLen and ReserveStopBuf in field order.
        internal__static_BTSCS_ProtocGetReserveStop82Resp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocGetReserveStop82Resp, global::BTSCS.ProtocGetReserveStop82Resp.Builder>(internal__static_BTSCS_ProtocGetReserveStop82Resp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "Guid", "ChannelID", "ReserveStopBufLen", "ReserveStopBuf", });
        // Null means the library needs no extension registry to finish building.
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
