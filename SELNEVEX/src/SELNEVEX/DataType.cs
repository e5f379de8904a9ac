/*
 * Holds the protocol buffers file descriptor for a generated schema, built once in the static
 * constructor from an embedded base64 serialized descriptor. The constructor decodes those bytes
 * and hands them to the library builder. The builder passes the finished root to the assigner
 * callback, which stores it in the private field that the Descriptor property returns.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class DataType {
    #region Static variables

    #endregion
    #region Extensions
    /// <summary>
    /// The body is empty, so calling this leaves the registry unchanged and callers can invoke it
    /// the same way as for schemas that do define extensions.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static Descriptor
    /// <summary>
    /// Written only by the assigner callback below, which runs during static construction, before
    /// any read through Descriptor.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static DataType() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5EYXRhVHlwZS5wcm90bxIHQlRTUExVUyryBAoJVERhdGFUeXBlEggKBE5P",
            "TkUQABIICgRNQUlOEAESCgoGQVVYVk9MEAISCwoHQVVYVEVNUBADEgoKBkFV",
            "WENVUhAEEgsKB01VTFRWT0wQBRIMCghNVUxUVEVNUBAGEgsKB01VTFRDVVIQ",
            "BxINCglDTEFNUFRFTVAQCBIOCgpDTEFNUFBSRVNTEAkSEQoNQ0xBTVBBSVJQ",
            "UkVTUxAKEg4KCkxFQURFUlRFTVAQCxILCgdSRURURU1QEAwSDAoISFVNSURJ",
            "VFkQDRIJCgVUSElDSxAOEggKBEZMT1cQDxIHCgNWT0MQEBIHCgNCQVIQERIK",
            "CgZOZXd0b24QEhITCg5FeHRlcm5hbEFVWFZPTBDqBxIUCg9FeHRlcm5hbEFV",
            "WFRFTVAQ6wcSEwoORXh0ZXJuYWxBVVhDVVIQ7AcSFAoPRXh0ZXJuYWxNVUxU",
            "Vk9MEO0HEhUKEEV4dGVybmFsTVVMVFRFTVAQ7gcSFAoPRXh0ZXJuYWxNVUxU",
            "Q1VSEO8HEhYKEUV4dGVybmFsQ0xBTVBURU1QEPAHEhcKEkV4dGVybmFsQ0xB",
            "TVBQUkVTUxDxBxIaChVFeHRlcm5hbENMQU1QQUlSUFJFU1MQ8gcSFwoSRXh0",
            "ZXJuYWxMRUFERVJURU1QEPMHEhQKD0V4dGVybmFsUkVEVEVNUBD0BxIVChBF",
            "eHRlcm5hbEhVTUlESVRZEPUHEhIKDUV4dGVybmFsVEhJQ0sQ9gcSEQoMRXh0",
            "ZXJuYWxGTE9XEPcHEhAKC0V4dGVybmFsVk9DEPgHEhAKC0V4dGVybmFsQkFS",
            "EPkHEhMKDkV4dGVybmFsTmV3dG9uEPoHYgZwcm90bzM="));
      // Returning null hands no extension registry back to the builder.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;

        return null;
      };
      // The empty dependency array means this descriptor is built without reference to any other
      // file descriptor.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {

          }, assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
