/*
 * Holds the descriptor and field-accessor tables for five reserve message types, built once from
 * an embedded serialized file descriptor. The static constructor decodes the base64 data and
 * passes it to FileDescriptor.InternalBuildGeneratedFileFrom with no dependency files. Its
 * assigner callback then stores the root descriptor and fills each per-message static in turn. The
 * message classes read these internal statics for their Descriptor and InternalFieldAccessors, so
 * every such read depends on this constructor having run first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class SetReserve {
    #region Static variables
    /// <summary>
    /// Each descriptor and accessor-table pair stays null until the static constructor's assigner
    /// runs. The pairs are filled in the order their message types appear in the decoded
    /// descriptor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketReserveSet__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketReserveSet, global::SELNEVEX.TPacketReserveSet.Builder> internal__static_SELNEVEX_TPacketReserveSet__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespReserveSet__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespReserveSet, global::SELNEVEX.TRespReserveSet.Builder> internal__static_SELNEVEX_TRespReserveSet__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoStepReserve__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepReserve, global::SELNEVEX.TProtoStepReserve.Builder> internal__static_SELNEVEX_TProtoStepReserve__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketReserveGet__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketReserveGet, global::SELNEVEX.TPacketReserveGet.Builder> internal__static_SELNEVEX_TPacketReserveGet__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespReserveGet__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespReserveGet, global::SELNEVEX.TRespReserveGet.Builder> internal__static_SELNEVEX_TRespReserveGet__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// The body is empty, so calling it adds nothing to the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static Descriptor
    /// <summary>
    /// Reading the Descriptor property from outside runs the static constructor first, so callers
    /// only ever see the value the assigner stored.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static SetReserve() {
      // The decoded bytes form the serialized descriptor for all five messages. They must stay in
      // step with the message-type indexes and field-name lists used below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBTZXRSZXNlcnZlLnByb3RvEgdCVFNQTFVTIpMBChFUUGFja2V0UmVzZXJ2",
            "ZVNldBIRCglPcGVyYXRpb24YASABKA0SDAoEQ2hObxgCIAMoDRIvCgtTdGVw",
            "UmVzZXJ2ZRgDIAEoCzIaLkJUU1BMVVMuVFByb3RvU3RlcFJlc2VydmUSGwoT",
            "SXNQcmVzZXRUaW1lUmVzZXJ2ZRgEIAEoDRIPCgdUaW1lT3V0GAUgASgNIkkK",
            "D1RSZXNwUmVzZXJ2ZVNldBIRCglPcGVyYXRpb24YASABKA0SEQoJU3VjY2Vz",
            "c0NoGAIgAygNEhAKCEZhaWxlZE5vGAMgAygNIjQKEVRQcm90b1N0ZXBSZXNl",
            "cnZlEg4KBlN0ZXBObxgBIAEoDRIPCgdDeWNsZU5vGAIgASgNIiEKEVRQYWNr",
            "ZXRSZXNlcnZlR2V0EgwKBENoTm8YASABKA0ikQEKD1RSZXNwUmVzZXJ2ZUdl",
            "dBIRCglPcGVyYXRpb24YASABKA0SDAoEQ2hObxgCIAMoDRIvCgtTdGVwUmVz",
            "ZXJ2ZRgDIAEoCzIaLkJUU1BMVVMuVFByb3RvU3RlcFJlc2VydmUSGwoTSXNQ",
            "cmVzZXRUaW1lUmVzZXJ2ZRgEIAEoDRIPCgdUaW1lT3V0GAUgASgNYgZwcm90",
            "bzM="));
      // Runs once the FileDescriptor has been built. It must assign descriptor first, because
      // every following line reads Descriptor.MessageTypes through the property.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Indexes 0 to 4 follow the order of message types inside the embedded data. Reordering
        // that data without changing these indexes would bind a class to the wrong descriptor.
        internal__static_SELNEVEX_TPacketReserveSet__Descriptor = Descriptor.MessageTypes[0];
        // The string array lists property names in field order. The accessor table uses these
        // names to find the matching properties on the message and builder classes.
        internal__static_SELNEVEX_TPacketReserveSet__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketReserveSet, global::SELNEVEX.TPacketReserveSet.Builder>(internal__static_SELNEVEX_TPacketReserveSet__Descriptor,
                new string[] { "Operation", "ChNo", "StepReserve", "IsPresetTimeReserve", "TimeOut", });
        internal__static_SELNEVEX_TRespReserveSet__Descriptor = Descriptor.MessageTypes[1];
        internal__static_SELNEVEX_TRespReserveSet__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespReserveSet, global::SELNEVEX.TRespReserveSet.Builder>(internal__static_SELNEVEX_TRespReserveSet__Descriptor,
                new string[] { "Operation", "SuccessCh", "FailedNo", });
        internal__static_SELNEVEX_TProtoStepReserve__Descriptor = Descriptor.MessageTypes[2];
        internal__static_SELNEVEX_TProtoStepReserve__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoStepReserve, global::SELNEVEX.TProtoStepReserve.Builder>(internal__static_SELNEVEX_TProtoStepReserve__Descriptor,
                new string[] { "StepNo", "CycleNo", });
        internal__static_SELNEVEX_TPacketReserveGet__Descriptor = Descriptor.MessageTypes[3];
        internal__static_SELNEVEX_TPacketReserveGet__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketReserveGet, global::SELNEVEX.TPacketReserveGet.Builder>(internal__static_SELNEVEX_TPacketReserveGet__Descriptor,
                new string[] { "ChNo", });
        // Uses the same five field names as the TPacketReserveSet table at index 0.
        internal__static_SELNEVEX_TRespReserveGet__Descriptor = Descriptor.MessageTypes[4];
        internal__static_SELNEVEX_TRespReserveGet__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespReserveGet, global::SELNEVEX.TRespReserveGet.Builder>(internal__static_SELNEVEX_TRespReserveGet__Descriptor,
                new string[] { "Operation", "ChNo", "StepReserve", "IsPresetTimeReserve", "TimeOut", });
        // Returning null supplies no extension registry for this file.
        return null;
      };
      // The empty array means the file is built with no dependent file descriptors.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {

          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
