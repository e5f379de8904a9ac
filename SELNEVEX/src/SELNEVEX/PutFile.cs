/*
 * Builds, once per process, the Protocol Buffers file descriptor for five message types, and gives
 * each type a descriptor and a field accessor table. The static constructor decodes an embedded
 * serialized descriptor and passes it to the library. The library then calls an assigner delegate,
 * which stores the root descriptor, picks each message descriptor by position and builds its
 * accessor table. The internal static fields are state shared across the assembly and stay null
 * until the type initializer has run. Compiler warnings 1591 (missing XML documentation) and 0612
 * (use of an obsolete member) are suppressed for the file.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  
  /// <summary>
  /// The debugger steps over this class's code instead of stopping in it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PutFile {
    #region Static variables

    /// <summary>
    /// Each descriptor and accessor-table pair is assigned only inside the assigner delegate in the
    /// static constructor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketPutFile__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketPutFile, global::SELNEVEX.TPacketPutFile.Builder> internal__static_SELNEVEX_TPacketPutFile__FieldAccessorTable;

    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespPutFile__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespPutFile, global::SELNEVEX.TRespPutFile.Builder> internal__static_SELNEVEX_TRespPutFile__FieldAccessorTable;

    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSimData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSimData, global::SELNEVEX.TProtoSimData.Builder> internal__static_SELNEVEX_TProtoSimData__FieldAccessorTable;

    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoSimStartInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSimStartInfo, global::SELNEVEX.TProtoSimStartInfo.Builder> internal__static_SELNEVEX_TProtoSimStartInfo__FieldAccessorTable;

    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoZaldemexUpgradeInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoZaldemexUpgradeInfo, global::SELNEVEX.TProtoZaldemexUpgradeInfo.Builder> internal__static_SELNEVEX_TProtoZaldemexUpgradeInfo__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property first triggers the static constructor, so callers get the descriptor
    /// stored by the assigner rather than an unset field.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    static PutFile() {
      // The Base64 text is a serialized descriptor that only the library interprets. It must stay
      // consistent with the type indices and field-name lists used in the assigner below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1QdXRGaWxlLnByb3RvEgdCVFNQTFVTIoYDCg5UUGFja2V0UHV0RmlsZRIa", 
            "CghGaWxlVHlwZRgBIAEoDVIIRmlsZVR5cGUSGAoHU2ltR3VpZBgCIAEoDFIH", 
            "U2ltR3VpZBISCgRHdWlkGAMgASgMUgRHdWlkEh4KCkJsb2NrQ291bnQYBCAB", 
            "KA1SCkJsb2NrQ291bnQSHgoKQmxvY2tJbmRleBgFIAEoDVIKQmxvY2tJbmRl", 
            "eBIaCghGaWxlUGF0aBgGIAEoCVIIRmlsZVBhdGgSMAoHU2ltRGF0YRgHIAMo", 
            "CzIWLkJUU1BMVVMuVFByb3RvU2ltRGF0YVIHU2ltRGF0YRIcCglEYXRhQ291", 
            "bnQYCCABKA1SCURhdGFDb3VudBI9CgpYd2pVcGdyYWRlGAkgASgLMh0uQlRT", 
            "UExVUy5UUHJvdG9Yd2pVcGdyYWRlSW5mb1IKWHdqVXBncmFkZRI/CgxTaW1T", 
            "dGFydEluZm8YCiABKAsyGy5CVFNQTFVTLlRQcm90b1NpbVN0YXJ0SW5mb1IM", 
            "U2ltU3RhcnRJbmZvIpgBCgxUUmVzcFB1dEZpbGUSGgoIRmlsZVR5cGUYASAB", 
            "KA1SCEZpbGVUeXBlEhgKB1NpbUd1aWQYAiABKAxSB1NpbUd1aWQSEgoER3Vp", 
            "ZBgDIAEoDFIER3VpZBIeCgpCbG9ja0NvdW50GAQgASgNUgpCbG9ja0NvdW50", 
            "Eh4KCkJsb2NrSW5kZXgYBSABKA1SCkJsb2NrSW5kZXgiWwoNVFByb3RvU2lt", 
            "RGF0YRIWCgZzZXJpYWwYASABKA1SBnNlcmlhbBIcCgl0aW1lUG9pbnQYAiAB", 
            "KARSCXRpbWVQb2ludBIUCgV2YWx1ZRgDIAEoAlIFdmFsdWUiegoSVFByb3Rv", 
            "U2ltU3RhcnRJbmZvEiIKDFRpbWVSZWFsVW5pdBgBIAEoDVIMVGltZVJlYWxV", 
            "bml0EiQKDVZhbHVlUmVhbFVuaXQYAiABKA1SDVZhbHVlUmVhbFVuaXQSGgoI", 
            "VGltZU1vZGUYAyABKA1SCFRpbWVNb2RlInIKFFRQcm90b1h3alVwZ3JhZGVJ", 
            "bmZvEhQKBVh3aklEGAEgAygNUgVYd2pJRBIcCglUb3RhbFNpemUYAiABKA1S", 
            "CVRvdGFsU2l6ZRIUCgVDcmMzMhgDIAEoDVIFQ3JjMzISEAoDQnVmGAQgASgM", 
            "UgNCdWYqUwoJVEZpbGVUeXBlEg8KC3RmdFVuZGVmaW5lEAASCgoGdGZ0U2lt", 
            "EAESEQoNdGZ0WHdqVXBncmFkZRACEhYKEnRmdFNNQnVzWHdqVXBncmFkZRAD", 
            "YgZwcm90bzM="));
      // The library invokes this delegate with the built root descriptor, and the registry it
      // returns is handed back to the library.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment must come first, because the following lines read the root through the
        // Descriptor property, which would otherwise still be null.
        descriptor = root;
        // MessageTypes follows the declaration order in the serialized data, so indices 0 to 4
        // must line up with the five classes. A reordering would bind a class to the wrong
        // message.
        internal__static_SELNEVEX_TPacketPutFile__Descriptor = Descriptor.MessageTypes[0];
        // Accessors are matched to the descriptor's fields by position: the first name goes with
        // the first declared field. The list's order and length must therefore match the message
        // definition.
        internal__static_SELNEVEX_TPacketPutFile__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketPutFile, global::SELNEVEX.TPacketPutFile.Builder>(internal__static_SELNEVEX_TPacketPutFile__Descriptor,
                new string[] { "FileType", "SimGuid", "Guid", "BlockCount", "BlockIndex", "FilePath", "SimData", "DataCount", "ZaldemexUpgrade", "SimStartInfo", });
        internal__static_SELNEVEX_TRespPutFile__Descriptor = Descriptor.MessageTypes[1];
        internal__static_SELNEVEX_TRespPutFile__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespPutFile, global::SELNEVEX.TRespPutFile.Builder>(internal__static_SELNEVEX_TRespPutFile__Descriptor,
                new string[] { "FileType", "SimGuid", "Guid", "BlockCount", "BlockIndex", });
        internal__static_SELNEVEX_TProtoSimData__Descriptor = Descriptor.MessageTypes[2];
        internal__static_SELNEVEX_TProtoSimData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSimData, global::SELNEVEX.TProtoSimData.Builder>(internal__static_SELNEVEX_TProtoSimData__Descriptor,
                new string[] { "Serial", "TimePoint", "Value", });
        internal__static_SELNEVEX_TProtoSimStartInfo__Descriptor = Descriptor.MessageTypes[3];
        internal__static_SELNEVEX_TProtoSimStartInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoSimStartInfo, global::SELNEVEX.TProtoSimStartInfo.Builder>(internal__static_SELNEVEX_TProtoSimStartInfo__Descriptor,
                new string[] { "TimeRealUnit", "ValueRealUnit", "TimeMode", });
        internal__static_SELNEVEX_TProtoZaldemexUpgradeInfo__Descriptor = Descriptor.MessageTypes[4];
        internal__static_SELNEVEX_TProtoZaldemexUpgradeInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoZaldemexUpgradeInfo, global::SELNEVEX.TProtoZaldemexUpgradeInfo.Builder>(internal__static_SELNEVEX_TProtoZaldemexUpgradeInfo__Descriptor,
                new string[] { "ZaldemexID", "TotalSize", "Crc32", "Buf", });
        // The new registry is filled by RegisterAllExtensions, which adds nothing, so the library
        // is given no extensions.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // The empty array passes no dependency descriptors to the build, so this descriptor is built
      // without referring to any other proto file.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    /// <summary>
    /// Adds this file's extensions to the given registry. The body is empty, so calling it leaves
    /// the registry unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
}
#endregion
#pragma warning restore 1591, 0612
