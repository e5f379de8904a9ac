/*
 * Defines two protocol-buffer message types, TPacketSetRtInternal with one optional unsigned field
 * Internal and TRespSetRtInternal with no declared fields, plus the RtInternal holder class that
 * builds their descriptors. The static constructor of RtInternal decodes the embedded descriptor
 * bytes and fills the shared descriptor and accessor-table fields that both message classes read
 * through their Descriptor and InternalFieldAccessors properties. Each message class forces that
 * constructor to run first from its own static constructor. Messages are built with copy-on-write
 * builders that start from a shared immutable default instance, parse tag by tag from coded
 * streams, and keep any unrecognised fields so they are written back out unchanged.
 */
using System;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

namespace SELNEVEX {

  /// <summary>
  /// Holds the file-level descriptor and the per-message descriptors and accessor tables; all of
  /// them stay null until the static constructor below has run.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static class RtInternal {
    /// <summary>
    /// Set only inside the assigner delegate, and read by the message classes rather than by this
    /// class.
    /// </summary>
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_SELNEVEX_TPacketSetRtInternal__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketSetRtInternal, global::SELNEVEX.TPacketSetRtInternal.Builder> internal__static_SELNEVEX_TPacketSetRtInternal__FieldAccessorTable;
    internal static Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_SELNEVEX_TRespSetRtInternal__Descriptor;
    internal static Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespSetRtInternal, global::SELNEVEX.TRespSetRtInternal.Builder> internal__static_SELNEVEX_TRespSetRtInternal__FieldAccessorTable;

    /// <summary>
    /// Registers nothing, so the registry handed back from the assigner holds no extensions.
    /// </summary>
    public static void RegisterAllExtensions(Google.ProtocolBuffers.ExtensionRegistry registry) {
    }

    public static Google.ProtocolBuffers.Descriptors.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor; assigned once, when the library passes the built root to the
    /// assigner.
    /// </summary>
    private static Google.ProtocolBuffers.Descriptors.FileDescriptor descriptor;

