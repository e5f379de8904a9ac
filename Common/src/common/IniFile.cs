/*
 * Reads and writes Windows INI files through the kernel32 private-profile functions. Static
 * helpers take an explicit path, and shortcuts resolve a file name against the application folder,
 * BTS.ConfigDir() or BTS.CurrUserConfigDir(). Integer reads parse the text returned by Read. Every
 * write goes through Write, which creates a missing file and then reads the value back to confirm
 * it. An instance binds a path and, optionally, a default section, so ReadLine and WriteLine can
 * omit them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using System.Security.AccessControl;
namespace Common
{
    public class IniFile
    {
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault,
       StringBuilder lpReturnedString, int nSize, string lpFileName);
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string mpAppName, string mpKeyName, string mpDefault,
        string mpFileName);
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern uint GetPrivateProfileSectionNames(IntPtr lpszReturnBuffer, uint nSize, string lpFileName);
        /// <summary>
        /// A second binding to GetPrivateProfileString that fills a byte buffer instead of a
        /// StringBuilder, so ReadAllKeys can split the NUL-separated key list itself.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern uint GetPrivateProfileStringA(
             string section, string key, string def, byte[] retVal, int size, string filePath);
        string _path = string.Empty;
        string _app = string.Empty;

        public IniFile(string path, string app)
        {
            _path = path;
            _app = app;
        }
        /// <summary>
        /// Leaves the default section empty, so on this instance only the ReadLine and WriteLine
        /// overloads that take an app argument work.
        /// </summary>
        public IniFile(string path)
        {
            _path = path;
        }
        /// <summary>
        /// A missing file returns def without calling kernel32. Otherwise the API copies at most
        /// nSize - 1 characters, so longer values come back cut short.
        /// </summary>
        public static string Read(string path, string app, string key, string def, int nSize = 1024)
        {
            StringBuilder tmp = new StringBuilder(nSize);
            if (File.Exists(path))
                GetPrivateProfileString(app, key, def, tmp, nSize, path);
            else
                return def;
            return tmp.ToString();
        }
        /// <summary>
        /// A parse failure gives 0, not def. A missing key with def "5" returns 5, but a stored
        /// "abc" or a non-numeric def returns 0.
        /// </summary>
        public static int ReadInt(string path, string app, string key, string def)
        {
            string tmp = Read(path, app, key, def);
            int ret = 0;
            int.TryParse(tmp, out ret);
            return ret;
        }

        public static string ReadLocal(string fileName, string app, string key, string def, int nSize = 1024)
        {
            return Read(Application.StartupPath + "\\" + fileName, app, key, def, nSize);
        }
        public static int ReadLocalInt(string fileName,  string app, string key, string def)
        {
            return ReadInt(Application.StartupPath + "\\" + fileName, app, key, def);
        }
        public static string ReadDocuments(string fileName, string app, string key, string def, int nSize=1024)
        {
            return Read(Path.Combine(BTS.ConfigDir(), fileName), app, key, def, nSize);
        }
        public static int ReadDocumentsInt(string fileName, string app, string key, string def)
        {
            return ReadInt(Path.Combine(BTS.ConfigDir(), fileName), app, key, def);
        }


        public static string ReadCurrUserDocuments(string fileName, string app, string key, string def, int nSize = 1024)
        {
            return Read(Path.Combine(BTS.CurrUserConfigDir(), fileName), app, key, def, nSize);
        }
        public static int ReadCurrUserDocumentsInt(string fileName, string app, string key, string def)
        {
            return ReadInt(Path.Combine(BTS.CurrUserConfigDir(), fileName), app, key, def);
        }

        public static void WriteCurrUserDocuments(string fileName, string app, string key, string value)
        {
            Write(Path.Combine(BTS.CurrUserConfigDir(), fileName), app, key, value);
        }

        /// <summary>
        /// Serialises only the create-if-missing step in Write; the profile write and the read-back
        /// run outside this lock.
        /// </summary>
        private static Object objs = new Object();

        /// <summary>
        /// Returns true only when reading the key back yields exactly value. The read buffer is
        /// value.Length + 100 so the comparison is not spoiled by truncation, and any exception is
        /// logged and reported as false.
        /// </summary>
        public static bool Write(string path, string app, string key, string value)
        {
            try
            {
                lock (objs)
                {
                    if (!File.Exists(path))
                    {
                        // Seeds a new file with just the section header line before the profile
                        // call adds the key.
                        FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
                        StreamWriter sw = new StreamWriter(fs);
                        sw.WriteLine($"[{app}]");
                        sw.Close(); fs.Close();
                    }
                }

                WritePrivateProfileString(app, key, value, path);


                if (Read(path, app, key, "", value.Length + 100) != value)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Write's true/false result is discarded here and in the other write shortcuts.
        /// </summary>
        public static void WriteLocal(string fileName, string app, string key, string value)
        {
            Write(Application.StartupPath + "\\" + fileName, app, key, value);
        }
        public static void WriteDocuments(string fileName, string app, string key, string value)
        {
            Write(Path.Combine(BTS.ConfigDir(),fileName), app, key, value);
        }

      

        /// <summary>
        /// Throws when the instance was built without a section name.
        /// </summary>
        public string ReadLine(string key, string def)
        {
            if (string.IsNullOrWhiteSpace(_app))
                throw new Exception("app is null");
            return Read(_path, _app, key, def);
        }
        public int ReadLineInt(string key, string def)
        {
            if (string.IsNullOrWhiteSpace(_app))
                throw new Exception("app is null");
            return ReadInt(_path, _app, key, def);
        }
        public void WriteLine(string key, string value)
        {
            if (string.IsNullOrWhiteSpace(_app))
                throw new Exception("app is null");
            Write(_path, _app, key, value);
        }


        public string ReadLine(string app, string key, string def)
        {
            return Read(_path, app, key, def);
        }
        public void WriteLine( string app, string key, string value)
        {
            Write(_path, app, key, value);
        }

        /// <summary>
        /// 通过ini路径获取所有的Section的名称
        /// </summary>
        /// <param name="iniFile"></param>
        /// <returns></returns>
        public static string[] GetAllSectionNames(string iniFile)
        {
            uint MAX_BUFFER = 32767;    //默认为32767
            string[] result = new string[] { };  //返回值
            // Allocates room for 32767 characters in unmanaged memory; the block is freed once the
            // names have been copied out.
            IntPtr pReturnedString = Marshal.AllocCoTaskMem((int)MAX_BUFFER * sizeof(char));
            uint bytesReturned = GetPrivateProfileSectionNames(pReturnedString, MAX_BUFFER, iniFile);
            if (bytesReturned != 0)
            {
                // The API returns the section names as one NUL-separated block. The returned count
                // is used as the string length, and the split drops empty entries, so "A\0B\0"
                // gives A and B.
                result = Marshal.PtrToStringAuto(pReturnedString, (int)bytesReturned).ToString().Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
            }
            Marshal.FreeCoTaskMem(pReturnedString);         //释放内存空间
            return result;
        }


        /// <summary>
        ///读取INI的键值
        /// </summary>
        /// <param name="strFileName">INI文件地址</param>
        /// <param name="sectionName">区段名</param>
        /// <returns></returns>
        public static List<string> ReadAllKeys(string strFileName, string sectionName)
        {
            byte[] retVal = new byte[1024 * 5];
            // A null key asks for every key name in the section, separated by NULs. The size
            // passed is GetUpperBound(0), which is 5119, one less than the array length.
            uint len = GetPrivateProfileStringA(sectionName, null, "", retVal, retVal.GetUpperBound(0), strFileName);
            List<string> list = new List<string>();
            if (len > 0)
            {
                int wordStart = 0, wordCount = 0;
                // Each NUL ends a name running from wordCount to n. The name is decoded with
                // Encoding.Default and trimmed, and empty names are skipped. Example: the bytes
                // "K1\0K2\0" with len 6 yield K1 and K2.
                for (int n = wordStart = wordCount = 0; n < len; ++n)
                {
                    if (retVal[n] == 0)
                    {
                        string keyName = Encoding.Default.GetString(retVal, wordCount, n -
                         wordCount).Trim();
                        wordCount = n + 1;
                        if (keyName != "")
                            list.Add(keyName);
                    }
                }
            }
            return list;
        }

    }
}
