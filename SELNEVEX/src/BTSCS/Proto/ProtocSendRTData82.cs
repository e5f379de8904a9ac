/*
 * Holds the descriptors and field accessor tables for three message types: RTData82, RTData83 and
 * ProtocSendRTData82Resp. The static constructor decodes an embedded Base64 descriptor and builds
 * it with no dependencies. A callback then stores the root descriptor and binds each message type,
 * by index, to an accessor table keyed by property names. The message classes read these internal
 * fields, so the static constructor must run before any of them is used; reading Descriptor
 * triggers it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class ProtocSendRTData82 {
    #region Static variables
    /// <summary>
    /// Each descriptor and accessor-table pair stays null until the assigner below fills it during
    /// static construction.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_RTData82__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.RTData82, global::BTSCS.RTData82.Builder> internal__static_BTSCS_RTData82__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_RTData83__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.RTData83, global::BTSCS.RTData83.Builder> internal__static_BTSCS_RTData83__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocSendRTData82Resp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSendRTData82Resp, global::BTSCS.ProtocSendRTData82Resp.Builder> internal__static_BTSCS_ProtocSendRTData82Resp__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// No extensions are declared, so the registry passed in is left unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static Descriptor
    /// <summary>
    /// Set exactly once, inside the assigner, before any message type is looked up through
    /// Descriptor.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static ProtocSendRTData82() {
      // Convert.FromBase64String throws FormatException if the concatenated text is not valid
      // Base64, which would fail the whole type initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhQcm90b2NTZW5kUlREYXRhODIucHJvdG8SBUJUU0NTIrwDCghSVERhdGE4",
            "MhINCgVDaGxJRBgBIAIoBRIQCghBdXhDaGxJRBgCIAIoBRIQCghEYXRhRmxh",
            "ZxgDIAEoBRIQCghXb3JrVHlwZRgEIAEoBRIPCgdQcnRDb2RlGAUgASgNEg4K",
            "BlRlc3RJRBgGIAEoDRINCgVDeWNsZRgHIAEoDRIOCgZTdGVwSUQYCCABKA0S",
            "EAoIU3RlcFR5cGUYCSABKAUSEAoIVGVzdFRpbWUYCiABKAQSDAoEVm9sdBgL",
            "IAEoBRIMCgRDdXJyGAwgASgFEgoKAklSGA0gASgNEgwKBFRlbXAYDiABKAUS",
            "DAoEQ0NhcBgPIAEoAxINCgVEQ0NhcBgQIAEoAxIMCgRDRW5nGBEgASgDEg0K",
            "BURDRW5nGBIgASgDEhQKDEN1clN0ZXBSYW5nZRgTIAEoBRIRCglUb3RhbFRp",
            "bWUYFCABKAQSDQoFU2VxSUQYFSABKA0SEwoLRGZTZXFJREN1cnIYFiABKA0S",
            "FwoPUmVzZXJ2ZVN0b3BTdGVwGBcgASgNEhgKEFJlc2VydmVTdG9wQ3ljbGUY",
            "GCABKA0SFwoPUmVzZXJ2ZVN0b3BUeXBlGBkgASgNIuADCghSVERhdGE4MxIN",
            "CgVDaGxJRBgBIAIoBRIQCghBdXhDaGxJRBgCIAIoBRIQCghEYXRhRmxhZxgD",
            "IAEoBRIQCghXb3JrVHlwZRgEIAEoBRIPCgdQcnRDb2RlGAUgASgNEg4KBlRl",
            "c3RJRBgGIAEoDRINCgVDeWNsZRgHIAEoDRIOCgZTdGVwSUQYCCABKA0SEAoI",
            "U3RlcFR5cGUYCSABKAUSEAoIVGVzdFRpbWUYCiABKAQSDAoEVm9sdBgLIAEo",
            "AhIMCgRDdXJyGAwgASgCEgoKAklSGA0gASgNEgwKBFRlbXAYDiABKAUSDAoE",
            "Q0NhcBgPIAEoBBINCgVEQ0NhcBgQIAEoBBIMCgRDRW5nGBEgASgEEg0KBURD",
            "RW5nGBIgASgEEhQKDEN1clN0ZXBSYW5nZRgTIAEoDRIRCglUb3RhbFRpbWUY",
            "FCABKAQSDQoFU2VxSUQYFSABKA0SEwoLRGZTZXFJREN1cnIYFiABKA0SFwoP",
            "UmVzZXJ2ZVN0b3BTdGVwGBcgASgNEhgKEFJlc2VydmVTdG9wQ3ljbGUYGCAB",
            "KA0SFwoPUmVzZXJ2ZVN0b3BUeXBlGBkgASgNEhAKCFRvdGFsQ2FwGBogASgB",
            "EhAKCFRvdGFsRW5nGBsgASgBIp8BChZQcm90b2NTZW5kUlREYXRhODJSZXNw",
            "Eg8KB0RldlR5cGUYASACKAUSDQoFRGV2SUQYAiACKAUSEQoGVW5pdElEGAMg",
            "ASgFOgEwEg4KBlJlc3VsdBgEIAIoBRIfCgZSVERhdGEYBSADKAsyDy5CVFND",
            "Uy5SVERhdGE4MhIhCghSVERhdGE4MxgGIAMoCzIPLkJUU0NTLlJURGF0YTgz"));
      // InternalBuildGeneratedFileFrom invokes this with the built root; descriptor must be
      // assigned first because the lines below read it back through the Descriptor property.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // MessageTypes indices 0, 1 and 2 must follow the order of messages in the serialized
        // descriptor; a wrong index would pair a message class with another message's field
        // layout.
        internal__static_BTSCS_RTData82__Descriptor = Descriptor.MessageTypes[0];
        // Property names are listed in field-number order; RTData82 has 25 and RTData83 repeats
        // them plus TotalCap and TotalEng for 27.
        internal__static_BTSCS_RTData82__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.RTData82, global::BTSCS.RTData82.Builder>(internal__static_BTSCS_RTData82__Descriptor,
                new string[] { "ChlID", "AuxChlID", "DataFlag", "WorkType", "PrtCode", "TestID", "Cycle", "StepID", "StepType", "TestTime", "Volt", "Curr", "IR", "Temp", "CCap", "DCCap", "CEng", "DCEng", "CurStepRange", "TotalTime", "SeqID", "DfSeqIDCurr", "ReserveStopStep", "ReserveStopCycle", "ReserveStopType", });
        internal__static_BTSCS_RTData83__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_RTData83__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.RTData83, global::BTSCS.RTData83.Builder>(internal__static_BTSCS_RTData83__Descriptor,
                new string[] { "ChlID", "AuxChlID", "DataFlag", "WorkType", "PrtCode", "TestID", "Cycle", "StepID", "StepType", "TestTime", "Volt", "Curr", "IR", "Temp", "CCap", "DCCap", "CEng", "DCEng", "CurStepRange", "TotalTime", "SeqID", "DfSeqIDCurr", "ReserveStopStep", "ReserveStopCycle", "ReserveStopType", "TotalCap", "TotalEng", });
        internal__static_BTSCS_ProtocSendRTData82Resp__Descriptor = Descriptor.MessageTypes[2];
        // The response table names six properties, the last two being the RTData and RTData83
        // collections.
        internal__static_BTSCS_ProtocSendRTData82Resp__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocSendRTData82Resp, global::BTSCS.ProtocSendRTData82Resp.Builder>(internal__static_BTSCS_ProtocSendRTData82Resp__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "RTData", "RTData83", });
        // Returning null supplies no extension registry, which fits the empty
        // RegisterAllExtensions.
        return null;
      };
      // The empty array states that this descriptor imports no other descriptor files.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {

          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
