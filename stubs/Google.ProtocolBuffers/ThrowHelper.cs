// Stands in for Google.ProtocolBuffers.ThrowHelper, InvalidProtocolBufferException and
// UninitializedMessageException of the old protobuf C# runtime.
using System;
using System.IO;

namespace Google.ProtocolBuffers
{
    public static class ThrowHelper
    {
        public static void ThrowIfNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }

    public sealed class InvalidProtocolBufferException : IOException
    {
        internal InvalidProtocolBufferException(string message)
            : base(message)
        {
        }

        public static InvalidProtocolBufferException InvalidTag()
        {
            return new InvalidProtocolBufferException("Protocol message contained an invalid tag (zero).");
        }

        internal static InvalidProtocolBufferException InvalidWireType()
        {
            return new InvalidProtocolBufferException("Protocol message tag had invalid wire type.");
        }
    }

    public sealed class UninitializedMessageException : Exception
    {
        /// <summary>
        /// The text here names the message type, where the library's lists the paths of the missing
        /// required fields.
        /// </summary>
        internal UninitializedMessageException(IMessage message)
            : base("Message missing required fields: " + message.DescriptorForType.FullName)
        {
        }

        internal InvalidProtocolBufferException AsInvalidProtocolBufferException()
        {
            return new InvalidProtocolBufferException(Message);
        }
    }
}
