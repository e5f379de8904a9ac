/*
 * Holds one release record of an application version, plus static helpers that classify a version
 * type and build version strings. IsClientType and IsServerType choose the branch VersionPrefix
 * takes. ClientVersion and ServerVersion then join that prefix and a yyyyMMdd date with an
 * underscore. GetAppVersionType maps a type name back to the enum.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Common
{
    public class AppVersionModel
    {
        public int Id { get; set; }
        public AppVersionType VerType { get; set; }
        public string Version { get; set; }
        public DateTime? ReleaseTime { get; set; }
        public string Remark { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedTime { get; set; }
        public UpdateType UpdateType { get; set; }
        public string UpdateInfo { get; set; }
        public string UpdateInfoEn { get; set; }
        public string FileName { get; set; }
        public string FileUrl { get; set; }
        public DateTime CompatibilityTime { get; set; }
        public bool IsDel { get; set; }
        public static bool IsClientType(AppVersionType t)
        {
            // Six types count as clients, and BTSCali is one of them.
            if (t == AppVersionType.BTSClient32 || t == AppVersionType.BTSClient64 ||
                t == AppVersionType.BTSClientA || t == AppVersionType.BTSClientC || t == AppVersionType.BTSCali || t == AppVersionType.BTSClient81)
            {
                return true;
            }
            return false;
        }

        public static bool IsServerType(AppVersionType t)
        {
            // Only these two types count as servers.
            if (t == AppVersionType.BTSServer76 || t == AppVersionType.BTSServer80)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A type that is neither client nor server, such as None, gets an empty prefix.
        /// </summary>
        public static string VersionPrefix(AppVersionType t, bool bSeparatorSpace = false)
        {
            string strRet = string.Empty;
            if (IsClientType(t))
            {
                // BTSClient81 is the only client type with prefix 8.1.1; the other five client
                // types share 8.0.1.
                if (t == AppVersionType.BTSClient81)
                {
                    strRet = "BTS_Client8.1.1";
                }
                else
                {
                    strRet = "BTS_Client8.0.1";
                }
            }
            else if (IsServerType(t))
            {
                if (t == AppVersionType.BTSServer80)
                {
                    strRet = "BTS_Server8.0.0";
                }else
                {
                    // Reached only for BTSServer76, the single other server type.
                    strRet = "BTS_Server7.6.0";
                }
            }
            // Replaces every underscore with a space, so "BTS_Client8.0.1" becomes "BTS
            // Client8.0.1".
            if (bSeparatorSpace)
            {
                return strRet.Replace("_", " ");
            }
            return strRet;
        }

        public static string ClientVersion(AppVersionType t, DateTime dt)
        {
            // A non-client type yields an empty string rather than a bare date.
            if (!IsClientType(t))
            {
                return string.Empty;
            }
            // Always uses the underscore form of the prefix; for example, BTSClient81 gives
            // "BTS_Client8.1.1_" followed by the eight date digits.
            return string.Format("{0}_{1}",VersionPrefix(t), dt.ToString("yyyyMMdd"));
        }

        public static string ServerVersion(AppVersionType t, DateTime dt)
        {
            if (!IsServerType(t))
            {
                return string.Empty;
            }
            // Same layout as ClientVersion; BTSServer76 gives "BTS_Server7.6.0_" plus the date
            // digits.
            return string.Format("{0}_{1}", VersionPrefix(t), dt.ToString("yyyyMMdd"));
        }

        public static AppVersionType GetAppVersionType(string str)
        {
            var type = AppVersionType.None;
            // The text must match an enum member name exactly and case-sensitively. Unknown text
            // gives None, and a null argument throws because Equals is called on it.
            if (str.Equals("BTSClient32"))
            {
                type = AppVersionType.BTSClient32;
            }
            else if (str.Equals("BTSClient64"))
            {
                type = AppVersionType.BTSClient64;
            }
            else if (str.Equals("BTSClientA"))
            {
                type = AppVersionType.BTSClientA;
            }
            else if (str.Equals("BTSClientC"))
            {
                type = AppVersionType.BTSClientC;
            }
            else if (str.Equals("BTSClient81"))
            {
                type = AppVersionType.BTSClient81;
            }
            else if (str.Equals("BTSServer76"))
            {
                type = AppVersionType.BTSServer76;
            }
            else if (str.Equals("BTSServer80"))
            {
                type = AppVersionType.BTSServer80;
            }
            else if (str.Equals("BTSCali"))
            {
                type = AppVersionType.BTSCali;
            }
            return type;
        }
    }
}
