/*
 * Defines nine single-field protobuf messages, one each for double, float, long, ulong, int, uint,
 * bool, string and ByteString. Each carries one optional field number 1 plus any unknown fields
 * met while parsing. Each message type pairs an instance class, whose fields are written only by
 * its nested Builder, with that Builder. The Builder holds a result instance and a read-only flag
 * and copies the instance before its first change. Static ParseFrom methods create a Builder,
 * merge input into it and call BuildParsed. Descriptor and field-accessor metadata come from the
 * Wrappers class, which each static constructor forces to initialise, and serialisation writes
 * field 1 only when its presence flag is set and caches the byte count per instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace google.protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DoubleValue : pb::GeneratedMessage<DoubleValue, DoubleValue.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from the static default or from the
    /// nested Builder. That Builder is the only code here that writes hasValue and value_.
    /// </summary>
    private DoubleValue() { }
    /// <summary>
    /// Shared empty message, with hasValue false and value_ 0.0. MakeReadOnly hands back the same
    /// object, so this is an ordinary instance. Builders start from it, and typed merges compare
    /// against it by reference. It must never be written to, and Builder keeps that rule because
    /// PrepareBuilder swaps in a fresh instance before any write.
    /// </summary>
    private static readonly DoubleValue defaultInstance = new DoubleValue().MakeReadOnly();
    /// <summary>
    /// Indexed in parallel with _doubleValueFieldTags. The parser binary-searches this array with
    /// ordinal comparison, so any added name would have to keep the array sorted in ordinal order.
    /// </summary>
    private static readonly string[] _doubleValueFieldNames = new string[] { "Value" };
    /// <summary>
    /// Wire tag for field 1 is (1 &lt;&lt; 3) | 1 = 9, where wire type 1 is the 64-bit fixed
    /// encoding a double uses. The parser matches this exact value, so field 1 arriving with
    /// another wire type is not read into Value.
    /// </summary>
    private static readonly uint[] _doubleValueFieldTags = new uint[] { 9 };
    public static DoubleValue DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override DoubleValue DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override DoubleValue ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor is held by Wrappers. The static constructor at the end of this class makes
    /// sure Wrappers is initialised before any static member here is first used.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_DoubleValue__Descriptor; }
    }
    
    /// <summary>
    /// The accessor table is handed to the generic base class through this override. Like
    /// Descriptor, it is read from Wrappers and depends on that class having been initialised.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<DoubleValue, DoubleValue.Builder> InternalFieldAccessors {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_DoubleValue__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field number 1 must agree with tag 9 above and with the literal 1 passed to WriteDouble and
    /// ComputeDoubleSize.
    /// </summary>
    public const int ValueFieldNumber = 1;
    /// <summary>
    /// Presence is kept apart from the value. An explicitly set 0.0 is therefore still serialised,
    /// while an unset field is skipped.
    /// </summary>
    private bool hasValue;
    private double value_;
    public bool HasValue {
      get { return hasValue; }
    }
    /// <summary>
    /// Returns 0.0 when HasValue is false, so a caller that must tell "absent" from "zero" checks
    /// HasValue first.
    /// </summary>
    public double Value {
      get { return value_; }
    }
    
    /// <summary>
    /// The message has no required fields, so this is always true and any built or parsed
    /// DoubleValue counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes field 1 only when hasValue is set, then writes the stored unknown fields. Data this
    /// type did not recognise during parsing is therefore passed on rather than dropped.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before writing. The count is discarded here, but later reads
      // of SerializedSize come straight from the cache.
      CalcSerializedSize();
      string[] field_names = _doubleValueFieldNames;
      if (hasValue) {
        output.WriteDouble(1, field_names[0], Value);
      }
      // Unknown fields always follow field 1 in the output, whatever order they had in the input.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 means "not yet computed". Real sizes are never negative, so the sentinel
    /// cannot collide with one. The cache is never refreshed, so it assumes the instance no longer
    /// changes once its size has been taken.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached count when present; otherwise computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Re-checks the memo so that WriteTo can call this directly. With Value = 1.5 set, field 1
    /// costs 1 tag byte + 8 fixed bytes = 9, plus the unknown fields' size. With no value and no
    /// unknown fields the result is 0, which is cached like any other size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeDoubleSize(1, Value);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload follows one path: a new Builder sharing DefaultInstance, MergeFrom
    /// over the input, then BuildParsed on the concrete Builder the cast yields. Empty input reads
    /// no tags. Because the merge still made a private copy, the result is a fresh instance with
    /// HasValue false rather than DefaultInstance itself.
    /// </summary>
    public static DoubleValue ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Same path, but the registry is passed through to ParseUnknownField for every tag this type
    /// does not recognise.
    /// </summary>
    public static DoubleValue ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// As an example, the byte 0x09 followed by the 8 little-endian bytes of a double parses to
    /// HasValue true with that double as Value.
    /// </summary>
    public static DoubleValue ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static DoubleValue ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads until the coded reader reports no further tag, so the stream should hold just this one
    /// message. Messages carrying a length prefix go through ParseDelimitedFrom.
    /// </summary>
    public static DoubleValue ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static DoubleValue ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length first and then only that many bytes as the message. Several messages
    /// can therefore sit one after another in a single stream.
    /// </summary>
    public static DoubleValue ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static DoubleValue ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// For an already open coded stream; the builder's MergeFrom(ICodedInputStream) supplies
    /// ExtensionRegistry.Empty.
    /// </summary>
    public static DoubleValue ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static DoubleValue ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object and freezes nothing. Immutability rests only on Builder never
    /// writing to a result it has marked read-only.
    /// </summary>
    private DoubleValue MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// A new builder shares DefaultInstance until its first change forces a copy.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it before any change, so ToBuilder never
    /// alters the message it was called on.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The prototype is not copied here; PrepareBuilder copies it on the first change.
    /// </summary>
    public static Builder CreateBuilder(DoubleValue prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<DoubleValue, Builder> {
      /// <summary>
      /// Builder state is the pair result and resultIsReadOnly. While the flag is true, result may
      /// be shared: DefaultInstance, a prototype, or a message already returned by BuildPartial. In
      /// that state it must not be written, so each mutator calls PrepareBuilder first.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Points at the shared default instead of allocating. The first setter or merge makes the
      /// private copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by CreateBuilder(prototype) and Clone. The given instance is shared until a change
      /// forces a copy.
      /// </summary>
      internal Builder(DoubleValue cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      /// <summary>
      /// The instance being built. After BuildPartial it is the returned message itself, which is
      /// why the read-only flag is set at that point.
      /// </summary>
      private DoubleValue result;
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder again, and with the flag still set it would copy and recurse without end.
      /// Trace from a prototype holding 2.5: result becomes a fresh instance, MergeFrom sees
      /// HasValue, the Value setter calls SetValue, its PrepareBuilder is now a no-op, and 2.5
      /// lands in the fresh instance.
      /// </summary>
      private DoubleValue PrepareBuilder() {
        if (resultIsReadOnly) {
          DoubleValue original = result;
          result = new DoubleValue();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly without copying; always true for this type.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this property ends any sharing of result, even if the caller only reads from it.
      /// </summary>
      protected override DoubleValue MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Discards the current value and unknown fields by pointing back at the shared default. No
      /// allocation happens until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing. A
      /// private, still-mutable one cannot be shared, so the clone gets its own copy through
      /// MergeFrom and later changes to either builder do not show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::google.protobuf.DoubleValue.Descriptor; }
      }
      
      public override DoubleValue DefaultInstanceForType {
        get { return global::google.protobuf.DoubleValue.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without copying. Setting the flag first means any later change on this
      /// builder copies into a new instance, so the returned message keeps its values. Two calls
      /// with no change in between return the same object.
      /// </summary>
      public override DoubleValue BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A DoubleValue goes to the typed merge below. Any other IMessage, null included, goes to
      /// the base-class merge. Either way this builder is returned for chaining.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is DoubleValue) {
          return MergeFrom((DoubleValue) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The reference check against DefaultInstance skips all work, the copy included. Only a
      /// present value overwrites: merging a message without a value into a builder holding 3.0
      /// leaves 3.0, while one holding 4.0 replaces it. Unknown fields of other are added to this
      /// builder's own.
      /// </summary>
      public override Builder MergeFrom(DoubleValue other) {
        if (other == global::google.protobuf.DoubleValue.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasValue) {
          // Going through the Value setter means SetValue also sets the presence flag.
          Value = other.Value;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// No registry is given, so ExtensionRegistry.Empty is used for any unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports none left. Field 1 with its exact tag sets the value,
      /// tag 0 is rejected, an end-group tag ends the merge early, and every other tag is kept as
      /// an unknown field. PrepareBuilder runs first because the reads write straight into result.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created lazily and seeded with the current unknown fields, so fields from earlier merges
        // survive. It is installed only if this merge actually met an unknown field.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 together with a name means the stream identified the field by name. The
          // name is mapped to its numeric tag so that the switch handles both forms alike.
          if(tag == 0 && field_name != null) {
            // Ordinal search over the one-name array: "Value" yields index 0 and so tag 9, and any
            // other name yields a negative index.
            int field_ordinal = global::System.Array.BinarySearch(_doubleValueFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _doubleValueFieldTags[field_ordinal];
            else {
              // An unrecognised name is kept as an unknown field and the loop continues past the
              // switch. Without the continue, the switch would see tag 0 and throw.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The default branch stands before case 9 in the source. C# selects cases by value, not
          // position, so tag 9 still reaches its own case.
          switch (tag) {
            case 0: {
              // A numeric tag of 0 is never valid, so the merge fails with an exception. Values
              // already read stay in result.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was embedded as a group. Unknown fields
              // gathered so far are installed here because the normal install after the loop is
              // skipped by the early return.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is stored as an unknown field and Value is left unchanged. This
              // includes field 1 sent as a varint (tag 8).
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 9: {
            // ReadDouble writes into value_ by reference, and its return value becomes the
            // presence flag. If field 1 appears twice, the later value overwrites the earlier one.
            result.hasValue = input.ReadDouble(ref result.value_);
            break;
          }
          }
        }
      
        // Installed only when an unknown field was seen, so a plain parse leaves UnknownFields as
        // it was.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads result without copying, so inspecting a builder never allocates.
      /// </summary>
      public bool HasValue {
        get { return result.hasValue; }
      }
      /// <summary>
      /// Returns 0.0 when no value is set; assigning goes through SetValue.
      /// </summary>
      public double Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      /// <summary>
      /// PrepareBuilder must come before the writes so that a shared result is never changed.
      /// Presence is set for any argument, 0.0 and NaN included, so such values are serialised.
      /// </summary>
      public Builder SetValue(double value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the flag and 0.0 so the instance matches a never-set field. A private copy
      /// is still made even when no value was present.
      /// </summary>
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0D;
        return this;
      }
      
    }
    /// <summary>
    /// The comparison's result is discarded. What matters is that reading Wrappers.Descriptor runs
    /// Wrappers' static initialisation, which Descriptor and InternalFieldAccessors depend on.
    /// </summary>
    static DoubleValue() {
      object.ReferenceEquals(global::google.protobuf.Wrappers.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class FloatValue : pb::GeneratedMessage<FloatValue, FloatValue.Builder> {
    /// <summary>
    /// Same layout as DoubleValue with a float payload. Only the nested Builder writes hasValue and
    /// value_.
    /// </summary>
    private FloatValue() { }
    /// <summary>
    /// Shared default with hasValue false and value_ 0f. Builders start from it and typed merges
    /// compare against it by reference, so it is never written to.
    /// </summary>
    private static readonly FloatValue defaultInstance = new FloatValue().MakeReadOnly();
    private static readonly string[] _floatValueFieldNames = new string[] { "Value" };
    /// <summary>
    /// (1 &lt;&lt; 3) | 5 = 13 is field 1 with wire type 5, the 32-bit fixed encoding a float uses.
    /// A double-encoded field 1 (tag 9) does not match and ends up as an unknown field.
    /// </summary>
    private static readonly uint[] _floatValueFieldTags = new uint[] { 13 };
    public static FloatValue DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override FloatValue DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override FloatValue ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_FloatValue__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<FloatValue, FloatValue.Builder> InternalFieldAccessors {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_FloatValue__FieldAccessorTable; }
    }
    
    public const int ValueFieldNumber = 1;
    /// <summary>
    /// An explicit 0f is still written, because the write checks this flag rather than the value.
    /// </summary>
    private bool hasValue;
    private float value_;
    public bool HasValue {
      get { return hasValue; }
    }
    /// <summary>
    /// Returns 0f when HasValue is false.
    /// </summary>
    public float Value {
      get { return value_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Caches the size first, then writes field 1 if present, followed by the unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _floatValueFieldNames;
      if (hasValue) {
        output.WriteFloat(1, field_names[0], Value);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 means not yet computed; once set, the count is reused on every later read.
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
    /// With a value, field 1 costs 1 tag byte + 4 fixed bytes = 5. For example, Value 1.5f with no
    /// unknown fields gives 5, and an unset message with none gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, Value);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// All overloads build through a fresh Builder and BuildParsed. The byte 0x0D (tag 13) followed
    /// by 4 little-endian float bytes gives HasValue true.
    /// </summary>
    public static FloatValue ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static FloatValue ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static FloatValue ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static FloatValue ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static FloatValue ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static FloatValue ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Varint length prefix first, then exactly that many bytes as the message body.
    /// </summary>
    public static FloatValue ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static FloatValue ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static FloatValue ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static FloatValue ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object; read-only state is tracked only by the builder's flag.
    /// </summary>
    private FloatValue MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder shares the prototype until its first change.
    /// </summary>
    public static Builder CreateBuilder(FloatValue prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<FloatValue, Builder> {
      /// <summary>
      /// While resultIsReadOnly is true, result is shared and every mutator copies it through
      /// PrepareBuilder before writing.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(FloatValue cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private FloatValue result;
      
      /// <summary>
      /// The flag is cleared before the original is merged back in, because that merge calls
      /// PrepareBuilder again and would otherwise copy once more without end.
      /// </summary>
      private FloatValue PrepareBuilder() {
        if (resultIsReadOnly) {
          FloatValue original = result;
          result = new FloatValue();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override FloatValue MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default; value and unknown fields are dropped without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared, read-only result may go to both builders. A private one is copied, so the two
      /// builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::google.protobuf.FloatValue.Descriptor; }
      }
      
      public override FloatValue DefaultInstanceForType {
        get { return global::google.protobuf.FloatValue.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the builder treats result as shared, so the float in the returned message
      /// cannot change through this builder.
      /// </summary>
      public override FloatValue BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is FloatValue) {
          return MergeFrom((FloatValue) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only a present value overwrites. Merging an unset FloatValue into a builder holding 2f
      /// keeps 2f, while merging one holding 0f sets 0f, since presence rather than value decides.
      /// </summary>
      public override Builder MergeFrom(FloatValue other) {
        if (other == global::google.protobuf.FloatValue.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasValue) {
          Value = other.Value;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as DoubleValue's. Field 1 is taken only under tag 13, tag 0 throws, an end-group
      /// tag returns early, and all else becomes unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // A name reported with tag 0 is looked up here. "Value" maps to tag 13, and other
            // names become unknown fields.
            int field_ordinal = global::System.Array.BinarySearch(_floatValueFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _floatValueFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Cases are chosen by value, so tag 13 reaches its case even though default is listed
          // first.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends the merge at a group end, installing unknown fields collected so far before
              // returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field builder is seeded with the existing unknown fields on first use,
              // so nothing merged earlier is lost.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 13: {
            // ReadFloat fills value_ by reference, and its return value sets the presence flag. A
            // repeated field 1 keeps the last value.
            result.hasValue = input.ReadFloat(ref result.value_);
            break;
          }
          }
        }
      
        // Replaces UnknownFields only if this merge collected any.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      public float Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      /// <summary>
      /// Copies a shared result first, then sets presence for any float, 0f and NaN included.
      /// </summary>
      public Builder SetValue(float value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0f and clears presence; copies a shared result even if nothing was set.
      /// </summary>
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0F;
        return this;
      }
      
    }
    /// <summary>
    /// Evaluating Wrappers.Descriptor runs Wrappers' static initialisation before any FloatValue
    /// metadata is read; the comparison itself is ignored.
    /// </summary>
    static FloatValue() {
      object.ReferenceEquals(global::google.protobuf.Wrappers.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Int64Value : pb::GeneratedMessage<Int64Value, Int64Value.Builder> {
    /// <summary>
    /// Same layout with a long payload, stored and sent as a varint.
    /// </summary>
    private Int64Value() { }
    /// <summary>
    /// Shared default with no value. Typed merges compare against it by reference and return
    /// immediately when given it.
    /// </summary>
    private static readonly Int64Value defaultInstance = new Int64Value().MakeReadOnly();
    private static readonly string[] _int64ValueFieldNames = new string[] { "Value" };
    /// <summary>
    /// (1 &lt;&lt; 3) | 0 = 8 is field 1 as a varint. The unsigned, 32-bit and bool wrappers below
    /// use the same tag, so bytes written by one of them are also accepted here.
    /// </summary>
    private static readonly uint[] _int64ValueFieldTags = new uint[] { 8 };
    public static Int64Value DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Int64Value DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Int64Value ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_Int64Value__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<Int64Value, Int64Value.Builder> InternalFieldAccessors {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_Int64Value__FieldAccessorTable; }
    }
    
    public const int ValueFieldNumber = 1;
    /// <summary>
    /// Presence flag; an explicit 0 is still written.
    /// </summary>
    private bool hasValue;
    private long value_;
    public bool HasValue {
      get { return hasValue; }
    }
    /// <summary>
    /// Returns 0 when HasValue is false.
    /// </summary>
    public long Value {
      get { return value_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Caches the size, writes field 1 only if present, then the unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _int64ValueFieldNames;
      if (hasValue) {
        output.WriteInt64(1, field_names[0], Value);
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
    /// Varint length depends on the value. 300 needs 2 bytes, so field 1 costs 1 + 2 = 3. Any
    /// negative long fills the full 10-byte varint, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, Value);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Bytes 0x08 0xAC 0x02 parse to Value 300: 0xAC contributes 44 and 0x02 contributes 2 × 128 =
    /// 256.
    /// </summary>
    public static Int64Value ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Int64Value ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Int64Value ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Int64Value ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Int64Value ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Int64Value ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message, so several can follow one another in a stream.
    /// </summary>
    public static Int64Value ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static Int64Value ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static Int64Value ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Int64Value ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No-op; the builder's flag alone guards against writes to a built message.
    /// </summary>
    private Int64Value MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The prototype is shared until the builder's first change.
    /// </summary>
    public static Builder CreateBuilder(Int64Value prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<Int64Value, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts from the shared default and allocates only when something is set or merged.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Int64Value cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private Int64Value result;
      
      /// <summary>
      /// Swaps a shared result for a fresh instance and merges the old values into it. The flag is
      /// cleared first so that nested call to PrepareBuilder does nothing.
      /// </summary>
      private Int64Value PrepareBuilder() {
        if (resultIsReadOnly) {
          Int64Value original = result;
          result = new Int64Value();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override Int64Value MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default, dropping the value and unknown fields.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is handed on as is. A private one is copied so the two builders stay
      /// independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::google.protobuf.Int64Value.Descriptor; }
      }
      
      public override Int64Value DefaultInstanceForType {
        get { return global::google.protobuf.Int64Value.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared and returns it. A later SetValue on this builder therefore copies
      /// first, and the returned long stays as it was.
      /// </summary>
      public override Int64Value BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is Int64Value) {
          return MergeFrom((Int64Value) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A merge that carries no value leaves the builder's value untouched. For example, a builder
      /// holding 7 merged with an unset Int64Value still holds 7, while a merge carrying 9 replaces
      /// it.
      /// </summary>
      public override Builder MergeFrom(Int64Value other) {
        if (other == global::google.protobuf.Int64Value.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasValue) {
          Value = other.Value;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads field 1 only under tag 8. Field 1 written as fixed64 (tag 9) is not converted but
      /// kept as an unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Maps the name "Value" to tag 8 when the stream identifies fields by name.
            int field_ordinal = global::System.Array.BinarySearch(_int64ValueFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _int64ValueFieldTags[field_ordinal];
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
              // A group end stops the merge early after installing any unknown fields gathered so
              // far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unknown fields start from the ones already held, so earlier data is kept.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt64 writes value_ by reference and reports whether a value was read; a later
            // occurrence of field 1 overwrites an earlier one.
            result.hasValue = input.ReadInt64(ref result.value_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      public long Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      /// <summary>
      /// Copies a shared result first, then marks presence for any long, 0 included.
      /// </summary>
      public Builder SetValue(long value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets to 0, copying a shared result first.
      /// </summary>
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Forces Wrappers to initialise before Int64Value metadata is used; the comparison result is
    /// ignored.
    /// </summary>
    static Int64Value() {
      object.ReferenceEquals(global::google.protobuf.Wrappers.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class UInt64Value : pb::GeneratedMessage<UInt64Value, UInt64Value.Builder> {
    /// <summary>
    /// Same layout with a ulong payload sent as a varint.
    /// </summary>
    private UInt64Value() { }
    private static readonly UInt64Value defaultInstance = new UInt64Value().MakeReadOnly();
    private static readonly string[] _uInt64ValueFieldNames = new string[] { "Value" };
    /// <summary>
    /// Tag 8: field 1 as a varint, the same tag the long, int, uint and bool wrappers use.
    /// </summary>
    private static readonly uint[] _uInt64ValueFieldTags = new uint[] { 8 };
    public static UInt64Value DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override UInt64Value DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override UInt64Value ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_UInt64Value__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<UInt64Value, UInt64Value.Builder> InternalFieldAccessors {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_UInt64Value__FieldAccessorTable; }
    }
    
    public const int ValueFieldNumber = 1;
    private bool hasValue;
    private ulong value_;
    public bool HasValue {
      get { return hasValue; }
    }
    /// <summary>
    /// Marked not CLS-compliant because ulong is not a CLS type; the same attribute sits on the
    /// Builder's Value and SetValue.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong Value {
      get { return value_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Caches the size, writes field 1 only if present, then the unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _uInt64ValueFieldNames;
      if (hasValue) {
        output.WriteUInt64(1, field_names[0], Value);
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
    /// A value below 128 takes one varint byte, so field 1 costs 2. ulong.MaxValue takes the full
    /// 10-byte varint, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeUInt64Size(1, Value);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Empty input yields a fresh message with HasValue false and Value 0.
    /// </summary>
    public static UInt64Value ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static UInt64Value ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static UInt64Value ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static UInt64Value ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static UInt64Value ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static UInt64Value ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static UInt64Value ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static UInt64Value ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static UInt64Value ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static UInt64Value ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private UInt64Value MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The prototype is shared until the builder's first change.
    /// </summary>
    public static Builder CreateBuilder(UInt64Value prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<UInt64Value, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Begins on the shared default; the first write or merge makes a private copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(UInt64Value cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private UInt64Value result;
      
      /// <summary>
      /// Copy-on-write. The flag is cleared before merging the old values back so that the nested
      /// PrepareBuilder call is a no-op.
      /// </summary>
      private UInt64Value PrepareBuilder() {
        if (resultIsReadOnly) {
          UInt64Value original = result;
          result = new UInt64Value();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override UInt64Value MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing is allowed only for a read-only result. A private one is copied so neither builder
      /// sees the other's later changes.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::google.protobuf.UInt64Value.Descriptor; }
      }
      
      public override UInt64Value DefaultInstanceForType {
        get { return global::google.protobuf.UInt64Value.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call result is treated as shared, so further changes on this builder go to a
      /// new instance.
      /// </summary>
      public override UInt64Value BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is UInt64Value) {
          return MergeFrom((UInt64Value) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only a present value overwrites. Merging a message that holds 0 but has presence set still
      /// replaces a current value of 5.
      /// </summary>
      public override Builder MergeFrom(UInt64Value other) {
        if (other == global::google.protobuf.UInt64Value.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasValue) {
          Value = other.Value;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Field 1 is read only under tag 8; other tags become unknown fields, 0 throws, and a group
      /// end returns early.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Named input: "Value" becomes tag 8, and any other name becomes an unknown field.
            int field_ordinal = global::System.Array.BinarySearch(_uInt64ValueFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _uInt64ValueFieldTags[field_ordinal];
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
              // Saves unknown fields collected so far, then returns at the end of the enclosing
              // group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any tag other than 8 lands here and is kept as an unknown field, leaving Value
              // unchanged.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadUInt64 writes value_ by reference, and its result sets presence; repeats keep
            // the last value.
            result.hasValue = input.ReadUInt64(ref result.value_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      /// <summary>
      /// Getter reads result without copying; setter goes through SetValue.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      /// <summary>
      /// Copies a shared result before writing and marks presence for any ulong, 0 included.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetValue(ulong value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets to 0, copying a shared result first.
      /// </summary>
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0UL;
        return this;
      }
      
    }
    /// <summary>
    /// Evaluating Wrappers.Descriptor runs Wrappers' static initialisation; only that side effect
    /// matters.
    /// </summary>
    static UInt64Value() {
      object.ReferenceEquals(global::google.protobuf.Wrappers.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Int32Value : pb::GeneratedMessage<Int32Value, Int32Value.Builder> {
    /// <summary>
    /// Same layout with an int payload sent as a varint.
    /// </summary>
    private Int32Value() { }
    private static readonly Int32Value defaultInstance = new Int32Value().MakeReadOnly();
    private static readonly string[] _int32ValueFieldNames = new string[] { "Value" };
    /// <summary>
    /// Tag 8: field 1 as a varint.
    /// </summary>
    private static readonly uint[] _int32ValueFieldTags = new uint[] { 8 };
    public static Int32Value DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Int32Value DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Int32Value ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_Int32Value__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<Int32Value, Int32Value.Builder> InternalFieldAccessors {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_Int32Value__FieldAccessorTable; }
    }
    
    public const int ValueFieldNumber = 1;
    private bool hasValue;
    private int value_;
    public bool HasValue {
      get { return hasValue; }
    }
    /// <summary>
    /// Returns 0 when HasValue is false.
    /// </summary>
    public int Value {
      get { return value_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Caches the size, then writes field 1 if present and the unknown fields after it.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _int32ValueFieldNames;
      if (hasValue) {
        output.WriteInt32(1, field_names[0], Value);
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
    /// Following the protobuf encoding, a negative int is sign-extended to 64 bits before varint
    /// encoding, so -1 costs 1 + 10 = 11 bytes. The value 150 costs 1 + 2 = 3, and 0 with presence
    /// set costs 1 + 1 = 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Value);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Bytes 0x08 0x96 0x01 parse to Value 150: 0x96 contributes 22 and 0x01 contributes 128.
    /// </summary>
    public static Int32Value ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Int32Value ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Int32Value ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Int32Value ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Int32Value ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Int32Value ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Int32Value ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static Int32Value ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static Int32Value ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Int32Value ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private Int32Value MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Int32Value prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<Int32Value, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given instance; PrepareBuilder copies it on the first change.
      /// </summary>
      internal Builder(Int32Value cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private Int32Value result;
      
      /// <summary>
      /// Replaces a shared result with a fresh one holding the same value and unknown fields. The
      /// flag is cleared first so the merge inside does not recurse.
      /// </summary>
      private Int32Value PrepareBuilder() {
        if (resultIsReadOnly) {
          Int32Value original = result;
          result = new Int32Value();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override Int32Value MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default; the int and unknown fields are dropped.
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
        get { return global::google.protobuf.Int32Value.Descriptor; }
      }
      
      public override Int32Value DefaultInstanceForType {
        get { return global::google.protobuf.Int32Value.DefaultInstance; }
      }
      
      /// <summary>
      /// Once this returns, result counts as shared, so a later SetValue on this builder cannot
      /// alter the returned message.
      /// </summary>
      public override Int32Value BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is Int32Value) {
          return MergeFrom((Int32Value) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Values absent from other never overwrite. A builder holding 42 merged with an unset
      /// Int32Value keeps 42.
      /// </summary>
      public override Builder MergeFrom(Int32Value other) {
        if (other == global::google.protobuf.Int32Value.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasValue) {
          Value = other.Value;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as the other varint wrappers: tag 8 reads the value, 0 throws, a group end
      /// returns, and anything else is kept as unknown.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Named input: "Value" maps to tag 8.
            int field_ordinal = global::System.Array.BinarySearch(_int32ValueFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _int32ValueFieldTags[field_ordinal];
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
              // Unknown fields gathered so far are installed before this early return, since the
              // install after the loop is skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field builder is created once, from the fields already held.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 writes value_ by reference and its result sets presence; a repeated field
            // 1 keeps the last value.
            result.hasValue = input.ReadInt32(ref result.value_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      public int Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      /// <summary>
      /// Copies a shared result, then marks presence for any int, 0 included.
      /// </summary>
      public Builder SetValue(int value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets to 0, copying a shared result first.
      /// </summary>
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Forces Wrappers' static initialisation before Int32Value metadata is read; the comparison
    /// result is unused.
    /// </summary>
    static Int32Value() {
      object.ReferenceEquals(global::google.protobuf.Wrappers.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class UInt32Value : pb::GeneratedMessage<UInt32Value, UInt32Value.Builder> {
    /// <summary>
    /// Same layout with a uint payload sent as a varint.
    /// </summary>
    private UInt32Value() { }
    private static readonly UInt32Value defaultInstance = new UInt32Value().MakeReadOnly();
    private static readonly string[] _uInt32ValueFieldNames = new string[] { "Value" };
    /// <summary>
    /// Tag 8: field 1 as a varint.
    /// </summary>
    private static readonly uint[] _uInt32ValueFieldTags = new uint[] { 8 };
    public static UInt32Value DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override UInt32Value DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override UInt32Value ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_UInt32Value__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<UInt32Value, UInt32Value.Builder> InternalFieldAccessors {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_UInt32Value__FieldAccessorTable; }
    }
    
    public const int ValueFieldNumber = 1;
    private bool hasValue;
    private uint value_;
    public bool HasValue {
      get { return hasValue; }
    }
    /// <summary>
    /// Not CLS-compliant because uint is not a CLS type; the Builder's Value and SetValue carry the
    /// same attribute.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint Value {
      get { return value_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Caches the size first, writes field 1 only if present, then the unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _uInt32ValueFieldNames;
      if (hasValue) {
        output.WriteUInt32(1, field_names[0], Value);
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
    /// A uint needs at most 5 varint bytes, with no sign extension. uint.MaxValue costs 1 + 5 = 6,
    /// and values below 128 cost 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Value);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// A fresh Builder merges the input and BuildParsed returns its result; empty input gives
    /// HasValue false.
    /// </summary>
    public static UInt32Value ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static UInt32Value ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static UInt32Value ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static UInt32Value ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static UInt32Value ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static UInt32Value ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static UInt32Value ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static UInt32Value ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static UInt32Value ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static UInt32Value ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private UInt32Value MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UInt32Value prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<UInt32Value, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given instance until a change forces a copy.
      /// </summary>
      internal Builder(UInt32Value cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private UInt32Value result;
      
      /// <summary>
      /// Copy-on-write; clearing the flag before merging keeps the nested PrepareBuilder call from
      /// copying again.
      /// </summary>
      private UInt32Value PrepareBuilder() {
        if (resultIsReadOnly) {
          UInt32Value original = result;
          result = new UInt32Value();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override UInt32Value MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the clone. A private one is copied so later changes stay
      /// separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::google.protobuf.UInt32Value.Descriptor; }
      }
      
      public override UInt32Value DefaultInstanceForType {
        get { return global::google.protobuf.UInt32Value.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared and returns it, so the built message keeps its value even if this
      /// builder is used again.
      /// </summary>
      public override UInt32Value BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is UInt32Value) {
          return MergeFrom((UInt32Value) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A present value replaces the builder's value; an absent one leaves it as it was. Unknown
      /// fields are added in either case.
      /// </summary>
      public override Builder MergeFrom(UInt32Value other) {
        if (other == global::google.protobuf.UInt32Value.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasValue) {
          Value = other.Value;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads field 1 only under tag 8. Tag 0 throws and a group end returns early; other tags are
      /// kept as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // "Value" maps to tag 8 when the stream names fields instead of numbering them.
            int field_ordinal = global::System.Array.BinarySearch(_uInt32ValueFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _uInt32ValueFieldTags[field_ordinal];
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
              // Stops at the enclosing group's end, saving unknown fields gathered so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // A tag other than 8 lands here and is stored with the other unknown fields.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadUInt32 fills value_ by reference and its result becomes the presence flag.
            result.hasValue = input.ReadUInt32(ref result.value_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      /// <summary>
      /// Getter reads without copying; setter calls SetValue.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public uint Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      /// <summary>
      /// Copies a shared result, then marks presence for any uint, 0 included.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetValue(uint value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets to 0, copying a shared result first.
      /// </summary>
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Evaluating Wrappers.Descriptor makes Wrappers initialise before any UInt32Value metadata is
    /// used.
    /// </summary>
    static UInt32Value() {
      object.ReferenceEquals(global::google.protobuf.Wrappers.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class BoolValue : pb::GeneratedMessage<BoolValue, BoolValue.Builder> {
    /// <summary>
    /// Same layout with a bool payload sent as a varint.
    /// </summary>
    private BoolValue() { }
    private static readonly BoolValue defaultInstance = new BoolValue().MakeReadOnly();
    private static readonly string[] _boolValueFieldNames = new string[] { "Value" };
    /// <summary>
    /// Tag 8: field 1 as a varint.
    /// </summary>
    private static readonly uint[] _boolValueFieldTags = new uint[] { 8 };
    public static BoolValue DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override BoolValue DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override BoolValue ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_BoolValue__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<BoolValue, BoolValue.Builder> InternalFieldAccessors {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_BoolValue__FieldAccessorTable; }
    }
    
    public const int ValueFieldNumber = 1;
    /// <summary>
    /// Presence kept apart from the value, so an explicit false is written while an unset field is
    /// not.
    /// </summary>
    private bool hasValue;
    private bool value_;
    public bool HasValue {
      get { return hasValue; }
    }
    /// <summary>
    /// Returns false when unset; HasValue tells an explicit false from no value.
    /// </summary>
    public bool Value {
      get { return value_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Caches the size, writes field 1 only if present, then the unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _boolValueFieldNames;
      if (hasValue) {
        output.WriteBool(1, field_names[0], Value);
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
    /// Either value costs 1 tag byte + 1 byte = 2. An unset message with no unknown fields costs 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Value);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Bytes 0x08 0x01 parse to Value true, and 0x08 0x00 to Value false with HasValue true.
    /// </summary>
    public static BoolValue ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BoolValue ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BoolValue ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BoolValue ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BoolValue ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BoolValue ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static BoolValue ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static BoolValue ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static BoolValue ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BoolValue ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private BoolValue MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(BoolValue prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<BoolValue, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default and copies it only when something is set or merged.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(BoolValue cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private BoolValue result;
      
      /// <summary>
      /// Copy-on-write. The flag is cleared before the old values are merged back so the merge's
      /// own PrepareBuilder call is a no-op.
      /// </summary>
      private BoolValue PrepareBuilder() {
        if (resultIsReadOnly) {
          BoolValue original = result;
          result = new BoolValue();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override BoolValue MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default; value and unknown fields are discarded.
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
        get { return global::google.protobuf.BoolValue.Descriptor; }
      }
      
      public override BoolValue DefaultInstanceForType {
        get { return global::google.protobuf.BoolValue.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call any change to the builder copies first, so the returned bool stays fixed.
      /// </summary>
      public override BoolValue BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is BoolValue) {
          return MergeFrom((BoolValue) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Presence, not truth, decides. Merging a message holding an explicit false into a builder
      /// holding true sets false, while merging an unset one keeps true.
      /// </summary>
      public override Builder MergeFrom(BoolValue other) {
        if (other == global::google.protobuf.BoolValue.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasValue) {
          Value = other.Value;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tag 8 reads the bool, tag 0 throws, and a group end returns early; any other tag is kept
      /// as an unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_boolValueFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _boolValueFieldTags[field_ordinal];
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
              // Saves gathered unknown fields before returning at a group end.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unknown fields start from those already held, so earlier ones are not lost.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadBool writes value_ by reference and its result sets presence; a repeated field 1
            // keeps the last value.
            result.hasValue = input.ReadBool(ref result.value_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      public bool Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      /// <summary>
      /// Copies a shared result first and marks presence, so false is still serialised.
      /// </summary>
      public Builder SetValue(bool value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets to false, copying a shared result first.
      /// </summary>
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = false;
        return this;
      }
      
    }
    /// <summary>
    /// Forces Wrappers' static initialisation; the comparison result is ignored.
    /// </summary>
    static BoolValue() {
      object.ReferenceEquals(global::google.protobuf.Wrappers.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class StringValue : pb::GeneratedMessage<StringValue, StringValue.Builder> {
    /// <summary>
    /// Same layout with a string payload sent length-delimited.
    /// </summary>
    private StringValue() { }
    private static readonly StringValue defaultInstance = new StringValue().MakeReadOnly();
    private static readonly string[] _stringValueFieldNames = new string[] { "Value" };
    /// <summary>
    /// (1 &lt;&lt; 3) | 2 = 10 is field 1, length-delimited. BytesValue uses the same tag, so bytes
    /// written by either are accepted by both parsers.
    /// </summary>
    private static readonly uint[] _stringValueFieldTags = new uint[] { 10 };
    public static StringValue DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override StringValue DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override StringValue ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_StringValue__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<StringValue, StringValue.Builder> InternalFieldAccessors {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_StringValue__FieldAccessorTable; }
    }
    
    public const int ValueFieldNumber = 1;
    private bool hasValue;
    /// <summary>
    /// Starts as an empty string rather than null, so Value on the default or a fresh instance can
    /// be used without a null check.
    /// </summary>
    private string value_ = "";
    public bool HasValue {
      get { return hasValue; }
    }
    /// <summary>
    /// Returns the empty string when HasValue is false.
    /// </summary>
    public string Value {
      get { return value_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Caches the size, writes field 1 only if present, then the unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _stringValueFieldNames;
      if (hasValue) {
        output.WriteString(1, field_names[0], Value);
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
    /// Field 1 costs 1 tag byte + a varint length + the UTF-8 byte count. "abc" gives 1 + 1 + 3 =
    /// 5. A string whose UTF-8 form is 200 bytes gives 1 + 2 + 200 = 203, because 200 needs a
    /// 2-byte length.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Value);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// A fresh Builder merges the input and BuildParsed returns the result; empty input gives
    /// HasValue false and Value "".
    /// </summary>
    public static StringValue ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StringValue ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StringValue ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StringValue ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StringValue ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StringValue ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Length prefix first, then the message body of exactly that length.
    /// </summary>
    public static StringValue ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static StringValue ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static StringValue ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StringValue ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private StringValue MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(StringValue prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<StringValue, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given instance until a change forces a copy.
      /// </summary>
      internal Builder(StringValue cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private StringValue result;
      
      /// <summary>
      /// Copy-on-write; the flag is cleared before merging so the nested call does not copy again.
      /// </summary>
      private StringValue PrepareBuilder() {
        if (resultIsReadOnly) {
          StringValue original = result;
          result = new StringValue();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override StringValue MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared; a private one is copied into the clone.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::google.protobuf.StringValue.Descriptor; }
      }
      
      public override StringValue DefaultInstanceForType {
        get { return global::google.protobuf.StringValue.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared and returns it, so a later SetValue on this builder cannot change
      /// the returned string field.
      /// </summary>
      public override StringValue BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is StringValue) {
          return MergeFrom((StringValue) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only a present value overwrites, and an explicitly empty string counts as present.
      /// </summary>
      public override Builder MergeFrom(StringValue other) {
        if (other == global::google.protobuf.StringValue.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasValue) {
          Value = other.Value;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tag 10 reads the string, tag 0 throws, and a group end returns early; other tags are kept
      /// as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // "Value" maps to tag 10 for streams that name their fields.
            int field_ordinal = global::System.Array.BinarySearch(_stringValueFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _stringValueFieldTags[field_ordinal];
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
              // Installs gathered unknown fields before returning at a group end.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // A tag other than 10 is stored here, with Value left as it was.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 10: {
            // ReadString replaces value_ by reference; a second occurrence of field 1 replaces the
            // first rather than being appended.
            result.hasValue = input.ReadString(ref result.value_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      public string Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so if it rejects the argument the builder has
      /// neither copied nor changed anything. An empty string passes and marks the field present.
      /// </summary>
      public Builder SetValue(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and restores the empty default, copying a shared result first.
      /// </summary>
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Evaluating Wrappers.Descriptor runs Wrappers' static initialisation before StringValue
    /// metadata is read.
    /// </summary>
    static StringValue() {
      object.ReferenceEquals(global::google.protobuf.Wrappers.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class BytesValue : pb::GeneratedMessage<BytesValue, BytesValue.Builder> {
    /// <summary>
    /// Same layout with a ByteString payload sent length-delimited.
    /// </summary>
    private BytesValue() { }
    private static readonly BytesValue defaultInstance = new BytesValue().MakeReadOnly();
    private static readonly string[] _bytesValueFieldNames = new string[] { "Value" };
    /// <summary>
    /// Tag 10: field 1, length-delimited, shared with StringValue.
    /// </summary>
    private static readonly uint[] _bytesValueFieldTags = new uint[] { 10 };
    public static BytesValue DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override BytesValue DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override BytesValue ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_BytesValue__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<BytesValue, BytesValue.Builder> InternalFieldAccessors {
      get { return global::google.protobuf.Wrappers.internal__static_google_protobuf_BytesValue__FieldAccessorTable; }
    }
    
    public const int ValueFieldNumber = 1;
    private bool hasValue;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so Value is usable on the default and on fresh
    /// instances.
    /// </summary>
    private pb::ByteString value_ = pb::ByteString.Empty;
    public bool HasValue {
      get { return hasValue; }
    }
    /// <summary>
    /// Returns the empty ByteString when HasValue is false.
    /// </summary>
    public pb::ByteString Value {
      get { return value_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Caches the size, writes field 1 only if present, then the unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _bytesValueFieldNames;
      if (hasValue) {
        output.WriteBytes(1, field_names[0], Value);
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
    /// 1 tag byte + varint length + byte count. Three bytes cost 5, and 200 bytes cost 1 + 2 + 200
    /// = 203. An explicitly empty value still costs 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeBytesSize(1, Value);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// A fresh Builder merges the input and BuildParsed returns the result; empty input gives
    /// HasValue false and an empty Value.
    /// </summary>
    public static BytesValue ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BytesValue ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BytesValue ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static BytesValue ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static BytesValue ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BytesValue ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static BytesValue ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static BytesValue ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static BytesValue ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static BytesValue ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private BytesValue MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(BytesValue prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<BytesValue, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Begins on the shared default and copies only on the first write or merge.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(BytesValue cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private BytesValue result;
      
      /// <summary>
      /// Copy-on-write, with the flag cleared first so the merge inside does not recurse.
      /// </summary>
      private BytesValue PrepareBuilder() {
        if (resultIsReadOnly) {
          BytesValue original = result;
          result = new BytesValue();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override BytesValue MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared; a private one is copied so the two builders stay
      /// independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::google.protobuf.BytesValue.Descriptor; }
      }
      
      public override BytesValue DefaultInstanceForType {
        get { return global::google.protobuf.BytesValue.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared, so later changes on this builder go to a new instance and the
      /// returned message keeps its bytes.
      /// </summary>
      public override BytesValue BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is BytesValue) {
          return MergeFrom((BytesValue) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only a present value overwrites; an absent one leaves the builder's bytes as they were.
      /// </summary>
      public override Builder MergeFrom(BytesValue other) {
        if (other == global::google.protobuf.BytesValue.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasValue) {
          Value = other.Value;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tag 10 reads the bytes, tag 0 throws, and a group end returns early; any other tag is kept
      /// as an unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // "Value" maps to tag 10 for named input.
            int field_ordinal = global::System.Array.BinarySearch(_bytesValueFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _bytesValueFieldTags[field_ordinal];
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
              // Installs gathered unknown fields before returning at a group end.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field builder is seeded once from the fields already held.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 10: {
            // ReadBytes replaces value_ by reference and its result sets presence; the last
            // occurrence of field 1 wins.
            result.hasValue = input.ReadBytes(ref result.value_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      public pb::ByteString Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      /// <summary>
      /// The null check comes before PrepareBuilder, so if it rejects the argument the builder is
      /// left unchanged. An empty ByteString passes and marks the field present.
      /// </summary>
      public Builder SetValue(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and restores ByteString.Empty, copying a shared result first.
      /// </summary>
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Evaluating Wrappers.Descriptor makes Wrappers initialise before BytesValue metadata is used;
    /// the comparison result is discarded.
    /// </summary>
    static BytesValue() {
      object.ReferenceEquals(global::google.protobuf.Wrappers.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
