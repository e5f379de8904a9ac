/*
 * Defines two Protocol Buffers message types: TPacketDfLeastAddr has no fields, and
 * TRespDfLeastAddr carries one optional unsigned 64-bit Addr. Each message is built through its
 * nested Builder, which starts out sharing a read-only message and copies it into a private
 * instance before its first change (PrepareBuilder). BuildPartial then marks that instance
 * read-only again, so later builder calls make a fresh copy. The static ParseFrom methods create a
 * builder, merge input into it through MergeFrom, and return the built message. Each static
 * constructor reads the descriptor of the DfLeastAddr holder, so its descriptor and accessor
 * tables are set up before either message is used.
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
  public sealed partial class TPacketDfLeastAddr : pb::GeneratedMessage<TPacketDfLeastAddr, TPacketDfLeastAddr.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketDfLeastAddr() { }
    /// <summary>
    /// Shared empty message; new builders and Clear point at this instance instead of allocating
    /// one.
    /// </summary>
    private static readonly TPacketDfLeastAddr defaultInstance = new TPacketDfLeastAddr().MakeReadOnly();
    /// <summary>
    /// Parallel to the tag array below and empty, so every name-only field read by MergeFrom ends
    /// up in the unknown-field set.
    /// </summary>
    private static readonly string[] _tPacketDfLeastAddrFieldNames = new string[] {  };
    private static readonly uint[] _tPacketDfLeastAddrFieldTags = new uint[] {  };
    public static TPacketDfLeastAddr DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketDfLeastAddr DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketDfLeastAddr ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.DfLeastAddr.internal__static_SELNEVEX_TPacketDfLeastAddr__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketDfLeastAddr, TPacketDfLeastAddr.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.DfLeastAddr.internal__static_SELNEVEX_TPacketDfLeastAddr__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Computes and caches the size before writing; only unknown fields kept from parsing reach the
    /// output, because the message has no fields of its own.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketDfLeastAddrFieldNames;
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; 0 cannot serve as the marker because an empty message really
    /// does serialize to 0 bytes.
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
    /// Sums the encoded sizes and stores them in memoizedSerializedSize, so SerializedSize and
    /// WriteTo compute it only once per instance.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketDfLeastAddr ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketDfLeastAddr ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketDfLeastAddr ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketDfLeastAddr ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketDfLeastAddr ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketDfLeastAddr ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then exactly that many bytes as the message, so
    /// several messages can be read one after another from a single stream.
    /// </summary>
    public static TPacketDfLeastAddr ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketDfLeastAddr ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketDfLeastAddr ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketDfLeastAddr ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; read-only status is tracked only by the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private TPacketDfLeastAddr MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketDfLeastAddr prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketDfLeastAddr, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing DefaultInstance; the flag makes sure the first change copies it instead
      /// of altering the shared object.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketDfLeastAddr cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketDfLeastAddr result;
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original), because MergeFrom
      /// calls PrepareBuilder itself and would recurse forever if the flag were still true. Merging
      /// the default instance returns at once, so a builder that started empty just gets a new
      /// blank message.
      /// </summary>
      private TPacketDfLeastAddr PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketDfLeastAddr original = result;
          result = new TPacketDfLeastAddr();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketDfLeastAddr MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result without copying anything; the next change copies DefaultInstance
      /// again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because each one copies it before
      /// changing it. A result that is still being changed is merged into a new builder instead, so
      /// the two builders never change the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketDfLeastAddr.Descriptor; }
      }
      
      public override TPacketDfLeastAddr DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketDfLeastAddr.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the returned message is marked read-only inside the builder, so further
      /// setters copy it first and the returned message stays as it was. Calling it again without
      /// changes returns the same instance.
      /// </summary>
      public override TPacketDfLeastAddr BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the typed merge below; any other message type goes to the
      /// base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketDfLeastAddr) {
          return MergeFrom((TPacketDfLeastAddr) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketDfLeastAddr other) {
        // Merging the shared empty message would change nothing, so it returns before
        // PrepareBuilder and avoids an unneeded copy.
        if (other == global::SELNEVEX.TPacketDfLeastAddr.DefaultInstance) return this;
        PrepareBuilder();
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. A reader that reports a field only by name gives tag 0
      /// plus the name. The name is then looked up in the sorted name array and turned into its
      /// tag, or stored as an unknown field if it isn't found. The unknown-field builder is created
      /// only when needed and is seeded with the fields already present, so repeated merges add to
      /// them.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // BinarySearch with an ordinal comparer only works if the name array is sorted in
            // ordinal order.
            int field_ordinal = global::System.Array.BinarySearch(_tPacketDfLeastAddrFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketDfLeastAddrFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 that was not turned into a real tag by name lookup can't be valid on the
            // wire, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a nested group, so the loop
              // returns at once and leaves the rest of the input to the caller. Unknown fields
              // gathered so far are stored first.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any tag this message doesn't define is kept in the unknown-field set and written
              // back out by WriteTo.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
      
        // Runs when the input is used up; without this step, unknown fields read by this call
        // would be lost.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    /// <summary>
    /// Only reads the descriptor to trigger static setup of the DfLeastAddr holder; the comparison
    /// result is discarded.
    /// </summary>
    static TPacketDfLeastAddr() {
      object.ReferenceEquals(global::SELNEVEX.DfLeastAddr.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespDfLeastAddr : pb::GeneratedMessage<TRespDfLeastAddr, TRespDfLeastAddr.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespDfLeastAddr() { }
    private static readonly TRespDfLeastAddr defaultInstance = new TRespDfLeastAddr().MakeReadOnly();
    /// <summary>
    /// The single name "Addr" maps to tag 8, which is field number 1 shifted left by three bits
    /// with wire type 0 (varint): (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly string[] _tRespDfLeastAddrFieldNames = new string[] { "Addr" };
    private static readonly uint[] _tRespDfLeastAddrFieldTags = new uint[] { 8 };
    public static TRespDfLeastAddr DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespDfLeastAddr DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespDfLeastAddr ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.DfLeastAddr.internal__static_SELNEVEX_TRespDfLeastAddr__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespDfLeastAddr, TRespDfLeastAddr.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.DfLeastAddr.internal__static_SELNEVEX_TRespDfLeastAddr__FieldAccessorTable; }
    }
    
    public const int AddrFieldNumber = 1;
    /// <summary>
    /// Separates "never set" from "set to 0"; WriteTo writes Addr only when this is true, so an
    /// explicit 0 is still sent.
    /// </summary>
    private bool hasAddr;
    private ulong addr_;
    public bool HasAddr {
      get { return hasAddr; }
    }
    /// <summary>
    /// ulong is not CLS-compliant, so the attribute lets the assembly state compliance for its
    /// other members.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong Addr {
      get { return addr_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespDfLeastAddrFieldNames;
      // field_names[0] is "Addr", passed along with the field number for readers and writers that
      // work with names.
      if (hasAddr) {
        output.WriteUInt64(1, field_names[0], Addr);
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
    /// Adds the Addr size only when it is set, then the unknown-field bytes, and caches the total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasAddr) {
        // One tag byte plus the varint length of the value: Addr = 42 takes 1 + 1 = 2 bytes, and
        // Addr = 300 takes 1 + 2 = 3 bytes.
        size += pb::CodedOutputStream.ComputeUInt64Size(1, Addr);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespDfLeastAddr ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespDfLeastAddr ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespDfLeastAddr ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespDfLeastAddr ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespDfLeastAddr ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespDfLeastAddr ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespDfLeastAddr ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespDfLeastAddr ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespDfLeastAddr ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespDfLeastAddr ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespDfLeastAddr MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespDfLeastAddr prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespDfLeastAddr, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message instead of copying it; the read-only flag defers any copy until
      /// the first change.
      /// </summary>
      internal Builder(TRespDfLeastAddr cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespDfLeastAddr result;
      
      /// <summary>
      /// Same copy-on-write step as in the request builder; clearing the flag before MergeFrom
      /// prevents MergeFrom from calling back into the copy again.
      /// </summary>
      private TRespDfLeastAddr PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespDfLeastAddr original = result;
          result = new TRespDfLeastAddr();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespDfLeastAddr MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespDfLeastAddr.Descriptor; }
      }
      
      public override TRespDfLeastAddr DefaultInstanceForType {
        get { return global::SELNEVEX.TRespDfLeastAddr.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the current result read-only so a later SetAddr or ClearAddr copies it first instead
      /// of changing the message just returned.
      /// </summary>
      public override TRespDfLeastAddr BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespDfLeastAddr) {
          return MergeFrom((TRespDfLeastAddr) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Addr is copied only when the other message has it set; a message without Addr leaves this
      /// builder's value alone. Merging a message with Addr = 5 into a builder holding 7 gives 5,
      /// while merging one without Addr keeps 7.
      /// </summary>
      public override Builder MergeFrom(TRespDfLeastAddr other) {
        if (other == global::SELNEVEX.TRespDfLeastAddr.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAddr) {
          Addr = other.Addr;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Works like the request parser but also recognises tag 8; names that don't match "Addr" go
      /// into the unknown-field set.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tRespDfLeastAddrFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespDfLeastAddrFieldTags[field_ordinal];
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
          // C# ignores the order of case labels, so this case still handles tag 8 even though it
          // comes after default. For the bytes 08 2A, tag 8 is read and then the varint 0x2A,
          // which gives Addr = 42 and HasAddr = true.
          case 8: {
            // ReadUInt64 fills addr_ in place and returns whether a value was read, and that
            // result becomes the presence flag.
            result.hasAddr = input.ReadUInt64(ref result.addr_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads the current result directly without PrepareBuilder, so checking the value never
      /// triggers a copy.
      /// </summary>
      public bool HasAddr {
        get { return result.hasAddr; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Addr {
        get { return result.Addr; }
        set { SetAddr(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAddr(ulong value) {
        PrepareBuilder();
        result.hasAddr = true;
        result.addr_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and marks it absent, so WriteTo and CalcSerializedSize leave the
      /// field out altogether.
      /// </summary>
      public Builder ClearAddr() {
        PrepareBuilder();
        result.hasAddr = false;
        result.addr_ = 0UL;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the holder's descriptor here makes sure the descriptor and accessor tables used by
    /// Descriptor and InternalFieldAccessors exist before they are first read.
    /// </summary>
    static TRespDfLeastAddr() {
      object.ReferenceEquals(global::SELNEVEX.DfLeastAddr.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
