/*
 * Builds, on first use, the protocol buffer descriptor for the ProtocCaliCancel request and
 * ProtocCaliCancelResp reply. This descriptor depends on the one exposed by Proto.ProtocTime. The
 * static constructor decodes base64 descriptor bytes and passes them, with that dependency, to the
 * library builder. The assigner callback then stores the root and fills the descriptors and
 * accessor tables for the BTSCS message types of those names.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace BTSCS.Proto {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocCaliCancel {
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocCaliCancel__Descriptor;
    /// <summary>
    /// Fully qualified because, within BTSCS.Proto, the short name ProtocCaliCancel refers to this
    /// static class.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocCaliCancel, global::BTSCS.ProtocCaliCancel.Builder> internal__static_BTSCS_ProtocCaliCancel__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocCaliCancelResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocCaliCancelResp, global::BTSCS.ProtocCaliCancelResp.Builder> internal__static_BTSCS_ProtocCaliCancelResp__FieldAccessorTable;
    #region Extension registration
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
    static ProtocCaliCancel() {
        byte[] descriptorData = global::System.Convert.FromBase64String(
            string.Concat(
            "ChZQcm90b2NDYWxpQ2FuY2VsLnByb3RvEgVCVFNDUxoQUHJvdG9jVGltZS5w",
            "cm90byLeAQoQUHJvdG9jQ2FsaUNhbmNlbBIPCgdEZXZUeXBlGAEgAigFEg0K",
            "BURldklEGAIgAigFEhEKBlVuaXRJRBgDIAEoBToBMBIOCgZSZXN1bHQYBCAC",
            "KAUSCwoDQ2hsGAUgAigMEhIKCkNhbGlUb29sSUQYBiACKAUSEgoKQ2FsaVRv",
            "b2xJUBgHIAIoDBIUCgxNdWx0aW1ldGVySUQYCCACKAUSFAoMTXVsdGltZXRl",
            "cklQGAkgAigMEg0KBURldklQGAogASgMIhcKBkNsc0NtZBINCgdDTFNfQ01E",
            "EM+BAiKeAgoUUHJvdG9jQ2FsaUNhbmNlbFJlc3ASDwoHRGV2VHlwZRgBIAIo",
            "BRINCgVEZXZJRBgCIAIoBRIRCgZVbml0SUQYAyABKAU6ATASDgoGUmVzdWx0",
            "GAQgASgFEgsKA0NobBgFIAIoDBISCgpDYWxpVG9vbElEGAYgAigFEhIKCkNh",
            "bGlUb29sSVAYByACKAwSEgoKQ2FsaVN0YXR1cxgIIAIoBRIeCglTdGFydFRp",
            "bWUYCSABKAsyCy5Qcm90b2NUaW1lEhwKB0VuZFRpbWUYCiABKAsyCy5Qcm90",
            "b2NUaW1lEhAKCERhdGFQYXRoGAsgASgMEhIKB0VyckNvZGUYDCABKAU6ATAi",
            "FgoGQ2xzQ21kEgwKB0NMU19DTUQQzwE="));
        pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
          descriptor = root;
          internal__static_BTSCS_ProtocCaliCancel__Descriptor = Descriptor.MessageTypes[0];
          // Ten names are mapped by position onto the request's declared fields. For example,
          // MultimeterID, the eighth name, binds to the eighth field.
          internal__static_BTSCS_ProtocCaliCancel__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocCaliCancel, global::BTSCS.ProtocCaliCancel.Builder>(internal__static_BTSCS_ProtocCaliCancel__Descriptor,
                  new string[] { "DevType", "DevID", "UnitID", "Result", "Chl", "CaliToolID", "CaliToolIP", "MultimeterID", "MultimeterIP", "DevIP", });
          internal__static_BTSCS_ProtocCaliCancelResp__Descriptor = Descriptor.MessageTypes[1];
          // After CaliToolIP, the reply's twelve names differ from the request's: the multimeter
          // and device entries are replaced by CaliStatus, StartTime, EndTime, DataPath and
          // ErrCode. Keep them in declared field order.
          internal__static_BTSCS_ProtocCaliCancelResp__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocCaliCancelResp, global::BTSCS.ProtocCaliCancelResp.Builder>(internal__static_BTSCS_ProtocCaliCancelResp__Descriptor,
                  new string[] { "DevType", "DevID", "UnitID", "Result", "Chl", "CaliToolID", "CaliToolIP", "CaliStatus", "StartTime", "EndTime", "DataPath", "ErrCode", });
          // Returning null means the bytes are not re-parsed with an extension registry.
          return null;
        };
      // Reading ProtocTime.Descriptor runs that class's static constructor first, so the
      // dependency is built before this one. The array has to match the imports recorded in the
      // bytes, in their order.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::Proto.ProtocTime.Descriptor, 
          }, assigner);
    }
    #endregion

  }
  #endregion

}
