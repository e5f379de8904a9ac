// Stands in for Google.ProtocolBuffers.IMessage, IBuilder, GeneratedMessage<TMessage, TBuilder>
// and GeneratedBuilder<TMessage, TBuilder> of the old protobuf C# runtime: the bases of the
// generated message classes. The generated code writes and reads the fields; the bases give
// the byte, stream and ByteString forms and keep the unknown fields.
using System;
using System.IO;
using Google.ProtocolBuffers.Descriptors;

namespace Google.ProtocolBuffers
{
    public interface IMessage
    {
        MessageDescriptor DescriptorForType { get; }

        int SerializedSize { get; }

        void WriteTo(ICodedOutputStream output);

        ByteString ToByteString();

        IBuilder WeakCreateBuilderForType();
    }

    public interface IBuilder
    {
        IBuilder WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry);

        IMessage WeakBuildPartial();
    }

    public abstract class GeneratedMessage<TMessage, TBuilder> : IMessage
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>
    {
        private UnknownFieldSet unknownFields = UnknownFieldSet.DefaultInstance;

        protected abstract TMessage ThisMessage { get; }

        protected abstract FieldAccess.FieldAccessorTable<TMessage, TBuilder> InternalFieldAccessors { get; }

        public abstract TMessage DefaultInstanceForType { get; }

        public abstract bool IsInitialized { get; }

        public abstract int SerializedSize { get; }

        public abstract void WriteTo(ICodedOutputStream output);

        public abstract TBuilder ToBuilder();

        public abstract TBuilder CreateBuilderForType();

        public MessageDescriptor DescriptorForType
        {
            get { return InternalFieldAccessors.Descriptor; }
        }

        public UnknownFieldSet UnknownFields
        {
            get { return unknownFields; }
            internal set { unknownFields = value; }
        }

        public void WriteTo(Stream output)
        {
            CodedOutputStream codedOutput = CodedOutputStream.CreateInstance(output);
            WriteTo(codedOutput);
            codedOutput.Flush();
        }

        public byte[] ToByteArray()
        {
            byte[] result = new byte[SerializedSize];
            CodedOutputStream output = CodedOutputStream.CreateInstance(result);
            WriteTo(output);
            output.CheckNoSpaceLeft();
            return result;
        }

        public ByteString ToByteString()
        {
            return ByteString.Unsafe.FromBytes(ToByteArray());
        }

        IBuilder IMessage.WeakCreateBuilderForType()
        {
            return CreateBuilderForType();
        }
    }

    public abstract class GeneratedBuilder<TMessage, TBuilder> : IBuilder
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>
    {
        protected abstract TBuilder ThisBuilder { get; }

        protected abstract TMessage MessageBeingBuilt { get; }

        public abstract bool IsInitialized { get; }

        public abstract MessageDescriptor DescriptorForType { get; }

        public abstract TMessage DefaultInstanceForType { get; }

        public abstract TBuilder Clear();

        public abstract TBuilder Clone();

        public abstract TMessage BuildPartial();

        public abstract TBuilder MergeFrom(TMessage other);

        public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

        public virtual TBuilder MergeFrom(ICodedInputStream input)
        {
            return MergeFrom(input, ExtensionRegistry.Empty);
        }

        /// <summary>
        /// Reached only for a message of another class: one of the same type is merged through
        /// its bytes, any other is refused.
        /// </summary>
        public virtual TBuilder MergeFrom(IMessage other)
        {
            if (other.DescriptorForType != DescriptorForType)
            {
                throw new ArgumentException("MergeFrom(IMessage) can only merge messages of the same type.");
            }
            // The library merges the other message field by field through its descriptor instead
            // of re-parsing its bytes.
            return MergeFrom(other.ToByteString());
        }

        public UnknownFieldSet UnknownFields
        {
            get { return MessageBeingBuilt.UnknownFields; }
            set { MessageBeingBuilt.UnknownFields = value; }
        }

        public TBuilder MergeUnknownFields(UnknownFieldSet unknownFields)
        {
            if (unknownFields != UnknownFieldSet.DefaultInstance)
            {
                UnknownFields = UnknownFieldSet.CreateBuilder(UnknownFields).MergeFrom(unknownFields).Build();
            }
            return ThisBuilder;
        }

        /// <summary>Keeps a field that the generated code does not know; false when it ends a group.</summary>
        protected virtual bool ParseUnknownField(ICodedInputStream input, UnknownFieldSet.Builder unknownFields,
            ExtensionRegistry extensionRegistry, uint tag, string fieldName)
        {
            return unknownFields.MergeFieldFrom(tag, input);
        }

        public virtual TMessage Build()
        {
            if (!IsInitialized)
            {
                throw new UninitializedMessageException(MessageBeingBuilt);
            }
            return BuildPartial();
        }

        /// <summary>Like Build, but a missing required field is a fault of the input that was parsed.</summary>
        public TMessage BuildParsed()
        {
            if (!IsInitialized)
            {
                throw new UninitializedMessageException(MessageBeingBuilt).AsInvalidProtocolBufferException();
            }
            return BuildPartial();
        }

        public TBuilder MergeFrom(ByteString data)
        {
            return MergeFrom(data, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(ByteString.Unsafe.GetBuffer(data), extensionRegistry);
        }

        public TBuilder MergeFrom(byte[] data)
        {
            return MergeFrom(data, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            // The library then checks that parsing stopped at the end of the input and not at an
            // end-group tag. The ByteString and Stream forms do the same in the library. No such
            // check follows here.
            return MergeFrom(CodedInputStream.CreateInstance(data), extensionRegistry);
        }

        public TBuilder MergeFrom(Stream input)
        {
            return MergeFrom(input, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(CodedInputStream.CreateInstance(input), extensionRegistry);
        }

        public TBuilder MergeDelimitedFrom(Stream input)
        {
            return MergeDelimitedFrom(input, ExtensionRegistry.Empty);
        }

        /// <summary>Reads a varint length, then exactly that many bytes as one message.</summary>
        public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            // Here a stream that ends inside the length or the body throws EndOfStreamException.
            // The library instead parses from a stream limited to that length and reports
            // truncation as InvalidProtocolBufferException.
            int size = 0;
            for (int shift = 0; ; shift += 7)
            {
                int b = input.ReadByte();
                if (b < 0)
                {
                    throw new EndOfStreamException();
                }
                size |= (b & 0x7f) << shift;
                if (b < 0x80)
                {
                    break;
                }
            }
            byte[] data = new byte[size];
            int read = 0;
            while (read < size)
            {
                int n = input.Read(data, read, size - read);
                if (n <= 0)
                {
                    throw new EndOfStreamException();
                }
                read += n;
            }
            return MergeFrom(data, extensionRegistry);
        }

        IBuilder IBuilder.WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry)
        {
            return MergeFrom(input, registry);
        }

        IMessage IBuilder.WeakBuildPartial()
        {
            return BuildPartial();
        }
    }
}
