#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace SELNEVEX {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class SetStepGarravex {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketSetStepGARRAVEX__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketSetStepGARRAVEX, global::SELNEVEX.TPacketSetStepGARRAVEX.Builder> internal__static_SELNEVEX_TPacketSetStepGARRAVEX__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespSetStepGARRAVEX__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespSetStepGARRAVEX, global::SELNEVEX.TRespSetStepGARRAVEX.Builder> internal__static_SELNEVEX_TRespSetStepGARRAVEX__FieldAccessorTable;
    #endregion

    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    static SetStepGarravex() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBTZXRTdGVwRGJjLnByb3RvEgdCVFNQTFVTGg1EYmNCYXNlLnByb3RvItcC",
            "ChFUUGFja2V0U2V0U3RlcERCQxISCgRHdWlkGAEgASgMUgRHdWlkEioKB0RC",
            "Q0RhdGEYAiADKAsyEC5CVFNQTFVTLkRCQ0l0ZW1SB0RCQ0RhdGESMAoJU21i",
            "dXNEYXRhGAMgAygLMhIuQlRTUExVUy5TbWJ1c0l0ZW1SCVNtYnVzRGF0YRIw",
            "CgpEQkM0ODVEYXRhGAQgAygLMhAuQlRTUExVUy5EQkNJdGVtUgpEQkM0ODVE",
            "YXRhEjgKDkN1c3RvbVZhckdyb3VwGAUgAygLMhAuQlRTUExVUy5EQkNJdGVt",
            "Ug5DdXN0b21WYXJHcm91cBIcCglTbWJ1c1BhdGgYByABKAlSCVNtYnVzUGF0",
            "aBIgCgtDYW5EYmNDb3VudBgIIAEoDVILQ2FuRGJjQ291bnQSJAoNUnM0ODVE",
            "YmNDb3VudBgJIAEoDVINUnM0ODVEYmNDb3VudCIlCg9UUmVzcFNldFN0ZXBE",
            "QkMSEgoER3VpZBgBIAEoDFIER3VpZGIGcHJvdG8z"));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_SELNEVEX_TPacketSetStepGARRAVEX__Descriptor = Descriptor.MessageTypes[0];
        internal__static_SELNEVEX_TPacketSetStepGARRAVEX__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketSetStepGARRAVEX, global::SELNEVEX.TPacketSetStepGARRAVEX.Builder>(internal__static_SELNEVEX_TPacketSetStepGARRAVEX__Descriptor,
                new string[] { "Guid", "GARRAVEXData", "SmbusData", "GARRAVEX485Data", "CustomVarGroup", "SmbusPath", "CanGarravexCount", "Rs485GarravexCount", });
        internal__static_SELNEVEX_TRespSetStepGARRAVEX__Descriptor = Descriptor.MessageTypes[1];
        internal__static_SELNEVEX_TRespSetStepGARRAVEX__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespSetStepGARRAVEX, global::SELNEVEX.TRespSetStepGARRAVEX.Builder>(internal__static_SELNEVEX_TRespSetStepGARRAVEX__Descriptor,
                new string[] { "Guid", });
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        global::SELNEVEX.GarravexBase.RegisterAllExtensions(registry);
        return registry;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::SELNEVEX.GarravexBase.Descriptor,
          }, assigner);
    }
    #endregion
  }
}

#endregion Designer generated code
