/*
 * Defines a protocol buffer message that holds one optional unsigned channel number plus a
 * repeated list of unsigned channel numbers, along with the descriptor plumbing the runtime needs
 * to reflect over it. The static ParallelMap class decodes an embedded descriptor once and
 * publishes the message descriptor and field accessor table, and TParallelMap's static constructor
 * forces that to happen before either is read. TParallelMap instances are immutable once frozen,
 * and all changes go through its nested Builder, which copies a frozen message lazily on the first
 * write. Parsing always runs through a fresh Builder whose MergeFrom reads tags and then freezes
 * the result.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ParallelMap {
    #region Static variables
    /// <summary>
    /// Set only inside the assigner delegate in the static constructor, so it stays null until
    /// ParallelMap's type initializer has run.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TParallelMap__Descriptor;
    /// <summary>
    /// Maps the property names "MainCh" and "ParallelCh" to reflection accessors; the order of
    /// those names follows the descriptor's field order.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TParallelMap, global::SELNEVEX.TParallelMap.Builder> internal__static_SELNEVEX_TParallelMap__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// Empty because the message declares no extensions, so the registry returned by the assigner
    /// stays empty.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static Descriptor
    private static pbd::FileDescriptor descriptor;
    
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ParallelMap() {
      // The descriptor is embedded as Base64 text that is decoded at type initialization and
      // handed to the runtime to build the FileDescriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFQYXJhbGxlbE1hcC5wcm90bxIHQlRTUExVUyJGCgxUUGFyYWxsZWxNYXAS",
            "FgoGTWFpbkNoGAEgASgNUgZNYWluQ2gSHgoKUGFyYWxsZWxDaBgCIAMoDVIK",
            "UGFyYWxsZWxDaGIGcHJvdG8z"));
      // The runtime calls this delegate once it has built the file descriptor; it captures the
      // root and derives the single message type's descriptor and accessor table from it.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_SELNEVEX_TParallelMap__Descriptor = Descriptor.MessageTypes[0];
        internal__static_SELNEVEX_TParallelMap__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TParallelMap, global::SELNEVEX.TParallelMap.Builder>(internal__static_SELNEVEX_TParallelMap__Descriptor,
                new string[] { "MainCh", "ParallelCh", });
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // The empty array means this descriptor depends on no other proto files.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
  }
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TParallelMap : pb::GeneratedMessage<TParallelMap, TParallelMap.Builder> {
    /// <summary>
    /// A shared, frozen, empty message that builders start from and that MergeFrom recognises by
    /// reference to skip merging.
    /// </summary>
    private static readonly TParallelMap defaultInstance = new TParallelMap().MakeReadOnly();
    /// <summary>
    /// Must stay sorted ordinally and index-aligned with _tParallelMapFieldTags, because MergeFrom
    /// binary-searches it and uses the hit index to pick the tag.
    /// </summary>
    private static readonly string[] _tParallelMapFieldNames = new string[] { "MainCh", "ParallelCh" };
    /// <summary>
    /// Wire tags are (field number &lt;&lt; 3) | wire type, so 8 is field 1 as a varint and 16 is
    /// field 2 as a varint.
    /// </summary>
    private static readonly uint[] _tParallelMapFieldTags = new uint[] { 8, 16 };
    #region Constructors
    private TParallelMap() { }

    #endregion
    
    public static TParallelMap DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TParallelMap DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TParallelMap ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.ParallelMap.internal__static_SELNEVEX_TParallelMap__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TParallelMap, TParallelMap.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.ParallelMap.internal__static_SELNEVEX_TParallelMap__FieldAccessorTable; }
    }
    
    public const int MainChFieldNumber = 1;
    /// <summary>
    /// Tracks presence separately, so an explicitly set MainCh of 0 is still written, while an
    /// unset one is skipped.
    /// </summary>
    private bool hasMainCh;
    private uint mainCh_;
    public bool HasMainCh {
      get { return hasMainCh; }
    }
    [global::System.CLSCompliant(false)]
    public uint MainCh {
      get { return mainCh_; }
    }
    
    public const int ParallelChFieldNumber = 2;
    private pbc::PopsicleList<uint> parallelCh_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> ParallelChList {
      // Wraps the list in a read-only view so callers cannot mutate a message through it.
      get { return pbc::Lists.AsReadOnly(parallelCh_); }
    }
    public int ParallelChCount {
      get { return parallelCh_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetParallelCh(int index) {
      return parallelCh_[index];
    }
    
    public override bool IsInitialized {
      get {
        // Always true, since the message has no required fields that could be missing.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tParallelMapFieldNames;
      // MainCh is written only when its presence flag is set; the list is written only when it is
      // non-empty.
      if (hasMainCh) {
        output.WriteUInt32(1, field_names[0], MainCh);
      }
      if (parallelCh_.Count > 0) {
        output.WriteUInt32Array(2, field_names[1], parallelCh_);
      }
      // Unknown fields collected during parsing are written back out, so they survive a parse and
      // reserialize round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet; any other value is the cached
    /// result.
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
    /// The result is cached in memoizedSerializedSize, so later calls return the cached size
    /// without summing again.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasMainCh) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, MainCh);
      }
      {
        int dataSize = 0;
        foreach (uint element in ParallelChList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        // Adds one tag byte per element on top of the varint payload; for example, MainCh = 300
        // gives 1 + 2 = 3 bytes, and ParallelCh {1, 200} gives 1 + 2 data bytes plus 2 tag bytes,
        // for a total of 8.
        size += 1 * parallelCh_.Count;
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }

    #region Static Methods
    public static TParallelMap ParseFrom(pb::ByteString data) {
      // Each overload parses into a new Builder and then freezes it with BuildParsed; the
      // ExtensionRegistry variants only forward the registry.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TParallelMap ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TParallelMap ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TParallelMap ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TParallelMap ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TParallelMap ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TParallelMap ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited variants read a length prefix first, so several messages can be read one
      // after another from the same stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TParallelMap ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TParallelMap ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TParallelMap ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the repeated list so that this instance, and the default instance built through it,
    /// cannot be changed afterwards.
    /// </summary>
    private TParallelMap MakeReadOnly() {
      parallelCh_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new builder shares the prototype until its first write, when PrepareBuilder copies it.
    /// </summary>
    public static Builder CreateBuilder(TParallelMap prototype) {
      return new Builder(prototype);
    }

    #endregion

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<TParallelMap, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// When true, result may be shared with other builders or callers, so it has to be copied
      /// before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TParallelMap result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TParallelMap cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first; it swaps in a fresh mutable message and
      /// merges the shared one into it, so a message already returned by BuildPartial is never
      /// altered.
      /// </summary>
      private TParallelMap PrepareBuilder() {
        if (resultIsReadOnly) {
          TParallelMap original = result;
          result = new TParallelMap();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TParallelMap MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A frozen result can be shared by the clone, while a mutable one has to be merged into a
        // new builder so the two builders do not share state.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TParallelMap.Descriptor; }
      }
      
      public override TParallelMap DefaultInstanceForType {
        get { return global::SELNEVEX.TParallelMap.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and hands out that same instance; the next mutation on this builder then
      /// triggers a fresh copy through PrepareBuilder.
      /// </summary>
      public override TParallelMap BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TParallelMap) {
          return MergeFrom((TParallelMap) other);
        } else {
          // Any other message type goes through the base class's generic, reflection-based merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TParallelMap other) {
        // Reference check that skips all work, including the copy in PrepareBuilder, when merging
        // the empty default.
        if (other == global::SELNEVEX.TParallelMap.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMainCh) {
          // A set scalar in other overwrites this builder's value, whereas list elements below are
          // appended rather than replaced.
          MainCh = other.MainCh;
        }
        if (other.parallelCh_.Count != 0) {
          result.parallelCh_.Add(other.parallelCh_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, global::Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Built lazily from the existing unknown fields, so they are only copied when an unknown
        // tag or name actually appears.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a field name comes from name-based input; the name is mapped to
          // its numeric tag, and unrecognised names are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tParallelMapFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tParallelMapFieldTags[field_ordinal];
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
              // A zero tag with no name is not a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag marks the end of this message when it is nested as a group, so
              // parsing returns without consuming further input.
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
              // The presence flag takes the return value of the read call, so hasMainCh reflects
              // whether a value was actually read.
              result.hasMainCh = input.ReadUInt32(ref result.mainCh_);
              break;
            }
            case 16:
            // Tag 18 is field 2 with the length-delimited wire type, which carries the packed
            // encoding, so both packed and unpacked lists are accepted.
            case 18: {
              input.ReadUInt32Array(tag, field_name, result.parallelCh_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasMainCh {
        // Read-only accessors such as this one use result directly and skip PrepareBuilder, so
        // reading never triggers a copy.
        get { return result.hasMainCh; }
      }
      [global::System.CLSCompliant(false)]
      public uint MainCh {
        get { return result.MainCh; }
        set { SetMainCh(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMainCh(uint value) {
        PrepareBuilder();
        result.hasMainCh = true;
        result.mainCh_ = value;
        return this;
      }
      public Builder ClearMainCh() {
        PrepareBuilder();
        result.hasMainCh = false;
        // Resets the value to 0 as well as clearing the flag, so MainCh reads as 0 after the
        // clear.
        result.mainCh_ = 0;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> ParallelChList {
        // Returns the mutable list itself after copy-on-write, so edits made through it change
        // this builder's message directly.
        get { return PrepareBuilder().parallelCh_; }
      }
      public int ParallelChCount {
        get { return result.ParallelChCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetParallelCh(int index) {
        return result.GetParallelCh(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParallelCh(int index, uint value) {
        PrepareBuilder();
        result.parallelCh_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddParallelCh(uint value) {
        PrepareBuilder();
        result.parallelCh_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeParallelCh(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        // Appends the whole sequence to the existing elements; it does not replace them.
        result.parallelCh_.Add(values);
        return this;
      }
      public Builder ClearParallelCh() {
        PrepareBuilder();
        result.parallelCh_.Clear();
        return this;
      }
    }
    static TParallelMap() {
      // The comparison result is ignored; reading ParallelMap.Descriptor only forces ParallelMap's
      // static constructor to run, so the descriptor and accessor table are set before this type
      // uses them.
      object.ReferenceEquals(global::SELNEVEX.ParallelMap.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
