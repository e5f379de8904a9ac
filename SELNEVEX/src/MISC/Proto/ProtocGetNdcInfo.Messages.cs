/*
 * Defines two protocol buffer message types. ProtocGetNdcInfo holds DevType, DevID, UnitID, ChlID,
 * TestID and FileIndex. ProtocGetNdcInfoResp holds the same identifiers plus Result,
 * MainNdcFileName, the lists NdcFiles and NdcFileSize, and FileIndex and FileCount. Each message
 * is changed only through its nested Builder, which shares a read-only instance until the first
 * change and then copies into a private writable one. Parsing runs from the static ParseFrom
 * overloads into Builder.MergeFrom, which reads tags from a coded stream and stores values
 * straight into the builder's instance. Writing runs through WriteTo, which fills a cached size
 * and then emits the set fields in field-number order, followed by unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace MISC {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocGetNdcInfo : pb::GeneratedMessage<ProtocGetNdcInfo, ProtocGetNdcInfo.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from the shared default or from a builder. A new instance
    /// starts with every has-flag false and every value 0.
    /// </summary>
    private ProtocGetNdcInfo() { }
    /// <summary>
    /// Shared empty instance with every has-flag false. Builders start from it in read-only mode,
    /// and MergeFrom treats a reference to it as nothing to merge.
    /// </summary>
    private static readonly ProtocGetNdcInfo defaultInstance = new ProtocGetNdcInfo().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal string order so MergeFrom can binary-search a name read from
    /// input. The tag array below holds the matching wire tag at the same index, so "FileIndex" at
    /// index 3 maps to 48. WriteTo also indexes this array by sorted position. A new field must
    /// therefore go into both arrays at its sorted slot, and the WriteTo indexes must be updated.
    /// </summary>
    private static readonly string[] _protocGetNdcInfoFieldNames = new string[] { "ChlID", "DevID", "DevType", "FileIndex", "TestID", "UnitID" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 0 (varint). DevType is
    /// field 1, so its tag is 1&lt;&lt;3 = 8. FileIndex is field 6, so its tag is 6&lt;&lt;3 = 48.
    /// </summary>
    private static readonly uint[] _protocGetNdcInfoFieldTags = new uint[] { 32, 16, 8, 48, 40, 24 };
    public static ProtocGetNdcInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetNdcInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetNdcInfo ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor is held by the MISC.Proto.ProtocGetNdcInfo type rather than by this class.
    /// The static constructor at the end reads it so that type is initialized first.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::MISC.Proto.ProtocGetNdcInfo.internal__static_MISC_ProtocGetNdcInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetNdcInfo, ProtocGetNdcInfo.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetNdcInfo.internal__static_MISC_ProtocGetNdcInfo__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum MiscCmd {
        MISC_CMD = 83,
      }

    }
    #endregion
    
    /// <summary>
    /// Every scalar field uses the same three parts: a field-number constant, a has-flag that
    /// records whether the value was set or parsed, and a backing value that stays 0 while unset.
    /// Only HasDevType, not DevType == 0, tells an explicit zero apart from a missing field.
    /// </summary>
    public const int DevTypeFieldNumber = 1;
    private bool hasDevType;
    private int devType_;
    public bool HasDevType {
      get { return hasDevType; }
    }
    public int DevType {
      get { return devType_; }
    }
    
    public const int DevIDFieldNumber = 2;
    private bool hasDevID;
    private int devID_;
    public bool HasDevID {
      get { return hasDevID; }
    }
    public int DevID {
      get { return devID_; }
    }
    
    public const int UnitIDFieldNumber = 3;
    private bool hasUnitID;
    private int unitID_;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int ChlIDFieldNumber = 4;
    private bool hasChlID;
    private int chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    public int ChlID {
      get { return chlID_; }
    }
    
    /// <summary>
    /// TestID and FileIndex are unsigned, so they use the UInt32 read, write and size calls instead
    /// of the Int32 ones. A value above int.MaxValue stays positive and encodes in at most five
    /// varint bytes.
    /// </summary>
    public const int TestIDFieldNumber = 5;
    private bool hasTestID;
    private uint testID_;
    public bool HasTestID {
      get { return hasTestID; }
    }
    [global::System.CLSCompliant(false)]
    public uint TestID {
      get { return testID_; }
    }
    
    public const int FileIndexFieldNumber = 6;
    private bool hasFileIndex;
    private uint fileIndex_;
    public bool HasFileIndex {
      get { return hasFileIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint FileIndex {
      get { return fileIndex_; }
    }
    
    /// <summary>
    /// The message counts as complete only when DevType, DevID, UnitID, ChlID and TestID are all
    /// set. FileIndex is optional and does not affect this result.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasUnitID) return false;
        if (!hasChlID) return false;
        if (!hasTestID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first, so the cached size is filled in before any bytes are written.
    /// Fields go out in field-number order 1 to 6, and any field with a false has-flag is skipped.
    /// Unknown fields kept from parsing come last. field_names is indexed by sorted position, so
    /// DevType uses index 2 and UnitID uses index 5.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocGetNdcInfoFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[5], UnitID);
      }
      if (hasChlID) {
        output.WriteInt32(4, field_names[0], ChlID);
      }
      if (hasTestID) {
        output.WriteUInt32(5, field_names[4], TestID);
      }
      if (hasFileIndex) {
        output.WriteUInt32(6, field_names[3], FileIndex);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. A real size is always 0 or more, so it cannot be
    /// mistaken for the marker.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size if one exists, otherwise computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the encoded size of every set field plus the unknown fields, then stores the total
    /// in memoizedSerializedSize. For example, DevType = 5 costs one tag byte and one varint byte,
    /// 2 bytes in all. A negative Int32 such as -1 is sign-extended to a 10-byte varint, so it
    /// costs 11 bytes. A message with nothing set and no unknown fields sizes to 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasDevType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DevType);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DevID);
      }
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, UnitID);
      }
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ChlID);
      }
      if (hasTestID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, TestID);
      }
      if (hasFileIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, FileIndex);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload starts a fresh builder, merges the whole input into it, and calls
    /// BuildParsed to get the finished message. The ExtensionRegistry overloads pass the registry
    /// into MergeFrom.
    /// </summary>
    public static ProtocGetNdcInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetNdcInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetNdcInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetNdcInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetNdcInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetNdcInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited overloads read a length prefix first and merge only that many bytes. This lets
    /// several messages be read one after another from a single stream.
    /// </summary>
    public static ProtocGetNdcInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetNdcInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetNdcInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetNdcInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There are no list fields to freeze here because every field is a value type. The method
    /// returns the same instance, so BuildPartial hands back the object the builder wrote into.
    /// </summary>
    private ProtocGetNdcInfo MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the shared default. ToBuilder and CreateBuilder(prototype) start
    /// from an existing message and do not copy it until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetNdcInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetNdcInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Both constructors point result at an existing instance and mark it read-only. No copy is
      /// made until PrepareBuilder runs on the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocGetNdcInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is shared with the default, a prototype, or a message already returned
      /// by BuildPartial. Any write must go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocGetNdcInfo result;
      
      /// <summary>
      /// Copy-on-write step. When result is shared, it swaps in a new empty instance and then
      /// copies the original's set fields and unknown fields across with MergeFrom. The read-only
      /// flag is cleared before the merge because MergeFrom and its setters call PrepareBuilder
      /// again; clearing it afterwards would make that call copy again without end. Returns the
      /// writable instance.
      /// </summary>
      private ProtocGetNdcInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetNdcInfo original = result;
          result = new ProtocGetNdcInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly without PrepareBuilder, so checking completeness never triggers a
      /// copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGetNdcInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields in place. A message already
      /// returned by BuildPartial therefore keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone, because neither builder writes to it
      /// without copying first. A writable result is copied into a fresh builder by merging, so the
      /// two builders do not affect each other afterwards.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::MISC.ProtocGetNdcInfo.Descriptor; }
      }
      
      public override ProtocGetNdcInfo DefaultInstanceForType {
        get { return global::MISC.ProtocGetNdcInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it without a copy. The next change on this builder goes
      /// through PrepareBuilder and copies, so the returned message is not altered. IsInitialized
      /// is not checked here.
      /// </summary>
      public override ProtocGetNdcInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Uses the typed overload when other is this message type. Any other message goes to the
      /// base class's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetNdcInfo) {
          return MergeFrom((ProtocGetNdcInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A set scalar in other overwrites this builder's value, an unset one leaves the value
      /// alone, and unknown fields are combined. The early return on the shared default is a
      /// reference check only. An empty message that is a different instance goes through every
      /// check and changes nothing.
      /// </summary>
      public override Builder MergeFrom(ProtocGetNdcInfo other) {
        if (other == global::MISC.ProtocGetNdcInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasTestID) {
          TestID = other.TestID;
        }
        if (other.HasFileIndex) {
          FileIndex = other.FileIndex;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Passes an empty registry, so no extensions are recognized while parsing.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears, and stores each known field
      /// straight into result. A later value for the same field overwrites an earlier one. When the
      /// reader reports tag 0 together with a field name, the name is looked up in the sorted table
      /// and replaced by its tag. A name that is not found is kept as an unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field appears. It is seeded from the existing
        // UnknownFields, so earlier unknown fields are kept rather than replaced.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Ordinal binary search matches the ordering of the name array. For example, "TestID"
            // is found at index 4 and becomes tag 40. A negative result means no such field.
            int field_ordinal = global::System.Array.BinarySearch(_protocGetNdcInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetNdcInfoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A numeric tag of 0 is never valid on the wire, so it raises an exception. Fields
            // already stored into result before this point stay set.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // The default arm comes before the numbered cases in the source, but C# matches by
            // value, so it handles only tags not listed below. An end-group tag ends this merge
            // early, after committing any unknown fields. Any other unlisted tag is copied into
            // the unknown-field set.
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
          case 8: {
            // ReadInt32 fills the backing field by reference, and its return value becomes the
            // has-flag.
            result.hasDevType = input.ReadInt32(ref result.devType_);
            break;
          }
          case 16: {
            result.hasDevID = input.ReadInt32(ref result.devID_);
            break;
          }
          case 24: {
            result.hasUnitID = input.ReadInt32(ref result.unitID_);
            break;
          }
          case 32: {
            result.hasChlID = input.ReadInt32(ref result.chlID_);
            break;
          }
          case 40: {
            // Tag 40 is field 5 as a varint. It is read as UInt32 to match the unsigned field.
            result.hasTestID = input.ReadUInt32(ref result.testID_);
            break;
          }
          case 48: {
            result.hasFileIndex = input.ReadUInt32(ref result.fileIndex_);
            break;
          }
          }
        }
      
        // Unknown fields are assigned only when some were seen, so a parse with no unknown fields
        // leaves the existing set as it was.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// The accessors below read through result without copying. Writes go through a setter that
      /// calls PrepareBuilder first and then sets the has-flag and the value together.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Returns the builder so calls can be chained, as in
      /// CreateBuilder().SetDevType(1).SetDevID(2).
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the has-flag and the value to 0. The field then matches its state in a fresh
      /// message and is left out of the output.
      /// </summary>
      public Builder ClearDevType() {
        PrepareBuilder();
        result.hasDevType = false;
        result.devType_ = 0;
        return this;
      }
      
      public bool HasDevID {
        get { return result.hasDevID; }
      }
      public int DevID {
        get { return result.DevID; }
        set { SetDevID(value); }
      }
      public Builder SetDevID(int value) {
        PrepareBuilder();
        result.hasDevID = true;
        result.devID_ = value;
        return this;
      }
      public Builder ClearDevID() {
        PrepareBuilder();
        result.hasDevID = false;
        result.devID_ = 0;
        return this;
      }
      
      public bool HasUnitID {
        get { return result.hasUnitID; }
      }
      public int UnitID {
        get { return result.UnitID; }
        set { SetUnitID(value); }
      }
      public Builder SetUnitID(int value) {
        PrepareBuilder();
        result.hasUnitID = true;
        result.unitID_ = value;
        return this;
      }
      public Builder ClearUnitID() {
        PrepareBuilder();
        result.hasUnitID = false;
        result.unitID_ = 0;
        return this;
      }
      
      public bool HasChlID {
        get { return result.hasChlID; }
      }
      public int ChlID {
        get { return result.ChlID; }
        set { SetChlID(value); }
      }
      public Builder SetChlID(int value) {
        PrepareBuilder();
        result.hasChlID = true;
        result.chlID_ = value;
        return this;
      }
      public Builder ClearChlID() {
        PrepareBuilder();
        result.hasChlID = false;
        result.chlID_ = 0;
        return this;
      }
      
      public bool HasTestID {
        get { return result.hasTestID; }
      }
      [global::System.CLSCompliant(false)]
      public uint TestID {
        get { return result.TestID; }
        set { SetTestID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTestID(uint value) {
        PrepareBuilder();
        result.hasTestID = true;
        result.testID_ = value;
        return this;
      }
      public Builder ClearTestID() {
        PrepareBuilder();
        result.hasTestID = false;
        result.testID_ = 0;
        return this;
      }
      
      public bool HasFileIndex {
        get { return result.hasFileIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint FileIndex {
        get { return result.FileIndex; }
        set { SetFileIndex(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFileIndex(uint value) {
        PrepareBuilder();
        result.hasFileIndex = true;
        result.fileIndex_ = value;
        return this;
      }
      public Builder ClearFileIndex() {
        PrepareBuilder();
        result.hasFileIndex = false;
        result.fileIndex_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the descriptor makes MISC.Proto.ProtocGetNdcInfo finish its static setup before this
    /// class is used. The comparison result is discarded.
    /// </summary>
    static ProtocGetNdcInfo() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetNdcInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocGetNdcInfoResp : pb::GeneratedMessage<ProtocGetNdcInfoResp, ProtocGetNdcInfoResp.Builder>, global::BTSCS.ProtoRespInterface {
    private ProtocGetNdcInfoResp() { }
    /// <summary>
    /// The default has no set fields and two empty lists. MakeReadOnly freezes those lists so the
    /// shared default's lists cannot be changed.
    /// </summary>
    private static readonly ProtocGetNdcInfoResp defaultInstance = new ProtocGetNdcInfoResp().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order, where uppercase letters come before lowercase ones. "NdcFileSize"
    /// comes before "NdcFiles" because 'S' sorts before 's'. The tag array lines up by index, so
    /// "MainNdcFileName" at index 5 maps to 58.
    /// </summary>
    private static readonly string[] _protocGetNdcInfoRespFieldNames = new string[] { "ChlID", "DevID", "DevType", "FileCount", "FileIndex", "MainNdcFileName", "NdcFileSize", "NdcFiles", "Result", "TestID", "UnitID" };
    /// <summary>
    /// Tags 58 and 66 use wire type 2 (length-delimited) for the string fields: 7&lt;&lt;3|2 and
    /// 8&lt;&lt;3|2. All other tags are varints; FileCount, for example, is 11&lt;&lt;3 = 88. Field
    /// 9 is listed under its single-value tag 72, although MergeFrom also accepts 74.
    /// </summary>
    private static readonly uint[] _protocGetNdcInfoRespFieldTags = new uint[] { 40, 16, 8, 88, 80, 58, 72, 66, 32, 48, 24 };
    public static ProtocGetNdcInfoResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetNdcInfoResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetNdcInfoResp ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// This descriptor also lives in the MISC.Proto.ProtocGetNdcInfo holder, next to the one for
    /// ProtocGetNdcInfo.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::MISC.Proto.ProtocGetNdcInfo.internal__static_MISC_ProtocGetNdcInfoResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetNdcInfoResp, ProtocGetNdcInfoResp.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetNdcInfo.internal__static_MISC_ProtocGetNdcInfoResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum MiscCmd {
        MISC_CMD = 32851,
      }

    }
    #endregion
    
    public const int DevTypeFieldNumber = 1;
    private bool hasDevType;
    private int devType_;
    public bool HasDevType {
      get { return hasDevType; }
    }
    public int DevType {
      get { return devType_; }
    }
    
    public const int DevIDFieldNumber = 2;
    private bool hasDevID;
    private int devID_;
    public bool HasDevID {
      get { return hasDevID; }
    }
    public int DevID {
      get { return devID_; }
    }
    
    public const int UnitIDFieldNumber = 3;
    private bool hasUnitID;
    private int unitID_;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    /// <summary>
    /// Result is field 4 here, which moves ChlID and TestID to fields 5 and 6. Their tags therefore
    /// differ between the two message types: ChlID is 32 in ProtocGetNdcInfo and 40 here.
    /// </summary>
    public const int ResultFieldNumber = 4;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int ChlIDFieldNumber = 5;
    private bool hasChlID;
    private int chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    public int ChlID {
      get { return chlID_; }
    }
    
    public const int TestIDFieldNumber = 6;
    private bool hasTestID;
    private uint testID_;
    public bool HasTestID {
      get { return hasTestID; }
    }
    [global::System.CLSCompliant(false)]
    public uint TestID {
      get { return testID_; }
    }
    
    /// <summary>
    /// Starts as an empty string rather than null, so MainNdcFileName never returns null even when
    /// unset. The builder's setter rejects null.
    /// </summary>
    public const int MainNdcFileNameFieldNumber = 7;
    private bool hasMainNdcFileName;
    private string mainNdcFileName_ = "";
    public bool HasMainNdcFileName {
      get { return hasMainNdcFileName; }
    }
    public string MainNdcFileName {
      get { return mainNdcFileName_; }
    }
    
    /// <summary>
    /// A repeated field has no has-flag: an empty list means the field is absent. The message
    /// exposes only a read-only view of the list. GetNdcFiles indexes the list directly and does no
    /// bounds check of its own.
    /// </summary>
    public const int NdcFilesFieldNumber = 8;
    private pbc::PopsicleList<string> ndcFiles_ = new pbc::PopsicleList<string>();
    public scg::IList<string> NdcFilesList {
      get { return pbc::Lists.AsReadOnly(ndcFiles_); }
    }
    public int NdcFilesCount {
      get { return ndcFiles_.Count; }
    }
    public string GetNdcFiles(int index) {
      return ndcFiles_[index];
    }
    
    /// <summary>
    /// A separate list from NdcFiles. Nothing in this code ties the lengths or order of the two
    /// lists together.
    /// </summary>
    public const int NdcFileSizeFieldNumber = 9;
    private pbc::PopsicleList<ulong> ndcFileSize_ = new pbc::PopsicleList<ulong>();
    [global::System.CLSCompliant(false)]
    public scg::IList<ulong> NdcFileSizeList {
      get { return pbc::Lists.AsReadOnly(ndcFileSize_); }
    }
    public int NdcFileSizeCount {
      get { return ndcFileSize_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public ulong GetNdcFileSize(int index) {
      return ndcFileSize_[index];
    }
    
    /// <summary>
    /// FileIndex and FileCount are optional unsigned fields, and IsInitialized checks neither one.
    /// </summary>
    public const int FileIndexFieldNumber = 10;
    private bool hasFileIndex;
    private uint fileIndex_;
    public bool HasFileIndex {
      get { return hasFileIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint FileIndex {
      get { return fileIndex_; }
    }
    
    public const int FileCountFieldNumber = 11;
    private bool hasFileCount;
    private uint fileCount_;
    public bool HasFileCount {
      get { return hasFileCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint FileCount {
      get { return fileCount_; }
    }
    
    /// <summary>
    /// Seven fields are required: DevType, DevID, UnitID, Result, ChlID, TestID and
    /// MainNdcFileName. The lists, FileIndex and FileCount are optional, so a message with no file
    /// entries can still be complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasUnitID) return false;
        if (!hasResult) return false;
        if (!hasChlID) return false;
        if (!hasTestID) return false;
        if (!hasMainNdcFileName) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the set scalars and the non-empty lists in field-number order 1 to 11, then the
    /// unknown fields. Each list element goes out under its own tag, so NdcFileSize is written as
    /// repeated tag 72 values; this matches the one-tag-byte-per-element count in
    /// CalcSerializedSize.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocGetNdcInfoRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[10], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[8], Result);
      }
      if (hasChlID) {
        output.WriteInt32(5, field_names[0], ChlID);
      }
      if (hasTestID) {
        output.WriteUInt32(6, field_names[9], TestID);
      }
      if (hasMainNdcFileName) {
        output.WriteString(7, field_names[5], MainNdcFileName);
      }
      if (ndcFiles_.Count > 0) {
        output.WriteStringArray(8, field_names[7], ndcFiles_);
      }
      if (ndcFileSize_.Count > 0) {
        output.WriteUInt64Array(9, field_names[6], ndcFileSize_);
      }
      if (hasFileIndex) {
        output.WriteUInt32(10, field_names[4], FileIndex);
      }
      if (hasFileCount) {
        output.WriteUInt32(11, field_names[3], FileCount);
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
    /// Adds up the size of every set scalar, both lists and the unknown fields, and caches the
    /// total. For example, MainNdcFileName = "abc" costs one tag byte, one length byte and 3 data
    /// bytes, 5 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasDevType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DevType);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DevID);
      }
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, UnitID);
      }
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Result);
      }
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, ChlID);
      }
      if (hasTestID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, TestID);
      }
      if (hasMainNdcFileName) {
        size += pb::CodedOutputStream.ComputeStringSize(7, MainNdcFileName);
      }
      {
        // Each name costs its length prefix plus its UTF-8 bytes. One tag byte per element is
        // added after the loop because tag 66 fits in one byte. Two ASCII names of 4 and 6
        // characters give (1+4)+(1+6) = 12 data bytes plus 2 tag bytes, 14 in total. An empty list
        // adds 0.
        int dataSize = 0;
        foreach (string element in NdcFilesList) {
          dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
        }
        size += dataSize;
        size += 1 * ndcFiles_.Count;
      }
      {
        // Each size is a varint with its own one-byte tag 72. Values 100 and 300 take 1 and 2
        // bytes, so 3 data bytes plus 2 tag bytes make 5.
        int dataSize = 0;
        foreach (ulong element in NdcFileSizeList) {
          dataSize += pb::CodedOutputStream.ComputeUInt64SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * ndcFileSize_.Count;
      }
      if (hasFileIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, FileIndex);
      }
      if (hasFileCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, FileCount);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocGetNdcInfoResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetNdcInfoResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetNdcInfoResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetNdcInfoResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetNdcInfoResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetNdcInfoResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetNdcInfoResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetNdcInfoResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetNdcInfoResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetNdcInfoResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place, so neither the built message nor a builder sharing it can
    /// change them. A builder that needs to change them first copies into a new instance through
    /// PrepareBuilder.
    /// </summary>
    private ProtocGetNdcInfoResp MakeReadOnly() {
      ndcFiles_.MakeReadOnly();
      ndcFileSize_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetNdcInfoResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetNdcInfoResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocGetNdcInfoResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocGetNdcInfoResp result;
      
      /// <summary>
      /// The same copy-on-write step as in the other builder. The new instance gets fresh empty
      /// lists, and MergeFrom fills them by appending the original's elements, so the original's
      /// frozen lists are never written.
      /// </summary>
      private ProtocGetNdcInfoResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetNdcInfoResp original = result;
          result = new ProtocGetNdcInfoResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGetNdcInfoResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result, including its frozen lists, is shared by the clone. A writable one is
      /// copied element by element through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::MISC.ProtocGetNdcInfoResp.Descriptor; }
      }
      
      public override ProtocGetNdcInfoResp DefaultInstanceForType {
        get { return global::MISC.ProtocGetNdcInfoResp.DefaultInstance; }
      }
      
      /// <summary>
      /// MakeReadOnly freezes the lists before result is handed back. Any later list change on this
      /// builder goes to a fresh copy.
      /// </summary>
      public override ProtocGetNdcInfoResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetNdcInfoResp) {
          return MergeFrom((ProtocGetNdcInfoResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Lists are appended to, not replaced. Merging a message with two file names into a builder
      /// that already holds one leaves three. Scalars follow the same rule as before: set
      /// overwrites, unset leaves alone. The lists are reached through result directly, so the
      /// PrepareBuilder call before them is what makes them writable.
      /// </summary>
      public override Builder MergeFrom(ProtocGetNdcInfoResp other) {
        if (other == global::MISC.ProtocGetNdcInfoResp.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasTestID) {
          TestID = other.TestID;
        }
        if (other.HasMainNdcFileName) {
          MainNdcFileName = other.MainNdcFileName;
        }
        if (other.ndcFiles_.Count != 0) {
          result.ndcFiles_.Add(other.ndcFiles_);
        }
        if (other.ndcFileSize_.Count != 0) {
          result.ndcFileSize_.Add(other.ndcFileSize_);
        }
        if (other.HasFileIndex) {
          FileIndex = other.FileIndex;
        }
        if (other.HasFileCount) {
          FileCount = other.FileCount;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Uses the same reading loop as the ProtocGetNdcInfo builder. It adds a length-delimited
      /// case for the main name, and list cases that append each value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetNdcInfoRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetNdcInfoRespFieldTags[field_ordinal];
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
          case 8: {
            result.hasDevType = input.ReadInt32(ref result.devType_);
            break;
          }
          case 16: {
            result.hasDevID = input.ReadInt32(ref result.devID_);
            break;
          }
          case 24: {
            result.hasUnitID = input.ReadInt32(ref result.unitID_);
            break;
          }
          case 32: {
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 40: {
            result.hasChlID = input.ReadInt32(ref result.chlID_);
            break;
          }
          case 48: {
            result.hasTestID = input.ReadUInt32(ref result.testID_);
            break;
          }
          case 58: {
            // Tag 58 is field 7, length-delimited. ReadString fills the name, and its return value
            // becomes the has-flag. A repeated occurrence replaces the earlier name.
            result.hasMainNdcFileName = input.ReadString(ref result.mainNdcFileName_);
            break;
          }
          case 66: {
            // Each tag 66 occurrence appends to ndcFiles_, so names build up in input order.
            input.ReadStringArray(tag, field_name, result.ndcFiles_);
            break;
          }
          // Tag 72 is field 9 as a single varint, and tag 74 is the same field as a
          // length-delimited run. Both go to ReadUInt64Array together with the tag, so either
          // encoding appends to ndcFileSize_.
          case 72: case 74: {
            input.ReadUInt64Array(tag, field_name, result.ndcFileSize_);
            break;
          }
          case 80: {
            result.hasFileIndex = input.ReadUInt32(ref result.fileIndex_);
            break;
          }
          case 88: {
            result.hasFileCount = input.ReadUInt32(ref result.fileCount_);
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
      /// These setters follow the same pattern as the other builder: PrepareBuilder first, then the
      /// has-flag and value together.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      public Builder ClearDevType() {
        PrepareBuilder();
        result.hasDevType = false;
        result.devType_ = 0;
        return this;
      }
      
      public bool HasDevID {
        get { return result.hasDevID; }
      }
      public int DevID {
        get { return result.DevID; }
        set { SetDevID(value); }
      }
      public Builder SetDevID(int value) {
        PrepareBuilder();
        result.hasDevID = true;
        result.devID_ = value;
        return this;
      }
      public Builder ClearDevID() {
        PrepareBuilder();
        result.hasDevID = false;
        result.devID_ = 0;
        return this;
      }
      
      public bool HasUnitID {
        get { return result.hasUnitID; }
      }
      public int UnitID {
        get { return result.UnitID; }
        set { SetUnitID(value); }
      }
      public Builder SetUnitID(int value) {
        PrepareBuilder();
        result.hasUnitID = true;
        result.unitID_ = value;
        return this;
      }
      public Builder ClearUnitID() {
        PrepareBuilder();
        result.hasUnitID = false;
        result.unitID_ = 0;
        return this;
      }
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Any value, 0 included, counts as set once SetResult is called, which is what IsInitialized
      /// checks.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasChlID {
        get { return result.hasChlID; }
      }
      public int ChlID {
        get { return result.ChlID; }
        set { SetChlID(value); }
      }
      public Builder SetChlID(int value) {
        PrepareBuilder();
        result.hasChlID = true;
        result.chlID_ = value;
        return this;
      }
      public Builder ClearChlID() {
        PrepareBuilder();
        result.hasChlID = false;
        result.chlID_ = 0;
        return this;
      }
      
      public bool HasTestID {
        get { return result.hasTestID; }
      }
      [global::System.CLSCompliant(false)]
      public uint TestID {
        get { return result.TestID; }
        set { SetTestID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTestID(uint value) {
        PrepareBuilder();
        result.hasTestID = true;
        result.testID_ = value;
        return this;
      }
      public Builder ClearTestID() {
        PrepareBuilder();
        result.hasTestID = false;
        result.testID_ = 0;
        return this;
      }
      
      public bool HasMainNdcFileName {
        get { return result.hasMainNdcFileName; }
      }
      public string MainNdcFileName {
        get { return result.MainNdcFileName; }
        set { SetMainNdcFileName(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call makes no copy and changes
      /// nothing.
      /// </summary>
      public Builder SetMainNdcFileName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMainNdcFileName = true;
        result.mainNdcFileName_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the empty string rather than null, matching a fresh message.
      /// </summary>
      public Builder ClearMainNdcFileName() {
        PrepareBuilder();
        result.hasMainNdcFileName = false;
        result.mainNdcFileName_ = "";
        return this;
      }
      
      /// <summary>
      /// Returns the live list of the writable instance, after copying if needed, so changes made
      /// through it land in this builder. The message side offers only a read-only view.
      /// </summary>
      public pbc::IPopsicleList<string> NdcFilesList {
        get { return PrepareBuilder().ndcFiles_; }
      }
      public int NdcFilesCount {
        get { return result.NdcFilesCount; }
      }
      public string GetNdcFiles(int index) {
        return result.GetNdcFiles(index);
      }
      /// <summary>
      /// Replaces an existing element. The index must already be in the list.
      /// </summary>
      public Builder SetNdcFiles(int index, string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.ndcFiles_[index] = value;
        return this;
      }
      /// <summary>
      /// Null names are refused before any copy is made.
      /// </summary>
      public Builder AddNdcFiles(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.ndcFiles_.Add(value);
        return this;
      }
      /// <summary>
      /// Makes result writable, then appends every item of values in order.
      /// </summary>
      public Builder AddRangeNdcFiles(scg::IEnumerable<string> values) {
        PrepareBuilder();
        result.ndcFiles_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the name list and leaves NdcFileSize unchanged.
      /// </summary>
      public Builder ClearNdcFiles() {
        PrepareBuilder();
        result.ndcFiles_.Clear();
        return this;
      }
      
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<ulong> NdcFileSizeList {
        get { return PrepareBuilder().ndcFileSize_; }
      }
      public int NdcFileSizeCount {
        get { return result.NdcFileSizeCount; }
      }
      [global::System.CLSCompliant(false)]
      public ulong GetNdcFileSize(int index) {
        return result.GetNdcFileSize(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetNdcFileSize(int index, ulong value) {
        PrepareBuilder();
        result.ndcFileSize_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddNdcFileSize(ulong value) {
        PrepareBuilder();
        result.ndcFileSize_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeNdcFileSize(scg::IEnumerable<ulong> values) {
        PrepareBuilder();
        result.ndcFileSize_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the size list and leaves the names unchanged.
      /// </summary>
      public Builder ClearNdcFileSize() {
        PrepareBuilder();
        result.ndcFileSize_.Clear();
        return this;
      }
      
      public bool HasFileIndex {
        get { return result.hasFileIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint FileIndex {
        get { return result.FileIndex; }
        set { SetFileIndex(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFileIndex(uint value) {
        PrepareBuilder();
        result.hasFileIndex = true;
        result.fileIndex_ = value;
        return this;
      }
      public Builder ClearFileIndex() {
        PrepareBuilder();
        result.hasFileIndex = false;
        result.fileIndex_ = 0;
        return this;
      }
      
      public bool HasFileCount {
        get { return result.hasFileCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint FileCount {
        get { return result.FileCount; }
        set { SetFileCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFileCount(uint value) {
        PrepareBuilder();
        result.hasFileCount = true;
        result.fileCount_ = value;
        return this;
      }
      public Builder ClearFileCount() {
        PrepareBuilder();
        result.hasFileCount = false;
        result.fileCount_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the shared descriptor makes the holder type finish its static setup before this
    /// class is used. The result is discarded.
    /// </summary>
    static ProtocGetNdcInfoResp() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetNdcInfo.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
