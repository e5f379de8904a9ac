/*
 * Holds the step-protection builder's members for its nested message fields and one repeated list.
 * It also holds a complete protocol-buffer message of two optional 32-bit integers, with its
 * builder, parser and serializer. Field setters, mergers and clearers call PrepareBuilder before
 * writing, which replaces a shared read-only result with a private copy so already built messages
 * are left unchanged. Merge methods combine an existing sub-message with the incoming one field by
 * field, while Set methods replace it outright. Parsing runs through the builder's stream
 * MergeFrom, and serialization computes and caches the encoded size before writing the fields in
 * number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  #region Messages
  public sealed partial class TProtoStepProtect : pb::GeneratedMessage<TProtoStepProtect, TProtoStepProtect.Builder>, ProtoInterface {
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepProtect, Builder> {
		/// <summary>
		/// Combines the incoming tail-battery message with the stored one. If a non-default value
		/// is already stored, a builder seeded with it takes the incoming fields on top, so fields
		/// set only in the old value survive. Otherwise the incoming instance is stored by
		/// reference as it is. BuildPartial is used, so no initialization check runs on the merged
		/// result.
		/// </summary>
		public Builder MergeTailBattery(global::SELNEVEX.TProtoTailBattery value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        // PrepareBuilder must run before result is touched, so that a result still shared with an
        // earlier built message is first replaced by a private copy.
        PrepareBuilder();
        if (result.hasTailBattery &&
            result.tailBattery_ != global::SELNEVEX.TProtoTailBattery.DefaultInstance) {
          result.tailBattery_ = global::SELNEVEX.TProtoTailBattery.CreateBuilder(result.tailBattery_).MergeFrom(value).BuildPartial();
        } else {
          result.tailBattery_ = value;
        }
        // The has-flag is set in both branches, so after any merge the field reports present, even
        // if the incoming message had no fields set.
        result.hasTailBattery = true;
        return this;
      }
      /// <summary>
      /// Presence goes false and the stored reference is released, so the field is no longer
      /// treated as set.
      /// </summary>
      public Builder ClearTailBattery() {
        PrepareBuilder();
        result.hasTailBattery = false;
        result.tailBattery_ = null;
        return this;
      }
	  			
      /// <summary>
      /// Reads presence straight from result without copying it.
      /// </summary>
      public bool HasBMSCommunicationErr {
        get { return result.hasBMSCommunicationErr; }
      }
      public global::google.protobuf.UInt32Value BMSCommunicationErr {
        get { return result.BMSCommunicationErr; }
        // Assigning through the property goes through SetBMSCommunicationErr, so a null value is
        // rejected the same way.
        set { SetBMSCommunicationErr(value); }
      }
      /// <summary>
      /// Replaces any earlier value outright, unlike MergeBMSCommunicationErr, which combines with
      /// it.
      /// </summary>
      public Builder SetBMSCommunicationErr(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBMSCommunicationErr = true;
        result.bMSCommunicationErr_ = value;
        return this;
      }
      public Builder SetBMSCommunicationErr(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBMSCommunicationErr = true;
        // The builder is built at this point, and the built message is stored in the field, not
        // the builder.
        result.bMSCommunicationErr_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same rule as MergeTailBattery. With a non-default wrapper already stored, the
      /// incoming wrapper's set fields are laid over it through a fresh builder; otherwise the
      /// incoming wrapper is stored as it is.
      /// </summary>
      public Builder MergeBMSCommunicationErr(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBMSCommunicationErr &&
            result.bMSCommunicationErr_ != global::google.protobuf.UInt32Value.DefaultInstance) {
          result.bMSCommunicationErr_ = global::google.protobuf.UInt32Value.CreateBuilder(result.bMSCommunicationErr_).MergeFrom(value).BuildPartial();
        } else {
          result.bMSCommunicationErr_ = value;
        }
        result.hasBMSCommunicationErr = true;
        return this;
      }
      public Builder ClearBMSCommunicationErr() {
        PrepareBuilder();
        result.hasBMSCommunicationErr = false;
        result.bMSCommunicationErr_ = null;
        return this;
      }
  
            
      /// <summary>
      /// The getter calls PrepareBuilder rather than reading result because the list it returns can
      /// be changed. Handing out the list of a shared, built message would let callers alter that
      /// message, so even a read through this property forces the copy.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoBiasDeviateCond> AdjacentVoltDropList {
        get { return PrepareBuilder().adjacentVoltDrop_; }
      }
      /// <summary>
      /// Count and indexed reads go straight to result and do not force a copy.
      /// </summary>
      public int AdjacentVoltDropCount {
        get { return result.AdjacentVoltDropCount; }
      }
      public global::SELNEVEX.TProtoBiasDeviateCond GetAdjacentVoltDrop(int index) {
        return result.GetAdjacentVoltDrop(index);
      }
      /// <summary>
      /// The index must name an existing element. The element is replaced in place and the list
      /// does not grow.
      /// </summary>
      public Builder SetAdjacentVoltDrop(int index, global::SELNEVEX.TProtoBiasDeviateCond value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.adjacentVoltDrop_[index] = value;
        return this;
      }
      public Builder SetAdjacentVoltDrop(int index, global::SELNEVEX.TProtoBiasDeviateCond.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.adjacentVoltDrop_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends after the existing elements; null is rejected before PrepareBuilder makes any
      /// copy.
      /// </summary>
      public Builder AddAdjacentVoltDrop(global::SELNEVEX.TProtoBiasDeviateCond value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.adjacentVoltDrop_.Add(value);
        return this;
      }
      public Builder AddAdjacentVoltDrop(global::SELNEVEX.TProtoBiasDeviateCond.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.adjacentVoltDrop_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the whole sequence, in its enumeration order, through the list's sequence overload
      /// of Add.
      /// </summary>
      public Builder AddRangeAdjacentVoltDrop(scg::IEnumerable<global::SELNEVEX.TProtoBiasDeviateCond> values) {
        PrepareBuilder();
        result.adjacentVoltDrop_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's private list. A message built earlier keeps its elements
      /// because PrepareBuilder copied the list first.
      /// </summary>
      public Builder ClearAdjacentVoltDrop() {
        PrepareBuilder();
        result.adjacentVoltDrop_.Clear();
        return this;
      }
	  			
      /// <summary>
      /// Presence is tracked apart from the wrapper value, so an explicitly set 0.0 can be told
      /// apart from an absent field.
      /// </summary>
      public bool HasCurSuperDiffPer {
        get { return result.hasCurSuperDiffPer; }
      }
      public global::google.protobuf.FloatValue CurSuperDiffPer {
        get { return result.CurSuperDiffPer; }
        set { SetCurSuperDiffPer(value); }
      }
      public Builder SetCurSuperDiffPer(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurSuperDiffPer = true;
        result.curSuperDiffPer_ = value;
        return this;
      }
      public Builder SetCurSuperDiffPer(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurSuperDiffPer = true;
        result.curSuperDiffPer_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Uses the same combine-or-replace rule as the other Merge methods: it combines only when a
      /// non-default value is already present.
      /// </summary>
      public Builder MergeCurSuperDiffPer(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCurSuperDiffPer &&
            result.curSuperDiffPer_ != global::google.protobuf.FloatValue.DefaultInstance) {
          result.curSuperDiffPer_ = global::google.protobuf.FloatValue.CreateBuilder(result.curSuperDiffPer_).MergeFrom(value).BuildPartial();
        } else {
          result.curSuperDiffPer_ = value;
        }
        result.hasCurSuperDiffPer = true;
        return this;
      }
      public Builder ClearCurSuperDiffPer() {
        PrepareBuilder();
        result.hasCurSuperDiffPer = false;
        result.curSuperDiffPer_ = null;
        return this;
      }
	  			
      /// <summary>
      /// Presence of this Int32Value wrapper is tracked by its own flag, independent of the wrapped
      /// number.
      /// </summary>
      public bool HasAllStopWhenFree {
        get { return result.hasAllStopWhenFree; }
      }
      public global::google.protobuf.Int32Value AllStopWhenFree {
        get { return result.AllStopWhenFree; }
        set { SetAllStopWhenFree(value); }
      }
      public Builder SetAllStopWhenFree(global::google.protobuf.Int32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAllStopWhenFree = true;
        result.allStopWhenFree_ = value;
        return this;
      }
      public Builder SetAllStopWhenFree(global::google.protobuf.Int32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAllStopWhenFree = true;
        result.allStopWhenFree_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines with the stored wrapper only when a non-default one is present; otherwise the
      /// incoming wrapper is stored by reference.
      /// </summary>
      public Builder MergeAllStopWhenFree(global::google.protobuf.Int32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAllStopWhenFree &&
            result.allStopWhenFree_ != global::google.protobuf.Int32Value.DefaultInstance) {
          result.allStopWhenFree_ = global::google.protobuf.Int32Value.CreateBuilder(result.allStopWhenFree_).MergeFrom(value).BuildPartial();
        } else {
          result.allStopWhenFree_ = value;
        }
        result.hasAllStopWhenFree = true;
        return this;
      }
      public Builder ClearAllStopWhenFree() {
        PrepareBuilder();
        result.hasAllStopWhenFree = false;
        result.allStopWhenFree_ = null;
        return this;
      }
	  			
      public bool HasCurrErrCountPrt {
        get { return result.hasCurrErrCountPrt; }
      }
      public global::SELNEVEX.CurrErrCount CurrErrCountPrt {
        get { return result.CurrErrCountPrt; }
        set { SetCurrErrCountPrt(value); }
      }
      public Builder SetCurrErrCountPrt(global::SELNEVEX.CurrErrCount value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurrErrCountPrt = true;
        result.currErrCountPrt_ = value;
        return this;
      }
      public Builder SetCurrErrCountPrt(global::SELNEVEX.CurrErrCount.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurrErrCountPrt = true;
        result.currErrCountPrt_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Example: if the stored value is {ErrCount=3, ErrRange=10} and the incoming one is
      /// {ErrCount=7}, CurrErrCount.Builder.MergeFrom copies only the fields the incoming one has,
      /// giving {ErrCount=7, ErrRange=10}. If nothing was stored, the incoming instance itself is
      /// kept.
      /// </summary>
      public Builder MergeCurrErrCountPrt(global::SELNEVEX.CurrErrCount value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCurrErrCountPrt &&
            result.currErrCountPrt_ != global::SELNEVEX.CurrErrCount.DefaultInstance) {
          result.currErrCountPrt_ = global::SELNEVEX.CurrErrCount.CreateBuilder(result.currErrCountPrt_).MergeFrom(value).BuildPartial();
        } else {
          result.currErrCountPrt_ = value;
        }
        result.hasCurrErrCountPrt = true;
        return this;
      }
      public Builder ClearCurrErrCountPrt() {
        PrepareBuilder();
        result.hasCurrErrCountPrt = false;
        result.currErrCountPrt_ = null;
        return this;
      }
	  			
			
	  }
  }
  
  /// <summary>
  /// A message with two optional int32 fields, ErrCount as field 1 and ErrRange as field 2. Each
  /// field has a has-flag, so a 0 that was set is distinct from an unset field. Instances come only
  /// from the Builder or the shared default instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CurrErrCount : pb::GeneratedMessage<CurrErrCount, CurrErrCount.Builder>, ProtoInterface {
    /// <summary>
    /// Shared empty instance. Builders start from it, and MergeFrom compares against it by
    /// reference to skip work.
    /// </summary>
    private static readonly CurrErrCount defaultInstance = new CurrErrCount().MakeReadOnly();
    /// <summary>
    /// The parser binary-searches this array, so it must stay in ordinal order; "ErrCount" sorts
    /// before "ErrRange" because 'C' &lt; 'R'. The tag array below is index-aligned with it.
    /// </summary>
    private static readonly string[] _currErrCountFieldNames = new string[] { "ErrCount", "ErrRange" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, plus wire type 0 for varints:
    /// 1&lt;&lt;3 = 8 and 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _currErrCountFieldTags = new uint[] { 8, 16 };

    #region Constructors and field accessors

    /// <summary>
    /// Touching StepInfo.Descriptor forces that class's static setup. That setup builds the
    /// descriptor and accessor table this class reads later; the comparison result is discarded.
    /// </summary>
    static CurrErrCount() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }

    private CurrErrCount() { }

    public static CurrErrCount DefaultInstance {
      get { return defaultInstance; }
    }

    public override CurrErrCount DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CurrErrCount ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The descriptor and the field accessor table below both come from StepInfo's static tables.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_CurrErrCount__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.CurrErrCount, global::SELNEVEX.CurrErrCount.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_CurrErrCount__FieldAccessorTable; }
    }
    #endregion
    
    #region Nested types
    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result may be shared with the default
    /// instance or with a message already returned by BuildPartial.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<CurrErrCount, Builder> {	
	   private bool resultIsReadOnly;
      private CurrErrCount result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
	  /// <summary>
	  /// Starts out sharing the default instance, so nothing is allocated until the first change.
	  /// </summary>
	  public Builder() {
        result = global::SELNEVEX.CurrErrCount.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by ToBuilder and CreateBuilder(prototype). The prototype is shared, and the first
      /// mutation copies it.
      /// </summary>
      internal Builder(CurrErrCount cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// resultIsReadOnly is cleared before MergeFrom(original) runs, because MergeFrom calls
      /// PrepareBuilder again; with the flag still true it would recurse. When the original is the
      /// default instance, MergeFrom returns at once, leaving the fresh empty object.
      /// </summary>
      private CurrErrCount PrepareBuilder() {
        if (resultIsReadOnly) {
          CurrErrCount original = result;
          result = new CurrErrCount();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
	  /// <summary>
	  /// Reads through result without copying. CurrErrCount always reports itself initialized.
	  /// </summary>
	  public override bool IsInitialized  {
        get { return result.IsInitialized; }
      }
      protected override CurrErrCount MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Does not call PrepareBuilder. It points back at the default instance and marks it
      /// read-only, so no copy is made.
      /// </summary>
      public override Builder Clear() {
        result = global::SELNEVEX.CurrErrCount.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing. A
      /// private, writable result is merged into a new builder instead, so the two builders never
      /// share writable state.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
	  	
	  public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.CurrErrCount.Descriptor; }
      }
      
      public override global::SELNEVEX.CurrErrCount DefaultInstanceForType {
        get { return global::SELNEVEX.CurrErrCount.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it. The next change through this builder copies first,
      /// so the returned message is not altered afterwards; calling BuildPartial again without
      /// changes returns the same instance.
      /// </summary>
      public override global::SELNEVEX.CurrErrCount BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
  
      /// <summary>
      /// Messages of any other type are handed to the base class's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is CurrErrCount) {
          return MergeFrom((CurrErrCount) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
  
      /// <summary>
      /// Only fields present in other overwrite values here; fields absent in other leave the
      /// current values as they are. Unknown fields from other are merged in as well.
      /// </summary>
      public override Builder MergeFrom(CurrErrCount other) {
        if (other == global::SELNEVEX.CurrErrCount.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasErrCount) {
          ErrCount = other.ErrCount;
        }
        if (other.HasErrRange) {
          ErrRange = other.ErrRange;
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
      /// Reads tag after tag until the input ends or an end-group tag is met.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) 	{
          // A zero tag that comes with a field name is mapped to its tag through the sorted name
          // array. A name that is not found is stored as an unknown field, and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_currErrCountFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _currErrCountFieldTags[field_ordinal];
            else {
              // The unknown-field builder is created only when first needed, and it is seeded with
              // the existing unknown fields so they are kept.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 is invalid in the wire format, so parsing stops with an exception.
            case 0:
              throw pb::InvalidProtocolBufferException.InvalidTag();
            default: {
              // An end-group tag ends this message when it is embedded as a group. Unknown fields
              // collected so far are stored before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields,
                                extensionRegistry, tag, field_name);
              break;
            }
            // The default arm sits above this case, which C# allows because matching is by value,
            // not order. ReadInt32 writes straight into the field through ref, and its return
            // value becomes the presence flag.
            case 8: {
              result.hasErrCount = input.ReadInt32(ref result.errCount_);
              break;
            }
            case 16: {
              result.hasErrRange = input.ReadInt32(ref result.errRange_);
              break;
            }
          }
        }
        // The input ended without an end-group tag, so any collected unknown fields are stored
        // here.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasErrCount {
        get { return result.hasErrCount; }
      }
      public int ErrCount {
        get { return result.ErrCount; }
        set { SetErrCount(value); }
      }
      /// <summary>
      /// Accepts any int, including 0 and negatives. The flag is set explicitly, so a 0 set here is
      /// still written out.
      /// </summary>
      public Builder SetErrCount(int value) {
        PrepareBuilder();
        result.hasErrCount = true;
        result.errCount_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 together with the flag, so later reads return 0.
      /// </summary>
      public Builder ClearErrCount() {
        PrepareBuilder();
        result.hasErrCount = false;
        result.errCount_ = 0;
        return this;
      }
      
      public bool HasErrRange {
        get { return result.hasErrRange; }
      }
      public int ErrRange {
        get { return result.ErrRange; }
        set { SetErrRange(value); }
      }
      public Builder SetErrRange(int value) {
        PrepareBuilder();
        result.hasErrRange = true;
        result.errRange_ = value;
        return this;
      }
      public Builder ClearErrRange() {
        PrepareBuilder();
        result.hasErrRange = false;
        result.errRange_ = 0;
        return this;
      }
    }
    #endregion
    
    /// <summary>
    /// Field number 1; together with wire type 0 it gives the tag 8 used by the parser.
    /// </summary>
    public const int ErrCountFieldNumber = 1;
    private bool hasErrCount;
    private int errCount_;
    public bool HasErrCount {
      get { return hasErrCount; }
    }
    public int ErrCount {
      get { return errCount_; }
    }
    
    public const int ErrRangeFieldNumber = 2;
    private bool hasErrRange;
    private int errRange_;
    public bool HasErrRange {
      get { return hasErrRange; }
    }
    public int ErrRange {
      get { return errRange_; }
    }
    
    /// <summary>
    /// Neither field is required, so the message is initialized whatever is set.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// The size is computed and memoized before writing. Only fields whose flags are set are
    /// written, in ascending field number, followed by any unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _currErrCountFieldNames;
      if (hasErrCount) {
        output.WriteInt32(1, field_names[0], ErrCount);
      }
      if (hasErrRange) {
        output.WriteInt32(2, field_names[1], ErrRange);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since a real size is never negative.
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
    /// Example: with only ErrCount=5 set, the size is 1 tag byte plus 1 varint byte, 2 in total.
    /// For ErrCount=-1, the negative int32 is encoded as a 10-byte varint, giving 11. The result is
    /// stored in memoizedSerializedSize and returned on later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasErrCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ErrCount);
      }
      if (hasErrRange) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ErrRange);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Each ParseFrom creates a fresh builder, merges the input into it and finishes with
    /// BuildParsed.
    /// </summary>
    public static CurrErrCount ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CurrErrCount ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CurrErrCount ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CurrErrCount ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CurrErrCount ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CurrErrCount ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants first read a length prefix, which lets several messages be read one
    /// after another from a single stream.
    /// </summary>
    public static CurrErrCount ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CurrErrCount ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CurrErrCount ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CurrErrCount ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance without freezing it. Read-only state is kept only by builders,
    /// which copy before any write.
    /// </summary>
    private CurrErrCount MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it on the first change, so this message is
    /// left unchanged.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CurrErrCount prototype) {
      return new Builder(prototype);
    }
  }
  
  #endregion
  
}
