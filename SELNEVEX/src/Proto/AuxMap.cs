/*
 * Builds, once per process, the protocol-buffer file descriptor for the AuxMap message and the
 * reflection table that maps its four fields (AuxID, RealChlID, ChlType, ZaldemexVer) to
 * properties of the global AuxMap class and its Builder. The static constructor decodes embedded
 * descriptor bytes and hands them to the library, which calls back into an assigner delegate that
 * fills the static fields. Reading Descriptor first triggers that constructor, so the fields are
 * set before any caller sees them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static class AuxMap {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_AuxMap__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::AuxMap, global::AuxMap.Builder> internal__static_AuxMap__FieldAccessorTable;
    #endregion
    #region Descriptor
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extensions
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static AuxMap() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxBdXhNYXAucHJvdG8iUAoGQXV4TWFwEg0KBUF1eElEGAEgAigFEhEKCVJl",
            "YWxBrZaTMOwMSSQtGTAYNkwEySnRnTWsAIYiGhjRCpZZM6sbwXQxrVK4HlCd",
            "GAQgAigF"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // The accessor table is bound to the first message type, index 0, of the descriptor just
        // stored.
        internal__static_AuxMap__Descriptor = Descriptor.MessageTypes[0];
        internal__static_AuxMap__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::AuxMap, global::AuxMap.Builder>(internal__static_AuxMap__Descriptor,
                new string[] { "AuxID", "RealChlID", "ChlType", "ZaldemexVer", });
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    
  }
}
#endregion Designer generated code
