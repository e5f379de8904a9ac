// Stands in for Google.ProtocolBuffers.FieldAccess.FieldAccessorTable of the old protobuf C#
// runtime: ties a generated message class to its descriptor and its fields' property names.
using Google.ProtocolBuffers.Descriptors;

namespace Google.ProtocolBuffers.FieldAccess
{
    public sealed class FieldAccessorTable<TMessage, TBuilder>
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>
    {
        private readonly MessageDescriptor descriptor;

        public FieldAccessorTable(MessageDescriptor descriptor, string[] propertyNames)
        {
            this.descriptor = descriptor;
        }

        public MessageDescriptor Descriptor
        {
            get { return descriptor; }
        }
    }
}
