/*
 * Builds one shared protocol buffer file descriptor for StartChlInfo and StartChlMap and stores a
 * message descriptor and reflection accessor table for each in internal static fields. Both
 * message classes read these fields through their Descriptor and InternalFieldAccessors
 * properties. The static constructor decodes the embedded bytes and passes an assigner delegate,
 * which the library calls with the built root. Each message class's static constructor touches
 * StartChl.Descriptor so that this setup runs before those fields are read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public static partial class StartChl {
  #region Static variables
  internal static pbd::MessageDescriptor internal__static_StartChlInfo__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::StartChlInfo, global::StartChlInfo.Builder> internal__static_StartChlInfo__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_StartChlMap__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::StartChlMap, global::StartChlMap.Builder> internal__static_StartChlMap__FieldAccessorTable;
  #endregion
  #region Extensions
  public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
  }
  #endregion
  #region Static Descriptor
  private static pbd::FileDescriptor descriptor;

  public static pbd::FileDescriptor Descriptor {
    get { return descriptor; }
  }

  static StartChl() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Cg5TdGFydENobC5wcm90byItCgxTdGFydENobEluZm8SDgoGVW5pdElEGAEg",
          "AigFEg0KBUNobElEGAIgAigEIlEKC1N0YXJ0Q2hsTWFwEg4KBlVuaXRJRBgB",
          "IAIoBRINCgVDaGxJRBgCIAIoBRIQCghBdXhDaGxJRBgDIAIoBRIRCglSZWFs",
          "Q2hsSUQYBCACKAU="));
    pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
      descriptor = root;
      // Index 0 feeds StartChlInfo; this assignment depends on the message order inside the
      // descriptor bytes.
      internal__static_StartChlInfo__Descriptor = Descriptor.MessageTypes[0];
      // The property names must match the properties of StartChlInfo and its builder, because the
      // reflection table binds each descriptor field to the property with that name.
      internal__static_StartChlInfo__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::StartChlInfo, global::StartChlInfo.Builder>(internal__static_StartChlInfo__Descriptor,
              new string[] { "UnitID", "ChlID", });
      // Index 1 feeds StartChlMap, so reordering the messages in the descriptor bytes would attach
      // the wrong tables.
      internal__static_StartChlMap__Descriptor = Descriptor.MessageTypes[1];
      internal__static_StartChlMap__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::StartChlMap, global::StartChlMap.Builder>(internal__static_StartChlMap__Descriptor,
              new string[] { "UnitID", "ChlID", "AuxChlID", "RealChlID", });
      return null;
    };
    // The empty array means the descriptor is built with no dependency files.
    pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
        new pbd::FileDescriptor[] {

        }, assigner);
  }
  #endregion

}

#endregion Designer generated code
