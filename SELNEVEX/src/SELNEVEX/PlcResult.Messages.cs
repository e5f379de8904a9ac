/*
 * Defines four message types, each with a copy-on-write nested Builder, on the
 * Google.ProtocolBuffers message-and-builder pattern. TPacketPlcFormatResult carries an unsigned
 * PlcType plus two optional nested messages, TProtoPlcResult_WX200 and TProtoPlcResult_N112. Each
 * nested message holds an unsigned LevelNo and a byte-string Result, and N112 adds AllNG.
 * TRespPlcFormatResult defines no fields and only carries unknown fields through. Parsing flows
 * from ParseFrom into Builder.MergeFrom, which hands nested bytes to sub-builders, and writing
 * flows from WriteTo, which caches the size first and writes unknown fields last.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketPlcFormatResult : pb::GeneratedMessage<TPacketPlcFormatResult, TPacketPlcFormatResult.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketPlcFormatResult() { }
    /// <summary>
    /// A frozen, empty instance shared by every new builder and used by MergeFrom as a reference
    /// check for merges that change nothing.
    /// </summary>
    private static readonly TPacketPlcFormatResult defaultInstance = new TPacketPlcFormatResult().MakeReadOnly();
    /// <summary>
    /// The names are sorted ordinally for binary search, not listed in field order. The tags line
    /// up with them by index: N112Result 26, PlcType 8, WX200Result 18.
    /// </summary>
    private static readonly string[] _tPacketPlcFormatResultFieldNames = new string[] { "N112Result", "PlcType", "WX200Result" };
    /// <summary>
    /// 8 is field 1 as a varint. 18 and 26 are fields 2 and 3 with wire type 2, which is
    /// length-delimited.
    /// </summary>
    private static readonly uint[] _tPacketPlcFormatResultFieldTags = new uint[] { 26, 8, 18 };
    public static TPacketPlcFormatResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketPlcFormatResult DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketPlcFormatResult ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.PlcResult.internal__static_SELNEVEX_TPacketPlcFormatResult__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketPlcFormatResult, TPacketPlcFormatResult.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.PlcResult.internal__static_SELNEVEX_TPacketPlcFormatResult__FieldAccessorTable; }
    }
    
    public const int PlcTypeFieldNumber = 1;
    private bool hasPlcType;
    /// <summary>
    /// Holds 0 until set; HasPlcType tells an explicit 0 apart from an absent value.
    /// </summary>
    private uint plcType_;
    public bool HasPlcType {
      get { return hasPlcType; }
    }
    [global::System.CLSCompliant(false)]
    public uint PlcType {
      get { return plcType_; }
    }
    
    public const int WX200ResultFieldNumber = 2;
    private bool hasWX200Result;
    /// <summary>
    /// Stays null until set or parsed, and ClearWX200Result puts it back to null.
    /// </summary>
    private global::SELNEVEX.TProtoPlcResult_WX200 wX200Result_;
    public bool HasWX200Result {
      get { return hasWX200Result; }
    }
    public global::SELNEVEX.TProtoPlcResult_WX200 WX200Result {
      // Never returns null. With nothing set, it returns the nested type's default instance, so
      // test HasWX200Result rather than comparing to null.
      get { return wX200Result_ ?? global::SELNEVEX.TProtoPlcResult_WX200.DefaultInstance; }
    }
    
    public const int N112ResultFieldNumber = 3;
    private bool hasN112Result;
    private global::SELNEVEX.TProtoPlcResult_N112 n112Result_;
    public bool HasN112Result {
      get { return hasN112Result; }
    }
    public global::SELNEVEX.TProtoPlcResult_N112 N112Result {
      // Uses the same fallback as WX200Result. An unset field reads as
      // TProtoPlcResult_N112.DefaultInstance, whose LevelNo and AllNG are 0 and whose Result is
      // empty.
      get { return n112Result_ ?? global::SELNEVEX.TProtoPlcResult_N112.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // No field is required and the nested messages are not inspected, so every instance counts
        // as initialized.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called first so memoizedSerializedSize holds this message's size before any bytes go out;
      // the return value is not used.
      CalcSerializedSize();
      string[] field_names = _tPacketPlcFormatResultFieldNames;
      if (hasPlcType) {
        // field_names is indexed by sorted position: 1 is PlcType, 2 is WX200Result and 0 is
        // N112Result. The output order still follows field numbers 1, 2, 3.
        output.WriteUInt32(1, field_names[1], PlcType);
      }
      if (hasWX200Result) {
        // A nested message is written as its tag, a length prefix taken from the nested message's
        // own size, and then its bytes.
        output.WriteMessage(2, field_names[2], WX200Result);
      }
      if (hasN112Result) {
        output.WriteMessage(3, field_names[0], N112Result);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; once stored, the cached value is never cleared.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasPlcType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, PlcType);
      }
      if (hasWX200Result) {
        // ComputeMessageSize counts the tag, the length prefix and the nested size. Example: a
        // WX200 result holding only LevelNo 3 is 2 bytes inside (tag 8 and value 3), so field 2
        // costs 1 + 1 + 2 = 4 bytes here.
        size += pb::CodedOutputStream.ComputeMessageSize(2, WX200Result);
      }
      if (hasN112Result) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, N112Result);
      }
      // Unknown fields read earlier are counted, because WriteTo writes them back.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketPlcFormatResult ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload fills a new builder from the whole input and freezes it with
      // BuildParsed. extensionRegistry is only passed through to MergeFrom.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketPlcFormatResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketPlcFormatResult ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketPlcFormatResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketPlcFormatResult ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketPlcFormatResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketPlcFormatResult ParseDelimitedFrom(global::System.IO.Stream input) {
      // Delimited parsing expects a length prefix before the message bytes, so consecutive
      // messages can share a stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketPlcFormatResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketPlcFormatResult ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketPlcFormatResult ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketPlcFormatResult MakeReadOnly() {
      // There is no repeated field, so there is nothing to freeze. The message stays unchanged
      // because it exposes no setters.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketPlcFormatResult prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketPlcFormatResult, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts on the shared default, marked read-only, so the first change makes a private
        // copy.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketPlcFormatResult cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketPlcFormatResult result;
      
      /// <summary>
      /// Every setter calls this copy-on-write step first. A read-only result is replaced by a new
      /// instance with the old content merged in. The flag is cleared before that merge, since
      /// MergeFrom calls PrepareBuilder itself.
      /// </summary>
      private TPacketPlcFormatResult PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketPlcFormatResult original = result;
          result = new TPacketPlcFormatResult();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketPlcFormatResult MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops all fields and unknown fields by pointing back at the default instance.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A clone may share a read-only result. A mutable one is copied by merging it into a fresh
        // builder.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketPlcFormatResult.Descriptor; }
      }
      
      public override TPacketPlcFormatResult DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketPlcFormatResult.DefaultInstance; }
      }
      
      public override TPacketPlcFormatResult BuildPartial() {
        // Returns the current result and marks it read-only. A later change on this builder copies
        // it first, so the returned message stays as it was.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        // Messages of this exact type take the typed merge below; any other message goes to the
        // base class merge.
        if (other is TPacketPlcFormatResult) {
          return MergeFrom((TPacketPlcFormatResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketPlcFormatResult other) {
        // Merging the shared default changes nothing, so the method returns early after a
        // reference comparison.
        if (other == global::SELNEVEX.TPacketPlcFormatResult.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPlcType) {
          // A PlcType present in other replaces ours. The nested results are merged field by field
          // rather than replaced.
          PlcType = other.PlcType;
        }
        if (other.HasWX200Result) {
          MergeWX200Result(other.WX200Result);
        }
        if (other.HasN112Result) {
          MergeN112Result(other.N112Result);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // Reads tags until the input ends or an end-group tag closes this message.
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input arrives with tag 0 and a field name. A known name is turned into its
          // tag through the sorted arrays; an unknown one is stored as an unknown field and
          // skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketPlcFormatResultFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketPlcFormatResultFieldTags[field_ordinal];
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
              // A zero tag without a name is malformed input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // At an end-group tag, the unknown fields gathered so far are finished and control
              // returns to the caller parsing the enclosing message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unrecognised tags are kept rather than dropped, in a set seeded from the unknown
              // fields already held.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            result.hasPlcType = input.ReadUInt32(ref result.plcType_);
            break;
          }
          case 18: {
            // A repeated field 2 in the input merges into the first occurrence instead of
            // replacing it, because the sub-builder starts from the current value and reads the
            // new bytes on top. Example: LevelNo 1 in the first occurrence and only a Result in
            // the second yields both.
            global::SELNEVEX.TProtoPlcResult_WX200.Builder subBuilder = global::SELNEVEX.TProtoPlcResult_WX200.CreateBuilder();
            if (result.hasWX200Result) {
              subBuilder.MergeFrom(WX200Result);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // Stores through the property setter, which also sets hasWX200Result.
            WX200Result = subBuilder.BuildPartial();
            break;
          }
          case 26: {
            // Field 3 gets the same merge-on-repeat handling as field 2.
            global::SELNEVEX.TProtoPlcResult_N112.Builder subBuilder = global::SELNEVEX.TProtoPlcResult_N112.CreateBuilder();
            if (result.hasN112Result) {
              subBuilder.MergeFrom(N112Result);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            N112Result = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        // UnknownFields changes only if an unknown field was actually read.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasPlcType {
        get { return result.hasPlcType; }
      }
      [global::System.CLSCompliant(false)]
      public uint PlcType {
        get { return result.PlcType; }
        // The setter goes through SetPlcType, so it copies on write and sets the has-flag.
        set { SetPlcType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPlcType(uint value) {
        PrepareBuilder();
        result.hasPlcType = true;
        result.plcType_ = value;
        return this;
      }
      public Builder ClearPlcType() {
        PrepareBuilder();
        result.hasPlcType = false;
        // Clearing restores value 0 and a false has-flag, matching a fresh message.
        result.plcType_ = 0;
        return this;
      }
      
      public bool HasWX200Result {
        get { return result.hasWX200Result; }
      }
      public global::SELNEVEX.TProtoPlcResult_WX200 WX200Result {
        get { return result.WX200Result; }
        set { SetWX200Result(value); }
      }
      public Builder SetWX200Result(global::SELNEVEX.TProtoPlcResult_WX200 value) {
        // Null is rejected before anything in the builder changes.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWX200Result = true;
        result.wX200Result_ = value;
        return this;
      }
      public Builder SetWX200Result(global::SELNEVEX.TProtoPlcResult_WX200.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasWX200Result = true;
        // Stores the built message, not the builder. Because Build leaves that builder's result
        // read-only, later edits on it copy first and do not reach this field.
        result.wX200Result_ = builderForValue.Build();
        return this;
      }
      public Builder MergeWX200Result(global::SELNEVEX.TProtoPlcResult_WX200 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Combines rather than replaces. If a non-default value is already held, the two are
        // merged and fields present in value win; otherwise value is taken as it is. Example: a
        // held LevelNo 2 plus an incoming value with only a Result gives LevelNo 2 with that
        // Result.
        if (result.hasWX200Result &&
            result.wX200Result_ != global::SELNEVEX.TProtoPlcResult_WX200.DefaultInstance) {
            result.wX200Result_ = global::SELNEVEX.TProtoPlcResult_WX200.CreateBuilder(result.wX200Result_).MergeFrom(value).BuildPartial();
        } else {
          result.wX200Result_ = value;
        }
        result.hasWX200Result = true;
        return this;
      }
      public Builder ClearWX200Result() {
        PrepareBuilder();
        result.hasWX200Result = false;
        // Back to null, so the WX200Result getter again answers with the default instance.
        result.wX200Result_ = null;
        return this;
      }
      
      public bool HasN112Result {
        get { return result.hasN112Result; }
      }
      public global::SELNEVEX.TProtoPlcResult_N112 N112Result {
        get { return result.N112Result; }
        set { SetN112Result(value); }
      }
      public Builder SetN112Result(global::SELNEVEX.TProtoPlcResult_N112 value) {
        // Same null check and has-flag handling as SetWX200Result.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasN112Result = true;
        result.n112Result_ = value;
        return this;
      }
      public Builder SetN112Result(global::SELNEVEX.TProtoPlcResult_N112.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasN112Result = true;
        result.n112Result_ = builderForValue.Build();
        return this;
      }
      public Builder MergeN112Result(global::SELNEVEX.TProtoPlcResult_N112 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same rule as MergeWX200Result. A held, non-default N112 value is combined with value,
        // whose present LevelNo, AllNG and Result overwrite. A default or absent one is simply
        // replaced.
        if (result.hasN112Result &&
            result.n112Result_ != global::SELNEVEX.TProtoPlcResult_N112.DefaultInstance) {
            result.n112Result_ = global::SELNEVEX.TProtoPlcResult_N112.CreateBuilder(result.n112Result_).MergeFrom(value).BuildPartial();
        } else {
          result.n112Result_ = value;
        }
        result.hasN112Result = true;
        return this;
      }
      public Builder ClearN112Result() {
        PrepareBuilder();
        result.hasN112Result = false;
        result.n112Result_ = null;
        return this;
      }
      
    }
    static TPacketPlcFormatResult() {
      // Reading PlcResult.Descriptor runs that class's static initializer, so the descriptor and
      // accessor tables returned by this type exist before first use. The comparison result is
      // thrown away.
      object.ReferenceEquals(global::SELNEVEX.PlcResult.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespPlcFormatResult : pb::GeneratedMessage<TRespPlcFormatResult, TRespPlcFormatResult.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespPlcFormatResult() { }
    private static readonly TRespPlcFormatResult defaultInstance = new TRespPlcFormatResult().MakeReadOnly();
    /// <summary>
    /// These arrays are empty because the message defines no fields. The name lookup in MergeFrom
    /// therefore never finds a match, and every field read is kept as unknown.
    /// </summary>
    private static readonly string[] _tRespPlcFormatResultFieldNames = new string[] {  };
    private static readonly uint[] _tRespPlcFormatResultFieldTags = new uint[] {  };
    public static TRespPlcFormatResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespPlcFormatResult DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespPlcFormatResult ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.PlcResult.internal__static_SELNEVEX_TRespPlcFormatResult__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespPlcFormatResult, TRespPlcFormatResult.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.PlcResult.internal__static_SELNEVEX_TRespPlcFormatResult__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        // With no fields there is nothing that could be missing.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // field_names is fetched but not needed, since only unknown fields are written. An instance
      // holding none writes zero bytes.
      string[] field_names = _tRespPlcFormatResultFieldNames;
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      // The size is just that of the unknown fields, so it is 0 for a message parsed from empty
      // input.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespPlcFormatResult ParseFrom(pb::ByteString data) {
      // ParseFrom still reads the whole input, and any fields found end up in UnknownFields.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespPlcFormatResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespPlcFormatResult ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespPlcFormatResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespPlcFormatResult ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespPlcFormatResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespPlcFormatResult ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespPlcFormatResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespPlcFormatResult ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespPlcFormatResult ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespPlcFormatResult MakeReadOnly() {
      // There is nothing to freeze in a message without fields.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespPlcFormatResult prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespPlcFormatResult, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespPlcFormatResult cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespPlcFormatResult result;
      
      /// <summary>
      /// Copy-on-write as in the other builders; here the merge carries only unknown fields across.
      /// </summary>
      private TRespPlcFormatResult PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespPlcFormatResult original = result;
          result = new TRespPlcFormatResult();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespPlcFormatResult MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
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
        get { return global::SELNEVEX.TRespPlcFormatResult.Descriptor; }
      }
      
      public override TRespPlcFormatResult DefaultInstanceForType {
        get { return global::SELNEVEX.TRespPlcFormatResult.DefaultInstance; }
      }
      
      public override TRespPlcFormatResult BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespPlcFormatResult) {
          return MergeFrom((TRespPlcFormatResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespPlcFormatResult other) {
        // Unknown fields are the only content that can differ between instances, so they are all
        // this merge carries.
        if (other == global::SELNEVEX.TRespPlcFormatResult.DefaultInstance) return this;
        PrepareBuilder();
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // A binary search over an empty array always gives a negative index, so every named
            // field goes to the unknown set.
            int field_ordinal = global::System.Array.BinarySearch(_tRespPlcFormatResultFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespPlcFormatResultFieldTags[field_ordinal];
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
            // Every nonzero tag other than an end-group tag lands here, since there are no field
            // cases.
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TRespPlcFormatResult() {
      // Touching PlcResult.Descriptor forces that class's static setup before this type's
      // descriptor is read.
      object.ReferenceEquals(global::SELNEVEX.PlcResult.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoPlcResult_WX200 : pb::GeneratedMessage<TProtoPlcResult_WX200, TProtoPlcResult_WX200.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoPlcResult_WX200() { }
    private static readonly TProtoPlcResult_WX200 defaultInstance = new TProtoPlcResult_WX200().MakeReadOnly();
    /// <summary>
    /// The sorted names LevelNo and Result pair with tags 8 (field 1, varint) and 18 (field 2,
    /// length-delimited).
    /// </summary>
    private static readonly string[] _tProtoPlcResult_WX200FieldNames = new string[] { "LevelNo", "Result" };
    private static readonly uint[] _tProtoPlcResult_WX200FieldTags = new uint[] { 8, 18 };
    public static TProtoPlcResult_WX200 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoPlcResult_WX200 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoPlcResult_WX200 ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.PlcResult.internal__static_SELNEVEX_TProtoPlcResult_WX200__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoPlcResult_WX200, TProtoPlcResult_WX200.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.PlcResult.internal__static_SELNEVEX_TProtoPlcResult_WX200__FieldAccessorTable; }
    }
    
    public const int LevelNoFieldNumber = 1;
    private bool hasLevelNo;
    /// <summary>
    /// Defaults to 0; HasLevelNo records whether it was actually set.
    /// </summary>
    private uint levelNo_;
    public bool HasLevelNo {
      get { return hasLevelNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint LevelNo {
      get { return levelNo_; }
    }
    
    public const int ResultFieldNumber = 2;
    private bool hasResult;
    /// <summary>
    /// Defaults to ByteString.Empty rather than null, so Result can be read without a check.
    /// SetResult rejects null to keep it that way.
    /// </summary>
    private pb::ByteString result_ = pb::ByteString.Empty;
    public bool HasResult {
      get { return hasResult; }
    }
    public pb::ByteString Result {
      get { return result_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the cached size before writing, as the enclosing message's length prefix also
      // depends on it.
      CalcSerializedSize();
      string[] field_names = _tProtoPlcResult_WX200FieldNames;
      if (hasLevelNo) {
        output.WriteUInt32(1, field_names[0], LevelNo);
      }
      if (hasResult) {
        // Bytes are written with a length prefix. An empty Result with HasResult true is still
        // written, as a tag plus length 0.
        output.WriteBytes(2, field_names[1], Result);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasLevelNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, LevelNo);
      }
      if (hasResult) {
        // ComputeBytesSize counts the tag, the length prefix and the data. Example: a 10-byte
        // Result costs 1 + 1 + 10 = 12 bytes, and LevelNo 200 adds 1 + 2 = 3.
        size += pb::CodedOutputStream.ComputeBytesSize(2, Result);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoPlcResult_WX200 ParseFrom(pb::ByteString data) {
      // Parses a whole buffer; when nested inside TPacketPlcFormatResult, this type is filled
      // through its Builder instead.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPlcResult_WX200 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcResult_WX200 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPlcResult_WX200 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcResult_WX200 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPlcResult_WX200 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcResult_WX200 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoPlcResult_WX200 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoPlcResult_WX200 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPlcResult_WX200 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoPlcResult_WX200 MakeReadOnly() {
      // There is no list or nested message to freeze, and ByteString values are themselves
      // immutable.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoPlcResult_WX200 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoPlcResult_WX200, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoPlcResult_WX200 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoPlcResult_WX200 result;
      
      /// <summary>
      /// Makes a private copy of a shared or already returned result before the first change,
      /// clearing the flag before merging to avoid re-entering this step.
      /// </summary>
      private TProtoPlcResult_WX200 PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoPlcResult_WX200 original = result;
          result = new TProtoPlcResult_WX200();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoPlcResult_WX200 MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // Shares a read-only result with the clone; a mutable one is copied so the two builders
        // stay independent.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoPlcResult_WX200.Descriptor; }
      }
      
      public override TProtoPlcResult_WX200 DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoPlcResult_WX200.DefaultInstance; }
      }
      
      public override TProtoPlcResult_WX200 BuildPartial() {
        // Returns the result and marks it read-only; the next setter then copies before writing.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoPlcResult_WX200) {
          return MergeFrom((TProtoPlcResult_WX200) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoPlcResult_WX200 other) {
        // Skips the shared default by reference. Otherwise a LevelNo or Result present in other
        // overwrites ours, and other's unknown fields are added.
        if (other == global::SELNEVEX.TProtoPlcResult_WX200.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLevelNo) {
          LevelNo = other.LevelNo;
        }
        if (other.HasResult) {
          Result = other.Result;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Named input is mapped to its tag via the sorted names; unmatched names become
            // unknown fields.
            int field_ordinal = global::System.Array.BinarySearch(_tProtoPlcResult_WX200FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoPlcResult_WX200FieldTags[field_ordinal];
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
              // Returning on an end-group tag lets a caller parsing an enclosing group resume
              // after this message.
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
          case 8: {
            // The has-flag is set from ReadUInt32's result.
            result.hasLevelNo = input.ReadUInt32(ref result.levelNo_);
            break;
          }
          case 18: {
            // ReadBytes fills result_ with the field's bytes, and its return value becomes
            // hasResult.
            result.hasResult = input.ReadBytes(ref result.result_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasLevelNo {
        get { return result.hasLevelNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint LevelNo {
        get { return result.LevelNo; }
        set { SetLevelNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLevelNo(uint value) {
        PrepareBuilder();
        result.hasLevelNo = true;
        result.levelNo_ = value;
        return this;
      }
      public Builder ClearLevelNo() {
        PrepareBuilder();
        result.hasLevelNo = false;
        result.levelNo_ = 0;
        return this;
      }
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public pb::ByteString Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(pb::ByteString value) {
        // Null is rejected, keeping result_ non-null for the Result getter and the size count.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Clearing restores Empty rather than null, so Result still returns a usable value.
        result.result_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    static TProtoPlcResult_WX200() {
      // Reading PlcResult.Descriptor triggers that class's static initialization before this
      // type's descriptor is used.
      object.ReferenceEquals(global::SELNEVEX.PlcResult.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoPlcResult_N112 : pb::GeneratedMessage<TProtoPlcResult_N112, TProtoPlcResult_N112.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoPlcResult_N112() { }
    private static readonly TProtoPlcResult_N112 defaultInstance = new TProtoPlcResult_N112().MakeReadOnly();
    /// <summary>
    /// The sorted names AllNG, LevelNo and Result map by index to tags 16, 8 and 26: fields 2 and 1
    /// as varints, and field 3 length-delimited.
    /// </summary>
    private static readonly string[] _tProtoPlcResult_N112FieldNames = new string[] { "AllNG", "LevelNo", "Result" };
    private static readonly uint[] _tProtoPlcResult_N112FieldTags = new uint[] { 16, 8, 26 };
    public static TProtoPlcResult_N112 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoPlcResult_N112 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoPlcResult_N112 ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.PlcResult.internal__static_SELNEVEX_TProtoPlcResult_N112__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoPlcResult_N112, TProtoPlcResult_N112.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.PlcResult.internal__static_SELNEVEX_TProtoPlcResult_N112__FieldAccessorTable; }
    }
    
    public const int LevelNoFieldNumber = 1;
    private bool hasLevelNo;
    private uint levelNo_;
    public bool HasLevelNo {
      get { return hasLevelNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint LevelNo {
      get { return levelNo_; }
    }
    
    public const int AllNGFieldNumber = 2;
    private bool hasAllNG;
    /// <summary>
    /// Defaults to 0; HasAllNG tells an explicit 0 apart from an absent value.
    /// </summary>
    private uint allNG_;
    public bool HasAllNG {
      get { return hasAllNG; }
    }
    [global::System.CLSCompliant(false)]
    public uint AllNG {
      get { return allNG_; }
    }
    
    public const int ResultFieldNumber = 3;
    private bool hasResult;
    /// <summary>
    /// Starts as ByteString.Empty, so Result is never null.
    /// </summary>
    private pb::ByteString result_ = pb::ByteString.Empty;
    public bool HasResult {
      get { return hasResult; }
    }
    public pb::ByteString Result {
      get { return result_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Caches the size first; the return value is unused.
      CalcSerializedSize();
      string[] field_names = _tProtoPlcResult_N112FieldNames;
      if (hasLevelNo) {
        // field_names indices follow the sorted order (1 LevelNo, 0 AllNG, 2 Result), while output
        // follows field numbers 1, 2, 3.
        output.WriteUInt32(1, field_names[1], LevelNo);
      }
      if (hasAllNG) {
        output.WriteUInt32(2, field_names[0], AllNG);
      }
      if (hasResult) {
        output.WriteBytes(3, field_names[2], Result);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasLevelNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, LevelNo);
      }
      if (hasAllNG) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, AllNG);
      }
      if (hasResult) {
        // Example: LevelNo 1, AllNG set to 0 and a 3-byte Result give 2 + 2 + 5 = 9 bytes. An
        // explicitly set 0 still costs its tag and one value byte.
        size += pb::CodedOutputStream.ComputeBytesSize(3, Result);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoPlcResult_N112 ParseFrom(pb::ByteString data) {
      // Reads the whole input into a fresh builder and returns the frozen result.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPlcResult_N112 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcResult_N112 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPlcResult_N112 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcResult_N112 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPlcResult_N112 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcResult_N112 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoPlcResult_N112 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoPlcResult_N112 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPlcResult_N112 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoPlcResult_N112 MakeReadOnly() {
      // Nothing needs freezing in a message of scalars and a ByteString.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoPlcResult_N112 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoPlcResult_N112, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoPlcResult_N112 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoPlcResult_N112 result;
      
      /// <summary>
      /// Copy-on-write before any change, with the flag cleared first so the merge does not call
      /// back into this step.
      /// </summary>
      private TProtoPlcResult_N112 PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoPlcResult_N112 original = result;
          result = new TProtoPlcResult_N112();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoPlcResult_N112 MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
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
        get { return global::SELNEVEX.TProtoPlcResult_N112.Descriptor; }
      }
      
      public override TProtoPlcResult_N112 DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoPlcResult_N112.DefaultInstance; }
      }
      
      public override TProtoPlcResult_N112 BuildPartial() {
        // Hands out the result and flips it to read-only, so later changes on this builder start
        // from a copy.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoPlcResult_N112) {
          return MergeFrom((TProtoPlcResult_N112) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoPlcResult_N112 other) {
        // A reference match with the shared default returns at once. Otherwise present LevelNo,
        // AllNG and Result values from other overwrite ours.
        if (other == global::SELNEVEX.TProtoPlcResult_N112.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLevelNo) {
          LevelNo = other.LevelNo;
        }
        if (other.HasAllNG) {
          AllNG = other.AllNG;
        }
        if (other.HasResult) {
          Result = other.Result;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Tag 0 with a name is resolved through the sorted names, for example "AllNG" at index
            // 0 gives tag 16.
            int field_ordinal = global::System.Array.BinarySearch(_tProtoPlcResult_N112FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoPlcResult_N112FieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that has no name cannot be resolved and is rejected.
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
              // Other unrecognised tags are collected into the unknown set so they are written
              // back later.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            result.hasLevelNo = input.ReadUInt32(ref result.levelNo_);
            break;
          }
          case 16: {
            // Tag 16 is field 2 as a varint; hasAllNG follows the read.
            result.hasAllNG = input.ReadUInt32(ref result.allNG_);
            break;
          }
          case 26: {
            // Tag 26 is field 3, length-delimited. A later occurrence replaces any earlier Result,
            // unlike the nested messages in TPacketPlcFormatResult, which merge.
            result.hasResult = input.ReadBytes(ref result.result_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasLevelNo {
        get { return result.hasLevelNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint LevelNo {
        get { return result.LevelNo; }
        set { SetLevelNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLevelNo(uint value) {
        PrepareBuilder();
        result.hasLevelNo = true;
        result.levelNo_ = value;
        return this;
      }
      public Builder ClearLevelNo() {
        PrepareBuilder();
        result.hasLevelNo = false;
        result.levelNo_ = 0;
        return this;
      }
      
      public bool HasAllNG {
        get { return result.hasAllNG; }
      }
      [global::System.CLSCompliant(false)]
      public uint AllNG {
        get { return result.AllNG; }
        set { SetAllNG(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAllNG(uint value) {
        PrepareBuilder();
        result.hasAllNG = true;
        result.allNG_ = value;
        return this;
      }
      public Builder ClearAllNG() {
        PrepareBuilder();
        result.hasAllNG = false;
        result.allNG_ = 0;
        return this;
      }
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public pb::ByteString Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(pb::ByteString value) {
        // Null is rejected before the builder changes.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Resets to Empty, so the getter keeps returning a non-null value.
        result.result_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    static TProtoPlcResult_N112() {
      // Forces the static setup of PlcResult so Descriptor and the accessor table are available.
      object.ReferenceEquals(global::SELNEVEX.PlcResult.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
