/*
 * Builds and holds the descriptors for four message types, GARRAVEXItem, SmbusItem, AutoAdd and
 * BitItem, from a serialized file descriptor stored as Base64 text. The static constructor decodes
 * that text to bytes and hands them to the protocol buffers library. The library builds the file
 * descriptor and passes it to the assigner delegate, which stores it, picks out each message type
 * by index and pairs it with a field accessor table. The first access to any static member of the
 * class runs the static constructor, so these fields are filled before they can be read.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocGarravexBase {

    #region Extension registration
    /// <summary>
    /// The body is empty, so calling this adds nothing to the registry; the assigner below likewise
    /// supplies no extension registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Each descriptor field is paired with the accessor table declared after it, and both are set
    /// only inside the assigner delegate. Until the static constructor finishes, they are null.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_GARRAVEXItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.GARRAVEXItem, global::BTSCS.GARRAVEXItem.Builder> internal__static_BTSCS_GARRAVEXItem__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_SmbusItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.SmbusItem, global::BTSCS.SmbusItem.Builder> internal__static_BTSCS_SmbusItem__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_AutoAdd__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.AutoAdd, global::BTSCS.AutoAdd.Builder> internal__static_BTSCS_AutoAdd__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BTSCS_BitItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.BitItem, global::BTSCS.BitItem.Builder> internal__static_BTSCS_BitItem__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property first runs the static constructor, so callers outside the class never
    /// see the field unset.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// This is the root set by the assigner. Every message descriptor below is taken from its
    /// MessageTypes list.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Every step runs once per application domain. If the Base64 text or the descriptor bytes are
    /// invalid, the exception surfaces as a type initialization failure and the class cannot be
    /// used.
    /// </summary>
    static ProtocGarravexBase() {
      // The string is only split into pieces for line length. Concat rejoins them in order before
      // decoding, so the pieces must stay in this exact order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNQcm90b2NEYmNCYXNlLnByb3RvEgVCVFNDUyKBCAoHREJDSXRlbRIPCgdN", 
            "c2dOYW1lGAEgAigJEhEKCU1lc3NhZ2VJRBgCIAIoDRITCgtNZXNzYWdlVHlw", 
            "ZRgDIAIoDRISCgpTaWduYWxOYW1lGAQgAigJEgwKBFVuaXQYBSACKAkSDQoF", 
            "U2NhbGUYBiACKAESDgoGT2Zmc2V0GAcgAigBEhAKCFN0YXJ0UG9zGAggAigN", 
            "Eg4KBkxlbmd0aBgJIAIoDRIQCghNYXhWYWx1ZRgKIAIoARIQCghNaW5WYWx1", 
            "ZRgLIAIoARIQCghJc1NpZ25lZBgMIAIoCBISCgpCeXRlRm9ybWF0GA0gAigN", 
            "EhIKCk1zZ0NvbW1lbnQYDiACKAkSFQoNU2lnbmFsQ29tbWVudBgPIAIoCRIW", 
            "Cg5HbG9iYWxWYXJpYWJsZRgQIAIoDRINCgVBdXhJRBgRIAIoDRIPCgdEYXRh", 
            "UG9zGBIgAigNEhIKClNpZ25hbFR5cGUYEyABKA0SFQoNQ2FsY3VsYXRlVHlw", 
            "ZRgUIAEoDRISCgpQYXJhbUdyb3VwGBUgASgMEhEKCVNlbmRJbmRleBgWIAEo", 
            "DRISCgpTdGVwTGVuZ3RoGBcgASgNEg0KBWN5Y2xlGBggASgNEhMKC0JpbmFy", 
            "eVBhcmFtGBkgASgMEhIKCkdyb3Vwc05hbWUYGiABKAkSFQoNRnJhbWVJbnRl", 
            "cnZhbBgbIAEoDRIUCgxQYWNrSW50ZXJ2YWwYHCABKA0SEQoJRnJhbWVTZW5k", 
            "GB0gASgNEhAKCFBhY2tTZW5kGB4gASgNEhEKCUN5Y2xlVHlwZRgfIAEoDRIT", 
            "CghDdHJsSnVtcBggIAEoDToBMhITCgtTaWduYWxJbmRleBghIAEoBhIjCgts", 
            "aXN0QXV0b0FkZBgiIAMoCzIOLkJUU0NTLkF1dG9BZGQSEgoKUGFja1JlbWFy", 
            "axgjIAEoCRITCgtJbnRlcmZhY2VJRBgkIAEoDRIMCgRCYXVkGCUgASgNEgwK", 
            "BFBhdGgYJiABKAkSDwoHUmVzSGVhZBgnIAEoDBIPCgdSZXNUYWlsGCggASgM", 
            "EhAKCERiY0luZGV4GCkgASgNEhYKDlNpZ25hbERhdGFUeXBlGCogASgNEg8K", 
            "B0lzQ2FuRkQYKyABKA0SGAoQQWRqYWNlbnRJbnRlcnZhbBgsIAEoDRIPCgdD", 
            "b21tQm94GC0gASgNEhYKDk1lc3NhZ2VDaGFubmVsGC4gASgNEhEKCUNvbW1Q", 
            "YXJhbRgvIAEoCRIWCg5DdHJsU2lnbmFsVHlwZRgwIAEoDRIXCg9DdHJsU2ln", 
            "bmFsSW5kZXgYMSABKA0SGAoQTXVsdGlwbGV4b3JWYWx1ZRgyIAEoDRIYChBE", 
            "YmNBZGRQYXJhbUdyb3VwGDMgASgMIp0ECglTbWJ1c0l0ZW0SEwoLSW50ZXJm", 
            "YWNlSUQYASACKA0SEgoKU2lnbmFsVHlwZRgCIAIoDRIVCg1Db21tRnJlcXVl", 
            "bmN5GAMgAigNEhAKCENoaXBOYW1lGAQgAigJEhAKCENoaXBUeXBlGAUgASgJ", 
            "EhMKC0NoaXBBZGRyZXNzGAYgAigNEhYKDkNoaXBBZGRyZXNzTGVuGAcgAigN", 
            "EhAKCFByb2R1Y2VyGAggASgJEhMKC0NoaXBDb21tZW50GAkgASgJEhQKDFJl", 
            "Z2lzdGVyTmFtZRgKIAIoCRIXCg9SZWdpc3RlckFkZHJlc3MYCyACKA0SFgoO", 
            "UmVnaXN0ZXJMZW5ndGgYDCACKA0SEQoJUmVhZFdyaXRlGA0gAigNEhcKD1Jl", 
            "Z2lzdGVyQ29tbWVudBgOIAEoCRIfCgdCaXREYXRhGA8gAygLMg4uQlRTQ1Mu", 
            "Qml0SXRlbRIQCghSZWFkTW9kZRgQIAEoDRIPCgdSZWFkTnVtGBEgASgNEg8K", 
            "B1JlYWRMZW4YEiABKA0SFAoMUmVhZEludGVydmFsGBMgASgNEhEKCVdyaXRl", 
            "TW9kZRgUIAEoDRIQCghXcml0ZU51bRgVIAEoDRIVCg1Xcml0ZUludGVydmFs", 
            "GBYgASgNEhEKCVdyaXRlRGF0YRgXIAEoDBIRCglTZW5kSW5kZXgYGCABKA0S", 
            "GAoQQWRqYWNlbnRJbnRlcnZhbBgZIAEoDSJwCgdBdXRvQWRkEhIKClN0YXJ0", 
            "SW5kZXgYASABKA0SFQoNQWRkTGVuZ3RoVHlwZRgCIAEoDRISCgpCeXRlRm9y", 
            "bWF0GAMgASgNEhIKClN0ZXBMZW5ndGgYBCABKBISEgoKVXBwZXJMaW1pdBgF", 
            "IAEoEiKFAgoHQml0SXRlbRIMCgROYW1lGAEgAigJEg0KBVNjYWxlGAIgASgB", 
            "Eg4KBk9mZnNldBgDIAEoARIQCghTdGFydFBvcxgEIAIoDRILCgNMZW4YBSAC", 
            "KA0SEAoITWF4VmFsdWUYBiACKAESEAoITWluVmFsdWUYByACKAESEAoISXNT", 
            "aWduZWQYCCABKAgSEQoJQnl0ZU9yZGVyGAkgAigNEg4KBkZvcm1hdBgKIAIo", 
            "DRIMCgRVbml0GAsgASgJEg8KB0NvbW1lbnQYDCABKAkSFgoOR2xvYmFsVmFy", 
            "aWFibGUYDSACKA0SDQoFQXV4SUQYDiACKA0SDwoHRGF0YVBvcxgPIAIoDQ=="));
      // The library calls this delegate once, after it has built the root descriptor from the
      // bytes.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment must come first, because the lines below read the Descriptor property,
        // which returns this field and would still be null otherwise.
        descriptor = root;
        // MessageTypes follows the order of declaration in the embedded descriptor, so the indexes
        // 0 to 3 must match the message order stored in the bytes.
        internal__static_BTSCS_GARRAVEXItem__Descriptor = Descriptor.MessageTypes[0];
        // The accessor table matches names to descriptor fields by position, so name i labels
        // field i. This list has 51 names, so the GARRAVEXItem descriptor must list 51 fields in
        // the same order, from MsgName to GarravexAddParamGroup.
        internal__static_BTSCS_GARRAVEXItem__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.GARRAVEXItem, global::BTSCS.GARRAVEXItem.Builder>(internal__static_BTSCS_GARRAVEXItem__Descriptor,
                new string[] { "MsgName", "MessageID", "MessageType", "SignalName", "Unit", "Scale", "Offset", "StartPos", "Length", "MaxValue", "MinValue", "IsSigned", "ByteFormat", "MsgComment", "SignalComment", "GlobalVariable", "AuxID", "DataPos", "SignalType", "CalculateType", "ParamGroup", "SendIndex", "StepLength", "Cycle", "BinaryParam", "GroupsName", "FrameInterval", "PackInterval", "FrameSend", "PackSend", "CycleType", "CtrlJump", "SignalIndex", "ListAutoAdd", "PackRemark", "InterfaceID", "Baud", "Path", "ResHead", "ResTail", "GarravexIndex", "SignalDataType", "IsCanFD", "AdjacentInterval", "CommBox", "MessageChannel", "CommParam", "CtrlSignalType", "CtrlSignalIndex", "MultiplexorValue", "GarravexAddParamGroup", });
        // Index 1 is SmbusItem. Its table has 25 names, starting with InterfaceID and ending with
        // AdjacentInterval.
        internal__static_BTSCS_SmbusItem__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BTSCS_SmbusItem__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.SmbusItem, global::BTSCS.SmbusItem.Builder>(internal__static_BTSCS_SmbusItem__Descriptor,
                new string[] { "InterfaceID", "SignalType", "CommFrequency", "ChipName", "ChipType", "ChipAddress", "ChipAddressLen", "Producer", "ChipComment", "RegisterName", "RegisterAddress", "RegisterLength", "ReadWrite", "RegisterComment", "BitData", "ReadMode", "ReadNum", "ReadLen", "ReadInterval", "WriteMode", "WriteNum", "WriteInterval", "WriteData", "SendIndex", "AdjacentInterval", });
        // Index 2 is AutoAdd. Its 5 names run from StartIndex to UpperLimit in field order.
        internal__static_BTSCS_AutoAdd__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BTSCS_AutoAdd__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.AutoAdd, global::BTSCS.AutoAdd.Builder>(internal__static_BTSCS_AutoAdd__Descriptor,
                new string[] { "StartIndex", "AddLengthType", "ByteFormat", "StepLength", "UpperLimit", });
        // Index 3 is BitItem. Its 15 names run from Name to DataPos, matched one to one with its
        // descriptor fields.
        internal__static_BTSCS_BitItem__Descriptor = Descriptor.MessageTypes[3];
        internal__static_BTSCS_BitItem__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.BitItem, global::BTSCS.BitItem.Builder>(internal__static_BTSCS_BitItem__Descriptor,
                new string[] { "Name", "Scale", "Offset", "StartPos", "Len", "MaxValue", "MinValue", "IsSigned", "ByteOrder", "Format", "Unit", "Comment", "GlobalVariable", "AuxID", "DataPos", });
        // Returning null tells the library that no extension registry is needed for this file.
        return null;
      };
      // The empty array means the file is built without dependency files. The assigner runs inside
      // this call, so the static fields above are set when the call returns.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion

  }
  #endregion
  
}

#endregion Designer generated code
