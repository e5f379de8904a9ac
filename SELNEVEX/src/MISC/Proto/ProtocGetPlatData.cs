/*
 * Prepares the protobuf descriptor and the reflection tables for a Plat data request and its
 * reply. The static constructor decodes the embedded bytes and builds the file with no
 * dependencies. Its assigner callback stores the root and the two message descriptors, then binds
 * each message's properties by field position. The internal fields hold null until that callback
 * runs, which happens on the first access to any static member.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace MISC.Proto {
  /// <summary>
  /// This is a static holder that debuggers step over.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static class ProtocGetPlatData {
    #region Extension registration
    /// <summary>
    /// The body is empty, so the registry stays as it was.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetPlatData__Descriptor;
    /// <summary>
    /// The request has seven names; ChlID and TestID are at positions 5 and 6.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetPlatData, global::MISC.ProtocGetPlatData.Builder> internal__static_MISC_ProtocGetPlatData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_MISC_ProtocGetPlatDataResp__Descriptor;
    /// <summary>
    /// The reply has seventeen names. Positions 0 to 7 are the header, and nine Plat names fill 8
    /// to 16 in triples of volt, time and cap for 1, 2 and 3.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetPlatDataResp, global::MISC.ProtocGetPlatDataResp.Builder> internal__static_MISC_ProtocGetPlatDataResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// The first read runs the static constructor, which sets the backing field.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// An empty dependency array means no other descriptor class is initialised here.
    /// </summary>
    static ProtocGetPlatData() {
      // These serialized descriptor bytes are parsed by the library.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChdQcm90b2NHZXRQbGF0RGF0YS5wcm90bxIETUlTQyKmAQoRUHJvdG9jR2V0UGxh" +
          "dERhdGESDwoHRGV2VHlwZRgBIAIoBRINCgVEZXZJRBgCIAIoBRIOCgZVbml0SUQY" +
          "AyACKAUSEwoIVGFza1R5cGUYBCABKAU6ATASFAoJVGFza0luZGV4GAUgASgFOgEw" +
          "Eg0KBUNobElEGAYgAigFEg4KBlRlc3RJRBgHIAIoBSIXCgdNaXNjQ21kEgwKCE1J" +
          "U0NfQ01EEFEi5AIKFVByb3RvY0dldFBsYXREYXRhUmVzcBIPCgdEZXZUeXBlGAEg" +
          "AigFEg0KBURldklEGAIgAigFEg4KBlVuaXRJRBgDIAIoBRIOCgZSZXN1bHQYBCAC" +
          "KAUSEwoIVGFza1R5cGUYBSABKAU6ATASFAoJVGFza0luZGV4GAYgASgFOgEwEg0K" +
          "BUNobElEGAcgAigFEg4KBlRlc3RJRBgIIAIoBRIRCglQbGF0Vm9sdDEYCSACKAUS" +
          "EQoJUGxhdFRpbWUxGAogAigEEhAKCFBsYXRDYXAxGAsgAigEEhEKCVBsYXRWb2x0" +
          "MhgMIAIoBRIRCglQbGF0VGltZTIYDSACKAQSEAoIUGxhdENhcDIYDiACKAQSEQoJ" +
          "UGxhdFZvbHQzGA8gAigFEhEKCVBsYXRUaW1lMxgQIAIoBBIQCghQbGF0Q2FwMxgR" +
          "IAIoBCIZCgdNaXNjQ21kEg4KCE1JU0NfQ01EENGAAg==");
      // The library calls this once the file is built and linked.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Position 0 is the request.
        internal__static_MISC_ProtocGetPlatData__Descriptor = Descriptor.MessageTypes[0];
        // Names bind to fields by index, so "TestID" binds field 6.
        internal__static_MISC_ProtocGetPlatData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetPlatData, global::MISC.ProtocGetPlatData.Builder>(internal__static_MISC_ProtocGetPlatData__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "TaskType", "TaskIndex", "ChlID", "TestID", });
        // Position 1 is the reply.
        internal__static_MISC_ProtocGetPlatDataResp__Descriptor = Descriptor.MessageTypes[1];
        internal__static_MISC_ProtocGetPlatDataResp__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::MISC.ProtocGetPlatDataResp, global::MISC.ProtocGetPlatDataResp.Builder>(internal__static_MISC_ProtocGetPlatDataResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "TaskType", "TaskIndex", "ChlID", "TestID", "PlatVolt1", "PlatTime1", "PlatCap1", "PlatVolt2", "PlatTime2", "PlatCap2", "PlatVolt3", "PlatTime3", "PlatCap3", });
        // Null means no extension registry, so the library does not reparse.
        return null;
      };
      // Parses the bytes with no dependencies and then invokes assigner.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
  }
}

#endregion Designer generated code
