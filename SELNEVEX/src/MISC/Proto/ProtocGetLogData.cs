/*
 * Sets up the protobuf descriptor and the reflection tables for a request message and its Resp
 * reply in the MISC namespace. The static constructor decodes the embedded descriptor bytes and
 * builds them against the ProtocTime descriptor. The assigner callback then stores the root, takes
 * the two message descriptors at indexes 0 and 1, and builds a field accessor table for each. The
 * internal fields stay null until that callback has run.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace MISC.Proto {
  /// <summary>
  /// A static holder only; the attributes hide it from step-through debugging.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static class ProtocGetLogData {
    #region Extension registration
    /// <summary>
    /// This is a no-op, because the body registers nothing.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetLogData__Descriptor;
    /// <summary>
    /// The request table binds seven property names in descriptor field order.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetLogData, global::MISC.ProtocGetLogData.Builder> internal__static_MISC_ProtocGetLogData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetLogDataResp__Descriptor;
    /// <summary>
    /// The reply table inserts Result at position 3. Index 3, which names TaskType in the request,
    /// therefore names Result here.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetLogDataResp, global::MISC.ProtocGetLogDataResp.Builder> internal__static_MISC_ProtocGetLogDataResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// The first read triggers the static constructor, which assigns the backing field.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// ProtocTime.Descriptor is read while the argument list is built, so that class initialises
    /// before this file's bytes are parsed.
    /// </summary>
    static ProtocGetLogData() {
      // These are serialized descriptor bytes that the library parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChZQcm90b2NHZXRMb2dEYXRhLnByb3RvEgRNSVNDGhBQcm90b2NUaW1lLnByb3Rv" +
          "Is0BChBQcm90b2NHZXRMb2dEYXRhEhIKB0RldlR5cGUYASABKAU6ATASEAoFRGV2" +
          "SUQYAiABKAU6ATASEQoGVW5pdElEGAMgASgFOgEwEhMKCFRhc2tUeXBlGAQgASgF" +
          "OgEwEhQKCVRhc2tJbmRleBgFIAEoBToBMBIeCglTdGFydFRpbWUYBiACKAsyCy5Q" +
          "cm90b2NUaW1lEhwKB0VuZFRpbWUYByACKAsyCy5Qcm90b2NUaW1lIhcKB01pc2ND" +
          "bWQSDAoITUlTQ19DTUQQTiLjAQoUUHJvdG9jR2V0TG9nRGF0YVJlc3ASEgoHRGV2" +
          "VHlwZRgBIAEoBToBMBIQCgVEZXZJRBgCIAEoBToBMBIRCgZVbml0SUQYAyABKAU6" +
          "ATASDgoGUmVzdWx0GAQgAigFEhMKCFRhc2tUeXBlGAUgASgFOgEwEhQKCVRhc2tJ" +
          "bmRleBgGIAEoBToBMBIPCgdEYXRhQnVmGAcgAigMIhkKB01pc2NDbWQSDgoITUlT" +
          "Q19DTUQQzoACIisKCFByb2dyZXNzEgoKBmVCZWdpbhAAEgkKBWVEYXRhEAESCAoE" +
          "ZUVuZBAC");
      // The library runs this callback after building and linking the file.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Index 0 is the first message declared in the descriptor data.
        internal__static_MISC_ProtocGetLogData__Descriptor = Descriptor.MessageTypes[0];
        // Names pair with fields by position; "EndTime" is the seventh and last.
        internal__static_MISC_ProtocGetLogData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetLogData, global::MISC.ProtocGetLogData.Builder>(internal__static_MISC_ProtocGetLogData__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "TaskType", "TaskIndex", "StartTime", "EndTime", });
        // Index 1 is the second declared message, the reply.
        internal__static_MISC_ProtocGetLogDataResp__Descriptor = Descriptor.MessageTypes[1];
        internal__static_MISC_ProtocGetLogDataResp__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetLogDataResp, global::MISC.ProtocGetLogDataResp.Builder>(internal__static_MISC_ProtocGetLogDataResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "TaskType", "TaskIndex", "DataBuf", });
        // Null means no extension registry, so the library does not reparse the descriptor.
        return null;
      };
      // Builds the file from the bytes and the ProtocTime dependency, then invokes assigner.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Proto.ProtocTime.Descriptor, 
          }, assigner);
    }
    #endregion
  }
}

#endregion Designer generated code
