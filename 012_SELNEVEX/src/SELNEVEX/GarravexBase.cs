using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  #region Designer generated code

  /// <summary>
  /// The DebuggerNonUserCode attribute makes the debugger step over this class by default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class GarravexBase {
    #region Static variables
    /// <summary>
    /// Each descriptor and accessor-table pair is assigned only inside the assigner delegate. The
    /// generated message classes read these fields, so they rely on this class having been
    /// initialized first.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_GARRAVEXItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.GARRAVEXItem, global::SELNEVEX.GARRAVEXItem.Builder> internal__static_SELNEVEX_GARRAVEXItem__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_SmbusItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.SmbusItem, global::SELNEVEX.SmbusItem.Builder> internal__static_SELNEVEX_SmbusItem__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_AutoAdd__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.AutoAdd, global::SELNEVEX.AutoAdd.Builder> internal__static_SELNEVEX_AutoAdd__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_BitItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.BitItem, global::SELNEVEX.BitItem.Builder> internal__static_SELNEVEX_BitItem__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// There are no extensions to register, so this method is left empty. It still exists because
    /// the assigner calls it when building its registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Descriptor is null until the static constructor has run. Accessing it through this property
    /// triggers that constructor.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor fills the descriptor and every accessor table before any member of
    /// this class is first used. An exception thrown here surfaces as a
    /// TypeInitializationException, and the class stays unusable for the rest of the process.
    /// </summary>
    static GarravexBase() {
      // The Base64 text is a serialized FileDescriptorProto. Edit the schema and regenerate this
      // file rather than changing this text by hand, or the field names and accessor tables below
      // will no longer match it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
        "Cg1EYmNCYXNlLnByb3RvEgdCVFNQTFVTIs0MCgdEQkNJdGVtEhgKB01zZ05h",
        "bWUYASABKAlSB01zZ05hbWUSHAoJTWVzc2FnZUlEGAIgASgNUglNZXNzYWdl",
        "SUQSIAoLTWVzc2FnZVR5cGUYAyABKA1SC01lc3NhZ2VUeXBlEh4KClNpZ25h",
        "bE5hbWUYBCABKAlSClNpZ25hbE5hbWUSEgoEVW5pdBgFIAEoCVIEVW5pdBIU",
        "CgVTY2FsZRgGIAEoAVIFU2NhbGUSFgoGT2Zmc2V0GAcgASgBUgZPZmZzZXQS",
        "GgoIU3RhcnRQb3MYCCABKA1SCFN0YXJ0UG9zEhYKBkxlbmd0aBgJIAEoDVIG",
        "TGVuZ3RoEhoKCE1heFZhbHVlGAogASgBUghNYXhWYWx1ZRIaCghNaW5WYWx1",
        "ZRgLIAEoAVIITWluVmFsdWUSGgoISXNTaWduZWQYDCABKAhSCElzU2lnbmVk",
        "Eh4KCkJ5dGVGb3JtYXQYDSABKA1SCkJ5dGVGb3JtYXQSHgoKTXNnQ29tbWVu",
        "dBgOIAEoCVIKTXNnQ29tbWVudBIkCg1TaWduYWxDb21tZW50GA8gASgJUg1T",
        "aWduYWxDb21tZW50EiYKDkdsb2JhbFZhcmlhYmxlGBAgASgNUg5HbG9iYWxW",
        "YXJpYWJsZRIUCgVBdXhJRBgRIAEoDVIFQXV4SUQSGAoHRGF0YVBvcxgSIAEo",
        "DVIHRGF0YVBvcxIeCgpTaWduYWxUeXBlGBMgASgNUgpTaWduYWxUeXBlEiQK",
        "DUNhbGN1bGF0ZVR5cGUYFCABKA1SDUNhbGN1bGF0ZVR5cGUSHgoKUGFyYW1H",
        "cm91cBgVIAEoDFIKUGFyYW1Hcm91cBIcCglTZW5kSW5kZXgYFiABKA1SCVNl",
        "bmRJbmRleBIeCgpTdGVwTGVuZ3RoGBcgASgNUgpTdGVwTGVuZ3RoEhQKBWN5",
        "Y2xlGBggASgNUgVjeWNsZRIgCgtCaW5hcnlQYXJhbRgZIAEoDFILQmluYXJ5",
        "UGFyYW0SHgoKR3JvdXBzTmFtZRgaIAEoCVIKR3JvdXBzTmFtZRIkCg1GcmFt",
        "ZUludGVydmFsGBsgASgNUg1GcmFtZUludGVydmFsEiIKDFBhY2tJbnRlcnZh",
        "bBgcIAEoDVIMUGFja0ludGVydmFsEhwKCUZyYW1lU2VuZBgdIAEoDVIJRnJh",
        "bWVTZW5kEhoKCFBhY2tTZW5kGB4gASgNUghQYWNrU2VuZBIcCglDeWNsZVR5",
        "cGUYHyABKA1SCUN5Y2xlVHlwZRIaCghDdHJsSnVtcBggIAEoDVIIQ3RybEp1",
        "bXASIAoLU2lnbmFsSW5kZXgYISABKAZSC1NpZ25hbEluZGV4EjIKC2xpc3RB",
        "dXRvQWRkGCIgAygLMhAuQlRTUExVUy5BdXRvQWRkUgtsaXN0QXV0b0FkZBIe",
        "CgpQYWNrUmVtYXJrGCMgASgJUgpQYWNrUmVtYXJrEiAKC0ludGVyZmFjZUlE",
        "GCQgASgNUgtJbnRlcmZhY2VJRBISCgRCYXVkGCUgASgNUgRCYXVkEhIKBFBh",
        "dGgYJiABKAlSBFBhdGgSGAoHUmVzSGVhZBgnIAEoDFIHUmVzSGVhZBIYCgdS",
        "ZXNUYWlsGCggASgMUgdSZXNUYWlsEhoKCERiY0luZGV4GCkgASgNUghEYmNJ",
        "bmRleBImCg5TaWduYWxEYXRhVHlwZRgqIAEoDVIOU2lnbmFsRGF0YVR5cGUS",
        "GAoHSXNDYW5GRBgrIAEoDVIHSXNDYW5GRBIqChBBZGphY2VudEludGVydmFs",
        "GCwgASgNUhBBZGphY2VudEludGVydmFsEhgKB0NvbW1Cb3gYLSABKA1SB0Nv",
        "bW1Cb3gSJgoOTWVzc2FnZUNoYW5uZWwYLiABKA1SDk1lc3NhZ2VDaGFubmVs",
        "EhwKCUNvbW1QYXJhbRgvIAEoCVIJQ29tbVBhcmFtEiYKDkN0cmxTaWduYWxU",
        "eXBlGDAgASgNUg5DdHJsU2lnbmFsVHlwZRIoCg9DdHJsU2lnbmFsSW5kZXgY",
        "MSABKA1SD0N0cmxTaWduYWxJbmRleBIqChBNdWx0aXBsZXhvclZhbHVlGDIg",
        "ASgNUhBNdWx0aXBsZXhvclZhbHVlEioKEERiY0FkZFBhcmFtR3JvdXAYMyAB",
        "KAxSEERiY0FkZFBhcmFtR3JvdXAi9QYKCVNtYnVzSXRlbRIgCgtJbnRlcmZh",
        "Y2VJRBgBIAEoDVILSW50ZXJmYWNlSUQSHgoKU2lnbmFsVHlwZRgCIAEoDVIK",
        "U2lnbmFsVHlwZRIkCg1Db21tRnJlcXVlbmN5GAMgASgNUg1Db21tRnJlcXVl",
        "bmN5EhoKCENoaXBOYW1lGAQgASgJUghDaGlwTmFtZRIaCghDaGlwVHlwZRgF",
        "IAEoCVIIQ2hpcFR5cGUSIAoLQ2hpcEFkZHJlc3MYBiABKA1SC0NoaXBBZGRy",
        "ZXNzEiYKDkNoaXBBZGRyZXNzTGVuGAcgASgNUg5DaGlwQWRkcmVzc0xlbhIa",
        "CghQcm9kdWNlchgIIAEoCVIIUHJvZHVjZXISIAoLQ2hpcENvbW1lbnQYCSAB",
        "KAlSC0NoaXBDb21tZW50EiIKDFJlZ2lzdGVyTmFtZRgKIAEoCVIMUmVnaXN0",
        "ZXJOYW1lEigKD1JlZ2lzdGVyQWRkcmVzcxgLIAEoDVIPUmVnaXN0ZXJBZGRy",
        "ZXNzEiYKDlJlZ2lzdGVyTGVuZ3RoGAwgASgNUg5SZWdpc3Rlckxlbmd0aBIc",
        "CglSZWFkV3JpdGUYDSABKA1SCVJlYWRXcml0ZRIoCg9SZWdpc3RlckNvbW1l",
        "bnQYDiABKAlSD1JlZ2lzdGVyQ29tbWVudBIqCgdCaXREYXRhGA8gAygLMhAu",
        "QlRTUExVUy5CaXRJdGVtUgdCaXREYXRhEhoKCFJlYWRNb2RlGBAgASgNUghS",
        "ZWFkTW9kZRIYCgdSZWFkTnVtGBEgASgNUgdSZWFkTnVtEhgKB1JlYWRMZW4Y",
        "EiABKA1SB1JlYWRMZW4SIgoMUmVhZEludGVydmFsGBMgASgNUgxSZWFkSW50",
        "ZXJ2YWwSHAoJV3JpdGVNb2RlGBQgASgNUglXcml0ZU1vZGUSGgoIV3JpdGVO",
        "dW0YFSABKA1SCFdyaXRlTnVtEiQKDVdyaXRlSW50ZXJ2YWwYFiABKA1SDVdy",
        "aXRlSW50ZXJ2YWwSHAoJV3JpdGVEYXRhGBcgASgMUglXcml0ZURhdGESHAoJ",
        "U2VuZEluZGV4GBggASgNUglTZW5kSW5kZXgSKgoQQWRqYWNlbnRJbnRlcnZh",
        "bBgZIAEoDVIQQWRqYWNlbnRJbnRlcnZhbBIaCghDdHJsSnVtcBgaIAEoDVII",
        "Q3RybEp1bXAirwEKB0F1dG9BZGQSHgoKU3RhcnRJbmRleBgBIAEoDVIKU3Rh",
        "cnRJbmRleBIkCg1BZGRMZW5ndGhUeXBlGAIgASgNUg1BZGRMZW5ndGhUeXBl",
        "Eh4KCkJ5dGVGb3JtYXQYAyABKA1SCkJ5dGVGb3JtYXQSHgoKU3RlcExlbmd0",
        "aBgEIAEoElIKU3RlcExlbmd0aBIeCgpVcHBlckxpbWl0GAUgASgSUgpVcHBl",
        "ckxpbWl0IokDCgdCaXRJdGVtEhIKBE5hbWUYASABKAlSBE5hbWUSFAoFU2Nh",
        "bGUYAiABKAFSBVNjYWxlEhYKBk9mZnNldBgDIAEoAVIGT2Zmc2V0EhoKCFN0",
        "YXJ0UG9zGAQgASgNUghTdGFydFBvcxIQCgNMZW4YBSABKA1SA0xlbhIaCghN",
        "YXhWYWx1ZRgGIAEoAVIITWF4VmFsdWUSGgoITWluVmFsdWUYByABKAFSCE1p",
        "blZhbHVlEhoKCElzU2lnbmVkGAggASgIUghJc1NpZ25lZBIcCglCeXRlT3Jk",
        "ZXIYCSABKA1SCUJ5dGVPcmRlchIWCgZGb3JtYXQYCiABKA1SBkZvcm1hdBIS",
        "CgRVbml0GAsgASgJUgRVbml0EhgKB0NvbW1lbnQYDCABKAlSB0NvbW1lbnQS",
        "JgoOR2xvYmFsVmFyaWFibGUYDSABKA1SDkdsb2JhbFZhcmlhYmxlEhQKBUF1",
        "eElEGA4gASgNUgVBdXhJRBIYCgdEYXRhUG9zGA8gASgNUgdEYXRhUG9zYgZw",
        "cm90bzM="));
      // The assigner runs once the descriptor bytes have been parsed and cross-linked. It stores
      // the root before reading Descriptor.MessageTypes, because that property returns the field
      // this delegate has just set.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_SELNEVEX_GARRAVEXItem__Descriptor = Descriptor.MessageTypes[0];
        internal__static_SELNEVEX_GARRAVEXItem__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.GARRAVEXItem, global::SELNEVEX.GARRAVEXItem.Builder>(internal__static_SELNEVEX_GARRAVEXItem__Descriptor,
            new string[] { "MsgName", "MessageID", "MessageType", "SignalName", "Unit", "Scale", "Offset", "StartPos", "Length", "MaxValue", "MinValue", "IsSigned", "ByteFormat", "MsgComment", "SignalComment", "GlobalVariable", "AuxID", "DataPos", "SignalType", "CalculateType", "ParamGroup", "SendIndex", "StepLength", "Cycle", "BinaryParam", "GroupsName", "FrameInterval", "PackInterval", "FrameSend", "PackSend", "CycleType", "CtrlJump", "SignalIndex", "ListAutoAdd", "PackRemark", "InterfaceID", "Baud", "Path", "ResHead", "ResTail", "GarravexIndex", "SignalDataType", "IsCanFD", "AdjacentInterval", "CommBox", "MessageChannel", "CommParam", "CtrlSignalType", "CtrlSignalIndex", "MultiplexorValue", "GarravexAddParamGroup", });
        internal__static_SELNEVEX_SmbusItem__Descriptor = Descriptor.MessageTypes[1];
        // The MessageTypes index is the order in which the message types were declared in the
        // serialized descriptor: 0 GARRAVEXItem, 1 SmbusItem, 2 AutoAdd, 3 BitItem. Reordering the
        // declarations without updating these indexes binds each accessor table to the wrong
        // message.
        internal__static_SELNEVEX_SmbusItem__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.SmbusItem, global::SELNEVEX.SmbusItem.Builder>(internal__static_SELNEVEX_SmbusItem__Descriptor,
            new string[] { "InterfaceID", "SignalType", "CommFrequency", "ChipName", "ChipType", "ChipAddress", "ChipAddressLen", "Producer", "ChipComment", "RegisterName", "RegisterAddress", "RegisterLength", "ReadWrite", "RegisterComment", "BitData", "ReadMode", "ReadNum", "ReadLen", "ReadInterval", "WriteMode", "WriteNum", "WriteInterval", "WriteData", "SendIndex", "AdjacentInterval", "CtrlJump", });
        internal__static_SELNEVEX_AutoAdd__Descriptor = Descriptor.MessageTypes[2];
        // AutoAdd is the element type of GARRAVEXItem.ListAutoAdd, and this table serves both
        // standalone AutoAdd values and the entries of that list.
        internal__static_SELNEVEX_AutoAdd__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.AutoAdd, global::SELNEVEX.AutoAdd.Builder>(internal__static_SELNEVEX_AutoAdd__Descriptor,
            new string[] { "StartIndex", "AddLengthType", "ByteFormat", "StepLength", "UpperLimit", });
        internal__static_SELNEVEX_BitItem__Descriptor = Descriptor.MessageTypes[3];
        // BitItem is the element type of SmbusItem.BitData, and this table serves both standalone
        // BitItem values and the entries of that list.
        internal__static_SELNEVEX_BitItem__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.BitItem, global::SELNEVEX.BitItem.Builder>(internal__static_SELNEVEX_BitItem__Descriptor,
            new string[] { "Name", "Scale", "Offset", "StartPos", "Len", "MaxValue", "MinValue", "IsSigned", "ByteOrder", "Format", "Unit", "Comment", "GlobalVariable", "AuxID", "DataPos", });
        // The returned registry is used to resolve extensions while the file is being built.
        // RegisterAllExtensions adds nothing, so the registry stays empty.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // The dependency array is empty, so this file cannot refer to message types declared in any
      // other descriptor file. Only types declared in this file, such as AutoAdd and BitItem, may
      // be used as field types.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
  }

  #endregion Designer generated code
}
