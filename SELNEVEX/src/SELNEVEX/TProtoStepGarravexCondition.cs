/*
 * Holds one immutable protocol buffer message with ten optional fields: unsigned integers, a
 * TCndOperator enum, a double, three strings and a nested TProtoBmsTriggerSendSignal. A message is
 * made and changed only through its nested Builder, which edits a private copy and hands it out
 * read-only from BuildPartial. The ParseFrom overloads create a builder, merge the input into it
 * and build the result. WriteTo and CalcSerializedSize walk the fields in number order, using the
 * per-field has flags to skip unset ones. The sorted field-name table and the tag table are shared
 * by parsing and writing, and the static constructor makes sure StepInfo's descriptor exists
 * before first use.
 */
using gg = global::Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace SELNEVEX {
  /// <summary>
  /// Once built, the message never changes: every field is private and read-only from outside, and
  /// all edits go through Builder, which copies before writing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TProtoStepGarravexCondition : pb::GeneratedMessage<TProtoStepGarravexCondition, TProtoStepGarravexCondition.Builder>, ProtoInterface {
    /// <summary>
    /// Private, so instances come only from defaultInstance and from Builder.
    /// </summary>
    private TProtoStepGarravexCondition() { }
    /// <summary>
    /// Shared empty message: every has flag is false, strings are "" and the nested message is
    /// null. New builders start from it, and Builder.MergeFrom skips it by reference.
    /// </summary>
    private static readonly TProtoStepGarravexCondition defaultInstance = new TProtoStepGarravexCondition().MakeReadOnly();
    
    /// <summary>
    /// Kept in ordinal order so Builder.MergeFrom can BinarySearch a field name. WriteTo indexes it
    /// by position, so index 2 is "CmpType" and index 7 is "OperatorCondition".
    /// </summary>
    private static readonly string[] _tProtoStepGarravexConditionFieldNames = new string[] { "BmsSendSignal", "CmpDataF", "CmpType", "Comment", "GlobalType", "GlobalUserID", "JumpStepNo", "OperatorCondition", "SignalName", "SignalUnit" };
    /// <summary>
    /// Parallel to the name array: each tag is (field number &lt;&lt; 3) | wire type. CmpType is
    /// field 1, varint type 0, giving 8. CmpDataF is field 3, 64-bit type 1, giving 25.
    /// BmsSendSignal is field 10, length-delimited type 2, giving 82. Both arrays must be reordered
    /// together.
    /// </summary>
    private static readonly uint[] _tProtoStepGarravexConditionFieldTags = new uint[] { 82, 25, 8, 74, 40, 48, 32, 16, 58, 66 };


    public const int CmpTypeFieldNumber = 1;
    /// <summary>
    /// Each value field has a has flag beside it, because the value alone cannot tell "unset" from
    /// zero. The flag decides whether the field is written, sized and merged.
    /// </summary>
    private bool hasCmpType;
    private uint cmpType_;
    public const int OperatorConditionFieldNumber = 2;
    private bool hasOperatorCondition;
    private global::SELNEVEX.TCndOperator operatorCondition_;
    public const int CmpDataFFieldNumber = 3;
    private bool hasCmpDataF;
    private double cmpDataF_;
    public const int JumpStepNoFieldNumber = 4;
    private bool hasJumpStepNo;
    private uint jumpStepNo_;
    public const int GlobalTypeFieldNumber = 5;
    private bool hasGlobalType;
    private uint globalType_;
    public const int GlobalUserIDFieldNumber = 6;
    private bool hasGlobalUserID;
    private uint globalUserID_;
    public const int SignalNameFieldNumber = 7;
    private bool hasSignalName;
    /// <summary>
    /// Strings start as "" so the getters return an empty string, not null, when unset.
    /// </summary>
    private string signalName_ = "";
    public const int SignalUnitFieldNumber = 8;
    private bool hasSignalUnit;
    private string signalUnit_ = "";
    public const int CommentFieldNumber = 9;
    private bool hasComment;
    private string comment_ = "";
    public const int BmsSendSignalFieldNumber = 10;
    private bool hasBmsSendSignal;
    /// <summary>
    /// Stays null until set; the BmsSendSignal getter substitutes the default instance.
    /// </summary>
    private global::SELNEVEX.TProtoBmsTriggerSendSignal bmsSendSignal_;
    
    public static TProtoStepGarravexCondition DefaultInstance {
      get { return defaultInstance; }
    }

    public override TProtoStepGarravexCondition DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TProtoStepGarravexCondition ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Descriptor and accessor table come from StepInfo and back the base class's reflection-style
    /// field access.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoStepGarravexCondition__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoStepGarravexCondition, TProtoStepGarravexCondition.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoStepGarravexCondition__FieldAccessorTable; }
    }
    
    /// <summary>
    /// The getters below return the stored value even when its has flag is false, which is then the
    /// type's default.
    /// </summary>
    public bool HasCmpType {
      get { return hasCmpType; }
    }
    [global::System.CLSCompliant(false)]
    public uint CmpType {
      get { return cmpType_; }
    }
    
    public bool HasOperatorCondition {
      get { return hasOperatorCondition; }
    }
    public global::SELNEVEX.TCndOperator OperatorCondition {
      get { return operatorCondition_; }
    }
    
    public bool HasCmpDataF {
      get { return hasCmpDataF; }
    }
    public double CmpDataF {
      get { return cmpDataF_; }
    }
    
    public bool HasJumpStepNo {
      get { return hasJumpStepNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint JumpStepNo {
      get { return jumpStepNo_; }
    }
    
    public bool HasGlobalType {
      get { return hasGlobalType; }
    }
    [global::System.CLSCompliant(false)]
    public uint GlobalType {
      get { return globalType_; }
    }
    
    public bool HasGlobalUserID {
      get { return hasGlobalUserID; }
    }
    [global::System.CLSCompliant(false)]
    public uint GlobalUserID {
      get { return globalUserID_; }
    }
    
    public bool HasSignalName {
      get { return hasSignalName; }
    }
    public string SignalName {
      get { return signalName_; }
    }
    
    public bool HasSignalUnit {
      get { return hasSignalUnit; }
    }
    public string SignalUnit {
      get { return signalUnit_; }
    }
    
    public bool HasComment {
      get { return hasComment; }
    }
    public string Comment {
      get { return comment_; }
    }
    
    public bool HasBmsSendSignal {
      get { return hasBmsSendSignal; }
    }
    public global::SELNEVEX.TProtoBmsTriggerSendSignal BmsSendSignal {
      // Never returns null: when unset, callers get the shared empty TProtoBmsTriggerSendSignal.
      get { return bmsSendSignal_ ?? global::SELNEVEX.TProtoBmsTriggerSendSignal.DefaultInstance; }
    }
    
    /// <summary>
    /// No field is required, so any combination of set fields counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes set fields in field-number order and then the unknown fields kept from parsing, so
    /// unrecognised input data is carried back out.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the cached size before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _tProtoStepGarravexConditionFieldNames;
      if (hasCmpType) {
        output.WriteUInt32(1, field_names[2], CmpType);
      }
      if (hasOperatorCondition) {
        // The enum goes out as its integer number; the name from the table serves writers that key
        // fields by name.
        output.WriteEnum(2, field_names[7], (int) OperatorCondition, OperatorCondition);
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
      if (hasSignalName) {
        output.WriteString(7, field_names[8], SignalName);
      }
      if (hasSignalUnit) {
        output.WriteString(8, field_names[9], SignalUnit);
      }
      if (hasComment) {
        output.WriteString(9, field_names[3], Comment);
      }
      if (hasBmsSendSignal) {
        // Safe to read through the getter here: the has flag is only set together with a non-null
        // message.
        output.WriteMessage(10, field_names[0], BmsSendSignal);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means "not yet computed"; a real size is never negative.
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
    /// Sums tag plus payload bytes for each set field. For example, CmpType = 5 costs 1 tag byte +
    /// 1 varint byte = 2, and a set CmpDataF always costs 1 + 8 = 9. Caching is sound because a
    /// built instance is never edited again.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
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
      if (hasSignalName) {
        size += pb::CodedOutputStream.ComputeStringSize(7, SignalName);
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
      // Unknown fields are counted because WriteTo emits them too.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Each ParseFrom overload follows one path: a fresh builder, a merge of the input, then
    /// BuildParsed.
    /// </summary>
    public static TProtoStepGarravexCondition ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TProtoStepGarravexCondition ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TProtoStepGarravexCondition ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TProtoStepGarravexCondition ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TProtoStepGarravexCondition ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TProtoStepGarravexCondition ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix before the message, so several messages can follow each other in one
    /// stream.
    /// </summary>
    public static TProtoStepGarravexCondition ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoStepGarravexCondition ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoStepGarravexCondition ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TProtoStepGarravexCondition ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance: read-only state lives in the builder's resultIsReadOnly flag, not
    /// in the message.
    /// </summary>
    private TProtoStepGarravexCondition MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoStepGarravexCondition prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<TProtoStepGarravexCondition, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance or a message already handed out), so
      /// it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoStepGarravexCondition result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// No copy happens here; copying waits for the first mutation.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoStepGarravexCondition cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write. The flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder again; with the flag already false, that call returns at once instead of
      /// copying a second time. MergeFrom copies only fields whose has flag is set. If original is
      /// the default instance, it returns immediately and leaves the fresh empty instance.
      /// </summary>
      private TProtoStepGarravexCondition PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoStepGarravexCondition original = result;
          result = new TProtoStepGarravexCondition();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Any base-class access to the message under construction first forces a private copy.
      /// </summary>
      protected override TProtoStepGarravexCondition MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the reference and returns to the shared default. Messages already built are
      /// untouched, because they were never edited in place.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied, so the two
      /// builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoStepGarravexCondition.Descriptor; }
      }
      
      public override TProtoStepGarravexCondition DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoStepGarravexCondition.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it; the next setter call copies first, so the returned
      /// message stays unchanged. Calling again with no edits in between returns the same instance.
      /// </summary>
      public override TProtoStepGarravexCondition BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same-type messages take the field-by-field path below; others go to the base class's
      /// generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoStepGarravexCondition) {
          return MergeFrom((TProtoStepGarravexCondition) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merge rules: a scalar or string is overwritten only when set in other, and unset fields
      /// keep this builder's value. The nested message is combined through MergeBmsSendSignal, and
      /// unknown fields are added. Only the exact default instance is skipped; another empty
      /// message still triggers PrepareBuilder but changes no fields.
      /// </summary>
      public override Builder MergeFrom(TProtoStepGarravexCondition other) {
        if (other == global::SELNEVEX.TProtoStepGarravexCondition.DefaultInstance) return this;
        PrepareBuilder();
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
        if (other.HasSignalName) {
          SignalName = other.SignalName;
        }
        if (other.HasSignalUnit) {
          SignalUnit = other.SignalUnit;
        }
        if (other.HasComment) {
          Comment = other.Comment;
        }
        if (other.HasBmsSendSignal) {
          MergeBmsSendSignal(other.BmsSendSignal);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Uses the empty registry, so extensions are not resolved here.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag reports end of input or an end-group tag arrives. The unknown-field
      /// builder is created only when needed, seeded with the existing unknown fields and stored
      /// back before returning.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Readers that key fields by name report tag 0 plus the name. For example, "JumpStepNo"
          // is found at index 6, maps to tag 32 and is handled by case 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoStepGarravexConditionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoStepGarravexConditionFieldTags[field_ordinal];
            else {
              // A name not in the table is kept as an unknown field instead of failing.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a field name is never valid, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group; parsing stops here and
              // leaves the rest of the input unread.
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
              // The read method's return value becomes the has flag. A field seen twice keeps the
              // later value, because each occurrence overwrites the last.
              result.hasCmpType = input.ReadUInt32(ref result.cmpType_);
              break;
            }
            case 16: {
              object unknown;
              // A number that TCndOperator defines is stored and flagged. An undefined number is
              // kept as varint field 2 among the unknown fields, so WriteTo sends it out again,
              // while hasOperatorCondition stays unchanged.
              if(input.ReadEnum(ref result.operatorCondition_, out unknown)) {
                result.hasOperatorCondition = true;
              } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              unknownFields.MergeVarintField(2, (ulong)(int)unknown);
              }
              break;
            }
            case 25: {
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
              result.hasSignalName = input.ReadString(ref result.signalName_);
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
              // A nested message that appears more than once is merged into the earlier one
              // instead of replacing it. The assignment through the builder's BmsSendSignal setter
              // also sets the has flag.
              global::SELNEVEX.TProtoBmsTriggerSendSignal.Builder subBuilder = global::SELNEVEX.TProtoBmsTriggerSendSignal.CreateBuilder();
              if (result.hasBmsSendSignal) {
                subBuilder.MergeFrom(BmsSendSignal);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              BmsSendSignal = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // Commits any unknown fields collected during the loop.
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
        get { return result.CmpType; }
        set { SetCmpType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCmpType(uint value) {
        // Every setter calls PrepareBuilder before writing, so a shared or already-built instance
        // is never altered.
        PrepareBuilder();
        result.hasCmpType = true;
        result.cmpType_ = value;
        return this;
      }
      public Builder ClearCmpType() {
        PrepareBuilder();
        result.hasCmpType = false;
        // Clearing resets both flag and value, so the getter gives 0, the same as an unset field.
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
        // coNone is the value reported for an unset OperatorCondition.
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
      
      public bool HasSignalName {
        get { return result.hasSignalName; }
      }
      public string SignalName {
        get { return result.SignalName; }
        set { SetSignalName(value); }
      }
      public Builder SetSignalName(string value) {
        // Null is rejected before PrepareBuilder runs, so a failed call makes no copy and changes
        // nothing.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSignalName = true;
        result.signalName_ = value;
        return this;
      }
      public Builder ClearSignalName() {
        PrepareBuilder();
        result.hasSignalName = false;
        // Reset to "" so the getter keeps returning a non-null string.
        result.signalName_ = "";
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
        // The builder is built at this point and the resulting message is stored.
        result.bmsSendSignal_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default nested message is already set, the two are combined: fields set in value
      /// win and the others are kept. For example, current {A} merged with value {B} gives {A, B}.
      /// Otherwise value is stored as it is.
      /// </summary>
      public Builder MergeBmsSendSignal(global::SELNEVEX.TProtoBmsTriggerSendSignal value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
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
        // Back to null; the getter then returns the default TProtoBmsTriggerSendSignal.
        result.bmsSendSignal_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading StepInfo.Descriptor forces StepInfo's static initialisation, so the descriptor and
    /// accessor table used by Descriptor and InternalFieldAccessors exist before this type is used;
    /// the comparison result is discarded.
    /// </summary>
    static TProtoStepGarravexCondition() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }
}
