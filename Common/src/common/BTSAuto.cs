/*
 * Keeps per-user settings as key/value text in BTSAuto.ini, section BTS, through IniFile's
 * current-user Documents helpers. Sizes and other objects are stored as JSON text and parsed on
 * read; a read that fails returns Size.Empty or default(T) instead of throwing.
 */
using System;
using Newtonsoft.Json;

namespace Common
{
    public class BTSAuto
    {
        private static string _FileName = "BTSAuto.ini";
        private static string _App = "BTS";

        public static String Read(String key, String def, int nSize = 1024)
        {
            return IniFile.ReadCurrUserDocuments(_FileName, _App, key, def, nSize);
        }

        public static int ReadInt(String key, String def)
        {
            return IniFile.ReadCurrUserDocumentsInt(_FileName, _App, key, def);
        }

        public static System.Drawing.Size ReadSize(String key, string def)
        {
            System.Drawing.Size size = System.Drawing.Size.Empty;

            try
            {
                String strValue = Read(key, def);
                if (!string.IsNullOrWhiteSpace(strValue))
                {
                    // The stored text is wrapped in quotes so it parses as a JSON string, the form
                    // Json.NET uses for Size. For example, 100, 200 gives Width 100 and Height
                    // 200. Blank text or a parse failure leaves Size.Empty.
                    size = JsonConvert.DeserializeObject<System.Drawing.Size>("\"" + strValue + "\"");
                }
            }
            catch (System.Exception)
            {
            }

            return size;
        }

        public static T ReadJsonObjectStr<T>(String key, T def)
        {
            T readPower;
            readPower = default(T);

            try
            {
                String powerStr = string.Empty;
                if (def != null)
                {
                    // def is serialized to act as the INI default, so a missing key returns a
                    // deserialized copy of def. A null def, or any exception, yields default(T)
                    // rather than def.
                    powerStr = JsonConvert.SerializeObject(def);
                }

                String strValue = Read(key, powerStr);
                if (!string.IsNullOrWhiteSpace(strValue))
                {
                    readPower = JsonConvert.DeserializeObject<T>(strValue);
                }
            }
            catch (System.Exception)
            {
            }

            return readPower;
        }

        public static void WriteSize(String key, System.Drawing.Size size)
        {
            Write(key, JsonConvert.SerializeObject(size));
        }

        public static void Write(String key, String value)
        {
            IniFile.WriteCurrUserDocuments(_FileName, _App, key, value);
        }

        public static void WriteJsonObjectStr(String key, object item)
        {
            Write(key, JsonConvert.SerializeObject(item));
        }
    }
}
