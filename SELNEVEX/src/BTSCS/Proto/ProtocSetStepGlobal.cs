/*
 * Builds the protocol buffer descriptor for BTSCS.ProtocSetStepGlobal and
 * BTSCS.ProtocSetStepGlobalResp against the StartChl descriptor, and keeps a descriptor and field
 * accessor table for each message. Decoding and building happen once, in the static constructor.
 * The library then calls the assigner, which writes every internal static.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  
  #region Static variables
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocSetStepGlobal {
    #region Extension registration
    /// <summary>
    /// This is empty because no extensions are declared, so the registry is left unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetStepGlobal__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetStepGlobal, global::BTSCS.ProtocSetStepGlobal.Builder> internal__static_BTSCS_ProtocSetStepGlobal__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetStepGlobalResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetStepGlobalResp, global::BTSCS.ProtocSetStepGlobalResp.Builder> internal__static_BTSCS_ProtocSetStepGlobalResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// This is set only inside the assigner callback.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// A bad Base64 string throws FormatException here, which reaches callers as
    /// TypeInitializationException.
    /// </summary>
    static ProtocSetStepGlobal() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChlQcm90b2NTZXRTdGVwR2xvYmFsLnByb3RvEgVCVFNDUxoOU3RhcnRDaGwu" +
          "cHJvdG8ipAEKE1Byb3RvY1NldFN0ZXBHbG9iYWwSDwoHRGV2VHlwZRgBIAIo" +
          "BRINCgVEZXZJRBgCIAIoBRIRCgZVbml0SUQYAyABKAU6ATASIwoMU3RhcnRD" +
          "aGxJbmZvGAQgAygLMg0uU3RhcnRDaGxJbmZvEg8KB1N0ZXBCdWYYBSACKAwS" +
          "DAoER3VpZBgGIAIoDCIWCgZDbHNDbWQSDAoHQ0xTX0NNRBDwASKoAQoXUHJv" +
          "dG9jU2V0U3RlcEdsb2JhbFJlc3ASDwoHRGV2VHlwZRgBIAIoBRINCgVEZXZJ" +
          "RBgCIAIoBRIRCgZVbml0SUQYAyABKAU6ATASDgoGUmVzdWx0GAQgAigFEiMK" +
          "DFN0YXJ0Q2hsSW5mbxgFIAMoCzINLlN0YXJ0Q2hsSW5mbxIMCgRHdWlkGAYg" +
          "AigMIhcKBkNsc0NtZBINCgdDTFNfQ01EEPCBAg==");
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_BTSCS_ProtocSetStepGlobal__Descriptor = Descriptor.MessageTypes[0];
        // Six names, one per request field, in field order. Unlike the numbered step messages,
        // this one has no StepCount, StepFileLen, PackIndex or EndFlag, only StepBuf with a Guid.
        internal__static_BTSCS_ProtocSetStepGlobal__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetStepGlobal, global::BTSCS.ProtocSetStepGlobal.Builder>(internal__static_BTSCS_ProtocSetStepGlobal__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "StartChlInfo", "StepBuf", "Guid", });
        internal__static_BTSCS_ProtocSetStepGlobalResp__Descriptor = Descriptor.MessageTypes[1];
        // The response swaps StepBuf for Result, and the table still needs exactly one name per
        // response field, in order.
        internal__static_BTSCS_ProtocSetStepGlobalResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetStepGlobalResp, global::BTSCS.ProtocSetStepGlobalResp.Builder>(internal__static_BTSCS_ProtocSetStepGlobalResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "StartChlInfo", "Guid", });
        // No extension registry is handed back to the library.
        return null;
      };
      // Reading StartChl.Descriptor here initializes that class before this descriptor is built
      // from the bytes.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            StartChl.Descriptor, 
          }, assigner);
    }
    #endregion
  }
  #endregion
}
