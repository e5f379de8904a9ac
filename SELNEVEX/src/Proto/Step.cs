/*
 * Builds the descriptor for the Step message, with fields StepID, StepType, StepIndex, BitMap and
 * StepData, and the accessor table the global Step class uses for reflection. StepModify's static
 * constructor reads Step.Descriptor as an import, so this class's constructor completes before
 * StepModify's descriptor is built.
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
  public static class Step {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_Step__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::Step, global::Step.Builder> internal__static_Step__FieldAccessorTable;
    #endregion
    #region Descriptor
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extensions
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    public static pbd::FileDescriptor Descriptor {
      // Reading this getter triggers the static constructor, so callers never see the field before
      // the assigner has set it. Dependent descriptors such as StepModify's rely on this.
      get { return descriptor; }
    }

    static Step() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("CgpTdGVwLnByb3RvIl0KBFN0ZXASDgoGU3RlcElEGAEgAigFEhAKCFN0ZXBU",
            "eXBlGAIgAigFEhEKCVN0ZXBJbmRleBgDIAIoBRIOCgZCaXRNYXAYBCADKAUS",
            "EAoIU3RlcERhdGEYBSACKAw="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_Step__Descriptor = Descriptor.MessageTypes[0];
        internal__static_Step__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::Step, global::Step.Builder>(internal__static_Step__Descriptor,
                new string[] { "StepID", "StepType", "StepIndex", "BitMap", "StepData", });
        return null;
      };
      // An empty dependency array: this schema imports no other file, and the assigner binds index
      // 0 to the global Step class.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    
  }
}

#endregion Designer generated code
