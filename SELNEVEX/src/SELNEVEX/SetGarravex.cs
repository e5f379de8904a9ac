/*
 * Holds the protocol-buffer file descriptor for the TPacketSetGarravex request and
 * TRespSetGarravex response messages, along with each message's descriptor and field accessor
 * table. The static constructor decodes the embedded serialized descriptor and builds it with
 * GarravexBase's descriptor as its one dependency. The build then passes the finished descriptor
 * to the assigner callback, which fills the static fields in order. Until that callback runs, the
 * descriptor and table fields are null.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class SetGarravex {
    #region Static variables
    /// <summary>
    /// Set only inside the assigner, from entry 0 of the file's message types.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketSetGarravex__Descriptor;
    /// <summary>
    /// Binds each field of the request message to the matching accessors on the message and its
    /// Builder.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketSetGarravex, global::SELNEVEX.TPacketSetGarravex.Builder> internal__static_SELNEVEX_TPacketSetGarravex__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespSetGarravex__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespSetGarravex, global::SELNEVEX.TRespSetGarravex.Builder> internal__static_SELNEVEX_TRespSetGarravex__FieldAccessorTable;
    #endregion

    #region Extensions
    /// <summary>
    /// Adds nothing, since the file declares no extensions. The assigner still calls it before
    /// adding GarravexBase's extensions to the same registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion

    #region Static variables
    /// <summary>
    /// Backing field for Descriptor. It stays null until the assigner runs during static
    /// construction.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
    #region Initialization
    static SetGarravex() {
      // The Base64 text is the serialized schema. Altering it changes the message layout and the
      // field order that the accessor-table name lists below rely on.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxTZXREYmMucHJvdG8SB0JUU1BMVVMaDURiY0Jhc2UucHJvdG8ivQIKDVRQ",
            "YWNrZXRTZXREYmMSGAoHUmVhbENobBgBIAEoBVIHUmVhbENobBIaCghTbmVk",
            "VHlwZRgCIAEoDVIIU25lZFR5cGUSKgoHREJDRGF0YRgDIAMoCzIQLkJUU1BM",
            "VVMuREJDSXRlbVIHREJDRGF0YRI0CgxSczQ4NUJpbkRhdGEYBCADKAsyEC5C",
            "VFNQTFVTLkRCQ0l0ZW1SDFJzNDg1QmluRGF0YRIuCghTbWJ1c0JpbhgFIAMo",
            "CzISLkJUU1BMVVMuU21idXNJdGVtUghTbWJ1c0JpbhIgCgtDYW5EYmNDb3Vu",
            "dBgHIAEoDVILQ2FuRGJjQ291bnQSJAoNUnM0ODVEYmNDb3VudBgIIAEoDVIN",
            "UnM0ODVEYmNDb3VudBIcCglTbWJ1c1BhdGgYCSABKAlSCVNtYnVzUGF0aCIN",
            "CgtUUmVzcFNldERiY2IGcHJvdG8z"));
      // Runs once the root descriptor is built. It fills the static fields and returns the
      // registry the library uses for this file's extensions.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must be stored first, because the lines below read MessageTypes through the
        // Descriptor property, which returns this field.
        descriptor = root;
        // Indexes follow the order of messages in the descriptor bytes: 0 is TPacketSetGarravex and 1
        // is TRespSetGarravex.
        internal__static_SELNEVEX_TPacketSetGarravex__Descriptor = Descriptor.MessageTypes[0];
        // Names must follow the message's field order and match the TPacketSetGarravex property names,
        // since accessors are bound by name.
        internal__static_SELNEVEX_TPacketSetGarravex__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketSetGarravex, global::SELNEVEX.TPacketSetGarravex.Builder>(internal__static_SELNEVEX_TPacketSetGarravex__Descriptor,
                new string[] { "RealChl", "SnedType", "GARRAVEXData", "Rs485BinData", "SmbusBin", "CanGarravexCount", "Rs485GarravexCount", "SmbusPath", });
        internal__static_SELNEVEX_TRespSetGarravex__Descriptor = Descriptor.MessageTypes[1];
        // TRespSetGarravex has no fields, so its name list is empty.
        internal__static_SELNEVEX_TRespSetGarravex__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespSetGarravex, global::SELNEVEX.TRespSetGarravex.Builder>(internal__static_SELNEVEX_TRespSetGarravex__Descriptor,
                new string[] { });
        // A fresh registry gathers the extensions of this file and of its dependency.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        // GarravexBase is a dependency of this file, so its extensions go into the same registry.
        global::SELNEVEX.GarravexBase.RegisterAllExtensions(registry);
        return registry;
      };
      // Reading GarravexBase.Descriptor here runs GarravexBase's own initialization before this file is
      // built.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::SELNEVEX.GarravexBase.Descriptor,
          }, assigner);
    }
    #endregion
  }
  #endregion
}
