/*
 * Holds a protocol buffer message with nine optional fields, each a wrapper message paired with a
 * presence flag: UInt32Value for TimeUpper, TimeLower and Interval, and FloatValue for the current
 * and voltage bounds and for DetalCur and DetalVol. Messages are made through the nested Builder,
 * which shares a read-only instance until the first edit and then copies it into a fresh one it
 * alone owns. BuildPartial hands that instance out and returns the builder to read-only. ParseFrom
 * overloads run CreateBuilder, then a MergeFrom that reads tags or field names, then BuildParsed.
 * WriteTo and SerializedSize turn the present fields back into bytes, and the size is cached per
 * instance.
 */
using System;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;
using google.protobuf;

namespace SELNEVEX
{
    /// <summary>
    /// 工步段记录：时间、电流、电压上下限，记录间隔及电流电压变化量
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public sealed class TProtoSegRecord : GeneratedMessage<TProtoSegRecord, TProtoSegRecord.Builder>, ProtoInterface
    {
        /// <summary>
        /// Shared empty instance with every presence flag false. New builders and Clear start from
        /// it, and MergeFrom compares against it to skip work. MakeReadOnly does nothing to it, so
        /// it stays unchanged only because builders copy before they write.
        /// </summary>
        private static readonly TProtoSegRecord defaultInstance = new TProtoSegRecord().MakeReadOnly();
        /// <summary>
        /// Field names in ordinal sort order, because MergeFrom looks them up with
        /// Array.BinarySearch. WriteTo picks names from this array by index, so reordering it
        /// breaks both the lookup and the names written.
        /// </summary>
        private static readonly string[] _tProtoSegRecordFieldNames = new string[] { "CurLower", "CurUpper", "DetalCur", "DetalVol", "Interval", "TimeLower", "TimeUpper", "VolLower", "VolUpper" };
        /// <summary>
        /// Wire tags parallel to the names above: each is field number times 8 plus wire type 2
        /// (length-delimited). For example, CurUpper is field 3, so 3*8+2 = 26, and TimeUpper is
        /// field 1, so 10. An entry must move together with its name.
        /// </summary>
        private static readonly uint[] _tProtoSegRecordFieldTags = new uint[] { 34, 26, 66, 74, 58, 18, 10, 50, 42 };

        public const int TimeUpperFieldNumber = 1;
        /// <summary>
        /// Each field is a presence flag plus a wrapper reference. The reference may be null while
        /// the flag is false, and the public getter then falls back to the wrapper's default
        /// instance.
        /// </summary>
        private bool hasTimeUpper;
        private UInt32Value timeUpper_;

        public const int TimeLowerFieldNumber = 2;
        private bool hasTimeLower;
        private UInt32Value timeLower_;

        public const int CurUpperFieldNumber = 3;
        private bool hasCurUpper;
        private FloatValue curUpper_;

        public const int CurLowerFieldNumber = 4;
        private bool hasCurLower;
        private FloatValue curLower_;

        public const int VolUpperFieldNumber = 5;
        private bool hasVolUpper;
        private FloatValue volUpper_;

        public const int VolLowerFieldNumber = 6;
        private bool hasVolLower;
        private FloatValue volLower_;

        public const int IntervalFieldNumber = 7;
        private bool hasInterval;
        private UInt32Value interval_;

        public const int DetalCurFieldNumber = 8;
        private bool hasDetalCur;
        private FloatValue detalCur_;

        public const int DetalVolFieldNumber = 9;
        private bool hasDetalVol;
        private FloatValue detalVol_;

        /// <summary>
        /// Cached encoded size, where -1 means not yet computed. Zero is a valid size for a message
        /// with no fields set, so -1 is the marker.
        /// </summary>
        private int memoizedSerializedSize = -1;

        static TProtoSegRecord()
        {
            // The comparison result is thrown away. Reading StepInfo.Descriptor forces StepInfo's
            // static initialization, so the descriptor and accessor table that Descriptor and
            // InternalFieldAccessors read are set up before this type uses them.
            object.ReferenceEquals(StepInfo.Descriptor, null);
        }

        /// <summary>
        /// Private, so new instances come only from the static default or from a Builder's
        /// PrepareBuilder.
        /// </summary>
        private TProtoSegRecord()
        {
        }

        public static TProtoSegRecord DefaultInstance
        {
            get { return defaultInstance; }
        }

        public override TProtoSegRecord DefaultInstanceForType
        {
            get { return DefaultInstance; }
        }

        protected override TProtoSegRecord ThisMessage
        {
            get { return this; }
        }

        public static MessageDescriptor Descriptor
        {
            get { return StepInfo.internal__static_SELNEVEX_TProtoSegRecord__Descriptor; }
        }

        protected override FieldAccessorTable<TProtoSegRecord, TProtoSegRecord.Builder> InternalFieldAccessors
        {
            get { return StepInfo.internal__static_SELNEVEX_TProtoSegRecord__FieldAccessorTable; }
        }

        public bool HasTimeUpper
        {
            get { return hasTimeUpper; }
        }

        public UInt32Value TimeUpper
        {
            // Never returns null. An absent field reads as the wrapper's default instance, so use
            // HasTimeUpper to tell "unset" from "set to a default wrapper". All nine getters below
            // follow the same rule.
            get { return timeUpper_ ?? UInt32Value.DefaultInstance; }
        }

        public bool HasTimeLower
        {
            get { return hasTimeLower; }
        }

        public UInt32Value TimeLower
        {
            get { return timeLower_ ?? UInt32Value.DefaultInstance; }
        }

        public bool HasCurUpper
        {
            get { return hasCurUpper; }
        }

        public FloatValue CurUpper
        {
            get { return curUpper_ ?? FloatValue.DefaultInstance; }
        }

        public bool HasCurLower
        {
            get { return hasCurLower; }
        }

        public FloatValue CurLower
        {
            get { return curLower_ ?? FloatValue.DefaultInstance; }
        }

        public bool HasVolUpper
        {
            get { return hasVolUpper; }
        }

        public FloatValue VolUpper
        {
            get { return volUpper_ ?? FloatValue.DefaultInstance; }
        }

        public bool HasVolLower
        {
            get { return hasVolLower; }
        }

        public FloatValue VolLower
        {
            get { return volLower_ ?? FloatValue.DefaultInstance; }
        }

        public bool HasInterval
        {
            get { return hasInterval; }
        }

        public UInt32Value Interval
        {
            get { return interval_ ?? UInt32Value.DefaultInstance; }
        }

        public bool HasDetalCur
        {
            get { return hasDetalCur; }
        }

        public FloatValue DetalCur
        {
            get { return detalCur_ ?? FloatValue.DefaultInstance; }
        }

        public bool HasDetalVol
        {
            get { return hasDetalVol; }
        }

        public FloatValue DetalVol
        {
            get { return detalVol_ ?? FloatValue.DefaultInstance; }
        }

        /// <summary>
        /// No field is required, so any combination of set and unset fields counts as complete.
        /// </summary>
        public override bool IsInitialized
        {
            get { return true; }
        }

        /// <summary>
        /// Writes fields in field-number order (1 to 9), not name-table order. Absent fields are
        /// skipped entirely, so presence survives the round trip through MergeFrom.
        /// </summary>
        public override void WriteTo(ICodedOutputStream output)
        {
            // Fills the size cache before any bytes are written. The returned value is not needed
            // here.
            CalcSerializedSize();
            string[] fieldNames = _tProtoSegRecordFieldNames;
            // Each name index matches the sorted table: TimeUpper is index 6, TimeLower 5,
            // CurUpper 1 and so on. This keeps the number, name and value of each write in step.
            if (hasTimeUpper)
            {
                output.WriteMessage(1, fieldNames[6], TimeUpper);
            }
            if (hasTimeLower)
            {
                output.WriteMessage(2, fieldNames[5], TimeLower);
            }
            if (hasCurUpper)
            {
                output.WriteMessage(3, fieldNames[1], CurUpper);
            }
            if (hasCurLower)
            {
                output.WriteMessage(4, fieldNames[0], CurLower);
            }
            if (hasVolUpper)
            {
                output.WriteMessage(5, fieldNames[8], VolUpper);
            }
            if (hasVolLower)
            {
                output.WriteMessage(6, fieldNames[7], VolLower);
            }
            if (hasInterval)
            {
                output.WriteMessage(7, fieldNames[4], Interval);
            }
            if (hasDetalCur)
            {
                output.WriteMessage(8, fieldNames[2], DetalCur);
            }
            if (hasDetalVol)
            {
                output.WriteMessage(9, fieldNames[3], DetalVol);
            }
            // Fields this type did not recognise while parsing are written back after the known
            // ones, so they are not lost on a pass through this class.
            UnknownFields.WriteTo(output);
        }

        public override int SerializedSize
        {
            get
            {
                // Returns the cached value when one exists. Otherwise it computes the size, which
                // also stores it.
                int size = memoizedSerializedSize;
                if (size != -1)
                {
                    return size;
                }
                return CalcSerializedSize();
            }
        }

        /// <summary>
        /// Sums the encoded size of each present field plus the unknown fields, then caches the
        /// total. No code here resets the cache, so an instance's size is computed at most once.
        /// </summary>
        private int CalcSerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1)
            {
                return size;
            }

