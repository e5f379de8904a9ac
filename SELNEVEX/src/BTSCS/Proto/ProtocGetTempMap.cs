/*
 * Builds the descriptor metadata for four message types: ThermostatMap, OtherDevMap, a map request
 * and its reply. The static constructor decodes the embedded descriptor, and the library passes
 * the built root to the assigner. The assigner stores the root and fills a descriptor and accessor
 * table for each type. Indices 0 to 3 follow the order in which the types are declared in the
 * descriptor. All eight internal fields are set in one pass, before the static constructor
 * returns.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocGetTempMap {
    #region Static variables
    /// <summary>
    /// Holds the ThermostatMap descriptor, taken from index 0 of the root.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ThermostatMap__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ThermostatMap, global::BTSCS.ThermostatMap.Builder> internal__static_BTSCS_ThermostatMap__FieldAccessorTable;
    /// <summary>
    /// Holds the OtherDevMap descriptor, taken from index 1 of the root.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_OtherDevMap__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.OtherDevMap, global::BTSCS.OtherDevMap.Builder> internal__static_BTSCS_OtherDevMap__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocGetTempMap__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocGetTempMap, global::BTSCS.ProtocGetTempMap.Builder> internal__static_BTSCS_ProtocGetTempMap__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocGetTempMapResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocGetTempMapResp, global::BTSCS.ProtocGetTempMapResp.Builder> internal__static_BTSCS_ProtocGetTempMapResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    /// <summary>
    /// No extensions are declared, so registration does nothing.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    static ProtocGetTempMap() {
      // A malformed encoded string would throw inside the static constructor and leave every
      // member of the class unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChZQcm90b2NHZXRUZW1wTWFwLnByb3RvEgVCVFNDUyJVCg1UaGVybW9zdGF0" +
          "TWFwEhQKDFRoZXJtb3N0YXRJRBgBIAIoBRIPCgdGbG9vcklEGAIgAigFEg4K" +
          "BlVuaXRJRBgDIAIoBRINCgVDaGxJRBgEIAIoBSJrCgtPdGhlckRldk1hcBIU" +
          "CgxUaGVybW9zdGF0SUQYASACKAUSDwoHRmxvb3JJRBgCIAIoBRIOCgZVbml0" +
          "SUQYAyACKAUSDQoFQ2hsSUQYBCACKAUSFgoOVGhlcm1vc3RhdFR5cGUYBSAC" +
          "KAUiXQoQUHJvdG9jR2V0VGVtcE1hcBIPCgdEZXZUeXBlGAEgAigFEg0KBURl" +
          "dklEGAIgAigFEhEKBlVuaXRJRBgDIAEoBToBMCIWCgZDbHNDbWQSDAoHQ0xT" +
          "X0NNRBDaASLAAQoUUHJvdG9jR2V0VGVtcE1hcFJlc3ASDwoHRGV2VHlwZRgB" +
          "IAIoBRINCgVEZXZJRBgCIAIoBRIRCgZVbml0SUQYAyABKAU6ATASDgoGUmVz" +
          "dWx0GAQgAigFEiUKB0NobE1hcHMYBSADKAsyFC5CVFNDUy5UaGVybW9zdGF0" +
          "TWFwEiUKCU90aGVyTWFwcxgGIAMoCzISLkJUU0NTLk90aGVyRGV2TWFwIhcK" +
          "BkNsc0NtZBINCgdDTFNfQ01EENqBAg==");
      // Called once by the library with the finished root; each MessageTypes index must match the
      // declared order, or a table would be built against the wrong message.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_BTSCS_ThermostatMap__Descriptor = Descriptor.MessageTypes[0];
        // Four names, paired by position with ThermostatMap's fields: ThermostatID, FloorID,
        // UnitID, ChlID.
        internal__static_BTSCS_ThermostatMap__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ThermostatMap, global::BTSCS.ThermostatMap.Builder>(internal__static_BTSCS_ThermostatMap__Descriptor,
                new string[] { "ThermostatID", "FloorID", "UnitID", "ChlID", });
        internal__static_BTSCS_OtherDevMap__Descriptor = Descriptor.MessageTypes[1];
        // OtherDevMap has the same four names as ThermostatMap and appends ThermostatType, giving
        // five.
        internal__static_BTSCS_OtherDevMap__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.OtherDevMap, global::BTSCS.OtherDevMap.Builder>(internal__static_BTSCS_OtherDevMap__Descriptor,
                new string[] { "ThermostatID", "FloorID", "UnitID", "ChlID", "ThermostatType", });
        internal__static_BTSCS_ProtocGetTempMap__Descriptor = Descriptor.MessageTypes[2];
        // The request is third in the descriptor and carries only DevType, DevID and UnitID.
        internal__static_BTSCS_ProtocGetTempMap__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocGetTempMap, global::BTSCS.ProtocGetTempMap.Builder>(internal__static_BTSCS_ProtocGetTempMap__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", });
        internal__static_BTSCS_ProtocGetTempMapResp__Descriptor = Descriptor.MessageTypes[3];
        // The reply adds Result, ChlMaps and OtherMaps to the request's three names; each name
        // must keep its field position.
        internal__static_BTSCS_ProtocGetTempMapResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocGetTempMapResp, global::BTSCS.ProtocGetTempMapResp.Builder>(internal__static_BTSCS_ProtocGetTempMapResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "ChlMaps", "OtherMaps", });
        return null;
      };
      // The empty array means the descriptor imports no other file.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
  }
}
#endregion Designer generated code
