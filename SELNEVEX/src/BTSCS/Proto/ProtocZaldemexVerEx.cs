/*
 * Builds the protobuf FileDescriptor and one reflection accessor table for each of three message
 * types. The static constructor decodes the embedded Base64 bytes and passes them to the library
 * with no dependencies. The library builds the descriptor and calls the assigner, which stores it
 * and reads MessageTypes 0 to 2 into the internal fields. Every field stays null until that
 * callback has run inside the static constructor, which any access to a static member of the class
 * triggers first.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace BTSCS.Proto {
  /// <summary>
  /// Holds the descriptors and accessor tables for the version query, its reply and the ProZaldemexInfo
  /// entries the reply carries.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocZaldemexVerEx {
    /// <summary>
    /// Descriptor of the query, the first message type in the data.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocZaldemexVerEx__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocZaldemexVerEx, global::BTSCS.ProtocZaldemexVerEx.Builder> internal__static_BTSCS_ProtocZaldemexVerEx__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocZaldemexVerExResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<ProtocZaldemexVerExResp, ProtocZaldemexVerExResp.Builder> internal__static_BTSCS_ProtocZaldemexVerExResp__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the entry type, filled last in the assigner.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProZaldemexInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<ProZaldemexInfo, ProZaldemexInfo.Builder> internal__static_BTSCS_ProZaldemexInfo__FieldAccessorTable;
    private static pbd::FileDescriptor descriptor;
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ProtocZaldemexVerEx() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRQcm90b2NYd2pWZXJFeC5wcm90bxIFQlRTQ1MiWwoOUHJvdG9jWHdqVmVy",
            "RXgSDwoHRGV2VHlwZRgBIAIoBRINCgVEZXZJRBgCIAIoBRIRCgZVbml0SUQY",
            "AyABKAU6ATAiFgoGQ2xzQ21kEgwKB0NMU19DTUQQ6AEikwEKElByb3RvY1h3",
            "alZlckV4UmVzcBIPCgdEZXZUeXBlGAEgAigFEg0KBURldklEGAIgAigFEhEK",
            "BlVuaXRJRBgDIAEoBToBMBIOCgZSZXN1bHQYBCACKAUSIQoGWHdqVmVyGAUg",
            "AygLMhEuQlRTQ1MuUHJvWHdqSW5mbyIXCgZDbHNDbWQSDQoHQ0xTX0NNRBDo",
            "gQIiOQoKUHJvWHdqSW5mbxINCgVYd2pJRBgBIAIoBRIPCgdYd2pUeXBlGAIg",
            "AigFEgsKA1ZlchgDIAIoCQ=="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Stored before anything else, since the following lines read Descriptor, which returns
        // this field.
        descriptor = root;
        // MessageTypes positions follow schema order. ProZaldemexInfo is declared last at index 2, even
        // though the reply at index 1 refers to it.
        internal__static_BTSCS_ProtocZaldemexVerEx__Descriptor = Descriptor.MessageTypes[0];
        // Needs a name for each of the query's fields, in descriptor order, because the table
        // binds names to fields by position.
        internal__static_BTSCS_ProtocZaldemexVerEx__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocZaldemexVerEx, global::BTSCS.ProtocZaldemexVerEx.Builder>(internal__static_BTSCS_ProtocZaldemexVerEx__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", });
        internal__static_BTSCS_ProtocZaldemexVerExResp__Descriptor = Descriptor.MessageTypes[1];
        // ZaldemexVer is the fifth name, so it binds to the reply's fifth field; renaming that
        // property without updating this list breaks reflection access.
        internal__static_BTSCS_ProtocZaldemexVerExResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<ProtocZaldemexVerExResp, ProtocZaldemexVerExResp.Builder>(internal__static_BTSCS_ProtocZaldemexVerExResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "ZaldemexVer", });
        internal__static_BTSCS_ProZaldemexInfo__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BTSCS_ProZaldemexInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<ProZaldemexInfo, ProZaldemexInfo.Builder>(internal__static_BTSCS_ProZaldemexInfo__Descriptor,
                new string[] { "ZaldemexID", "ZaldemexType", "Ver", });
        // Null return: the descriptor is kept as first parsed, with no extension registry applied.
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
  }
}
