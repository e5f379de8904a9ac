/*
 * Defines three immutable protocol-buffer message types, each with a matching builder. DF_DATA
 * holds a repeated list of MapDfEntry messages, each MapDfEntry pairs a string Key with a VecV
 * Value, and VecV holds seven independent repeated lists of doubles, floats, unsigned integers,
 * zigzag-signed integers and byte strings. Data enters through a Builder's setters and
 * Add/AddRange methods, through MergeFrom of another message, or through the static ParseFrom
 * overloads, which run the Builder's MergeFrom(ICodedInputStream) tag loop and then BuildParsed.
 * Every Builder shares its source message until the first change and then copies it. BuildPartial
 * freezes the result and marks it shared again. WriteTo emits fields in field-number order, then
 * the preserved unknown fields, using a size cached on each instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace DF {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DF_DATA : pb::GeneratedMessage<DF_DATA, DF_DATA.Builder> {
    /// <summary>
    /// Private so that instances come only from the static default or from a Builder, which fills
    /// the fields directly before the message is frozen.
    /// </summary>
    private DF_DATA() { }
    /// <summary>
    /// Shared empty message. Builders start from it, and MergeFrom compares against it by reference
    /// and treats it as carrying nothing, so it must never be written to.
    /// </summary>
    private static readonly DF_DATA defaultInstance = new DF_DATA().MakeReadOnly();
    /// <summary>
    /// Parallel arrays: the name at index i maps to the wire tag at index i. The names must stay in
    /// ordinal sorted order because MergeFrom finds them with Array.BinarySearch.
    /// </summary>
    private static readonly string[] _dF_DATAFieldNames = new string[] { "MapDf" };
    /// <summary>
    /// A tag is (field number &lt;&lt; 3) | wire type, so 10 = (1 &lt;&lt; 3) | 2: field 1,
    /// length-delimited, as a nested message requires.
    /// </summary>
    private static readonly uint[] _dF_DATAFieldTags = new uint[] { 10 };
    public static DF_DATA DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override DF_DATA DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override DF_DATA ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor and the accessor table below are read from DfDataProto's static fields. The
    /// static constructor at the end of this class forces that class to initialize before either is
    /// used.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::DF.DfDataProto.internal__static_DF_DF_DATA__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<DF_DATA, DF_DATA.Builder> InternalFieldAccessors {
      get { return global::DF.DfDataProto.internal__static_DF_DF_DATA__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class MapDfEntry : pb::GeneratedMessage<MapDfEntry, MapDfEntry.Builder> {
        private MapDfEntry() { }
        /// <summary>
        /// MakeReadOnly here only returns the instance, since an entry has no lists to freeze. Its
        /// immutability rests on builders copying before they write.
        /// </summary>
        private static readonly MapDfEntry defaultInstance = new MapDfEntry().MakeReadOnly();
        /// <summary>
        /// Kept in ordinal order ("Key" before "Value") for the binary search in MergeFrom. The
        /// tags in the next array line up with these names by index.
        /// </summary>
        private static readonly string[] _mapDfEntryFieldNames = new string[] { "Key", "Value" };
        /// <summary>
        /// 10 = (1 &lt;&lt; 3) | 2 for the length-delimited string Key, and 18 = (2 &lt;&lt; 3) | 2
        /// for the nested VecV Value.
        /// </summary>
        private static readonly uint[] _mapDfEntryFieldTags = new uint[] { 10, 18 };
        public static MapDfEntry DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override MapDfEntry DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override MapDfEntry ThisMessage {
          get { return this; }
        }
        
        public static pbd::MessageDescriptor Descriptor {
          get { return global::DF.DfDataProto.internal__static_DF_DF_DATA_MapDfEntry__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<MapDfEntry, MapDfEntry.Builder> InternalFieldAccessors {
          get { return global::DF.DfDataProto.internal__static_DF_DF_DATA_MapDfEntry__FieldAccessorTable; }
        }
        
        public const int KeyFieldNumber = 1;
        /// <summary>
        /// hasKey records presence separately from key_. An explicitly set empty string and an
        /// unset key read the same through Key, but they differ in HasKey and in whether WriteTo
        /// emits field 1.
        /// </summary>
        private bool hasKey;
        private string key_ = "";
        public bool HasKey {
          get { return hasKey; }
        }
        public string Key {
          get { return key_; }
        }
        
        public const int ValueFieldNumber = 2;
        private bool hasValue;
        /// <summary>
        /// value_ stays null until it is set or parsed. HasValue is the only way to tell an absent
        /// Value from an empty one.
        /// </summary>
        private global::DF.DF_DATA.Types.VecV value_;
        public bool HasValue {
          get { return hasValue; }
        }
        public global::DF.DF_DATA.Types.VecV Value {
          // Substitutes the shared empty VecV for null, so callers of Value never receive null.
          get { return value_ ?? global::DF.DF_DATA.Types.VecV.DefaultInstance; }
        }
        
        /// <summary>
        /// This message has no required fields, so every instance counts as initialized and the
        /// initialization check never fails.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// CalcSerializedSize runs first so this entry's size is cached before writing. Each field
        /// is written only when its presence flag is set, Key first and then Value, followed by any
        /// unknown fields kept from parsing so that they survive a round trip.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _mapDfEntryFieldNames;
          if (hasKey) {
            output.WriteString(1, field_names[0], Key);
          }
          if (hasValue) {
            output.WriteMessage(2, field_names[1], Value);
          }
          UnknownFields.WriteTo(output);
        }
        
        /// <summary>
        /// -1 means not yet computed, since any real size is zero or more. The cache holds because
        /// a built instance no longer changes.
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
        /// Worked example: Key "ab" with no Value gives ComputeStringSize(1, "ab") = 1 tag byte + 1
        /// length byte + 2 content bytes = 4, plus the size of any unknown fields.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
        
          size = 0;
          if (hasKey) {
            size += pb::CodedOutputStream.ComputeStringSize(1, Key);
          }
          if (hasValue) {
            // The count includes the tag, the length prefix and Value's own SerializedSize, which
            // that VecV caches in turn.
            size += pb::CodedOutputStream.ComputeMessageSize(2, Value);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// Every ParseFrom overload runs a fresh Builder through MergeFrom and then calls
        /// BuildParsed. The result of the inherited MergeFrom overload is cast back to Builder
        /// before BuildParsed is called.
        /// </summary>
        public static MapDfEntry ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static MapDfEntry ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static MapDfEntry ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static MapDfEntry ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static MapDfEntry ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static MapDfEntry ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads a length prefix first and parses only that many bytes, so several entries can be
        /// read one after another from the same stream.
        /// </summary>
        public static MapDfEntry ParseDelimitedFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static MapDfEntry ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static MapDfEntry ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static MapDfEntry ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        private MapDfEntry MakeReadOnly() {
          return this;
        }
        
        /// <summary>
        /// CreateBuilder() starts from the default instance. ToBuilder and CreateBuilder(prototype)
        /// start from an existing message, which stays shared until the builder's first change.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(MapDfEntry prototype) {
          return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<MapDfEntry, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// A new builder points at the shared default and is flagged read-only, so nothing is
          /// allocated until the first write.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(MapDfEntry cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// result is the message being filled. While resultIsReadOnly is true, result may be
          /// shared with other code (the default, a prototype, or a message already returned by
          /// BuildPartial) and must not be written.
          /// </summary>
          private bool resultIsReadOnly;
          private MapDfEntry result;
          
          /// <summary>
          /// Copy-on-write step that every mutator calls first. The flag is cleared before
          /// MergeFrom(original) because MergeFrom itself calls PrepareBuilder; if the old order
          /// were kept, that call would copy again and recurse without end. Merging the default
          /// instance returns at once, so a fresh builder's first write costs one allocation.
          /// </summary>
          private MapDfEntry PrepareBuilder() {
            if (resultIsReadOnly) {
              MapDfEntry original = result;
              result = new MapDfEntry();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// Hands the base class a writable message, forcing the copy if the result is still
          /// shared.
          /// </summary>
          protected override MapDfEntry MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Drops the current result and returns to the shared default without touching any
          /// message already built from this builder.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A shared result can safely be shared by the clone as well. A private result is copied
          /// through MergeFrom so that the two builders never write to the same instance.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::DF.DF_DATA.Types.MapDfEntry.Descriptor; }
          }
          
          public override MapDfEntry DefaultInstanceForType {
            get { return global::DF.DF_DATA.Types.MapDfEntry.DefaultInstance; }
          }
          
          /// <summary>
          /// Freezes the current result and flags it as shared, so the next change on this builder
          /// copies first and the returned message stays unchanged. Two calls with no change in
          /// between return the same instance.
          /// </summary>
          public override MapDfEntry BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// Uses the typed merge when other is a MapDfEntry and leaves every other message type to
          /// the base class.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is MapDfEntry) {
              return MergeFrom((MapDfEntry) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// The default instance is skipped by reference. A set Key replaces this builder's key,
          /// while a set Value is merged, so its lists are appended to the lists already held.
          /// Example: a current Value with VDouble [1.0] merged with one holding [2.0] yields [1.0,
          /// 2.0].
          /// </summary>
          public override Builder MergeFrom(MapDfEntry other) {
            if (other == global::DF.DF_DATA.Types.MapDfEntry.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasKey) {
              Key = other.Key;
            }
            if (other.HasValue) {
              MergeValue(other.Value);
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            // Parses with an empty extension registry.
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tags until the input reports its end. Fields are merged into result, so parsing
          /// onto a builder that already holds data combines the two rather than replacing it.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            // Created from the current unknown fields only when an unrecognised field appears, and
            // written back to UnknownFields only when the loop exits.
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // Some inputs report a field by name instead of by number, as tag 0 with a name. The
              // name is mapped to its tag through the sorted names array; an unknown name is kept
              // as an unknown field and the loop moves on.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_mapDfEntryFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _mapDfEntryFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // A zero tag with no name never names a field, so parsing aborts.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag means this message was read as a group inside an enclosing
                  // message and its fields end here. The method returns at this point instead of
                  // at the end of the input.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  // Any other tag is kept in the unknown-field set together with its data, so that
                  // WriteTo can emit it again.
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
              case 10: {
                // ReadString fills key_ and returns whether it read a value. A repeated Key field
                // simply overwrites the earlier one, so the last occurrence wins.
                result.hasKey = input.ReadString(ref result.key_);
                break;
              }
              case 18: {
                // A second Value field on the wire merges into the first instead of replacing it,
                // because the existing value is copied into the sub-builder before the new bytes
                // are read.
                global::DF.DF_DATA.Types.VecV.Builder subBuilder = global::DF.DF_DATA.Types.VecV.CreateBuilder();
                if (result.hasValue) {
                  subBuilder.MergeFrom(Value);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                // Assigning through the Value setter goes to SetValue, which also sets hasValue.
                Value = subBuilder.BuildPartial();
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
          /// The builder's getters read result directly and never trigger a copy.
          /// </summary>
          public bool HasKey {
            get { return result.hasKey; }
          }
          public string Key {
            get { return result.Key; }
            set { SetKey(value); }
          }
          /// <summary>
          /// Null is rejected before anything changes. An empty string is accepted and counts as
          /// present.
          /// </summary>
          public Builder SetKey(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasKey = true;
            result.key_ = value;
            return this;
          }
          /// <summary>
          /// Restores both the flag and the "" default, so Key reads the same as on a fresh
          /// message.
          /// </summary>
          public Builder ClearKey() {
            PrepareBuilder();
            result.hasKey = false;
            result.key_ = "";
            return this;
          }
          
          public bool HasValue {
            get { return result.hasValue; }
          }
          public global::DF.DF_DATA.Types.VecV Value {
            get { return result.Value; }
            set { SetValue(value); }
          }
          /// <summary>
          /// Stores the given VecV reference as it is and replaces any earlier value; MergeValue is
          /// the variant that combines the two.
          /// </summary>
          public Builder SetValue(global::DF.DF_DATA.Types.VecV value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasValue = true;
            result.value_ = value;
            return this;
          }
          /// <summary>
          /// Takes the message built from builderForValue at the time of the call. A null builder
          /// is rejected before anything changes.
          /// </summary>
          public Builder SetValue(global::DF.DF_DATA.Types.VecV.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasValue = true;
            result.value_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// When a non-default value is already held, a builder seeded with that value merges the
          /// new one in and the combined result replaces it. Otherwise the argument is stored
          /// directly. In both cases hasValue ends as true.
          /// </summary>
          public Builder MergeValue(global::DF.DF_DATA.Types.VecV value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasValue &&
                result.value_ != global::DF.DF_DATA.Types.VecV.DefaultInstance) {
                result.value_ = global::DF.DF_DATA.Types.VecV.CreateBuilder(result.value_).MergeFrom(value).BuildPartial();
            } else {
              result.value_ = value;
            }
            result.hasValue = true;
            return this;
          }
          /// <summary>
          /// Resets the field to null rather than to the default instance; the Value getter still
          /// reports the default afterwards.
          /// </summary>
          public Builder ClearValue() {
            PrepareBuilder();
            result.hasValue = false;
            result.value_ = null;
            return this;
          }
          
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class VecV : pb::GeneratedMessage<VecV, VecV.Builder> {
        private VecV() { }
        /// <summary>
        /// Frozen empty instance. MakeReadOnly locks all seven lists, so any builder that starts
        /// from it must copy before writing.
        /// </summary>
        private static readonly VecV defaultInstance = new VecV().MakeReadOnly();
        /// <summary>
        /// Sorted ordinally for BinarySearch, which is why the order differs from field-number
        /// order. WriteTo indexes into this array accordingly: VDouble (field 1) is index 1 and
        /// VBytes (field 7) is index 0.
        /// </summary>
        private static readonly string[] _vecVFieldNames = new string[] { "VBytes", "VDouble", "VFloat", "VSint32", "VSint64", "VUint32", "VUint64" };
        /// <summary>
        /// Each tag matches the name at the same index: VBytes 58 = (7 &lt;&lt; 3) | 2, VDouble 9 =
        /// (1 &lt;&lt; 3) | 1 (64-bit), VFloat 21 = (2 &lt;&lt; 3) | 5 (32-bit). The four varint
        /// fields use wire type 0: VSint32 40, VSint64 48, VUint32 24, VUint64 32.
        /// </summary>
        private static readonly uint[] _vecVFieldTags = new uint[] { 58, 9, 21, 40, 48, 24, 32 };
        public static VecV DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override VecV DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override VecV ThisMessage {
          get { return this; }
        }
        
        public static pbd::MessageDescriptor Descriptor {
          get { return global::DF.DfDataProto.internal__static_DF_DF_DATA_VecV__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<VecV, VecV.Builder> InternalFieldAccessors {
          get { return global::DF.DfDataProto.internal__static_DF_DF_DATA_VecV__FieldAccessorTable; }
        }
        
        public const int VDoubleFieldNumber = 1;
        /// <summary>
        /// Each repeated field is a PopsicleList. It stays writable inside a builder and is frozen
        /// by MakeReadOnly once the message is built.
        /// </summary>
        private pbc::PopsicleList<double> vDouble_ = new pbc::PopsicleList<double>();
        public scg::IList<double> VDoubleList {
          // Exposed through a read-only wrapper, so callers of a built message cannot change the
          // list through this property.
          get { return pbc::Lists.AsReadOnly(vDouble_); }
        }
        public int VDoubleCount {
          get { return vDouble_.Count; }
        }
        public double GetVDouble(int index) {
          return vDouble_[index];
        }
        
        public const int VFloatFieldNumber = 2;
        private pbc::PopsicleList<float> vFloat_ = new pbc::PopsicleList<float>();
        public scg::IList<float> VFloatList {
          get { return pbc::Lists.AsReadOnly(vFloat_); }
        }
        public int VFloatCount {
          get { return vFloat_.Count; }
        }
        public float GetVFloat(int index) {
          return vFloat_[index];
        }
        
        public const int VUint32FieldNumber = 3;
        private pbc::PopsicleList<uint> vUint32_ = new pbc::PopsicleList<uint>();
        /// <summary>
        /// Marked CLSCompliant(false) because the element type uint lies outside the Common
        /// Language Specification; the same applies to the ulong members below.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public scg::IList<uint> VUint32List {
          get { return pbc::Lists.AsReadOnly(vUint32_); }
        }
        public int VUint32Count {
          get { return vUint32_.Count; }
        }
        [global::System.CLSCompliant(false)]
        public uint GetVUint32(int index) {
          return vUint32_[index];
        }
        
        public const int VUint64FieldNumber = 4;
        private pbc::PopsicleList<ulong> vUint64_ = new pbc::PopsicleList<ulong>();
        [global::System.CLSCompliant(false)]
        public scg::IList<ulong> VUint64List {
          get { return pbc::Lists.AsReadOnly(vUint64_); }
        }
        public int VUint64Count {
          get { return vUint64_.Count; }
        }
        [global::System.CLSCompliant(false)]
        public ulong GetVUint64(int index) {
          return vUint64_[index];
        }
        
        /// <summary>
        /// Values are written with zigzag encoding (WriteSInt32Array), so small negative numbers
        /// stay short: -1 becomes 1 and takes one byte.
        /// </summary>
        public const int VSint32FieldNumber = 5;
        private pbc::PopsicleList<int> vSint32_ = new pbc::PopsicleList<int>();
        public scg::IList<int> VSint32List {
          get { return pbc::Lists.AsReadOnly(vSint32_); }
        }
        public int VSint32Count {
          get { return vSint32_.Count; }
        }
        public int GetVSint32(int index) {
          return vSint32_[index];
        }
        
        public const int VSint64FieldNumber = 6;
        private pbc::PopsicleList<long> vSint64_ = new pbc::PopsicleList<long>();
        public scg::IList<long> VSint64List {
          get { return pbc::Lists.AsReadOnly(vSint64_); }
        }
        public int VSint64Count {
          get { return vSint64_.Count; }
        }
        public long GetVSint64(int index) {
          return vSint64_[index];
        }
        
        /// <summary>
        /// Byte strings are always length-delimited, so this field has only one tag that parsing
        /// accepts.
        /// </summary>
        public const int VBytesFieldNumber = 7;
        private pbc::PopsicleList<pb::ByteString> vBytes_ = new pbc::PopsicleList<pb::ByteString>();
        public scg::IList<pb::ByteString> VBytesList {
          get { return pbc::Lists.AsReadOnly(vBytes_); }
        }
        public int VBytesCount {
          get { return vBytes_.Count; }
        }
        public pb::ByteString GetVBytes(int index) {
          return vBytes_[index];
        }
        
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Lists are written in field-number order, 1 to 7, and an empty list writes nothing. The
        /// names passed along come from the sorted array, which is why the indexes are out of
        /// order.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _vecVFieldNames;
          if (vDouble_.Count > 0) {
            output.WriteDoubleArray(1, field_names[1], vDouble_);
          }
          if (vFloat_.Count > 0) {
            output.WriteFloatArray(2, field_names[2], vFloat_);
          }
          if (vUint32_.Count > 0) {
            output.WriteUInt32Array(3, field_names[5], vUint32_);
          }
          if (vUint64_.Count > 0) {
            output.WriteUInt64Array(4, field_names[6], vUint64_);
          }
          if (vSint32_.Count > 0) {
            output.WriteSInt32Array(5, field_names[3], vSint32_);
          }
          if (vSint64_.Count > 0) {
            output.WriteSInt64Array(6, field_names[4], vSint64_);
          }
          if (vBytes_.Count > 0) {
            output.WriteBytesArray(7, field_names[0], vBytes_);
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
        /// Each element is counted with its own one-byte tag (field numbers 1 to 7 all fit in a
        /// single tag byte), which matches writing the lists element by element. Example: three
        /// doubles cost 3 * 8 + 3 = 27 bytes, and VUint32 values [1, 300] cost 1 + 2 data bytes
        /// plus 2 tag bytes = 5.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
        
          size = 0;
          {
            int dataSize = 0;
            // Doubles take a fixed 8 bytes each and floats take 4, so those two sizes need no
            // per-element loop.
            dataSize = 8 * vDouble_.Count;
            size += dataSize;
            size += 1 * vDouble_.Count;
          }
          {
            int dataSize = 0;
            dataSize = 4 * vFloat_.Count;
            size += dataSize;
            size += 1 * vFloat_.Count;
          }
          {
            int dataSize = 0;
            // A varint's size depends on its value, so these fields are summed element by element.
            foreach (uint element in VUint32List) {
              dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
            }
            size += dataSize;
            size += 1 * vUint32_.Count;
          }
          {
            int dataSize = 0;
            foreach (ulong element in VUint64List) {
              dataSize += pb::CodedOutputStream.ComputeUInt64SizeNoTag(element);
            }
            size += dataSize;
            size += 1 * vUint64_.Count;
          }
          {
            int dataSize = 0;
            foreach (int element in VSint32List) {
              dataSize += pb::CodedOutputStream.ComputeSInt32SizeNoTag(element);
            }
            size += dataSize;
            size += 1 * vSint32_.Count;
          }
          {
            int dataSize = 0;
            foreach (long element in VSint64List) {
              dataSize += pb::CodedOutputStream.ComputeSInt64SizeNoTag(element);
            }
            size += dataSize;
            size += 1 * vSint64_.Count;
          }
          {
            int dataSize = 0;
            // ComputeBytesSizeNoTag counts each element's length prefix as well as its content.
            foreach (pb::ByteString element in VBytesList) {
              dataSize += pb::CodedOutputStream.ComputeBytesSizeNoTag(element);
            }
            size += dataSize;
            size += 1 * vBytes_.Count;
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }
        public static VecV ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static VecV ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static VecV ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static VecV ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static VecV ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static VecV ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static VecV ParseDelimitedFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static VecV ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static VecV ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static VecV ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Freezes every list, so a built instance's contents cannot change underneath its cached
        /// size.
        /// </summary>
        private VecV MakeReadOnly() {
          vDouble_.MakeReadOnly();
          vFloat_.MakeReadOnly();
          vUint32_.MakeReadOnly();
          vUint64_.MakeReadOnly();
          vSint32_.MakeReadOnly();
          vSint64_.MakeReadOnly();
          vBytes_.MakeReadOnly();
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(VecV prototype) {
          return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<VecV, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(VecV cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          private bool resultIsReadOnly;
          private VecV result;
          
          /// <summary>
          /// Same copy-on-write step as in MapDfEntry.Builder. Here the copy appends each list of
          /// the original into the new instance's empty lists.
          /// </summary>
          private VecV PrepareBuilder() {
            if (resultIsReadOnly) {
              VecV original = result;
              result = new VecV();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override VecV MessageBeingBuilt {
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
            get { return global::DF.DF_DATA.Types.VecV.Descriptor; }
          }
          
          public override VecV DefaultInstanceForType {
            get { return global::DF.DF_DATA.Types.VecV.DefaultInstance; }
          }
          
          public override VecV BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is VecV) {
              return MergeFrom((VecV) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Appends each non-empty list of other to the matching list here. Nothing is replaced or
          /// deduplicated, so merging two messages that each hold VDouble [1.0] yields [1.0, 1.0].
          /// </summary>
          public override Builder MergeFrom(VecV other) {
            if (other == global::DF.DF_DATA.Types.VecV.DefaultInstance) return this;
            PrepareBuilder();
            if (other.vDouble_.Count != 0) {
              result.vDouble_.Add(other.vDouble_);
            }
            if (other.vFloat_.Count != 0) {
              result.vFloat_.Add(other.vFloat_);
            }
            if (other.vUint32_.Count != 0) {
              result.vUint32_.Add(other.vUint32_);
            }
            if (other.vUint64_.Count != 0) {
              result.vUint64_.Add(other.vUint64_);
            }
            if (other.vSint32_.Count != 0) {
              result.vSint32_.Add(other.vSint32_);
            }
            if (other.vSint64_.Count != 0) {
              result.vSint64_.Add(other.vSint64_);
            }
            if (other.vBytes_.Count != 0) {
              result.vBytes_.Add(other.vBytes_);
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reuses the same tag loop as MapDfEntry.Builder, including name lookup, unknown-field
          /// keeping and the end-group exit. Only the field cases differ.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_vecVFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _vecVFieldTags[field_ordinal];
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
              // Each numeric field accepts two tags. For field 1, tag 9 is a single fixed 64-bit
              // value and tag 10 is the packed length-delimited form. The tag is passed to the
              // reader so that it can tell which form follows, and the values are appended in both
              // cases.
              case 9: case 10: {
                input.ReadDoubleArray(tag, field_name, result.vDouble_);
                break;
              }
              // Float field 2: tag 18 is the packed form and tag 21 is a single 32-bit value.
              case 18: case 21: {
                input.ReadFloatArray(tag, field_name, result.vFloat_);
                break;
              }
              // Varint fields 3 to 6 pair wire type 0 (tags 24, 32, 40, 48) with the packed tag
              // two higher (26, 34, 42, 50).
              case 24: case 26: {
                input.ReadUInt32Array(tag, field_name, result.vUint32_);
                break;
              }
              case 32: case 34: {
                input.ReadUInt64Array(tag, field_name, result.vUint64_);
                break;
              }
              case 40: case 42: {
                input.ReadSInt32Array(tag, field_name, result.vSint32_);
                break;
              }
              case 48: case 50: {
                input.ReadSInt64Array(tag, field_name, result.vSint64_);
                break;
              }
              // Byte-string elements cannot be packed, so only tag 58 is matched, and each
              // occurrence adds one element.
              case 58: {
                input.ReadBytesArray(tag, field_name, result.vBytes_);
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
          /// Returns the builder's own mutable list and forces a copy first if the result is
          /// shared. Edits made through this list change the builder directly, and a reference kept
          /// past BuildPartial points at a list that is frozen by then.
          /// </summary>
          public pbc::IPopsicleList<double> VDoubleList {
            get { return PrepareBuilder().vDouble_; }
          }
          public int VDoubleCount {
            // Count and Get read result without copying, unlike the list getter above.
            get { return result.VDoubleCount; }
          }
          public double GetVDouble(int index) {
            return result.GetVDouble(index);
          }
          /// <summary>
          /// Replaces the element at an existing index and does not grow the list.
          /// </summary>
          public Builder SetVDouble(int index, double value) {
            PrepareBuilder();
            result.vDouble_[index] = value;
            return this;
          }
          public Builder AddVDouble(double value) {
            PrepareBuilder();
            result.vDouble_.Add(value);
            return this;
          }
          /// <summary>
          /// Appends all the values, in enumeration order, after the current elements.
          /// </summary>
          public Builder AddRangeVDouble(scg::IEnumerable<double> values) {
            PrepareBuilder();
            result.vDouble_.Add(values);
            return this;
          }
          /// <summary>
          /// Empties the list while keeping the same list object, so a reference obtained earlier
          /// from VDoubleList sees the cleared state.
          /// </summary>
          public Builder ClearVDouble() {
            PrepareBuilder();
            result.vDouble_.Clear();
            return this;
          }
          
          public pbc::IPopsicleList<float> VFloatList {
            // The float, uint, ulong, int, long and ByteString members below follow the same
            // pattern as the double members above, each working on its own list.
            get { return PrepareBuilder().vFloat_; }
          }
          public int VFloatCount {
            get { return result.VFloatCount; }
          }
          public float GetVFloat(int index) {
            return result.GetVFloat(index);
          }
          public Builder SetVFloat(int index, float value) {
            PrepareBuilder();
            result.vFloat_[index] = value;
            return this;
          }
          public Builder AddVFloat(float value) {
            PrepareBuilder();
            result.vFloat_.Add(value);
            return this;
          }
          public Builder AddRangeVFloat(scg::IEnumerable<float> values) {
            PrepareBuilder();
            result.vFloat_.Add(values);
            return this;
          }
          public Builder ClearVFloat() {
            PrepareBuilder();
            result.vFloat_.Clear();
            return this;
          }
          
          [global::System.CLSCompliant(false)]
          public pbc::IPopsicleList<uint> VUint32List {
            get { return PrepareBuilder().vUint32_; }
          }
          public int VUint32Count {
            get { return result.VUint32Count; }
          }
          [global::System.CLSCompliant(false)]
          public uint GetVUint32(int index) {
            return result.GetVUint32(index);
          }
          [global::System.CLSCompliant(false)]
          public Builder SetVUint32(int index, uint value) {
            PrepareBuilder();
            result.vUint32_[index] = value;
            return this;
          }
          [global::System.CLSCompliant(false)]
          public Builder AddVUint32(uint value) {
            PrepareBuilder();
            result.vUint32_.Add(value);
            return this;
          }
          [global::System.CLSCompliant(false)]
          public Builder AddRangeVUint32(scg::IEnumerable<uint> values) {
            PrepareBuilder();
            result.vUint32_.Add(values);
            return this;
          }
          public Builder ClearVUint32() {
            PrepareBuilder();
            result.vUint32_.Clear();
            return this;
          }
          
          [global::System.CLSCompliant(false)]
          public pbc::IPopsicleList<ulong> VUint64List {
            get { return PrepareBuilder().vUint64_; }
          }
          public int VUint64Count {
            get { return result.VUint64Count; }
          }
          [global::System.CLSCompliant(false)]
          public ulong GetVUint64(int index) {
            return result.GetVUint64(index);
          }
          [global::System.CLSCompliant(false)]
          public Builder SetVUint64(int index, ulong value) {
            PrepareBuilder();
            result.vUint64_[index] = value;
            return this;
          }
          [global::System.CLSCompliant(false)]
          public Builder AddVUint64(ulong value) {
            PrepareBuilder();
            result.vUint64_.Add(value);
            return this;
          }
          [global::System.CLSCompliant(false)]
          public Builder AddRangeVUint64(scg::IEnumerable<ulong> values) {
            PrepareBuilder();
            result.vUint64_.Add(values);
            return this;
          }
          public Builder ClearVUint64() {
            PrepareBuilder();
            result.vUint64_.Clear();
            return this;
          }
          
          public pbc::IPopsicleList<int> VSint32List {
            get { return PrepareBuilder().vSint32_; }
          }
          public int VSint32Count {
            get { return result.VSint32Count; }
          }
          public int GetVSint32(int index) {
            return result.GetVSint32(index);
          }
          public Builder SetVSint32(int index, int value) {
            PrepareBuilder();
            result.vSint32_[index] = value;
            return this;
          }
          public Builder AddVSint32(int value) {
            PrepareBuilder();
            result.vSint32_.Add(value);
            return this;
          }
          public Builder AddRangeVSint32(scg::IEnumerable<int> values) {
            PrepareBuilder();
            result.vSint32_.Add(values);
            return this;
          }
          public Builder ClearVSint32() {
            PrepareBuilder();
            result.vSint32_.Clear();
            return this;
          }
          
          public pbc::IPopsicleList<long> VSint64List {
            get { return PrepareBuilder().vSint64_; }
          }
          public int VSint64Count {
            get { return result.VSint64Count; }
          }
          public long GetVSint64(int index) {
            return result.GetVSint64(index);
          }
          public Builder SetVSint64(int index, long value) {
            PrepareBuilder();
            result.vSint64_[index] = value;
            return this;
          }
          public Builder AddVSint64(long value) {
            PrepareBuilder();
            result.vSint64_.Add(value);
            return this;
          }
          public Builder AddRangeVSint64(scg::IEnumerable<long> values) {
            PrepareBuilder();
            result.vSint64_.Add(values);
            return this;
          }
          public Builder ClearVSint64() {
            PrepareBuilder();
            result.vSint64_.Clear();
            return this;
          }
          
          public pbc::IPopsicleList<pb::ByteString> VBytesList {
            get { return PrepareBuilder().vBytes_; }
          }
          public int VBytesCount {
            get { return result.VBytesCount; }
          }
          public pb::ByteString GetVBytes(int index) {
            return result.GetVBytes(index);
          }
          public Builder SetVBytes(int index, pb::ByteString value) {
            // ByteString is a reference type, so null is rejected here; the numeric setters need
            // no such check.
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.vBytes_[index] = value;
            return this;
          }
          public Builder AddVBytes(pb::ByteString value) {
            // Null is rejected before the copy-on-write step, so a failed call leaves the builder
            // unchanged.
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.vBytes_.Add(value);
            return this;
          }
          public Builder AddRangeVBytes(scg::IEnumerable<pb::ByteString> values) {
            PrepareBuilder();
            result.vBytes_.Add(values);
            return this;
          }
          public Builder ClearVBytes() {
            PrepareBuilder();
            result.vBytes_.Clear();
            return this;
          }
          
        }
      }

    }
    #endregion
    
    public const int MapDfFieldNumber = 1;
    /// <summary>
    /// Each element is a complete MapDfEntry. The list keeps insertion order and wire order, and it
    /// neither merges nor drops entries that share a Key.
    /// </summary>
    private pbc::PopsicleList<global::DF.DF_DATA.Types.MapDfEntry> mapDf_ = new pbc::PopsicleList<global::DF.DF_DATA.Types.MapDfEntry>();
    /// <summary>
    /// Returned without a read-only wrapper. On a built message this list has been frozen by
    /// MakeReadOnly.
    /// </summary>
    public scg::IList<global::DF.DF_DATA.Types.MapDfEntry> MapDfList {
      get { return mapDf_; }
    }
    public int MapDfCount {
      get { return mapDf_.Count; }
    }
    public global::DF.DF_DATA.Types.MapDfEntry GetMapDf(int index) {
      return mapDf_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes each entry as a length-delimited field 1 in list order, then any unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _dF_DATAFieldNames;
      if (mapDf_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], mapDf_);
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
    /// Each entry costs one tag byte, a varint length and the entry's own size. Example: an entry
    /// whose SerializedSize is 4 adds 1 + 1 + 4 = 6 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      foreach (global::DF.DF_DATA.Types.MapDfEntry element in MapDfList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static DF_DATA ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static DF_DATA ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static DF_DATA ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static DF_DATA ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static DF_DATA ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static DF_DATA ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static DF_DATA ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static DF_DATA ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static DF_DATA ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static DF_DATA ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes only the outer list of entries.
    /// </summary>
    private DF_DATA MakeReadOnly() {
      mapDf_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(DF_DATA prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<DF_DATA, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts shared on the empty default, like the nested builders.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(DF_DATA cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private DF_DATA result;
      
      /// <summary>
      /// Same copy-on-write step as the nested builders. Copying appends references to the
      /// original's entries into the new list instead of copying the entries themselves.
      /// </summary>
      private DF_DATA PrepareBuilder() {
        if (resultIsReadOnly) {
          DF_DATA original = result;
          result = new DF_DATA();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override DF_DATA MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default; messages already built from this builder are unaffected.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result and copies a private one, so the clone and this builder never write
      /// to the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::DF.DF_DATA.Descriptor; }
      }
      
      public override DF_DATA DefaultInstanceForType {
        get { return global::DF.DF_DATA.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the next change on this builder copies first, so the returned DF_DATA
      /// keeps its entries.
      /// </summary>
      public override DF_DATA BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is DF_DATA) {
          return MergeFrom((DF_DATA) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's entries after the current ones. An entry whose Key is already present is
      /// not combined with the existing one, so both stay in the list.
      /// </summary>
      public override Builder MergeFrom(DF_DATA other) {
        if (other == global::DF.DF_DATA.DefaultInstance) return this;
        PrepareBuilder();
        if (other.mapDf_.Count != 0) {
          result.mapDf_.Add(other.mapDf_);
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
            int field_ordinal = global::System.Array.BinarySearch(_dF_DATAFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _dF_DATAFieldTags[field_ordinal];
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
          case 10: {
            // Each field-1 occurrence is parsed as one MapDfEntry, using the default entry as the
            // prototype, and appended to mapDf_.
            input.ReadMessageArray(tag, field_name, result.mapDf_, global::DF.DF_DATA.Types.MapDfEntry.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public pbc::IPopsicleList<global::DF.DF_DATA.Types.MapDfEntry> MapDfList {
        // Hands out the builder's mutable entry list, forcing a copy first if the result is still
        // shared.
        get { return PrepareBuilder().mapDf_; }
      }
      public int MapDfCount {
        // Reads the entry count from result without copying.
        get { return result.MapDfCount; }
      }
      public global::DF.DF_DATA.Types.MapDfEntry GetMapDf(int index) {
        return result.GetMapDf(index);
      }
      /// <summary>
      /// Replaces the entry at an existing index, and null is rejected.
      /// </summary>
      public Builder SetMapDf(int index, global::DF.DF_DATA.Types.MapDfEntry value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.mapDf_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the entry from builderForValue at the time of the call and stores that message at
      /// the index.
      /// </summary>
      public Builder SetMapDf(int index, global::DF.DF_DATA.Types.MapDfEntry.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.mapDf_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddMapDf(global::DF.DF_DATA.Types.MapDfEntry value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.mapDf_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the message built from builderForValue at the time of the call, not a live link to
      /// the builder.
      /// </summary>
      public Builder AddMapDf(global::DF.DF_DATA.Types.MapDfEntry.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.mapDf_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the entries in enumeration order after the existing ones.
      /// </summary>
      public Builder AddRangeMapDf(scg::IEnumerable<global::DF.DF_DATA.Types.MapDfEntry> values) {
        PrepareBuilder();
        result.mapDf_.Add(values);
        return this;
      }
      public Builder ClearMapDf() {
        PrepareBuilder();
        result.mapDf_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// The comparison's result is discarded. Reading DfDataProto.Descriptor is what matters,
    /// because it runs DfDataProto's static initialization, so the descriptor and accessor-table
    /// fields used by Descriptor and InternalFieldAccessors are set before this type is used.
    /// </summary>
    static DF_DATA() {
      object.ReferenceEquals(global::DF.DfDataProto.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
