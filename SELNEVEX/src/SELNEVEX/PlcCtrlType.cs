/*
 * Builds and holds the protocol buffer file descriptor for a schema that imports no other files.
 * The descriptor is built once, inside the static constructor, from embedded serialized bytes. The
 * Descriptor property returns that stored instance, and RegisterAllExtensions adds nothing to the
 * registry it receives.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;
using System.Linq;
#region Messages
namespace SELNEVEX {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PlcCtrlType {
    #region Static variables
    private static pbd::FileDescriptor descriptor;
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
    static PlcCtrlType() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFQbGNDdHJsVHlwZS5wcm90bxIHQlRTUExVUyqFAQoMVFBsY0N0cmxUeXBl",
            "EhEKDWN0cGN0Q3lsaW5kZXIQABIQCgxjdHBjdEhpZ2hBaXIQARIPCgtjdHBj",
            "dExvd0FpchACEg8KC2N0cGN0V1pZQWlyEAMSDwoLY3RwY3RHYXBBaXIQBBIN",
            "CgljdHBjdFRlbXAQBRIOCgpjdHBjdFByZXNzEAZiBnByb3RvMw=="));
      // The callback is the only place descriptor is set, so Descriptor reads null until the
      // library passes the built root in here.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // The empty array says the schema has no imported files to resolve before descriptorData is
      // parsed and handed to assigner.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
  }

}
#endregion Designer generated code
