/*
 * Builds the protocol-buffer file descriptor for the TPacketRtc and TRespRtc message types once,
 * in the static constructor, from an embedded serialized descriptor. It then publishes that
 * descriptor through Descriptor. A callback handed to the protobuf library stores each message's
 * descriptor and a reflection accessor table that maps four named properties onto its fields.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Rtc {
    #region Static variables
    /// <summary>
    /// Set only inside the assigner callback, so they stay null until the static constructor has
    /// run.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketRtc__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketRtc, global::SELNEVEX.TPacketRtc.Builder> internal__static_SELNEVEX_TPacketRtc__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespRtc__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespRtc, global::SELNEVEX.TRespRtc.Builder> internal__static_SELNEVEX_TRespRtc__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs before any member of Rtc is first used, so Descriptor and the accessor tables are ready
    /// before either message type reads them.
    /// </summary>
    static Rtc() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CglSdGMucHJvdG8SB0JUU1BMVVMiggEKClRQYWNrZXRSdGMSIAoLUHJvY2Vz",
            "c1R5cGUYASABKA1SC1Byb2Nlc3NUeXBlEhwKCVRpbWVTdGFtcBgCIAEoDVIJ",
            "VGltZVN0YW1wEhgKB1J0Y1R5cGUYAyABKA1SB1J0Y1R5cGUSGgoIVGltZVpv",
            "bmUYBCABKA1SCFRpbWVab25lIoABCghUUmVzcFJ0YxIgCgtQcm9jZXNzVHlw",
            "ZRgBIAEoDVILUHJvY2Vzc1R5cGUSHAoJVGltZVN0YW1wGAIgASgNUglUaW1l",
            "U3RhbXASGAoHUnRjVHlwZRgDIAEoDVIHUnRjVHlwZRIaCghUaW1lWm9uZRgE",
            "IAEoDVIIVGltZVpvbmViBnByb3RvMw=="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Picks messages by position, so index 0 and 1 must match the declaration order inside the
        // serialized descriptor.
        internal__static_SELNEVEX_TPacketRtc__Descriptor = Descriptor.MessageTypes[0];
        // The names must match the message class's property names, listed in field order.
        internal__static_SELNEVEX_TPacketRtc__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketRtc, global::SELNEVEX.TPacketRtc.Builder>(internal__static_SELNEVEX_TPacketRtc__Descriptor,
                new string[] { "ProcessType", "TimeStamp", "RtcType", "TimeZone", });
        internal__static_SELNEVEX_TRespRtc__Descriptor = Descriptor.MessageTypes[1];
        internal__static_SELNEVEX_TRespRtc__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespRtc, global::SELNEVEX.TRespRtc.Builder>(internal__static_SELNEVEX_TRespRtc__Descriptor,
                new string[] { "ProcessType", "TimeStamp", "RtcType", "TimeZone", });
          // The registry returned here goes back to the library. RegisterAllExtensions leaves it
          // empty.
          pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
          RegisterAllExtensions(registry);
          return registry;
      };
      // The empty array means this descriptor depends on no other file descriptors.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  #endregion
}
