/*
 * Defines an immutable protocol-buffer message with ten optional fields, each paired with a
 * presence flag: three unsigned IDs or type codes plus a compare type, an operator enum, a double
 * compare value, three strings and one nested TProtoBmsTriggerSendSignal message. The nested
 * Builder is the only path that sets fields. It starts from a shared read-only instance and copies
 * it on the first change, then hands the instance out as read-only on build. Parsing runs through
 * the builder's stream MergeFrom, and writing runs through WriteTo, which uses the memoized size
 * from CalcSerializedSize. The descriptor and accessor table come from StepInfo, which the static
 * constructor initializes first.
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
  public sealed class TProtoStepSmbusCondition : pb::GeneratedMessage<TProtoStepSmbusCondition, TProtoStepSmbusCondition.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Shared empty message with every presence flag false; builders start from it and MergeFrom
    /// treats it as "nothing to merge" by reference comparison.
    /// </summary>
    private static readonly TProtoStepSmbusCondition defaultInstance = new TProtoStepSmbusCondition().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal-sorted order so MergeFrom can binary-search them; WriteTo indexes
    /// into this array, so field 1 (CmpType) uses index 2, not 0.
    /// </summary>
    private static readonly string[] _tProtoStepSmbusConditionFieldNames = new string[] { "BmsSendSignal", "CmpDataF", "CmpType", "Comment", "GlobalType", "GlobalUserID", "JumpStepNo", "Name", "OperatorCondition", "SignalUnit" };
    /// <summary>
    /// Wire tags parallel to the names array, each equal to field number shifted left three bits
    /// plus wire type: CmpType is 1&lt;&lt;3|0 = 8, CmpDataF is 3&lt;&lt;3|1 = 25 (64-bit), Name is
    /// 7&lt;&lt;3|2 = 58 (length-delimited), BmsSendSignal is 10&lt;&lt;3|2 = 82.
    /// </summary>
    private static readonly uint[] _tProtoStepSmbusConditionFieldTags = new uint[] { 82, 25, 8, 74, 40, 48, 32, 58, 16, 66 };

    /// <summary>
    /// Private so instances come only from the static default or from a Builder.
    /// </summary>
    private TProtoStepSmbusCondition() { }
    public static TProtoStepSmbusCondition DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoStepSmbusCondition DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoStepSmbusCondition ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Reading this property triggers StepInfo's static initialization, which supplies the
      // descriptor used for reflection over the fields.
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoStepSmbusCondition__Descriptor; }
    }
    
    /// <summary>
    /// Accessor table from StepInfo that the base class uses for reflective field get and set by
    /// descriptor.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TProtoStepSmbusCondition, TProtoStepSmbusCondition.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoStepSmbusCondition__FieldAccessorTable; }
    }
    
    public const int CmpTypeFieldNumber = 1;
    /// <summary>
    /// Each field keeps a separate has-flag because a value equal to its default (0, coNone, 0.0,
    /// "") can still be present and is written only when the flag is set.
    /// </summary>
    private bool hasCmpType;
    private uint cmpType_;
    public bool HasCmpType {
      get { return hasCmpType; }
    }
    /// <summary>
    /// Marked non-CLS-compliant because uint is not part of the Common Language Specification; the
    /// same holds for the other uint members.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint CmpType {
      get { return cmpType_; }
    }
    
    public const int OperatorConditionFieldNumber = 2;
    private bool hasOperatorCondition;
    private global::SELNEVEX.TCndOperator operatorCondition_;
    public bool HasOperatorCondition {
      get { return hasOperatorCondition; }
    }
    public global::SELNEVEX.TCndOperator OperatorCondition {
      get { return operatorCondition_; }
    }
    
    public const int CmpDataFFieldNumber = 3;
    private bool hasCmpDataF;
    private double cmpDataF_;
    public bool HasCmpDataF {
      get { return hasCmpDataF; }
    }
    public double CmpDataF {
      get { return cmpDataF_; }
    }
    
    public const int JumpStepNoFieldNumber = 4;
    private bool hasJumpStepNo;
    private uint jumpStepNo_;
    public bool HasJumpStepNo {
      get { return hasJumpStepNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint JumpStepNo {
      get { return jumpStepNo_; }
    }
    
    public const int GlobalTypeFieldNumber = 5;
    private bool hasGlobalType;
    private uint globalType_;
    public bool HasGlobalType {
      get { return hasGlobalType; }
    }
    [global::System.CLSCompliant(false)]
    public uint GlobalType {
      get { return globalType_; }
    }
    
    public const int GlobalUserIDFieldNumber = 6;
    private bool hasGlobalUserID;
    private uint globalUserID_;
    public bool HasGlobalUserID {
      get { return hasGlobalUserID; }
    }
    [global::System.CLSCompliant(false)]
    public uint GlobalUserID {
      get { return globalUserID_; }
    }
    
    public const int NameFieldNumber = 7;
    private bool hasName;
    /// <summary>
    /// Strings start as "" rather than null, so the getter never returns null even when HasName is
    /// false.
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public const int SignalUnitFieldNumber = 8;
    private bool hasSignalUnit;
    private string signalUnit_ = "";
    public bool HasSignalUnit {
      get { return hasSignalUnit; }
    }
    public string SignalUnit {
      get { return signalUnit_; }
    }
    
    public const int CommentFieldNumber = 9;
    private bool hasComment;
    private string comment_ = "";
    public bool HasComment {
      get { return hasComment; }
    }
    public string Comment {
      get { return comment_; }
    }
    
    public const int BmsSendSignalFieldNumber = 10;
    private bool hasBmsSendSignal;
    /// <summary>
    /// May be null when the field was never set or was cleared; the public getter hides that.
    /// </summary>
    private global::SELNEVEX.TProtoBmsTriggerSendSignal bmsSendSignal_;
    public bool HasBmsSendSignal {
      get { return hasBmsSendSignal; }
    }
    public global::SELNEVEX.TProtoBmsTriggerSendSignal BmsSendSignal {
      // A missing sub-message reads as the shared TProtoBmsTriggerSendSignal default, not null, so
      // check HasBmsSendSignal to tell "absent" from "empty".
      get { return bmsSendSignal_ ?? global::SELNEVEX.TProtoBmsTriggerSendSignal.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns true no matter which fields are set, so building or parsing never fails on a missing
    /// field.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size first, so that the cached value is already computed when writing
      // starts.
      CalcSerializedSize();
      string[] field_names = _tProtoStepSmbusConditionFieldNames;
      // Fields are written in field-number order, each only when its has-flag is set, so an unset
      // field adds zero bytes.
      if (hasCmpType) {
        output.WriteUInt32(1, field_names[2], CmpType);
      }
      if (hasOperatorCondition) {
        // Enums go out as their integer value on field 2; the enum object itself is passed
        // alongside for writers that emit names.
        output.WriteEnum(2, field_names[8], (int) OperatorCondition, OperatorCondition);
      }
      if (hasCmpDataF) {
        output.WriteDouble(3, field_names[1], CmpDataF);
      }
      if (hasJumpStepNo) {
        output.WriteUInt32(4, field_names[6], JumpStepNo);
      }
      if (hasGlobalType) {
        output.WriteUInt32(5, field_names[4], GlobalType);
      }
      if (hasGlobalUserID) {
        output.WriteUInt32(6, field_names[5], GlobalUserID);
      }
      if (hasName) {
        output.WriteString(7, field_names[7], Name);
      }
      if (hasSignalUnit) {
        output.WriteString(8, field_names[9], SignalUnit);
      }
      if (hasComment) {
        output.WriteString(9, field_names[3], Comment);
      }
      if (hasBmsSendSignal) {
        output.WriteMessage(10, field_names[0], BmsSendSignal);
      }
      // Unknown fields kept from parsing are written back at the end, so data from a newer schema
      // survives a read-then-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means "not yet computed"; any other value is reused by SerializedSize and
    /// CalcSerializedSize without recomputing.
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
    /// Sums, for each present field, tag plus encoded value length; e.g. a present CmpType of 300
    /// adds 1 tag byte plus a 2-byte varint, so 3.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Reached only when no size is cached, so the total starts from zero.
      size = 0;
      if (hasCmpType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, CmpType);
      }
      if (hasOperatorCondition) {
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) OperatorCondition);
      }
      if (hasCmpDataF) {
        size += pb::CodedOutputStream.ComputeDoubleSize(3, CmpDataF);
      }
      if (hasJumpStepNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, JumpStepNo);
      }
      if (hasGlobalType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, GlobalType);
      }
      if (hasGlobalUserID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, GlobalUserID);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(7, Name);
      }
      if (hasSignalUnit) {
        size += pb::CodedOutputStream.ComputeStringSize(8, SignalUnit);
      }
      if (hasComment) {
        size += pb::CodedOutputStream.ComputeStringSize(9, Comment);
      }
      if (hasBmsSendSignal) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, BmsSendSignal);
      }
      // Preserved unknown fields count toward the size because WriteTo emits them too.
      size += UnknownFields.SerializedSize;
      // Cached permanently on this instance; the value is not recomputed afterward.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Every ParseFrom overload creates a fresh Builder, merges the input into it and returns the
    /// built message; the registry overloads pass it on for extension lookup.
    /// </summary>
    public static TProtoStepSmbusCondition ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoStepSmbusCondition ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepSmbusCondition ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoStepSmbusCondition ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepSmbusCondition ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoStepSmbusCondition ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can sit one after another
    /// in one stream.
    /// </summary>
    public static TProtoStepSmbusCondition ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TProtoStepSmbusCondition ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepSmbusCondition ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoStepSmbusCondition ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Does nothing beyond returning the instance; immutability is kept by the Builder's
    /// resultIsReadOnly flag, not by this method.
    /// </summary>
    private TProtoStepSmbusCondition MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoStepSmbusCondition prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable companion used for every change: setters, clearers and MergeFrom all go through
    /// PrepareBuilder so a shared or already-built message is never altered.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<TProtoStepSmbusCondition, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial) and so must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoStepSmbusCondition result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing the default instance; no allocation happens until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message instead of copying it; PrepareBuilder copies it on the first
      /// write.
      /// </summary>
      internal Builder(TProtoStepSmbusCondition cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: if result is shared it is replaced by a new instance and the old
      /// values are merged in.
      /// </summary>
      private TProtoStepSmbusCondition PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoStepSmbusCondition original = result;
          result = new TProtoStepSmbusCondition();
          // The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder
          // again; setting it first stops that call from copying a second time.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class code that asks for the message under construction gets a writable copy, because
      /// this calls PrepareBuilder.
      /// </summary>
      protected override TProtoStepSmbusCondition MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default instead of clearing each field, so the next
      /// change allocates afresh.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone too; a private result is merged into a new
      /// Builder, so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoStepSmbusCondition.Descriptor; }
      }
      
      public override TProtoStepSmbusCondition DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoStepSmbusCondition.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it, so later changes on this builder copy first
      /// and the returned message stays unchanged; a second call with no changes returns the same
      /// instance.
      /// </summary>
      public override TProtoStepSmbusCondition BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed merge; any other IMessage goes to the base class's
      /// descriptor-based merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoStepSmbusCondition) {
          return MergeFrom((TProtoStepSmbusCondition) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoStepSmbusCondition other) {
        // Reference check against the shared default: merging an empty message changes nothing and
        // skips the copy-on-write.
        if (other == global::SELNEVEX.TProtoStepSmbusCondition.DefaultInstance) return this;
        // Called once up front because the property setters below and MergeBmsSendSignal then
        // write into result.
        PrepareBuilder();
        // Scalars and strings present in other overwrite this builder's values; fields absent in
        // other leave existing values as they are.
        if (other.HasCmpType) {
          CmpType = other.CmpType;
        }
        if (other.HasOperatorCondition) {
          OperatorCondition = other.OperatorCondition;
        }
        if (other.HasCmpDataF) {
          CmpDataF = other.CmpDataF;
        }
        if (other.HasJumpStepNo) {
          JumpStepNo = other.JumpStepNo;
        }
        if (other.HasGlobalType) {
          GlobalType = other.GlobalType;
        }
        if (other.HasGlobalUserID) {
          GlobalUserID = other.GlobalUserID;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasSignalUnit) {
          SignalUnit = other.SignalUnit;
        }
        if (other.HasComment) {
          Comment = other.Comment;
        }
        // The nested message is merged field by field rather than replaced; see
        // MergeBmsSendSignal.
        if (other.HasBmsSendSignal) {
          MergeBmsSendSignal(other.BmsSendSignal);
        }
        // Unknown fields from other are combined with this builder's own unknown fields.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, storing each recognized field
      /// in result and everything else in an unknown-field set.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created lazily from the current unknown fields the first time an unrecognized field
        // appears, and written back only at an exit point.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-based input; the name is looked up in the
          // sorted names array and mapped to its binary tag, e.g. "JumpStepNo" becomes 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoStepSmbusConditionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoStepSmbusConditionFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name not found in the list is kept as an unknown field, and the loop moves to
              // the next tag.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not valid on the wire and stops parsing with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as part of an enclosing group;
              // collected unknown fields are saved before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other unrecognized tag is stored, not dropped, so WriteTo can write it back
              // later.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes the read's return value, so a failed read leaves the field
              // marked absent.
              result.hasCmpType = input.ReadUInt32(ref result.cmpType_);
              break;
            }
            case 16: {
              object unknown;
              // ReadEnum succeeds only for values the TCndOperator enum defines; an undefined
              // number is handed back in unknown instead.
              if(input.ReadEnum(ref result.operatorCondition_, out unknown)) {
                result.hasOperatorCondition = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // An undefined operator number is kept as a raw varint under field 2, so it is
                // written back unchanged instead of being lost.
                unknownFields.MergeVarintField(2, (ulong)(int)unknown);
              }
              break;
            }
            case 25: {
              // Tag 25 is field 3 in 64-bit wire form, read as a double.
              result.hasCmpDataF = input.ReadDouble(ref result.cmpDataF_);
              break;
            }
            case 32: {
              result.hasJumpStepNo = input.ReadUInt32(ref result.jumpStepNo_);
              break;
            }
            case 40: {
              result.hasGlobalType = input.ReadUInt32(ref result.globalType_);
              break;
            }
            case 48: {
              result.hasGlobalUserID = input.ReadUInt32(ref result.globalUserID_);
              break;
            }
            case 58: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 66: {
              result.hasSignalUnit = input.ReadString(ref result.signalUnit_);
              break;
            }
            case 74: {
              result.hasComment = input.ReadString(ref result.comment_);
              break;
            }
            case 82: {
              // A repeated occurrence of field 10 is merged into the value already read rather
              // than replacing it, following the protocol-buffer rule for embedded messages.
              global::SELNEVEX.TProtoBmsTriggerSendSignal.Builder subBuilder = global::SELNEVEX.TProtoBmsTriggerSendSignal.CreateBuilder();
              if (result.hasBmsSendSignal) {
                subBuilder.MergeFrom(BmsSendSignal);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Uses the property setter, which sets the has-flag and rejects null; BuildPartial
              // returns the sub-message without a completeness check.
              BmsSendSignal = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // Normal end of input: collected unknown fields replace this builder's unknown-field set.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasCmpType {
        get { return result.hasCmpType; }
      }
      [global::System.CLSCompliant(false)]
      public uint CmpType {
        // Reads from result without PrepareBuilder, so getters never trigger the copy.
        get { return result.CmpType; }
        set { SetCmpType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCmpType(uint value) {
        PrepareBuilder();
        result.hasCmpType = true;
        result.cmpType_ = value;
        return this;
      }
      public Builder ClearCmpType() {
        PrepareBuilder();
        result.hasCmpType = false;
        // Clearing resets the stored value to the type default as well as the flag, so a later
        // read returns 0 rather than the old value.
        result.cmpType_ = 0;
        return this;
      }
      
      public bool HasOperatorCondition {
        get { return result.hasOperatorCondition; }
      }
      public global::SELNEVEX.TCndOperator OperatorCondition {
        get { return result.OperatorCondition; }
        set { SetOperatorCondition(value); }
      }
      public Builder SetOperatorCondition(global::SELNEVEX.TCndOperator value) {
        PrepareBuilder();
        result.hasOperatorCondition = true;
        result.operatorCondition_ = value;
        return this;
      }
      public Builder ClearOperatorCondition() {
        PrepareBuilder();
        result.hasOperatorCondition = false;
        // The operator field falls back to coNone when cleared.
        result.operatorCondition_ = global::SELNEVEX.TCndOperator.coNone;
        return this;
      }
      
      public bool HasCmpDataF {
        get { return result.hasCmpDataF; }
      }
      public double CmpDataF {
        get { return result.CmpDataF; }
        set { SetCmpDataF(value); }
      }
      public Builder SetCmpDataF(double value) {
        PrepareBuilder();
        result.hasCmpDataF = true;
        result.cmpDataF_ = value;
        return this;
      }
      public Builder ClearCmpDataF() {
        PrepareBuilder();
        result.hasCmpDataF = false;
        result.cmpDataF_ = 0D;
        return this;
      }
      
      public bool HasJumpStepNo {
        get { return result.hasJumpStepNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint JumpStepNo {
        get { return result.JumpStepNo; }
        set { SetJumpStepNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetJumpStepNo(uint value) {
        PrepareBuilder();
        result.hasJumpStepNo = true;
        result.jumpStepNo_ = value;
        return this;
      }
      public Builder ClearJumpStepNo() {
        PrepareBuilder();
        result.hasJumpStepNo = false;
        result.jumpStepNo_ = 0;
        return this;
      }
      
      public bool HasGlobalType {
        get { return result.hasGlobalType; }
      }
      [global::System.CLSCompliant(false)]
      public uint GlobalType {
        get { return result.GlobalType; }
        set { SetGlobalType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGlobalType(uint value) {
        PrepareBuilder();
        result.hasGlobalType = true;
        result.globalType_ = value;
        return this;
      }
      public Builder ClearGlobalType() {
        PrepareBuilder();
        result.hasGlobalType = false;
        result.globalType_ = 0;
        return this;
      }
      
      public bool HasGlobalUserID {
        get { return result.hasGlobalUserID; }
      }
      [global::System.CLSCompliant(false)]
      public uint GlobalUserID {
        get { return result.GlobalUserID; }
        set { SetGlobalUserID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGlobalUserID(uint value) {
        PrepareBuilder();
        result.hasGlobalUserID = true;
        result.globalUserID_ = value;
        return this;
      }
      public Builder ClearGlobalUserID() {
        PrepareBuilder();
        result.hasGlobalUserID = false;
        result.globalUserID_ = 0;
        return this;
      }
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // Null is rejected with an exception; to remove the value call ClearName, which restores
        // "" and clears HasName. SetSignalUnit and SetComment follow the same rule.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasSignalUnit {
        get { return result.hasSignalUnit; }
      }
      public string SignalUnit {
        get { return result.SignalUnit; }
        set { SetSignalUnit(value); }
      }
      public Builder SetSignalUnit(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSignalUnit = true;
        result.signalUnit_ = value;
        return this;
      }
      public Builder ClearSignalUnit() {
        PrepareBuilder();
        result.hasSignalUnit = false;
        result.signalUnit_ = "";
        return this;
      }
      
      public bool HasComment {
        get { return result.hasComment; }
      }
      public string Comment {
        get { return result.Comment; }
        set { SetComment(value); }
      }
      public Builder SetComment(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasComment = true;
        result.comment_ = value;
        return this;
      }
      public Builder ClearComment() {
        PrepareBuilder();
        result.hasComment = false;
        result.comment_ = "";
        return this;
      }
      
      public bool HasBmsSendSignal {
        get { return result.hasBmsSendSignal; }
      }
      public global::SELNEVEX.TProtoBmsTriggerSendSignal BmsSendSignal {
        get { return result.BmsSendSignal; }
        set { SetBmsSendSignal(value); }
      }
      /// <summary>
      /// Replaces any existing sub-message outright; use MergeBmsSendSignal to combine field by
      /// field.
      /// </summary>
      public Builder SetBmsSendSignal(global::SELNEVEX.TProtoBmsTriggerSendSignal value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBmsSendSignal = true;
        result.bmsSendSignal_ = value;
        return this;
      }
      public Builder SetBmsSendSignal(global::SELNEVEX.TProtoBmsTriggerSendSignal.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBmsSendSignal = true;
        // The given builder's current state is built immediately, so later changes to that builder
        // do not reach this message.
        result.bmsSendSignal_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value into the existing sub-message when one is set, or adopts value as-is when
      /// the field is absent.
      /// </summary>
      public Builder MergeBmsSendSignal(global::SELNEVEX.TProtoBmsTriggerSendSignal value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A present sub-message that is the shared default holds nothing to keep, so it is
        // replaced rather than merged; otherwise a builder seeded from the current value merges
        // value on top.
        if (result.hasBmsSendSignal &&
            result.bmsSendSignal_ != global::SELNEVEX.TProtoBmsTriggerSendSignal.DefaultInstance) {
          result.bmsSendSignal_ = global::SELNEVEX.TProtoBmsTriggerSendSignal.CreateBuilder(result.bmsSendSignal_).MergeFrom(value).BuildPartial();
        } else {
          result.bmsSendSignal_ = value;
        }
        result.hasBmsSendSignal = true;
        return this;
      }
      public Builder ClearBmsSendSignal() {
        PrepareBuilder();
        result.hasBmsSendSignal = false;
        // Sets the reference to null, so the message getter falls back to the
        // TProtoBmsTriggerSendSignal default.
        result.bmsSendSignal_ = null;
        return this;
      }
    }
    /// <summary>
    /// Runs StepInfo's static initialization before this type is first used, so Descriptor and
    /// InternalFieldAccessors can read StepInfo's static fields.
    /// </summary>
    static TProtoStepSmbusCondition() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
