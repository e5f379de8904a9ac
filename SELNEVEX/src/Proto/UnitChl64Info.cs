/*
 * Holds the schema for the UnitChl64Info message, two fields named UnitID and ChlID, and exposes
 * it through Descriptor. The static constructor decodes the Base64 text into descriptor bytes and
 * has the library build a file descriptor with no imports. Through the assigner it stores the
 * result and a two-entry accessor table for the global UnitChl64Info class and Builder.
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
  public static class UnitChl64Info {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_UnitChl64Info__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::UnitChl64Info, global::UnitChl64Info.Builder> internal__static_UnitChl64Info__FieldAccessorTable;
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

    static UnitChl64Info() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNVbml0Q2hsNjRJbmZvLnByb3RvIi4KDVVuaXRDaGw2NEluZm8SDgoGVW5p",
            "dEsXWHHtCloBKb7MAVYqaTzSBUXkGwmE"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_UnitChl64Info__Descriptor = Descriptor.MessageTypes[0];
        internal__static_UnitChl64Info__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::UnitChl64Info, global::UnitChl64Info.Builder>(internal__static_UnitChl64Info__Descriptor,
                new string[] { "UnitID", "ChlID", });
        // Returning null means the library does not reparse the descriptor with an extension
        // registry. This matches a schema whose RegisterAllExtensions is empty and which has no
        // imports to contribute extensions.
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    
  }
}

#endregion Designer generated code
