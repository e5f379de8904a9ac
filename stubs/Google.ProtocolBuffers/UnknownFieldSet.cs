// Stands in for Google.ProtocolBuffers.UnknownFieldSet of the old protobuf C# runtime:
// the fields a reader did not know, kept in the order read so that writing gives them back.
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
    public sealed class UnknownFieldSet
    {
        private static readonly UnknownFieldSet defaultInstance = new UnknownFieldSet(new List<Field>());

        /// <summary>One field: its tag and a varint/fixed value, a length-delimited run or a group.</summary>
        private sealed class Field
        {
            public uint Tag;
            public ulong Value;
            public ByteString Bytes;
            public UnknownFieldSet Group;
        }

        /// <summary>
        /// The library keys fields by number, so it writes them sorted by field number with each
        /// number's values together. Here each value is a separate entry in the order it was read.
        /// </summary>
        private readonly List<Field> fields;

        private UnknownFieldSet(List<Field> fields)
        {
            this.fields = fields;
        }

        public static UnknownFieldSet DefaultInstance
        {
            get { return defaultInstance; }
        }

        public static Builder CreateBuilder()
        {
            return new Builder();
        }

        public static Builder CreateBuilder(UnknownFieldSet original)
        {
            return new Builder().MergeFrom(original);
        }

        public int SerializedSize
        {
            get
            {
                int size = 0;
                foreach (Field field in fields)
                {
                    int fieldNumber = WireFormat.GetTagFieldNumber(field.Tag);
                    switch (WireFormat.GetTagWireType(field.Tag))
                    {
                        case WireFormat.WireType.Varint:
                            size += CodedOutputStream.ComputeUInt64Size(fieldNumber, field.Value);
                            break;
                        case WireFormat.WireType.Fixed64:
                            size += CodedOutputStream.ComputeFixed64Size(fieldNumber, field.Value);
                            break;
                        case WireFormat.WireType.Fixed32:
                            size += CodedOutputStream.ComputeFixed32Size(fieldNumber, (uint)field.Value);
                            break;
                        case WireFormat.WireType.LengthDelimited:
                            size += CodedOutputStream.ComputeBytesSize(fieldNumber, field.Bytes);
                            break;
                        default:
                            size += 2 * CodedOutputStream.ComputeTagSize(fieldNumber) + field.Group.SerializedSize;
                            break;
                    }
                }
                return size;
            }
        }

        public void WriteTo(ICodedOutputStream output)
        {
            foreach (Field field in fields)
            {
                int fieldNumber = WireFormat.GetTagFieldNumber(field.Tag);
                switch (WireFormat.GetTagWireType(field.Tag))
                {
                    case WireFormat.WireType.LengthDelimited:
                        output.WriteUnknownBytes(fieldNumber, field.Bytes);
                        break;
                    case WireFormat.WireType.StartGroup:
                        output.WriteUnknownField(field.Tag, 0);
                        field.Group.WriteTo(output);
                        output.WriteUnknownField(WireFormat.MakeTag(fieldNumber, WireFormat.WireType.EndGroup), 0);
                        break;
                    default:
                        output.WriteUnknownField(field.Tag, field.Value);
                        break;
                }
            }
        }

        public sealed class Builder
        {
            private List<Field> fields = new List<Field>();

            internal Builder()
            {
            }

            public UnknownFieldSet Build()
            {
                UnknownFieldSet result = fields.Count == 0 ? defaultInstance : new UnknownFieldSet(fields);
                fields = new List<Field>();
                return result;
            }

            public Builder MergeFrom(UnknownFieldSet other)
            {
                if (other != null)
                {
                    fields.AddRange(other.fields);
                }
                return this;
            }

            public Builder MergeVarintField(int number, ulong value)
            {
                fields.Add(new Field { Tag = WireFormat.MakeTag(number, WireFormat.WireType.Varint), Value = value });
                return this;
            }

            /// <summary>
            /// Reads the value of the field whose tag was just read and keeps it; false when the tag
            /// ends a group, which ends the message that holds it.
            /// </summary>
            public bool MergeFieldFrom(uint tag, ICodedInputStream input)
            {
                Field field = new Field { Tag = tag };
                switch (WireFormat.GetTagWireType(tag))
                {
                    case WireFormat.WireType.Varint:
                        input.ReadUInt64(ref field.Value);
                        break;
                    case WireFormat.WireType.Fixed64:
                        input.ReadFixed64(ref field.Value);
                        break;
                    case WireFormat.WireType.Fixed32:
                        uint fixed32 = 0;
                        input.ReadFixed32(ref fixed32);
                        field.Value = fixed32;
                        break;
                    case WireFormat.WireType.LengthDelimited:
                        input.ReadBytes(ref field.Bytes);
                        break;
                    case WireFormat.WireType.StartGroup:
                        Builder group = new Builder();
                        uint groupTag;
                        string name;
                        // Here a group's end tag is not checked against its field number, and a
                        // stream that ends inside a group closes it quietly. The library throws
                        // InvalidProtocolBufferException in both cases.
                        while (input.ReadTag(out groupTag, out name) && group.MergeFieldFrom(groupTag, input))
                        {
                        }
                        field.Group = group.Build();
                        break;
                    case WireFormat.WireType.EndGroup:
                        return false;
                    default:
                        throw InvalidProtocolBufferException.InvalidWireType();
                }
                fields.Add(field);
                return true;
            }
        }
    }
}
