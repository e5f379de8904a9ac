/*
 * Holds the mutators of the TProtoStepProtect builder for its repeated unsigned-integer
 * abnormal-range lists and its optional sub-message fields, from the voltage and current rise
 * lists through the voltage-drop, delay, cycle-capacity, remark and tail-battery settings. Every
 * write first calls PrepareBuilder and then edits the shared result message in place, while plain
 * reads such as counts, indexed gets, Has flags and property getters go straight to result. Each
 * optional field is a has-flag paired with a backing field, and the two are kept in step: Set and
 * Merge raise the flag, and Clear lowers it and nulls the field. All mutators return the builder
 * itself, so calls can be chained before the message is built.
 */
namespace SELNEVEX {
    using pb = global::Google.ProtocolBuffers;
    using pbc = global::Google.ProtocolBuffers.Collections;
    using pbd = global::Google.ProtocolBuffers.Descriptors;
    using scg = global::System.Collections.Generic;
    public sealed partial class TProtoStepProtect : pb::GeneratedMessage<TProtoStepProtect, TProtoStepProtect.Builder>, ProtoInterface {
        public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepProtect, Builder> {
            /// <summary>
            /// Empties the voltage-descend abnormal list. The list object stays in place and only
            /// loses its elements, so a later Add starts again from index 0.
            /// </summary>
            public Builder ClearVolDescendAbnormal() {
                // PrepareBuilder runs before result is touched, as in every mutator in this
                // builder, so the edit lands on the result this builder goes on to build.
                PrepareBuilder();
                result.volDescendAbnormal_.Clear();
                return this;
            }
            ///<summary>
            /// 电压上升异常范围(范围内不允许上升)
            ///</summary>
            [global::System.CLSCompliant(false)]
            public pbc::IPopsicleList<uint> VolRiseAbnormalList {
                // Unlike the count and indexed getters, this getter goes through PrepareBuilder,
                // because the caller receives the live list and may mutate it directly instead of
                // going through the Add or Set methods.
                get { return PrepareBuilder().volRiseAbnormal_; }
            }
            ///<summary>
            /// 电压上升异常范围(范围内不允许上升)
            ///</summary>
            public int VolRiseAbnormalCount {
                // Read-only, so it skips PrepareBuilder and asks result for the current length,
                // which also counts values added through the list returned above.
                get { return result.VolRiseAbnormalCount; }
            }
            ///<summary>
            /// 电压上升异常范围(范围内不允许上升)
            ///</summary>
            [global::System.CLSCompliant(false)]
            public uint GetVolRiseAbnormal(int index) {
                // Valid indices run from 0 to VolRiseAbnormalCount minus 1, and out-of-range
                // handling is left to result's getter.
                return result.GetVolRiseAbnormal(index);
            }
            ///<summary>
            /// 电压上升异常范围(范围内不允许上升)
            ///</summary>
            [global::System.CLSCompliant(false)]
            public Builder SetVolRiseAbnormal(int index, uint value) {
                // Replaces an existing element and never grows the list. For example, with the
                // list at [10, 20], SetVolRiseAbnormal(1, 25) gives [10, 25], while index 2 is
                // past the end and is rejected by the list indexer.
                PrepareBuilder();
                // The write goes to the backing list field directly, the same list that
                // VolRiseAbnormalList hands out.
                result.volRiseAbnormal_[index] = value;
                return this;
            }
            ///<summary>
            /// 电压上升异常范围(范围内不允许上升)
            ///</summary>
            [global::System.CLSCompliant(false)]
            public Builder AddVolRiseAbnormal(uint value) {
                PrepareBuilder();
                // Appends at the end. Duplicate values are kept, so adding 10 twice to an empty
                // list leaves two elements.
                result.volRiseAbnormal_.Add(value);
                return this;
            }
            ///<summary>
            /// 电压上升异常范围(范围内不允许上升)
            ///</summary>
            [global::System.CLSCompliant(false)]
            public Builder AddRangeVolRiseAbnormal(scg::IEnumerable<uint> values) {
                PrepareBuilder();
                // The IEnumerable overload of the list's Add appends all values in the order they
                // are enumerated. For example, [10, 20] followed by values {30, 40} becomes [10,
                // 20, 30, 40].
                result.volRiseAbnormal_.Add(values);
                return this;
            }
            ///<summary>
            /// 电压上升异常范围(范围内不允许上升)
            ///</summary>
            public Builder ClearVolRiseAbnormal() {
                PrepareBuilder();
                // Removes every value, after which VolRiseAbnormalCount reports 0.
                result.volRiseAbnormal_.Clear();
                return this;
            }
            ///<summary>
            /// 电流上升异常范围(范围内不允许上升)
            ///</summary>
            [global::System.CLSCompliant(false)]
            public pbc::IPopsicleList<uint> CurRiseAbnormalList {
                // Works like VolRiseAbnormalList but for the current-rise list: it prepares the
                // builder first because the returned list can be changed by the caller.
                get { return PrepareBuilder().curRiseAbnormal_; }
            }
            ///<summary>
            /// 电流上升异常范围(范围内不允许上升)
            ///</summary>
            public int CurRiseAbnormalCount {
                // Reads straight from result without preparing the builder, so calling it never
                // changes builder state.
                get { return result.CurRiseAbnormalCount; }
            }
            ///<summary>
            /// 电流上升异常范围(范围内不允许上升)
            ///</summary>
            [global::System.CLSCompliant(false)]
            public uint GetCurRiseAbnormal(int index) {
                // Index must be below CurRiseAbnormalCount.
                return result.GetCurRiseAbnormal(index);
            }
            ///<summary>
            /// 电流上升异常范围(范围内不允许上升)
            ///</summary>
            [global::System.CLSCompliant(false)]
            public Builder SetCurRiseAbnormal(int index, uint value) {
                PrepareBuilder();
                // Overwrites in place and does not append. For example, [5, 7] with
                // SetCurRiseAbnormal(0, 6) becomes [6, 7].
                result.curRiseAbnormal_[index] = value;
                return this;
            }
            ///<summary>
            /// 电流上升异常范围(范围内不允许上升)
            ///</summary>
            [global::System.CLSCompliant(false)]
            public Builder AddCurRiseAbnormal(uint value) {
                PrepareBuilder();
                // Appends one current-rise value after the existing ones. Duplicates are allowed.
                result.curRiseAbnormal_.Add(value);
                return this;
            }
            ///<summary>
            /// 电流上升异常范围(范围内不允许上升)
            ///</summary>
            [global::System.CLSCompliant(false)]
            public Builder AddRangeCurRiseAbnormal(scg::IEnumerable<uint> values) {
                PrepareBuilder();
                // Appends the whole sequence after the existing entries, keeping the enumeration
                // order.
                result.curRiseAbnormal_.Add(values);
                return this;
            }
            ///<summary>
            /// 电流上升异常范围(范围内不允许上升)
            ///</summary>
            public Builder ClearCurRiseAbnormal() {
                PrepareBuilder();
                // Leaves the list empty but still present, so CurRiseAbnormalList keeps returning
                // a usable list afterwards.
                result.curRiseAbnormal_.Clear();
                return this;
            }
            /// <summary>
            /// Reports the has-flag, not whether the stored value differs from a default. A field
            /// set to a message with no content still reports true.
            /// </summary>
            public bool HasPrtVoltDrop {
                get { return result.hasPrtVoltDrop; }
            }
            /// <summary>
            /// The setter forwards to SetPrtVoltDrop, so assigning null through the property is
            /// rejected by the same null check.
            /// </summary>
            public global::SELNEVEX.TProtoPrtVoltDrop PrtVoltDrop {
                get { return result.PrtVoltDrop; }
                set { SetPrtVoltDrop(value); }
            }
            public Builder SetPrtVoltDrop(global::SELNEVEX.TProtoPrtVoltDrop value) {
                // The null check comes before PrepareBuilder, so a rejected argument leaves the
                // builder exactly as it was.
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasPrtVoltDrop = true;
                // The given message is stored as the field value, and the flag is raised together
                // with it so that HasPrtVoltDrop matches.
                result.prtVoltDrop_ = value;
                return this;
            }
            /// <summary>
            /// The builder overload stores builderForValue.Build(), which, unlike the BuildPartial
            /// used by the Merge methods, is the library's checked build, so an incomplete
            /// sub-builder can fail here before any field is changed.
            /// </summary>
            public Builder SetPrtVoltDrop(global::SELNEVEX.TProtoPrtVoltDrop.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasPrtVoltDrop = true;
                result.prtVoltDrop_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Combines value with what is already held instead of replacing it, with the library's
            /// MergeFrom rules deciding which parts of value override the existing ones.
            /// </summary>
            public Builder MergePrtVoltDrop(global::SELNEVEX.TProtoPrtVoltDrop value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // A merge is needed only when the field is set and holds something other than
                // DefaultInstance. Otherwise there is nothing to combine, and value is stored as
                // is.
                if (result.hasPrtVoltDrop &&
                  result.prtVoltDrop_ != global::SELNEVEX.TProtoPrtVoltDrop.DefaultInstance) {
                    // Copies the existing message into a new builder, merges value on top of it
                    // and builds with BuildPartial, so the merged result skips the completeness
                    // check that Build applies.
                    result.prtVoltDrop_ = global::SELNEVEX.TProtoPrtVoltDrop.CreateBuilder(result.prtVoltDrop_).MergeFrom(value).BuildPartial();
                }
                else {
                    // Covers both the unset case and the DefaultInstance case. For example,
                    // merging into a field just cleared by ClearPrtVoltDrop simply stores value.
                    result.prtVoltDrop_ = value;
                }
                // The flag is raised on both branches, so after any Merge the field counts as
                // present.
                result.hasPrtVoltDrop = true;
                return this;
            }
            /// <summary>
            /// Returns the field to its unset state, and a later Merge on it then acts like a plain
            /// Set.
            /// </summary>
            public Builder ClearPrtVoltDrop() {
                PrepareBuilder();
                result.hasPrtVoltDrop = false;
                // Nulling the backing field along with lowering the flag keeps the two in step, so
                // the old sub-message is no longer held.
                result.prtVoltDrop_ = null;
                return this;
            }
            /// <summary>
            /// Reports the voltage-interval-deviation has-flag, which is raised by its Set and
            /// Merge methods and lowered by its Clear.
            /// </summary>
            public bool HasVoltIntervalDeviation {
                get { return result.hasVoltIntervalDeviation; }
            }
            public global::SELNEVEX.TProtoVoltIntervalDeviation VoltIntervalDeviation {
                get { return result.VoltIntervalDeviation; }
                // Property assignment goes through SetVoltIntervalDeviation and takes on its null
                // check and flag update.
                set { SetVoltIntervalDeviation(value); }
            }
            public Builder SetVoltIntervalDeviation(global::SELNEVEX.TProtoVoltIntervalDeviation value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasVoltIntervalDeviation = true;
                result.voltIntervalDeviation_ = value;
                return this;
            }
            public Builder SetVoltIntervalDeviation(global::SELNEVEX.TProtoVoltIntervalDeviation.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasVoltIntervalDeviation = true;
                // Build() runs on the supplied sub-builder before anything is written, so a
                // failing build leaves both the flag and the field unchanged.
                result.voltIntervalDeviation_ = builderForValue.Build();
                return this;
            }
            public Builder MergeVoltIntervalDeviation(global::SELNEVEX.TProtoVoltIntervalDeviation value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // The two-part test decides between merging into the existing deviation message
                // and storing value directly.
                if (result.hasVoltIntervalDeviation &&
                  result.voltIntervalDeviation_ != global::SELNEVEX.TProtoVoltIntervalDeviation.DefaultInstance) {
                    // The existing message is used only as the base of a new builder, and the
                    // merged copy produced by BuildPartial replaces it in the field.
                    result.voltIntervalDeviation_ = global::SELNEVEX.TProtoVoltIntervalDeviation.CreateBuilder(result.voltIntervalDeviation_).MergeFrom(value).BuildPartial();
                }
                else {
                    result.voltIntervalDeviation_ = value;
                }
                result.hasVoltIntervalDeviation = true;
                return this;
            }
            public Builder ClearVoltIntervalDeviation() {
                PrepareBuilder();
                result.hasVoltIntervalDeviation = false;
                // Unsets the field by lowering the flag and dropping the stored message together.
                result.voltIntervalDeviation_ = null;
                return this;
            }
            /// <summary>
            /// Because the value is held in a UInt32Value wrapper, this flag tells "not set" apart
            /// from a wrapper that holds 0.
            /// </summary>
            public bool HasStepStartVoltDelay {
                get { return result.hasStepStartVoltDelay; }
            }
            /// <summary>
            /// The getter reads result's property rather than the raw field, so what it returns
            /// after ClearStepStartVoltDelay is decided by that property.
            /// </summary>
            public global::google.protobuf.UInt32Value StepStartVoltDelay {
                get { return result.StepStartVoltDelay; }
                set { SetStepStartVoltDelay(value); }
            }
            public Builder SetStepStartVoltDelay(global::google.protobuf.UInt32Value value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasStepStartVoltDelay = true;
                // Stores the wrapper as given. The number inside it is not checked or limited
                // here.
                result.stepStartVoltDelay_ = value;
                return this;
            }
            public Builder SetStepStartVoltDelay(global::google.protobuf.UInt32Value.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasStepStartVoltDelay = true;
                result.stepStartVoltDelay_ = builderForValue.Build();
                return this;
            }
            public Builder MergeStepStartVoltDelay(global::google.protobuf.UInt32Value value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasStepStartVoltDelay &&
                  result.stepStartVoltDelay_ != global::google.protobuf.UInt32Value.DefaultInstance) {
                    // For wrappers, a merge lets value's number override the existing one. For
                    // example, an existing delay of 5 merged with a wrapper holding 8 ends up as
                    // 8.
                    result.stepStartVoltDelay_ = global::google.protobuf.UInt32Value.CreateBuilder(result.stepStartVoltDelay_).MergeFrom(value).BuildPartial();
                }
                else {
                    result.stepStartVoltDelay_ = value;
                }
                result.hasStepStartVoltDelay = true;
                return this;
            }
            public Builder ClearStepStartVoltDelay() {
                PrepareBuilder();
                // After this call HasStepStartVoltDelay is false until the next Set or Merge.
                result.hasStepStartVoltDelay = false;
                result.stepStartVoltDelay_ = null;
                return this;
            }
            /// <summary>
            /// Same wrapper-plus-flag pattern as the voltage delay, but it tracks the current start
            /// delay on its own, so setting one delay never sets the other.
            /// </summary>
            public bool HasStepStartCurrDelay {
                get { return result.hasStepStartCurrDelay; }
            }
            public global::google.protobuf.UInt32Value StepStartCurrDelay {
                get { return result.StepStartCurrDelay; }
                set { SetStepStartCurrDelay(value); }
            }
            public Builder SetStepStartCurrDelay(global::google.protobuf.UInt32Value value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasStepStartCurrDelay = true;
                result.stepStartCurrDelay_ = value;
                return this;
            }
            public Builder SetStepStartCurrDelay(global::google.protobuf.UInt32Value.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasStepStartCurrDelay = true;
                // Build() is called on the wrapper builder before the flag is raised, so a throw
                // here leaves the builder unchanged.
                result.stepStartCurrDelay_ = builderForValue.Build();
                return this;
            }
            public Builder MergeStepStartCurrDelay(global::google.protobuf.UInt32Value value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasStepStartCurrDelay &&
                  result.stepStartCurrDelay_ != global::google.protobuf.UInt32Value.DefaultInstance) {
                    // An existing current delay is combined with value through a fresh wrapper
                    // builder and then replaced by the BuildPartial result.
                    result.stepStartCurrDelay_ = global::google.protobuf.UInt32Value.CreateBuilder(result.stepStartCurrDelay_).MergeFrom(value).BuildPartial();
                }
                else {
                    result.stepStartCurrDelay_ = value;
                }
                result.hasStepStartCurrDelay = true;
                return this;
            }
            public Builder ClearStepStartCurrDelay() {
                PrepareBuilder();
                result.hasStepStartCurrDelay = false;
                result.stepStartCurrDelay_ = null;
                return this;
            }
            /// <summary>
            /// Has-flag for the charge/discharge time setting, which is also held in a UInt32Value
            /// wrapper.
            /// </summary>
            public bool HasChgDchgTimePrt {
                get { return result.hasChgDchgTimePrt; }
            }
            public global::google.protobuf.UInt32Value ChgDchgTimePrt {
                get { return result.ChgDchgTimePrt; }
                set { SetChgDchgTimePrt(value); }
            }
            public Builder SetChgDchgTimePrt(global::google.protobuf.UInt32Value value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasChgDchgTimePrt = true;
                // Only the reference to the given wrapper is assigned here. The number it carries
                // is passed on unchanged.
                result.chgDchgTimePrt_ = value;
                return this;
            }
            public Builder SetChgDchgTimePrt(global::google.protobuf.UInt32Value.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasChgDchgTimePrt = true;
                result.chgDchgTimePrt_ = builderForValue.Build();
                return this;
            }
            public Builder MergeChgDchgTimePrt(global::google.protobuf.UInt32Value value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // When the field is unset, this check fails and the wrapper is taken directly
                // instead of merged.
                if (result.hasChgDchgTimePrt &&
                  result.chgDchgTimePrt_ != global::google.protobuf.UInt32Value.DefaultInstance) {
                    result.chgDchgTimePrt_ = global::google.protobuf.UInt32Value.CreateBuilder(result.chgDchgTimePrt_).MergeFrom(value).BuildPartial();
                }
                else {
                    result.chgDchgTimePrt_ = value;
                }
                result.hasChgDchgTimePrt = true;
                return this;
            }
            public Builder ClearChgDchgTimePrt() {
                PrepareBuilder();
                result.hasChgDchgTimePrt = false;
                result.chgDchgTimePrt_ = null;
                return this;
            }
            /// <summary>
            /// Has-flag for the start-voltage-rate sub-message, which is a project message type
            /// rather than a wrapper.
            /// </summary>
            public bool HasChgDchgStartVoltRate {
                get { return result.hasChgDchgStartVoltRate; }
            }
            public global::SELNEVEX.TProtoChgDchgStartVoltRate ChgDchgStartVoltRate {
                get { return result.ChgDchgStartVoltRate; }
                set { SetChgDchgStartVoltRate(value); }
            }
            public Builder SetChgDchgStartVoltRate(global::SELNEVEX.TProtoChgDchgStartVoltRate value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasChgDchgStartVoltRate = true;
                result.chgDchgStartVoltRate_ = value;
                return this;
            }
            public Builder SetChgDchgStartVoltRate(global::SELNEVEX.TProtoChgDchgStartVoltRate.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasChgDchgStartVoltRate = true;
                result.chgDchgStartVoltRate_ = builderForValue.Build();
                return this;
            }
            public Builder MergeChgDchgStartVoltRate(global::SELNEVEX.TProtoChgDchgStartVoltRate value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasChgDchgStartVoltRate &&
                  result.chgDchgStartVoltRate_ != global::SELNEVEX.TProtoChgDchgStartVoltRate.DefaultInstance) {
                    // Sub-fields that are present in value take effect over the existing rate
                    // message, following the library's merge rules.
                    result.chgDchgStartVoltRate_ = global::SELNEVEX.TProtoChgDchgStartVoltRate.CreateBuilder(result.chgDchgStartVoltRate_).MergeFrom(value).BuildPartial();
                }
                else {
                    result.chgDchgStartVoltRate_ = value;
                }
                result.hasChgDchgStartVoltRate = true;
                return this;
            }
            public Builder ClearChgDchgStartVoltRate() {
                PrepareBuilder();
                result.hasChgDchgStartVoltRate = false;
                // Clearing resets only this field and leaves the other optional fields and both
                // lists untouched.
                result.chgDchgStartVoltRate_ = null;
                return this;
            }
            /// <summary>
            /// CycleCCapChange, CycleDCapChange and CycleEndCCap share the TProtoCycleCap type but
            /// are three separate fields, each with its own flag and backing member, so setting one
            /// never fills the others.
            /// </summary>
            public bool HasCycleCCapChange {
                get { return result.hasCycleCCapChange; }
            }
            public global::SELNEVEX.TProtoCycleCap CycleCCapChange {
                get { return result.CycleCCapChange; }
                set { SetCycleCCapChange(value); }
            }
            public Builder SetCycleCCapChange(global::SELNEVEX.TProtoCycleCap value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasCycleCCapChange = true;
                // Assigns only the charge-capacity-change slot.
                result.cycleCCapChange_ = value;
                return this;
            }
            public Builder SetCycleCCapChange(global::SELNEVEX.TProtoCycleCap.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasCycleCCapChange = true;
                result.cycleCCapChange_ = builderForValue.Build();
                return this;
            }
            public Builder MergeCycleCCapChange(global::SELNEVEX.TProtoCycleCap value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasCycleCCapChange &&
                  result.cycleCCapChange_ != global::SELNEVEX.TProtoCycleCap.DefaultInstance) {
                    // Merging affects only cycleCCapChange_, even when a TProtoCycleCap with the
                    // same content sits in one of the sibling fields.
                    result.cycleCCapChange_ = global::SELNEVEX.TProtoCycleCap.CreateBuilder(result.cycleCCapChange_).MergeFrom(value).BuildPartial();
                }
                else {
                    result.cycleCCapChange_ = value;
                }
                result.hasCycleCCapChange = true;
                return this;
            }
            public Builder ClearCycleCCapChange() {
                PrepareBuilder();
                result.hasCycleCCapChange = false;
                result.cycleCCapChange_ = null;
                return this;
            }
            /// <summary>
            /// Flag for the discharge-capacity-change slot, independent of HasCycleCCapChange.
            /// </summary>
            public bool HasCycleDCapChange {
                get { return result.hasCycleDCapChange; }
            }
            public global::SELNEVEX.TProtoCycleCap CycleDCapChange {
                get { return result.CycleDCapChange; }
                set { SetCycleDCapChange(value); }
            }
            public Builder SetCycleDCapChange(global::SELNEVEX.TProtoCycleCap value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasCycleDCapChange = true;
                result.cycleDCapChange_ = value;
                return this;
            }
            public Builder SetCycleDCapChange(global::SELNEVEX.TProtoCycleCap.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasCycleDCapChange = true;
                result.cycleDCapChange_ = builderForValue.Build();
                return this;
            }
            public Builder MergeCycleDCapChange(global::SELNEVEX.TProtoCycleCap value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasCycleDCapChange &&
                  result.cycleDCapChange_ != global::SELNEVEX.TProtoCycleCap.DefaultInstance) {
                    // Same merge path as the charge slot: the existing value serves as the base
                    // and value is merged on top of it.
                    result.cycleDCapChange_ = global::SELNEVEX.TProtoCycleCap.CreateBuilder(result.cycleDCapChange_).MergeFrom(value).BuildPartial();
                }
                else {
                    result.cycleDCapChange_ = value;
                }
                result.hasCycleDCapChange = true;
                return this;
            }
            public Builder ClearCycleDCapChange() {
                PrepareBuilder();
                result.hasCycleDCapChange = false;
                result.cycleDCapChange_ = null;
                return this;
            }
            /// <summary>
            /// Flag for the end-of-cycle charge-capacity slot, the third TProtoCycleCap field.
            /// </summary>
            public bool HasCycleEndCCap {
                get { return result.hasCycleEndCCap; }
            }
            public global::SELNEVEX.TProtoCycleCap CycleEndCCap {
                get { return result.CycleEndCCap; }
                set { SetCycleEndCCap(value); }
            }
            public Builder SetCycleEndCCap(global::SELNEVEX.TProtoCycleCap value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasCycleEndCCap = true;
                result.cycleEndCCap_ = value;
                return this;
            }
            public Builder SetCycleEndCCap(global::SELNEVEX.TProtoCycleCap.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasCycleEndCCap = true;
                result.cycleEndCCap_ = builderForValue.Build();
                return this;
            }
            public Builder MergeCycleEndCCap(global::SELNEVEX.TProtoCycleCap value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasCycleEndCCap &&
                  result.cycleEndCCap_ != global::SELNEVEX.TProtoCycleCap.DefaultInstance) {
                    // Merges value into the current end-capacity message when one is present and
                    // not the default instance.
                    result.cycleEndCCap_ = global::SELNEVEX.TProtoCycleCap.CreateBuilder(result.cycleEndCCap_).MergeFrom(value).BuildPartial();
                }
                else {
                    result.cycleEndCCap_ = value;
                }
                result.hasCycleEndCCap = true;
                return this;
            }
            public Builder ClearCycleEndCCap() {
                PrepareBuilder();
                result.hasCycleEndCCap = false;
                // Nulls only the end-capacity field. The two capacity-change fields keep their
                // values.
                result.cycleEndCCap_ = null;
                return this;
            }
            /// <summary>
            /// The enable setting is held in a UInt32Value wrapper. This flag shows whether it was
            /// set at all, apart from the number stored inside the wrapper.
            /// </summary>
            public bool HasCycleCapStatisticsEnable {
                get { return result.hasCycleCapStatisticsEnable; }
            }
            public global::google.protobuf.UInt32Value CycleCapStatisticsEnable {
                get { return result.CycleCapStatisticsEnable; }
                set { SetCycleCapStatisticsEnable(value); }
            }
            public Builder SetCycleCapStatisticsEnable(global::google.protobuf.UInt32Value value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasCycleCapStatisticsEnable = true;
                result.cycleCapStatisticsEnable_ = value;
                return this;
            }
            public Builder SetCycleCapStatisticsEnable(global::google.protobuf.UInt32Value.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasCycleCapStatisticsEnable = true;
                result.cycleCapStatisticsEnable_ = builderForValue.Build();
                return this;
            }
            public Builder MergeCycleCapStatisticsEnable(global::google.protobuf.UInt32Value value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasCycleCapStatisticsEnable &&
                  result.cycleCapStatisticsEnable_ != global::google.protobuf.UInt32Value.DefaultInstance) {
                    // Merging follows the wrapper rule, so a set value in the incoming wrapper
                    // overrides the one already held.
                    result.cycleCapStatisticsEnable_ = global::google.protobuf.UInt32Value.CreateBuilder(result.cycleCapStatisticsEnable_).MergeFrom(value).BuildPartial();
                }
                else {
                    result.cycleCapStatisticsEnable_ = value;
                }
                result.hasCycleCapStatisticsEnable = true;
                return this;
            }
            public Builder ClearCycleCapStatisticsEnable() {
                PrepareBuilder();
                result.hasCycleCapStatisticsEnable = false;
                result.cycleCapStatisticsEnable_ = null;
                return this;
            }
            /// <summary>
            /// Separate from HasCycleCapStatisticsEnable, so the two statistics settings can be set
            /// or cleared independently.
            /// </summary>
            public bool HasCapStatisticsEnable {
                get { return result.hasCapStatisticsEnable; }
            }
            public global::google.protobuf.UInt32Value CapStatisticsEnable {
                get { return result.CapStatisticsEnable; }
                set { SetCapStatisticsEnable(value); }
            }
            public Builder SetCapStatisticsEnable(global::google.protobuf.UInt32Value value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasCapStatisticsEnable = true;
                result.capStatisticsEnable_ = value;
                return this;
            }
            public Builder SetCapStatisticsEnable(global::google.protobuf.UInt32Value.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasCapStatisticsEnable = true;
                result.capStatisticsEnable_ = builderForValue.Build();
                return this;
            }
            public Builder MergeCapStatisticsEnable(global::google.protobuf.UInt32Value value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasCapStatisticsEnable &&
                  result.capStatisticsEnable_ != global::google.protobuf.UInt32Value.DefaultInstance) {
                    result.capStatisticsEnable_ = global::google.protobuf.UInt32Value.CreateBuilder(result.capStatisticsEnable_).MergeFrom(value).BuildPartial();
                }
                else {
                    // With nothing to merge into, the incoming wrapper is stored directly.
                    result.capStatisticsEnable_ = value;
                }
                result.hasCapStatisticsEnable = true;
                return this;
            }
            public Builder ClearCapStatisticsEnable() {
                PrepareBuilder();
                result.hasCapStatisticsEnable = false;
                result.capStatisticsEnable_ = null;
                return this;
            }
            /// <summary>
            /// The remark is held in a StringValue wrapper, and this flag separates an unset remark
            /// from a wrapper that was set to an empty string.
            /// </summary>
            public bool HasRemark {
                get { return result.hasRemark; }
            }
            public global::google.protobuf.StringValue Remark {
                get { return result.Remark; }
                set { SetRemark(value); }
            }
            public Builder SetRemark(global::google.protobuf.StringValue value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasRemark = true;
                // The text in the wrapper is stored as given, with no length or content check
                // here.
                result.remark_ = value;
                return this;
            }
            public Builder SetRemark(global::google.protobuf.StringValue.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasRemark = true;
                result.remark_ = builderForValue.Build();
                return this;
            }
            public Builder MergeRemark(global::google.protobuf.StringValue value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasRemark &&
                  result.remark_ != global::google.protobuf.StringValue.DefaultInstance) {
                    // When a remark is already present, the incoming StringValue is merged on top
                    // of it through a new builder and a BuildPartial call.
                    result.remark_ = global::google.protobuf.StringValue.CreateBuilder(result.remark_).MergeFrom(value).BuildPartial();
                }
                else {
                    result.remark_ = value;
                }
                result.hasRemark = true;
                return this;
            }
            public Builder ClearRemark() {
                PrepareBuilder();
                result.hasRemark = false;
                // Drops the remark wrapper and lowers its flag together.
                result.remark_ = null;
                return this;
            }
            /// <summary>
            /// Has-flag for the tail-battery sub-message, raised by either SetTailBattery overload.
            /// </summary>
            public bool HasTailBattery {
                get { return result.hasTailBattery; }
            }
            public global::SELNEVEX.TProtoTailBattery TailBattery {
                get { return result.TailBattery; }
                // Assigning through the property runs SetTailBattery, so null is refused before
                // the builder is prepared.
                set { SetTailBattery(value); }
            }
            public Builder SetTailBattery(global::SELNEVEX.TProtoTailBattery value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasTailBattery = true;
                // The supplied tail-battery message becomes the field value, and the flag is
                // raised with it.
                result.tailBattery_ = value;
                return this;
            }
            public Builder SetTailBattery(global::SELNEVEX.TProtoTailBattery.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasTailBattery = true;
                // The sub-builder is built with the checked Build() before storing, in the same
                // way as the other builder overloads in this class.
                result.tailBattery_ = builderForValue.Build();
                return this;
            }
        }
    }
}
