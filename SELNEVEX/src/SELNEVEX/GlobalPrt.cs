/*
 * Holds the protocol buffer descriptors and reflection accessor tables for three message types:
 * TPacketGlobalPrt, TRespGlobalPrt and TReleaseAirPressureTimeOut. The static constructor decodes
 * an embedded base64 file descriptor and passes it to the library's builder, with the wrappers
 * file as its one dependency. The builder calls back an assigner delegate, which stores the root
 * descriptor and fills this class's static fields by message index. The message classes read those
 * fields, so they depend on this constructor having run first.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class GlobalPrt {
    #region Static variables
    /// <summary>
    /// These descriptor and table fields are set only inside the assigner delegate, so they stay
    /// null until the static constructor has built the file descriptor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketGlobalPrt__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketGlobalPrt, global::SELNEVEX.TPacketGlobalPrt.Builder> internal__static_SELNEVEX_TPacketGlobalPrt__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespGlobalPrt__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespGlobalPrt, global::SELNEVEX.TRespGlobalPrt.Builder> internal__static_SELNEVEX_TRespGlobalPrt__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TReleaseAirPressureTimeOut__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TReleaseAirPressureTimeOut, global::SELNEVEX.TReleaseAirPressureTimeOut.Builder> internal__static_SELNEVEX_TReleaseAirPressureTimeOut__FieldAccessorTable;
    #endregion
    #region Extension registration
    /// <summary>
    /// The body is empty, so the assigner's call to it adds no entries to the registry for this
    /// file.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    private static pbd::FileDescriptor descriptor;
    /// <summary>
    /// The backing field is assigned from the root handed to the assigner, not from a return value
    /// of the builder call.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    
    static GlobalPrt() {
      // The pieces are joined by string.Concat and decoded once per process, when the type is
      // first touched.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9HbG9iYWxQcnQucHJvdG8SB0JUU1BMVVMaHmdvb2dsZS9wcm90b2J1Zi93",
            "cmFwcGVycy5wcm90byLpBAoQVFBhY2tldEdsb2JhbFBydBJBCg1GaXJlVGVt",
            "cFVwcGVyGAEgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSDUZp",
            "cmVUZW1wVXBwZXISQQoNRmlyZVRlbXBMb3dlchgCIAEoCzIbLmdvb2dsZS5w",
            "cm90b2J1Zi5GbG9hdFZhbHVlUg1GaXJlVGVtcExvd2VyEkUKD0ZpeEVyclZv",
            "bHRVcHBlchgDIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5GbG9hdFZhbHVlUg9G",
            "aXhFcnJWb2x0VXBwZXISRQoPRml4RXJyVm9sdExvd2VyGAQgASgLMhsuZ29v",
            "Z2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSD0ZpeEVyclZvbHRMb3dlchJhChlS",
            "ZWxlYXNlQWlyUHJlc3N1cmVUaW1lT3V0GAUgASgLMiMuQlRTUExVUy5UUmVs",
            "ZWFzZUFpclByZXNzdXJlVGltZU91dFIZUmVsZWFzZUFpclByZXNzdXJlVGlt",
            "ZU91dBJECg5SZWNvcmRaZXJvVGltZRgGIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5VSW50MzJWYWx1ZVIOUmVjb3JkWmVyb1RpbWUSSwoSRml4RXJyQXV4Vm9s",
            "dFVwcGVyGAcgASgLMhsuZ29vZ2xlLnByb3RvYnVmLkZsb2F0VmFsdWVSEkZp",
            "eEVyckF1eFZvbHRVcHBlchJLChJGaXhFcnJBdXhWb2x0TG93ZXIYCCABKAsy",
            "Gy5nb29nbGUucHJvdG9idWYuRmxvYXRWYWx1ZVISRml4RXJyQXV4Vm9sdExv",
            "d2VyIhAKDlRSZXNwR2xvYmFsUHJ0IlwKGlRSZWxlYXNlQWlyUHJlc3N1cmVU",
            "aW1lT3V0Eg4KAlAxGAEgASgCUgJQMRIOCgJQMhgCIAEoAlICUDISDgoCVDEY",
            "AyABKA1SAlQxEg4KAlQyGAQgASgNUgJUMmIGcHJvdG8z"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // MessageTypes follows the declaration order in the descriptor data, so indexes 0, 1 and 2
        // must stay paired with these three classes in this order.
        internal__static_SELNEVEX_TPacketGlobalPrt__Descriptor = Descriptor.MessageTypes[0];
        // The accessor table pairs each descriptor field with the property name at the same
        // position, so this list must follow the message's field order; reordering it would
        // mismatch reflection access.
        internal__static_SELNEVEX_TPacketGlobalPrt__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketGlobalPrt, global::SELNEVEX.TPacketGlobalPrt.Builder>(internal__static_SELNEVEX_TPacketGlobalPrt__Descriptor,
                new string[] { "FireTempUpper", "FireTempLower", "FixErrVoltUpper", "FixErrVoltLower", "ReleaseAirPressureTimeOut", "RecordZeroTime", "FixErrAuxVoltUpper", "FixErrAuxVoltLower", });
        internal__static_SELNEVEX_TRespGlobalPrt__Descriptor = Descriptor.MessageTypes[1];
        // The empty name list matches a message that declares no fields.
        internal__static_SELNEVEX_TRespGlobalPrt__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespGlobalPrt, global::SELNEVEX.TRespGlobalPrt.Builder>(internal__static_SELNEVEX_TRespGlobalPrt__Descriptor,
                new string[] { });
        internal__static_SELNEVEX_TReleaseAirPressureTimeOut__Descriptor = Descriptor.MessageTypes[2];
        internal__static_SELNEVEX_TReleaseAirPressureTimeOut__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TReleaseAirPressureTimeOut, global::SELNEVEX.TReleaseAirPressureTimeOut.Builder>(internal__static_SELNEVEX_TReleaseAirPressureTimeOut__Descriptor,
                new string[] { "P1", "P2", "T1", "T2", });
        // The registry is returned to the builder so the parsed file can resolve extensions from
        // this file and from the wrappers file.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        global::google.protobuf.Wrappers.RegisterAllExtensions(registry);
        return registry;
      };
      // The dependency array passes only the wrappers descriptor, which matches the wrappers
      // extensions registered in the assigner above.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::google.protobuf.Wrappers.Descriptor, 
          }, assigner);
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
