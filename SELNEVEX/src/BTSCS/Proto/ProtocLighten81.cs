/*
 * Builds the protobuf file descriptor for four message types and exposes each one's descriptor and
 * accessor table through internal static fields. The first two are small entry types whose
 * properties name a unit and a channel. The other two share a DevType, DevID and UnitID header,
 * and the response adds Result, ErrorUnitCount and ErrorLightenInfo. The static constructor
 * decodes the embedded bytes and builds the file with no dependencies. It then fills the fields
 * from the assigner callback in index order 0 to 3.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  
  /// <summary>
  /// Debuggers step over this class instead of into it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocLighten81 {
    #region Static variables
    /// <summary>
    /// Entry type at MessageTypes[0], with UnitID, ChlID and Lighten properties.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_LightenUnitChl__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.LightenUnitChl, global::BTSCS.LightenUnitChl.Builder> internal__static_BTSCS_LightenUnitChl__FieldAccessorTable;
    /// <summary>
    /// Entry type at MessageTypes[1]. Its two properties name an error unit and an error channel.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ErrLightenUnitChl__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ErrLightenUnitChl, global::BTSCS.ErrLightenUnitChl.Builder> internal__static_BTSCS_ErrLightenUnitChl__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocLighten81__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocLighten81, global::BTSCS.ProtocLighten81.Builder> internal__static_BTSCS_ProtocLighten81__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocLighten81Resp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocLighten81Resp, global::BTSCS.ProtocLighten81Resp.Builder> internal__static_BTSCS_ProtocLighten81Resp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// The body is empty, so nothing is added to the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once before any static member is used, and the runtime makes other threads wait until
    /// it completes.
    /// </summary>
    static ProtocLighten81() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVQcm90b2NMaWdodGVuODEucHJvdG8SBUJUU0NTIkAKDkxpZ2h0ZW5Vbml0",
            "Q2hsEg4KBlVuaXRJRBgBIAIoBRINCgVDaGxJRBgCIAIoBBIPCgdMaWdodGVu",
            "GAMgAigEIkAKEUVyckxpZ2h0ZW5Vbml0Q2hsEhMKC0Vycm9yVW5pdElEGAEg",
            "AigFEhYKDkVycm9yQ2hhbm5lbElEGAIgAigDIogBCg9Qcm90b2NMaWdodGVu",
            "ODESDwoHRGV2VHlwZRgBIAIoBRINCgVEZXZJRBgCIAIoBRIRCgZVbml0SUQY",
            "AyABKAU6ATASKgoLTGlnaHRlbkluZm8YBCADKAsyFS5CVFNDUy5MaWdodGVu",
            "VW5pdENobCIWCgZDbHNDbWQSDAoHQ0xTX0NNRBDHASK9AQoTUHJvdG9jTGln",
            "aHRlbjgxUmVzcBIPCgdEZXZUeXBlGAEgAigFEg0KBURldklEGAIgAigFEhEK",
            "BlVuaXRJRBgDIAEoBToBMBIOCgZSZXN1bHQYBCACKAUSFgoORXJyb3JVbml0",
            "Q291bnQYBSACKAUSMgoQRXJyb3JMaWdodGVuSW5mbxgGIAMoCzIYLkJUU0NT",
            "LkVyckxpZ2h0ZW5Vbml0Q2hsIhcKBkNsc0NtZBINCgdDTFNfQ01EEMeBAg=="));
      // Called by the builder after the descriptor bytes are parsed, and given the built root.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_BTSCS_LightenUnitChl__Descriptor = Descriptor.MessageTypes[0];
        internal__static_BTSCS_LightenUnitChl__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.LightenUnitChl, global::BTSCS.LightenUnitChl.Builder>(internal__static_BTSCS_LightenUnitChl__Descriptor,
                new string[] { "UnitID", "ChlID", "Lighten", });
        internal__static_BTSCS_ErrLightenUnitChl__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_ErrLightenUnitChl__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ErrLightenUnitChl, global::BTSCS.ErrLightenUnitChl.Builder>(internal__static_BTSCS_ErrLightenUnitChl__Descriptor,
                new string[] { "ErrorUnitID", "ErrorChannelID", });
        // The request and response sit after the two entry types, at indexes 2 and 3. Reordering
        // the message types means updating every index here and keeping each name list aligned
        // with its own descriptor.
        internal__static_BTSCS_ProtocLighten81__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BTSCS_ProtocLighten81__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocLighten81, global::BTSCS.ProtocLighten81.Builder>(internal__static_BTSCS_ProtocLighten81__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "LightenInfo", });
        // The response table has six names, with ErrorUnitCount at position 5 and ErrorLightenInfo
        // at position 6. The descriptor's fields must match them in count and order.
        internal__static_BTSCS_ProtocLighten81Resp__Descriptor = Descriptor.MessageTypes[3];
        internal__static_BTSCS_ProtocLighten81Resp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocLighten81Resp, global::BTSCS.ProtocLighten81Resp.Builder>(internal__static_BTSCS_ProtocLighten81Resp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "ErrorUnitCount", "ErrorLightenInfo", });
        return null;
      };
      // The assigner runs inside this call, so none of the static fields are set until it returns.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
