/*
 * Builds the protocol buffer descriptor for BTSCS.ProtocSetStep81 and BTSCS.ProtocSetStep81Resp,
 * with StartChl.Descriptor as its dependency. Construction decodes the embedded Base64 bytes and
 * builds the file descriptor against that dependency. The assigner callback then stores the root
 * descriptor first, followed by each message descriptor and its accessor table.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  
  #region Static variables
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocSetStep81 {
    #region Extension registration
    /// <summary>
    /// There is nothing to register, so the registry is left as it was passed in.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// These hold null until the assigner runs; after that they hold the request's descriptor and
    /// the accessor table built from it.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetStep81__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetStep81, global::BTSCS.ProtocSetStep81.Builder> internal__static_BTSCS_ProtocSetStep81__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetStep81Resp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetStep81Resp, global::BTSCS.ProtocSetStep81Resp.Builder> internal__static_BTSCS_ProtocSetStep81Resp__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Any failure here surfaces as TypeInitializationException on every later access to the class.
    /// </summary>
    static ProtocSetStep81() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChVQcm90b2NTZXRTdGVwODEucHJvdG8SBUJUU0NTGg5TdGFydENobC5wcm90" +
          "byLsAQoPUHJvdG9jU2V0U3RlcDgxEg8KB0RldlR5cGUYASACKAUSDQoFRGV2" +
          "SUQYAiACKAUSEQoGVW5pdElEGAMgASgFOgEwEiMKDFN0YXJ0Q2hsSW5mbxgE" +
          "IAMoCzINLlN0YXJ0Q2hsSW5mbxIRCglTdGVwQ291bnQYBSACKAUSEwoLU3Rl" +
          "cEZpbGVMZW4YBiACKAUSEQoJUGFja0luZGV4GAcgAigFEg8KB0VuZEZsYWcY" +
          "CCACKAUSDwoHU3RlcEJ1ZhgJIAIoDBIMCgRHdWlkGAogAigMIhYKBkNsc0Nt" +
          "ZBIMCgdDTFNfQ01EEMQBIsgBChNQcm90b2NTZXRTdGVwODFSZXNwEg8KB0Rl" +
          "dlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUSEQoGVW5pdElEGAMgASgFOgEw" +
          "Eg4KBlJlc3VsdBgEIAIoBRIjCgxTdGFydENobEluZm8YBSADKAsyDS5TdGFy" +
          "dENobEluZm8SEQoJUGFja0luZGV4GAYgAigFEg8KB0VuZEZsYWcYByACKAUS" +
          "DAoER3VpZBgIIAIoDCIXCgZDbHNDbWQSDQoHQ0xTX0NNRBDEgQI=");
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_BTSCS_ProtocSetStep81__Descriptor = Descriptor.MessageTypes[0];
        // Ten property names, one per request field and in field order, including StepBuf and
        // Guid. The table pairs them by position with the descriptor's fields.
        internal__static_BTSCS_ProtocSetStep81__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetStep81, global::BTSCS.ProtocSetStep81.Builder>(internal__static_BTSCS_ProtocSetStep81__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "StartChlInfo", "StepCount", "StepFileLen", "PackIndex", "EndFlag", "StepBuf", "Guid", });
        internal__static_BTSCS_ProtocSetStep81Resp__Descriptor = Descriptor.MessageTypes[1];
        // The response lists Result but has no StepCount, StepFileLen or StepBuf, so its table is
        // built from its own descriptor and not from the request's.
        internal__static_BTSCS_ProtocSetStep81Resp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetStep81Resp, global::BTSCS.ProtocSetStep81Resp.Builder>(internal__static_BTSCS_ProtocSetStep81Resp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "StartChlInfo", "PackIndex", "EndFlag", "Guid", });
        // Returning null supplies no extension registry to the library.
        return null;
      };
      // Reading StartChl.Descriptor runs that class's static constructor first, so its descriptor
      // is built before this file's dependency list is formed.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            StartChl.Descriptor, 
          }, assigner);
    }
    #endregion
  }
  #endregion
}
