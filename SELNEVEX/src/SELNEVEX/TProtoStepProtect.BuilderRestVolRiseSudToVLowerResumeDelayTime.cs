/*
 * Holds the builder-side accessors for a run of optional fields of TProtoStepProtect, plus one
 * repeated field, all stored on the message held in result. Each singular field has the same set
 * of members: a Has flag, a property whose setter goes through Set, two Set overloads (a built
 * message or a builder), Merge, and Clear. Each field's presence flag and its backing field are
 * changed together, set to true by Set and Merge and reset to false and null by Clear. Every
 * mutator calls PrepareBuilder before writing and returns this, so calls can be chained.
 */
using System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace SELNEVEX
{
    public sealed partial class TProtoStepProtect : pb::GeneratedMessage<TProtoStepProtect, TProtoStepProtect.Builder>, ProtoInterface
    {
        public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepProtect, Builder> {
            
            /// <summary>
            /// Resets the flag and nulls the backing field together. A later MergeRestVolRiseSud
            /// then fails its flag test first and stores its argument directly, without reading the
            /// nulled field.
            /// </summary>
            public Builder ClearRestVolRiseSud() {
                // Every mutator in this builder calls PrepareBuilder before it writes to result.
                // SecParaTypeList uses its return value directly, which shows that it yields the
                // message whose fields are about to change.
                PrepareBuilder();
                result.hasRestVolRiseSud = false;
                result.restVolRiseSud_ = null;
                return this;
            }
            

            /// <summary>
            /// Reports the stored flag rather than testing restVolDesendSud_ for null. Set and
            /// Merge raise the flag and Clear lowers it, so the two stay in step only while every
            /// write goes through those methods.
            /// </summary>
            public bool HasRestVolDesendSud {
                get { return result.hasRestVolDesendSud; }
            }
            /// <summary>
            /// The getter reads result's public property, not the backing field. The setter routes
            /// through SetRestVolDesendSud, so assigning null throws exactly as the method does.
            /// </summary>
            public global::google.protobuf.FloatValue RestVolDesendSud {
                get { return result.RestVolDesendSud; }
                set { SetRestVolDesendSud(value); }
            }
            /// <summary>
            /// Replaces any earlier value outright and stores the given instance as it is. Use
            /// MergeRestVolDesendSud to combine a new value with the current one.
            /// </summary>
            public Builder SetRestVolDesendSud(global::google.protobuf.FloatValue value) {
                // The null check runs before PrepareBuilder and before the flag changes, so a
                // rejected call leaves the builder exactly as it was.
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasRestVolDesendSud = true;
                result.restVolDesendSud_ = value;
                return this;
            }
            /// <summary>
            /// Build is called once, here. The field holds the message that call returns, not
            /// builderForValue itself.
            /// </summary>
            public Builder SetRestVolDesendSud(global::google.protobuf.FloatValue.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasRestVolDesendSud = true;
                result.restVolDesendSud_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// When a value is already present and is not the shared DefaultInstance, the current
            /// value seeds a new builder, the argument is merged over it, and the partial build is
            /// stored. Otherwise the argument is stored as it is. For example, on a fresh builder
            /// the flag is false, so the first Merge behaves like Set.
            /// </summary>
            public Builder MergeRestVolDesendSud(global::google.protobuf.FloatValue value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // The flag test comes first. After a Clear the field is null, and the test keeps
                // that null from being passed to CreateBuilder.
                if (result.hasRestVolDesendSud &&
                    result.restVolDesendSud_ != global::google.protobuf.FloatValue.DefaultInstance) {
                        // BuildPartial is used here, while the Set overload above uses Build. In
                        // the protocol-buffer library, BuildPartial skips the initialization check
                        // that Build performs.
                        result.restVolDesendSud_ = global::google.protobuf.FloatValue.CreateBuilder(result.restVolDesendSud_).MergeFrom(value).BuildPartial();
                } else {
                    result.restVolDesendSud_ = value;
                }
                // Raised on both branches, so merging even DefaultInstance into an empty field
                // makes HasRestVolDesendSud return true.
                result.hasRestVolDesendSud = true;
                return this;
            }
            /// <summary>
            /// Afterwards HasRestVolDesendSud returns false, and the next Set or Merge starts from
            /// an empty field.
            /// </summary>
            public Builder ClearRestVolDesendSud() {
                PrepareBuilder();
                result.hasRestVolDesendSud = false;
                result.restVolDesendSud_ = null;
                return this;
            }


            /// <summary>
            /// Presence flag for the UInt32Value wrapper field. It is false until a Set or Merge
            /// call and again after ClearRestVolSudTime.
            /// </summary>
            public bool HasRestVolSudTime {
                get { return result.hasRestVolSudTime; }
            }
            /// <summary>
            /// Assigning through this property is the same as calling SetRestVolSudTime with a
            /// message, including the exception on null.
            /// </summary>
            public global::google.protobuf.UInt32Value RestVolSudTime {
                get { return result.RestVolSudTime; }
                set { SetRestVolSudTime(value); }
            }
            /// <summary>
            /// Stores an unsigned 32-bit wrapper message, so a negative count cannot be represented
            /// in this field.
            /// </summary>
            public Builder SetRestVolSudTime(global::google.protobuf.UInt32Value value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasRestVolSudTime = true;
                result.restVolSudTime_ = value;
                return this;
            }
            /// <summary>
            /// Builds from builderForValue at call time, then marks the field present in the same
            /// way as the message overload.
            /// </summary>
            public Builder SetRestVolSudTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasRestVolSudTime = true;
                result.restVolSudTime_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Same two-way choice as the other Merge methods. If the field is present and differs
            /// from UInt32Value.DefaultInstance, the value is merged; otherwise it is replaced.
            /// </summary>
            public Builder MergeRestVolSudTime(global::google.protobuf.UInt32Value value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasRestVolSudTime &&
                    result.restVolSudTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
                        // The current value is not modified. A new builder copies it, merges the
                        // argument in, and the new message takes its place in restVolSudTime_.
                        result.restVolSudTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.restVolSudTime_).MergeFrom(value).BuildPartial();
                } else {
                    result.restVolSudTime_ = value;
                }
                result.hasRestVolSudTime = true;
                return this;
            }
            /// <summary>
            /// Clears only this field. The other fields on result keep their flags and values.
            /// </summary>
            public Builder ClearRestVolSudTime() {
                PrepareBuilder();
                result.hasRestVolSudTime = false;
                result.restVolSudTime_ = null;
                return this;
            }


            /// <summary>
            /// True only after SetAuxIdleTempRiseSud or MergeAuxIdleTempRiseSud, until
            /// ClearAuxIdleTempRiseSud runs.
            /// </summary>
            public bool HasAuxIdleTempRiseSud {
                get { return result.hasAuxIdleTempRiseSud; }
            }
            /// <summary>
            /// The FloatValue wrapper holds single precision, unlike EndCapLower below, which uses
            /// DoubleValue.
            /// </summary>
            public global::google.protobuf.FloatValue AuxIdleTempRiseSud {
                get { return result.AuxIdleTempRiseSud; }
                set { SetAuxIdleTempRiseSud(value); }
            }
            /// <summary>
            /// Overwrites any value that was there before and sets the presence flag in the same
            /// call.
            /// </summary>
            public Builder SetAuxIdleTempRiseSud(global::google.protobuf.FloatValue value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasAuxIdleTempRiseSud = true;
                result.auxIdleTempRiseSud_ = value;
                return this;
            }
            /// <summary>
            /// A null builder is rejected before Build is called, so no partial message is stored.
            /// </summary>
            public Builder SetAuxIdleTempRiseSud(global::google.protobuf.FloatValue.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasAuxIdleTempRiseSud = true;
                result.auxIdleTempRiseSud_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// The combined path runs only when both conditions hold. With the flag false, or with
            /// the field equal to DefaultInstance, the argument simply becomes the stored value.
            /// </summary>
            public Builder MergeAuxIdleTempRiseSud(global::google.protobuf.FloatValue value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasAuxIdleTempRiseSud &&
                    result.auxIdleTempRiseSud_ != global::google.protobuf.FloatValue.DefaultInstance) {
                        result.auxIdleTempRiseSud_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxIdleTempRiseSud_).MergeFrom(value).BuildPartial();
                } else {
                    result.auxIdleTempRiseSud_ = value;
                }
                result.hasAuxIdleTempRiseSud = true;
                return this;
            }
            /// <summary>
            /// Sets the flag to false and the field to null, matching every other Clear method for
            /// singular fields here.
            /// </summary>
            public Builder ClearAuxIdleTempRiseSud() {
                PrepareBuilder();
                result.hasAuxIdleTempRiseSud = false;
                result.auxIdleTempRiseSud_ = null;
                return this;
            }
            

            /// <summary>
            /// Reads the flag, which Set and Merge raise and ClearAuxIdleTempDesendSud lowers.
            /// </summary>
            public bool HasAuxIdleTempDesendSud {
                get { return result.hasAuxIdleTempDesendSud; }
            }
            /// <summary>
            /// The setter goes through SetAuxIdleTempDesendSud, so property assignment and method
            /// call behave the same way.
            /// </summary>
            public global::google.protobuf.FloatValue AuxIdleTempDesendSud {
                get { return result.AuxIdleTempDesendSud; }
                set { SetAuxIdleTempDesendSud(value); }
            }
            /// <summary>
            /// Stores the reference passed in. No merge with the earlier value takes place.
            /// </summary>
            public Builder SetAuxIdleTempDesendSud(global::google.protobuf.FloatValue value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasAuxIdleTempDesendSud = true;
                result.auxIdleTempDesendSud_ = value;
                return this;
            }
            public Builder SetAuxIdleTempDesendSud(global::google.protobuf.FloatValue.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasAuxIdleTempDesendSud = true;
                result.auxIdleTempDesendSud_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Merges into the existing value only when one is present and is not
            /// FloatValue.DefaultInstance. Otherwise it replaces the field.
            /// </summary>
            public Builder MergeAuxIdleTempDesendSud(global::google.protobuf.FloatValue value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasAuxIdleTempDesendSud &&
                    result.auxIdleTempDesendSud_ != global::google.protobuf.FloatValue.DefaultInstance) {
                        result.auxIdleTempDesendSud_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxIdleTempDesendSud_).MergeFrom(value).BuildPartial();
                } else {
                    result.auxIdleTempDesendSud_ = value;
                }
                result.hasAuxIdleTempDesendSud = true;
                return this;
            }
            /// <summary>
            /// After this call, MergeAuxIdleTempDesendSud takes the replace branch because the flag
            /// is false.
            /// </summary>
            public Builder ClearAuxIdleTempDesendSud() {
                PrepareBuilder();
                result.hasAuxIdleTempDesendSud = false;
                result.auxIdleTempDesendSud_ = null;
                return this;
            }
            

            /// <summary>
            /// Presence flag for the double-precision wrapper field EndCapLower.
            /// </summary>
            public bool HasEndCapLower {
                get { return result.hasEndCapLower; }
            }
            /// <summary>
            /// Same pattern as the float fields, but typed as DoubleValue, so mixing it up with
            /// FloatValue or its builder does not compile.
            /// </summary>
            public global::google.protobuf.DoubleValue EndCapLower {
                get { return result.EndCapLower; }
                set { SetEndCapLower(value); }
            }
            /// <summary>
            /// Assigns the DoubleValue and raises the flag. Nothing in this builder compares it
            /// with any other bound.
            /// </summary>
            public Builder SetEndCapLower(global::google.protobuf.DoubleValue value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasEndCapLower = true;
                result.endCapLower_ = value;
                return this;
            }
            public Builder SetEndCapLower(global::google.protobuf.DoubleValue.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasEndCapLower = true;
                result.endCapLower_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Merge path for the double wrapper. A builder is seeded from the present, non-default
            /// value, the argument is merged over it, and the partial build is stored.
            /// </summary>
            public Builder MergeEndCapLower(global::google.protobuf.DoubleValue value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasEndCapLower &&
                    result.endCapLower_ != global::google.protobuf.DoubleValue.DefaultInstance) {
                        result.endCapLower_ = global::google.protobuf.DoubleValue.CreateBuilder(result.endCapLower_).MergeFrom(value).BuildPartial();
                } else {
                    result.endCapLower_ = value;
                }
                result.hasEndCapLower = true;
                return this;
            }
            /// <summary>
            /// Resets EndCapLower to absent and leaves every other field of result untouched.
            /// </summary>
            public Builder ClearEndCapLower() {
                PrepareBuilder();
                result.hasEndCapLower = false;
                result.endCapLower_ = null;
                return this;
            }
            
            /// <summary>
            /// Presence flag for ThridPartyVolUpper. It is independent of the flag for
            /// ThridPartyVolLower, so either can be present without the other.
            /// </summary>
            public bool HasThridPartyVolUpper {
                get { return result.hasThridPartyVolUpper; }
            }
            /// <summary>
            /// Nothing here compares this value with ThridPartyVolLower. Setting an upper below the
            /// lower is accepted as it is.
            /// </summary>
            public global::google.protobuf.FloatValue ThridPartyVolUpper {
                get { return result.ThridPartyVolUpper; }
                set { SetThridPartyVolUpper(value); }
            }
            /// <summary>
            /// Replaces the stored upper value and marks it present.
            /// </summary>
            public Builder SetThridPartyVolUpper(global::google.protobuf.FloatValue value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasThridPartyVolUpper = true;
                result.thridPartyVolUpper_ = value;
                return this;
            }
            public Builder SetThridPartyVolUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasThridPartyVolUpper = true;
                result.thridPartyVolUpper_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Combines the argument with an existing non-default upper value, or stores it
            /// directly when the field is empty or holds DefaultInstance.
            /// </summary>
            public Builder MergeThridPartyVolUpper(global::google.protobuf.FloatValue value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasThridPartyVolUpper &&
                    result.thridPartyVolUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
                        result.thridPartyVolUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.thridPartyVolUpper_).MergeFrom(value).BuildPartial();
                } else {
                    result.thridPartyVolUpper_ = value;
                }
                result.hasThridPartyVolUpper = true;
                return this;
            }
            /// <summary>
            /// Clears only the upper value. ThridPartyVolLower keeps its state.
            /// </summary>
            public Builder ClearThridPartyVolUpper() {
                PrepareBuilder();
                result.hasThridPartyVolUpper = false;
                result.thridPartyVolUpper_ = null;
                return this;
            }


            /// <summary>
            /// Presence flag for ThridPartyVolLower, tracked apart from the upper value's flag.
            /// </summary>
            public bool HasThridPartyVolLower {
                get { return result.hasThridPartyVolLower; }
            }
            /// <summary>
            /// The getter reads result's property. The setter delegates to SetThridPartyVolLower,
            /// including its null check.
            /// </summary>
            public global::google.protobuf.FloatValue ThridPartyVolLower {
                get { return result.ThridPartyVolLower; }
                set { SetThridPartyVolLower(value); }
            }
            /// <summary>
            /// Stores the lower value as given and raises its flag.
            /// </summary>
            public Builder SetThridPartyVolLower(global::google.protobuf.FloatValue value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasThridPartyVolLower = true;
                result.thridPartyVolLower_ = value;
                return this;
            }
            public Builder SetThridPartyVolLower(global::google.protobuf.FloatValue.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasThridPartyVolLower = true;
                result.thridPartyVolLower_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Same replace-or-merge choice as ThridPartyVolUpper, applied to thridPartyVolLower_.
            /// </summary>
            public Builder MergeThridPartyVolLower(global::google.protobuf.FloatValue value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasThridPartyVolLower &&
                    result.thridPartyVolLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
                        result.thridPartyVolLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.thridPartyVolLower_).MergeFrom(value).BuildPartial();
                } else {
                    result.thridPartyVolLower_ = value;
                }
                result.hasThridPartyVolLower = true;
                return this;
            }
            /// <summary>
            /// Afterwards HasThridPartyVolLower returns false, and the field is null until the next
            /// Set or Merge.
            /// </summary>
            public Builder ClearThridPartyVolLower() {
                PrepareBuilder();
                result.hasThridPartyVolLower = false;
                result.thridPartyVolLower_ = null;
                return this;
            }
            /// <summary>
            /// Returns the live list taken from PrepareBuilder's result. Adding to or removing from
            /// it changes this builder's content directly and skips the ThrowIfNull checks that the
            /// Add and Set methods perform.
            /// </summary>
            public pbc::IPopsicleList<global::SELNEVEX.TProtoSecondParaType> SecParaTypeList {
                get { return PrepareBuilder().secParaType_; }
            }
            /// <summary>
            /// Reads the count from result without calling PrepareBuilder, since reading does not
            /// change anything.
            /// </summary>
            public int SecParaTypeCount {
                get { return result.SecParaTypeCount; }
            }
            /// <summary>
            /// Indexing is delegated to result, so an invalid index fails in result's lookup rather
            /// than here.
            /// </summary>
            public global::SELNEVEX.TProtoSecondParaType GetSecParaType(int index) {
                return result.GetSecParaType(index);
            }
            /// <summary>
            /// Replaces the element at an existing index and leaves the list length unchanged.
            /// Unlike the singular fields, the repeated field has no presence flag to set.
            /// </summary>
            public Builder SetSecParaType(int index, global::SELNEVEX.TProtoSecondParaType value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.secParaType_[index] = value;
                return this;
            }
            /// <summary>
            /// Builds from builderForValue and writes the new message into the given slot.
            /// </summary>
            public Builder SetSecParaType(int index, global::SELNEVEX.TProtoSecondParaType.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.secParaType_[index] = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Appends to the end, keeping the order of calls. After AddSecParaType(a) and then
            /// AddSecParaType(b), GetSecParaType(0) returns a and GetSecParaType(1) returns b.
            /// </summary>
            public Builder AddSecParaType(global::SELNEVEX.TProtoSecondParaType value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.secParaType_.Add(value);
                return this;
            }
            /// <summary>
            /// Builds the message from builderForValue and appends it after the existing entries.
            /// </summary>
            public Builder AddSecParaType(global::SELNEVEX.TProtoSecondParaType.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.secParaType_.Add(builderForValue.Build());
                return this;
            }
            /// <summary>
            /// Passes the whole sequence to the list's Add overload in one call. Unlike the
            /// single-item methods, it applies no ThrowIfNull check here.
            /// </summary>
            public Builder AddRangeSecParaType(scg::IEnumerable<global::SELNEVEX.TProtoSecondParaType> values) {
                PrepareBuilder();
                result.secParaType_.Add(values);
                return this;
            }
            /// <summary>
            /// Empties the list, so SecParaTypeCount becomes 0. The list object stays in place for
            /// later Add calls.
            /// </summary>
            public Builder ClearSecParaType() {
                PrepareBuilder();
                result.secParaType_.Clear();
                return this;
            }
            /// <summary>
            /// Presence flag for the nested TProtoLoopResi message.
            /// </summary>
            public bool HasLoopResi {
                get { return result.hasLoopResi; }
            }
            /// <summary>
            /// Same accessor pattern as the wrapper fields, applied to a message type from this
            /// namespace.
            /// </summary>
            public global::SELNEVEX.TProtoLoopResi LoopResi {
                get { return result.LoopResi; }
                set { SetLoopResi(value); }
            }
            /// <summary>
            /// Stores the given TProtoLoopResi as it is and marks it present.
            /// </summary>
            public Builder SetLoopResi(global::SELNEVEX.TProtoLoopResi value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasLoopResi = true;
                result.loopResi_ = value;
                return this;
            }
            public Builder SetLoopResi(global::SELNEVEX.TProtoLoopResi.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasLoopResi = true;
                result.loopResi_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// For a nested message, a builder is seeded from the current value and the argument's
            /// content is merged over it. The stored TProtoLoopResi is replaced only when no value
            /// is present or the current one is DefaultInstance.
            /// </summary>
            public Builder MergeLoopResi(global::SELNEVEX.TProtoLoopResi value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasLoopResi &&
                    result.loopResi_ != global::SELNEVEX.TProtoLoopResi.DefaultInstance) {
                        result.loopResi_ = global::SELNEVEX.TProtoLoopResi.CreateBuilder(result.loopResi_).MergeFrom(value).BuildPartial();
                } else {
                    result.loopResi_ = value;
                }
                result.hasLoopResi = true;
                return this;
            }
            /// <summary>
            /// Removes the nested message entirely rather than emptying its contents.
            /// </summary>
            public Builder ClearLoopResi() {
                PrepareBuilder();
                result.hasLoopResi = false;
                result.loopResi_ = null;
                return this;
            }
            
            /// <summary>
            /// Presence flag for N2User, a TProtoN2UserDefinedCombination message.
            /// </summary>
            public bool HasN2User {
                get { return result.hasN2User; }
            }
            public global::SELNEVEX.TProtoN2UserDefinedCombination N2User {
                get { return result.N2User; }
                set { SetN2User(value); }
            }
            /// <summary>
            /// Replaces the whole N2User message. Use MergeN2User to keep the parts of the current
            /// value that the argument does not override.
            /// </summary>
            public Builder SetN2User(global::SELNEVEX.TProtoN2UserDefinedCombination value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasN2User = true;
                result.n2User_ = value;
                return this;
            }
            public Builder SetN2User(global::SELNEVEX.TProtoN2UserDefinedCombination.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasN2User = true;
                result.n2User_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Merges into a present, non-default N2User, or otherwise stores the argument
            /// directly. The flag ends up true either way.
            /// </summary>
            public Builder MergeN2User(global::SELNEVEX.TProtoN2UserDefinedCombination value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasN2User &&
                    result.n2User_ != global::SELNEVEX.TProtoN2UserDefinedCombination.DefaultInstance) {
                        result.n2User_ = global::SELNEVEX.TProtoN2UserDefinedCombination.CreateBuilder(result.n2User_).MergeFrom(value).BuildPartial();
                } else {
                    result.n2User_ = value;
                }
                result.hasN2User = true;
                return this;
            }
            /// <summary>
            /// Sets the flag to false and the backing field to null.
            /// </summary>
            public Builder ClearN2User() {
                PrepareBuilder();
                result.hasN2User = false;
                result.n2User_ = null;
                return this;
            }
            
            /// <summary>
            /// Presence flag for TResumAuto, a TProtoTempResumAuto message.
            /// </summary>
            public bool HasTResumAuto {
                get { return result.hasTResumAuto; }
            }
            public global::SELNEVEX.TProtoTempResumAuto TResumAuto {
                get { return result.TResumAuto; }
                set { SetTResumAuto(value); }
            }
            /// <summary>
            /// Stores the given message and raises the flag. No Build call is needed because a
            /// finished message is passed in.
            /// </summary>
            public Builder SetTResumAuto(global::SELNEVEX.TProtoTempResumAuto value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasTResumAuto = true;
                result.tResumAuto_ = value;
                return this;
            }
            public Builder SetTResumAuto(global::SELNEVEX.TProtoTempResumAuto.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasTResumAuto = true;
                result.tResumAuto_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Same replace-or-merge rule as the other message fields, with
            /// TProtoTempResumAuto.DefaultInstance as the value that forces replacement.
            /// </summary>
            public Builder MergeTResumAuto(global::SELNEVEX.TProtoTempResumAuto value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasTResumAuto &&
                    result.tResumAuto_ != global::SELNEVEX.TProtoTempResumAuto.DefaultInstance) {
                        result.tResumAuto_ = global::SELNEVEX.TProtoTempResumAuto.CreateBuilder(result.tResumAuto_).MergeFrom(value).BuildPartial();
                } else {
                    result.tResumAuto_ = value;
                }
                result.hasTResumAuto = true;
                return this;
            }
            /// <summary>
            /// Clears TResumAuto and leaves the other nested messages alone.
            /// </summary>
            public Builder ClearTResumAuto() {
                PrepareBuilder();
                result.hasTResumAuto = false;
                result.tResumAuto_ = null;
                return this;
            }
            
            /// <summary>
            /// Presence flag for PPMUser. Its backing field is pPMUser_.
            /// </summary>
            public bool HasPPMUser {
                get { return result.hasPPMUser; }
            }
            public global::SELNEVEX.TProtoPPMUserDefinedCombination PPMUser {
                get { return result.PPMUser; }
                set { SetPPMUser(value); }
            }
            /// <summary>
            /// Assigns pPMUser_ and raises hasPPMUser in the same call.
            /// </summary>
            public Builder SetPPMUser(global::SELNEVEX.TProtoPPMUserDefinedCombination value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasPPMUser = true;
                result.pPMUser_ = value;
                return this;
            }
            public Builder SetPPMUser(global::SELNEVEX.TProtoPPMUserDefinedCombination.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasPPMUser = true;
                result.pPMUser_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Merges into a present, non-default pPMUser_ using a builder seeded from the current
            /// value, or otherwise stores the argument directly.
            /// </summary>
            public Builder MergePPMUser(global::SELNEVEX.TProtoPPMUserDefinedCombination value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasPPMUser &&
                    result.pPMUser_ != global::SELNEVEX.TProtoPPMUserDefinedCombination.DefaultInstance) {
                        result.pPMUser_ = global::SELNEVEX.TProtoPPMUserDefinedCombination.CreateBuilder(result.pPMUser_).MergeFrom(value).BuildPartial();
                } else {
                    result.pPMUser_ = value;
                }
                result.hasPPMUser = true;
                return this;
            }
            /// <summary>
            /// Sets hasPPMUser to false and pPMUser_ to null.
            /// </summary>
            public Builder ClearPPMUser() {
                PrepareBuilder();
                result.hasPPMUser = false;
                result.pPMUser_ = null;
                return this;
            }
            
            /// <summary>
            /// Presence flag for Dtdt, a TProtoDTdtSetting message.
            /// </summary>
            public bool HasDtdt {
                get { return result.hasDtdt; }
            }
            public global::SELNEVEX.TProtoDTdtSetting Dtdt {
                get { return result.Dtdt; }
                set { SetDtdt(value); }
            }
            /// <summary>
            /// Replaces the stored setting and marks it present.
            /// </summary>
            public Builder SetDtdt(global::SELNEVEX.TProtoDTdtSetting value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasDtdt = true;
                result.dtdt_ = value;
                return this;
            }
            public Builder SetDtdt(global::SELNEVEX.TProtoDTdtSetting.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasDtdt = true;
                result.dtdt_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Merge for Dtdt follows the same two branches. A present, non-default value is
            /// combined with the argument; otherwise the argument is stored.
            /// </summary>
            public Builder MergeDtdt(global::SELNEVEX.TProtoDTdtSetting value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasDtdt &&
                    result.dtdt_ != global::SELNEVEX.TProtoDTdtSetting.DefaultInstance) {
                        result.dtdt_ = global::SELNEVEX.TProtoDTdtSetting.CreateBuilder(result.dtdt_).MergeFrom(value).BuildPartial();
                } else {
                    result.dtdt_ = value;
                }
                result.hasDtdt = true;
                return this;
            }
            /// <summary>
            /// Removes the Dtdt setting so that HasDtdt returns false.
            /// </summary>
            public Builder ClearDtdt() {
                PrepareBuilder();
                result.hasDtdt = false;
                result.dtdt_ = null;
                return this;
            }
            
            /// <summary>
            /// Presence flag for UseBedTempRange, which is stored as a UInt32Value wrapper like
            /// RestVolSudTime.
            /// </summary>
            public bool HasUseBedTempRange {
                get { return result.hasUseBedTempRange; }
            }
            public global::google.protobuf.UInt32Value UseBedTempRange {
                get { return result.UseBedTempRange; }
                set { SetUseBedTempRange(value); }
            }
            /// <summary>
            /// Stores the wrapper message as given and marks it present.
            /// </summary>
            public Builder SetUseBedTempRange(global::google.protobuf.UInt32Value value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasUseBedTempRange = true;
                result.useBedTempRange_ = value;
                return this;
            }
            public Builder SetUseBedTempRange(global::google.protobuf.UInt32Value.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasUseBedTempRange = true;
                result.useBedTempRange_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Merges into a present, non-default value, or replaces it when the field is empty or
            /// holds UInt32Value.DefaultInstance.
            /// </summary>
            public Builder MergeUseBedTempRange(global::google.protobuf.UInt32Value value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasUseBedTempRange &&
                    result.useBedTempRange_ != global::google.protobuf.UInt32Value.DefaultInstance) {
                        result.useBedTempRange_ = global::google.protobuf.UInt32Value.CreateBuilder(result.useBedTempRange_).MergeFrom(value).BuildPartial();
                } else {
                    result.useBedTempRange_ = value;
                }
                result.hasUseBedTempRange = true;
                return this;
            }
            /// <summary>
            /// Sets the flag to false and the backing field to null. A later Merge stores its
            /// argument directly.
            /// </summary>
            public Builder ClearUseBedTempRange() {
                PrepareBuilder();
                result.hasUseBedTempRange = false;
                result.useBedTempRange_ = null;
                return this;
            }



            /// <summary>
            /// Returns hasVLowerResumeDelayTime straight from result.
            /// </summary>
            public bool HasVLowerResumeDelayTime {
                get { return result.hasVLowerResumeDelayTime; }
            }
            /// <summary>
            /// The getter reads result's property. The setter routes through
            /// SetVLowerResumeDelayTime, as every other property setter here routes through its Set
            /// method.
            /// </summary>
            public global::google.protobuf.FloatValue VLowerResumeDelayTime {
                get { return result.VLowerResumeDelayTime; }
                set { SetVLowerResumeDelayTime(value); }
            }
        }
    }
}
