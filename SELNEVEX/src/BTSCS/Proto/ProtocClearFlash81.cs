/*
 * Builds, on first use, the protocol buffer descriptor for the ProtocClearFlash81 request and
 * ProtocClearFlash81Resp reply. The static constructor decodes a base64 serialized descriptor and
 * gives it to the library builder. The builder's assigner callback stores the root and fills the
 * descriptor and accessor-table fields for the BTSCS message types of those names.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace BTSCS.Proto {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocClearFlash81 {
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocClearFlash81__Descriptor;
    /// <summary>
    /// Fully qualified because, within BTSCS.Proto, the short name ProtocClearFlash81 refers to
    /// this static class.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocClearFlash81, global::BTSCS.ProtocClearFlash81.Builder> internal__static_BTSCS_ProtocClearFlash81__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocClearFlash81Resp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocClearFlash81Resp, global::BTSCS.ProtocClearFlash81Resp.Builder> internal__static_BTSCS_ProtocClearFlash81Resp__FieldAccessorTable;
    #region Extension registration
    /// <summary>
    /// The body is empty because there are no extensions to register.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ProtocClearFlash81() {
        byte[] descriptorData = global::System.Convert.FromBase64String(
            string.Concat(
            "ChhQcm90b2NDbGVhckZsYXNoODEucHJvdG8SBUJUU0NTIl8KElByb3RvY0Ns",
            "ZWFyRmxhc2g4MRIPCgdEZXZUeXBlGAEgAigFEg0KBURldklEGAIgAigFEhEK",
            "BlVuaXRJRBgDIAEoBToBMCIWCgZDbHNDbWQSDAoHQ0xTX0NNRBDNASJ0ChZQ",
            "cm90b2NDbGVhckZsYXNoODFSZXNwEg8KB0RldlR5cGUYASACKAUSDQoFRGV2",
            "SUQYAiACKAUSEQoGVW5pdElEGAMgASgFOgEwEg4KBlJlc3VsdBgEIAIoBSIX",
            "CgZDbHNDbWQSDQoHQ0xTX0NNRBDNgQI="));
        pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
          descriptor = root;
          // Index 0 is the first declared message type, the request. The reply sits at index 1.
          internal__static_BTSCS_ProtocClearFlash81__Descriptor = Descriptor.MessageTypes[0];
          // Three names bind by position to the request's three declared fields, the third being
          // UnitID.
          internal__static_BTSCS_ProtocClearFlash81__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocClearFlash81, global::BTSCS.ProtocClearFlash81.Builder>(internal__static_BTSCS_ProtocClearFlash81__Descriptor,
                  new string[] { "DevType", "DevID", "UnitID", });
          internal__static_BTSCS_ProtocClearFlash81Resp__Descriptor = Descriptor.MessageTypes[1];
          // The reply adds Result as its fourth name, matching its fourth declared field.
          internal__static_BTSCS_ProtocClearFlash81Resp__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocClearFlash81Resp, global::BTSCS.ProtocClearFlash81Resp.Builder>(internal__static_BTSCS_ProtocClearFlash81Resp__Descriptor,
                  new string[] { "DevType", "DevID", "UnitID", "Result", });
          // Returning null means the builder skips a second parse with an extension registry.
          return null;
        };
      // The empty array declares that this descriptor has no dependencies.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion

  }
  #endregion

}
