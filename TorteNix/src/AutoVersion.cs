using System;

namespace TorteNix
{
    /// <summary>
    /// Build stamp constants; BUILD_VER is the year, month and day as two digits each, so
    /// "2023.11.24" gives "231124".
    /// </summary>
    class AutoVersion
    {
        /// <summary>
        /// Build Data
        /// </summary>
        public const string BUILD_DATA = "2023.11.24";

        /// <summary>
        /// Build Year
        /// </summary>
        public const string BUILD_YEAR = "2023";

        /// <summary>
        /// Build Month
        /// </summary>
        public const string BUILD_MONTH = "11";

        /// <summary>
        /// Build Day
        /// </summary>
        public const string BUILD_DAY = "24";

        /// <summary>
        /// Build Version
        /// </summary>
        public const string BUILD_VER = "231124";
    }
}