            size = 0;
            if (hasTimeUpper)
            {
                // ComputeMessageSize counts the tag byte, the length prefix and the nested
                // message. For example, a wrapper whose own encoding is 2 bytes adds 1 + 1 + 2 = 4
                // bytes.
                size += CodedOutputStream.ComputeMessageSize(1, TimeUpper);
            }
            if (hasTimeLower)
            {
                size += CodedOutputStream.ComputeMessageSize(2, TimeLower);
            }
            if (hasCurUpper)
            {
                size += CodedOutputStream.ComputeMessageSize(3, CurUpper);
            }
            if (hasCurLower)
            {
                size += CodedOutputStream.ComputeMessageSize(4, CurLower);
            }
            if (hasVolUpper)
            {
                size += CodedOutputStream.ComputeMessageSize(5, VolUpper);
            }
            if (hasVolLower)
            {
                size += CodedOutputStream.ComputeMessageSize(6, VolLower);
            }
            if (hasInterval)
            {
                size += CodedOutputStream.ComputeMessageSize(7, Interval);
            }
            if (hasDetalCur)
            {
                size += CodedOutputStream.ComputeMessageSize(8, DetalCur);
            }
            if (hasDetalVol)
            {
                size += CodedOutputStream.ComputeMessageSize(9, DetalVol);
            }
            // Unknown fields kept from parsing count toward the size because WriteTo emits them.
            size += UnknownFields.SerializedSize;
            memoizedSerializedSize = size;
            return size;
        }

        public static TProtoSegRecord ParseFrom(ByteString data)
        {
            // Each overload starts from a fresh builder, merges the input into it, and finishes
            // with BuildParsed. An empty input therefore gives a message with no fields set.
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static TProtoSegRecord ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static TProtoSegRecord ParseFrom(byte[] data)
        {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static TProtoSegRecord ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static TProtoSegRecord ParseFrom(Stream input)
        {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static TProtoSegRecord ParseFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        public static TProtoSegRecord ParseDelimitedFrom(Stream input)
        {
            // Reads one message preceded by its length, as used when several messages share a
            // stream, instead of reading the stream to its end.
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }

        public static TProtoSegRecord ParseDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }

        public static TProtoSegRecord ParseFrom(ICodedInputStream input)
        {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static TProtoSegRecord ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Returns the same instance without freezing anything. Read-only status lives only in the
        /// builder's resultIsReadOnly flag.
        /// </summary>
        private TProtoSegRecord MakeReadOnly()
        {
            return this;
        }

        public static Builder CreateBuilder()
        {
            return new Builder();
        }

        /// <summary>
        /// The new builder shares this instance as read-only. The first edit copies it, so this
        /// message is never changed through the builder.
        /// </summary>
        public override Builder ToBuilder()
        {
            return CreateBuilder(this);
        }

        public override Builder CreateBuilderForType()
        {
            return new Builder();
        }

        public static Builder CreateBuilder(TProtoSegRecord prototype)
        {
            return new Builder(prototype);
        }

        /// <summary>
        /// Accumulates field values for one message. It starts by sharing an existing instance and
        /// allocates its own copy only when a change is first made.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public sealed class Builder : GeneratedBuilder<TProtoSegRecord, Builder>
        {
            /// <summary>
            /// True while result may be shared with other builders or callers. Every mutating
            /// method calls PrepareBuilder first, which copies result and clears this flag.
            /// </summary>
            private bool resultIsReadOnly;
            /// <summary>
            /// The message being built. After PrepareBuilder it is a private instance that setters
            /// change in place.
            /// </summary>
            private TProtoSegRecord result;

            protected override Builder ThisBuilder
            {
                get { return this; }
            }

            /// <summary>
            /// Starts out sharing the default instance, so a builder that is never edited allocates
            /// nothing.
            /// </summary>
            public Builder()
            {
                result = TProtoSegRecord.DefaultInstance;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Shares the given message and marks it read-only, so the first edit copies it rather
            /// than changing the prototype.
            /// </summary>
            internal Builder(TProtoSegRecord cloneFrom)
            {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Copy-on-write step. When result is shared, a new empty instance takes its place and
            /// the old one's fields are merged in. The flag must be cleared before MergeFrom runs,
            /// because MergeFrom calls PrepareBuilder again and would otherwise recurse without
            /// end. If the original is the default instance, the merge returns at once and the new
            /// instance stays empty.
            /// </summary>
            private TProtoSegRecord PrepareBuilder()
            {
                if (resultIsReadOnly)
                {
                    TProtoSegRecord original = result;
                    result = new TProtoSegRecord();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized
            {
                get { return result.IsInitialized; }
            }

            /// <summary>
            /// Reading this forces a private copy, because the base builder may change the returned
            /// message.
            /// </summary>
            protected override TProtoSegRecord MessageBeingBuilt
            {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Drops every field, including unknown fields, by going back to the shared default.
            /// Nothing is allocated until the next edit.
            /// </summary>
            public override Builder Clear()
            {
                result = TProtoSegRecord.DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A read-only result can be shared safely by both builders, because either one copies
            /// before writing. A private result is copied by merging it into a new builder, so
            /// later edits to either builder stay separate.
            /// </summary>
            public override Builder Clone()
            {
                if (resultIsReadOnly)
                {
                    return new Builder(result);
                }
                return new Builder().MergeFrom(result);
            }

            public override MessageDescriptor DescriptorForType
            {
                get { return TProtoSegRecord.Descriptor; }
            }

            public override TProtoSegRecord DefaultInstanceForType
            {
                get { return TProtoSegRecord.DefaultInstance; }
            }

            /// <summary>
            /// Hands out result and marks it shared. Any later setter on this builder then copies
            /// first, so the returned message keeps its values. Calling it twice without edits
            /// returns the same instance.
            /// </summary>
            public override TProtoSegRecord BuildPartial()
            {
                if (resultIsReadOnly)
                {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            /// <summary>
            /// Messages of this type take the field-by-field path below. Any other IMessage goes to
            /// the base class's general merge.
            /// </summary>
            public override Builder MergeFrom(IMessage other)
            {
                if (other is TProtoSegRecord)
                {
                    return MergeFrom((TProtoSegRecord)other);
                }
                base.MergeFrom(other);
                return this;
            }

            /// <summary>
            /// For each field present in other, merges it into this builder's value through the
            /// Merge methods. Absent fields leave this builder's values as they are. Unknown fields
            /// are combined too.
            /// </summary>
            public override Builder MergeFrom(TProtoSegRecord other)
            {
                // The shared default has nothing set, so merging it changes nothing and needs no
                // copy.
                if (other == TProtoSegRecord.DefaultInstance)
                {
                    return this;
                }
                PrepareBuilder();
                if (other.HasTimeUpper)
                {
                    MergeTimeUpper(other.TimeUpper);
                }
                if (other.HasTimeLower)
                {
                    MergeTimeLower(other.TimeLower);
                }
                if (other.HasCurUpper)
                {
                    MergeCurUpper(other.CurUpper);
                }
                if (other.HasCurLower)
                {
                    MergeCurLower(other.CurLower);
                }
                if (other.HasVolUpper)
                {
                    MergeVolUpper(other.VolUpper);
                }
                if (other.HasVolLower)
                {
                    MergeVolLower(other.VolLower);
                }
                if (other.HasInterval)
                {
                    MergeInterval(other.Interval);
                }
                if (other.HasDetalCur)
                {
                    MergeDetalCur(other.DetalCur);
                }
                if (other.HasDetalVol)
                {
                    MergeDetalVol(other.DetalVol);
                }
                MergeUnknownFields(other.UnknownFields);
                return this;
            }

            /// <summary>
            /// With the empty registry, no extensions are recognised while reading.
            /// </summary>
            public override Builder MergeFrom(ICodedInputStream input)
            {
                return MergeFrom(input, ExtensionRegistry.Empty);
            }

            /// <summary>
            /// Reads tag-and-value pairs until the input or an end-group tag is reached. Known tags
            /// merge into their field, and anything else is kept in the unknown field set. A field
            /// that appears more than once is merged with its earlier value rather than replaced.
            /// </summary>
            public override Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
            {
                PrepareBuilder();
                // Created only when the first unknown field appears. It is seeded with the
                // existing unknown fields so earlier ones are kept.
                UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string fieldName;
                while (input.ReadTag(out tag, out fieldName))
                {
                    // A zero tag with a name comes from input keyed by field name. The name is
                    // turned into its wire tag so the switch below can handle it.
                    if (tag == 0 && fieldName != null)
                    {
                        // Needs the name array in ordinal order. For example, "Interval" is found
                        // at index 4, which maps to tag 58 (field 7).
                        int fieldOrdinal = Array.BinarySearch(_tProtoSegRecordFieldNames, fieldName, StringComparer.Ordinal);
                        if (fieldOrdinal >= 0)
                        {
                            tag = _tProtoSegRecordFieldTags[fieldOrdinal];
                        }
                        else
                        {
                            if (unknownFields == null)
                            {
                                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            }
                            // A name not in the table is stored as unknown, and the loop moves on
                            // without reaching the switch.
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                            continue;
                        }
                    }
                    switch (tag)
                    {
                        case 0:
                            // A zero tag that remains here had no name to resolve, and the input
                            // is rejected.
                            throw InvalidProtocolBufferException.InvalidTag();
                        default:
                            // An end-group tag ends this message when it is embedded as a group.
                            // The unknown fields gathered so far are saved, and reading stops
                            // without touching the rest of the input.
                            if (WireFormat.IsEndGroupTag(tag))
                            {
                                if (unknownFields != null)
                                {
                                    this.UnknownFields = unknownFields.Build();
                                }
                                return this;
                            }
                            if (unknownFields == null)
                            {
                                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            }
                            // Unrecognised tags are kept, not discarded, so WriteTo can emit them
                            // again.
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                            break;
                        case 10:
                            {
                                // When the field is already present, the sub-builder is seeded
                                // with the current value so the incoming bytes merge over it. The
                                // property setter then stores the result through SetTimeUpper.
                                // Every field case below follows this pattern.
                                UInt32Value.Builder subBuilder = UInt32Value.CreateBuilder();
                                if (result.hasTimeUpper)
                                {
                                    subBuilder.MergeFrom(TimeUpper);
                                }
                                // Reads a length-prefixed nested message into the sub-builder.
                                input.ReadMessage(subBuilder, extensionRegistry);
                                TimeUpper = subBuilder.BuildPartial();
                                break;
                            }
                        case 18:
                            {
                                UInt32Value.Builder subBuilder = UInt32Value.CreateBuilder();
                                if (result.hasTimeLower)
                                {
                                    subBuilder.MergeFrom(TimeLower);
                                }
                                input.ReadMessage(subBuilder, extensionRegistry);
                                TimeLower = subBuilder.BuildPartial();
                                break;
                            }
                        case 26:
                            {
                                FloatValue.Builder subBuilder = FloatValue.CreateBuilder();
                                if (result.hasCurUpper)
                                {
                                    subBuilder.MergeFrom(CurUpper);
                                }
                                input.ReadMessage(subBuilder, extensionRegistry);
                                CurUpper = subBuilder.BuildPartial();
                                break;
                            }
                        case 34:
                            {
                                FloatValue.Builder subBuilder = FloatValue.CreateBuilder();
                                if (result.hasCurLower)
                                {
                                    subBuilder.MergeFrom(CurLower);
                                }
                                input.ReadMessage(subBuilder, extensionRegistry);
                                CurLower = subBuilder.BuildPartial();
                                break;
                            }
                        case 42:
                            {
                                FloatValue.Builder subBuilder = FloatValue.CreateBuilder();
                                if (result.hasVolUpper)
                                {
                                    subBuilder.MergeFrom(VolUpper);
                                }
                                input.ReadMessage(subBuilder, extensionRegistry);
                                VolUpper = subBuilder.BuildPartial();
                                break;
                            }
                        case 50:
                            {
                                FloatValue.Builder subBuilder = FloatValue.CreateBuilder();
                                if (result.hasVolLower)
                                {
                                    subBuilder.MergeFrom(VolLower);
                                }
                                input.ReadMessage(subBuilder, extensionRegistry);
                                VolLower = subBuilder.BuildPartial();
                                break;
                            }
                        case 58:
                            {
                                UInt32Value.Builder subBuilder = UInt32Value.CreateBuilder();
                                if (result.hasInterval)
                                {
                                    subBuilder.MergeFrom(Interval);
                                }
                                input.ReadMessage(subBuilder, extensionRegistry);
                                Interval = subBuilder.BuildPartial();
                                break;
                            }
                        case 66:
                            {
                                FloatValue.Builder subBuilder = FloatValue.CreateBuilder();
                                if (result.hasDetalCur)
                                {
                                    subBuilder.MergeFrom(DetalCur);
                                }
                                input.ReadMessage(subBuilder, extensionRegistry);
                                DetalCur = subBuilder.BuildPartial();
                                break;
                            }
                        case 74:
                            {
                                FloatValue.Builder subBuilder = FloatValue.CreateBuilder();
                                if (result.hasDetalVol)
                                {
                                    subBuilder.MergeFrom(DetalVol);
                                }
                                input.ReadMessage(subBuilder, extensionRegistry);
                                DetalVol = subBuilder.BuildPartial();
                                break;
                            }
                    }
                }

                // Stores the collected unknown fields when the input ends normally. This matches
                // what the end-group branch does.
                if (unknownFields != null)
                {
                    this.UnknownFields = unknownFields.Build();
                }
                return this;
            }

            #region TimeUpper
            public bool HasTimeUpper
            {
                get { return result.hasTimeUpper; }
            }

            /// <summary>
            /// Reads through result, so an unset field appears as the default wrapper. Setting null
            /// throws, because the setter calls SetTimeUpper.
            /// </summary>
            public UInt32Value TimeUpper
            {
                get { return result.TimeUpper; }
                set { SetTimeUpper(value); }
            }

            /// <summary>
            /// Replaces the whole value and marks the field present. Null is rejected before any
            /// copy is made, so a failed call leaves the builder unchanged.
            /// </summary>
            public Builder SetTimeUpper(UInt32Value value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasTimeUpper = true;
                result.timeUpper_ = value;
                return this;
            }

            /// <summary>
            /// Builds the given sub-builder now and stores the message it returns. Later changes to
            /// that sub-builder do not reach this field.
            /// </summary>
            public Builder SetTimeUpper(UInt32Value.Builder builderForValue)
            {
                ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasTimeUpper = true;
                result.timeUpper_ = builderForValue.Build();
                return this;
            }

            /// <summary>
            /// When a non-default value is already present, the result is the library's merge of
            /// the new wrapper over the old one. Otherwise the new value is used as it is. The
            /// field ends up marked present either way.
            /// </summary>
            public Builder MergeTimeUpper(UInt32Value value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // Comparing with the default instance avoids a builder round trip when there is
                // nothing to merge into.
                if (result.hasTimeUpper && result.timeUpper_ != UInt32Value.DefaultInstance)
                {
                    result.timeUpper_ = UInt32Value.CreateBuilder(result.timeUpper_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.timeUpper_ = value;
                }
                result.hasTimeUpper = true;
                return this;
            }

            /// <summary>
            /// The field becomes absent and is left out of WriteTo and SerializedSize. Its getter
            /// returns the default wrapper again.
            /// </summary>
            public Builder ClearTimeUpper()
            {
                PrepareBuilder();
                result.hasTimeUpper = false;
                // Dropping the reference lets the getter fall back to the default, instead of
                // showing a stale value with the flag false.
                result.timeUpper_ = null;
                return this;
            }
            #endregion

            #region TimeLower
            public bool HasTimeLower
            {
                get { return result.hasTimeLower; }
            }

            public UInt32Value TimeLower
            {
                get { return result.TimeLower; }
                set { SetTimeLower(value); }
            }

            public Builder SetTimeLower(UInt32Value value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasTimeLower = true;
                // Stores the given instance itself, not a copy.
                result.timeLower_ = value;
                return this;
            }

            public Builder SetTimeLower(UInt32Value.Builder builderForValue)
            {
                ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasTimeLower = true;
                result.timeLower_ = builderForValue.Build();
                return this;
            }

            public Builder MergeTimeLower(UInt32Value value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // Same rule as MergeTimeUpper: merge into a present, non-default TimeLower,
                // otherwise replace it.
                if (result.hasTimeLower && result.timeLower_ != UInt32Value.DefaultInstance)
                {
                    result.timeLower_ = UInt32Value.CreateBuilder(result.timeLower_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.timeLower_ = value;
                }
                result.hasTimeLower = true;
                return this;
            }

            public Builder ClearTimeLower()
            {
                PrepareBuilder();
                result.hasTimeLower = false;
                result.timeLower_ = null;
                return this;
            }
            #endregion

            #region CurUpper
            public bool HasCurUpper
            {
                get { return result.hasCurUpper; }
            }

            public FloatValue CurUpper
            {
                get { return result.CurUpper; }
                set { SetCurUpper(value); }
            }

            public Builder SetCurUpper(FloatValue value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasCurUpper = true;
                // Marks CurUpper present even if the value is FloatValue's default instance, so it
                // will still be written.
                result.curUpper_ = value;
                return this;
            }

            public Builder SetCurUpper(FloatValue.Builder builderForValue)
            {
                ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasCurUpper = true;
                result.curUpper_ = builderForValue.Build();
                return this;
            }

            public Builder MergeCurUpper(FloatValue value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // A present, non-default CurUpper is merged through a FloatValue builder.
                // Otherwise the incoming value replaces it.
                if (result.hasCurUpper && result.curUpper_ != FloatValue.DefaultInstance)
                {
                    result.curUpper_ = FloatValue.CreateBuilder(result.curUpper_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.curUpper_ = value;
                }
                result.hasCurUpper = true;
                return this;
            }

            public Builder ClearCurUpper()
            {
                PrepareBuilder();
                result.hasCurUpper = false;
                result.curUpper_ = null;
                return this;
            }
            #endregion

            #region CurLower
            public bool HasCurLower
            {
                get { return result.hasCurLower; }
            }

            public FloatValue CurLower
            {
                get { return result.CurLower; }
                set { SetCurLower(value); }
            }

            public Builder SetCurLower(FloatValue value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasCurLower = true;
                result.curLower_ = value;
                return this;
            }

            public Builder SetCurLower(FloatValue.Builder builderForValue)
            {
                ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasCurLower = true;
                // Build is called on the given builder, not BuildPartial, so any checks that
                // library call makes apply here.
                result.curLower_ = builderForValue.Build();
                return this;
            }

            public Builder MergeCurLower(FloatValue value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // CurLower merge: a present, non-default value is combined, and an absent or
                // default one is replaced.
                if (result.hasCurLower && result.curLower_ != FloatValue.DefaultInstance)
                {
                    result.curLower_ = FloatValue.CreateBuilder(result.curLower_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.curLower_ = value;
                }
                result.hasCurLower = true;
                return this;
            }

            public Builder ClearCurLower()
            {
                PrepareBuilder();
                result.hasCurLower = false;
                result.curLower_ = null;
                return this;
            }
            #endregion

            #region VolUpper
            public bool HasVolUpper
            {
                get { return result.hasVolUpper; }
            }

            public FloatValue VolUpper
            {
                get { return result.VolUpper; }
                set { SetVolUpper(value); }
            }

            public Builder SetVolUpper(FloatValue value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasVolUpper = true;
                result.volUpper_ = value;
                return this;
            }

            public Builder SetVolUpper(FloatValue.Builder builderForValue)
            {
                ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasVolUpper = true;
                result.volUpper_ = builderForValue.Build();
                return this;
            }

            public Builder MergeVolUpper(FloatValue value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // VolUpper follows the same merge-or-replace rule as the other fields.
                if (result.hasVolUpper && result.volUpper_ != FloatValue.DefaultInstance)
                {
                    result.volUpper_ = FloatValue.CreateBuilder(result.volUpper_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.volUpper_ = value;
                }
                result.hasVolUpper = true;
                return this;
            }

            public Builder ClearVolUpper()
            {
                PrepareBuilder();
                result.hasVolUpper = false;
                // Clears the flag and the reference together, keeping the two consistent for
                // VolUpper.
                result.volUpper_ = null;
                return this;
            }
            #endregion

            #region VolLower
            public bool HasVolLower
            {
                get { return result.hasVolLower; }
            }

            public FloatValue VolLower
            {
                get { return result.VolLower; }
                set { SetVolLower(value); }
            }

            public Builder SetVolLower(FloatValue value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasVolLower = true;
                result.volLower_ = value;
                return this;
            }

            public Builder SetVolLower(FloatValue.Builder builderForValue)
            {
                ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasVolLower = true;
                result.volLower_ = builderForValue.Build();
                return this;
            }

            public Builder MergeVolLower(FloatValue value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // The VolLower merge creates a new FloatValue instead of changing the one already
                // stored, which other messages may share.
                if (result.hasVolLower && result.volLower_ != FloatValue.DefaultInstance)
                {
                    result.volLower_ = FloatValue.CreateBuilder(result.volLower_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.volLower_ = value;
                }
                result.hasVolLower = true;
                return this;
            }

            public Builder ClearVolLower()
            {
                PrepareBuilder();
                result.hasVolLower = false;
                result.volLower_ = null;
                return this;
            }
            #endregion

            #region Interval
            public bool HasInterval
            {
                get { return result.hasInterval; }
            }

            public UInt32Value Interval
            {
                get { return result.Interval; }
                set { SetInterval(value); }
            }

            public Builder SetInterval(UInt32Value value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasInterval = true;
                result.interval_ = value;
                return this;
            }

            public Builder SetInterval(UInt32Value.Builder builderForValue)
            {
                ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasInterval = true;
                result.interval_ = builderForValue.Build();
                return this;
            }

            public Builder MergeInterval(UInt32Value value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // Interval uses the UInt32Value wrapper, like the two time bounds, and keeps the
                // same merge-or-replace rule.
                if (result.hasInterval && result.interval_ != UInt32Value.DefaultInstance)
                {
                    result.interval_ = UInt32Value.CreateBuilder(result.interval_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.interval_ = value;
                }
                result.hasInterval = true;
                return this;
            }

            public Builder ClearInterval()
            {
                PrepareBuilder();
                result.hasInterval = false;
                result.interval_ = null;
                return this;
            }
            #endregion

            #region DetalCur
            public bool HasDetalCur
            {
                get { return result.hasDetalCur; }
            }

            public FloatValue DetalCur
            {
                get { return result.DetalCur; }
                set { SetDetalCur(value); }
            }

            public Builder SetDetalCur(FloatValue value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasDetalCur = true;
                result.detalCur_ = value;
                return this;
            }

            public Builder SetDetalCur(FloatValue.Builder builderForValue)
            {
                ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasDetalCur = true;
                result.detalCur_ = builderForValue.Build();
                return this;
            }

            public Builder MergeDetalCur(FloatValue value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // DetalCur is combined with its existing value only when that value is present and
                // not the default.
                if (result.hasDetalCur && result.detalCur_ != FloatValue.DefaultInstance)
                {
                    result.detalCur_ = FloatValue.CreateBuilder(result.detalCur_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.detalCur_ = value;
                }
                result.hasDetalCur = true;
                return this;
            }

            public Builder ClearDetalCur()
            {
                PrepareBuilder();
                result.hasDetalCur = false;
                result.detalCur_ = null;
                return this;
            }
            #endregion

            #region DetalVol
            public bool HasDetalVol
            {
                get { return result.hasDetalVol; }
            }

            public FloatValue DetalVol
            {
                get { return result.DetalVol; }
                set { SetDetalVol(value); }
            }

            public Builder SetDetalVol(FloatValue value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasDetalVol = true;
                result.detalVol_ = value;
                return this;
            }

            public Builder SetDetalVol(FloatValue.Builder builderForValue)
            {
                ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasDetalVol = true;
                result.detalVol_ = builderForValue.Build();
                return this;
            }

            public Builder MergeDetalVol(FloatValue value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // DetalVol merge: the last of the nine fields to follow the same pattern.
                if (result.hasDetalVol && result.detalVol_ != FloatValue.DefaultInstance)
                {
                    result.detalVol_ = FloatValue.CreateBuilder(result.detalVol_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.detalVol_ = value;
                }
                result.hasDetalVol = true;
                return this;
            }

            public Builder ClearDetalVol()
            {
                // PrepareBuilder runs even when clearing, so clearing never changes a message that
                // is still shared.
                PrepareBuilder();
                result.hasDetalVol = false;
                result.detalVol_ = null;
                return this;
            }
            #endregion
        }
    }
}
