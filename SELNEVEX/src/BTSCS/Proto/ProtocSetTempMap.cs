/*
 * Builds the protocol buffer descriptor for BTSCS.ProtocSetTempMap and BTSCS.ProtocSetTempMapResp,
 * with the StartChl and ProtocGetTempMap descriptors as its dependencies. The static constructor
 * decodes the embedded Base64 bytes and has the library build the file. When the library calls the
 * assigner, it stores the root descriptor and then builds the two message descriptors and accessor
 * tables from it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  
  #region Static variables
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocSetTempMap {
    #region Extension registration
    /// <summary>
    /// The body is empty because this file declares no extensions.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetTempMap__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetTempMap, global::BTSCS.ProtocSetTempMap.Builder> internal__static_BTSCS_ProtocSetTempMap__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetTempMapResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetTempMapResp, global::BTSCS.ProtocSetTempMapResp.Builder> internal__static_BTSCS_ProtocSetTempMapResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Accessing this first runs the static constructor, which also initializes StartChl and
    /// ProtocGetTempMap.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    static ProtocSetTempMap() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChZQcm90b2NTZXRUZW1wTWFwLnByb3RvEgVCVFNDUxoOU3RhcnRDaGwucHJv" +
          "dG8aFlByb3RvY0dldFRlbXBNYXAucHJvdG8i/QEKEFByb3RvY1NldFRlbXBN" +
          "YXASDwoHRGV2VHlwZRgBIAIoBRINCgVEZXZJRBgCIAIoBRIRCgZVbml0SUQY" +
          "AyABKAU6ATASDAoEVHlwZRgEIAIoBRIUCgxUaGVybW9zdGF0SUQYBSACKAUS" +
          "DwoHRmxvb3JJRBgGIAIoBRIeCgdDaGxNYXBzGAcgAygLMg0uU3RhcnRDaGxJ" +
          "bmZvEiUKCU90aGVyTWFwcxgIIAMoCzISLkJUU0NTLk90aGVyRGV2TWFwEgwK" +
          "BEd1aWQYCSABKAwSFAoMT3RoZXJEZXZUeXBlGAogASgFIhYKBkNsc0NtZBIM" +
          "CgdDTFNfQ01EENkBIooCChRQcm90b2NTZXRUZW1wTWFwUmVzcBIPCgdEZXZU" +
          "eXBlGAEgAigFEg0KBURldklEGAIgAigFEhEKBlVuaXRJRBgDIAEoBToBMBIO" +
          "CgZSZXN1bHQYBCACKAUSDAoEVHlwZRgFIAIoBRIXCgxUaGVybW9zdGF0SUQY" +
          "BiABKAU6ATASEgoHRmxvb3JJRBgHIAEoBToBMBIeCgdDaGxNYXBzGAggAygL" +
          "Mg0uU3RhcnRDaGxJbmZvEiUKCU90aGVyTWFwcxgJIAMoCzISLkJUU0NTLk90" +
          "aGVyRGV2TWFwEhQKDE90aGVyRGV2VHlwZRgKIAEoBSIXCgZDbHNDbWQSDQoH" +
          "Q0xTX0NNRBDZgQI=");
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // The request is taken from index 0 and the response from index 1, so the code depends on
        // that declaration order.
        internal__static_BTSCS_ProtocSetTempMap__Descriptor = Descriptor.MessageTypes[0];
        // Ten names, paired by position with the request's fields, so ChlMaps, OtherMaps, Guid and
        // OtherDevType must stay in the same order as in the descriptor.
        internal__static_BTSCS_ProtocSetTempMap__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetTempMap, global::BTSCS.ProtocSetTempMap.Builder>(internal__static_BTSCS_ProtocSetTempMap__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Type", "ThermostatID", "FloorID", "ChlMaps", "OtherMaps", "Guid", "OtherDevType", });
        internal__static_BTSCS_ProtocSetTempMapResp__Descriptor = Descriptor.MessageTypes[1];
        // The response drops Guid and adds Result, which again gives ten names in its own field
        // order.
        internal__static_BTSCS_ProtocSetTempMapResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetTempMapResp, global::BTSCS.ProtocSetTempMapResp.Builder>(internal__static_BTSCS_ProtocSetTempMapResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "Type", "ThermostatID", "FloorID", "ChlMaps", "OtherMaps", "OtherDevType", });
        // Null means no extension registry is passed back to the library.
        return null;
      };
      // Each dependency descriptor is read here, so its class initializes before this file's
      // descriptor is built.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            StartChl.Descriptor, 
            ProtocGetTempMap.Descriptor, 
          }, assigner);
    }
    #endregion
  }
  #endregion
}
