/*
 * Builds the protobuf FileDescriptor for the ProtocStart83 message and its ProtocStart83Resp
 * reply, and the accessor tables their classes use for reflection. The static constructor decodes
 * the embedded Base64 bytes and passes them to the library, together with the UnitChlInfo and
 * UnitChlStartInfo file descriptors. The library builds the descriptor and calls the assigner,
 * which stores it and takes message types 0 and 1. Reading those two Descriptor properties runs
 * their classes' static constructors first, so both are built before this one finishes.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace BTSCS.Proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocStart83 {
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocStart83__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<BTSCS.ProtocStart83, BTSCS.ProtocStart83.Builder> internal__static_BTSCS_ProtocStart83__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocStart83Resp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<ProtocStart83Resp, ProtocStart83Resp.Builder> internal__static_BTSCS_ProtocStart83Resp__FieldAccessorTable;
    private static pbd::FileDescriptor descriptor;
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ProtocStart83() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNQcm90b2NTdGFydDgzLnByb3RvEgVCVFNDUxoRVW5pdENobEluZm8ucHJv",
            "dG8aFlVuaXRDaGxTdGFydEluZm8ucHJvdG8i7gEKDVByb3RvY1N0YXJ0ODMS",
            "DwoHRGV2VHlwZRgBIAIoBRINCgVEZXZJRBgCIAIoBRIRCgZVbml0SUQYAyAB",
            "KAU6ATASIgoMU3RhcnRDaGxJbmZvGAQgAygLMgwuVW5pdENobEluZm8SDAoE",
            "R3VpZBgFIAIoDBIOCgZTdGVwSUQYBiACKAUSEwoLQmF0dGVyeU1hc3MYByAC",
            "KAESDwoHQ3JlYXRvchgIIAIoCRIKCgJTbhgJIAIoCRIOCgZSZW1hcmsYCiAC",
            "KAkSDgoGVGVzdFNuGAsgAigJIhYKBkNsc0NtZBIMCgdDTFNfQ01EEOsBIqYB",
            "ChFQcm90b2NTdGFydDgzUmVzcBIPCgdEZXZUeXBlGAEgAigFEg0KBURldklE",
            "GAIgAigFEhEKBlVuaXRJRBgDIAEoBToBMBIOCgZSZXN1bHQYBCACKAUSJwoM",
            "U3RhcnRDaGxJbmZvGAUgAygLMhEuVW5pdENobFN0YXJ0SW5mbxIMCgRHdWlk",
            "GAYgAigMIhcKBkNsc0NtZBINCgdDTFNfQ01EEOuBAg=="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Set before the reads of Descriptor just below, which return this field.
        descriptor = root;
        internal__static_BTSCS_ProtocStart83__Descriptor = Descriptor.MessageTypes[0];
        // Eleven property names, one for each field in descriptor order; the table binds them by
        // position, so a new field needs a name at the same place.
        internal__static_BTSCS_ProtocStart83__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocStart83, global::BTSCS.ProtocStart83.Builder>(internal__static_BTSCS_ProtocStart83__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "StartChlInfo", "Guid", "StepID", "BatteryMass", "Creator", "Sn", "Remark", "TestSn", });
        internal__static_BTSCS_ProtocStart83Resp__Descriptor = Descriptor.MessageTypes[1];
        // The reply adds Result after UnitID and keeps StartChlInfo and Guid. Its list must track
        // its own field order, not the request's.
        internal__static_BTSCS_ProtocStart83Resp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<ProtocStart83Resp, ProtocStart83Resp.Builder>(internal__static_BTSCS_ProtocStart83Resp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "StartChlInfo", "Guid", });
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Proto.UnitChlInfo.Descriptor, global::Proto.UnitChlStartInfo.Descriptor, 
          }, assigner);
    }
  }
}
