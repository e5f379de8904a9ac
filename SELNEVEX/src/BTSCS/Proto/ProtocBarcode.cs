/*
 * Builds the shared file descriptor for the ProtocBarcode and ProtocBarcodeResp messages once, in
 * the static constructor, from base64-encoded descriptor bytes that depend on the Barcode
 * descriptor. The assigner callback stores the file descriptor, picks each message descriptor by
 * index and builds a reflection accessor table for it. The message classes read those results
 * through the internal static fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class ProtocBarcode {
    #region Static variables
    /// <summary>
    /// Left null until the assigner runs; the static constructor fills these before any member of
    /// this class can be read.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocBarcode__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocBarcode, global::BTSCS.ProtocBarcode.Builder> internal__static_BTSCS_ProtocBarcode__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocBarcodeResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocBarcodeResp, global::BTSCS.ProtocBarcodeResp.Builder> internal__static_BTSCS_ProtocBarcodeResp__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// No extensions are declared in this file, so nothing is added to the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static Descriptor
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Reading Proto.Barcode.Descriptor as a dependency initializes that class first; the decoded
    /// bytes and the assigner are then handed to the runtime to build this file's descriptor.
    /// </summary>
    static ProtocBarcode() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNQcm90b2NCYXJjb2RlLnByb3RvEgVCVFNDUxoNQmFyY29kZS5wcm90byLi",
            "AQoNUHJvdG9jQmFyY29kZRIPCgdEZXZUeXBlGAEgAigFEg0KBURldklEGAIg",
            "AigFEhEKBlVuaXRJRBgDIAEoBToBMBIMCgRHdWlkGAQgAigMEh4KDFN0YXJ0",
            "QmFyY29kZRgFIAMoCzIILkJhcmNvZGUSDwoHQmF0Y2hObxgGIAEoDBIQCghC",
            "YWNrdXBObxgHIAEoBRITCgtCYXR0ZXJ5TWFzcxgIIAEoARIUCgxJc0N5Y2xl",
            "U3RhcnQYCSABKAUSEAoIU3RlcE5hbWUYCiABKAwSEAoIVGVzdE5hbWUYCyAB",
            "KAwiVgoRUHJvdG9jQmFyY29kZVJlc3ASDwoHRGV2VHlwZRgBIAIoBRINCgVE",
            "ZXZJRBgCIAIoBRIRCgZVbml0SUQYAyABKAU6ATASDgoGUmVzdWx0GAQgAigF"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Indexes 0 and 1 follow message order in the descriptor bytes, and each name list gives
        // that message's fields in descriptor order, spelled as the message class's property
        // names.
        internal__static_BTSCS_ProtocBarcode__Descriptor = Descriptor.MessageTypes[0];
        internal__static_BTSCS_ProtocBarcode__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocBarcode, global::BTSCS.ProtocBarcode.Builder>(internal__static_BTSCS_ProtocBarcode__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Guid", "StartBarcode", "BatchNo", "BackupNo", "BatteryMass", "IsCycleStart", "StepName", "TestName", });
        internal__static_BTSCS_ProtocBarcodeResp__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_ProtocBarcodeResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocBarcodeResp, global::BTSCS.ProtocBarcodeResp.Builder>(internal__static_BTSCS_ProtocBarcodeResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", });
        // Returning null supplies no extension registry.
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Proto.Barcode.Descriptor, 
          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
