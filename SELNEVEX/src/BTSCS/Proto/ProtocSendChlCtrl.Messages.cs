/*
 * Defines two protocol buffer message types, ProtocSendChlCtrl and ProtocSendChlCtrlResp, each
 * holding int32 fields with a has-flag per field. The response type adds a Result field. Each type
 * comes with a nested Builder that changes a private copy of the message and hands back the
 * finished instance from BuildPartial or BuildParsed. Parsing goes through the static ParseFrom
 * overloads, which create a builder, merge bytes, streams or name-keyed input into it, and build.
 * Writing goes through WriteTo and SerializedSize, which share a cached size. Both types take
 * their descriptors and field accessor tables from the static holder class
 * BTSCS.Proto.ProtocSendChlCtrl.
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
  public sealed partial class ProtocSendChlCtrl : pb::GeneratedMessage<ProtocSendChlCtrl, ProtocSendChlCtrl.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// The constructor is private, so new instances come only from the defaultInstance initializer
    /// and from the Builder's PrepareBuilder.
    /// </summary>
    private ProtocSendChlCtrl() { }
    /// <summary>
    /// This shared empty instance is the starting point of every new builder. MergeFrom compares
    /// against it by reference to skip merging.
    /// </summary>
    private static readonly ProtocSendChlCtrl defaultInstance = new ProtocSendChlCtrl().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sort order because MergeFrom looks them up with Array.BinarySearch.
    /// Each entry lines up with the tag at the same index in the array below, so a new name must go
    /// in sorted position with its tag inserted at the same index.
    /// </summary>
    private static readonly string[] _protocSendChlCtrlFieldNames = new string[] { "ChlID", "CtrlType", "DevID", "DevType", "UnitID" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with varint wire type 0. For example,
    /// DevType is field 1, giving (1&lt;&lt;3)|0 = 8, and ChlID is field 4, giving 32. The order
    /// follows the sorted names, not the field numbers.
    /// </summary>
    private static readonly uint[] _protocSendChlCtrlFieldTags = new uint[] { 32, 40, 16, 8, 24 };
    public static ProtocSendChlCtrl DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSendChlCtrl DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSendChlCtrl ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // This resolves to the holder class in the BTSCS.Proto namespace, which has the same simple
      // name as this message type but is a different class.
      get { return global::BTSCS.Proto.ProtocSendChlCtrl.internal__static_BTSCS_ProtocSendChlCtrl__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSendChlCtrl, ProtocSendChlCtrl.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSendChlCtrl.internal__static_BTSCS_ProtocSendChlCtrl__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 220,
      }

    }
    #endregion
    
    /// <summary>
    /// Each field has a number constant, a has-flag that records whether a value was set or read,
    /// and a backing value that stays 0 while unset.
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
    
    public const int ChlIDFieldNumber = 4;
    private bool hasChlID;
    private int chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    public int ChlID {
      get { return chlID_; }
    }
    
    public const int CtrlTypeFieldNumber = 5;
    private bool hasCtrlType;
    private int ctrlType_;
    public bool HasCtrlType {
      get { return hasCtrlType; }
    }
    public int CtrlType {
      get { return ctrlType_; }
    }
    
    /// <summary>
    /// UnitID is the one field not checked here, so it is optional. A message lacking DevType,
    /// DevID, ChlID or CtrlType reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasChlID) return false;
        if (!hasCtrlType) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The returned size is discarded. The call only fills memoizedSerializedSize before any
      // bytes are written.
      CalcSerializedSize();
      string[] field_names = _protocSendChlCtrlFieldNames;
      if (hasDevType) {
        // The name index is the field's position in the sorted names array, not its number: index
        // 3 is "DevType", while the field number passed is 1.
        output.WriteInt32(1, field_names[3], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[2], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[4], UnitID);
      }
      if (hasChlID) {
        output.WriteInt32(4, field_names[0], ChlID);
      }
      if (hasCtrlType) {
        output.WriteInt32(5, field_names[1], CtrlType);
      }
      // Unknown fields kept from parsing are written after the known ones. Data this type does not
      // recognise therefore survives a parse followed by a write.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks "not yet computed". Any real size is zero or more, so the sentinel cannot clash
    /// with a real value.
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
    /// Sums the encoded size of each field whose has-flag is set, plus the unknown fields, then
    /// caches the total. Later calls return the cached value without recomputing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasDevType) {
        // ComputeInt32Size counts the tag byte plus the varint value. DevType = 5 costs 1 + 1 = 2
        // bytes, 300 costs 1 + 2 = 3, and a negative value costs 1 + 10 = 11.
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
      if (hasCtrlType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, CtrlType);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload starts from a fresh builder, merges the input, and finishes with
    /// BuildParsed. That step applies the IsInitialized check, so a message missing a required
    /// field is rejected instead of returned.
    /// </summary>
    public static ProtocSendChlCtrl ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSendChlCtrl ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSendChlCtrl ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSendChlCtrl ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSendChlCtrl ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSendChlCtrl ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited input starts with a varint length prefix. Only that many bytes are read as this
    /// message, so several messages can follow one another on one stream.
    /// </summary>
    public static ProtocSendChlCtrl ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSendChlCtrl ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSendChlCtrl ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSendChlCtrl ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Whether an instance may still be changed is tracked by
    /// the builder's resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private ProtocSendChlCtrl MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only on its first change, so this message
    /// is left as it is.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSendChlCtrl prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSendChlCtrl, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared empty default. It is marked read-only so the first setter copies it
      /// before writing.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The prototype is shared, not copied, until the builder first changes something.
      /// </summary>
      internal Builder(ProtocSendChlCtrl cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocSendChlCtrl result;
      
      /// <summary>
      /// Copy-on-write step. Example: a builder made from a prototype with DevType 3 receives
      /// SetChlID(7). The read-only prototype is swapped for a new instance, DevType 3 is merged
      /// in, then ChlID is set, and the prototype keeps ChlID unset.
      /// </summary>
      private ProtocSendChlCtrl PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSendChlCtrl original = result;
          result = new ProtocSendChlCtrl();
          // The flag is cleared before MergeFrom runs. MergeFrom calls PrepareBuilder again, which
          // then returns at once instead of copying a second time.
          resultIsReadOnly = false;
          // When original is DefaultInstance, MergeFrom returns immediately, because the new
          // instance is already empty.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly without PrepareBuilder, so checking does not trigger a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Access from the base builder goes through PrepareBuilder, so it always gets the private
      /// writable instance.
      /// </summary>
      protected override ProtocSendChlCtrl MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default rather than zeroing fields, so messages already built
      /// from this builder are not touched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before its first
      /// change. A writable one is merged into a fresh builder so later edits on either side stay
      /// separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSendChlCtrl.Descriptor; }
      }
      
      public override ProtocSendChlCtrl DefaultInstanceForType {
        get { return global::BTSCS.ProtocSendChlCtrl.DefaultInstance; }
      }
      
      /// <summary>
      /// Performs no required-field check. Setting the flag makes the next mutation copy first, so
      /// the message returned here is not changed by later calls on this builder.
      /// </summary>
      public override ProtocSendChlCtrl BuildPartial() {
        if (resultIsReadOnly) {
          // Calling again without changes in between returns the same instance.
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this exact type goes to the typed merge below. Any other message is passed to
      /// the base builder's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSendChlCtrl) {
          return MergeFrom((ProtocSendChlCtrl) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, overwriting those values here and leaving the rest
      /// alone. Example: this builder has DevType 2 and DevID 9; other has only DevID 4 set. The
      /// result is DevType 2 and DevID 4.
      /// </summary>
      public override Builder MergeFrom(ProtocSendChlCtrl other) {
        if (other == global::BTSCS.ProtocSendChlCtrl.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          // Assigning through the property runs SetDevType, whose PrepareBuilder call is a no-op
          // after the one above.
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
        if (other.HasCtrlType) {
          CtrlType = other.CtrlType;
        }
        // Unknown fields from other are combined with the ones already held, not substituted for
        // them.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // With the empty registry, no extensions are recognised, so any field not listed below
        // ends up in the unknown field set.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and value pairs until the input ends or an end-group tag appears. It fills
      /// result directly and collects unrecognised data into an unknown field set.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field turns up. It is seeded from the current
        // UnknownFields so earlier unknown data is kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag together with a name comes from name-keyed input. The name is mapped to its
          // binary tag: for example, "ChlID" is found at index 0, giving tag 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSendChlCtrlFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSendChlCtrlFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name not in the list is stored as an unknown field. The continue skips the
              // switch, since tag is still 0 and would otherwise throw.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is never a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group. Pending unknown
              // fields are saved before returning, because the save after the loop is bypassed.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any other tag, including a known field number with an unexpected wire type, is
              // kept as an unknown field so a later write reproduces it.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 stores the varint into the backing field and its return value becomes the
            // has-flag. If a field appears twice, the later value overwrites the earlier one.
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
            result.hasCtrlType = input.ReadInt32(ref result.ctrlType_);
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
      /// Reads the flag without PrepareBuilder, so queries never copy.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Example: SetDevType(0) still marks the field as set. WriteTo then emits it as 2 bytes, and
      /// IsInitialized counts it as present.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and the flag to unset. Because DevType is required, the result
      /// reports IsInitialized as false until the field is set again.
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
      /// <summary>
      /// UnitID is optional, so clearing it has no effect on IsInitialized.
      /// </summary>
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
      
      public bool HasCtrlType {
        get { return result.hasCtrlType; }
      }
      public int CtrlType {
        get { return result.CtrlType; }
        set { SetCtrlType(value); }
      }
      public Builder SetCtrlType(int value) {
        PrepareBuilder();
        result.hasCtrlType = true;
        result.ctrlType_ = value;
        return this;
      }
      public Builder ClearCtrlType() {
        PrepareBuilder();
        result.hasCtrlType = false;
        result.ctrlType_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the holder's Descriptor forces that class's static initialisation to run before this
    /// type is used. The comparison result itself is discarded.
    /// </summary>
    static ProtocSendChlCtrl() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSendChlCtrl.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocSendChlCtrlResp : pb::GeneratedMessage<ProtocSendChlCtrlResp, ProtocSendChlCtrlResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// As in the request type, instances are created only by the defaultInstance initializer and by
    /// the Builder.
    /// </summary>
    private ProtocSendChlCtrlResp() { }
    private static readonly ProtocSendChlCtrlResp defaultInstance = new ProtocSendChlCtrlResp().MakeReadOnly();
    /// <summary>
    /// The names are sorted ordinally for BinarySearch, with "Result" falling between "DevType" and
    /// "UnitID". Each entry stays parallel to the tags array below.
    /// </summary>
    private static readonly string[] _protocSendChlCtrlRespFieldNames = new string[] { "ChlID", "CtrlType", "DevID", "DevType", "Result", "UnitID" };
    /// <summary>
    /// Result is field 4, giving tag 32, ChlID is field 5, giving 40, and CtrlType is field 6,
    /// giving 48. ChlID and CtrlType therefore carry different numbers here than in the request,
    /// where they are 4 and 5.
    /// </summary>
    private static readonly uint[] _protocSendChlCtrlRespFieldTags = new uint[] { 40, 48, 16, 8, 32, 24 };
    public static ProtocSendChlCtrlResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSendChlCtrlResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSendChlCtrlResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // The descriptor comes from the same holder class as the request's, under a different
      // member.
      get { return global::BTSCS.Proto.ProtocSendChlCtrl.internal__static_BTSCS_ProtocSendChlCtrlResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSendChlCtrlResp, ProtocSendChlCtrlResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSendChlCtrl.internal__static_BTSCS_ProtocSendChlCtrlResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 32988,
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
    /// Result is a required int32. Its value is stored as written and is not interpreted anywhere
    /// in this class.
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
    
    public const int CtrlTypeFieldNumber = 6;
    private bool hasCtrlType;
    private int ctrlType_;
    public bool HasCtrlType {
      get { return hasCtrlType; }
    }
    public int CtrlType {
      get { return ctrlType_; }
    }
    
    /// <summary>
    /// Five fields are required here. As in the request, UnitID is the one left unchecked.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasChlID) return false;
        if (!hasCtrlType) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocSendChlCtrlRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[3], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[2], DevID);
      }
      if (hasUnitID) {
        // Index 5 is "UnitID" and index 4 is "Result" once "Result" is inserted into the sorted
        // names.
        output.WriteInt32(3, field_names[5], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[4], Result);
      }
      if (hasChlID) {
        output.WriteInt32(5, field_names[0], ChlID);
      }
      if (hasCtrlType) {
        output.WriteInt32(6, field_names[1], CtrlType);
      }
      // Unknown fields follow the six known ones, as in the request's WriteTo.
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
    /// Example: with all six fields set to small non-negative values below 128 and no unknown
    /// fields, each costs 2 bytes, for a total of 12, which is then cached.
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
      if (hasCtrlType) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, CtrlType);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocSendChlCtrlResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSendChlCtrlResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSendChlCtrlResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSendChlCtrlResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSendChlCtrlResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSendChlCtrlResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocSendChlCtrlResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSendChlCtrlResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSendChlCtrlResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSendChlCtrlResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private ProtocSendChlCtrlResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSendChlCtrlResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSendChlCtrlResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocSendChlCtrlResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocSendChlCtrlResp result;
      
      /// <summary>
      /// The same copy-on-write step as the request builder, but the copy also carries Result.
      /// </summary>
      private ProtocSendChlCtrlResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSendChlCtrlResp original = result;
          result = new ProtocSendChlCtrlResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocSendChlCtrlResp MessageBeingBuilt {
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
        get { return global::BTSCS.ProtocSendChlCtrlResp.Descriptor; }
      }
      
      public override ProtocSendChlCtrlResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocSendChlCtrlResp.DefaultInstance; }
      }
      
      /// <summary>
      /// As in the request builder, no required-field check is made here. Only BuildParsed, used by
      /// the parse methods, enforces Result and the other required fields.
      /// </summary>
      public override ProtocSendChlCtrlResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSendChlCtrlResp) {
          return MergeFrom((ProtocSendChlCtrlResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies each set field of other, including Result, and leaves unset fields as they are
      /// here.
      /// </summary>
      public override Builder MergeFrom(ProtocSendChlCtrlResp other) {
        if (other == global::BTSCS.ProtocSendChlCtrlResp.DefaultInstance) return this;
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
        if (other.HasCtrlType) {
          CtrlType = other.CtrlType;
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
            // For example, the name "Result" is found at index 4, giving tag 32, which the switch
            // below reads as Result.
            int field_ordinal = global::System.Array.BinarySearch(_protocSendChlCtrlRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSendChlCtrlRespFieldTags[field_ordinal];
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
              // An end-group tag ends this message, and unknown fields are saved before the early
              // return.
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
            // Tag 32 means Result in this type, while the same tag means ChlID in the request
            // type.
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 40: {
            result.hasChlID = input.ReadInt32(ref result.chlID_);
            break;
          }
          case 48: {
            // CtrlType is read from tag 48, which is field 6 with varint wire type 0.
            result.hasCtrlType = input.ReadInt32(ref result.ctrlType_);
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
      /// Like the other setters, this copies a shared result first, then marks Result as set even
      /// when the value is 0.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Because Result is required, clearing it makes IsInitialized false until it is set again.
      /// </summary>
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
      
      public bool HasCtrlType {
        get { return result.hasCtrlType; }
      }
      public int CtrlType {
        get { return result.CtrlType; }
        set { SetCtrlType(value); }
      }
      public Builder SetCtrlType(int value) {
        PrepareBuilder();
        result.hasCtrlType = true;
        result.ctrlType_ = value;
        return this;
      }
      public Builder ClearCtrlType() {
        PrepareBuilder();
        result.hasCtrlType = false;
        result.ctrlType_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Forces the holder class's static initialisation before this type's members are used, as the
    /// request type's static constructor does.
    /// </summary>
    static ProtocSendChlCtrlResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSendChlCtrl.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
