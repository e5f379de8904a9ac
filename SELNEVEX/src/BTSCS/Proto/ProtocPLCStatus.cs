/*
 * Builds the protobuf file descriptor for a single large status message and exposes its descriptor
 * and accessor table through internal static fields. The build passes one dependency, read through
 * PLCStatus.Descriptor and evaluated before the builder runs. The assigner binds MessageTypes[0]
 * to 56 property names. Most of the risk in changing this code lies in keeping that list the same
 * length and order as the descriptor's fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS.Proto {
  
  /// <summary>
  /// Debuggers step over this class.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ProtocPLCStatus {
    #region Static variables
    /// <summary>
    /// The only message type in this file, at index 0.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BTSCS_ProtocPLCStatus__Descriptor;
    /// <summary>
    /// Maps each descriptor field, by position, to the property of the same listed name on the
    /// message and its builder.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocPLCStatus, global::BTSCS.ProtocPLCStatus.Builder> internal__static_BTSCS_ProtocPLCStatus__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Empty body, so the registry stays as it was.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once per process, before the first access to a static member. Other threads wait for it
    /// to finish.
    /// </summary>
    static ProtocPLCStatus() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVQcm90b2NQTENTdGF0dXMucHJvdG8SBUJUU0NTGg9QTENTdGF0dXMucHJv",
            "dG8i7woKD1Byb3RvY1BMQ1N0YXR1cxIPCgdEZXZUeXBlGAEgAigFEg0KBURl",
            "dklEGAIgAigFEhEKBlVuaXRJRBgDIAEoBToBMBIOCgZSZXN1bHQYBCACKAUS",
            "FQoNUExDRGV2aWNlVHlwZRgFIAIoBRIRCglQTENTdGF0dXMYBiADKAUSFQoN",
            "Q29tbXVuaVN0YXR1cxgHIAIoBRIWCg5JbnB1dFBMQ1Jlc3VsdBgIIAIoBRIX",
            "Cg9PdXRwdXRQTENSZXN1bHQYCSACKAUSJwoPRmxvb3JzUExDU3RhdHVzGAog",
            "AygLMg4uUExDU3RhdHVzSW5mbxIXCg9CYXJjb2RlQ29tZUZyb20YCyADKAUS",
            "DQoFUGFyYW0YDCADKAwSGAoNRml4dHVyZVNjcmVlbhgNIAEoBToBMBIWCgtG",
            "aXh0dXJlVGVtcBgOIAEoBToBMBIZCg5QcmVzc3VyZUNoYW5nZRgPIAEoBToB",
            "MBIVCgpTdGVwRmluaXNoGBAgASgFOgEwEiAKFVdpdGhPcldpdGhvdXRCYXR0",
            "ZXJ5MhgRIAEoBToBMBISCgdNb3ZlMV8yGBIgASgFOgEwEhEKBkljT3JBZxgT",
            "IAEoBToBMBISCgdNb3ZlMl8yGBQgASgFOgEwEhAKBUFsbE5HGBUgASgFOgEw",
            "EhcKDEJhcmNvZGVWYWxpZBgWIAEoBToBMBIUCglDYXBGaW5pc2gYFyABKAU6",
            "ATASEwoIQ2hsNVZFcnIYISABKAU6ATASFgoLUHJlc3N1cmVFcnIYIiABKAU6",
            "ATASHAoRVGVtcEhlYXRpbmdTd2l0Y2gYIyABKAU6ATASEwoIUG9sYXJpdHkY",
            "JCABKAU6ATASEQoGUGFyYW0xGCUgASgFOgEwEhEKBlBhcmFtMhgmIAEoBToB",
            "MBIRCgZQYXJhbTMYJyABKAU6ATASEQoGUGFyYW00GCggASgFOgEwEhEKBlBh",
            "cmFtNRgpIAEoBToBMBIRCgZQYXJhbTYYKiABKAU6ATASEQoGUGFyYW03GCsg",
            "ASgFOgEwEhEKBlBhcmFtOBgsIAEoBToBMBIRCgZQYXJhbTkYLSABKAU6ATAS",
            "EgoHUGFyYW0xMBguIAEoBToBMBISCgdQYXJhbTExGC8gASgFOgEwEhIKB1Bh",
            "cmFtMTIYMCABKAU6ATASEgoHUGFyYW0xMxgxIAEoBToBMBISCgdQYXJhbTE0",
            "GDIgASgFOgEwEhIKB1BhcmFtMTUYMyABKAU6ATASEgoHUGFyYW0xNhg0IAEo",
            "BToBMBISCgdQYXJhbTE3GDUgASgFOgEwEhIKB1BhcmFtMTgYNiABKAU6ATAS",
            "EgoHUGFyYW0xORg3IAEoBToBMBISCgdQYXJhbTIwGDggASgFOgEwEjEKEVBM",
            "Q1N0YXR1c01pbmlDZWxsGBggASgLMhYuUExDU3RhdHVzTWluaUNlbGxJbmZv",
            "EicKDFBMQ1N0YXR1c1RGRRgZIAEoCzIRLlBMQ1N0YXR1c1RGRUluZm8SKwoO",
            "UExDU3RhdHVzMTBQUE0YGiABKAsyEy5QTENTdGF0dXMxMFBQTUluZm8SKQoN",
            "UExDU3RhdHVzTTJBVRgbIAEoCzISLlBMQ1N0YXR1c00yQVVJbmZvEhUKDUNv",
            "bm5lY3RTdGF0dXMYHCABKAUSFAoMUExDU3RhdHVzNDMyGB0gAygFEicKDFBs",
            "Y1N0YXR1czNQVBgeIAEoCzIRLlBMQ1N0YXR1czNQVEluZm8SJQoLUGxjU3Rh",
            "dHVzSk4YHyABKAsyEC5QTENTdGF0dXNKTkluZm8SIwoMUGxjU3RhdHVzTVRX",
            "GCAgAygLMg0uUExDU1RhdHVzTVRXIhcKBkNsc0NtZBINCgdDTFNfQ01EEMqB",
            "Ag=="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Assigned first because the next line reads MessageTypes through Descriptor.
        descriptor = root;
        internal__static_BTSCS_ProtocPLCStatus__Descriptor = Descriptor.MessageTypes[0];
        // Worked positions in the list: DevType is 1st, Param1 is 28th, Param20 is 47th and
        // PlcStatusMTW is 56th. A field added to the descriptor without its name at the matching
        // position leaves later properties misaligned. Names such as Move12 and Move22 must stay
        // exactly as the generated properties are spelled.
        internal__static_BTSCS_ProtocPLCStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BTSCS.ProtocPLCStatus, global::BTSCS.ProtocPLCStatus.Builder>(internal__static_BTSCS_ProtocPLCStatus__Descriptor,
                new string[] { "DevType", "DevID", "UnitID", "Result", "PLCDeviceType", "PLCStatus", "CommuniStatus", "InputPLCResult", "OutputPLCResult", "FloorsPLCStatus", "BarcodeComeFrom", "Param", "FixtureScreen", "FixtureTemp", "PressureChange", "StepFinish", "WithOrWithoutBattery2", "Move12", "IcOrAg", "Move22", "AllNG", "BarcodeValid", "CapFinish", "Chl5VErr", "PressureErr", "TempHeatingSwitch", "Polarity", "Param1", "Param2", "Param3", "Param4", "Param5", "Param6", "Param7", "Param8", "Param9", "Param10", "Param11", "Param12", "Param13", "Param14", "Param15", "Param16", "Param17", "Param18", "Param19", "Param20", "PLCStatusMiniCell", "PLCStatusTFE", "PLCStatus10PPM", "PLCStatusM2AU", "ConnectStatus", "PLCStatus432", "PlcStatus3PT", "PlcStatusJN", "PlcStatusMTW", });
        // Null tells the builder there is no extension registry to apply.
        return null;
      };
      // PLCStatus.Descriptor is evaluated here, before the build runs, so that descriptor already
      // exists when this file is linked against it.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            PLCStatus.Descriptor,
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
