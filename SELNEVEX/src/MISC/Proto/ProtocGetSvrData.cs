/*
 * Builds, once per process in the static constructor, the protobuf descriptor for a request
 * message and its response, then publishes a descriptor and a field accessor table for each. The
 * constructor decodes an embedded serialized descriptor and passes it, with no dependencies, to
 * the library, which calls the assigner delegate to fill the static fields. Descriptor exposes the
 * result and RegisterAllExtensions does nothing.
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
  public static class ProtocGetSvrData {
    #region Messages
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetSvrData__Descriptor;
    /// <summary>
    /// Accessor table for the request type; its property names are bound to the descriptor's fields
    /// by position.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetSvrData, global::MISC.ProtocGetSvrData.Builder> internal__static_MISC_ProtocGetSvrData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetSvrDataResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetSvrDataResp, global::MISC.ProtocGetSvrDataResp.Builder> internal__static_MISC_ProtocGetSvrDataResp__FieldAccessorTable;
    
    #endregion
    #region Static variables
    #endregion
    #region Constructor
    static ProtocGetSvrData() {
      // Base64 text of a serialized descriptor, split into chunks and joined at run time; the
      // assigner's indexes and name arrays rely on the message order and field order inside it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("ChZQcm90b2NHZXRTdnJEYXRhLnByb3RvEgRNSVNDIm0KEFByb3RvY0dldFN2", "ckRhdGESDwoHRGV2VHlwZRgBIAEoBRINCgVEZXZJRBgCIAEoBRIOCgZVbml0", 
            "SUQYAyABKAUSEAoIRmlsZU5hbWUYBCACKAkiFwoHTWlzY0NtZBIMCghNSVND", "X0NNRBBWIsYBChRQcm90b2NHZXRTdnJEYXRhUmVzcBIPCgdEZXZUeXBlGAEg", 
            "ASgFEg0KBURldklEGAIgASgFEg4KBlVuaXRJRBgDIAEoBRIOCgZSZXN1bHQY", "BCACKAUSEAoIRmlsZU5hbWUYBSACKAkSEAoIU3RhcnRQb3MYBiACKAQSDwoH", 
            "RW5kRmxhZxgHIAIoBRINCgVDUkMzMhgIIAEoDRIPCgdEYXRhQnVmGAkgASgM", "IhkKB01pc2NDbWQSDgoITUlTQ19DTUQQ1oAC"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Set before the lines below, because they read it back through the Descriptor property.
        descriptor = root;
        internal__static_MISC_ProtocGetSvrData__Descriptor = Descriptor.MessageTypes[0];
        internal__static_MISC_ProtocGetSvrData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetSvrData, global::MISC.ProtocGetSvrData.Builder>(internal__static_MISC_ProtocGetSvrData__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "FileName", });
        // Index 1 is the response message; index 0 above is the request.
        internal__static_MISC_ProtocGetSvrDataResp__Descriptor = Descriptor.MessageTypes[1];
        internal__static_MISC_ProtocGetSvrDataResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetSvrDataResp, global::MISC.ProtocGetSvrDataResp.Builder>(internal__static_MISC_ProtocGetSvrDataResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "FileName", "StartPos", "EndFlag", "CRC32", "DataBuf", });
        // Null means this file needs no extension registry.
        return null;
      };
      // The empty array means this descriptor imports no other proto files; the call runs the
      // assigner before returning.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #region Descriptor
    /// <summary>
    /// Reading this runs the static constructor first, so callers get the built descriptor rather
    /// than null.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    #endregion
  }
  #endregion
}
#endregion Designer generated code
