/*
 * Builds the protocol buffer file descriptor for the message classes GARRAVEXItem, SmbusItem,
 * AutoAdd and BitItem from serialized descriptor bytes embedded in the code, and publishes it
 * through Descriptor. The static constructor decodes the bytes and passes them to
 * FileDescriptor.InternalBuildGeneratedFileFrom. The library calls back the assigner delegate with
 * the built root, which stores it and fills the internal descriptor and accessor-table fields that
 * the message classes read. Those fields are null until the static constructor has run, and the
 * runtime runs it before the first use of any static member of this class.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  #region Designer generated code

  /// <summary>
  /// Marks the class as non-user code, so a debugger using Just My Code steps over it rather than
  /// into it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class GarravexBase {
    #region Static variables
    /// <summary>
    /// Each descriptor/accessor-table pair is written once, inside the assigner, and is then read
    /// by the matching message class for reflection-style field access.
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
    /// Has no body, so the registry built in the assigner stays empty.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    /// <summary>
    /// Holds the built root descriptor; the assigner sets it before anything reads the Descriptor
    /// property.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static GarravexBase() {
      // Decoding failure here, such as a corrupted literal, throws inside the static constructor;
      // the runtime wraps it in TypeInitializationException, and the class is then unusable for
      // the rest of the AppDomain's life. string.Concat only joins the pieces into one Base64
      // string.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1EYmNCYXNlLnByb3RvEgdCVFNQTFVTIoAICgdEQkNJdGVtEg8KB01zZ05h",
            "bWUYASABKAkSEQoJTWVzc2FnZUlEGAIgASgNEhMKC01lc3NhZ2VUeXBlGAMg",
            "ASgNEhIKClNpZ25hbE5hbWUYBCABKAkSDAoEVW5pdBgFIAEoCRINCgVTY2Fs",
            "ZRgGIAEoARIOCgZPZmZzZXQYByABKAESEAoIU3RhcnRQb3MYCCABKA0SDgoG",
            "TGVuZ3RoGAkgASgNEhAKCE1heFZhbHVlGAogASgBEhAKCE1pblZhbHVlGAsg",
            "ASgBEhAKCElzU2lnbmVkGAwgASgIEhIKCkJ5dGVGb3JtYXQYDSABKA0SEgoK",
            "TXNnQ29tbWVudBgOIAEoCRIVCg1TaWduYWxDb21tZW50GA8gASgJEhYKDkds",
            "b2JhbFZhcmlhYmxlGBAgASgNEg0KBUF1eElEGBEgASgNEg8KB0RhdGFQb3MY",
            "EiABKA0SEgoKU2lnbmFsVHlwZRgTIAEoDRIVCg1DYWxjdWxhdGVUeXBlGBQg",
            "ASgNEhIKClBhcmFtR3JvdXAYFSABKAwSEQoJU2VuZEluZGV4GBYgASgNEhIK",
            "ClN0ZXBMZW5ndGgYFyABKA0SDQoFY3ljbGUYGCABKA0SEwoLQmluYXJ5UGFy",
            "YW0YGSABKAwSEgoKR3JvdXBzTmFtZRgaIAEoCRIVCg1GcmFtZUludGVydmFs",
            "GBsgASgNEhQKDFBhY2tJbnRlcnZhbBgcIAEoDRIRCglGcmFtZVNlbmQYHSAB",
            "KA0SEAoIUGFja1NlbmQYHiABKA0SEQoJQ3ljbGVUeXBlGB8gASgNEhAKCEN0",
            "cmxKdW1wGCAgASgNEhMKC1NpZ25hbEluZGV4GCEgASgGEiUKC2xpc3RBdXRv",
            "QWRkGCIgAygLMhAuQlRTUExVUy5BdXRvQWRkEhIKClBhY2tSZW1hcmsYIyAB",
            "KAkSEwoLSW50ZXJmYWNlSUQYJCABKA0SDAoEQmF1ZBglIAEoDRIMCgRQYXRo",
            "GCYgASgJEg8KB1Jlc0hlYWQYJyABKAwSDwoHUmVzVGFpbBgoIAEoDBIQCghE",
            "YmNJbmRleBgpIAEoDRIWCg5TaWduYWxEYXRhVHlwZRgqIAEoDRIPCgdJc0Nh",
            "bkZEGCsgASgNEhgKEEFkamFjZW50SW50ZXJ2YWwYLCABKA0SDwoHQ29tbUJv",
            "eBgtIAEoDRIWCg5NZXNzYWdlQ2hhbm5lbBguIAEoDRIRCglDb21tUGFyYW0Y",
            "LyABKAkSFgoOQ3RybFNpZ25hbFR5cGUYMCABKA0SFwoPQ3RybFNpZ25hbElu",
            "ZGV4GDEgASgNEhgKEE11bHRpcGxleG9yVmFsdWUYMiABKA0SGAoQRGJjQWRk",
            "UGFyYW1Hcm91cBgzIAEoDCKxBAoJU21idXNJdGVtEhMKC0ludGVyZmFjZUlE",
            "GAEgASgNEhIKClNpZ25hbFR5cGUYAiABKA0SFQoNQ29tbUZyZXF1ZW5jeRgD",
            "IAEoDRIQCghDaGlwTmFtZRgEIAEoCRIQCghDaGlwVHlwZRgFIAEoCRITCgtD",
            "aGlwQWRkcmVzcxgGIAEoDRIWCg5DaGlwQWRkcmVzc0xlbhgHIAEoDRIQCghQ",
            "cm9kdWNlchgIIAEoCRITCgtDaGlwQ29tbWVudBgJIAEoCRIUCgxSZWdpc3Rl",
            "ck5hbWUYCiABKAkSFwoPUmVnaXN0ZXJBZGRyZXNzGAsgASgNEhYKDlJlZ2lz",
            "dGVyTGVuZ3RoGAwgASgNEhEKCVJlYWRXcml0ZRgNIAEoDRIXCg9SZWdpc3Rl",
            "ckNvbW1lbnQYDiABKAkSIQoHQml0RGF0YRgPIAMoCzIQLkJUU1BMVVMuQml0",
            "SXRlbRIQCghSZWFkTW9kZRgQIAEoDRIPCgdSZWFkTnVtGBEgASgNEg8KB1Jl",
            "YWRMZW4YEiABKA0SFAoMUmVhZEludGVydmFsGBMgASgNEhEKCVdyaXRlTW9k",
            "ZRgUIAEoDRIQCghXcml0ZU51bRgVIAEoDRIVCg1Xcml0ZUludGVydmFsGBYg",
            "ASgNEhEKCVdyaXRlRGF0YRgXIAEoDBIRCglTZW5kSW5kZXgYGCABKA0SGAoQ",
            "QWRqYWNlbnRJbnRlcnZhbBgZIAEoDRIQCghDdHJsSnVtcBgaIAEoDSJwCgdB",
            "dXRvQWRkEhIKClN0YXJ0SW5kZXgYASABKA0SFQoNQWRkTGVuZ3RoVHlwZRgC",
            "IAEoDRISCgpCeXRlRm9ybWF0GAMgASgNEhIKClN0ZXBMZW5ndGgYBCABKBIS",
            "EgoKVXBwZXJMaW1pdBgFIAEoEiKFAgoHQml0SXRlbRIMCgROYW1lGAEgASgJ",
            "Eg0KBVNjYWxlGAIgASgBEg4KBk9mZnNldBgDIAEoARIQCghTdGFydFBvcxgE",
            "IAEoDRILCgNMZW4YBSABKA0SEAoITWF4VmFsdWUYBiABKAESEAoITWluVmFs",
            "dWUYByABKAESEAoISXNTaWduZWQYCCABKAgSEQoJQnl0ZU9yZGVyGAkgASgN",
            "Eg4KBkZvcm1hdBgKIAEoDRIMCgRVbml0GAsgASgJEg8KB0NvbW1lbnQYDCAB",
            "KAkSFgoOR2xvYmFsVmFyaWFibGUYDSABKA0SDQoFQXV4SUQYDiABKA0SDwoH",
            "RGF0YVBvcxgPIAEoDWIGcHJvdG8z"));
      // The library invokes this delegate once the descriptor bytes have been parsed and
      // cross-linked, passing the finished FileDescriptor as root.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must run first, because the following lines reach the message types through the
        // Descriptor property, which returns this field.
        descriptor = root;
        internal__static_SELNEVEX_GARRAVEXItem__Descriptor = Descriptor.MessageTypes[0];
        // The name array is paired by position with the descriptor's fields, and each name is used
        // to find the matching members on the message and builder types. Inserting, removing or
        // reordering a name shifts every later pairing.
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
        // Binds the third declared message type.
        internal__static_SELNEVEX_AutoAdd__Descriptor = Descriptor.MessageTypes[2];
        // AutoAdd is the element type of GARRAVEXItem.ListAutoAdd, and this table serves both
        // standalone AutoAdd values and the entries of that list.
        internal__static_SELNEVEX_AutoAdd__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.AutoAdd, global::SELNEVEX.AutoAdd.Builder>(internal__static_SELNEVEX_AutoAdd__Descriptor,
            new string[] { "StartIndex", "AddLengthType", "ByteFormat", "StepLength", "UpperLimit", });
        // Binds the fourth declared message type.
        internal__static_SELNEVEX_BitItem__Descriptor = Descriptor.MessageTypes[3];
        // Uses its own member names, such as Len and ByteOrder, rather than the Length and
        // ByteFormat used by GARRAVEXItem. Each table is resolved only against its own message and
        // builder classes.
        internal__static_SELNEVEX_BitItem__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.BitItem, global::SELNEVEX.BitItem.Builder>(internal__static_SELNEVEX_BitItem__Descriptor,
            new string[] { "Name", "Scale", "Offset", "StartPos", "Len", "MaxValue", "MinValue", "IsSigned", "ByteOrder", "Format", "Unit", "Comment", "GlobalVariable", "AuxID", "DataPos", });
        // The returned registry is handed back to the library; since RegisterAllExtensions adds
        // nothing, it carries no extensions.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // The empty array states that the descriptor depends on no other file descriptors. If the
      // embedded data referenced another file, building it would fail.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
  }

  #endregion Designer generated code
}
