/*
 * Builds the protocol buffer file descriptor for the ProtocRemark, ProtocRemarkResp and RemarkChl
 * messages, and stores a message descriptor and a field accessor table for each in static fields.
 * The static constructor decodes the embedded Base64 bytes and builds them against StartChl's
 * descriptor. The library then hands the result to the assigner, which fills every field.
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
  /// Lets a debugger with Just My Code enabled step over these members.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocRemark {
    #region Static variables
    /// <summary>
    /// Set only inside the assigner, together with the table on the next line; null until then.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocRemark__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocRemark, global::BTSCS.ProtocRemark.Builder> internal__static_BTSCS_ProtocRemark__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocRemarkResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocRemarkResp, global::BTSCS.ProtocRemarkResp.Builder> internal__static_BTSCS_ProtocRemarkResp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_RemarkChl__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.RemarkChl, global::BTSCS.RemarkChl.Builder> internal__static_BTSCS_RemarkChl__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this runs the static constructor first if needed, so it returns the descriptor the
    /// assigner stored.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    static ProtocRemark() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJQcm90b2NSZW1hcmsucHJvdG8SBUJUU0NTGg5TdGFydENobC5wcm90byLH",
            "AQoMUHJvdG9jUmVtYXJrEg8KB0RldlR5cGUYASACKAUSDQoFRGV2SUQYAiAC",
            "KAUSEQoGVW5pdElEGAMgASgFOgEwEiMKDFN0YXJ0Q2hsSW5mbxgEIAMoCzIN",
            "LlN0YXJ0Q2hsSW5mbxIOCgZSZW1hcmsYBSACKAwSDAoER3VpZBgGIAIoDBIp",
            "Cg9TdGFydFJlbWFya0NobHMYByADKAsyEC5CVFNDUy5SZW1hcmtDaGwiFgoG",
            "Q2xzQ21kEgwKB0NMU19DTUQQxgEioQEKEFByb3RvY1JlbWFya1Jlc3ASDwoH",
            "RGV2VHlwZRgBIAIoBRINCgVEZXZJRBgCIAIoBRIRCgZVbml0SUQYAyABKAU6",
            "ATASDgoGUmVzdWx0GAQgAigFEiMKDFN0YXJ0Q2hsSW5mbxgFIAMoCzINLlN0",
            "YXJ0Q2hsSW5mbxIMCgRHdWlkGAYgAigMIhcKBkNsc0NtZBINCgdDTFNfQ01E",
            "EMaBAiI7CglSZW1hcmtDaGwSHgoHY2hsSW5mbxgBIAIoCzINLlN0YXJ0Q2hs",
            "SW5mbxIOCgZSZW1hcmsYAiABKAw="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Message types are taken by position: 0 to 2 in the order ProtocRemark, ProtocRemarkResp,
        // RemarkChl, matching their order in the embedded descriptor.
        internal__static_BTSCS_ProtocRemark__Descriptor = Descriptor.MessageTypes[0];
        // Names pair with the descriptor's fields by position, so StartChlInfo, fourth here,
        // serves the fourth field; any field change needs this array changed to match.
        internal__static_BTSCS_ProtocRemark__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocRemark, global::BTSCS.ProtocRemark.Builder>(internal__static_BTSCS_ProtocRemark__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "StartChlInfo", "Remark", "Guid", "StartRemarkChls", });
        internal__static_BTSCS_ProtocRemarkResp__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_ProtocRemarkResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocRemarkResp, global::BTSCS.ProtocRemarkResp.Builder>(internal__static_BTSCS_ProtocRemarkResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "StartChlInfo", "Guid", });
        internal__static_BTSCS_RemarkChl__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BTSCS_RemarkChl__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.RemarkChl, global::BTSCS.RemarkChl.Builder>(internal__static_BTSCS_RemarkChl__Descriptor,
                new string[] { "ChlInfo", "Remark", });
        // Returning null supplies no extension registry, as this file declares none.
        return null;
      };
      // StartChl.Descriptor is read as an argument, so StartChl finishes its own initialization
      // first; a parse failure here surfaces as a TypeInitializationException and leaves the class
      // unusable.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            StartChl.Descriptor, 
          }, assigner);
    }
    #endregion

    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  #endregion
  
}

#endregion Designer generated code
