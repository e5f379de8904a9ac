/*
 * Builds, on first use, the protocol buffer descriptor for the ProtocBonCtrl81 request and
 * ProtocBonCtrl81Resp reply. The static constructor decodes a base64 serialized descriptor and
 * hands it to the library builder. The builder's assigner callback stores the root and fills the
 * internal descriptor and accessor-table fields for the BTSCS message types of those names.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace BTSCS.Proto {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocBonCtrl81 {
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocBonCtrl81__Descriptor;
    /// <summary>
    /// Fully qualified with global::BTSCS because, inside BTSCS.Proto, the bare name
    /// ProtocBonCtrl81 resolves to this static class rather than the message type.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocBonCtrl81, global::BTSCS.ProtocBonCtrl81.Builder> internal__static_BTSCS_ProtocBonCtrl81__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocBonCtrl81Resp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocBonCtrl81Resp, global::BTSCS.ProtocBonCtrl81Resp.Builder> internal__static_BTSCS_ProtocBonCtrl81Resp__FieldAccessorTable;
    #region Extension registration
    /// <summary>
    /// The body is empty because nothing here adds to an extension registry, so the registry passed
    /// in is left as it was.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ProtocBonCtrl81() {
        byte[] descriptorData = global::System.Convert.FromBase64String(
            string.Concat(
            "ChVQcm90b2NCb25DdHJsODEucHJvdG8SBUJUU0NTIq4BCg9Qcm90b2NCb25D",
            "dHJsODESDwoHRGV2VHlwZRgBIAIoBRINCgVEZXZJRBgCIAIoBRIRCgZVbml0",
            "SUQYAyABKAU6ATASFgoOSGlnaFZhY3V1bUN0cmwYBCACKAUSFQoNTG93VmFj",
            "dXVtQ3RybBgFIAIoBRIhChlNb2NvclBvc2l0aXZlUHJlc3N1cmVDdHJsGAYg",
            "AigFIhYKBkNsc0NtZBIMCgdDTFNfQ01EEMgBIsMBChNQcm90b2NCb25DdHJs",
            "ODFSZXNwEg8KB0RldlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUSEQoGVW5p",
            "dElEGAMgASgFOgEwEg4KBlJlc3VsdBgEIAIoBRIWCg5IaWdoVmFjdXVtQ3Ry",
            "bBgFIAIoBRIVCg1Mb3dWYWN1dW1DdHJsGAYgAigFEiEKGU1vY29yUG9zaXRp",
            "dmVQcmVzc3VyZUN0cmwYByACKAUiFwoGQ2xzQ21kEg0KB0NMU19DTUQQyIEC"));
        // The builder calls this after parsing. descriptor is set first because the next lines
        // index MessageTypes through the Descriptor property.
        pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
          descriptor = root;
          internal__static_BTSCS_ProtocBonCtrl81__Descriptor = Descriptor.MessageTypes[0];
          // Names bind to the descriptor's fields by position, so this list must keep the fields'
          // count and declared order. For example, the third name, UnitID, maps to the third
          // field.
          internal__static_BTSCS_ProtocBonCtrl81__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocBonCtrl81, global::BTSCS.ProtocBonCtrl81.Builder>(internal__static_BTSCS_ProtocBonCtrl81__Descriptor,
                  new string[] { "DevType", "DevID", "UnitID", "HighVacuumCtrl", "LowVacuumCtrl", "MocorPositivePressureCtrl", });
          internal__static_BTSCS_ProtocBonCtrl81Resp__Descriptor = Descriptor.MessageTypes[1];
          internal__static_BTSCS_ProtocBonCtrl81Resp__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocBonCtrl81Resp, global::BTSCS.ProtocBonCtrl81Resp.Builder>(internal__static_BTSCS_ProtocBonCtrl81Resp__Descriptor,
                  new string[] { "DevType", "DevID", "UnitID", "Result", "HighVacuumCtrl", "LowVacuumCtrl", "MocorPositivePressureCtrl", });
          // Returning null tells the builder there is no extension registry, so it does not parse
          // the bytes a second time.
          return null;
        };
      // The empty dependency array declares that this descriptor imports no other file.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion

  }
  #endregion

  
}
