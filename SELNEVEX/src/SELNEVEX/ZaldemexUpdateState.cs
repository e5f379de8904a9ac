/*
 * Builds the protocol buffer file descriptor for the TPacketZaldemexUpdateState message and the
 * reflection accessor table for it, and stores both in static fields. On first use of this class
 * the static constructor decodes the embedded Base64 descriptor bytes and hands them to the
 * library. The library then calls the assigner delegate with the built root, and the delegate
 * fills every static field shown here.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class ZaldemexUpdateState {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketZaldemexUpdateState__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketZaldemexUpdateState, global::SELNEVEX.TPacketZaldemexUpdateState.Builder> internal__static_SELNEVEX_TPacketZaldemexUpdateState__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// Adds nothing to the registry, so passing a registry here has no effect.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static Descriptor
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static ZaldemexUpdateState() {
      // The Base64 text must decode to valid descriptor bytes; if it does not, the type
      // initializer throws and every later use of this class fails with the same error.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlaYWxkZW1leFVwZGF0ZVN0YXRlLnByb3RvEgdCVFNQTFVTImYKGlRQYWNr",
            "ZXRaYWxkZW1leFVwZGF0ZVN0YXRlEhYKDlByb2Nlc3NQZXJjZW50GAEgASgN",
            "EhUKDVphbGRlbWV4Q291bnQYAiABKA0SGQoRQ3VyclphbGRlbWV4SW5kZXgY",
            "AyABKA1iBnByb3RvMw=="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Only slot 0 of MessageTypes is read, so the accessor table below depends on this message
        // being first in the descriptor bytes.
        internal__static_SELNEVEX_TPacketZaldemexUpdateState__Descriptor = Descriptor.MessageTypes[0];
        // The reflection table pairs these three property names with the descriptor's fields, so
        // each name must match a property on the message and its builder.
        internal__static_SELNEVEX_TPacketZaldemexUpdateState__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketZaldemexUpdateState, global::SELNEVEX.TPacketZaldemexUpdateState.Builder>(internal__static_SELNEVEX_TPacketZaldemexUpdateState__Descriptor,
                new string[] { "ProcessPercent", "ZaldemexCount", "CurrZaldemexIndex", });
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {

          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
