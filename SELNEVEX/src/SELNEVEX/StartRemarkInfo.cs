/*
 * Builds the Protocol Buffers file descriptor for three message types once per process, then
 * publishes it along with a message descriptor and a reflection accessor table for each type. The
 * static constructor decodes an embedded serialized descriptor and passes it to
 * InternalBuildGeneratedFileFrom with no dependencies. The library then calls the assigner, which
 * stores the root, picks the message types by index and builds the accessor tables from
 * property-name lists. These internal fields stay null until the static constructor runs, which
 * the runtime triggers on first access to this class.
 */
using System;
using System.Diagnostics;

namespace SELNEVEX {
  [DebuggerNonUserCode()]
  public static class StartRemarkInfo {
    #region File descriptor and generated code
    /// <summary>
    /// Each descriptor and accessor-table pair is filled by the assigner, and each table maps the
    /// listed property names onto the message and builder types for reflection-based access.
    /// </summary>
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_SELNEVEX_TPacketRemarkInfo__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketRemarkInfo, global::SELNEVEX.TPacketRemarkInfo.Builder> internal__static_SELNEVEX_TPacketRemarkInfo__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_SELNEVEX_TStartSingleChlInfo__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::SELNEVEX.TStartSingleChlInfo, global::SELNEVEX.TStartSingleChlInfo.Builder> internal__static_SELNEVEX_TStartSingleChlInfo__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_SELNEVEX_TRespRemarkInfo__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespRemarkInfo, global::SELNEVEX.TRespRemarkInfo.Builder> internal__static_SELNEVEX_TRespRemarkInfo__FieldAccessorTable;

    /// <summary>
    /// The body is empty, so the registry that the assigner returns holds no extensions.
    /// </summary>
    public static void RegisterAllExtensions(global::Google.ProtocolBuffers.ExtensionRegistry registry) {
    }
    /// <summary>
    /// This is the backing field for Descriptor, and it is set inside the assigner callback rather
    /// than from the build call's return value.
    /// </summary>
    private static Google.ProtocolBuffers.Descriptors.FileDescriptor descriptor;

    public static Google.ProtocolBuffers.Descriptors.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static StartRemarkInfo() {
      // Malformed Base64 throws FormatException here, so the type initializer fails and any later
      // access to this class throws TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVTdGFydFJlbWFya0luZm8ucHJvdG8SB0JUU1BMVVMipQMKEVRQYWNrZXRS",
            "ZW1hcmtJbmZvEhIKBEd1aWQYASABKAxSBEd1aWQSFgoGUmVtYXJrGAMgASgJ",
            "UgZSZW1hcmsSDgoCU24YBCABKAlSAlNuEhYKBlRlc3RTbhgFIAEoCVIGVGVz",
            "dFNuEhoKCFN0ZXBOYW1lGAYgASgJUghTdGVwTmFtZRIaCghUZXN0TmFtZRgH",
            "IAEoCVIIVGVzdE5hbWUSGAoHQ3JlYXRvchgIIAEoCVIHQ3JlYXRvchIgCgtC",
            "YXR0ZXJ5TWFzcxgJIAEoDVILQmF0dGVyeU1hc3MSHAoJRXNEZXZUeXBlGAog",
            "ASgNUglFc0RldlR5cGUSGAoHRXNEZXZJRBgLIAEoDVIHRXNEZXZJRBIYCgdF",
            "c0NobElEGAwgASgNUgdFc0NobElEEhoKCEVTVGVzdElEGA0gASgNUghFU1Rl",
            "c3RJRBIiCgxCYXR0ZXJ5TWFzc0YYDiABKAFSDEJhdHRlcnlNYXNzRhI2CgdD",
            "aGxJbmZvGA8gAygLMhwuQlRTUExVUy5UU3RhcnRTaW5nbGVDaGxJbmZvUgdD",
            "aGxJbmZvIl0KE1RTdGFydFNpbmdsZUNobEluZm8SFAoFQ2hsSUQYASABKA1S",
            "BUNobElEEhYKBlJlbWFyaxgCIAEoCVIGUmVtYXJrEhgKB0NyZWF0b3IYAyAB",
            "KAlSB0NyZWF0b3IiJQoPVFJlc3BSZW1hcmtJbmZvEhIKBEd1aWQYASABKAxS",
            "BEd1aWRiBnByb3RvMw=="));
      Google.ProtocolBuffers.Descriptors.FileDescriptor.InternalDescriptorAssigner assigner = delegate(Google.ProtocolBuffers.Descriptors.FileDescriptor root) {
        descriptor = root;
        // Indexes 0, 1 and 2 follow the declaration order of the message types in the descriptor,
        // so reordering those types without updating the indexes would pair a descriptor with the
        // wrong class.
        internal__static_SELNEVEX_TPacketRemarkInfo__Descriptor = Descriptor.MessageTypes[0];
        // Names are matched to the descriptor's fields by position, so "ChlInfo", the fourteenth
        // entry, must line up with the fourteenth field.
        internal__static_SELNEVEX_TPacketRemarkInfo__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketRemarkInfo, global::SELNEVEX.TPacketRemarkInfo.Builder>(internal__static_SELNEVEX_TPacketRemarkInfo__Descriptor,
                new string[] { "Guid", "Remark", "Sn", "TestSn", "StepName", "TestName", "Creator", "BatteryMass", "EsDevType", "EsDevID", "EsChlID", "ESTestID", "BatteryMassF", "ChlInfo", });
        internal__static_SELNEVEX_TStartSingleChlInfo__Descriptor = Descriptor.MessageTypes[1];
        internal__static_SELNEVEX_TStartSingleChlInfo__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::SELNEVEX.TStartSingleChlInfo, global::SELNEVEX.TStartSingleChlInfo.Builder>(internal__static_SELNEVEX_TStartSingleChlInfo__Descriptor,
                new string[] { "ChlID", "Remark", "Creator", });
        internal__static_SELNEVEX_TRespRemarkInfo__Descriptor = Descriptor.MessageTypes[2];
        internal__static_SELNEVEX_TRespRemarkInfo__FieldAccessorTable = 
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespRemarkInfo, global::SELNEVEX.TRespRemarkInfo.Builder>(internal__static_SELNEVEX_TRespRemarkInfo__Descriptor,
                new string[] { "Guid", });
        // A fresh registry is returned to the library even though it stays empty.
        Google.ProtocolBuffers.ExtensionRegistry registry = Google.ProtocolBuffers.ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // The empty dependency array means the descriptor refers to no other proto files, and the
      // assigner runs during this call.
      Google.ProtocolBuffers.Descriptors.FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData, 
          new Google.ProtocolBuffers.Descriptors.FileDescriptor[] {
          }, assigner);
    }
    #endregion
    
  }
}
