/*
 * Builds the protocol buffer file descriptor for the ProtocSendChlCtrl request and the
 * ProtocSendChlCtrlResp response, with no dependencies, and keeps a descriptor and a field
 * accessor table for each in static fields. The static constructor decodes the Base64 bytes, and
 * the library's callback to the assigner fills those fields.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocSendChlCtrl {
    #region Static variables
    /// <summary>
    /// Set in the assigner from message type 0, together with the accessor table below.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSendChlCtrl__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSendChlCtrl, global::BTSCS.ProtocSendChlCtrl.Builder> internal__static_BTSCS_ProtocSendChlCtrl__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSendChlCtrlResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSendChlCtrlResp, global::BTSCS.ProtocSendChlCtrlResp.Builder> internal__static_BTSCS_ProtocSendChlCtrlResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// First access runs the static constructor, so the stored descriptor is returned.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    static ProtocSendChlCtrl() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdQcm90b2NTZW5kQ2hsQ3RybC5wcm90bxIFQlRTQ1MifwoRUHJvdG9jU2Vu",
            "ZENobEN0cmwSDwoHRGV2VHlwZRgBIAIoBRINCgVEZXZJRBgCIAIoBRIRCgZV",
            "bml0SUQYAyABKAU6ATASDQoFQ2hsSUQYBCACKAUSEAoIQ3RybFR5cGUYBSAC",
            "KAUiFgoGQ2xzQ21kEgwKB0NMU19DTUQQ3AEilAEKFVByb3RvY1NlbmRDaGxD",
            "dHJsUmVzcBIPCgdEZXZUeXBlGAEgAigFEg0KBURldklEGAIgAigFEhEKBlVu",
            "aXRJRBgDIAEoBToBMBIOCgZSZXN1bHQYBCACKAUSDQoFQ2hsSUQYBSACKAUS",
            "EAoIQ3RybFR5cGUYBiACKAUiFwoGQ2xzQ21kEg0KB0NMU19DTUQQ3IEC"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Position 0 is the request and position 1 the response in the embedded descriptor.
        internal__static_BTSCS_ProtocSendChlCtrl__Descriptor = Descriptor.MessageTypes[0];
        // Five names matched to fields by position; the response table has six, adding Result
        // fourth, ahead of ChlID and CtrlType.
        internal__static_BTSCS_ProtocSendChlCtrl__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSendChlCtrl, global::BTSCS.ProtocSendChlCtrl.Builder>(internal__static_BTSCS_ProtocSendChlCtrl__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "ChlID", "CtrlType", });
        internal__static_BTSCS_ProtocSendChlCtrlResp__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_ProtocSendChlCtrlResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSendChlCtrlResp, global::BTSCS.ProtocSendChlCtrlResp.Builder>(internal__static_BTSCS_ProtocSendChlCtrlResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "ChlID", "CtrlType", });
        // Returning null supplies the builder with no extension registry.
        return null;
      };
      // The dependency array is empty, so this descriptor builds from its own bytes only; a parse
      // failure surfaces as a TypeInitializationException on first use.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion

    /// <summary>
    /// Empty, because this file declares no extensions to register.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  #endregion
  
}

#endregion Designer generated code
