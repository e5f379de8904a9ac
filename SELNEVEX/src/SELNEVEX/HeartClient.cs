/*
 * Builds one Google.ProtocolBuffers file descriptor for four message types: TPacketClientHeart,
 * TRespClientHeart, TNoDfDev and TNoDfChl. It also builds a field accessor table for each type.
 * The static constructor decodes an embedded base64 payload and hands it to
 * InternalBuildGeneratedFileFrom, which calls back the assigner delegate. The delegate stores the
 * root descriptor, then picks each message descriptor by index and pairs it with an accessor table
 * keyed by property names. All static fields stay null until the type initializer has run, and the
 * first access to any static member of HeartClient triggers it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class HeartClient {
    #region Static variables
    /// <summary>
    /// Each message type gets a descriptor and accessor-table pair, and both are assigned only
    /// inside the assigner delegate.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketClientHeart__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketClientHeart, global::SELNEVEX.TPacketClientHeart.Builder> internal__static_SELNEVEX_TPacketClientHeart__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespClientHeart__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespClientHeart, global::SELNEVEX.TRespClientHeart.Builder> internal__static_SELNEVEX_TRespClientHeart__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TNoDfDev__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TNoDfDev, global::SELNEVEX.TNoDfDev.Builder> internal__static_SELNEVEX_TNoDfDev__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TNoDfChl__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TNoDfChl, global::SELNEVEX.TNoDfChl.Builder> internal__static_SELNEVEX_TNoDfChl__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// The body is empty, so the registry is left unchanged and calling this has no effect.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static Descriptor
    /// <summary>
    /// This field is set only by the assigner delegate and is null until the static constructor's
    /// build has completed.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static HeartClient() {
      // Convert.FromBase64String throws FormatException on malformed text, which would surface as
      // a TypeInitializationException on first use of HeartClient.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFIZWFydENsaWVudC5wcm90bxIHQlRTUExVUyIlChJUUGFja2V0Q2xpZW50",
            "SGVhcnQSDwoHQ291bnRlchgBIAEoDSLHAgoQVFJlc3BDbGllbnRIZWFydBIP",
            "CgdDb3VudGVyGAEgASgNEhIKCkRpc2tTdGF0dXMYAiABKAUSFAoMTWVtb3J5",
            "U3RhdHVzGAMgASgFEhMKC015c3FsU3RhdHVzGAQgASgFEhQKDFRocmVhZFN0",
            "YXR1cxgFIAEoBRIOCgZEYlJvb3QYBiABKAkSFwoPRGJSb290VG90YWxEaXNr",
            "GAcgASgFEhYKDkRiUm9vdEZyZWVEaXNrGAggASgFEg8KB05kY1Jvb3QYCSAB",
            "KAkSGAoQTmRjUm9vdFRvdGFsRGlzaxgKIAEoBRIXCg9OZGNSb290RnJlZURp",
            "c2sYCyABKAUSIwoITm9EZkRldnMYDCADKAsyES5CVFNQTFVTLlROb0RmRGV2",
            "EiMKCE5vRGZDaGxzGA0gAygLMhEuQlRTUExVUy5UTm9EZkNobCI+CghUTm9E",
            "ZkRldhIPCgdEZXZUeXBlGAEgASgFEg0KBURldklEGAIgASgFEhIKCkxhc3RE",
            "ZlRpbWUYAyABKA0iXQoIVE5vRGZDaGwSDwoHRGV2VHlwZRgBIAEoBRINCgVE",
            "ZXZJRBgCIAEoBRIOCgZVbml0SUQYAyABKAUSDQoFQ2hsSUQYBCABKAUSEgoK",
            "TGFzdERmVGltZRgFIAEoDWIGcHJvdG8z"));
      // The delegate must assign descriptor first, because the lines after it read MessageTypes
      // through the Descriptor property.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Indices 0 to 3 follow the message order inside the serialized data, so reordering it
        // there would pair a class with the wrong descriptor.
        internal__static_SELNEVEX_TPacketClientHeart__Descriptor = Descriptor.MessageTypes[0];
        internal__static_SELNEVEX_TPacketClientHeart__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketClientHeart, global::SELNEVEX.TPacketClientHeart.Builder>(internal__static_SELNEVEX_TPacketClientHeart__Descriptor,
                new string[] { "Counter", });
        internal__static_SELNEVEX_TRespClientHeart__Descriptor = Descriptor.MessageTypes[1];
        // Names are matched to the descriptor's fields by position, so the thirteen entries must
        // line up with its thirteen fields; for example, index 11 is NoDfDevs.
        internal__static_SELNEVEX_TRespClientHeart__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespClientHeart, global::SELNEVEX.TRespClientHeart.Builder>(internal__static_SELNEVEX_TRespClientHeart__Descriptor,
                new string[] { "Counter", "DiskStatus", "MemoryStatus", "MysqlStatus", "ThreadStatus", "DbRoot", "DbRootTotalDisk", "DbRootFreeDisk", "NdcRoot", "NdcRootTotalDisk", "NdcRootFreeDisk", "NoDfDevs", "NoDfChls", });
        internal__static_SELNEVEX_TNoDfDev__Descriptor = Descriptor.MessageTypes[2];
        internal__static_SELNEVEX_TNoDfDev__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TNoDfDev, global::SELNEVEX.TNoDfDev.Builder>(internal__static_SELNEVEX_TNoDfDev__Descriptor,
                new string[] { "DevType", "DevID", "LastDfTime", });
        internal__static_SELNEVEX_TNoDfChl__Descriptor = Descriptor.MessageTypes[3];
        internal__static_SELNEVEX_TNoDfChl__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TNoDfChl, global::SELNEVEX.TNoDfChl.Builder>(internal__static_SELNEVEX_TNoDfChl__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "ChlID", "LastDfTime", });
        // The delegate's return value is an extension registry, and null supplies none.
        return null;
      };
      // The empty array declares that this descriptor depends on no other descriptor files.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {

          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
