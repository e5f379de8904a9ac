/*
 * Holds the descriptor metadata for a large request with 28 named fields and a five-field reply.
 * The static constructor decodes the embedded descriptor and builds it against StartChl.Descriptor
 * as its one dependency, so StartChl is initialised first. The library then calls the assigner,
 * which stores the root and creates the two accessor tables. The reply returns DevType, DevID,
 * UnitID, Result and TestID.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocHisContinueMap {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocHisContinueMap__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocHisContinueMap, global::BTSCS.ProtocHisContinueMap.Builder> internal__static_BTSCS_ProtocHisContinueMap__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocHisContinueMapResp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocHisContinueMapResp, global::BTSCS.ProtocHisContinueMapResp.Builder> internal__static_BTSCS_ProtocHisContinueMapResp__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    /// <summary>
    /// No extensions are declared, so this method leaves the registry unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    static ProtocHisContinueMap() {
      // The decoded bytes refer to another descriptor, which is why the build below must be given
      // StartChl.Descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChpQcm90b2NIaXNDb250aW51ZU1hcC5wcm90bxIFQlRTQ1MaDlN0YXJ0Q2hs" +
          "LnByb3RvIpAEChRQcm90b2NIaXNDb250aW51ZU1hcBIPCgdEZXZUeXBlGAEg" +
          "AigFEg0KBURldklEGAIgAigFEhEKBlVuaXRJRBgDIAEoBToBMBIcCgZDaGxN" +
          "YXAYBCADKAsyDC5TdGFydENobE1hcBIMCgRHdWlkGAUgAigMEhMKC0JhdHRl" +
          "cnlNYXNzGAYgAigBEg8KB0NyZWF0b3IYByACKAkSCgoCU24YCCACKAkSDgoG" +
          "UmVtYXJrGAkgAigJEg4KBlRlc3RTbhgKIAIoCRIQCghTdGVwVGltZRgLIAIo" +
          "BBIRCglUb3RhbFRpbWUYDCACKAQSDAoEVm9sdBgNIAIoAhIMCgRDdXJyGA4g" +
          "AigCEgwKBENDYXAYDyACKAISDAoERENhcBgQIAIoAhIMCgRDRW5nGBEgAigC" +
          "EgwKBERFbmcYEiACKAISEAoISGlzRGV2SUQYEyACKAUSEQoJSGlzVW5pdElE" +
          "GBQgAigFEhAKCEhpc0NobElEGBUgAigFEhEKCUhpc1Rlc3RJRBgWIAIoDRIT" +
          "CgtIaXNNYXhTZXFJRBgXIAIoDRIPCgdCYXJDb2RlGBggASgMEhAKCFN0ZXBO" +
          "YW1lGBkgASgMEhAKCFRlc3ROYW1lGBogASgMEhAKCFRvdGFsQ2FwGBsgASgC" +
          "EhAKCFRvdGFsRW5nGBwgASgCIhYKBkNsc0NtZBIMCgdDTFNfQ01EEO4BIoYB" +
          "ChhQcm90b2NIaXNDb250aW51ZU1hcFJlc3ASDwoHRGV2VHlwZRgBIAIoBRIN" +
          "CgVEZXZJRBgCIAIoBRIRCgZVbml0SUQYAyABKAU6ATASDgoGUmVzdWx0GAQg" +
          "AigFEg4KBlRlc3RJRBgFIAIoBSIXCgZDbHNDbWQSDQoHQ0xTX0NNRBDugQI=");
      // Runs once during the build; the static fields stay null until it executes.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_BTSCS_ProtocHisContinueMap__Descriptor = Descriptor.MessageTypes[0];
        // 28 names paired by position with the request's fields; inserting or reordering one
        // breaks the pairing for every field after it.
        internal__static_BTSCS_ProtocHisContinueMap__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocHisContinueMap, global::BTSCS.ProtocHisContinueMap.Builder>(internal__static_BTSCS_ProtocHisContinueMap__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "ChlMap", "Guid", "BatteryMass", "Creator", "Sn", "Remark", "TestSn", "StepTime", "TotalTime", "Volt", "Curr", "CCap", "DCap", "CEng", "DEng", "HisDevID", "HisUnitID", "HisChlID", "HisTestID", "HisMaxSeqID", "BarCode", "StepName", "TestName", "TotalCap", "TotalEng", });
        internal__static_BTSCS_ProtocHisContinueMapResp__Descriptor = Descriptor.MessageTypes[1];
        // Five names for the reply: the three device keys, then Result, then TestID.
        internal__static_BTSCS_ProtocHisContinueMapResp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocHisContinueMapResp, global::BTSCS.ProtocHisContinueMapResp.Builder>(internal__static_BTSCS_ProtocHisContinueMapResp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "TestID", });
        return null;
      };
      // Reading StartChl.Descriptor runs StartChl's static constructor first, so its descriptor is
      // ready before this one is linked to it.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          StartChl.Descriptor, 
          }, assigner);
    }
    #endregion
  }
}
#endregion Designer generated code
