/*
 * Encrypts and decrypts strings with RSA using a key pair kept in a named CSP key container. Both
 * methods open the same container name, so decryption works only where that container's key exists
 * in the local key store. The file also holds small JSON helpers that indent a JSON string or
 * serialize an object with Newtonsoft.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using Newtonsoft.Json;

namespace Common
{
    public static class EncryptedString
    {
        /// <summary>
        /// 对字符串加密
        /// </summary>
        /// <param name="express"></param>
        /// <returns></returns>
        public static string Encryption(string express)
        {
            CspParameters param = new CspParameters();
            param.KeyContainerName = "bramedorR3"; //密匙容器的名称，保持加密解密一致才能解密成功
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(param))
            {
                byte[] plaindata = Encoding.Default.GetBytes(express);//将要加密的字符串转换为字节数组
                // false selects PKCS#1 v1.5 padding, which limits the input to the key size minus
                // 11 bytes; longer text throws, and this method does not catch it. Both methods
                // use Encoding.Default, so text round-trips only for characters that encoding can
                // represent.
                byte[] encryptdata = rsa.Encrypt(plaindata, false);//将加密后的字节数据转换为新的加密字节数组
                return Convert.ToBase64String(encryptdata);//将加密后的字节数组转换为字符串
            }
        }
        /// <summary>
        /// 对字符串解密
        /// </summary>
        /// <param name="ciphertext"></param>
        /// <returns></returns>
        public static string Decrypt(string ciphertext)
        {
            try
            {
                CspParameters param = new CspParameters();
                param.KeyContainerName = "bramedorR3"; //密匙容器的名称，保持加密解密一致才能解密成功
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(param))
                {
                    byte[] encryptdata = Convert.FromBase64String(ciphertext);
                    byte[] decryptdata = rsa.Decrypt(encryptdata, false);
                    return Encoding.Default.GetString(decryptdata);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("解密异常：" + ex.ToString());
                return "解密异常：" + ex.Message;
            }
        }

        /// <summary>
        /// Parses the input and re-serializes it with 4-space indentation. If the parsed value is
        /// null, the input is returned unchanged. Invalid JSON throws, and the exception is not
        /// caught here.
        /// </summary>
        public static string ConvertJsonString(string str)
        {
            //格式化json字符串
            JsonSerializer serializer = new JsonSerializer();
            TextReader tr = new StringReader(str);
            JsonTextReader jtr = new JsonTextReader(tr);
            object obj = serializer.Deserialize(jtr);
            if (obj != null)
            {
                StringWriter textWriter = new StringWriter();
                JsonTextWriter jsonWriter = new JsonTextWriter(textWriter)
                {
                    Formatting = Formatting.Indented,
                    Indentation = 4,
                    IndentChar = ' '
                };
                serializer.Serialize(jsonWriter, obj);
                return textWriter.ToString();
            }
            else
            {
                return str;
            }
        }

        public static string JsonConSerializeObject<T>(T obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
