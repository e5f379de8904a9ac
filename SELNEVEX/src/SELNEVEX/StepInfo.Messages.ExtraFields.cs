// Fields the 011 Proto callers use beyond the StepInfo descriptor (numbers after the highest
// existing ones: a guess). The rest of each message stands in its own file.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  public sealed partial class TProtoStepProtect : pb::GeneratedMessage<TProtoStepProtect, TProtoStepProtect.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Adds optional nested-message fields, wrapper-number fields and repeated fields to the
    /// protobuf messages TProtoStepProtect, TProtoStepSet and TProtoStepCondition, together with
    /// the Builder members that fill them. Writes happen only on a Builder: each Set, Merge, Add or
    /// Clear first calls PrepareBuilder and then updates the private backing field and has-flag of
    /// the message held in `result`, which the nested Builder may touch because nested classes can
    /// reach private members. Reads on the message test the has-flag or fall back to the type's
    /// DefaultInstance when the backing field is null. Each singular field keeps its has-flag and
    /// backing field in step: set together, cleared together.
    /// </summary>
    public const int VoltLessOnTimeFieldNumber = 125;
    /// <summary>
    /// Presence flag for field 125. It turns true only through SetVoltLessOnTime or
    /// MergeVoltLessOnTime and false only through ClearVoltLessOnTime, so it tells "set to an
    /// all-default value" apart from "never set".
    /// </summary>
    private bool hasVoltLessOnTime;
    /// <summary>
    /// Stays null until a Builder stores a value. The public getter hides that null behind
    /// DefaultInstance.
    /// </summary>
    private global::SELNEVEX.TProtoVoltOnTime voltLessOnTime_;
    /// <summary>
    /// Callers that must tell an absent limit from an empty one test this flag, because
    /// VoltLessOnTime alone cannot show the difference.
    /// </summary>
    public bool HasVoltLessOnTime {
      get { return hasVoltLessOnTime; }
    }
    public global::SELNEVEX.TProtoVoltOnTime VoltLessOnTime {
      // The null-coalescing fallback means a reader gets DefaultInstance, not null, for an unset
      // or cleared field. Reading its members is therefore possible but yields defaults.
      get { return voltLessOnTime_ ?? global::SELNEVEX.TProtoVoltOnTime.DefaultInstance; }
    }
    
    /// <summary>
    /// Uses the same nested type as VoltLessOnTime but a separate number, 126. Under the protobuf
    /// wire format a length-delimited field keeps its own key, 126*8+2 = 1010, so the two values
    /// never overwrite each other when parsed.
    /// </summary>
    public const int VoltGreaterOnTimeFieldNumber = 126;
    private bool hasVoltGreaterOnTime;
    private global::SELNEVEX.TProtoVoltOnTime voltGreaterOnTime_;
    public bool HasVoltGreaterOnTime {
      get { return hasVoltGreaterOnTime; }
    }
    public global::SELNEVEX.TProtoVoltOnTime VoltGreaterOnTime {
      // Same DefaultInstance fallback as VoltLessOnTime. The two fields share a type, so only the
      // property name shows which one a value came from.
      get { return voltGreaterOnTime_ ?? global::SELNEVEX.TProtoVoltOnTime.DefaultInstance; }
    }
    
    /// <summary>
    /// Repeated field: it has no has-flag, and an empty list is how absence shows.
    /// </summary>
    public const int VoltRiseSpeedFieldNumber = 127;
    /// <summary>
    /// Created eagerly with the message, so VoltRiseSpeedList and VoltRiseSpeedCount work on a
    /// fresh instance and report a count of 0.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoVoltRiseSpeed> voltRiseSpeed_ = new pbc::PopsicleList<global::SELNEVEX.TProtoVoltRiseSpeed>();
    /// <summary>
    /// Returns the backing list object itself, not a copy, typed as the general IList interface.
    /// </summary>
    public scg::IList<global::SELNEVEX.TProtoVoltRiseSpeed> VoltRiseSpeedList {
      get { return voltRiseSpeed_; }
    }
    public int VoltRiseSpeedCount {
      get { return voltRiseSpeed_.Count; }
    }
    public global::SELNEVEX.TProtoVoltRiseSpeed GetVoltRiseSpeed(int index) {
      // Plain list indexing: an index outside 0..Count-1 throws instead of returning a default
      // element. For a list of 3 items, index 3 fails.
      return voltRiseSpeed_[index];
    }
    
    /// <summary>
    /// Holds one TProtoVoltRiseSpeed, the same element type as the repeated VoltRiseSpeed list, but
    /// as a singular field with its own presence flag.
    /// </summary>
    public const int VoltDropFieldNumber = 128;
    private bool hasVoltDrop;
    private global::SELNEVEX.TProtoVoltRiseSpeed voltDrop_;
    public bool HasVoltDrop {
      get { return hasVoltDrop; }
    }
    public global::SELNEVEX.TProtoVoltRiseSpeed VoltDrop {
      // When unset, this yields TProtoVoltRiseSpeed.DefaultInstance, the same object a cleared
      // CurrSurge yields. Comparing the two objects therefore does not show which fields are set.
      get { return voltDrop_ ?? global::SELNEVEX.TProtoVoltRiseSpeed.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 129 reuses TProtoVoltRiseSpeed for a current-named value. The type is shared, so a
    /// merge or set on one of VoltDrop or CurrSurge never touches the other's backing field.
    /// </summary>
    public const int CurrSurgeFieldNumber = 129;
    private bool hasCurrSurge;
    private global::SELNEVEX.TProtoVoltRiseSpeed currSurge_;
    public bool HasCurrSurge {
      get { return hasCurrSurge; }
    }
    public global::SELNEVEX.TProtoVoltRiseSpeed CurrSurge {
      get { return currSurge_ ?? global::SELNEVEX.TProtoVoltRiseSpeed.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 130, a nested message with the usual presence flag and DefaultInstance fallback.
    /// </summary>
    public const int IntervalVolDeviateFieldNumber = 130;
    private bool hasIntervalVolDeviate;
    private global::SELNEVEX.TProtoIntervalVolDeviate intervalVolDeviate_;
    public bool HasIntervalVolDeviate {
      get { return hasIntervalVolDeviate; }
    }
    public global::SELNEVEX.TProtoIntervalVolDeviate IntervalVolDeviate {
      get { return intervalVolDeviate_ ?? global::SELNEVEX.TProtoIntervalVolDeviate.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 131. Its type TProtoGlobalVoltUpLow is distinct from the TProtoGlobalPowUpLow used by
    /// field 132.
    /// </summary>
    public const int GlobalVoltUpLowFieldNumber = 131;
    private bool hasGlobalVoltUpLow;
    private global::SELNEVEX.TProtoGlobalVoltUpLow globalVoltUpLow_;
    public bool HasGlobalVoltUpLow {
      get { return hasGlobalVoltUpLow; }
    }
    public global::SELNEVEX.TProtoGlobalVoltUpLow GlobalVoltUpLow {
      get { return globalVoltUpLow_ ?? global::SELNEVEX.TProtoGlobalVoltUpLow.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 132. The property is named PowUpLow while its type is TProtoGlobalPowUpLow; callers
    /// use the property name.
    /// </summary>
    public const int PowUpLowFieldNumber = 132;
    private bool hasPowUpLow;
    private global::SELNEVEX.TProtoGlobalPowUpLow powUpLow_;
    public bool HasPowUpLow {
      get { return hasPowUpLow; }
    }
    public global::SELNEVEX.TProtoGlobalPowUpLow PowUpLow {
      get { return powUpLow_ ?? global::SELNEVEX.TProtoGlobalPowUpLow.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 133, typed TProtoRateValueOnTime, with the same presence handling as the fields above.
    /// </summary>
    public const int RateValueOnTimeFieldNumber = 133;
    private bool hasRateValueOnTime;
    private global::SELNEVEX.TProtoRateValueOnTime rateValueOnTime_;
    public bool HasRateValueOnTime {
      get { return hasRateValueOnTime; }
    }
    public global::SELNEVEX.TProtoRateValueOnTime RateValueOnTime {
      get { return rateValueOnTime_ ?? global::SELNEVEX.TProtoRateValueOnTime.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 134, typed TProtoFreeCurr.
    /// </summary>
    public const int FreeCurrFieldNumber = 134;
    private bool hasFreeCurr;
    private global::SELNEVEX.TProtoFreeCurr freeCurr_;
    public bool HasFreeCurr {
      get { return hasFreeCurr; }
    }
    public global::SELNEVEX.TProtoFreeCurr FreeCurr {
      get { return freeCurr_ ?? global::SELNEVEX.TProtoFreeCurr.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 135, typed TProtoCapEngBaseValue.
    /// </summary>
    public const int CapEngBaseValueFieldNumber = 135;
    private bool hasCapEngBaseValue;
    private global::SELNEVEX.TProtoCapEngBaseValue capEngBaseValue_;
    public bool HasCapEngBaseValue {
      get { return hasCapEngBaseValue; }
    }
    public global::SELNEVEX.TProtoCapEngBaseValue CapEngBaseValue {
      get { return capEngBaseValue_ ?? global::SELNEVEX.TProtoCapEngBaseValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 136, typed TProtoAddVolt.
    /// </summary>
    public const int AddVoltFieldNumber = 136;
    private bool hasAddVolt;
    private global::SELNEVEX.TProtoAddVolt addVolt_;
    public bool HasAddVolt {
      get { return hasAddVolt; }
    }
    public global::SELNEVEX.TProtoAddVolt AddVolt {
      get { return addVolt_ ?? global::SELNEVEX.TProtoAddVolt.DefaultInstance; }
    }
    
    /// <summary>
    /// Wrapped int32: the presence flag plus the wrapper message let a stored 0 differ from "not
    /// set", which a bare int field could not show.
    /// </summary>
    public const int VolJumpValue2FieldNumber = 137;
    private bool hasVolJumpValue2;
    private global::google.protobuf.Int32Value volJumpValue2_;
    public bool HasVolJumpValue2 {
      get { return hasVolJumpValue2; }
    }
    public global::google.protobuf.Int32Value VolJumpValue2 {
      // When unset, the fallback is Int32Value.DefaultInstance, whose Value reads as 0. Check
      // HasVolJumpValue2 before treating 0 as a real setting.
      get { return volJumpValue2_ ?? global::google.protobuf.Int32Value.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 138 closes the run 125..138, which has no gaps. A new field must take a number used by
    /// no other field of this message, or parsing would mix the two.
    /// </summary>
    public const int StepStartCurrLowerDelayFieldNumber = 138;
    private bool hasStepStartCurrLowerDelay;
    private global::google.protobuf.Int32Value stepStartCurrLowerDelay_;
    public bool HasStepStartCurrLowerDelay {
      get { return hasStepStartCurrLowerDelay; }
    }
    public global::google.protobuf.Int32Value StepStartCurrLowerDelay {
      // Same wrapper fallback as VolJumpValue2: an unset delay reads as Value 0 unless
      // HasStepStartCurrLowerDelay is checked first.
      get { return stepStartCurrLowerDelay_ ?? global::google.protobuf.Int32Value.DefaultInstance; }
    }

    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepProtect, Builder> {
      /// <summary>
      /// Reads the flag straight from `result` without PrepareBuilder, because reading needs no
      /// writable message.
      /// </summary>
      public bool HasVoltLessOnTime {
        get { return result.hasVoltLessOnTime; }
      }
      /// <summary>
      /// The getter goes through the message property, so it shows DefaultInstance rather than
      /// null. The setter forwards to SetVoltLessOnTime and so rejects null the same way.
      /// </summary>
      public global::SELNEVEX.TProtoVoltOnTime VoltLessOnTime {
        get { return result.VoltLessOnTime; }
        set { SetVoltLessOnTime(value); }
      }
      /// <summary>
      /// Stores the given message reference as is. Messages are normally immutable once built, so
      /// sharing the reference is how protobuf builders hold nested values.
      /// </summary>
      public Builder SetVoltLessOnTime(global::SELNEVEX.TProtoVoltOnTime value) {
        // The null check runs before PrepareBuilder and before any field is written, so a rejected
        // call leaves the builder exactly as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        // PrepareBuilder runs before each write to `result`. Writing first would skip whatever
        // preparation it does on the message under construction.
        PrepareBuilder();
        result.hasVoltLessOnTime = true;
        result.voltLessOnTime_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the passed builder at once, so the field holds the message as it is now.
      /// Later changes to that builder do not reach this field. In the protobuf library, Build also
      /// rejects a message missing required fields.
      /// </summary>
      public Builder SetVoltLessOnTime(global::SELNEVEX.TProtoVoltOnTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVoltLessOnTime = true;
        result.voltLessOnTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines a value into the existing field instead of replacing it. Example: unset field,
      /// merge X gives X itself. Field holding A, merge X gives a copy of A with X's set fields
      /// laid over it, and repeated members appended.
      /// </summary>
      public Builder MergeVoltLessOnTime(global::SELNEVEX.TProtoVoltOnTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Both tests must hold to take the merge path. An unset field, or one equal to
        // DefaultInstance, takes the cheaper replace path below, since merging into defaults gives
        // the value itself.
        if (result.hasVoltLessOnTime &&
            result.voltLessOnTime_ != global::SELNEVEX.TProtoVoltOnTime.DefaultInstance) {
            // Uses BuildPartial rather than Build, so the merged result is stored even if required
            // fields of the nested message are still missing.
            result.voltLessOnTime_ = global::SELNEVEX.TProtoVoltOnTime.CreateBuilder(result.voltLessOnTime_).MergeFrom(value).BuildPartial();
        } else {
          // No copy is made here: the field shares the caller's message reference.
          result.voltLessOnTime_ = value;
        }
        // Set after either branch, so a successful merge always leaves the field marked present.
        result.hasVoltLessOnTime = true;
        return this;
      }
      /// <summary>
      /// Resets the field to the same state as a new message: flag false and backing field null.
      /// </summary>
      public Builder ClearVoltLessOnTime() {
        PrepareBuilder();
        result.hasVoltLessOnTime = false;
        // Nulling the reference, not only dropping the flag, makes the getter return
        // DefaultInstance again and frees the old value.
        result.voltLessOnTime_ = null;
        return this;
      }
      
      /// <summary>
      /// Like HasVoltLessOnTime, this reads the flag of the message being built and not a
      /// builder-side copy.
      /// </summary>
      public bool HasVoltGreaterOnTime {
        get { return result.hasVoltGreaterOnTime; }
      }
      /// <summary>
      /// Reads through the message getter; writes route to SetVoltGreaterOnTime, which also refuses
      /// null.
      /// </summary>
      public global::SELNEVEX.TProtoVoltOnTime VoltGreaterOnTime {
        get { return result.VoltGreaterOnTime; }
        set { SetVoltGreaterOnTime(value); }
      }
      /// <summary>
      /// Overwrites any previous VoltGreaterOnTime outright. Use MergeVoltGreaterOnTime to keep
      /// fields of the old value that the new one leaves unset.
      /// </summary>
      public Builder SetVoltGreaterOnTime(global::SELNEVEX.TProtoVoltOnTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVoltGreaterOnTime = true;
        result.voltGreaterOnTime_ = value;
        return this;
      }
      /// <summary>
      /// The builder is turned into a message at call time, with the same snapshot behaviour as
      /// SetVoltLessOnTime's builder overload.
      /// </summary>
      public Builder SetVoltGreaterOnTime(global::SELNEVEX.TProtoVoltOnTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVoltGreaterOnTime = true;
        result.voltGreaterOnTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge logic is the same as for VoltLessOnTime. Field 125 and field 126 are merged
      /// separately even though they share a type.
      /// </summary>
      public Builder MergeVoltGreaterOnTime(global::SELNEVEX.TProtoVoltOnTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVoltGreaterOnTime &&
            result.voltGreaterOnTime_ != global::SELNEVEX.TProtoVoltOnTime.DefaultInstance) {
            // A fresh builder is seeded from the current value, so the stored message before the
            // merge is not changed in place.
            result.voltGreaterOnTime_ = global::SELNEVEX.TProtoVoltOnTime.CreateBuilder(result.voltGreaterOnTime_).MergeFrom(value).BuildPartial();
        } else {
          result.voltGreaterOnTime_ = value;
        }
        result.hasVoltGreaterOnTime = true;
        return this;
      }
      /// <summary>
      /// After this, HasVoltGreaterOnTime is false and the getter returns DefaultInstance.
      /// </summary>
      public Builder ClearVoltGreaterOnTime() {
        PrepareBuilder();
        result.hasVoltGreaterOnTime = false;
        result.voltGreaterOnTime_ = null;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder and returns its list, so the caller gets the live list of the message
      /// being built and can edit it directly. It is typed IPopsicleList rather than IList.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoVoltRiseSpeed> VoltRiseSpeedList {
        get { return PrepareBuilder().voltRiseSpeed_; }
      }
      /// <summary>
      /// Counting is a read, so it skips PrepareBuilder and asks `result` directly.
      /// </summary>
      public int VoltRiseSpeedCount {
        get { return result.VoltRiseSpeedCount; }
      }
      public global::SELNEVEX.TProtoVoltRiseSpeed GetVoltRiseSpeed(int index) {
        return result.GetVoltRiseSpeed(index);
      }
      /// <summary>
      /// Replaces the element at an existing index and never inserts. With 2 elements, index 0 or 1
      /// works and index 2 throws.
      /// </summary>
      public Builder SetVoltRiseSpeed(int index, global::SELNEVEX.TProtoVoltRiseSpeed value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.voltRiseSpeed_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the element before storing it, so the list holds a message and not the builder.
      /// </summary>
      public Builder SetVoltRiseSpeed(int index, global::SELNEVEX.TProtoVoltRiseSpeed.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.voltRiseSpeed_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends at the end. Duplicates are kept as separate entries, since repeated fields are
      /// ordered lists.
      /// </summary>
      public Builder AddVoltRiseSpeed(global::SELNEVEX.TProtoVoltRiseSpeed value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.voltRiseSpeed_.Add(value);
        return this;
      }
      public Builder AddVoltRiseSpeed(global::SELNEVEX.TProtoVoltRiseSpeed.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.voltRiseSpeed_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of the sequence in enumeration order through the list's enumerable
      /// overload. An empty sequence leaves the list unchanged.
      /// </summary>
      public Builder AddRangeVoltRiseSpeed(scg::IEnumerable<global::SELNEVEX.TProtoVoltRiseSpeed> values) {
        PrepareBuilder();
        result.voltRiseSpeed_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list. With no has-flag for repeated fields, a Count of 0 is the whole cleared
      /// state.
      /// </summary>
      public Builder ClearVoltRiseSpeed() {
        PrepareBuilder();
        result.voltRiseSpeed_.Clear();
        return this;
      }
      
      /// <summary>
      /// Presence of the single VoltDrop value, independent of how many entries VoltRiseSpeedList
      /// holds.
      /// </summary>
      public bool HasVoltDrop {
        get { return result.hasVoltDrop; }
      }
      public global::SELNEVEX.TProtoVoltRiseSpeed VoltDrop {
        get { return result.VoltDrop; }
        set { SetVoltDrop(value); }
      }
      /// <summary>
      /// Sets the singular VoltDrop. Adding to the repeated list goes through AddVoltRiseSpeed
      /// instead, although the element type is the same.
      /// </summary>
      public Builder SetVoltDrop(global::SELNEVEX.TProtoVoltRiseSpeed value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVoltDrop = true;
        result.voltDrop_ = value;
        return this;
      }
      public Builder SetVoltDrop(global::SELNEVEX.TProtoVoltRiseSpeed.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVoltDrop = true;
        result.voltDrop_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as the other nested fields. Only voltDrop_ changes; CurrSurge and the
      /// repeated list are untouched.
      /// </summary>
      public Builder MergeVoltDrop(global::SELNEVEX.TProtoVoltRiseSpeed value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVoltDrop &&
            result.voltDrop_ != global::SELNEVEX.TProtoVoltRiseSpeed.DefaultInstance) {
            result.voltDrop_ = global::SELNEVEX.TProtoVoltRiseSpeed.CreateBuilder(result.voltDrop_).MergeFrom(value).BuildPartial();
        } else {
          result.voltDrop_ = value;
        }
        result.hasVoltDrop = true;
        return this;
      }
      /// <summary>
      /// Clears only VoltDrop; entries in VoltRiseSpeedList stay.
      /// </summary>
      public Builder ClearVoltDrop() {
        PrepareBuilder();
        result.hasVoltDrop = false;
        result.voltDrop_ = null;
        return this;
      }
      
      public bool HasCurrSurge {
        get { return result.hasCurrSurge; }
      }
      public global::SELNEVEX.TProtoVoltRiseSpeed CurrSurge {
        get { return result.CurrSurge; }
        set { SetCurrSurge(value); }
      }
      /// <summary>
      /// Stores the reference for field 129. The shared TProtoVoltRiseSpeed type means the same
      /// message object could sit in VoltDrop and CurrSurge at once without conflict, since
      /// messages are not edited in place here.
      /// </summary>
      public Builder SetCurrSurge(global::SELNEVEX.TProtoVoltRiseSpeed value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurrSurge = true;
        result.currSurge_ = value;
        return this;
      }
      public Builder SetCurrSurge(global::SELNEVEX.TProtoVoltRiseSpeed.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurrSurge = true;
        result.currSurge_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merging into CurrSurge combines with the current CurrSurge value only, never with
      /// VoltDrop.
      /// </summary>
      public Builder MergeCurrSurge(global::SELNEVEX.TProtoVoltRiseSpeed value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCurrSurge &&
            result.currSurge_ != global::SELNEVEX.TProtoVoltRiseSpeed.DefaultInstance) {
            result.currSurge_ = global::SELNEVEX.TProtoVoltRiseSpeed.CreateBuilder(result.currSurge_).MergeFrom(value).BuildPartial();
        } else {
          result.currSurge_ = value;
        }
        result.hasCurrSurge = true;
        return this;
      }
      /// <summary>
      /// Resets field 129 to absent.
      /// </summary>
      public Builder ClearCurrSurge() {
        PrepareBuilder();
        result.hasCurrSurge = false;
        result.currSurge_ = null;
        return this;
      }
      
      public bool HasIntervalVolDeviate {
        get { return result.hasIntervalVolDeviate; }
      }
      public global::SELNEVEX.TProtoIntervalVolDeviate IntervalVolDeviate {
        get { return result.IntervalVolDeviate; }
        set { SetIntervalVolDeviate(value); }
      }
      /// <summary>
      /// Replaces IntervalVolDeviate wholesale after the null check and PrepareBuilder.
      /// </summary>
      public Builder SetIntervalVolDeviate(global::SELNEVEX.TProtoIntervalVolDeviate value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasIntervalVolDeviate = true;
        result.intervalVolDeviate_ = value;
        return this;
      }
      public Builder SetIntervalVolDeviate(global::SELNEVEX.TProtoIntervalVolDeviate.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasIntervalVolDeviate = true;
        result.intervalVolDeviate_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Field 130 follows the merge-or-replace rule: replace when unset or equal to
      /// DefaultInstance, otherwise overlay on the current value.
      /// </summary>
      public Builder MergeIntervalVolDeviate(global::SELNEVEX.TProtoIntervalVolDeviate value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasIntervalVolDeviate &&
            result.intervalVolDeviate_ != global::SELNEVEX.TProtoIntervalVolDeviate.DefaultInstance) {
            result.intervalVolDeviate_ = global::SELNEVEX.TProtoIntervalVolDeviate.CreateBuilder(result.intervalVolDeviate_).MergeFrom(value).BuildPartial();
        } else {
          result.intervalVolDeviate_ = value;
        }
        result.hasIntervalVolDeviate = true;
        return this;
      }
      public Builder ClearIntervalVolDeviate() {
        PrepareBuilder();
        result.hasIntervalVolDeviate = false;
        result.intervalVolDeviate_ = null;
        return this;
      }
      
      public bool HasGlobalVoltUpLow {
        get { return result.hasGlobalVoltUpLow; }
      }
      public global::SELNEVEX.TProtoGlobalVoltUpLow GlobalVoltUpLow {
        get { return result.GlobalVoltUpLow; }
        set { SetGlobalVoltUpLow(value); }
      }
      /// <summary>
      /// Stores a TProtoGlobalVoltUpLow for field 131.
      /// </summary>
      public Builder SetGlobalVoltUpLow(global::SELNEVEX.TProtoGlobalVoltUpLow value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGlobalVoltUpLow = true;
        result.globalVoltUpLow_ = value;
        return this;
      }
      public Builder SetGlobalVoltUpLow(global::SELNEVEX.TProtoGlobalVoltUpLow.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGlobalVoltUpLow = true;
        result.globalVoltUpLow_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merging keeps the earlier GlobalVoltUpLow's fields unless the incoming value sets them.
      /// </summary>
      public Builder MergeGlobalVoltUpLow(global::SELNEVEX.TProtoGlobalVoltUpLow value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGlobalVoltUpLow &&
            result.globalVoltUpLow_ != global::SELNEVEX.TProtoGlobalVoltUpLow.DefaultInstance) {
            result.globalVoltUpLow_ = global::SELNEVEX.TProtoGlobalVoltUpLow.CreateBuilder(result.globalVoltUpLow_).MergeFrom(value).BuildPartial();
        } else {
          result.globalVoltUpLow_ = value;
        }
        result.hasGlobalVoltUpLow = true;
        return this;
      }
      public Builder ClearGlobalVoltUpLow() {
        PrepareBuilder();
        result.hasGlobalVoltUpLow = false;
        result.globalVoltUpLow_ = null;
        return this;
      }
      
      public bool HasPowUpLow {
        get { return result.hasPowUpLow; }
      }
      public global::SELNEVEX.TProtoGlobalPowUpLow PowUpLow {
        get { return result.PowUpLow; }
        set { SetPowUpLow(value); }
      }
      /// <summary>
      /// PowUpLow takes TProtoGlobalPowUpLow. Passing the VoltUpLow type would not compile, which
      /// keeps fields 131 and 132 apart.
      /// </summary>
      public Builder SetPowUpLow(global::SELNEVEX.TProtoGlobalPowUpLow value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPowUpLow = true;
        result.powUpLow_ = value;
        return this;
      }
      public Builder SetPowUpLow(global::SELNEVEX.TProtoGlobalPowUpLow.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPowUpLow = true;
        result.powUpLow_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as for field 131, applied to powUpLow_.
      /// </summary>
      public Builder MergePowUpLow(global::SELNEVEX.TProtoGlobalPowUpLow value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPowUpLow &&
            result.powUpLow_ != global::SELNEVEX.TProtoGlobalPowUpLow.DefaultInstance) {
            result.powUpLow_ = global::SELNEVEX.TProtoGlobalPowUpLow.CreateBuilder(result.powUpLow_).MergeFrom(value).BuildPartial();
        } else {
          result.powUpLow_ = value;
        }
        result.hasPowUpLow = true;
        return this;
      }
      public Builder ClearPowUpLow() {
        PrepareBuilder();
        result.hasPowUpLow = false;
        result.powUpLow_ = null;
        return this;
      }
      
      public bool HasRateValueOnTime {
        get { return result.hasRateValueOnTime; }
      }
      public global::SELNEVEX.TProtoRateValueOnTime RateValueOnTime {
        get { return result.RateValueOnTime; }
        set { SetRateValueOnTime(value); }
      }
      /// <summary>
      /// Sets field 133.
      /// </summary>
      public Builder SetRateValueOnTime(global::SELNEVEX.TProtoRateValueOnTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRateValueOnTime = true;
        result.rateValueOnTime_ = value;
        return this;
      }
      public Builder SetRateValueOnTime(global::SELNEVEX.TProtoRateValueOnTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRateValueOnTime = true;
        result.rateValueOnTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Overlays the new RateValueOnTime onto the stored one when one is present and differs from
      /// DefaultInstance.
      /// </summary>
      public Builder MergeRateValueOnTime(global::SELNEVEX.TProtoRateValueOnTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRateValueOnTime &&
            result.rateValueOnTime_ != global::SELNEVEX.TProtoRateValueOnTime.DefaultInstance) {
            result.rateValueOnTime_ = global::SELNEVEX.TProtoRateValueOnTime.CreateBuilder(result.rateValueOnTime_).MergeFrom(value).BuildPartial();
        } else {
          result.rateValueOnTime_ = value;
        }
        result.hasRateValueOnTime = true;
        return this;
      }
      public Builder ClearRateValueOnTime() {
        PrepareBuilder();
        result.hasRateValueOnTime = false;
        result.rateValueOnTime_ = null;
        return this;
      }
      
      public bool HasFreeCurr {
        get { return result.hasFreeCurr; }
      }
      public global::SELNEVEX.TProtoFreeCurr FreeCurr {
        get { return result.FreeCurr; }
        set { SetFreeCurr(value); }
      }
      /// <summary>
      /// Sets field 134.
      /// </summary>
      public Builder SetFreeCurr(global::SELNEVEX.TProtoFreeCurr value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFreeCurr = true;
        result.freeCurr_ = value;
        return this;
      }
      public Builder SetFreeCurr(global::SELNEVEX.TProtoFreeCurr.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFreeCurr = true;
        result.freeCurr_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for field 134. A first merge on an unset field simply stores the argument.
      /// </summary>
      public Builder MergeFreeCurr(global::SELNEVEX.TProtoFreeCurr value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFreeCurr &&
            result.freeCurr_ != global::SELNEVEX.TProtoFreeCurr.DefaultInstance) {
            result.freeCurr_ = global::SELNEVEX.TProtoFreeCurr.CreateBuilder(result.freeCurr_).MergeFrom(value).BuildPartial();
        } else {
          result.freeCurr_ = value;
        }
        result.hasFreeCurr = true;
        return this;
      }
      public Builder ClearFreeCurr() {
        PrepareBuilder();
        result.hasFreeCurr = false;
        result.freeCurr_ = null;
        return this;
      }
      
      public bool HasCapEngBaseValue {
        get { return result.hasCapEngBaseValue; }
      }
      public global::SELNEVEX.TProtoCapEngBaseValue CapEngBaseValue {
        get { return result.CapEngBaseValue; }
        set { SetCapEngBaseValue(value); }
      }
      /// <summary>
      /// Sets field 135.
      /// </summary>
      public Builder SetCapEngBaseValue(global::SELNEVEX.TProtoCapEngBaseValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCapEngBaseValue = true;
        result.capEngBaseValue_ = value;
        return this;
      }
      public Builder SetCapEngBaseValue(global::SELNEVEX.TProtoCapEngBaseValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCapEngBaseValue = true;
        result.capEngBaseValue_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for field 135 builds the combined value with BuildPartial, so missing required
      /// nested fields do not stop it.
      /// </summary>
      public Builder MergeCapEngBaseValue(global::SELNEVEX.TProtoCapEngBaseValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCapEngBaseValue &&
            result.capEngBaseValue_ != global::SELNEVEX.TProtoCapEngBaseValue.DefaultInstance) {
            result.capEngBaseValue_ = global::SELNEVEX.TProtoCapEngBaseValue.CreateBuilder(result.capEngBaseValue_).MergeFrom(value).BuildPartial();
        } else {
          result.capEngBaseValue_ = value;
        }
        result.hasCapEngBaseValue = true;
        return this;
      }
      public Builder ClearCapEngBaseValue() {
        PrepareBuilder();
        result.hasCapEngBaseValue = false;
        result.capEngBaseValue_ = null;
        return this;
      }
      
      public bool HasAddVolt {
        get { return result.hasAddVolt; }
      }
      public global::SELNEVEX.TProtoAddVolt AddVolt {
        get { return result.AddVolt; }
        set { SetAddVolt(value); }
      }
      /// <summary>
      /// Sets field 136.
      /// </summary>
      public Builder SetAddVolt(global::SELNEVEX.TProtoAddVolt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAddVolt = true;
        result.addVolt_ = value;
        return this;
      }
      public Builder SetAddVolt(global::SELNEVEX.TProtoAddVolt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAddVolt = true;
        result.addVolt_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for field 136 follows the same two-branch rule.
      /// </summary>
      public Builder MergeAddVolt(global::SELNEVEX.TProtoAddVolt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAddVolt &&
            result.addVolt_ != global::SELNEVEX.TProtoAddVolt.DefaultInstance) {
            result.addVolt_ = global::SELNEVEX.TProtoAddVolt.CreateBuilder(result.addVolt_).MergeFrom(value).BuildPartial();
        } else {
          result.addVolt_ = value;
        }
        result.hasAddVolt = true;
        return this;
      }
      public Builder ClearAddVolt() {
        PrepareBuilder();
        result.hasAddVolt = false;
        result.addVolt_ = null;
        return this;
      }
      
      public bool HasVolJumpValue2 {
        get { return result.hasVolJumpValue2; }
      }
      public global::google.protobuf.Int32Value VolJumpValue2 {
        get { return result.VolJumpValue2; }
        set { SetVolJumpValue2(value); }
      }
      /// <summary>
      /// Stores a wrapper message. A wrapper holding 0 still sets HasVolJumpValue2 to true, unlike
      /// clearing.
      /// </summary>
      public Builder SetVolJumpValue2(global::google.protobuf.Int32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVolJumpValue2 = true;
        result.volJumpValue2_ = value;
        return this;
      }
      public Builder SetVolJumpValue2(global::google.protobuf.Int32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVolJumpValue2 = true;
        result.volJumpValue2_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// For a wrapper, merging lets the incoming Value replace the stored one when protobuf merge
      /// rules count it as set. An unset field just takes the argument.
      /// </summary>
      public Builder MergeVolJumpValue2(global::google.protobuf.Int32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVolJumpValue2 &&
            result.volJumpValue2_ != global::google.protobuf.Int32Value.DefaultInstance) {
            result.volJumpValue2_ = global::google.protobuf.Int32Value.CreateBuilder(result.volJumpValue2_).MergeFrom(value).BuildPartial();
        } else {
          result.volJumpValue2_ = value;
        }
        result.hasVolJumpValue2 = true;
        return this;
      }
      /// <summary>
      /// The only way to make VolJumpValue2 absent again. Setting Value 0 does not do it.
      /// </summary>
      public Builder ClearVolJumpValue2() {
        PrepareBuilder();
        result.hasVolJumpValue2 = false;
        result.volJumpValue2_ = null;
        return this;
      }
      
      public bool HasStepStartCurrLowerDelay {
        get { return result.hasStepStartCurrLowerDelay; }
      }
      public global::google.protobuf.Int32Value StepStartCurrLowerDelay {
        get { return result.StepStartCurrLowerDelay; }
        set { SetStepStartCurrLowerDelay(value); }
      }
      /// <summary>
      /// Stores the delay wrapper for field 138 after the null check.
      /// </summary>
      public Builder SetStepStartCurrLowerDelay(global::google.protobuf.Int32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStepStartCurrLowerDelay = true;
        result.stepStartCurrLowerDelay_ = value;
        return this;
      }
      public Builder SetStepStartCurrLowerDelay(global::google.protobuf.Int32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStepStartCurrLowerDelay = true;
        result.stepStartCurrLowerDelay_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for field 138 uses the same path as VolJumpValue2's.
      /// </summary>
      public Builder MergeStepStartCurrLowerDelay(global::google.protobuf.Int32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStepStartCurrLowerDelay &&
            result.stepStartCurrLowerDelay_ != global::google.protobuf.Int32Value.DefaultInstance) {
            result.stepStartCurrLowerDelay_ = global::google.protobuf.Int32Value.CreateBuilder(result.stepStartCurrLowerDelay_).MergeFrom(value).BuildPartial();
        } else {
          result.stepStartCurrLowerDelay_ = value;
        }
        result.hasStepStartCurrLowerDelay = true;
        return this;
      }
      /// <summary>
      /// Resets field 138 so readers see HasStepStartCurrLowerDelay false and a default Value of 0.
      /// </summary>
      public Builder ClearStepStartCurrLowerDelay() {
        PrepareBuilder();
        result.hasStepStartCurrLowerDelay = false;
        result.stepStartCurrLowerDelay_ = null;
        return this;
      }
    }
  }

  public sealed partial class TProtoStepSet : pb::GeneratedMessage<TProtoStepSet, TProtoStepSet.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Field 30 of TProtoStepSet. As a length-delimited field its wire key is 30*8+2 = 242, which
    /// needs two varint bytes because it exceeds 127.
    /// </summary>
    public const int StepMinDurationFieldNumber = 30;
    private bool hasStepMinDuration;
    private global::SELNEVEX.TProtoStepMinDuration stepMinDuration_;
    public bool HasStepMinDuration {
      get { return hasStepMinDuration; }
    }
    public global::SELNEVEX.TProtoStepMinDuration StepMinDuration {
      get { return stepMinDuration_ ?? global::SELNEVEX.TProtoStepMinDuration.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 31, a float wrapper, so a stored 0.0 differs from an unset value.
    /// </summary>
    public const int ChangeCVPreFieldNumber = 31;
    private bool hasChangeCVPre;
    private global::google.protobuf.FloatValue changeCVPre_;
    public bool HasChangeCVPre {
      get { return hasChangeCVPre; }
    }
    public global::google.protobuf.FloatValue ChangeCVPre {
      // Unset reads as FloatValue.DefaultInstance, whose Value is 0.0; check HasChangeCVPre first.
      get { return changeCVPre_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Repeated field 32. The property is named BusCommTime but its elements are TProtoBMSCommTime;
    /// the list name is what callers use.
    /// </summary>
    public const int BusCommTimeFieldNumber = 32;
    /// <summary>
    /// Created with the message, so BusCommTimeCount is 0, not an error, on a fresh TProtoStepSet.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoBMSCommTime> busCommTime_ = new pbc::PopsicleList<global::SELNEVEX.TProtoBMSCommTime>();
    public scg::IList<global::SELNEVEX.TProtoBMSCommTime> BusCommTimeList {
      get { return busCommTime_; }
    }
    public int BusCommTimeCount {
      get { return busCommTime_.Count; }
    }
    public global::SELNEVEX.TProtoBMSCommTime GetBusCommTime(int index) {
      // Throws for an index outside 0..BusCommTimeCount-1, as list indexing does.
      return busCommTime_[index];
    }

    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepSet, Builder> {
      public bool HasStepMinDuration {
        get { return result.hasStepMinDuration; }
      }
      public global::SELNEVEX.TProtoStepMinDuration StepMinDuration {
        get { return result.StepMinDuration; }
        set { SetStepMinDuration(value); }
      }
      /// <summary>
      /// Replaces StepMinDuration with the given reference after the null check and PrepareBuilder.
      /// </summary>
      public Builder SetStepMinDuration(global::SELNEVEX.TProtoStepMinDuration value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStepMinDuration = true;
        result.stepMinDuration_ = value;
        return this;
      }
      public Builder SetStepMinDuration(global::SELNEVEX.TProtoStepMinDuration.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStepMinDuration = true;
        result.stepMinDuration_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Overlays onto an existing non-default StepMinDuration, else stores the argument; either
      /// way the flag ends true.
      /// </summary>
      public Builder MergeStepMinDuration(global::SELNEVEX.TProtoStepMinDuration value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStepMinDuration &&
            result.stepMinDuration_ != global::SELNEVEX.TProtoStepMinDuration.DefaultInstance) {
            result.stepMinDuration_ = global::SELNEVEX.TProtoStepMinDuration.CreateBuilder(result.stepMinDuration_).MergeFrom(value).BuildPartial();
        } else {
          result.stepMinDuration_ = value;
        }
        result.hasStepMinDuration = true;
        return this;
      }
      public Builder ClearStepMinDuration() {
        PrepareBuilder();
        result.hasStepMinDuration = false;
        result.stepMinDuration_ = null;
        return this;
      }
      
      public bool HasChangeCVPre {
        get { return result.hasChangeCVPre; }
      }
      public global::google.protobuf.FloatValue ChangeCVPre {
        get { return result.ChangeCVPre; }
        set { SetChangeCVPre(value); }
      }
      /// <summary>
      /// Sets the float wrapper. A FloatValue holding 0.0 still counts as present.
      /// </summary>
      public Builder SetChangeCVPre(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChangeCVPre = true;
        result.changeCVPre_ = value;
        return this;
      }
      public Builder SetChangeCVPre(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChangeCVPre = true;
        result.changeCVPre_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges wrapper messages with the same rule as the nested fields above.
      /// </summary>
      public Builder MergeChangeCVPre(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChangeCVPre &&
            result.changeCVPre_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.changeCVPre_ = global::google.protobuf.FloatValue.CreateBuilder(result.changeCVPre_).MergeFrom(value).BuildPartial();
        } else {
          result.changeCVPre_ = value;
        }
        result.hasChangeCVPre = true;
        return this;
      }
      /// <summary>
      /// Makes ChangeCVPre absent again, so the getter falls back to FloatValue.DefaultInstance.
      /// </summary>
      public Builder ClearChangeCVPre() {
        PrepareBuilder();
        result.hasChangeCVPre = false;
        result.changeCVPre_ = null;
        return this;
      }
      
      /// <summary>
      /// Goes through PrepareBuilder so the caller edits the live BusCommTime list of the message
      /// being built.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoBMSCommTime> BusCommTimeList {
        get { return PrepareBuilder().busCommTime_; }
      }
      public int BusCommTimeCount {
        get { return result.BusCommTimeCount; }
      }
      public global::SELNEVEX.TProtoBMSCommTime GetBusCommTime(int index) {
        return result.GetBusCommTime(index);
      }
      /// <summary>
      /// Overwrites an existing BusCommTime entry; the index must already exist.
      /// </summary>
      public Builder SetBusCommTime(int index, global::SELNEVEX.TProtoBMSCommTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.busCommTime_[index] = value;
        return this;
      }
      public Builder SetBusCommTime(int index, global::SELNEVEX.TProtoBMSCommTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.busCommTime_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one BMS communication time entry at the end of the list.
      /// </summary>
      public Builder AddBusCommTime(global::SELNEVEX.TProtoBMSCommTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.busCommTime_.Add(value);
        return this;
      }
      public Builder AddBusCommTime(global::SELNEVEX.TProtoBMSCommTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.busCommTime_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each item of the sequence in order; duplicates stay as separate entries.
      /// </summary>
      public Builder AddRangeBusCommTime(scg::IEnumerable<global::SELNEVEX.TProtoBMSCommTime> values) {
        PrepareBuilder();
        result.busCommTime_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties BusCommTime; there is no separate presence flag to reset.
      /// </summary>
      public Builder ClearBusCommTime() {
        PrepareBuilder();
        result.busCommTime_.Clear();
        return this;
      }
    }
  }

  public sealed partial class TProtoStepCondition : pb::GeneratedMessage<TProtoStepCondition, TProtoStepCondition.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Field 25 of TProtoStepCondition. As a length-delimited field its wire key is 25*8+2 = 202,
    /// which takes two varint bytes.
    /// </summary>
    public const int AutoPlcCondFieldNumber = 25;
    private bool hasAutoPlcCond;
    private global::SELNEVEX.TProtoAutoPlcCondition autoPlcCond_;
    public bool HasAutoPlcCond {
      get { return hasAutoPlcCond; }
    }
    public global::SELNEVEX.TProtoAutoPlcCondition AutoPlcCond {
      // Falls back to TProtoAutoPlcCondition.DefaultInstance, so readers get an empty condition
      // rather than null when none was set.
      get { return autoPlcCond_ ?? global::SELNEVEX.TProtoAutoPlcCondition.DefaultInstance; }
    }

    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepCondition, Builder> {
      public bool HasAutoPlcCond {
        get { return result.hasAutoPlcCond; }
      }
      public global::SELNEVEX.TProtoAutoPlcCondition AutoPlcCond {
        get { return result.AutoPlcCond; }
        set { SetAutoPlcCond(value); }
      }
      /// <summary>
      /// Stores the condition reference; a null argument is refused before any state changes.
      /// </summary>
      public Builder SetAutoPlcCond(global::SELNEVEX.TProtoAutoPlcCondition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAutoPlcCond = true;
        result.autoPlcCond_ = value;
        return this;
      }
      public Builder SetAutoPlcCond(global::SELNEVEX.TProtoAutoPlcCondition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAutoPlcCond = true;
        result.autoPlcCond_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines with an existing non-default condition, else stores the argument directly.
      /// </summary>
      public Builder MergeAutoPlcCond(global::SELNEVEX.TProtoAutoPlcCondition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAutoPlcCond &&
            result.autoPlcCond_ != global::SELNEVEX.TProtoAutoPlcCondition.DefaultInstance) {
            result.autoPlcCond_ = global::SELNEVEX.TProtoAutoPlcCondition.CreateBuilder(result.autoPlcCond_).MergeFrom(value).BuildPartial();
        } else {
          result.autoPlcCond_ = value;
        }
        result.hasAutoPlcCond = true;
        return this;
      }
      /// <summary>
      /// Clears the condition, returning HasAutoPlcCond to false and the getter to DefaultInstance.
      /// </summary>
      public Builder ClearAutoPlcCond() {
        PrepareBuilder();
        result.hasAutoPlcCond = false;
        result.autoPlcCond_ = null;
        return this;
      }
    }
  }

}

#endregion Designer generated code
