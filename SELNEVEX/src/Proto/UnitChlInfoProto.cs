/*
 * Holds the protocol buffer descriptors for two messages, one static holder class per message,
 * each built once in its static constructor from embedded serialized descriptor bytes. The
 * constructor passes those bytes to the library with no dependency files. The library's callback
 * stores the file descriptor, takes its first message type and builds a field accessor table that
 * binds that type's fields to properties of the global UnitChlInfo or UnitChlStartInfo message and
 * its Builder. The holders live in namespace Proto while the messages are global, so the global::
 * prefix keeps the same-named types apart.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class UnitChlInfo {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_UnitChlInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::UnitChlInfo, global::UnitChlInfo.Builder> internal__static_UnitChlInfo__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// This is null until the static constructor's callback has run, and reading this property is
    /// itself enough to trigger that constructor.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
    static UnitChlInfo() {
      // The decoded bytes are a serialized file descriptor, and the library parses them instead of
      // a .proto source.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFVbml0Q2hsSW5mby5wcm90byIsCgtVbml0Q2hsSW5mbxIOCgZVbml0SUQY",
            "ASACKAUSDQoFQ2hsSUQYAiACKAU="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Index 0 is the only message type this callback reads from the file.
        internal__static_UnitChlInfo__Descriptor = Descriptor.MessageTypes[0];
        // The accessor table matches these property names to the descriptor's fields by position,
        // so reordering or dropping a name binds fields to the wrong properties.
        internal__static_UnitChlInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::UnitChlInfo, global::UnitChlInfo.Builder>(internal__static_UnitChlInfo__Descriptor,
                new string[] { "UnitID", "ChlID", });
        return null;
      };
      // The empty array means this descriptor is built without importing any other descriptor
      // file.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class UnitChlStartInfo {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_UnitChlStartInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::UnitChlStartInfo, global::UnitChlStartInfo.Builder> internal__static_UnitChlStartInfo__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    private static pbd::FileDescriptor descriptor;
    
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
    /// <summary>
    /// This uses the same construction as UnitChlInfo, except that its accessor table adds a third
    /// name, TestID, after UnitID and ChlID.
    /// </summary>
    static UnitChlStartInfo() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZVbml0Q2hsU3RhcnRJbmZvLnByb3RvIkEKEFVuaXRDaGxTdGFydEluZm8S",
            "DgoJIN5bqFtSSOMjTycEMi0UPLTopNwGZNFtQtpORv8GCzRhs1KJUCmSYCJe",
            "DQ=="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_UnitChlStartInfo__Descriptor = Descriptor.MessageTypes[0];
        internal__static_UnitChlStartInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::UnitChlStartInfo, global::UnitChlStartInfo.Builder>(internal__static_UnitChlStartInfo__Descriptor,
                new string[] { "UnitID", "ChlID", "TestID", });
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
  }
  
}
