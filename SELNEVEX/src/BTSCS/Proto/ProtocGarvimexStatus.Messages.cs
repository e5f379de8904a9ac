/*
 * Defines three immutable protocol-buffer message types, each paired with a mutable nested
 * Builder: one carries a single optional float, and two carry identical pairs of optional unsigned
 * 64-bit values. Callers create a Builder, set fields or merge bytes or another message into it,
 * then build; the static ParseFrom entry points do the same in one call through CreateBuilder,
 * MergeFrom and BuildParsed. Builders share a read-only instance until the first write, then copy
 * it, so later writes go to a fresh copy rather than a message already handed out. Serialization
 * writes only fields whose presence flag is set, then any preserved unknown fields, and caches the
 * computed size on the message. Each type's static constructor touches the file-level descriptor
 * so reflection metadata is initialized before use.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GarvimexCpu : pb::GeneratedMessage<GarvimexCpu, GarvimexCpu.Builder> {
    /// <summary>
    /// Instances are created only inside this class and its Builder, so every public instance is
    /// either the shared default or came out of a Builder.
    /// </summary>
    private GarvimexCpu() { }
    /// <summary>
    /// Shared empty instance with no field set; builders start from it, and MergeFrom treats a
    /// reference to it as nothing to merge.
    /// </summary>
    private static readonly GarvimexCpu defaultInstance = new GarvimexCpu().MakeReadOnly();
    /// <summary>
    /// Field names for name-keyed input, looked up with Array.BinarySearch in ordinal order, so
    /// this array must stay sorted and index-aligned with the tag array below.
    /// </summary>
    private static readonly string[] _garvimexCpuFieldNames = new string[] { "Rate" };
    /// <summary>
    /// Wire tag per name: field number shifted left three bits ORed with the wire type, so field 1
    /// as a fixed 32-bit value (type 5) gives 8 + 5 = 13.
    /// </summary>
    private static readonly uint[] _garvimexCpuFieldTags = new uint[] { 13 };
    public static GarvimexCpu DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GarvimexCpu DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GarvimexCpu ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocGarvimexStatus.internal__static_BTSCS_GarvimexCpu__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<GarvimexCpu, GarvimexCpu.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocGarvimexStatus.internal__static_BTSCS_GarvimexCpu__FieldAccessorTable; }
    }
    
    public const int RateFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value, so a Rate explicitly set to 0 is still
    /// written while an unset Rate is skipped.
    /// </summary>
    private bool hasRate;
    private float rate_;
    public bool HasRate {
      get { return hasRate; }
    }
    public float Rate {
      get { return rate_; }
    }
    
    /// <summary>
    /// No field is required, so the completeness check passes for every instance, including an
    /// empty one.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the cached size before any bytes are written; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _garvimexCpuFieldNames;
      // Only a present field is written; field_names supplies the name for outputs that key fields
      // by name.
      if (hasRate) {
        output.WriteFloat(1, field_names[0], Rate);
      }
      // Unrecognised fields kept from parsing are written after the known field, so they survive a
      // parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; a real size is always zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Computes the encoded length once and stores it, so later calls return the cached value.
    /// Example: with Rate set, ComputeFloatSize gives 1 tag byte plus 4 value bytes = 5, plus
    /// whatever the unknown fields take; with Rate unset the size is just the unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasRate) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, Rate);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload follows the same path: a new builder merges the input, then
    /// BuildParsed returns the message; the overloads differ only in input kind and extension
    /// registry.
    /// </summary>
    public static GarvimexCpu ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GarvimexCpu ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GarvimexCpu ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GarvimexCpu ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GarvimexCpu ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GarvimexCpu ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a varint length prefix and then that many bytes, which lets several
    /// messages follow one another in one stream.
    /// </summary>
    public static GarvimexCpu ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static GarvimexCpu ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static GarvimexCpu ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GarvimexCpu ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The only field is a scalar, so there is nothing to freeze; read-only status lives in the
    /// builder's flag, not in the instance.
    /// </summary>
    private GarvimexCpu MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this instance without copying; the builder copies it only on its first
    /// write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GarvimexCpu prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<GarvimexCpu, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts at the shared default, flagged read-only, so a builder that is never written
      /// allocates no message.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GarvimexCpu cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be held elsewhere (the default, a prototype or an already built
      /// message); every write must then go to a copy first.
      /// </summary>
      private bool resultIsReadOnly;
      private GarvimexCpu result;
      
      /// <summary>
      /// Copy-on-write step run before every mutation. The flag is cleared before
      /// MergeFrom(original) because MergeFrom calls PrepareBuilder itself; with the flag still set
      /// it would copy again and recurse. If original is the default, MergeFrom returns at once and
      /// the new instance stays empty.
      /// </summary>
      private GarvimexCpu PrepareBuilder() {
        if (resultIsReadOnly) {
          GarvimexCpu original = result;
          result = new GarvimexCpu();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly; since the answer is always true no copy is needed.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class code that changes the message reaches it through this property, so it also
      /// triggers the copy.
      /// </summary>
      protected override GarvimexCpu MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default instead of clearing fields one by one; the
      /// next write allocates a fresh instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because each copies before writing; a
      /// writable result is copied through MergeFrom so the two builders never share a mutable
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.GarvimexCpu.Descriptor; }
      }
      
      public override GarvimexCpu DefaultInstanceForType {
        get { return global::BTSCS.GarvimexCpu.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and sets the flag, so the next write on this builder copies instead of
      /// changing the returned message. Calling it twice with no write between returns the same
      /// instance.
      /// </summary>
      public override GarvimexCpu BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// The same concrete type takes the typed merge below; any other message goes to the
      /// base-class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is GarvimexCpu) {
          return MergeFrom((GarvimexCpu) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present fields of other overwrite this builder's values, and unset ones leave them alone.
      /// Example: builder Rate 0.5, other Rate unset, so Rate stays 0.5. The reference check skips
      /// all work when other is the default.
      /// </summary>
      public override Builder MergeFrom(GarvimexCpu other) {
        if (other == global::BTSCS.GarvimexCpu.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRate) {
          Rate = other.Rate;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears, storing recognised fields
      /// into result and everything else into an unknown-field builder.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unrecognised field appears and seeded with the unknown
        // fields already held, so a merge keeps earlier unknown data.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input keys fields by name; the name is mapped to its tag
          // through the sorted table, or kept as unknown if absent. Example: "Rate" is found at
          // index 0, giving tag 13.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_garvimexCpuFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _garvimexCpuFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 is invalid in the wire format, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group; pending unknown
              // fields are stored before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          // ReadFloat fills rate_ by reference and returns whether a value was read, which becomes
          // the presence flag. Where this case sits among the labels does not matter in C#.
          case 13: {
            result.hasRate = input.ReadFloat(ref result.rate_);
            break;
          }
          }
        }
      
        // Collected unknown fields are published once at the end rather than per field.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result without PrepareBuilder, so reading never triggers a copy.
      /// </summary>
      public bool HasRate {
        get { return result.hasRate; }
      }
      public float Rate {
        get { return result.Rate; }
        set { SetRate(value); }
      }
      /// <summary>
      /// Copies the shared result if needed, then marks the field present; a set 0 is still
      /// serialized.
      /// </summary>
      public Builder SetRate(float value) {
        PrepareBuilder();
        result.hasRate = true;
        result.rate_ = value;
        return this;
      }
      /// <summary>
      /// Returns the field to unset with value 0, so WriteTo and the size calculation skip it.
      /// </summary>
      public Builder ClearRate() {
        PrepareBuilder();
        result.hasRate = false;
        result.rate_ = 0F;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the file-level Descriptor forces its static initialization before this type's
    /// descriptor or accessor table is used; the comparison result is discarded.
    /// </summary>
    static GarvimexCpu() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocGarvimexStatus.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GarvimexMemory : pb::GeneratedMessage<GarvimexMemory, GarvimexMemory.Builder> {
    private GarvimexMemory() { }
    private static readonly GarvimexMemory defaultInstance = new GarvimexMemory().MakeReadOnly();
    /// <summary>
    /// Names in ordinal order ("Total" before "Used"), as BinarySearch requires; index i pairs with
    /// tag i below.
    /// </summary>
    private static readonly string[] _garvimexMemoryFieldNames = new string[] { "Total", "Used" };
    /// <summary>
    /// Both fields are varints (wire type 0), so field 1 gives 1 &lt;&lt; 3 = 8 and field 2 gives 2
    /// &lt;&lt; 3 = 16.
    /// </summary>
    private static readonly uint[] _garvimexMemoryFieldTags = new uint[] { 8, 16 };
    public static GarvimexMemory DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GarvimexMemory DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GarvimexMemory ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocGarvimexStatus.internal__static_BTSCS_GarvimexMemory__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<GarvimexMemory, GarvimexMemory.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocGarvimexStatus.internal__static_BTSCS_GarvimexMemory__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each field has its own presence flag, so Total and Used can be set, cleared and merged
    /// independently.
    /// </summary>
    public const int TotalFieldNumber = 1;
    private bool hasTotal;
    private ulong total_;
    public bool HasTotal {
      get { return hasTotal; }
    }
    /// <summary>
    /// Marked not CLS-compliant because ulong is not a CLS type.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong Total {
      get { return total_; }
    }
    
    public const int UsedFieldNumber = 2;
    private bool hasUsed;
    private ulong used_;
    public bool HasUsed {
      get { return hasUsed; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Used {
      get { return used_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes Total then Used in field-number order, each only if present, followed by unknown
    /// fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _garvimexMemoryFieldNames;
      if (hasTotal) {
        output.WriteUInt64(1, field_names[0], Total);
      }
      if (hasUsed) {
        output.WriteUInt64(2, field_names[1], Used);
      }
      UnknownFields.WriteTo(output);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Example: Total 300 and Used 5 give (1 tag byte + 2 varint bytes) + (1 + 1) = 5 bytes before
    /// unknown fields. A ulong varint takes at most 10 bytes, so each field adds at most 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasTotal) {
        size += pb::CodedOutputStream.ComputeUInt64Size(1, Total);
      }
      if (hasUsed) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, Used);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Input carrying only one of the two fields leaves the other unset, with its Has flag false
    /// and value 0.
    /// </summary>
    public static GarvimexMemory ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GarvimexMemory ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GarvimexMemory ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GarvimexMemory ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GarvimexMemory ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GarvimexMemory ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GarvimexMemory ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static GarvimexMemory ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static GarvimexMemory ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GarvimexMemory ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Both fields are scalars, so there is nothing to freeze.
    /// </summary>
    private GarvimexMemory MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GarvimexMemory prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<GarvimexMemory, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GarvimexMemory cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private GarvimexMemory result;
      
      /// <summary>
      /// Same copy-on-write order as the other builders: the flag is cleared before merging the
      /// original so the nested PrepareBuilder call does not copy again.
      /// </summary>
      private GarvimexMemory PrepareBuilder() {
        if (resultIsReadOnly) {
          GarvimexMemory original = result;
          result = new GarvimexMemory();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GarvimexMemory MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Pointing back at the default discards both fields and any unknown fields at once.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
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
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.GarvimexMemory.Descriptor; }
      }
      
      public override GarvimexMemory DefaultInstanceForType {
        get { return global::BTSCS.GarvimexMemory.DefaultInstance; }
      }
      
      /// <summary>
      /// After this returns, any setter on this builder copies first, so the returned message keeps
      /// both values.
      /// </summary>
      public override GarvimexMemory BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is GarvimexMemory) {
          return MergeFrom((GarvimexMemory) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merges field by field. Example: builder Total 50 and Used 20, other with only Total 100,
      /// so the result is Total 100 and Used 20.
      /// </summary>
      public override Builder MergeFrom(GarvimexMemory other) {
        if (other == global::BTSCS.GarvimexMemory.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTotal) {
          Total = other.Total;
        }
        if (other.HasUsed) {
          Used = other.Used;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as the single-field type, with two recognised tags; other tags, including
      /// ones with a known number but a different wire type, go to unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Example: "Used" is found at index 1, giving tag 16; a name outside the table goes to
          // unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_garvimexMemoryFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _garvimexMemoryFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          // ReadUInt64 decodes the varint into total_ and returns whether it succeeded, which
          // becomes hasTotal.
          case 8: {
            result.hasTotal = input.ReadUInt64(ref result.total_);
            break;
          }
          case 16: {
            result.hasUsed = input.ReadUInt64(ref result.used_);
            break;
          }
          }
        }
      
        // Stores unknown fields found before the stream ended.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasTotal {
        get { return result.hasTotal; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Total {
        get { return result.Total; }
        set { SetTotal(value); }
      }
      /// <summary>
      /// Any ulong is accepted, including 0, and the field is marked present either way.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetTotal(ulong value) {
        PrepareBuilder();
        result.hasTotal = true;
        result.total_ = value;
        return this;
      }
      /// <summary>
      /// Clears only Total; Used keeps its value and flag.
      /// </summary>
      public Builder ClearTotal() {
        PrepareBuilder();
        result.hasTotal = false;
        result.total_ = 0UL;
        return this;
      }
      
      public bool HasUsed {
        get { return result.hasUsed; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Used {
        get { return result.Used; }
        set { SetUsed(value); }
      }
      /// <summary>
      /// Sets Used without reference to Total; nothing here relates the two values.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetUsed(ulong value) {
        PrepareBuilder();
        result.hasUsed = true;
        result.used_ = value;
        return this;
      }
      /// <summary>
      /// Clears only Used; Total keeps its value and flag.
      /// </summary>
      public Builder ClearUsed() {
        PrepareBuilder();
        result.hasUsed = false;
        result.used_ = 0UL;
        return this;
      }
      
    }
    /// <summary>
    /// Forces file-level descriptor initialization before this type's metadata is read.
    /// </summary>
    static GarvimexMemory() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocGarvimexStatus.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GarvimexDisk : pb::GeneratedMessage<GarvimexDisk, GarvimexDisk.Builder> {
    private GarvimexDisk() { }
    private static readonly GarvimexDisk defaultInstance = new GarvimexDisk().MakeReadOnly();
    /// <summary>
    /// Same sorted-name layout as the two-field type above; the lookup depends on "Total" sorting
    /// before "Used".
    /// </summary>
    private static readonly string[] _garvimexDiskFieldNames = new string[] { "Total", "Used" };
    /// <summary>
    /// Varint tags for fields 1 and 2: 8 and 16.
    /// </summary>
    private static readonly uint[] _garvimexDiskFieldTags = new uint[] { 8, 16 };
    public static GarvimexDisk DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GarvimexDisk DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GarvimexDisk ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocGarvimexStatus.internal__static_BTSCS_GarvimexDisk__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<GarvimexDisk, GarvimexDisk.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocGarvimexStatus.internal__static_BTSCS_GarvimexDisk__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Presence flags and values for both fields sit directly on the message and are written only
    /// by this type's Builder.
    /// </summary>
    public const int TotalFieldNumber = 1;
    private bool hasTotal;
    private ulong total_;
    public bool HasTotal {
      get { return hasTotal; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Total {
      get { return total_; }
    }
    
    public const int UsedFieldNumber = 2;
    private bool hasUsed;
    private ulong used_;
    public bool HasUsed {
      get { return hasUsed; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Used {
      get { return used_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Field order on output is Total then Used, then unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _garvimexDiskFieldNames;
      if (hasTotal) {
        output.WriteUInt64(1, field_names[0], Total);
      }
      if (hasUsed) {
        output.WriteUInt64(2, field_names[1], Used);
      }
      UnknownFields.WriteTo(output);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Cached after the first call. Example: Total 0 but set gives 1 tag byte + 1 varint byte = 2;
    /// both unset gives only the unknown-field size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasTotal) {
        size += pb::CodedOutputStream.ComputeUInt64Size(1, Total);
      }
      if (hasUsed) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, Used);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// All overloads build through a fresh Builder, so the returned message never shares state with
    /// the caller's input.
    /// </summary>
    public static GarvimexDisk ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GarvimexDisk ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GarvimexDisk ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GarvimexDisk ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GarvimexDisk ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GarvimexDisk ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message, leaving the stream after it for the next one.
    /// </summary>
    public static GarvimexDisk ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static GarvimexDisk ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static GarvimexDisk ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GarvimexDisk ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No collections to freeze; returns the same instance.
    /// </summary>
    private GarvimexDisk MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GarvimexDisk prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<GarvimexDisk, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts from the shared default without allocating.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GarvimexDisk cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private GarvimexDisk result;
      
      /// <summary>
      /// Copies on first write; the flag is cleared before MergeFrom(original) to stop the nested
      /// PrepareBuilder call from recursing.
      /// </summary>
      private GarvimexDisk PrepareBuilder() {
        if (resultIsReadOnly) {
          GarvimexDisk original = result;
          result = new GarvimexDisk();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GarvimexDisk MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets both fields and unknown fields by sharing the default again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Read-only results are shared; writable ones are copied so the clones stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.GarvimexDisk.Descriptor; }
      }
      
      public override GarvimexDisk DefaultInstanceForType {
        get { return global::BTSCS.GarvimexDisk.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it; calling again with no write between returns the
      /// same instance.
      /// </summary>
      public override GarvimexDisk BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is GarvimexDisk) {
          return MergeFrom((GarvimexDisk) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only present fields of other overwrite values here, then unknown fields are merged.
      /// </summary>
      public override Builder MergeFrom(GarvimexDisk other) {
        if (other == global::BTSCS.GarvimexDisk.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTotal) {
          Total = other.Total;
        }
        if (other.HasUsed) {
          Used = other.Used;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Empty or exhausted input leaves the builder as it was except for the copy made by
      /// PrepareBuilder.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-keyed input is mapped through the sorted name table; an unknown name is kept as
          // an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_garvimexDiskFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _garvimexDiskFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Stops at an end-group tag so an enclosing group reader can continue from there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          // Tag 8 is field 1 as a varint.
          case 8: {
            result.hasTotal = input.ReadUInt64(ref result.total_);
            break;
          }
          // Tag 16 is field 2 as a varint.
          case 16: {
            result.hasUsed = input.ReadUInt64(ref result.used_);
            break;
          }
          }
        }
      
        // Unknown fields are stored only if any were seen.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasTotal {
        get { return result.hasTotal; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Total {
        get { return result.Total; }
        set { SetTotal(value); }
      }
      /// <summary>
      /// Copies if shared, then stores the value and marks Total present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetTotal(ulong value) {
        PrepareBuilder();
        result.hasTotal = true;
        result.total_ = value;
        return this;
      }
      /// <summary>
      /// Unsets Total and resets it to 0, so it is not serialized.
      /// </summary>
      public Builder ClearTotal() {
        PrepareBuilder();
        result.hasTotal = false;
        result.total_ = 0UL;
        return this;
      }
      
      public bool HasUsed {
        get { return result.hasUsed; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Used {
        get { return result.Used; }
        set { SetUsed(value); }
      }
      /// <summary>
      /// Copies if shared, then stores the value and marks Used present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetUsed(ulong value) {
        PrepareBuilder();
        result.hasUsed = true;
        result.used_ = value;
        return this;
      }
      /// <summary>
      /// Unsets Used and resets it to 0, so it is not serialized.
      /// </summary>
      public Builder ClearUsed() {
        PrepareBuilder();
        result.hasUsed = false;
        result.used_ = 0UL;
        return this;
      }
      
    }
    /// <summary>
    /// Ensures the file-level descriptor is initialized before this type's descriptor or accessor
    /// table is read.
    /// </summary>
    static GarvimexDisk() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocGarvimexStatus.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
