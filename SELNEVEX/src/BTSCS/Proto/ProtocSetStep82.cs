/*
 * Builds the protocol buffer descriptor for BTSCS.ProtocSetStep82 and BTSCS.ProtocSetStep82Resp,
 * whose property name lists are the same as those for ProtocSetStep81. The static constructor
 * decodes the Base64 bytes and builds the descriptor with StartChl.Descriptor as its one
 * dependency. The assigner callback then stores the root and derives each message descriptor and
 * accessor table from it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  
  #region Static variables
  /// <summary>
  /// Marked as non-user code so that debuggers step through it without stopping.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocSetStep82 {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetStep82__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetStep82, global::BTSCS.ProtocSetStep82.Builder> internal__static_BTSCS_ProtocSetStep82__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetStep82Resp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetStep82Resp, global::BTSCS.ProtocSetStep82Resp.Builder> internal__static_BTSCS_ProtocSetStep82Resp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// The value is valid only once the static constructor, which runs before this getter, has
    /// completed.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    static ProtocSetStep82() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChVQcm90b2NTZXRTdGVwODIucHJvdG8SBUJUU0NTGg5TdGFydENobC5wcm90" +
          "byLsAQoPUHJvdG9jU2V0U3RlcDgyEg8KB0RldlR5cGUYASACKAUSDQoFRGV2" +
          "SUQYAiACKAUSEQoGVW5pdElEGAMgASgFOgEwEiMKDFN0YXJ0Q2hsSW5mbxgE" +
          "IAMoCzINLlN0YXJ0Q2hsSW5mbxIRCglTdGVwQ291bnQYBSACKAUSEwoLU3Rl" +
          "cEZpbGVMZW4YBiACKAUSEQoJUGFja0luZGV4GAcgAigFEg8KB0VuZEZsYWcY" +
          "CCACKAUSDwoHU3RlcEJ1ZhgJIAIoDBIMCgRHdWlkGAogAigMIhYKBkNsc0Nt" +
          "ZBIMCgdDTFNfQ01EENEBIsgBChNQcm90b2NTZXRTdGVwODJSZXNwEg8KB0Rl" +
          "dlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUSEQoGVW5pdElEGAMgASgFOgEw" +
          "Eg4KBlJlc3VsdBgEIAIoBRIjCgxTdGFydENobEluZm8YBSADKAsyDS5TdGFy" +
          "dENobEluZm8SEQoJUGFja0luZGV4GAYgAigFEg8KB0VuZEZsYWcYByACKAUS" +
          "DAoER3VpZBgIIAIoDCIXCgZDbHNDbWQSDQoHQ0xTX0NNRBDRgQI=");
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must be set before the next line, which reads MessageTypes[0] through the
        // Descriptor property.
        descriptor = root;
        internal__static_BTSCS_ProtocSetStep82__Descriptor = Descriptor.MessageTypes[0];
        // Each name must belong to a property on both ProtocSetStep82 and its Builder, and the
        // names must follow the same order as the descriptor's fields.
        internal__static_BTSCS_ProtocSetStep82__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetStep82, global::BTSCS.ProtocSetStep82.Builder>(internal__static_BTSCS_ProtocSetStep82__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "StartChlInfo", "StepCount", "StepFileLen", "PackIndex", "EndFlag", "StepBuf", "Guid", });
        internal__static_BTSCS_ProtocSetStep82Resp__Descriptor = Descriptor.MessageTypes[1];
        // This is read as the second message type; if the declaration order in the bytes were
        // swapped, this table would be paired with the wrong descriptor.
        internal__static_BTSCS_ProtocSetStep82Resp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetStep82Resp, global::BTSCS.ProtocSetStep82Resp.Builder>(internal__static_BTSCS_ProtocSetStep82Resp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "StartChlInfo", "PackIndex", "EndFlag", "Guid", });
        // Null tells the library that no extension registry is needed.
        return null;
      };
      // The dependency array must list StartChl.Descriptor so that references into that file can
      // be resolved while building.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            StartChl.Descriptor, 
          }, assigner);
    }
    #endregion
  }
  #endregion
}
