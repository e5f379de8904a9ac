/*
 * Holds the protocol buffer descriptor for BTSCS.ProtocSetOtherDevCtrl and its response,
 * BTSCS.ProtocSetOtherDevCtrlResp. The static constructor decodes the embedded Base64 bytes and
 * lets the library build the file descriptor. The library then calls the assigner, which records
 * the root descriptor and derives both message descriptors and their field accessor tables from
 * it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  
  #region Static variables
  /// <summary>
  /// The debugger treats this class as non-user code and steps over it by default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocSetOtherDevCtrl {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetOtherDevCtrl__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetOtherDevCtrl, global::BTSCS.ProtocSetOtherDevCtrl.Builder> internal__static_BTSCS_ProtocSetOtherDevCtrl__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetOtherDevCtrlResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetOtherDevCtrlResp, global::BTSCS.ProtocSetOtherDevCtrlResp.Builder> internal__static_BTSCS_ProtocSetOtherDevCtrlResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property runs the static constructor first, so it returns the built descriptor
    /// unless construction threw.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    static ProtocSetOtherDevCtrl() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChtQcm90b2NTZXRPdGhlckRldkN0cmwucHJvdG8SBUJUU0NTIp8BChVQcm90" +
          "b2NTZXRPdGhlckRldkN0cmwSDwoHRGV2VHlwZRgBIAIoBRINCgVEZXZJRBgC" +
          "IAIoBRIRCgZVbml0SUQYAyABKAU6ATASFAoMT3RoZXJEZXZUeXBlGAQgAigF" +
          "EhAKCEN0cmxUeXBlGAUgAigFEhMKC090aGVyRGV2SURzGAYgAygFIhYKBkNs" +
          "c0NtZBIMCgdDTFNfQ01EEO8BIo0BChlQcm90b2NTZXRPdGhlckRldkN0cmxS" +
          "ZXNwEg8KB0RldlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUSEQoGVW5pdElE" +
          "GAMgASgFOgEwEg4KBlJlc3VsdBgEIAIoBRIUCgxPdGhlckRldlR5cGUYBSAC" +
          "KAUiFwoGQ2xzQ21kEg0KB0NMU19DTUQQ74EC");
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Index 0 is taken as the request and index 1 as the response, so this relies on the order
        // in which the two messages are declared in the descriptor bytes.
        internal__static_BTSCS_ProtocSetOtherDevCtrl__Descriptor = Descriptor.MessageTypes[0];
        // These six names must match the request's fields one for one and in order; a field added
        // to the descriptor without its property name here would leave the table out of step with
        // the message.
        internal__static_BTSCS_ProtocSetOtherDevCtrl__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetOtherDevCtrl, global::BTSCS.ProtocSetOtherDevCtrl.Builder>(internal__static_BTSCS_ProtocSetOtherDevCtrl__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "OtherDevType", "CtrlType", "OtherDevIDs", });
        internal__static_BTSCS_ProtocSetOtherDevCtrlResp__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_ProtocSetOtherDevCtrlResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetOtherDevCtrlResp, global::BTSCS.ProtocSetOtherDevCtrlResp.Builder>(internal__static_BTSCS_ProtocSetOtherDevCtrlResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "OtherDevType", });
        return null;
      };
      // The empty array supplies no dependency descriptors for resolving types.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
  }
  #endregion
}
