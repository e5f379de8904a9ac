/*
 * Holds the protobuf file descriptor that the static constructor builds from an embedded base64
 * serialized schema with no dependency files; no extensions are registered.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class ChStatus {
    #region Static variables

    #endregion
    #region Extensions
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static Descriptor
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Runs once before the class is first used, so Descriptor is set before any outside reader
    /// sees it. The assigner callback only stores the built root and returns null, so no extension
    /// registry is filled.
    /// </summary>
    static ChStatus() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5DaFN0YXR1cy5wcm90bxIHQlRTUExVUyqBAQoJVENoU3RhdHVzEgoKBmVz",
            "SWRsZRAAEg0KCWVzVGVzdGluZxABEgoKBmVzU3RvcBACEgsKB2VzUGF1c2UQ",
            "AxIPCgtlc1Byb3RlY3RlZBAEEg4KCmVzUmVhZHlSdW4QBRILCgdlc0xpZ2h0",
            "EAYSEgoOZXNQYXVzZVJlc2VydmUQB2IGcHJvdG8z"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;

        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {

          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
