/*
 * Two groups of static helpers sit here. The first turns strings into Base64 ciphertext and back
 * with DES or AES, using keys and IVs from static readonly fields, so each encrypt method pairs
 * with a matching decrypt method. Every one of those methods logs any exception through
 * LogFile.LogErr and returns its input unchanged instead of throwing. The two-argument EncryptAES
 * goes through EncryptKey and EncryptDES, so the DES key also shapes its AES key. The second group
 * reads hardware and network values through WMI queries, and getDeviceSN chains several of them
 * into one fallback for a device identifier.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;

namespace Common
{
    public static class EncryptAndDecrypt
    {
        /// <summary>
        /// DES key and IV shared by EncryptDES and DecryptDES. DES needs each to be exactly 8
        /// bytes, and both sides must use the same values for ciphertext to decode.
        /// </summary>
        private static readonly byte[] m_RgbKey = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
        private static readonly byte[] m_RgbIV = new byte[] { 0x08, 0x07, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01 };
        /// <summary>
        /// AES key for the one-argument EncryptAES and for DecryptAES. Its UTF-8 bytes become the
        /// key, so it must encode to 16, 24 or 32 bytes; the current 32 characters give AES-256.
        /// Any other length makes the Key setter throw, and those methods then return their input.
        /// </summary>
        private static readonly string m_Key = "AES_KEY_PLACEHOLDER_0123456789AB";
        /// <summary>
        /// 使用DES加密，与php对接
        /// </summary>
        /// <param name="encryptString"></param>
        /// <returns></returns>
        public static string EncryptDES(string encryptString)
        {
            // Text is encoded as UTF-8, encrypted with the provider's default CBC mode and PKCS7
            // padding, and returned as Base64. A null argument throws inside the try, so the catch
            // returns null.
            try
            {
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);
                DESCryptoServiceProvider dESCryptoServiceProvider = new DESCryptoServiceProvider();
                MemoryStream memoryStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memoryStream, dESCryptoServiceProvider.CreateEncryptor(m_RgbKey, m_RgbIV), CryptoStreamMode.Write);
                cryptoStream.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock writes the padded last block; without it the final block would
                // be missing and DecryptDES would fail. Output is always a multiple of 8 bytes:
                // for example, 5 input bytes give 8 cipher bytes and 12 Base64 characters.
                cryptoStream.FlushFinalBlock();
                return Convert.ToBase64String(memoryStream.ToArray());
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // On failure the caller gets the original plaintext back, not an exception.
                return encryptString;
            }

        }
        /// <summary>
        /// 密钥加密
        /// </summary>
        /// <param name="strKey">密钥</param>
        /// <returns></returns>
        private static string EncryptKey(string strKey)
        {
            // Used only by the two-argument EncryptAES. The Base64 DES output, not the raw key,
            // becomes that method's AES key.
            return EncryptDES(strKey);
        }
        /// <summary>
        /// 使用AES加密，与php对接
        /// </summary>
        /// <param name="encryptStr"></param>
        /// <returns></returns>
        public static string EncryptAES(string encryptStr)
        {
            // Uses the same key, IV, mode and padding as DecryptAES, which is what lets DecryptAES
            // reverse this result.
            try
            {
                byte[] aesKey = Encoding.UTF8.GetBytes(m_Key);
                byte[] content = Encoding.UTF8.GetBytes(encryptStr);
                RijndaelManaged rijndaelManaged = new RijndaelManaged();
                rijndaelManaged.Key = aesKey;
                rijndaelManaged.Mode = CipherMode.CBC;
                // A fresh IV array of the same 16 bytes is made on each call, so the same
                // plaintext always yields the same ciphertext.
                rijndaelManaged.IV = new byte[16];
                rijndaelManaged.Padding = PaddingMode.PKCS7;
                ICryptoTransform cTransform = rijndaelManaged.CreateEncryptor();
                //返回加密后的结果
                byte[] resultArry = cTransform.TransformFinalBlock(content, 0, content.Length);
                return Convert.ToBase64String(resultArry, 0, resultArry.Length);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return encryptStr;
            }

        }
        /// <summary>
        /// 适用其他密钥加密
        /// </summary>
        /// <param name="encryptStr">需要加密的字符串</param>
        /// <param name="strKey">用于密钥加密的密钥</param>
        /// <returns></returns>
        public static string EncryptAES(string encryptStr, string strKey)
        {
            // The AES key is the UTF-8 form of strKey's Base64 DES ciphertext, so its length
            // depends on strKey. A strKey of 8 to 15 UTF-8 bytes gives 16 DES bytes, 24 characters
            // and AES-192. One of 16 to 23 bytes gives 24 DES bytes, 32 characters and AES-256.
            // Shorter or longer keys give 12 or 44 characters, which the Key setter rejects, and
            // encryptStr then comes back unencrypted.
            try
            {
                //外部传入加密密钥加密密钥
                byte[] aesKey = Encoding.UTF8.GetBytes(EncryptKey(strKey));
                byte[] content = Encoding.UTF8.GetBytes(encryptStr);
                RijndaelManaged rijndaelManaged = new RijndaelManaged();
                rijndaelManaged.Key = aesKey;
                rijndaelManaged.Mode = CipherMode.CBC;
                rijndaelManaged.IV = new byte[16];
                rijndaelManaged.Padding = PaddingMode.PKCS7;
                ICryptoTransform cTransform = rijndaelManaged.CreateEncryptor();
                byte[] resultArray = cTransform.TransformFinalBlock(content, 0, content.Length);
                return Convert.ToBase64String(resultArray, 0, resultArray.Length);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return encryptStr;
            }

        }
        /// <summary>
        /// 使用DES密钥解密
        /// </summary>
        /// <param name="activeCode"></param>
        /// <returns></returns>
        public static string DecryptDES(string activeCode)
        {
            // Reverses EncryptDES: Base64 decode, DES decrypt with the same key and IV, then UTF-8
            // decode. Bad Base64 throws FormatException, and ciphertext made with another key
            // usually fails the PKCS7 padding check. Both cases are caught and return activeCode
            // unchanged.
            try
            {
                byte[] inputByteArray = Convert.FromBase64String(activeCode);
                DESCryptoServiceProvider dESCryptoServiceProvider = new DESCryptoServiceProvider();
                MemoryStream memoryStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memoryStream, dESCryptoServiceProvider.CreateDecryptor(m_RgbKey, m_RgbIV), CryptoStreamMode.Write);
                cryptoStream.Write(inputByteArray, 0, inputByteArray.Length);
                cryptoStream.FlushFinalBlock();
                return Encoding.UTF8.GetString(memoryStream.ToArray());
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return activeCode;
            }

        }
        /// <summary>
        /// 解密密钥
        /// </summary>
        /// <param name="strKey">密钥</param>
        /// <returns></returns>
        public static string DecryptKey(string strKey)
        {
            // The inverse of the private EncryptKey, exposed publicly so callers can turn a key's
            // DES form back into the key string.
            return DecryptDES(strKey);
        }
        /// <summary>
        /// AES解密
        /// </summary>
        /// <param name="encryptStr"></param>
        /// <param name="strKey"></param>
        /// <returns></returns>
        public static string DecryptAES(string encryptStr, string strKey)
        {
            // Decrypts with m_Key and the same IV, mode and padding as the one-argument
            // EncryptAES, so it reverses that method's Base64 output.
            try
            {
                byte[] aesKey = Encoding.UTF8.GetBytes(m_Key);
                byte[] content = Convert.FromBase64String(encryptStr);
                RijndaelManaged rijndaelManaged = new RijndaelManaged();
                rijndaelManaged.Key = aesKey;
                rijndaelManaged.Mode = CipherMode.CBC;
                rijndaelManaged.IV = new byte[16];
                rijndaelManaged.Padding = PaddingMode.PKCS7;
                ICryptoTransform cTransform = rijndaelManaged.CreateDecryptor();
                //返回解密后的结果
                byte[] resultArry = cTransform.TransformFinalBlock(content, 0, content.Length);
                return Encoding.UTF8.GetString(resultArry);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return encryptStr;
            }
        }
        /// <summary>
        /// 获取电脑唯一标示,BIOS序列号优先，无则UUID,无则网卡地址FirstOrDefault()
        /// </summary>
        /// <returns></returns>
        public static string getDeviceSN()
        {
            // Each source is tried only when the previous one is blank or a known filler value.
            // For example, a BIOS serial of "Default string" matches Contains("Default"), so the
            // UUID is read next. If the UUID is all F's, the result is the first IP-enabled
            // adapter's MAC, or null when no adapter qualifies, since FirstOrDefault on an empty
            // list gives null.
            string strDev = "";
            strDev = getBiosSN();
            if (string.IsNullOrWhiteSpace(strDev) || strDev == "System Serial Number" || strDev == "None" || strDev.Contains("O.E.M") || strDev.Contains("Default"))
            {
                strDev = getComputerUUID();
                if (string.IsNullOrWhiteSpace(strDev) || strDev == "FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF")
                {
                    strDev = getNetworkAdapterAddr().FirstOrDefault();
                }
            }
            return strDev;
        }
        /// <summary>
        /// 获取电脑UUID
        /// </summary>
        /// <returns></returns>
        public static string getComputerUUID()
        {
            // Every returned instance is read, so the last one wins; with no rows the result is
            // the empty string. Each ManagementObject is disposed right after its UUID is read.
            string strDev = "";
            using (ManagementObjectSearcher manage = new ManagementObjectSearcher("select * from Win32_ComputerSystemProduct"))
            {
                foreach (ManagementObject managementObject in manage.Get())
                {
                    using (managementObject)
                    {
                        strDev = managementObject["UUID"].ToString();
                    }
                }
            }
            return strDev;
        }
        public static string getBiosSN()
        {
            // The break limits reading to the first win32_bios instance; with no instances the
            // empty string is returned.
            string strDev = "";
            ManagementClass cimobject = new ManagementClass("win32_bios");
            foreach (ManagementObject cimcard in cimobject.GetInstances())
            {
                strDev = cimcard.Properties["SerialNumber"].Value.ToString();
                break;
            }
            return strDev;
        }
        public static string getMainBoardSN()
        {
            // Reads only the first baseboard's SerialNumber, or returns the empty string when the
            // query yields nothing.
            string strDev = string.Empty;
            ManagementObjectSearcher search = new ManagementObjectSearcher("select * from Win32_baseboard");
            foreach (ManagementObject manage in search.Get())
            {
                strDev = manage["SerialNumber"].ToString();
                break;
            }
            return strDev;
        }
        /// <summary>
        /// 电脑MAC地址
        /// </summary>
        /// <returns></returns>
        public static List<string> getNetworkAdapterAddr()
        {
            // Only adapters with IPEnabled true contribute, in the order WMI enumerates them.
            // getDeviceSN takes the first entry, so that order decides its fallback value.
            List<string> listMac = new List<string>();
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            foreach (ManagementObject item in mc.GetInstances())
            {
                if ((Boolean)item["IPEnabled"])
                {
                    listMac.Add(item["MacAddress"].ToString());
                }
                item.Dispose();
            }
            return listMac;
        }
        /// <summary>
        /// 硬盘ID
        /// </summary>
        /// <returns></returns>
        public static List<string> getHardDiskID()
        {
            // Collects each drive's Model property. The (String) cast lets a missing value through
            // as a null entry.
            List<string> listHardDiskID = new List<string>();
            ManagementClass mc = new ManagementClass("Win32_DiskDrive");
            foreach (ManagementObject mo in mc.GetInstances())
            {
                listHardDiskID.Add((String)mo.Properties["Model"].Value);
            }
            return listHardDiskID;
        }
        /// <summary>
        /// CPU ID验证码
        /// </summary>
        /// <returns></returns>
        public static string getCpuSN()
        {
            // Returns the ProcessorId of the first Win32_Processor instance only, or the empty
            // string when none is returned.
            string strDev = "";
            ManagementClass cimobject = new ManagementClass("Win32_Processor");
            foreach (ManagementObject cimcard in cimobject.GetInstances())
            {
                strDev = cimcard.Properties["ProcessorId"].Value.ToString();
                break;
            }

            return strDev;
        }
        public static List<string> getLocalIP()
        {
            // An adapter counts only if it is IPEnabled and its lowercased ServiceName contains
            // none of the listed substrings. The IPAddress arrays of those adapters are flattened
            // into one list, which can hold IPv6 strings as well as IPv4.
            List<string> listIP = new List<string>();
            ManagementClass mcnet = new ManagementClass("Win32_NetworkAdapterConfiguration");
            foreach (ManagementObject item in mcnet.GetInstances())
            {
                string serviceName = item["ServiceName"] as string;
                if ((Boolean)item["IPEnabled"] && !serviceName.ToLower().Contains("vmnetadapter") && !serviceName.ToLower().Contains("ppoe")
                    && !serviceName.ToLower().Contains("bthpan") && !serviceName.ToLower().Contains("tapvpn")
                    && !serviceName.ToLower().Contains("ndisip") && !serviceName.ToLower().Contains("sinforvnic"))
                {
                    String[] strIP = item["IPAddress"] as String[];
                    // The as-cast yields null when IPAddress is absent or is not a string array,
                    // and the inner loop is then skipped.
                    if (strIP != null)
                    {
                        foreach (string s in strIP)
                        {
                            if (s != "0.0.0.0")
                            {
                                listIP.Add(s);
                            }
                        }
                    }
                    item.Dispose();
                }

            }
            return listIP;
        }
    }
}
