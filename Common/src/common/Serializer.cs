/*
 * Converts objects to and from bytes, files and XML text with BinaryFormatter and XmlSerializer,
 * and deep-clones objects by a binary round trip through memory. No method lets an exception
 * escape: each logs it through LogFile.LogErr and returns default(T), false, an empty string or
 * nothing, so callers must check the result rather than catch. The stream-based binary methods
 * read and write at the stream's current position, so a caller that deserializes from a stream it
 * just filled has to rewind it first, as CloneObject does.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    public class Serializer
    {
        public static void Serialize<T>(T objectToConvert, MemoryStream ms)
        {
            try
            {
                // A null object writes nothing to the stream and logs nothing.
                if (objectToConvert != null)
                {
                    BinaryFormatter b = new BinaryFormatter();
                    b.Serialize(ms, objectToConvert);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        ///  反序列化
        /// </summary>
        public static T Deserialize<T>(MemoryStream ms)
        {
            try
            {
                BinaryFormatter b = new BinaryFormatter();
                // Reading starts at the stream's current position. A failed read or a wrong cast
                // lands in the catch and yields default(T).
                return (T)b.Deserialize(ms);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return default(T);
            }
        }

        /// <summary>
        /// 二进制序列化对象至文件
        /// </summary>
        /// <param name="objectToConvert">所要序列化的对象</param>
        /// <param name="path">目标路径</param>
        public static bool SerializeBinary<T>(T objectToConvert, string path, Encoding encoding)
        {
            FileStream fileStream = null;

            try
            {
                //文件被占用，停止序列化
                if (ValueValidate.IsFileUsed(path))
                {
                    // The method returns before any stream is opened, so an in-use file is left
                    // untouched and the finally block sees a null stream.
                    LogFile.LogErr(string.Format("文件{0}被占用，保存失败", path));
                    return false;
                }

                if (objectToConvert != null)
                {
                    BinaryFormatter binaryF = new BinaryFormatter();
                    // FileMode.Create replaces any existing content. FileShare.None keeps other
                    // openers out until the finally block closes the stream.
                    fileStream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
                    binaryF.Serialize(fileStream, objectToConvert);
                }

                // This line is also reached for a null object, so true does not by itself mean the
                // file was written.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(@"文件路径" + path + " " + ex.ToString());
                return false;
            }
            finally
            {
                // The stream is closed on success and on failure. It is null only when nothing was
                // opened.
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }


        /// <summary>
        /// 从二进制文件反序列化对象
        /// </summary>
        /// <typeparam name="T">所要序列化成的类名</typeparam>
        /// <param name="path">文件路径</param>
        public static T DeserializeBinary<T>(string path, Encoding encoding, string strFunc)
        {
            Stream streamReader = null;

            try
            {
                // An empty or null path returns default(T) without logging. A missing file instead
                // throws on open and is logged.
                if (string.IsNullOrEmpty(path))
                {
                    return default(T);
                }
                BinaryFormatter binaryF = new BinaryFormatter();
                // FileShare.Read lets other readers open the same file at the same time.
                streamReader = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);

                return (T)binaryF.Deserialize(streamReader);
            }
            catch (Exception ex)
            {
                // strFunc is written first, so each log line names the caller that asked for this
                // file.
                LogFile.LogErr(string.Format("{0} {1} {2}", strFunc, path, ex.ToString()));
                return default(T);
            }
            finally
            {
                if (streamReader != null)
                {
                    streamReader.Close();
                }
            }
        }

        /// <summary>
        /// 序列化对象至XML文件
        /// </summary>
        /// <param name="objectToConvert">所要序列化的对象</param>
        /// <param name="path">目标路径</param>
        public static void SerializerXml<T>(T objectToConvert, string path, Encoding encoding)
        {
            try
            {
                if (objectToConvert != null)
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                    // The false argument overwrites rather than appends. The encoding argument
                    // sets the file's text encoding.
                    using (StreamWriter streamWriter = new StreamWriter(path, false, encoding))
                    {
                        xmlSerializer.Serialize(streamWriter, objectToConvert);
                        streamWriter.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }


        /// <summary>
        /// 从XML文件反序列化对象
        /// </summary>
        /// <typeparam name="T">所要序列化成的类名</typeparam>
        /// <param name="path">存有Xml文件的路径</param>
        public static T DeserializeXml<T>(string path, Encoding encoding)
        {
            // The value stays default(T) when the path is empty or when reading or parsing throws.
            T objectOut = default(T);

            try
            {
                if (!string.IsNullOrEmpty(path))
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                    using (StreamReader streamReader = new StreamReader(path, encoding))
                    {
                        objectOut = (T)xmlSerializer.Deserialize(streamReader);
                        streamReader.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }

            return objectOut;
        }



        #region Xml序列化反序列化

        /// <summary>
        /// 序列化对象至XML文件
        /// </summary>
        public static string XmlSerialize<T>(Encoding encoding, T obj, string path = null)
        {
            string strXml = string.Empty;

            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                using (MemoryStream ms = new MemoryStream())
                {
                    xmlSerializer.Serialize(ms, obj);
                    // The serialized bytes are decoded as UTF-8 whatever encoding is passed in.
                    // That argument only affects the file written below.
                    strXml = Encoding.UTF8.GetString(ms.ToArray());
                }

                // The file is written only for a non-blank path. The string is returned either
                // way, and it is empty if serialization threw.
                if (!string.IsNullOrWhiteSpace(path))
                {
                    File.WriteAllText(path, strXml, encoding);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }

            return strXml;
        }

        /// <summary>
        /// Xml反序列化
        /// </summary>
        public static T XmlDeserialize<T>(Encoding encoding, string XmlCountext, bool isLogErr = true)
        {
            // Blank text returns default(T) without logging, even when isLogErr is true.
            if (string.IsNullOrWhiteSpace(XmlCountext))
            {
                return default(T);
            }

            try
            {
                T temp = default(T);

                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                // The text is turned back into UTF-8 bytes, matching how XmlSerialize decodes its
                // output.
                using (Stream FS = new MemoryStream(Encoding.UTF8.GetBytes(XmlCountext)))
                {
                    using (XmlReader reader = XmlReader.Create(FS))
                    {
                        temp = (T)xmlSerializer.Deserialize(reader);
                    }
                }

                return temp;
            }
            catch (Exception e)
            {
                // Passing false lets callers test text that may not be valid XML without filling
                // the log.
                if (isLogErr)
                {
                    LogFile.LogErr(e.ToString());
                }

                return default(T);
            }
        }

        #endregion


        /// <summary>
        /// 加深度克隆
        /// </summary>
        public static T CloneObject<T>(T objectToClone)
        {
            T ret = default(T);

            try
            {
                using (MemoryStream memStream = new MemoryStream())
                {
                    BinaryFormatter b = new BinaryFormatter();
                    b.Serialize(memStream, objectToClone);
                    // The stream must be rewound here. Otherwise Deserialize would start at the
                    // end of the data just written and throw.
                    memStream.Position = 0;
                    ret = (T)b.Deserialize(memStream);
                    return ret;
                }
            }
            catch (Exception ex)
            {
                // Any failure, for example a type not marked serializable, leaves ret as
                // default(T). The caller gets that instead of a clone.
                LogFile.LogErr(ex.ToString());
            }

            return ret;
        }
    }
}
