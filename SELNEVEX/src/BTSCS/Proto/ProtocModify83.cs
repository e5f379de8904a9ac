/*
 * Builds the protobuf file descriptor for a request and response pair and stores their descriptors
 * and accessor tables in internal static fields. The build passes one dependency, another file
 * descriptor read through global::Proto.UnitChlInfo.Descriptor. That property is evaluated before
 * the builder runs. The request's accessor table lists eleven properties and the response's eight,
 * both starting with DevType, DevID and UnitID.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocModify83 {
    #region Static variables
    /// <summary>
    /// Request descriptor, read from MessageTypes[0] once the build completes.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocModify83__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocModify83, global::BTSCS.ProtocModify83.Builder> internal__static_BTSCS_ProtocModify83__FieldAccessorTable;
    /// <summary>
    /// Response descriptor, read from MessageTypes[1].
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocModify83Resp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocModify83Resp, global::BTSCS.ProtocModify83Resp.Builder> internal__static_BTSCS_ProtocModify83Resp__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once, on first use of the class. An exception here leaves the type unusable for the
    /// rest of the process.
    /// </summary>
    static ProtocModify83() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRQcm90b2NNb2RpZnk4My5wcm90bxIFQlRTQ1MaEVVuaXRDaGxJbmZvLnBy",
            "b3RvItoBCg5Qcm90b2NNb2RpZnk4MxIPCgdEZXZUeXBlGAEgAigFEg0KBURl",
            "dklEGAIgAigFEhEKBlVuaXRJRBgDIAEoBToBMBINCgVDaGxJRBgEIAIoBRIM",
            "CgRHdWlkGAUgAigMEg4KBlN0ZXBJRBgGIAIoBRITCgtCYXR0ZXJ5TWFzcxgH",
            "IAIoARIPCgdDcmVhdG9yGAggAigJEgoKAlNuGAkgAigJEg4KBlJlbWFyaxgK",
            "IAIoCRIOCgZUZXN0U24YCyACKAkiFgoGQ2xzQ21kEgwKB0NMU19DTUQQ7QEi",
            "rAEKElByb3RvY01vZGlmeTgzUmVzcBIPCgdEZXZUeXBlGAEgAigFEg0KBURl",
            "dklEGAIgAigFEhEKBlVuaXRJRBgDIAEoBToBMBIOCgZSZXN1bHQYBCACKAUS",
            "DQoFQ2hsSUQYBSACKAUSDAoER3VpZBgGIAIoDBIOCgZTdGVwSUQYByACKAUS",
            "DQoFU2VxSUQYCCACKA0iFwoGQ2xzQ21kEg0KB0NMU19DTUQQ7YEC"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Stored before the message types are read, since Descriptor returns this field.
        descriptor = root;
        internal__static_BTSCS_ProtocModify83__Descriptor = Descriptor.MessageTypes[0];
        // Eleven names matched to the request's fields by position: ChlID is fourth, Guid fifth
        // and TestSn eleventh.
        internal__static_BTSCS_ProtocModify83__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocModify83, global::BTSCS.ProtocModify83.Builder>(internal__static_BTSCS_ProtocModify83__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "ChlID", "Guid", "StepID", "BatteryMass", "Creator", "Sn", "Remark", "TestSn", });
        internal__static_BTSCS_ProtocModify83Resp__Descriptor = Descriptor.MessageTypes[1];
        // The response repeats ChlID, Guid and StepID from the request, each shifted one place
        // later by Result, and adds SeqID in eighth place.
        internal__static_BTSCS_ProtocModify83Resp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocModify83Resp, global::BTSCS.ProtocModify83Resp.Builder>(internal__static_BTSCS_ProtocModify83Resp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "ChlID", "Guid", "StepID", "SeqID", });
        return null;
      };
      // The dependency array lists the file descriptors this one builds against. If the descriptor
      // data imports a file that is not supplied here, the build fails.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::Proto.UnitChlInfo.Descriptor,
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
