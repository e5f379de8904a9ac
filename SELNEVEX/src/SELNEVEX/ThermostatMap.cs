/*
 * Holds the file-level descriptor plus the per-message descriptors and field accessor tables for
 * TThermostatMap, TThermostatUnit and TExternalDev. The static constructor decodes embedded
 * descriptor bytes and builds a FileDescriptor with no dependencies; the assigner callback then
 * fills every static field from the result.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ThermostatMap {
  
    #region Static variables
    /// <summary>
    /// Each descriptor and its accessor table are assigned together inside the assigner callback;
    /// nothing else in this class sets them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TThermostatMap__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TThermostatMap, global::SELNEVEX.TThermostatMap.Builder> internal__static_SELNEVEX_TThermostatMap__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TThermostatUnit__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TThermostatUnit, global::SELNEVEX.TThermostatUnit.Builder> internal__static_SELNEVEX_TThermostatUnit__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TExternalDev__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TExternalDev, global::SELNEVEX.TExternalDev.Builder> internal__static_SELNEVEX_TExternalDev__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    static ThermostatMap() {
      // Serialized descriptor bytes are decoded from the concatenated Base64 chunks, and the order
      // of messages within them fixes the MessageTypes indices used below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNUaGVybW9zdGF0TWFwLnByb3RvEgdCVFNQTFVTIpIBCg5UVGhlcm1vc3Rh",
            "dE1hcBIiCgxUaGVybW9zdGF0SUQYASABKA1SDFRoZXJtb3N0YXRJRBIYCgdG",
            "bG9vcklEGAIgASgNUgdGbG9vcklEEhAKA0NocxgDIAMoDVIDQ2hzEhgKB0Rl",
            "dlR5cGUYBCABKA1SB0RldlR5cGUSFgoGRGV2SURzGAUgAygNUgZEZXZJRHMi",
            "UwoPVFRoZXJtb3N0YXRVbml0EhYKBlRoZXJJRBgBIAEoDVIGVGhlcklEEhQK",
            "BUZsb29yGAIgASgNUgVGbG9vchISCgRDaE5vGAMgASgNUgRDaE5vIkAKDFRF",
            "eHRlcm5hbERldhIYCgdEZXZUeXBlGAEgASgNUgdEZXZUeXBlEhYKBkRldklE",
            "cxgCIAMoDVIGRGV2SURzKnwKElRUaGVybW9zdGF0TWFwVHlwZRISCg50dG10",
            "VGhlcm1vc3RhdBAAEhMKD3R0bXRUYXRlckNvb2xlchABEhYKEnR0bXRQcmVz",
            "c3VyZVNlbnNvchACEhMKD3R0bXRIZWlnaHRHYXVnZRADEhAKDHR0bW1UZW1w",
            "TW9kZRAEYgZwcm90bzM="));
      // InternalBuildGeneratedFileFrom calls this once the descriptor is built; root is stored
      // first because the following lines read it back through Descriptor.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Indices 0, 1 and 2 must match the order in which these three messages appear in the
        // descriptor data, or a type gets paired with another type's descriptor.
        internal__static_SELNEVEX_TThermostatMap__Descriptor = Descriptor.MessageTypes[0];
        // The string array gives, in field order, the property names that the table binds to each
        // field.
        internal__static_SELNEVEX_TThermostatMap__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TThermostatMap, global::SELNEVEX.TThermostatMap.Builder>(internal__static_SELNEVEX_TThermostatMap__Descriptor,
                new string[] { "ThermostatID", "FloorID", "Chs", "DevType", "DevIDs", });
        internal__static_SELNEVEX_TThermostatUnit__Descriptor = Descriptor.MessageTypes[1];
        internal__static_SELNEVEX_TThermostatUnit__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TThermostatUnit, global::SELNEVEX.TThermostatUnit.Builder>(internal__static_SELNEVEX_TThermostatUnit__Descriptor,
                new string[] { "TherID", "Floor", "ChNo", });
        internal__static_SELNEVEX_TExternalDev__Descriptor = Descriptor.MessageTypes[2];
        internal__static_SELNEVEX_TExternalDev__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TExternalDev, global::SELNEVEX.TExternalDev.Builder>(internal__static_SELNEVEX_TExternalDev__Descriptor,
                new string[] { "DevType", "DevIDs", });
        // The returned registry goes back to descriptor construction, and because
        // RegisterAllExtensions adds nothing, it stays empty.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // The empty array means this descriptor depends on no other file.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    /// <summary>
    /// Registers nothing, so a registry passed in comes back unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  
}

#endregion Designer generated code
