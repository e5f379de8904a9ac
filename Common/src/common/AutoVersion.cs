/*
 * Exposes a build label as a compile-time string constant.
 */
namespace Common
{
    // 自动生成的代码
    public class AutoVersion
    {
        /// <summary>
        /// Callers in other assemblies keep this value until they recompile.
        /// </summary>
        public const string BUILD_DATA = "2025.01.23";
    }
}
