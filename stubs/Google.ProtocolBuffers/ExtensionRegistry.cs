// Stands in for Google.ProtocolBuffers.ExtensionRegistry of the old protobuf C# runtime.
// The project's schemas declare no extensions, so a registry only has to be handed on.
namespace Google.ProtocolBuffers
{
    public sealed class ExtensionRegistry
    {
        private static readonly ExtensionRegistry empty = new ExtensionRegistry();

        private ExtensionRegistry()
        {
        }

        public static ExtensionRegistry Empty
        {
            get { return empty; }
        }

        public static ExtensionRegistry CreateInstance()
        {
            return new ExtensionRegistry();
        }
    }
}
