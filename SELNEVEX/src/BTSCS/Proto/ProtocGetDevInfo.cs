/*
 * Supplies the descriptor metadata for a device-information request and its reply. The static
 * constructor decodes the embedded descriptor, and the assigner stores the built root and creates
 * one accessor table per message from it. The request carries three identifying fields. The reply
 * echoes them, adds Result and Remark, and adds four further DevID-named fields.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocGetDevInfo {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocGetDevInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocGetDevInfo, global::BTSCS.ProtocGetDevInfo.Builder> internal__static_BTSCS_ProtocGetDevInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocGetDevInfoResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocGetDevInfoResp, global::BTSCS.ProtocGetDevInfoResp.Builder> internal__static_BTSCS_ProtocGetDevInfoResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    /// <summary>
    /// No extensions exist, so this is a no-op kept so the class exposes a RegisterAllExtensions
    /// method.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    static ProtocGetDevInfo() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChZQcm90b2NHZXREZXZJbmZvLnByb3RvEgVCVFNDUyJdChBQcm90b2NHZXRE" +
          "ZXZJbmZvEg8KB0RldlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUSEQoGVW5p" +
          "dElEGAMgASgFOgEwIhYKBkNsc0NtZBIMCgdDTFNfQ01EEOEBItoBChRQcm90" +
          "b2NHZXREZXZJbmZvUmVzcBIPCgdEZXZUeXBlGAEgAigFEg0KBURldklEGAIg" +
          "AigFEhEKBlVuaXRJRBgDIAEoBToBMBIOCgZSZXN1bHQYBCACKAUSDgoGUmVt" +
          "YXJrGAUgASgJEhIKCldhdGVyRGV2SUQYBiADKAUSFQoNUHJlc3N1cmVEZXZJ" +
          "RBgHIAMoBRIYChBIZWlnaHRHdWFnZURldklEGAggAygFEhEKCVRlbXBEZXZJ" +
          "RBgJIAMoBSIXCgZDbHNDbWQSDQoHQ0xTX0NNRBDhgQI=");
      // Invoked by the library after it parses the bytes; the fields it sets are what the message
      // types read.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // The request is declared first in the descriptor, so it sits at index 0.
        internal__static_BTSCS_ProtocGetDevInfo__Descriptor = Descriptor.MessageTypes[0];
        // Property names pair with the descriptor's fields by position, so their order must match.
        internal__static_BTSCS_ProtocGetDevInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocGetDevInfo, global::BTSCS.ProtocGetDevInfo.Builder>(internal__static_BTSCS_ProtocGetDevInfo__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", });
        internal__static_BTSCS_ProtocGetDevInfoResp__Descriptor = Descriptor.MessageTypes[1];
        // Nine names: the request's three, then Result, Remark and the four DevID-named fields, in
        // field order.
        internal__static_BTSCS_ProtocGetDevInfoResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocGetDevInfoResp, global::BTSCS.ProtocGetDevInfoResp.Builder>(internal__static_BTSCS_ProtocGetDevInfoResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "Remark", "WaterDevID", "PressureDevID", "HeightGuageDevID", "TempDevID", });
        return null;
      };
      // The empty dependency array means the descriptor imports no other file.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
  }
}
#endregion Designer generated code
