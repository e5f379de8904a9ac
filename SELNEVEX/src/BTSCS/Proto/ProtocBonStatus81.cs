/*
 * Builds, on first use, the protocol buffer descriptor for the single ProtocBonStatus81 message,
 * which has no paired reply type here. The static constructor decodes a base64 serialized
 * descriptor and passes it to the library builder. The builder's callback stores the root and
 * fills the one descriptor and accessor table for the BTSCS.ProtocBonStatus81 message type.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace BTSCS.Proto {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocBonStatus81 {
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocBonStatus81__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocBonStatus81, global::BTSCS.ProtocBonStatus81.Builder> internal__static_BTSCS_ProtocBonStatus81__FieldAccessorTable;
    #region Extension registration
    /// <summary>
    /// Empty because there are no extensions to register, so the registry passed in is left
    /// unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Root descriptor, null until the assigner runs inside the static constructor.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ProtocBonStatus81() {
        // The literals are concatenated before base64 decoding, so only their joined text matters.
        // Any changed character alters the descriptor bytes and can make parsing fail.
        byte[] descriptorData = global::System.Convert.FromBase64String(
            string.Concat(
            "ChdQcm90b2NCb25TdGF0dXM4MS5wcm90bxIFQlRTQ1Mi+QUKEVByb3RvY0Jv",
            "blN0YXR1czgxEg8KB0RldlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUSEQoG",
            "VW5pdElEGAMgASgFOgEwEg4KBlJlc3VsdBgNIAIoBRIRCglCb25TdGF0dXMY",
            "BCACKAMSGQoRUG9zaXRpdmVQcmVzc3VyZTEYBSACKAUSGQoRTmVnYXRpdmVQ",
            "cmVzc3VyZTEYBiACKAUSGQoRUG9zaXRpdmVQcmVzc3VyZTIYByACKAUSGQoR",
            "TmVnYXRpdmVQcmVzc3VyZTIYCCACKAUSGQoRUG9zaXRpdmVQcmVzc3VyZTMY",
            "CSACKAUSGQoRTmVnYXRpdmVQcmVzc3VyZTMYCiACKAUSGQoRUG9zaXRpdmVQ",
            "cmVzc3VyZTQYCyACKAUSGQoRTmVnYXRpdmVQcmVzc3VyZTQYDCACKAUSEgoH",
            "Qm9uVHlwZRgOIAEoBToBMBIZCg5GaXJlQWxhcm1UZW1wMRgPIAEoBToBMBIZ",
            "Cg5GaXJlQWxhcm1UZW1wMhgQIAEoBToBMBIZCg5GaXJlQWxhcm1UZW1wMxgR",
            "IAEoBToBMBIZCg5GaXJlQWxhcm1UZW1wNBgSIAEoBToBMBIYCg1Db25uZWN0",
            "U3RhdHVzGBMgASgFOgEwEhYKC09wZW5PckNsb3NlGBQgASgFOgEwEhcKDEhh",
            "dmVNYXRlcmlhbBgVIAEoBToBMBITCghTdGFydFJlcRgWIAEoBToBMBIVCgpG",
            "b3JtU3RhdHVzGBcgASgFOgEwEg8KBEF1dG8YGCABKAU6ATASEgoHRm9ybUVy",
            "chgZIAEoBToBMBIQCgVTbW9rZRgaIAEoBToBMBISCgdUZW1wRXJyGBsgASgF",
            "OgEwEhMKCFByZXNzRXJyGBwgASgFOgEwEhUKCkhpZ2hWYWN1dW0YHSABKAU6",
            "ATASFAoJTG93VmFjdXVtGB4gASgFOgEwEhkKDk9yZGluYXJ5VmFjdXVtGB8g",
            "ASgFOgEwIhcKBkNsc0NtZBINCgdDTFNfQ01EEMWBAg=="));
        // Invoked by the builder after parsing. descriptor must be stored first because
        // MessageTypes is read through the Descriptor property.
        pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
          descriptor = root;
          internal__static_BTSCS_ProtocBonStatus81__Descriptor = Descriptor.MessageTypes[0];
          // The 31 names pair with the descriptor's fields by position, not by field number, so
          // their order and count must track the declared fields. For example, the fifth name,
          // BonStatus, goes to the fifth field.
          internal__static_BTSCS_ProtocBonStatus81__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocBonStatus81, global::BTSCS.ProtocBonStatus81.Builder>(internal__static_BTSCS_ProtocBonStatus81__Descriptor,
                  new string[] { "DevType", "DevID", "UnitID", "Result", "BonStatus", "PositivePressure1", "NegativePressure1", "PositivePressure2", "NegativePressure2", "PositivePressure3", "NegativePressure3", "PositivePressure4", "NegativePressure4", "BonType", "FireAlarmTemp1", "FireAlarmTemp2", "FireAlarmTemp3", "FireAlarmTemp4", "ConnectStatus", "OpenOrClose", "HaveMaterial", "StartReq", "FormStatus", "Auto", "FormErr", "Smoke", "TempErr", "PressErr", "HighVacuum", "LowVacuum", "OrdinaryVacuum", });
          // Returning null asks for no second parse with an extension registry.
          return null;
        };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion

  }
  #endregion

}
