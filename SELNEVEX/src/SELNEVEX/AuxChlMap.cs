/*
 * Builds the protocol buffer file descriptor for the TAuxChlMap and TAuxChl messages from an
 * embedded serialized descriptor when the class is first used. A callback fills the static
 * descriptor and field-accessor-table fields that the message classes read. It also returns an
 * extension registry that combines this file's extensions with those of DataType. DataType's
 * descriptor is passed in as a dependency, so the file can be built against it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class AuxChlMap {
    #region Static variables
    /// <summary>
    /// Null until the assigner callback in the static constructor has run.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TAuxChlMap__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TAuxChlMap, global::SELNEVEX.TAuxChlMap.Builder> internal__static_SELNEVEX_TAuxChlMap__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TAuxChl__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TAuxChl, global::SELNEVEX.TAuxChl.Builder> internal__static_SELNEVEX_TAuxChl__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// Has an empty body because no extensions are declared here. It is still called from the
    /// assigner, so the registry is built the same way as for DataType.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    private static pbd::FileDescriptor descriptor;
    
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    
    static AuxChlMap() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9BdXhDaGxNYXAucHJvdG8SB0JUU1BMVVMaDkRhdGFUeXBlLnByb3RvIlQK", 
            "ClRBdXhDaGxNYXASHAoJTWFpbkNobElEGAEgASgNUglNYWluQ2hsSUQSKAoG", 
            "QXV4Q2hsGAIgAygLMhAuQlRTUExVUy5UQXV4Q2hsUgZBdXhDaGwibQoHVEF1", 
            "eENobBIaCghBdXhDaGxJRBgBIAEoDVIIQXV4Q2hsSUQSLgoIRGF0YVR5cGUY", 
            "AiABKA4yEi5CVFNQTFVTLlREYXRhVHlwZVIIRGF0YVR5cGUSFgoGVHlwZUlE", 
            "GAMgASgNUgZUeXBlSURiBnByb3RvMw=="));
      // Called by InternalBuildGeneratedFileFrom with the built root descriptor. Everything that
      // reads Descriptor or the static tables depends on this callback having run first.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // The index decides the pairing: message type 0 goes with the TAuxChlMap accessor table
        // and 1 with TAuxChl. Swapping the indices would pair each table with the wrong
        // descriptor.
        internal__static_SELNEVEX_TAuxChlMap__Descriptor = Descriptor.MessageTypes[0];
        // The name strings must be the message's property names in the descriptor's field order.
        internal__static_SELNEVEX_TAuxChlMap__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TAuxChlMap, global::SELNEVEX.TAuxChlMap.Builder>(internal__static_SELNEVEX_TAuxChlMap__Descriptor,
                new string[] { "MainChlID", "AuxChl", });
        internal__static_SELNEVEX_TAuxChl__Descriptor = Descriptor.MessageTypes[1];
        internal__static_SELNEVEX_TAuxChl__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TAuxChl, global::SELNEVEX.TAuxChl.Builder>(internal__static_SELNEVEX_TAuxChl__Descriptor,
                new string[] { "AuxChlID", "DataType", "TypeID", });
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        global::SELNEVEX.DataType.RegisterAllExtensions(registry);
        return registry;
      };
      // The dependency array supplies DataType's descriptor, which the embedded descriptor
      // references for the TAuxChl DataType field.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          	global::SELNEVEX.DataType.Descriptor, 
          }, assigner);
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
