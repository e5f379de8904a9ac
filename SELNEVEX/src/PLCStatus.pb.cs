/*
 * Loads the protocol buffer schema for twelve PLC status message types and links each type to its
 * reflection accessors. The static constructor decodes a base64 block into the bytes of a
 * serialized file descriptor and builds a FileDescriptor from it with no dependencies. It then
 * passes that descriptor to a delegate, which stores it and fills one descriptor field and one
 * accessor-table field per message type, picking each type by its position in the descriptor's
 * message list. All of this happens once, the first time any static member of the class is used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

/// <summary>
/// The debugger treats this class as non-user code, so stepping normally passes over it rather than
/// into it.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public static class PLCStatus {

  #region Extension registration
  /// <summary>
  /// The body is empty because the schema declares no extensions, so calling this leaves the
  /// registry exactly as it was.
  /// </summary>
  public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
  }
  #endregion
  #region Static variables
  /// <summary>
  /// Each message type gets a pair of fields: its MessageDescriptor, taken from the file descriptor
  /// by index, and a FieldAccessorTable built from that descriptor. Both are assigned only inside
  /// the delegate in the static constructor.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_PLCStatusInfo__Descriptor;
  /// <summary>
  /// The accessor table connects the PLCStatusInfo message and its Builder to the descriptor's
  /// fields by property name, which lets fields be read and set generically through reflection.
  /// </summary>
  internal static pb::FieldAccess.FieldAccessorTable<global::PLCStatusInfo, global::PLCStatusInfo.Builder> internal__static_PLCStatusInfo__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_PLCStatusMiniCellInfo__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::PLCStatusMiniCellInfo, global::PLCStatusMiniCellInfo.Builder> internal__static_PLCStatusMiniCellInfo__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_PLCStatusTFEInfo__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::PLCStatusTFEInfo, global::PLCStatusTFEInfo.Builder> internal__static_PLCStatusTFEInfo__FieldAccessorTable;
  /// <summary>
  /// This pair and the next one are separate types because PLCStatus10PPMInfo lists CoolStatus
  /// among its field names as a distinct entry.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_PLCStatus10PPMCoolInfo__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::PLCStatus10PPMCoolInfo, global::PLCStatus10PPMCoolInfo.Builder> internal__static_PLCStatus10PPMCoolInfo__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_PLCStatus10PPMInfo__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::PLCStatus10PPMInfo, global::PLCStatus10PPMInfo.Builder> internal__static_PLCStatus10PPMInfo__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_PLCStatusM2AUCoolInfo__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::PLCStatusM2AUCoolInfo, global::PLCStatusM2AUCoolInfo.Builder> internal__static_PLCStatusM2AUCoolInfo__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_M2AUBarcodeInfo__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::M2AUBarcodeInfo, global::M2AUBarcodeInfo.Builder> internal__static_M2AUBarcodeInfo__FieldAccessorTable;
  /// <summary>
  /// The M2AU info pair comes after M2AUBarcodeInfo in the message list, and the index used for
  /// each pair must follow that order.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_PLCStatusM2AUInfo__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::PLCStatusM2AUInfo, global::PLCStatusM2AUInfo.Builder> internal__static_PLCStatusM2AUInfo__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_PLCStatus3PTItem__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::PLCStatus3PTItem, global::PLCStatus3PTItem.Builder> internal__static_PLCStatus3PTItem__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_PLCStatus3PTInfo__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::PLCStatus3PTInfo, global::PLCStatus3PTInfo.Builder> internal__static_PLCStatus3PTInfo__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_PLCStatusJNInfo__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::PLCStatusJNInfo, global::PLCStatusJNInfo.Builder> internal__static_PLCStatusJNInfo__FieldAccessorTable;
  /// <summary>
  /// This is the last pair and is read from index 11, the final entry the static constructor uses.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_PLCSTatusMTW__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::PLCSTatusMTW, global::PLCSTatusMTW.Builder> internal__static_PLCSTatusMTW__FieldAccessorTable;
  #endregion
  #region Descriptor
  /// <summary>
  /// Reading this property triggers the static constructor first, so callers always see a
  /// descriptor that has already been built and assigned.
  /// </summary>
  public static pbd::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Set inside the assigner delegate and not directly in the constructor body, because the
  /// descriptor object exists only once InternalBuildGeneratedFileFrom hands it to that delegate.
  /// </summary>
  private static pbd::FileDescriptor descriptor;

  /// <summary>
  /// The runtime runs this at most once per application domain, before the first access to any
  /// static member. Every static field above depends on it completing without an exception.
  /// </summary>
  static PLCStatus() {
    // The string pieces are joined and then base64-decoded into the serialized descriptor bytes.
    // Malformed base64 would make FromBase64String throw a FormatException, and that would fail
    // the static constructor.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Cg9QTENTdGF0dXMucHJvdG8ingIKDVBMQ1N0YXR1c0luZm8SDQoFUmVzZXQY", 
          "ASACKAUSFAoMQ3JpdGljYWxTdG9wGAIgAigFEhoKElNlbmRQcm9jZXNzUmVx", 
          "dWVzdBgDIAIoBRISCgpUZXN0U3RhdHVzGAQgAigFEhcKD1RvdWNoVGltZXNS", 
          "ZXNldBgFIAIoBRIPCgdSdW5Nb2RlGAYgAigFEhoKEkJhdHRlcnlUb3VjaFN0", 
          "YXR1cxgHIAIoBRITCgtTdGFnZVN0YXR1cxgIIAIoBRIRCglFeFN0YXR1czEY", 
          "CSACKAUSEQoJRXhTdGF0dXMyGAogAigFEhEKCUV4U3RhdHVzMxgLIAIoBRIR", 
          "CglFeFN0YXR1czQYDCACKAUSEQoJRXhTdGF0dXM1GA0gAigFIpUBChVQTENT", 
          "dGF0dXNNaW5pQ2VsbEluZm8SFQoNQ29ubmVjdFN0YXR1cxgBIAIoBRIQCghQ", 
          "cmVzc3VyZRgCIAMoBRIVCg1QcmVzc1NldHRpbmcxGAMgAygFEhUKDVByZXNz", 
          "U2V0dGluZzIYBCADKAUSFQoNUHJlc3NTZXR0aW5nMxgFIAMoBRIOCgZTdGF0", 
          "dXMYBiADKAUilAcKEFBMQ1N0YXR1c1RGRUluZm8SFQoNQ29ubmVjdFN0YXR1", 
          "cxgBIAIoBRITCgtTdGF0dXNVcHBlchgCIAIoBRIUCgxTdGF0dXNNaWRkbGUY", 
          "AyACKAUSEwoLU3RhdHVzTG93ZXIYBCACKAUSDAoEQXV0bxgFIAIoBRIMCgRE", 
          "b29yGAYgAigFEg0KBVNtb2tlGAcgAigFEhIKClNtb2tlVXBwZXIYCCACKAUS", 
          "EwoLU21va2VNaWRkbGUYCSACKAUSEgoKU21va2VMb3dlchgKIAIoBRISCgpU", 
          "cmF5MVVwcGVyGAsgAigFEhIKClRyYXkyVXBwZXIYDCACKAUSEgoKVHJheTNV", 
          "cHBlchgNIAIoBRISCgpUcmF5NFVwcGVyGA4gAigFEhMKC1RyYXkxTWlkZGxl", 
          "GA8gAigFEhMKC1RyYXkyTWlkZGxlGBAgAigFEhMKC1RyYXkzTWlkZGxlGBEg", 
          "AigFEhMKC1RyYXk0TWlkZGxlGBIgAigFEhIKClRyYXkxTG93ZXIYEyACKAUS", 
          "EgoKVHJheTJMb3dlchgUIAIoBRISCgpUcmF5M0xvd2VyGBUgAigFEhIKClRy", 
          "YXk0TG93ZXIYFiACKAUSFgoOUHJlc3N1cmUxVXBwZXIYFyACKAUSFgoOUHJl", 
          "c3N1cmUyVXBwZXIYGCACKAUSFgoOUHJlc3N1cmUzVXBwZXIYGSACKAUSFgoO", 
          "UHJlc3N1cmU0VXBwZXIYGiACKAUSFwoPUHJlc3N1cmUxTWlkZGxlGBsgAigF", 
          "EhcKD1ByZXNzdXJlMk1pZGRsZRgcIAIoBRIXCg9QcmVzc3VyZTNNaWRkbGUY", 
          "HSACKAUSFwoPUHJlc3N1cmU0TWlkZGxlGB4gAigFEhYKDlByZXNzdXJlMUxv", 
          "d2VyGB8gAigFEhYKDlByZXNzdXJlMkxvd2VyGCAgAigFEhYKDlByZXNzdXJl", 
          "M0xvd2VyGCEgAigFEhYKDlByZXNzdXJlNExvd2VyGCIgAigFEhEKCVRlbXBB", 
          "bGFybRgjIAEoBRIYChBIaWdoVmFjY3VtbVVwcGVyGCQgASgFEhYKDkxvd1Zh", 
          "Y3V1bVVwcGVyGCUgASgFEhkKEUhpZ2hWYWNjdW1tTWlkZGxlGCYgASgFEhcK", 
          "D0xvd1ZhY3V1bU1pZGRsZRgnIAEoBRIYChBIaWdoVmFjY3VtbUxvd2VyGCgg", 
          "ASgFEhYKDkxvd1ZhY3V1bUxvd2VyGCkgASgFIo8BChZQTENTdGF0dXMxMFBQ", 
          "TUNvb2xJbmZvEg4KBlN0YXR1cxgBIAIoBRIOCgZUZW1wSW4YAiACKAUSEAoI", 
          "VGVtcE91dDEYAyACKAUSEAoIVGVtcE91dDIYBCACKAUSDQoFUHJlc3MYBSAC", 
          "KAUSEAoIUHJlc3NTZXQYBiACKAUSEAoIQ29tZUZyb20YByACKAUiawoSUExD", 
          "U3RhdHVzMTBQUE1JbmZvEhUKDUNvbm5lY3RTdGF0dXMYASACKAUSEQoJSG90", 
          "U3RhdHVzGAIgAygFEisKCkNvb2xTdGF0dXMYAyADKAsyFy5QTENTdGF0dXMx", 
          "MFBQTUNvb2xJbmZvImgKFVBMQ1N0YXR1c00yQVVDb29sSW5mbxIOCgZTdGF0", 
          "dXMYASACKAUSDQoFUHJlc3MYAiACKAUSEAoIUHJlc3NTZXQYAyACKAUSEAoI", 
          "Q29tZUZyb20YBCACKAUSDAoEVGVtcBgFIAMoBSIiCg9NMkFVQmFyY29kZUlu", 
          "Zm8SDwoHQmFyY29kZRgBIAMoCSKdAgoRUExDU3RhdHVzTTJBVUluZm8SFQoN", 
          "Q29ubmVjdFN0YXR1cxgBIAIoBRIRCglIb3RTdGF0dXMYAiADKAUSKgoKQ29v", 
          "bFN0YXR1cxgDIAMoCzIWLlBMQ1N0YXR1c00yQVVDb29sSW5mbxIlCgtCYXJj", 
          "b2RlSW5mbxgEIAMoCzIQLk0yQVVCYXJjb2RlSW5mbxIXCg9IYXNCYXJjb2Rl", 
          "SW5kZXgYBSABKAUSFwoPSG90QmFyY29kZUluZGV4GAYgAygFEhgKEENvb2xC", 
          "YXJjb2RlSW5kZXgYByADKAUSEAoIT3RoZXJad2oYCCABKAUSGQoRT3RoZXJa", 
          "d2pIb3RTdGF0dXMYCSADKAUSEgoKQmF0dGVyeUxvYxgKIAMoBSLnAQoQUExD", 
          "U3RhdHVzM1BUSXRlbRIOCgZTdGF0dXMYASACKAUSDQoFUHJlc3MYAiACKAUS", 
          "DwoHRXZuVGVtcBgDIAIoBRIQCghDdHJsVHlwZRgEIAIoBRIPCgdFcnJDb2Rl", 
          "GAUgAigFEhQKDEV2blRlbXBSaWdodBgGIAEoBRIQCghFdm5UZW1wMxgHIAEo", 
          "BRIQCghFdm5UZW1wNBgIIAEoBRIQCghFdm5UZW1wNRgJIAEoBRIQCghFdm5U", 
          "ZW1wNhgKIAEoBRIQCghFdm5UZW1wNxgLIAEoBRIQCghFdm5UZW1wOBgMIAEo", 
          "BSJ4ChBQTENTdGF0dXMzUFRJbmZvEhUKDUNvbm5lY3RTdGF0dXMYASACKAUS", 
          "FQoNR2VuZXJhbFN0YXR1cxgCIAIoBRITCgtXaG9sZVN0YXR1cxgDIAIoBRIh", 
          "CgZTdGF0dXMYBCADKAsyES5QTENTdGF0dXMzUFRJdGVtIoIBCg9QTENTdGF0", 
          "dXNKTkluZm8SDgoGU3RhdHVzGAEgAygFEhAKCExvY2F0aW9uGAIgAygFEgwK", 
          "BEF1dG8YAyADKAUSEgoKVHJheVN0YXR1cxgEIAMoBRIUCgxSb3RhdGVTdGF0", 
          "dXMYBSADKAUSFQoNUHJvY2Vzc1N0YXR1cxgGIAMoBSIeCgxQTENTVGF0dXNN", 
          "VFcSDgoGU3RhdHVzGAIgAygF"));
    // The library calls this delegate with the built root descriptor, so every field assignment
    // here runs after the descriptor exists.
    pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
      // This line has to come first, because the lines below read the Descriptor property, which
      // returns this field and would still be null otherwise.
      descriptor = root;
      // MessageTypes is indexed in schema order, so index 0 must be the PLCStatusInfo message. If
      // an index here is shifted, the wrong descriptor is paired with the type.
      internal__static_PLCStatusInfo__Descriptor = Descriptor.MessageTypes[0];
      // The property names are matched to the descriptor's fields in order, so this array must
      // list exactly the fields of the message, in the same sequence.
      internal__static_PLCStatusInfo__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::PLCStatusInfo, global::PLCStatusInfo.Builder>(internal__static_PLCStatusInfo__Descriptor,
              new string[] { "Reset", "CriticalStop", "SendProcessRequest", "TestStatus", "TouchTimesReset", "RunMode", "BatteryTouchStatus", "StageStatus", "ExStatus1", "ExStatus2", "ExStatus3", "ExStatus4", "ExStatus5", });
      // Index 1 pairs with PLCStatusMiniCellInfo. Its six names include Pressure and three
      // PressSetting entries alongside ConnectStatus and Status.
      internal__static_PLCStatusMiniCellInfo__Descriptor = Descriptor.MessageTypes[1];
      internal__static_PLCStatusMiniCellInfo__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::PLCStatusMiniCellInfo, global::PLCStatusMiniCellInfo.Builder>(internal__static_PLCStatusMiniCellInfo__Descriptor,
              new string[] { "ConnectStatus", "Pressure", "PressSetting1", "PressSetting2", "PressSetting3", "Status", });
      // PLCStatusTFEInfo has the longest name list in the file, with one entry for each status,
      // tray, pressure and vacuum field across its upper, middle and lower groups.
      internal__static_PLCStatusTFEInfo__Descriptor = Descriptor.MessageTypes[2];
      internal__static_PLCStatusTFEInfo__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::PLCStatusTFEInfo, global::PLCStatusTFEInfo.Builder>(internal__static_PLCStatusTFEInfo__Descriptor,
              new string[] { "ConnectStatus", "StatusUpper", "StatusMiddle", "StatusLower", "Auto", "Door", "Smoke", "SmokeUpper", "SmokeMiddle", "SmokeLower", "Tray1Upper", "Tray2Upper", "Tray3Upper", "Tray4Upper", "Tray1Middle", "Tray2Middle", "Tray3Middle", "Tray4Middle", "Tray1Lower", "Tray2Lower", "Tray3Lower", "Tray4Lower", "Pressure1Upper", "Pressure2Upper", "Pressure3Upper", "Pressure4Upper", "Pressure1Middle", "Pressure2Middle", "Pressure3Middle", "Pressure4Middle", "Pressure1Lower", "Pressure2Lower", "Pressure3Lower", "Pressure4Lower", "TempAlarm", "HighVaccummUpper", "LowVacuumUpper", "HighVaccummMiddle", "LowVacuumMiddle", "HighVaccummLower", "LowVacuumLower", });
      internal__static_PLCStatus10PPMCoolInfo__Descriptor = Descriptor.MessageTypes[3];
      internal__static_PLCStatus10PPMCoolInfo__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::PLCStatus10PPMCoolInfo, global::PLCStatus10PPMCoolInfo.Builder>(internal__static_PLCStatus10PPMCoolInfo__Descriptor,
              new string[] { "Status", "TempIn", "TempOut1", "TempOut2", "Press", "PressSet", "ComeFrom", });
      // Index 4 is PLCStatus10PPMInfo, which comes after its cool-info companion at index 3.
      internal__static_PLCStatus10PPMInfo__Descriptor = Descriptor.MessageTypes[4];
      internal__static_PLCStatus10PPMInfo__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::PLCStatus10PPMInfo, global::PLCStatus10PPMInfo.Builder>(internal__static_PLCStatus10PPMInfo__Descriptor,
              new string[] { "ConnectStatus", "HotStatus", "CoolStatus", });
      internal__static_PLCStatusM2AUCoolInfo__Descriptor = Descriptor.MessageTypes[5];
      internal__static_PLCStatusM2AUCoolInfo__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::PLCStatusM2AUCoolInfo, global::PLCStatusM2AUCoolInfo.Builder>(internal__static_PLCStatusM2AUCoolInfo__Descriptor,
              new string[] { "Status", "Press", "PressSet", "ComeFrom", "Temp", });
      // M2AUBarcodeInfo has a single field, Barcode, so its name array holds one entry.
      internal__static_M2AUBarcodeInfo__Descriptor = Descriptor.MessageTypes[6];
      internal__static_M2AUBarcodeInfo__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::M2AUBarcodeInfo, global::M2AUBarcodeInfo.Builder>(internal__static_M2AUBarcodeInfo__Descriptor,
              new string[] { "Barcode", });
      // The ten names listed for PLCStatusM2AUInfo are used as written, including OtherGarvimex
      // and OtherGarvimexHotStatus, because these strings are what the accessor table looks up.
      internal__static_PLCStatusM2AUInfo__Descriptor = Descriptor.MessageTypes[7];
      internal__static_PLCStatusM2AUInfo__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::PLCStatusM2AUInfo, global::PLCStatusM2AUInfo.Builder>(internal__static_PLCStatusM2AUInfo__Descriptor,
              new string[] { "ConnectStatus", "HotStatus", "CoolStatus", "BarcodeInfo", "HasBarcodeIndex", "HotBarcodeIndex", "CoolBarcodeIndex", "OtherGarvimex", "OtherGarvimexHotStatus", "BatteryLoc", });
      // PLCStatus3PTItem at index 8 comes before PLCStatus3PTInfo at index 9, whose Status name is
      // the fourth entry in its table.
      internal__static_PLCStatus3PTItem__Descriptor = Descriptor.MessageTypes[8];
      internal__static_PLCStatus3PTItem__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::PLCStatus3PTItem, global::PLCStatus3PTItem.Builder>(internal__static_PLCStatus3PTItem__Descriptor,
              new string[] { "Status", "Press", "EvnTemp", "CtrlType", "ErrCode", "EvnTempRight", "EvnTemp3", "EvnTemp4", "EvnTemp5", "EvnTemp6", "EvnTemp7", "EvnTemp8", });
      internal__static_PLCStatus3PTInfo__Descriptor = Descriptor.MessageTypes[9];
      internal__static_PLCStatus3PTInfo__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::PLCStatus3PTInfo, global::PLCStatus3PTInfo.Builder>(internal__static_PLCStatus3PTInfo__Descriptor,
              new string[] { "ConnectStatus", "GeneralStatus", "WholeStatus", "Status", });
      // PLCStatusJNInfo pairs six names with index 10: Status, Location, Auto, TrayStatus,
      // RotateStatus and ProcessStatus.
      internal__static_PLCStatusJNInfo__Descriptor = Descriptor.MessageTypes[10];
      internal__static_PLCStatusJNInfo__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::PLCStatusJNInfo, global::PLCStatusJNInfo.Builder>(internal__static_PLCStatusJNInfo__Descriptor,
              new string[] { "Status", "Location", "Auto", "TrayStatus", "RotateStatus", "ProcessStatus", });
      // PLCSTatusMTW at index 11 has only the Status name, so its accessor table covers a single
      // field.
      internal__static_PLCSTatusMTW__Descriptor = Descriptor.MessageTypes[11];
      internal__static_PLCSTatusMTW__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::PLCSTatusMTW, global::PLCSTatusMTW.Builder>(internal__static_PLCSTatusMTW__Descriptor,
              new string[] { "Status", });
      // The delegate returns an extension registry to the library; returning null means no
      // registry is supplied, which matches the empty RegisterAllExtensions above.
      return null;
    };
    // The empty dependency array means this schema imports no other descriptor files, so any
    // message type a field refers to must be defined in this same descriptor.
    pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
        new pbd::FileDescriptor[] {
        }, assigner);
  }
  #endregion

}
#region Messages

#endregion

#endregion Designer generated code
