/*
 * Builds the protobuf FileDescriptor for nine wrapper message types, DoubleValue through
 * BytesValue. Each gets a descriptor field and a reflection accessor table with one property name,
 * Value. The static constructor decodes the embedded Base64 bytes and passes them to the library
 * with no dependencies. The library builds the descriptor and calls the assigner, which stores the
 * root, fills the fields from MessageTypes 0 to 8 and returns an ExtensionRegistry. That registry
 * passes through the empty RegisterAllExtensions, so it holds no extensions when the library
 * receives it.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace google.protobuf {
  /// <summary>
  /// DebuggerNonUserCode makes debuggers that honour it step over this class's members.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Wrappers {
    /// <summary>
    /// Each message type has a descriptor field and a table field, and all eighteen stay null until
    /// the assigner below runs.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_google_protobuf_DoubleValue__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::google.protobuf.DoubleValue, global::google.protobuf.DoubleValue.Builder> internal__static_google_protobuf_DoubleValue__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_google_protobuf_FloatValue__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::google.protobuf.FloatValue, global::google.protobuf.FloatValue.Builder> internal__static_google_protobuf_FloatValue__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_google_protobuf_Int64Value__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::google.protobuf.Int64Value, global::google.protobuf.Int64Value.Builder> internal__static_google_protobuf_Int64Value__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_google_protobuf_UInt64Value__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::google.protobuf.UInt64Value, global::google.protobuf.UInt64Value.Builder> internal__static_google_protobuf_UInt64Value__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_google_protobuf_Int32Value__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::google.protobuf.Int32Value, global::google.protobuf.Int32Value.Builder> internal__static_google_protobuf_Int32Value__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_google_protobuf_UInt32Value__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::google.protobuf.UInt32Value, global::google.protobuf.UInt32Value.Builder> internal__static_google_protobuf_UInt32Value__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_google_protobuf_BoolValue__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::google.protobuf.BoolValue, global::google.protobuf.BoolValue.Builder> internal__static_google_protobuf_BoolValue__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_google_protobuf_StringValue__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::google.protobuf.StringValue, global::google.protobuf.StringValue.Builder> internal__static_google_protobuf_StringValue__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_google_protobuf_BytesValue__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::google.protobuf.BytesValue, global::google.protobuf.BytesValue.Builder> internal__static_google_protobuf_BytesValue__FieldAccessorTable;
    /// <summary>
    /// Backing field for Descriptor, null until the assigner stores the root.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    /// <summary>
    /// Registers nothing, so the registry built in the assigner ends up empty.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    /// <summary>
    /// Reading this first runs the static constructor, so the getter returns the built descriptor
    /// unless construction threw; in that case every access raises TypeInitializationException.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once per application domain, before the first use of any static member, and the runtime
    /// does not run it a second time concurrently.
    /// </summary>
    static Wrappers() {
      // FromBase64String throws FormatException on malformed input, which surfaces the same way.
      // string.Concat joins the pieces without separators.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8SD2dvb2dsZS5wcm90",
            "b2J1ZiIjCgtEb3VibGVWYWx1ZRIUCgV2YWx1ZRgBIAEoAVIFdmFsdWUiIgoK",
            "RmxvYXRWYWx1ZRIUCgV2YWx1ZRgBIAEoAlIFdmFsdWUiIgoKSW50NjRWYWx1",
            "ZRIUCgV2YWx1ZRgBIAEoA1IFdmFsdWUiIwoLVUludDY0VmFsdWUSFAoFdmFs",
            "dWUYASABKARSBXZhbHVlIiIKCkludDMyVmFsdWUSFAoFdmFsdWUYASABKAVS",
            "BXZhbHVlIiMKC1VJbnQzMlZhbHVlEhQKBXZhbHVlGAEgASgNUgV2YWx1ZSIh",
            "CglCb29sVmFsdWUSFAoFdmFsdWUYASABKAhSBXZhbHVlIiMKC1N0cmluZ1Zh",
            "bHVlEhQKBXZhbHVlGAEgASgJUgV2YWx1ZSIiCgpCeXRlc1ZhbHVlEhQKBXZh",
            "bHVlGAEgASgMUgV2YWx1ZUJ8ChNjb20uZ29vZ2xlLnByb3RvYnVmQg1XcmFw",
            "cGVyc1Byb3RvUAFaKmdpdGh1Yi5jb20vZ29sYW5nL3Byb3RvYnVmL3B0eXBl",
            "cy93cmFwcGVyc/gBAaICA0dQQqoCHkdvb2dsZS5Qcm90b2J1Zi5XZWxsS25v",
            "d25UeXBlc2IGcHJvdG8z"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Stored first because every line below reads it back through Descriptor.
        descriptor = root;
        // Indices 0 to 8 must follow the order in which the message types are declared in the
        // data; a shifted index would pair a class with another type's descriptor.
        internal__static_google_protobuf_DoubleValue__Descriptor = Descriptor.MessageTypes[0];
        // Each wrapper's table has the single name Value, bound by position to its one field.
        internal__static_google_protobuf_DoubleValue__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::google.protobuf.DoubleValue, global::google.protobuf.DoubleValue.Builder>(internal__static_google_protobuf_DoubleValue__Descriptor,
                new string[] { "Value", });
        internal__static_google_protobuf_FloatValue__Descriptor = Descriptor.MessageTypes[1];
        internal__static_google_protobuf_FloatValue__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::google.protobuf.FloatValue, global::google.protobuf.FloatValue.Builder>(internal__static_google_protobuf_FloatValue__Descriptor,
                new string[] { "Value", });
        // The 64-bit types take indices 2 and 3, ahead of the 32-bit ones at 4 and 5.
        internal__static_google_protobuf_Int64Value__Descriptor = Descriptor.MessageTypes[2];
        internal__static_google_protobuf_Int64Value__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::google.protobuf.Int64Value, global::google.protobuf.Int64Value.Builder>(internal__static_google_protobuf_Int64Value__Descriptor,
                new string[] { "Value", });
        internal__static_google_protobuf_UInt64Value__Descriptor = Descriptor.MessageTypes[3];
        internal__static_google_protobuf_UInt64Value__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::google.protobuf.UInt64Value, global::google.protobuf.UInt64Value.Builder>(internal__static_google_protobuf_UInt64Value__Descriptor,
                new string[] { "Value", });
        internal__static_google_protobuf_Int32Value__Descriptor = Descriptor.MessageTypes[4];
        internal__static_google_protobuf_Int32Value__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::google.protobuf.Int32Value, global::google.protobuf.Int32Value.Builder>(internal__static_google_protobuf_Int32Value__Descriptor,
                new string[] { "Value", });
        internal__static_google_protobuf_UInt32Value__Descriptor = Descriptor.MessageTypes[5];
        internal__static_google_protobuf_UInt32Value__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::google.protobuf.UInt32Value, global::google.protobuf.UInt32Value.Builder>(internal__static_google_protobuf_UInt32Value__Descriptor,
                new string[] { "Value", });
        // BoolValue, StringValue and BytesValue complete the list at 6, 7 and 8.
        internal__static_google_protobuf_BoolValue__Descriptor = Descriptor.MessageTypes[6];
        internal__static_google_protobuf_BoolValue__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::google.protobuf.BoolValue, global::google.protobuf.BoolValue.Builder>(internal__static_google_protobuf_BoolValue__Descriptor,
                new string[] { "Value", });
        internal__static_google_protobuf_StringValue__Descriptor = Descriptor.MessageTypes[7];
        internal__static_google_protobuf_StringValue__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::google.protobuf.StringValue, global::google.protobuf.StringValue.Builder>(internal__static_google_protobuf_StringValue__Descriptor,
                new string[] { "Value", });
        internal__static_google_protobuf_BytesValue__Descriptor = Descriptor.MessageTypes[8];
        internal__static_google_protobuf_BytesValue__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::google.protobuf.BytesValue, global::google.protobuf.BytesValue.Builder>(internal__static_google_protobuf_BytesValue__Descriptor,
                new string[] { "Value", });
        // A registry is created here and passed to RegisterAllExtensions, which adds nothing to
        // it.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        // A non-null return makes the library parse the descriptor bytes again with this registry.
        // With nothing registered, that pass picks up no extension values.
        return registry;
      };
      // The empty dependency array means the data is resolved against no other file descriptors.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
  }
}
