/*
 * Builds the protobuf FileDescriptor for four message types and their reflection accessor tables:
 * ConfirmTest, ProtocStartConfirm, ConfirmChl and ProtocStartConfirmResp, at MessageTypes indices
 * 0 to 3. The static constructor decodes the embedded Base64 bytes and hands them to the library
 * with no dependencies. The library then calls the assigner, which stores the root descriptor and
 * builds one table per message from it. The two small types each list UnitID and ChlID, and each
 * outer message carries a Chls entry.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace BTSCS.Proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocStartConfirm {
    /// <summary>
    /// Each descriptor and table pair stays null until the assigner runs inside the static
    /// constructor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ConfirmTest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<ConfirmTest, ConfirmTest.Builder> internal__static_BTSCS_ConfirmTest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocStartConfirm__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocStartConfirm, global::BTSCS.ProtocStartConfirm.Builder> internal__static_BTSCS_ProtocStartConfirm__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ConfirmChl__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<ConfirmChl, ConfirmChl.Builder> internal__static_BTSCS_ConfirmChl__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocStartConfirmResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<ProtocStartConfirmResp, ProtocStartConfirmResp.Builder> internal__static_BTSCS_ProtocStartConfirmResp__FieldAccessorTable;
    private static pbd::FileDescriptor descriptor;
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ProtocStartConfirm() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhQcm90b2NTdGFydENvbmZpcm0ucHJvdG8SBUJUU0NTIjwKC0NvbmZpcm1U",
            "ZXN0Eg4KBlVuaXRJRBgBIAIoBRINCgVDaGxJRBgCIAIoBRIOCgZUZXN0SUQY",
            "AyACKAUijwEKElByb3RvY1N0YXJ0Q29uZmlybRIPCgdEZXZUeXBlGAEgAigF",
            "Eg0KBURldklEGAIgAigFEhEKBlVuaXRJRBgDIAEoBToBMBIgCgRDaGxzGAQg",
            "AygLMhIuQlRTQ1MuQ29uZmlybVRlc3QSDAoER3VpZBgFIAIoDCIWCgZDbHND",
            "bWQSDAoHQ0xTX0NNRBDjASI7CgpDb25maXJtQ2hsEg4KBlVuaXRJRBgBIAIo",
            "BRINCgVDaGxJRBgCIAIoBRIOCgZSZXN1bHQYAyACKAUiowEKFlByb3RvY1N0",
            "YXJ0Q29uZmlybVJlc3ASDwoHRGV2VHlwZRgBIAIoBRINCgVEZXZJRBgCIAIo",
            "BRIRCgZVbml0SUQYAyABKAU6ATASDgoGUmVzdWx0GAQgAigFEh8KBENobHMY",
            "BSADKAsyES5CVFNDUy5Db25maXJtQ2hsEgwKBEd1aWQYBiABKAwiFwoGQ2xz",
            "Q21kEg0KB0NMU19DTUQQ44EC"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Assigned first, because every following line reads it back through Descriptor.
        descriptor = root;
        internal__static_BTSCS_ConfirmTest__Descriptor = Descriptor.MessageTypes[0];
        // Three names bound by position to the fields of MessageTypes[0]; their order must match
        // the descriptor.
        internal__static_BTSCS_ConfirmTest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<ConfirmTest, ConfirmTest.Builder>(internal__static_BTSCS_ConfirmTest__Descriptor,
                new string[] { "UnitID", "ChlID", "TestID", });
        // Index 1 comes after ConfirmTest because message types are listed in the order the data
        // declares them, not grouped by request and reply.
        internal__static_BTSCS_ProtocStartConfirm__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_ProtocStartConfirm__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocStartConfirm, global::BTSCS.ProtocStartConfirm.Builder>(internal__static_BTSCS_ProtocStartConfirm__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Chls", "Guid", });
        // ConfirmChl sits at index 2, between the request and its reply, so a shifted index here
        // would bind the wrong descriptor to the ConfirmChl classes.
        internal__static_BTSCS_ConfirmChl__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BTSCS_ConfirmChl__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<ConfirmChl, ConfirmChl.Builder>(internal__static_BTSCS_ConfirmChl__Descriptor,
                new string[] { "UnitID", "ChlID", "Result", });
        internal__static_BTSCS_ProtocStartConfirmResp__Descriptor = Descriptor.MessageTypes[3];
        // Differs from the request list by the added Result name. Guid stays last, so the six
        // names line up with the reply's fields in that order.
        internal__static_BTSCS_ProtocStartConfirmResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<ProtocStartConfirmResp, ProtocStartConfirmResp.Builder>(internal__static_BTSCS_ProtocStartConfirmResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "Chls", "Guid", });
        // No extension registry is returned, so the library does no second parse.
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
  }
}
