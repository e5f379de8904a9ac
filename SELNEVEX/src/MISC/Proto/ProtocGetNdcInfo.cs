/*
 * Sets up the protobuf descriptor and property-binding tables for an NDC info request and its
 * reply. The static constructor decodes the descriptor bytes and builds them with no imported
 * files. The library then calls the assigner, which records the root, the two message descriptors
 * and one accessor table per message, in that order. Any first read of a static member runs this
 * constructor once.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace MISC.Proto {
  /// <summary>
  /// The class is static only and is hidden from step-through debugging.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static class ProtocGetNdcInfo {
    #region Extension registration
    /// <summary>
    /// This does nothing, because the body is empty.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetNdcInfo__Descriptor;
    /// <summary>
    /// The request has six names, bound by position to its descriptor fields.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetNdcInfo, global::MISC.ProtocGetNdcInfo.Builder> internal__static_MISC_ProtocGetNdcInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetNdcInfoResp__Descriptor;
    /// <summary>
    /// The reply has eleven names. ChlID and TestID move from 3 and 4 in the request to 4 and 5
    /// here, after Result.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetNdcInfoResp, global::MISC.ProtocGetNdcInfoResp.Builder> internal__static_MISC_ProtocGetNdcInfoResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// The static constructor assigns the backing field before this read completes.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// The dependency array is empty, so building this descriptor waits on no other class.
    /// </summary>
    static ProtocGetNdcInfo() {
      // These are serialized descriptor bytes that the library decodes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChZQcm90b2NHZXROZGNJbmZvLnByb3RvEgRNSVNDIo0BChBQcm90b2NHZXROZGNJ" +
          "bmZvEg8KB0RldlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUSDgoGVW5pdElEGAMg" +
          "AigFEg0KBUNobElEGAQgAigFEg4KBlRlc3RJRBgFIAIoDRIRCglGaWxlSW5kZXgY" +
          "BiABKA0iFwoHTWlzY0NtZBIMCghNSVNDX0NNRBBTIvYBChRQcm90b2NHZXROZGNJ" +
          "bmZvUmVzcBIPCgdEZXZUeXBlGAEgAigFEg0KBURldklEGAIgAigFEg4KBlVuaXRJ" +
          "RBgDIAIoBRIOCgZSZXN1bHQYBCACKAUSDQoFQ2hsSUQYBSACKAUSDgoGVGVzdElE" +
          "GAYgAigNEhcKD01haW5OZGNGaWxlTmFtZRgHIAIoCRIQCghOZGNGaWxlcxgIIAMo" +
          "CRITCgtOZGNGaWxlU2l6ZRgJIAMoBBIRCglGaWxlSW5kZXgYCiABKA0SEQoJRmls" +
          "ZUNvdW50GAsgASgNIhkKB01pc2NDbWQSDgoITUlTQ19DTUQQ04AC");
      // The callback runs once the library has linked the file.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Index 0 is the first declared message.
        internal__static_MISC_ProtocGetNdcInfo__Descriptor = Descriptor.MessageTypes[0];
        // FileIndex is the sixth name and binds field 5.
        internal__static_MISC_ProtocGetNdcInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetNdcInfo, global::MISC.ProtocGetNdcInfo.Builder>(internal__static_MISC_ProtocGetNdcInfo__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "ChlID", "TestID", "FileIndex", });
        // Index 1 is the second declared message.
        internal__static_MISC_ProtocGetNdcInfoResp__Descriptor = Descriptor.MessageTypes[1];
        // FileIndex is at position 9 here and FileCount at 10.
        internal__static_MISC_ProtocGetNdcInfoResp__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetNdcInfoResp, global::MISC.ProtocGetNdcInfoResp.Builder>(internal__static_MISC_ProtocGetNdcInfoResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "ChlID", "TestID", "MainNdcFileName", "NdcFiles", "NdcFileSize", "FileIndex", "FileCount", });
        // No registry is returned, so the first parse stands.
        return null;
      };
      // Builds the file from the bytes with no dependencies, then calls assigner.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
  }
}

#endregion Designer generated code
