/*
 * Defines an immutable protocol buffer response message with seven int32 fields and a repeated
 * string field, plus a mutable Builder that creates, parses and merges it. The message tracks each
 * scalar's presence with a has-flag, writes only present fields in field-number order and caches
 * its encoded size. The Builder works copy-on-write: it shares a read-only instance until the
 * first change, copies it in PrepareBuilder, and BuildPartial marks the result read-only again.
 * The descriptor and accessor table are read from static fields of MISC.Proto.ProtocGetSvrInfo,
 * whose initialization the static constructor forces.
 */
using System;
using System.Diagnostics;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;
using pb = Google.ProtocolBuffers;
using pbc = Google.ProtocolBuffers.Collections;
using pbd = Google.ProtocolBuffers.Descriptors;
using scg = System.Collections.Generic;

namespace MISC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ProtocGetSvrInfoResp : pb::GeneratedMessage<ProtocGetSvrInfoResp, ProtocGetSvrInfoResp.Builder>, BTSCS.ProtoRespInterface {
    /// <summary>
    /// This shared empty message has its FileNames list frozen by MakeReadOnly, so it can be handed
    /// out repeatedly as the default and as a builder's starting point.
    /// </summary>
    private static readonly ProtocGetSvrInfoResp defaultInstance = new ProtocGetSvrInfoResp().MakeReadOnly();
    /// <summary>
    /// The names are sorted by ordinal order, as Array.BinarySearch in the stream MergeFrom
    /// requires; for example, DevID comes before DevType because 'I' precedes 'T'. WriteTo also
    /// indexes this array by position.
    /// </summary>
    private static readonly string[] _protocGetSvrInfoRespFieldNames = new string[] { "DevID", "DevType", "FileNames", "FileType", "PacketCount", "PacketIndex", "Result", "UnitID" };
    /// <summary>
    /// This array parallels the names array, and each entry is the field number shifted left three
    /// bits plus the wire type. DevType (field 1, varint) gives 8, and FileNames (field 8,
    /// length-delimited) gives 8*8+2 = 66.
    /// </summary>
    private static readonly uint[] _protocGetSvrInfoRespFieldTags = new uint[] { 16, 8, 66, 40, 48, 56, 32, 24 };

    private ProtocGetSvrInfoResp() { }

    public static ProtocGetSvrInfoResp DefaultInstance {
      get { return defaultInstance; }
    }

    public override ProtocGetSvrInfoResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override ProtocGetSvrInfoResp ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::MISC.Proto.ProtocGetSvrInfo.internal__static_MISC_ProtocGetSvrInfoResp__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetSvrInfoResp, ProtocGetSvrInfoResp.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetSvrInfo.internal__static_MISC_ProtocGetSvrInfoResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum MiscCmd {
        MISC_CMD = 32853,
      }
      
    }
    #endregion
    
    /// <summary>
    /// Each scalar pairs a value with a has-flag. The flag, not the value, decides whether the
    /// field is written, counted in the size or copied by a merge, so an explicitly set 0 differs
    /// from an absent field.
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
    
    public const int ResultFieldNumber = 4;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int FileTypeFieldNumber = 5;
    private bool hasFileType;
    private int fileType_;
    public bool HasFileType {
      get { return hasFileType; }
    }
    public int FileType {
      get { return fileType_; }
    }
    
    public const int PacketCountFieldNumber = 6;
    private bool hasPacketCount;
    private int packetCount_;
    public bool HasPacketCount {
      get { return hasPacketCount; }
    }
    public int PacketCount {
      get { return packetCount_; }
    }
    
    public const int PacketIndexFieldNumber = 7;
    private bool hasPacketIndex;
    private int packetIndex_;
    public bool HasPacketIndex {
      get { return hasPacketIndex; }
    }
    public int PacketIndex {
      get { return packetIndex_; }
    }
    
    public const int FileNamesFieldNumber = 8;
    /// <summary>
    /// This repeated field is frozen by MakeReadOnly when the message is built and is exposed on
    /// the message only through a read-only wrapper.
    /// </summary>
    private pbc::PopsicleList<string> fileNames_ = new pbc::PopsicleList<string>();
    public scg::IList<string> FileNamesList {
      get { return pbc::Lists.AsReadOnly(fileNames_); }
    }
    public int FileNamesCount {
      get { return fileNames_.Count; }
    }
    /// <summary>
    /// This is plain list indexing, so an index outside 0..FileNamesCount-1 throws from the list.
    /// </summary>
    public string GetFileNames(int index) {
      return fileNames_[index];
    }
    
    /// <summary>
    /// Only Result, FileType, PacketCount and PacketIndex must be present; DevType, DevID and
    /// UnitID may be missing.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (!hasFileType) return false;
        if (!hasPacketCount) return false;
        if (!hasPacketIndex) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in ascending field number. The field_names indices point into the sorted
    /// names array, so index 1 is DevType and index 0 is DevID. Unknown fields read earlier are
    /// written back last, so they survive a round trip.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _protocGetSvrInfoRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[7], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[6], Result);
      }
      if (hasFileType) {
        output.WriteInt32(5, field_names[3], FileType);
      }
      if (hasPacketCount) {
        output.WriteInt32(6, field_names[4], PacketCount);
      }
      if (hasPacketIndex) {
        output.WriteInt32(7, field_names[5], PacketIndex);
      }
      // An empty list writes nothing; otherwise each string goes out as its own tagged entry.
      if (fileNames_.Count > 0) {
        output.WriteStringArray(8, field_names[2], fileNames_);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 means the size is not yet computed; CalcSerializedSize returns any other value
    /// directly.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    /// <summary>
    /// Sums the tag-plus-value size of every present field, then the repeated strings and the
    /// unknown fields.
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
      if (hasFileType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, FileType);
      }
      if (hasPacketCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, PacketCount);
      }
      if (hasPacketIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, PacketIndex);
      }
      {
        // Each string costs its length prefix plus its bytes, plus one tag byte, because tag 66
        // fits in a single varint byte. Two 3-character ASCII strings give (1+3)*2 + 2 = 10.
        int dataSize = 0;
        foreach (string element in FileNamesList) {
          dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
        }
        size += dataSize;
        size += 1 * fileNames_.Count;
      }
      size += UnknownFields.SerializedSize;
      // Nothing in this class resets the cache, so the size stays fixed once computed.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Each ParseFrom overload starts from a fresh Builder, merges the input and calls BuildParsed,
    /// which rejects a message whose IsInitialized is false.
    /// </summary>
    public static ProtocGetSvrInfoResp ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static ProtocGetSvrInfoResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ProtocGetSvrInfoResp ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static ProtocGetSvrInfoResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetSvrInfoResp ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static ProtocGetSvrInfoResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ProtocGetSvrInfoResp ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static ProtocGetSvrInfoResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can be read one after another from one
    /// stream.
    /// </summary>
    public static ProtocGetSvrInfoResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetSvrInfoResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }

    /// <summary>
    /// Freezes the repeated list so that later adds through a builder cannot alter a built message.
    /// Scalar fields are protected because the builder copies before any change.
    /// </summary>
    private ProtocGetSvrInfoResp MakeReadOnly() {
      fileNames_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetSvrInfoResp prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// The result field holds either a shared read-only instance (the default, a prototype or a
    /// built message) or a private copy. Every mutating method calls PrepareBuilder first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<ProtocGetSvrInfoResp, Builder> {
      private bool resultIsReadOnly;
      private ProtocGetSvrInfoResp result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(ProtocGetSvrInfoResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// On the first change after construction, Clear or BuildPartial, this replaces the shared
      /// instance with a new one and merges the old values into it. The flag is cleared before
      /// MergeFrom, so MergeFrom's own PrepareBuilder call returns at once instead of recursing.
      /// </summary>
      private ProtocGetSvrInfoResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetSvrInfoResp original = result;
          result = new ProtocGetSvrInfoResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGetSvrInfoResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Returns to the shared default instance without allocating; a copy is made only on the next
      /// change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// Both builders can share a read-only result. A private result is copied through MergeFrom
      /// so the two builders cannot alter each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::MISC.ProtocGetSvrInfoResp.Descriptor; }
      }

      public override ProtocGetSvrInfoResp DefaultInstanceForType {
        get { return global::MISC.ProtocGetSvrInfoResp.DefaultInstance; }
      }

      /// <summary>
      /// Returns without checking IsInitialized. Afterwards the builder treats result as shared, so
      /// further changes copy it and leave the returned message unchanged.
      /// </summary>
      public override ProtocGetSvrInfoResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetSvrInfoResp) {
          return MergeFrom((ProtocGetSvrInfoResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(ProtocGetSvrInfoResp other) {
        // This is a reference comparison, so merging the default instance returns early and
        // triggers no copy.
        if (other == global::MISC.ProtocGetSvrInfoResp.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder's values; fields absent there keep
        // their current values.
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
        if (other.HasFileType) {
          FileType = other.FileType;
        }
        if (other.HasPacketCount) {
          PacketCount = other.PacketCount;
        }
        if (other.HasPacketIndex) {
          PacketIndex = other.PacketIndex;
        }
        // Repeated values are appended, not replaced, so [a] merged with [b, c] gives [a, b, c].
        if (other.fileNames_.Count != 0) {
          result.fileNames_.Add(other.fileNames_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag returns false at the end of the input, or until an end-group tag
      /// ends the message early.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from name-keyed input. The name is looked up in the
          // sorted names array and replaced by its numeric tag; for example, "Result" at index 6
          // maps to 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetSvrInfoRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetSvrInfoRespFieldTags[field_ordinal];
            else {
              // The unknown-field builder is created lazily, starting from the existing unknown
              // fields so earlier ones are kept.
              if (unknownFields == null) {
                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that was not resolved from a name is invalid input and throws.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group, and the
              // unknown fields gathered so far are stored before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Tags not matched below are kept as unknown fields instead of being dropped. This
              // includes a known field number with another wire type, such as field 1 arriving as
              // tag 10.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field by reference, and its return value becomes the has-flag.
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
              result.hasFileType = input.ReadInt32(ref result.fileType_);
              break;
            }
            case 48: {
              result.hasPacketCount = input.ReadInt32(ref result.packetCount_);
              break;
            }
            case 56: {
              result.hasPacketIndex = input.ReadInt32(ref result.packetIndex_);
              break;
            }
            // Strings read under tag 66 are added to the existing list, so repeated occurrences
            // accumulate.
            case 66: {
              input.ReadStringArray(tag, field_name, result.fileNames_);
              break;
            }
          }
        }
        
        // Stores any unknown fields gathered when the input ends normally.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Each setter copies a shared result first and then sets both the value and its has-flag.
      /// The matching Clear method resets the flag and stores 0.
      /// </summary>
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
      
      public bool HasFileType {
        get { return result.hasFileType; }
      }
      public int FileType {
        get { return result.FileType; }
        set { SetFileType(value); }
      }
      public Builder SetFileType(int value) {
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
      
      public bool HasPacketCount {
        get { return result.hasPacketCount; }
      }
      public int PacketCount {
        get { return result.PacketCount; }
        set { SetPacketCount(value); }
      }
      public Builder SetPacketCount(int value) {
        PrepareBuilder();
        result.hasPacketCount = true;
        result.packetCount_ = value;
        return this;
      }
      public Builder ClearPacketCount() {
        PrepareBuilder();
        result.hasPacketCount = false;
        result.packetCount_ = 0;
        return this;
      }
      
      public bool HasPacketIndex {
        get { return result.hasPacketIndex; }
      }
      public int PacketIndex {
        get { return result.PacketIndex; }
        set { SetPacketIndex(value); }
      }
      public Builder SetPacketIndex(int value) {
        PrepareBuilder();
        result.hasPacketIndex = true;
        result.packetIndex_ = value;
        return this;
      }
      public Builder ClearPacketIndex() {
        PrepareBuilder();
        result.hasPacketIndex = false;
        result.packetIndex_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own mutable list, so reading this property already forces the copy
      /// step, and changes made through the list go straight into result.
      /// </summary>
      public pbc::IPopsicleList<string> FileNamesList {
        get { return PrepareBuilder().fileNames_; }
      }
      public int FileNamesCount {
        get { return result.FileNamesCount; }
      }
      public string GetFileNames(int index) {
        return result.GetFileNames(index);
      }
      /// <summary>
      /// A null string is rejected before any copy is made, and the index must already exist in the
      /// list.
      /// </summary>
      public Builder SetFileNames(int index, string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.fileNames_[index] = value;
        return this;
      }
      public Builder AddFileNames(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.fileNames_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value in order after copying a shared result.
      /// </summary>
      public Builder AddRangeFileNames(scg::IEnumerable<string> values) {
        PrepareBuilder();
        result.fileNames_.Add(values);
        return this;
      }
      public Builder ClearFileNames() {
        PrepareBuilder();
        result.fileNames_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading MISC.Proto.ProtocGetSvrInfo.Descriptor forces that class's static constructor to run
    /// before this class's members use its fields. The comparison result itself is discarded.
    /// </summary>
    static ProtocGetSvrInfoResp() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetSvrInfo.Descriptor, null);
    }
  }
  #endregion 
}
