/*
 * Builds the protocol buffer file descriptor for the ProtocSendGARRAVEX request and the
 * ProtocSendGARRAVEXResp response, and holds each message's descriptor and field accessor table in
 * static fields. The static constructor decodes the embedded Base64 bytes and builds them against
 * StartChl and ProtocGarravexBase; the assigner callback stores the results. The disabled warnings
 * are 1591, for missing XML comments, and 0612, for obsolete member use.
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
  /// Debuggers with Just My Code enabled step over this class.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocSendGARRAVEX {
    #region Static variables
    /// <summary>
    /// Null until the assigner runs, then holds the request's descriptor taken from message type 0.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSendGARRAVEX__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSendGARRAVEX, global::BTSCS.ProtocSendGARRAVEX.Builder> internal__static_BTSCS_ProtocSendGARRAVEX__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSendGARRAVEXResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSendGARRAVEXResp, global::BTSCS.ProtocSendGARRAVEXResp.Builder> internal__static_BTSCS_ProtocSendGARRAVEXResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// A first read runs the static constructor, which stores the descriptor through the assigner.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Builds the descriptor against two dependencies, StartChl and ProtocGarravexBase. Both must
    /// initialize first, so their repeated item types resolve.
    /// </summary>
    static ProtocSendGARRAVEX() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNQcm90b2NTZW5kREJDLnByb3RvEgVCVFNDUxoOU3RhcnRDaGwucHJvdG8a",
            "E1Byb3RvY0RiY0Jhc2UucHJvdG8itgIKDVByb3RvY1NlbmREQkMSDwoHRGV2",
            "VHlwZRgBIAIoBRINCgVEZXZJRBgCIAIoBRIRCgZVbml0SUQYAyABKAU6ATAS",
            "DwoHUmVhbENobBgEIAIoBRIQCghTbmVkVHlwZRgFIAIoDRINCgVDYW5JRBgG",
            "IAIoDRIfCgdEQkNEYXRhGAcgAygLMg4uQlRTQ1MuREJDSXRlbRIkCgxSczQ4",
            "NUJpbkRhdGEYCCADKAsyDi5CVFNDUy5EQkNJdGVtEiIKCFNtYnVzQmluGAkg",
            "AygLMhAuQlRTQ1MuU21idXNJdGVtEhMKC0NhbkRiY0NvdW50GAogASgNEhUK",
            "DVJzNDg1RGJjQ291bnQYCyABKA0SEQoJU21idXNQYXRoGAwgASgJIhYKBkNs",
            "c0NtZBIMCgdDTFNfQ01EEOkBIm8KEVByb3RvY1NlbmREQkNSZXNwEg8KB0Rl",
            "dlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUSEQoGVW5pdElEGAMgASgFOgEw",
            "Eg4KBlJlc3VsdBgEIAIoBSIXCgZDbHNDbWQSDQoHQ0xTX0NNRBDpgQI="));
      // The builder passes the finished descriptor in here, so the static fields can only be set
      // inside this callback.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_BTSCS_ProtocSendGARRAVEX__Descriptor = Descriptor.MessageTypes[0];
        // Twelve names, paired with the request's fields by position; for example, SmbusPath is
        // twelfth and serves the twelfth field, so adding a field means extending this array in
        // step.
        internal__static_BTSCS_ProtocSendGARRAVEX__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSendGARRAVEX, global::BTSCS.ProtocSendGARRAVEX.Builder>(internal__static_BTSCS_ProtocSendGARRAVEX__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "RealChl", "SnedType", "CanID", "GARRAVEXData", "Rs485BinData", "SmbusBin", "CanGarravexCount", "Rs485GarravexCount", "SmbusPath", });
        internal__static_BTSCS_ProtocSendGARRAVEXResp__Descriptor = Descriptor.MessageTypes[1];
        // The response's four names end with Result, its fourth field.
        internal__static_BTSCS_ProtocSendGARRAVEXResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSendGARRAVEXResp, global::BTSCS.ProtocSendGARRAVEXResp.Builder>(internal__static_BTSCS_ProtocSendGARRAVEXResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", });
        // No extension registry is returned; RegisterAllExtensions likewise adds none.
        return null;
      };
      // The dependencies are listed in the import order recorded in the embedded descriptor,
      // StartChl first and then ProtocGarravexBase.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            StartChl.Descriptor, 
            ProtocGarravexBase.Descriptor, 
          }, assigner);
    }
    #endregion

    /// <summary>
    /// Empty body, so the given registry is left unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  #endregion
  
}

#endregion Designer generated code
