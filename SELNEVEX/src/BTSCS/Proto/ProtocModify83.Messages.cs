/*
 * Defines two protocol-buffer message types with read-only getters: ProtocModify83, which holds
 * device, unit, channel and step identifiers, a Guid byte string, a battery mass and four text
 * fields, and ProtocModify83Resp, which holds the same identifiers plus a result code and an
 * unsigned sequence number. A message's values change only through its nested Builder. The Builder
 * shares a message instance until its first change, copies it at that point, and freezes it again
 * in BuildPartial. Serialization writes each present field in field-number order and caches the
 * computed size. Parsing reads tags from a coded input stream, maps field names to tags with a
 * binary search over a sorted name list, and keeps anything it does not recognise as unknown
 * fields. Descriptors and reflection tables come from the class BTSCS.Proto.ProtocModify83, and
 * each message's static constructor forces that class to initialise.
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
  public sealed partial class ProtocModify83 : pb::GeneratedMessage<ProtocModify83, ProtocModify83.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// The constructor is private, so outside this class instances come only from DefaultInstance,
    /// the parse methods or a Builder.
    /// </summary>
    private ProtocModify83() { }
    /// <summary>
    /// Shared empty instance with no field marked present. Builders start from it, and MergeFrom
    /// compares against it by reference and treats it as having nothing to merge.
    /// </summary>
    private static readonly ProtocModify83 defaultInstance = new ProtocModify83().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal string order, not field-number order, because MergeFrom looks them up
    /// with Array.BinarySearch and StringComparer.Ordinal. A name inserted out of order makes
    /// lookups fail. WriteTo also indexes this array directly: for example, DevType is index 4 and
    /// UnitID is index 10.
    /// </summary>
    private static readonly string[] _protocModify83FieldNames = new string[] { "BatteryMass", "ChlID", "Creator", "DevID", "DevType", "Guid", "Remark", "Sn", "StepID", "TestSn", "UnitID" };
    /// <summary>
    /// Wire tags, kept parallel to the name array. Each tag is the field number shifted left three
    /// bits, OR'd with the wire type. BatteryMass at index 0 is 7&lt;&lt;3|1 (64-bit) = 57; Creator
    /// at index 2 is 8&lt;&lt;3|2 (length-delimited) = 66; DevType at index 4 is 1&lt;&lt;3|0
    /// (varint) = 8.
    /// </summary>
    private static readonly uint[] _protocModify83FieldTags = new uint[] { 57, 32, 66, 16, 8, 42, 82, 74, 48, 90, 24 };
    public static ProtocModify83 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocModify83 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocModify83 ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor belongs to the class BTSCS.Proto.ProtocModify83. It shares a simple name with
    /// this message but lives in a different namespace.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocModify83.internal__static_BTSCS_ProtocModify83__Descriptor; }
    }
    
    /// <summary>
    /// Accessor table the base class uses for field access by descriptor; it comes from the same
    /// class as the descriptor.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProtocModify83, ProtocModify83.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocModify83.internal__static_BTSCS_ProtocModify83__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Single-member nested enum; nothing in this code reads its value.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 237,
      }

    }
    #endregion
    
    /// <summary>
    /// Field number written as the first argument of every WriteInt32 and Compute*Size call for
    /// this field; it must also match the tag in the parse switch.
    /// </summary>
    public const int DevTypeFieldNumber = 1;
    /// <summary>
    /// Presence is tracked separately from the value. A field set to 0 or "" still counts as
    /// present: it is serialized and satisfies IsInitialized.
    /// </summary>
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
    /// <summary>
    /// The explicit 0 equals the int default, so UnitID starts out like the other integer fields.
    /// </summary>
    private int unitID_ = 0;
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
    
    public const int GuidFieldNumber = 5;
    private bool hasGuid;
    /// <summary>
    /// Starts as an empty byte string, so an unset Guid reads as empty rather than null.
    /// </summary>
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int StepIDFieldNumber = 6;
    private bool hasStepID;
    private int stepID_;
    public bool HasStepID {
      get { return hasStepID; }
    }
    public int StepID {
      get { return stepID_; }
    }
    
    public const int BatteryMassFieldNumber = 7;
    private bool hasBatteryMass;
    /// <summary>
    /// Doubles use the fixed 64-bit wire type, so the field costs one tag byte plus eight value
    /// bytes (9 bytes) whatever its value.
    /// </summary>
    private double batteryMass_;
    public bool HasBatteryMass {
      get { return hasBatteryMass; }
    }
    public double BatteryMass {
      get { return batteryMass_; }
    }
    
    public const int CreatorFieldNumber = 8;
    private bool hasCreator;
    /// <summary>
    /// String fields start as "" so that an unset field reads as empty; HasCreator, not the value,
    /// tells whether it was set.
    /// </summary>
    private string creator_ = "";
    public bool HasCreator {
      get { return hasCreator; }
    }
    public string Creator {
      get { return creator_; }
    }
    
    public const int SnFieldNumber = 9;
    private bool hasSn;
    private string sn_ = "";
    public bool HasSn {
      get { return hasSn; }
    }
    public string Sn {
      get { return sn_; }
    }
    
    public const int RemarkFieldNumber = 10;
    private bool hasRemark;
    private string remark_ = "";
    public bool HasRemark {
      get { return hasRemark; }
    }
    public string Remark {
      get { return remark_; }
    }
    
    public const int TestSnFieldNumber = 11;
    private bool hasTestSn;
    private string testSn_ = "";
    public bool HasTestSn {
      get { return hasTestSn; }
    }
    public string TestSn {
      get { return testSn_; }
    }
    
    /// <summary>
    /// Every field except UnitID must be present, so UnitID is the only optional field in this
    /// message. For example, a message with all ten other fields set and UnitID absent returns
    /// true, and clearing any one of the ten makes it false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasChlID) return false;
        if (!hasGuid) return false;
        if (!hasStepID) return false;
        if (!hasBatteryMass) return false;
        if (!hasCreator) return false;
        if (!hasSn) return false;
        if (!hasRemark) return false;
        if (!hasTestSn) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in ascending field number. The name passed with each field is picked
    /// by index from the sorted name array, for example field 3 (UnitID) uses index 10.
    /// CalcSerializedSize runs first only to fill the size cache; its return value is discarded.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocModify83FieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[4], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[3], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[10], UnitID);
      }
      if (hasChlID) {
        output.WriteInt32(4, field_names[1], ChlID);
      }
      if (hasGuid) {
        output.WriteBytes(5, field_names[5], Guid);
      }
      if (hasStepID) {
        output.WriteInt32(6, field_names[8], StepID);
      }
      if (hasBatteryMass) {
        output.WriteDouble(7, field_names[0], BatteryMass);
      }
      if (hasCreator) {
        output.WriteString(8, field_names[2], Creator);
      }
      if (hasSn) {
        output.WriteString(9, field_names[7], Sn);
      }
      if (hasRemark) {
        output.WriteString(10, field_names[6], Remark);
      }
      if (hasTestSn) {
        output.WriteString(11, field_names[9], TestSn);
      }
      // Unknown fields kept from parsing are written after the known ones, so bytes this type does
      // not understand survive a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means "not yet computed"; a computed size is never negative, so the sentinel cannot
    /// collide with a real size.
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
    /// Adds the encoded size of each present field and caches the total. For example, DevType = 5
    /// costs 1 tag byte plus 1 varint byte (2). DevType = -1 costs 11, because a negative int32 is
    /// sign-extended to a 10-byte varint. Creator = "abc" costs 1 tag byte plus 1 length byte plus
    /// 3 UTF-8 bytes (5).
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
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(5, Guid);
      }
      if (hasStepID) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, StepID);
      }
      if (hasBatteryMass) {
        size += pb::CodedOutputStream.ComputeDoubleSize(7, BatteryMass);
      }
      if (hasCreator) {
        size += pb::CodedOutputStream.ComputeStringSize(8, Creator);
      }
      if (hasSn) {
        size += pb::CodedOutputStream.ComputeStringSize(9, Sn);
      }
      if (hasRemark) {
        size += pb::CodedOutputStream.ComputeStringSize(10, Remark);
      }
      if (hasTestSn) {
        size += pb::CodedOutputStream.ComputeStringSize(11, TestSn);
      }
      // Unknown-field bytes are counted too, matching the UnknownFields.WriteTo call at the end of
      // WriteTo.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload makes a fresh builder, merges the whole input into it, and finishes
    /// with the base class's BuildParsed.
    /// </summary>
    public static ProtocModify83 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocModify83 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocModify83 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocModify83 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocModify83 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocModify83 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited parsing reads a varint length prefix first and then only that many bytes, so
    /// several messages can follow each other on one stream.
    /// </summary>
    public static ProtocModify83 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocModify83 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocModify83 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocModify83 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Whether a message may still be written to is tracked by
    /// the owning builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private ProtocModify83 MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the shared default. ToBuilder and CreateBuilder(prototype) start
    /// by sharing the given message, which is copied only on the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocModify83 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocModify83, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Points at the shared DefaultInstance and marks it read-only, so the first setter copies it
      /// instead of writing into the shared default.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the caller's message; marking it read-only keeps that message unchanged when this
      /// builder is edited.
      /// </summary>
      internal Builder(ProtocModify83 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared (the default, a prototype or an already built message);
      /// false once this builder owns a private copy it may write into.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocModify83 result;
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before
      /// MergeFrom(original) because that MergeFrom and the setters it uses call PrepareBuilder
      /// again. With the flag still true, each of those calls would copy again and recurse. When
      /// original is DefaultInstance, MergeFrom returns at once, leaving the new, empty instance.
      /// </summary>
      private ProtocModify83 PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocModify83 original = result;
          result = new ProtocModify83();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Checks the current result without copying it, so asking this question never allocates.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// When the base class reaches the message through this property, it gets a private copy it
      /// can safely write into.
      /// </summary>
      protected override ProtocModify83 MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default, with no allocation. A message built earlier
      /// from this builder is not affected.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone because either builder copies before
      /// writing. A writable result is copied field by field into a new builder, so two builders
      /// never share one mutable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocModify83.Descriptor; }
      }
      
      public override ProtocModify83 DefaultInstanceForType {
        get { return global::BTSCS.ProtocModify83.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check required fields. Afterwards the flag is true, so later setters on this
      /// builder copy first and the returned message stays unchanged. Calling it twice with no
      /// changes in between returns the same instance.
      /// </summary>
      public override ProtocModify83 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type are handed to the base-class merge; only a ProtocModify83 takes
      /// the field-by-field path below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocModify83) {
          return MergeFrom((ProtocModify83) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields marked present in other overwrite this builder; the rest keep their current
      /// values. Strings and bytes are replaced, not appended: a builder Sn of "A" merged with Sn
      /// "B" gives "B", and merging an other without Sn keeps "A". Values go through the property
      /// setters, so the null checks on string and byte-string setters apply.
      /// </summary>
      public override Builder MergeFrom(ProtocModify83 other) {
        if (other == global::BTSCS.ProtocModify83.DefaultInstance) return this;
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
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasStepID) {
          StepID = other.StepID;
        }
        if (other.HasBatteryMass) {
          BatteryMass = other.BatteryMass;
        }
        if (other.HasCreator) {
          Creator = other.Creator;
        }
        if (other.HasSn) {
          Sn = other.Sn;
        }
        if (other.HasRemark) {
          Remark = other.Remark;
        }
        if (other.HasTestSn) {
          TestSn = other.TestSn;
        }
        // Unknown fields from other are combined with the builder's own rather than replacing
        // them.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Parses with no extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until ReadTag returns false. The unknown-field builder is created only
      /// when first needed and is seeded from the existing UnknownFields, so unknown data merged
      /// earlier is kept.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the reader gives a field name instead of a numeric tag (tag 0 with a name), the
          // name is translated to its tag. For example, "Sn" is found at index 7, giving tag 74,
          // which then goes through case 74 like binary input.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocModify83FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocModify83FieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name not in the list is stored as an unknown field, and continue skips the
              // switch for it.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // In a C# switch, the position of default among the cases does not matter; each tag goes
          // to its own case first.
          switch (tag) {
            // Tag 0 with no name is not a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group. Pending unknown
              // fields are stored before the early return so they are not lost.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is kept as an unknown field. This includes a known field number with
              // an unexpected wire type: tag 10 (field 1, length-delimited) does not match case 8
              // and is preserved rather than read into DevType.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          // Reads straight into result's field by ref and takes the presence flag from the return
          // value. This bypasses the setters, which is allowed because PrepareBuilder at the top
          // already made result private. If a field appears more than once, the later value
          // overwrites the earlier one.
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
            result.hasChlID = input.ReadInt32(ref result.chlID_);
            break;
          }
          case 42: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 48: {
            result.hasStepID = input.ReadInt32(ref result.stepID_);
            break;
          }
          // Tag 57 is field 7 with wire type 1, a fixed 8-byte double.
          case 57: {
            result.hasBatteryMass = input.ReadDouble(ref result.batteryMass_);
            break;
          }
          case 66: {
            result.hasCreator = input.ReadString(ref result.creator_);
            break;
          }
          case 74: {
            result.hasSn = input.ReadString(ref result.sn_);
            break;
          }
          case 82: {
            result.hasRemark = input.ReadString(ref result.remark_);
            break;
          }
          case 90: {
            result.hasTestSn = input.ReadString(ref result.testSn_);
            break;
          }
          }
        }
      
        // Stores the collected unknown fields once the input ends normally, mirroring the
        // end-group path above.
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
      /// Copies the shared instance if needed, then sets value and presence together. Setting 0
      /// still marks the field present.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Restores the default value and clears presence. The field is then left out of WriteTo and
      /// makes IsInitialized false.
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
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      public pb::ByteString Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected value leaves the builder's shared
      /// or private state untouched.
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
        // Clearing restores the empty byte string rather than null, matching the field's initial
        // value.
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasStepID {
        get { return result.hasStepID; }
      }
      public int StepID {
        get { return result.StepID; }
        set { SetStepID(value); }
      }
      public Builder SetStepID(int value) {
        PrepareBuilder();
        result.hasStepID = true;
        result.stepID_ = value;
        return this;
      }
      public Builder ClearStepID() {
        PrepareBuilder();
        result.hasStepID = false;
        result.stepID_ = 0;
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
      /// Any double is stored as given; there is no range check.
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
      
      public bool HasCreator {
        get { return result.hasCreator; }
      }
      public string Creator {
        get { return result.Creator; }
        set { SetCreator(value); }
      }
      public Builder SetCreator(string value) {
        // Strings are null-checked like the Guid setter; an empty string is accepted and marks the
        // field present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCreator = true;
        result.creator_ = value;
        return this;
      }
      public Builder ClearCreator() {
        PrepareBuilder();
        result.hasCreator = false;
        result.creator_ = "";
        return this;
      }
      
      public bool HasSn {
        get { return result.hasSn; }
      }
      public string Sn {
        get { return result.Sn; }
        set { SetSn(value); }
      }
      public Builder SetSn(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSn = true;
        result.sn_ = value;
        return this;
      }
      public Builder ClearSn() {
        PrepareBuilder();
        result.hasSn = false;
        result.sn_ = "";
        return this;
      }
      
      public bool HasRemark {
        get { return result.hasRemark; }
      }
      public string Remark {
        get { return result.Remark; }
        set { SetRemark(value); }
      }
      public Builder SetRemark(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRemark = true;
        result.remark_ = value;
        return this;
      }
      public Builder ClearRemark() {
        PrepareBuilder();
        result.hasRemark = false;
        result.remark_ = "";
        return this;
      }
      
      public bool HasTestSn {
        get { return result.hasTestSn; }
      }
      public string TestSn {
        get { return result.TestSn; }
        set { SetTestSn(value); }
      }
      public Builder SetTestSn(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTestSn = true;
        result.testSn_ = value;
        return this;
      }
      public Builder ClearTestSn() {
        PrepareBuilder();
        result.hasTestSn = false;
        result.testSn_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Reading the descriptor forces the static setup of BTSCS.Proto.ProtocModify83 to run before
    /// this type is used; the comparison result itself is ignored.
    /// </summary>
    static ProtocModify83() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocModify83.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocModify83Resp : pb::GeneratedMessage<ProtocModify83Resp, ProtocModify83Resp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Same structure and builder rules as ProtocModify83, with a Result field and an unsigned
    /// SeqID field, and different field numbers after UnitID.
    /// </summary>
    private ProtocModify83Resp() { }
    /// <summary>
    /// Shared empty instance used as the starting point of new builders and as the early-return
    /// case in MergeFrom.
    /// </summary>
    private static readonly ProtocModify83Resp defaultInstance = new ProtocModify83Resp().MakeReadOnly();
    /// <summary>
    /// Also kept in ordinal order for the binary search in MergeFrom. For example, "Result" at
    /// index 4 maps to tag 32 (4&lt;&lt;3|0), and "Guid" at index 3 maps to tag 50 (6&lt;&lt;3|2).
    /// </summary>
    private static readonly string[] _protocModify83RespFieldNames = new string[] { "ChlID", "DevID", "DevType", "Guid", "Result", "SeqID", "StepID", "UnitID" };
    /// <summary>
    /// These tags differ from the ProtocModify83 tags for fields with the same name, for example
    /// ChlID is 40 here and 32 there. The two tables cannot be swapped.
    /// </summary>
    private static readonly uint[] _protocModify83RespFieldTags = new uint[] { 40, 16, 8, 50, 32, 64, 56, 24 };
    public static ProtocModify83Resp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocModify83Resp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocModify83Resp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Descriptor and accessor table come from the same file-level class as ProtocModify83's,
      // under the Resp entries.
      get { return global::BTSCS.Proto.ProtocModify83.internal__static_BTSCS_ProtocModify83Resp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocModify83Resp, ProtocModify83Resp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocModify83.internal__static_BTSCS_ProtocModify83Resp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        /// <summary>
        /// Single-member nested enum, separate from ProtocModify83's; nothing here reads it.
        /// </summary>
        CLS_CMD = 33005,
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
    
    /// <summary>
    /// Result takes field number 4, which pushes ChlID, Guid and StepID to 5, 6 and 7, one higher
    /// than in ProtocModify83.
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
    
    public const int GuidFieldNumber = 6;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int StepIDFieldNumber = 7;
    private bool hasStepID;
    private int stepID_;
    public bool HasStepID {
      get { return hasStepID; }
    }
    public int StepID {
      get { return stepID_; }
    }
    
    public const int SeqIDFieldNumber = 8;
    private bool hasSeqID;
    /// <summary>
    /// SeqID is stored unsigned. The CLSCompliant(false) attributes are needed because uint is not
    /// a CLS-compliant type in a public signature.
    /// </summary>
    private uint seqID_;
    public bool HasSeqID {
      get { return hasSeqID; }
    }
    [global::System.CLSCompliant(false)]
    public uint SeqID {
      get { return seqID_; }
    }
    
    /// <summary>
    /// Seven fields are required here; UnitID is again the only optional one.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasChlID) return false;
        if (!hasGuid) return false;
        if (!hasStepID) return false;
        if (!hasSeqID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Same write order and name-index scheme as ProtocModify83. For example, Result uses index 4
    /// and SeqID uses index 5 of this class's own name array.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocModify83RespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[7], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[4], Result);
      }
      if (hasChlID) {
        output.WriteInt32(5, field_names[0], ChlID);
      }
      if (hasGuid) {
        output.WriteBytes(6, field_names[3], Guid);
      }
      if (hasStepID) {
        output.WriteInt32(7, field_names[6], StepID);
      }
      if (hasSeqID) {
        // SeqID is written as an unsigned varint, so values above int.MaxValue take 5 bytes, not
        // the 10 a negative int32 needs.
        output.WriteUInt32(8, field_names[5], SeqID);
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
    /// Same caching rule as ProtocModify83. For example, SeqID = 300 costs 1 tag byte plus a 2-byte
    /// varint (3), and SeqID = 4294967295 costs 1 plus 5 (6).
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
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(6, Guid);
      }
      if (hasStepID) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, StepID);
      }
      if (hasSeqID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, SeqID);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parse entry points behave as in ProtocModify83: a fresh builder, a full merge, then
    /// BuildParsed.
    /// </summary>
    public static ProtocModify83Resp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocModify83Resp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocModify83Resp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocModify83Resp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocModify83Resp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocModify83Resp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocModify83Resp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocModify83Resp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocModify83Resp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocModify83Resp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; as before, read-only state belongs to the builder.
    /// </summary>
    private ProtocModify83Resp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocModify83Resp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocModify83Resp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts read-only on the shared default, so nothing is allocated until a value is set.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocModify83Resp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocModify83Resp result;
      
      /// <summary>
      /// Same copy-on-write step as in ProtocModify83. The flag is cleared before the merge so that
      /// the nested PrepareBuilder calls return the new instance instead of copying again.
      /// </summary>
      private ProtocModify83Resp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocModify83Resp original = result;
          result = new ProtocModify83Resp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocModify83Resp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result, or copies a writable one, so two builders never write into the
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
        get { return global::BTSCS.ProtocModify83Resp.Descriptor; }
      }
      
      public override ProtocModify83Resp DefaultInstanceForType {
        get { return global::BTSCS.ProtocModify83Resp.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes without checking the seven required fields; later edits on this builder copy
      /// first.
      /// </summary>
      public override ProtocModify83Resp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocModify83Resp) {
          return MergeFrom((ProtocModify83Resp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merges only the fields other marks present; Result and SeqID follow the same overwrite
      /// rule as the identifiers.
      /// </summary>
      public override Builder MergeFrom(ProtocModify83Resp other) {
        if (other == global::BTSCS.ProtocModify83Resp.DefaultInstance) return this;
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
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasStepID) {
          StepID = other.StepID;
        }
        if (other.HasSeqID) {
          SeqID = other.SeqID;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as ProtocModify83, using this class's own name and tag tables.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Named input is looked up in _protocModify83RespFieldNames. For example, "SeqID" at
          // index 5 becomes tag 64.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocModify83RespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocModify83RespFieldTags[field_ordinal];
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
              // An end-group tag returns early after storing pending unknown fields.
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
            // Tag 32 here is Result. In ProtocModify83 the same tag is ChlID, so bytes of one
            // message parsed as the other land in different fields.
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 40: {
            result.hasChlID = input.ReadInt32(ref result.chlID_);
            break;
          }
          case 50: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 56: {
            result.hasStepID = input.ReadInt32(ref result.stepID_);
            break;
          }
          // Tag 64 is field 8 with varint wire type, read as an unsigned 32-bit value.
          case 64: {
            result.hasSeqID = input.ReadUInt32(ref result.seqID_);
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
      /// <summary>
      /// Like every setter here, copies a shared result before writing value and presence.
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
      /// <summary>
      /// Any int is accepted as the result code; zero still marks it present.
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
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      public pb::ByteString Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      public Builder SetGuid(pb::ByteString value) {
        // Null is rejected before any copy is made; an empty byte string is accepted.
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
      
      public bool HasStepID {
        get { return result.hasStepID; }
      }
      public int StepID {
        get { return result.StepID; }
        set { SetStepID(value); }
      }
      public Builder SetStepID(int value) {
        PrepareBuilder();
        result.hasStepID = true;
        result.stepID_ = value;
        return this;
      }
      public Builder ClearStepID() {
        PrepareBuilder();
        result.hasStepID = false;
        result.stepID_ = 0;
        return this;
      }
      
      public bool HasSeqID {
        get { return result.hasSeqID; }
      }
      [global::System.CLSCompliant(false)]
      public uint SeqID {
        get { return result.SeqID; }
        set { SetSeqID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSeqID(uint value) {
        PrepareBuilder();
        result.hasSeqID = true;
        result.seqID_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets to 0 with presence false, which makes IsInitialized false for this
      /// message.
      /// </summary>
      public Builder ClearSeqID() {
        PrepareBuilder();
        result.hasSeqID = false;
        result.seqID_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touches the shared file-level descriptor so its static setup runs before this type is used.
    /// </summary>
    static ProtocModify83Resp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocModify83.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
