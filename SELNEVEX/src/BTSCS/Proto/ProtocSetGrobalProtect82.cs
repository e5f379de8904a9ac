/*
 * Builds the protocol buffer file descriptor for the ProtocSetGrobalProtect82 request and the
 * ProtocSetGrobalProtect82Resp response, with no dependencies, and stores their descriptors and
 * field accessor tables in static fields. The work happens once, in the static constructor, whose
 * assigner callback receives the built descriptor and fills every field.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  #region Messages
  /// <summary>
  /// Debuggers with Just My Code enabled step over this class.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocSetGrobalProtect82 {
    #region Static variables
    /// <summary>
    /// Taken from message type 0 in the assigner; null until the constructor runs.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetGrobalProtect82__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetGrobalProtect82, global::BTSCS.ProtocSetGrobalProtect82.Builder> internal__static_BTSCS_ProtocSetGrobalProtect82__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetGrobalProtect82Resp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetGrobalProtect82Resp, global::BTSCS.ProtocSetGrobalProtect82Resp.Builder> internal__static_BTSCS_ProtocSetGrobalProtect82Resp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// First access runs the static constructor, which sets the descriptor.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    static ProtocSetGrobalProtect82() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5Qcm90b2NTZXRHcm9iYWxQcm90ZWN0ODIucHJvdG8SBUJUU0NTInYKGFBy",
            "b3RvY1NldEdyb2JhbFByb3RlY3Q4MhIPCgdEZXZUeXBlGAEgAigFEg0KBURl",
            "dklEGAIgAigFEhEKBlVuaXRJRBgDIAEoBToBMBIPCgdEYXRhQnVmGAQgAigM",
            "IhYKBkNsc0NtZBIMCgdDTFNfQ01EENcBInoKHFByb3RvY1NldEdyb2JhbFBy",
            "b3RlY3Q4MlJlc3ASDwoHRGV2VHlwZRgBIAIoBRINCgVEZXZJRBgCIAIoBRIR",
            "CgZVbml0SUQYAyABKAU6ATASDgoGUmVzdWx0GAQgAigFIhcKBkNsc0NtZBIN",
            "CgdDTFNfQ01EENeBAg=="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_BTSCS_ProtocSetGrobalProtect82__Descriptor = Descriptor.MessageTypes[0];
        // Four names bound to the request's fields by position, so DataBuf pairs with the fourth
        // field; the response puts Result there.
        internal__static_BTSCS_ProtocSetGrobalProtect82__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetGrobalProtect82, global::BTSCS.ProtocSetGrobalProtect82.Builder>(internal__static_BTSCS_ProtocSetGrobalProtect82__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "DataBuf", });
        internal__static_BTSCS_ProtocSetGrobalProtect82Resp__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_ProtocSetGrobalProtect82Resp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetGrobalProtect82Resp, global::BTSCS.ProtocSetGrobalProtect82Resp.Builder>(internal__static_BTSCS_ProtocSetGrobalProtect82Resp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", });
        // Returning null gives the builder no extension registry.
        return null;
      };
      // The empty dependency array means no other descriptor is initialized first; a parse failure
      // here surfaces as a TypeInitializationException on the class's first use.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion

    /// <summary>
    /// Empty body; nothing is added to the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  #endregion
  
}

#endregion Designer generated code
