/*
 * Builds the protobuf FileDescriptor for TemperatureStatus and the BTSCS.ProtocGarvimexTotalRT
 * message, then the reflection accessor tables their classes read. The static constructor turns
 * the embedded Base64 text into descriptor bytes and passes them to the library. The library
 * builds the descriptor and calls the assigner delegate, which fills every internal static field.
 * Any access to a static member runs the static constructor first, so outside readers see the
 * filled fields; a failure there surfaces as TypeInitializationException on every later access.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace BTSCS.Proto {
  /// <summary>
  /// Holds the descriptors and accessor tables for TemperatureStatus and the cabinet status report
  /// ProtocGarvimexTotalRT.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocGarvimexTotalRT {
    internal static pbd::MessageDescriptor internal__static_BTSCS_TemperatureStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<TemperatureStatus, TemperatureStatus.Builder> internal__static_BTSCS_TemperatureStatus__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocGarvimexTotalRT__Descriptor;
    /// <summary>
    /// The global:: prefix names the message class in namespace BTSCS, not this holder class of the
    /// same simple name in BTSCS.Proto.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocGarvimexTotalRT, global::BTSCS.ProtocGarvimexTotalRT.Builder> internal__static_BTSCS_ProtocGarvimexTotalRT__FieldAccessorTable;
    private static pbd::FileDescriptor descriptor;
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ProtocGarvimexTotalRT() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZQcm90b2Nad2pUb3RhbFJULnByb3RvEgVCVFNDUyJCChFUZW1wZXJhdHVy",
            "ZVN0YXR1cxIMCgRUeXBlGAEgAigFEg4KBlN0YXR1cxgCIAIoBRIPCgdFcnJD",
            "b2RlGAMgAigFIsQBChBQcm90b2Nad2pUb3RhbFJUEg8KB0RldlR5cGUYASAC",
            "KAUSDQoFRGV2SUQYAiACKAUSEQoGVW5pdElEGAMgASgFOgEwEg4KBlJlc3Vs",
            "dBgEIAIoBRIRCglQYW5TdGF0dXMYBSADKAUSEgoKRHJhdWdodEZhbhgGIAMo",
            "BRItCgtUZW1wZXJhdHVyZRgHIAMoCzIYLkJUU0NTLlRlbXBlcmF0dXJlU3Rh",
            "dHVzIhcKBkNsc0NtZBINCgdDTFNfQ01EEOSBAg=="));
      // Must store root in descriptor first, because the lines below read it back through the
      // Descriptor property.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_BTSCS_TemperatureStatus__Descriptor = Descriptor.MessageTypes[0];
        // The names are matched to the descriptor's fields by position and looked up as properties
        // on the message and builder, so reordering or renaming either side breaks reflection
        // access.
        internal__static_BTSCS_TemperatureStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<TemperatureStatus, TemperatureStatus.Builder>(internal__static_BTSCS_TemperatureStatus__Descriptor,
                new string[] { "Type", "Status", "ErrCode", });
        internal__static_BTSCS_ProtocGarvimexTotalRT__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_ProtocGarvimexTotalRT__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocGarvimexTotalRT, global::BTSCS.ProtocGarvimexTotalRT.Builder>(internal__static_BTSCS_ProtocGarvimexTotalRT__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "PanStatus", "DraughtFan", "Temperature", });
        // Returning null lets the library keep the descriptor as first parsed, with no second pass
        // using an extension registry.
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
  }
}
