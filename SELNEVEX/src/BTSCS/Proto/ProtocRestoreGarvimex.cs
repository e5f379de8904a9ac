/*
 * Builds the protocol buffer file descriptor for ProtocRestoreGarvimex and its response
 * ProtocRestoreGarvimexResp, storing a descriptor and a field accessor table for each in static
 * fields. Initialization runs once, in the static constructor. It builds against
 * global::Proto.UnitChlInfo and fills the fields through the assigner callback.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  #region Messages
  /// <summary>
  /// Debuggers with Just My Code enabled step over this class.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocRestoreGarvimex {
    #region Static variables
    /// <summary>
    /// Assigned only by the assigner, from index 0 of the built descriptor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocRestoreGarvimex__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocRestoreGarvimex, global::BTSCS.ProtocRestoreGarvimex.Builder> internal__static_BTSCS_ProtocRestoreGarvimex__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocRestoreGarvimexResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocRestoreGarvimexResp, global::BTSCS.ProtocRestoreGarvimexResp.Builder> internal__static_BTSCS_ProtocRestoreGarvimexResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Accessing this first runs the static constructor, which sets the backing field.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    static ProtocRestoreGarvimex() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZQcm90b2NSZXN0b3JlWndqLnByb3RvEgVCVFNDUxoRVW5pdENobEluZm8u",
            "cHJvdG8ipAEKEFByb3RvY1Jlc3RvcmVad2oSDwoHRGV2VHlwZRgBIAIoBRIN",
            "CgVEZXZJRBgCIAIoBRIOCgZVbml0SUQYAyACKAUSEwoIVGFza1R5cGUYBCAB",
            "KAU6ATASFAoJVGFza0luZGV4GAUgASgFOgEwEh0KB1VuaXRDaGwYBiADKAsy",
            "DC5Vbml0Q2hsSW5mbyIWCgZDbHNDbWQSDAoHQ0xTX0NNRBDJASK5AQoUUHJv",
            "dG9jUmVzdG9yZVp3alJlc3ASDwoHRGV2VHlwZRgBIAIoBRINCgVEZXZJRBgC",
            "IAIoBRIOCgZVbml0SUQYAyACKAUSDgoGUmVzdWx0GAQgAigFEhMKCFRhc2tU",
            "eXBlGAUgASgFOgEwEhQKCVRhc2tJbmRleBgGIAEoBToBMBIdCgdVbml0Q2hs",
            "GAcgAigLMgwuVW5pdENobEluZm8iFwoGQ2xzQ21kEg0KB0NMU19DTUQQyYEC"));
      // The fields are set inside this callback because the builder passes the descriptor back
      // here.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_BTSCS_ProtocRestoreGarvimex__Descriptor = Descriptor.MessageTypes[0];
        // Six names, paired with the request's fields by position. The response table below has
        // seven, because Result is inserted fourth and shifts TaskType, TaskIndex and UnitChl down
        // by one.
        internal__static_BTSCS_ProtocRestoreGarvimex__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocRestoreGarvimex, global::BTSCS.ProtocRestoreGarvimex.Builder>(internal__static_BTSCS_ProtocRestoreGarvimex__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "TaskType", "TaskIndex", "UnitChl", });
        internal__static_BTSCS_ProtocRestoreGarvimexResp__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_ProtocRestoreGarvimexResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocRestoreGarvimexResp, global::BTSCS.ProtocRestoreGarvimexResp.Builder>(internal__static_BTSCS_ProtocRestoreGarvimexResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "TaskType", "TaskIndex", "UnitChl", });
        // Null means no extension registry is supplied to the builder.
        return null;
      };
      // UnitChlInfo's descriptor is read here, so that class initializes before this file's
      // descriptor is built against it.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::Proto.UnitChlInfo.Descriptor, 
          }, assigner);
    }
    #endregion

    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  #endregion
  
}

#endregion Designer generated code
