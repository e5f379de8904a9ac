/*
 * Builds, on first use, the protocol buffer descriptor for the ProtocCali request and
 * ProtocCaliResp reply. It keeps per-message descriptors and accessor tables for the BTSCS message
 * types of those names. In the static constructor, base64 text is decoded and parsed by the
 * library builder, and the assigner callback fills the fields.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace BTSCS.Proto {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocCali {
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocCali__Descriptor;
    /// <summary>
    /// Qualified with global::BTSCS because, inside BTSCS.Proto, the bare name means this static
    /// class.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocCali, global::BTSCS.ProtocCali.Builder> internal__static_BTSCS_ProtocCali__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocCaliResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocCaliResp, global::BTSCS.ProtocCaliResp.Builder> internal__static_BTSCS_ProtocCaliResp__FieldAccessorTable;
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Root descriptor, assigned only inside the assigner.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ProtocCali() {
        byte[] descriptorData = global::System.Convert.FromBase64String(
            string.Concat(
            "ChBQcm90b2NDYWxpLnByb3RvEgVCVFNDUyJqCgpQcm90b2NDYWxpEg8KB0Rl",
            "dlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUSEQoGVW5pdElEGAMgASgFOgEw",
            "EhEKCUNhbGlWYWx1ZRgEIAIoDCIWCgZDbHNDbWQSDAoHQ0xTX0NNRBDnASJ/",
            "Cg5Qcm90b2NDYWxpUmVzcBIPCgdEZXZUeXBlGAEgAigFEg0KBURldklEGAIg",
            "AigFEhEKBlVuaXRJRBgDIAEoBToBMBIOCgZSZXN1bHQYBCACKAUSEQoJQ2Fs",
            "aVZhbHVlGAUgAigMIhcKBkNsc0NtZBINCgdDTFNfQ01EEOeBAg=="));
        pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
          descriptor = root;
          // Index 0 is the first declared message type. The reply is taken from index 1 below.
          internal__static_BTSCS_ProtocCali__Descriptor = Descriptor.MessageTypes[0];
          // Four names for four fields, in declared order, so CaliValue binds to the fourth field.
          internal__static_BTSCS_ProtocCali__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocCali, global::BTSCS.ProtocCali.Builder>(internal__static_BTSCS_ProtocCali__Descriptor,
                  new string[] { "DevType", "DevID", "UnitID", "CaliValue", });
          internal__static_BTSCS_ProtocCaliResp__Descriptor = Descriptor.MessageTypes[1];
          // The reply list adds Result, which moves CaliValue to fifth place here. These names
          // must follow the reply's declared field order.
          internal__static_BTSCS_ProtocCaliResp__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocCaliResp, global::BTSCS.ProtocCaliResp.Builder>(internal__static_BTSCS_ProtocCaliResp__Descriptor,
                  new string[] { "DevType", "DevID", "UnitID", "Result", "CaliValue", });
          // Returning null means no extension registry and no re-parse.
          return null;
        };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion

  }
  #endregion

}
