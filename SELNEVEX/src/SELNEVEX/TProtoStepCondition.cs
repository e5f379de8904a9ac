/*
 * Holds one step-condition record as an immutable protocol-buffer message, with a nested Builder
 * used to create, copy, merge and parse it. Parsing runs ParseFrom → CreateBuilder →
 * Builder.MergeFrom(input), which decodes each tag into the builder's private result object;
 * BuildParsed or BuildPartial then freezes that object and returns it. Each optional field pairs a
 * value with a has-flag, so a field set to its default value is still told apart from one never
 * set, and only flagged fields are sized and written. The Builder edits on copy-on-write: it
 * shares a read-only message until the first write, then copies it. A sorted field-name array and
 * a parallel wire-tag array are shared by name-based parsing and by WriteTo.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoStepCondition : pb::GeneratedMessage<TProtoStepCondition, TProtoStepCondition.Builder>, ProtoInterface {
    #region Parsing
    /// <summary>
    /// Freezes the repeated GroupAction list so later edits to that list object are refused. Scalar
    /// and sub-message fields need no freezing, because only a Builder writes them and a Builder
    /// swaps a read-only result for a fresh copy before writing. Returning this lets the static
    /// constructor and BuildPartial use the call inline.
    /// </summary>
    private TProtoStepCondition MakeReadOnly() {
      groupAction_.MakeReadOnly();
      return this;
    }
    #endregion
    #region Construction
    /// <summary>
    /// A new builder starts from the shared default instance and copies nothing until its first
    /// write.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this message as its read-only starting point, so creating it is cheap
    /// even for a large message.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoStepCondition prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Builds the shared default instance before anything else can ask for it. It then sets up the
    /// name and tag tables that name-based parsing and WriteTo index into.
    /// </summary>
    static TProtoStepCondition() {
      defaultInstance = new TProtoStepCondition().MakeReadOnly();
      // Reading StepInfo.Descriptor runs StepInfo's type initialisation at this point; the value
      // itself is discarded.
      object o = global::SELNEVEX.StepInfo.Descriptor;
      // Names must stay in ordinal order because MergeFrom looks them up with Array.BinarySearch
      // and StringComparer.Ordinal. Each name's position must match its entry in the tag array
      // below.
      tProtoStepConditionFieldNames = new string[] { "ArrayNum", "ArrayType", "AutoPlcCond", "AuxID", "BmsSendSignal", "CmpData", "CmpDataF", "CmpType", "Environment", "ExpCode", "ExpCodeBuf", "ExpCodeName", "Func", "GlobalType", "GlobalUserID", "GlobalVarID", "GroupAction", "JumpStepNo", "OperatorCondition", "RandomMax", "RandomMin", "RateTime", "RateValue", "WaterFlow", "WaterTemp" };
      // Each tag is the field number shifted left three bits, OR'd with the wire type. Worked
      // examples: CmpType is 1<<3|0 = 8 (varint); CmpDataF is 10<<3|1 = 81 (64-bit double);
      // WaterFlow is 17<<3|5 = 141 (32-bit float); Environment is 21<<3|2 = 170
      // (length-delimited).
      tProtoStepConditionFieldTags = new uint[] { 56, 48, 202, 128, 194, 88, 81, 8, 170, 26, 18, 34, 40, 104, 112, 120, 96, 72, 64, 189, 181, 160, 157, 141, 149 };
    }
    #endregion

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepCondition, Builder> {
      /// <summary>
      /// True while result may be shared: the default instance, a prototype, or a message already
      /// handed out by BuildPartial. While it is true, result must not be written; PrepareBuilder
      /// clears it by copying first.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoStepCondition result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // No copy is made here; PrepareBuilder makes one on the first write.
        result = TProtoStepCondition.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoStepCondition cloneFrom) {
        // The caller's message is only referenced, and it is protected because the flag below
        // marks it read-only.
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Copy-on-write gate called by every mutator before it writes. For example,
      /// CreateBuilder(msg).SetFunc(5) first copies all of msg into a new private instance and then
      /// sets Func on that copy, so msg keeps its old Func. Once the flag is false, later calls
      /// return the same private instance at once.
      /// </summary>
      private TProtoStepCondition PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoStepCondition original = result;
          result = new TProtoStepCondition();
          resultIsReadOnly = false;
          // MergeFrom calls PrepareBuilder again, but the flag is already false, so there is no
          // recursion. When original is the default instance, MergeFrom returns straight away and
          // the fresh instance stays empty.
          MergeFrom(original);
        }
        return result;
      }
      /// <summary>
      /// Delegates to the message, whose IsInitialized getter returns true unconditionally.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      /// <summary>
      /// Going through PrepareBuilder means base-class code that writes into the message never
      /// touches a shared instance.
      /// </summary>
      protected override TProtoStepCondition MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Only the reference is dropped and the old object is not modified, so a message already
      /// returned by BuildPartial keeps its contents.
      /// </summary>
      public override Builder Clear() {
        result = TProtoStepCondition.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing. A
      /// private, mutable result must be copied into the new builder, or edits on one builder would
      /// show through the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        }
        return new Builder().MergeFrom(result);
      }
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoStepCondition.Descriptor; }
      }
      public override global::SELNEVEX.TProtoStepCondition DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoStepCondition.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, the builder still points at the returned object but flags it read-only. The
      /// next setter therefore copies it and leaves the caller's message unchanged. Calling
      /// BuildPartial twice with no edits in between returns the same instance.
      /// </summary>
      public override TProtoStepCondition BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      /// <summary>
      /// A message of this exact type takes the typed, field-by-field path. Any other message goes
      /// through the base class's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoStepCondition) {
          return MergeFrom((TProtoStepCondition) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      /// <summary>
      /// Merge rules: a scalar, string or bytes field set in other overwrites this one. GroupAction
      /// values are appended. Environment, BmsSendSignal and AutoPlcCond are merged field by field.
      /// Unknown fields are combined. Fields unset in other leave this builder's values alone.
      /// </summary>
      public override Builder MergeFrom(TProtoStepCondition other) {
        // This is a reference comparison. It skips the copy only for the shared default instance;
        // an empty message built separately still goes through PrepareBuilder and the checks
        // below.
        if (other == global::SELNEVEX.TProtoStepCondition.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCmpType) {
          CmpType = other.CmpType;
        }
        if (other.HasExpCodeBuf) {
          ExpCodeBuf = other.ExpCodeBuf;
        }
        if (other.HasExpCode) {
          ExpCode = other.ExpCode;
        }
        if (other.HasExpCodeName) {
          ExpCodeName = other.ExpCodeName;
        }
        if (other.HasFunc) {
          Func = other.Func;
        }
        if (other.HasArrayType) {
          ArrayType = other.ArrayType;
        }
        if (other.HasArrayNum) {
          ArrayNum = other.ArrayNum;
        }
        if (other.HasOperatorCondition) {
          OperatorCondition = other.OperatorCondition;
        }
        if (other.HasJumpStepNo) {
          JumpStepNo = other.JumpStepNo;
        }
        if (other.HasCmpDataF) {
          CmpDataF = other.CmpDataF;
        }
        if (other.HasCmpData) {
          CmpData = other.CmpData;
        }
        // Appends rather than replaces. For example, [1, 2] merged with [3] gives [1, 2, 3], and
        // duplicates are kept.
        if (other.groupAction_.Count != 0) {
          result.groupAction_.Add(other.groupAction_);
        }
        if (other.HasGlobalType) {
          GlobalType = other.GlobalType;
        }
        if (other.HasGlobalUserID) {
          GlobalUserID = other.GlobalUserID;
        }
        if (other.HasGlobalVarID) {
          GlobalVarID = other.GlobalVarID;
        }
        if (other.HasAuxID) {
          AuxID = other.AuxID;
        }
        if (other.HasWaterFlow) {
          WaterFlow = other.WaterFlow;
        }
        if (other.HasWaterTemp) {
          WaterTemp = other.WaterTemp;
        }
        if (other.HasRateValue) {
          RateValue = other.RateValue;
        }
        if (other.HasRateTime) {
          RateTime = other.RateTime;
        }
        // Merging, rather than assigning, keeps sub-fields that are set here but not in other.
        if (other.HasEnvironment) {
          MergeEnvironment(other.Environment);
        }
        if (other.HasRandomMin) {
          RandomMin = other.RandomMin;
        }
        if (other.HasRandomMax) {
          RandomMax = other.RandomMax;
        }
        if (other.HasBmsSendSignal) {
          MergeBmsSendSignal(other.BmsSendSignal);
        }
        if (other.HasAutoPlcCond) {
          MergeAutoPlcCond(other.AutoPlcCond);
        }
        // Unknown fields from other, such as unrecognised enum numbers, are carried along, so a
        // merged message re-serialises them.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      /// <summary>
      /// Parsing without extensions; same loop as the overload below.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tag/value pairs until the input ends or an end-group tag appears, writing straight
      /// into result's fields. A field repeated in the stream follows protobuf rules: the last
      /// scalar wins, repeated values accumulate, and embedded messages merge.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only on first need, and seeded from the existing unknown fields so earlier ones
        // are kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at end of input; the loop then falls through to store any
        // collected unknown fields.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a name-keyed input format. The name is mapped to its
          // binary tag so the same switch handles both forms.
          if(tag == 0 && field_name != null) {
            // A negative result means the name is not a field of this message. It is kept as an
            // unknown field instead of failing the parse.
            int field_ordinal = global::System.Array.BinarySearch(tProtoStepConditionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = tProtoStepConditionFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Cases are matched by value, so the position of default within the switch does not
          // change which tags it catches.
          switch (tag) {
            // Zero is never a valid binary tag, and a name-keyed zero that matched a field was
            // already rewritten above, so reaching here means corrupt input.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // Field 25, length-delimited. Starting the sub-builder from any value already present
            // makes a second occurrence merge into the first instead of replacing it.
            case 202: {
              global::SELNEVEX.TProtoAutoPlcCondition.Builder subBuilder = global::SELNEVEX.TProtoAutoPlcCondition.CreateBuilder();
              if (result.hasAutoPlcCond) {
                subBuilder.MergeFrom(AutoPlcCond);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AutoPlcCond = subBuilder.BuildPartial();
              break;
            }
            // Handles tags not listed here. An end-group tag ends this message early, which lets
            // this loop run inside an enclosing group. Any other tag is kept as an unknown field
            // rather than dropped.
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
            // Each Read call fills the field through ref and returns true when a value was read,
            // and that result becomes the has-flag.
            case 8: {
              result.hasCmpType = input.ReadUInt32(ref result.cmpType_);
              break;
            }
            case 18: {
              result.hasExpCodeBuf = input.ReadBytes(ref result.expCodeBuf_);
              break;
            }
            case 26: {
              result.hasExpCode = input.ReadString(ref result.expCode_);
              break;
            }
            case 34: {
              result.hasExpCodeName = input.ReadString(ref result.expCodeName_);
              break;
            }
            case 40: {
              result.hasFunc = input.ReadUInt32(ref result.func_);
              break;
            }
            case 48: {
              result.hasArrayType = input.ReadUInt32(ref result.arrayType_);
              break;
            }
            case 56: {
              result.hasArrayNum = input.ReadUInt32(ref result.arrayNum_);
              break;
            }
            // Field 8 holds an enum. ReadEnum returns false when the number is not a defined
            // TCndOperator. In that case the has-flag is left as it was and the raw number goes to
            // unknown fields under field 8, so WriteTo emits it again unchanged.
            case 64: {
              object unknown;
              if(input.ReadEnum(ref result.operatorCondition_, out unknown)) {
                result.hasOperatorCondition = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(8, (ulong)(int)unknown);
              }
              break;
            }
            case 72: {
              result.hasJumpStepNo = input.ReadUInt32(ref result.jumpStepNo_);
              break;
            }
            // Tag 81 is wire type 1, so the value is read as a fixed 8-byte double.
            case 81: {
              result.hasCmpDataF = input.ReadDouble(ref result.cmpDataF_);
              break;
            }
            case 88: {
              result.hasCmpData = input.ReadUInt32(ref result.cmpData_);
              break;
            }
            // Tag 98 is the packed, length-delimited form of field 12 and 96 is the
            // one-value-per-tag form. Both are accepted and appended to the same list.
            case 98:
            case 96: {
              input.ReadUInt32Array(tag, field_name, result.groupAction_);
              break;
            }
            case 104: {
              result.hasGlobalType = input.ReadUInt32(ref result.globalType_);
              break;
            }
            case 112: {
              result.hasGlobalUserID = input.ReadUInt32(ref result.globalUserID_);
              break;
            }
            case 120: {
              result.hasGlobalVarID = input.ReadUInt32(ref result.globalVarID_);
              break;
            }
            case 128: {
              result.hasAuxID = input.ReadUInt32(ref result.auxID_);
              break;
            }
            // Tags 141, 149, 157, 181 and 189 carry wire type 5, a fixed 4-byte float.
            case 141: {
              result.hasWaterFlow = input.ReadFloat(ref result.waterFlow_);
              break;
            }
            case 149: {
              result.hasWaterTemp = input.ReadFloat(ref result.waterTemp_);
              break;
            }
            case 157: {
              result.hasRateValue = input.ReadFloat(ref result.rateValue_);
              break;
            }
            case 160: {
              result.hasRateTime = input.ReadUInt32(ref result.rateTime_);
              break;
            }
            // Same merge-on-repeat rule as the sub-message case above, for field 21.
            case 170: {
              global::SELNEVEX.TProtoEnvironment.Builder subBuilder = global::SELNEVEX.TProtoEnvironment.CreateBuilder();
              if (result.hasEnvironment) {
                subBuilder.MergeFrom(Environment);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Environment = subBuilder.BuildPartial();
              break;
            }
            case 181: {
              result.hasRandomMin = input.ReadFloat(ref result.randomMin_);
              break;
            }
            case 189: {
              result.hasRandomMax = input.ReadFloat(ref result.randomMax_);
              break;
            }
            case 194: {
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
        
        // Stored once at the end, so unknown fields collected across the whole loop replace
        // UnknownFields in a single step.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      #region Properties
      /// <summary>
      /// Builder getters read result directly and skip PrepareBuilder, so reading never triggers a
      /// copy.
      /// </summary>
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
        PrepareBuilder();
        result.hasCmpType = true;
        result.cmpType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both value and flag. The difference shows on output: after SetCmpType(0),
      /// WriteTo emits two bytes (tag 8, value 0), but after ClearCmpType it emits nothing for this
      /// field.
      /// </summary>
      public Builder ClearCmpType() {
        PrepareBuilder();
        result.hasCmpType = false;
        result.cmpType_ = 0;
        return this;
      }
      
      public bool HasExpCodeBuf {
        get { return result.hasExpCodeBuf; }
      }
      public pb::ByteString ExpCodeBuf {
        get { return result.ExpCodeBuf; }
        set { SetExpCodeBuf(value); }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected call makes no copy and leaves
      /// result untouched.
      /// </summary>
      public Builder SetExpCodeBuf(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasExpCodeBuf = true;
        result.expCodeBuf_ = value;
        return this;
      }
      /// <summary>
      /// Resets to ByteString.Empty rather than null, so the ExpCodeBuf getter never returns null.
      /// </summary>
      public Builder ClearExpCodeBuf() {
        PrepareBuilder();
        result.hasExpCodeBuf = false;
        result.expCodeBuf_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasExpCode {
        get { return result.hasExpCode; }
      }
      public string ExpCode {
        get { return result.ExpCode; }
        set { SetExpCode(value); }
      }
      /// <summary>
      /// Strings are stored as given; they are encoded as UTF-8 only when sized or written.
      /// </summary>
      public Builder SetExpCode(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasExpCode = true;
        result.expCode_ = value;
        return this;
      }
      public Builder ClearExpCode() {
        PrepareBuilder();
        result.hasExpCode = false;
        // An empty string, not null, keeps the getter's non-null contract that SetExpCode's null
        // check enforces.
        result.expCode_ = "";
        return this;
      }
      
      public bool HasExpCodeName {
        get { return result.hasExpCodeName; }
      }
      public string ExpCodeName {
        get { return result.ExpCodeName; }
        set { SetExpCodeName(value); }
      }
      public Builder SetExpCodeName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasExpCodeName = true;
        result.expCodeName_ = value;
        return this;
      }
      public Builder ClearExpCodeName() {
        PrepareBuilder();
        result.hasExpCodeName = false;
        result.expCodeName_ = "";
        return this;
      }
      
      public bool HasFunc {
        get { return result.hasFunc; }
      }
      [global::System.CLSCompliant(false)]
      public uint Func {
        get { return result.Func; }
        set { SetFunc(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFunc(uint value) {
        PrepareBuilder();
        result.hasFunc = true;
        result.func_ = value;
        return this;
      }
      public Builder ClearFunc() {
        PrepareBuilder();
        result.hasFunc = false;
        result.func_ = 0;
        return this;
      }
      
      public bool HasArrayType {
        get { return result.hasArrayType; }
      }
      [global::System.CLSCompliant(false)]
      public uint ArrayType {
        get { return result.ArrayType; }
        set { SetArrayType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetArrayType(uint value) {
        PrepareBuilder();
        result.hasArrayType = true;
        result.arrayType_ = value;
        return this;
      }
      public Builder ClearArrayType() {
        PrepareBuilder();
        result.hasArrayType = false;
        result.arrayType_ = 0;
        return this;
      }
      
      public bool HasArrayNum {
        get { return result.hasArrayNum; }
      }
      [global::System.CLSCompliant(false)]
      public uint ArrayNum {
        get { return result.ArrayNum; }
        set { SetArrayNum(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetArrayNum(uint value) {
        PrepareBuilder();
        result.hasArrayNum = true;
        result.arrayNum_ = value;
        return this;
      }
      public Builder ClearArrayNum() {
        PrepareBuilder();
        result.hasArrayNum = false;
        result.arrayNum_ = 0;
        return this;
      }
      
      public bool HasOperatorCondition {
        get { return result.hasOperatorCondition; }
      }
      public global::SELNEVEX.TCndOperator OperatorCondition {
        get { return result.OperatorCondition; }
        set { SetOperatorCondition(value); }
      }
      /// <summary>
      /// The value is stored without a range check; an undefined enum number set here is written by
      /// its integer value.
      /// </summary>
      public Builder SetOperatorCondition(global::SELNEVEX.TCndOperator value) {
        PrepareBuilder();
        result.hasOperatorCondition = true;
        result.operatorCondition_ = value;
        return this;
      }
      public Builder ClearOperatorCondition() {
        PrepareBuilder();
        result.hasOperatorCondition = false;
        // coNone is the value reported while the field is unset.
        result.operatorCondition_ = global::SELNEVEX.TCndOperator.coNone; 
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
      
      public bool HasCmpDataF {
        get { return result.hasCmpDataF; }
      }
      public double CmpDataF {
        get { return result.CmpDataF; }
        set { SetCmpDataF(value); }
      }
      /// <summary>
      /// Stored and written as a 64-bit double; no rounding happens here.
      /// </summary>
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
      
      public bool HasCmpData {
        get { return result.hasCmpData; }
      }
      [global::System.CLSCompliant(false)]
      public uint CmpData {
        get { return result.CmpData; }
        set { SetCmpData(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCmpData(uint value) {
        PrepareBuilder();
        result.hasCmpData = true;
        result.cmpData_ = value;
        return this;
      }
      public Builder ClearCmpData() {
        PrepareBuilder();
        result.hasCmpData = false;
        result.cmpData_ = 0;
        return this;
      }
      
      /// <summary>
      /// Unlike the other getters, this one calls PrepareBuilder, because it hands out the live,
      /// mutable list. A reference kept across BuildPartial points at the list that BuildPartial
      /// froze inside the returned message, not at the builder's later copy.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> GroupActionList {
        get { return PrepareBuilder().groupAction_; }
      }
      /// <summary>
      /// Reads without copying, like the scalar getters.
      /// </summary>
      public int GroupActionCount {
        get { return result.GroupActionCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetGroupAction(int index) {
        return result.GetGroupAction(index);
      }
      /// <summary>
      /// Replaces an element in place; index must lie within the current list.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetGroupAction(int index, uint value) {
        PrepareBuilder();
        result.groupAction_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddGroupAction(uint value) {
        PrepareBuilder();
        result.groupAction_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeGroupAction(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.groupAction_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the builder's own copy; a message already built keeps its list.
      /// </summary>
      public Builder ClearGroupAction() {
        PrepareBuilder();
        result.groupAction_.Clear();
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
      
      public bool HasGlobalVarID {
        get { return result.hasGlobalVarID; }
      }
      [global::System.CLSCompliant(false)]
      public uint GlobalVarID {
        get { return result.GlobalVarID; }
        set { SetGlobalVarID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGlobalVarID(uint value) {
        PrepareBuilder();
        result.hasGlobalVarID = true;
        result.globalVarID_ = value;
        return this;
      }
      public Builder ClearGlobalVarID() {
        PrepareBuilder();
        result.hasGlobalVarID = false;
        result.globalVarID_ = 0;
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
      
      public bool HasWaterFlow {
        get { return result.hasWaterFlow; }
      }
      /// <summary>
      /// Held as a 32-bit float and written as 4 fixed bytes plus the tag.
      /// </summary>
      public float WaterFlow {
        get { return result.WaterFlow; }
        set { SetWaterFlow(value); }
      }
      public Builder SetWaterFlow(float value) {
        PrepareBuilder();
        result.hasWaterFlow = true;
        result.waterFlow_ = value;
        return this;
      }
      public Builder ClearWaterFlow() {
        PrepareBuilder();
        result.hasWaterFlow = false;
        result.waterFlow_ = 0F;
        return this;
      }
      
      public bool HasWaterTemp {
        get { return result.hasWaterTemp; }
      }
      public float WaterTemp {
        get { return result.WaterTemp; }
        set { SetWaterTemp(value); }
      }
      public Builder SetWaterTemp(float value) {
        PrepareBuilder();
        result.hasWaterTemp = true;
        result.waterTemp_ = value;
        return this;
      }
      public Builder ClearWaterTemp() {
        PrepareBuilder();
        result.hasWaterTemp = false;
        result.waterTemp_ = 0F;
        return this;
      }
      
      public bool HasRateValue {
        get { return result.hasRateValue; }
      }
      public float RateValue {
        get { return result.RateValue; }
        set { SetRateValue(value); }
      }
      public Builder SetRateValue(float value) {
        PrepareBuilder();
        result.hasRateValue = true;
        result.rateValue_ = value;
        return this;
      }
      public Builder ClearRateValue() {
        PrepareBuilder();
        result.hasRateValue = false;
        result.rateValue_ = 0F;
        return this;
      }
      
      public bool HasRateTime {
        get { return result.hasRateTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint RateTime {
        get { return result.RateTime; }
        set { SetRateTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRateTime(uint value) {
        PrepareBuilder();
        result.hasRateTime = true;
        result.rateTime_ = value;
        return this;
      }
      public Builder ClearRateTime() {
        PrepareBuilder();
        result.hasRateTime = false;
        result.rateTime_ = 0;
        return this;
      }
      
      public bool HasEnvironment {
        get { return result.hasEnvironment; }
      }
      /// <summary>
      /// When unset, this returns TProtoEnvironment.DefaultInstance, never null.
      /// </summary>
      public global::SELNEVEX.TProtoEnvironment Environment {
        get { return result.Environment; }
        set { SetEnvironment(value); }
      }
      /// <summary>
      /// Replaces the whole sub-message; use MergeEnvironment to keep existing sub-fields.
      /// </summary>
      public Builder SetEnvironment(global::SELNEVEX.TProtoEnvironment value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEnvironment = true;
        result.environment_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue at the time of the call.
      /// </summary>
      public Builder SetEnvironment(global::SELNEVEX.TProtoEnvironment.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEnvironment = true;
        result.environment_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default Environment is already present, value's set fields are merged into a
      /// copy of it. For example, existing {A} merged with {B} gives {A, B}, and where both set the
      /// same scalar field, value's wins. Otherwise value is stored as is.
      /// </summary>
      public Builder MergeEnvironment(global::SELNEVEX.TProtoEnvironment value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging into the default instance would give the same result as value itself, so that
        // case just takes value.
        if (result.hasEnvironment && result.environment_ != global::SELNEVEX.TProtoEnvironment.DefaultInstance) {
          result.environment_ = global::SELNEVEX.TProtoEnvironment.CreateBuilder(result.environment_).MergeFrom(value).BuildPartial();
        } else {
          result.environment_ = value;
        }
        result.hasEnvironment = true;
        return this;
      }
      /// <summary>
      /// Stores null; the message getter turns null back into the default instance.
      /// </summary>
      public Builder ClearEnvironment() {
        PrepareBuilder();
        result.hasEnvironment = false;
        result.environment_ = null;
        return this;
      }
      
      public bool HasRandomMin {
        get { return result.hasRandomMin; }
      }
      public float RandomMin {
        get { return result.RandomMin; }
        set { SetRandomMin(value); }
      }
      /// <summary>
      /// No check ties RandomMin to RandomMax; any float, including NaN, is stored.
      /// </summary>
      public Builder SetRandomMin(float value) {
        PrepareBuilder();
        result.hasRandomMin = true;
        result.randomMin_ = value;
        return this;
      }
      public Builder ClearRandomMin() {
        PrepareBuilder();
        result.hasRandomMin = false;
        result.randomMin_ = 0F;
        return this;
      }
      
      public bool HasRandomMax {
        get { return result.hasRandomMax; }
      }
      public float RandomMax {
        get { return result.RandomMax; }
        set { SetRandomMax(value); }
      }
      public Builder SetRandomMax(float value) {
        PrepareBuilder();
        result.hasRandomMax = true;
        result.randomMax_ = value;
        return this;
      }
      public Builder ClearRandomMax() {
        PrepareBuilder();
        result.hasRandomMax = false;
        result.randomMax_ = 0F;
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
      /// Replaces the whole sub-message, unlike MergeBmsSendSignal.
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
        result.bmsSendSignal_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeEnvironment: merge into a non-default existing value, otherwise
      /// take value.
      /// </summary>
      public Builder MergeBmsSendSignal(global::SELNEVEX.TProtoBmsTriggerSendSignal value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBmsSendSignal && result.bmsSendSignal_ != global::SELNEVEX.TProtoBmsTriggerSendSignal.DefaultInstance) {
          result.bmsSendSignal_ = global::SELNEVEX.TProtoBmsTriggerSendSignal.CreateBuilder(result.bmsSendSignal_).MergeFrom(value).BuildPartial();
        } else {
          result.bmsSendSignal_ = value;
        }
        result.hasBmsSendSignal = true;
        return this;
      }
      /// <summary>
      /// As with Environment, null here reads back as the default instance.
      /// </summary>
      public Builder ClearBmsSendSignal() {
        PrepareBuilder();
        result.hasBmsSendSignal = false;
        result.bmsSendSignal_ = null;
        return this;
      }
      #endregion
    }
    
    /// <summary>
    /// Shared, frozen instance that every new Builder starts from and that Clear returns to.
    /// </summary>
    private static readonly TProtoStepCondition defaultInstance;
    
    /// <summary>
    /// Ordinal-sorted field names, shared by name-based parsing and WriteTo.
    /// </summary>
    private static readonly string[] tProtoStepConditionFieldNames;
    /// <summary>
    /// Wire tags in the same order as the names, so one index serves both arrays.
    /// </summary>
    private static readonly uint[] tProtoStepConditionFieldTags;
    
    /// <summary>
    /// Each FieldNumber constant is the number WriteTo emits. Each has-flag records whether the
    /// field was set, which is separate from its value.
    /// </summary>
    public const int CmpTypeFieldNumber = 1;
    private bool hasCmpType;
    private uint cmpType_;
    
    public const int ExpCodeBufFieldNumber = 2;
    private bool hasExpCodeBuf;
    /// <summary>
    /// Starts as Empty so an unset ExpCodeBuf reads as empty bytes, not null.
    /// </summary>
    private pb::ByteString expCodeBuf_ = pb::ByteString.Empty;
    
    public const int ExpCodeFieldNumber = 3;
    private bool hasExpCode;
    /// <summary>
    /// Unset string fields read as an empty string.
    /// </summary>
    private string expCode_ = "";
    
    public const int ExpCodeNameFieldNumber = 4;
    private bool hasExpCodeName;
    private string expCodeName_ = "";
    
    public const int FuncFieldNumber = 5;
    private bool hasFunc;
    private uint func_;
    
    public const int ArrayTypeFieldNumber = 6;
    private bool hasArrayType;
    private uint arrayType_;
    
    public const int ArrayNumFieldNumber = 7;
    private bool hasArrayNum;
    private uint arrayNum_;
    
    public const int OperatorConditionFieldNumber = 8;
    private bool hasOperatorCondition;
    private global::SELNEVEX.TCndOperator operatorCondition_;
    
    public const int JumpStepNoFieldNumber = 9;
    private bool hasJumpStepNo;
    private uint jumpStepNo_;
    
    public const int CmpDataFFieldNumber = 10;
    private bool hasCmpDataF;
    private double cmpDataF_;
    
    public const int CmpDataFieldNumber = 11;
    private bool hasCmpData;
    private uint cmpData_;
    
    public const int GroupActionFieldNumber = 12;
    /// <summary>
    /// The repeated field has no has-flag; it counts as present exactly when Count is above zero.
    /// </summary>
    private pbc::PopsicleList<uint> groupAction_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> GroupActionList {
      get { return pbc::Lists.AsReadOnly(groupAction_); }
    }
    public int GroupActionCount {
      get { return groupAction_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetGroupAction(int index) {
      return groupAction_[index];
    }
    
    public const int GlobalTypeFieldNumber = 13;
    private bool hasGlobalType;
    private uint globalType_;
    
    public const int GlobalUserIDFieldNumber = 14;
    private bool hasGlobalUserID;
    private uint globalUserID_;
    
    public const int GlobalVarIDFieldNumber = 15;
    private bool hasGlobalVarID;
    private uint globalVarID_;
    
    public const int AuxIDFieldNumber = 16;
    private bool hasAuxID;
    private uint auxID_;
    
    public const int WaterFlowFieldNumber = 17;
    private bool hasWaterFlow;
    private float waterFlow_;
    
    public const int WaterTempFieldNumber = 18;
    private bool hasWaterTemp;
    private float waterTemp_;
    
    public const int RateValueFieldNumber = 19;
    private bool hasRateValue;
    private float rateValue_;
    
    public const int RateTimeFieldNumber = 20;
    private bool hasRateTime;
    private uint rateTime_;
    
    public const int EnvironmentFieldNumber = 21;
    private bool hasEnvironment;
    private global::SELNEVEX.TProtoEnvironment environment_;
    
    public const int RandomMinFieldNumber = 22;
    private bool hasRandomMin;
    private float randomMin_;
    
    public const int RandomMaxFieldNumber = 23;
    private bool hasRandomMax;
    private float randomMax_;
    
    public const int BmsSendSignalFieldNumber = 24;
    private bool hasBmsSendSignal;
    private global::SELNEVEX.TProtoBmsTriggerSendSignal bmsSendSignal_;
    
    /// <summary>
    /// A value of -1 means not computed yet. After CalcSerializedSize runs, the size is cached for
    /// the object's lifetime.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Private, so instances come only from the static constructor and from Builder.PrepareBuilder.
    /// </summary>
    private TProtoStepCondition() {
    }
    
    public static TProtoStepCondition DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoStepCondition DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoStepCondition ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor and the accessor table below come from StepInfo and drive reflection-style
    /// access to this message's fields.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoStepCondition__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoStepCondition, TProtoStepCondition.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoStepCondition__FieldAccessorTable; }
    }
    
    public bool HasCmpType {
      get { return hasCmpType; }
    }
    [global::System.CLSCompliant(false)]
    public uint CmpType {
      get { return cmpType_; }
    }
    
    public bool HasExpCodeBuf {
      get { return hasExpCodeBuf; }
    }
    public pb::ByteString ExpCodeBuf {
      get { return expCodeBuf_; }
    }
    
    public bool HasExpCode {
      get { return hasExpCode; }
    }
    public string ExpCode {
      get { return expCode_; }
    }
    
    public bool HasExpCodeName {
      get { return hasExpCodeName; }
    }
    public string ExpCodeName {
      get { return expCodeName_; }
    }
    
    public bool HasFunc {
      get { return hasFunc; }
    }
    [global::System.CLSCompliant(false)]
    public uint Func {
      get { return func_; }
    }
    
    public bool HasArrayType {
      get { return hasArrayType; }
    }
    [global::System.CLSCompliant(false)]
    public uint ArrayType {
      get { return arrayType_; }
    }
    
    public bool HasArrayNum {
      get { return hasArrayNum; }
    }
    [global::System.CLSCompliant(false)]
    public uint ArrayNum {
      get { return arrayNum_; }
    }
    
    public bool HasOperatorCondition {
      get { return hasOperatorCondition; }
    }
    public global::SELNEVEX.TCndOperator OperatorCondition {
      get { return operatorCondition_; }
    }
    
    public bool HasJumpStepNo {
      get { return hasJumpStepNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint JumpStepNo {
      get { return jumpStepNo_; }
    }
    
    public bool HasCmpDataF {
      get { return hasCmpDataF; }
    }
    public double CmpDataF {
      get { return cmpDataF_; }
    }
    
    public bool HasCmpData {
      get { return hasCmpData; }
    }
    [global::System.CLSCompliant(false)]
    public uint CmpData {
      get { return cmpData_; }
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
    
    public bool HasGlobalVarID {
      get { return hasGlobalVarID; }
    }
    [global::System.CLSCompliant(false)]
    public uint GlobalVarID {
      get { return globalVarID_; }
    }
    
    public bool HasAuxID {
      get { return hasAuxID; }
    }
    [global::System.CLSCompliant(false)]
    public uint AuxID {
      get { return auxID_; }
    }
    
    public bool HasWaterFlow {
      get { return hasWaterFlow; }
    }
    public float WaterFlow {
      get { return waterFlow_; }
    }
    
    public bool HasWaterTemp {
      get { return hasWaterTemp; }
    }
    public float WaterTemp {
      get { return waterTemp_; }
    }
    
    public bool HasRateValue {
      get { return hasRateValue; }
    }
    public float RateValue {
      get { return rateValue_; }
    }
    
    public bool HasRateTime {
      get { return hasRateTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint RateTime {
      get { return rateTime_; }
    }
    
    public bool HasEnvironment {
      get { return hasEnvironment; }
    }
    /// <summary>
    /// The null-coalescing fallback keeps callers from seeing null whether the field was never set
    /// or was cleared.
    /// </summary>
    public global::SELNEVEX.TProtoEnvironment Environment {
      get { return environment_ ?? global::SELNEVEX.TProtoEnvironment.DefaultInstance; }
    }
    
    public bool HasRandomMin {
      get { return hasRandomMin; }
    }
    public float RandomMin {
      get { return randomMin_; }
    }
    
    public bool HasRandomMax {
      get { return hasRandomMax; }
    }
    public float RandomMax {
      get { return randomMax_; }
    }
    
    public bool HasBmsSendSignal {
      get { return hasBmsSendSignal; }
    }
    /// <summary>
    /// Same null fallback as Environment.
    /// </summary>
    public global::SELNEVEX.TProtoBmsTriggerSendSignal BmsSendSignal {
      get { return bmsSendSignal_ ?? global::SELNEVEX.TProtoBmsTriggerSendSignal.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns true with no per-field check, so building or parsing never fails for an unset field.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes only flagged fields, in ascending field-number order. The list is written only when
    /// non-empty, and unknown fields come last. Reading the result back through MergeFrom restores
    /// the same has-flags and values.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any bytes are written.
      int size = SerializedSize;
      string[] field_names = tProtoStepConditionFieldNames;
      // The field_names index passed with each write is the field's position in the sorted name
      // array, not its field number. For example, CmpType sits at index 7. Any change to the name
      // array must be mirrored in these indices.
      if (hasCmpType) {
        output.WriteUInt32(1, field_names[7], CmpType);
      }
      if (hasExpCodeBuf) {
        output.WriteBytes(2, field_names[10], ExpCodeBuf);
      }
      if (hasExpCode) {
        output.WriteString(3, field_names[9], ExpCode);
      }
      if (hasExpCodeName) {
        output.WriteString(4, field_names[11], ExpCodeName);
      }
      if (hasFunc) {
        output.WriteUInt32(5, field_names[12], Func);
      }
      if (hasArrayType) {
        output.WriteUInt32(6, field_names[1], ArrayType);
      }
      if (hasArrayNum) {
        output.WriteUInt32(7, field_names[0], ArrayNum);
      }
      if (hasOperatorCondition) {
        // The enum is written as its integer number; the enum value itself is passed along for
        // name-keyed formats.
        output.WriteEnum(8, field_names[18], (int) OperatorCondition, OperatorCondition);
      }
      if (hasJumpStepNo) {
        output.WriteUInt32(9, field_names[17], JumpStepNo);
      }
      if (hasCmpDataF) {
        output.WriteDouble(10, field_names[6], CmpDataF);
      }
      if (hasCmpData) {
        output.WriteUInt32(11, field_names[5], CmpData);
      }
      // Each element carries its own field-12 tag, which matches the one tag byte per element
      // counted in CalcSerializedSize.
      if (groupAction_.Count > 0) {
        output.WriteUInt32Array(12, field_names[16], groupAction_);
      }
      if (hasGlobalType) {
        output.WriteUInt32(13, field_names[13], GlobalType);
      }
      if (hasGlobalUserID) {
        output.WriteUInt32(14, field_names[14], GlobalUserID);
      }
      if (hasGlobalVarID) {
        output.WriteUInt32(15, field_names[15], GlobalVarID);
      }
      if (hasAuxID) {
        output.WriteUInt32(16, field_names[3], AuxID);
      }
      if (hasWaterFlow) {
        output.WriteFloat(17, field_names[23], WaterFlow);
      }
      if (hasWaterTemp) {
        output.WriteFloat(18, field_names[24], WaterTemp);
      }
      if (hasRateValue) {
        output.WriteFloat(19, field_names[22], RateValue);
      }
      if (hasRateTime) {
        output.WriteUInt32(20, field_names[21], RateTime);
      }
      if (hasEnvironment) {
        // Sub-messages are written with a length prefix, using their own cached sizes.
        output.WriteMessage(21, field_names[8], Environment);
      }
      if (hasRandomMin) {
        output.WriteFloat(22, field_names[20], RandomMin);
      }
      if (hasRandomMax) {
        output.WriteFloat(23, field_names[19], RandomMax);
      }
      if (hasBmsSendSignal) {
        output.WriteMessage(24, field_names[4], BmsSendSignal);
      }
      // Field 25 is written last among the known fields, keeping ascending field-number order.
      if (hasAutoPlcCond) {
        output.WriteMessage(25, field_names[2], AutoPlcCond);
      }
      // This includes unrecognised enum numbers and unknown tags kept during parsing, so they
      // round-trip unchanged.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Returns the cached value when there is one; the first call computes and stores it.
    /// </summary>
    public override int SerializedSize {
      get { 
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag plus value bytes for each flagged field, with the same conditions as WriteTo, so
    /// the two stay consistent.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // For example, CmpType = 300 costs 1 tag byte plus a 2-byte varint, for 3 bytes in total.
      if (hasCmpType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, CmpType);
      }
      if (hasExpCodeBuf) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, ExpCodeBuf);
      }
      if (hasExpCode) {
        size += pb::CodedOutputStream.ComputeStringSize(3, ExpCode);
      }
      if (hasExpCodeName) {
        size += pb::CodedOutputStream.ComputeStringSize(4, ExpCodeName);
      }
      if (hasFunc) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Func);
      }
      if (hasArrayType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, ArrayType);
      }
      if (hasArrayNum) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, ArrayNum);
      }
      if (hasOperatorCondition) {
        size += pb::CodedOutputStream.ComputeEnumSize(8, (int) OperatorCondition);
      }
      if (hasJumpStepNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, JumpStepNo);
      }
      if (hasCmpDataF) {
        size += pb::CodedOutputStream.ComputeDoubleSize(10, CmpDataF);
      }
      if (hasCmpData) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, CmpData);
      }
      {
        // Data bytes plus one tag byte per element. For example, [1, 300] gives 1 + 2 data bytes
        // plus 2 tag bytes, for 5. This block runs even for an empty list, adding 0.
        int dataSize = 0;
        foreach (uint element in GroupActionList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * groupAction_.Count;
      }
      if (hasGlobalType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, GlobalType);
      }
      if (hasGlobalUserID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, GlobalUserID);
      }
      if (hasGlobalVarID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(15, GlobalVarID);
      }
      if (hasAuxID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(16, AuxID);
      }
      if (hasWaterFlow) {
        // Field numbers above 15 need a 2-byte tag. WaterFlow therefore costs 2 + 4 = 6 bytes.
        size += pb::CodedOutputStream.ComputeFloatSize(17, WaterFlow);
      }
      if (hasWaterTemp) {
        size += pb::CodedOutputStream.ComputeFloatSize(18, WaterTemp);
      }
      if (hasRateValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(19, RateValue);
      }
      if (hasRateTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(20, RateTime);
      }
      // Sub-message size includes the tag, the length prefix and the nested message's own
      // serialized size.
      if (hasEnvironment) {
        size += pb::CodedOutputStream.ComputeMessageSize(21, Environment);
      }
      if (hasRandomMin) {
        size += pb::CodedOutputStream.ComputeFloatSize(22, RandomMin);
      }
      if (hasRandomMax) {
        size += pb::CodedOutputStream.ComputeFloatSize(23, RandomMax);
      }
      if (hasBmsSendSignal) {
        size += pb::CodedOutputStream.ComputeMessageSize(24, BmsSendSignal);
      }
      if (hasAutoPlcCond) {
        size += pb::CodedOutputStream.ComputeMessageSize(AutoPlcCondFieldNumber, AutoPlcCond);
      }
      // Unknown fields are counted too, since WriteTo emits them.
      size += UnknownFields.SerializedSize;
      // Cached here, so later SerializedSize calls and WriteTo reuse it without walking the fields
      // again.
      memoizedSerializedSize = size;
      return size;
    }


    #region Parse methods

      /// <summary>
      /// Each overload makes a fresh builder, runs the parse loop on the input, and returns the
      /// frozen result. Since IsInitialized is always true, no missing-field error arises.
      /// </summary>
      public static TProtoStepCondition ParseFrom(pb::ByteString data) {
        return CreateBuilder().MergeFrom(data).BuildParsed();
      }
      public static TProtoStepCondition ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
      }
      public static TProtoStepCondition ParseFrom(byte[] data) {
        return CreateBuilder().MergeFrom(data).BuildParsed();
      }
      public static TProtoStepCondition ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
      }
    
    /// <summary>
    /// Reads the stream to its end as a single message.
    /// </summary>
    public static TProtoStepCondition ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TProtoStepCondition ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, then exactly that many bytes as one message. This allows
    /// several messages to follow one another on the same stream.
    /// </summary>
    public static TProtoStepCondition ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoStepCondition ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Parses from an already-open coded stream, consuming tags until it ends or an end-group tag
    /// appears.
    /// </summary>
    public static TProtoStepCondition ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TProtoStepCondition ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    
  }
  
  #endregion
  
}
