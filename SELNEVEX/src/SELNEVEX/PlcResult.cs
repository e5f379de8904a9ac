/*
 * Loads the schema descriptor for four message types and, for each one, builds a reflection table
 * that maps property names to the message's fields. All of this happens once, in the static
 * constructor, which the runtime runs before the first access to any static member. The assigner
 * callback stores the root descriptor first. It then takes each message descriptor by index from
 * MessageTypes and pairs it with an ordered list of property names. The internal static fields
 * stay null until the callback has run, and they are set nowhere else.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;
using System.Linq;
#region Messages
namespace SELNEVEX {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PlcResult {
    #region Static variables
    /// <summary>
    /// Each message has a descriptor and accessor-table pair here, and the assigner fills every
    /// pair in turn.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketPlcFormatResult__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketPlcFormatResult, global::SELNEVEX.TPacketPlcFormatResult.Builder> internal__static_SELNEVEX_TPacketPlcFormatResult__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespPlcFormatResult__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespPlcFormatResult, global::SELNEVEX.TRespPlcFormatResult.Builder> internal__static_SELNEVEX_TRespPlcFormatResult__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPlcResult_WX200__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcResult_WX200, global::SELNEVEX.TProtoPlcResult_WX200.Builder> internal__static_SELNEVEX_TProtoPlcResult_WX200__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPlcResult_N112__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcResult_N112, global::SELNEVEX.TProtoPlcResult_N112.Builder> internal__static_SELNEVEX_TProtoPlcResult_N112__FieldAccessorTable;
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// This field stays null until the assigner stores the root, and Descriptor returns it as it
    /// stands.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion

    static PlcResult() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9QbGNSZXN1bHQucHJvdG8SB0JUU1BMVVMiwgEKFlRQYWNrZXRQbGNGb3Jt",
            "YXRSZXN1bHQSGAoHUGxjVHlwZRgBIAEoDVIHUGxjVHlwZRJCCgtXWDIwMFJl",
            "c3VsdBgCIAEoCzIeLkJUU1BMVVMuVFByb3RvUGxjUmVzdWx0X1dYMjAwSABS",
            "C1dYMjAwUmVzdWx0Ej8KCk4xMTJSZXN1bHQYAyABKAsyHS5CVFNQTFVTLlRQ",
            "cm90b1BsY1Jlc3VsdF9OMTEySABSCk4xMTJSZXN1bHRCCQoHVFJlc3VsdCIW",
            "ChRUUmVzcFBsY0Zvcm1hdFJlc3VsdCJJChVUUHJvdG9QbGNSZXN1bHRfV1gy",
            "MDASGAoHTGV2ZWxObxgBIAEoDVIHTGV2ZWxObxIWCgZSZXN1bHQYAiABKAxS",
            "BlJlc3VsdCJeChRUUHJvdG9QbGNSZXN1bHRfTjExMhIYCgdMZXZlbE5vGAEg",
            "ASgNUgdMZXZlbE5vEhQKBUFsbE5HGAIgASgNUgVBbGxORxIWCgZSZXN1bHQY",
            "AyABKAxSBlJlc3VsdGIGcHJvdG8z"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // This must come after descriptor is set, because Descriptor reads that field. Index 0
        // must be the first message declared in the schema; a shifted index would pair a table
        // with the wrong message.
        internal__static_SELNEVEX_TPacketPlcFormatResult__Descriptor = Descriptor.MessageTypes[0];
        // The names follow field order, so PlcType binds to the first field and the two result
        // properties to the next two.
        internal__static_SELNEVEX_TPacketPlcFormatResult__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketPlcFormatResult, global::SELNEVEX.TPacketPlcFormatResult.Builder>(internal__static_SELNEVEX_TPacketPlcFormatResult__Descriptor,
                new string[] { "PlcType", "WX200Result", "N112Result", });
        internal__static_SELNEVEX_TRespPlcFormatResult__Descriptor = Descriptor.MessageTypes[1];
        // An empty name list gives a table with no accessors, matching a message that has no
        // fields.
        internal__static_SELNEVEX_TRespPlcFormatResult__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespPlcFormatResult, global::SELNEVEX.TRespPlcFormatResult.Builder>(internal__static_SELNEVEX_TRespPlcFormatResult__Descriptor,
                new string[] { });
        internal__static_SELNEVEX_TProtoPlcResult_WX200__Descriptor = Descriptor.MessageTypes[2];
        // There are two accessors, LevelNo and Result, in that field order.
        internal__static_SELNEVEX_TProtoPlcResult_WX200__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcResult_WX200, global::SELNEVEX.TProtoPlcResult_WX200.Builder>(internal__static_SELNEVEX_TProtoPlcResult_WX200__Descriptor,
                new string[] { "LevelNo", "Result", });
        internal__static_SELNEVEX_TProtoPlcResult_N112__Descriptor = Descriptor.MessageTypes[3];
        // There are three accessors, with AllNG placed between LevelNo and Result to match the
        // field order.
        internal__static_SELNEVEX_TProtoPlcResult_N112__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcResult_N112, global::SELNEVEX.TProtoPlcResult_N112.Builder>(internal__static_SELNEVEX_TProtoPlcResult_N112__Descriptor,
                new string[] { "LevelNo", "AllNG", "Result", });
        // The registry comes back empty, because RegisterAllExtensions adds nothing to it; the
        // library receives it as the callback's return value.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // No dependency descriptors are passed, so parsing needs nothing outside descriptorData
      // before the library calls assigner.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
  }

}
#endregion Designer generated code
