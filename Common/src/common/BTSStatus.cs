/*
 * Keeps integer settings in BTSStatus.ini inside BTS.ConfigDir, with each Set/Get pair sharing one
 * key in section BTS; a missing key reads as 0. The file path is resolved once and then cached, so
 * a later SetConfigInPublic does not move this file while the process runs.
 */
using System.IO;

namespace Common
{
    public class BTSStatus
    {
        private static string _path;
        private static string IniPath()
        {
            // The first call resolves ConfigDir, which reads the location flag and creates
            // folders, and stores the result. There is no lock, so concurrent first calls each
            // compute the path.
            if (!string.IsNullOrWhiteSpace(_path))
            {
                return _path;
            }

            _path = Path.Combine(BTS.ConfigDir(), "BTSStatus.ini");

            return _path;
        }


        public static void SetSimDefaultValueUnit(int value)
        {
            IniFile.Write(IniPath(), "BTS", "SimDefaultValueUnit", value.ToString());
        }
        public static int GetSimDefaultValueUnit()
        {
            return IniFile.ReadInt(IniPath(), "BTS", "SimDefaultValueUnit", "0");
        }

        public static void SetSimDefaultTimeUnit(int value)
        {
            IniFile.Write(IniPath(), "BTS", "SimDefaultTimeUnit", value.ToString());
        }
        public static int GetSimDefaultTimeUnit()
        {
            return IniFile.ReadInt(IniPath(), "BTS", "SimDefaultTimeUnit", "0");
        }


        public static void SetSimDefaultMode(int value)
        {
            IniFile.Write(IniPath(), "BTS", "SimDefaultMode", value.ToString());
        }
        public static int GetSimDefaultMode()
        {
            return IniFile.ReadInt(IniPath(), "BTS", "SimDefaultMode", "0");
        }

        public static void SetSimDefaultLinkMode(int value)
        {
            IniFile.Write(IniPath(), "BTS", "SimDefaultLinkMode", value.ToString());
        }
        public static int GetSimDefaultLinkMode()
        {
            return IniFile.ReadInt(IniPath(), "BTS", "SimDefaultLinkMode", "0");
        }

        public static void SetSimDefaultTimeMode(int value)
        {
            IniFile.Write(IniPath(), "BTS", "SimDefaultTimeMode", value.ToString());
        }
        public static int GetSimDefaultTimeMode()
        {
            return IniFile.ReadInt(IniPath(), "BTS", "SimDefaultTimeMode", "0");
        }
    }

}
