/*
 * Defines two immutable protocol buffer messages, TemperatureStatus and ProtocGarvimexTotalRT,
 * each with a mutable Builder that is the only way to set fields. A Builder starts on a shared
 * read-only instance and copies it into a private one on the first change (PrepareBuilder);
 * BuildPartial then marks that instance read-only and hands it out. Parsing goes through
 * Builder.MergeFrom over a coded input stream and matches wire tags, or field names for readers
 * that report names. Descriptors and accessor tables come from static fields of
 * BTSCS.Proto.ProtocGarvimexTotalRT, and each message's static constructor forces that class to
 * initialize first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TemperatureStatus : pb::GeneratedMessage<TemperatureStatus, TemperatureStatus.Builder> {
    /// <summary>
    /// Private, so instances only come from the default instance or from a Builder.
    /// </summary>
    private TemperatureStatus() { }
    /// <summary>
    /// Shared empty, read-only instance. Builders start from it, and MergeFrom recognises it by
    /// reference and returns without doing anything.
    /// </summary>
    private static readonly TemperatureStatus defaultInstance = new TemperatureStatus().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so MergeFrom can binary-search them. The index of each
    /// name matches the tag at the same index in the next array, e.g. "Status" at index 1 maps to
    /// tag 16.
    /// </summary>
    private static readonly string[] _temperatureStatusFieldNames = new string[] { "ErrCode", "Status", "Type" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 0 (varint): field 3
    /// gives 24, field 2 gives 16 and field 1 gives 8.
    /// </summary>
    private static readonly uint[] _temperatureStatusFieldTags = new uint[] { 24, 16, 8 };
    public static TemperatureStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TemperatureStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TemperatureStatus ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Read from the descriptor class's static field, which the static constructor at the end of
      // this class ensures has been filled.
      get { return global::BTSCS.Proto.ProtocGarvimexTotalRT.internal__static_BTSCS_TemperatureStatus__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TemperatureStatus, TemperatureStatus.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocGarvimexTotalRT.internal__static_BTSCS_TemperatureStatus__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each field keeps a has-flag next to its value, so an explicit 0 can be told apart from a
    /// field that was never set.
    /// </summary>
    public const int TypeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int StatusFieldNumber = 2;
    private bool hasStatus;
    private int status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public int Status {
      get { return status_; }
    }
    
    public const int ErrCodeFieldNumber = 3;
    private bool hasErrCode;
    private int errCode_;
    public bool HasErrCode {
      get { return hasErrCode; }
    }
    public int ErrCode {
      get { return errCode_; }
    }
    
    /// <summary>
    /// All three fields are required. A message missing any of them fails this check, and
    /// BuildParsed turns that failure into a parse error.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        if (!hasStatus) return false;
        if (!hasErrCode) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, but field_names is indexed by sorted position, so
    /// Type uses index 2 and ErrCode index 0. The size is computed first so the memoized value is
    /// ready before writing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _temperatureStatusFieldNames;
      if (hasType) {
        output.WriteInt32(1, field_names[2], Type);
      }
      if (hasStatus) {
        output.WriteInt32(2, field_names[1], Status);
      }
      if (hasErrCode) {
        output.WriteInt32(3, field_names[0], ErrCode);
      }
      // Unknown fields kept from parsing are written after the known ones, so they survive a
      // parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. The cache is never cleared, so it depends on
    /// the message not changing after its size is first requested.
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
    /// Adds tag size plus varint size for each present field. For example, Type = 5 costs 1 tag
    /// byte plus 1 value byte, which is 2. A negative int32 costs 10 value bytes because it is
    /// sign-extended to 64 bits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Status);
      }
      if (hasErrCode) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ErrCode);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TemperatureStatus ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload merges into a new Builder and finishes with BuildParsed, which
      // reports a missing required field as a parse error instead of returning a partial message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TemperatureStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TemperatureStatus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TemperatureStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TemperatureStatus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TemperatureStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TemperatureStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited variants first read a varint length and then consume only that many bytes,
      // so several messages can follow one another in one stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TemperatureStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TemperatureStatus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TemperatureStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The message has no repeated fields, so there is nothing to freeze and the instance is
    /// returned as it is.
    /// </summary>
    private TemperatureStatus MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change causes a copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TemperatureStatus prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TemperatureStatus, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts on the shared default instance marked read-only, so nothing is allocated until a
        // setter runs.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TemperatureStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TemperatureStatus result;
      
      /// <summary>
      /// Copy-on-write: when result is shared, swaps in a new instance and merges the old one's
      /// present fields into it. resultIsReadOnly is cleared before MergeFrom so the PrepareBuilder
      /// call inside MergeFrom returns at once instead of copying again.
      /// </summary>
      private TemperatureStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          TemperatureStatus original = result;
          result = new TemperatureStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Reads result without copying it, so checking initialization never causes the
        // copy-on-write step.
        get { return result.IsInitialized; }
      }
      
      protected override TemperatureStatus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops the current result without changing it, because it may be shared with a message
        // already built.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone. A writable one has to be copied, or both
      /// Builders would change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.TemperatureStatus.Descriptor; }
      }
      
      public override TemperatureStatus DefaultInstanceForType {
        get { return global::BTSCS.TemperatureStatus.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it, so any later setter on this Builder copies
      /// first and the returned message stays as it was. No required-field check happens here.
      /// </summary>
      public override TemperatureStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TemperatureStatus) {
          return MergeFrom((TemperatureStatus) other);
        } else {
          // Messages of any other type go through the base class's reflection-based merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite this Builder's values; fields unset in other keep their
      /// current values. Merging the default instance returns before PrepareBuilder, so no copy is
      /// made.
      /// </summary>
      public override Builder MergeFrom(TemperatureStatus other) {
        if (other == global::BTSCS.TemperatureStatus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasStatus) {
          Status = other.Status;
        }
        if (other.HasErrCode) {
          ErrCode = other.ErrCode;
        }
        // Unknown fields from other are combined with this Builder's own instead of replacing
        // them.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears. Readers that give field
      /// names instead of numbers report tag 0; the name is looked up in the sorted name table and
      /// swapped for its wire tag, and names that don't match are kept as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_temperatureStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _temperatureStatusFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // The unknown-field builder is created only when first needed and is seeded with
                // the existing unknown fields, so earlier ones are not lost.
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 with no field name is never valid on the wire.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group. The method returns here so the caller
              // can check that the group ended where expected.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any tag not listed below is stored as an unknown field rather than rejected. That
              // includes a known field number arriving with a different wire type, such as field 1
              // as tag 10.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 reports whether a value was read, and that result becomes the has-flag.
            // Writing to result directly needs no PrepareBuilder here, because it already ran when
            // the method started.
            result.hasType = input.ReadInt32(ref result.type_);
            break;
          }
          case 16: {
            result.hasStatus = input.ReadInt32(ref result.status_);
            break;
          }
          case 24: {
            result.hasErrCode = input.ReadInt32(ref result.errCode_);
            break;
          }
          }
        }
      
        // The unknown-field set is replaced only if some unknown fields were seen; otherwise the
        // existing set is left untouched.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasType {
        // Builder getters read result without copying it, so reading never triggers the
        // copy-on-write step.
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        // Every setter calls PrepareBuilder first, so a shared or already built instance is never
        // written to.
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        // The value is reset to 0 as well as the flag, so a later read gives the same value as a
        // field that was never set.
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      public int Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      public Builder SetStatus(int value) {
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        result.status_ = 0;
        return this;
      }
      
      public bool HasErrCode {
        get { return result.hasErrCode; }
      }
      public int ErrCode {
        get { return result.ErrCode; }
        set { SetErrCode(value); }
      }
      public Builder SetErrCode(int value) {
        PrepareBuilder();
        result.hasErrCode = true;
        result.errCode_ = value;
        return this;
      }
      public Builder ClearErrCode() {
        PrepareBuilder();
        result.hasErrCode = false;
        result.errCode_ = 0;
        return this;
      }
      
    }
    static TemperatureStatus() {
      // Reading the file descriptor forces its owning static class to initialize before any
      // descriptor or accessor table is used; the result of the comparison is discarded.
      object.ReferenceEquals(global::BTSCS.Proto.ProtocGarvimexTotalRT.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocGarvimexTotalRT : pb::GeneratedMessage<ProtocGarvimexTotalRT, ProtocGarvimexTotalRT.Builder>, global::BTSCS.ProtoInterface, global::BTSCS.ProtoRespInterface {
    private ProtocGarvimexTotalRT() { }
    /// <summary>
    /// The default instance goes through MakeReadOnly, so its four lists are frozen and cannot be
    /// filled through it.
    /// </summary>
    private static readonly ProtocGarvimexTotalRT defaultInstance = new ProtocGarvimexTotalRT().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order for the binary search in MergeFrom. Each index matches
    /// the tag at the same index in the next array, e.g. "Disk" at index 3 maps to 82.
    /// </summary>
    private static readonly string[] _protocGarvimexTotalRTFieldNames = new string[] { "Cpu", "DevID", "DevType", "Disk", "DraughtFan", "Memory", "PanStatus", "Result", "Temperature", "UnitID" };
    /// <summary>
    /// Varint fields use wire type 0 (field 4 gives 4&lt;&lt;3 = 32), and message fields use wire
    /// type 2 (field 7 gives 7&lt;&lt;3|2 = 58). PanStatus and DraughtFan are listed with their
    /// unpacked tags, 40 and 48.
    /// </summary>
    private static readonly uint[] _protocGarvimexTotalRTFieldTags = new uint[] { 66, 16, 8, 82, 48, 74, 40, 32, 58, 24 };
    public static ProtocGarvimexTotalRT DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGarvimexTotalRT DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGarvimexTotalRT ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocGarvimexTotalRT.internal__static_BTSCS_ProtocGarvimexTotalRT__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGarvimexTotalRT, ProtocGarvimexTotalRT.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocGarvimexTotalRT.internal__static_BTSCS_ProtocGarvimexTotalRT__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 32996,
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
    private int unitID_ = 0;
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
    
    public const int PanStatusFieldNumber = 5;
    /// <summary>
    /// Repeated fields are held in PopsicleLists that MakeReadOnly freezes. The int lists are
    /// exposed here through a read-only wrapper.
    /// </summary>
    private pbc::PopsicleList<int> panStatus_ = new pbc::PopsicleList<int>();
    public scg::IList<int> PanStatusList {
      get { return pbc::Lists.AsReadOnly(panStatus_); }
    }
    public int PanStatusCount {
      get { return panStatus_.Count; }
    }
    public int GetPanStatus(int index) {
      // An index outside 0 to PanStatusCount - 1 fails in the list's indexer.
      return panStatus_[index];
    }
    
    public const int DraughtFanFieldNumber = 6;
    private pbc::PopsicleList<int> draughtFan_ = new pbc::PopsicleList<int>();
    public scg::IList<int> DraughtFanList {
      get { return pbc::Lists.AsReadOnly(draughtFan_); }
    }
    public int DraughtFanCount {
      get { return draughtFan_.Count; }
    }
    public int GetDraughtFan(int index) {
      return draughtFan_[index];
    }
    
    public const int TemperatureFieldNumber = 7;
    private pbc::PopsicleList<global::BTSCS.TemperatureStatus> temperature_ = new pbc::PopsicleList<global::BTSCS.TemperatureStatus>();
    public scg::IList<global::BTSCS.TemperatureStatus> TemperatureList {
      // Returned without a wrapper. Once MakeReadOnly has run, the list itself refuses changes.
      get { return temperature_; }
    }
    public int TemperatureCount {
      get { return temperature_.Count; }
    }
    public global::BTSCS.TemperatureStatus GetTemperature(int index) {
      return temperature_[index];
    }
    
    public const int CpuFieldNumber = 8;
    private bool hasCpu;
    private global::BTSCS.GarvimexCpu cpu_;
    public bool HasCpu {
      get { return hasCpu; }
    }
    public global::BTSCS.GarvimexCpu Cpu {
      // Returns the default instance instead of null when unset, so callers can read nested fields
      // without checking HasCpu first.
      get { return cpu_ ?? global::BTSCS.GarvimexCpu.DefaultInstance; }
    }
    
    public const int MemoryFieldNumber = 9;
    private bool hasMemory;
    private global::BTSCS.GarvimexMemory memory_;
    public bool HasMemory {
      get { return hasMemory; }
    }
    public global::BTSCS.GarvimexMemory Memory {
      get { return memory_ ?? global::BTSCS.GarvimexMemory.DefaultInstance; }
    }
    
    public const int DiskFieldNumber = 10;
    private pbc::PopsicleList<global::BTSCS.GarvimexDisk> disk_ = new pbc::PopsicleList<global::BTSCS.GarvimexDisk>();
    public scg::IList<global::BTSCS.GarvimexDisk> DiskList {
      get { return disk_; }
    }
    public int DiskCount {
      get { return disk_.Count; }
    }
    public global::BTSCS.GarvimexDisk GetDisk(int index) {
      return disk_[index];
    }
    
    /// <summary>
    /// DevType, DevID and Result are required; UnitID, Cpu, Memory and the lists are optional. Each
    /// temperature entry must also have its own required fields, while Cpu, Memory and Disk entries
    /// are not checked here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        foreach (global::BTSCS.TemperatureStatus element in TemperatureList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in number order and picks each name from the sorted table by position, e.g.
    /// UnitID is index 9. Lists are written only when non-empty, and the int lists element by
    /// element under tags 40 and 48 rather than packed.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocGarvimexTotalRTFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[9], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[7], Result);
      }
      if (panStatus_.Count > 0) {
        output.WriteInt32Array(5, field_names[6], panStatus_);
      }
      if (draughtFan_.Count > 0) {
        output.WriteInt32Array(6, field_names[4], draughtFan_);
      }
      if (temperature_.Count > 0) {
        output.WriteMessageArray(7, field_names[8], temperature_);
      }
      if (hasCpu) {
        // The getter would return the default instance when unset, but the has-flag decides
        // whether anything is written.
        output.WriteMessage(8, field_names[0], Cpu);
      }
      if (hasMemory) {
        output.WriteMessage(9, field_names[5], Memory);
      }
      if (disk_.Count > 0) {
        output.WriteMessageArray(10, field_names[3], disk_);
      }
      // Unknown fields go last, after every known field.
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
      {
        // Each unpacked int costs one tag byte plus the varint size of its value. For PanStatus
        // [1, 300], that is 1 + 2 value bytes plus 2 tag bytes, which is 5.
        int dataSize = 0;
        foreach (int element in PanStatusList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * panStatus_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in DraughtFanList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * draughtFan_.Count;
      }
      // Each nested message costs its tag, a length prefix and its own SerializedSize.
      foreach (global::BTSCS.TemperatureStatus element in TemperatureList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      if (hasCpu) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, Cpu);
      }
      if (hasMemory) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, Memory);
      }
      foreach (global::BTSCS.GarvimexDisk element in DiskList) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, element);
      }
      size += UnknownFields.SerializedSize;
      // Cached for later calls to SerializedSize and WriteTo. Nested messages in the lists can't
      // change after build, so the total stays correct.
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocGarvimexTotalRT ParseFrom(pb::ByteString data) {
      // Uses the same parse path as TemperatureStatus. BuildParsed also fails here if any nested
      // temperature entry is missing a required field.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGarvimexTotalRT ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGarvimexTotalRT ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGarvimexTotalRT ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGarvimexTotalRT ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGarvimexTotalRT ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocGarvimexTotalRT ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGarvimexTotalRT ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGarvimexTotalRT ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGarvimexTotalRT ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all four lists, so neither the built message nor code holding references to its
    /// lists can change them afterwards.
    /// </summary>
    private ProtocGarvimexTotalRT MakeReadOnly() {
      panStatus_.MakeReadOnly();
      draughtFan_.MakeReadOnly();
      temperature_.MakeReadOnly();
      disk_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance, frozen lists included, until its first change makes a
    /// copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGarvimexTotalRT prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGarvimexTotalRT, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocGarvimexTotalRT cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocGarvimexTotalRT result;
      
      /// <summary>
      /// Same copy-on-write step as in TemperatureStatus. MergeFrom copies list contents into the
      /// new instance's own lists, so the original's frozen lists are not reused.
      /// </summary>
      private ProtocGarvimexTotalRT PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGarvimexTotalRT original = result;
          result = new ProtocGarvimexTotalRT();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGarvimexTotalRT MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Goes back to the shared default instance without clearing any list in the old result,
        // which may belong to a built message.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          // A writable result is copied through MergeFrom, so the clone gets its own lists.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocGarvimexTotalRT.Descriptor; }
      }
      
      public override ProtocGarvimexTotalRT DefaultInstanceForType {
        get { return global::BTSCS.ProtocGarvimexTotalRT.DefaultInstance; }
      }
      
      /// <summary>
      /// MakeReadOnly freezes the lists here. Setting the flag makes any later edit on this Builder
      /// copy first, so the returned message does not change.
      /// </summary>
      public override ProtocGarvimexTotalRT BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGarvimexTotalRT) {
          return MergeFrom((ProtocGarvimexTotalRT) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars are overwritten when set in other. Lists are appended, not replaced, so merging
      /// PanStatus [1] into [2] gives [2, 1]. Cpu and Memory are merged field by field through
      /// MergeCpu and MergeMemory.
      /// </summary>
      public override Builder MergeFrom(ProtocGarvimexTotalRT other) {
        if (other == global::BTSCS.ProtocGarvimexTotalRT.DefaultInstance) return this;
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
        if (other.panStatus_.Count != 0) {
          // Copies the elements into this result's own list; other's list object is not kept.
          result.panStatus_.Add(other.panStatus_);
        }
        if (other.draughtFan_.Count != 0) {
          result.draughtFan_.Add(other.draughtFan_);
        }
        if (other.temperature_.Count != 0) {
          result.temperature_.Add(other.temperature_);
        }
        if (other.HasCpu) {
          MergeCpu(other.Cpu);
        }
        if (other.HasMemory) {
          MergeMemory(other.Memory);
        }
        if (other.disk_.Count != 0) {
          result.disk_.Add(other.disk_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Uses the same tag loop as TemperatureStatus, extended with cases for the lists and the
      /// nested messages.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGarvimexTotalRTFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGarvimexTotalRTFieldTags[field_ordinal];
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
          // Field 5 is accepted both unpacked (tag 40) and packed (tag 42, length-delimited);
          // ReadInt32Array uses the tag to choose how to read.
          case 40: case 42: {
            input.ReadInt32Array(tag, field_name, result.panStatus_);
            break;
          }
          case 48: case 50: {
            input.ReadInt32Array(tag, field_name, result.draughtFan_);
            break;
          }
          case 58: {
            // Parses TemperatureStatus entries and appends them. The default instance tells the
            // reader which message type to build.
            input.ReadMessageArray(tag, field_name, result.temperature_, global::BTSCS.TemperatureStatus.DefaultInstance, extensionRegistry);
            break;
          }
          case 66: {
            // If field 8 appears more than once, the new data is merged into the Cpu already read
            // instead of replacing it. BuildPartial lets a nested message with missing fields
            // still parse.
            global::BTSCS.GarvimexCpu.Builder subBuilder = global::BTSCS.GarvimexCpu.CreateBuilder();
            if (result.hasCpu) {
              subBuilder.MergeFrom(Cpu);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // The setter also sets hasCpu and runs PrepareBuilder, which has no further effect at
            // this point.
            Cpu = subBuilder.BuildPartial();
            break;
          }
          case 74: {
            global::BTSCS.GarvimexMemory.Builder subBuilder = global::BTSCS.GarvimexMemory.CreateBuilder();
            if (result.hasMemory) {
              subBuilder.MergeFrom(Memory);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Memory = subBuilder.BuildPartial();
            break;
          }
          case 82: {
            // Disk entries are appended in the order they are read, just like temperature entries.
            input.ReadMessageArray(tag, field_name, result.disk_, global::BTSCS.GarvimexDisk.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        // The unknown-field set is replaced only when some unknown field was seen.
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
        // Like every setter below, it copies a shared result before writing to it.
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
      
      public pbc::IPopsicleList<int> PanStatusList {
        // Returns the writable list after the copy step, so changes made through it go into this
        // Builder's result. After BuildPartial the list is frozen, so holding on to it cannot
        // change the built message.
        get { return PrepareBuilder().panStatus_; }
      }
      public int PanStatusCount {
        get { return result.PanStatusCount; }
      }
      public int GetPanStatus(int index) {
        return result.GetPanStatus(index);
      }
      public Builder SetPanStatus(int index, int value) {
        // Replaces an existing entry; it does not grow the list.
        PrepareBuilder();
        result.panStatus_[index] = value;
        return this;
      }
      public Builder AddPanStatus(int value) {
        PrepareBuilder();
        result.panStatus_.Add(value);
        return this;
      }
      public Builder AddRangePanStatus(scg::IEnumerable<int> values) {
        // Appends the values in order after any that are already there.
        PrepareBuilder();
        result.panStatus_.Add(values);
        return this;
      }
      public Builder ClearPanStatus() {
        PrepareBuilder();
        result.panStatus_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> DraughtFanList {
        get { return PrepareBuilder().draughtFan_; }
      }
      public int DraughtFanCount {
        get { return result.DraughtFanCount; }
      }
      public int GetDraughtFan(int index) {
        return result.GetDraughtFan(index);
      }
      public Builder SetDraughtFan(int index, int value) {
        PrepareBuilder();
        result.draughtFan_[index] = value;
        return this;
      }
      public Builder AddDraughtFan(int value) {
        PrepareBuilder();
        result.draughtFan_.Add(value);
        return this;
      }
      public Builder AddRangeDraughtFan(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.draughtFan_.Add(values);
        return this;
      }
      public Builder ClearDraughtFan() {
        PrepareBuilder();
        result.draughtFan_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::BTSCS.TemperatureStatus> TemperatureList {
        get { return PrepareBuilder().temperature_; }
      }
      public int TemperatureCount {
        get { return result.TemperatureCount; }
      }
      public global::BTSCS.TemperatureStatus GetTemperature(int index) {
        return result.GetTemperature(index);
      }
      public Builder SetTemperature(int index, global::BTSCS.TemperatureStatus value) {
        // Null is rejected before the copy step, so a failed call leaves the Builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.temperature_[index] = value;
        return this;
      }
      public Builder SetTemperature(int index, global::BTSCS.TemperatureStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested Builder is built at this point, and Build rejects an entry missing a required
        // field. Later changes to that nested Builder do not reach the stored entry.
        result.temperature_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTemperature(global::BTSCS.TemperatureStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.temperature_.Add(value);
        return this;
      }
      public Builder AddTemperature(global::BTSCS.TemperatureStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.temperature_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTemperature(scg::IEnumerable<global::BTSCS.TemperatureStatus> values) {
        PrepareBuilder();
        result.temperature_.Add(values);
        return this;
      }
      public Builder ClearTemperature() {
        PrepareBuilder();
        result.temperature_.Clear();
        return this;
      }
      
      public bool HasCpu {
        get { return result.hasCpu; }
      }
      public global::BTSCS.GarvimexCpu Cpu {
        get { return result.Cpu; }
        set { SetCpu(value); }
      }
      public Builder SetCpu(global::BTSCS.GarvimexCpu value) {
        // Replaces any existing Cpu outright; MergeCpu is the call that combines fields.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCpu = true;
        result.cpu_ = value;
        return this;
      }
      public Builder SetCpu(global::BTSCS.GarvimexCpu.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCpu = true;
        result.cpu_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a Cpu other than the default instance is already present, the fields set in value are
      /// merged over it into a new instance; otherwise value is stored as given. The existing
      /// instance is never modified because it may be shared.
      /// </summary>
      public Builder MergeCpu(global::BTSCS.GarvimexCpu value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCpu &&
            result.cpu_ != global::BTSCS.GarvimexCpu.DefaultInstance) {
            result.cpu_ = global::BTSCS.GarvimexCpu.CreateBuilder(result.cpu_).MergeFrom(value).BuildPartial();
        } else {
          result.cpu_ = value;
        }
        result.hasCpu = true;
        return this;
      }
      public Builder ClearCpu() {
        PrepareBuilder();
        result.hasCpu = false;
        // Set to null; the message getter then falls back to the default instance.
        result.cpu_ = null;
        return this;
      }
      
      public bool HasMemory {
        get { return result.hasMemory; }
      }
      public global::BTSCS.GarvimexMemory Memory {
        get { return result.Memory; }
        set { SetMemory(value); }
      }
      public Builder SetMemory(global::BTSCS.GarvimexMemory value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMemory = true;
        result.memory_ = value;
        return this;
      }
      public Builder SetMemory(global::BTSCS.GarvimexMemory.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMemory = true;
        result.memory_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rule as MergeCpu, applied to Memory: merge over an existing non-default value,
      /// otherwise store value as given.
      /// </summary>
      public Builder MergeMemory(global::BTSCS.GarvimexMemory value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMemory &&
            result.memory_ != global::BTSCS.GarvimexMemory.DefaultInstance) {
            result.memory_ = global::BTSCS.GarvimexMemory.CreateBuilder(result.memory_).MergeFrom(value).BuildPartial();
        } else {
          result.memory_ = value;
        }
        result.hasMemory = true;
        return this;
      }
      public Builder ClearMemory() {
        PrepareBuilder();
        result.hasMemory = false;
        result.memory_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<global::BTSCS.GarvimexDisk> DiskList {
        // Like the other list accessors, this copies first and returns the writable list.
        get { return PrepareBuilder().disk_; }
      }
      public int DiskCount {
        get { return result.DiskCount; }
      }
      public global::BTSCS.GarvimexDisk GetDisk(int index) {
        return result.GetDisk(index);
      }
      public Builder SetDisk(int index, global::BTSCS.GarvimexDisk value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.disk_[index] = value;
        return this;
      }
      public Builder SetDisk(int index, global::BTSCS.GarvimexDisk.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.disk_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddDisk(global::BTSCS.GarvimexDisk value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.disk_.Add(value);
        return this;
      }
      public Builder AddDisk(global::BTSCS.GarvimexDisk.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.disk_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeDisk(scg::IEnumerable<global::BTSCS.GarvimexDisk> values) {
        PrepareBuilder();
        result.disk_.Add(values);
        return this;
      }
      /// <summary>
      /// Clears only this Builder's own copy; any built message keeps its frozen list.
      /// </summary>
      public Builder ClearDisk() {
        PrepareBuilder();
        result.disk_.Clear();
        return this;
      }
      
    }
    static ProtocGarvimexTotalRT() {
      // Forces the same initialization as in TemperatureStatus, so Descriptor and
      // InternalFieldAccessors are filled before first use.
      object.ReferenceEquals(global::BTSCS.Proto.ProtocGarvimexTotalRT.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
