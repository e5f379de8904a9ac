/*
 * Builds, once per application domain, the protobuf descriptor for three MISC messages (a history
 * test list request, a per-test info record and a reply) and the reflection tables that bind their
 * fields to properties. The static constructor decodes an embedded serialized file descriptor and
 * passes it, with the ProtocTime descriptor it depends on, to the library builder. The builder
 * then calls the assigner delegate, which stores the root descriptor and fills the six internal
 * fields in message order. The first access to Descriptor or to any internal field runs this
 * constructor, so all of them are set before they are used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace MISC.Proto {
  #region Messages
  /// <summary>
  /// The class holds only static state and is never instantiated; the attributes make debuggers
  /// step over it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static class ProtocGetHisTestList {
    #region Extension registration
    /// <summary>
    /// The body is empty, so passing a registry here adds nothing to it.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Null until the assigner runs; it then holds MessageTypes[0].
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetHisTestList__Descriptor;
    /// <summary>
    /// Built from 13 property names that must line up with the request's descriptor fields by
    /// position.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetHisTestList, global::MISC.ProtocGetHisTestList.Builder> internal__static_MISC_ProtocGetHisTestList__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_MISC_HisTestInfo__Descriptor;
    /// <summary>
    /// The same positional binding for the per-test record, with 12 names.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.HisTestInfo, global::MISC.HisTestInfo.Builder> internal__static_MISC_HisTestInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetHisTestListResp__Descriptor;
    /// <summary>
    /// The reply's table has 8 names.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetHisTestListResp, global::MISC.ProtocGetHisTestListResp.Builder> internal__static_MISC_ProtocGetHisTestListResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this runs the static constructor first, so a normal read sees the descriptor the
    /// assigner stored.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// The dependency array is built before the builder call, which reads ProtocTime.Descriptor and
    /// so initialises that class first; links to its types can then resolve.
    /// </summary>
    static ProtocGetHisTestList() {
      // These bytes are a serialized file descriptor that the library parses; nothing here
      // interprets them.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChpQcm90b2NHZXRIaXNUZXN0TGlzdC5wcm90bxIETUlTQxoQUHJvdG9jVGlt" +
          "ZS5wcm90byLCAgoUUHJvdG9jR2V0SGlzVGVzdExpc3QSDwoHRGV2VHlwZRgBIAIo" +
          "BRIQCgVEZXZJRBgCIAEoBToBMBIRCgZVbml0SUQYAyABKAU6ATASEwoIVGFza1R5" +
          "cGUYBCABKAU6ATASFAoJVGFza0luZGV4GAUgASgFOgEwEhAKBUNobElEGAYgASgF" +
          "OgEwEiMKDkZpcnN0U3RhcnRUaW1lGAcgASgLMgsuUHJvdG9jVGltZRIiCg1MYXN0" +
          "U3RhcnRUaW1lGAggASgLMgsuUHJvdG9jVGltZRIKCgJQbhgJIAEoDBIPCgdDcmVhdG9y" +
          "GAogASgMEg4KBlJlbWFyaxgLIAEoDBIPCgdCYXJjb2RlGAwgASgMEhcKD1JlY29yZFNp" +
          "emVMaW1pdBgNIAIoBSIXCgdNaXNjQ21kEgwKCE1JU0NfQ01EEFIi0wEKC0hpc1Rlc3RJ" +
          "bmZvEg8KB0RldlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUSDgoGVW5pdElEGAMgAigF" +
          "Eg0KBUNobElEGAQgAigFEg4KBlRlc3RJRBgFIAIoBRIRCglTdGFydFRpbWUYBiACKAwS" +
          "DwoHRW5kVGltZRgHIAIoDBITCgtSZWNvcmRDb3VudBgIIAIoBRIPCgdCYXJjb2RlGAkg" +
          "AigMEgoKAlBuGAogAigMEg8KB0NyZWF0b3IYCyACKAwSDgoGUmVtYXJrGAwgAigMIt0B" +
          "ChhQcm90b2NHZXRIaXNUZXN0TGlzdFJlc3ASDwoHRGV2VHlwZRgBIAIoBRIQCgVEZXZJ" +
          "RBgCIAEoBToBMBIRCgZVbml0SUQYAyABKAU6ATASDgoGUmVzdWx0GAUgAigFEhMKCFRh" +
          "c2tUeXBlGAYgASgFOgEwEhQKCVRhc2tJbmRleBgHIAEoBToBMBIjCghUZXN0TGlzdBgI" +
          "IAMoCzIRLk1JU0MuSGlzVGVzdEluZm8SEAoISXNGaW5pc2gYCSACKAUiGQoHTWlzY0Nt" +
          "ZBIOCghNSVNDX0NNRBDSgAI=");
      // The library invokes this once the FileDescriptor is built and linked, before
      // InternalBuildGeneratedFileFrom returns.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Indexes 0, 1 and 2 follow the order in which the descriptor data declares the three
        // messages.
        internal__static_MISC_ProtocGetHisTestList__Descriptor = Descriptor.MessageTypes[0];
        // Field i of the descriptor is paired with names[i]: field 0 binds to "DevType" and field
        // 12 to "RecordSizeLimit". A name out of order binds the wrong property.
        internal__static_MISC_ProtocGetHisTestList__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetHisTestList, global::MISC.ProtocGetHisTestList.Builder>(internal__static_MISC_ProtocGetHisTestList__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "TaskType", "TaskIndex", "ChlID", "FirstStartTime", "LastStartTime", "Pn", "Creator", "Remark", "Barcode", "RecordSizeLimit", });
        internal__static_MISC_HisTestInfo__Descriptor = Descriptor.MessageTypes[1];
        // The record has ChlID at position 3, while the request has it at position 5, so each
        // table must use its own message's order.
        internal__static_MISC_HisTestInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::MISC.HisTestInfo, global::MISC.HisTestInfo.Builder>(internal__static_MISC_HisTestInfo__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "ChlID", "TestID", "StartTime", "EndTime", "RecordCount", "Barcode", "Pn", "Creator", "Remark", });
        internal__static_MISC_ProtocGetHisTestListResp__Descriptor = Descriptor.MessageTypes[2];
        // Result sits at position 3, which moves TaskType to position 4 here; in the request
        // TaskType is at 3.
        internal__static_MISC_ProtocGetHisTestListResp__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetHisTestListResp, global::MISC.ProtocGetHisTestListResp.Builder>(internal__static_MISC_ProtocGetHisTestListResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "TaskType", "TaskIndex", "TestList", "IsFinish", });
        // Returning null tells the builder there is no extension registry to reparse with, so the
        // descriptor built above is kept as it is.
        return null;
      };
      // Parses descriptorData, links it against the ProtocTime file, and then calls assigner.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Proto.ProtocTime.Descriptor, 
          }, assigner);
    }

    #endregion

  }
  #endregion
}

#endregion Designer generated code
