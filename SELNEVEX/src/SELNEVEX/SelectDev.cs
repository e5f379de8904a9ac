/*
 * Holds the descriptor setup for two message types, TPacketSelectDev with a field named
 * SelectStatus and TRespSelectDev with none. Its static constructor decodes the embedded
 * descriptor bytes, has the protobuf library build the file descriptor, and fills the internal
 * descriptor and accessor-table fields that those message classes read.
 */
using System;
using Google.ProtocolBuffers.Descriptors;

namespace SELNEVEX {

  [global::System.Diagnostics.DebuggerNonUserCode]
  public static class SelectDev {
    /// <summary>
    /// These stay null until the static constructor's assigner runs.
    /// </summary>
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_SELNEVEX_TPacketSelectDev__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketSelectDev, global::SELNEVEX.TPacketSelectDev.Builder> internal__static_SELNEVEX_TPacketSelectDev__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_SELNEVEX_TRespSelectDev__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespSelectDev, global::SELNEVEX.TRespSelectDev.Builder> internal__static_SELNEVEX_TRespSelectDev__FieldAccessorTable;

    public static void RegisterAllExtensions(Google.ProtocolBuffers.ExtensionRegistry registry) {
    }

    public static Google.ProtocolBuffers.Descriptors.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static Google.ProtocolBuffers.Descriptors.FileDescriptor descriptor;

    static SelectDev() {
      // The three strings are joined before base64 decoding, so the split points carry no meaning
      // of their own.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9TZWxlY3REZXYucHJvdG8SB0JUU1BMVVMiNgoQVFBhY2tldFNlbGVjdERl",
            "dhIiCgxTZWxlY3RTdGF0dXMYASABKA1SDFNlbGVjdFN0YXR1cyIQCg5UUmVz",
            "cFNlbGVjdERldmIGcHJvdG8z"));
      FileDescriptor.InternalDescriptorAssigner assigner = delegate(FileDescriptor root) {
        descriptor = root;
        // Indices 0 and 1 must follow the message order in the descriptor data.
        internal__static_SELNEVEX_TPacketSelectDev__Descriptor = Descriptor.MessageTypes[0];
        // One accessor name per declared field, in field order; the reply message below gets an
        // empty list.
        internal__static_SELNEVEX_TPacketSelectDev__FieldAccessorTable =
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketSelectDev, global::SELNEVEX.TPacketSelectDev.Builder>(
            internal__static_SELNEVEX_TPacketSelectDev__Descriptor,
            new string[] { "SelectStatus",});
        internal__static_SELNEVEX_TRespSelectDev__Descriptor = Descriptor.MessageTypes[1];
        internal__static_SELNEVEX_TRespSelectDev__FieldAccessorTable =
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespSelectDev, global::SELNEVEX.TRespSelectDev.Builder>(
            internal__static_SELNEVEX_TRespSelectDev__Descriptor,
            new string[] { });
        Google.ProtocolBuffers.ExtensionRegistry registry = Google.ProtocolBuffers.ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // Builds the descriptor with no dependency files and calls assigner to publish the results.
      Google.ProtocolBuffers.Descriptors.FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new Google.ProtocolBuffers.Descriptors.FileDescriptor[] {
          }, assigner);
    }
    
  }
  
}
