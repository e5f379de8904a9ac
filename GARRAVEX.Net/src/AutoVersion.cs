/*
 * Exposes one compile-time string constant through a public class.
 */
namespace GARRAVEX.Net
{
    public class AutoVersion
    {
        /// <summary>
        /// A const value is baked into any assembly that references it when that assembly is
        /// compiled.
        /// </summary>
        public const string BUILD_DATA = "2024.06.19";
    }
}
