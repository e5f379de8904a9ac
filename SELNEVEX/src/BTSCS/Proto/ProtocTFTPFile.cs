/*
 * Builds the protobuf FileDescriptor for ProtocTFTPFile and its ProtocTFTPFileResp reply, then the
 * reflection accessor tables their classes read. The static constructor decodes the embedded
 * Base64 bytes and gives them to the library with no dependency descriptors. The library then
 * calls the assigner, which stores the root and builds both tables from MessageTypes 0 and 1.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace BTSCS.Proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocTFTPFile {
    /// <summary>
    /// Null until the static constructor's assigner runs; any access to a static member of this
    /// class runs that constructor first.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocTFTPFile__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocTFTPFile, global::BTSCS.ProtocTFTPFile.Builder> internal__static_BTSCS_ProtocTFTPFile__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocTFTPFileResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<ProtocTFTPFileResp, ProtocTFTPFileResp.Builder> internal__static_BTSCS_ProtocTFTPFileResp__FieldAccessorTable;
    private static pbd::FileDescriptor descriptor;
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ProtocTFTPFile() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRQcm90b2NURlRQRmlsZS5wcm90bxIFQlRTQ1MijAEKDlByb3RvY1RGVFBG",
            "aWxlEg8KB0RldlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUSEQoGVW5pdElE",
            "GAMgASgFOgEwEgwKBFR5cGUYBCACKAUSEAoIRmlsZU5hbWUYBSABKAwSDwoE",
            "UG9ydBgGIAEoBToBMCIWCgZDbHNDbWQSDAoHQ0xTX0NNRBDlASJ+ChJQcm90",
            "b2NURlRQRmlsZVJlc3ASDwoHRGV2VHlwZRgBIAIoBRINCgVEZXZJRBgCIAIo",
            "BRIRCgZVbml0SUQYAyABKAU6ATASDgoGUmVzdWx0GAQgAigFEgwKBFR5cGUY",
            "BSACKAUiFwoGQ2xzQ21kEg0KB0NMU19DTUQQ5YEC"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_BTSCS_ProtocTFTPFile__Descriptor = Descriptor.MessageTypes[0];
        // Bound by position to the first message's fields, so adding a field to the descriptor
        // requires a name here at the same position.
        internal__static_BTSCS_ProtocTFTPFile__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocTFTPFile, global::BTSCS.ProtocTFTPFile.Builder>(internal__static_BTSCS_ProtocTFTPFile__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Type", "FileName", "Port", });
        internal__static_BTSCS_ProtocTFTPFileResp__Descriptor = Descriptor.MessageTypes[1];
        // The reply echoes Type after Result and has no FileName or Port names.
        internal__static_BTSCS_ProtocTFTPFileResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<ProtocTFTPFileResp, ProtocTFTPFileResp.Builder>(internal__static_BTSCS_ProtocTFTPFileResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "Type", });
        // Null return: no extension registry and no second parse of the bytes.
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
  }
}
