/*
 * Holds the descriptor metadata for a three-field request and its reply. The static constructor
 * decodes the embedded descriptor bytes, and the library hands the built root to the assigner,
 * which fills the two descriptor and accessor-table pairs. Nothing is imported, so the build
 * depends on no other descriptor class being initialised first.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocFlushDf {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocFlushDf__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocFlushDf, global::BTSCS.ProtocFlushDf.Builder> internal__static_BTSCS_ProtocFlushDf__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocFlushDfResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocFlushDfResp, global::BTSCS.ProtocFlushDfResp.Builder> internal__static_BTSCS_ProtocFlushDfResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    /// <summary>
    /// Empty because no extensions are declared; calling it has no effect.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    static ProtocFlushDf() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChNQcm90b2NGbHVzaERmLnByb3RvEgVCVFNDUyJaCg1Qcm90b2NGbHVzaERm" +
          "Eg8KB0RldlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUSEQoGVW5pdElEGAMg" +
          "ASgFOgEwIhYKBkNsc0NtZBIMCgdDTFNfQ01EEOIBIm8KEVByb3RvY0ZsdXNo" +
          "RGZSZXNwEg8KB0RldlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUSEQoGVW5p" +
          "dElEGAMgASgFOgEwEg4KBlJlc3VsdBgEIAIoBSIXCgZDbHNDbWQSDQoHQ0xT" +
          "X0NNRBDigQI=");
      // Runs once, during the build, with the finished root; Descriptor stays null until this
      // assignment.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Index 0 is the request because it comes first in the descriptor; index 1 is the reply.
        internal__static_BTSCS_ProtocFlushDf__Descriptor = Descriptor.MessageTypes[0];
        // These three names pair by position with the descriptor's fields and must keep that
        // order.
        internal__static_BTSCS_ProtocFlushDf__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocFlushDf, global::BTSCS.ProtocFlushDf.Builder>(internal__static_BTSCS_ProtocFlushDf__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", });
        internal__static_BTSCS_ProtocFlushDfResp__Descriptor = Descriptor.MessageTypes[1];
        // The reply repeats the request's three names and appends Result as a fourth.
        internal__static_BTSCS_ProtocFlushDfResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocFlushDfResp, global::BTSCS.ProtocFlushDfResp.Builder>(internal__static_BTSCS_ProtocFlushDfResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", });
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
