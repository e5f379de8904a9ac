/*
 * Builds the Protocol Buffers file descriptor for the DF package once, in the static constructor.
 * It then publishes the message descriptors and reflection accessor tables for DF_DATA and its two
 * nested types, MapDfEntry and VecV, through internal static fields. Message classes that read
 * these fields depend on this class's static initialization having run first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace DF {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class DfDataProto {
    #region Static variables
    /// <summary>
    /// Descriptor of DF_DATA, the first top-level message type in the file; it stays null until the
    /// assigner below runs.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_DF_DF_DATA__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::DF.DF_DATA, global::DF.DF_DATA.Builder> internal__static_DF_DF_DATA__FieldAccessorTable;
    /// <summary>
    /// Nested type 0 of DF_DATA; its accessor table below pairs it with the Key and Value
    /// properties.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_DF_DF_DATA_MapDfEntry__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::DF.DF_DATA.Types.MapDfEntry, global::DF.DF_DATA.Types.MapDfEntry.Builder> internal__static_DF_DF_DATA_MapDfEntry__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_DF_DF_DATA_VecV__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::DF.DF_DATA.Types.VecV, global::DF.DF_DATA.Types.VecV.Builder> internal__static_DF_DF_DATA_VecV__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// No extensions are declared here, so nothing is added to the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static Descriptor
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static DfDataProto() {
      // The serialized file descriptor is embedded as Base64 text and decoded once, when the class
      // is first used.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxEZkRhdGEucHJvdG8SAkRGIu0BCgdERl9EQVRBEiUKBU1hcERmGAEgAygL",
            "MhYuREYuREZfREFUQS5NYXBEZkVudHJ5Gj4KCk1hcERmRW50cnkSCwoDS2V5",
            "GAEgASgJEh8KBVZhbHVlGAIgASgLMhAuREYuREZfREFUQS5WZWNWOgI4ARp7",
            "CgRWZWNWEg8KB1ZEb3VibGUYASADKAESDgoGVkZsb2F0GAIgAygCEg8KB1ZV",
            "aW50MzIYAyADKA0SDwoHVlVpbnQ2NBgEIAMoBBIPCgdWU2ludDMyGAUgAygR",
            "Eg8KB1ZTaW50NjQYBiADKBISDgoGVkJ5dGVzGAcgAygMYgZwcm90bzM="));
      // Called by InternalBuildGeneratedFileFrom with the built FileDescriptor. It must assign
      // descriptor first, because every later line reads it through the Descriptor property.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_DF_DF_DATA__Descriptor = Descriptor.MessageTypes[0];
        // Property names are matched by position to the message's descriptor fields, so their
        // order must follow the field order.
        internal__static_DF_DF_DATA__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::DF.DF_DATA, global::DF.DF_DATA.Builder>(internal__static_DF_DF_DATA__Descriptor,
                new string[] { "MapDf", });
        internal__static_DF_DF_DATA_MapDfEntry__Descriptor = internal__static_DF_DF_DATA__Descriptor.NestedTypes[0];
        internal__static_DF_DF_DATA_MapDfEntry__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::DF.DF_DATA.Types.MapDfEntry, global::DF.DF_DATA.Types.MapDfEntry.Builder>(internal__static_DF_DF_DATA_MapDfEntry__Descriptor,
                new string[] { "Key", "Value", });
        internal__static_DF_DF_DATA_VecV__Descriptor = internal__static_DF_DF_DATA__Descriptor.NestedTypes[1];
        internal__static_DF_DF_DATA_VecV__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::DF.DF_DATA.Types.VecV, global::DF.DF_DATA.Types.VecV.Builder>(internal__static_DF_DF_DATA_VecV__Descriptor,
                new string[] { "VDouble", "VFloat", "VUint32", "VUint64", "VSint32", "VSint64", "VBytes", });
        // Returning null supplies no extension registry to the file build.
        return null;
      };
      // The empty array means this file depends on no other proto files.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {

          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
