/*
 * Builds the protocol buffer metadata for a PLC-control request message and its response message.
 * The static constructor decodes an embedded serialized descriptor and builds it against two
 * dependency descriptors: the well-known wrapper types and the control-type enum file. An assigner
 * delegate stores the built root descriptor and picks each message descriptor by index. It then
 * binds each message's field names to a reflection accessor table and returns an extension
 * registry. All of this state lives in static fields that the assigner fills in once.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  /// <summary>
  /// Marks the class as non-user code, so the debugger steps over it by default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PlcContrl {
    #region Static variables
    /// <summary>
    /// The request message's descriptor, assigned inside the assigner delegate.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketPlcCtrl__Descriptor;
    /// <summary>
    /// Maps each request field to the matching property on the message and its builder by name.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketPlcCtrl, global::SELNEVEX.TPacketPlcCtrl.Builder> internal__static_SELNEVEX_TPacketPlcCtrl__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespPlcCtrl__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespPlcCtrl, global::SELNEVEX.TRespPlcCtrl.Builder> internal__static_SELNEVEX_TRespPlcCtrl__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// Empty because this file declares no extensions, yet the assigner still calls it like those
    /// of the imported files.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static Descriptor
    /// <summary>
    /// Stays null until the assigner runs during static construction.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Builds this file's descriptor, which depends on the wrapper types and the control-type enum
    /// file; both must be set up first.
    /// </summary>
    static PlcContrl() {
      // The serialized file descriptor is split into base64 chunks, concatenated, then decoded
      // into bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9QbGNDb250cmwucHJvdG8SB0JUU1BMVVMaHmdvb2dsZS9wcm90b2J1Zi93",
            "cmFwcGVycy5wcm90bxoRUGxjQ3RybFR5cGUucHJvdG8imgIKDlRQYWNrZXRQ",
            "bGNDdHJsEjEKCEN0cmxUeXBlGAEgASgOMhUuQlRTUExVUy5UUGxjQ3RybFR5",
            "cGVSCEN0cmxUeXBlEhgKB1Byb2Nlc3MYAiABKA1SB1Byb2Nlc3MSFAoFTGV2",
            "ZWwYAyADKA1SBUxldmVsEjEKBVZhbHVlGAQgASgLMhsuZ29vZ2xlLnByb3Rv",
            "YnVmLkZsb2F0VmFsdWVSBVZhbHVlEjAKBFRpbWUYBSABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuVUludDMyVmFsdWVSBFRpbWUSIAoLRmxvYXRWYWx1ZXMYBiAD",
            "KAJSC0Zsb2F0VmFsdWVzEh4KCkJ5dGVWYWx1ZXMYByABKAxSCkJ5dGVWYWx1",
            "ZXMicQoMVFJlc3BQbGNDdHJsEjEKCEN0cmxUeXBlGAEgASgOMhUuQlRTUExV",
            "Uy5UUGxjQ3RybFR5cGVSCEN0cmxUeXBlEhgKB1Byb2Nlc3MYAiABKA1SB1By",
            "b2Nlc3MSFAoFTGV2ZWwYAyADKA1SBUxldmVsYgZwcm90bzM="));
      // The library calls this with the built root descriptor and uses the returned registry to
      // resolve extensions.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Indexes 0 and 1 must follow the message order in the embedded descriptor: the request
        // comes first, then the response.
        internal__static_SELNEVEX_TPacketPlcCtrl__Descriptor = Descriptor.MessageTypes[0];
        // The seven names pair with the request's fields in descriptor order, so reordering them
        // would bind fields to the wrong properties.
        internal__static_SELNEVEX_TPacketPlcCtrl__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketPlcCtrl, global::SELNEVEX.TPacketPlcCtrl.Builder>(internal__static_SELNEVEX_TPacketPlcCtrl__Descriptor,
                new string[] { "CtrlType", "Process", "Level", "Value", "Time", "FloatValues", "ByteValues", });
        internal__static_SELNEVEX_TRespPlcCtrl__Descriptor = Descriptor.MessageTypes[1];
        // The response has only three fields, matching the first three names of the request.
        internal__static_SELNEVEX_TRespPlcCtrl__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespPlcCtrl, global::SELNEVEX.TRespPlcCtrl.Builder>(internal__static_SELNEVEX_TRespPlcCtrl__Descriptor,
                new string[] { "CtrlType", "Process", "Level", });
        // A fresh registry is created per build and shared by this file and both imports.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        // Extensions from the imported files are added to the same registry so parsing can resolve
        // them.
        google.protobuf.Wrappers.RegisterAllExtensions(registry);
        global::SELNEVEX.PlcCtrlType.RegisterAllExtensions(registry);
        return registry;
      };
      // Reading each dependency's Descriptor runs that class's static constructor, so both are
      // built before this file is.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          google.protobuf.Wrappers.Descriptor, 
          global::SELNEVEX.PlcCtrlType.Descriptor, 
          }, assigner);
    }
    #endregion
  }
  #region Messages
  #endregion
  
}

#endregion Designer generated code
