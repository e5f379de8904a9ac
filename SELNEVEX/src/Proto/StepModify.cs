/*
 * Builds the descriptor for the StepModify message and its accessor table, mapping ModifyStepID,
 * ModifySeqID, StepInfo, Creator, Remark, RemarkEx, BatchNo and BatteryMass to the global
 * StepModify class. Unlike the standalone schemas, this one imports the Step schema. Step's file
 * descriptor is therefore passed as a dependency and must be fully built before these bytes can be
 * resolved.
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
  public static class StepModify {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_StepModify__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::StepModify, global::StepModify.Builder> internal__static_StepModify__FieldAccessorTable;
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

    static StepModify() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("ChBTdGVwTW9kaWZ5LnByb3RvGgpTdGVwLnByb3RvIqkBCgpTdGVwTW9kaWZ5",
            "EhQKDE1vZGlmeVN0ZXBJRBgBIAIoBRITCgtNb2RpZnlTZXFJRBgCIAIoBRIX",
            "CghTdGVwSW5mbxgDIAMoCzIFLlN0ZXASDwoHQ3JlYXRvchgEIAIoDBIOCgZS",
            "ZW1hcmsYBSACKAwSEAoIUmVtYXJrRXgYBiACKAwSDwoHQmF0Y2hObxgHIAIo",
            "DBITCgtCYXR0ZXJ5TWFzcxgIIAIoBQ=="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_StepModify__Descriptor = Descriptor.MessageTypes[0];
        internal__static_StepModify__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::StepModify, global::StepModify.Builder>(internal__static_StepModify__Descriptor,
                new string[] { "ModifyStepID", "ModifySeqID", "StepInfo", "Creator", "Remark", "RemarkEx", "BatchNo", "BatteryMass", });
        return null;
      };
      // Reading global::Proto.Step.Descriptor runs Step's static constructor first, so the import
      // is complete when it is passed in. If this list does not match the imports named in the
      // embedded bytes, building the descriptor fails and StepModify cannot be initialised.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::Proto.Step.Descriptor, 
          }, assigner);
    }
    
  }
}

#endregion Designer generated code
