/*
 * Defines a request message and its response, each an immutable protocol buffer value paired with
 * a mutable Builder, for the Google.ProtocolBuffers runtime. A caller sets fields on a Builder,
 * which copies its current result before the first change so that values already handed out stay
 * fixed, and BuildPartial hands the result over as read-only. Serialization writes only fields
 * whose has-flag is set, in ascending field number, and caches the byte count. Parsing reads tags
 * from a coded stream straight into the builder's result and keeps unrecognised fields.
 * Descriptors and reflection tables are read from static fields on the BTSCS.Proto.ProtocBonCtrl81
 * holder class, which each message's static constructor touches first.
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
  public sealed partial class ProtocBonCtrl81 : pb::GeneratedMessage<ProtocBonCtrl81, ProtocBonCtrl81.Builder>, global::BTSCS.ProtoInterface {
    private ProtocBonCtrl81() { }
    /// <summary>
    /// Shared empty instance with every has-flag false; new builders start from it, and MergeFrom
    /// skips it by reference because it has nothing to copy.
    /// </summary>
    private static readonly ProtocBonCtrl81 defaultInstance = new ProtocBonCtrl81().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order, not field-number order, because MergeFrom looks them up with
    /// Array.BinarySearch under StringComparer.Ordinal; a new name must keep the array sorted and
    /// get its tag at the same index in the array below.
    /// </summary>
    private static readonly string[] _protocBonCtrl81FieldNames = new string[] { "DevID", "DevType", "HighVacuumCtrl", "LowVacuumCtrl", "MocorPositivePressureCtrl", "UnitID" };
    /// <summary>
    /// Wire tag for the name at the same index: field number shifted left three bits with varint
    /// wire type 0, so DevID, field 2, gives 2 &lt;&lt; 3 = 16, and UnitID, field 3, gives 24.
    /// </summary>
    private static readonly uint[] _protocBonCtrl81FieldTags = new uint[] { 16, 8, 32, 40, 48, 24 };
    public static ProtocBonCtrl81 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocBonCtrl81 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocBonCtrl81 ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns whatever the holder class has assigned; the static constructor at the end of this
    /// class reads it so the holder is initialized before the message is used.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocBonCtrl81.internal__static_BTSCS_ProtocBonCtrl81__Descriptor; }
    }
    
    /// <summary>
    /// Reflection accessors come from the same holder and are indexed by the field names given
    /// there.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProtocBonCtrl81, ProtocBonCtrl81.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocBonCtrl81.internal__static_BTSCS_ProtocBonCtrl81__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 200,
      }

    }
    #endregion
    
    /// <summary>
    /// Each field pairs a has-flag with its value, so "not set" can be told apart from a value of
    /// 0.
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
    /// <summary>
    /// The explicit 0 matches what ClearUnitID restores; UnitID is the only field here that
    /// IsInitialized does not require.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int HighVacuumCtrlFieldNumber = 4;
    private bool hasHighVacuumCtrl;
    private int highVacuumCtrl_;
    public bool HasHighVacuumCtrl {
      get { return hasHighVacuumCtrl; }
    }
    public int HighVacuumCtrl {
      get { return highVacuumCtrl_; }
    }
    
    public const int LowVacuumCtrlFieldNumber = 5;
    private bool hasLowVacuumCtrl;
    private int lowVacuumCtrl_;
    public bool HasLowVacuumCtrl {
      get { return hasLowVacuumCtrl; }
    }
    public int LowVacuumCtrl {
      get { return lowVacuumCtrl_; }
    }
    
    public const int MocorPositivePressureCtrlFieldNumber = 6;
    private bool hasMocorPositivePressureCtrl;
    private int mocorPositivePressureCtrl_;
    public bool HasMocorPositivePressureCtrl {
      get { return hasMocorPositivePressureCtrl; }
    }
    public int MocorPositivePressureCtrl {
      get { return mocorPositivePressureCtrl_; }
    }
    
    /// <summary>
    /// Checks the has-flags, not the values, so a required field set to 0 still counts as present,
    /// while an unset one makes the message incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasHighVacuumCtrl) return false;
        if (!hasLowVacuumCtrl) return false;
        if (!hasMocorPositivePressureCtrl) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes each set field in ascending field number, then any unknown fields kept from parsing.
    /// The second argument indexes the sorted name array, so index 1 is DevType and index 5 is
    /// UnitID, unrelated to the field number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _protocBonCtrl81FieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[5], UnitID);
      }
      if (hasHighVacuumCtrl) {
        output.WriteInt32(4, field_names[2], HighVacuumCtrl);
      }
      if (hasLowVacuumCtrl) {
        output.WriteInt32(5, field_names[3], LowVacuumCtrl);
      }
      if (hasMocorPositivePressureCtrl) {
        output.WriteInt32(6, field_names[4], MocorPositivePressureCtrl);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; a real size is never negative, so the sentinel cannot
    /// clash with it.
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
    /// Sums the tag-plus-varint size of each set field and the unknown fields, then caches the
    /// total. Example: DevType = 1 and DevID = 2 alone give 2 + 2 = 4 bytes, one tag byte and one
    /// value byte each; a negative value takes 10 value bytes because int32 is sign-extended to 64
    /// bits.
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
      if (hasHighVacuumCtrl) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, HighVacuumCtrl);
      }
      if (hasLowVacuumCtrl) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, LowVacuumCtrl);
      }
      if (hasMocorPositivePressureCtrl) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, MocorPositivePressureCtrl);
      }
      size += UnknownFields.SerializedSize;
      // The cache is never reset, so it holds only while the message does not change after the
      // first size query; builders copy a shared result before writing, see PrepareBuilder.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload merges the input into a fresh builder started from DefaultInstance
    /// and finishes with BuildParsed; the cast brings the chained call back to this Builder type.
    /// </summary>
    public static ProtocBonCtrl81 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocBonCtrl81 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocBonCtrl81 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocBonCtrl81 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocBonCtrl81 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocBonCtrl81 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix before the message bytes, so several messages can follow one another
    /// in one stream.
    /// </summary>
    public static ProtocBonCtrl81 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocBonCtrl81 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocBonCtrl81 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocBonCtrl81 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without freezing anything; the message stays unchanged only
    /// because the builder marks its result read-only and copies before its next write.
    /// </summary>
    private ProtocBonCtrl81 MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder share the given message until a setter runs, so no
    /// copy is made for read-only use.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocBonCtrl81 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocBonCtrl81, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts read-only on the shared default, so the first setter copies instead of changing
      /// DefaultInstance.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom until the first change; being marked read-only, that message is never
      /// modified through this builder.
      /// </summary>
      internal Builder(ProtocBonCtrl81 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be seen outside this builder (the default, a prototype or a built
      /// message); every write must pass through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocBonCtrl81 result;
      
      /// <summary>
      /// Copy-on-write step: swaps a shared result for a new instance and copies the old set fields
      /// into it. The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder
      /// itself and would otherwise recurse without end. When the old result is DefaultInstance,
      /// MergeFrom returns at once and the copy stays empty.
      /// </summary>
      private ProtocBonCtrl81 PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocBonCtrl81 original = result;
          result = new ProtocBonCtrl81();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, so checking does not trigger a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so the base builder always receives a private, writable
      /// result.
      /// </summary>
      protected override ProtocBonCtrl81 MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result instead of clearing its fields, so a message already built from
      /// this builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied field by field
      /// so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocBonCtrl81.Descriptor; }
      }
      
      public override ProtocBonCtrl81 DefaultInstanceForType {
        get { return global::BTSCS.ProtocBonCtrl81.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the result even when required fields are missing, and marks it read-only so that
      /// later setters on this builder copy before writing.
      /// </summary>
      public override ProtocBonCtrl81 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Takes the typed path for this message type; any other message goes to the base class's
      /// generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocBonCtrl81) {
          return MergeFrom((ProtocBonCtrl81) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields set on other, so fields unset there leave this builder's values alone;
      /// the property setters also set the has-flags. Unknown fields are merged too. Example: other
      /// with only DevID = 7 changes DevID and nothing else.
      /// </summary>
      public override Builder MergeFrom(ProtocBonCtrl81 other) {
        if (other == global::BTSCS.ProtocBonCtrl81.DefaultInstance) return this;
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
        if (other.HasHighVacuumCtrl) {
          HighVacuumCtrl = other.HighVacuumCtrl;
        }
        if (other.HasLowVacuumCtrl) {
          LowVacuumCtrl = other.LowVacuumCtrl;
        }
        if (other.HasMocorPositivePressureCtrl) {
          MocorPositivePressureCtrl = other.MocorPositivePressureCtrl;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports none left, storing each known int32 straight into
      /// result with its has-flag taken from ReadInt32's return value. Unknown tags go into an
      /// unknown-field set started lazily from the existing one and stored when reading ends.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a reader that identifies fields by name; the name is
          // mapped to its tag through the two sorted arrays, and an unmatched name is kept as an
          // unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocBonCtrl81FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocBonCtrl81FieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A plain zero tag is not a valid field and ends parsing with an exception; fields
            // already read stay set on this builder's result.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another;
              // unknown fields gathered so far are saved before returning.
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
          // Tag 8 is field 1 with varint wire type; each case below follows the same field number
          // << 3 rule.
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
            result.hasHighVacuumCtrl = input.ReadInt32(ref result.highVacuumCtrl_);
            break;
          }
          case 40: {
            result.hasLowVacuumCtrl = input.ReadInt32(ref result.lowVacuumCtrl_);
            break;
          }
          case 48: {
            result.hasMocorPositivePressureCtrl = input.ReadInt32(ref result.mocorPositivePressureCtrl_);
            break;
          }
          }
        }
      
        // Only replaces UnknownFields when something unknown was read, so a clean parse leaves the
        // existing set untouched.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result without PrepareBuilder, so reading never triggers a copy.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Copies a shared result first, then sets the value and its has-flag; returns this so calls
      /// can be chained.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 and clears the has-flag, so DevType is no longer written and IsInitialized
      /// reports false until it is set again.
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
      /// UnitID is optional, so clearing it leaves IsInitialized unaffected.
      /// </summary>
      public Builder ClearUnitID() {
        PrepareBuilder();
        result.hasUnitID = false;
        result.unitID_ = 0;
        return this;
      }
      
      public bool HasHighVacuumCtrl {
        get { return result.hasHighVacuumCtrl; }
      }
      public int HighVacuumCtrl {
        get { return result.HighVacuumCtrl; }
        set { SetHighVacuumCtrl(value); }
      }
      /// <summary>
      /// Like the other setters, the first call after a build or clone copies the result before
      /// changing it.
      /// </summary>
      public Builder SetHighVacuumCtrl(int value) {
        PrepareBuilder();
        result.hasHighVacuumCtrl = true;
        result.highVacuumCtrl_ = value;
        return this;
      }
      public Builder ClearHighVacuumCtrl() {
        PrepareBuilder();
        result.hasHighVacuumCtrl = false;
        result.highVacuumCtrl_ = 0;
        return this;
      }
      
      public bool HasLowVacuumCtrl {
        get { return result.hasLowVacuumCtrl; }
      }
      public int LowVacuumCtrl {
        get { return result.LowVacuumCtrl; }
        set { SetLowVacuumCtrl(value); }
      }
      public Builder SetLowVacuumCtrl(int value) {
        PrepareBuilder();
        result.hasLowVacuumCtrl = true;
        result.lowVacuumCtrl_ = value;
        return this;
      }
      /// <summary>
      /// Clearing a required field such as this one makes the builder report incomplete until it is
      /// set again.
      /// </summary>
      public Builder ClearLowVacuumCtrl() {
        PrepareBuilder();
        result.hasLowVacuumCtrl = false;
        result.lowVacuumCtrl_ = 0;
        return this;
      }
      
      public bool HasMocorPositivePressureCtrl {
        get { return result.hasMocorPositivePressureCtrl; }
      }
      public int MocorPositivePressureCtrl {
        get { return result.MocorPositivePressureCtrl; }
        set { SetMocorPositivePressureCtrl(value); }
      }
      public Builder SetMocorPositivePressureCtrl(int value) {
        PrepareBuilder();
        result.hasMocorPositivePressureCtrl = true;
        result.mocorPositivePressureCtrl_ = value;
        return this;
      }
      /// <summary>
      /// The field is dropped from WriteTo and the size count once its has-flag is false.
      /// </summary>
      public Builder ClearMocorPositivePressureCtrl() {
        PrepareBuilder();
        result.hasMocorPositivePressureCtrl = false;
        result.mocorPositivePressureCtrl_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the holder's Descriptor runs that class's static initialization before this type is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static ProtocBonCtrl81() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocBonCtrl81.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocBonCtrl81Resp : pb::GeneratedMessage<ProtocBonCtrl81Resp, ProtocBonCtrl81Resp.Builder>, global::BTSCS.ProtoRespInterface {
    private ProtocBonCtrl81Resp() { }
    /// <summary>
    /// Empty shared response; same role as the request's default instance.
    /// </summary>
    private static readonly ProtocBonCtrl81Resp defaultInstance = new ProtocBonCtrl81Resp().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the BinarySearch in MergeFrom; Result falls between
    /// MocorPositivePressureCtrl and UnitID, and the tag array must keep the same order.
    /// </summary>
    private static readonly string[] _protocBonCtrl81RespFieldNames = new string[] { "DevID", "DevType", "HighVacuumCtrl", "LowVacuumCtrl", "MocorPositivePressureCtrl", "Result", "UnitID" };
    /// <summary>
    /// Tags parallel to the names: Result is field 4, giving 32, so the three control fields move
    /// to 5, 6 and 7, giving 40, 48 and 56, unlike the request's numbering.
    /// </summary>
    private static readonly uint[] _protocBonCtrl81RespFieldTags = new uint[] { 16, 8, 40, 48, 56, 32, 24 };
    public static ProtocBonCtrl81Resp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocBonCtrl81Resp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocBonCtrl81Resp ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Both message descriptors are read from the same holder class, BTSCS.Proto.ProtocBonCtrl81.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocBonCtrl81.internal__static_BTSCS_ProtocBonCtrl81Resp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocBonCtrl81Resp, ProtocBonCtrl81Resp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocBonCtrl81.internal__static_BTSCS_ProtocBonCtrl81Resp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 32968,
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
    /// Result sits at field 4, ahead of the three control fields, which is why their numbers differ
    /// from the request's.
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
    
    public const int HighVacuumCtrlFieldNumber = 5;
    private bool hasHighVacuumCtrl;
    private int highVacuumCtrl_;
    public bool HasHighVacuumCtrl {
      get { return hasHighVacuumCtrl; }
    }
    public int HighVacuumCtrl {
      get { return highVacuumCtrl_; }
    }
    
    public const int LowVacuumCtrlFieldNumber = 6;
    private bool hasLowVacuumCtrl;
    private int lowVacuumCtrl_;
    public bool HasLowVacuumCtrl {
      get { return hasLowVacuumCtrl; }
    }
    public int LowVacuumCtrl {
      get { return lowVacuumCtrl_; }
    }
    
    public const int MocorPositivePressureCtrlFieldNumber = 7;
    private bool hasMocorPositivePressureCtrl;
    private int mocorPositivePressureCtrl_;
    public bool HasMocorPositivePressureCtrl {
      get { return hasMocorPositivePressureCtrl; }
    }
    public int MocorPositivePressureCtrl {
      get { return mocorPositivePressureCtrl_; }
    }
    
    /// <summary>
    /// Requires everything except UnitID, Result included.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasHighVacuumCtrl) return false;
        if (!hasLowVacuumCtrl) return false;
        if (!hasMocorPositivePressureCtrl) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Under the sorted order, field_names[6] is UnitID and field_names[5] is Result.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocBonCtrl81RespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[6], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[5], Result);
      }
      if (hasHighVacuumCtrl) {
        output.WriteInt32(5, field_names[2], HighVacuumCtrl);
      }
      if (hasLowVacuumCtrl) {
        output.WriteInt32(6, field_names[3], LowVacuumCtrl);
      }
      if (hasMocorPositivePressureCtrl) {
        output.WriteInt32(7, field_names[4], MocorPositivePressureCtrl);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Same -1 sentinel as the request; the cached size is never reset.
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
    /// Example: Result = 1 adds ComputeInt32Size(4, 1) = 2 bytes, while Result = -1 adds 1 tag byte
    /// plus 10 value bytes, 11 in all.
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
      if (hasHighVacuumCtrl) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, HighVacuumCtrl);
      }
      if (hasLowVacuumCtrl) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, LowVacuumCtrl);
      }
      if (hasMocorPositivePressureCtrl) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, MocorPositivePressureCtrl);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each overload merges into a fresh builder and finishes with BuildParsed.
    /// </summary>
    public static ProtocBonCtrl81Resp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocBonCtrl81Resp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocBonCtrl81Resp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocBonCtrl81Resp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocBonCtrl81Resp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocBonCtrl81Resp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix ahead of the message bytes.
    /// </summary>
    public static ProtocBonCtrl81Resp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocBonCtrl81Resp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocBonCtrl81Resp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocBonCtrl81Resp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; the builder's read-only flag is what keeps it from changing.
    /// </summary>
    private ProtocBonCtrl81Resp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocBonCtrl81Resp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocBonCtrl81Resp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts read-only on DefaultInstance, so the first setter copies rather than altering the
      /// shared default.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocBonCtrl81Resp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocBonCtrl81Resp result;
      
      /// <summary>
      /// Copy-on-write: the flag is cleared before MergeFrom so the nested PrepareBuilder call does
      /// not copy again.
      /// </summary>
      private ProtocBonCtrl81Resp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocBonCtrl81Resp original = result;
          result = new ProtocBonCtrl81Resp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocBonCtrl81Resp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Replaces the result rather than clearing it, so responses already built keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result, otherwise copies it so two builders never write to one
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
        get { return global::BTSCS.ProtocBonCtrl81Resp.Descriptor; }
      }
      
      public override ProtocBonCtrl81Resp DefaultInstanceForType {
        get { return global::BTSCS.ProtocBonCtrl81Resp.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the result even if incomplete and marks it read-only for later setters.
      /// </summary>
      public override ProtocBonCtrl81Resp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocBonCtrl81Resp) {
          return MergeFrom((ProtocBonCtrl81Resp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the set fields of other, including Result, and merges its unknown fields;
      /// DefaultInstance is skipped by reference.
      /// </summary>
      public override Builder MergeFrom(ProtocBonCtrl81Resp other) {
        if (other == global::BTSCS.ProtocBonCtrl81Resp.DefaultInstance) return this;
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
        if (other.HasHighVacuumCtrl) {
          HighVacuumCtrl = other.HighVacuumCtrl;
        }
        if (other.HasLowVacuumCtrl) {
          LowVacuumCtrl = other.LowVacuumCtrl;
        }
        if (other.HasMocorPositivePressureCtrl) {
          MocorPositivePressureCtrl = other.MocorPositivePressureCtrl;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same reading loop as the request, with a seven-entry tag table and Result stored at tag
      /// 32.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-keyed input is mapped to a tag through the sorted name and tag arrays; an
          // unmatched name is kept as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocBonCtrl81RespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocBonCtrl81RespFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A bare zero tag is invalid and throws; values read before it remain on the result.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends the message when read as a group; gathered unknown fields
              // are saved first.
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
          // Tag 32 is Result here but HighVacuumCtrl in the request, so reading one message's
          // bytes as the other would put values into the wrong fields.
          case 32: {
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 40: {
            result.hasHighVacuumCtrl = input.ReadInt32(ref result.highVacuumCtrl_);
            break;
          }
          case 48: {
            result.hasLowVacuumCtrl = input.ReadInt32(ref result.lowVacuumCtrl_);
            break;
          }
          // Tag 56 is field 7, the last known field of the response.
          case 56: {
            result.hasMocorPositivePressureCtrl = input.ReadInt32(ref result.mocorPositivePressureCtrl_);
            break;
          }
          }
        }
      
        // Unknown fields are replaced only if any were read.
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
      /// <summary>
      /// UnitID is optional, so clearing it does not affect IsInitialized.
      /// </summary>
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
      /// Sets the required Result field; the builder reports incomplete until this and the other
      /// required fields are set.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clears Result to 0 with its has-flag off, so the builder reports incomplete again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasHighVacuumCtrl {
        get { return result.hasHighVacuumCtrl; }
      }
      public int HighVacuumCtrl {
        get { return result.HighVacuumCtrl; }
        set { SetHighVacuumCtrl(value); }
      }
      public Builder SetHighVacuumCtrl(int value) {
        PrepareBuilder();
        result.hasHighVacuumCtrl = true;
        result.highVacuumCtrl_ = value;
        return this;
      }
      public Builder ClearHighVacuumCtrl() {
        PrepareBuilder();
        result.hasHighVacuumCtrl = false;
        result.highVacuumCtrl_ = 0;
        return this;
      }
      
      public bool HasLowVacuumCtrl {
        get { return result.hasLowVacuumCtrl; }
      }
      public int LowVacuumCtrl {
        get { return result.LowVacuumCtrl; }
        set { SetLowVacuumCtrl(value); }
      }
      public Builder SetLowVacuumCtrl(int value) {
        PrepareBuilder();
        result.hasLowVacuumCtrl = true;
        result.lowVacuumCtrl_ = value;
        return this;
      }
      public Builder ClearLowVacuumCtrl() {
        PrepareBuilder();
        result.hasLowVacuumCtrl = false;
        result.lowVacuumCtrl_ = 0;
        return this;
      }
      
      public bool HasMocorPositivePressureCtrl {
        get { return result.hasMocorPositivePressureCtrl; }
      }
      public int MocorPositivePressureCtrl {
        get { return result.MocorPositivePressureCtrl; }
        set { SetMocorPositivePressureCtrl(value); }
      }
      /// <summary>
      /// The last setter follows the same copy-then-write order as the others.
      /// </summary>
      public Builder SetMocorPositivePressureCtrl(int value) {
        PrepareBuilder();
        result.hasMocorPositivePressureCtrl = true;
        result.mocorPositivePressureCtrl_ = value;
        return this;
      }
      public Builder ClearMocorPositivePressureCtrl() {
        PrepareBuilder();
        result.hasMocorPositivePressureCtrl = false;
        result.mocorPositivePressureCtrl_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touches the shared holder's Descriptor so its static initialization runs before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static ProtocBonCtrl81Resp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocBonCtrl81.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