    /// <summary>
    /// Decodes the base64 descriptor data and has the protobuf library build a FileDescriptor from
    /// it, with no dependency files, then wires the results into the static fields through the
    /// assigner.
    /// </summary>
    static RtInternal() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBSdEludGVybmFsLnByb3RvEgdCVFNQTFVTIjIKFFRQYWNrZXRTZXRSdEludGVybmFsEhoKCEludGVybmFsGAEgASgNUghJbnRlcm5hbCIUChJUUmVzcFNldFJ0SW50ZXJuYWxiBnByb3RvMw=="));
      // Called by the library with the built root; it must set descriptor first, because the lines
      // after it read MessageTypes through the Descriptor property.
      FileDescriptor.InternalDescriptorAssigner assigner = delegate(FileDescriptor root) {
        descriptor = root;
        // Index 0 and index 1 must follow the order in which the messages appear in the descriptor
        // data; swapping them would pair each class with the other message's descriptor.
        internal__static_SELNEVEX_TPacketSetRtInternal__Descriptor = Descriptor.MessageTypes[0];
        // The name list gives the accessor table one entry per declared field, in field order;
        // here a single entry for field 1.
        internal__static_SELNEVEX_TPacketSetRtInternal__FieldAccessorTable =
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketSetRtInternal, global::SELNEVEX.TPacketSetRtInternal.Builder>(
            internal__static_SELNEVEX_TPacketSetRtInternal__Descriptor,
            new string[] { "Internal",});
        internal__static_SELNEVEX_TRespSetRtInternal__Descriptor = Descriptor.MessageTypes[1];
        // Empty name list because this message declares no fields.
        internal__static_SELNEVEX_TRespSetRtInternal__FieldAccessorTable =
            new Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespSetRtInternal, global::SELNEVEX.TRespSetRtInternal.Builder>(
            internal__static_SELNEVEX_TRespSetRtInternal__Descriptor,
            new string[] { });
        // A fresh registry is returned to the library after RegisterAllExtensions has had its
        // chance to add to it.
        Google.ProtocolBuffers.ExtensionRegistry registry = Google.ProtocolBuffers.ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // The library parses descriptorData and then invokes assigner; the empty array means this
      // descriptor depends on no other descriptor file.
      Google.ProtocolBuffers.Descriptors.FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new Google.ProtocolBuffers.Descriptors.FileDescriptor[] {
          }, assigner);
    }
    
  }
  #region Messages
  /// <summary>
  /// Immutable message holding one optional uint32 field, number 1; HasInternal tells an explicitly
  /// set value apart from the default 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public sealed class TPacketSetRtInternal : Google.ProtocolBuffers.GeneratedMessage<TPacketSetRtInternal, TPacketSetRtInternal.Builder>, ProtoInterface {
    private TPacketSetRtInternal() {
    }
    /// <summary>
    /// -1 means the size has not been computed yet; any computed size is 0 or more, so the sentinel
    /// cannot clash with a real size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Shared empty instance; builders point at it until their first change and then copy.
    /// </summary>
    private static readonly TPacketSetRtInternal defaultInstance = new TPacketSetRtInternal().MakeReadOnly();
    /// <summary>
    /// Must stay sorted in ordinal order because MergeFrom looks names up with Array.BinarySearch;
    /// the tag array below is indexed in step with it.
    /// </summary>
    private static readonly string[] _tPacketSetRtInternalFieldNames = new string[] { "Internal" };
    /// <summary>
    /// 8 is field number 1 shifted left by three bits with wire type 0 (varint): (1 &lt;&lt; 3) | 0
    /// = 8.
    /// </summary>
    private static readonly uint[] _tPacketSetRtInternalFieldTags = new uint[] { 8 };

    public const int InternalFieldNumber = 1;
    /// <summary>
    /// Presence flag; WriteTo and CalcSerializedSize emit the field only when this is true, even if
    /// internal_ is 0.
    /// </summary>
    private bool hasInternal;
    private uint internal_;

    public static TPacketSetRtInternal DefaultInstance {
      get { return defaultInstance; }
    }

    public override TPacketSetRtInternal DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TPacketSetRtInternal ThisMessage {
      get { return this; }
    }

    public static global::Google.ProtocolBuffers.Descriptors.MessageDescriptor Descriptor {
      get { return global::SELNEVEX.RtInternal.internal__static_SELNEVEX_TPacketSetRtInternal__Descriptor; }
    }

    protected override global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<TPacketSetRtInternal, TPacketSetRtInternal.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.RtInternal.internal__static_SELNEVEX_TPacketSetRtInternal__FieldAccessorTable; }
    }

    public bool HasInternal {
      get { return hasInternal; }
    }
    [global::System.CLSCompliant(false)]
    public uint Internal {
      get { return internal_; }
    }

    /// <summary>
    /// Always true because the message has no required fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Fills the size cache before writing, then writes field 1 only when present, followed by any
    /// unknown fields kept from parsing.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketSetRtInternalFieldNames;
      if (hasInternal) {
        output.WriteUInt32(1, field_names[0], Internal);
      }
      // Unknown fields are written back last, so data for fields this class does not know survives
      // a parse and rewrite.
      UnknownFields.WriteTo(output);
    }

    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Example: with Internal set to 300 the size is 1 tag byte plus 2 varint bytes = 3, plus the
    /// unknown fields' size; with Internal set to 0 it is still 2, because presence, not value,
    /// decides whether the field is written.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasInternal) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, Internal);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }    

    /// <summary>
    /// Every ParseFrom overload starts a fresh builder, merges the input into it and calls
    /// BuildParsed, so the overloads differ only in input source and extension registry.
    /// </summary>
    public static TPacketSetRtInternal ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TPacketSetRtInternal ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TPacketSetRtInternal ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TPacketSetRtInternal ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TPacketSetRtInternal ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TPacketSetRtInternal ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first and then only that many bytes, so several
    /// messages can follow one another on one stream.
    /// </summary>
    public static TPacketSetRtInternal ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketSetRtInternal ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketSetRtInternal ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TPacketSetRtInternal ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; the builder's resultIsReadOnly flag is what prevents further
    /// changes to a built message.
    /// </summary>
    private TPacketSetRtInternal MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and copies it only when first modified, so the message
    /// itself is never changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketSetRtInternal prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Copy-on-write builder: result may be a shared, read-only message until PrepareBuilder
    /// replaces it with a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilder<TPacketSetRtInternal, Builder> {
      /// <summary>
      /// True while result may be shared with a built message or the default instance; every
      /// mutating method checks it through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private TPacketSetRtInternal result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = TPacketSetRtInternal.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketSetRtInternal cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// On the first change after construction, Clear or BuildPartial, allocates a new message and
      /// merges the old one into it, so edits never reach a message already handed out.
      /// </summary>
      private TPacketSetRtInternal PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketSetRtInternal original = result;
          result = new TPacketSetRtInternal();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TPacketSetRtInternal MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instance instead of clearing fields in place, since
      /// result may still be shared.
      /// </summary>
      public override Builder Clear() {
        result = TPacketSetRtInternal.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders because either one copies before
      /// changing it; a private result has to be copied with MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override global::Google.ProtocolBuffers.Descriptors.MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketSetRtInternal.Descriptor; }
      }

      public override TPacketSetRtInternal DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketSetRtInternal.DefaultInstance; }
      }

      /// <summary>
      /// Marks result read-only before returning it, so a later setter on this builder copies first
      /// and leaves the returned message unchanged.
      /// </summary>
      public override TPacketSetRtInternal BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Same-type messages take the typed fast path; any other message is merged by the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketSetRtInternal) {
          return MergeFrom((TPacketSetRtInternal) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies Internal only when other has it set, so an unset field in other never clears a
      /// value already in this builder; unknown fields are combined.
      /// </summary>
      public override Builder MergeFrom(TPacketSetRtInternal other) {
        // Merging the default instance adds nothing, so this returns without making a private
        // copy.
        if (other == global::SELNEVEX.TPacketSetRtInternal.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasInternal) {
          Internal = other.Internal;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, global::Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until the stream reports the end; known tag 8 fills Internal directly on
      /// result, and anything else is kept in a lazily created unknown-field builder seeded with
      /// the existing unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        Google.ProtocolBuffers.UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input identified the field by name rather than number; the
          // name is mapped to its wire tag, or kept as an unknown field if not found.
          if(tag == 0 && field_name != null) {
            // Ordinal search over the sorted name array; "Internal" yields ordinal 0, so the tag
            // becomes 8.
            int field_ordinal = global::System.Array.BinarySearch(_tPacketSetRtInternalFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketSetRtInternalFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A numeric tag of 0 is not a valid wire tag, so parsing stops with an exception.
            case 0: {
              throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; unknown fields
              // gathered so far are stored before returning.
              if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field builder is created only when the first unknown tag is met, so
              // inputs with only known fields allocate nothing extra.
              if (unknownFields == null) {
                unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            // ReadUInt32 writes the value through the ref argument and returns whether it read
            // one, which becomes the presence flag.
            case 8: {
              result.hasInternal = input.ReadUInt32(ref result.internal_);
              break;
            }
          }
        }

        // Stores collected unknown fields once the stream ends; when none were seen, the existing
        // set is left untouched.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }    

      public bool HasInternal {
        get { return result.hasInternal; }
      }
      [global::System.CLSCompliant(false)]
      public uint Internal {
        get { return result.Internal; }
        set { SetInternal(value); }
      }
      /// <summary>
      /// Setting any value, including 0, marks the field present so it will be serialized.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetInternal(uint value) {
        PrepareBuilder();
        result.hasInternal = true;
        result.internal_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field is omitted from output and Internal reads
      /// 0 again.
      /// </summary>
      public Builder ClearInternal() {
        PrepareBuilder();
        result.hasInternal = false;
        result.internal_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading RtInternal.Descriptor makes RtInternal's static constructor run, so the descriptor
    /// and accessor-table fields are filled before this class's Descriptor or
    /// InternalFieldAccessors returns them.
    /// </summary>
    static TPacketSetRtInternal() {
      object nothing = global::SELNEVEX.RtInternal.Descriptor;
    }
  }

  /// <summary>
  /// Message with no declared fields; everything parsed into it ends up in its unknown-field set,
  /// and an empty instance serializes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public sealed class TRespSetRtInternal : Google.ProtocolBuffers.GeneratedMessage<TRespSetRtInternal, TRespSetRtInternal.Builder>, ProtoInterface {
    private TRespSetRtInternal() {
    }
    private int memoizedSerializedSize = -1;
    private static readonly TRespSetRtInternal defaultInstance = new TRespSetRtInternal().MakeReadOnly();
    /// <summary>
    /// Empty lookups: a name search here always fails, so every named field in the input is treated
    /// as unknown.
    /// </summary>
    private static readonly string[] _tRespSetRtInternalFieldNames = new string[] {};
    private static readonly uint[] _tRespSetRtInternalFieldTags = new uint[] {};

    public static TRespSetRtInternal DefaultInstance {
      get { return defaultInstance; }
    }

    public override TRespSetRtInternal DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TRespSetRtInternal ThisMessage {
      get { return this; }
    }

    public static global::Google.ProtocolBuffers.Descriptors.MessageDescriptor Descriptor {
      get { return global::SELNEVEX.RtInternal.internal__static_SELNEVEX_TRespSetRtInternal__Descriptor; }
    }

    protected override global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<TRespSetRtInternal, TRespSetRtInternal.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.RtInternal.internal__static_SELNEVEX_TRespSetRtInternal__FieldAccessorTable; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Only unknown fields exist to be written, so the output is exactly what was kept from parsing
    /// or merging.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespSetRtInternalFieldNames;
      UnknownFields.WriteTo(output);
    }

    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Size equals the unknown fields' size alone; for a freshly built empty message that is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }    

    public static TRespSetRtInternal ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TRespSetRtInternal ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TRespSetRtInternal ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TRespSetRtInternal ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TRespSetRtInternal ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TRespSetRtInternal ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespSetRtInternal ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespSetRtInternal ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespSetRtInternal ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TRespSetRtInternal ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private TRespSetRtInternal MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespSetRtInternal prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilder<TRespSetRtInternal, Builder> {
      private bool resultIsReadOnly;
      private TRespSetRtInternal result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = TRespSetRtInternal.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespSetRtInternal cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Same copy-on-write step as in the other builder: copy the shared message once, then allow
      /// changes.
      /// </summary>
      private TRespSetRtInternal PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespSetRtInternal original = result;
          result = new TRespSetRtInternal();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TRespSetRtInternal MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = TRespSetRtInternal.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override global::Google.ProtocolBuffers.Descriptors.MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TRespSetRtInternal.Descriptor; }
      }

      public override TRespSetRtInternal DefaultInstanceForType {
        get { return global::SELNEVEX.TRespSetRtInternal.DefaultInstance; }
      }

      public override TRespSetRtInternal BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespSetRtInternal) {
          return MergeFrom((TRespSetRtInternal) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only unknown fields can carry data, so merging consists of combining those after making a
      /// private copy.
      /// </summary>
      public override Builder MergeFrom(TRespSetRtInternal other) {
        if (other == global::SELNEVEX.TRespSetRtInternal.DefaultInstance) return this;
        PrepareBuilder();
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, global::Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        Google.ProtocolBuffers.UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // BinarySearch on an empty array returns a negative value, so this always takes the
            // unknown-field branch.
            int field_ordinal = global::System.Array.BinarySearch(_tRespSetRtInternalFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespSetRtInternalFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }    
    }
    /// <summary>
    /// Touches RtInternal.Descriptor so the shared descriptor fields are set before this class uses
    /// them.
    /// </summary>
    static TRespSetRtInternal() {
      object nothing = global::SELNEVEX.RtInternal.Descriptor;
    }
  }

  #endregion
  
}
