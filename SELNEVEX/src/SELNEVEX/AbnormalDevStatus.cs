/*
 * Holds the file-level descriptor for TAbnormalDevStatus and TRespAbnormalDevStatus, and the
 * reflection accessor tables built from it. The static constructor decodes the embedded Base64
 * data and builds a FileDescriptor with no dependencies. In the assigner callback it stores the
 * root and takes each message descriptor by its position in MessageTypes. The message classes'
 * static constructors read Descriptor to force this setup before their own getters run.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class AbnormalDevStatus {
    #region Static variables
    /// <summary>
    /// These four fields are written only by the assigner below and stay null until the static
    /// constructor has run.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TAbnormalDevStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TAbnormalDevStatus, global::SELNEVEX.TAbnormalDevStatus.Builder> internal__static_SELNEVEX_TAbnormalDevStatus__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespAbnormalDevStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespAbnormalDevStatus, global::SELNEVEX.TRespAbnormalDevStatus.Builder> internal__static_SELNEVEX_TRespAbnormalDevStatus__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// No extensions are declared, so nothing is added to the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static Descriptor
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static AbnormalDevStatus() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdBYm5vcm1hbERldlN0YXR1cy5wcm90bxIHQlRTUExVUyKKAQoSVEFibm9y",
            "bWFsRGV2U3RhdHVzEg4KBlNvY2tldBgBIAEoDRIPCgdEZXZUeXBlGAIgASgN",
            "Eg0KBURldklEGAMgASgNEg4KBlN0YXR1cxgEIAEoDRIUCgxBYm5vcm1hbFR5",
            "cGUYBSABKA0SDQoFRGV2SVAYBiABKAkSDwoHRGV2R3VpZBgHIAEoCSIoChZU",
            "UmVzcEFibm9ybWFsRGV2U3RhdHVzEg4KBlN0YXR1cxgBIAEoDWIGcHJvdG8z"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Indices follow the order in which the messages appear in the descriptor data: 0 is
        // TAbnormalDevStatus, 1 is TRespAbnormalDevStatus.
        internal__static_SELNEVEX_TAbnormalDevStatus__Descriptor = Descriptor.MessageTypes[0];
        // Accessor names are matched to the descriptor's fields by name, so each must match a
        // field of that message; TAbnormalDevStatus lists seven.
        internal__static_SELNEVEX_TAbnormalDevStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TAbnormalDevStatus, global::SELNEVEX.TAbnormalDevStatus.Builder>(internal__static_SELNEVEX_TAbnormalDevStatus__Descriptor,
                new string[] { "Socket", "DevType", "DevID", "Status", "AbnormalType", "DevIP", "DevGuid", });
        internal__static_SELNEVEX_TRespAbnormalDevStatus__Descriptor = Descriptor.MessageTypes[1];
        internal__static_SELNEVEX_TRespAbnormalDevStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespAbnormalDevStatus, global::SELNEVEX.TRespAbnormalDevStatus.Builder>(internal__static_SELNEVEX_TRespAbnormalDevStatus__Descriptor,
                new string[] { "Status", });
        // Returning null means no extension registry is needed to finish building the descriptor.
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
