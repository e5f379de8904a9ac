/*
 * Builds the protobuf file descriptor for three message types: a request, its response and an
 * entry type. It stores each one's descriptor and accessor table in internal static fields. The
 * static constructor decodes the Base64 descriptor bytes and hands them to the library builder
 * with an empty dependency list. The builder then invokes the assigner with the resulting root.
 * The assigner has to store the root before reading MessageTypes, and the index it reads for each
 * type decides which generated class is bound to which descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  
  /// <summary>
  /// Holds the descriptors for the last-record request, its response, and the TGarvimexLastDfTime entry
  /// that both carry in Devs.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocLastRecDf {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocLastRecDf__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocLastRecDf, global::BTSCS.ProtocLastRecDf.Builder> internal__static_BTSCS_ProtocLastRecDf__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocLastRecDfResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocLastRecDfResp, global::BTSCS.ProtocLastRecDfResp.Builder> internal__static_BTSCS_ProtocLastRecDfResp__FieldAccessorTable;
    /// <summary>
    /// Descriptor of the entry type, read from MessageTypes[2]. Its accessor table below lists
    /// three properties.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_TGarvimexLastDfTime__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.TGarvimexLastDfTime, global::BTSCS.TGarvimexLastDfTime.Builder> internal__static_BTSCS_TGarvimexLastDfTime__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// The body is empty, so the registry passed in comes back unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    /// <summary>
    /// Backing field for Descriptor, set inside the assigner. Outside code that reads Descriptor
    /// first triggers the static constructor, so it sees the built value.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ProtocLastRecDf() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVQcm90b2NMYXN0UmVjRGYucHJvdG8SBUJUU0NTIoEBCg9Qcm90b2NMYXN0",
            "UmVjRGYSDwoHRGV2VHlwZRgBIAIoBRINCgVEZXZJRBgCIAIoBRIRCgZVbml0",
            "SUQYAyABKAU6ATASIwoERGV2cxgEIAMoCzIVLkJUU0NTLlRad2pMYXN0RGZU",
            "aW1lIhYKBkNsc0NtZBIMCgdDTFNfQ01EEOoBIpYBChNQcm90b2NMYXN0UmVj",
            "RGZSZXNwEg8KB0RldlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUSEQoGVW5p",
            "dElEGAMgASgFOgEwEg4KBlJlc3VsdBgEIAIoBRIjCgREZXZzGAUgAygLMhUu",
            "QlRTQ1MuVFp3akxhc3REZlRpbWUiFwoGQ2xzQ21kEg0KB0NMU19DTUQQ6oEC",
            "Ij4KDlRad2pMYXN0RGZUaW1lEg8KB0RldlR5cGUYASACKAUSDQoFRGV2SUQY",
            "AiACKAUSDAoEVGltZRgDIAIoBQ=="));
      // Index 2 is TGarvimexLastDfTime. The two outer messages refer to it by name inside the
      // serialized data, not through these fields. Changing the order only requires updating these
      // indexes.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Reads through the Descriptor property, which works only because the line above has
        // already stored the root.
        internal__static_BTSCS_ProtocLastRecDf__Descriptor = Descriptor.MessageTypes[0];
        internal__static_BTSCS_ProtocLastRecDf__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocLastRecDf, global::BTSCS.ProtocLastRecDf.Builder>(internal__static_BTSCS_ProtocLastRecDf__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Devs", });
        internal__static_BTSCS_ProtocLastRecDfResp__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_ProtocLastRecDfResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocLastRecDfResp, global::BTSCS.ProtocLastRecDfResp.Builder>(internal__static_BTSCS_ProtocLastRecDfResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "Devs", });
        internal__static_BTSCS_TGarvimexLastDfTime__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BTSCS_TGarvimexLastDfTime__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.TGarvimexLastDfTime, global::BTSCS.TGarvimexLastDfTime.Builder>(internal__static_BTSCS_TGarvimexLastDfTime__Descriptor,
                new string[] { "DevType", "DevID", "Time", });
        // A null result tells the builder there is no extension registry to apply to the
        // descriptor.
        return null;
      };
      // The static fields are assigned from inside this call, through the assigner callback, so
      // they are set only once the build has succeeded.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
