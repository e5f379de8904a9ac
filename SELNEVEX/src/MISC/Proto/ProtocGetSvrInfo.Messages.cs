/*
 * Defines a protocol-buffer message holding five optional 32-bit integer fields, of which only
 * FileType must be present for the message to count as initialized. Messages are built through the
 * nested Builder, which uses copy-on-write: it shares a read-only instance until the first change,
 * then copies it into a fresh instance and edits that. Parsing always goes through a new Builder
 * that merges the input and then calls BuildParsed. Each field has a has-flag next to its value,
 * and both serialization and merging skip fields whose flag is clear, so an explicit zero is kept
 * apart from an absent field.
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
  public sealed partial class ProtocGetSvrInfo : pb::GeneratedMessage<ProtocGetSvrInfo, ProtocGetSvrInfo.Builder>, global::BTSCS.ProtoInterface {
    private ProtocGetSvrInfo() { }
    /// <summary>
    /// Shared empty instance; Builder starts from it and MergeFrom(ProtocGetSvrInfo) treats it by
    /// reference as a no-op source.
    /// </summary>
    private static readonly ProtocGetSvrInfo defaultInstance = new ProtocGetSvrInfo().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally so MergeFrom can binary-search them; they must stay in that
    /// order.
    /// </summary>
    private static readonly string[] _protocGetSvrInfoFieldNames = new string[] { "CreateTime", "DevID", "DevType", "FileType", "UnitID" };
    /// <summary>
    /// Parallel to the name array: each entry is field number shifted left three bits with wire
    /// type 0 (varint), e.g. CreateTime is field 5, so 5&lt;&lt;3 = 40.
    /// </summary>
    private static readonly uint[] _protocGetSvrInfoFieldTags = new uint[] { 40, 16, 8, 32, 24 };
    public static ProtocGetSvrInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetSvrInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetSvrInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::MISC.Proto.ProtocGetSvrInfo.internal__static_MISC_ProtocGetSvrInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetSvrInfo, ProtocGetSvrInfo.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetSvrInfo.internal__static_MISC_ProtocGetSvrInfo__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum MiscCmd {
        MISC_CMD = 85,
      }

    }
    #endregion
    
    public const int DevTypeFieldNumber = 1;
    private bool hasDevType;
    private int devType_ = 0;
    public bool HasDevType {
      get { return hasDevType; }
    }
    public int DevType {
      get { return devType_; }
    }
    
    public const int DevIDFieldNumber = 2;
    private bool hasDevID;
    private int devID_ = 0;
    public bool HasDevID {
      get { return hasDevID; }
    }
    public int DevID {
      get { return devID_; }
    }
    
    public const int UnitIDFieldNumber = 3;
    private bool hasUnitID;
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int FileTypeFieldNumber = 4;
    private bool hasFileType;
    /// <summary>
    /// Has no initializer, unlike the three fields above, but an int field still defaults to 0.
    /// </summary>
    private int fileType_;
    public bool HasFileType {
      get { return hasFileType; }
    }
    public int FileType {
      get { return fileType_; }
    }
    
    public const int CreateTimeFieldNumber = 5;
    private bool hasCreateTime;
    private int createTime_;
    public bool HasCreateTime {
      get { return hasCreateTime; }
    }
    public int CreateTime {
      get { return createTime_; }
    }
    
    /// <summary>
    /// Only FileType is required; a message with every other field set but no FileType still
    /// reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasFileType) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, 1 through 5, and are followed by any unknown
    /// fields kept from parsing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called for its side effect of filling memoizedSerializedSize before any bytes are written;
      // the returned value is discarded.
      CalcSerializedSize();
      // Indices into the sorted name array differ from field numbers: DevType is field 1 but name
      // index 2.
      string[] field_names = _protocGetSvrInfoFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[4], UnitID);
      }
      if (hasFileType) {
        output.WriteInt32(4, field_names[3], FileType);
      }
      if (hasCreateTime) {
        output.WriteInt32(5, field_names[0], CreateTime);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; any real size is zero or more.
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
    /// Sums the encoded size of each present field plus unknown fields. Example: only DevType = 1
    /// gives one tag byte plus one varint byte, 2 in all; a negative int32 such as -1 takes ten
    /// varint bytes, 11 in all. The result is cached, so it stays correct only while the instance's
    /// fields do not change after the first call.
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
      if (hasFileType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, FileType);
      }
      if (hasCreateTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, CreateTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each overload builds a fresh Builder, merges the whole input into it and finishes with
    /// BuildParsed.
    /// </summary>
    public static ProtocGetSvrInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetSvrInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetSvrInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetSvrInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetSvrInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetSvrInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants first read a varint length prefix, then parse only that many bytes, so
    /// several messages can follow each other on one stream.
    /// </summary>
    public static ProtocGetSvrInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetSvrInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetSvrInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetSvrInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only state is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private ProtocGetSvrInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Builder shares this instance until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetSvrInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetSvrInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom rather than copying it; the first setter or merge triggers the copy in
      /// PrepareBuilder.
      /// </summary>
      internal Builder(ProtocGetSvrInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared with callers or with DefaultInstance and so must not be
      /// written to.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocGetSvrInfo result;
      
      /// <summary>
      /// Copy-on-write step: when result is shared, it creates a new instance, clears the flag and
      /// then merges the old values in. The flag must be cleared before MergeFrom, because
      /// MergeFrom calls PrepareBuilder again and would otherwise loop. Every mutator calls this
      /// first.
      /// </summary>
      private ProtocGetSvrInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetSvrInfo original = result;
          result = new ProtocGetSvrInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGetSvrInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of zeroing fields, so nothing already built is
      /// touched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; an editable one is copied so later
      /// edits on either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::MISC.ProtocGetSvrInfo.Descriptor; }
      }
      
      public override ProtocGetSvrInfo DefaultInstanceForType {
        get { return global::MISC.ProtocGetSvrInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so any later setter on this builder copies first and
      /// leaves the returned message unchanged.
      /// </summary>
      public override ProtocGetSvrInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types go to the base reflective merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetSvrInfo) {
          return MergeFrom((ProtocGetSvrInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields whose has-flag is set in other overwrite this builder; unset fields keep their
      /// current values.
      /// </summary>
      public override Builder MergeFrom(ProtocGetSvrInfo other) {
        if (other == global::MISC.ProtocGetSvrInfo.DefaultInstance) return this;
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
        if (other.HasFileType) {
          FileType = other.FileType;
        }
        if (other.HasCreateTime) {
          CreateTime = other.CreateTime;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports no more. Text-style input gives tag 0 with a field
      /// name, which is looked up by binary search and mapped to its numeric tag; unmatched names
      /// go to the unknown-field set. An end-group tag ends the merge early, so a nested group
      /// stops at its own end. Unrecognized numeric tags are also kept as unknown fields rather
      /// than dropped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name came from name-based input; a zero tag without a name reaches
          // case 0 below and throws.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetSvrInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetSvrInfoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // Seeded from the existing unknown fields so earlier ones are not lost when the
                // set is rebuilt.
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
          // Each case reads a varint straight into result's backing field; the has-flag takes the
          // value ReadInt32 returns.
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
            result.hasFileType = input.ReadInt32(ref result.fileType_);
            break;
          }
          case 40: {
            result.hasCreateTime = input.ReadInt32(ref result.createTime_);
            break;
          }
          }
        }
      
        // Unknown fields are applied only once, after the loop, instead of per field.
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
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Clears the has-flag and resets the value to 0, so the getter reads 0 afterwards just as it
      /// would for a field never set.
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
      
      public bool HasCreateTime {
        get { return result.hasCreateTime; }
      }
      public int CreateTime {
        get { return result.CreateTime; }
        set { SetCreateTime(value); }
      }
      public Builder SetCreateTime(int value) {
        PrepareBuilder();
        result.hasCreateTime = true;
        result.createTime_ = value;
        return this;
      }
      public Builder ClearCreateTime() {
        PrepareBuilder();
        result.hasCreateTime = false;
        result.createTime_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reads the descriptor held by MISC.Proto.ProtocGetSvrInfo and discards the comparison; the
    /// access makes that type's static initialization run before this message is used.
    /// </summary>
    static ProtocGetSvrInfo() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetSvrInfo.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
