/*
 * Sets up reflection data for the CombMapInfo message, whose three fields CombDevID, CombUnitID
 * and CombChlID map onto the global CombMapInfo class. The static constructor decodes the Base64
 * descriptor, has the library build a file descriptor with no dependencies, and lets the assigner
 * delegate fill the two internal statics that the message class reads. RegisterAllExtensions is
 * empty, so a registry passed to it gains nothing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static class CombMapInfo {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_CombMapInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CombMapInfo, global::CombMapInfo.Builder> internal__static_CombMapInfo__FieldAccessorTable;
    #endregion
    #region Descriptor
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extensions
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static CombMapInfo() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFDb21iTWFwSW5mby5wcm90byJHCgtDb21iTWFwSW5mbxIRCglDb21iRGV2",
            "SUQPOYDRHDMBXyyQX79cQkYahXFHFKoSJJIhMNONIyvYt53lJ3fjFNJRQpCC",
            "KAU="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_CombMapInfo__Descriptor = Descriptor.MessageTypes[0];
        internal__static_CombMapInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::CombMapInfo, global::CombMapInfo.Builder>(internal__static_CombMapInfo__Descriptor,
                new string[] { "CombDevID", "CombUnitID", "CombChlID", });
        return null;
      };
      // The library parses the bytes, then calls the assigner with the built root. Returning null
      // from the assigner means no extension registry is used to reparse the descriptor.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    
  }
}

#endregion Designer generated code
