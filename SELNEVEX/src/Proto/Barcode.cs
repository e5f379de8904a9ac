/*
 * Registers the protocol-buffer schema for the Barcode message. The static constructor turns
 * embedded Base64 text into descriptor bytes and builds a file descriptor with no imports. Through
 * the assigner callback it stores that descriptor and a field accessor table binding UnitID,
 * ChlID, Barcode_, Remark and Creator to the global Barcode message class and its Builder.
 * Descriptor is usable only once this constructor has run, which the runtime ensures on first
 * static access.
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
  public static class Barcode {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_Barcode__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::Barcode, global::Barcode.Builder> internal__static_Barcode__FieldAccessorTable;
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

    static Barcode() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("Cg1CYXJjb2RlLnByb3RvIloKB0JhcmNvZGUSDgoGVW5pdElEGAEgAigFEg0K",
            "BUNobElEGAIgAigFEg8KB0JhcmNvZGUYAyACKAwSDgoGUmVtYXJrGAQgASgM",
            "Eg8KB0NyZWF0b3IYBSABKAw="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_Barcode__Descriptor = Descriptor.MessageTypes[0];
        // The property for the Barcode field is named Barcode_ because C# forbids a member with
        // the same name as its enclosing Barcode class. The accessor table looks properties up by
        // these exact names, so the underscore must stay.
        internal__static_Barcode__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::Barcode, global::Barcode.Builder>(internal__static_Barcode__Descriptor,
                new string[] { "UnitID", "ChlID", "Barcode_", "Remark", "Creator", });
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    
  }
}
#endregion Designer generated code
