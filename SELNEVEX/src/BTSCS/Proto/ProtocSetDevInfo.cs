/*
 * Builds the protocol buffer file descriptor for ProtocSetDevInfo and ProtocSetDevInfoResp from
 * embedded Base64 bytes, with no dependencies. It keeps a descriptor and a field accessor table
 * for each message in static fields, which the assigner callback fills.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  #region Messages
  /// <summary>
  /// Lets a debugger using Just My Code step over these members.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocSetDevInfo {
    #region Static variables
    /// <summary>
    /// Filled from message type 0 inside the assigner; null before that.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetDevInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetDevInfo, global::BTSCS.ProtocSetDevInfo.Builder> internal__static_BTSCS_ProtocSetDevInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetDevInfoResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetDevInfoResp, global::BTSCS.ProtocSetDevInfoResp.Builder> internal__static_BTSCS_ProtocSetDevInfoResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this triggers the static constructor on first use.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    static ProtocSetDevInfo() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZQcm90b2NTZXREZXZJbmZvLnByb3RvEgVCVFNDUyJtChBQcm90b2NTZXRE",
            "ZXZJbmZvEg8KB0RldlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUSEQoGVW5p",
            "dElEGAMgASgFOgEwEg4KBlJlbWFyaxgEIAEoCSIWCgZDbHNDbWQSDAoHQ0xT",
            "X0NNRBDgASJyChRQcm90b2NTZXREZXZJbmZvUmVzcBIPCgdEZXZUeXBlGAEg",
            "AigFEg0KBURldklEGAIgAigFEhEKBlVuaXRJRBgDIAEoBToBMBIOCgZSZXN1",
            "bHQYBCACKAUiFwoGQ2xzQ21kEg0KB0NMU19DTUQQ4IEC"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Index 0 is the request and index 1 the response, following the embedded descriptor.
        internal__static_BTSCS_ProtocSetDevInfo__Descriptor = Descriptor.MessageTypes[0];
        // Four names in field order; Remark, fourth, is the only one the response lacks, since the
        // response has Result there instead.
        internal__static_BTSCS_ProtocSetDevInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetDevInfo, global::BTSCS.ProtocSetDevInfo.Builder>(internal__static_BTSCS_ProtocSetDevInfo__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Remark", });
        internal__static_BTSCS_ProtocSetDevInfoResp__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_ProtocSetDevInfoResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetDevInfoResp, global::BTSCS.ProtocSetDevInfoResp.Builder>(internal__static_BTSCS_ProtocSetDevInfoResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", });
        return null;
      };
      // Nothing is listed as a dependency, so the build uses only this file's bytes.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion

    /// <summary>
    /// No extensions are registered here.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  #endregion
  
}

#endregion Designer generated code
