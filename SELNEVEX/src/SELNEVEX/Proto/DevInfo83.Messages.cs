/*
 * Defines five immutable protocol-buffer message types: DevInfo83 and the four record types it
 * carries in repeated fields, each with a nested mutable Builder. Data enters through the static
 * ParseFrom and ParseDelimitedFrom methods. These create a Builder, feed it the input through
 * MergeFrom and freeze the result with BuildParsed. Data leaves through WriteTo, which emits
 * present fields in field-number order and then any unknown fields kept from parsing. Each Builder
 * edits a private message instance and copies it first whenever that instance may be shared or
 * already built. Field names, field numbers and wire tags are tied together by parallel static
 * tables that both the reader and the writer index.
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
  public sealed partial class DevInfo83 : pb::GeneratedMessage<DevInfo83, DevInfo83.Builder> {
    /// <summary>
    /// DevInfo83 holds twelve optional scalar or byte-string fields, each paired with a has-flag,
    /// and six repeated fields: one of unsigned integers and five of nested record messages. The
    /// constructor is private, so instances come only from the frozen default instance, from a
    /// Builder, or from the static parsers.
    /// </summary>
    private DevInfo83() { }
    /// <summary>
    /// The shared empty instance is frozen while the type initializes. Every new Builder starts by
    /// pointing at it, and MergeFrom treats a reference to it as a message with nothing to merge.
    /// </summary>
    private static readonly DevInfo83 defaultInstance = new DevInfo83().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because MergeFrom looks them up with
    /// Array.BinarySearch; upper-case letters sort before lower-case, which is why CNPTime precedes
    /// ChlMap. WriteTo indexes this array by hand, so inserting a name shifts later indexes. The
    /// tag table below and every field_names index in WriteTo must then move with it.
    /// </summary>
    private static readonly string[] _devInfo83FieldNames = new string[] { "CNPCompatib", "CNPLanguage", "CNPTime", "ChlMap", "ChlMode", "CopyCounter", "CopyRight", "CreateNo", "FactoryTime", "GarvimexFunc", "GuidNo", "GuidTime", "ParalInfo", "RangeStruct", "SN", "SoftVersion", "TempBox", "ZaldemexInfo" };
    private static readonly uint[] _devInfo83FieldTags = new uint[] { 80, 72, 66, 122, 146, 56, 10, 42, 50, 104, 26, 34, 130, 16, 98, 90, 138, 114 };
    public static DevInfo83 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override DevInfo83 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override DevInfo83 ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Descriptor and accessor table come from the static class SELNEVEX.Proto.DevInfo83, which
    /// shares this type's simple name but not its namespace. The static constructor at the end of
    /// this class touches that descriptor during type initialization.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.Proto.DevInfo83.internal__static_SELNEVEX_DevInfo83__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<DevInfo83, DevInfo83.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.Proto.DevInfo83.internal__static_SELNEVEX_DevInfo83__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each optional field pairs a has-flag with a value, and WriteTo, CalcSerializedSize and
    /// MergeFrom consult only the flag. A field explicitly set to an empty ByteString or to 0 is
    /// therefore still written, while an unset field is skipped even though its getter returns the
    /// same default.
    /// </summary>
    public const int CopyRightFieldNumber = 1;
    private bool hasCopyRight;
    /// <summary>
    /// Byte fields start as ByteString.Empty rather than null, so the getter returns an empty
    /// value, never null, when HasCopyRight is false.
    /// </summary>
    private pb::ByteString copyRight_ = pb::ByteString.Empty;
    public bool HasCopyRight {
      get { return hasCopyRight; }
    }
    public pb::ByteString CopyRight {
      get { return copyRight_; }
    }
    
    public const int RangeStructFieldNumber = 2;
    private bool hasRangeStruct;
    private uint rangeStruct_;
    public bool HasRangeStruct {
      get { return hasRangeStruct; }
    }
    /// <summary>
    /// Marked non-CLS-compliant because uint is outside the Common Language Specification; every
    /// uint and ulong member in this document carries the same attribute for that reason.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint RangeStruct {
      get { return rangeStruct_; }
    }
    
    public const int GuidNoFieldNumber = 3;
    private bool hasGuidNo;
    private pb::ByteString guidNo_ = pb::ByteString.Empty;
    public bool HasGuidNo {
      get { return hasGuidNo; }
    }
    public pb::ByteString GuidNo {
      get { return guidNo_; }
    }
    
    public const int GuidTimeFieldNumber = 4;
    private bool hasGuidTime;
    private pb::ByteString guidTime_ = pb::ByteString.Empty;
    public bool HasGuidTime {
      get { return hasGuidTime; }
    }
    public pb::ByteString GuidTime {
      get { return guidTime_; }
    }
    
    public const int CreateNoFieldNumber = 5;
    private bool hasCreateNo;
    private pb::ByteString createNo_ = pb::ByteString.Empty;
    public bool HasCreateNo {
      get { return hasCreateNo; }
    }
    public pb::ByteString CreateNo {
      get { return createNo_; }
    }
    
    public const int FactoryTimeFieldNumber = 6;
    private bool hasFactoryTime;
    private pb::ByteString factoryTime_ = pb::ByteString.Empty;
    public bool HasFactoryTime {
      get { return hasFactoryTime; }
    }
    public pb::ByteString FactoryTime {
      get { return factoryTime_; }
    }
    
    public const int CopyCounterFieldNumber = 7;
    private bool hasCopyCounter;
    private uint copyCounter_;
    public bool HasCopyCounter {
      get { return hasCopyCounter; }
    }
    [global::System.CLSCompliant(false)]
    public uint CopyCounter {
      get { return copyCounter_; }
    }
    
    public const int CNPTimeFieldNumber = 8;
    private bool hasCNPTime;
    private pb::ByteString cNPTime_ = pb::ByteString.Empty;
    public bool HasCNPTime {
      get { return hasCNPTime; }
    }
    public pb::ByteString CNPTime {
      get { return cNPTime_; }
    }
    
    public const int CNPLanguageFieldNumber = 9;
    private bool hasCNPLanguage;
    private uint cNPLanguage_;
    public bool HasCNPLanguage {
      get { return hasCNPLanguage; }
    }
    [global::System.CLSCompliant(false)]
    public uint CNPLanguage {
      get { return cNPLanguage_; }
    }
    
    public const int CNPCompatibFieldNumber = 10;
    private bool hasCNPCompatib;
    private uint cNPCompatib_;
    public bool HasCNPCompatib {
      get { return hasCNPCompatib; }
    }
    [global::System.CLSCompliant(false)]
    public uint CNPCompatib {
      get { return cNPCompatib_; }
    }
    
    public const int SoftVersionFieldNumber = 11;
    private bool hasSoftVersion;
    private pb::ByteString softVersion_ = pb::ByteString.Empty;
    public bool HasSoftVersion {
      get { return hasSoftVersion; }
    }
    public pb::ByteString SoftVersion {
      get { return softVersion_; }
    }
    
    public const int SNFieldNumber = 12;
    private bool hasSN;
    private pb::ByteString sN_ = pb::ByteString.Empty;
    public bool HasSN {
      get { return hasSN; }
    }
    public pb::ByteString SN {
      get { return sN_; }
    }
    
    public const int GarvimexFuncFieldNumber = 13;
    /// <summary>
    /// Repeated uint field with no has-flag; an empty list means absent. The message-level getter
    /// below wraps the list in a read-only view, while the Builder hands out the list itself for
    /// editing.
    /// </summary>
    private pbc::PopsicleList<uint> garvimexFunc_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> GarvimexFuncList {
      get { return pbc::Lists.AsReadOnly(garvimexFunc_); }
    }
    public int GarvimexFuncCount {
      get { return garvimexFunc_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetGarvimexFunc(int index) {
      return garvimexFunc_[index];
    }
    
    public const int ZaldemexInfoFieldNumber = 14;
    /// <summary>
    /// Unlike GarvimexFuncList, the message-level getters of the five message-typed lists return
    /// the PopsicleList itself. Edits through them are refused only because MakeReadOnly has frozen
    /// the list by the time a built message is handed out.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoZaldemexInfo83> zaldemexInfo_ = new pbc::PopsicleList<global::SELNEVEX.TProtoZaldemexInfo83>();
    public scg::IList<global::SELNEVEX.TProtoZaldemexInfo83> ZaldemexInfoList {
      get { return zaldemexInfo_; }
    }
    public int ZaldemexInfoCount {
      get { return zaldemexInfo_.Count; }
    }
    /// <summary>
    /// Indexed getters rely on the list's own bounds check: any index outside 0 to Count - 1 throws
    /// rather than returning a default element.
    /// </summary>
    public global::SELNEVEX.TProtoZaldemexInfo83 GetZaldemexInfo(int index) {
      return zaldemexInfo_[index];
    }
    
    public const int ChlMapFieldNumber = 15;
    private pbc::PopsicleList<global::SELNEVEX.TProtoChlMap83> chlMap_ = new pbc::PopsicleList<global::SELNEVEX.TProtoChlMap83>();
    public scg::IList<global::SELNEVEX.TProtoChlMap83> ChlMapList {
      get { return chlMap_; }
    }
    public int ChlMapCount {
      get { return chlMap_.Count; }
    }
    public global::SELNEVEX.TProtoChlMap83 GetChlMap(int index) {
      return chlMap_[index];
    }
    
    public const int ParalInfoFieldNumber = 16;
    private pbc::PopsicleList<global::SELNEVEX.TProtoParal83> paralInfo_ = new pbc::PopsicleList<global::SELNEVEX.TProtoParal83>();
    public scg::IList<global::SELNEVEX.TProtoParal83> ParalInfoList {
      get { return paralInfo_; }
    }
    public int ParalInfoCount {
      get { return paralInfo_.Count; }
    }
    public global::SELNEVEX.TProtoParal83 GetParalInfo(int index) {
      return paralInfo_[index];
    }
    
    public const int TempBoxFieldNumber = 17;
    private pbc::PopsicleList<global::SELNEVEX.TProtoTempBox83> tempBox_ = new pbc::PopsicleList<global::SELNEVEX.TProtoTempBox83>();
    public scg::IList<global::SELNEVEX.TProtoTempBox83> TempBoxList {
      get { return tempBox_; }
    }
    public int TempBoxCount {
      get { return tempBox_.Count; }
    }
    public global::SELNEVEX.TProtoTempBox83 GetTempBox(int index) {
      return tempBox_[index];
    }
    
    public const int ChlModeFieldNumber = 18;
    private pbc::PopsicleList<global::SELNEVEX.TProtoChlMode> chlMode_ = new pbc::PopsicleList<global::SELNEVEX.TProtoChlMode>();
    public scg::IList<global::SELNEVEX.TProtoChlMode> ChlModeList {
      get { return chlMode_; }
    }
    public int ChlModeCount {
      get { return chlMode_.Count; }
    }
    public global::SELNEVEX.TProtoChlMode GetChlMode(int index) {
      return chlMode_[index];
    }
    
    /// <summary>
    /// No field is required, so every instance reports itself complete. Build and BuildParsed
    /// therefore never reject a message for missing fields, whichever has-flags are set.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before writing. The return value is discarded here, but later
      // SerializedSize reads then get the cached total without recomputing.
      CalcSerializedSize();
      string[] field_names = _devInfo83FieldNames;
      if (hasCopyRight) {
        output.WriteBytes(1, field_names[6], CopyRight);
      }
      if (hasRangeStruct) {
        output.WriteUInt32(2, field_names[13], RangeStruct);
      }
      if (hasGuidNo) {
        output.WriteBytes(3, field_names[10], GuidNo);
      }
      if (hasGuidTime) {
        output.WriteBytes(4, field_names[11], GuidTime);
      }
      if (hasCreateNo) {
        output.WriteBytes(5, field_names[7], CreateNo);
      }
      if (hasFactoryTime) {
        output.WriteBytes(6, field_names[8], FactoryTime);
      }
      if (hasCopyCounter) {
        output.WriteUInt32(7, field_names[5], CopyCounter);
      }
      if (hasCNPTime) {
        output.WriteBytes(8, field_names[2], CNPTime);
      }
      if (hasCNPLanguage) {
        output.WriteUInt32(9, field_names[1], CNPLanguage);
      }
      if (hasCNPCompatib) {
        output.WriteUInt32(10, field_names[0], CNPCompatib);
      }
      if (hasSoftVersion) {
        output.WriteBytes(11, field_names[15], SoftVersion);
      }
      if (hasSN) {
        output.WriteBytes(12, field_names[14], SN);
      }
      // Field 13 goes out with one tag per element, which matches the one tag byte per element
      // counted in CalcSerializedSize. MergeFrom still accepts both this form and the packed form;
      // see its cases 104 and 106.
      if (garvimexFunc_.Count > 0) {
        output.WriteUInt32Array(13, field_names[9], garvimexFunc_);
      }
      // Each nested record is written under its own tag with a length prefix taken from that
      // element's size. The list order is the order the elements appear on the wire.
      if (zaldemexInfo_.Count > 0) {
        output.WriteMessageArray(14, field_names[17], zaldemexInfo_);
      }
      if (chlMap_.Count > 0) {
        output.WriteMessageArray(15, field_names[3], chlMap_);
      }
      if (paralInfo_.Count > 0) {
        output.WriteMessageArray(16, field_names[12], paralInfo_);
      }
      if (tempBox_.Count > 0) {
        output.WriteMessageArray(17, field_names[16], tempBox_);
      }
      if (chlMode_.Count > 0) {
        output.WriteMessageArray(18, field_names[4], chlMode_);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since a real size is never negative. Once filled, the
    /// value is returned unchanged for the rest of the instance's life, because nothing in this
    /// class resets it.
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
      if (hasCopyRight) {
        size += pb::CodedOutputStream.ComputeBytesSize(1, CopyRight);
      }
      if (hasRangeStruct) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, RangeStruct);
      }
      if (hasGuidNo) {
        size += pb::CodedOutputStream.ComputeBytesSize(3, GuidNo);
      }
      if (hasGuidTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(4, GuidTime);
      }
      if (hasCreateNo) {
        size += pb::CodedOutputStream.ComputeBytesSize(5, CreateNo);
      }
      if (hasFactoryTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(6, FactoryTime);
      }
      if (hasCopyCounter) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, CopyCounter);
      }
      if (hasCNPTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(8, CNPTime);
      }
      if (hasCNPLanguage) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, CNPLanguage);
      }
      if (hasCNPCompatib) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, CNPCompatib);
      }
      if (hasSoftVersion) {
        size += pb::CodedOutputStream.ComputeBytesSize(11, SoftVersion);
      }
      if (hasSN) {
        size += pb::CodedOutputStream.ComputeBytesSize(12, SN);
      }
      {
        // Field 13 is counted as each value's varint length plus one tag byte per element, because
        // tag 104 fits in one byte and elements are written unpacked. For values [1, 200] that
        // gives (1 + 2) data bytes + 2 tag bytes = 5. An empty list adds 0.
        int dataSize = 0;
        foreach (uint element in GarvimexFuncList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * garvimexFunc_.Count;
      }
      // Each nested record is sized by ComputeMessageSize as its tag, its length varint and the
      // element's own SerializedSize. Fields 16 to 18 have tags of 128 or more (130, 138, 146), so
      // each of their elements carries two tag bytes instead of one.
      foreach (global::SELNEVEX.TProtoZaldemexInfo83 element in ZaldemexInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, element);
      }
      foreach (global::SELNEVEX.TProtoChlMap83 element in ChlMapList) {
        size += pb::CodedOutputStream.ComputeMessageSize(15, element);
      }
      foreach (global::SELNEVEX.TProtoParal83 element in ParalInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(16, element);
      }
      foreach (global::SELNEVEX.TProtoTempBox83 element in TempBoxList) {
        size += pb::CodedOutputStream.ComputeMessageSize(17, element);
      }
      foreach (global::SELNEVEX.TProtoChlMode element in ChlModeList) {
        size += pb::CodedOutputStream.ComputeMessageSize(18, element);
      }
      // Unknown fields are counted so that the total matches what WriteTo emits, since WriteTo
      // appends them after the known fields.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each parse overload creates a fresh Builder, merges the whole input into it and freezes the
    /// outcome with BuildParsed. The overloads differ only in the input form and in whether an
    /// ExtensionRegistry is supplied; without one, the parsing loop uses ExtensionRegistry.Empty.
    /// </summary>
    public static DevInfo83 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static DevInfo83 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static DevInfo83 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static DevInfo83 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static DevInfo83 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static DevInfo83 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint byte count first and then only that many bytes, so several messages can be
    /// read back to back from one stream.
    /// </summary>
    public static DevInfo83 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static DevInfo83 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static DevInfo83 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static DevInfo83 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the six repeated lists in place and returns the same instance. Scalar and byte
    /// fields need no freezing: only a Builder assigns them, and the Builder copies to a new
    /// instance before writing once it has called this.
    /// </summary>
    private DevInfo83 MakeReadOnly() {
      garvimexFunc_.MakeReadOnly();
      zaldemexInfo_.MakeReadOnly();
      chlMap_.MakeReadOnly();
      paralInfo_.MakeReadOnly();
      tempBox_.MakeReadOnly();
      chlMode_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// ToBuilder returns a Builder that shares this instance and copies it only on the first edit.
    /// Converting a message and then only reading from the Builder allocates no new message.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(DevInfo83 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<DevInfo83, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new Builder points at the frozen default instance and is flagged read-only, so nothing
      /// is allocated until the first edit calls PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by CreateBuilder(prototype) and by Clone. The prototype is shared rather than copied
      /// until PrepareBuilder needs a writable instance.
      /// </summary>
      internal Builder(DevInfo83 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared or frozen. Every mutating member goes through
      /// PrepareBuilder, which clears this flag, and BuildPartial and Clear set it again.
      /// </summary>
      private bool resultIsReadOnly;
      private DevInfo83 result;
      
      /// <summary>
      /// Copy-on-write step: if result may be shared, allocate an empty message, mark it writable
      /// and merge the old contents into it. The flag must be cleared before MergeFrom, because
      /// MergeFrom calls PrepareBuilder again and would otherwise recurse without end. When the old
      /// instance is the default, MergeFrom returns at once and the new message simply stays empty.
      /// </summary>
      private DevInfo83 PrepareBuilder() {
        if (resultIsReadOnly) {
          DevInfo83 original = result;
          result = new DevInfo83();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class code that sets fields through the accessor table reaches the message through
      /// this property, so it also receives a writable copy rather than a frozen or shared
      /// instance.
      /// </summary>
      protected override DevInfo83 MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all contents by pointing back at the shared default instance. A message already
      /// built from this Builder is a separate instance and keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both Builders, since either one copies before writing.
      /// A writable result must be copied now, or both Builders would edit one instance, so it is
      /// merged into a new Builder instead.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.DevInfo83.Descriptor; }
      }
      
      public override DevInfo83 DefaultInstanceForType {
        get { return global::SELNEVEX.DevInfo83.DefaultInstance; }
      }
      
      /// <summary>
      /// Repeated calls with no edits in between return the same instance. After freezing, the next
      /// edit on this Builder makes a new copy through PrepareBuilder, so the returned message is
      /// never changed afterward.
      /// </summary>
      public override DevInfo83 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go through the base class's descriptor-driven merge; only a
      /// DevInfo83 takes the typed path below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is DevInfo83) {
          return MergeFrom((DevInfo83) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies each scalar that other has set, overwriting this Builder's value, and leaves the
      /// rest alone. Repeated fields are appended, not replaced: merging GarvimexFunc [3] into a
      /// Builder holding [1, 2] gives [1, 2, 3]. Scalars go through the public setters, so byte
      /// values pass the same null check as a direct set.
      /// </summary>
      public override Builder MergeFrom(DevInfo83 other) {
        // This reference check against the default instance skips the copy-on-write step entirely.
        // It is also what ends the nested MergeFrom call that PrepareBuilder makes for a fresh
        // Builder.
        if (other == global::SELNEVEX.DevInfo83.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCopyRight) {
          CopyRight = other.CopyRight;
        }
        if (other.HasRangeStruct) {
          RangeStruct = other.RangeStruct;
        }
        if (other.HasGuidNo) {
          GuidNo = other.GuidNo;
        }
        if (other.HasGuidTime) {
          GuidTime = other.GuidTime;
        }
        if (other.HasCreateNo) {
          CreateNo = other.CreateNo;
        }
        if (other.HasFactoryTime) {
          FactoryTime = other.FactoryTime;
        }
        if (other.HasCopyCounter) {
          CopyCounter = other.CopyCounter;
        }
        if (other.HasCNPTime) {
          CNPTime = other.CNPTime;
        }
        if (other.HasCNPLanguage) {
          CNPLanguage = other.CNPLanguage;
        }
        if (other.HasCNPCompatib) {
          CNPCompatib = other.CNPCompatib;
        }
        if (other.HasSoftVersion) {
          SoftVersion = other.SoftVersion;
        }
        if (other.HasSN) {
          SN = other.SN;
        }
        // Lists are read from other's private fields rather than through its getters, which avoids
        // the read-only wrapper on GarvimexFuncList. Passing a whole list to Add appends all its
        // elements in order.
        if (other.garvimexFunc_.Count != 0) {
          result.garvimexFunc_.Add(other.garvimexFunc_);
        }
        if (other.zaldemexInfo_.Count != 0) {
          result.zaldemexInfo_.Add(other.zaldemexInfo_);
        }
        if (other.chlMap_.Count != 0) {
          result.chlMap_.Add(other.chlMap_);
        }
        if (other.paralInfo_.Count != 0) {
          result.paralInfo_.Add(other.paralInfo_);
        }
        if (other.tempBox_.Count != 0) {
          result.tempBox_.Add(other.tempBox_);
        }
        if (other.chlMode_.Count != 0) {
          result.chlMode_.Add(other.chlMode_);
        }
        // Unknown fields from other are merged into this Builder's, so fields this code does not
        // recognize survive a merge as well as a parse.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until ReadTag reports the end of input, storing known fields into
      /// result and any other field into an unknown-field set created on first need. A repeated
      /// scalar tag overwrites the earlier value, so the last one wins, while repeated list tags
      /// append. If an exception is thrown part way through, the fields already read stay in the
      /// Builder.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-keyed readers deliver tag 0 together with a field name, which is mapped to its
          // numeric tag through the sorted name table. For example "SN" is found at index 14 and
          // becomes tag 98, field 12 as a length-delimited value. An unrecognized name is kept as
          // an unknown field, and the loop skips the switch for it.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_devInfo83FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _devInfo83FieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The default branch sits before the numbered cases but still runs only when no case
          // matches, because case order does not affect which case a C# switch selects.
          switch (tag) {
            // Tag 0 without a name is not a valid field, so parsing stops with an exception
            // instead of looping or guessing a field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the group this message was nested in. Returning here,
              // after saving any unknown fields, leaves the rest of the stream to the enclosing
              // parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unknown numbered fields go into a set seeded with the fields already present, so
              // WriteTo can write them again and earlier unknown fields are not lost.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 10: {
            // ReadBytes writes the value into the field by reference and returns whether one was
            // read; that result becomes the has-flag.
            result.hasCopyRight = input.ReadBytes(ref result.copyRight_);
            break;
          }
          case 16: {
            result.hasRangeStruct = input.ReadUInt32(ref result.rangeStruct_);
            break;
          }
          case 26: {
            result.hasGuidNo = input.ReadBytes(ref result.guidNo_);
            break;
          }
          case 34: {
            result.hasGuidTime = input.ReadBytes(ref result.guidTime_);
            break;
          }
          case 42: {
            result.hasCreateNo = input.ReadBytes(ref result.createNo_);
            break;
          }
          case 50: {
            result.hasFactoryTime = input.ReadBytes(ref result.factoryTime_);
            break;
          }
          case 56: {
            result.hasCopyCounter = input.ReadUInt32(ref result.copyCounter_);
            break;
          }
          case 66: {
            result.hasCNPTime = input.ReadBytes(ref result.cNPTime_);
            break;
          }
          case 72: {
            result.hasCNPLanguage = input.ReadUInt32(ref result.cNPLanguage_);
            break;
          }
          case 80: {
            result.hasCNPCompatib = input.ReadUInt32(ref result.cNPCompatib_);
            break;
          }
          case 90: {
            result.hasSoftVersion = input.ReadBytes(ref result.softVersion_);
            break;
          }
          case 98: {
            result.hasSN = input.ReadBytes(ref result.sN_);
            break;
          }
          // Field 13 arrives either as one varint per tag (104 = 13 * 8 + 0) or as a packed
          // length-delimited run (106 = 13 * 8 + 2). ReadUInt32Array accepts both and appends, so
          // several runs concatenate in stream order.
          case 104: case 106: {
            input.ReadUInt32Array(tag, field_name, result.garvimexFunc_);
            break;
          }
          // Each nested record is parsed with its type's default instance as the prototype and
          // appended. Repeated occurrences of tag 114 therefore build the list in the order they
          // appear in the stream.
          case 114: {
            input.ReadMessageArray(tag, field_name, result.zaldemexInfo_, global::SELNEVEX.TProtoZaldemexInfo83.DefaultInstance, extensionRegistry);
            break;
          }
          case 122: {
            input.ReadMessageArray(tag, field_name, result.chlMap_, global::SELNEVEX.TProtoChlMap83.DefaultInstance, extensionRegistry);
            break;
          }
          // Tags for fields 16 to 18 (130, 138, 146) take two varint bytes on the wire, but
          // ReadTag has already decoded them, so they are matched here as plain numbers.
          case 130: {
            input.ReadMessageArray(tag, field_name, result.paralInfo_, global::SELNEVEX.TProtoParal83.DefaultInstance, extensionRegistry);
            break;
          }
          case 138: {
            input.ReadMessageArray(tag, field_name, result.tempBox_, global::SELNEVEX.TProtoTempBox83.DefaultInstance, extensionRegistry);
            break;
          }
          case 146: {
            input.ReadMessageArray(tag, field_name, result.chlMode_, global::SELNEVEX.TProtoChlMode.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        // The set is stored only if an unknown field was seen, so a parse with no unknown fields
        // leaves the existing UnknownFields untouched.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result directly, without PrepareBuilder, so reading never triggers a
      /// copy; only setters, clearers and list access do.
      /// </summary>
      public bool HasCopyRight {
        get { return result.hasCopyRight; }
      }
      public pb::ByteString CopyRight {
        get { return result.CopyRight; }
        set { SetCopyRight(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the Builder and its
      /// shared instance unchanged.
      /// </summary>
      public Builder SetCopyRight(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCopyRight = true;
        result.copyRight_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to ByteString.Empty, so the field reads
      /// exactly as in a fresh message and is no longer written.
      /// </summary>
      public Builder ClearCopyRight() {
        PrepareBuilder();
        result.hasCopyRight = false;
        result.copyRight_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasRangeStruct {
        get { return result.hasRangeStruct; }
      }
      [global::System.CLSCompliant(false)]
      public uint RangeStruct {
        get { return result.RangeStruct; }
        set { SetRangeStruct(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRangeStruct(uint value) {
        PrepareBuilder();
        result.hasRangeStruct = true;
        result.rangeStruct_ = value;
        return this;
      }
      /// <summary>
      /// The reset value 0 matches the field's default in a fresh message, so a cleared field and a
      /// never-set field look the same.
      /// </summary>
      public Builder ClearRangeStruct() {
        PrepareBuilder();
        result.hasRangeStruct = false;
        result.rangeStruct_ = 0;
        return this;
      }
      
      public bool HasGuidNo {
        get { return result.hasGuidNo; }
      }
      public pb::ByteString GuidNo {
        get { return result.GuidNo; }
        set { SetGuidNo(value); }
      }
      public Builder SetGuidNo(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuidNo = true;
        result.guidNo_ = value;
        return this;
      }
      public Builder ClearGuidNo() {
        PrepareBuilder();
        result.hasGuidNo = false;
        result.guidNo_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasGuidTime {
        get { return result.hasGuidTime; }
      }
      public pb::ByteString GuidTime {
        get { return result.GuidTime; }
        set { SetGuidTime(value); }
      }
      public Builder SetGuidTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuidTime = true;
        result.guidTime_ = value;
        return this;
      }
      public Builder ClearGuidTime() {
        PrepareBuilder();
        result.hasGuidTime = false;
        result.guidTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasCreateNo {
        get { return result.hasCreateNo; }
      }
      public pb::ByteString CreateNo {
        get { return result.CreateNo; }
        set { SetCreateNo(value); }
      }
      public Builder SetCreateNo(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCreateNo = true;
        result.createNo_ = value;
        return this;
      }
      public Builder ClearCreateNo() {
        PrepareBuilder();
        result.hasCreateNo = false;
        result.createNo_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasFactoryTime {
        get { return result.hasFactoryTime; }
      }
      public pb::ByteString FactoryTime {
        get { return result.FactoryTime; }
        set { SetFactoryTime(value); }
      }
      public Builder SetFactoryTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFactoryTime = true;
        result.factoryTime_ = value;
        return this;
      }
      public Builder ClearFactoryTime() {
        PrepareBuilder();
        result.hasFactoryTime = false;
        result.factoryTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasCopyCounter {
        get { return result.hasCopyCounter; }
      }
      [global::System.CLSCompliant(false)]
      public uint CopyCounter {
        get { return result.CopyCounter; }
        set { SetCopyCounter(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCopyCounter(uint value) {
        PrepareBuilder();
        result.hasCopyCounter = true;
        result.copyCounter_ = value;
        return this;
      }
      public Builder ClearCopyCounter() {
        PrepareBuilder();
        result.hasCopyCounter = false;
        result.copyCounter_ = 0;
        return this;
      }
      
      public bool HasCNPTime {
        get { return result.hasCNPTime; }
      }
      public pb::ByteString CNPTime {
        get { return result.CNPTime; }
        set { SetCNPTime(value); }
      }
      public Builder SetCNPTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCNPTime = true;
        result.cNPTime_ = value;
        return this;
      }
      public Builder ClearCNPTime() {
        PrepareBuilder();
        result.hasCNPTime = false;
        result.cNPTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasCNPLanguage {
        get { return result.hasCNPLanguage; }
      }
      [global::System.CLSCompliant(false)]
      public uint CNPLanguage {
        get { return result.CNPLanguage; }
        set { SetCNPLanguage(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCNPLanguage(uint value) {
        PrepareBuilder();
        result.hasCNPLanguage = true;
        result.cNPLanguage_ = value;
        return this;
      }
      public Builder ClearCNPLanguage() {
        PrepareBuilder();
        result.hasCNPLanguage = false;
        result.cNPLanguage_ = 0;
        return this;
      }
      
      public bool HasCNPCompatib {
        get { return result.hasCNPCompatib; }
      }
      [global::System.CLSCompliant(false)]
      public uint CNPCompatib {
        get { return result.CNPCompatib; }
        set { SetCNPCompatib(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCNPCompatib(uint value) {
        PrepareBuilder();
        result.hasCNPCompatib = true;
        result.cNPCompatib_ = value;
        return this;
      }
      public Builder ClearCNPCompatib() {
        PrepareBuilder();
        result.hasCNPCompatib = false;
        result.cNPCompatib_ = 0;
        return this;
      }
      
      public bool HasSoftVersion {
        get { return result.hasSoftVersion; }
      }
      public pb::ByteString SoftVersion {
        get { return result.SoftVersion; }
        set { SetSoftVersion(value); }
      }
      public Builder SetSoftVersion(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSoftVersion = true;
        result.softVersion_ = value;
        return this;
      }
      public Builder ClearSoftVersion() {
        PrepareBuilder();
        result.hasSoftVersion = false;
        result.softVersion_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasSN {
        get { return result.hasSN; }
      }
      public pb::ByteString SN {
        get { return result.SN; }
        set { SetSN(value); }
      }
      public Builder SetSN(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSN = true;
        result.sN_ = value;
        return this;
      }
      public Builder ClearSN() {
        PrepareBuilder();
        result.hasSN = false;
        result.sN_ = pb::ByteString.Empty;
        return this;
      }
      
      /// <summary>
      /// Returns the current result's list after copy-on-write, so callers can edit it in place.
      /// Once the message is built, that list is frozen; edits after building need a new list
      /// fetched again from this property, which by then belongs to a fresh copy.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> GarvimexFuncList {
        get { return PrepareBuilder().garvimexFunc_; }
      }
      /// <summary>
      /// Counts and indexed gets read result directly and so never force a copy.
      /// </summary>
      public int GarvimexFuncCount {
        get { return result.GarvimexFuncCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetGarvimexFunc(int index) {
        return result.GetGarvimexFunc(index);
      }
      /// <summary>
      /// Replaces an existing element, so the index must already be within the list;
      /// SetGarvimexFunc never grows the list.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetGarvimexFunc(int index, uint value) {
        PrepareBuilder();
        result.garvimexFunc_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddGarvimexFunc(uint value) {
        PrepareBuilder();
        result.garvimexFunc_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value in enumeration order after copy-on-write and keeps duplicates.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder AddRangeGarvimexFunc(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.garvimexFunc_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this Builder's current copy. A message already built from this Builder keeps
      /// its elements, because PrepareBuilder first moved the Builder onto a new instance.
      /// </summary>
      public Builder ClearGarvimexFunc() {
        PrepareBuilder();
        result.garvimexFunc_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoZaldemexInfo83> ZaldemexInfoList {
        get { return PrepareBuilder().zaldemexInfo_; }
      }
      public int ZaldemexInfoCount {
        get { return result.ZaldemexInfoCount; }
      }
      public global::SELNEVEX.TProtoZaldemexInfo83 GetZaldemexInfo(int index) {
        return result.GetZaldemexInfo(index);
      }
      /// <summary>
      /// Nested-record setters reject a null value or builder. The builder overloads call Build on
      /// the nested builder at once, so later edits to that nested builder do not reach this list.
      /// </summary>
      public Builder SetZaldemexInfo(int index, global::SELNEVEX.TProtoZaldemexInfo83 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.zaldemexInfo_[index] = value;
        return this;
      }
      public Builder SetZaldemexInfo(int index, global::SELNEVEX.TProtoZaldemexInfo83.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.zaldemexInfo_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends to the end, and list order is the order WriteTo writes the elements.
      /// </summary>
      public Builder AddZaldemexInfo(global::SELNEVEX.TProtoZaldemexInfo83 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.zaldemexInfo_.Add(value);
        return this;
      }
      public Builder AddZaldemexInfo(global::SELNEVEX.TProtoZaldemexInfo83.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.zaldemexInfo_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeZaldemexInfo(scg::IEnumerable<global::SELNEVEX.TProtoZaldemexInfo83> values) {
        PrepareBuilder();
        result.zaldemexInfo_.Add(values);
        return this;
      }
      public Builder ClearZaldemexInfo() {
        PrepareBuilder();
        result.zaldemexInfo_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same ownership rule as GarvimexFuncList: the live list of the current result, fetched
      /// after copy-on-write and frozen once the message is built.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoChlMap83> ChlMapList {
        get { return PrepareBuilder().chlMap_; }
      }
      public int ChlMapCount {
        get { return result.ChlMapCount; }
      }
      public global::SELNEVEX.TProtoChlMap83 GetChlMap(int index) {
        return result.GetChlMap(index);
      }
      public Builder SetChlMap(int index, global::SELNEVEX.TProtoChlMap83 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlMap_[index] = value;
        return this;
      }
      public Builder SetChlMap(int index, global::SELNEVEX.TProtoChlMap83.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlMap_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddChlMap(global::SELNEVEX.TProtoChlMap83 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlMap_.Add(value);
        return this;
      }
      public Builder AddChlMap(global::SELNEVEX.TProtoChlMap83.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlMap_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeChlMap(scg::IEnumerable<global::SELNEVEX.TProtoChlMap83> values) {
        PrepareBuilder();
        result.chlMap_.Add(values);
        return this;
      }
      public Builder ClearChlMap() {
        PrepareBuilder();
        result.chlMap_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoParal83> ParalInfoList {
        get { return PrepareBuilder().paralInfo_; }
      }
      public int ParalInfoCount {
        get { return result.ParalInfoCount; }
      }
      public global::SELNEVEX.TProtoParal83 GetParalInfo(int index) {
        return result.GetParalInfo(index);
      }
      public Builder SetParalInfo(int index, global::SELNEVEX.TProtoParal83 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.paralInfo_[index] = value;
        return this;
      }
      public Builder SetParalInfo(int index, global::SELNEVEX.TProtoParal83.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.paralInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddParalInfo(global::SELNEVEX.TProtoParal83 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.paralInfo_.Add(value);
        return this;
      }
      public Builder AddParalInfo(global::SELNEVEX.TProtoParal83.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.paralInfo_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeParalInfo(scg::IEnumerable<global::SELNEVEX.TProtoParal83> values) {
        PrepareBuilder();
        result.paralInfo_.Add(values);
        return this;
      }
      public Builder ClearParalInfo() {
        PrepareBuilder();
        result.paralInfo_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoTempBox83> TempBoxList {
        get { return PrepareBuilder().tempBox_; }
      }
      public int TempBoxCount {
        get { return result.TempBoxCount; }
      }
      public global::SELNEVEX.TProtoTempBox83 GetTempBox(int index) {
        return result.GetTempBox(index);
      }
      public Builder SetTempBox(int index, global::SELNEVEX.TProtoTempBox83 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tempBox_[index] = value;
        return this;
      }
      public Builder SetTempBox(int index, global::SELNEVEX.TProtoTempBox83.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tempBox_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTempBox(global::SELNEVEX.TProtoTempBox83 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tempBox_.Add(value);
        return this;
      }
      public Builder AddTempBox(global::SELNEVEX.TProtoTempBox83.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tempBox_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTempBox(scg::IEnumerable<global::SELNEVEX.TProtoTempBox83> values) {
        PrepareBuilder();
        result.tempBox_.Add(values);
        return this;
      }
      public Builder ClearTempBox() {
        PrepareBuilder();
        result.tempBox_.Clear();
        return this;
      }
      
      /// <summary>
      /// The last repeated field, number 18, whose elements are TProtoChlMode messages; it is
      /// written with tag 146 and follows the same add, set and clear rules as the other record
      /// lists.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoChlMode> ChlModeList {
        get { return PrepareBuilder().chlMode_; }
      }
      public int ChlModeCount {
        get { return result.ChlModeCount; }
      }
      public global::SELNEVEX.TProtoChlMode GetChlMode(int index) {
        return result.GetChlMode(index);
      }
      public Builder SetChlMode(int index, global::SELNEVEX.TProtoChlMode value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlMode_[index] = value;
        return this;
      }
      public Builder SetChlMode(int index, global::SELNEVEX.TProtoChlMode.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlMode_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddChlMode(global::SELNEVEX.TProtoChlMode value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlMode_.Add(value);
        return this;
      }
      public Builder AddChlMode(global::SELNEVEX.TProtoChlMode.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlMode_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeChlMode(scg::IEnumerable<global::SELNEVEX.TProtoChlMode> values) {
        PrepareBuilder();
        result.chlMode_.Add(values);
        return this;
      }
      public Builder ClearChlMode() {
        PrepareBuilder();
        result.chlMode_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Touches the descriptor of SELNEVEX.Proto.DevInfo83 so that class is initialized along with
    /// this one; the comparison result is discarded.
    /// </summary>
    static DevInfo83() {
      object.ReferenceEquals(global::SELNEVEX.Proto.DevInfo83.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoZaldemexInfo83 : pb::GeneratedMessage<TProtoZaldemexInfo83, TProtoZaldemexInfo83.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// TProtoZaldemexInfo83 is the element type of DevInfo83's ZaldemexInfo list. It holds
    /// twenty-four optional fields of unsigned integers, floats and byte strings, plus one repeated
    /// float field, CurrRange. It also implements SELNEVEX.ProtoInterface and uses the same
    /// private-constructor, default-instance and copy-on-write Builder scheme as DevInfo83.
    /// </summary>
    private TProtoZaldemexInfo83() { }
    private static readonly TProtoZaldemexInfo83 defaultInstance = new TProtoZaldemexInfo83().MakeReadOnly();
    /// <summary>
    /// Twenty-five names in ordinal order for the binary search in MergeFrom. Upper-case letters
    /// sort before lower-case, which is why DChgRange precedes DwCnp.
    /// </summary>
    private static readonly string[] _tProtoZaldemexInfo83FieldNames = new string[] { "BtLatestCaliWorker", "ChgRange", "ChlType", "CnpTime", "CurrRange", "DChgRange", "DwCnp", "DwKbChangeCount", "DwLatestCaliSoftWareVer", "DwLatestCaliToolingVer", "EffectiveUseOf", "FactorySN", "FactoryTime", "FirstCaliTime", "Function", "GuidNo", "GuidTime", "InnerResRange", "LatestCaliTime", "SampleRate", "SoftVersion", "TempRange", "VolRange", "ZaldemexChannel", "ZaldemexNo" };
    /// <summary>
    /// Tags parallel to the names. Float fields use wire type 5, four fixed bytes, so ChgRange,
    /// field 4, has tag 37 = 4 * 8 + 5. CurrRange's entry, 53, is the one-value-per-tag form of
    /// field 6.
    /// </summary>
    private static readonly uint[] _tProtoZaldemexInfo83FieldTags = new uint[] { 186, 37, 24, 202, 53, 45, 192, 144, 168, 176, 138, 106, 114, 154, 128, 90, 98, 77, 162, 80, 122, 69, 61, 16, 8 };
    public static TProtoZaldemexInfo83 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoZaldemexInfo83 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoZaldemexInfo83 ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.Proto.DevInfo83.internal__static_SELNEVEX_TProtoZaldemexInfo83__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoZaldemexInfo83, TProtoZaldemexInfo83.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.Proto.DevInfo83.internal__static_SELNEVEX_TProtoZaldemexInfo83__FieldAccessorTable; }
    }
    
    public const int ZaldemexNoFieldNumber = 1;
    private bool hasZaldemexNo;
    private uint zaldemexNo_;
    public bool HasZaldemexNo {
      get { return hasZaldemexNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint ZaldemexNo {
      get { return zaldemexNo_; }
    }
    
    public const int ZaldemexChannelFieldNumber = 2;
    private bool hasZaldemexChannel;
    private uint zaldemexChannel_;
    public bool HasZaldemexChannel {
      get { return hasZaldemexChannel; }
    }
    [global::System.CLSCompliant(false)]
    public uint ZaldemexChannel {
      get { return zaldemexChannel_; }
    }
    
    public const int ChlTypeFieldNumber = 3;
    private bool hasChlType;
    private uint chlType_;
    public bool HasChlType {
      get { return hasChlType; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChlType {
      get { return chlType_; }
    }
    
    public const int ChgRangeFieldNumber = 4;
    private bool hasChgRange;
    /// <summary>
    /// Float fields default to 0 and hold 32-bit IEEE values; only the has-flag distinguishes an
    /// unset field from one set to 0.
    /// </summary>
    private float chgRange_;
    public bool HasChgRange {
      get { return hasChgRange; }
    }
    public float ChgRange {
      get { return chgRange_; }
    }
    
    public const int DChgRangeFieldNumber = 5;
    private bool hasDChgRange;
    private float dChgRange_;
    public bool HasDChgRange {
      get { return hasDChgRange; }
    }
    public float DChgRange {
      get { return dChgRange_; }
    }
    
    public const int CurrRangeFieldNumber = 6;
    /// <summary>
    /// The only repeated field in this type. It is read-only through the message and live through
    /// the Builder, and an empty list means absent.
    /// </summary>
    private pbc::PopsicleList<float> currRange_ = new pbc::PopsicleList<float>();
    public scg::IList<float> CurrRangeList {
      get { return pbc::Lists.AsReadOnly(currRange_); }
    }
    public int CurrRangeCount {
      get { return currRange_.Count; }
    }
    public float GetCurrRange(int index) {
      return currRange_[index];
    }
    
    public const int VolRangeFieldNumber = 7;
    private bool hasVolRange;
    private float volRange_;
    public bool HasVolRange {
      get { return hasVolRange; }
    }
    public float VolRange {
      get { return volRange_; }
    }
    
    public const int TempRangeFieldNumber = 8;
    private bool hasTempRange;
    private float tempRange_;
    public bool HasTempRange {
      get { return hasTempRange; }
    }
    public float TempRange {
      get { return tempRange_; }
    }
    
    public const int InnerResRangeFieldNumber = 9;
    private bool hasInnerResRange;
    private float innerResRange_;
    public bool HasInnerResRange {
      get { return hasInnerResRange; }
    }
    public float InnerResRange {
      get { return innerResRange_; }
    }
    
    public const int SampleRateFieldNumber = 10;
    private bool hasSampleRate;
    private uint sampleRate_;
    public bool HasSampleRate {
      get { return hasSampleRate; }
    }
    [global::System.CLSCompliant(false)]
    public uint SampleRate {
      get { return sampleRate_; }
    }
    
    public const int GuidNoFieldNumber = 11;
    private bool hasGuidNo;
    private pb::ByteString guidNo_ = pb::ByteString.Empty;
    public bool HasGuidNo {
      get { return hasGuidNo; }
    }
    public pb::ByteString GuidNo {
      get { return guidNo_; }
    }
    
    public const int GuidTimeFieldNumber = 12;
    private bool hasGuidTime;
    private pb::ByteString guidTime_ = pb::ByteString.Empty;
    public bool HasGuidTime {
      get { return hasGuidTime; }
    }
    public pb::ByteString GuidTime {
      get { return guidTime_; }
    }
    
    public const int FactorySNFieldNumber = 13;
    private bool hasFactorySN;
    private pb::ByteString factorySN_ = pb::ByteString.Empty;
    public bool HasFactorySN {
      get { return hasFactorySN; }
    }
    public pb::ByteString FactorySN {
      get { return factorySN_; }
    }
    
    public const int FactoryTimeFieldNumber = 14;
    private bool hasFactoryTime;
    private pb::ByteString factoryTime_ = pb::ByteString.Empty;
    public bool HasFactoryTime {
      get { return hasFactoryTime; }
    }
    public pb::ByteString FactoryTime {
      get { return factoryTime_; }
    }
    
    public const int SoftVersionFieldNumber = 15;
    private bool hasSoftVersion;
    private pb::ByteString softVersion_ = pb::ByteString.Empty;
    public bool HasSoftVersion {
      get { return hasSoftVersion; }
    }
    public pb::ByteString SoftVersion {
      get { return softVersion_; }
    }
    
    public const int FunctionFieldNumber = 16;
    private bool hasFunction;
    private uint function_;
    public bool HasFunction {
      get { return hasFunction; }
    }
    [global::System.CLSCompliant(false)]
    public uint Function {
      get { return function_; }
    }
    
    public const int EffectiveUseOfFieldNumber = 17;
    private bool hasEffectiveUseOf;
    private pb::ByteString effectiveUseOf_ = pb::ByteString.Empty;
    public bool HasEffectiveUseOf {
      get { return hasEffectiveUseOf; }
    }
    public pb::ByteString EffectiveUseOf {
      get { return effectiveUseOf_; }
    }
    
    public const int DwKbChangeCountFieldNumber = 18;
    private bool hasDwKbChangeCount;
    private uint dwKbChangeCount_;
    public bool HasDwKbChangeCount {
      get { return hasDwKbChangeCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint DwKbChangeCount {
      get { return dwKbChangeCount_; }
    }
    
    public const int FirstCaliTimeFieldNumber = 19;
    private bool hasFirstCaliTime;
    private pb::ByteString firstCaliTime_ = pb::ByteString.Empty;
    public bool HasFirstCaliTime {
      get { return hasFirstCaliTime; }
    }
    public pb::ByteString FirstCaliTime {
      get { return firstCaliTime_; }
    }
    
    public const int LatestCaliTimeFieldNumber = 20;
    private bool hasLatestCaliTime;
    private pb::ByteString latestCaliTime_ = pb::ByteString.Empty;
    public bool HasLatestCaliTime {
      get { return hasLatestCaliTime; }
    }
    public pb::ByteString LatestCaliTime {
      get { return latestCaliTime_; }
    }
    
    public const int DwLatestCaliSoftWareVerFieldNumber = 21;
    private bool hasDwLatestCaliSoftWareVer;
    private uint dwLatestCaliSoftWareVer_;
    public bool HasDwLatestCaliSoftWareVer {
      get { return hasDwLatestCaliSoftWareVer; }
    }
    [global::System.CLSCompliant(false)]
    public uint DwLatestCaliSoftWareVer {
      get { return dwLatestCaliSoftWareVer_; }
    }
    
    public const int DwLatestCaliToolingVerFieldNumber = 22;
    private bool hasDwLatestCaliToolingVer;
    private uint dwLatestCaliToolingVer_;
    public bool HasDwLatestCaliToolingVer {
      get { return hasDwLatestCaliToolingVer; }
    }
    [global::System.CLSCompliant(false)]
    public uint DwLatestCaliToolingVer {
      get { return dwLatestCaliToolingVer_; }
    }
    
    public const int BtLatestCaliWorkerFieldNumber = 23;
    private bool hasBtLatestCaliWorker;
    private pb::ByteString btLatestCaliWorker_ = pb::ByteString.Empty;
    public bool HasBtLatestCaliWorker {
      get { return hasBtLatestCaliWorker; }
    }
    public pb::ByteString BtLatestCaliWorker {
      get { return btLatestCaliWorker_; }
    }
    
    public const int DwCnpFieldNumber = 24;
    private bool hasDwCnp;
    private uint dwCnp_;
    public bool HasDwCnp {
      get { return hasDwCnp; }
    }
    [global::System.CLSCompliant(false)]
    public uint DwCnp {
      get { return dwCnp_; }
    }
    
    public const int CnpTimeFieldNumber = 25;
    private bool hasCnpTime;
    private pb::ByteString cnpTime_ = pb::ByteString.Empty;
    public bool HasCnpTime {
      get { return hasCnpTime; }
    }
    public pb::ByteString CnpTime {
      get { return cnpTime_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 25 in number order. CurrRange goes out between DChgRange and VolRange
    /// because its field number is 6, and it is skipped entirely when empty. Unknown fields follow
    /// last.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoZaldemexInfo83FieldNames;
      if (hasZaldemexNo) {
        output.WriteUInt32(1, field_names[24], ZaldemexNo);
      }
      if (hasZaldemexChannel) {
        output.WriteUInt32(2, field_names[23], ZaldemexChannel);
      }
      if (hasChlType) {
        output.WriteUInt32(3, field_names[2], ChlType);
      }
      if (hasChgRange) {
        output.WriteFloat(4, field_names[1], ChgRange);
      }
      if (hasDChgRange) {
        output.WriteFloat(5, field_names[5], DChgRange);
      }
      // Written one value per tag, the form that CalcSerializedSize counts.
      if (currRange_.Count > 0) {
        output.WriteFloatArray(6, field_names[4], currRange_);
      }
      if (hasVolRange) {
        output.WriteFloat(7, field_names[22], VolRange);
      }
      if (hasTempRange) {
        output.WriteFloat(8, field_names[21], TempRange);
      }
      if (hasInnerResRange) {
        output.WriteFloat(9, field_names[17], InnerResRange);
      }
      if (hasSampleRate) {
        output.WriteUInt32(10, field_names[19], SampleRate);
      }
      if (hasGuidNo) {
        output.WriteBytes(11, field_names[15], GuidNo);
      }
      if (hasGuidTime) {
        output.WriteBytes(12, field_names[16], GuidTime);
      }
      if (hasFactorySN) {
        output.WriteBytes(13, field_names[11], FactorySN);
      }
      if (hasFactoryTime) {
        output.WriteBytes(14, field_names[12], FactoryTime);
      }
      if (hasSoftVersion) {
        output.WriteBytes(15, field_names[20], SoftVersion);
      }
      if (hasFunction) {
        output.WriteUInt32(16, field_names[14], Function);
      }
      if (hasEffectiveUseOf) {
        output.WriteBytes(17, field_names[10], EffectiveUseOf);
      }
      if (hasDwKbChangeCount) {
        output.WriteUInt32(18, field_names[7], DwKbChangeCount);
      }
      if (hasFirstCaliTime) {
        output.WriteBytes(19, field_names[13], FirstCaliTime);
      }
      if (hasLatestCaliTime) {
        output.WriteBytes(20, field_names[18], LatestCaliTime);
      }
      if (hasDwLatestCaliSoftWareVer) {
        output.WriteUInt32(21, field_names[8], DwLatestCaliSoftWareVer);
      }
      if (hasDwLatestCaliToolingVer) {
        output.WriteUInt32(22, field_names[9], DwLatestCaliToolingVer);
      }
      if (hasBtLatestCaliWorker) {
        output.WriteBytes(23, field_names[0], BtLatestCaliWorker);
      }
      if (hasDwCnp) {
        output.WriteUInt32(24, field_names[6], DwCnp);
      }
      if (hasCnpTime) {
        output.WriteBytes(25, field_names[3], CnpTime);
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
    /// Same memoized sum as in DevInfo83: each present field costs its tag, any length prefix and
    /// its payload, and unknown fields are added before the total is cached.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasZaldemexNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ZaldemexNo);
      }
      if (hasZaldemexChannel) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ZaldemexChannel);
      }
      if (hasChlType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, ChlType);
      }
      if (hasChgRange) {
        // A float always encodes as a 1-byte tag plus 4 fixed bytes here. ComputeFloatSize
        // therefore yields 5 for ChgRange, DChgRange, VolRange, TempRange and InnerResRange,
        // whatever the value.
        size += pb::CodedOutputStream.ComputeFloatSize(4, ChgRange);
      }
      if (hasDChgRange) {
        size += pb::CodedOutputStream.ComputeFloatSize(5, DChgRange);
      }
      {
        int dataSize = 0;
        // Each CurrRange element costs 4 fixed data bytes plus 1 tag byte, without looking at the
        // values: three elements count 3 * 4 + 3 = 15 bytes, and an empty list counts 0.
        dataSize = 4 * currRange_.Count;
        size += dataSize;
        size += 1 * currRange_.Count;
      }
      if (hasVolRange) {
        size += pb::CodedOutputStream.ComputeFloatSize(7, VolRange);
      }
      if (hasTempRange) {
        size += pb::CodedOutputStream.ComputeFloatSize(8, TempRange);
      }
      if (hasInnerResRange) {
        size += pb::CodedOutputStream.ComputeFloatSize(9, InnerResRange);
      }
      if (hasSampleRate) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, SampleRate);
      }
      if (hasGuidNo) {
        size += pb::CodedOutputStream.ComputeBytesSize(11, GuidNo);
      }
      if (hasGuidTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(12, GuidTime);
      }
      if (hasFactorySN) {
        size += pb::CodedOutputStream.ComputeBytesSize(13, FactorySN);
      }
      if (hasFactoryTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(14, FactoryTime);
      }
      if (hasSoftVersion) {
        size += pb::CodedOutputStream.ComputeBytesSize(15, SoftVersion);
      }
      // From field 16 on, the tag needs two varint bytes, and the Compute helpers include that:
      // Function = 5 costs 2 tag bytes + 1 value byte = 3.
      if (hasFunction) {
        size += pb::CodedOutputStream.ComputeUInt32Size(16, Function);
      }
      if (hasEffectiveUseOf) {
        size += pb::CodedOutputStream.ComputeBytesSize(17, EffectiveUseOf);
      }
      if (hasDwKbChangeCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(18, DwKbChangeCount);
      }
      if (hasFirstCaliTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(19, FirstCaliTime);
      }
      if (hasLatestCaliTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(20, LatestCaliTime);
      }
      if (hasDwLatestCaliSoftWareVer) {
        size += pb::CodedOutputStream.ComputeUInt32Size(21, DwLatestCaliSoftWareVer);
      }
      if (hasDwLatestCaliToolingVer) {
        size += pb::CodedOutputStream.ComputeUInt32Size(22, DwLatestCaliToolingVer);
      }
      if (hasBtLatestCaliWorker) {
        size += pb::CodedOutputStream.ComputeBytesSize(23, BtLatestCaliWorker);
      }
      if (hasDwCnp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(24, DwCnp);
      }
      if (hasCnpTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(25, CnpTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoZaldemexInfo83 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoZaldemexInfo83 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoZaldemexInfo83 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoZaldemexInfo83 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoZaldemexInfo83 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoZaldemexInfo83 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoZaldemexInfo83 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoZaldemexInfo83 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoZaldemexInfo83 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoZaldemexInfo83 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only CurrRange needs freezing; every other field is a scalar or a ByteString in a private
    /// field that only the Builder assigns.
    /// </summary>
    private TProtoZaldemexInfo83 MakeReadOnly() {
      currRange_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoZaldemexInfo83 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoZaldemexInfo83, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoZaldemexInfo83 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoZaldemexInfo83 result;
      
      /// <summary>
      /// Same copy-on-write rule as DevInfo83's Builder. The read-only flag is cleared before
      /// MergeFrom, so the PrepareBuilder call inside MergeFrom returns at once instead of
      /// recursing.
      /// </summary>
      private TProtoZaldemexInfo83 PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoZaldemexInfo83 original = result;
          result = new TProtoZaldemexInfo83();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoZaldemexInfo83 MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoZaldemexInfo83.Descriptor; }
      }
      
      public override TProtoZaldemexInfo83 DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoZaldemexInfo83.DefaultInstance; }
      }
      
      public override TProtoZaldemexInfo83 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoZaldemexInfo83) {
          return MergeFrom((TProtoZaldemexInfo83) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies set scalars over this Builder's values and appends CurrRange elements, so merging
      /// [2.5] into [1.0] gives [1.0, 2.5]. Unset scalars in other never clear values already held
      /// here.
      /// </summary>
      public override Builder MergeFrom(TProtoZaldemexInfo83 other) {
        if (other == global::SELNEVEX.TProtoZaldemexInfo83.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasZaldemexNo) {
          ZaldemexNo = other.ZaldemexNo;
        }
        if (other.HasZaldemexChannel) {
          ZaldemexChannel = other.ZaldemexChannel;
        }
        if (other.HasChlType) {
          ChlType = other.ChlType;
        }
        if (other.HasChgRange) {
          ChgRange = other.ChgRange;
        }
        if (other.HasDChgRange) {
          DChgRange = other.DChgRange;
        }
        if (other.currRange_.Count != 0) {
          result.currRange_.Add(other.currRange_);
        }
        if (other.HasVolRange) {
          VolRange = other.VolRange;
        }
        if (other.HasTempRange) {
          TempRange = other.TempRange;
        }
        if (other.HasInnerResRange) {
          InnerResRange = other.InnerResRange;
        }
        if (other.HasSampleRate) {
          SampleRate = other.SampleRate;
        }
        if (other.HasGuidNo) {
          GuidNo = other.GuidNo;
        }
        if (other.HasGuidTime) {
          GuidTime = other.GuidTime;
        }
        if (other.HasFactorySN) {
          FactorySN = other.FactorySN;
        }
        if (other.HasFactoryTime) {
          FactoryTime = other.FactoryTime;
        }
        if (other.HasSoftVersion) {
          SoftVersion = other.SoftVersion;
        }
        if (other.HasFunction) {
          Function = other.Function;
        }
        if (other.HasEffectiveUseOf) {
          EffectiveUseOf = other.EffectiveUseOf;
        }
        if (other.HasDwKbChangeCount) {
          DwKbChangeCount = other.DwKbChangeCount;
        }
        if (other.HasFirstCaliTime) {
          FirstCaliTime = other.FirstCaliTime;
        }
        if (other.HasLatestCaliTime) {
          LatestCaliTime = other.LatestCaliTime;
        }
        if (other.HasDwLatestCaliSoftWareVer) {
          DwLatestCaliSoftWareVer = other.DwLatestCaliSoftWareVer;
        }
        if (other.HasDwLatestCaliToolingVer) {
          DwLatestCaliToolingVer = other.DwLatestCaliToolingVer;
        }
        if (other.HasBtLatestCaliWorker) {
          BtLatestCaliWorker = other.BtLatestCaliWorker;
        }
        if (other.HasDwCnp) {
          DwCnp = other.DwCnp;
        }
        if (other.HasCnpTime) {
          CnpTime = other.CnpTime;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same parsing loop as in DevInfo83's Builder. For example the name "ZaldemexNo" sits at
      /// index 24 of the sorted table and becomes tag 8, field 1 as a varint. Unrecognized numbered
      /// tags are kept as unknown fields rather than rejected.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoZaldemexInfo83FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoZaldemexInfo83FieldTags[field_ordinal];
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
            result.hasZaldemexNo = input.ReadUInt32(ref result.zaldemexNo_);
            break;
          }
          case 16: {
            result.hasZaldemexChannel = input.ReadUInt32(ref result.zaldemexChannel_);
            break;
          }
          case 24: {
            result.hasChlType = input.ReadUInt32(ref result.chlType_);
            break;
          }
          // Tag 37 is field 4 with wire type 5, and ReadFloat consumes exactly four bytes for it.
          case 37: {
            result.hasChgRange = input.ReadFloat(ref result.chgRange_);
            break;
          }
          case 45: {
            result.hasDChgRange = input.ReadFloat(ref result.dChgRange_);
            break;
          }
          // Field 6 accepts tag 53 (single fixed32 floats) and tag 50 (a packed length-delimited
          // run). Both append to currRange_ rather than replacing it, so repeated occurrences
          // concatenate.
          case 50: case 53: {
            input.ReadFloatArray(tag, field_name, result.currRange_);
            break;
          }
          case 61: {
            result.hasVolRange = input.ReadFloat(ref result.volRange_);
            break;
          }
          case 69: {
            result.hasTempRange = input.ReadFloat(ref result.tempRange_);
            break;
          }
          case 77: {
            result.hasInnerResRange = input.ReadFloat(ref result.innerResRange_);
            break;
          }
          case 80: {
            result.hasSampleRate = input.ReadUInt32(ref result.sampleRate_);
            break;
          }
          case 90: {
            result.hasGuidNo = input.ReadBytes(ref result.guidNo_);
            break;
          }
          case 98: {
            result.hasGuidTime = input.ReadBytes(ref result.guidTime_);
            break;
          }
          case 106: {
            result.hasFactorySN = input.ReadBytes(ref result.factorySN_);
            break;
          }
          case 114: {
            result.hasFactoryTime = input.ReadBytes(ref result.factoryTime_);
            break;
          }
          case 122: {
            result.hasSoftVersion = input.ReadBytes(ref result.softVersion_);
            break;
          }
          // Field 16's tag, 128, is the first in this type that needs two bytes on the wire;
          // ReadTag returns it already decoded.
          case 128: {
            result.hasFunction = input.ReadUInt32(ref result.function_);
            break;
          }
          case 138: {
            result.hasEffectiveUseOf = input.ReadBytes(ref result.effectiveUseOf_);
            break;
          }
          case 144: {
            result.hasDwKbChangeCount = input.ReadUInt32(ref result.dwKbChangeCount_);
            break;
          }
          case 154: {
            result.hasFirstCaliTime = input.ReadBytes(ref result.firstCaliTime_);
            break;
          }
          case 162: {
            result.hasLatestCaliTime = input.ReadBytes(ref result.latestCaliTime_);
            break;
          }
          case 168: {
            result.hasDwLatestCaliSoftWareVer = input.ReadUInt32(ref result.dwLatestCaliSoftWareVer_);
            break;
          }
          case 176: {
            result.hasDwLatestCaliToolingVer = input.ReadUInt32(ref result.dwLatestCaliToolingVer_);
            break;
          }
          case 186: {
            result.hasBtLatestCaliWorker = input.ReadBytes(ref result.btLatestCaliWorker_);
            break;
          }
          case 192: {
            result.hasDwCnp = input.ReadUInt32(ref result.dwCnp_);
            break;
          }
          case 202: {
            result.hasCnpTime = input.ReadBytes(ref result.cnpTime_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasZaldemexNo {
        get { return result.hasZaldemexNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint ZaldemexNo {
        get { return result.ZaldemexNo; }
        set { SetZaldemexNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetZaldemexNo(uint value) {
        PrepareBuilder();
        result.hasZaldemexNo = true;
        result.zaldemexNo_ = value;
        return this;
      }
      public Builder ClearZaldemexNo() {
        PrepareBuilder();
        result.hasZaldemexNo = false;
        result.zaldemexNo_ = 0;
        return this;
      }
      
      public bool HasZaldemexChannel {
        get { return result.hasZaldemexChannel; }
      }
      [global::System.CLSCompliant(false)]
      public uint ZaldemexChannel {
        get { return result.ZaldemexChannel; }
        set { SetZaldemexChannel(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetZaldemexChannel(uint value) {
        PrepareBuilder();
        result.hasZaldemexChannel = true;
        result.zaldemexChannel_ = value;
        return this;
      }
      public Builder ClearZaldemexChannel() {
        PrepareBuilder();
        result.hasZaldemexChannel = false;
        result.zaldemexChannel_ = 0;
        return this;
      }
      
      public bool HasChlType {
        get { return result.hasChlType; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChlType {
        get { return result.ChlType; }
        set { SetChlType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChlType(uint value) {
        PrepareBuilder();
        result.hasChlType = true;
        result.chlType_ = value;
        return this;
      }
      public Builder ClearChlType() {
        PrepareBuilder();
        result.hasChlType = false;
        result.chlType_ = 0;
        return this;
      }
      
      public bool HasChgRange {
        get { return result.hasChgRange; }
      }
      public float ChgRange {
        get { return result.ChgRange; }
        set { SetChgRange(value); }
      }
      /// <summary>
      /// Any float is stored as given, including NaN, infinities and negative values; no range
      /// check is made.
      /// </summary>
      public Builder SetChgRange(float value) {
        PrepareBuilder();
        result.hasChgRange = true;
        result.chgRange_ = value;
        return this;
      }
      public Builder ClearChgRange() {
        PrepareBuilder();
        result.hasChgRange = false;
        result.chgRange_ = 0F;
        return this;
      }
      
      public bool HasDChgRange {
        get { return result.hasDChgRange; }
      }
      public float DChgRange {
        get { return result.DChgRange; }
        set { SetDChgRange(value); }
      }
      public Builder SetDChgRange(float value) {
        PrepareBuilder();
        result.hasDChgRange = true;
        result.dChgRange_ = value;
        return this;
      }
      public Builder ClearDChgRange() {
        PrepareBuilder();
        result.hasDChgRange = false;
        result.dChgRange_ = 0F;
        return this;
      }
      
      /// <summary>
      /// The live CurrRange list of the current result after copy-on-write, frozen once the message
      /// is built.
      /// </summary>
      public pbc::IPopsicleList<float> CurrRangeList {
        get { return PrepareBuilder().currRange_; }
      }
      public int CurrRangeCount {
        get { return result.CurrRangeCount; }
      }
      public float GetCurrRange(int index) {
        return result.GetCurrRange(index);
      }
      /// <summary>
      /// Replaces an existing slot, so the index must already be valid. AddCurrRange and
      /// AddRangeCurrRange append instead, keeping duplicates as given.
      /// </summary>
      public Builder SetCurrRange(int index, float value) {
        PrepareBuilder();
        result.currRange_[index] = value;
        return this;
      }
      public Builder AddCurrRange(float value) {
        PrepareBuilder();
        result.currRange_.Add(value);
        return this;
      }
      public Builder AddRangeCurrRange(scg::IEnumerable<float> values) {
        PrepareBuilder();
        result.currRange_.Add(values);
        return this;
      }
      public Builder ClearCurrRange() {
        PrepareBuilder();
        result.currRange_.Clear();
        return this;
      }
      
      public bool HasVolRange {
        get { return result.hasVolRange; }
      }
      public float VolRange {
        get { return result.VolRange; }
        set { SetVolRange(value); }
      }
      public Builder SetVolRange(float value) {
        PrepareBuilder();
        result.hasVolRange = true;
        result.volRange_ = value;
        return this;
      }
      public Builder ClearVolRange() {
        PrepareBuilder();
        result.hasVolRange = false;
        result.volRange_ = 0F;
        return this;
      }
      
      public bool HasTempRange {
        get { return result.hasTempRange; }
      }
      public float TempRange {
        get { return result.TempRange; }
        set { SetTempRange(value); }
      }
      public Builder SetTempRange(float value) {
        PrepareBuilder();
        result.hasTempRange = true;
        result.tempRange_ = value;
        return this;
      }
      public Builder ClearTempRange() {
        PrepareBuilder();
        result.hasTempRange = false;
        result.tempRange_ = 0F;
        return this;
      }
      
      public bool HasInnerResRange {
        get { return result.hasInnerResRange; }
      }
      public float InnerResRange {
        get { return result.InnerResRange; }
        set { SetInnerResRange(value); }
      }
      public Builder SetInnerResRange(float value) {
        PrepareBuilder();
        result.hasInnerResRange = true;
        result.innerResRange_ = value;
        return this;
      }
      public Builder ClearInnerResRange() {
        PrepareBuilder();
        result.hasInnerResRange = false;
        result.innerResRange_ = 0F;
        return this;
      }
      
      public bool HasSampleRate {
        get { return result.hasSampleRate; }
      }
      [global::System.CLSCompliant(false)]
      public uint SampleRate {
        get { return result.SampleRate; }
        set { SetSampleRate(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSampleRate(uint value) {
        PrepareBuilder();
        result.hasSampleRate = true;
        result.sampleRate_ = value;
        return this;
      }
      public Builder ClearSampleRate() {
        PrepareBuilder();
        result.hasSampleRate = false;
        result.sampleRate_ = 0;
        return this;
      }
      
      public bool HasGuidNo {
        get { return result.hasGuidNo; }
      }
      public pb::ByteString GuidNo {
        get { return result.GuidNo; }
        set { SetGuidNo(value); }
      }
      public Builder SetGuidNo(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuidNo = true;
        result.guidNo_ = value;
        return this;
      }
      public Builder ClearGuidNo() {
        PrepareBuilder();
        result.hasGuidNo = false;
        result.guidNo_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasGuidTime {
        get { return result.hasGuidTime; }
      }
      public pb::ByteString GuidTime {
        get { return result.GuidTime; }
        set { SetGuidTime(value); }
      }
      public Builder SetGuidTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuidTime = true;
        result.guidTime_ = value;
        return this;
      }
      public Builder ClearGuidTime() {
        PrepareBuilder();
        result.hasGuidTime = false;
        result.guidTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasFactorySN {
        get { return result.hasFactorySN; }
      }
      public pb::ByteString FactorySN {
        get { return result.FactorySN; }
        set { SetFactorySN(value); }
      }
      public Builder SetFactorySN(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFactorySN = true;
        result.factorySN_ = value;
        return this;
      }
      public Builder ClearFactorySN() {
        PrepareBuilder();
        result.hasFactorySN = false;
        result.factorySN_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasFactoryTime {
        get { return result.hasFactoryTime; }
      }
      public pb::ByteString FactoryTime {
        get { return result.FactoryTime; }
        set { SetFactoryTime(value); }
      }
      public Builder SetFactoryTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFactoryTime = true;
        result.factoryTime_ = value;
        return this;
      }
      public Builder ClearFactoryTime() {
        PrepareBuilder();
        result.hasFactoryTime = false;
        result.factoryTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasSoftVersion {
        get { return result.hasSoftVersion; }
      }
      public pb::ByteString SoftVersion {
        get { return result.SoftVersion; }
        set { SetSoftVersion(value); }
      }
      public Builder SetSoftVersion(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSoftVersion = true;
        result.softVersion_ = value;
        return this;
      }
      public Builder ClearSoftVersion() {
        PrepareBuilder();
        result.hasSoftVersion = false;
        result.softVersion_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasFunction {
        get { return result.hasFunction; }
      }
      [global::System.CLSCompliant(false)]
      public uint Function {
        get { return result.Function; }
        set { SetFunction(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFunction(uint value) {
        PrepareBuilder();
        result.hasFunction = true;
        result.function_ = value;
        return this;
      }
      public Builder ClearFunction() {
        PrepareBuilder();
        result.hasFunction = false;
        result.function_ = 0;
        return this;
      }
      
      public bool HasEffectiveUseOf {
        get { return result.hasEffectiveUseOf; }
      }
      public pb::ByteString EffectiveUseOf {
        get { return result.EffectiveUseOf; }
        set { SetEffectiveUseOf(value); }
      }
      public Builder SetEffectiveUseOf(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEffectiveUseOf = true;
        result.effectiveUseOf_ = value;
        return this;
      }
      public Builder ClearEffectiveUseOf() {
        PrepareBuilder();
        result.hasEffectiveUseOf = false;
        result.effectiveUseOf_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasDwKbChangeCount {
        get { return result.hasDwKbChangeCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint DwKbChangeCount {
        get { return result.DwKbChangeCount; }
        set { SetDwKbChangeCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDwKbChangeCount(uint value) {
        PrepareBuilder();
        result.hasDwKbChangeCount = true;
        result.dwKbChangeCount_ = value;
        return this;
      }
      public Builder ClearDwKbChangeCount() {
        PrepareBuilder();
        result.hasDwKbChangeCount = false;
        result.dwKbChangeCount_ = 0;
        return this;
      }
      
      public bool HasFirstCaliTime {
        get { return result.hasFirstCaliTime; }
      }
      public pb::ByteString FirstCaliTime {
        get { return result.FirstCaliTime; }
        set { SetFirstCaliTime(value); }
      }
      public Builder SetFirstCaliTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFirstCaliTime = true;
        result.firstCaliTime_ = value;
        return this;
      }
      public Builder ClearFirstCaliTime() {
        PrepareBuilder();
        result.hasFirstCaliTime = false;
        result.firstCaliTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasLatestCaliTime {
        get { return result.hasLatestCaliTime; }
      }
      public pb::ByteString LatestCaliTime {
        get { return result.LatestCaliTime; }
        set { SetLatestCaliTime(value); }
      }
      public Builder SetLatestCaliTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLatestCaliTime = true;
        result.latestCaliTime_ = value;
        return this;
      }
      public Builder ClearLatestCaliTime() {
        PrepareBuilder();
        result.hasLatestCaliTime = false;
        result.latestCaliTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasDwLatestCaliSoftWareVer {
        get { return result.hasDwLatestCaliSoftWareVer; }
      }
      [global::System.CLSCompliant(false)]
      public uint DwLatestCaliSoftWareVer {
        get { return result.DwLatestCaliSoftWareVer; }
        set { SetDwLatestCaliSoftWareVer(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDwLatestCaliSoftWareVer(uint value) {
        PrepareBuilder();
        result.hasDwLatestCaliSoftWareVer = true;
        result.dwLatestCaliSoftWareVer_ = value;
        return this;
      }
      public Builder ClearDwLatestCaliSoftWareVer() {
        PrepareBuilder();
        result.hasDwLatestCaliSoftWareVer = false;
        result.dwLatestCaliSoftWareVer_ = 0;
        return this;
      }
      
      public bool HasDwLatestCaliToolingVer {
        get { return result.hasDwLatestCaliToolingVer; }
      }
      [global::System.CLSCompliant(false)]
      public uint DwLatestCaliToolingVer {
        get { return result.DwLatestCaliToolingVer; }
        set { SetDwLatestCaliToolingVer(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDwLatestCaliToolingVer(uint value) {
        PrepareBuilder();
        result.hasDwLatestCaliToolingVer = true;
        result.dwLatestCaliToolingVer_ = value;
        return this;
      }
      public Builder ClearDwLatestCaliToolingVer() {
        PrepareBuilder();
        result.hasDwLatestCaliToolingVer = false;
        result.dwLatestCaliToolingVer_ = 0;
        return this;
      }
      
      public bool HasBtLatestCaliWorker {
        get { return result.hasBtLatestCaliWorker; }
      }
      public pb::ByteString BtLatestCaliWorker {
        get { return result.BtLatestCaliWorker; }
        set { SetBtLatestCaliWorker(value); }
      }
      public Builder SetBtLatestCaliWorker(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBtLatestCaliWorker = true;
        result.btLatestCaliWorker_ = value;
        return this;
      }
      public Builder ClearBtLatestCaliWorker() {
        PrepareBuilder();
        result.hasBtLatestCaliWorker = false;
        result.btLatestCaliWorker_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasDwCnp {
        get { return result.hasDwCnp; }
      }
      [global::System.CLSCompliant(false)]
      public uint DwCnp {
        get { return result.DwCnp; }
        set { SetDwCnp(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDwCnp(uint value) {
        PrepareBuilder();
        result.hasDwCnp = true;
        result.dwCnp_ = value;
        return this;
      }
      public Builder ClearDwCnp() {
        PrepareBuilder();
        result.hasDwCnp = false;
        result.dwCnp_ = 0;
        return this;
      }
      
      public bool HasCnpTime {
        get { return result.hasCnpTime; }
      }
      public pb::ByteString CnpTime {
        get { return result.CnpTime; }
        set { SetCnpTime(value); }
      }
      public Builder SetCnpTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCnpTime = true;
        result.cnpTime_ = value;
        return this;
      }
      public Builder ClearCnpTime() {
        PrepareBuilder();
        result.hasCnpTime = false;
        result.cnpTime_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Touches the shared descriptor class so it is initialized along with this type; the
    /// comparison result is discarded.
    /// </summary>
    static TProtoZaldemexInfo83() {
      object.ReferenceEquals(global::SELNEVEX.Proto.DevInfo83.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoChlMap83 : pb::GeneratedMessage<TProtoChlMap83, TProtoChlMap83.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// TProtoChlMap83 is a flat record of five optional uint fields and the element type of
    /// DevInfo83's ChlMap list. It has no repeated fields, so its MakeReadOnly has nothing to
    /// freeze.
    /// </summary>
    private TProtoChlMap83() { }
    private static readonly TProtoChlMap83 defaultInstance = new TProtoChlMap83().MakeReadOnly();
    /// <summary>
    /// Sorted names with parallel tags. All five fields are varints, so each tag is the field
    /// number times 8: UnitID, field 1, has tag 8 and ChlType, field 5, has tag 40.
    /// </summary>
    private static readonly string[] _tProtoChlMap83FieldNames = new string[] { "AuxID", "ChlID", "ChlType", "RealChlID", "UnitID" };
    private static readonly uint[] _tProtoChlMap83FieldTags = new uint[] { 24, 16, 40, 32, 8 };
    public static TProtoChlMap83 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoChlMap83 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoChlMap83 ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.Proto.DevInfo83.internal__static_SELNEVEX_TProtoChlMap83__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoChlMap83, TProtoChlMap83.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.Proto.DevInfo83.internal__static_SELNEVEX_TProtoChlMap83__FieldAccessorTable; }
    }
    
    public const int UnitIDFieldNumber = 1;
    private bool hasUnitID;
    private uint unitID_;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    [global::System.CLSCompliant(false)]
    public uint UnitID {
      get { return unitID_; }
    }
    
    public const int ChlIDFieldNumber = 2;
    private bool hasChlID;
    private uint chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChlID {
      get { return chlID_; }
    }
    
    public const int AuxIDFieldNumber = 3;
    private bool hasAuxID;
    private uint auxID_;
    public bool HasAuxID {
      get { return hasAuxID; }
    }
    [global::System.CLSCompliant(false)]
    public uint AuxID {
      get { return auxID_; }
    }
    
    public const int RealChlIDFieldNumber = 4;
    private bool hasRealChlID;
    private uint realChlID_;
    public bool HasRealChlID {
      get { return hasRealChlID; }
    }
    [global::System.CLSCompliant(false)]
    public uint RealChlID {
      get { return realChlID_; }
    }
    
    public const int ChlTypeFieldNumber = 5;
    private bool hasChlType;
    private uint chlType_;
    public bool HasChlType {
      get { return hasChlType; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChlType {
      get { return chlType_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// The field_names indexes follow the sorted table, not field order: UnitID, field 1, is name
    /// index 4.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoChlMap83FieldNames;
      if (hasUnitID) {
        output.WriteUInt32(1, field_names[4], UnitID);
      }
      if (hasChlID) {
        output.WriteUInt32(2, field_names[1], ChlID);
      }
      if (hasAuxID) {
        output.WriteUInt32(3, field_names[0], AuxID);
      }
      if (hasRealChlID) {
        output.WriteUInt32(4, field_names[3], RealChlID);
      }
      if (hasChlType) {
        output.WriteUInt32(5, field_names[2], ChlType);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks an uncomputed size, as in the other message types, and the cached value is kept
    /// once filled.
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
    /// Each present field costs one tag byte plus the varint length of its value, 1 to 5 bytes for
    /// a uint. A record with all five fields set to values under 128 totals 5 * (1 + 1) = 10 bytes
    /// before unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, UnitID);
      }
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ChlID);
      }
      if (hasAuxID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, AuxID);
      }
      if (hasRealChlID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, RealChlID);
      }
      if (hasChlType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, ChlType);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoChlMap83 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoChlMap83 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoChlMap83 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoChlMap83 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoChlMap83 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoChlMap83 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoChlMap83 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoChlMap83 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoChlMap83 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoChlMap83 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze: the type has only scalar fields, and the Builder's read-only flag alone
    /// stops further writes to a built instance.
    /// </summary>
    private TProtoChlMap83 MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoChlMap83 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoChlMap83, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoChlMap83 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoChlMap83 result;
      
      /// <summary>
      /// Copy-on-write as in the other Builders; with five scalars, the copy is a field-by-field
      /// merge from the previous instance.
      /// </summary>
      private TProtoChlMap83 PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoChlMap83 original = result;
          result = new TProtoChlMap83();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoChlMap83 MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoChlMap83.Descriptor; }
      }
      
      public override TProtoChlMap83 DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoChlMap83.DefaultInstance; }
      }
      
      public override TProtoChlMap83 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoChlMap83) {
          return MergeFrom((TProtoChlMap83) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field set in other overwrites this Builder's value and unset fields leave it alone.
      /// Merging a record with only ChlID = 4 into one with only UnitID = 1 yields UnitID 1 and
      /// ChlID 4.
      /// </summary>
      public override Builder MergeFrom(TProtoChlMap83 other) {
        if (other == global::SELNEVEX.TProtoChlMap83.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasAuxID) {
          AuxID = other.AuxID;
        }
        if (other.HasRealChlID) {
          RealChlID = other.RealChlID;
        }
        if (other.HasChlType) {
          ChlType = other.ChlType;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Parse loop over the five varint tags 8 to 40. Any other numbered field, including a
      /// length-delimited one, is kept in the unknown-field set rather than rejected.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoChlMap83FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoChlMap83FieldTags[field_ordinal];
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
            // ReadUInt32 stores the decoded varint by reference, and its return value becomes the
            // has-flag.
            result.hasUnitID = input.ReadUInt32(ref result.unitID_);
            break;
          }
          case 16: {
            result.hasChlID = input.ReadUInt32(ref result.chlID_);
            break;
          }
          case 24: {
            result.hasAuxID = input.ReadUInt32(ref result.auxID_);
            break;
          }
          case 32: {
            result.hasRealChlID = input.ReadUInt32(ref result.realChlID_);
            break;
          }
          case 40: {
            result.hasChlType = input.ReadUInt32(ref result.chlType_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasUnitID {
        get { return result.hasUnitID; }
      }
      [global::System.CLSCompliant(false)]
      public uint UnitID {
        get { return result.UnitID; }
        set { SetUnitID(value); }
      }
      /// <summary>
      /// No range check: any uint, including 0, is stored and marked present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetUnitID(uint value) {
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
      [global::System.CLSCompliant(false)]
      public uint ChlID {
        get { return result.ChlID; }
        set { SetChlID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChlID(uint value) {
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
      
      public bool HasAuxID {
        get { return result.hasAuxID; }
      }
      [global::System.CLSCompliant(false)]
      public uint AuxID {
        get { return result.AuxID; }
        set { SetAuxID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAuxID(uint value) {
        PrepareBuilder();
        result.hasAuxID = true;
        result.auxID_ = value;
        return this;
      }
      public Builder ClearAuxID() {
        PrepareBuilder();
        result.hasAuxID = false;
        result.auxID_ = 0;
        return this;
      }
      
      public bool HasRealChlID {
        get { return result.hasRealChlID; }
      }
      [global::System.CLSCompliant(false)]
      public uint RealChlID {
        get { return result.RealChlID; }
        set { SetRealChlID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRealChlID(uint value) {
        PrepareBuilder();
        result.hasRealChlID = true;
        result.realChlID_ = value;
        return this;
      }
      public Builder ClearRealChlID() {
        PrepareBuilder();
        result.hasRealChlID = false;
        result.realChlID_ = 0;
        return this;
      }
      
      public bool HasChlType {
        get { return result.hasChlType; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChlType {
        get { return result.ChlType; }
        set { SetChlType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChlType(uint value) {
        PrepareBuilder();
        result.hasChlType = true;
        result.chlType_ = value;
        return this;
      }
      public Builder ClearChlType() {
        PrepareBuilder();
        result.hasChlType = false;
        result.chlType_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touches the shared descriptor class so it is initialized along with this type; the
    /// comparison result is discarded.
    /// </summary>
    static TProtoChlMap83() {
      object.ReferenceEquals(global::SELNEVEX.Proto.DevInfo83.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoParal83 : pb::GeneratedMessage<TProtoParal83, TProtoParal83.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// TProtoParal83 is a flat record of four optional fields, three uint and one ulong InsertTime,
    /// and the element type of DevInfo83's ParalInfo list.
    /// </summary>
    private TProtoParal83() { }
    private static readonly TProtoParal83 defaultInstance = new TProtoParal83().MakeReadOnly();
    /// <summary>
    /// Sorted names and parallel varint tags. GroupID, field 4, has tag 32 even though it is listed
    /// second, because the table is ordered by name.
    /// </summary>
    private static readonly string[] _tProtoParal83FieldNames = new string[] { "ChlID", "GroupID", "InsertTime", "UnitID" };
    private static readonly uint[] _tProtoParal83FieldTags = new uint[] { 16, 32, 24, 8 };
    public static TProtoParal83 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoParal83 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoParal83 ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.Proto.DevInfo83.internal__static_SELNEVEX_TProtoParal83__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoParal83, TProtoParal83.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.Proto.DevInfo83.internal__static_SELNEVEX_TProtoParal83__FieldAccessorTable; }
    }
    
    public const int UnitIDFieldNumber = 1;
    private bool hasUnitID;
    private uint unitID_;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    [global::System.CLSCompliant(false)]
    public uint UnitID {
      get { return unitID_; }
    }
    
    public const int ChlIDFieldNumber = 2;
    private bool hasChlID;
    private uint chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChlID {
      get { return chlID_; }
    }
    
    public const int InsertTimeFieldNumber = 3;
    private bool hasInsertTime;
    /// <summary>
    /// The only 64-bit field in this document. It is written and read with the UInt64 varint calls,
    /// and such a varint can take up to 10 bytes.
    /// </summary>
    private ulong insertTime_;
    public bool HasInsertTime {
      get { return hasInsertTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong InsertTime {
      get { return insertTime_; }
    }
    
    public const int GroupIDFieldNumber = 4;
    private bool hasGroupID;
    private uint groupID_;
    public bool HasGroupID {
      get { return hasGroupID; }
    }
    [global::System.CLSCompliant(false)]
    public uint GroupID {
      get { return groupID_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields 1 to 4 are written using name indexes 3, 0, 2 and 1, which are UnitID, ChlID,
    /// InsertTime and GroupID in the sorted table.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoParal83FieldNames;
      if (hasUnitID) {
        output.WriteUInt32(1, field_names[3], UnitID);
      }
      if (hasChlID) {
        output.WriteUInt32(2, field_names[0], ChlID);
      }
      if (hasInsertTime) {
        output.WriteUInt64(3, field_names[2], InsertTime);
      }
      if (hasGroupID) {
        output.WriteUInt32(4, field_names[1], GroupID);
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
    /// InsertTime is sized with ComputeUInt64Size. A value of 2^32, for example, takes 5 varint
    /// bytes plus 1 tag byte, 6 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, UnitID);
      }
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ChlID);
      }
      if (hasInsertTime) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, InsertTime);
      }
      if (hasGroupID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, GroupID);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoParal83 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoParal83 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoParal83 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoParal83 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoParal83 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoParal83 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoParal83 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoParal83 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoParal83 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoParal83 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No repeated fields, so nothing is frozen; a built instance stays unchanged because the
    /// Builder copies before its next write.
    /// </summary>
    private TProtoParal83 MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoParal83 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoParal83, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoParal83 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoParal83 result;
      
      /// <summary>
      /// Copy-on-write as in the other Builders: clear the flag, allocate, then merge the previous
      /// instance back in.
      /// </summary>
      private TProtoParal83 PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoParal83 original = result;
          result = new TProtoParal83();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoParal83 MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoParal83.Descriptor; }
      }
      
      public override TProtoParal83 DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoParal83.DefaultInstance; }
      }
      
      public override TProtoParal83 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoParal83) {
          return MergeFrom((TProtoParal83) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set fields in other overwrite this Builder's values, including InsertTime, which is copied
      /// whole as a ulong.
      /// </summary>
      public override Builder MergeFrom(TProtoParal83 other) {
        if (other == global::SELNEVEX.TProtoParal83.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasInsertTime) {
          InsertTime = other.InsertTime;
        }
        if (other.HasGroupID) {
          GroupID = other.GroupID;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tag 24 is InsertTime and goes through ReadUInt64, the only 64-bit read in this document;
      /// tags 8, 16 and 32 read 32-bit values. Unrecognized tags are kept as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoParal83FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoParal83FieldTags[field_ordinal];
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
            result.hasUnitID = input.ReadUInt32(ref result.unitID_);
            break;
          }
          case 16: {
            result.hasChlID = input.ReadUInt32(ref result.chlID_);
            break;
          }
          case 24: {
            result.hasInsertTime = input.ReadUInt64(ref result.insertTime_);
            break;
          }
          case 32: {
            result.hasGroupID = input.ReadUInt32(ref result.groupID_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasUnitID {
        get { return result.hasUnitID; }
      }
      [global::System.CLSCompliant(false)]
      public uint UnitID {
        get { return result.UnitID; }
        set { SetUnitID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetUnitID(uint value) {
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
      [global::System.CLSCompliant(false)]
      public uint ChlID {
        get { return result.ChlID; }
        set { SetChlID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChlID(uint value) {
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
      
      public bool HasInsertTime {
        get { return result.hasInsertTime; }
      }
      [global::System.CLSCompliant(false)]
      public ulong InsertTime {
        get { return result.InsertTime; }
        set { SetInsertTime(value); }
      }
      /// <summary>
      /// Any ulong is accepted. ClearInsertTime resets the value to 0UL and drops the has-flag.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetInsertTime(ulong value) {
        PrepareBuilder();
        result.hasInsertTime = true;
        result.insertTime_ = value;
        return this;
      }
      public Builder ClearInsertTime() {
        PrepareBuilder();
        result.hasInsertTime = false;
        result.insertTime_ = 0UL;
        return this;
      }
      
      public bool HasGroupID {
        get { return result.hasGroupID; }
      }
      [global::System.CLSCompliant(false)]
      public uint GroupID {
        get { return result.GroupID; }
        set { SetGroupID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGroupID(uint value) {
        PrepareBuilder();
        result.hasGroupID = true;
        result.groupID_ = value;
        return this;
      }
      public Builder ClearGroupID() {
        PrepareBuilder();
        result.hasGroupID = false;
        result.groupID_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touches the shared descriptor class so it is initialized along with this type; the
    /// comparison result is discarded.
    /// </summary>
    static TProtoParal83() {
      object.ReferenceEquals(global::SELNEVEX.Proto.DevInfo83.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoTempBox83 : pb::GeneratedMessage<TProtoTempBox83, TProtoTempBox83.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// TProtoTempBox83 is a flat record of five optional uint fields and the element type of
    /// DevInfo83's TempBox list. Fields 1 and 2 match TProtoChlMap83's UnitID and ChlID, while
    /// fields 3 to 5 are TempBoxID, FloorID and ThermostatType.
    /// </summary>
    private TProtoTempBox83() { }
    private static readonly TProtoTempBox83 defaultInstance = new TProtoTempBox83().MakeReadOnly();
    /// <summary>
    /// Sorted names and parallel varint tags: ThermostatType, field 5, maps to tag 40 and FloorID,
    /// field 4, maps to tag 32.
    /// </summary>
    private static readonly string[] _tProtoTempBox83FieldNames = new string[] { "ChlID", "FloorID", "TempBoxID", "ThermostatType", "UnitID" };
    private static readonly uint[] _tProtoTempBox83FieldTags = new uint[] { 16, 32, 24, 40, 8 };
    public static TProtoTempBox83 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoTempBox83 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoTempBox83 ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.Proto.DevInfo83.internal__static_SELNEVEX_TProtoTempBox83__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoTempBox83, TProtoTempBox83.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.Proto.DevInfo83.internal__static_SELNEVEX_TProtoTempBox83__FieldAccessorTable; }
    }
    
    public const int UnitIDFieldNumber = 1;
    private bool hasUnitID;
    private uint unitID_;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    [global::System.CLSCompliant(false)]
    public uint UnitID {
      get { return unitID_; }
    }
    
    public const int ChlIDFieldNumber = 2;
    private bool hasChlID;
    private uint chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChlID {
      get { return chlID_; }
    }
    
    public const int TempBoxIDFieldNumber = 3;
    private bool hasTempBoxID;
    private uint tempBoxID_;
    public bool HasTempBoxID {
      get { return hasTempBoxID; }
    }
    [global::System.CLSCompliant(false)]
    public uint TempBoxID {
      get { return tempBoxID_; }
    }
    
    public const int FloorIDFieldNumber = 4;
    private bool hasFloorID;
    private uint floorID_;
    public bool HasFloorID {
      get { return hasFloorID; }
    }
    [global::System.CLSCompliant(false)]
    public uint FloorID {
      get { return floorID_; }
    }
    
    public const int ThermostatTypeFieldNumber = 5;
    private bool hasThermostatType;
    private uint thermostatType_;
    public bool HasThermostatType {
      get { return hasThermostatType; }
    }
    [global::System.CLSCompliant(false)]
    public uint ThermostatType {
      get { return thermostatType_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 5 in number order, each only when its has-flag is set, and then the
    /// unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoTempBox83FieldNames;
      if (hasUnitID) {
        output.WriteUInt32(1, field_names[4], UnitID);
      }
      if (hasChlID) {
        output.WriteUInt32(2, field_names[0], ChlID);
      }
      if (hasTempBoxID) {
        output.WriteUInt32(3, field_names[2], TempBoxID);
      }
      if (hasFloorID) {
        output.WriteUInt32(4, field_names[1], FloorID);
      }
      if (hasThermostatType) {
        output.WriteUInt32(5, field_names[3], ThermostatType);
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
    /// Same sizing rule as the other flat records, a tag byte plus the value's varint for each
    /// present field. For example ThermostatType = 300 costs 1 + 2 = 3.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, UnitID);
      }
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ChlID);
      }
      if (hasTempBoxID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, TempBoxID);
      }
      if (hasFloorID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, FloorID);
      }
      if (hasThermostatType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, ThermostatType);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoTempBox83 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoTempBox83 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoTempBox83 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoTempBox83 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoTempBox83 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoTempBox83 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoTempBox83 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoTempBox83 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoTempBox83 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoTempBox83 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze: every field is a uint, and the Builder's flag keeps a built instance from
    /// being written again.
    /// </summary>
    private TProtoTempBox83 MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoTempBox83 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoTempBox83, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoTempBox83 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoTempBox83 result;
      
      /// <summary>
      /// Copy-on-write as in the other Builders; the flag is cleared before MergeFrom so the nested
      /// PrepareBuilder call does nothing.
      /// </summary>
      private TProtoTempBox83 PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoTempBox83 original = result;
          result = new TProtoTempBox83();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoTempBox83 MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoTempBox83.Descriptor; }
      }
      
      public override TProtoTempBox83 DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoTempBox83.DefaultInstance; }
      }
      
      public override TProtoTempBox83 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoTempBox83) {
          return MergeFrom((TProtoTempBox83) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, so absent fields in other never clear values already
      /// held here.
      /// </summary>
      public override Builder MergeFrom(TProtoTempBox83 other) {
        if (other == global::SELNEVEX.TProtoTempBox83.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasTempBoxID) {
          TempBoxID = other.TempBoxID;
        }
        if (other.HasFloorID) {
          FloorID = other.FloorID;
        }
        if (other.HasThermostatType) {
          ThermostatType = other.ThermostatType;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Parse loop over the varint tags 8, 16, 24, 32 and 40, with names mapped through the sorted
      /// table. Unrecognized tags are kept as unknown fields, and an end-group tag returns early.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoTempBox83FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoTempBox83FieldTags[field_ordinal];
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
            result.hasUnitID = input.ReadUInt32(ref result.unitID_);
            break;
          }
          case 16: {
            result.hasChlID = input.ReadUInt32(ref result.chlID_);
            break;
          }
          case 24: {
            result.hasTempBoxID = input.ReadUInt32(ref result.tempBoxID_);
            break;
          }
          case 32: {
            result.hasFloorID = input.ReadUInt32(ref result.floorID_);
            break;
          }
          case 40: {
            result.hasThermostatType = input.ReadUInt32(ref result.thermostatType_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasUnitID {
        get { return result.hasUnitID; }
      }
      [global::System.CLSCompliant(false)]
      public uint UnitID {
        get { return result.UnitID; }
        set { SetUnitID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetUnitID(uint value) {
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
      [global::System.CLSCompliant(false)]
      public uint ChlID {
        get { return result.ChlID; }
        set { SetChlID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChlID(uint value) {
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
      
      public bool HasTempBoxID {
        get { return result.hasTempBoxID; }
      }
      [global::System.CLSCompliant(false)]
      public uint TempBoxID {
        get { return result.TempBoxID; }
        set { SetTempBoxID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTempBoxID(uint value) {
        PrepareBuilder();
        result.hasTempBoxID = true;
        result.tempBoxID_ = value;
        return this;
      }
      public Builder ClearTempBoxID() {
        PrepareBuilder();
        result.hasTempBoxID = false;
        result.tempBoxID_ = 0;
        return this;
      }
      
      public bool HasFloorID {
        get { return result.hasFloorID; }
      }
      [global::System.CLSCompliant(false)]
      public uint FloorID {
        get { return result.FloorID; }
        set { SetFloorID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFloorID(uint value) {
        PrepareBuilder();
        result.hasFloorID = true;
        result.floorID_ = value;
        return this;
      }
      public Builder ClearFloorID() {
        PrepareBuilder();
        result.hasFloorID = false;
        result.floorID_ = 0;
        return this;
      }
      
      public bool HasThermostatType {
        get { return result.hasThermostatType; }
      }
      [global::System.CLSCompliant(false)]
      public uint ThermostatType {
        get { return result.ThermostatType; }
        set { SetThermostatType(value); }
      }
      /// <summary>
      /// Any uint is stored and marked present, so ThermostatType = 0 is still written.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetThermostatType(uint value) {
        PrepareBuilder();
        result.hasThermostatType = true;
        result.thermostatType_ = value;
        return this;
      }
      public Builder ClearThermostatType() {
        PrepareBuilder();
        result.hasThermostatType = false;
        result.thermostatType_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touches the shared descriptor class so it is initialized along with this type; the
    /// comparison result is discarded.
    /// </summary>
    static TProtoTempBox83() {
      object.ReferenceEquals(global::SELNEVEX.Proto.DevInfo83.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
