/*
 * Holds one internal compile-time string constant, BUILD_DATA, and nothing else.
 */
namespace NetworkBase
{
    internal class AutoVersion
    {
        public const string BUILD_DATA = "2023.11.24";
    }
}
