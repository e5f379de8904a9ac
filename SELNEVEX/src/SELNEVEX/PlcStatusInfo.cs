/*
 * Builds the protocol buffer file descriptor for four PLC status messages from embedded base64
 * descriptor bytes, then stores each message's descriptor and reflection accessor table in static
 * fields. The static constructor decodes the bytes and passes them, with the CommandProto
 * descriptor as the single dependency, to the library builder. The builder parses and links them
 * and then calls the assigner delegate, which fills the fields in MessageTypes order and returns
 * an extension registry. Because the class has an explicit static constructor, the first read of
 * Descriptor or of any internal field runs all of this beforehand.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  /// <summary>
  /// Marks the whole class as non-user code, so a debugger set to show only user code steps over
  /// the descriptor setup instead of stopping inside it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PlcStatusInfo {
    #region Static variables
    /// <summary>
    /// Holds MessageTypes[0], the message whose accessor table lists seven names. The table
    /// constructor receives this field's value, so the field must be assigned before the table is
    /// built.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketPlcStatus__Descriptor;
    /// <summary>
    /// Typed on both the message class and its Builder, so the library can read field values from
    /// built messages and set them through the builder by reflection over the named properties.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketPlcStatus, global::SELNEVEX.TPacketPlcStatus.Builder> internal__static_SELNEVEX_TPacketPlcStatus__FieldAccessorTable;
    /// <summary>
    /// Holds MessageTypes[1], the message whose table lists twelve names, the last of them Value.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPlcStatus_N2__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatus_N2, global::SELNEVEX.TProtoPlcStatus_N2.Builder> internal__static_SELNEVEX_TProtoPlcStatus_N2__FieldAccessorTable;
    /// <summary>
    /// Holds MessageTypes[2], a three-field message with LastCtrlType, NegPressVal and
    /// FireWarmTemp.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPlcN2Value__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcN2Value, global::SELNEVEX.TProtoPlcN2Value.Builder> internal__static_SELNEVEX_TProtoPlcN2Value__FieldAccessorTable;
    /// <summary>
    /// Holds MessageTypes[3], the widest message here, with twenty-one names in its accessor table.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TProtoPlcStatus_128__Descriptor;
    /// <summary>
    /// Built last in the callback, just before the registry is created.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatus_128, global::SELNEVEX.TProtoPlcStatus_128.Builder> internal__static_SELNEVEX_TProtoPlcStatus_128__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the root descriptor stored by the assigner. Outside callers trigger the static
    /// constructor by reading it. The assigner reads it only after the backing field is set, so
    /// both see the built descriptor.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written once, inside the assigner. It stays null if the builder throws before calling back.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain, before the first use of any static member. An exception
    /// from decoding, building or the callback surfaces as a type initialization failure, and the
    /// class stays unusable after that.
    /// </summary>
    static PlcStatusInfo() {
      // The chunks are joined before decoding, so only the whole text must be valid base64.
      // Malformed text raises a FormatException here, before any descriptor work starts.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNQbGNTdGF0dXNJbmZvLnByb3RvEgdCVFNQTFVTGhJDb21tYW5kUHJvdG8u",
            "cHJvdG8i3wIKEFRQYWNrZXRQbGNTdGF0dXMSGAoHUGxjVHlwZRgBIAEoDVIH",
            "UGxjVHlwZRI5CghOMlN0YXR1cxgCIAEoCzIbLkJUU1BMVVMuVFByb3RvUGxj",
            "U3RhdHVzX04ySABSCE4yU3RhdHVzEj4KCk4xMjhTdGF0dXMYAyABKAsyHC5C",
            "VFNQTFVTLlRQcm90b1BsY1N0YXR1c18xMjhIAFIKTjEyOFN0YXR1cxIeCgpD",
            "b21tU3RhdHVzGAQgASgNUgpDb21tU3RhdHVzEi4KA01UVxgFIAEoCzIcLkJU",
            "U1BMVVMuVFByb3RvUGxjU3RhdHVzX01UV1IDTVRXEisKAkFVGAYgASgLMhsu",
            "QlRTUExVUy5UUHJvdG9QbGNTdGF0dXNfQVVSAkFVEi4KA0FpchgHIAEoCzIc",
            "LkJUU1BMVVMuVFByb3RvUGxjU3RhdHVzX0FpclIDQWlyQgkKB1RTdGF0dXMi",
            "9wIKElRQcm90b1BsY1N0YXR1c19OMhIWCgZUcmF5SW4YASABKA1SBlRyYXlJ",
            "bhIeCgpDeWxpbmRlckluGAIgASgNUgpDeWxpbmRlckluEiAKC0N5bGluZGVy",
            "T3V0GAMgASgNUgtDeWxpbmRlck91dBIcCglTbW9rZVdhcm0YBCABKA1SCVNt",
            "b2tlV2FybRIQCgNXWlkYBSABKA1SA1daWRIYCgdIaWdoQWlyGAYgASgNUgdI",
            "aWdoQWlyEhYKBkxvd0FpchgHIAEoDVIGTG93QWlyEh4KClByZXNzU3RhdGUY",
            "CCABKA1SClByZXNzU3RhdGUSHAoJRG9vclN0YXRlGAkgASgNUglEb29yU3Rh",
            "dGUSGAoHSGFzVHJheRgKIAEoDVIHSGFzVHJheRIcCglDb21TdGF0dXMYCyAB",
            "KA1SCUNvbVN0YXR1cxIvCgV2YWx1ZRgMIAMoCzIZLkJUU1BMVVMuVFByb3Rv",
            "UGxjTjJWYWx1ZVIFdmFsdWUifAoQVFByb3RvUGxjTjJWYWx1ZRIiCgxsYXN0",
            "Q3RybFR5cGUYASABKA1SDGxhc3RDdHJsVHlwZRIgCgtOZWdQcmVzc1ZhbBgC",
            "IAEoDVILTmVnUHJlc3NWYWwSIgoMRmlyZVdhcm1UZW1wGAMgASgNUgxGaXJl",
            "V2FybVRlbXAi4wQKE1RQcm90b1BsY1N0YXR1c18xMjgSHgoKQ2xhbXBTdGF0",
            "ZRgBIAEoDVIKQ2xhbXBTdGF0ZRIYCgdDbGFtcEluGAIgASgNUgdDbGFtcElu",
            "EhoKCENvbGQySG90GAMgASgNUghDb2xkMkhvdBIaCghIb3QyQ29sZBgEIAEo",
            "DVIISG90MkNvbGQSHgoKUmVxUHJvY2VzcxgFIAEoDVIKUmVxUHJvY2VzcxIW",
            "CgZGb3JtYXQYBiABKA1SBkZvcm1hdBIcCglDb21TdGF0dXMYByABKA1SCUNv",
            "bVN0YXR1cxIeCgpBdXRvU3RhdHVzGAggASgNUgpBdXRvU3RhdHVzEhQKBVNy",
            "Y05vGAkgASgNUgVTcmNObxIYCgdTY2FuQmFyGAogASgMUgdTY2FuQmFyEhYK",
            "BlNoaWVsZBgLIAEoDVIGU2hpZWxkEhoKCFRlbXBXYXJtGAwgASgNUghUZW1w",
            "V2FybRIgCgtQcmVzc0NoYW5nZRgNIAEoDVILUHJlc3NDaGFuZ2USHgoKV29y",
            "a0ZpbmlzaBgOIAEoDVIKV29ya0ZpbmlzaBIWCgZIYXNCYXQYDyABKA1SBkhh",
            "c0JhdBIWCgZtb3ZlMTIYECABKA1SBm1vdmUxMhIgCgtGb3JtYXRPckNhcBgR",
            "IAEoDVILRm9ybWF0T3JDYXASFgoGbW92ZTIyGBIgASgNUgZtb3ZlMjISFAoF",
            "QWxsTkcYEyABKA1SBUFsbE5HEhoKCEJhckxlZ2FsGBQgASgNUghCYXJMZWdh",
            "bBIiCgxQcmVDb21wbGV0ZWQYFSABKA1SDFByZUNvbXBsZXRlZGIGcHJvdG8z"));
      // InternalBuildGeneratedFileFrom invokes this with the built root descriptor and takes the
      // returned registry back.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment must come first, because the lines below read the public Descriptor
        // property, which returns this field.
        descriptor = root;
        // The indexes 0 to 3 follow the order in which the messages appear in the embedded
        // descriptor data. Reordering the messages there without changing these indexes would bind
        // each class to another message's descriptor.
        internal__static_SELNEVEX_TPacketPlcStatus__Descriptor = Descriptor.MessageTypes[0];
        // Each string is matched by position to a descriptor field and by name to a property on
        // the message and its builder. The order must therefore follow the descriptor's field
        // order.
        internal__static_SELNEVEX_TPacketPlcStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketPlcStatus, global::SELNEVEX.TPacketPlcStatus.Builder>(internal__static_SELNEVEX_TPacketPlcStatus__Descriptor,
                new string[] { "PlcType", "N2Status", "N128Status", "CommStatus", "MTW", "AU", "Air", });
        internal__static_SELNEVEX_TProtoPlcStatus_N2__Descriptor = Descriptor.MessageTypes[1];
        // ComStatus in this list and CommStatus in the packet list are bound independently, each
        // to its own class.
        internal__static_SELNEVEX_TProtoPlcStatus_N2__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatus_N2, global::SELNEVEX.TProtoPlcStatus_N2.Builder>(internal__static_SELNEVEX_TProtoPlcStatus_N2__Descriptor,
                new string[] { "TrayIn", "CylinderIn", "CylinderOut", "SmokeWarm", "WZY", "HighAir", "LowAir", "PressState", "DoorState", "HasTray", "ComStatus", "Value", });
        internal__static_SELNEVEX_TProtoPlcN2Value__Descriptor = Descriptor.MessageTypes[2];
        internal__static_SELNEVEX_TProtoPlcN2Value__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcN2Value, global::SELNEVEX.TProtoPlcN2Value.Builder>(internal__static_SELNEVEX_TProtoPlcN2Value__Descriptor,
                new string[] { "LastCtrlType", "NegPressVal", "FireWarmTemp", });
        internal__static_SELNEVEX_TProtoPlcStatus_128__Descriptor = Descriptor.MessageTypes[3];
        // ComStatus also appears here, seventh of twenty-one, and is resolved only against
        // TProtoPlcStatus_128 and its Builder.
        internal__static_SELNEVEX_TProtoPlcStatus_128__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TProtoPlcStatus_128, global::SELNEVEX.TProtoPlcStatus_128.Builder>(internal__static_SELNEVEX_TProtoPlcStatus_128__Descriptor,
                new string[] { "ClampState", "ClampIn", "Cold2Hot", "Hot2Cold", "ReqProcess", "Format", "ComStatus", "AutoStatus", "SrcNo", "ScanBar", "Shield", "TempWarm", "PressChange", "WorkFinish", "HasBat", "Move12", "FormatOrCap", "Move22", "AllNG", "BarLegal", "PreCompleted", });
        // The library receives this registry from the callback. It gets a fresh one filled by
        // RegisterAllExtensions, which adds nothing for this file.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        // The builder receives this registry as the callback's result.
        return registry;
      };
      // The MTW, AU and Air containers stand in CommandProto. The static fields above stay null
      // until the assigner callback has run.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::SELNEVEX.CommandProto.Descriptor, 
          }, assigner);
    }
    #endregion
    #region Extensions
    /// <summary>
    /// This file declares no extensions, so there is nothing to add to the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
}
