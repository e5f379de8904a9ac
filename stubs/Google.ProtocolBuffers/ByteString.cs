// Stands in for Google.ProtocolBuffers.ByteString of the old protobuf C# runtime:
// an immutable run of bytes, the value of every "bytes" field.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Google.ProtocolBuffers
{
    public sealed class ByteString : IEnumerable<byte>, IEquatable<ByteString>
    {
        private static readonly ByteString empty = new ByteString(new byte[0]);

        private readonly byte[] bytes;

        private ByteString(byte[] bytes)
        {
            this.bytes = bytes;
        }

        /// <summary>Gives access to the buffer without a copy; the caller must not change it.</summary>
        public static class Unsafe
        {
            public static ByteString FromBytes(byte[] bytes)
            {
                return bytes == null ? null : new ByteString(bytes);
            }

            public static byte[] GetBuffer(ByteString bytes)
            {
                return bytes == null ? null : bytes.bytes;
            }
        }

        public static ByteString Empty
        {
            get { return empty; }
        }

        public int Length
        {
            get { return bytes.Length; }
        }

        public static ByteString CopyFrom(byte[] bytes)
        {
            return new ByteString((byte[])bytes.Clone());
        }

        public static ByteString CopyFrom(byte[] bytes, int offset, int count)
        {
            byte[] copy = new byte[count];
            Buffer.BlockCopy(bytes, offset, copy, 0, count);
            return new ByteString(copy);
        }

        public static ByteString CopyFromUtf8(string text)
        {
            return new ByteString(Encoding.UTF8.GetBytes(text));
        }

        public void CopyTo(byte[] array, int position)
        {
            Buffer.BlockCopy(bytes, 0, array, position, bytes.Length);
        }

        public byte[] ToByteArray()
        {
            return (byte[])bytes.Clone();
        }

        public IEnumerator<byte> GetEnumerator()
        {
            return ((IEnumerable<byte>)bytes).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public string ToStringUtf8()
        {
            return Encoding.UTF8.GetString(bytes, 0, bytes.Length);
        }

        public bool Equals(ByteString other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (other.bytes.Length != bytes.Length) return false;
            for (int i = 0; i < bytes.Length; i++)
            {
                if (bytes[i] != other.bytes[i]) return false;
            }
            return true;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ByteString);
        }

        public override int GetHashCode()
        {
            int ret = 23;
            foreach (byte b in bytes)
            {
                ret = ret * 31 + b;
            }
            return ret;
        }

        public static bool operator ==(ByteString lhs, ByteString rhs)
        {
            if (ReferenceEquals(lhs, rhs)) return true;
            if (ReferenceEquals(lhs, null)) return false;
            return lhs.Equals(rhs);
        }

        public static bool operator !=(ByteString lhs, ByteString rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>Hands the bytes to the Google.Protobuf writer without a copy kept here.</summary>
        internal global::Google.Protobuf.ByteString ToProtobuf()
        {
            return global::Google.Protobuf.UnsafeByteOperations.UnsafeWrap(bytes);
        }

        internal static ByteString FromProtobuf(global::Google.Protobuf.ByteString value)
        {
            return value.Length == 0 ? empty : new ByteString(value.ToByteArray());
        }
    }
}
