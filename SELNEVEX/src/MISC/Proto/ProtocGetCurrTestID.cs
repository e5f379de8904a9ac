/*
 * Holds the protocol buffer file descriptor for the ProtocGetCurrTestID request and
 * ProtocGetCurrTestIDResp response messages. The static constructor decodes an embedded base64
 * descriptor and builds a FileDescriptor from it. Through a callback, it fills the shared static
 * descriptor and field-accessor fields that the message classes read. The first access to any
 * member of this class runs that setup.
 */
using System;
using System.Diagnostics;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;
using pb = Google.ProtocolBuffers;
using pbc = Google.ProtocolBuffers.Collections;
using pbd = Google.ProtocolBuffers.Descriptors;

namespace MISC.Proto {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocGetCurrTestID {
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the assigner callback in the static constructor and null until then.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// No extensions are declared, so nothing is added to the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// These per-message descriptors and accessor tables are read by the message classes and stay
    /// null until the assigner runs.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetCurrTestID__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetCurrTestID, global::MISC.ProtocGetCurrTestID.Builder> internal__static_MISC_ProtocGetCurrTestID__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetCurrTestIDResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetCurrTestIDResp, global::MISC.ProtocGetCurrTestIDResp.Builder> internal__static_MISC_ProtocGetCurrTestIDResp__FieldAccessorTable;
    #endregion
    #region Descriptor construction
    static ProtocGetCurrTestID() {
      // The string pieces are only concatenated and then base64-decoded into the serialized
      // descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlQcm90b2NHZXRDdXJyVGVzdElELnByb3RvEgRNSVNDIpgBChNQcm90b2NH",
            "ZXRDdXJyVGVzdElEEg8KB0RldlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUS",
            "DgoGVW5pdElEGAMgAigFEhMKCFRhc2tUeXBlGAQgASgFOgEwEhQKCVRhc2tJ",
            "bmRleBgFIAEoBToBMBINCgVDaGxJRBgGIAIoBSIXCgdNaXNjQ21kEgwKCE1J",
            "U0NfQ01EEFAivgEKF1Byb3RvY0dldEN1cnJUZXN0SURSZXNwEg8KB0RldlR5",
            "cGUYASACKAUSDQoFRGV2SUQYAiACKAUSDgoGVW5pdElEGAMgAigFEg4KBlJl",
            "c3VsdBgEIAIoBRITCghUYXNrVHlwZRgFIAEoBToBMBIUCglUYXNrSW5kZXgY",
            "BiABKAU6ATASDQoFQ2hsSUQYByACKAUSDgoGVGVzdElEGAggAigFIhkKB01p",
            "c2NDbWQSDgoITUlTQ19DTUQQ0IAC"));
      // InternalBuildGeneratedFileFrom runs this callback once the FileDescriptor is built. It
      // publishes the root and derives each message's descriptor by position in MessageTypes.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_MISC_ProtocGetCurrTestID__Descriptor = Descriptor.MessageTypes[0];
        // The names list the properties in the same order as the message's fields, so the accessor
        // table can pair each field with its property.
        internal__static_MISC_ProtocGetCurrTestID__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetCurrTestID, global::MISC.ProtocGetCurrTestID.Builder>(internal__static_MISC_ProtocGetCurrTestID__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "TaskType", "TaskIndex", "ChlID", });
        internal__static_MISC_ProtocGetCurrTestIDResp__Descriptor = Descriptor.MessageTypes[1];
        internal__static_MISC_ProtocGetCurrTestIDResp__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetCurrTestIDResp, global::MISC.ProtocGetCurrTestIDResp.Builder>(internal__static_MISC_ProtocGetCurrTestIDResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "TaskType", "TaskIndex", "ChlID", "TestID", });
        // No extension registry is returned.
        return null;
      };
      // The empty dependency array means the descriptor refers to no other proto files.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
  }
}
