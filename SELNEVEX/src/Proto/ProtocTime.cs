/*
 * Provides the file descriptor and field accessor table for the ProtocTime message, whose fields
 * are named Year, Month, Day, Hour, Minute and Second. The static constructor joins and decodes
 * the Base64 pieces and builds the descriptor. The assigner then records it and binds the six
 * names to the global ProtocTime class and Builder.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static class ProtocTime {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_ProtocTime__Descriptor;
    /// <summary>
    /// The global ProtocTime message class reads this for reflection; it stays null until the
    /// static constructor's assigner has run.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::ProtocTime, global::ProtocTime.Builder> internal__static_ProtocTime__FieldAccessorTable;
    #endregion
    #region Descriptor
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Extensions
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static ProtocTime() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("ChBQcm90b2NUaW1lLnByb3RvInYKClByb3RvY1RpbWUSDwoEWWVhchgBIAEo",
            "BToBMBIQCgVNb250aBgCIAEoBToBMBIOCgNEYXkYAyABKAU6ATASDwoESG91",
            "chgEIAEoBToBMBIRCgZNaW51dGUYBSABKAU6ATASEQoGU2Vjb25kGAYgASgF",
            "OgEw"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_ProtocTime__Descriptor = Descriptor.MessageTypes[0];
        // Names must follow the descriptor's field order, because the table pairs the first name
        // with the first field. Swapping Month and Day here would bind each field to the other's
        // property.
        internal__static_ProtocTime__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::ProtocTime, global::ProtocTime.Builder>(internal__static_ProtocTime__Descriptor,
                new string[] { "Year", "Month", "Day", "Hour", "Minute", "Second", });
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    
  }
}

#endregion Designer generated code
