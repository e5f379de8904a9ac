/*
 * Declares the message types for SELNEVEX Df data packets and how they are encoded in protobuf
 * form. TPacketDfData holds an Addr and a repeated list of TProtoOneDf records, and TRespDfData
 * holds only an Addr. Each TProtoOneDf bundles optional nested messages (TProtoTestInfo,
 * TProtoRunInfo, TProtoMainData, TProtoESFile), a few scalars, and repeated TProtoAuxData,
 * TProtoLogData, TProtoGarravexData and TProtoFreeData entries. Every message is read-only once
 * built and is made through its nested Builder, which copies the shared instance on the first
 * change and freezes it again in BuildPartial. Parsing goes from the static ParseFrom overloads
 * into Builder.MergeFrom(ICodedInputStream), and writing goes through WriteTo after the cached
 * size is filled; descriptors and accessor tables come from the DfData class.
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
  public sealed partial class TPacketDfData : pb::GeneratedMessage<TPacketDfData, TPacketDfData.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// The constructor is private, so a TPacketDfData comes only from DefaultInstance or from a
    /// Builder's PrepareBuilder. Outside code therefore never holds a writable instance, and fields
    /// change only through the Builder while it owns an unfrozen copy. The message holds an
    /// optional Addr and a repeated DfData list of TProtoOneDf records.
    /// </summary>
    private TPacketDfData() { }
    /// <summary>
    /// The shared empty message, frozen by MakeReadOnly when the type is first used. Each new
    /// Builder starts out pointing at it, and MergeFrom tests for it by reference so that merging
    /// an empty message costs nothing.
    /// </summary>
    private static readonly TPacketDfData defaultInstance = new TPacketDfData().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sort order because MergeFrom finds them with
    /// Array.BinarySearch. WriteTo also picks names from this array by index, so inserting a name
    /// shifts the indexes used there and in every other method that reads it.
    /// </summary>
    private static readonly string[] _tPacketDfDataFieldNames = new string[] { "Addr", "DfData" };
    /// <summary>
    /// These tags are parallel to the names above. Each is the field number shifted left three
    /// bits, ORed with the protobuf wire type. Addr is (1&lt;&lt;3)|0 = 8, a varint, and DfData is
    /// (2&lt;&lt;3)|2 = 18, a length-delimited message.
    /// </summary>
    private static readonly uint[] _tPacketDfDataFieldTags = new uint[] { 8, 18 };
    /// <summary>
    /// Returns the same frozen empty instance on every call. It is safe to share because nothing
    /// can change it once MakeReadOnly has run.
    /// </summary>
    public static TPacketDfData DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Gives the base message class the empty instance of this exact type, which the base code uses
    /// without knowing the concrete class.
    /// </summary>
    public override TPacketDfData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Lets the base class return this message as its concrete type rather than as the base type.
    /// </summary>
    protected override TPacketDfData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor is owned by the DfData class. Reading it here relies on the static
    /// constructor at the end of this class having already set DfData up.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TPacketDfData__Descriptor; }
    }
    
    /// <summary>
    /// Supplies the per-field accessors the base class uses for access by descriptor, for example
    /// when MergeFrom is given a message of another type.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TPacketDfData, TPacketDfData.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TPacketDfData__FieldAccessorTable; }
    }
    
    /// <summary>
    /// This field number must match the number used in WriteTo, in CalcSerializedSize and in the
    /// tag 8 case of the parser.
    /// </summary>
    public const int AddrFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from addr_, so an Addr explicitly set to 0 is still written,
    /// while an Addr never set is skipped.
    /// </summary>
    private bool hasAddr;
    /// <summary>
    /// Holds 0 while unset. Only hasAddr says whether the value was really supplied.
    /// </summary>
    private ulong addr_;
    /// <summary>
    /// Reports whether Addr was set or parsed, not whether it is nonzero.
    /// </summary>
    public bool HasAddr {
      get { return hasAddr; }
    }
    /// <summary>
    /// The value is a ulong, so it is marked not CLS-compliant. When HasAddr is false it reads 0.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong Addr {
      get { return addr_; }
    }
    
    /// <summary>
    /// Field number 2. Each element goes on the wire as its own record under tag 18.
    /// </summary>
    public const int DfDataFieldNumber = 2;
    /// <summary>
    /// Each instance gets its own list. MakeReadOnly freezes it when the message is built, and from
    /// then on changes made through DfDataList are rejected.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoOneDf> dfData_ = new pbc::PopsicleList<global::SELNEVEX.TProtoOneDf>();
    /// <summary>
    /// Hands out the stored list directly, without a wrapper. On a built message the list is
    /// frozen, so this is a read-only view in practice.
    /// </summary>
    public scg::IList<global::SELNEVEX.TProtoOneDf> DfDataList {
      get { return dfData_; }
    }
    /// <summary>
    /// The count equals the number of tag 18 records WriteTo will emit.
    /// </summary>
    public int DfDataCount {
      get { return dfData_.Count; }
    }
    /// <summary>
    /// The index must be between 0 and DfDataCount - 1. Range checking is left to the list indexer.
    /// </summary>
    public global::SELNEVEX.TProtoOneDf GetDfData(int index) {
      return dfData_[index];
    }
    
    /// <summary>
    /// No field is required, so every instance counts as complete, including an empty one, and
    /// building never fails for a missing field. Nested TProtoOneDf elements are not consulted
    /// here.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Emits set fields in field-number order: Addr first, then each DfData element, then any
    /// preserved unknown fields, so a parse-then-write round trip keeps fields this class does not
    /// know.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before writing. The return value is discarded; the call only
      // makes sure the cache is populated.
      CalcSerializedSize();
      // Name lookups below index this sorted array: 0 is "Addr" and 1 is "DfData".
      string[] field_names = _tPacketDfDataFieldNames;
      if (hasAddr) {
        // The field name goes with the number for output streams that write names. A binary stream
        // uses only field number 1.
        output.WriteUInt64(1, field_names[0], Addr);
      }
      // An empty list writes nothing at all, not even a tag.
      if (dfData_.Count > 0) {
        // Writes each TProtoOneDf as tag 18, then its length, then its bytes, in list order.
        output.WriteMessageArray(2, field_names[1], dfData_);
      }
      // Unknown fields collected during parsing are written last and left unchanged.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed. Any real size is 0 or more, so the sentinel cannot collide with
    /// one.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when there is one, and otherwise computes and stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded length of each field that will be written. For example, Addr = 300 costs 1
    /// tag byte plus 2 varint bytes = 3. One DfData element of 10 bytes costs 1 tag byte + 1 length
    /// byte + 10 = 12. The total is 15 plus any unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      // The cache is checked again here because WriteTo calls this method directly, bypassing
      // SerializedSize.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasAddr) {
        // Only an Addr that is present counts; an unset Addr adds nothing.
        size += pb::CodedOutputStream.ComputeUInt64Size(1, Addr);
      }
      // Walks the list rather than multiplying, because each element's length prefix and body vary
      // in size.
      foreach (global::SELNEVEX.TProtoOneDf element in DfDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      // Unknown fields are counted so the size matches what WriteTo really emits.
      size += UnknownFields.SerializedSize;
      // Stores the total so later calls return it without walking the list again.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses the whole ByteString as one message. A fresh builder merges the input, and
    /// BuildParsed freezes the result.
    /// </summary>
    public static TPacketDfData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The registry is handed down to the nested TProtoOneDf parsing; this class reads no
    /// extensions itself.
    /// </summary>
    public static TPacketDfData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Parses a byte array. Bytes past the end of the message are not expected: the whole array is
    /// read as one message.
    /// </summary>
    public static TPacketDfData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketDfData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads the stream to its end as a single message. For several messages in one stream, use
    /// ParseDelimitedFrom.
    /// </summary>
    public static TPacketDfData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketDfData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix, then exactly that many bytes as one message. This lets several
    /// TPacketDfData values sit back to back in one stream.
    /// </summary>
    public static TPacketDfData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketDfData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads from a coded stream that is already open. ParseFrom overloads without a registry pass
    /// ExtensionRegistry.Empty.
    /// </summary>
    public static TPacketDfData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketDfData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the only mutable part, the DfData list. Addr is a value field, and the built message
    /// can no longer be changed through the Builder because BuildPartial marks the builder
    /// read-only.
    /// </summary>
    private TPacketDfData MakeReadOnly() {
      // After this call, Add, Clear and the indexer setter on dfData_ are rejected, so lists
      // handed out earlier by the Builder can no longer edit the built message.
      dfData_.MakeReadOnly();
      // Returns this so that the static initializer and BuildPartial can use the call as an
      // expression.
      return this;
    }
    
    /// <summary>
    /// Starts from DefaultInstance; no copy is made until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, so calling ToBuilder and then
    /// building without any change returns this same instance.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Same as ToBuilder but static. The prototype must not be null, because the builder later
    /// merges from it in PrepareBuilder.
    /// </summary>
    public static Builder CreateBuilder(TPacketDfData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketDfData, Builder> {
      /// <summary>
      /// Lets the base builder return this builder as its concrete type, so chained calls keep the
      /// concrete type.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Begins on the shared read-only default. The flag makes the first change copy it rather
      /// than write into it.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message. resultIsReadOnly set to true protects the prototype from being
      /// edited through this builder.
      /// </summary>
      internal Builder(TPacketDfData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When true, result may be shared (the default, a prototype, or a message already built) and
      /// must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message under construction. Every setter writes into it directly, but only after
      /// PrepareBuilder has made sure it is a private copy.
      /// </summary>
      private TPacketDfData result;
      
      /// <summary>
      /// Copies on write. If result is shared, it is replaced by a new instance and the old
      /// contents are merged in. Every mutating method calls this first.
      /// </summary>
      private TPacketDfData PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketDfData original = result;
          // The new instance has its own empty, unfrozen DfData list, so changes do not reach the
          // original.
          result = new TPacketDfData();
          // The flag is cleared before the merge because MergeFrom calls PrepareBuilder again. If
          // the flag were still true, that call would copy again and recurse without end.
          resultIsReadOnly = false;
          // Brings over Addr and the DfData entries. When the original is DefaultInstance,
          // MergeFrom returns at once and the copy stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result without copying, so asking whether the builder is complete never forces a
      /// copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class may change the message it gets here, so it is always given a private copy.
      /// </summary>
      protected override TPacketDfData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default rather than clearing fields one by one. The next change
      /// makes a fresh copy, and lists already built are left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private, unfrozen result is copied into a
      /// new builder, so the two builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      /// <summary>
      /// Returns the same descriptor as the message class, which the base builder uses for
      /// reflection-style merges.
      /// </summary>
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketDfData.Descriptor; }
      }
      
      /// <summary>
      /// Lets base builder code compare against the empty instance without naming the concrete
      /// type.
      /// </summary>
      public override TPacketDfData DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketDfData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result. A second call without changes in between returns the same
      /// instance, because resultIsReadOnly is already true.
      /// </summary>
      public override TPacketDfData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Once the flag is set, any later setter call copies first, so the message just returned
        // never changes.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A TPacketDfData takes the typed path. Any other message type goes to the base merge, which
      /// matches fields by descriptor.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketDfData) {
          return MergeFrom((TPacketDfData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merges field by field. A present Addr overwrites, and DfData entries are appended in
      /// order. For example, with Addr = 5 and 2 entries here, merging Addr = 7 with 3 entries
      /// gives Addr = 7 and 5 entries.
      /// </summary>
      public override Builder MergeFrom(TPacketDfData other) {
        // The comparison is by reference. A separately built empty message still runs the full
        // merge, which leaves everything unchanged.
        if (other == global::SELNEVEX.TPacketDfData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAddr) {
          // Goes through the Addr property setter, which sets both the value and the presence
          // flag.
          Addr = other.Addr;
        }
        // Skips the Add call when there is nothing to append.
        if (other.dfData_.Count != 0) {
          // Adds every element of the other list after the existing ones. The elements are
          // messages that are already frozen.
          result.dfData_.Add(other.dfData_);
        }
        // Unknown fields from the other message are combined with the ones already held here.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Parses with no extensions registered.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends, or until an end-group tag when this message is being read
      /// as a group. Each known tag fills a field of result, and anything else is kept as an
      /// unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Parsing writes straight into result's fields, so it must first own a private copy.
        PrepareBuilder();
        // Created only when the first unknown field turns up, so ordinary input allocates nothing
        // extra.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at the end of the input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 together with a name means the input identifies fields by name, as formats that
          // write field names do, so the name is turned into a tag first.
          if(tag == 0 && field_name != null) {
            // For example, the name "DfData" is found at index 1 and becomes tag 18. A name not in
            // the list gives a negative result.
            int field_ordinal = global::System.Array.BinarySearch(_tPacketDfDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketDfDataFieldTags[field_ordinal];
            else {
              // Starts from the unknown fields already held, so new ones add to them rather than
              // replacing them.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Consumes the value of the unrecognised name so the loop can move to the next
              // field.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              // Skips the switch, since this field has already been consumed.
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no name is never valid on the wire, so the input is rejected as corrupt.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Unknown fields
              // gathered so far are saved before returning early.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other unexpected tag is kept, not dropped, so it can be written back out by
              // WriteTo.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadUInt64 stores into addr_ and reports success into hasAddr. If field 1 appears
            // twice, the later value wins.
            result.hasAddr = input.ReadUInt64(ref result.addr_);
            break;
          }
          case 18: {
            // Appends what is read for tag 18 to the existing list, parsing each element against
            // TProtoOneDf's empty instance. Entries spread across the input add up.
            input.ReadMessageArray(tag, field_name, result.dfData_, global::SELNEVEX.TProtoOneDf.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        // Unknown fields are stored once, after the loop, rather than on every tag.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads presence from result without copying it.
      /// </summary>
      public bool HasAddr {
        get { return result.hasAddr; }
      }
      /// <summary>
      /// The getter reads without copying, and the setter goes through SetAddr.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong Addr {
        get { return result.Addr; }
        set { SetAddr(value); }
      }
      /// <summary>
      /// Sets both the value and the presence flag, so even 0 is then written. The method returns
      /// the builder so calls can be chained.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetAddr(ulong value) {
        PrepareBuilder();
        result.hasAddr = true;
        result.addr_ = value;
        return this;
      }
      /// <summary>
      /// Returns Addr to 0 and marks it unset, so WriteTo will omit field 1 entirely.
      /// </summary>
      public Builder ClearAddr() {
        PrepareBuilder();
        result.hasAddr = false;
        result.addr_ = 0UL;
        return this;
      }
      
      /// <summary>
      /// The list returned is the builder's live, private list, so editing it edits the message
      /// being built. After BuildPartial that list is frozen; get the property again to work on a
      /// new copy.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoOneDf> DfDataList {
        get { return PrepareBuilder().dfData_; }
      }
      /// <summary>
      /// Reads the count without forcing a copy.
      /// </summary>
      public int DfDataCount {
        get { return result.DfDataCount; }
      }
      /// <summary>
      /// Reads without copying. The index must be in range.
      /// </summary>
      public global::SELNEVEX.TProtoOneDf GetDfData(int index) {
        return result.GetDfData(index);
      }
      /// <summary>
      /// Replaces the entry at index. A null value throws before any copy is made.
      /// </summary>
      public Builder SetDfData(int index, global::SELNEVEX.TProtoOneDf value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.dfData_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the element now, so later changes to builderForValue do not reach this list.
      /// </summary>
      public Builder SetDfData(int index, global::SELNEVEX.TProtoOneDf.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.dfData_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends to the end of the list. A null value is rejected before the list is touched.
      /// </summary>
      public Builder AddDfData(global::SELNEVEX.TProtoOneDf value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.dfData_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the given builder at once and appends the result.
      /// </summary>
      public Builder AddDfData(global::SELNEVEX.TProtoOneDf.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.dfData_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of the sequence in order. The sequence itself is not checked for
      /// null here.
      /// </summary>
      public Builder AddRangeDfData(scg::IEnumerable<global::SELNEVEX.TProtoOneDf> values) {
        PrepareBuilder();
        result.dfData_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list of the private copy. Messages built earlier keep their own frozen lists.
      /// </summary>
      public Builder ClearDfData() {
        PrepareBuilder();
        result.dfData_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading DfData.Descriptor forces the DfData class to run its static setup before this type
    /// is used, so the descriptor and accessor table exist. The comparison result is thrown away.
    /// </summary>
    static TPacketDfData() {
      object.ReferenceEquals(global::SELNEVEX.DfData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespDfData : pb::GeneratedMessage<TRespDfData, TRespDfData.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Holds only an optional Addr. Having no repeated field, it has nothing for MakeReadOnly to
    /// freeze, and an instance is fixed once the Builder hands it out.
    /// </summary>
    private TRespDfData() { }
    /// <summary>
    /// The shared empty instance that each new Builder starts from and that MergeFrom skips by
    /// reference.
    /// </summary>
    private static readonly TRespDfData defaultInstance = new TRespDfData().MakeReadOnly();
    /// <summary>
    /// A single-name list. BinarySearch in MergeFrom still needs it to be sorted, which holds
    /// trivially here.
    /// </summary>
    private static readonly string[] _tRespDfDataFieldNames = new string[] { "Addr" };
    /// <summary>
    /// Addr is field 1 with varint wire type 0, so its tag is (1&lt;&lt;3)|0 = 8.
    /// </summary>
    private static readonly uint[] _tRespDfDataFieldTags = new uint[] { 8 };
    /// <summary>
    /// The same frozen empty instance on every call.
    /// </summary>
    public static TRespDfData DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// The empty instance, typed for the base class.
    /// </summary>
    public override TRespDfData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespDfData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Descriptor owned by DfData, made ready by the static constructor below.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TRespDfData__Descriptor; }
    }
    
    /// <summary>
    /// Per-field accessors for descriptor-based access in the base class.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TRespDfData, TRespDfData.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TRespDfData__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Must match the number used in WriteTo, in the size computation, and in the tag 8 parser
    /// case.
    /// </summary>
    public const int AddrFieldNumber = 1;
    /// <summary>
    /// Marks presence, so Addr = 0 can still be sent explicitly.
    /// </summary>
    private bool hasAddr;
    /// <summary>
    /// Stays 0 until set or parsed.
    /// </summary>
    private ulong addr_;
    /// <summary>
    /// True only after SetAddr or after parsing field 1.
    /// </summary>
    public bool HasAddr {
      get { return hasAddr; }
    }
    /// <summary>
    /// Reads 0 when unset; use HasAddr to tell an unset Addr from a real 0.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong Addr {
      get { return addr_; }
    }
    
    /// <summary>
    /// No required fields, so building never fails for missing data.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes Addr if present, then any unknown fields. An instance with neither writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Makes sure the size cache is filled before output begins.
      CalcSerializedSize();
      string[] field_names = _tRespDfDataFieldNames;
      if (hasAddr) {
        // Field number 1 with the name "Addr", for streams that write names.
        output.WriteUInt64(1, field_names[0], Addr);
      }
      // Unknown fields are passed through unchanged.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size, or computes it on first use.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Addr = 1 gives 1 tag byte + 1 varint byte = 2. ulong.MaxValue needs a 10-byte varint, so 11.
    /// An unset Addr and no unknown fields give 0.
    /// </summary>
    private int CalcSerializedSize() {
      // The cache is checked here too because WriteTo calls this method directly.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasAddr) {
        // Only counted when Addr is present, just as in WriteTo.
        size += pb::CodedOutputStream.ComputeUInt64Size(1, Addr);
      }
      // Includes unknown fields so the total matches the bytes actually written.
      size += UnknownFields.SerializedSize;
      // Stored so later size queries are free.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses one whole message from the ByteString.
    /// </summary>
    public static TRespDfData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Parses with the given registry. This message has no nested types that use it.
    /// </summary>
    public static TRespDfData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The whole array is read as one message.
    /// </summary>
    public static TRespDfData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Array input with a registry.
    /// </summary>
    public static TRespDfData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads the stream to its end as one message.
    /// </summary>
    public static TRespDfData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    /// <summary>
    /// Stream input with a registry.
    /// </summary>
    public static TRespDfData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length prefix and then exactly that many bytes.
    /// </summary>
    public static TRespDfData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    /// <summary>
    /// Length-prefixed read with a registry.
    /// </summary>
    public static TRespDfData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads from an already open coded stream.
    /// </summary>
    public static TRespDfData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    /// <summary>
    /// Coded stream input with a registry.
    /// </summary>
    public static TRespDfData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze here. It exists so BuildPartial and the static initializer can treat every
    /// message type alike.
    /// </summary>
    private TRespDfData MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// A fresh builder on the shared default.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this message until the first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    /// <summary>
    /// Same as CreateBuilder, used where the base class needs a builder without knowing the type.
    /// </summary>
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Builder seeded with prototype. The prototype is merged in on the first change, so it must
    /// not be null.
    /// </summary>
    public static Builder CreateBuilder(TRespDfData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespDfData, Builder> {
      /// <summary>
      /// Keeps chained calls typed as this builder.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Begins read-only on the default, so the first setter copies.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message without copying it yet.
      /// </summary>
      internal Builder(TRespDfData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is shared and must not be written.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The instance being filled. It becomes private only after PrepareBuilder has run.
      /// </summary>
      private TRespDfData result;
      
      /// <summary>
      /// Copies on write. It swaps a shared result for a new instance holding the same Addr and
      /// unknown fields.
      /// </summary>
      private TRespDfData PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespDfData original = result;
          result = new TRespDfData();
          // Cleared before MergeFrom because MergeFrom calls PrepareBuilder again; left true, the
          // two calls would recurse.
          resultIsReadOnly = false;
          // Copies Addr if present. Merging from DefaultInstance returns at once.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly; no copy needed.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base code may write through this, so it is always a private copy.
      /// </summary>
      protected override TRespDfData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default. The next change starts from an empty copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares result if it is read-only, and otherwise copies it into a new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      /// <summary>
      /// The message class's descriptor.
      /// </summary>
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TRespDfData.Descriptor; }
      }
      
      /// <summary>
      /// The empty instance, typed for the base builder.
      /// </summary>
      public override TRespDfData DefaultInstanceForType {
        get { return global::SELNEVEX.TRespDfData.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the builder read-only and returns result. A second call with no changes returns the
      /// same object.
      /// </summary>
      public override TRespDfData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // From here on, any setter copies first, so the built message stays as returned.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same-type messages take the typed merge; others are merged by descriptor in the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespDfData) {
          return MergeFrom((TRespDfData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A present Addr in other overwrites this one. An absent one leaves it: with 5 here and
      /// other unset, the result is still 5.
      /// </summary>
      public override Builder MergeFrom(TRespDfData other) {
        // Skipped by reference comparison with the shared empty instance.
        if (other == global::SELNEVEX.TRespDfData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAddr) {
          // Uses the property setter, which sets the presence flag too.
          Addr = other.Addr;
        }
        // Combines the other message's unknown fields with these.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or a group closes. Tag 8 fills Addr, and everything else
      /// is kept as unknown.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Parsing writes into result, so it must be private first.
        PrepareBuilder();
        // Built lazily, only if some unrecognised field appears.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // False at the end of input, which ends the loop.
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input: "Addr" maps to tag 8, and any other name is stored as unknown.
          if(tag == 0 && field_name != null) {
            // Ordinal binary search over the one-element name array.
            int field_ordinal = global::System.Array.BinarySearch(_tRespDfDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespDfDataFieldTags[field_ordinal];
            else {
              // Seeded with the unknown fields already held, so new ones add to them.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Consumes the value of the unrecognised name.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              // This field is already handled, so the switch is skipped.
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is invalid protobuf input.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // End of an enclosing group; saves unknown fields and stops reading.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unrecognised tags are kept so they survive a write.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Stores the raw field for later output.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // Each read overwrites addr_, so if tag 8 appears more than once the last value wins.
            result.hasAddr = input.ReadUInt64(ref result.addr_);
            break;
          }
          }
        }
      
        // Commits the collected unknown fields once at the end.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads presence without copying.
      /// </summary>
      public bool HasAddr {
        get { return result.hasAddr; }
      }
      /// <summary>
      /// Reads without copying; the setter goes through SetAddr.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong Addr {
        get { return result.Addr; }
        set { SetAddr(value); }
      }
      /// <summary>
      /// Marks Addr present and stores it, even if it is 0. Returns the builder for chaining.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetAddr(ulong value) {
        PrepareBuilder();
        result.hasAddr = true;
        result.addr_ = value;
        return this;
      }
      /// <summary>
      /// Resets Addr to 0 and marks it absent, so it is no longer written.
      /// </summary>
      public Builder ClearAddr() {
        PrepareBuilder();
        result.hasAddr = false;
        result.addr_ = 0UL;
        return this;
      }
      
    }
    /// <summary>
    /// Touches DfData.Descriptor so the DfData static setup runs before this type is used.
    /// </summary>
    static TRespDfData() {
      object.ReferenceEquals(global::SELNEVEX.DfData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoOneDf : pb::GeneratedMessage<TProtoOneDf, TProtoOneDf.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// One Df record. It carries optional nested TProtoTestInfo, TProtoRunInfo, TProtoMainData and
    /// TProtoESFile messages, a ulong PlatDataIndex, two bool flags, and five repeated lists. Two
    /// of those lists, GarravexData and SmbusData, share the element type TProtoGarravexData.
    /// </summary>
    private TProtoOneDf() { }
    /// <summary>
    /// The shared empty instance. Its five lists are frozen by MakeReadOnly.
    /// </summary>
    private static readonly TProtoOneDf defaultInstance = new TProtoOneDf().MakeReadOnly();
    /// <summary>
    /// Names in ordinal order for BinarySearch. "IsStepLayerData" sorts before "IsTestFinish"
    /// because 'S' &lt; 'T'. WriteTo refers to these by index, for example 11 for "TestInfo".
    /// </summary>
    private static readonly string[] _tProtoOneDfFieldNames = new string[] { "AuxData", "ESFile", "FreeData", "GarravexData", "IsStepLayerData", "IsTestFinish", "LogData", "MainData", "PlatDataIndex", "RunInfo", "SmbusData", "TestInfo" };
    /// <summary>
    /// Parallel tags, each (field &lt;&lt; 3) | wire type. TestInfo is (1&lt;&lt;3)|2 = 10,
    /// PlatDataIndex is (6&lt;&lt;3)|0 = 48, IsTestFinish is (8&lt;&lt;3)|0 = 64, and FreeData is
    /// (12&lt;&lt;3)|2 = 98.
    /// </summary>
    private static readonly uint[] _tProtoOneDfFieldTags = new uint[] { 34, 74, 98, 82, 56, 64, 42, 26, 48, 18, 90, 10 };
    /// <summary>
    /// The same frozen empty TProtoOneDf on every call.
    /// </summary>
    public static TProtoOneDf DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// The empty instance, typed for the base class.
    /// </summary>
    public override TProtoOneDf DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoOneDf ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Descriptor held by DfData.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoOneDf__Descriptor; }
    }
    
    /// <summary>
    /// Accessor table held by DfData, used for descriptor-based access.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TProtoOneDf, TProtoOneDf.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoOneDf__FieldAccessorTable; }
    }
    
    public const int TestInfoFieldNumber = 1;
    /// <summary>
    /// Presence of TestInfo. It is set by SetTestInfo, MergeTestInfo or parsing tag 10.
    /// </summary>
    private bool hasTestInfo;
    /// <summary>
    /// Null until TestInfo is set, and null again after ClearTestInfo.
    /// </summary>
    private global::SELNEVEX.TProtoTestInfo testInfo_;
    public bool HasTestInfo {
      get { return hasTestInfo; }
    }
    /// <summary>
    /// Never returns null: an unset TestInfo reads as TProtoTestInfo's empty instance.
    /// </summary>
    public global::SELNEVEX.TProtoTestInfo TestInfo {
      // The ?? fallback means callers can read fields of TestInfo without a null check;
      // HasTestInfo tells a real value from the fallback.
      get { return testInfo_ ?? global::SELNEVEX.TProtoTestInfo.DefaultInstance; }
    }
    
    public const int RunInfoFieldNumber = 2;
    private bool hasRunInfo;
    /// <summary>
    /// Null while RunInfo is unset.
    /// </summary>
    private global::SELNEVEX.TProtoRunInfo runInfo_;
    public bool HasRunInfo {
      get { return hasRunInfo; }
    }
    public global::SELNEVEX.TProtoRunInfo RunInfo {
      // Falls back to TProtoRunInfo's empty instance when unset.
      get { return runInfo_ ?? global::SELNEVEX.TProtoRunInfo.DefaultInstance; }
    }
    
    public const int MainDataFieldNumber = 3;
    private bool hasMainData;
    /// <summary>
    /// Null while MainData is unset.
    /// </summary>
    private global::SELNEVEX.TProtoMainData mainData_;
    public bool HasMainData {
      get { return hasMainData; }
    }
    public global::SELNEVEX.TProtoMainData MainData {
      // Falls back to TProtoMainData's empty instance when unset.
      get { return mainData_ ?? global::SELNEVEX.TProtoMainData.DefaultInstance; }
    }
    
    public const int AuxDataFieldNumber = 4;
    /// <summary>
    /// Field 4. Each element is written as its own tag 34 record.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoAuxData> auxData_ = new pbc::PopsicleList<global::SELNEVEX.TProtoAuxData>();
    /// <summary>
    /// The stored list. It is frozen once the message is built.
    /// </summary>
    public scg::IList<global::SELNEVEX.TProtoAuxData> AuxDataList {
      get { return auxData_; }
    }
    public int AuxDataCount {
      get { return auxData_.Count; }
    }
    /// <summary>
    /// The index must be below AuxDataCount.
    /// </summary>
    public global::SELNEVEX.TProtoAuxData GetAuxData(int index) {
      return auxData_[index];
    }
    
    public const int LogDataFieldNumber = 5;
    /// <summary>
    /// Field 5, tag (5&lt;&lt;3)|2 = 42.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoLogData> logData_ = new pbc::PopsicleList<global::SELNEVEX.TProtoLogData>();
    /// <summary>
    /// The stored list, frozen after build.
    /// </summary>
    public scg::IList<global::SELNEVEX.TProtoLogData> LogDataList {
      get { return logData_; }
    }
    public int LogDataCount {
      get { return logData_.Count; }
    }
    public global::SELNEVEX.TProtoLogData GetLogData(int index) {
      return logData_[index];
    }
    
    public const int PlatDataIndexFieldNumber = 6;
    /// <summary>
    /// Presence flag, so an explicit 0 is still sent.
    /// </summary>
    private bool hasPlatDataIndex;
    /// <summary>
    /// Field 6, a ulong varint. It reads 0 when unset.
    /// </summary>
    private ulong platDataIndex_;
    public bool HasPlatDataIndex {
      get { return hasPlatDataIndex; }
    }
    [global::System.CLSCompliant(false)]
    public ulong PlatDataIndex {
      get { return platDataIndex_; }
    }
    
    public const int IsStepLayerDataFieldNumber = 7;
    /// <summary>
    /// Presence is tracked apart from the value, so an explicit false is still written as field 7.
    /// </summary>
    private bool hasIsStepLayerData;
    /// <summary>
    /// Reads false both when unset and when explicitly false.
    /// </summary>
    private bool isStepLayerData_;
    public bool HasIsStepLayerData {
      get { return hasIsStepLayerData; }
    }
    public bool IsStepLayerData {
      get { return isStepLayerData_; }
    }
    
    public const int IsTestFinishFieldNumber = 8;
    /// <summary>
    /// Presence flag for field 8.
    /// </summary>
    private bool hasIsTestFinish;
    /// <summary>
    /// Reads false when unset; check HasIsTestFinish.
    /// </summary>
    private bool isTestFinish_;
    public bool HasIsTestFinish {
      get { return hasIsTestFinish; }
    }
    public bool IsTestFinish {
      get { return isTestFinish_; }
    }
    
    public const int ESFileFieldNumber = 9;
    /// <summary>
    /// Presence of ESFile. Note the field name begins with a lower-case 'e'.
    /// </summary>
    private bool hasESFile;
    /// <summary>
    /// Null while ESFile is unset.
    /// </summary>
    private global::SELNEVEX.TProtoESFile eSFile_;
    public bool HasESFile {
      get { return hasESFile; }
    }
    public global::SELNEVEX.TProtoESFile ESFile {
      // Falls back to TProtoESFile's empty instance when unset.
      get { return eSFile_ ?? global::SELNEVEX.TProtoESFile.DefaultInstance; }
    }
    
    public const int GarravexDataFieldNumber = 10;
    /// <summary>
    /// Field 10, tag (10&lt;&lt;3)|2 = 82.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoGarravexData> garravexData_ = new pbc::PopsicleList<global::SELNEVEX.TProtoGarravexData>();
    public scg::IList<global::SELNEVEX.TProtoGarravexData> GarravexDataList {
      get { return garravexData_; }
    }
    public int GarravexDataCount {
      get { return garravexData_.Count; }
    }
    public global::SELNEVEX.TProtoGarravexData GetGarravexData(int index) {
      return garravexData_[index];
    }
    
    public const int SmbusDataFieldNumber = 11;
    /// <summary>
    /// Its elements have the same type as GarravexData. Only field number 11 (tag 90) tells the two
    /// lists apart on the wire.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoGarravexData> smbusData_ = new pbc::PopsicleList<global::SELNEVEX.TProtoGarravexData>();
    /// <summary>
    /// The stored list, frozen after build.
    /// </summary>
    public scg::IList<global::SELNEVEX.TProtoGarravexData> SmbusDataList {
      get { return smbusData_; }
    }
    public int SmbusDataCount {
      get { return smbusData_.Count; }
    }
    public global::SELNEVEX.TProtoGarravexData GetSmbusData(int index) {
      return smbusData_[index];
    }
    
    public const int FreeDataFieldNumber = 12;
    /// <summary>
    /// Field 12, tag 98. That is still below 128, so every tag of this message fits in one byte.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoFreeData> freeData_ = new pbc::PopsicleList<global::SELNEVEX.TProtoFreeData>();
    /// <summary>
    /// The stored list, frozen after build.
    /// </summary>
    public scg::IList<global::SELNEVEX.TProtoFreeData> FreeDataList {
      get { return freeData_; }
    }
    public int FreeDataCount {
      get { return freeData_.Count; }
    }
    public global::SELNEVEX.TProtoFreeData GetFreeData(int index) {
      return freeData_[index];
    }
    
    /// <summary>
    /// Always complete, whatever is set. Nested messages are not asked either.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 12 in number order, skipping unset singles and empty lists, then the
    /// unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any bytes are written.
      CalcSerializedSize();
      // Index map into the sorted names: TestInfo 11, RunInfo 9, MainData 7, AuxData 0, LogData 6,
      // PlatDataIndex 8, IsStepLayerData 4, IsTestFinish 5, ESFile 1, GarravexData 3, SmbusData
      // 10, FreeData 2.
      string[] field_names = _tProtoOneDfFieldNames;
      if (hasTestInfo) {
        // Writes tag 10, TestInfo's length, then its bytes.
        output.WriteMessage(1, field_names[11], TestInfo);
      }
      if (hasRunInfo) {
        output.WriteMessage(2, field_names[9], RunInfo);
      }
      if (hasMainData) {
        output.WriteMessage(3, field_names[7], MainData);
      }
      if (auxData_.Count > 0) {
        // One tag 34 record per element, in list order.
        output.WriteMessageArray(4, field_names[0], auxData_);
      }
      if (logData_.Count > 0) {
        output.WriteMessageArray(5, field_names[6], logData_);
      }
      if (hasPlatDataIndex) {
        // A varint, so small indexes take few bytes.
        output.WriteUInt64(6, field_names[8], PlatDataIndex);
      }
      if (hasIsStepLayerData) {
        // A bool takes 1 tag byte and 1 value byte.
        output.WriteBool(7, field_names[4], IsStepLayerData);
      }
      if (hasIsTestFinish) {
        output.WriteBool(8, field_names[5], IsTestFinish);
      }
      if (hasESFile) {
        // Nested message under field 9.
        output.WriteMessage(9, field_names[1], ESFile);
      }
      if (garravexData_.Count > 0) {
        // One tag 82 record per element.
        output.WriteMessageArray(10, field_names[3], garravexData_);
      }
      if (smbusData_.Count > 0) {
        // One tag 90 record per element, even though the element type matches GarravexData.
        output.WriteMessageArray(11, field_names[10], smbusData_);
      }
      if (freeData_.Count > 0) {
        // One tag 98 record per element.
        output.WriteMessageArray(12, field_names[2], freeData_);
      }
      // Preserved unknown fields go last.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached total, or computes it once.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// For example: TestInfo of 8 bytes costs 1 + 1 + 8 = 10. PlatDataIndex = 1000 costs 1 + 2 = 3.
    /// IsTestFinish costs 2. Two AuxData entries of 7 bytes each cost 2 × (1 + 1 + 7) = 18. The
    /// total is 33 plus unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      // The cache is checked again because WriteTo calls this method directly.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasTestInfo) {
        // Counts the tag, the length prefix and TestInfo's own size, which TestInfo caches itself.
        size += pb::CodedOutputStream.ComputeMessageSize(1, TestInfo);
      }
      if (hasRunInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, RunInfo);
      }
      if (hasMainData) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, MainData);
      }
      foreach (global::SELNEVEX.TProtoAuxData element in AuxDataList) {
        // Each element adds its own tag, length prefix and body.
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      foreach (global::SELNEVEX.TProtoLogData element in LogDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      if (hasPlatDataIndex) {
        // Counted only when present, as in WriteTo.
        size += pb::CodedOutputStream.ComputeUInt64Size(6, PlatDataIndex);
      }
      if (hasIsStepLayerData) {
        // A bool always costs 2 bytes here.
        size += pb::CodedOutputStream.ComputeBoolSize(7, IsStepLayerData);
      }
      if (hasIsTestFinish) {
        size += pb::CodedOutputStream.ComputeBoolSize(8, IsTestFinish);
      }
      if (hasESFile) {
        // Nested ESFile, counted with its length prefix.
        size += pb::CodedOutputStream.ComputeMessageSize(9, ESFile);
      }
      foreach (global::SELNEVEX.TProtoGarravexData element in GarravexDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, element);
      }
      foreach (global::SELNEVEX.TProtoGarravexData element in SmbusDataList) {
        // Counted under field 11 with the same element type as field 10.
        size += pb::CodedOutputStream.ComputeMessageSize(11, element);
      }
      foreach (global::SELNEVEX.TProtoFreeData element in FreeDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, element);
      }
      // Unknown fields are counted so the size matches the bytes written.
      size += UnknownFields.SerializedSize;
      // Stored so repeated queries are free.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses one whole TProtoOneDf. Nested messages are built along the way.
    /// </summary>
    public static TProtoOneDf ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// With a registry, which is passed down to nested message parsing.
    /// </summary>
    public static TProtoOneDf ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The whole array is read as one message.
    /// </summary>
    public static TProtoOneDf ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoOneDf ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads the stream to its end.
    /// </summary>
    public static TProtoOneDf ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoOneDf ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length, then that many bytes.
    /// </summary>
    public static TProtoOneDf ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoOneDf ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// From a coded stream that is already open.
    /// </summary>
    public static TProtoOneDf ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoOneDf ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all five repeated lists. The four nested messages were frozen when they were built
    /// and need nothing more.
    /// </summary>
    private TProtoOneDf MakeReadOnly() {
      auxData_.MakeReadOnly();
      logData_.MakeReadOnly();
      garravexData_.MakeReadOnly();
      smbusData_.MakeReadOnly();
      freeData_.MakeReadOnly();
      // Returns this for use as an expression.
      return this;
    }
    
    /// <summary>
    /// New builder on the shared empty record.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this record until the first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Seeded from prototype; a copy is made only when something changes.
    /// </summary>
    public static Builder CreateBuilder(TProtoOneDf prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoOneDf, Builder> {
      /// <summary>
      /// Keeps chained calls typed as this builder.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts read-only on the default.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom until the first write.
      /// </summary>
      internal Builder(TProtoOneDf cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While true, result must not be written because it may be shared.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The record being filled.
      /// </summary>
      private TProtoOneDf result;
      
      /// <summary>
      /// Copies on write: replaces a shared result with a fresh instance, which has five new empty
      /// lists, and merges the old contents into it.
      /// </summary>
      private TProtoOneDf PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoOneDf original = result;
          result = new TProtoOneDf();
          // Cleared before MergeFrom, because MergeFrom calls PrepareBuilder and would otherwise
          // recurse.
          resultIsReadOnly = false;
          // Copies nested messages, scalars and list entries over. Merging from the default
          // returns immediately.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads without copying.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Always a private copy, since the base class may write through it.
      /// </summary>
      protected override TProtoOneDf MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Back to the shared default. Lists of records built earlier are untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares result when read-only, and otherwise copies it via MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoOneDf.Descriptor; }
      }
      
      public override TProtoOneDf DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoOneDf.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the lists through MakeReadOnly and marks the builder read-only. A second call
      /// returns the same object.
      /// </summary>
      public override TProtoOneDf BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Any later change now copies first, so the record just built stays as returned.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same type uses the typed merge; otherwise the base merges by descriptor.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoOneDf) {
          return MergeFrom((TProtoOneDf) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Nested messages are merged into existing ones, present scalars overwrite, and lists are
      /// appended. For example, PlatDataIndex 3 merged with 9 becomes 9, and 2 AuxData plus 1
      /// becomes 3.
      /// </summary>
      public override Builder MergeFrom(TProtoOneDf other) {
        // Skipped by reference comparison with the shared empty record.
        if (other == global::SELNEVEX.TProtoOneDf.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTestInfo) {
          // Merges into any TestInfo already held rather than replacing it, so fields set only
          // here survive.
          MergeTestInfo(other.TestInfo);
        }
        if (other.HasRunInfo) {
          MergeRunInfo(other.RunInfo);
        }
        if (other.HasMainData) {
          MergeMainData(other.MainData);
        }
        if (other.auxData_.Count != 0) {
          // Appends the other record's AuxData after the existing entries.
          result.auxData_.Add(other.auxData_);
        }
        if (other.logData_.Count != 0) {
          result.logData_.Add(other.logData_);
        }
        if (other.HasPlatDataIndex) {
          // Overwrites through the property setter, which also sets the presence flag.
          PlatDataIndex = other.PlatDataIndex;
        }
        if (other.HasIsStepLayerData) {
          // A present false in other overwrites a true here.
          IsStepLayerData = other.IsStepLayerData;
        }
        if (other.HasIsTestFinish) {
          IsTestFinish = other.IsTestFinish;
        }
        if (other.HasESFile) {
          // Merged like the other nested messages.
          MergeESFile(other.ESFile);
        }
        if (other.garravexData_.Count != 0) {
          result.garravexData_.Add(other.garravexData_);
        }
        if (other.smbusData_.Count != 0) {
          // SmbusData is appended to SmbusData, never to GarravexData, even though the element
          // type matches.
          result.smbusData_.Add(other.smbusData_);
        }
        if (other.freeData_.Count != 0) {
          result.freeData_.Add(other.freeData_);
        }
        // Combines the other record's unknown fields with these.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Parses with no extensions registered.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or a group closes. Nested tags build sub-messages, list
      /// tags append, scalar tags overwrite, and anything else is kept as unknown.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Parsing writes into result, so it is made private first.
        PrepareBuilder();
        // Built only if an unrecognised field appears.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // False at the end of input.
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input; for example "ESFile" is found at index 1 and becomes tag 74.
          if(tag == 0 && field_name != null) {
            // Ordinal binary search over the twelve sorted names.
            int field_ordinal = global::System.Array.BinarySearch(_tProtoOneDfFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoOneDfFieldTags[field_ordinal];
            else {
              // Seeded with existing unknown fields.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Consumes the value of an unrecognised name.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // A group end closes this record; unknown fields are saved before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unrecognised tags are kept for later output.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 10: {
            // A fresh sub-builder for the TestInfo bytes.
            global::SELNEVEX.TProtoTestInfo.Builder subBuilder = global::SELNEVEX.TProtoTestInfo.CreateBuilder();
            // If TestInfo is already present, it seeds the sub-builder, so a second tag 10 merges
            // into the first instead of replacing it.
            if (result.hasTestInfo) {
              subBuilder.MergeFrom(TestInfo);
            }
            // Reads the length prefix and merges that many bytes into the sub-builder.
            input.ReadMessage(subBuilder, extensionRegistry);
            // Stores through the property setter, which marks TestInfo present.
            TestInfo = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            // Same merge-on-repeat handling for RunInfo under tag 18.
            global::SELNEVEX.TProtoRunInfo.Builder subBuilder = global::SELNEVEX.TProtoRunInfo.CreateBuilder();
            if (result.hasRunInfo) {
              subBuilder.MergeFrom(RunInfo);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // Stores the merged RunInfo and sets its presence flag.
            RunInfo = subBuilder.BuildPartial();
            break;
          }
          case 26: {
            // Same handling for MainData under tag 26.
            global::SELNEVEX.TProtoMainData.Builder subBuilder = global::SELNEVEX.TProtoMainData.CreateBuilder();
            if (result.hasMainData) {
              subBuilder.MergeFrom(MainData);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // Stores the merged MainData.
            MainData = subBuilder.BuildPartial();
            break;
          }
          case 34: {
            // Appends what is read for tag 34 to auxData_, parsing against TProtoAuxData's empty
            // instance.
            input.ReadMessageArray(tag, field_name, result.auxData_, global::SELNEVEX.TProtoAuxData.DefaultInstance, extensionRegistry);
            break;
          }
          case 42: {
            // Appends LogData entries read for tag 42.
            input.ReadMessageArray(tag, field_name, result.logData_, global::SELNEVEX.TProtoLogData.DefaultInstance, extensionRegistry);
            break;
          }
          case 48: {
            // A ulong varint. A repeat overwrites, so the last one wins.
            result.hasPlatDataIndex = input.ReadUInt64(ref result.platDataIndex_);
            break;
          }
          case 56: {
            // A bool varint under tag 56.
            result.hasIsStepLayerData = input.ReadBool(ref result.isStepLayerData_);
            break;
          }
          case 64: {
            // A bool varint under tag 64.
            result.hasIsTestFinish = input.ReadBool(ref result.isTestFinish_);
            break;
          }
          case 74: {
            // Same merge-on-repeat handling for ESFile under tag 74.
            global::SELNEVEX.TProtoESFile.Builder subBuilder = global::SELNEVEX.TProtoESFile.CreateBuilder();
            if (result.hasESFile) {
              subBuilder.MergeFrom(ESFile);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // Stores the merged ESFile.
            ESFile = subBuilder.BuildPartial();
            break;
          }
          case 82: {
            // Appends GarravexData entries read for tag 82.
            input.ReadMessageArray(tag, field_name, result.garravexData_, global::SELNEVEX.TProtoGarravexData.DefaultInstance, extensionRegistry);
            break;
          }
          case 90: {
            // Tag 90 fills smbusData_ using the same TProtoGarravexData prototype as field 10.
            input.ReadMessageArray(tag, field_name, result.smbusData_, global::SELNEVEX.TProtoGarravexData.DefaultInstance, extensionRegistry);
            break;
          }
          case 98: {
            // Appends FreeData entries read for tag 98.
            input.ReadMessageArray(tag, field_name, result.freeData_, global::SELNEVEX.TProtoFreeData.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        // Commits collected unknown fields once, after the loop.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads presence without copying.
      /// </summary>
      public bool HasTestInfo {
        get { return result.hasTestInfo; }
      }
      /// <summary>
      /// The getter falls back to the empty TestInfo; the setter goes through SetTestInfo.
      /// </summary>
      public global::SELNEVEX.TProtoTestInfo TestInfo {
        get { return result.TestInfo; }
        set { SetTestInfo(value); }
      }
      /// <summary>
      /// Replaces any TestInfo held. Null is rejected before copying.
      /// </summary>
      public Builder SetTestInfo(global::SELNEVEX.TProtoTestInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTestInfo = true;
        result.testInfo_ = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue now, so its later changes do not reach this record.
      /// </summary>
      public Builder SetTestInfo(global::SELNEVEX.TProtoTestInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTestInfo = true;
        result.testInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with the TestInfo already held. Null is rejected.
      /// </summary>
      public Builder MergeTestInfo(global::SELNEVEX.TProtoTestInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A real merge is needed only when a non-empty TestInfo is held. If TestInfo is unset, or
        // is the shared empty instance, value is simply taken as is.
        if (result.hasTestInfo &&
            result.testInfo_ != global::SELNEVEX.TProtoTestInfo.DefaultInstance) {
            // Copies the held TestInfo into a builder, overlays value's fields, and keeps the
            // frozen result.
            result.testInfo_ = global::SELNEVEX.TProtoTestInfo.CreateBuilder(result.testInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.testInfo_ = value;
        }
        result.hasTestInfo = true;
        return this;
      }
      /// <summary>
      /// Sets testInfo_ to null and clears the flag. The getter then yields the empty TestInfo and
      /// WriteTo skips field 1.
      /// </summary>
      public Builder ClearTestInfo() {
        PrepareBuilder();
        result.hasTestInfo = false;
        result.testInfo_ = null;
        return this;
      }
      
      /// <summary>
      /// Reads presence without copying.
      /// </summary>
      public bool HasRunInfo {
        get { return result.hasRunInfo; }
      }
      /// <summary>
      /// Falls back to the empty RunInfo when unset.
      /// </summary>
      public global::SELNEVEX.TProtoRunInfo RunInfo {
        get { return result.RunInfo; }
        set { SetRunInfo(value); }
      }
      /// <summary>
      /// Replaces RunInfo. Null throws.
      /// </summary>
      public Builder SetRunInfo(global::SELNEVEX.TProtoRunInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRunInfo = true;
        result.runInfo_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder now.
      /// </summary>
      public Builder SetRunInfo(global::SELNEVEX.TProtoRunInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRunInfo = true;
        result.runInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into a non-empty held RunInfo, and otherwise just takes value.
      /// </summary>
      public Builder MergeRunInfo(global::SELNEVEX.TProtoRunInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRunInfo &&
            result.runInfo_ != global::SELNEVEX.TProtoRunInfo.DefaultInstance) {
            result.runInfo_ = global::SELNEVEX.TProtoRunInfo.CreateBuilder(result.runInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.runInfo_ = value;
        }
        result.hasRunInfo = true;
        return this;
      }
      /// <summary>
      /// Back to null and absent.
      /// </summary>
      public Builder ClearRunInfo() {
        PrepareBuilder();
        result.hasRunInfo = false;
        result.runInfo_ = null;
        return this;
      }
      
      /// <summary>
      /// Reads presence without copying.
      /// </summary>
      public bool HasMainData {
        get { return result.hasMainData; }
      }
      /// <summary>
      /// Falls back to the empty MainData when unset.
      /// </summary>
      public global::SELNEVEX.TProtoMainData MainData {
        get { return result.MainData; }
        set { SetMainData(value); }
      }
      /// <summary>
      /// Replaces MainData. Null throws.
      /// </summary>
      public Builder SetMainData(global::SELNEVEX.TProtoMainData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMainData = true;
        result.mainData_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder now.
      /// </summary>
      public Builder SetMainData(global::SELNEVEX.TProtoMainData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMainData = true;
        result.mainData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Field-wise merge into a non-empty held MainData, and otherwise takes value.
      /// </summary>
      public Builder MergeMainData(global::SELNEVEX.TProtoMainData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMainData &&
            result.mainData_ != global::SELNEVEX.TProtoMainData.DefaultInstance) {
            result.mainData_ = global::SELNEVEX.TProtoMainData.CreateBuilder(result.mainData_).MergeFrom(value).BuildPartial();
        } else {
          result.mainData_ = value;
        }
        result.hasMainData = true;
        return this;
      }
      /// <summary>
      /// Back to null and absent.
      /// </summary>
      public Builder ClearMainData() {
        PrepareBuilder();
        result.hasMainData = false;
        result.mainData_ = null;
        return this;
      }
      
      /// <summary>
      /// The live list of the private copy. Get it again after BuildPartial, because the earlier
      /// list is frozen with the built record.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoAuxData> AuxDataList {
        get { return PrepareBuilder().auxData_; }
      }
      /// <summary>
      /// Reads without copying.
      /// </summary>
      public int AuxDataCount {
        get { return result.AuxDataCount; }
      }
      public global::SELNEVEX.TProtoAuxData GetAuxData(int index) {
        return result.GetAuxData(index);
      }
      /// <summary>
      /// Replaces the entry at index. Null throws.
      /// </summary>
      public Builder SetAuxData(int index, global::SELNEVEX.TProtoAuxData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.auxData_[index] = value;
        return this;
      }
      public Builder SetAuxData(int index, global::SELNEVEX.TProtoAuxData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.auxData_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends. Null throws.
      /// </summary>
      public Builder AddAuxData(global::SELNEVEX.TProtoAuxData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.auxData_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the given builder, then appends the result.
      /// </summary>
      public Builder AddAuxData(global::SELNEVEX.TProtoAuxData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.auxData_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the whole sequence in order.
      /// </summary>
      public Builder AddRangeAuxData(scg::IEnumerable<global::SELNEVEX.TProtoAuxData> values) {
        PrepareBuilder();
        result.auxData_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties this builder's list only.
      /// </summary>
      public Builder ClearAuxData() {
        PrepareBuilder();
        result.auxData_.Clear();
        return this;
      }
      
      /// <summary>
      /// The live LogData list of the private copy.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoLogData> LogDataList {
        get { return PrepareBuilder().logData_; }
      }
      public int LogDataCount {
        get { return result.LogDataCount; }
      }
      public global::SELNEVEX.TProtoLogData GetLogData(int index) {
        return result.GetLogData(index);
      }
      /// <summary>
      /// Replaces a LogData entry. The index must be in range.
      /// </summary>
      public Builder SetLogData(int index, global::SELNEVEX.TProtoLogData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.logData_[index] = value;
        return this;
      }
      public Builder SetLogData(int index, global::SELNEVEX.TProtoLogData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.logData_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends a LogData entry. Null throws.
      /// </summary>
      public Builder AddLogData(global::SELNEVEX.TProtoLogData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.logData_.Add(value);
        return this;
      }
      public Builder AddLogData(global::SELNEVEX.TProtoLogData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.logData_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every LogData entry in the sequence.
      /// </summary>
      public Builder AddRangeLogData(scg::IEnumerable<global::SELNEVEX.TProtoLogData> values) {
        PrepareBuilder();
        result.logData_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the LogData list.
      /// </summary>
      public Builder ClearLogData() {
        PrepareBuilder();
        result.logData_.Clear();
        return this;
      }
      
      /// <summary>
      /// Reads presence without copying.
      /// </summary>
      public bool HasPlatDataIndex {
        get { return result.hasPlatDataIndex; }
      }
      /// <summary>
      /// The getter reads 0 when unset; the setter calls SetPlatDataIndex.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong PlatDataIndex {
        get { return result.PlatDataIndex; }
        set { SetPlatDataIndex(value); }
      }
      /// <summary>
      /// Marks present and stores, so 0 is written too.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetPlatDataIndex(ulong value) {
        PrepareBuilder();
        result.hasPlatDataIndex = true;
        result.platDataIndex_ = value;
        return this;
      }
      /// <summary>
      /// Back to 0 and absent.
      /// </summary>
      public Builder ClearPlatDataIndex() {
        PrepareBuilder();
        result.hasPlatDataIndex = false;
        result.platDataIndex_ = 0UL;
        return this;
      }
      
      /// <summary>
      /// Reads presence without copying.
      /// </summary>
      public bool HasIsStepLayerData {
        get { return result.hasIsStepLayerData; }
      }
      /// <summary>
      /// Reads false when unset; the setter calls SetIsStepLayerData.
      /// </summary>
      public bool IsStepLayerData {
        get { return result.IsStepLayerData; }
        set { SetIsStepLayerData(value); }
      }
      /// <summary>
      /// Sets presence, so even false is written as field 7.
      /// </summary>
      public Builder SetIsStepLayerData(bool value) {
        PrepareBuilder();
        result.hasIsStepLayerData = true;
        result.isStepLayerData_ = value;
        return this;
      }
      /// <summary>
      /// Unset and false, so field 7 is no longer written.
      /// </summary>
      public Builder ClearIsStepLayerData() {
        PrepareBuilder();
        result.hasIsStepLayerData = false;
        result.isStepLayerData_ = false;
        return this;
      }
      
      public bool HasIsTestFinish {
        get { return result.hasIsTestFinish; }
      }
      public bool IsTestFinish {
        get { return result.IsTestFinish; }
        set { SetIsTestFinish(value); }
      }
      /// <summary>
      /// Sets presence, so even false is written as field 8.
      /// </summary>
      public Builder SetIsTestFinish(bool value) {
        PrepareBuilder();
        result.hasIsTestFinish = true;
        result.isTestFinish_ = value;
        return this;
      }
      /// <summary>
      /// Unset and false.
      /// </summary>
      public Builder ClearIsTestFinish() {
        PrepareBuilder();
        result.hasIsTestFinish = false;
        result.isTestFinish_ = false;
        return this;
      }
      
      /// <summary>
      /// Reads presence without copying.
      /// </summary>
      public bool HasESFile {
        get { return result.hasESFile; }
      }
      /// <summary>
      /// Falls back to the empty TProtoESFile when unset.
      /// </summary>
      public global::SELNEVEX.TProtoESFile ESFile {
        get { return result.ESFile; }
        set { SetESFile(value); }
      }
      /// <summary>
      /// Replaces ESFile. Null throws.
      /// </summary>
      public Builder SetESFile(global::SELNEVEX.TProtoESFile value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasESFile = true;
        result.eSFile_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder now.
      /// </summary>
      public Builder SetESFile(global::SELNEVEX.TProtoESFile.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasESFile = true;
        result.eSFile_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into a non-empty held ESFile. For example, a held Index of 2 overlaid with a value
      /// whose Index is 3 gives 3, and ESBuf is replaced if value has one.
      /// </summary>
      public Builder MergeESFile(global::SELNEVEX.TProtoESFile value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasESFile &&
            result.eSFile_ != global::SELNEVEX.TProtoESFile.DefaultInstance) {
            result.eSFile_ = global::SELNEVEX.TProtoESFile.CreateBuilder(result.eSFile_).MergeFrom(value).BuildPartial();
        } else {
          result.eSFile_ = value;
        }
        result.hasESFile = true;
        return this;
      }
      /// <summary>
      /// Back to null and absent.
      /// </summary>
      public Builder ClearESFile() {
        PrepareBuilder();
        result.hasESFile = false;
        result.eSFile_ = null;
        return this;
      }
      
      /// <summary>
      /// The live GarravexData list of the private copy.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoGarravexData> GarravexDataList {
        get { return PrepareBuilder().garravexData_; }
      }
      public int GarravexDataCount {
        get { return result.GarravexDataCount; }
      }
      public global::SELNEVEX.TProtoGarravexData GetGarravexData(int index) {
        return result.GetGarravexData(index);
      }
      /// <summary>
      /// Replaces an entry in field 10's list.
      /// </summary>
      public Builder SetGarravexData(int index, global::SELNEVEX.TProtoGarravexData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.garravexData_[index] = value;
        return this;
      }
      public Builder SetGarravexData(int index, global::SELNEVEX.TProtoGarravexData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.garravexData_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends to field 10. Null throws.
      /// </summary>
      public Builder AddGarravexData(global::SELNEVEX.TProtoGarravexData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.garravexData_.Add(value);
        return this;
      }
      public Builder AddGarravexData(global::SELNEVEX.TProtoGarravexData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.garravexData_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends a sequence to field 10.
      /// </summary>
      public Builder AddRangeGarravexData(scg::IEnumerable<global::SELNEVEX.TProtoGarravexData> values) {
        PrepareBuilder();
        result.garravexData_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties field 10's list; SmbusData is unaffected.
      /// </summary>
      public Builder ClearGarravexData() {
        PrepareBuilder();
        result.garravexData_.Clear();
        return this;
      }
      
      /// <summary>
      /// The live SmbusData list. Same element type as GarravexData, but a separate list.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoGarravexData> SmbusDataList {
        get { return PrepareBuilder().smbusData_; }
      }
      public int SmbusDataCount {
        get { return result.SmbusDataCount; }
      }
      public global::SELNEVEX.TProtoGarravexData GetSmbusData(int index) {
        return result.GetSmbusData(index);
      }
      /// <summary>
      /// Replaces an entry in field 11's list.
      /// </summary>
      public Builder SetSmbusData(int index, global::SELNEVEX.TProtoGarravexData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.smbusData_[index] = value;
        return this;
      }
      public Builder SetSmbusData(int index, global::SELNEVEX.TProtoGarravexData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.smbusData_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends to field 11. Null throws.
      /// </summary>
      public Builder AddSmbusData(global::SELNEVEX.TProtoGarravexData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.smbusData_.Add(value);
        return this;
      }
      public Builder AddSmbusData(global::SELNEVEX.TProtoGarravexData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.smbusData_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends a sequence to field 11.
      /// </summary>
      public Builder AddRangeSmbusData(scg::IEnumerable<global::SELNEVEX.TProtoGarravexData> values) {
        PrepareBuilder();
        result.smbusData_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties field 11's list only.
      /// </summary>
      public Builder ClearSmbusData() {
        PrepareBuilder();
        result.smbusData_.Clear();
        return this;
      }
      
      /// <summary>
      /// The live FreeData list of the private copy.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoFreeData> FreeDataList {
        get { return PrepareBuilder().freeData_; }
      }
      public int FreeDataCount {
        get { return result.FreeDataCount; }
      }
      public global::SELNEVEX.TProtoFreeData GetFreeData(int index) {
        return result.GetFreeData(index);
      }
      /// <summary>
      /// Replaces a FreeData entry.
      /// </summary>
      public Builder SetFreeData(int index, global::SELNEVEX.TProtoFreeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.freeData_[index] = value;
        return this;
      }
      public Builder SetFreeData(int index, global::SELNEVEX.TProtoFreeData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.freeData_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends a FreeData entry. Null throws.
      /// </summary>
      public Builder AddFreeData(global::SELNEVEX.TProtoFreeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.freeData_.Add(value);
        return this;
      }
      public Builder AddFreeData(global::SELNEVEX.TProtoFreeData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.freeData_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every FreeData entry in the sequence.
      /// </summary>
      public Builder AddRangeFreeData(scg::IEnumerable<global::SELNEVEX.TProtoFreeData> values) {
        PrepareBuilder();
        result.freeData_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the FreeData list.
      /// </summary>
      public Builder ClearFreeData() {
        PrepareBuilder();
        result.freeData_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Touches DfData.Descriptor so DfData's static setup runs first.
    /// </summary>
    static TProtoOneDf() {
      object.ReferenceEquals(global::SELNEVEX.DfData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoTestInfo : pb::GeneratedMessage<TProtoTestInfo, TProtoTestInfo.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Holds TestId, DataSerial and MainChNo as uint varints, and Guid as a raw ByteString. Nothing
    /// here is repeated, so there is nothing for MakeReadOnly to freeze.
    /// </summary>
    private TProtoTestInfo() { }
    /// <summary>
    /// The shared empty instance, returned by TProtoOneDf.TestInfo when unset.
    /// </summary>
    private static readonly TProtoTestInfo defaultInstance = new TProtoTestInfo().MakeReadOnly();
    /// <summary>
    /// Names sorted ordinally, so "DataSerial" sits at index 0 although it is field 2.
    /// </summary>
    private static readonly string[] _tProtoTestInfoFieldNames = new string[] { "DataSerial", "Guid", "MainChNo", "TestId" };
    /// <summary>
    /// Tags parallel to the names: DataSerial (2&lt;&lt;3)|0 = 16, Guid (4&lt;&lt;3)|2 = 34,
    /// MainChNo 24, TestId 8.
    /// </summary>
    private static readonly uint[] _tProtoTestInfoFieldTags = new uint[] { 16, 34, 24, 8 };
    public static TProtoTestInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoTestInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoTestInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoTestInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoTestInfo, TProtoTestInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoTestInfo__FieldAccessorTable; }
    }
    
    public const int TestIdFieldNumber = 1;
    /// <summary>
    /// Presence flag for field 1.
    /// </summary>
    private bool hasTestId;
    /// <summary>
    /// Reads 0 when unset.
    /// </summary>
    private uint testId_;
    public bool HasTestId {
      get { return hasTestId; }
    }
    [global::System.CLSCompliant(false)]
    public uint TestId {
      get { return testId_; }
    }
    
    public const int DataSerialFieldNumber = 2;
    /// <summary>
    /// Presence flag for field 2.
    /// </summary>
    private bool hasDataSerial;
    private uint dataSerial_;
    public bool HasDataSerial {
      get { return hasDataSerial; }
    }
    [global::System.CLSCompliant(false)]
    public uint DataSerial {
      get { return dataSerial_; }
    }
    
    public const int MainChNoFieldNumber = 3;
    /// <summary>
    /// Presence flag for field 3.
    /// </summary>
    private bool hasMainChNo;
    private uint mainChNo_;
    public bool HasMainChNo {
      get { return hasMainChNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint MainChNo {
      get { return mainChNo_; }
    }
    
    public const int GuidFieldNumber = 4;
    private bool hasGuid;
    /// <summary>
    /// Starts as ByteString.Empty, not null, so the Guid getter never returns null.
    /// </summary>
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    /// <summary>
    /// Reads as empty bytes when unset. HasGuid tells that apart from empty bytes that were
    /// actually sent.
    /// </summary>
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    /// <summary>
    /// No required fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 4 in order; field_names indexes 3, 0, 2 and 1 are TestId, DataSerial,
    /// MainChNo and Guid.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing.
      CalcSerializedSize();
      string[] field_names = _tProtoTestInfoFieldNames;
      if (hasTestId) {
        output.WriteUInt32(1, field_names[3], TestId);
      }
      if (hasDataSerial) {
        output.WriteUInt32(2, field_names[0], DataSerial);
      }
      if (hasMainChNo) {
        output.WriteUInt32(3, field_names[2], MainChNo);
      }
      if (hasGuid) {
        // Writes a tag, a length prefix, and then the bytes unchanged.
        output.WriteBytes(4, field_names[1], Guid);
      }
      // Unknown fields go last.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed.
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
    /// For example, TestId 5 costs 2, DataSerial 200 costs 1 + 2 = 3, and a 16-byte Guid costs 1 +
    /// 1 + 16 = 18, for a total of 23 plus unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      // The cache is checked again because WriteTo calls this method directly.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasTestId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, TestId);
      }
      if (hasDataSerial) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, DataSerial);
      }
      if (hasMainChNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, MainChNo);
      }
      if (hasGuid) {
        // Includes the tag, the length varint and the bytes themselves.
        size += pb::CodedOutputStream.ComputeBytesSize(4, Guid);
      }
      size += UnknownFields.SerializedSize;
      // Stored so later queries are free.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses one whole message from the ByteString.
    /// </summary>
    public static TProtoTestInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoTestInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoTestInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoTestInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoTestInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoTestInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Length-prefixed input.
    /// </summary>
    public static TProtoTestInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoTestInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoTestInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoTestInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze, because ByteString values do not change.
    /// </summary>
    private TProtoTestInfo MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// New builder on the empty instance.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this message until the first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoTestInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoTestInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts read-only on the default.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom until the first write.
      /// </summary>
      internal Builder(TProtoTestInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While true, result is shared and must be copied before a write.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoTestInfo result;
      
      /// <summary>
      /// Copies on write. The flag is cleared before MergeFrom so the nested PrepareBuilder call
      /// does not recurse.
      /// </summary>
      private TProtoTestInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoTestInfo original = result;
          result = new TProtoTestInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads without copying.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Always a private copy.
      /// </summary>
      protected override TProtoTestInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Back to the shared default.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares if read-only, and otherwise copies.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoTestInfo.Descriptor; }
      }
      
      public override TProtoTestInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoTestInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes by marking the builder read-only; a repeat call returns the same object.
      /// </summary>
      public override TProtoTestInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same type uses the typed merge; others merge by descriptor.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoTestInfo) {
          return MergeFrom((TProtoTestInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present fields in other overwrite these. Guid is replaced, not joined, so 16 bytes here
      /// merged with 4 bytes there leave those 4 bytes.
      /// </summary>
      public override Builder MergeFrom(TProtoTestInfo other) {
        // Skipped for the shared empty instance.
        if (other == global::SELNEVEX.TProtoTestInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTestId) {
          TestId = other.TestId;
        }
        if (other.HasDataSerial) {
          DataSerial = other.DataSerial;
        }
        if (other.HasMainChNo) {
          MainChNo = other.MainChNo;
        }
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        // Combines unknown fields.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tags 8, 16 and 24 fill the three uints, tag 34 fills Guid, and others are kept as unknown.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Parsing writes into result, so it is made private first.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // False at the end of input.
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input, for example "Guid" becomes tag 34.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoTestInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoTestInfoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // A group end stops reading here.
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
            // Each occurrence overwrites, so the last TestId wins.
            result.hasTestId = input.ReadUInt32(ref result.testId_);
            break;
          }
          case 16: {
            result.hasDataSerial = input.ReadUInt32(ref result.dataSerial_);
            break;
          }
          case 24: {
            result.hasMainChNo = input.ReadUInt32(ref result.mainChNo_);
            break;
          }
          case 34: {
            // Reads a length-prefixed byte block into guid_ and marks it present.
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          }
        }
      
        // Commits unknown fields once.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasTestId {
        get { return result.hasTestId; }
      }
      [global::System.CLSCompliant(false)]
      public uint TestId {
        get { return result.TestId; }
        set { SetTestId(value); }
      }
      /// <summary>
      /// Marks present even for 0.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetTestId(uint value) {
        PrepareBuilder();
        result.hasTestId = true;
        result.testId_ = value;
        return this;
      }
      /// <summary>
      /// Back to 0 and absent.
      /// </summary>
      public Builder ClearTestId() {
        PrepareBuilder();
        result.hasTestId = false;
        result.testId_ = 0;
        return this;
      }
      
      public bool HasDataSerial {
        get { return result.hasDataSerial; }
      }
      [global::System.CLSCompliant(false)]
      public uint DataSerial {
        get { return result.DataSerial; }
        set { SetDataSerial(value); }
      }
      /// <summary>
      /// Marks DataSerial present and stores it.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetDataSerial(uint value) {
        PrepareBuilder();
        result.hasDataSerial = true;
        result.dataSerial_ = value;
        return this;
      }
      /// <summary>
      /// Back to 0 and absent.
      /// </summary>
      public Builder ClearDataSerial() {
        PrepareBuilder();
        result.hasDataSerial = false;
        result.dataSerial_ = 0;
        return this;
      }
      
      public bool HasMainChNo {
        get { return result.hasMainChNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint MainChNo {
        get { return result.MainChNo; }
        set { SetMainChNo(value); }
      }
      /// <summary>
      /// Marks MainChNo present and stores it.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetMainChNo(uint value) {
        PrepareBuilder();
        result.hasMainChNo = true;
        result.mainChNo_ = value;
        return this;
      }
      /// <summary>
      /// Back to 0 and absent.
      /// </summary>
      public Builder ClearMainChNo() {
        PrepareBuilder();
        result.hasMainChNo = false;
        result.mainChNo_ = 0;
        return this;
      }
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      public pb::ByteString Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// Null throws. Empty bytes are accepted and count as present.
      /// </summary>
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Back to empty bytes and absent, so field 4 is not written.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Touches DfData.Descriptor so DfData's static setup runs first.
    /// </summary>
    static TProtoTestInfo() {
      object.ReferenceEquals(global::SELNEVEX.DfData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoMainData : pb::GeneratedMessage<TProtoMainData, TProtoMainData.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Eleven optional numeric fields: three floats written as fixed 4 bytes, six doubles written
    /// as fixed 8 bytes, and two uints written as varints. Nothing here is repeated.
    /// </summary>
    private TProtoMainData() { }
    /// <summary>
    /// The shared empty instance, returned by TProtoOneDf.MainData when unset.
    /// </summary>
    private static readonly TProtoMainData defaultInstance = new TProtoMainData().MakeReadOnly();
    /// <summary>
    /// Names sorted ordinally. WriteTo maps field numbers to these indexes, for example Voltage to
    /// 10 and Current to 3.
    /// </summary>
    private static readonly string[] _tProtoMainDataFieldNames = new string[] { "ChgCap", "ChgEnergy", "CurStepRange", "Current", "DchgCap", "DchgEnergy", "StatusSwitchNum", "TimeInterval", "TotalCap", "TotalEng", "Voltage" };
    /// <summary>
    /// Tags carry the wire type. Floats use type 5, as in Voltage (1&lt;&lt;3)|5 = 13. Doubles use
    /// type 1, as in ChgCap (3&lt;&lt;3)|1 = 25. Varints use type 0, as in TimeInterval
    /// (8&lt;&lt;3)|0 = 64.
    /// </summary>
    private static readonly uint[] _tProtoMainDataFieldTags = new uint[] { 25, 41, 61, 21, 33, 49, 72, 64, 81, 89, 13 };
    public static TProtoMainData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoMainData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoMainData ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoMainData__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoMainData, TProtoMainData.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoMainData__FieldAccessorTable; }
    }
    
    public const int VoltageFieldNumber = 1;
    /// <summary>
    /// Presence flag; a Voltage of 0 that was set is still written.
    /// </summary>
    private bool hasVoltage;
    /// <summary>
    /// Reads 0 when unset.
    /// </summary>
    private float voltage_;
    public bool HasVoltage {
      get { return hasVoltage; }
    }
    public float Voltage {
      get { return voltage_; }
    }
    
    public const int CurrentFieldNumber = 2;
    private bool hasCurrent;
    private float current_;
    public bool HasCurrent {
      get { return hasCurrent; }
    }
    public float Current {
      get { return current_; }
    }
    
    public const int ChgCapFieldNumber = 3;
    private bool hasChgCap;
    /// <summary>
    /// Double precision, written as 8 bytes.
    /// </summary>
    private double chgCap_;
    public bool HasChgCap {
      get { return hasChgCap; }
    }
    public double ChgCap {
      get { return chgCap_; }
    }
    
    public const int DchgCapFieldNumber = 4;
    private bool hasDchgCap;
    private double dchgCap_;
    public bool HasDchgCap {
      get { return hasDchgCap; }
    }
    public double DchgCap {
      get { return dchgCap_; }
    }
    
    public const int ChgEnergyFieldNumber = 5;
    private bool hasChgEnergy;
    private double chgEnergy_;
    public bool HasChgEnergy {
      get { return hasChgEnergy; }
    }
    public double ChgEnergy {
      get { return chgEnergy_; }
    }
    
    public const int DchgEnergyFieldNumber = 6;
    private bool hasDchgEnergy;
    private double dchgEnergy_;
    public bool HasDchgEnergy {
      get { return hasDchgEnergy; }
    }
    public double DchgEnergy {
      get { return dchgEnergy_; }
    }
    
    public const int CurStepRangeFieldNumber = 7;
    private bool hasCurStepRange;
    /// <summary>
    /// A float under field 7, tag 61.
    /// </summary>
    private float curStepRange_;
    public bool HasCurStepRange {
      get { return hasCurStepRange; }
    }
    public float CurStepRange {
      get { return curStepRange_; }
    }
    
    public const int TimeIntervalFieldNumber = 8;
    private bool hasTimeInterval;
    /// <summary>
    /// A uint varint under field 8.
    /// </summary>
    private uint timeInterval_;
    public bool HasTimeInterval {
      get { return hasTimeInterval; }
    }
    [global::System.CLSCompliant(false)]
    public uint TimeInterval {
      get { return timeInterval_; }
    }
    
    public const int StatusSwitchNumFieldNumber = 9;
    private bool hasStatusSwitchNum;
    /// <summary>
    /// A uint varint under field 9, tag 72.
    /// </summary>
    private uint statusSwitchNum_;
    public bool HasStatusSwitchNum {
      get { return hasStatusSwitchNum; }
    }
    [global::System.CLSCompliant(false)]
    public uint StatusSwitchNum {
      get { return statusSwitchNum_; }
    }
    
    public const int TotalCapFieldNumber = 10;
    private bool hasTotalCap;
    /// <summary>
    /// A double under field 10, tag 81.
    /// </summary>
    private double totalCap_;
    public bool HasTotalCap {
      get { return hasTotalCap; }
    }
    public double TotalCap {
      get { return totalCap_; }
    }
    
    public const int TotalEngFieldNumber = 11;
    private bool hasTotalEng;
    /// <summary>
    /// A double under field 11, tag 89.
    /// </summary>
    private double totalEng_;
    public bool HasTotalEng {
      get { return hasTotalEng; }
    }
    public double TotalEng {
      get { return totalEng_; }
    }
    
    /// <summary>
    /// No required fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 11 in number order, each only if present, then unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing.
      CalcSerializedSize();
      string[] field_names = _tProtoMainDataFieldNames;
      if (hasVoltage) {
        // Four raw bytes of the float after the tag.
        output.WriteFloat(1, field_names[10], Voltage);
      }
      if (hasCurrent) {
        output.WriteFloat(2, field_names[3], Current);
      }
      if (hasChgCap) {
        // Eight raw bytes of the double after the tag.
        output.WriteDouble(3, field_names[0], ChgCap);
      }
      if (hasDchgCap) {
        output.WriteDouble(4, field_names[4], DchgCap);
      }
      if (hasChgEnergy) {
        output.WriteDouble(5, field_names[1], ChgEnergy);
      }
      if (hasDchgEnergy) {
        output.WriteDouble(6, field_names[5], DchgEnergy);
      }
      if (hasCurStepRange) {
        output.WriteFloat(7, field_names[2], CurStepRange);
      }
      if (hasTimeInterval) {
        // A varint, so small values take few bytes.
        output.WriteUInt32(8, field_names[7], TimeInterval);
      }
      if (hasStatusSwitchNum) {
        output.WriteUInt32(9, field_names[6], StatusSwitchNum);
      }
      if (hasTotalCap) {
        output.WriteDouble(10, field_names[8], TotalCap);
      }
      if (hasTotalEng) {
        output.WriteDouble(11, field_names[9], TotalEng);
      }
      // Unknown fields go last.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed.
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
    /// Each float costs 5, each double 9, and each uint 1 plus its varint length. With all fields
    /// set, TimeInterval = 1000 (3 bytes) and StatusSwitchNum = 3 (2 bytes), the total is 15 + 54 +
    /// 3 + 2 = 74.
    /// </summary>
    private int CalcSerializedSize() {
      // The cache is checked again because WriteTo calls this method directly.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasVoltage) {
        // Always 5 bytes when present, whatever the value.
        size += pb::CodedOutputStream.ComputeFloatSize(1, Voltage);
      }
      if (hasCurrent) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, Current);
      }
      if (hasChgCap) {
        // Always 9 bytes when present.
        size += pb::CodedOutputStream.ComputeDoubleSize(3, ChgCap);
      }
      if (hasDchgCap) {
        size += pb::CodedOutputStream.ComputeDoubleSize(4, DchgCap);
      }
      if (hasChgEnergy) {
        size += pb::CodedOutputStream.ComputeDoubleSize(5, ChgEnergy);
      }
      if (hasDchgEnergy) {
        size += pb::CodedOutputStream.ComputeDoubleSize(6, DchgEnergy);
      }
      if (hasCurStepRange) {
        size += pb::CodedOutputStream.ComputeFloatSize(7, CurStepRange);
      }
      if (hasTimeInterval) {
        // Depends on the value: 1 to 127 needs 1 varint byte, and values from 128 up to 16383 need
        // 2.
        size += pb::CodedOutputStream.ComputeUInt32Size(8, TimeInterval);
      }
      if (hasStatusSwitchNum) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, StatusSwitchNum);
      }
      if (hasTotalCap) {
        size += pb::CodedOutputStream.ComputeDoubleSize(10, TotalCap);
      }
      if (hasTotalEng) {
        size += pb::CodedOutputStream.ComputeDoubleSize(11, TotalEng);
      }
      // Includes unknown fields.
      size += UnknownFields.SerializedSize;
      // Stored for later queries.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses one whole message.
    /// </summary>
    public static TProtoMainData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoMainData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoMainData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoMainData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoMainData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoMainData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Length-prefixed input.
    /// </summary>
    public static TProtoMainData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoMainData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoMainData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoMainData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze; every field is a value.
    /// </summary>
    private TProtoMainData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoMainData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoMainData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts read-only on the default.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom until the first write.
      /// </summary>
      internal Builder(TProtoMainData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While true, result is shared and must be copied before a write.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoMainData result;
      
      /// <summary>
      /// Copies on write. The flag is cleared before MergeFrom to stop recursion.
      /// </summary>
      private TProtoMainData PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoMainData original = result;
          result = new TProtoMainData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Always a private copy.
      /// </summary>
      protected override TProtoMainData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Back to the shared default.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares if read-only, and otherwise copies.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoMainData.Descriptor; }
      }
      
      public override TProtoMainData DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoMainData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes by marking the builder read-only.
      /// </summary>
      public override TProtoMainData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same type uses the typed merge; others merge by descriptor.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoMainData) {
          return MergeFrom((TProtoMainData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field present in other overwrites the one here, and absent ones leave it. For
      /// example, merging a message with only Current = 1.5 changes nothing but Current.
      /// </summary>
      public override Builder MergeFrom(TProtoMainData other) {
        // Skipped for the shared empty instance.
        if (other == global::SELNEVEX.TProtoMainData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasVoltage) {
          Voltage = other.Voltage;
        }
        if (other.HasCurrent) {
          Current = other.Current;
        }
        if (other.HasChgCap) {
          ChgCap = other.ChgCap;
        }
        if (other.HasDchgCap) {
          DchgCap = other.DchgCap;
        }
        if (other.HasChgEnergy) {
          ChgEnergy = other.ChgEnergy;
        }
        if (other.HasDchgEnergy) {
          DchgEnergy = other.DchgEnergy;
        }
        if (other.HasCurStepRange) {
          CurStepRange = other.CurStepRange;
        }
        if (other.HasTimeInterval) {
          TimeInterval = other.TimeInterval;
        }
        if (other.HasStatusSwitchNum) {
          StatusSwitchNum = other.StatusSwitchNum;
        }
        if (other.HasTotalCap) {
          TotalCap = other.TotalCap;
        }
        if (other.HasTotalEng) {
          TotalEng = other.TotalEng;
        }
        // Combines unknown fields.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tags 13, 21 and 61 read floats, tags 25, 33, 41, 49, 81 and 89 read doubles, tags 64 and
      /// 72 read uints, and any other tag is kept as unknown.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Parsing writes into result, so it is made private first.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // False at the end of input.
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input, for example "TotalEng" becomes tag 89.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoMainDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoMainDataFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // A group end stops reading here.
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
          case 13: {
            // Reads 4 bytes into voltage_; a repeat overwrites.
            result.hasVoltage = input.ReadFloat(ref result.voltage_);
            break;
          }
          case 21: {
            result.hasCurrent = input.ReadFloat(ref result.current_);
            break;
          }
          case 25: {
            // Reads 8 bytes into chgCap_.
            result.hasChgCap = input.ReadDouble(ref result.chgCap_);
            break;
          }
          case 33: {
            result.hasDchgCap = input.ReadDouble(ref result.dchgCap_);
            break;
          }
          case 41: {
            result.hasChgEnergy = input.ReadDouble(ref result.chgEnergy_);
            break;
          }
          case 49: {
            result.hasDchgEnergy = input.ReadDouble(ref result.dchgEnergy_);
            break;
          }
          case 61: {
            // Field 7 is a float, so tag 61 carries wire type 5.
            result.hasCurStepRange = input.ReadFloat(ref result.curStepRange_);
            break;
          }
          case 64: {
            // Reads a varint into timeInterval_.
            result.hasTimeInterval = input.ReadUInt32(ref result.timeInterval_);
            break;
          }
          case 72: {
            result.hasStatusSwitchNum = input.ReadUInt32(ref result.statusSwitchNum_);
            break;
          }
          case 81: {
            // Field 10 is a double, so tag 81 carries wire type 1.
            result.hasTotalCap = input.ReadDouble(ref result.totalCap_);
            break;
          }
          case 89: {
            result.hasTotalEng = input.ReadDouble(ref result.totalEng_);
            break;
          }
          }
        }
      
        // Commits unknown fields once.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasVoltage {
        get { return result.hasVoltage; }
      }
      public float Voltage {
        get { return result.Voltage; }
        set { SetVoltage(value); }
      }
      /// <summary>
      /// Any float is stored as given, with no range check.
      /// </summary>
      public Builder SetVoltage(float value) {
        PrepareBuilder();
        result.hasVoltage = true;
        result.voltage_ = value;
        return this;
      }
      /// <summary>
      /// Back to 0 and absent.
      /// </summary>
      public Builder ClearVoltage() {
        PrepareBuilder();
        result.hasVoltage = false;
        result.voltage_ = 0F;
        return this;
      }
      
      public bool HasCurrent {
        get { return result.hasCurrent; }
      }
      public float Current {
        get { return result.Current; }
        set { SetCurrent(value); }
      }
      /// <summary>
      /// Stores Current and marks it present.
      /// </summary>
      public Builder SetCurrent(float value) {
        PrepareBuilder();
        result.hasCurrent = true;
        result.current_ = value;
        return this;
      }
      public Builder ClearCurrent() {
        PrepareBuilder();
        result.hasCurrent = false;
        result.current_ = 0F;
        return this;
      }
      
      public bool HasChgCap {
        get { return result.hasChgCap; }
      }
      public double ChgCap {
        get { return result.ChgCap; }
        set { SetChgCap(value); }
      }
      /// <summary>
      /// Stores ChgCap and marks it present.
      /// </summary>
      public Builder SetChgCap(double value) {
        PrepareBuilder();
        result.hasChgCap = true;
        result.chgCap_ = value;
        return this;
      }
      public Builder ClearChgCap() {
        PrepareBuilder();
        result.hasChgCap = false;
        result.chgCap_ = 0D;
        return this;
      }
      
      public bool HasDchgCap {
        get { return result.hasDchgCap; }
      }
      public double DchgCap {
        get { return result.DchgCap; }
        set { SetDchgCap(value); }
      }
      /// <summary>
      /// Stores DchgCap and marks it present.
      /// </summary>
      public Builder SetDchgCap(double value) {
        PrepareBuilder();
        result.hasDchgCap = true;
        result.dchgCap_ = value;
        return this;
      }
      public Builder ClearDchgCap() {
        PrepareBuilder();
        result.hasDchgCap = false;
        result.dchgCap_ = 0D;
        return this;
      }
      
      public bool HasChgEnergy {
        get { return result.hasChgEnergy; }
      }
      public double ChgEnergy {
        get { return result.ChgEnergy; }
        set { SetChgEnergy(value); }
      }
      /// <summary>
      /// Stores ChgEnergy and marks it present.
      /// </summary>
      public Builder SetChgEnergy(double value) {
        PrepareBuilder();
        result.hasChgEnergy = true;
        result.chgEnergy_ = value;
        return this;
      }
      public Builder ClearChgEnergy() {
        PrepareBuilder();
        result.hasChgEnergy = false;
        result.chgEnergy_ = 0D;
        return this;
      }
      
      public bool HasDchgEnergy {
        get { return result.hasDchgEnergy; }
      }
      public double DchgEnergy {
        get { return result.DchgEnergy; }
        set { SetDchgEnergy(value); }
      }
      /// <summary>
      /// Stores DchgEnergy and marks it present.
      /// </summary>
      public Builder SetDchgEnergy(double value) {
        PrepareBuilder();
        result.hasDchgEnergy = true;
        result.dchgEnergy_ = value;
        return this;
      }
      public Builder ClearDchgEnergy() {
        PrepareBuilder();
        result.hasDchgEnergy = false;
        result.dchgEnergy_ = 0D;
        return this;
      }
      
      public bool HasCurStepRange {
        get { return result.hasCurStepRange; }
      }
      public float CurStepRange {
        get { return result.CurStepRange; }
        set { SetCurStepRange(value); }
      }
      /// <summary>
      /// Stores CurStepRange and marks it present.
      /// </summary>
      public Builder SetCurStepRange(float value) {
        PrepareBuilder();
        result.hasCurStepRange = true;
        result.curStepRange_ = value;
        return this;
      }
      public Builder ClearCurStepRange() {
        PrepareBuilder();
        result.hasCurStepRange = false;
        result.curStepRange_ = 0F;
        return this;
      }
      
      public bool HasTimeInterval {
        get { return result.hasTimeInterval; }
      }
      [global::System.CLSCompliant(false)]
      public uint TimeInterval {
        get { return result.TimeInterval; }
        set { SetTimeInterval(value); }
      }
      /// <summary>
      /// Stores TimeInterval and marks it present, even for 0.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetTimeInterval(uint value) {
        PrepareBuilder();
        result.hasTimeInterval = true;
        result.timeInterval_ = value;
        return this;
      }
      public Builder ClearTimeInterval() {
        PrepareBuilder();
        result.hasTimeInterval = false;
        result.timeInterval_ = 0;
        return this;
      }
      
      public bool HasStatusSwitchNum {
        get { return result.hasStatusSwitchNum; }
      }
      [global::System.CLSCompliant(false)]
      public uint StatusSwitchNum {
        get { return result.StatusSwitchNum; }
        set { SetStatusSwitchNum(value); }
      }
      /// <summary>
      /// Stores StatusSwitchNum and marks it present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetStatusSwitchNum(uint value) {
        PrepareBuilder();
        result.hasStatusSwitchNum = true;
        result.statusSwitchNum_ = value;
        return this;
      }
      public Builder ClearStatusSwitchNum() {
        PrepareBuilder();
        result.hasStatusSwitchNum = false;
        result.statusSwitchNum_ = 0;
        return this;
      }
      
      public bool HasTotalCap {
        get { return result.hasTotalCap; }
      }
      public double TotalCap {
        get { return result.TotalCap; }
        set { SetTotalCap(value); }
      }
      /// <summary>
      /// Stores TotalCap and marks it present.
      /// </summary>
      public Builder SetTotalCap(double value) {
        PrepareBuilder();
        result.hasTotalCap = true;
        result.totalCap_ = value;
        return this;
      }
      public Builder ClearTotalCap() {
        PrepareBuilder();
        result.hasTotalCap = false;
        result.totalCap_ = 0D;
        return this;
      }
      
      public bool HasTotalEng {
        get { return result.hasTotalEng; }
      }
      public double TotalEng {
        get { return result.TotalEng; }
        set { SetTotalEng(value); }
      }
      /// <summary>
      /// Stores TotalEng and marks it present.
      /// </summary>
      public Builder SetTotalEng(double value) {
        PrepareBuilder();
        result.hasTotalEng = true;
        result.totalEng_ = value;
        return this;
      }
      /// <summary>
      /// Back to 0 and absent.
      /// </summary>
      public Builder ClearTotalEng() {
        PrepareBuilder();
        result.hasTotalEng = false;
        result.totalEng_ = 0D;
        return this;
      }
      
    }
    /// <summary>
    /// Touches DfData.Descriptor so DfData's static setup runs first.
    /// </summary>
    static TProtoMainData() {
      object.ReferenceEquals(global::SELNEVEX.DfData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoRunInfo : pb::GeneratedMessage<TProtoRunInfo, TProtoRunInfo.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Run state. It holds uint and ulong counters and times, two enum fields (ChStatus and
    /// StepType), and a repeated uint StepNo list, which is the only part MakeReadOnly has to
    /// freeze.
    /// </summary>
    private TProtoRunInfo() { }
    /// <summary>
    /// The shared empty instance, returned by TProtoOneDf.RunInfo when unset.
    /// </summary>
    private static readonly TProtoRunInfo defaultInstance = new TProtoRunInfo().MakeReadOnly();
    /// <summary>
    /// Names sorted ordinally. "RealTime" precedes "RealTimeMs" because it is a prefix of it.
    /// </summary>
    private static readonly string[] _tProtoRunInfoFieldNames = new string[] { "AllRunTime", "ChStatus", "CycleNo", "RealTime", "RealTimeMs", "RunStepCnt", "StepNo", "StepRunTime", "StepSwitchNum", "StepType" };
    /// <summary>
    /// Tags parallel to the names. Every field is a varint (wire type 0), for example RealTimeMs
    /// (10&lt;&lt;3)|0 = 80. StepNo is listed with its unpacked tag 48.
    /// </summary>
    private static readonly uint[] _tProtoRunInfoFieldTags = new uint[] { 24, 16, 40, 32, 80, 72, 48, 64, 8, 56 };
    public static TProtoRunInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoRunInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoRunInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoRunInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoRunInfo, TProtoRunInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoRunInfo__FieldAccessorTable; }
    }
    
    public const int StepSwitchNumFieldNumber = 1;
    /// <summary>
    /// Presence flag for field 1.
    /// </summary>
    private bool hasStepSwitchNum;
    private uint stepSwitchNum_;
    public bool HasStepSwitchNum {
      get { return hasStepSwitchNum; }
    }
    [global::System.CLSCompliant(false)]
    public uint StepSwitchNum {
      get { return stepSwitchNum_; }
    }
    
    public const int ChStatusFieldNumber = 2;
    private bool hasChStatus;
    /// <summary>
    /// Defaults to esIdle, so an unset ChStatus reads as esIdle. HasChStatus tells that apart from
    /// a real esIdle.
    /// </summary>
    private global::SELNEVEX.TChStatus chStatus_ = global::SELNEVEX.TChStatus.esIdle;
    public bool HasChStatus {
      get { return hasChStatus; }
    }
    public global::SELNEVEX.TChStatus ChStatus {
      get { return chStatus_; }
    }
    
    public const int AllRunTimeFieldNumber = 3;
    private bool hasAllRunTime;
    /// <summary>
    /// A ulong varint under field 3.
    /// </summary>
    private ulong allRunTime_;
    public bool HasAllRunTime {
      get { return hasAllRunTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong AllRunTime {
      get { return allRunTime_; }
    }
    
    public const int RealTimeFieldNumber = 4;
    private bool hasRealTime;
    /// <summary>
    /// A uint varint under field 4.
    /// </summary>
    private uint realTime_;
    public bool HasRealTime {
      get { return hasRealTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint RealTime {
      get { return realTime_; }
    }
    
    public const int CycleNoFieldNumber = 5;
    private bool hasCycleNo;
    private uint cycleNo_;
    public bool HasCycleNo {
      get { return hasCycleNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint CycleNo {
      get { return cycleNo_; }
    }
    
    public const int StepNoFieldNumber = 6;
    /// <summary>
    /// Field 6, a list of uints. It is frozen by MakeReadOnly.
    /// </summary>
    private pbc::PopsicleList<uint> stepNo_ = new pbc::PopsicleList<uint>();
    /// <summary>
    /// Wrapped in a read-only list, unlike the message lists of other types, which are returned
    /// directly.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> StepNoList {
      get { return pbc::Lists.AsReadOnly(stepNo_); }
    }
    /// <summary>
    /// Count of step numbers that WriteTo will emit.
    /// </summary>
    public int StepNoCount {
      get { return stepNo_.Count; }
    }
    /// <summary>
    /// The index must be below StepNoCount.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint GetStepNo(int index) {
      return stepNo_[index];
    }
    
    public const int StepTypeFieldNumber = 7;
    private bool hasStepType;
    /// <summary>
    /// Defaults to stNoneStep, so an unset StepType reads as that value.
    /// </summary>
    private global::SELNEVEX.TStepType stepType_ = global::SELNEVEX.TStepType.stNoneStep;
    public bool HasStepType {
      get { return hasStepType; }
    }
    public global::SELNEVEX.TStepType StepType {
      get { return stepType_; }
    }
    
    public const int StepRunTimeFieldNumber = 8;
    private bool hasStepRunTime;
    /// <summary>
    /// A ulong varint under field 8.
    /// </summary>
    private ulong stepRunTime_;
    public bool HasStepRunTime {
      get { return hasStepRunTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong StepRunTime {
      get { return stepRunTime_; }
    }
    
    public const int RunStepCntFieldNumber = 9;
    private bool hasRunStepCnt;
    private uint runStepCnt_;
    public bool HasRunStepCnt {
      get { return hasRunStepCnt; }
    }
    [global::System.CLSCompliant(false)]
    public uint RunStepCnt {
      get { return runStepCnt_; }
    }
    
    public const int RealTimeMsFieldNumber = 10;
    /// <summary>
    /// A uint varint under field 10, the highest field number here.
    /// </summary>
    private bool hasRealTimeMs;
    private uint realTimeMs_;
    public bool HasRealTimeMs {
      get { return hasRealTimeMs; }
    }
    [global::System.CLSCompliant(false)]
    public uint RealTimeMs {
      get { return realTimeMs_; }
    }
    
    /// <summary>
    /// No required fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 10 in number order, with StepNo as one record per element, then unknown
    /// fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing.
      CalcSerializedSize();
      string[] field_names = _tProtoRunInfoFieldNames;
      if (hasStepSwitchNum) {
        output.WriteUInt32(1, field_names[8], StepSwitchNum);
      }
      if (hasChStatus) {
        // The enum is written as its int value.
        output.WriteEnum(2, field_names[1], (int) ChStatus, ChStatus);
      }
      if (hasAllRunTime) {
        output.WriteUInt64(3, field_names[0], AllRunTime);
      }
      if (hasRealTime) {
        output.WriteUInt32(4, field_names[3], RealTime);
      }
      if (hasCycleNo) {
        output.WriteUInt32(5, field_names[2], CycleNo);
      }
      if (stepNo_.Count > 0) {
        // One tag 48 varint per element, which matches the 1-byte-per-element tag cost counted in
        // CalcSerializedSize.
        output.WriteUInt32Array(6, field_names[6], stepNo_);
      }
      if (hasStepType) {
        // Enum written as its int value under field 7.
        output.WriteEnum(7, field_names[9], (int) StepType, StepType);
      }
      if (hasStepRunTime) {
        output.WriteUInt64(8, field_names[7], StepRunTime);
      }
      if (hasRunStepCnt) {
        output.WriteUInt32(9, field_names[5], RunStepCnt);
      }
      if (hasRealTimeMs) {
        output.WriteUInt32(10, field_names[4], RealTimeMs);
      }
      // Unknown fields go last.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed.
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
    /// Adds each present field's tag and varint. ChStatus and StepType cost 1 tag byte plus their
    /// int value as a varint.
    /// </summary>
    private int CalcSerializedSize() {
      // The cache is checked again because WriteTo calls this method directly.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasStepSwitchNum) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, StepSwitchNum);
      }
      if (hasChStatus) {
        // Uses the enum's numeric value, so a larger value can take more bytes.
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) ChStatus);
      }
      if (hasAllRunTime) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, AllRunTime);
      }
      if (hasRealTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, RealTime);
      }
      if (hasCycleNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, CycleNo);
      }
      {
        // Block for the StepNo list. For example, [1, 200] takes 1 + 2 = 3 varint bytes, plus 2
        // tag bytes, for 5. An empty list adds 0.
        int dataSize = 0;
        foreach (uint element in StepNoList) {
          // Each element's varint length, without a tag.
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        // One tag byte per element, because tag 48 is below 128.
        size += 1 * stepNo_.Count;
      }
      if (hasStepType) {
        size += pb::CodedOutputStream.ComputeEnumSize(7, (int) StepType);
      }
      if (hasStepRunTime) {
        size += pb::CodedOutputStream.ComputeUInt64Size(8, StepRunTime);
      }
      if (hasRunStepCnt) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, RunStepCnt);
      }
      if (hasRealTimeMs) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, RealTimeMs);
      }
      // Includes unknown fields.
      size += UnknownFields.SerializedSize;
      // Stored for later queries.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses one whole message.
    /// </summary>
    public static TProtoRunInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoRunInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoRunInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoRunInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoRunInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoRunInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Length-prefixed input.
    /// </summary>
    public static TProtoRunInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoRunInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoRunInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoRunInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the StepNo list, the only mutable part.
    /// </summary>
    private TProtoRunInfo MakeReadOnly() {
      stepNo_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// New builder on the empty instance.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoRunInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoRunInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts read-only on the default.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom until the first write.
      /// </summary>
      internal Builder(TProtoRunInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While true, result is shared and must be copied before a write.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoRunInfo result;
      
      /// <summary>
      /// Copies on write, giving the copy its own StepNo list. The flag is cleared before MergeFrom
      /// to stop recursion.
      /// </summary>
      private TProtoRunInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoRunInfo original = result;
          result = new TProtoRunInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Always a private copy.
      /// </summary>
      protected override TProtoRunInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Back to the shared default.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares if read-only, and otherwise copies.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoRunInfo.Descriptor; }
      }
      
      public override TProtoRunInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoRunInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the StepNo list and marks the builder read-only.
      /// </summary>
      public override TProtoRunInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same type uses the typed merge; others merge by descriptor.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoRunInfo) {
          return MergeFrom((TProtoRunInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present scalars and enums overwrite, and StepNo entries are appended. For example, [1, 2]
      /// merged with [3] gives [1, 2, 3].
      /// </summary>
      public override Builder MergeFrom(TProtoRunInfo other) {
        // Skipped for the shared empty instance.
        if (other == global::SELNEVEX.TProtoRunInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStepSwitchNum) {
          StepSwitchNum = other.StepSwitchNum;
        }
        if (other.HasChStatus) {
          // Copied through the property setter, which sets presence.
          ChStatus = other.ChStatus;
        }
        if (other.HasAllRunTime) {
          AllRunTime = other.AllRunTime;
        }
        if (other.HasRealTime) {
          RealTime = other.RealTime;
        }
        if (other.HasCycleNo) {
          CycleNo = other.CycleNo;
        }
        if (other.stepNo_.Count != 0) {
          // Adds the other list's step numbers after the existing ones.
          result.stepNo_.Add(other.stepNo_);
        }
        if (other.HasStepType) {
          StepType = other.StepType;
        }
        if (other.HasStepRunTime) {
          StepRunTime = other.StepRunTime;
        }
        if (other.HasRunStepCnt) {
          RunStepCnt = other.RunStepCnt;
        }
        if (other.HasRealTimeMs) {
          RealTimeMs = other.RealTimeMs;
        }
        // Combines unknown fields.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads varint fields by tag, accepts StepNo in both packed and unpacked form, and keeps
      /// enum numbers that are not defined as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Parsing writes into result, so it is made private first.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // False at the end of input.
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input, for example "StepNo" becomes tag 48.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoRunInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoRunInfoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // A group end stops reading here.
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
            // A repeat overwrites.
            result.hasStepSwitchNum = input.ReadUInt32(ref result.stepSwitchNum_);
            break;
          }
          case 16: {
            object unknown;
            // ReadEnum returns true and sets chStatus_ only when the number matches a defined
            // TChStatus member.
            if(input.ReadEnum(ref result.chStatus_, out unknown)) {
              result.hasChStatus = true;
            } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A number not defined in TChStatus is kept under field 2 as a raw varint, so it is
              // written back out. A negative int is sign-extended to 64 bits.
              unknownFields.MergeVarintField(2, (ulong)(int)unknown);
            }
            break;
          }
          case 24: {
            // A ulong varint into allRunTime_.
            result.hasAllRunTime = input.ReadUInt64(ref result.allRunTime_);
            break;
          }
          case 32: {
            result.hasRealTime = input.ReadUInt32(ref result.realTime_);
            break;
          }
          case 40: {
            result.hasCycleNo = input.ReadUInt32(ref result.cycleNo_);
            break;
          }
          // Tag 48 is a single varint (wire type 0), and tag 50 is a packed block (wire type 2)
          // holding many varints. Both append to stepNo_.
          case 48: case 50: {
            input.ReadUInt32Array(tag, field_name, result.stepNo_);
            break;
          }
          case 56: {
            object unknown;
            // Sets stepType_ only for a defined TStepType member.
            if(input.ReadEnum(ref result.stepType_, out unknown)) {
              result.hasStepType = true;
            } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A StepType number not defined in the enum is kept under field 7.
              unknownFields.MergeVarintField(7, (ulong)(int)unknown);
            }
            break;
          }
          case 64: {
            // A ulong varint into stepRunTime_.
            result.hasStepRunTime = input.ReadUInt64(ref result.stepRunTime_);
            break;
          }
          case 72: {
            result.hasRunStepCnt = input.ReadUInt32(ref result.runStepCnt_);
            break;
          }
          case 80: {
            // A uint varint into realTimeMs_.
            result.hasRealTimeMs = input.ReadUInt32(ref result.realTimeMs_);
            break;
          }
          }
        }
      
        // Commits unknown fields, including kept enum numbers, once.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasStepSwitchNum {
        get { return result.hasStepSwitchNum; }
      }
      /// <summary>
      /// The getter reads without copying; the setter calls SetStepSwitchNum.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public uint StepSwitchNum {
        get { return result.StepSwitchNum; }
        set { SetStepSwitchNum(value); }
      }
      /// <summary>
      /// Marks present even for 0.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetStepSwitchNum(uint value) {
        PrepareBuilder();
        result.hasStepSwitchNum = true;
        result.stepSwitchNum_ = value;
        return this;
      }
      /// <summary>
      /// Back to 0 and absent.
      /// </summary>
      public Builder ClearStepSwitchNum() {
        PrepareBuilder();
        result.hasStepSwitchNum = false;
        result.stepSwitchNum_ = 0;
        return this;
      }
      
      public bool HasChStatus {
        get { return result.hasChStatus; }
      }
      /// <summary>
      /// Reads esIdle when unset.
      /// </summary>
      public global::SELNEVEX.TChStatus ChStatus {
        get { return result.ChStatus; }
        set { SetChStatus(value); }
      }
      /// <summary>
      /// Stores any TChStatus value given, without checking that it is defined.
      /// </summary>
      public Builder SetChStatus(global::SELNEVEX.TChStatus value) {
        PrepareBuilder();
        result.hasChStatus = true;
        result.chStatus_ = value;
        return this;
      }
      /// <summary>
      /// Back to esIdle and absent, so field 2 is not written.
      /// </summary>
      public Builder ClearChStatus() {
        PrepareBuilder();
        result.hasChStatus = false;
        result.chStatus_ = global::SELNEVEX.TChStatus.esIdle;
        return this;
      }
      
      public bool HasAllRunTime {
        get { return result.hasAllRunTime; }
      }
      [global::System.CLSCompliant(false)]
      public ulong AllRunTime {
        get { return result.AllRunTime; }
        set { SetAllRunTime(value); }
      }
      /// <summary>
      /// Stores AllRunTime and marks it present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetAllRunTime(ulong value) {
        PrepareBuilder();
        result.hasAllRunTime = true;
        result.allRunTime_ = value;
        return this;
      }
      /// <summary>
      /// Back to 0 and absent.
      /// </summary>
      public Builder ClearAllRunTime() {
        PrepareBuilder();
        result.hasAllRunTime = false;
        result.allRunTime_ = 0UL;
        return this;
      }
      
      public bool HasRealTime {
        get { return result.hasRealTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint RealTime {
        get { return result.RealTime; }
        set { SetRealTime(value); }
      }
      /// <summary>
      /// Stores RealTime and marks it present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetRealTime(uint value) {
        PrepareBuilder();
        result.hasRealTime = true;
        result.realTime_ = value;
        return this;
      }
      public Builder ClearRealTime() {
        PrepareBuilder();
        result.hasRealTime = false;
        result.realTime_ = 0;
        return this;
      }
      
      public bool HasCycleNo {
        get { return result.hasCycleNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint CycleNo {
        get { return result.CycleNo; }
        set { SetCycleNo(value); }
      }
      /// <summary>
      /// Stores CycleNo and marks it present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetCycleNo(uint value) {
        PrepareBuilder();
        result.hasCycleNo = true;
        result.cycleNo_ = value;
        return this;
      }
      public Builder ClearCycleNo() {
        PrepareBuilder();
        result.hasCycleNo = false;
        result.cycleNo_ = 0;
        return this;
      }
      
      /// <summary>
      /// The live StepNo list of the private copy. It is frozen after BuildPartial, so get it again
      /// to edit a new copy.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> StepNoList {
        get { return PrepareBuilder().stepNo_; }
      }
      /// <summary>
      /// Reads without copying.
      /// </summary>
      public int StepNoCount {
        get { return result.StepNoCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetStepNo(int index) {
        return result.GetStepNo(index);
      }
      /// <summary>
      /// Replaces the step number at index.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetStepNo(int index, uint value) {
        PrepareBuilder();
        result.stepNo_[index] = value;
        return this;
      }
      /// <summary>
      /// Appends one step number.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder AddStepNo(uint value) {
        PrepareBuilder();
        result.stepNo_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value in the sequence in order.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder AddRangeStepNo(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.stepNo_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties this builder's StepNo list.
      /// </summary>
      public Builder ClearStepNo() {
        PrepareBuilder();
        result.stepNo_.Clear();
        return this;
      }
      
      public bool HasStepType {
        get { return result.hasStepType; }
      }
      public global::SELNEVEX.TStepType StepType {
        get { return result.StepType; }
        set { SetStepType(value); }
      }
      /// <summary>
      /// Stores any TStepType value, without checking that it is defined.
      /// </summary>
      public Builder SetStepType(global::SELNEVEX.TStepType value) {
        PrepareBuilder();
        result.hasStepType = true;
        result.stepType_ = value;
        return this;
      }
      /// <summary>
      /// Back to stNoneStep and absent.
      /// </summary>
      public Builder ClearStepType() {
        PrepareBuilder();
        result.hasStepType = false;
        result.stepType_ = global::SELNEVEX.TStepType.stNoneStep;
        return this;
      }
      
      public bool HasStepRunTime {
        get { return result.hasStepRunTime; }
      }
      [global::System.CLSCompliant(false)]
      public ulong StepRunTime {
        get { return result.StepRunTime; }
        set { SetStepRunTime(value); }
      }
      /// <summary>
      /// Stores StepRunTime and marks it present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetStepRunTime(ulong value) {
        PrepareBuilder();
        result.hasStepRunTime = true;
        result.stepRunTime_ = value;
        return this;
      }
      public Builder ClearStepRunTime() {
        PrepareBuilder();
        result.hasStepRunTime = false;
        result.stepRunTime_ = 0UL;
        return this;
      }
      
      public bool HasRunStepCnt {
        get { return result.hasRunStepCnt; }
      }
      [global::System.CLSCompliant(false)]
      public uint RunStepCnt {
        get { return result.RunStepCnt; }
        set { SetRunStepCnt(value); }
      }
      /// <summary>
      /// Stores RunStepCnt and marks it present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetRunStepCnt(uint value) {
        PrepareBuilder();
        result.hasRunStepCnt = true;
        result.runStepCnt_ = value;
        return this;
      }
      public Builder ClearRunStepCnt() {
        PrepareBuilder();
        result.hasRunStepCnt = false;
        result.runStepCnt_ = 0;
        return this;
      }
      
      public bool HasRealTimeMs {
        get { return result.hasRealTimeMs; }
      }
      [global::System.CLSCompliant(false)]
      public uint RealTimeMs {
        get { return result.RealTimeMs; }
        set { SetRealTimeMs(value); }
      }
      /// <summary>
      /// Stores RealTimeMs and marks it present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetRealTimeMs(uint value) {
        PrepareBuilder();
        result.hasRealTimeMs = true;
        result.realTimeMs_ = value;
        return this;
      }
      /// <summary>
      /// Back to 0 and absent.
      /// </summary>
      public Builder ClearRealTimeMs() {
        PrepareBuilder();
        result.hasRealTimeMs = false;
        result.realTimeMs_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touches DfData.Descriptor so DfData's static setup runs first.
    /// </summary>
    static TProtoRunInfo() {
      object.ReferenceEquals(global::SELNEVEX.DfData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoAuxData : pb::GeneratedMessage<TProtoAuxData, TProtoAuxData.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// One auxiliary reading: a TDataType enum, three uint varints (AuxId, TypeID, DataSerial) and
    /// a float Value. It has no repeated fields.
    /// </summary>
    private TProtoAuxData() { }
    /// <summary>
    /// The shared empty instance, used as the prototype when TProtoOneDf parses its AuxData list.
    /// </summary>
    private static readonly TProtoAuxData defaultInstance = new TProtoAuxData().MakeReadOnly();
    /// <summary>
    /// Names sorted ordinally, so "AuxId" (field 2) comes first.
    /// </summary>
    private static readonly string[] _tProtoAuxDataFieldNames = new string[] { "AuxId", "DataSerial", "DataType", "TypeID", "Value" };
    /// <summary>
    /// Tags parallel to the names: AuxId 16, DataSerial 32, DataType (1&lt;&lt;3)|0 = 8, TypeID 24,
    /// and Value (5&lt;&lt;3)|5 = 45 as a fixed 4-byte float.
    /// </summary>
    private static readonly uint[] _tProtoAuxDataFieldTags = new uint[] { 16, 32, 8, 24, 45 };
    public static TProtoAuxData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoAuxData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoAuxData ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoAuxData__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoAuxData, TProtoAuxData.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoAuxData__FieldAccessorTable; }
    }
    
    public const int DataTypeFieldNumber = 1;
    /// <summary>
    /// Presence flag for the enum field.
    /// </summary>
    private bool hasDataType;
    /// <summary>
    /// Defaults to NONE, so an unset DataType reads as NONE.
    /// </summary>
    private global::SELNEVEX.TDataType dataType_ = global::SELNEVEX.TDataType.NONE;
    public bool HasDataType {
      get { return hasDataType; }
    }
    public global::SELNEVEX.TDataType DataType {
      get { return dataType_; }
    }
    
    public const int AuxIdFieldNumber = 2;
    private bool hasAuxId;
    /// <summary>
    /// A uint varint under field 2.
    /// </summary>
    private uint auxId_;
    public bool HasAuxId {
      get { return hasAuxId; }
    }
    [global::System.CLSCompliant(false)]
    public uint AuxId {
      get { return auxId_; }
    }
    
    public const int TypeIDFieldNumber = 3;
    private bool hasTypeID;
    /// <summary>
    /// A uint varint under field 3.
    /// </summary>
    private uint typeID_;
    public bool HasTypeID {
      get { return hasTypeID; }
    }
    [global::System.CLSCompliant(false)]
    public uint TypeID {
      get { return typeID_; }
    }
    
    public const int DataSerialFieldNumber = 4;
    private bool hasDataSerial;
    /// <summary>
    /// A uint varint under field 4.
    /// </summary>
    private uint dataSerial_;
    public bool HasDataSerial {
      get { return hasDataSerial; }
    }
    [global::System.CLSCompliant(false)]
    public uint DataSerial {
      get { return dataSerial_; }
    }
    
    public const int ValueFieldNumber = 5;
    private bool hasValue;
    /// <summary>
    /// A float, always 4 bytes when written.
    /// </summary>
    private float value_;
    public bool HasValue {
      get { return hasValue; }
    }
    public float Value {
      get { return value_; }
    }
    
    /// <summary>
    /// No required fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 5 in order; DataType goes as its int value.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing.
      CalcSerializedSize();
      string[] field_names = _tProtoAuxDataFieldNames;
      if (hasDataType) {
        // The enum is passed both as an int and as a value.
        output.WriteEnum(1, field_names[2], (int) DataType, DataType);
      }
      if (hasAuxId) {
        output.WriteUInt32(2, field_names[0], AuxId);
      }
      if (hasTypeID) {
        output.WriteUInt32(3, field_names[3], TypeID);
      }
      if (hasDataSerial) {
        output.WriteUInt32(4, field_names[1], DataSerial);
      }
      if (hasValue) {
        output.WriteFloat(5, field_names[4], Value);
      }
      // Unknown fields go last.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed.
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
    /// For example, DataType with value 2 costs 2, AuxId 3 costs 2, TypeID 1 costs 2, DataSerial
    /// 70000 costs 1 + 3 = 4, and Value costs 5, for a total of 15.
    /// </summary>
    private int CalcSerializedSize() {
      // The cache is checked again because WriteTo calls this method directly.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasDataType) {
        // Sized by the enum's numeric value.
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) DataType);
      }
      if (hasAuxId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, AuxId);
      }
      if (hasTypeID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, TypeID);
      }
      if (hasDataSerial) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, DataSerial);
      }
      if (hasValue) {
        // Always 5 bytes when present.
        size += pb::CodedOutputStream.ComputeFloatSize(5, Value);
      }
      // Includes unknown fields.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses one whole message.
    /// </summary>
    public static TProtoAuxData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoAuxData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoAuxData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoAuxData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoAuxData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoAuxData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Length-prefixed input.
    /// </summary>
    public static TProtoAuxData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoAuxData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoAuxData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoAuxData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze.
    /// </summary>
    private TProtoAuxData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoAuxData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoAuxData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts read-only on the default.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom until the first write.
      /// </summary>
      internal Builder(TProtoAuxData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While true, result is shared and must be copied before a write.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoAuxData result;
      
      /// <summary>
      /// Copies on write. The flag is cleared before MergeFrom to stop recursion.
      /// </summary>
      private TProtoAuxData PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoAuxData original = result;
          result = new TProtoAuxData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Always a private copy.
      /// </summary>
      protected override TProtoAuxData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Back to the shared default.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares if read-only, and otherwise copies.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoAuxData.Descriptor; }
      }
      
      public override TProtoAuxData DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoAuxData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes by marking the builder read-only.
      /// </summary>
      public override TProtoAuxData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same type uses the typed merge; others merge by descriptor.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoAuxData) {
          return MergeFrom((TProtoAuxData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field present in other overwrites the one here.
      /// </summary>
      public override Builder MergeFrom(TProtoAuxData other) {
        // Skipped for the shared empty instance.
        if (other == global::SELNEVEX.TProtoAuxData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDataType) {
          DataType = other.DataType;
        }
        if (other.HasAuxId) {
          AuxId = other.AuxId;
        }
        if (other.HasTypeID) {
          TypeID = other.TypeID;
        }
        if (other.HasDataSerial) {
          DataSerial = other.DataSerial;
        }
        if (other.HasValue) {
          Value = other.Value;
        }
        // Combines unknown fields.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tag 8 reads the enum, tags 16, 24 and 32 read uints, tag 45 reads the float, and anything
      /// else is kept as unknown.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Parsing writes into result, so it is made private first.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input, for example "Value" becomes tag 45.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoAuxDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoAuxDataFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // A group end stops reading here.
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
            object unknown;
            // Sets dataType_ only for a defined TDataType member.
            if(input.ReadEnum(ref result.dataType_, out unknown)) {
              result.hasDataType = true;
            } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An undefined DataType number is kept under field 1 so it survives a write.
              unknownFields.MergeVarintField(1, (ulong)(int)unknown);
            }
            break;
          }
          case 16: {
            // A uint into auxId_; a repeat overwrites.
            result.hasAuxId = input.ReadUInt32(ref result.auxId_);
            break;
          }
          case 24: {
            result.hasTypeID = input.ReadUInt32(ref result.typeID_);
            break;
          }
          case 32: {
            result.hasDataSerial = input.ReadUInt32(ref result.dataSerial_);
            break;
          }
          case 45: {
            // Reads 4 bytes into value_.
            result.hasValue = input.ReadFloat(ref result.value_);
            break;
          }
          }
        }
      
        // Commits unknown fields once.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasDataType {
        get { return result.hasDataType; }
      }
      public global::SELNEVEX.TDataType DataType {
        get { return result.DataType; }
        set { SetDataType(value); }
      }
      /// <summary>
      /// Stores any TDataType value, without checking that it is defined.
      /// </summary>
      public Builder SetDataType(global::SELNEVEX.TDataType value) {
        PrepareBuilder();
        result.hasDataType = true;
        result.dataType_ = value;
        return this;
      }
      /// <summary>
      /// Back to NONE and absent.
      /// </summary>
      public Builder ClearDataType() {
        PrepareBuilder();
        result.hasDataType = false;
        result.dataType_ = global::SELNEVEX.TDataType.NONE;
        return this;
      }
      
      public bool HasAuxId {
        get { return result.hasAuxId; }
      }
      [global::System.CLSCompliant(false)]
      public uint AuxId {
        get { return result.AuxId; }
        set { SetAuxId(value); }
      }
      /// <summary>
      /// Stores AuxId and marks it present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetAuxId(uint value) {
        PrepareBuilder();
        result.hasAuxId = true;
        result.auxId_ = value;
        return this;
      }
      public Builder ClearAuxId() {
        PrepareBuilder();
        result.hasAuxId = false;
        result.auxId_ = 0;
        return this;
      }
      
      public bool HasTypeID {
        get { return result.hasTypeID; }
      }
      [global::System.CLSCompliant(false)]
      public uint TypeID {
        get { return result.TypeID; }
        set { SetTypeID(value); }
      }
      /// <summary>
      /// Stores TypeID and marks it present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetTypeID(uint value) {
        PrepareBuilder();
        result.hasTypeID = true;
        result.typeID_ = value;
        return this;
      }
      public Builder ClearTypeID() {
        PrepareBuilder();
        result.hasTypeID = false;
        result.typeID_ = 0;
        return this;
      }
      
      public bool HasDataSerial {
        get { return result.hasDataSerial; }
      }
      [global::System.CLSCompliant(false)]
      public uint DataSerial {
        get { return result.DataSerial; }
        set { SetDataSerial(value); }
      }
      /// <summary>
      /// Stores DataSerial and marks it present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetDataSerial(uint value) {
        PrepareBuilder();
        result.hasDataSerial = true;
        result.dataSerial_ = value;
        return this;
      }
      public Builder ClearDataSerial() {
        PrepareBuilder();
        result.hasDataSerial = false;
        result.dataSerial_ = 0;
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
      /// Stores Value and marks it present, even for 0.
      /// </summary>
      public Builder SetValue(float value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      /// <summary>
      /// Back to 0 and absent.
      /// </summary>
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0F;
        return this;
      }
      
    }
    /// <summary>
    /// Touches DfData.Descriptor so DfData's static setup runs first.
    /// </summary>
    static TProtoAuxData() {
      object.ReferenceEquals(global::SELNEVEX.DfData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoLogData : pb::GeneratedMessage<TProtoLogData, TProtoLogData.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// One log entry: LogSerial and LogCode as uint varints, and a repeated float Value list, which
    /// MakeReadOnly freezes.
    /// </summary>
    private TProtoLogData() { }
    /// <summary>
    /// The shared empty instance, used as the prototype for TProtoOneDf's LogData list.
    /// </summary>
    private static readonly TProtoLogData defaultInstance = new TProtoLogData().MakeReadOnly();
    /// <summary>
    /// Names sorted ordinally: "LogCode" (field 2) before "LogSerial" (field 1).
    /// </summary>
    private static readonly string[] _tProtoLogDataFieldNames = new string[] { "LogCode", "LogSerial", "Value" };
    /// <summary>
    /// Tags parallel to the names: LogCode 16, LogSerial 8, and Value (3&lt;&lt;3)|5 = 29, a single
    /// fixed 4-byte float.
    /// </summary>
    private static readonly uint[] _tProtoLogDataFieldTags = new uint[] { 16, 8, 29 };
    public static TProtoLogData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoLogData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoLogData ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoLogData__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoLogData, TProtoLogData.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoLogData__FieldAccessorTable; }
    }
    
    public const int LogSerialFieldNumber = 1;
    /// <summary>
    /// Presence flag for field 1.
    /// </summary>
    private bool hasLogSerial;
    private uint logSerial_;
    public bool HasLogSerial {
      get { return hasLogSerial; }
    }
    [global::System.CLSCompliant(false)]
    public uint LogSerial {
      get { return logSerial_; }
    }
    
    public const int LogCodeFieldNumber = 2;
    /// <summary>
    /// Presence flag for field 2.
    /// </summary>
    private bool hasLogCode;
    private uint logCode_;
    public bool HasLogCode {
      get { return hasLogCode; }
    }
    [global::System.CLSCompliant(false)]
    public uint LogCode {
      get { return logCode_; }
    }
    
    public const int ValueFieldNumber = 3;
    /// <summary>
    /// Field 3, a list of floats.
    /// </summary>
    private pbc::PopsicleList<float> value_ = new pbc::PopsicleList<float>();
    public scg::IList<float> ValueList {
      // Wrapped in a read-only list view.
      get { return pbc::Lists.AsReadOnly(value_); }
    }
    public int ValueCount {
      get { return value_.Count; }
    }
    /// <summary>
    /// The index must be below ValueCount.
    /// </summary>
    public float GetValue(int index) {
      return value_[index];
    }
    
    /// <summary>
    /// No required fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes LogSerial and LogCode if present, then each float, then unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing.
      CalcSerializedSize();
      string[] field_names = _tProtoLogDataFieldNames;
      if (hasLogSerial) {
        output.WriteUInt32(1, field_names[1], LogSerial);
      }
      if (hasLogCode) {
        output.WriteUInt32(2, field_names[0], LogCode);
      }
      if (value_.Count > 0) {
        // One tag 29 record per float, which matches the 5 bytes per element counted in
        // CalcSerializedSize.
        output.WriteFloatArray(3, field_names[2], value_);
      }
      // Unknown fields go last.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed.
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
    /// For example, LogSerial 7 costs 2, LogCode 300 costs 1 + 2 = 3, and three floats cost 3 × 4 +
    /// 3 × 1 = 15, for a total of 20.
    /// </summary>
    private int CalcSerializedSize() {
      // The cache is checked again because WriteTo calls this method directly.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasLogSerial) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, LogSerial);
      }
      if (hasLogCode) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, LogCode);
      }
      {
        int dataSize = 0;
        // Every float is a fixed 4 bytes, so no per-element walk is needed.
        dataSize = 4 * value_.Count;
        size += dataSize;
        // One tag byte per float, because tag 29 is below 128.
        size += 1 * value_.Count;
      }
      // Includes unknown fields.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses one whole message.
    /// </summary>
    public static TProtoLogData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoLogData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoLogData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoLogData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoLogData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoLogData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Length-prefixed input.
    /// </summary>
    public static TProtoLogData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoLogData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoLogData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoLogData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the float list, the only mutable part.
    /// </summary>
    private TProtoLogData MakeReadOnly() {
      value_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoLogData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoLogData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts read-only on the default.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom until the first write.
      /// </summary>
      internal Builder(TProtoLogData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While true, result is shared and must be copied before a write.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoLogData result;
      
      /// <summary>
      /// Copies on write, giving the copy its own float list. The flag is cleared before MergeFrom
      /// to stop recursion.
      /// </summary>
      private TProtoLogData PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoLogData original = result;
          result = new TProtoLogData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Always a private copy.
      /// </summary>
      protected override TProtoLogData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Back to the shared default.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares if read-only, and otherwise copies.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoLogData.Descriptor; }
      }
      
      public override TProtoLogData DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoLogData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the float list and marks the builder read-only.
      /// </summary>
      public override TProtoLogData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same type uses the typed merge; others merge by descriptor.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoLogData) {
          return MergeFrom((TProtoLogData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present scalars overwrite, and values are appended. For example, [1.0, 2.0] merged with
      /// [3.0] gives three floats.
      /// </summary>
      public override Builder MergeFrom(TProtoLogData other) {
        // Skipped for the shared empty instance.
        if (other == global::SELNEVEX.TProtoLogData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLogSerial) {
          LogSerial = other.LogSerial;
        }
        if (other.HasLogCode) {
          LogCode = other.LogCode;
        }
        if (other.value_.Count != 0) {
          // Adds the other list's floats after these.
          result.value_.Add(other.value_);
        }
        // Combines unknown fields.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tags 8 and 16 fill the uints, tags 26 and 29 fill the float list, and anything else is
      /// kept as unknown.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Parsing writes into result, so it is made private first.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input, for example "Value" becomes tag 29.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoLogDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoLogDataFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // A group end stops reading here.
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
            // A repeat overwrites.
            result.hasLogSerial = input.ReadUInt32(ref result.logSerial_);
            break;
          }
          case 16: {
            result.hasLogCode = input.ReadUInt32(ref result.logCode_);
            break;
          }
          // Tag 26 is a packed block (wire type 2) of floats and tag 29 is one float (wire type
          // 5). Both append to value_.
          case 26: case 29: {
            input.ReadFloatArray(tag, field_name, result.value_);
            break;
          }
          }
        }
      
        // Commits unknown fields once.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasLogSerial {
        get { return result.hasLogSerial; }
      }
      [global::System.CLSCompliant(false)]
      public uint LogSerial {
        get { return result.LogSerial; }
        set { SetLogSerial(value); }
      }
      /// <summary>
      /// Stores LogSerial and marks it present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetLogSerial(uint value) {
        PrepareBuilder();
        result.hasLogSerial = true;
        result.logSerial_ = value;
        return this;
      }
      /// <summary>
      /// Back to 0 and absent.
      /// </summary>
      public Builder ClearLogSerial() {
        PrepareBuilder();
        result.hasLogSerial = false;
        result.logSerial_ = 0;
        return this;
      }
      
      public bool HasLogCode {
        get { return result.hasLogCode; }
      }
      [global::System.CLSCompliant(false)]
      public uint LogCode {
        get { return result.LogCode; }
        set { SetLogCode(value); }
      }
      /// <summary>
      /// Stores LogCode and marks it present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetLogCode(uint value) {
        PrepareBuilder();
        result.hasLogCode = true;
        result.logCode_ = value;
        return this;
      }
      /// <summary>
      /// Back to 0 and absent.
      /// </summary>
      public Builder ClearLogCode() {
        PrepareBuilder();
        result.hasLogCode = false;
        result.logCode_ = 0;
        return this;
      }
      
      /// <summary>
      /// The live float list of the private copy. It is frozen after BuildPartial.
      /// </summary>
      public pbc::IPopsicleList<float> ValueList {
        get { return PrepareBuilder().value_; }
      }
      /// <summary>
      /// Reads without copying.
      /// </summary>
      public int ValueCount {
        get { return result.ValueCount; }
      }
      public float GetValue(int index) {
        return result.GetValue(index);
      }
      /// <summary>
      /// Replaces the float at index.
      /// </summary>
      public Builder SetValue(int index, float value) {
        PrepareBuilder();
        result.value_[index] = value;
        return this;
      }
      /// <summary>
      /// Appends one float.
      /// </summary>
      public Builder AddValue(float value) {
        PrepareBuilder();
        result.value_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every float in the sequence.
      /// </summary>
      public Builder AddRangeValue(scg::IEnumerable<float> values) {
        PrepareBuilder();
        result.value_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the float list.
      /// </summary>
      public Builder ClearValue() {
        PrepareBuilder();
        result.value_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Touches DfData.Descriptor so DfData's static setup runs first.
    /// </summary>
    static TProtoLogData() {
      object.ReferenceEquals(global::SELNEVEX.DfData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoESFile : pb::GeneratedMessage<TProtoESFile, TProtoESFile.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// One piece of an ES file: Total, EndFlag, Index and Crc32 as uint varints, and ESBuf as raw
    /// bytes. Each is stored and written exactly as given; nothing here computes Crc32 from ESBuf.
    /// </summary>
    private TProtoESFile() { }
    /// <summary>
    /// The shared empty instance, returned by TProtoOneDf.ESFile when unset.
    /// </summary>
    private static readonly TProtoESFile defaultInstance = new TProtoESFile().MakeReadOnly();
    /// <summary>
    /// Names sorted ordinally, so "Crc32" (field 4) comes first.
    /// </summary>
    private static readonly string[] _tProtoESFileFieldNames = new string[] { "Crc32", "ESBuf", "EndFlag", "Index", "Total" };
    /// <summary>
    /// Tags parallel to the names: Crc32 32, ESBuf (5&lt;&lt;3)|2 = 42, EndFlag 16, Index 24, Total
    /// 8.
    /// </summary>
    private static readonly uint[] _tProtoESFileFieldTags = new uint[] { 32, 42, 16, 24, 8 };
    public static TProtoESFile DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoESFile DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoESFile ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoESFile__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoESFile, TProtoESFile.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoESFile__FieldAccessorTable; }
    }
    
    public const int TotalFieldNumber = 1;
    /// <summary>
    /// Presence flag for field 1.
    /// </summary>
    private bool hasTotal;
    private uint total_;
    public bool HasTotal {
      get { return hasTotal; }
    }
    [global::System.CLSCompliant(false)]
    public uint Total {
      get { return total_; }
    }
    
    public const int EndFlagFieldNumber = 2;
    private bool hasEndFlag;
    /// <summary>
    /// A uint varint under field 2.
    /// </summary>
    private uint endFlag_;
    public bool HasEndFlag {
      get { return hasEndFlag; }
    }
    [global::System.CLSCompliant(false)]
    public uint EndFlag {
      get { return endFlag_; }
    }
    
    public const int IndexFieldNumber = 3;
    private bool hasIndex;
    /// <summary>
    /// A uint varint under field 3.
    /// </summary>
    private uint index_;
    public bool HasIndex {
      get { return hasIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint Index {
      get { return index_; }
    }
    
    public const int Crc32FieldNumber = 4;
    private bool hasCrc32;
    /// <summary>
    /// A uint varint under field 4.
    /// </summary>
    private uint crc32_;
    public bool HasCrc32 {
      get { return hasCrc32; }
    }
    [global::System.CLSCompliant(false)]
    public uint Crc32 {
      get { return crc32_; }
    }
    
    public const int ESBufFieldNumber = 5;
    private bool hasESBuf;
    /// <summary>
    /// Starts as ByteString.Empty, so the ESBuf getter never returns null.
    /// </summary>
    private pb::ByteString eSBuf_ = pb::ByteString.Empty;
    public bool HasESBuf {
      get { return hasESBuf; }
    }
    /// <summary>
    /// Reads as empty bytes when unset; check HasESBuf.
    /// </summary>
    public pb::ByteString ESBuf {
      get { return eSBuf_; }
    }
    
    /// <summary>
    /// No required fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 5 in order, then unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing.
      CalcSerializedSize();
      string[] field_names = _tProtoESFileFieldNames;
      if (hasTotal) {
        output.WriteUInt32(1, field_names[4], Total);
      }
      if (hasEndFlag) {
        output.WriteUInt32(2, field_names[2], EndFlag);
      }
      if (hasIndex) {
        output.WriteUInt32(3, field_names[3], Index);
      }
      if (hasCrc32) {
        output.WriteUInt32(4, field_names[0], Crc32);
      }
      if (hasESBuf) {
        // Writes a tag, a length prefix, and then ESBuf unchanged.
        output.WriteBytes(5, field_names[1], ESBuf);
      }
      // Unknown fields go last.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed.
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
    /// For example, a 200-byte ESBuf costs 1 tag byte + 2 length bytes + 200 = 203, and Total 10
    /// costs 2 more.
    /// </summary>
    private int CalcSerializedSize() {
      // The cache is checked again because WriteTo calls this method directly.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasTotal) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Total);
      }
      if (hasEndFlag) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, EndFlag);
      }
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Index);
      }
      if (hasCrc32) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, Crc32);
      }
      if (hasESBuf) {
        // Includes the length varint, which grows to 2 bytes once ESBuf reaches 128 bytes.
        size += pb::CodedOutputStream.ComputeBytesSize(5, ESBuf);
      }
      // Includes unknown fields.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses one whole message.
    /// </summary>
    public static TProtoESFile ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoESFile ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoESFile ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoESFile ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoESFile ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoESFile ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Length-prefixed input.
    /// </summary>
    public static TProtoESFile ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoESFile ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoESFile ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoESFile ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze.
    /// </summary>
    private TProtoESFile MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoESFile prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoESFile, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts read-only on the default.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom until the first write.
      /// </summary>
      internal Builder(TProtoESFile cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While true, result is shared and must be copied before a write.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoESFile result;
      
      /// <summary>
      /// Copies on write. The flag is cleared before MergeFrom to stop recursion.
      /// </summary>
      private TProtoESFile PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoESFile original = result;
          result = new TProtoESFile();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Always a private copy.
      /// </summary>
      protected override TProtoESFile MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Back to the shared default.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares if read-only, and otherwise copies.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoESFile.Descriptor; }
      }
      
      public override TProtoESFile DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoESFile.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes by marking the builder read-only.
      /// </summary>
      public override TProtoESFile BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same type uses the typed merge; others merge by descriptor.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoESFile) {
          return MergeFrom((TProtoESFile) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present fields overwrite. ESBuf is replaced whole, not appended, so pieces are not joined
      /// by merging.
      /// </summary>
      public override Builder MergeFrom(TProtoESFile other) {
        // Skipped for the shared empty instance.
        if (other == global::SELNEVEX.TProtoESFile.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTotal) {
          Total = other.Total;
        }
        if (other.HasEndFlag) {
          EndFlag = other.EndFlag;
        }
        if (other.HasIndex) {
          Index = other.Index;
        }
        if (other.HasCrc32) {
          Crc32 = other.Crc32;
        }
        if (other.HasESBuf) {
          ESBuf = other.ESBuf;
        }
        // Combines unknown fields.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tags 8, 16, 24 and 32 fill the uints, tag 42 fills ESBuf, and anything else is kept as
      /// unknown.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Parsing writes into result, so it is made private first.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input, for example "ESBuf" becomes tag 42.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoESFileFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoESFileFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // A group end stops reading here.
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
            // A repeat overwrites.
            result.hasTotal = input.ReadUInt32(ref result.total_);
            break;
          }
          case 16: {
            result.hasEndFlag = input.ReadUInt32(ref result.endFlag_);
            break;
          }
          case 24: {
            result.hasIndex = input.ReadUInt32(ref result.index_);
            break;
          }
          case 32: {
            result.hasCrc32 = input.ReadUInt32(ref result.crc32_);
            break;
          }
          case 42: {
            // Reads a length-prefixed block into eSBuf_ and marks it present.
            result.hasESBuf = input.ReadBytes(ref result.eSBuf_);
            break;
          }
          }
        }
      
        // Commits unknown fields once.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasTotal {
        get { return result.hasTotal; }
      }
      [global::System.CLSCompliant(false)]
      public uint Total {
        get { return result.Total; }
        set { SetTotal(value); }
      }
      /// <summary>
      /// Stores Total and marks it present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetTotal(uint value) {
        PrepareBuilder();
        result.hasTotal = true;
        result.total_ = value;
        return this;
      }
      public Builder ClearTotal() {
        PrepareBuilder();
        result.hasTotal = false;
        result.total_ = 0;
        return this;
      }
      
      public bool HasEndFlag {
        get { return result.hasEndFlag; }
      }
      [global::System.CLSCompliant(false)]
      public uint EndFlag {
        get { return result.EndFlag; }
        set { SetEndFlag(value); }
      }
      /// <summary>
      /// Stores EndFlag and marks it present, even for 0.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetEndFlag(uint value) {
        PrepareBuilder();
        result.hasEndFlag = true;
        result.endFlag_ = value;
        return this;
      }
      public Builder ClearEndFlag() {
        PrepareBuilder();
        result.hasEndFlag = false;
        result.endFlag_ = 0;
        return this;
      }
      
      public bool HasIndex {
        get { return result.hasIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      /// <summary>
      /// Stores Index and marks it present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetIndex(uint value) {
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }
      
      public bool HasCrc32 {
        get { return result.hasCrc32; }
      }
      [global::System.CLSCompliant(false)]
      public uint Crc32 {
        get { return result.Crc32; }
        set { SetCrc32(value); }
      }
      /// <summary>
      /// Stores Crc32 as given.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetCrc32(uint value) {
        PrepareBuilder();
        result.hasCrc32 = true;
        result.crc32_ = value;
        return this;
      }
      public Builder ClearCrc32() {
        PrepareBuilder();
        result.hasCrc32 = false;
        result.crc32_ = 0;
        return this;
      }
      
      public bool HasESBuf {
        get { return result.hasESBuf; }
      }
      public pb::ByteString ESBuf {
        get { return result.ESBuf; }
        set { SetESBuf(value); }
      }
      /// <summary>
      /// Null throws. Empty bytes count as present.
      /// </summary>
      public Builder SetESBuf(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasESBuf = true;
        result.eSBuf_ = value;
        return this;
      }
      /// <summary>
      /// Back to empty bytes and absent.
      /// </summary>
      public Builder ClearESBuf() {
        PrepareBuilder();
        result.hasESBuf = false;
        result.eSBuf_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Touches DfData.Descriptor so DfData's static setup runs first.
    /// </summary>
    static TProtoESFile() {
      object.ReferenceEquals(global::SELNEVEX.DfData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoGarravexData : pb::GeneratedMessage<TProtoGarravexData, TProtoGarravexData.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// A channel number paired with a byte buffer. TProtoOneDf uses this type for both its
    /// GarravexData and its SmbusData lists.
    /// </summary>
    private TProtoGarravexData() { }
    /// <summary>
    /// The shared empty instance, used as the parse prototype for both of those lists.
    /// </summary>
    private static readonly TProtoGarravexData defaultInstance = new TProtoGarravexData().MakeReadOnly();
    /// <summary>
    /// Names sorted ordinally; they happen to match field order.
    /// </summary>
    private static readonly string[] _tProtoGarravexDataFieldNames = new string[] { "AuxChlNo", "GarravexBuf" };
    /// <summary>
    /// AuxChlNo is (1&lt;&lt;3)|0 = 8, and GarravexBuf is (2&lt;&lt;3)|2 = 18.
    /// </summary>
    private static readonly uint[] _tProtoGarravexDataFieldTags = new uint[] { 8, 18 };
    public static TProtoGarravexData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoGarravexData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoGarravexData ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoGarravexData__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoGarravexData, TProtoGarravexData.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoGarravexData__FieldAccessorTable; }
    }
    
    public const int AuxChlNoFieldNumber = 1;
    /// <summary>
    /// Presence flag for field 1.
    /// </summary>
    private bool hasAuxChlNo;
    private uint auxChlNo_;
    public bool HasAuxChlNo {
      get { return hasAuxChlNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint AuxChlNo {
      get { return auxChlNo_; }
    }
    
    public const int GarravexBufFieldNumber = 2;
    private bool hasGarravexBuf;
    /// <summary>
    /// Starts as ByteString.Empty, so the GarravexBuf getter never returns null.
    /// </summary>
    private pb::ByteString garravexBuf_ = pb::ByteString.Empty;
    public bool HasGarravexBuf {
      get { return hasGarravexBuf; }
    }
    /// <summary>
    /// Reads as empty bytes when unset.
    /// </summary>
    public pb::ByteString GarravexBuf {
      get { return garravexBuf_; }
    }
    
    /// <summary>
    /// No required fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes AuxChlNo and then GarravexBuf if present, then unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing.
      CalcSerializedSize();
      string[] field_names = _tProtoGarravexDataFieldNames;
      if (hasAuxChlNo) {
        output.WriteUInt32(1, field_names[0], AuxChlNo);
      }
      if (hasGarravexBuf) {
        output.WriteBytes(2, field_names[1], GarravexBuf);
      }
      // Unknown fields go last.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed.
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
    /// For example, AuxChlNo 2 costs 2, and a 50-byte buffer costs 1 + 1 + 50 = 52, for a total of
    /// 54.
    /// </summary>
    private int CalcSerializedSize() {
      // The cache is checked again because WriteTo calls this method directly.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasAuxChlNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, AuxChlNo);
      }
      if (hasGarravexBuf) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, GarravexBuf);
      }
      // Includes unknown fields.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses one whole message.
    /// </summary>
    public static TProtoGarravexData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoGarravexData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoGarravexData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoGarravexData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoGarravexData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoGarravexData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Length-prefixed input.
    /// </summary>
    public static TProtoGarravexData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoGarravexData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoGarravexData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoGarravexData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze.
    /// </summary>
    private TProtoGarravexData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoGarravexData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoGarravexData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts read-only on the default.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom until the first write.
      /// </summary>
      internal Builder(TProtoGarravexData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While true, result is shared and must be copied before a write.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoGarravexData result;
      
      /// <summary>
      /// Copies on write. The flag is cleared before MergeFrom to stop recursion.
      /// </summary>
      private TProtoGarravexData PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoGarravexData original = result;
          result = new TProtoGarravexData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Always a private copy.
      /// </summary>
      protected override TProtoGarravexData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Back to the shared default.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares if read-only, and otherwise copies.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoGarravexData.Descriptor; }
      }
      
      public override TProtoGarravexData DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoGarravexData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes by marking the builder read-only.
      /// </summary>
      public override TProtoGarravexData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same type uses the typed merge; others merge by descriptor.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoGarravexData) {
          return MergeFrom((TProtoGarravexData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A present AuxChlNo overwrites, and GarravexBuf is replaced whole.
      /// </summary>
      public override Builder MergeFrom(TProtoGarravexData other) {
        // Skipped for the shared empty instance.
        if (other == global::SELNEVEX.TProtoGarravexData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAuxChlNo) {
          AuxChlNo = other.AuxChlNo;
        }
        if (other.HasGarravexBuf) {
          GarravexBuf = other.GarravexBuf;
        }
        // Combines unknown fields.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tag 8 fills AuxChlNo, tag 18 fills GarravexBuf, and anything else is kept as unknown.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Parsing writes into result, so it is made private first.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input, for example "GarravexBuf" becomes tag 18.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoGarravexDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoGarravexDataFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // A group end stops reading here.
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
            // A repeat overwrites.
            result.hasAuxChlNo = input.ReadUInt32(ref result.auxChlNo_);
            break;
          }
          case 18: {
            // Reads a length-prefixed block and marks it present.
            result.hasGarravexBuf = input.ReadBytes(ref result.garravexBuf_);
            break;
          }
          }
        }
      
        // Commits unknown fields once.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasAuxChlNo {
        get { return result.hasAuxChlNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint AuxChlNo {
        get { return result.AuxChlNo; }
        set { SetAuxChlNo(value); }
      }
      /// <summary>
      /// Stores AuxChlNo and marks it present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetAuxChlNo(uint value) {
        PrepareBuilder();
        result.hasAuxChlNo = true;
        result.auxChlNo_ = value;
        return this;
      }
      /// <summary>
      /// Back to 0 and absent.
      /// </summary>
      public Builder ClearAuxChlNo() {
        PrepareBuilder();
        result.hasAuxChlNo = false;
        result.auxChlNo_ = 0;
        return this;
      }
      
      public bool HasGarravexBuf {
        get { return result.hasGarravexBuf; }
      }
      public pb::ByteString GarravexBuf {
        get { return result.GarravexBuf; }
        set { SetGarravexBuf(value); }
      }
      /// <summary>
      /// Null throws. Empty bytes count as present.
      /// </summary>
      public Builder SetGarravexBuf(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGarravexBuf = true;
        result.garravexBuf_ = value;
        return this;
      }
      /// <summary>
      /// Back to empty bytes and absent.
      /// </summary>
      public Builder ClearGarravexBuf() {
        PrepareBuilder();
        result.hasGarravexBuf = false;
        result.garravexBuf_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Touches DfData.Descriptor so DfData's static setup runs first.
    /// </summary>
    static TProtoGarravexData() {
      object.ReferenceEquals(global::SELNEVEX.DfData.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
