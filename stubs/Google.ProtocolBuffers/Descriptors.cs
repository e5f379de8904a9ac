// Stands in for Google.ProtocolBuffers.Descriptors (FileDescriptor, MessageDescriptor,
// FieldDescriptor) and Google.ProtocolBuffers.DescriptorProtos of the old protobuf C# runtime.
// A generated holder hands in its serialized FileDescriptorProto; Google.Protobuf reads it, and
// the descriptors here carry the names, numbers and nesting that it gives.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GPR = global::Google.Protobuf.Reflection;

namespace Google.ProtocolBuffers.Descriptors
{
    public sealed class FileDescriptor
    {
        /// <summary>Called once the file is built; fills the holder's static descriptor fields.</summary>
        public delegate ExtensionRegistry InternalDescriptorAssigner(FileDescriptor descriptor);

        private readonly string name;
        private readonly string package;
        private readonly IList<FileDescriptor> dependencies;
        private readonly IList<MessageDescriptor> messageTypes;

        private FileDescriptor(GPR.FileDescriptorProto proto, FileDescriptor[] dependencies)
        {
            name = proto.Name;
            package = proto.Package;
            // This stub stores the dependencies as given. The old runtime throws when they don't
            // match the dependency names listed in the proto.
            this.dependencies = new ReadOnlyCollection<FileDescriptor>(dependencies);
            List<MessageDescriptor> messages = new List<MessageDescriptor>();
            // This stub reads only message types, with their fields and nested messages. The old
            // runtime also builds the file's enums, services and extensions.
            foreach (GPR.DescriptorProto message in proto.MessageType)
            {
                messages.Add(new MessageDescriptor(message, this, null));
            }
            messageTypes = messages.AsReadOnly();
        }

        public string Name
        {
            get { return name; }
        }

        public string Package
        {
            get { return package; }
        }

        public IList<FileDescriptor> Dependencies
        {
            get { return dependencies; }
        }

        /// <summary>The top-level messages, in the order the .proto file declares them.</summary>
        public IList<MessageDescriptor> MessageTypes
        {
            get { return messageTypes; }
        }

        public static FileDescriptor InternalBuildGeneratedFileFrom(byte[] descriptorData, FileDescriptor[] dependencies,
            InternalDescriptorAssigner descriptorAssigner)
        {
            GPR.FileDescriptorProto proto = GPR.FileDescriptorProto.Parser.ParseFrom(descriptorData);
            FileDescriptor result = new FileDescriptor(proto, dependencies);
            // This stub ignores the registry the assigner returns. When that registry is not null,
            // the old runtime parses the descriptor bytes again with it.
            descriptorAssigner(result);
            return result;
        }
    }

    public sealed class MessageDescriptor
    {
        private readonly string name;
        private readonly string fullName;
        private readonly FileDescriptor file;
        private readonly MessageDescriptor containingType;
        private readonly IList<FieldDescriptor> fields;
        private readonly IList<MessageDescriptor> nestedTypes;

        internal MessageDescriptor(GPR.DescriptorProto proto, FileDescriptor file, MessageDescriptor containingType)
        {
            name = proto.Name;
            this.file = file;
            this.containingType = containingType;
            if (containingType != null)
            {
                fullName = containingType.FullName + "." + name;
            }
            else
            {
                fullName = string.IsNullOrEmpty(file.Package) ? name : file.Package + "." + name;
            }
            List<FieldDescriptor> fieldList = new List<FieldDescriptor>();
            foreach (GPR.FieldDescriptorProto field in proto.Field)
            {
                fieldList.Add(new FieldDescriptor(field, this));
            }
            fields = fieldList.AsReadOnly();
            List<MessageDescriptor> nested = new List<MessageDescriptor>();
            foreach (GPR.DescriptorProto message in proto.NestedType)
            {
                nested.Add(new MessageDescriptor(message, file, this));
            }
            nestedTypes = nested.AsReadOnly();
        }

        public string Name
        {
            get { return name; }
        }

        public string FullName
        {
            get { return fullName; }
        }

        public FileDescriptor File
        {
            get { return file; }
        }

        public MessageDescriptor ContainingType
        {
            get { return containingType; }
        }

        public IList<FieldDescriptor> Fields
        {
            get { return fields; }
        }

        public IList<MessageDescriptor> NestedTypes
        {
            get { return nestedTypes; }
        }
    }

    public sealed class FieldDescriptor
    {
        private readonly string name;
        private readonly int fieldNumber;
        private readonly MessageDescriptor containingType;

        internal FieldDescriptor(GPR.FieldDescriptorProto proto, MessageDescriptor containingType)
        {
            name = proto.Name;
            fieldNumber = proto.Number;
            this.containingType = containingType;
        }

        public string Name
        {
            get { return name; }
        }

        public string FullName
        {
            get { return containingType.FullName + "." + name; }
        }

        public int FieldNumber
        {
            get { return fieldNumber; }
        }

        public MessageDescriptor ContainingType
        {
            get { return containingType; }
        }
    }
}

namespace Google.ProtocolBuffers.DescriptorProtos
{
    using Google.ProtocolBuffers.Descriptors;

    /// <summary>The holder of descriptor.proto itself, the schema that every holder's bytes follow.</summary>
    public static class DescriptorProtoFile
    {
        private static readonly FileDescriptor descriptor = FileDescriptor.InternalBuildGeneratedFileFrom(
            GPR.DescriptorReflection.Descriptor.SerializedData.ToByteArray(), new FileDescriptor[0], root => null);

        public static FileDescriptor Descriptor
        {
            get { return descriptor; }
        }
    }
}
