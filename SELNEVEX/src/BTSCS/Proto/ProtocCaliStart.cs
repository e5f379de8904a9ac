/*
 * Builds, on first use, the protocol buffer descriptor for the ProtocCaliStart request and
 * ProtocCaliStartResp reply, with Proto.ProtocTime's descriptor as its one dependency. The static
 * constructor decodes base64 text into descriptor bytes and hands them to the library builder. The
 * builder's assigner callback stores the root and fills the descriptors and accessor tables for
 * the BTSCS message types of those names.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace BTSCS.Proto {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocCaliStart {
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocCaliStart__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocCaliStart, global::BTSCS.ProtocCaliStart.Builder> internal__static_BTSCS_ProtocCaliStart__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocCaliStartResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocCaliStartResp, global::BTSCS.ProtocCaliStartResp.Builder> internal__static_BTSCS_ProtocCaliStartResp__FieldAccessorTable;
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Root descriptor, null until the assigner runs.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ProtocCaliStart() {
        // The literals are joined first and then base64 decoded. Their boundaries carry no
        // meaning, but changing any character changes the descriptor bytes.
        byte[] descriptorData = global::System.Convert.FromBase64String(
            string.Concat(
            "ChVQcm90b2NDYWxpU3RhcnQucHJvdG8SBUJUU0NTGhBQcm90b2NUaW1lLnBy",
            "b3RvIt0BCg9Qcm90b2NDYWxpU3RhcnQSDwoHRGV2VHlwZRgBIAIoBRINCgVE",
            "ZXZJRBgCIAIoBRIRCgZVbml0SUQYAyABKAU6ATASDgoGUmVzdWx0GAQgAigF",
            "EgsKA0NobBgFIAIoDBISCgpDYWxpVG9vbElEGAYgAigFEhIKCkNhbGlUb29s",
            "SVAYByACKAwSFAoMTXVsdGltZXRlcklEGAggAigFEhQKDE11bHRpbWV0ZXJJ",
            "UBgJIAIoDBINCgVEZXZJUBgKIAEoDCIXCgZDbHNDbWQSDQoHQ0xTX0NNRBDO",
            "gQIinQIKE1Byb3RvY0NhbGlTdGFydFJlc3ASDwoHRGV2VHlwZRgBIAIoBRIN",
            "CgVEZXZJRBgCIAIoBRIRCgZVbml0SUQYAyABKAU6ATASDgoGUmVzdWx0GAQg",
            "ASgFEgsKA0NobBgFIAIoDBISCgpDYWxpVG9vbElEGAYgAigFEhIKCkNhbGlU",
            "b29sSVAYByACKAwSEgoKQ2FsaVN0YXR1cxgIIAIoBRIeCglTdGFydFRpbWUY",
            "CSABKAsyCy5Qcm90b2NUaW1lEhwKB0VuZFRpbWUYCiABKAsyCy5Qcm90b2NU",
            "aW1lEhAKCERhdGFQYXRoGAsgASgMEhIKB0VyckNvZGUYDCABKAU6ATAiFgoG",
            "Q2xzQ21kEgwKB0NMU19DTUQQzgE="));
        pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
          // Stored before the lookups below, which index MessageTypes through the Descriptor
          // property.
          descriptor = root;
          internal__static_BTSCS_ProtocCaliStart__Descriptor = Descriptor.MessageTypes[0];
          // Names pair with declared fields by position. For example, DevIP, tenth and last, binds
          // to the tenth field, so reordering either side breaks the mapping.
          internal__static_BTSCS_ProtocCaliStart__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocCaliStart, global::BTSCS.ProtocCaliStart.Builder>(internal__static_BTSCS_ProtocCaliStart__Descriptor,
                  new string[] { "DevType", "DevID", "UnitID", "Result", "Chl", "CaliToolID", "CaliToolIP", "MultimeterID", "MultimeterIP", "DevIP", });
          internal__static_BTSCS_ProtocCaliStartResp__Descriptor = Descriptor.MessageTypes[1];
          // The reply has twelve names. ErrCode is twelfth and must stay aligned with the twelfth
          // declared field.
          internal__static_BTSCS_ProtocCaliStartResp__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocCaliStartResp, global::BTSCS.ProtocCaliStartResp.Builder>(internal__static_BTSCS_ProtocCaliStartResp__Descriptor,
                  new string[] { "DevType", "DevID", "UnitID", "Result", "Chl", "CaliToolID", "CaliToolIP", "CaliStatus", "StartTime", "EndTime", "DataPath", "ErrCode", });
          return null;
        };
      // Reading ProtocTime.Descriptor here builds that file first through its own static
      // constructor. The list has to match the imports recorded in the bytes.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::Proto.ProtocTime.Descriptor, 
          }, assigner);
    }
    #endregion

  }
  #endregion

}
