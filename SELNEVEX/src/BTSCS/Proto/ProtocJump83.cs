/*
 * Builds the protobuf file descriptor for a request and response message pair, once per process,
 * and stores each message's descriptor and accessor table in internal static fields. The static
 * constructor decodes the embedded Base64 bytes and passes them to the library builder with an
 * empty dependency list. The builder then calls the assigner with the finished root, and the
 * assigner reads message types 0 and 1 from it. The fields are internal and stay null until that
 * callback has run.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocJump83 {
    #region Static variables
    /// <summary>
    /// Set from MessageTypes[0] inside the assigner and null before it runs.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocJump83__Descriptor;
    /// <summary>
    /// Pairs each field of the request descriptor, by position, with the property names listed in
    /// the assigner.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocJump83, global::BTSCS.ProtocJump83.Builder> internal__static_BTSCS_ProtocJump83__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocJump83Resp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocJump83Resp, global::BTSCS.ProtocJump83Resp.Builder> internal__static_BTSCS_ProtocJump83Resp__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once, on first use of any static member. If it throws, for example on malformed
    /// descriptor bytes, the type stays unusable for the rest of the process.
    /// </summary>
    static ProtocJump83() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJQcm90b2NKdW1wODMucHJvdG8SBUJUU0NTInoKDFByb3RvY0p1bXA4MxIP",
            "CgdEZXZUeXBlGAEgAigFEg0KBURldklEGAIgAigFEhEKBlVuaXRJRBgDIAEo",
            "BToBMBIPCgdDaGFubmVsGAQgAigDEg4KBlN0ZXBJRBgFIAIoBSIWCgZDbHND",
            "bWQSDAoHQ0xTX0NNRBDsASJ/ChBQcm90b2NKdW1wODNSZXNwEg8KB0RldlR5",
            "cGUYASACKAUSDQoFRGV2SUQYAiACKAUSEQoGVW5pdElEGAMgASgFOgEwEg4K",
            "BlJlc3VsdBgEIAIoBRIPCgdDaGFubmVsGAUgAigDIhcKBkNsc0NtZBINCgdD",
            "TFNfQ01EEOyBAg=="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must come first, because the following lines read MessageTypes through the Descriptor
        // property, which would still return null otherwise.
        descriptor = root;
        internal__static_BTSCS_ProtocJump83__Descriptor = Descriptor.MessageTypes[0];
        internal__static_BTSCS_ProtocJump83__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocJump83, global::BTSCS.ProtocJump83.Builder>(internal__static_BTSCS_ProtocJump83__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Channel", "StepID", });
        internal__static_BTSCS_ProtocJump83Resp__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_ProtocJump83Resp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocJump83Resp, global::BTSCS.ProtocJump83Resp.Builder>(internal__static_BTSCS_ProtocJump83Resp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "Channel", });
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
