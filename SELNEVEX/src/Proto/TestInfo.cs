/*
 * Builds the descriptor for the TestInfo message, with fields DevType, DevID, UnitID, ChlID and
 * TestID, and binds those names to the global TestInfo class for reflection. StepMove lists
 * TestInfo.Descriptor among its imports, so this static constructor has finished before StepMove's
 * descriptor is built.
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
  public static class TestInfo {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_TestInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::TestInfo, global::TestInfo.Builder> internal__static_TestInfo__FieldAccessorTable;
    #endregion
    #region Descriptor
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extensions
    /// <summary>
    /// Empty, so calling it leaves the registry unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static TestInfo() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("Cg5UZXN0SW5mby5wcm90byJZCghUZXN0SW5mbxIPCgdEZXZUeXBlGAEgAigF",
            "Eg0KBURldklEGAIgAigFEg4KBlVuaXRJRBgDIAIoBRINCgVDaGxJRBgEIAIo",
            "BRIOCgZUZXN0SUQYBSACKAU="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // The table binds to the first message type, index 0, in the built file descriptor; the
        // five names then pair with its fields in order.
        internal__static_TestInfo__Descriptor = Descriptor.MessageTypes[0];
        internal__static_TestInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::TestInfo, global::TestInfo.Builder>(internal__static_TestInfo__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "ChlID", "TestID", });
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    
  }
}

#endregion Designer generated code
