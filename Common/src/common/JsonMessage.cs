/*
 * Wraps a JSON payload with a version number, which defaults to 1 with empty text. SaveJson
 * serializes an object and sets both the version and the text. TryParse deserializes the text only
 * when the caller's version matches the stored one.
 */
using System;
using Newtonsoft.Json;

namespace Common
{
    // Q系列Log json格式
    // Json message
    [Serializable]
    public class JsonMessage
    {
        public UInt32 Ver { get { return _ver; } set { _ver = value; } }
        public String JsonInfo { get { return _jsonInfo; } set { _jsonInfo = value; } }

        UInt32 _ver = 1;
        String _jsonInfo = string.Empty;

        public JsonMessage() { }

        public JsonMessage(string strJson)
        {
            _jsonInfo = strJson;
        }

        public JsonMessage(UInt32 nVer, string strJson)
        {
            _ver = nVer;
            _jsonInfo = strJson;
        }

        /// <summary>
        /// Returns false with obj at its default on a version mismatch, blank text, a null result
        /// or a parse error; parse errors are also logged. The int argument is compared to the uint
        /// field after both widen to long, so a negative nVer never matches.
        /// </summary>
        public bool TryParse<T>(int nVer, out T obj)
        {
            obj = default(T);

            try
            {
                if (nVer != _ver)
                {
                    return false;
                }

                if (string.IsNullOrWhiteSpace(_jsonInfo))
                {
                    return false;
                }

                obj = JsonConvert.DeserializeObject<T>(_jsonInfo);
                if (null == obj)
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// The version is set before serializing, so if serialization throws, _ver holds the new
        /// version while _jsonInfo keeps the old text.
        /// </summary>
        public bool SaveJson(UInt32 nVer, object obj)
        {
            try
            {
                _ver = nVer;
                _jsonInfo = JsonConvert.SerializeObject(obj);
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
    }
}
