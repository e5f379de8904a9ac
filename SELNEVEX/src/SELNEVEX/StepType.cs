/*
 * Builds and exposes a protocol buffer file descriptor from serialized descriptor bytes held in
 * the class, once, when the class is first used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class StepType {
    #region Static variables

    #endregion
    #region Extensions
    /// <summary>
    /// The body is empty, so calling this leaves the registry unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static Descriptor
    /// <summary>
    /// Only the assigner callback in the static constructor sets this, so it is null until that
    /// constructor has run.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// The runtime runs this once before the class is first used, so Descriptor is already built
    /// when read.
    /// </summary>
    static StepType() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5TdGVwVHlwZS5wcm90bxIHQlRTUExVUyrOAgoJVFN0ZXBUeXBlEg4KCnN0",
            "Tm9uZVN0ZXAQABIJCgVzdENDQxABEgkKBXN0Q0NEEAISCQoFc3RDVkMQAxIK",
            "CgZzdFJFU1QQBBILCgdzdENZQ0xFEAUSCQoFc3RFTkQQBhILCgdzdENDQ1ZD",
            "EAcSCQoFc3RDUEQQCBIJCgVzdENQQxAJEgkKBXN0Q1JEEAoSCwoHc3RQQVVT",
            "RRANEgsKB3N0UFVMU0UQEBIJCgVzdFNpbRAREgwKCHN0UENDQ1ZDEBISCQoF",
            "c3RDVkQQExILCgdzdENDQ1ZEEBQSCgoGc3RDdHJsEBUSCQoFc3RPQ1YQFhIN",
            "CglzdFN1YlN0ZXAQFxIMCghzdEZvbGxvdxAYEgsKB3N0U2xvcGUQGRILCgdz",
            "dENQQ1ZEEBoSCwoHc3RDUENWQxAbEgsKB3N0Q1JDVkQQHBILCgdzdENSQ1ZD",
            "EB1iBnByb3RvMw=="));
      // Stores the built root descriptor; returning null supplies no extension registry to the
      // build.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;

        return null;
      };
      // The dependency array is empty, so the descriptor is built without reference to any other
      // file descriptor.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {

          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
