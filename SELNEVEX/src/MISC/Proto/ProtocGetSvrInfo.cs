/*
 * Creates, once per process in the static constructor, the protobuf descriptor for a file with a
 * request message and its response, and stores each message's descriptor and field accessor table
 * in internal static fields. The embedded serialized descriptor is decoded, built with no
 * dependency files, and handed back through the assigner delegate, which fills those fields.
 * Reading Descriptor runs the static constructor first, so it yields the built descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace MISC.Proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocGetSvrInfo {
    #region Messages
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetSvrInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetSvrInfo, global::MISC.ProtocGetSvrInfo.Builder> internal__static_MISC_ProtocGetSvrInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetSvrInfoResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetSvrInfoResp, global::MISC.ProtocGetSvrInfoResp.Builder> internal__static_MISC_ProtocGetSvrInfoResp__FieldAccessorTable;
    
    #endregion
    #region Static variables
    #endregion
    #region Constructor
    static ProtocGetSvrInfo() {
      // Serialized descriptor as Base64 in literal chunks; any change to its message or field
      // order must be matched by the indexes and name arrays below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("ChZQcm90b2NHZXRTdnJJbmZvLnByb3RvEgRNSVNDIooBChBQcm90b2NHZXRT", "dnJJbmZvEhIKB0RldlR5cGUYASABKAU6ATASEAoFRGV2SUQYAiABKAU6ATAS", 
            "EQoGVW5pdElEGAMgASgFOgEwEhAKCEZpbGVUeXBlGAQgAigFEhIKCkNyZWF0", "ZVRpbWUYBSABKAUiFwoHTWlzY0NtZBIMCghNSVNDX0NNRBBVIskBChRQcm90", 
            "b2NHZXRTdnJJbmZvUmVzcBISCgdEZXZUeXBlGAEgASgFOgEwEhAKBURldklE", "GAIgASgFOgEwEhEKBlVuaXRJRBgDIAEoBToBMBIOCgZSZXN1bHQYBCACKAUS", 
            "EAoIRmlsZVR5cGUYBSACKAUSEwoLUGFja2V0Q291bnQYBiACKAUSEwoLUGFj", "a2V0SW5kZXgYByACKAUSEQoJRmlsZU5hbWVzGAggAygJIhkKB01pc2NDbWQS", 
            "DgoITUlTQ19DTUQQ1YACKkIKDFRTdnJGaWxlVHlwZRIQCgx0c2Z0R3VpZEZp", "bGUQARIPCgt0c2Z0U2ltRmlsZRACEg8KC3RzZnRUbXBGaWxlEAM="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Position 0 of MessageTypes is the request message and position 1 is the response.
        internal__static_MISC_ProtocGetSvrInfo__Descriptor = Descriptor.MessageTypes[0];
        // Five property names for the request; they must match the descriptor's fields one for one
        // and in order.
        internal__static_MISC_ProtocGetSvrInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetSvrInfo, global::MISC.ProtocGetSvrInfo.Builder>(internal__static_MISC_ProtocGetSvrInfo__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "FileType", "CreateTime", });
        internal__static_MISC_ProtocGetSvrInfoResp__Descriptor = Descriptor.MessageTypes[1];
        // Eight names for the response, in the same order as its descriptor fields.
        internal__static_MISC_ProtocGetSvrInfoResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetSvrInfoResp, global::MISC.ProtocGetSvrInfoResp.Builder>(internal__static_MISC_ProtocGetSvrInfoResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "FileType", "PacketCount", "PacketIndex", "FileNames", });
        return null;
      };
      // The empty dependency array means this descriptor imports no other proto files; the
      // assigner is invoked before this call returns.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    /// <summary>
    /// There is nothing to register, since the file declares no extensions.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    #endregion
  }
  #endregion
}
#endregion Designer generated code
