// Stands in for Google.ProtocolBuffers.ICodedInputStream and CodedInputStream of the old
// protobuf C# runtime. The wire format is read by Google.Protobuf's CodedInputStream.
using System;
using System.Collections.Generic;
using System.IO;
using GP = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// Only part of the old runtime's interface is declared in this stub. Members the old runtime
    /// also has, such as ReadSInt32, ReadGroup and SkipField, are absent.
    /// </summary>
    public interface ICodedInputStream
    {
        /// <summary>Reads the next tag; false at the end of the input. A binary input never gives a name.</summary>
        bool ReadTag(out uint fieldTag, out string fieldName);

        bool ReadDouble(ref double value);
        bool ReadFloat(ref float value);
        bool ReadUInt64(ref ulong value);
        bool ReadInt64(ref long value);
        bool ReadInt32(ref int value);
        bool ReadFixed64(ref ulong value);
        bool ReadFixed32(ref uint value);
        bool ReadBool(ref bool value);
        bool ReadUInt32(ref uint value);
        bool ReadSInt64(ref long value);
        bool ReadString(ref string value);
        bool ReadBytes(ref ByteString value);
        void ReadFloatArray(uint fieldTag, string fieldName, ICollection<float> list);
        void ReadDoubleArray(uint fieldTag, string fieldName, ICollection<double> list);
        void ReadSInt32Array(uint fieldTag, string fieldName, ICollection<int> list);
        void ReadSInt64Array(uint fieldTag, string fieldName, ICollection<long> list);
        void ReadUInt64Array(uint fieldTag, string fieldName, ICollection<ulong> list);
        void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list);
        void ReadUInt32Array(uint fieldTag, string fieldName, ICollection<uint> list);
        void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list);
        void ReadBytesArray(uint fieldTag, string fieldName, ICollection<ByteString> list);

        bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable;

        void ReadMessage(IBuilder builder, ExtensionRegistry extensionRegistry);

        void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry)
            where T : IMessage;
    }

    public sealed class CodedInputStream : ICodedInputStream
    {
        private readonly GP.CodedInputStream input;

        private CodedInputStream(GP.CodedInputStream input)
        {
            this.input = input;
        }

        public static CodedInputStream CreateInstance(Stream input)
        {
            return new CodedInputStream(new GP.CodedInputStream(input, true));
        }

        public static CodedInputStream CreateInstance(byte[] buf)
        {
            return new CodedInputStream(new GP.CodedInputStream(buf));
        }

        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldName = null;
            fieldTag = input.ReadTag();
            return fieldTag != 0;
        }

        public bool ReadDouble(ref double value)
        {
            value = input.ReadDouble();
            return true;
        }

        public bool ReadFloat(ref float value)
        {
            value = input.ReadFloat();
            return true;
        }

        public bool ReadUInt64(ref ulong value)
        {
            value = input.ReadUInt64();
            return true;
        }

        public bool ReadInt64(ref long value)
        {
            value = input.ReadInt64();
            return true;
        }

        public bool ReadInt32(ref int value)
        {
            value = input.ReadInt32();
            return true;
        }

        public bool ReadFixed64(ref ulong value)
        {
            value = input.ReadFixed64();
            return true;
        }

        public bool ReadFixed32(ref uint value)
        {
            value = input.ReadFixed32();
            return true;
        }

        public bool ReadBool(ref bool value)
        {
            value = input.ReadBool();
            return true;
        }

        public bool ReadUInt32(ref uint value)
        {
            value = input.ReadUInt32();
            return true;
        }

        public bool ReadSInt64(ref long value)
        {
            value = input.ReadSInt64();
            return true;
        }

        public bool ReadString(ref string value)
        {
            value = input.ReadString();
            return true;
        }

        public bool ReadBytes(ref ByteString value)
        {
            value = ByteString.FromProtobuf(input.ReadBytes());
            return true;
        }

        public void ReadFloatArray(uint fieldTag, string fieldName, ICollection<float> list)
        {
            ReadPackableArray(fieldTag, list, s => s.ReadFloat());
        }

        public void ReadDoubleArray(uint fieldTag, string fieldName, ICollection<double> list)
        {
            ReadPackableArray(fieldTag, list, s => s.ReadDouble());
        }

        public void ReadSInt32Array(uint fieldTag, string fieldName, ICollection<int> list)
        {
            ReadPackableArray(fieldTag, list, s => s.ReadSInt32());
        }

        public void ReadSInt64Array(uint fieldTag, string fieldName, ICollection<long> list)
        {
            ReadPackableArray(fieldTag, list, s => s.ReadSInt64());
        }

        public void ReadUInt64Array(uint fieldTag, string fieldName, ICollection<ulong> list)
        {
            ReadPackableArray(fieldTag, list, s => s.ReadUInt64());
        }

        public void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list)
        {
            ReadPackableArray(fieldTag, list, s => s.ReadInt32());
        }

        public void ReadUInt32Array(uint fieldTag, string fieldName, ICollection<uint> list)
        {
            ReadPackableArray(fieldTag, list, s => s.ReadUInt32());
        }

        /// <summary>
        /// This stub reads a single string per call. The old runtime keeps reading while the next
        /// tag repeats fieldTag, so it fills the whole run in one call.
        /// </summary>
        public void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list)
        {
            list.Add(input.ReadString());
        }

        public void ReadBytesArray(uint fieldTag, string fieldName, ICollection<ByteString> list)
        {
            list.Add(ByteString.FromProtobuf(input.ReadBytes()));
        }


        public bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable
        {
            int number = input.ReadEnum();
            if (IsDefined<T>(number))
            {
                value = (T)Enum.ToObject(typeof(T), number);
                unknown = null;
                return true;
            }
            unknown = number;
            return false;
        }

        private static bool IsDefined<T>(int number)
        {
            return Enum.IsDefined(typeof(T), Enum.ToObject(typeof(T), number));
        }

        /// <summary>A nested message is a length-delimited run of its own fields.</summary>
        public void ReadMessage(IBuilder builder, ExtensionRegistry extensionRegistry)
        {
            // The bytes are copied into a fresh stream, so this stub counts no nesting depth and
            // never throws on deep nesting. The old runtime reads in place under a pushed limit
            // and enforces a recursion limit.
            CodedInputStream nested = CreateInstance(input.ReadBytes().ToByteArray());
            builder.WeakMergeFrom(nested, extensionRegistry);
        }

        /// <summary>Reads one element of a repeated message field; the caller's loop brings the next.</summary>
        public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry)
            where T : IMessage
        {
            IBuilder builder = messageType.WeakCreateBuilderForType();
            ReadMessage(builder, registry);
            list.Add((T)builder.WeakBuildPartial());
        }

        /// <summary>
        /// A repeated scalar comes either as one value per tag or, under a length-delimited tag,
        /// as a packed run of values: both are accepted.
        /// </summary>
        private void ReadPackableArray<T>(uint fieldTag, ICollection<T> list, Func<GP.CodedInputStream, T> read)
        {
            if (WireFormat.GetTagWireType(fieldTag) == WireFormat.WireType.LengthDelimited)
            {
                GP.CodedInputStream packed = new GP.CodedInputStream(input.ReadBytes().ToByteArray());
                while (!packed.IsAtEnd)
                {
                    list.Add(read(packed));
                }
            }
            else
            {
                // An unpacked field gives one value per call in this stub. The old runtime also
                // consumes the following elements that carry the same tag.
                list.Add(read(input));
            }
        }
    }
}
