/*
 * Defines two protocol-buffer messages: a barcode request carrying device, unit, batch and test
 * details with a repeated list of Barcode entries, and a response carrying device identifiers and
 * a result code. Each message is immutable once built and has a nested Builder that holds a
 * copy-on-write instance. Setters, MergeFrom from another message and MergeFrom from a coded
 * stream all fill that instance. BuildPartial then freezes it and hands it out. The static
 * ParseFrom helpers chain these steps (new builder, merge input, BuildParsed), and WriteTo
 * serializes present fields in field-number order using a memoized size. Both static constructors
 * touch the descriptor in BTSCS.Proto.ProtocBarcode so that the descriptors exist before either
 * message is used.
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
  public sealed partial class ProtocBarcode : pb::GeneratedMessage<ProtocBarcode, ProtocBarcode.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from the shared default instance or from a Builder.
    /// </summary>
    private ProtocBarcode() { }
    /// <summary>
    /// Shared empty message. MakeReadOnly freezes its empty StartBarcode list, each new Builder
    /// starts from this object, and MergeFrom compares against it by reference to skip merging an
    /// empty message.
    /// </summary>
    private static readonly ProtocBarcode defaultInstance = new ProtocBarcode().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom binary-searches it by name, so the index
    /// differs from the field number. For example, WriteTo uses field_names[4] for DevType, field
    /// 1.
    /// </summary>
    private static readonly string[] _protocBarcodeFieldNames = new string[] { "BackupNo", "BatchNo", "BatteryMass", "DevID", "DevType", "Guid", "IsCycleStart", "StartBarcode", "StepName", "TestName", "UnitID" };
    /// <summary>
    /// Parallel to the names array. Each entry is the field number shifted left by 3, plus the wire
    /// type: BackupNo 7&lt;&lt;3|0 = 56 (varint), BatteryMass 8&lt;&lt;3|1 = 65 (64-bit), Guid
    /// 4&lt;&lt;3|2 = 34 (length-delimited).
    /// </summary>
    private static readonly uint[] _protocBarcodeFieldTags = new uint[] { 56, 50, 65, 16, 8, 34, 72, 42, 82, 90, 24 };
    public static ProtocBarcode DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocBarcode DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocBarcode ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Descriptor and accessor table both come from the static members of
    /// BTSCS.Proto.ProtocBarcode, which the base GeneratedMessage uses for descriptor-driven field
    /// access.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocBarcode.internal__static_BTSCS_ProtocBarcode__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocBarcode, ProtocBarcode.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocBarcode.internal__static_BTSCS_ProtocBarcode__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each scalar field pairs its value with a has flag, so an explicitly set 0 differs from an
    /// absent field. Only fields with the flag set are written or merged, and the getter returns 0
    /// when the field is absent.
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
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int GuidFieldNumber = 4;
    private bool hasGuid;
    /// <summary>
    /// Byte-string fields start as ByteString.Empty rather than null, and their Builder setters
    /// reject null. An absent Guid therefore reads as an empty byte string.
    /// </summary>
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int StartBarcodeFieldNumber = 5;
    /// <summary>
    /// The repeated field has no has flag; an empty list means absent. The list is a PopsicleList
    /// so that MakeReadOnly can freeze it when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::Barcode> startBarcode_ = new pbc::PopsicleList<global::Barcode>();
    /// <summary>
    /// Returns the list object itself, not a copy. On a built message it has been frozen by
    /// MakeReadOnly.
    /// </summary>
    public scg::IList<global::Barcode> StartBarcodeList {
      get { return startBarcode_; }
    }
    public int StartBarcodeCount {
      get { return startBarcode_.Count; }
    }
    /// <summary>
    /// Indexes the list directly, so an index outside 0..StartBarcodeCount-1 throws from the list
    /// indexer.
    /// </summary>
    public global::Barcode GetStartBarcode(int index) {
      return startBarcode_[index];
    }
    
    public const int BatchNoFieldNumber = 6;
    private bool hasBatchNo;
    private pb::ByteString batchNo_ = pb::ByteString.Empty;
    public bool HasBatchNo {
      get { return hasBatchNo; }
    }
    public pb::ByteString BatchNo {
      get { return batchNo_; }
    }
    
    public const int BackupNoFieldNumber = 7;
    private bool hasBackupNo;
    private int backupNo_;
    public bool HasBackupNo {
      get { return hasBackupNo; }
    }
    public int BackupNo {
      get { return backupNo_; }
    }
    
    public const int BatteryMassFieldNumber = 8;
    private bool hasBatteryMass;
    private double batteryMass_;
    public bool HasBatteryMass {
      get { return hasBatteryMass; }
    }
    public double BatteryMass {
      get { return batteryMass_; }
    }
    
    public const int IsCycleStartFieldNumber = 9;
    private bool hasIsCycleStart;
    private int isCycleStart_;
    public bool HasIsCycleStart {
      get { return hasIsCycleStart; }
    }
    public int IsCycleStart {
      get { return isCycleStart_; }
    }
    
    public const int StepNameFieldNumber = 10;
    private bool hasStepName;
    private pb::ByteString stepName_ = pb::ByteString.Empty;
    public bool HasStepName {
      get { return hasStepName; }
    }
    public pb::ByteString StepName {
      get { return stepName_; }
    }
    
    public const int TestNameFieldNumber = 11;
    private bool hasTestName;
    private pb::ByteString testName_ = pb::ByteString.Empty;
    public bool HasTestName {
      get { return hasTestName; }
    }
    public pb::ByteString TestName {
      get { return testName_; }
    }
    
    /// <summary>
    /// DevType, DevID and Guid must be present; the other fields are optional. Every nested Barcode
    /// must also report itself initialized, so one incomplete entry makes the whole message
    /// incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasGuid) return false;
        foreach (global::Barcode element in StartBarcodeList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize is called only to fill the memoized size before writing. Fields then go
    /// out in field-number order, not name order, and each present field is written with its number
    /// and its name from the sorted array.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocBarcodeFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[4], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[3], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[10], UnitID);
      }
      if (hasGuid) {
        output.WriteBytes(4, field_names[5], Guid);
      }
      // Written only when the list is non-empty. Each element is written under field 5 with a
      // length prefix.
      if (startBarcode_.Count > 0) {
        output.WriteMessageArray(5, field_names[7], startBarcode_);
      }
      if (hasBatchNo) {
        output.WriteBytes(6, field_names[1], BatchNo);
      }
      if (hasBackupNo) {
        output.WriteInt32(7, field_names[0], BackupNo);
      }
      if (hasBatteryMass) {
        output.WriteDouble(8, field_names[2], BatteryMass);
      }
      if (hasIsCycleStart) {
        output.WriteInt32(9, field_names[6], IsCycleStart);
      }
      if (hasStepName) {
        output.WriteBytes(10, field_names[8], StepName);
      }
      if (hasTestName) {
        output.WriteBytes(11, field_names[9], TestName);
      }
      // Unknown fields collected while parsing are written back last, so a parse-then-write round
      // trip keeps fields this message does not define.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. 0 cannot serve as the marker because an empty message
    /// legitimately serializes to 0 bytes.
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
    /// Adds the tag and payload size of each present field. For example, DevType = 1 costs 1 tag
    /// byte plus 1 varint byte = 2, BatteryMass always costs 1 + 8 = 9, and a negative int32 such
    /// as DevID = -1 costs 1 + 10 because negative values are sign-extended to 10 varint bytes.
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
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(4, Guid);
      }
      // Each Barcode adds 1 tag byte, the varint length prefix and its own serialized size. An
      // empty list adds nothing.
      foreach (global::Barcode element in StartBarcodeList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      if (hasBatchNo) {
        size += pb::CodedOutputStream.ComputeBytesSize(6, BatchNo);
      }
      if (hasBackupNo) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, BackupNo);
      }
      if (hasBatteryMass) {
        size += pb::CodedOutputStream.ComputeDoubleSize(8, BatteryMass);
      }
      if (hasIsCycleStart) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, IsCycleStart);
      }
      if (hasStepName) {
        size += pb::CodedOutputStream.ComputeBytesSize(10, StepName);
      }
      if (hasTestName) {
        size += pb::CodedOutputStream.ComputeBytesSize(11, TestName);
      }
      size += UnknownFields.SerializedSize;
      // Stored once and reused by SerializedSize and WriteTo. This relies on the fields not
      // changing afterwards, because a Builder copies a built message before modifying it.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// All ParseFrom overloads start a builder from the default instance and merge the input.
    /// BuildParsed then finishes it, so the required-field rule of IsInitialized is enforced on
    /// parsed data as a parse failure.
    /// </summary>
    public static ProtocBarcode ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocBarcode ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocBarcode ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocBarcode ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocBarcode ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocBarcode ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form first reads a varint length prefix and then only that many bytes, which
    /// lets several messages be read one after another from one stream.
    /// </summary>
    public static ProtocBarcode ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocBarcode ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocBarcode ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocBarcode ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the repeated list. Scalar fields need no freezing because only the Builder writes
    /// them, and it never writes to a read-only result. Returns this so the static default instance
    /// can be built in one expression.
    /// </summary>
    private ProtocBarcode MakeReadOnly() {
      startBarcode_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message instead of copying it. A copy is made only on the first
    /// change, through PrepareBuilder.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocBarcode prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocBarcode, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Points at the shared default instance and marks it read-only, so nothing is allocated
      /// until the first setter or merge.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Wraps an existing message without copying it. The read-only flag makes sure the message is
      /// never modified through this builder.
      /// </summary>
      internal Builder(ProtocBarcode cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When true, result is shared with a built or default message and must be copied before any
      /// write.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocBarcode result;
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before
      /// MergeFrom(original) because MergeFrom and the setters it calls re-enter PrepareBuilder,
      /// which would otherwise copy again without end. Starting from the default instance,
      /// MergeFrom returns at once, leaving a fresh empty message.
      /// </summary>
      private ProtocBarcode PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocBarcode original = result;
          result = new ProtocBarcode();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads the shared result without copying, so checking a read-only builder does not
      /// allocate.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder writes through this property, so it forces the private copy first.
      /// </summary>
      protected override ProtocBarcode MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the reference instead of clearing fields, so a message returned earlier by
      /// BuildPartial stays unchanged.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone. A mutable one must be copied through
      /// MergeFrom, or both builders would edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocBarcode.Descriptor; }
      }
      
      public override ProtocBarcode DefaultInstanceForType {
        get { return global::BTSCS.ProtocBarcode.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check required fields. It freezes the result and sets the read-only flag, so the
      /// next setter copies first and the returned message never changes. A second call with no
      /// edits in between returns the same instance.
      /// </summary>
      public override ProtocBarcode BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Any other message type is merged by the base class through its descriptor instead of the
      /// typed field copy below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocBarcode) {
          return MergeFrom((ProtocBarcode) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields set in other overwrite ours, fields unset in other leave ours alone, and repeated
      /// entries are appended. For example, ours DevID=3, UnitID=1 merged with other DevID=5 gives
      /// DevID=5, UnitID=1.
      /// </summary>
      public override Builder MergeFrom(ProtocBarcode other) {
        // Reference comparison against the shared default, which has nothing to contribute, so the
        // merge can skip the copy-on-write step.
        if (other == global::BTSCS.ProtocBarcode.DefaultInstance) return this;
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
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.startBarcode_.Count != 0) {
          // Appends all of other's Barcode entries after the existing ones, sharing the same
          // element objects.
          result.startBarcode_.Add(other.startBarcode_);
        }
        if (other.HasBatchNo) {
          BatchNo = other.BatchNo;
        }
        if (other.HasBackupNo) {
          BackupNo = other.BackupNo;
        }
        if (other.HasBatteryMass) {
          BatteryMass = other.BatteryMass;
        }
        if (other.HasIsCycleStart) {
          IsCycleStart = other.IsCycleStart;
        }
        if (other.HasStepName) {
          StepName = other.StepName;
        }
        if (other.HasTestName) {
          TestName = other.TestName;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends (ReadTag returns false) or an end-group tag arrives. The
      /// unknown-field builder is created only when the first unrecognized field appears.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A reader that identifies fields by name instead of number reports tag 0 with the name.
          // The binary search over the sorted names maps it to the matching wire tag, and an
          // unmatched name is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocBarcodeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocBarcodeFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The default label comes before the numbered cases but only runs for tags no case
          // matches. A known field arriving with a different wire type, such as DevType with tag
          // 13, lands here and is kept as an unknown field.
          switch (tag) {
            // Tag 0 without a name is not a legal field key, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested inside a group. The unknown
              // fields gathered so far are committed before returning.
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
            // Reads straight into the result's field. The read's return value becomes the has
            // flag, so a repeated occurrence of the field simply overwrites the previous value.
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
          case 34: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 42: {
            // Each Barcode arrives as tag 42 with a length-prefixed body and is appended, so
            // entries keep their wire order.
            input.ReadMessageArray(tag, field_name, result.startBarcode_, global::Barcode.DefaultInstance, extensionRegistry);
            break;
          }
          case 50: {
            result.hasBatchNo = input.ReadBytes(ref result.batchNo_);
            break;
          }
          case 56: {
            result.hasBackupNo = input.ReadInt32(ref result.backupNo_);
            break;
          }
          // 65 is field 8 with wire type 1: a fixed 8-byte little-endian double.
          case 65: {
            result.hasBatteryMass = input.ReadDouble(ref result.batteryMass_);
            break;
          }
          case 72: {
            result.hasIsCycleStart = input.ReadInt32(ref result.isCycleStart_);
            break;
          }
          case 82: {
            result.hasStepName = input.ReadBytes(ref result.stepName_);
            break;
          }
          case 90: {
            result.hasTestName = input.ReadBytes(ref result.testName_);
            break;
          }
          }
        }
      
        // Commits the unknown fields once at the end of input, replacing the builder's set with
        // the original plus any new ones.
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
      /// PrepareBuilder runs before the write, so a message handed out earlier by BuildPartial is
      /// not altered. Returns the builder for chaining.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing the flag makes the field absent again, so it is skipped by WriteTo, by the size
      /// count and by later merges into other builders. The value is reset to the default 0.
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
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      public pb::ByteString Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected call leaves the builder exactly
      /// as it was, with no copy made.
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
      
      /// <summary>
      /// Calling PrepareBuilder means callers get the builder's own mutable list. After
      /// BuildPartial that same list is frozen, so edits through an older reference fail.
      /// </summary>
      public pbc::IPopsicleList<global::Barcode> StartBarcodeList {
        get { return PrepareBuilder().startBarcode_; }
      }
      /// <summary>
      /// Reads through result without forcing a copy.
      /// </summary>
      public int StartBarcodeCount {
        get { return result.StartBarcodeCount; }
      }
      public global::Barcode GetStartBarcode(int index) {
        return result.GetStartBarcode(index);
      }
      /// <summary>
      /// Replaces an existing entry only. The index must already be in range, and null is rejected.
      /// </summary>
      public Builder SetStartBarcode(int index, global::Barcode value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.startBarcode_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the nested message at call time, so later changes to builderForValue do not reach
      /// this list.
      /// </summary>
      public Builder SetStartBarcode(int index, global::Barcode.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.startBarcode_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStartBarcode(global::Barcode value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.startBarcode_.Add(value);
        return this;
      }
      public Builder AddStartBarcode(global::Barcode.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.startBarcode_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the elements of values in order after the existing entries.
      /// </summary>
      public Builder AddRangeStartBarcode(scg::IEnumerable<global::Barcode> values) {
        PrepareBuilder();
        result.startBarcode_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's private copy; previously built messages keep their entries.
      /// </summary>
      public Builder ClearStartBarcode() {
        PrepareBuilder();
        result.startBarcode_.Clear();
        return this;
      }
      
      public bool HasBatchNo {
        get { return result.hasBatchNo; }
      }
      public pb::ByteString BatchNo {
        get { return result.BatchNo; }
        set { SetBatchNo(value); }
      }
      public Builder SetBatchNo(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBatchNo = true;
        result.batchNo_ = value;
        return this;
      }
      public Builder ClearBatchNo() {
        PrepareBuilder();
        result.hasBatchNo = false;
        result.batchNo_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasBackupNo {
        get { return result.hasBackupNo; }
      }
      public int BackupNo {
        get { return result.BackupNo; }
        set { SetBackupNo(value); }
      }
      public Builder SetBackupNo(int value) {
        PrepareBuilder();
        result.hasBackupNo = true;
        result.backupNo_ = value;
        return this;
      }
      public Builder ClearBackupNo() {
        PrepareBuilder();
        result.hasBackupNo = false;
        result.backupNo_ = 0;
        return this;
      }
      
      public bool HasBatteryMass {
        get { return result.hasBatteryMass; }
      }
      public double BatteryMass {
        get { return result.BatteryMass; }
        set { SetBatteryMass(value); }
      }
      /// <summary>
      /// Any double, including NaN or negative values, is stored unchecked, and it always
      /// serializes to 9 bytes.
      /// </summary>
      public Builder SetBatteryMass(double value) {
        PrepareBuilder();
        result.hasBatteryMass = true;
        result.batteryMass_ = value;
        return this;
      }
      public Builder ClearBatteryMass() {
        PrepareBuilder();
        result.hasBatteryMass = false;
        result.batteryMass_ = 0D;
        return this;
      }
      
      public bool HasIsCycleStart {
        get { return result.hasIsCycleStart; }
      }
      public int IsCycleStart {
        get { return result.IsCycleStart; }
        set { SetIsCycleStart(value); }
      }
      public Builder SetIsCycleStart(int value) {
        PrepareBuilder();
        result.hasIsCycleStart = true;
        result.isCycleStart_ = value;
        return this;
      }
      public Builder ClearIsCycleStart() {
        PrepareBuilder();
        result.hasIsCycleStart = false;
        result.isCycleStart_ = 0;
        return this;
      }
      
      public bool HasStepName {
        get { return result.hasStepName; }
      }
      public pb::ByteString StepName {
        get { return result.StepName; }
        set { SetStepName(value); }
      }
      public Builder SetStepName(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStepName = true;
        result.stepName_ = value;
        return this;
      }
      public Builder ClearStepName() {
        PrepareBuilder();
        result.hasStepName = false;
        result.stepName_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasTestName {
        get { return result.hasTestName; }
      }
      public pb::ByteString TestName {
        get { return result.TestName; }
        set { SetTestName(value); }
      }
      public Builder SetTestName(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTestName = true;
        result.testName_ = value;
        return this;
      }
      public Builder ClearTestName() {
        PrepareBuilder();
        result.hasTestName = false;
        result.testName_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the descriptor forces the static initialization of BTSCS.Proto.ProtocBarcode before
    /// this type is first used. The comparison's result is discarded.
    /// </summary>
    static ProtocBarcode() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocBarcode.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocBarcodeResp : pb::GeneratedMessage<ProtocBarcodeResp, ProtocBarcodeResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Same layout as ProtocBarcode but without repeated fields, so both the message and its
    /// Builder have no lists to freeze or append.
    /// </summary>
    private ProtocBarcodeResp() { }
    private static readonly ProtocBarcodeResp defaultInstance = new ProtocBarcodeResp().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search, so index 1, not 0, is DevType.
    /// </summary>
    private static readonly string[] _protocBarcodeRespFieldNames = new string[] { "DevID", "DevType", "Result", "UnitID" };
    /// <summary>
    /// Parallel to the names: DevID 2&lt;&lt;3 = 16, DevType 1&lt;&lt;3 = 8, Result 4&lt;&lt;3 =
    /// 32, UnitID 3&lt;&lt;3 = 24, all varints.
    /// </summary>
    private static readonly uint[] _protocBarcodeRespFieldTags = new uint[] { 16, 8, 32, 24 };
    public static ProtocBarcodeResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocBarcodeResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocBarcodeResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocBarcode.internal__static_BTSCS_ProtocBarcodeResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocBarcodeResp, ProtocBarcodeResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocBarcode.internal__static_BTSCS_ProtocBarcodeResp__FieldAccessorTable; }
    }
    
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
    
    /// <summary>
    /// DevType, DevID and Result are required, while UnitID may be absent. With no nested messages,
    /// the check is only these three flags.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 4 in number order. The names array index follows sort order, so Result
    /// uses field_names[2].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocBarcodeRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[3], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[2], Result);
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
    /// For example, all four fields set to values from 0 to 127 cost 2 bytes each, giving 8 bytes
    /// plus any unknown fields. Absent fields add nothing.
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocBarcodeResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocBarcodeResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocBarcodeResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocBarcodeResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocBarcodeResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocBarcodeResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocBarcodeResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocBarcodeResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocBarcodeResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocBarcodeResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze, but BuildPartial still sets the read-only flag, so later setters copy
    /// before writing.
    /// </summary>
    private ProtocBarcodeResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocBarcodeResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocBarcodeResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocBarcodeResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocBarcodeResp result;
      
      /// <summary>
      /// Same copy-on-write rule as in ProtocBarcode: the flag is cleared before the merge so the
      /// setters it calls do not copy again.
      /// </summary>
      private ProtocBarcodeResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocBarcodeResp original = result;
          result = new ProtocBarcodeResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocBarcodeResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result but copies a mutable one, so the two builders never edit the
      /// same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocBarcodeResp.Descriptor; }
      }
      
      public override ProtocBarcodeResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocBarcodeResp.DefaultInstance; }
      }
      
      public override ProtocBarcodeResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocBarcodeResp) {
          return MergeFrom((ProtocBarcodeResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set fields in other overwrite ours and unset ones leave ours. For example, merging
      /// Result=1 into a builder holding Result=0 and DevID=7 gives Result=1, DevID=7.
      /// </summary>
      public override Builder MergeFrom(ProtocBarcodeResp other) {
        if (other == global::BTSCS.ProtocBarcodeResp.DefaultInstance) return this;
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
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same reading loop as ProtocBarcode, with four varint cases. Fields of any other tag are
      /// kept as unknown fields and written back by WriteTo.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocBarcodeRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocBarcodeRespFieldTags[field_ordinal];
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
          // Tag 32 is field 4 as a varint. A negative Result is read back as the same signed
          // value.
          case 32: {
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          }
        }
      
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
      /// Sets both the value and the has flag, which together satisfy the Result requirement in
      /// IsInitialized.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Leaves the builder without Result, so IsInitialized reports false until Result is set
      /// again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Shares the descriptor holder with ProtocBarcode, so whichever message type is used first
    /// initializes the descriptors for both.
    /// </summary>
    static ProtocBarcodeResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocBarcode.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
