/*
 * Builds the protobuf descriptor and the reflection tables for an NDC data request and its reply.
 * The static constructor decodes the embedded descriptor and builds it with no dependencies. Its
 * assigner then stores the root, picks the message descriptors at indexes 0 and 1, and pairs each
 * with its list of property names. The internal fields are null until that callback has run.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace MISC.Proto {
  /// <summary>
  /// This is a static container that debuggers step over.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static class ProtocGetNdcData {
    #region Extension registration
    /// <summary>
    /// The body is empty, so the call registers nothing.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetNdcData__Descriptor;
    /// <summary>
    /// The request has five names; "StartPos" binds field 4.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetNdcData, global::MISC.ProtocGetNdcData.Builder> internal__static_MISC_ProtocGetNdcData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetNdcDataResp__Descriptor;
    /// <summary>
    /// The reply has ten names. NdcFileName moves from 3 in the request to 4 here because Result
    /// takes position 3.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetNdcDataResp, global::MISC.ProtocGetNdcDataResp.Builder> internal__static_MISC_ProtocGetNdcDataResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this triggers the static constructor.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// The dependency array is empty, so no other descriptor class needs to initialise first.
    /// </summary>
    static ProtocGetNdcData() {
      // These serialized descriptor bytes are parsed by the library.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChZQcm90b2NHZXROZGNEYXRhLnByb3RvEgRNSVNDIoIBChBQcm90b2NHZXROZGNE" +
          "YXRhEg8KB0RldlR5cGUYASABKAUSDQoFRGV2SUQYAiABKAUSDgoGVW5pdElEGAMg" +
          "ASgFEhMKC05kY0ZpbGVOYW1lGAQgAigJEhAKCFN0YXJ0UG9zGAUgAigEIhcKB01p" +
          "c2NDbWQSDAoITUlTQ19DTUQQVCLbAQoUUHJvdG9jR2V0TmRjRGF0YVJlc3ASDwoH" +
          "RGV2VHlwZRgBIAEoBRINCgVEZXZJRBgCIAEoBRIOCgZVbml0SUQYAyABKAUSDgoG" +
          "UmVzdWx0GAQgAigFEhMKC05kY0ZpbGVOYW1lGAUgAigJEhAKCFN0YXJ0UG9zGAYg" +
          "AigEEhAKCExvY2FsUG9zGAcgAigEEg8KB0VuZEZsYWcYCCACKAUSDQoFQ1JDMzIY" +
          "CSACKA0SDwoHRGF0YUJ1ZhgKIAEoDCIZCgdNaXNjQ21kEg4KCE1JU0NfQ01EENSA" +
          "Ag==");
      // The library invokes this after the file is built.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // The first declared message is the request.
        internal__static_MISC_ProtocGetNdcData__Descriptor = Descriptor.MessageTypes[0];
        // The names must follow the field order in the descriptor; a swap would bind the wrong
        // properties.
        internal__static_MISC_ProtocGetNdcData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetNdcData, global::MISC.ProtocGetNdcData.Builder>(internal__static_MISC_ProtocGetNdcData__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "NdcFileName", "StartPos", });
        // The second declared message is the reply.
        internal__static_MISC_ProtocGetNdcDataResp__Descriptor = Descriptor.MessageTypes[1];
        // "DataBuf" is the tenth name and binds field 9.
        internal__static_MISC_ProtocGetNdcDataResp__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetNdcDataResp, global::MISC.ProtocGetNdcDataResp.Builder>(internal__static_MISC_ProtocGetNdcDataResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "NdcFileName", "StartPos", "LocalPos", "EndFlag", "CRC32", "DataBuf", });
        // Null means no extension registry, so the descriptor is not reparsed.
        return null;
      };
      // Parses the bytes with an empty dependency list and then runs assigner.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
  }
}

#endregion Designer generated code
