/*
 * Creates the protobuf descriptor and the property-binding tables for a log-info request and its
 * reply. The static constructor decodes the descriptor bytes and has the library build them
 * against the ProtocTime file. The library then calls the assigner, which stores the root and the
 * two message descriptors and builds one accessor table per message. Reading Descriptor or an
 * internal field first runs this constructor, so the tables exist before the message types use
 * them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace MISC.Proto {
  /// <summary>
  /// The class is static only; the attributes let debuggers skip it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static class ProtocGetLogInfo {
    #region Extension registration
    /// <summary>
    /// The body is empty, so the registry passed in is left unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetLogInfo__Descriptor;
    /// <summary>
    /// The request has seven names, in the order of the descriptor's fields.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetLogInfo, global::MISC.ProtocGetLogInfo.Builder> internal__static_MISC_ProtocGetLogInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetLogInfoResp__Descriptor;
    /// <summary>
    /// The reply has ten names. They repeat the request's seven with Result inserted at position 3,
    /// then add FileCount and TotalSize at 8 and 9.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetLogInfoResp, global::MISC.ProtocGetLogInfoResp.Builder> internal__static_MISC_ProtocGetLogInfoResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// The static constructor runs before this getter returns the stored root.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Reading ProtocTime.Descriptor while the dependency array is built forces that file to be
    /// initialised first.
    /// </summary>
    static ProtocGetLogInfo() {
      // These are serialized descriptor bytes, handed to the library unparsed.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChZQcm90b2NHZXRMb2dJbmZvLnByb3RvEgRNSVNDGhBQcm90b2NUaW1lLnByb3Rv" +
          "Is0BChBQcm90b2NHZXRMb2dJbmZvEhIKB0RldlR5cGUYASABKAU6ATASEAoFRGV2" +
          "SUQYAiABKAU6ATASEQoGVW5pdElEGAMgASgFOgEwEhMKCFRhc2tUeXBlGAQgASgF" +
          "OgEwEhQKCVRhc2tJbmRleBgFIAEoBToBMBIeCglTdGFydFRpbWUYBiACKAsyCy5Q" +
          "cm90b2NUaW1lEhwKB0VuZFRpbWUYByACKAsyCy5Qcm90b2NUaW1lIhcKB01pc2ND" +
          "bWQSDAoITUlTQ19DTUQQTSKJAgoUUHJvdG9jR2V0TG9nSW5mb1Jlc3ASEgoHRGV2" +
          "VHlwZRgBIAEoBToBMBIQCgVEZXZJRBgCIAEoBToBMBIRCgZVbml0SUQYAyABKAU6" +
          "ATASDgoGUmVzdWx0GAQgAigFEhMKCFRhc2tUeXBlGAUgASgFOgEwEhQKCVRhc2tJ" +
          "bmRleBgGIAEoBToBMBIeCglTdGFydFRpbWUYByACKAsyCy5Qcm90b2NUaW1lEhwK" +
          "B0VuZFRpbWUYCCACKAsyCy5Qcm90b2NUaW1lEhEKCUZpbGVDb3VudBgJIAIoBRIR" +
          "CglUb3RhbFNpemUYCiACKAQiGQoHTWlzY0NtZBIOCghNSVNDX0NNRBDNgAI=");
      // The library calls this once the file is linked, before the build call returns.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Position 0 is the first message declared in the bytes, the request.
        internal__static_MISC_ProtocGetLogInfo__Descriptor = Descriptor.MessageTypes[0];
        // Each name binds to the field at the same index, so "StartTime" binds field 5 and
        // "EndTime" binds field 6.
        internal__static_MISC_ProtocGetLogInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetLogInfo, global::MISC.ProtocGetLogInfo.Builder>(internal__static_MISC_ProtocGetLogInfo__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "TaskType", "TaskIndex", "StartTime", "EndTime", });
        // Position 1 is the reply message.
        internal__static_MISC_ProtocGetLogInfoResp__Descriptor = Descriptor.MessageTypes[1];
        internal__static_MISC_ProtocGetLogInfoResp__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetLogInfoResp, global::MISC.ProtocGetLogInfoResp.Builder>(internal__static_MISC_ProtocGetLogInfoResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "TaskType", "TaskIndex", "StartTime", "EndTime", "FileCount", "TotalSize", });
        // No extension registry is returned, so the first parse is kept.
        return null;
      };
      // Builds and links the descriptor, then invokes assigner.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Proto.ProtocTime.Descriptor, 
          }, assigner);
    }
    #endregion
  }
}

#endregion Designer generated code
