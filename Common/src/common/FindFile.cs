/*
 * Returns the extensionless name of the first file in a directory that matches a search pattern,
 * or an empty string when the directory is missing or nothing matches.
 */
using System.IO;

namespace Common
{
    public class FindFile
    {
        public static string FindOneFile(string strDir, string searchPattern)
        {
            if (strDir.Substring(strDir.Length - 1) != "\\")
            {
                strDir += "\\";
            }
            DirectoryInfo dyInfo = new DirectoryInfo(strDir);
            if (!dyInfo.Exists)
            {
                return string.Empty;
            }
            FileInfo[] allFile = dyInfo.GetFiles(searchPattern);
            foreach (FileInfo fi in allFile)
            {
                return Path.GetFileNameWithoutExtension(fi.Name);
            }
            return string.Empty;
        }
    }
}
