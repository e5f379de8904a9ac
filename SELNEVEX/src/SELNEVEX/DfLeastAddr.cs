/*
 * Holds the protocol buffer file descriptor for the TPacketDfLeastAddr and TRespDfLeastAddr
 * messages, plus the per-message descriptors and field accessor tables that those message classes
 * read through these internal static fields. The static constructor decodes an embedded serialized
 * descriptor and passes it to the library. The library then calls back into the assigner delegate,
 * which fills in every static field here. Until that constructor has run, all of these fields are
 * null.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using System;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace SELNEVEX {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class DfLeastAddr {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketDfLeastAddr__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketDfLeastAddr, global::SELNEVEX.TPacketDfLeastAddr.Builder> internal__static_SELNEVEX_TPacketDfLeastAddr__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespDfLeastAddr__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespDfLeastAddr, global::SELNEVEX.TRespDfLeastAddr.Builder> internal__static_SELNEVEX_TRespDfLeastAddr__FieldAccessorTable;
    #endregion
    #region Descriptor
    private static pbd::FileDescriptor descriptor;

    #endregion
    #region Extensions
    /// <summary>
    /// Adds nothing to the registry, so the registry the assigner returns is empty.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static DfLeastAddr() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFEZkxlYXN0QWRkci5wcm90bxIHQlRTUExVUyIUChJUUGFja2V0RGZMZWFz",
            "dEFhWCAxFCyLJHPey2QPNlsoOGC0CXKfcxNJFzOhABHrBRSvQCoSBmMskv40",
            "bzM="));
      // The library invokes this with the built root descriptor. The root must be stored first,
      // because the following lines read message types through the Descriptor property, which
      // returns that field.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Indexes 0 and 1 follow the order of message types inside the descriptor. Swapping them
        // would bind each class to the other's descriptor.
        internal__static_SELNEVEX_TPacketDfLeastAddr__Descriptor = Descriptor.MessageTypes[0];
        // The empty name list gives TPacketDfLeastAddr an accessor table with no fields. The
        // response's table below exposes the single property Addr.
        internal__static_SELNEVEX_TPacketDfLeastAddr__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketDfLeastAddr, global::SELNEVEX.TPacketDfLeastAddr.Builder>(internal__static_SELNEVEX_TPacketDfLeastAddr__Descriptor,
                new string[] { });
        internal__static_SELNEVEX_TRespDfLeastAddr__Descriptor = Descriptor.MessageTypes[1];
        internal__static_SELNEVEX_TRespDfLeastAddr__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespDfLeastAddr, global::SELNEVEX.TRespDfLeastAddr.Builder>(internal__static_SELNEVEX_TRespDfLeastAddr__Descriptor,
                new string[] { "Addr", });
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // The empty array lists no dependency files, so this descriptor is built without referring
      // to any other file descriptor.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    
  }
}
