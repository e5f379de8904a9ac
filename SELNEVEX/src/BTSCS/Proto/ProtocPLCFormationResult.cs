/*
 * Builds the protobuf file descriptor for a request and response pair and stores each message's
 * descriptor and accessor table in internal static fields. The static constructor decodes the
 * Base64 bytes and builds the file with no dependencies. The builder then calls the assigner,
 * which binds message types 0 and 1 to their generated classes. The request carries eight
 * properties, and the response only the shared DevType, DevID and UnitID header plus Result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  
  /// <summary>
  /// Debuggers step over this class.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocPLCFormationResult {
    #region Static variables
    /// <summary>
    /// Request descriptor from MessageTypes[0], null until the assigner runs.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocPLCFormationResult__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocPLCFormationResult, global::BTSCS.ProtocPLCFormationResult.Builder> internal__static_BTSCS_ProtocPLCFormationResult__FieldAccessorTable;
    /// <summary>
    /// Response descriptor from MessageTypes[1].
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocPLCFormationResultResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocPLCFormationResultResp, global::BTSCS.ProtocPLCFormationResultResp.Builder> internal__static_BTSCS_ProtocPLCFormationResultResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Empty body, so the registry passed in is left unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once, before any static member is used. If the bytes fail to decode or build, the type
    /// cannot be initialized again.
    /// </summary>
    static ProtocPLCFormationResult() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5Qcm90b2NQTENGb3JtYXRpb25SZXN1bHQucHJvdG8SBUJUU0NTItsBChhQ",
            "cm90b2NQTENGb3JtYXRpb25SZXN1bHQSDwoHRGV2VHlwZRgBIAIoBRINCgVE",
            "ZXZJRBgCIAIoBRIRCgZVbml0SUQYAyABKAU6ATASFQoNUExDRGV2aWNlVHlw",
            "ZRgEIAIoBRIXCg9aV0pJbnRlcmFsSmlnSUQYBSACKAUSFwoPRm9ybWF0aW9u",
            "UmVzdWx0GAYgAygFEhkKEUZvcm1hdGlvblJlc3VsdEV4GAggASgMEhAKBUFs",
            "bE5nGAcgASgFOgEwIhYKBkNsc0NtZBIMCgdDTFNfQ01EEMsBInoKHFByb3Rv",
            "Y1BMQ0Zvcm1hdGlvblJlc3VsdFJlc3ASDwoHRGV2VHlwZRgBIAIoBRINCgVE",
            "ZXZJRBgCIAIoBRIRCgZVbml0SUQYAyABKAU6ATASDgoGUmVzdWx0GAQgAigF",
            "IhcKBkNsc0NtZBINCgdDTFNfQ01EEMuBAg=="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must precede the reads below, which go through the Descriptor property.
        descriptor = root;
        internal__static_BTSCS_ProtocPLCFormationResult__Descriptor = Descriptor.MessageTypes[0];
        // Eight names matched by position: PLCDeviceType is fourth, GARVIMEXInteralJigID fifth,
        // FormationResult sixth, FormationResultEx seventh and AllNg eighth. A name left out or
        // added misaligns every later field.
        internal__static_BTSCS_ProtocPLCFormationResult__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocPLCFormationResult, global::BTSCS.ProtocPLCFormationResult.Builder>(internal__static_BTSCS_ProtocPLCFormationResult__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "PLCDeviceType", "GARVIMEXInteralJigID", "FormationResult", "FormationResultEx", "AllNg", });
        internal__static_BTSCS_ProtocPLCFormationResultResp__Descriptor = Descriptor.MessageTypes[1];
        // Four names, one per response field in order, ending with Result.
        internal__static_BTSCS_ProtocPLCFormationResultResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocPLCFormationResultResp, global::BTSCS.ProtocPLCFormationResultResp.Builder>(internal__static_BTSCS_ProtocPLCFormationResultResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", });
        // Null means there is no extension registry for the builder to apply.
        return null;
      };
      // The static fields are filled from inside this call, through the assigner.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
