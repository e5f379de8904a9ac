/*
 * Defines two protocol-buffer message types: a PLC formation-result message and its reply,
 * ProtocPLCFormationResultResp. Each is an immutable message paired with a mutable Builder. Input
 * enters through the static ParseFrom or ParseDelimitedFrom methods, which fill a fresh Builder
 * through MergeFrom and then call BuildParsed. Output leaves through WriteTo, which writes each
 * set field in field-number order after it fills the memoized size. A Builder shares a read-only
 * message until the first change, when PrepareBuilder copies it, and BuildPartial freezes the
 * message again. Per-field "has" flags decide what is serialized and whether the required fields
 * checked by IsInitialized are present.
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
  public sealed partial class ProtocPLCFormationResult : pb::GeneratedMessage<ProtocPLCFormationResult, ProtocPLCFormationResult.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Immutable formation-result message with eight fields, four of them required. The constructor
    /// is private, so instances come only from defaultInstance or from a Builder, which fills a
    /// fresh instance and then freezes it.
    /// </summary>
    private ProtocPLCFormationResult() { }
    /// <summary>
    /// Shared empty instance with every has flag false and its repeated list frozen. New and
    /// cleared Builders point at it, and MergeFrom returns early when handed it.
    /// </summary>
    private static readonly ProtocPLCFormationResult defaultInstance = new ProtocPLCFormationResult().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order, for example "DevID" before "DevType" because 'I' sorts before 'T',
    /// and "FormationResult" before its longer form "FormationResultEx". Array.BinarySearch in
    /// MergeFrom depends on this order, so a new name must go in its sorted slot.
    /// </summary>
    private static readonly string[] _protocPLCFormationResultFieldNames = new string[] { "AllNg", "DevID", "DevType", "FormationResult", "FormationResultEx", "GARVIMEXInteralJigID", "PLCDeviceType", "UnitID" };
    /// <summary>
    /// Parallel to the name array: each entry is the wire tag, field number times 8 plus the wire
    /// type. DevID is field 2 as a varint, so 2*8+0 = 16. FormationResultEx is field 8 as
    /// length-delimited bytes, so 8*8+2 = 66. FormationResult maps to 48, its unpacked form.
    /// </summary>
    private static readonly uint[] _protocPLCFormationResultFieldTags = new uint[] { 56, 16, 8, 48, 66, 40, 32, 24 };
    public static ProtocPLCFormationResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocPLCFormationResult DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocPLCFormationResult ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocPLCFormationResult.internal__static_BTSCS_ProtocPLCFormationResult__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocPLCFormationResult, ProtocPLCFormationResult.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocPLCFormationResult.internal__static_BTSCS_ProtocPLCFormationResult__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Single-member enum carrying this message's command value of 203. The reply type declares
      /// its own, different value under the same name.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 203,
      }

    }
    #endregion
    
    /// <summary>
    /// Field number 1. It must agree with the tag 8 used by the parse switch, and with the number
    /// passed to WriteInt32 and ComputeInt32Size.
    /// </summary>
    public const int DevTypeFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value. An explicitly set 0 has this flag true and is
    /// still written, while an unset field is skipped entirely.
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
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int PLCDeviceTypeFieldNumber = 4;
    private bool hasPLCDeviceType;
    private int pLCDeviceType_;
    public bool HasPLCDeviceType {
      get { return hasPLCDeviceType; }
    }
    public int PLCDeviceType {
      get { return pLCDeviceType_; }
    }
    
    public const int GARVIMEXInteralJigIDFieldNumber = 5;
    private bool hasGARVIMEXInteralJigID;
    private int gARVIMEXInteralJigID_;
    public bool HasGARVIMEXInteralJigID {
      get { return hasGARVIMEXInteralJigID; }
    }
    public int GARVIMEXInteralJigID {
      get { return gARVIMEXInteralJigID_; }
    }
    
    public const int FormationResultFieldNumber = 6;
    /// <summary>
    /// Repeated field with no has flag: it counts as present only when it holds at least one
    /// element. MakeReadOnly freezes it once the message is built.
    /// </summary>
    private pbc::PopsicleList<int> formationResult_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Wraps the list read-only, so callers of a built message cannot change its contents through
    /// this view.
    /// </summary>
    public scg::IList<int> FormationResultList {
      get { return pbc::Lists.AsReadOnly(formationResult_); }
    }
    public int FormationResultCount {
      get { return formationResult_.Count; }
    }
    /// <summary>
    /// The index must lie in 0..FormationResultCount-1.
    /// </summary>
    public int GetFormationResult(int index) {
      return formationResult_[index];
    }
    
    /// <summary>
    /// Field number 8, though declared before AllNg (7). WriteTo and CalcSerializedSize still
    /// handle it last, in field-number order.
    /// </summary>
    public const int FormationResultExFieldNumber = 8;
    private bool hasFormationResultEx;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so the getter returns an empty value when the
    /// field is unset.
    /// </summary>
    private pb::ByteString formationResultEx_ = pb::ByteString.Empty;
    public bool HasFormationResultEx {
      get { return hasFormationResultEx; }
    }
    public pb::ByteString FormationResultEx {
      get { return formationResultEx_; }
    }
    
    public const int AllNgFieldNumber = 7;
    private bool hasAllNg;
    private int allNg_ = 0;
    public bool HasAllNg {
      get { return hasAllNg; }
    }
    public int AllNg {
      get { return allNg_; }
    }
    
    /// <summary>
    /// Requires DevType, DevID, PLCDeviceType and GARVIMEXInteralJigID to be set. UnitID,
    /// FormationResult, AllNg and FormationResultEx are optional.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasPLCDeviceType) return false;
        if (!hasGARVIMEXInteralJigID) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes go out. Later SerializedSize reads then
      // return the cached value.
      CalcSerializedSize();
      // Indexes refer to the sorted name array, not to field numbers. For example, field_names[2]
      // is "DevType" and field_names[7] is "UnitID".
      string[] field_names = _protocPLCFormationResultFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[7], UnitID);
      }
      if (hasPLCDeviceType) {
        output.WriteInt32(4, field_names[6], PLCDeviceType);
      }
      if (hasGARVIMEXInteralJigID) {
        output.WriteInt32(5, field_names[5], GARVIMEXInteralJigID);
      }
      // An empty list writes nothing, matching CalcSerializedSize, which adds zero bytes for it.
      if (formationResult_.Count > 0) {
        // Written with one tag per element, which is why the size calculation adds one tag byte
        // for each element.
        output.WriteInt32Array(6, field_names[3], formationResult_);
      }
      if (hasAllNg) {
        output.WriteInt32(7, field_names[0], AllNg);
      }
      if (hasFormationResultEx) {
        output.WriteBytes(8, field_names[4], FormationResultEx);
      }
      // Unrecognized fields kept from parsing are written after the known ones, so data this type
      // cannot interpret survives a parse and rewrite.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means "not yet computed". Any real size is 0 or more, so the sentinel cannot collide with
    /// a cached value.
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
    /// Sums the tag and value bytes of every set field, plus the repeated list and the unknown
    /// fields, then caches the total. An unset field contributes nothing. For example, DevType = 5
    /// alone gives ComputeInt32Size(1, 5) = 1 tag byte + 1 value byte = 2.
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
      if (hasPLCDeviceType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, PLCDeviceType);
      }
      if (hasGARVIMEXInteralJigID) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, GARVIMEXInteralJigID);
      }
      {
        // Sizes the list values without tags, then adds one byte per element for tag 48. For
        // example, {1, 300} gives 1 + 2 value bytes plus 2 tag bytes, 5 in all. A negative element
        // takes 10 value bytes.
        int dataSize = 0;
        foreach (int element in FormationResultList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * formationResult_.Count;
      }
      if (hasAllNg) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, AllNg);
      }
      if (hasFormationResultEx) {
        size += pb::CodedOutputStream.ComputeBytesSize(8, FormationResultEx);
      }
      // Unknown fields count toward the total because WriteTo emits them too.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses one whole message from a ByteString. BuildParsed rejects a result whose IsInitialized
    /// is false, so input lacking any of the four required fields fails here.
    /// </summary>
    public static ProtocPLCFormationResult ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocPLCFormationResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocPLCFormationResult ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocPLCFormationResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocPLCFormationResult ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocPLCFormationResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix, then exactly that many bytes, so several messages can be read
    /// one after another from a single stream.
    /// </summary>
    public static ProtocPLCFormationResult ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocPLCFormationResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocPLCFormationResult ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocPLCFormationResult ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the repeated list so that neither the message nor a Builder can change it afterward.
    /// Scalar fields need nothing here, because only a Builder holding a non-read-only instance
    /// writes them.
    /// </summary>
    private ProtocPLCFormationResult MakeReadOnly() {
      formationResult_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first change, so calling ToBuilder without
    /// modifying anything copies nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocPLCFormationResult prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocPLCFormationResult, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing the default instance. resultIsReadOnly marks it as not to be modified in
      /// place.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocPLCFormationResult cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is shared or frozen. Every mutating member calls PrepareBuilder first,
      /// so a shared or frozen message is never written through this Builder.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocPLCFormationResult result;
      
      /// <summary>
      /// Copy-on-write step. It replaces a shared result with a new instance and merges the old
      /// values into it. When the old result is the default instance, MergeFrom returns at once and
      /// the copy stays empty.
      /// </summary>
      private ProtocPLCFormationResult PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocPLCFormationResult original = result;
          result = new ProtocPLCFormationResult();
          // Cleared before MergeFrom runs. MergeFrom calls PrepareBuilder again, and this flag
          // stops that inner call from starting another copy.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads the current result without copying it, so checking readiness never triggers
      /// PrepareBuilder.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Forces a private copy, because the base class may write through the message it gets here.
      /// </summary>
      protected override ProtocPLCFormationResult MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current values by pointing back at the shared default instance, without
      /// allocating anything.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone as well. A result under construction is merged
      /// into a fresh Builder instead, so the two Builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocPLCFormationResult.Descriptor; }
      }
      
      public override ProtocPLCFormationResult DefaultInstanceForType {
        get { return global::BTSCS.ProtocPLCFormationResult.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized, so missing required fields pass. It freezes and returns the
      /// message, and any later change on this Builder copies it first. Calling it twice without a
      /// change returns the same instance.
      /// </summary>
      public override ProtocPLCFormationResult BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Takes the typed fast path when other is this exact message type. Any other message goes
      /// through the base class's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocPLCFormationResult) {
          return MergeFrom((ProtocPLCFormationResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each scalar that is set in other overwrites the local value, and unset fields in other
      /// leave local values alone. For example, if this Builder has DevID 3 and UnitID 1, and other
      /// has DevID 9 and no UnitID, the result is DevID 9, UnitID 1.
      /// </summary>
      public override Builder MergeFrom(ProtocPLCFormationResult other) {
        // Nothing in the default instance is set, so skipping it avoids an unneeded copy.
        if (other == global::BTSCS.ProtocPLCFormationResult.DefaultInstance) return this;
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
        if (other.HasPLCDeviceType) {
          PLCDeviceType = other.PLCDeviceType;
        }
        if (other.HasGARVIMEXInteralJigID) {
          GARVIMEXInteralJigID = other.GARVIMEXInteralJigID;
        }
        // Appends rather than replaces. Merging [3] into [1, 2] gives [1, 2, 3].
        if (other.formationResult_.Count != 0) {
          result.formationResult_.Add(other.formationResult_);
        }
        if (other.HasAllNg) {
          AllNg = other.AllNg;
        }
        if (other.HasFormationResultEx) {
          FormationResultEx = other.FormationResultEx;
        }
        // Unknown fields from other are combined with this Builder's own rather than discarding
        // them.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and value pairs until the input ends or an end-group tag appears. Each known tag
      /// fills a field and its has flag directly on result.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when an unrecognized field first appears, seeded with the fields already
        // held. It is committed to UnknownFields at the end or at an end-group tag.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input identifies fields by name instead of by number. The
          // name is turned into its tag so the same switch handles both forms.
          if(tag == 0 && field_name != null) {
            // Ordinal binary search over the sorted name array. A negative result means the name
            // is not one of the eight fields.
            int field_ordinal = global::System.Array.BinarySearch(_protocPLCFormationResultFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocPLCFormationResultFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unknown name is stored as an unknown field, and continue skips the switch for
              // it.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // default sits before the numbered cases, but C# matches case labels by value, so every
          // listed tag still reaches its own case.
          switch (tag) {
            case 0: {
              // Tag 0 without a name cannot identify a field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of the input. Pending unknown fields are
              // committed before returning, because the code after the loop is not reached.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any other unrecognized tag is preserved in unknownFields, not dropped.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // The has flag takes the bool that ReadInt32 returns, and the value is written
            // straight into the field through ref.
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
            result.hasPLCDeviceType = input.ReadInt32(ref result.pLCDeviceType_);
            break;
          }
          case 40: {
            result.hasGARVIMEXInteralJigID = input.ReadInt32(ref result.gARVIMEXInteralJigID_);
            break;
          }
          // Accepts 48, one tagged value per element, and 50, a length-delimited packed run
          // (6*8+2). Both append to the list, so repeated occurrences accumulate.
          case 48: case 50: {
            input.ReadInt32Array(tag, field_name, result.formationResult_);
            break;
          }
          case 56: {
            result.hasAllNg = input.ReadInt32(ref result.allNg_);
            break;
          }
          case 66: {
            result.hasFormationResultEx = input.ReadBytes(ref result.formationResultEx_);
            break;
          }
          }
        }
      
        // Reached when the input ends normally. Unknown fields gathered during the loop replace
        // UnknownFields here.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result directly and never copy it, so reads are cheap even while
      /// result is shared.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Returns the Builder so calls can be chained. The has flag is set even for 0, so the value
      /// is still written.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the flag and the value to their defaults, so WriteTo omits the field and a
      /// later read returns 0.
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
      
      public bool HasPLCDeviceType {
        get { return result.hasPLCDeviceType; }
      }
      public int PLCDeviceType {
        get { return result.PLCDeviceType; }
        set { SetPLCDeviceType(value); }
      }
      public Builder SetPLCDeviceType(int value) {
        PrepareBuilder();
        result.hasPLCDeviceType = true;
        result.pLCDeviceType_ = value;
        return this;
      }
      public Builder ClearPLCDeviceType() {
        PrepareBuilder();
        result.hasPLCDeviceType = false;
        result.pLCDeviceType_ = 0;
        return this;
      }
      
      public bool HasGARVIMEXInteralJigID {
        get { return result.hasGARVIMEXInteralJigID; }
      }
      public int GARVIMEXInteralJigID {
        get { return result.GARVIMEXInteralJigID; }
        set { SetGARVIMEXInteralJigID(value); }
      }
      public Builder SetGARVIMEXInteralJigID(int value) {
        PrepareBuilder();
        result.hasGARVIMEXInteralJigID = true;
        result.gARVIMEXInteralJigID_ = value;
        return this;
      }
      public Builder ClearGARVIMEXInteralJigID() {
        PrepareBuilder();
        result.hasGARVIMEXInteralJigID = false;
        result.gARVIMEXInteralJigID_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the live, mutable list of a private copy. Changes made through it go straight into
      /// the message being built, but only until BuildPartial freezes it.
      /// </summary>
      public pbc::IPopsicleList<int> FormationResultList {
        get { return PrepareBuilder().formationResult_; }
      }
      public int FormationResultCount {
        get { return result.FormationResultCount; }
      }
      public int GetFormationResult(int index) {
        return result.GetFormationResult(index);
      }
      /// <summary>
      /// Replaces an existing element. The index must already lie in 0..Count-1, because this does
      /// not grow the list.
      /// </summary>
      public Builder SetFormationResult(int index, int value) {
        PrepareBuilder();
        result.formationResult_[index] = value;
        return this;
      }
      public Builder AddFormationResult(int value) {
        PrepareBuilder();
        result.formationResult_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value in order after any existing elements.
      /// </summary>
      public Builder AddRangeFormationResult(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.formationResult_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list. An empty list is treated as absent by WriteTo and by CalcSerializedSize.
      /// </summary>
      public Builder ClearFormationResult() {
        PrepareBuilder();
        result.formationResult_.Clear();
        return this;
      }
      
      public bool HasAllNg {
        get { return result.hasAllNg; }
      }
      public int AllNg {
        get { return result.AllNg; }
        set { SetAllNg(value); }
      }
      public Builder SetAllNg(int value) {
        PrepareBuilder();
        result.hasAllNg = true;
        result.allNg_ = value;
        return this;
      }
      public Builder ClearAllNg() {
        PrepareBuilder();
        result.hasAllNg = false;
        result.allNg_ = 0;
        return this;
      }
      
      public bool HasFormationResultEx {
        get { return result.hasFormationResultEx; }
      }
      public pb::ByteString FormationResultEx {
        get { return result.FormationResultEx; }
        set { SetFormationResultEx(value); }
      }
      /// <summary>
      /// Rejects null before PrepareBuilder runs, so a failed call leaves the Builder unchanged.
      /// </summary>
      public Builder SetFormationResultEx(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFormationResultEx = true;
        result.formationResultEx_ = value;
        return this;
      }
      public Builder ClearFormationResultEx() {
        PrepareBuilder();
        result.hasFormationResultEx = false;
        // Resets to the empty ByteString rather than null, keeping the getter non-null.
        result.formationResultEx_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Reads the file-level Descriptor and discards the comparison. Reading it forces that class's
    /// static setup to run before this message is used.
    /// </summary>
    static ProtocPLCFormationResult() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocPLCFormationResult.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocPLCFormationResultResp : pb::GeneratedMessage<ProtocPLCFormationResultResp, ProtocPLCFormationResultResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Immutable reply message with four fields: DevType, DevID and Result are required, and UnitID
    /// is optional. Its Builder follows the same copy-on-write scheme as the formation-result
    /// message.
    /// </summary>
    private ProtocPLCFormationResultResp() { }
    private static readonly ProtocPLCFormationResultResp defaultInstance = new ProtocPLCFormationResultResp().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order for the binary search in MergeFrom: "DevID", "DevType", "Result",
    /// "UnitID".
    /// </summary>
    private static readonly string[] _protocPLCFormationResultRespFieldNames = new string[] { "DevID", "DevType", "Result", "UnitID" };
    /// <summary>
    /// Parallel tags, all varints: field n maps to n*8, so Result, field 4, is 32.
    /// </summary>
    private static readonly uint[] _protocPLCFormationResultRespFieldTags = new uint[] { 16, 8, 32, 24 };
    public static ProtocPLCFormationResultResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocPLCFormationResultResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocPLCFormationResultResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocPLCFormationResult.internal__static_BTSCS_ProtocPLCFormationResultResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocPLCFormationResultResp, ProtocPLCFormationResultResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocPLCFormationResult.internal__static_BTSCS_ProtocPLCFormationResultResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Single-member enum carrying this reply's own command value, distinct from the one in the
      /// formation-result message.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 32971,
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
    
    /// <summary>
    /// Requires DevType, DevID and Result. A reply without UnitID still counts as complete.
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
    /// Writes each set field in field-number order 1 to 4, using the sorted name array for names,
    /// then appends unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocPLCFormationResultRespFieldNames;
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
    /// Same scheme with four scalars. For example, DevType 1, DevID 2 and Result 0, all set, each
    /// cost one tag byte and one value byte, giving 6 in total. The explicit 0 still counts because
    /// its has flag is true.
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
    public static ProtocPLCFormationResultResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocPLCFormationResultResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocPLCFormationResultResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocPLCFormationResultResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocPLCFormationResultResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocPLCFormationResultResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocPLCFormationResultResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocPLCFormationResultResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocPLCFormationResultResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocPLCFormationResultResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is no repeated field to freeze, so this only returns the instance.
    /// </summary>
    private ProtocPLCFormationResultResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocPLCFormationResultResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocPLCFormationResultResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Shares the default instance until the first change, as the formation-result Builder does.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocPLCFormationResultResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocPLCFormationResultResp result;
      
      /// <summary>
      /// Copy-on-write: the flag is cleared before MergeFrom so that MergeFrom's own call to
      /// PrepareBuilder does not copy again.
      /// </summary>
      private ProtocPLCFormationResultResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocPLCFormationResultResp original = result;
          result = new ProtocPLCFormationResultResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocPLCFormationResultResp MessageBeingBuilt {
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
        get { return global::BTSCS.ProtocPLCFormationResultResp.Descriptor; }
      }
      
      public override ProtocPLCFormationResultResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocPLCFormationResultResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes without checking required fields. A later change on this Builder copies the
      /// message first, so a returned reply never changes.
      /// </summary>
      public override ProtocPLCFormationResultResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocPLCFormationResultResp) {
          return MergeFrom((ProtocPLCFormationResultResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the fields set in other, then combines unknown fields. The early return
      /// for the default instance avoids a needless copy.
      /// </summary>
      public override Builder MergeFrom(ProtocPLCFormationResultResp other) {
        if (other == global::BTSCS.ProtocPLCFormationResultResp.DefaultInstance) return this;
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
      /// Same tag loop as the formation-result parser, with only varint tags 8 to 32 known. Other
      /// tags go to the unknown-field set, and an end-group tag stops the loop early.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Name-based input is mapped to a tag through the sorted reply name array. An unknown
            // name becomes an unknown field.
            int field_ordinal = global::System.Array.BinarySearch(_protocPLCFormationResultRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocPLCFormationResultRespFieldTags[field_ordinal];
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
          // Result arrives as field 4, varint, so tag 32. Its has flag is what IsInitialized
          // checks.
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
      /// Sets the flag along with the value, so even a 0 result counts as present for IsInitialized
      /// and WriteTo.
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
      
    }
    /// <summary>
    /// Reads the shared file-level Descriptor so its static setup completes before this reply type
    /// is used.
    /// </summary>
    static ProtocPLCFormationResultResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocPLCFormationResult.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
