// Stands in for Google.ProtocolBuffers.ICodedOutputStream and CodedOutputStream of the old
// protobuf C# runtime. The wire format is written by Google.Protobuf's CodedOutputStream.
using System;
using System.Collections.Generic;
using System.IO;
using GP = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// Only part of the old runtime's interface is declared in this stub. Members the old runtime
    /// also has, such as WriteFixed32, WriteSInt32, WriteGroup and the packed-array writers, are
    /// absent.
    /// </summary>
    public interface ICodedOutputStream
    {
        void WriteDouble(int fieldNumber, string fieldName, double value);
        void WriteFloat(int fieldNumber, string fieldName, float value);
        void WriteUInt64(int fieldNumber, string fieldName, ulong value);
        void WriteInt64(int fieldNumber, string fieldName, long value);
        void WriteInt32(int fieldNumber, string fieldName, int value);
        void WriteFixed64(int fieldNumber, string fieldName, ulong value);
        void WriteBool(int fieldNumber, string fieldName, bool value);
        void WriteUInt32(int fieldNumber, string fieldName, uint value);
        void WriteSInt64(int fieldNumber, string fieldName, long value);
        void WriteString(int fieldNumber, string fieldName, string value);
        void WriteBytes(int fieldNumber, string fieldName, ByteString value);
        void WriteFloatArray(int fieldNumber, string fieldName, IEnumerable<float> list);
        void WriteDoubleArray(int fieldNumber, string fieldName, IEnumerable<double> list);
        void WriteSInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list);
        void WriteSInt64Array(int fieldNumber, string fieldName, IEnumerable<long> list);
        void WriteUInt64Array(int fieldNumber, string fieldName, IEnumerable<ulong> list);
        void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list);
        void WriteUInt32Array(int fieldNumber, string fieldName, IEnumerable<uint> list);
        void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list);
        void WriteBytesArray(int fieldNumber, string fieldName, IEnumerable<ByteString> list);

        void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue);

        void WriteMessage(int fieldNumber, string fieldName, IMessage value);

        void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessage;

        void WriteUnknownField(uint tag, ulong value);

        void WriteUnknownBytes(int fieldNumber, ByteString value);

        void Flush();
    }

    public sealed class CodedOutputStream : ICodedOutputStream
    {
        private readonly GP.CodedOutputStream output;

        private CodedOutputStream(GP.CodedOutputStream output)
        {
            this.output = output;
        }

        public static CodedOutputStream CreateInstance(Stream output)
        {
            return new CodedOutputStream(new GP.CodedOutputStream(output, true));
        }

        public static CodedOutputStream CreateInstance(byte[] flatArray)
        {
            return new CodedOutputStream(new GP.CodedOutputStream(flatArray));
        }

        public void Flush()
        {
            output.Flush();
        }

        /// <summary>Throws unless a flat array has been filled exactly.</summary>
        public void CheckNoSpaceLeft()
        {
            output.CheckNoSpaceLeft();
        }

        public void WriteDouble(int fieldNumber, string fieldName, double value)
        {
            output.WriteTag(fieldNumber, GP.WireFormat.WireType.Fixed64);
            output.WriteDouble(value);
        }

        public void WriteFloat(int fieldNumber, string fieldName, float value)
        {
            output.WriteTag(fieldNumber, GP.WireFormat.WireType.Fixed32);
            output.WriteFloat(value);
        }

        public void WriteUInt64(int fieldNumber, string fieldName, ulong value)
        {
            output.WriteTag(fieldNumber, GP.WireFormat.WireType.Varint);
            output.WriteUInt64(value);
        }

        public void WriteInt64(int fieldNumber, string fieldName, long value)
        {
            output.WriteTag(fieldNumber, GP.WireFormat.WireType.Varint);
            output.WriteInt64(value);
        }

        public void WriteInt32(int fieldNumber, string fieldName, int value)
        {
            output.WriteTag(fieldNumber, GP.WireFormat.WireType.Varint);
            output.WriteInt32(value);
        }

        public void WriteFixed64(int fieldNumber, string fieldName, ulong value)
        {
            output.WriteTag(fieldNumber, GP.WireFormat.WireType.Fixed64);
            output.WriteFixed64(value);
        }

        public void WriteBool(int fieldNumber, string fieldName, bool value)
        {
            output.WriteTag(fieldNumber, GP.WireFormat.WireType.Varint);
            output.WriteBool(value);
        }

        public void WriteUInt32(int fieldNumber, string fieldName, uint value)
        {
            output.WriteTag(fieldNumber, GP.WireFormat.WireType.Varint);
            output.WriteUInt32(value);
        }

        public void WriteSInt64(int fieldNumber, string fieldName, long value)
        {
            output.WriteTag(fieldNumber, GP.WireFormat.WireType.Varint);
            output.WriteSInt64(value);
        }

        public void WriteString(int fieldNumber, string fieldName, string value)
        {
            output.WriteTag(fieldNumber, GP.WireFormat.WireType.LengthDelimited);
            output.WriteString(value);
        }

        public void WriteBytes(int fieldNumber, string fieldName, ByteString value)
        {
            output.WriteTag(fieldNumber, GP.WireFormat.WireType.LengthDelimited);
            output.WriteBytes(value.ToProtobuf());
        }

        /// <summary>
        /// Each element gets its own tag here, because this stub has no packed writer. The old
        /// runtime can also write a repeated scalar as one length-delimited packed run.
        /// </summary>
        public void WriteFloatArray(int fieldNumber, string fieldName, IEnumerable<float> list)
        {
            foreach (float value in list)
            {
                WriteFloat(fieldNumber, fieldName, value);
            }
        }

        public void WriteDoubleArray(int fieldNumber, string fieldName, IEnumerable<double> list)
        {
            foreach (double value in list)
            {
                WriteDouble(fieldNumber, fieldName, value);
            }
        }

        public void WriteSInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list)
        {
            foreach (int value in list)
            {
                output.WriteTag(fieldNumber, GP.WireFormat.WireType.Varint);
                output.WriteSInt32(value);
            }
        }

        public void WriteSInt64Array(int fieldNumber, string fieldName, IEnumerable<long> list)
        {
            foreach (long value in list)
            {
                WriteSInt64(fieldNumber, fieldName, value);
            }
        }

        public void WriteUInt64Array(int fieldNumber, string fieldName, IEnumerable<ulong> list)
        {
            foreach (ulong value in list)
            {
                WriteUInt64(fieldNumber, fieldName, value);
            }
        }

        public void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list)
        {
            foreach (int value in list)
            {
                WriteInt32(fieldNumber, fieldName, value);
            }
        }

        public void WriteUInt32Array(int fieldNumber, string fieldName, IEnumerable<uint> list)
        {
            foreach (uint value in list)
            {
                WriteUInt32(fieldNumber, fieldName, value);
            }
        }

        public void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list)
        {
            foreach (string value in list)
            {
                WriteString(fieldNumber, fieldName, value);
            }
        }

        public void WriteBytesArray(int fieldNumber, string fieldName, IEnumerable<ByteString> list)
        {
            foreach (ByteString value in list)
            {
                WriteBytes(fieldNumber, fieldName, value);
            }
        }


        public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue)
        {
            output.WriteTag(fieldNumber, GP.WireFormat.WireType.Varint);
            output.WriteEnum(value);
        }

        /// <summary>A nested message goes out as its length, then its own fields.</summary>
        public void WriteMessage(int fieldNumber, string fieldName, IMessage value)
        {
            output.WriteTag(fieldNumber, GP.WireFormat.WireType.LengthDelimited);
            output.WriteLength(value.SerializedSize);
            value.WriteTo(this);
        }

        public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessage
        {
            foreach (T value in list)
            {
                WriteMessage(fieldNumber, fieldName, value);
            }
        }

        /// <summary>Writes back a varint, fixed64 or fixed32 field that a reader kept as unknown.</summary>
        public void WriteUnknownField(uint tag, ulong value)
        {
            output.WriteTag(tag);
            switch (WireFormat.GetTagWireType(tag))
            {
                case WireFormat.WireType.Varint:
                    output.WriteUInt64(value);
                    break;
                case WireFormat.WireType.Fixed64:
                    output.WriteFixed64(value);
                    break;
                case WireFormat.WireType.Fixed32:
                    output.WriteFixed32((uint)value);
                    break;
                default:
                    // Start and end group tags carry no value of their own.
                    break;
            }
        }

        public void WriteUnknownBytes(int fieldNumber, ByteString value)
        {
            WriteBytes(fieldNumber, null, value);
        }

        public static int ComputeDoubleSize(int fieldNumber, double value)
        {
            return GP.CodedOutputStream.ComputeTagSize(fieldNumber) + GP.CodedOutputStream.ComputeDoubleSize(value);
        }

        public static int ComputeFloatSize(int fieldNumber, float value)
        {
            return GP.CodedOutputStream.ComputeTagSize(fieldNumber) + GP.CodedOutputStream.ComputeFloatSize(value);
        }

        public static int ComputeUInt64Size(int fieldNumber, ulong value)
        {
            return GP.CodedOutputStream.ComputeTagSize(fieldNumber) + GP.CodedOutputStream.ComputeUInt64Size(value);
        }

        public static int ComputeUInt64SizeNoTag(ulong value)
        {
            return GP.CodedOutputStream.ComputeUInt64Size(value);
        }

        public static int ComputeInt64Size(int fieldNumber, long value)
        {
            return GP.CodedOutputStream.ComputeTagSize(fieldNumber) + GP.CodedOutputStream.ComputeInt64Size(value);
        }

        public static int ComputeInt32Size(int fieldNumber, int value)
        {
            return GP.CodedOutputStream.ComputeTagSize(fieldNumber) + GP.CodedOutputStream.ComputeInt32Size(value);
        }

        public static int ComputeInt32SizeNoTag(int value)
        {
            return GP.CodedOutputStream.ComputeInt32Size(value);
        }

        public static int ComputeFixed64Size(int fieldNumber, ulong value)
        {
            return GP.CodedOutputStream.ComputeTagSize(fieldNumber) + GP.CodedOutputStream.ComputeFixed64Size(value);
        }

        public static int ComputeFixed32Size(int fieldNumber, uint value)
        {
            return GP.CodedOutputStream.ComputeTagSize(fieldNumber) + GP.CodedOutputStream.ComputeFixed32Size(value);
        }

        public static int ComputeBoolSize(int fieldNumber, bool value)
        {
            return GP.CodedOutputStream.ComputeTagSize(fieldNumber) + GP.CodedOutputStream.ComputeBoolSize(value);
        }

        public static int ComputeUInt32Size(int fieldNumber, uint value)
        {
            return GP.CodedOutputStream.ComputeTagSize(fieldNumber) + GP.CodedOutputStream.ComputeUInt32Size(value);
        }

        public static int ComputeSInt32SizeNoTag(int value)
        {
            return GP.CodedOutputStream.ComputeSInt32Size(value);
        }

        public static int ComputeSInt64SizeNoTag(long value)
        {
            return GP.CodedOutputStream.ComputeSInt64Size(value);
        }

        public static int ComputeUInt32SizeNoTag(uint value)
        {
            return GP.CodedOutputStream.ComputeUInt32Size(value);
        }

        public static int ComputeSInt64Size(int fieldNumber, long value)
        {
            return GP.CodedOutputStream.ComputeTagSize(fieldNumber) + GP.CodedOutputStream.ComputeSInt64Size(value);
        }

        public static int ComputeStringSize(int fieldNumber, string value)
        {
            return GP.CodedOutputStream.ComputeTagSize(fieldNumber) + GP.CodedOutputStream.ComputeStringSize(value);
        }

        public static int ComputeStringSizeNoTag(string value)
        {
            return GP.CodedOutputStream.ComputeStringSize(value);
        }

        public static int ComputeBytesSize(int fieldNumber, ByteString value)
        {
            return GP.CodedOutputStream.ComputeTagSize(fieldNumber) + GP.CodedOutputStream.ComputeBytesSize(value.ToProtobuf());
        }

        public static int ComputeBytesSizeNoTag(ByteString value)
        {
            return GP.CodedOutputStream.ComputeBytesSize(value.ToProtobuf());
        }


        public static int ComputeEnumSize(int fieldNumber, int value)
        {
            return GP.CodedOutputStream.ComputeTagSize(fieldNumber) + GP.CodedOutputStream.ComputeEnumSize(value);
        }

        public static int ComputeMessageSize(int fieldNumber, IMessage value)
        {
            int size = value.SerializedSize;
            return GP.CodedOutputStream.ComputeTagSize(fieldNumber) + GP.CodedOutputStream.ComputeLengthSize(size) + size;
        }

        internal static int ComputeTagSize(int fieldNumber)
        {
            return GP.CodedOutputStream.ComputeTagSize(fieldNumber);
        }
    }
}
