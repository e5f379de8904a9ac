/*
 * Builds the protocol buffer file descriptor for the BTSCS.ProtocSetMapToDBEx request, its nested
 * ChlMap type and the BTSCS.ProtocSetMapToDBExResp response, and keeps a descriptor and a field
 * accessor table for each. The static constructor decodes embedded Base64 bytes and passes them to
 * the library. The library then calls the assigner delegate back, and that delegate fills every
 * internal static, so each one holds null until the callback has run.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  
  #region Static variables
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocSetMapToDBEx {
    #region Extension registration
    /// <summary>
    /// No extensions are declared here, so the registry is left unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetMapToDBEx__Descriptor;
    /// <summary>
    /// Inside BTSCS.Proto, the bare name ProtocSetMapToDBEx would resolve to this static class, not
    /// to the message type in BTSCS, which is why the global:: prefix is needed.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetMapToDBEx, global::BTSCS.ProtocSetMapToDBEx.Builder> internal__static_BTSCS_ProtocSetMapToDBEx__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetMapToDBEx_ChlMap__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap, global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap.Builder> internal__static_BTSCS_ProtocSetMapToDBEx_ChlMap__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetMapToDBExResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetMapToDBExResp, global::BTSCS.ProtocSetMapToDBExResp.Builder> internal__static_BTSCS_ProtocSetMapToDBExResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once, before any static member is first used. A malformed Base64 string throws
    /// FormatException, which the runtime wraps in TypeInitializationException, and the class then
    /// stays unusable.
    /// </summary>
    static ProtocSetMapToDBEx() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChhQcm90b2NTZXRNYXBUb0RCRXgucHJvdG8SBUJUU0NTIvQBChJQcm90b2NT" +
          "ZXRNYXBUb0RCRXgSDwoHRGV2VHlwZRgBIAIoBRINCgVEZXZJRBgCIAIoBRIR" +
          "CgZVbml0SUQYAyABKAU6ATASNAoKQ2hsTWFwSW5mbxgEIAMoCzIgLkJUU0NT" +
          "LlByb3RvY1NldE1hcFRvREJFeC5DaGxNYXAaXQoGQ2hsTWFwEg4KBlVuaXRJ" +
          "RBgBIAIoBRINCgVDaGxJRBgCIAIoBRIQCghBdXhDaGxJRBgDIAIoBRIRCglS" +
          "ZWFsQ2hsSUQYBCACKAUSDwoHQ2hsVHlwZRgFIAIoBSIWCgZDbHNDbWQSDAoH" +
          "Q0xTX0NNRBDdASJ0ChZQcm90b2NTZXRNYXBUb0RCRXhSZXNwEg8KB0RldlR5" +
          "cGUYASACKAUSDQoFRGV2SUQYAiACKAUSEQoGVW5pdElEGAMgASgFOgEwEg4K" +
          "BlJlc3VsdBgEIAIoBSIXCgZDbHNDbWQSDQoHQ0xTX0NNRBDdgQI=");
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This is stored first because the next lines read it back through the Descriptor
        // property.
        descriptor = root;
        internal__static_BTSCS_ProtocSetMapToDBEx__Descriptor = Descriptor.MessageTypes[0];
        // The table pairs the descriptor's fields, in field order, with these property names on
        // the message and its builder. The array therefore needs one name per field, in that same
        // order.
        internal__static_BTSCS_ProtocSetMapToDBEx__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetMapToDBEx, global::BTSCS.ProtocSetMapToDBEx.Builder>(internal__static_BTSCS_ProtocSetMapToDBEx__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "ChlMapInfo", });
        // ChlMap is nested in the request message rather than declared at top level, so it comes
        // from the request descriptor's NestedTypes[0].
        internal__static_BTSCS_ProtocSetMapToDBEx_ChlMap__Descriptor = internal__static_BTSCS_ProtocSetMapToDBEx__Descriptor.NestedTypes[0];
        internal__static_BTSCS_ProtocSetMapToDBEx_ChlMap__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap, global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap.Builder>(internal__static_BTSCS_ProtocSetMapToDBEx_ChlMap__Descriptor,
                new string[] { "UnitID", "ChlID", "AuxChlID", "RealChlID", "ChlType", });
        internal__static_BTSCS_ProtocSetMapToDBExResp__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_ProtocSetMapToDBExResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetMapToDBExResp, global::BTSCS.ProtocSetMapToDBExResp.Builder>(internal__static_BTSCS_ProtocSetMapToDBExResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", });
        // Returning null hands no extension registry back to the library, which matches the empty
        // RegisterAllExtensions.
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
