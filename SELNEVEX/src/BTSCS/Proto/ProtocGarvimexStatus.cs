/*
 * Holds the protocol buffer file descriptor for the GarvimexCpu, GarvimexMemory and GarvimexDisk
 * messages, along with each message's descriptor and field accessor table, which those message
 * classes read. The static constructor decodes an embedded serialized descriptor and builds it
 * with no dependencies. The assigner callback then fills every static field in the order the
 * message types appear in that descriptor, so the fields stay null until this class's static
 * constructor has run.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class ProtocGarvimexStatus {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_BTSCS_GarvimexCpu__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.GarvimexCpu, global::BTSCS.GarvimexCpu.Builder> internal__static_BTSCS_GarvimexCpu__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_GarvimexMemory__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.GarvimexMemory, global::BTSCS.GarvimexMemory.Builder> internal__static_BTSCS_GarvimexMemory__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_GarvimexDisk__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.GarvimexDisk, global::BTSCS.GarvimexDisk.Builder> internal__static_BTSCS_GarvimexDisk__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// No extensions are declared, so registering adds nothing to the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static Descriptor
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static ProtocGarvimexStatus() {
      // The serialized descriptor is stored as Base64 text split across several literals, which
      // are joined before decoding.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVQcm90b2Nad2pTdGF0dXMucHJvdG8SBUJUU0NTIhsKC0dhcnZpbWV4Q3B1",
            "EgwKBFJhdGUYASABKAIiLQoOR2FydmltZXhNZW1vcnkSDQoFVG90YWwYASAB",
            "KAQSDAoEVXNlZBgCIAEoBCIrCgxHYXJ2aW1leERpc2sSDQoFVG90YWwYASAB",
            "KAQSDAoEVXNlZBgCIAEoBA=="));
      // Called once the descriptor is built. It stores the root and then takes message types by
      // position, so indices 0, 1 and 2 must follow the order in the encoded descriptor, and each
      // name array must list that message's property names.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_BTSCS_GarvimexCpu__Descriptor = Descriptor.MessageTypes[0];
        internal__static_BTSCS_GarvimexCpu__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.GarvimexCpu, global::BTSCS.GarvimexCpu.Builder>(internal__static_BTSCS_GarvimexCpu__Descriptor,
                new string[] { "Rate", });
        internal__static_BTSCS_GarvimexMemory__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_GarvimexMemory__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.GarvimexMemory, global::BTSCS.GarvimexMemory.Builder>(internal__static_BTSCS_GarvimexMemory__Descriptor,
                new string[] { "Total", "Used", });
        internal__static_BTSCS_GarvimexDisk__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BTSCS_GarvimexDisk__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.GarvimexDisk, global::BTSCS.GarvimexDisk.Builder>(internal__static_BTSCS_GarvimexDisk__Descriptor,
                new string[] { "Total", "Used", });
        return null;
      };
      // The dependency array is empty, so the descriptor is built without reference to any other
      // proto file.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {

          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
