/*
 * Defines five protocol buffer message types: a request packet, a response packet, and three
 * record types that the request nests. The request carries a file type, two byte-string
 * identifiers, block count and index, a path, a data count, a repeated list of sample records, and
 * two optional sub-messages. Each message is read-only once built and is made through its nested
 * Builder. A Builder points at a shared instance until the first change, then copies it into a
 * private one that it edits. Parsing runs from ParseFrom into Builder.MergeFrom, which dispatches
 * on wire tags and keeps tags it does not recognise. Writing runs through WriteTo, which first
 * caches the serialized size; each static constructor makes sure the PutFile descriptor tables are
 * set up before they are read.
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
  public sealed partial class TPacketPutFile : pb::GeneratedMessage<TPacketPutFile, TPacketPutFile.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private so that instances come only from the shared default instance or from a Builder; a
    /// new instance starts with every presence flag false and every field at its declared default.
    /// </summary>
    private TPacketPutFile() { }
    /// <summary>
    /// Shared empty instance: no field is set and the SimData list is frozen by MakeReadOnly. Every
    /// new Builder starts by pointing at it, and MergeFrom treats it as a no-op source.
    /// </summary>
    private static readonly TPacketPutFile defaultInstance = new TPacketPutFile().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom finds names with Array.BinarySearch, and each
    /// index pairs with the same index in the tag array. WriteTo picks names by these indexes (for
    /// example field_names[4] is "FileType"), so inserting a name shifts the indexes that WriteTo
    /// uses.
    /// </summary>
    private static readonly string[] _tPacketPutFileFieldNames = new string[] { "BlockCount", "BlockIndex", "DataCount", "FilePath", "FileType", "Guid", "SimData", "SimGuid", "SimStartInfo", "ZaldemexUpgrade" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, plus the wire type. For example 32 =
    /// 4&lt;&lt;3|0 is BlockCount as a varint, 50 = 6&lt;&lt;3|2 is the length-delimited FilePath,
    /// and 82 = 10&lt;&lt;3|2 is the embedded SimStartInfo.
    /// </summary>
    private static readonly uint[] _tPacketPutFileFieldTags = new uint[] { 32, 40, 64, 50, 8, 26, 58, 18, 82, 74 };
    public static TPacketPutFile DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketPutFile DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketPutFile ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Taken from the static tables on PutFile; the static constructor at the bottom of the class
    /// forces those tables to exist before this getter is first reached.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.PutFile.internal__static_SELNEVEX_TPacketPutFile__Descriptor; }
    }
    
    /// <summary>
    /// Used by the base class for reflective, field-by-field access; it comes from the same PutFile
    /// tables as Descriptor.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TPacketPutFile, TPacketPutFile.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.PutFile.internal__static_SELNEVEX_TPacketPutFile__FieldAccessorTable; }
    }
    
    /// <summary>
    /// The flag below tells "set to 0" apart from "never set", since fileType_ holds 0 in both
    /// cases and only the flag decides whether WriteTo emits the field.
    /// </summary>
    public const int FileTypeFieldNumber = 1;
    private bool hasFileType;
    private uint fileType_;
    public bool HasFileType {
      get { return hasFileType; }
    }
    [global::System.CLSCompliant(false)]
    public uint FileType {
      get { return fileType_; }
    }
    
    public const int SimGuidFieldNumber = 2;
    private bool hasSimGuid;
    /// <summary>
    /// Starts as ByteString.Empty, so an unset SimGuid reads as an empty byte string rather than
    /// null; HasSimGuid is the only way to tell unset from set-to-empty.
    /// </summary>
    private pb::ByteString simGuid_ = pb::ByteString.Empty;
    public bool HasSimGuid {
      get { return hasSimGuid; }
    }
    public pb::ByteString SimGuid {
      get { return simGuid_; }
    }
    
    public const int GuidFieldNumber = 3;
    private bool hasGuid;
    /// <summary>
    /// Same presence rule as SimGuid: the default is an empty ByteString and hasGuid records
    /// whether a value was actually supplied or parsed.
    /// </summary>
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int BlockCountFieldNumber = 4;
    private bool hasBlockCount;
    /// <summary>
    /// A uint on the wire as a varint. Values up to 127 take one byte after the tag, and the
    /// largest, 4294967295, takes five.
    /// </summary>
    private uint blockCount_;
    public bool HasBlockCount {
      get { return hasBlockCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint BlockCount {
      get { return blockCount_; }
    }
    
    public const int BlockIndexFieldNumber = 5;
    private bool hasBlockIndex;
    private uint blockIndex_;
    public bool HasBlockIndex {
      get { return hasBlockIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint BlockIndex {
      get { return blockIndex_; }
    }
    
    public const int FilePathFieldNumber = 6;
    private bool hasFilePath;
    /// <summary>
    /// Starts as an empty string so FilePath does not read as null when unset; an explicitly set
    /// empty path still has HasFilePath true and is written.
    /// </summary>
    private string filePath_ = "";
    public bool HasFilePath {
      get { return hasFilePath; }
    }
    public string FilePath {
      get { return filePath_; }
    }
    
    public const int SimDataFieldNumber = 7;
    /// <summary>
    /// Repeated field with no presence flag: a count above zero is what makes WriteTo emit it.
    /// MakeReadOnly freezes this list when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoSimData> simData_ = new pbc::PopsicleList<global::SELNEVEX.TProtoSimData>();
    /// <summary>
    /// Hands out the stored list itself rather than a copy. On a built message the list has been
    /// frozen by MakeReadOnly, so this view is for reading; edits go through the Builder's
    /// SimDataList.
    /// </summary>
    public scg::IList<global::SELNEVEX.TProtoSimData> SimDataList {
      get { return simData_; }
    }
    public int SimDataCount {
      get { return simData_.Count; }
    }
    /// <summary>
    /// Index must lie in 0 to SimDataCount - 1; the lookup goes straight to the list indexer.
    /// </summary>
    public global::SELNEVEX.TProtoSimData GetSimData(int index) {
      return simData_[index];
    }
    
    public const int DataCountFieldNumber = 8;
    private bool hasDataCount;
    private uint dataCount_;
    public bool HasDataCount {
      get { return hasDataCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint DataCount {
      get { return dataCount_; }
    }
    
    public const int ZaldemexUpgradeFieldNumber = 9;
    private bool hasZaldemexUpgrade;
    /// <summary>
    /// Stays null until a value is set or parsed; the public getter substitutes the default
    /// instance, so callers must use HasZaldemexUpgrade to know whether one was sent.
    /// </summary>
    private global::SELNEVEX.TProtoZaldemexUpgradeInfo zaldemexUpgrade_;
    public bool HasZaldemexUpgrade {
      get { return hasZaldemexUpgrade; }
    }
    public global::SELNEVEX.TProtoZaldemexUpgradeInfo ZaldemexUpgrade {
      // Does not return null: when the field is unset or was cleared to null, the shared empty
      // TProtoZaldemexUpgradeInfo comes back instead.
      get { return zaldemexUpgrade_ ?? global::SELNEVEX.TProtoZaldemexUpgradeInfo.DefaultInstance; }
    }
    
    public const int SimStartInfoFieldNumber = 10;
    private bool hasSimStartInfo;
    private global::SELNEVEX.TProtoSimStartInfo simStartInfo_;
    public bool HasSimStartInfo {
      get { return hasSimStartInfo; }
    }
    public global::SELNEVEX.TProtoSimStartInfo SimStartInfo {
      // Same fallback as ZaldemexUpgrade: an unset field reads as the empty TProtoSimStartInfo
      // default instance.
      get { return simStartInfo_ ?? global::SELNEVEX.TProtoSimStartInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Always true because the message checks no required fields. Any mix of set and unset fields
    /// is accepted when building or parsing.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Emits fields in ascending field-number order, 1 through 10, each only when its presence flag
    /// is set or, for SimData, when the list is non-empty. Unknown fields come last.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the total size before any byte is written; the return value is not
      // needed here.
      CalcSerializedSize();
      string[] field_names = _tPacketPutFileFieldNames;
      if (hasFileType) {
        // Index 4 of the sorted name array is "FileType"; the name matters only to name-aware
        // output streams, while binary output uses the number 1.
        output.WriteUInt32(1, field_names[4], FileType);
      }
      if (hasSimGuid) {
        // Index 7 in the sorted names is "SimGuid". The bytes are written with a length prefix, so
        // a 16-byte value costs 1 tag byte + 1 length byte + 16.
        output.WriteBytes(2, field_names[7], SimGuid);
      }
      if (hasGuid) {
        output.WriteBytes(3, field_names[5], Guid);
      }
      if (hasBlockCount) {
        // Index 0 is "BlockCount", the first name alphabetically, though its field number is 4.
        output.WriteUInt32(4, field_names[0], BlockCount);
      }
      if (hasBlockIndex) {
        output.WriteUInt32(5, field_names[1], BlockIndex);
      }
      if (hasFilePath) {
        output.WriteString(6, field_names[3], FilePath);
      }
      if (simData_.Count > 0) {
        // Writes one tag-58 record per list entry, in list order, each as a length-prefixed nested
        // TProtoSimData.
        output.WriteMessageArray(7, field_names[6], simData_);
      }
      if (hasDataCount) {
        output.WriteUInt32(8, field_names[2], DataCount);
      }
      if (hasZaldemexUpgrade) {
        // The has flag guarantees the stored sub-message is non-null here, so the getter's default
        // fallback is not what gets written.
        output.WriteMessage(9, field_names[9], ZaldemexUpgrade);
      }
      if (hasSimStartInfo) {
        output.WriteMessage(10, field_names[8], SimStartInfo);
      }
      // Writes back any fields that MergeFrom could not match, so bytes from a newer sender
      // survive a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means "not computed yet"; any real size is zero or more, so -1 cannot clash with a cached
    /// value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when present; otherwise it computes it once through
    /// CalcSerializedSize, which also stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the same fields, under the same conditions, as WriteTo, so the cached number matches
    /// the bytes WriteTo produces. An empty message with no unknown fields has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasFileType) {
        // Tag byte plus varint. For example FileType 300 needs 1 + 2 = 3 bytes, because 300 is
        // above 127 and below 16384.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, FileType);
      }
      if (hasSimGuid) {
        // Tag, length prefix and payload; a 16-byte SimGuid counts 1 + 1 + 16 = 18.
        size += pb::CodedOutputStream.ComputeBytesSize(2, SimGuid);
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(3, Guid);
      }
      if (hasBlockCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, BlockCount);
      }
      if (hasBlockIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, BlockIndex);
      }
      if (hasFilePath) {
        // Counts the UTF-8 byte length of the path, not its character count, plus the tag and the
        // length prefix.
        size += pb::CodedOutputStream.ComputeStringSize(6, FilePath);
      }
      // Each element adds its tag, its length prefix and its own serialized size. An empty list
      // adds nothing, which matches WriteTo skipping it.
      foreach (global::SELNEVEX.TProtoSimData element in SimDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      if (hasDataCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, DataCount);
      }
      if (hasZaldemexUpgrade) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, ZaldemexUpgrade);
      }
      if (hasSimStartInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, SimStartInfo);
      }
      size += UnknownFields.SerializedSize;
      // Cached for the life of the instance and never reset. This holds because a Builder copies a
      // built message before changing anything, so a message whose size was read does not change
      // afterwards.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload follows one pattern: a fresh Builder, a merge of the input into it,
    /// then BuildParsed to get the finished message. The overloads differ only in input source and
    /// extension registry.
    /// </summary>
    public static TPacketPutFile ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketPutFile ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketPutFile ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketPutFile ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketPutFile ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketPutFile ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length first and then parses exactly that many bytes. This allows several
    /// messages to be stored one after another on one stream.
    /// </summary>
    public static TPacketPutFile ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketPutFile ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Parses from an already-open coded stream, which MergeFrom below reads tag by tag until the
    /// input ends.
    /// </summary>
    public static TPacketPutFile ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketPutFile ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the only mutable member, the SimData list; scalar fields have no setter on the
    /// message itself. Returns this so the default-instance initializer can chain it.
    /// </summary>
    private TPacketPutFile MakeReadOnly() {
      simData_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// A new Builder starts at the empty default; ToBuilder and CreateBuilder(prototype) instead
    /// start from an existing message, shared until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Wraps the prototype without copying; the Builder's first setter copies it, so the prototype
    /// itself is not modified.
    /// </summary>
    public static Builder CreateBuilder(TPacketPutFile prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketPutFile, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared DefaultInstance, marked read-only so that the first change copies it
      /// instead of altering the instance every Builder shares.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom the same way: reads go straight to it, and the first write triggers a
      /// private copy.
      /// </summary>
      internal Builder(TPacketPutFile cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True whenever result may be seen outside this Builder: the default instance, a prototype,
      /// or a message already returned from BuildPartial. Such a result must be copied before any
      /// write.
      /// </summary>
      private bool resultIsReadOnly;
      private TPacketPutFile result;
      
      /// <summary>
      /// Copy-on-write step that every mutating method calls first. When result is shared, it is
      /// replaced by a new instance filled from the old one; otherwise the current private instance
      /// is returned unchanged.
      /// </summary>
      private TPacketPutFile PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketPutFile original = result;
          result = new TPacketPutFile();
          // The flag must be cleared before MergeFrom runs, because MergeFrom itself calls
          // PrepareBuilder. With the flag still set, that call would copy again and recurse
          // without end.
          resultIsReadOnly = false;
          // When original is the default instance, MergeFrom returns at its first check, leaving
          // the new instance empty, which is the desired starting state.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Forwards to the message, so it is always true for this type.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder so that the base class's reflective setters write into the
      /// private copy and never into a shared instance.
      /// </summary>
      protected override TPacketPutFile MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty default without allocating. A message already handed out
      /// by BuildPartial keeps its values, because the Builder only drops its reference to it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing. A
      /// private, mutable result is copied through MergeFrom so the two builders do not edit one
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
        get { return global::SELNEVEX.TPacketPutFile.Descriptor; }
      }
      
      public override TPacketPutFile DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketPutFile.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current result and marks it read-only. Later setter calls on this Builder
      /// therefore copy first and leave the returned message unchanged, and a second call with no
      /// changes in between returns the same instance.
      /// </summary>
      public override TPacketPutFile BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Takes the typed field-by-field path when other is a TPacketPutFile; any other message type
      /// goes to the base class's reflective merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketPutFile) {
          return MergeFrom((TPacketPutFile) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalar and byte fields from other overwrite this Builder's only when other has them set.
      /// The SimData list is appended, and the two sub-messages are merged field by field. For
      /// example, BlockIndex 3 here and 7 in other gives 7, but stays 3 if other never set it.
      /// </summary>
      public override Builder MergeFrom(TPacketPutFile other) {
        // Merging the empty default changes nothing, so it returns before PrepareBuilder and
        // avoids an unneeded copy.
        if (other == global::SELNEVEX.TPacketPutFile.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFileType) {
          // Assigns through the Builder property, which calls SetFileType and so also sets the
          // presence flag.
          FileType = other.FileType;
        }
        if (other.HasSimGuid) {
          SimGuid = other.SimGuid;
        }
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasBlockCount) {
          BlockCount = other.BlockCount;
        }
        if (other.HasBlockIndex) {
          BlockIndex = other.BlockIndex;
        }
        if (other.HasFilePath) {
          FilePath = other.FilePath;
        }
        if (other.simData_.Count != 0) {
          // Appends rather than replaces, keeping order and duplicates. Two entries here plus
          // three in other gives five.
          result.simData_.Add(other.simData_);
        }
        if (other.HasDataCount) {
          DataCount = other.DataCount;
        }
        if (other.HasZaldemexUpgrade) {
          // Combines with any sub-message already present instead of overwriting it; see
          // MergeZaldemexUpgrade for the exact rule.
          MergeZaldemexUpgrade(other.ZaldemexUpgrade);
        }
        if (other.HasSimStartInfo) {
          MergeSimStartInfo(other.SimStartInfo);
        }
        // Adds other's unrecognised fields to this Builder's, so neither side's unknown data is
        // lost.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Parses with an empty extension registry, so every tag outside the cases below is kept as
        // an unknown field.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the input ends or an end-group tag appears, merging each field into the
      /// private copy. Later occurrences of a scalar field overwrite earlier ones, and repeated and
      /// nested fields accumulate.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Makes result private first, because the cases below write into its fields by ref.
        PrepareBuilder();
        // Created only when the first unrecognised tag arrives, and seeded with the existing
        // unknown fields so that earlier ones are kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag reports false at the end of the input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-based input. The name is turned into the binary
          // tag through the sorted name table, for example "DataCount" at index 2 becomes 64.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketPutFileFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketPutFileFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unmatched name is stored as an unknown field, and continue skips the switch,
              // since tag is still 0 and would otherwise be rejected as invalid.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero is never a valid binary tag, so a zero tag without a name aborts the parse with
            // an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag marks the end of this message when it was embedded as a group.
              // The unknown fields are flushed here because the code after the loop is not reached
              // on this path.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other unrecognised tag is stored with its value rather than dropped, so
              // WriteTo can emit it again later.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // Tag 8 is field 1 as a varint. The read stores into fileType_ by ref, and its result
            // becomes the presence flag.
            result.hasFileType = input.ReadUInt32(ref result.fileType_);
            break;
          }
          case 18: {
            // Tag 18 is field 2, length-delimited; the whole byte run becomes simGuid_.
            result.hasSimGuid = input.ReadBytes(ref result.simGuid_);
            break;
          }
          case 26: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 32: {
            result.hasBlockCount = input.ReadUInt32(ref result.blockCount_);
            break;
          }
          case 40: {
            result.hasBlockIndex = input.ReadUInt32(ref result.blockIndex_);
            break;
          }
          case 50: {
            // Tag 50 is field 6, a length-delimited UTF-8 string read into filePath_.
            result.hasFilePath = input.ReadString(ref result.filePath_);
            break;
          }
          case 58: {
            // Tag 58 is field 7. Each occurrence is parsed as one TProtoSimData, using its default
            // instance as the prototype, and appended, so the wire order becomes the list order.
            input.ReadMessageArray(tag, field_name, result.simData_, global::SELNEVEX.TProtoSimData.DefaultInstance, extensionRegistry);
            break;
          }
          case 64: {
            // Tag 64 is field 8, DataCount, as a varint.
            result.hasDataCount = input.ReadUInt32(ref result.dataCount_);
            break;
          }
          case 74: {
            // Tag 74 is field 9. The sub-builder is seeded with any ZaldemexUpgrade already read,
            // so two occurrences on the wire merge field by field instead of the second one
            // replacing the first.
            global::SELNEVEX.TProtoZaldemexUpgradeInfo.Builder subBuilder = global::SELNEVEX.TProtoZaldemexUpgradeInfo.CreateBuilder();
            if (result.hasZaldemexUpgrade) {
              subBuilder.MergeFrom(ZaldemexUpgrade);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // Assigning through the property sets the presence flag; BuildPartial freezes the
            // sub-message's ID list.
            ZaldemexUpgrade = subBuilder.BuildPartial();
            break;
          }
          case 82: {
            // Tag 82 is field 10, handled like field 9: any earlier value seeds the sub-builder
            // before the new bytes are merged in.
            global::SELNEVEX.TProtoSimStartInfo.Builder subBuilder = global::SELNEVEX.TProtoSimStartInfo.CreateBuilder();
            if (result.hasSimStartInfo) {
              subBuilder.MergeFrom(SimStartInfo);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            SimStartInfo = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        // Flushes the unknown fields collected on the normal end-of-input path.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result directly, without PrepareBuilder, so reading never triggers a
      /// copy.
      /// </summary>
      public bool HasFileType {
        get { return result.hasFileType; }
      }
      [global::System.CLSCompliant(false)]
      public uint FileType {
        get { return result.FileType; }
        set { SetFileType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFileType(uint value) {
        PrepareBuilder();
        result.hasFileType = true;
        result.fileType_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so WriteTo and CalcSerializedSize skip the field again.
      /// </summary>
      public Builder ClearFileType() {
        PrepareBuilder();
        result.hasFileType = false;
        result.fileType_ = 0;
        return this;
      }
      
      public bool HasSimGuid {
        get { return result.hasSimGuid; }
      }
      public pb::ByteString SimGuid {
        get { return result.SimGuid; }
        set { SetSimGuid(value); }
      }
      /// <summary>
      /// A null value is rejected before PrepareBuilder runs, so a failed call leaves the Builder
      /// exactly as it was.
      /// </summary>
      public Builder SetSimGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSimGuid = true;
        result.simGuid_ = value;
        return this;
      }
      /// <summary>
      /// Drops the presence flag and restores the empty byte string default.
      /// </summary>
      public Builder ClearSimGuid() {
        PrepareBuilder();
        result.hasSimGuid = false;
        result.simGuid_ = pb::ByteString.Empty;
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
      /// Same rules as SetSimGuid: a null value throws first, and an empty ByteString is accepted
      /// and counts as present.
      /// </summary>
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasBlockCount {
        get { return result.hasBlockCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint BlockCount {
        get { return result.BlockCount; }
        set { SetBlockCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBlockCount(uint value) {
        PrepareBuilder();
        result.hasBlockCount = true;
        result.blockCount_ = value;
        return this;
      }
      public Builder ClearBlockCount() {
        PrepareBuilder();
        result.hasBlockCount = false;
        result.blockCount_ = 0;
        return this;
      }
      
      public bool HasBlockIndex {
        get { return result.hasBlockIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint BlockIndex {
        get { return result.BlockIndex; }
        set { SetBlockIndex(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBlockIndex(uint value) {
        PrepareBuilder();
        result.hasBlockIndex = true;
        result.blockIndex_ = value;
        return this;
      }
      public Builder ClearBlockIndex() {
        PrepareBuilder();
        result.hasBlockIndex = false;
        result.blockIndex_ = 0;
        return this;
      }
      
      public bool HasFilePath {
        get { return result.hasFilePath; }
      }
      public string FilePath {
        get { return result.FilePath; }
        set { SetFilePath(value); }
      }
      /// <summary>
      /// A null path throws, while an empty string is stored and marked present, so it is still
      /// written with its tag and a zero length.
      /// </summary>
      public Builder SetFilePath(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFilePath = true;
        result.filePath_ = value;
        return this;
      }
      public Builder ClearFilePath() {
        PrepareBuilder();
        result.hasFilePath = false;
        result.filePath_ = "";
        return this;
      }
      
      /// <summary>
      /// Copies a shared result before returning the list, so edits made through the returned list
      /// change this Builder's copy and show up in the next built message.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoSimData> SimDataList {
        get { return PrepareBuilder().simData_; }
      }
      /// <summary>
      /// Reads the count without copying.
      /// </summary>
      public int SimDataCount {
        get { return result.SimDataCount; }
      }
      public global::SELNEVEX.TProtoSimData GetSimData(int index) {
        return result.GetSimData(index);
      }
      /// <summary>
      /// Replaces the entry at an existing position; the index must already lie within the list.
      /// </summary>
      public Builder SetSimData(int index, global::SELNEVEX.TProtoSimData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.simData_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue at this moment, so later changes to that builder do not reach the
      /// stored entry.
      /// </summary>
      public Builder SetSimData(int index, global::SELNEVEX.TProtoSimData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.simData_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one record after the existing ones. Duplicates are allowed and kept in order.
      /// </summary>
      public Builder AddSimData(global::SELNEVEX.TProtoSimData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.simData_.Add(value);
        return this;
      }
      public Builder AddSimData(global::SELNEVEX.TProtoSimData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.simData_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in enumeration order after a single PrepareBuilder.
      /// </summary>
      public Builder AddRangeSimData(scg::IEnumerable<global::SELNEVEX.TProtoSimData> values) {
        PrepareBuilder();
        result.simData_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list; with no presence flag for repeated fields, an empty list simply means
      /// nothing is written for field 7.
      /// </summary>
      public Builder ClearSimData() {
        PrepareBuilder();
        result.simData_.Clear();
        return this;
      }
      
      public bool HasDataCount {
        get { return result.hasDataCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint DataCount {
        get { return result.DataCount; }
        set { SetDataCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDataCount(uint value) {
        PrepareBuilder();
        result.hasDataCount = true;
        result.dataCount_ = value;
        return this;
      }
      public Builder ClearDataCount() {
        PrepareBuilder();
        result.hasDataCount = false;
        result.dataCount_ = 0;
        return this;
      }
      
      public bool HasZaldemexUpgrade {
        get { return result.hasZaldemexUpgrade; }
      }
      public global::SELNEVEX.TProtoZaldemexUpgradeInfo ZaldemexUpgrade {
        get { return result.ZaldemexUpgrade; }
        set { SetZaldemexUpgrade(value); }
      }
      /// <summary>
      /// Replaces the whole sub-message, dropping any fields the previous one had; use
      /// MergeZaldemexUpgrade to combine instead.
      /// </summary>
      public Builder SetZaldemexUpgrade(global::SELNEVEX.TProtoZaldemexUpgradeInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasZaldemexUpgrade = true;
        result.zaldemexUpgrade_ = value;
        return this;
      }
      /// <summary>
      /// Builds the supplied builder now and stores the result, marking the field present.
      /// </summary>
      public Builder SetZaldemexUpgrade(global::SELNEVEX.TProtoZaldemexUpgradeInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasZaldemexUpgrade = true;
        result.zaldemexUpgrade_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default value is already present, the two are merged field by field: value's
      /// set scalars win, and its ZaldemexID list is appended. Otherwise value is stored as it is.
      /// For example, existing TotalSize 10 merged with value TotalSize 20 gives 20.
      /// </summary>
      public Builder MergeZaldemexUpgrade(global::SELNEVEX.TProtoZaldemexUpgradeInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasZaldemexUpgrade &&
            result.zaldemexUpgrade_ != global::SELNEVEX.TProtoZaldemexUpgradeInfo.DefaultInstance) {
            result.zaldemexUpgrade_ = global::SELNEVEX.TProtoZaldemexUpgradeInfo.CreateBuilder(result.zaldemexUpgrade_).MergeFrom(value).BuildPartial();
        } else {
          result.zaldemexUpgrade_ = value;
        }
        result.hasZaldemexUpgrade = true;
        return this;
      }
      /// <summary>
      /// Sets the stored reference to null; the getter then falls back to the empty default and
      /// HasZaldemexUpgrade is false.
      /// </summary>
      public Builder ClearZaldemexUpgrade() {
        PrepareBuilder();
        result.hasZaldemexUpgrade = false;
        result.zaldemexUpgrade_ = null;
        return this;
      }
      
      public bool HasSimStartInfo {
        get { return result.hasSimStartInfo; }
      }
      public global::SELNEVEX.TProtoSimStartInfo SimStartInfo {
        get { return result.SimStartInfo; }
        set { SetSimStartInfo(value); }
      }
      /// <summary>
      /// Replaces the whole start-info sub-message and marks it present.
      /// </summary>
      public Builder SetSimStartInfo(global::SELNEVEX.TProtoSimStartInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSimStartInfo = true;
        result.simStartInfo_ = value;
        return this;
      }
      public Builder SetSimStartInfo(global::SELNEVEX.TProtoSimStartInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSimStartInfo = true;
        result.simStartInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rule as MergeZaldemexUpgrade: fields set in value overwrite those present, and when
      /// nothing non-default is present value is taken as it is.
      /// </summary>
      public Builder MergeSimStartInfo(global::SELNEVEX.TProtoSimStartInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSimStartInfo &&
            result.simStartInfo_ != global::SELNEVEX.TProtoSimStartInfo.DefaultInstance) {
            result.simStartInfo_ = global::SELNEVEX.TProtoSimStartInfo.CreateBuilder(result.simStartInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.simStartInfo_ = value;
        }
        result.hasSimStartInfo = true;
        return this;
      }
      /// <summary>
      /// Clears the reference and the flag; reading SimStartInfo afterwards gives the empty default
      /// instance.
      /// </summary>
      public Builder ClearSimStartInfo() {
        PrepareBuilder();
        result.hasSimStartInfo = false;
        result.simStartInfo_ = null;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PutFile.Descriptor forces PutFile's static initialisation, so the descriptor and
    /// accessor table that this class's getters return exist before first use; the comparison
    /// result itself is discarded.
    /// </summary>
    static TPacketPutFile() {
      object.ReferenceEquals(global::SELNEVEX.PutFile.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespPutFile : pb::GeneratedMessage<TRespPutFile, TRespPutFile.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from the default instance or a Builder.
    /// </summary>
    private TRespPutFile() { }
    /// <summary>
    /// Shared empty response. It has no repeated fields, so MakeReadOnly has nothing to freeze.
    /// </summary>
    private static readonly TRespPutFile defaultInstance = new TRespPutFile().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search in MergeFrom: "BlockCount", "BlockIndex", "FileType",
    /// "Guid", "SimGuid". WriteTo uses index 2 for FileType and 4 for SimGuid.
    /// </summary>
    private static readonly string[] _tRespPutFileFieldNames = new string[] { "BlockCount", "BlockIndex", "FileType", "Guid", "SimGuid" };
    /// <summary>
    /// Parallel to the names: 32 and 40 are fields 4 and 5 as varints, 8 is field 1, and 26 and 18
    /// are fields 3 and 2 length-delimited.
    /// </summary>
    private static readonly uint[] _tRespPutFileFieldTags = new uint[] { 32, 40, 8, 26, 18 };
    public static TRespPutFile DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespPutFile DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespPutFile ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.PutFile.internal__static_SELNEVEX_TRespPutFile__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespPutFile, TRespPutFile.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.PutFile.internal__static_SELNEVEX_TRespPutFile__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field numbers 1 to 5 match the request's first five fields in number and wire type. Bytes of
    /// a TPacketPutFile parsed as a TRespPutFile therefore fill these five, and its other fields
    /// land in the unknown set.
    /// </summary>
    public const int FileTypeFieldNumber = 1;
    private bool hasFileType;
    private uint fileType_;
    public bool HasFileType {
      get { return hasFileType; }
    }
    [global::System.CLSCompliant(false)]
    public uint FileType {
      get { return fileType_; }
    }
    
    public const int SimGuidFieldNumber = 2;
    private bool hasSimGuid;
    /// <summary>
    /// Empty by default; HasSimGuid separates an unset value from one explicitly set to empty.
    /// </summary>
    private pb::ByteString simGuid_ = pb::ByteString.Empty;
    public bool HasSimGuid {
      get { return hasSimGuid; }
    }
    public pb::ByteString SimGuid {
      get { return simGuid_; }
    }
    
    public const int GuidFieldNumber = 3;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int BlockCountFieldNumber = 4;
    private bool hasBlockCount;
    private uint blockCount_;
    public bool HasBlockCount {
      get { return hasBlockCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint BlockCount {
      get { return blockCount_; }
    }
    
    public const int BlockIndexFieldNumber = 5;
    private bool hasBlockIndex;
    private uint blockIndex_;
    public bool HasBlockIndex {
      get { return hasBlockIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint BlockIndex {
      get { return blockIndex_; }
    }
    
    /// <summary>
    /// Always true: no field is required, so an empty response is accepted.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 5 in number order, each only when flagged, then the unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Caches the size before writing, as the request type does.
      CalcSerializedSize();
      string[] field_names = _tRespPutFileFieldNames;
      if (hasFileType) {
        output.WriteUInt32(1, field_names[2], FileType);
      }
      if (hasSimGuid) {
        output.WriteBytes(2, field_names[4], SimGuid);
      }
      if (hasGuid) {
        output.WriteBytes(3, field_names[3], Guid);
      }
      if (hasBlockCount) {
        output.WriteUInt32(4, field_names[0], BlockCount);
      }
      if (hasBlockIndex) {
        output.WriteUInt32(5, field_names[1], BlockIndex);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed.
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
    /// Sums the same five fields as WriteTo. With BlockCount 1 and BlockIndex 0 both set, each
    /// costs 1 tag byte + 1 varint byte, so the size is 4; a set field holding 0 is still counted.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasFileType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, FileType);
      }
      if (hasSimGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, SimGuid);
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(3, Guid);
      }
      if (hasBlockCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, BlockCount);
      }
      if (hasBlockIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, BlockIndex);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// All ParseFrom overloads create a fresh Builder, merge the input and return BuildParsed's
    /// message.
    /// </summary>
    public static TRespPutFile ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespPutFile ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespPutFile ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespPutFile ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespPutFile ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespPutFile ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length before the message bytes, which allows several responses one after
    /// another on one stream.
    /// </summary>
    public static TRespPutFile ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespPutFile ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespPutFile ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespPutFile ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze, since every field is a scalar or an immutable ByteString; it only returns
    /// this for chaining.
    /// </summary>
    private TRespPutFile MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespPutFile prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespPutFile, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default, read-only so the first change copies it.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom until the first write.
      /// </summary>
      internal Builder(TRespPutFile cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespPutFile result;
      
      /// <summary>
      /// Copy-on-write: a shared result is replaced by a new instance filled from it. The flag is
      /// cleared before MergeFrom because MergeFrom calls back into this method.
      /// </summary>
      private TRespPutFile PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespPutFile original = result;
          result = new TRespPutFile();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reflective edits from the base class go through the copy step too.
      /// </summary>
      protected override TRespPutFile MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the reference and returns to the empty default; messages already built keep their
      /// values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result, or copies a private one so two builders never edit the same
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
        get { return global::SELNEVEX.TRespPutFile.Descriptor; }
      }
      
      public override TRespPutFile DefaultInstanceForType {
        get { return global::SELNEVEX.TRespPutFile.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the result and marks it read-only, so later edits copy first and the returned
      /// response stays unchanged.
      /// </summary>
      public override TRespPutFile BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A TRespPutFile takes the typed path; any other message goes to the base class's reflective
      /// merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespPutFile) {
          return MergeFrom((TRespPutFile) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields set in other overwrite this Builder's; unset ones leave the current values in
      /// place. Merging the empty default returns immediately.
      /// </summary>
      public override Builder MergeFrom(TRespPutFile other) {
        if (other == global::SELNEVEX.TRespPutFile.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFileType) {
          FileType = other.FileType;
        }
        if (other.HasSimGuid) {
          SimGuid = other.SimGuid;
        }
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasBlockCount) {
          BlockCount = other.BlockCount;
        }
        if (other.HasBlockIndex) {
          BlockIndex = other.BlockIndex;
        }
        // Adds other's unknown fields to this Builder's.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as the request's parser, but only tags 8, 18, 26, 32 and 40 are known. Anything
      /// else, including a request's extra fields, is stored as unknown.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created lazily and seeded with existing unknown fields so none are lost across repeated
        // merges.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input: the name is mapped to its tag, for example "Guid" at index 3 gives
          // 26.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tRespPutFileFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespPutFileFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Unmatched names are kept as unknown, and continue avoids the zero-tag error below.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare zero tag is invalid and aborts parsing.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early; the unknown fields are flushed before
              // returning because the code after the loop is skipped.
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
            // Tag 8, field 1 varint; the read result becomes the presence flag.
            result.hasFileType = input.ReadUInt32(ref result.fileType_);
            break;
          }
          case 18: {
            result.hasSimGuid = input.ReadBytes(ref result.simGuid_);
            break;
          }
          case 26: {
            // Tag 26, field 3, a length-delimited byte run.
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 32: {
            result.hasBlockCount = input.ReadUInt32(ref result.blockCount_);
            break;
          }
          case 40: {
            // Tag 40, field 5 varint; a repeat on the wire overwrites the earlier value.
            result.hasBlockIndex = input.ReadUInt32(ref result.blockIndex_);
            break;
          }
          }
        }
      
        // Normal end of input: stores what was collected.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads go to result directly and never copy.
      /// </summary>
      public bool HasFileType {
        get { return result.hasFileType; }
      }
      [global::System.CLSCompliant(false)]
      public uint FileType {
        get { return result.FileType; }
        set { SetFileType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFileType(uint value) {
        PrepareBuilder();
        result.hasFileType = true;
        result.fileType_ = value;
        return this;
      }
      public Builder ClearFileType() {
        PrepareBuilder();
        result.hasFileType = false;
        result.fileType_ = 0;
        return this;
      }
      
      public bool HasSimGuid {
        get { return result.hasSimGuid; }
      }
      public pb::ByteString SimGuid {
        get { return result.SimGuid; }
        set { SetSimGuid(value); }
      }
      /// <summary>
      /// Null throws before any copy is made; empty is allowed and counts as present.
      /// </summary>
      public Builder SetSimGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSimGuid = true;
        result.simGuid_ = value;
        return this;
      }
      public Builder ClearSimGuid() {
        PrepareBuilder();
        result.hasSimGuid = false;
        result.simGuid_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      public pb::ByteString Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty default and clears the flag so field 3 is omitted.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasBlockCount {
        get { return result.hasBlockCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint BlockCount {
        get { return result.BlockCount; }
        set { SetBlockCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBlockCount(uint value) {
        PrepareBuilder();
        result.hasBlockCount = true;
        result.blockCount_ = value;
        return this;
      }
      public Builder ClearBlockCount() {
        PrepareBuilder();
        result.hasBlockCount = false;
        result.blockCount_ = 0;
        return this;
      }
      
      public bool HasBlockIndex {
        get { return result.hasBlockIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint BlockIndex {
        get { return result.BlockIndex; }
        set { SetBlockIndex(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBlockIndex(uint value) {
        PrepareBuilder();
        result.hasBlockIndex = true;
        result.blockIndex_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets to 0, so the field is no longer written.
      /// </summary>
      public Builder ClearBlockIndex() {
        PrepareBuilder();
        result.hasBlockIndex = false;
        result.blockIndex_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touching PutFile.Descriptor runs PutFile's static setup before this class reads its tables.
    /// </summary>
    static TRespPutFile() {
      object.ReferenceEquals(global::SELNEVEX.PutFile.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoSimData : pb::GeneratedMessage<TProtoSimData, TProtoSimData.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private, so records are made through the default instance or a Builder.
    /// </summary>
    private TProtoSimData() { }
    private static readonly TProtoSimData defaultInstance = new TProtoSimData().MakeReadOnly();
    /// <summary>
    /// Already in ordinal order, as the binary search in MergeFrom requires; index 0 is Serial, 1
    /// TimePoint, 2 Value.
    /// </summary>
    private static readonly string[] _tProtoSimDataFieldNames = new string[] { "Serial", "TimePoint", "Value" };
    /// <summary>
    /// 8 = 1&lt;&lt;3|0 and 16 = 2&lt;&lt;3|0 are varints, while 29 = 3&lt;&lt;3|5 marks a fixed
    /// 32-bit value, the wire form of a float.
    /// </summary>
    private static readonly uint[] _tProtoSimDataFieldTags = new uint[] { 8, 16, 29 };
    public static TProtoSimData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoSimData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoSimData ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.PutFile.internal__static_SELNEVEX_TProtoSimData__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoSimData, TProtoSimData.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.PutFile.internal__static_SELNEVEX_TProtoSimData__FieldAccessorTable; }
    }
    
    public const int SerialFieldNumber = 1;
    private bool hasSerial;
    /// <summary>
    /// uint varint; the flag tells an unset serial apart from serial 0.
    /// </summary>
    private uint serial_;
    public bool HasSerial {
      get { return hasSerial; }
    }
    [global::System.CLSCompliant(false)]
    public uint Serial {
      get { return serial_; }
    }
    
    public const int TimePointFieldNumber = 2;
    private bool hasTimePoint;
    /// <summary>
    /// 64-bit unsigned varint. Small values stay short, but values near the top of the range take
    /// up to ten bytes after the tag.
    /// </summary>
    private ulong timePoint_;
    public bool HasTimePoint {
      get { return hasTimePoint; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TimePoint {
      get { return timePoint_; }
    }
    
    public const int ValueFieldNumber = 3;
    private bool hasValue;
    /// <summary>
    /// Stored as a 32-bit float and written as exactly four bytes, whatever its value.
    /// </summary>
    private float value_;
    public bool HasValue {
      get { return hasValue; }
    }
    public float Value {
      get { return value_; }
    }
    
    /// <summary>
    /// Always true; none of the three fields is required.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes Serial, TimePoint and Value in field-number order, each only when flagged, then
    /// unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoSimDataFieldNames;
      if (hasSerial) {
        output.WriteUInt32(1, field_names[0], Serial);
      }
      if (hasTimePoint) {
        output.WriteUInt64(2, field_names[1], TimePoint);
      }
      if (hasValue) {
        output.WriteFloat(3, field_names[2], Value);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed.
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
    /// Example: Serial 1 (1 + 1 bytes), TimePoint 1000 (1 + 2 bytes) and a Value give 2 + 3 + 5 =
    /// 10 bytes, plus any unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasSerial) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Serial);
      }
      if (hasTimePoint) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, TimePoint);
      }
      if (hasValue) {
        // Always 5 for this field: one tag byte and four data bytes.
        size += pb::CodedOutputStream.ComputeFloatSize(3, Value);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// All ParseFrom overloads build a fresh Builder, merge and return BuildParsed's record.
    /// </summary>
    public static TProtoSimData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSimData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSimData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSimData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSimData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSimData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length first, then that many bytes as one record.
    /// </summary>
    public static TProtoSimData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoSimData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoSimData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSimData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No repeated fields, so there is nothing to freeze.
    /// </summary>
    private TProtoSimData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoSimData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoSimData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default, read-only until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoSimData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoSimData result;
      
      /// <summary>
      /// Copy-on-write as in the other builders; the flag is cleared before MergeFrom to stop
      /// re-entry from copying again.
      /// </summary>
      private TProtoSimData PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoSimData original = result;
          result = new TProtoSimData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoSimData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the empty default; built records keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result, or copies a private one.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoSimData.Descriptor; }
      }
      
      public override TProtoSimData DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoSimData.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it; later setters copy first.
      /// </summary>
      public override TProtoSimData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoSimData) {
          return MergeFrom((TProtoSimData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set fields of other overwrite; unset ones leave current values. The empty default is a
      /// no-op.
      /// </summary>
      public override Builder MergeFrom(TProtoSimData other) {
        if (other == global::SELNEVEX.TProtoSimData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSerial) {
          Serial = other.Serial;
        }
        if (other.HasTimePoint) {
          TimePoint = other.TimePoint;
        }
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
      /// Parses tags 8, 16 and 29; each SimData entry of a request comes through here as a nested
      /// message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input: for example "Value" maps to 29.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoSimDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoSimDataFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A bare zero tag is invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this record early, after flushing unknown fields.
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
            result.hasSerial = input.ReadUInt32(ref result.serial_);
            break;
          }
          case 16: {
            // Tag 16: 64-bit varint into timePoint_, and the result sets the flag.
            result.hasTimePoint = input.ReadUInt64(ref result.timePoint_);
            break;
          }
          case 29: {
            // Tag 29: four little-endian bytes read as a float.
            result.hasValue = input.ReadFloat(ref result.value_);
            break;
          }
          }
        }
      
        // Normal end: stores collected unknown fields.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasSerial {
        get { return result.hasSerial; }
      }
      [global::System.CLSCompliant(false)]
      public uint Serial {
        get { return result.Serial; }
        set { SetSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSerial(uint value) {
        PrepareBuilder();
        result.hasSerial = true;
        result.serial_ = value;
        return this;
      }
      public Builder ClearSerial() {
        PrepareBuilder();
        result.hasSerial = false;
        result.serial_ = 0;
        return this;
      }
      
      public bool HasTimePoint {
        get { return result.hasTimePoint; }
      }
      [global::System.CLSCompliant(false)]
      public ulong TimePoint {
        get { return result.TimePoint; }
        set { SetTimePoint(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTimePoint(ulong value) {
        PrepareBuilder();
        result.hasTimePoint = true;
        result.timePoint_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0UL and clears the flag.
      /// </summary>
      public Builder ClearTimePoint() {
        PrepareBuilder();
        result.hasTimePoint = false;
        result.timePoint_ = 0UL;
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
      /// Stores the float as given, with no range check, and marks it present.
      /// </summary>
      public Builder SetValue(float value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0F and clears the flag, so field 3 disappears from the output.
      /// </summary>
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0F;
        return this;
      }
      
    }
    /// <summary>
    /// Touches PutFile.Descriptor so the descriptor tables exist before this class reads them.
    /// </summary>
    static TProtoSimData() {
      object.ReferenceEquals(global::SELNEVEX.PutFile.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoSimStartInfo : pb::GeneratedMessage<TProtoSimStartInfo, TProtoSimStartInfo.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private, so instances come from the default or a Builder.
    /// </summary>
    private TProtoSimStartInfo() { }
    private static readonly TProtoSimStartInfo defaultInstance = new TProtoSimStartInfo().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally: "TimeMode" sorts before "TimeRealUnit", which is why the names are not in
    /// field-number order.
    /// </summary>
    private static readonly string[] _tProtoSimStartInfoFieldNames = new string[] { "TimeMode", "TimeRealUnit", "ValueRealUnit" };
    /// <summary>
    /// Parallel to the sorted names, so the tags read 24, 8, 16 rather than ascending: TimeMode is
    /// field 3 (3&lt;&lt;3|0), TimeRealUnit field 1, ValueRealUnit field 2.
    /// </summary>
    private static readonly uint[] _tProtoSimStartInfoFieldTags = new uint[] { 24, 8, 16 };
    public static TProtoSimStartInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoSimStartInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoSimStartInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.PutFile.internal__static_SELNEVEX_TProtoSimStartInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoSimStartInfo, TProtoSimStartInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.PutFile.internal__static_SELNEVEX_TProtoSimStartInfo__FieldAccessorTable; }
    }
    
    public const int TimeRealUnitFieldNumber = 1;
    private bool hasTimeRealUnit;
    /// <summary>
    /// uint varint; the presence flag distinguishes an explicit 0 from an absent value.
    /// </summary>
    private uint timeRealUnit_;
    public bool HasTimeRealUnit {
      get { return hasTimeRealUnit; }
    }
    [global::System.CLSCompliant(false)]
    public uint TimeRealUnit {
      get { return timeRealUnit_; }
    }
    
    public const int ValueRealUnitFieldNumber = 2;
    private bool hasValueRealUnit;
    private uint valueRealUnit_;
    public bool HasValueRealUnit {
      get { return hasValueRealUnit; }
    }
    [global::System.CLSCompliant(false)]
    public uint ValueRealUnit {
      get { return valueRealUnit_; }
    }
    
    public const int TimeModeFieldNumber = 3;
    private bool hasTimeMode;
    private uint timeMode_;
    public bool HasTimeMode {
      get { return hasTimeMode; }
    }
    [global::System.CLSCompliant(false)]
    public uint TimeMode {
      get { return timeMode_; }
    }
    
    /// <summary>
    /// Always true; all three fields are optional.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1, 2, 3 in order, so the name indexes used are 1, 2 and 0 following the sorted
    /// table.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoSimStartInfoFieldNames;
      if (hasTimeRealUnit) {
        output.WriteUInt32(1, field_names[1], TimeRealUnit);
      }
      if (hasValueRealUnit) {
        output.WriteUInt32(2, field_names[2], ValueRealUnit);
      }
      if (hasTimeMode) {
        output.WriteUInt32(3, field_names[0], TimeMode);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed.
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
    /// With all three values set and each below 128, every field costs one tag byte plus one value
    /// byte, giving 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasTimeRealUnit) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, TimeRealUnit);
      }
      if (hasValueRealUnit) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ValueRealUnit);
      }
      if (hasTimeMode) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, TimeMode);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// ParseFrom overloads: fresh Builder, merge, BuildParsed.
    /// </summary>
    public static TProtoSimStartInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSimStartInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSimStartInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSimStartInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSimStartInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSimStartInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first.
    /// </summary>
    public static TProtoSimStartInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoSimStartInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoSimStartInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSimStartInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only scalar fields, so there is nothing to freeze.
    /// </summary>
    private TProtoSimStartInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoSimStartInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoSimStartInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default, read-only until first changed.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoSimStartInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoSimStartInfo result;
      
      /// <summary>
      /// Copy-on-write; the flag is cleared before MergeFrom so its own PrepareBuilder call does
      /// not copy again.
      /// </summary>
      private TProtoSimStartInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoSimStartInfo original = result;
          result = new TProtoSimStartInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoSimStartInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without touching built instances.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result or copies a private one.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoSimStartInfo.Descriptor; }
      }
      
      public override TProtoSimStartInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoSimStartInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it, so later edits copy first.
      /// </summary>
      public override TProtoSimStartInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoSimStartInfo) {
          return MergeFrom((TProtoSimStartInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set fields of other overwrite, unset ones are left alone. MergeSimStartInfo in the request
      /// builder relies on this to combine two start-info blocks.
      /// </summary>
      public override Builder MergeFrom(TProtoSimStartInfo other) {
        if (other == global::SELNEVEX.TProtoSimStartInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTimeRealUnit) {
          TimeRealUnit = other.TimeRealUnit;
        }
        if (other.HasValueRealUnit) {
          ValueRealUnit = other.ValueRealUnit;
        }
        if (other.HasTimeMode) {
          TimeMode = other.TimeMode;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Parses tags 8, 16 and 24 as varints; other tags go to the unknown set.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input: for example "TimeMode", at index 0, maps to 24.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoSimStartInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoSimStartInfoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A bare zero tag aborts the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early; unknown fields are flushed first.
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
            result.hasTimeRealUnit = input.ReadUInt32(ref result.timeRealUnit_);
            break;
          }
          case 16: {
            result.hasValueRealUnit = input.ReadUInt32(ref result.valueRealUnit_);
            break;
          }
          case 24: {
            // Tag 24, field 3; a repeat overwrites the earlier value.
            result.hasTimeMode = input.ReadUInt32(ref result.timeMode_);
            break;
          }
          }
        }
      
        // Normal end: stores collected unknown fields.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasTimeRealUnit {
        get { return result.hasTimeRealUnit; }
      }
      [global::System.CLSCompliant(false)]
      public uint TimeRealUnit {
        get { return result.TimeRealUnit; }
        set { SetTimeRealUnit(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTimeRealUnit(uint value) {
        PrepareBuilder();
        result.hasTimeRealUnit = true;
        result.timeRealUnit_ = value;
        return this;
      }
      /// <summary>
      /// Clears the value and flag, so field 1 is no longer written.
      /// </summary>
      public Builder ClearTimeRealUnit() {
        PrepareBuilder();
        result.hasTimeRealUnit = false;
        result.timeRealUnit_ = 0;
        return this;
      }
      
      public bool HasValueRealUnit {
        get { return result.hasValueRealUnit; }
      }
      [global::System.CLSCompliant(false)]
      public uint ValueRealUnit {
        get { return result.ValueRealUnit; }
        set { SetValueRealUnit(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetValueRealUnit(uint value) {
        PrepareBuilder();
        result.hasValueRealUnit = true;
        result.valueRealUnit_ = value;
        return this;
      }
      public Builder ClearValueRealUnit() {
        PrepareBuilder();
        result.hasValueRealUnit = false;
        result.valueRealUnit_ = 0;
        return this;
      }
      
      public bool HasTimeMode {
        get { return result.hasTimeMode; }
      }
      [global::System.CLSCompliant(false)]
      public uint TimeMode {
        get { return result.TimeMode; }
        set { SetTimeMode(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTimeMode(uint value) {
        PrepareBuilder();
        result.hasTimeMode = true;
        result.timeMode_ = value;
        return this;
      }
      public Builder ClearTimeMode() {
        PrepareBuilder();
        result.hasTimeMode = false;
        result.timeMode_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Ensures PutFile's descriptor setup runs before this class's tables are read.
    /// </summary>
    static TProtoSimStartInfo() {
      object.ReferenceEquals(global::SELNEVEX.PutFile.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoZaldemexUpgradeInfo : pb::GeneratedMessage<TProtoZaldemexUpgradeInfo, TProtoZaldemexUpgradeInfo.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private, so instances come from the default or a Builder.
    /// </summary>
    private TProtoZaldemexUpgradeInfo() { }
    /// <summary>
    /// Shared empty instance; MakeReadOnly freezes its empty ZaldemexID list.
    /// </summary>
    private static readonly TProtoZaldemexUpgradeInfo defaultInstance = new TProtoZaldemexUpgradeInfo().MakeReadOnly();
    /// <summary>
    /// Ordinal order puts "Buf" first and "ZaldemexID" last, the reverse of their field numbers.
    /// </summary>
    private static readonly string[] _tProtoZaldemexUpgradeInfoFieldNames = new string[] { "Buf", "Crc32", "TotalSize", "ZaldemexID" };
    /// <summary>
    /// Parallel tags: 34 = 4&lt;&lt;3|2 for the length-delimited Buf, then 24, 16 and 8 for fields
    /// 3, 2 and 1 as varints.
    /// </summary>
    private static readonly uint[] _tProtoZaldemexUpgradeInfoFieldTags = new uint[] { 34, 24, 16, 8 };
    public static TProtoZaldemexUpgradeInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoZaldemexUpgradeInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoZaldemexUpgradeInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.PutFile.internal__static_SELNEVEX_TProtoZaldemexUpgradeInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoZaldemexUpgradeInfo, TProtoZaldemexUpgradeInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.PutFile.internal__static_SELNEVEX_TProtoZaldemexUpgradeInfo__FieldAccessorTable; }
    }
    
    public const int ZaldemexIDFieldNumber = 1;
    /// <summary>
    /// Repeated uint with no presence flag; a non-empty list is what causes it to be written.
    /// </summary>
    private pbc::PopsicleList<uint> zaldemexID_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> ZaldemexIDList {
      // Wraps the list in a read-only view, unlike the request's SimDataList, which returns the
      // list itself.
      get { return pbc::Lists.AsReadOnly(zaldemexID_); }
    }
    public int ZaldemexIDCount {
      get { return zaldemexID_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetZaldemexID(int index) {
      // Index must lie in 0 to ZaldemexIDCount - 1.
      return zaldemexID_[index];
    }
    
    public const int TotalSizeFieldNumber = 2;
    private bool hasTotalSize;
    private uint totalSize_;
    public bool HasTotalSize {
      get { return hasTotalSize; }
    }
    [global::System.CLSCompliant(false)]
    public uint TotalSize {
      get { return totalSize_; }
    }
    
    public const int Crc32FieldNumber = 3;
    private bool hasCrc32;
    /// <summary>
    /// A plain uint, written and read as a varint. Nothing here computes or checks it against Buf.
    /// </summary>
    private uint crc32_;
    public bool HasCrc32 {
      get { return hasCrc32; }
    }
    [global::System.CLSCompliant(false)]
    public uint Crc32 {
      get { return crc32_; }
    }
    
    public const int BufFieldNumber = 4;
    private bool hasBuf;
    /// <summary>
    /// Empty until set; HasBuf tells an unset buffer apart from an empty one.
    /// </summary>
    private pb::ByteString buf_ = pb::ByteString.Empty;
    public bool HasBuf {
      get { return hasBuf; }
    }
    public pb::ByteString Buf {
      get { return buf_; }
    }
    
    /// <summary>
    /// Always true; no field is required.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes the ID list first, then TotalSize, Crc32 and Buf in field order, each only when
    /// present.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoZaldemexUpgradeInfoFieldNames;
      if (zaldemexID_.Count > 0) {
        // Writes each ID with its own tag 8 rather than as one packed run, matching the
        // per-element tag byte counted in CalcSerializedSize.
        output.WriteUInt32Array(1, field_names[3], zaldemexID_);
      }
      if (hasTotalSize) {
        output.WriteUInt32(2, field_names[2], TotalSize);
      }
      if (hasCrc32) {
        output.WriteUInt32(3, field_names[1], Crc32);
      }
      if (hasBuf) {
        output.WriteBytes(4, field_names[0], Buf);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed.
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
    /// Example: IDs 5 and 200 give varint sizes 1 + 2 = 3 plus two tag bytes = 5. With TotalSize
    /// 1000 (1 + 2 bytes) and an empty Buf that is set (1 + 1 bytes), the total is 5 + 3 + 2 = 10.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      {
        // Sums only the varint bodies of the IDs; tags are added below.
        int dataSize = 0;
        foreach (uint element in ZaldemexIDList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        // One byte per element, because the tag for field 1 as a varint, 8, fits in a single byte.
        size += 1 * zaldemexID_.Count;
      }
      if (hasTotalSize) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, TotalSize);
      }
      if (hasCrc32) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Crc32);
      }
      if (hasBuf) {
        // Tag, length prefix and payload; a 300-byte Buf costs 1 + 2 + 300 = 303.
        size += pb::CodedOutputStream.ComputeBytesSize(4, Buf);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// ParseFrom overloads: fresh Builder, merge, BuildParsed.
    /// </summary>
    public static TProtoZaldemexUpgradeInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoZaldemexUpgradeInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoZaldemexUpgradeInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoZaldemexUpgradeInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoZaldemexUpgradeInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoZaldemexUpgradeInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length first, then that many bytes.
    /// </summary>
    public static TProtoZaldemexUpgradeInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoZaldemexUpgradeInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoZaldemexUpgradeInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoZaldemexUpgradeInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the ID list so a built message cannot be changed through it.
    /// </summary>
    private TProtoZaldemexUpgradeInfo MakeReadOnly() {
      zaldemexID_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoZaldemexUpgradeInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoZaldemexUpgradeInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default, read-only until first changed.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoZaldemexUpgradeInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoZaldemexUpgradeInfo result;
      
      /// <summary>
      /// Copy-on-write; the flag is cleared before MergeFrom, since MergeFrom calls back here.
      /// </summary>
      private TProtoZaldemexUpgradeInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoZaldemexUpgradeInfo original = result;
          result = new TProtoZaldemexUpgradeInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoZaldemexUpgradeInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default; built messages are unaffected.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result or copies a private one.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoZaldemexUpgradeInfo.Descriptor; }
      }
      
      public override TProtoZaldemexUpgradeInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoZaldemexUpgradeInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the ID list through MakeReadOnly and marks result read-only, so later edits copy
      /// first.
      /// </summary>
      public override TProtoZaldemexUpgradeInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoZaldemexUpgradeInfo) {
          return MergeFrom((TProtoZaldemexUpgradeInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// IDs from other are appended after the existing ones; TotalSize, Crc32 and Buf overwrite
      /// only when set in other. Merging IDs [1, 2] with [2, 3] gives [1, 2, 2, 3].
      /// </summary>
      public override Builder MergeFrom(TProtoZaldemexUpgradeInfo other) {
        if (other == global::SELNEVEX.TProtoZaldemexUpgradeInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.zaldemexID_.Count != 0) {
          result.zaldemexID_.Add(other.zaldemexID_);
        }
        if (other.HasTotalSize) {
          TotalSize = other.TotalSize;
        }
        if (other.HasCrc32) {
          Crc32 = other.Crc32;
        }
        if (other.HasBuf) {
          Buf = other.Buf;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Parses the four fields; ID entries accumulate across occurrences while the scalar fields
      /// keep the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input: for example "Crc32" at index 1 maps to 24.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoZaldemexUpgradeInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoZaldemexUpgradeInfoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A bare zero tag is invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early, after flushing unknown fields.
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
          // Accepts both encodings of field 1: tag 8 carries one varint per tag, while tag 10
          // (1<<3|2) carries a packed, length-delimited run. The read appends to the list in
          // either case.
          case 8: case 10: {
            input.ReadUInt32Array(tag, field_name, result.zaldemexID_);
            break;
          }
          case 16: {
            result.hasTotalSize = input.ReadUInt32(ref result.totalSize_);
            break;
          }
          case 24: {
            result.hasCrc32 = input.ReadUInt32(ref result.crc32_);
            break;
          }
          case 34: {
            // Tag 34 reads the whole length-delimited payload into buf_ and marks it present.
            result.hasBuf = input.ReadBytes(ref result.buf_);
            break;
          }
          }
        }
      
        // Normal end: stores collected unknown fields.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Copies a shared result first, then returns the mutable list, so edits through it belong to
      /// this Builder only.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> ZaldemexIDList {
        get { return PrepareBuilder().zaldemexID_; }
      }
      /// <summary>
      /// Reads the count without copying.
      /// </summary>
      public int ZaldemexIDCount {
        get { return result.ZaldemexIDCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetZaldemexID(int index) {
        return result.GetZaldemexID(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetZaldemexID(int index, uint value) {
        PrepareBuilder();
        result.zaldemexID_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddZaldemexID(uint value) {
        PrepareBuilder();
        result.zaldemexID_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeZaldemexID(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.zaldemexID_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list, so field 1 is no longer written.
      /// </summary>
      public Builder ClearZaldemexID() {
        PrepareBuilder();
        result.zaldemexID_.Clear();
        return this;
      }
      
      public bool HasTotalSize {
        get { return result.hasTotalSize; }
      }
      [global::System.CLSCompliant(false)]
      public uint TotalSize {
        get { return result.TotalSize; }
        set { SetTotalSize(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTotalSize(uint value) {
        // Any uint is accepted; the code does not compare it with Buf's length.
        PrepareBuilder();
        result.hasTotalSize = true;
        result.totalSize_ = value;
        return this;
      }
      public Builder ClearTotalSize() {
        PrepareBuilder();
        result.hasTotalSize = false;
        result.totalSize_ = 0;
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
      
      public bool HasBuf {
        get { return result.hasBuf; }
      }
      public pb::ByteString Buf {
        get { return result.Buf; }
        set { SetBuf(value); }
      }
      /// <summary>
      /// A null buffer throws before any copy; an empty one is stored and marked present.
      /// </summary>
      public Builder SetBuf(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBuf = true;
        result.buf_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty default and clears the flag, so field 4 is omitted.
      /// </summary>
      public Builder ClearBuf() {
        PrepareBuilder();
        result.hasBuf = false;
        result.buf_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Forces PutFile's descriptor setup to run before this class reads its descriptor or accessor
    /// table.
    /// </summary>
    static TProtoZaldemexUpgradeInfo() {
      object.ReferenceEquals(global::SELNEVEX.PutFile.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
