/*
 * Holds a protocol-buffer message with three unsigned 32-bit fields, ProcessPercent, ZaldemexCount
 * and CurrZaldemexIndex, each paired with a flag telling whether it was set. A built instance is
 * read-only, and all changes go through the nested Builder. The Builder shares an existing message
 * until its first write, then copies it into a fresh one. Parsing fills a builder through
 * MergeFrom, which decodes tags into the three fields and keeps anything else as unknown fields,
 * then builds the message. Serialization writes only fields whose flag is set, then the kept
 * unknown fields, and caches the computed byte size.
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
  public sealed class TPacketZaldemexUpdateState : pb::GeneratedMessage<TPacketZaldemexUpdateState, TPacketZaldemexUpdateState.Builder>, ProtoInterface {
    private TPacketZaldemexUpdateState() { }
    /// <summary>
    /// Shared empty message with every has-flag false and every value 0. Builders start from it,
    /// and MergeFrom treats it as a source that adds nothing.
    /// </summary>
    private static readonly TPacketZaldemexUpdateState defaultInstance = new TPacketZaldemexUpdateState().MakeReadOnly();
    
    /// <summary>Field number for the "ProcessPercent" field.</summary>
    public const int ProcessPercentFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value, so an explicit 0 still counts as set, is
    /// reported by HasProcessPercent and is written. The other two fields use the same pairing.
    /// </summary>
    private bool hasProcessPercent;
    private uint processPercent_;
    
    /// <summary>Field number for the "ZaldemexCount" field.</summary>
    public const int ZaldemexCountFieldNumber = 2;
    private bool hasZaldemexCount;
    private uint zaldemexCount_;
    
    /// <summary>Field number for the "CurrZaldemexIndex" field.</summary>
    public const int CurrZaldemexIndexFieldNumber = 3;
    private bool hasCurrZaldemexIndex;
    private uint currZaldemexIndex_;
    
    public static TPacketZaldemexUpdateState DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketZaldemexUpdateState DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketZaldemexUpdateState ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.ZaldemexUpdateState.internal__static_SELNEVEX_TPacketZaldemexUpdateState__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketZaldemexUpdateState, TPacketZaldemexUpdateState.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.ZaldemexUpdateState.internal__static_SELNEVEX_TPacketZaldemexUpdateState__FieldAccessorTable; }
    }
    
    public bool HasProcessPercent {
      get { return hasProcessPercent; }
    }
    [global::System.CLSCompliant(false)]
    public uint ProcessPercent {
      get { return processPercent_; }
    }
    
    public bool HasZaldemexCount {
      get { return hasZaldemexCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint ZaldemexCount {
      get { return zaldemexCount_; }
    }
    
    public bool HasCurrZaldemexIndex {
      get { return hasCurrZaldemexIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint CurrZaldemexIndex {
      get { return currZaldemexIndex_; }
    }
    
    /// <summary>
    /// Returns true whatever fields are set, so an empty or partly filled message counts as
    /// complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // The names array is sorted by name, not by field number: index 0 is CurrZaldemexIndex, 1 is
      // ProcessPercent and 2 is ZaldemexCount. That is why the indexes below differ from the field
      // numbers.
      string[] field_names = _tPacketZaldemexUpdateStateFieldNames;
      // Fields are written in field-number order, and only when their flag is set. A set value of
      // 0 is still written.
      if (hasProcessPercent) {
        output.WriteUInt32(1, field_names[1], ProcessPercent);
      }
      if (hasZaldemexCount) {
        output.WriteUInt32(2, field_names[2], ZaldemexCount);
      }
      if (hasCurrZaldemexIndex) {
        output.WriteUInt32(3, field_names[0], CurrZaldemexIndex);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. The cached size is never reset, and a built
    /// message is not changed afterwards because builders copy it before any write.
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
      // Each field costs one tag byte plus the varint length of its value. For example,
      // ProcessPercent = 50 adds 1 + 1 = 2 bytes, while 300 needs a two-byte varint and adds 3.
      if (hasProcessPercent) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ProcessPercent);
      }
      if (hasZaldemexCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ZaldemexCount);
      }
      if (hasCurrZaldemexIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, CurrZaldemexIndex);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload fills a fresh builder through its MergeFrom
    /// and then calls BuildParsed. The delimited forms first read a length prefix from the stream.
    /// </summary>
    public static TPacketZaldemexUpdateState ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketZaldemexUpdateState ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketZaldemexUpdateState ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketZaldemexUpdateState ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketZaldemexUpdateState ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketZaldemexUpdateState ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketZaldemexUpdateState ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TPacketZaldemexUpdateState ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketZaldemexUpdateState ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketZaldemexUpdateState ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is nothing to freeze because every field is a scalar. Read-only status is tracked by
    /// the builder's flag instead.
    /// </summary>
    private TPacketZaldemexUpdateState MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketZaldemexUpdateState prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Touching the file descriptor runs the ZaldemexUpdateState static constructor. That fills the
    /// descriptor and accessor table before this type uses them.
    /// </summary>
    static TPacketZaldemexUpdateState() {
      object.ReferenceEquals(global::SELNEVEX.ZaldemexUpdateState.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<TPacketZaldemexUpdateState, Builder> {
      /// <summary>
      /// True while result is shared with another owner, such as the default instance, a prototype
      /// or a message already returned by BuildPartial, so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TPacketZaldemexUpdateState result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts by sharing the default instance, so nothing is allocated until the first write.
      /// </summary>
      public Builder() {
        result = TPacketZaldemexUpdateState.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TPacketZaldemexUpdateState cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: on the first mutation it swaps in a new instance and copies the shared
      /// one into it with MergeFrom. The flag is cleared before that call, so the nested
      /// PrepareBuilder inside MergeFrom does nothing and does not recurse.
      /// </summary>
      private TPacketZaldemexUpdateState PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketZaldemexUpdateState original = result;
          result = new TPacketZaldemexUpdateState();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketZaldemexUpdateState MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and goes back to sharing the default instance.
      /// </summary>
      public override Builder Clear() {
        result = TPacketZaldemexUpdateState.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. A private one is copied so the two builders never
      /// write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketZaldemexUpdateState.Descriptor; }
      }
      
      public override TPacketZaldemexUpdateState DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketZaldemexUpdateState.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result read-only hands it off: the next setter on this builder copies it, so
      /// the returned message never changes later.
      /// </summary>
      public override TPacketZaldemexUpdateState BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types go to the base class's general merge. Same-type input takes the
      /// typed path below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketZaldemexUpdateState) {
          return MergeFrom((TPacketZaldemexUpdateState) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketZaldemexUpdateState other) {
        // Merging the empty default adds nothing, so it returns before forcing a copy.
        if (other == global::SELNEVEX.TPacketZaldemexUpdateState.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other overwrite. For example, this builder holding ProcessPercent 10
        // and ZaldemexCount 5, merged with other holding only ProcessPercent 40, ends with 40 and
        // 5.
        if (other.HasProcessPercent) {
          ProcessPercent = other.ProcessPercent;
        }
        if (other.HasZaldemexCount) {
          ZaldemexCount = other.ZaldemexCount;
        }
        if (other.HasCurrZaldemexIndex) {
          CurrZaldemexIndex = other.CurrZaldemexIndex;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unrecognized field appears, starting from the unknown fields
        // already held, so input without any leaves UnknownFields untouched.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // looked up in the sorted names array and turned into its wire tag, and an unmatched
          // name is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketZaldemexUpdateStateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketZaldemexUpdateStateFieldTags[field_ordinal];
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
              // A zero tag without a name is invalid input and aborts the merge with an exception.
              // Fields read before it stay in result.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Any other
              // unmatched tag is kept in unknownFields instead of being dropped.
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
            // Each tag is the field number shifted left by three, with wire type 0 (varint): 1
            // gives 8, 2 gives 16 and 3 gives 24. The bool returned by ReadUInt32 becomes the
            // has-flag.
            case 8: {
              result.hasProcessPercent = input.ReadUInt32(ref result.processPercent_);
              break;
            }
            case 16: {
              result.hasZaldemexCount = input.ReadUInt32(ref result.zaldemexCount_);
              break;
            }
            case 24: {
              result.hasCurrZaldemexIndex = input.ReadUInt32(ref result.currZaldemexIndex_);
              break;
            }
          }
        }
        
        // Reached at the end of input. The collected unknown fields are stored only if any were
        // seen.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      /// <summary>
      /// Getters read result directly without PrepareBuilder, so reading never triggers a copy.
      /// </summary>
      public bool HasProcessPercent {
        get { return result.hasProcessPercent; }
      }
      [global::System.CLSCompliant(false)]
      public uint ProcessPercent {
        get { return result.ProcessPercent; }
        set { SetProcessPercent(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetProcessPercent(uint value) {
        PrepareBuilder();
        // Setting marks the field present even for 0, and WriteTo then emits it.
        // ClearProcessPercent is the way to drop the field.
        result.hasProcessPercent = true;
        result.processPercent_ = value;
        return this;
      }
      public Builder ClearProcessPercent() {
        PrepareBuilder();
        result.hasProcessPercent = false;
        result.processPercent_ = 0;
        return this;
      }
      
      public bool HasZaldemexCount {
        get { return result.hasZaldemexCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint ZaldemexCount {
        get { return result.ZaldemexCount; }
        set { SetZaldemexCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetZaldemexCount(uint value) {
        PrepareBuilder();
        result.hasZaldemexCount = true;
        result.zaldemexCount_ = value;
        return this;
      }
      public Builder ClearZaldemexCount() {
        PrepareBuilder();
        result.hasZaldemexCount = false;
        result.zaldemexCount_ = 0;
        return this;
      }
      
      public bool HasCurrZaldemexIndex {
        get { return result.hasCurrZaldemexIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint CurrZaldemexIndex {
        get { return result.CurrZaldemexIndex; }
        set { SetCurrZaldemexIndex(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCurrZaldemexIndex(uint value) {
        PrepareBuilder();
        result.hasCurrZaldemexIndex = true;
        result.currZaldemexIndex_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and the value to 0, matching the default instance, so the field is left
      /// out of the output and out of the computed size.
      /// </summary>
      public Builder ClearCurrZaldemexIndex() {
        PrepareBuilder();
        result.hasCurrZaldemexIndex = false;
        result.currZaldemexIndex_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Must stay in ordinal sort order for the BinarySearch in MergeFrom and stay parallel to the
    /// tags array. WriteTo also indexes it by these sorted positions.
    /// </summary>
    private static readonly string[] _tPacketZaldemexUpdateStateFieldNames = new string[] { "CurrZaldemexIndex", "ProcessPercent", "ZaldemexCount" };
    /// <summary>
    /// Parallel to the names array: tag i belongs to name i. CurrZaldemexIndex maps to 24,
    /// ProcessPercent to 8 and ZaldemexCount to 16.
    /// </summary>
    private static readonly uint[] _tPacketZaldemexUpdateStateFieldTags = new uint[] { 24, 8, 16 };
  }
  
  #endregion
  
}

#endregion Designer generated code
