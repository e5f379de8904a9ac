/*
 * Builds the descriptor and field accessor table for the StepMove message, whose fields are
 * MoveTime, MoveSeqID, MoveIndex and MoveFrom. Its schema imports TestInfo, so the static
 * constructor passes TestInfo's descriptor as a dependency. The assigner then binds the four
 * names, in field order, to the global StepMove class and Builder.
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
  public static class StepMove {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_StepMove__Descriptor;
    /// <summary>
    /// Only the assigner sets this, and the global StepMove class reads it. If the static
    /// constructor throws, the class becomes unusable and later accesses raise
    /// TypeInitializationException.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::StepMove, global::StepMove.Builder> internal__static_StepMove__FieldAccessorTable;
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

    static StepMove() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("Cg5TdGVwTW92ZS5wcm90bxoOVGVzdEluZm8ucHJvdG8iXwoIU3RlcE1vdmUS",
            "EAoITW92ZVRpbWUYASACKAwSEQoJTW92ZVNlcUlEGAIgAigFEhEKCU1vdmVJ",
            "bmRleBgDIAIoBRIbCghNb3ZlRnJvbRgEIAIoCzIJLlRlc3RJbmZv"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_StepMove__Descriptor = Descriptor.MessageTypes[0];
        internal__static_StepMove__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::StepMove, global::StepMove.Builder>(internal__static_StepMove__Descriptor,
                new string[] { "MoveTime", "MoveSeqID", "MoveIndex", "MoveFrom", });
        return null;
      };
      // Accessing TestInfo.Descriptor here forces TestInfo's static constructor to finish first.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::Proto.TestInfo.Descriptor, 
          }, assigner);
    }
    
  }
}

#endregion Designer generated code
