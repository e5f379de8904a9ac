#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  #region Messages
  /// <summary>
  /// DebuggerNonUserCode makes the debugger step over these members and leaves them out of Just My
  /// Code stepping.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class DfData {
    #region Static variables
    /// <summary>
    /// Each message type gets a pair of fields: its MessageDescriptor and the accessor table built
    /// from it. The pairs stay null until the assigner delegate in the static constructor fills
    /// them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketDfData__Descriptor;
    /// <summary>
    /// The accessor table maps the descriptor's fields, by the property names given in the
    /// constructor, onto the message and Builder types. That lets library code get and set fields
    /// by descriptor rather than through typed properties.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketDfData, global::SELNEVEX.TPacketDfData.Builder> internal__static_SELNEVEX_TPacketDfData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespDfData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespDfData, global::SELNEVEX.TRespDfData.Builder> internal__static_SELNEVEX_TRespDfData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoOneDf__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoOneDf, global::SELNEVEX.TProtoOneDf.Builder> internal__static_SELNEVEX_TProtoOneDf__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoTestInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTestInfo, global::SELNEVEX.TProtoTestInfo.Builder> internal__static_SELNEVEX_TProtoTestInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoMainData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoMainData, global::SELNEVEX.TProtoMainData.Builder> internal__static_SELNEVEX_TProtoMainData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoRunInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoRunInfo, global::SELNEVEX.TProtoRunInfo.Builder> internal__static_SELNEVEX_TProtoRunInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoAuxData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAuxData, global::SELNEVEX.TProtoAuxData.Builder> internal__static_SELNEVEX_TProtoAuxData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoLogData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoLogData, global::SELNEVEX.TProtoLogData.Builder> internal__static_SELNEVEX_TProtoLogData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoESFile__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoESFile, global::SELNEVEX.TProtoESFile.Builder> internal__static_SELNEVEX_TProtoESFile__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoGarravexData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoGarravexData, global::SELNEVEX.TProtoGarravexData.Builder> internal__static_SELNEVEX_TProtoGarravexData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoFreeData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoFreeData, global::SELNEVEX.TProtoFreeData.Builder> internal__static_SELNEVEX_TProtoFreeData__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Empty because this file declares no extensions of its own. The static constructor still
    /// calls it so the registry takes the same shape as in files that do declare some.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    /// <summary>
    /// Holds the FileDescriptor built from the serialized bytes. It is set only by the assigner
    /// callback and is null before that.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Reading this property first runs the static constructor, so callers outside the class always
    /// see the finished descriptor.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
    #region Generated Code
    /// <summary>
    /// Runs once, before the first access to any static member, under the runtime's
    /// type-initialization lock. If it throws, every later use of DfData throws
    /// TypeInitializationException.
    /// </summary>
    static DfData() {
      // The Base64 text is the serialized descriptor for this file, split into pieces and joined
      // again before decoding. It must stay byte-for-byte intact, or the FileDescriptor build
      // fails.
      byte[] descriptorBytes = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxEZkRhdGEucHJvdG8SB0JUU1BMVVMaDkNoU3RhdHVzLnByb3RvGg5TdGVw", 
            "VHlwZS5wcm90bxoORGF0YVR5cGUucHJvdG8iUQoNVFBhY2tldERmRGF0YRIS", 
            "CgRhZGRyGAEgASgEUgRhZGRyEiwKBkRmRGF0YRgCIAMoCzIULkJUU1BMVVMu", 
            "VFByb3RvT25lRGZSBkRmRGF0YSIhCgtUUmVzcERmRGF0YRISCgRhZGRyGAEg", 
            "ASgEUgRhZGRyIs0ECgtUUHJvdG9PbmVEZhIzCghUZXN0SW5mbxgBIAEoCzIX", 
            "LkJUU1BMVVMuVFByb3RvVGVzdEluZm9SCFRlc3RJbmZvEjAKB1J1bkluZm8Y", 
            "AiABKAsyFi5CVFNQTFVTLlRQcm90b1J1bkluZm9SB1J1bkluZm8SMwoITWFp", 
            "bkRhdGEYAyABKAsyFy5CVFNQTFVTLlRQcm90b01haW5EYXRhUghNYWluRGF0", 
            "YRIwCgdBdXhEYXRhGAQgAygLMhYuQlRTUExVUy5UUHJvdG9BdXhEYXRhUgdB", 
            "dXhEYXRhEjAKB0xvZ0RhdGEYBSADKAsyFi5CVFNQTFVTLlRQcm90b0xvZ0Rh", 
            "dGFSB0xvZ0RhdGESJAoNUGxhdERhdGFJbmRleBgGIAEoBFINUGxhdERhdGFJ", 
            "bmRleBIoCg9Jc1N0ZXBMYXllckRhdGEYByABKAhSD0lzU3RlcExheWVyRGF0", 
            "YRIiCgxJc1Rlc3RGaW5pc2gYCCABKAhSDElzVGVzdEZpbmlzaBItCgZFU0Zp", 
            "bGUYCSABKAsyFS5CVFNQTFVTLlRQcm90b0VTRmlsZVIGRVNGaWxlEjAKB0Ri", 
            "Y0RhdGEYCiADKAsyFi5CVFNQTFVTLlRQcm90b0RiY0RhdGFSB0RiY0RhdGES", 
            "NAoJU21idXNEYXRhGAsgAygLMhYuQlRTUExVUy5UUHJvdG9EYmNEYXRhUglT", 
            "bWJ1c0RhdGESMwoIRnJlZURhdGEYDCADKAsyFy5CVFNQTFVTLlRQcm90b0Zy", 
            "ZWVEYXRhUghGcmVlRGF0YSJ4Cg5UUHJvdG9UZXN0SW5mbxIWCgZUZXN0SWQY", 
            "ASABKA1SBlRlc3RJZBIeCgpEYXRhU2VyaWFsGAIgASgNUgpEYXRhU2VyaWFs", 
            "EhoKCE1haW5DaE5vGAMgASgNUghNYWluQ2hObxISCgRHdWlkGAQgASgMUgRH", 
            "dWlkIt4CCg5UUHJvdG9NYWluRGF0YRIYCgdWb2x0YWdlGAEgASgCUgdWb2x0", 
            "YWdlEhgKB0N1cnJlbnQYAiABKAJSB0N1cnJlbnQSFgoGQ2hnQ2FwGAMgASgB", 
            "UgZDaGdDYXASGAoHRGNoZ0NhcBgEIAEoAVIHRGNoZ0NhcBIcCglDaGdFbmVy", 
            "Z3kYBSABKAFSCUNoZ0VuZXJneRIeCgpEY2hnRW5lcmd5GAYgASgBUgpEY2hn", 
            "RW5lcmd5EiIKDEN1clN0ZXBSYW5nZRgHIAEoAlIMQ3VyU3RlcFJhbmdlEiIK", 
            "DFRpbWVJbnRlcnZhbBgIIAEoDVIMVGltZUludGVydmFsEigKD1N0YXR1c1N3", 
            "aXRjaE51bRgJIAEoDVIPU3RhdHVzU3dpdGNoTnVtEhoKCFRvdGFsQ2FwGAog", 
            "ASgBUghUb3RhbENhcBIaCghUb3RhbEVuZxgLIAEoAVIIVG90YWxFbmci5QIK", 
            "DVRQcm90b1J1bkluZm8SJAoNU3RlcFN3aXRjaE51bRgBIAEoDVINU3RlcFN3", 
            "aXRjaE51bRIuCghDaFN0YXR1cxgCIAEoDjISLkJUU1BMVVMuVENoU3RhdHVz", 
            "UghDaFN0YXR1cxIeCgpBbGxSdW5UaW1lGAMgASgEUgpBbGxSdW5UaW1lEhoK", 
            "CFJlYWxUaW1lGAQgASgNUghSZWFsVGltZRIYCgdDeWNsZU5vGAUgASgNUgdD", 
            "eWNsZU5vEhYKBlN0ZXBObxgGIAMoDVIGU3RlcE5vEi4KCFN0ZXBUeXBlGAcg", 
            "ASgOMhIuQlRTUExVUy5UU3RlcFR5cGVSCFN0ZXBUeXBlEiAKC1N0ZXBSdW5U", 
            "aW1lGAggASgEUgtTdGVwUnVuVGltZRIeCgpSdW5TdGVwQ250GAkgASgNUgpS", 
            "dW5TdGVwQ250Eh4KClJlYWxUaW1lTXMYCiABKA1SClJlYWxUaW1lTXMiowEK", 
            "DVRQcm90b0F1eERhdGESLgoIRGF0YVR5cGUYASABKA4yEi5CVFNQTFVTLlRE", 
            "YXRhVHlwZVIIRGF0YVR5cGUSFAoFQXV4SWQYAiABKA1SBUF1eElkEhYKBlR5", 
            "cGVJRBgDIAEoDVIGVHlwZUlEEh4KCkRhdGFTZXJpYWwYBCABKA1SCkRhdGFT", 
            "ZXJpYWwSFAoFVmFsdWUYBSABKAJSBVZhbHVlIl0KDVRQcm90b0xvZ0RhdGES", 
            "HAoJTG9nU2VyaWFsGAEgASgNUglMb2dTZXJpYWwSGAoHTG9nQ29kZRgCIAEo", 
            "DVIHTG9nQ29kZRIUCgVWYWx1ZRgDIAMoAlIFVmFsdWUigAEKDFRQcm90b0VT", 
            "RmlsZRIUCgVUb3RhbBgBIAEoDVIFVG90YWwSGAoHRW5kRmxhZxgCIAEoDVIH", 
            "RW5kRmxhZxIUCgVJbmRleBgDIAEoDVIFSW5kZXgSFAoFQ3JjMzIYBCABKA1S", 
            "BUNyYzMyEhQKBUVTQnVmGAUgASgMUgVFU0J1ZiJDCg1UUHJvdG9EYmNEYXRh", 
            "EhoKCEF1eENobE5vGAEgASgNUghBdXhDaGxObxIWCgZEYmNCdWYYAiABKAxS", 
            "BkRiY0J1ZiKCAgoOVFByb3RvRnJlZURhdGESHgoKRGF0YVNlcmlhbBgBIAEo", 
            "DVIKRGF0YVNlcmlhbBIaCghSZWFsVGltZRgCIAEoDVIIUmVhbFRpbWUSHgoK", 
            "UmVhbFRpbWVNcxgDIAEoDVIKUmVhbFRpbWVNcxIYCgdWb2x0YWdlGAQgASgC", 
            "UgdWb2x0YWdlEhgKB0N1cnJlbnQYBSABKAJSB0N1cnJlbnQSMAoHQXV4RGF0", 
            "YRgGIAMoCzIWLkJUU1BMVVMuVFByb3RvQXV4RGF0YVIHQXV4RGF0YRIuCghD", 
            "aFN0YXR1cxgHIAEoDjISLkJUU1BMVVMuVENoU3RhdHVzUghDaFN0YXR1c2IG", 
            "cHJvdG8z"));
      // InternalBuildGeneratedFileFrom calls this callback with the FileDescriptor it built from
      // the bytes and dependencies. The callback publishes that root, fills the per-message
      // fields, and returns the registry used for extensions.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must come before the lines below, because they read MessageTypes through the Descriptor
        // property, and that property returns this field.
        descriptor = root;
        // MessageTypes follows the order in which messages appear in the serialized descriptor.
        // TPacketDfData is index 0, and the indices run through 10 for TProtoFreeData, eleven
        // types in all.
        internal__static_SELNEVEX_TPacketDfData__Descriptor = Descriptor.MessageTypes[0];
        // Builds the table with the names Addr and DfData, which must match, in order, the fields
        // at positions 0 and 1 of this descriptor.
        internal__static_SELNEVEX_TPacketDfData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketDfData, global::SELNEVEX.TPacketDfData.Builder>(internal__static_SELNEVEX_TPacketDfData__Descriptor,
                new string[] { "Addr", "DfData", });
        // TRespDfData is message index 1, and its table lists a single field, Addr.
        internal__static_SELNEVEX_TRespDfData__Descriptor = Descriptor.MessageTypes[1];
        internal__static_SELNEVEX_TRespDfData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespDfData, global::SELNEVEX.TRespDfData.Builder>(internal__static_SELNEVEX_TRespDfData__Descriptor,
                new string[] { "Addr", });
        // TProtoOneDf is message index 2. Its accessor names are listed in field order, not in the
        // order of message indices.
        internal__static_SELNEVEX_TProtoOneDf__Descriptor = Descriptor.MessageTypes[2];
        // There are twelve entries here, one per field of TProtoOneDf, in field order. Several of
        // them, such as AuxData, LogData, GarravexData, SmbusData and FreeData, refer to repeated
        // nested messages. Adding, removing or reordering a field means this list must change with
        // it.
        internal__static_SELNEVEX_TProtoOneDf__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoOneDf, global::SELNEVEX.TProtoOneDf.Builder>(internal__static_SELNEVEX_TProtoOneDf__Descriptor,
                new string[] { "TestInfo", "RunInfo", "MainData", "AuxData", "LogData", "PlatDataIndex", "IsStepLayerData", "IsTestFinish", "ESFile", "GarravexData", "SmbusData", "FreeData", });
        // The indices follow message declaration order, not field use. TProtoTestInfo is index 3
        // even though it is the first field of TProtoOneDf.
        internal__static_SELNEVEX_TProtoTestInfo__Descriptor = Descriptor.MessageTypes[3];
        internal__static_SELNEVEX_TProtoTestInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoTestInfo, global::SELNEVEX.TProtoTestInfo.Builder>(internal__static_SELNEVEX_TProtoTestInfo__Descriptor,
                new string[] { "TestId", "DataSerial", "MainChNo", "Guid", });
        // MainData's message type is index 4, yet in TProtoOneDf's list, just above, RunInfo is
        // named before MainData. Index order and field order are separate and must each be kept.
        internal__static_SELNEVEX_TProtoMainData__Descriptor = Descriptor.MessageTypes[4];
        internal__static_SELNEVEX_TProtoMainData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoMainData, global::SELNEVEX.TProtoMainData.Builder>(internal__static_SELNEVEX_TProtoMainData__Descriptor,
                new string[] { "Voltage", "Current", "ChgCap", "DchgCap", "ChgEnergy", "DchgEnergy", "CurStepRange", "TimeInterval", "StatusSwitchNum", "TotalCap", "TotalEng", });
        // RunInfo's message type is index 5, right after MainData's. It has ten accessor names,
        // from StepSwitchNum to RealTimeMs.
        internal__static_SELNEVEX_TProtoRunInfo__Descriptor = Descriptor.MessageTypes[5];
        internal__static_SELNEVEX_TProtoRunInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoRunInfo, global::SELNEVEX.TProtoRunInfo.Builder>(internal__static_SELNEVEX_TProtoRunInfo__Descriptor,
                new string[] { "StepSwitchNum", "ChStatus", "AllRunTime", "RealTime", "CycleNo", "StepNo", "StepType", "StepRunTime", "RunStepCnt", "RealTimeMs", });
        // Index 6. TProtoFreeData, at index 10 below, also lists an AuxData field, so both tables
        // depend on this type's descriptor.
        internal__static_SELNEVEX_TProtoAuxData__Descriptor = Descriptor.MessageTypes[6];
        internal__static_SELNEVEX_TProtoAuxData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoAuxData, global::SELNEVEX.TProtoAuxData.Builder>(internal__static_SELNEVEX_TProtoAuxData__Descriptor,
                new string[] { "DataType", "AuxId", "TypeID", "DataSerial", "Value", });
        // Index 7, with three accessor names: LogSerial, LogCode and Value.
        internal__static_SELNEVEX_TProtoLogData__Descriptor = Descriptor.MessageTypes[7];
        internal__static_SELNEVEX_TProtoLogData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoLogData, global::SELNEVEX.TProtoLogData.Builder>(internal__static_SELNEVEX_TProtoLogData__Descriptor,
                new string[] { "LogSerial", "LogCode", "Value", });
        // Index 8. Its five names are Total, EndFlag, Index, Crc32 and ESBuf, in that order.
        internal__static_SELNEVEX_TProtoESFile__Descriptor = Descriptor.MessageTypes[8];
        internal__static_SELNEVEX_TProtoESFile__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoESFile, global::SELNEVEX.TProtoESFile.Builder>(internal__static_SELNEVEX_TProtoESFile__Descriptor,
                new string[] { "Total", "EndFlag", "Index", "Crc32", "ESBuf", });
        // Index 9. The two names here must match TProtoGarravexData's property names exactly, or
        // building the table fails.
        internal__static_SELNEVEX_TProtoGarravexData__Descriptor = Descriptor.MessageTypes[9];
        internal__static_SELNEVEX_TProtoGarravexData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoGarravexData, global::SELNEVEX.TProtoGarravexData.Builder>(internal__static_SELNEVEX_TProtoGarravexData__Descriptor,
                new string[] { "AuxChlNo", "GarravexBuf", });
        // Index 10, the last message type. A new message added after it in the descriptor would
        // take index 11 and need its own pair of fields.
        internal__static_SELNEVEX_TProtoFreeData__Descriptor = Descriptor.MessageTypes[10];
        // Seven names, from DataSerial to ChStatus, matching TProtoFreeData's fields in order.
        internal__static_SELNEVEX_TProtoFreeData__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoFreeData, global::SELNEVEX.TProtoFreeData.Builder>(internal__static_SELNEVEX_TProtoFreeData__Descriptor,
                new string[] { "DataSerial", "RealTime", "RealTimeMs", "Voltage", "Current", "AuxData", "ChStatus", });
        // A fresh registry is made for each build and handed back to the library through the
        // callback's return value.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // Adds this file's extensions, of which there are none, and then each dependency's, in the
        // three calls that follow.
        RegisterAllExtensions(registry);
        // These three calls match the three dependency descriptors passed to
        // InternalBuildGeneratedFileFrom below. Any extensions those files define become available
        // while this file is being built.
        global::SELNEVEX.ChStatus.RegisterAllExtensions(registry);
        global::SELNEVEX.StepType.RegisterAllExtensions(registry);
        global::SELNEVEX.DataType.RegisterAllExtensions(registry);
        return registry;
      };
      // Reading each dependency's Descriptor property here runs that class's static constructor
      // first. That is why those types must build without depending back on DfData. The library
      // then resolves this file's type references against the dependencies and calls the assigner.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorBytes,
          new pbd::FileDescriptor[] {
          global::SELNEVEX.ChStatus.Descriptor, 
          global::SELNEVEX.StepType.Descriptor, 
          global::SELNEVEX.DataType.Descriptor, 
          }, assigner);
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
