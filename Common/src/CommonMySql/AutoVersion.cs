/*
 * Holds the build date string as a compile-time constant.
 */
namespace CommonMySql
{
    public class AutoVersion
    {
        public const string BUILD_DATA = "2023.11.24";
    }
}
