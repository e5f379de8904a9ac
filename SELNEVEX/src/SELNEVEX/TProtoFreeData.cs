/*
 * Defines the TProtoFreeData message and its wire-format handling. The message has five optional
 * scalar fields, each paired with a has-flag, a repeated list of TProtoAuxData, and a TChStatus
 * enum. It can be serialized, parsed and merged to and from the protocol buffer wire format. Its
 * descriptor and accessor table live in static fields of DfData, and the static constructor forces
 * DfData to initialize before they are read. A built instance cannot be changed from outside;
 * every change goes through the nested Builder. The Builder shares an existing instance until the
 * first edit and then copies it into a private one. Every parse creates a builder, merges the
 * input into it, and freezes the result.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using System;
using System.Collections.Generic;
using System.IO;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
    #region Messages

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class TProtoFreeData : GeneratedMessage<TProtoFreeData, TProtoFreeData.Builder>, ProtoInterface {
        /// <summary>
        /// Single shared empty message, returned by DefaultInstance and used as the starting point
        /// of new builders. Its aux list is frozen so this shared instance stays empty.
        /// </summary>
        private static readonly TProtoFreeData defaultInstance = new TProtoFreeData().MakeReadOnly();
        /// <summary>
        /// Names are kept in ordinal sorted order because MergeFrom binary-searches this array. The
        /// tag array is parallel to it, so DataSerial at index 3 maps to tag 8.
        /// </summary>
        private static readonly string[] _tProtoFreeDataFieldNames = new string[] { "AuxData", "ChStatus", "Current", "DataSerial", "RealTime", "RealTimeMs", "Voltage" };
        /// <summary>
        /// Each tag is the field number shifted left three bits plus the wire type. Voltage is
        /// 4&lt;&lt;3|5 = 37 for a 32-bit float, AuxData is 6&lt;&lt;3|2 = 50 for a
        /// length-delimited message, and ChStatus is 7&lt;&lt;3|0 = 56 for a varint.
        /// </summary>
        private static readonly uint[] _tProtoFreeDataFieldTags = new uint[] { 50, 56, 45, 8, 16, 24, 37 };
        private TProtoFreeData() { }
        public static TProtoFreeData DefaultInstance {
            get { return defaultInstance; }
        }

        public override TProtoFreeData DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        protected override TProtoFreeData ThisMessage {
            get { return this; }
        }

        /// <summary>
        /// Both the descriptor and the accessor table are static fields of DfData. They stay null
        /// until DfData is initialized, which the static constructor at the end of this class
        /// forces.
        /// </summary>
        public static pbd::MessageDescriptor Descriptor {
            get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoFreeData__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<TProtoFreeData, TProtoFreeData.Builder> InternalFieldAccessors {
            get { return global::SELNEVEX.DfData.internal__static_SELNEVEX_TProtoFreeData__FieldAccessorTable; }
        }

        public const int DataSerialFieldNumber = 1;
        /// <summary>
        /// Presence flag. A field counts as set only while this is true, so a DataSerial of 0 is
        /// still written if it was explicitly set.
        /// </summary>
        private bool hasDataSerial;
        private uint dataSerial_;
        public bool HasDataSerial {
            get { return hasDataSerial; }
        }
        [global::System.CLSCompliant(false)]
        public uint DataSerial {
            get { return dataSerial_; }
        }

        public const int RealTimeFieldNumber = 2;
        private bool hasRealTime;
        private uint realTime_;
        public bool HasRealTime {
            get { return hasRealTime; }
        }
        [global::System.CLSCompliant(false)]
        public uint RealTime {
            get { return realTime_; }
        }

        public const int RealTimeMsFieldNumber = 3;
        private bool hasRealTimeMs;
        private uint realTimeMs_;
        public bool HasRealTimeMs {
            get { return hasRealTimeMs; }
        }
        [global::System.CLSCompliant(false)]
        public uint RealTimeMs {
            get { return realTimeMs_; }
        }

        public const int VoltageFieldNumber = 4;
        private bool hasVoltage;
        private float voltage_;
        public bool HasVoltage {
            get { return hasVoltage; }
        }
        public float Voltage {
            get { return voltage_; }
        }

        public const int CurrentFieldNumber = 5;
        private bool hasCurrent;
        private float current_;
        public bool HasCurrent {
            get { return hasCurrent; }
        }
        public float Current {
            get { return current_; }
        }

        public const int AuxDataFieldNumber = 6;
        /// <summary>
        /// Unlike the scalars, the list has no presence flag; an empty list is treated as absent
        /// when writing and sizing.
        /// </summary>
        private pbc::PopsicleList<global::SELNEVEX.TProtoAuxData> auxData_ = new pbc::PopsicleList<global::SELNEVEX.TProtoAuxData>();
        public scg::IList<global::SELNEVEX.TProtoAuxData> AuxDataList {
            get { return auxData_; }
        }
        public int AuxDataCount {
            get { return auxData_.Count; }
        }
        public global::SELNEVEX.TProtoAuxData GetAuxData(int index) {
            return auxData_[index];
        }

        public const int ChStatusFieldNumber = 7;
        private bool hasChStatus;
        private global::SELNEVEX.TChStatus chStatus_;
        public bool HasChStatus {
            get { return hasChStatus; }
        }
        public global::SELNEVEX.TChStatus ChStatus {
            get { return chStatus_; }
        }

        /// <summary>
        /// No field is checked, so a message counts as initialized whatever it contains.
        /// </summary>
        public override bool IsInitialized {
            get {
                return true;
            }
        }

        /// <summary>
        /// Fields are written in field-number order, and each has-flag keeps unset values out of
        /// the output. The index into field_names picks the matching entry from the sorted name
        /// array, for example index 3 for DataSerial and index 6 for Voltage.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
            // Computes and caches the total size before any bytes are written.
            CalcSerializedSize();
            string[] field_names = _tProtoFreeDataFieldNames;
            if (hasDataSerial) {
                output.WriteUInt32(1, field_names[3], DataSerial);
            }
            if (hasRealTime) {
                output.WriteUInt32(2, field_names[4], RealTime);
            }
            if (hasRealTimeMs) {
                output.WriteUInt32(3, field_names[5], RealTimeMs);
            }
            if (hasVoltage) {
                output.WriteFloat(4, field_names[6], Voltage);
            }
            if (hasCurrent) {
                output.WriteFloat(5, field_names[2], Current);
            }
            // An empty aux list writes nothing; otherwise every element is written under field 6.
            if (auxData_.Count > 0) {
                output.WriteMessageArray<global::SELNEVEX.TProtoAuxData>(6, field_names[0], auxData_);
            }
            if (hasChStatus) {
                // The enum is passed both as its integer value and as the enum itself.
                output.WriteEnum(7, field_names[1], (int) ChStatus, ChStatus);
            }
            // Unknown fields kept from parsing are written after the known ones, so they
            // round-trip.
            UnknownFields.WriteTo(output);
        }

        /// <summary>
        /// The value -1 means not yet computed. Any real size is zero or more, so the marker cannot
        /// collide with a result.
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
        /// Sums the encoded size of each present field, using the same conditions and order as
        /// WriteTo. It then adds the unknown fields and caches the total. For example, a message
        /// with only DataSerial = 300 costs one tag byte plus a two-byte varint, 3 bytes in all.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (hasDataSerial) {
                size += pb::CodedOutputStream.ComputeUInt32Size(1, DataSerial);
            }
            if (hasRealTime) {
                size += pb::CodedOutputStream.ComputeUInt32Size(2, RealTime);
            }
            if (hasRealTimeMs) {
                size += pb::CodedOutputStream.ComputeUInt32Size(3, RealTimeMs);
            }
            if (hasVoltage) {
                size += pb::CodedOutputStream.ComputeFloatSize(4, Voltage);
            }
            if (hasCurrent) {
                size += pb::CodedOutputStream.ComputeFloatSize(5, Current);
            }
            // Each element contributes its tag, length prefix and body, as reported by
            // ComputeMessageSize.
            foreach (global::SELNEVEX.TProtoAuxData element in AuxDataList) {
                size += pb::CodedOutputStream.ComputeMessageSize(6, element);
            }
            if (hasChStatus) {
                size += pb::CodedOutputStream.ComputeEnumSize(7, (int) ChStatus);
            }
            size += UnknownFields.SerializedSize;
            memoizedSerializedSize = size;
            return size;
        }
        /// <summary>
        /// Every ParseFrom overload starts from a fresh builder, merges the input into it, and
        /// calls BuildParsed to freeze the result.
        /// </summary>
        public static TProtoFreeData ParseFrom(pb::ByteString data) {
            return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static TProtoFreeData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static TProtoFreeData ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static TProtoFreeData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static TProtoFreeData ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static TProtoFreeData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// The delimited variants read a length prefix first, so several messages can follow one
        /// another in one stream.
        /// </summary>
        public static TProtoFreeData ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
        }
        public static TProtoFreeData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static TProtoFreeData ParseFrom(pb::ICodedInputStream input) {
            return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static TProtoFreeData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        
        /// <summary>
        /// Freezes the aux list so later changes to it fail. The scalars need no freezing because
        /// only the builder writes them.
        /// </summary>
        private TProtoFreeData MakeReadOnly() {
            auxData_.MakeReadOnly();
            return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(global::SELNEVEX.TProtoFreeData prototype) {
            return new Builder(prototype);
        }
        
        /// <summary>
        /// Copy-on-write builder. The result starts as a shared read-only message, either the
        /// default instance or a prototype, and is copied only when the first change is made.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : GeneratedBuilder<TProtoFreeData, Builder> {
            /// <summary>
            /// True while result is shared or has already been handed out by BuildPartial. Every
            /// mutating call must go through PrepareBuilder while this is set.
            /// </summary>
            private bool resultIsReadOnly;
            private TProtoFreeData result;
            
            protected override Builder ThisBuilder {
                get { return this; }
            }
            public Builder() {
                result = TProtoFreeData.DefaultInstance;
                resultIsReadOnly = true;
            }
            internal Builder(TProtoFreeData cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            
            /// <summary>
            /// When result is shared, swaps in a fresh message and copies the old one's fields into
            /// it via MergeFrom. The flag must be cleared before that MergeFrom, because MergeFrom
            /// calls PrepareBuilder again and would otherwise recurse.
            /// </summary>
            private TProtoFreeData PrepareBuilder() {
                if (resultIsReadOnly) {
                    TProtoFreeData original = result;
                    result = new TProtoFreeData();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            
            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }
            
            /// <summary>
            /// Reading this forces a private copy, so callers of this property never receive the
            /// shared instance.
            /// </summary>
            protected override TProtoFreeData MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }
            
            /// <summary>
            /// Points back at the shared empty instance without copying; the next edit allocates a
            /// new message again.
            /// </summary>
            public override Builder Clear() {
                result = TProtoFreeData.DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            
            /// <summary>
            /// A read-only result can be shared by both builders. An editable one is copied so the
            /// two builders never edit the same message.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }
            
            public override pbd::MessageDescriptor DescriptorForType {
                get { return global::SELNEVEX.TProtoFreeData.Descriptor; }
            }
            
            public override global::SELNEVEX.TProtoFreeData DefaultInstanceForType {
                get { return global::SELNEVEX.TProtoFreeData.DefaultInstance; }
                
            }
            
            /// <summary>
            /// Hands out result and marks it read-only, so a later edit on this builder makes a
            /// copy instead of changing the returned message. Calling it twice in a row returns the
            /// same instance.
            /// </summary>
            public override TProtoFreeData BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            /// <summary>
            /// Messages of the same type take the typed path; any other message falls back to the
            /// base class's generic merge.
            /// </summary>
            public override Builder MergeFrom(pb::IMessage other) {
                if (other is TProtoFreeData) {
                    return MergeFrom((TProtoFreeData) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            
            /// <summary>
            /// Fields set in other overwrite this builder's values, unset ones leave them alone,
            /// and aux entries are appended. For example, DataSerial 5 merged with an other holding
            /// DataSerial 9 and two aux entries yields 9 and two extra entries. Merging the default
            /// instance changes nothing.
            /// </summary>
            public override Builder MergeFrom(TProtoFreeData other) {
                if (other == global::SELNEVEX.TProtoFreeData.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasDataSerial) {
                    DataSerial = other.DataSerial;
                }
                if (other.HasRealTime) {
                    RealTime = other.RealTime;
                }
                if (other.HasRealTimeMs) {
                    RealTimeMs = other.RealTimeMs;
                }
                if (other.HasVoltage) {
                    Voltage = other.Voltage;
                }
                if (other.HasCurrent) {
                    Current = other.Current;
                }
                if (other.auxData_.Count != 0) {
                    result.auxData_.Add(other.auxData_);
                }
                if (other.HasChStatus) {
                    ChStatus = other.ChStatus;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
            }
            
            public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }
            
            /// <summary>
            /// Reads tag after tag until the input ends or an end-group tag appears. Each known
            /// field is stored straight into result. Everything else goes to an unknown-field
            /// builder that is created only when first needed.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // A zero tag with a name comes from input that identifies fields by name. The
                    // name is looked up in the sorted name array and replaced by its tag, or kept
                    // as an unknown field if it is absent.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_tProtoFreeDataFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _tProtoFreeDataFieldTags[field_ordinal];
                        else {
                            if (unknownFields == null) {
                                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            }
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        // A zero tag with no name cannot identify a field, so parsing stops with
                        // an error.
                        case 0: {
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message when it is nested inside a group,
                            // so the method returns here after storing any unknown fields
                            // collected so far.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                if (unknownFields != null) {
                                    this.UnknownFields = unknownFields.Build();
                                }
                                return this;
                            }
                            // Any other tag is an unrecognized field; it is preserved rather than
                            // dropped.
                            if (unknownFields == null) {
                                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            }
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 8: {
                            // ReadUInt32 reports whether a value was read, and that result becomes
                            // the has-flag.
                            result.hasDataSerial = input.ReadUInt32(ref result.dataSerial_);
                            break;
                        }
                        case 16: {
                            result.hasRealTime = input.ReadUInt32(ref result.realTime_);
                            break;
                        }
                        case 24: {
                            result.hasRealTimeMs = input.ReadUInt32(ref result.realTimeMs_);
                            break;
                        }
                        case 37: {
                            // Tags 37 and 45 carry the 32-bit fixed wire type that floats are
                            // encoded with.
                            result.hasVoltage = input.ReadFloat(ref result.voltage_);
                            break;
                        }
                        case 45: {
                            result.hasCurrent = input.ReadFloat(ref result.current_);
                            break;
                        }
                        case 50: {
                            // Appends the elements read for this tag to the list, so repeated
                            // occurrences of field 6 accumulate rather than replace each other.
                            input.ReadMessageArray(tag, field_name, result.auxData_, global::SELNEVEX.TProtoAuxData.DefaultInstance, extensionRegistry);
                            break;
                        }
                        case 56: {
                            object unknown;
                            // A number that maps to a TChStatus member sets the field. An
                            // unrecognized integer is kept as a varint under field 7 in the
                            // unknown fields, so it is written back unchanged instead of being
                            // lost.
                            if(input.ReadEnum(ref result.chStatus_, out unknown)) {
                                result.hasChStatus = true;
                            } else if(unknown is int) {
                                if (unknownFields == null) {
                                    unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                }
                                unknownFields.MergeVarintField(7, (ulong)(int)unknown);
                            }
                            break;
                        }
                    }
                }
                
                
                // Unknown fields collected during the loop replace the builder's set only once, at
                // the end.
                if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                }
                return this;
            }
            
            
            /// <summary>
            /// Builder getters read result directly without copying; only the mutating members call
            /// PrepareBuilder.
            /// </summary>
            public bool HasDataSerial {
                get { return result.hasDataSerial; }
            }
            [global::System.CLSCompliant(false)]
            public uint DataSerial {
                get { return result.DataSerial; }
                set { SetDataSerial(value); }
            }
            /// <summary>
            /// Copies a shared result first, then sets the value and its flag together, so a value
            /// of 0 is still recorded as present.
            /// </summary>
            [global::System.CLSCompliant(false)]
            public Builder SetDataSerial(uint value) {
                PrepareBuilder();
                result.hasDataSerial = true;
                result.dataSerial_ = value;
                return this;
            }
            /// <summary>
            /// Clearing resets both the flag and the value, so the field is left out on the next
            /// write.
            /// </summary>
            public Builder ClearDataSerial() {
                PrepareBuilder();
                result.hasDataSerial = false;
                result.dataSerial_ = 0;
                return this;
            }
            
            public bool HasRealTime {
                get { return result.hasRealTime; }
            }
            [global::System.CLSCompliant(false)]
            public uint RealTime {
                get { return result.RealTime; }
                set { SetRealTime(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetRealTime(uint value) {
                PrepareBuilder();
                result.hasRealTime = true;
                result.realTime_ = value;
                return this;
            }
            public Builder ClearRealTime() {
                PrepareBuilder();
                result.hasRealTime = false;
                result.realTime_ = 0;
                return this;
            }
            
            public bool HasRealTimeMs {
                get { return result.hasRealTimeMs; }
            }
            [global::System.CLSCompliant(false)]
            public uint RealTimeMs {
                get { return result.RealTimeMs; }
                set { SetRealTimeMs(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetRealTimeMs(uint value) {
                PrepareBuilder();
                result.hasRealTimeMs = true;
                result.realTimeMs_ = value;
                return this;
            }
            public Builder ClearRealTimeMs() {
                PrepareBuilder();
                result.hasRealTimeMs = false;
                result.realTimeMs_ = 0;
                return this;
            }
            
            public bool HasVoltage {
                get { return result.hasVoltage; }
            }
            public float Voltage {
                get { return result.Voltage; }
                set { SetVoltage(value); }
            }
            public Builder SetVoltage(float value) {
                PrepareBuilder();
                result.hasVoltage = true;
                result.voltage_ = value;
                return this;
            }
            public Builder ClearVoltage() {
                PrepareBuilder();
                result.hasVoltage = false;
                result.voltage_ = 0F;
                return this;
            }
            
            public bool HasCurrent {
                get { return result.hasCurrent; }
            }
            public float Current {
                get { return result.Current; }
                set { SetCurrent(value); }
            }
            public Builder SetCurrent(float value) {
                PrepareBuilder();
                result.hasCurrent = true;
                result.current_ = value;
                return this;
            }
            public Builder ClearCurrent() {
                PrepareBuilder();
                result.hasCurrent = false;
                result.current_ = 0F;
                return this;
            }
            
            /// <summary>
            /// Getting the list triggers PrepareBuilder, so edits made through it never reach a
            /// shared message.
            /// </summary>
            public pbc::IPopsicleList<global::SELNEVEX.TProtoAuxData> AuxDataList {
                get { return PrepareBuilder().auxData_; }
            }
            public int AuxDataCount {
                get { return result.AuxDataCount; }
            }
            public global::SELNEVEX.TProtoAuxData GetAuxData(int index) {
                return result.GetAuxData(index);
            }
            /// <summary>
            /// The null check runs before PrepareBuilder, so a rejected value leaves a shared
            /// result uncopied.
            /// </summary>
            public Builder SetAuxData(int index, global::SELNEVEX.TProtoAuxData value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.auxData_[index] = value;
                return this;
            }
            /// <summary>
            /// Stores the message built from builderForValue at the time of this call.
            /// </summary>
            public Builder SetAuxData(int index, global::SELNEVEX.TProtoAuxData.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.auxData_[index] = builderForValue.Build();
                return this;
            }
            public Builder AddAuxData(global::SELNEVEX.TProtoAuxData value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.auxData_.Add(value);
                return this;
            }
            public Builder AddAuxData(global::SELNEVEX.TProtoAuxData.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.auxData_.Add(builderForValue.Build());
                return this;
            }
            /// <summary>
            /// Appends the values in their enumeration order after any existing entries.
            /// </summary>
            public Builder AddRangeAuxData(scg::IEnumerable<global::SELNEVEX.TProtoAuxData> values) {
                PrepareBuilder();
                result.auxData_.Add(values);
                return this;
            }
            public Builder ClearAuxData() {
                PrepareBuilder();
                result.auxData_.Clear();
                return this;
            }
            
            public bool HasChStatus {
                get { return result.hasChStatus; }
            }
            public global::SELNEVEX.TChStatus ChStatus {
                get { return result.ChStatus; }
                set { SetChStatus(value); }
            }
            public Builder SetChStatus(global::SELNEVEX.TChStatus value) {
                PrepareBuilder();
                result.hasChStatus = true;
                result.chStatus_ = value;
                return this;
            }
            /// <summary>
            /// Clears the flag and sets the stored value to esIdle.
            /// </summary>
            public Builder ClearChStatus() {
                PrepareBuilder();
                result.hasChStatus = false;
                result.chStatus_ = global::SELNEVEX.TChStatus.esIdle;
                return this;
            }
        }
        /// <summary>
        /// Reading DfData.Descriptor forces DfData's type initialization before this class is used.
        /// Descriptor and InternalFieldAccessors read static fields that DfData fills in.
        /// </summary>
        static TProtoFreeData() {
            object.ReferenceEquals(global::SELNEVEX.DfData.Descriptor, null);
        }
    }
    
    #endregion
    
}
