/*
 * Builds and holds the protocol-buffer descriptors for three message types: JoinItem, ProtocSetDbc
 * and ProtocSetDbcResp. The static constructor decodes an embedded Base64 block into serialized
 * descriptor bytes. It passes them, with the StartChl and ProtocGarravexBase descriptors as
 * dependencies, to the library. The library then calls the assigner delegate, which stores the
 * root descriptor and fills in each message descriptor and its field accessor table. Message
 * classes read these static fields, so this type's static initialization must finish before any of
 * them is used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class ProtocSetGARRAVEX {
    #region Static variables
    /// <summary>
    /// Each message type has one descriptor and one field accessor table. All six fields stay unset
    /// until the assigner delegate in the static constructor runs.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_JoinItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.JoinItem, global::BTSCS.JoinItem.Builder> internal__static_BTSCS_JoinItem__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetDbc__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetGARRAVEX, global::BTSCS.ProtocSetGARRAVEX.Builder> internal__static_BTSCS_ProtocSetDbc__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSetDbcResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetGARRAVEXResp, global::BTSCS.ProtocSetGARRAVEXResp.Builder> internal__static_BTSCS_ProtocSetDbcResp__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// No extensions are declared, so this adds nothing to the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static Descriptor
    /// <summary>
    /// The root file descriptor is assigned once by the assigner delegate and exposed read-only
    /// through Descriptor.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static ProtocSetGARRAVEX() {
      // The decoded bytes are the serialized file descriptor. If the text is not valid Base64,
      // Convert.FromBase64String throws FormatException and the whole type initializer fails.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJQcm90b2NTZXREYmMucHJvdG8SBUJUU0NTGg5TdGFydENobC5wcm90bxoT",
            "UHJvdG9jRGJjQmFzZS5wcm90byJBCghKb2luSXRlbRIQCghKb2luVHlwZRgB",
            "IAEoDRIQCghKb2luQ2hhchgCIAEoCRIRCglTaWduYWxHbG8YAyABKA0ioQMK",
            "DFByb3RvY1NldERiYxIPCgdEZXZUeXBlGAEgAigFEg0KBURldklEGAIgAigF",
            "EhEKBlVuaXRJRBgDIAEoBToBMBIjCgxTdGFydENobEluZm8YBCADKAsyDS5T",
            "dGFydENobEluZm8SDAoER3VpZBgFIAIoDBIPCgdFbmRGbGFnGAYgASgFEg0K",
            "BUNhbklEGAcgASgNEhMKC1NpZ25hbENvdW50GAggASgNEhgKEENhbkdhcnJh",
            "dmV4Q291bnQYCSABKA0SGgoSUnM0ODVHYXJyYXZleENvdW50GAogASgNEhEK",
            "CVNtYnVzUGF0aBgLIAEoCRIkCgxHQVJSQVZFWERhdGEYDCADKAsyDi5CVFND",
            "Uy5EQkNJdGVtEicKD0dBUlJBVkVYNDg1RGF0YRgNIAMoCzIOLkJUU0NTLkRC",
            "Q0l0ZW0SIwoJU21idXNEYXRhGA4gAygLMhAuQlRTQ1MuU21idXNJdGVtEiYK",
            "DkN1c3RvbVZhckdyb3VwGA8gAygLMg4uQlRTQ1MuREJDSXRlbRIRCglQYWNr",
            "SW5kZXgYECABKA0iVQoQUHJvdG9jU2V0RGJjUmVzcBIPCgdEZXZUeXBlGAEg",
            "AigFEg0KBURldklEGAIgAigFEhEKBlVuaXRJRBgDIAEoBToBMBIOCgZSZXN1",
            "bHQYBCACKAU="));
      // Receives the root descriptor built from descriptorData and copies its parts into the
      // static fields above.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Message descriptors are taken by position, so indexes 0, 1 and 2 must follow the order
        // in which the messages appear in the descriptor data.
        internal__static_BTSCS_JoinItem__Descriptor = Descriptor.MessageTypes[0];
        // The accessor table resolves property accessors from these names, so each name must match
        // a property on the message and builder types.
        internal__static_BTSCS_JoinItem__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.JoinItem, global::BTSCS.JoinItem.Builder>(internal__static_BTSCS_JoinItem__Descriptor,
                new string[] { "JoinType", "JoinChar", "SignalGlo", });
        internal__static_BTSCS_ProtocSetDbc__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_ProtocSetDbc__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetGARRAVEX, global::BTSCS.ProtocSetGARRAVEX.Builder>(internal__static_BTSCS_ProtocSetDbc__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "StartChlInfo", "Guid", "EndFlag", "CanID", "SignalCount", "CanGarravexCount", "Rs485GarravexCount", "SmbusPath", "GARRAVEXData", "GARRAVEX485Data", "SmbusData", "CustomVarGroup", "PackIndex", });
        internal__static_BTSCS_ProtocSetDbcResp__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BTSCS_ProtocSetDbcResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSetGARRAVEXResp, global::BTSCS.ProtocSetGARRAVEXResp.Builder>(internal__static_BTSCS_ProtocSetDbcResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", });
        return null;
      };
      // Reading StartChl.Descriptor and ProtocGarravexBase.Descriptor first makes those types
      // initialize, so the imports of the embedded descriptor can be resolved.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          StartChl.Descriptor, 
          global::BTSCS.ProtocGarravexBase.Descriptor, 
          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
