/*
 * Wraps .NET hash and HMAC classes in helpers that turn a string, stream or byte array into a text
 * digest. String inputs are encoded, with UTF-8 unless another Encoding is passed, and then
 * hashed; SHA and HMAC results come back as Base64, MD5 results as 32 uppercase hex characters.
 * Sha and HmacSha pick the algorithm from EncryptType through a switch and return an empty string
 * for any value they do not handle, so Sha rejects the HMAC values and HmacSha rejects the plain
 * SHA values. Every algorithm object is created per call and disposed by using, so no state
 * carries between calls. Two SqlSafe helpers rewrite single quotes in a string.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace Common.Milavia
{
    /// <summary>
    /// sha的加密算法跟php中sha的加密算法不太一样
    /// MD5能与php中一致
    /// </summary>
    public static class Security
    {
        /// <summary>
        /// The values serve only as distinct switch keys: Sha handles SHA128 through SHA512,
        /// HmacSha handles the three HMAC values, and no method switches on MD5.
        /// </summary>
        public enum EncryptType
        {
            MD5 = 5,
            SHA128 = 128,
            SHA256 = 256,
            SHA384 = 384,
            SHA512 = 512,
            HMACSHA256 = 1256,
            HMACSHA384 = 1384,
            HMACSHA512 = 1512
        }

        /// <summary>
        /// sha = sha256
        /// </summary>
        /// <param name="source">要加密的字符串</param>
        /// <param name="encoding">字符串编码格式,为null则使用UTF8</param>
        /// <param name="encryptType">sha加密类型</param>
        /// <returns></returns>
        public static string Sha(string source, Encoding encoding = null, EncryptType encryptType = EncryptType.SHA256)
        {
            // Null and empty strings both return an empty result at once, so the output alone
            // cannot tell an empty input from an unsupported algorithm.
            if (string.IsNullOrEmpty(source))
                return string.Empty;
            if (encoding == null)
                encoding = Encoding.UTF8;
            string result = string.Empty;

            switch (encryptType)
            {
                case EncryptType.SHA128:
                    // SHA128 uses SHA1, whose 20-byte digest Base64 turns into 28 characters.
                    using (SHA1 sha = new SHA1CryptoServiceProvider())
                    {
                        result = Convert.ToBase64String(sha.ComputeHash(encoding.GetBytes(source)));
                    }
                    break;

                case EncryptType.SHA256:
                    // A 32-byte SHA-256 digest always becomes 44 Base64 characters ending in one =
                    // pad, whatever the input length.
                    using (SHA256 sha = new SHA256CryptoServiceProvider())
                    {
                        result = Convert.ToBase64String(sha.ComputeHash(encoding.GetBytes(source)));
                    }
                    break;

                case EncryptType.SHA384:
                    // A 48-byte SHA-384 digest becomes exactly 64 Base64 characters with no
                    // padding.
                    using (SHA384 sha = new SHA384CryptoServiceProvider())
                    {
                        result = Convert.ToBase64String(sha.ComputeHash(encoding.GetBytes(source)));
                    }
                    break;

                case EncryptType.SHA512:
                    // A 64-byte SHA-512 digest becomes 88 Base64 characters ending in two = pads.
                    using (SHA512 sha = new SHA512CryptoServiceProvider())
                    {
                        result = Convert.ToBase64String(sha.ComputeHash(encoding.GetBytes(source)));
                    }
                    break;

                default:
                    // Any other value, including MD5 and the HMAC values, yields an empty string
                    // rather than an exception.
                    return String.Empty;
            }
            return result;
        }

        /// <summary>
        /// sha = sha256
        /// </summary>
        /// <param name="s">要加密数据流  注:buffer偏移量=0时，b返回byte数组长度与buffer大小相等，建议偏移量直接取buffer = 0有可能会导致hash串发生变化</param>
        /// <param name="encryptType">sha加密类型</param>
        /// <returns></returns>
        public static string Sha(Stream s, EncryptType encryptType = EncryptType.SHA256)
        {
            // The stream overload has no null or length check; ComputeHash reads from the stream's
            // current position to its end, so a stream that has already been read must be rewound,
            // or the digest covers only the remainder, and a drained stream hashes as empty input.
            string result = string.Empty;

            switch (encryptType)
            {
                case EncryptType.SHA128:
                    // The Managed classes compute the same standard digests as the
                    // CryptoServiceProvider classes in the string overload, so both Sha overloads
                    // agree on equal bytes.
                    using (SHA1 sha = new SHA1Managed())
                    {
                        result = Convert.ToBase64String(sha.ComputeHash(s));
                    }
                    break;

                case EncryptType.SHA256:
                    using (SHA256 sha = new SHA256Managed())
                    {
                        result = Convert.ToBase64String(sha.ComputeHash(s));
                    }
                    break;

                case EncryptType.SHA384:
                    using (SHA384 sha = new SHA384Managed())
                    {
                        result = Convert.ToBase64String(sha.ComputeHash(s));
                    }
                    break;

                case EncryptType.SHA512:
                    using (SHA512 sha = new SHA512Managed())
                    {
                        result = Convert.ToBase64String(sha.ComputeHash(s));
                    }
                    break;

                default:
                    return String.Empty;
            }
            return result;
        }

        /// <summary>
        /// 2017/2/22 调整增加对buffer流的计算
        /// 更安全的HMACSHA = HMACSHA256
        /// </summary>
        /// <param name="source">要加密的字符串</param>
        /// <param name="key">key</param>
        /// <param name="encoding">字符串编码格式,为null则使用UTF8</param>
        /// <param name="encryptType">HMACSHA加密类型</param>
        /// <returns></returns>
        public static string HmacSha(string source, string key, Encoding encoding = null,
            EncryptType encryptType = EncryptType.HMACSHA256)
        {
            // An empty source returns before the key is used; a non-empty source with a null key
            // throws ArgumentNullException from Encoding.GetBytes.
            if (string.IsNullOrEmpty(source))
                return String.Empty;

            if (encoding == null)
                encoding = Encoding.UTF8;

            string result = string.Empty;

            switch (encryptType)
            {
                case EncryptType.HMACSHA256:
                    // The key is encoded with the same Encoding as the source, so changing the
                    // encoding changes both the key bytes and the message bytes for any non-ASCII
                    // text.
                    using (var hmacsha = new HMACSHA256(encoding.GetBytes(key)))
                    {
                        result = Convert.ToBase64String(hmacsha.ComputeHash(encoding.GetBytes(source)));
                    }
                    break;

                case EncryptType.HMACSHA384:
                    using (var hmacsha = new HMACSHA384(encoding.GetBytes(key)))
                    {
                        result = Convert.ToBase64String(hmacsha.ComputeHash(encoding.GetBytes(source)));
                    }
                    break;

                case EncryptType.HMACSHA512:
                    using (var hmacsha = new HMACSHA512(encoding.GetBytes(key)))
                    {
                        result = Convert.ToBase64String(hmacsha.ComputeHash(encoding.GetBytes(source)));
                    }
                    break;

                default:
                    // Plain SHA values fall through to an empty string here.
                    return string.Empty;
            }

            return result;
        }

        /// <summary>
        /// 2017/2/22 调整增加对buffer流的计算
        /// 更安全的HMACSHA = HMACSHA256
        /// </summary>
        /// <param name="s"> 要加密数据流  注:buffer偏移量=0时，b返回byte数组长度与buffer大小相等，建议偏移量直接取buffer = 0有可能会导致hash串发生变化</param>
        /// <param name="key">key</param>
        /// <param name="encoding">字符串编码格式,为null则使用UTF8</param>
        /// <param name="encryptType">HMACSHA加密类型</param>
        /// <returns></returns>
        public static string HmacSha(Stream s, string key, Encoding encoding = null,
            EncryptType encryptType = EncryptType.HMACSHA256)
        {
            // In the stream overload the encoding affects only the key, since the stream is hashed
            // as raw bytes from its current position.
            if (encoding == null)
                encoding = Encoding.UTF8;

            string result = string.Empty;

            switch (encryptType)
            {
                case EncryptType.HMACSHA256:
                    using (var hmacsha = new HMACSHA256(encoding.GetBytes(key)))
                    {
                        result = Convert.ToBase64String(hmacsha.ComputeHash(s));
                    }
                    break;

                case EncryptType.HMACSHA384:
                    using (var hmacsha = new HMACSHA384(encoding.GetBytes(key)))
                    {
                        result = Convert.ToBase64String(hmacsha.ComputeHash(s));
                    }
                    break;

                case EncryptType.HMACSHA512:
                    using (var hmacsha = new HMACSHA512(encoding.GetBytes(key)))
                    {
                        result = Convert.ToBase64String(hmacsha.ComputeHash(s));
                    }
                    break;

                default:
                    return string.Empty;
            }
            return result;
        }

        /// <summary>
        /// 注:经测试 md5 结果一样
        /// 调了大半天，才知道，原以为使用 stream 的 md5 会方便，结果写入stream 中的每个字节都是变化的，
        /// 取得数据始终不一致，郁闷至极，还是传入string吧
        /// </summary>
        /// <param name="s">要加密的字符串</param>
        /// <param name="encoding">字符串编码格式,为null则使用UTF8</param>
        /// <returns></returns>
        public static string Md5(string s, Encoding encoding = null)
        {
            if (s == null || s.Length == 0)
                return String.Empty;

            if (encoding == null)
                encoding = Encoding.UTF8;

            using (MD5 md5 = MD5.Create())
            {
                // MD5 yields 16 bytes; BitConverter.ToString writes them as pairs joined by
                // hyphens, 47 characters in all, and removing the hyphens leaves 32 uppercase hex
                // digits.
                return BitConverter.ToString(md5.ComputeHash(encoding.GetBytes(s))).Replace("-", String.Empty);
            }
        }

        /// <summary>
        /// 注:经测试 md5 结果一样
        /// </summary>
        /// <param name="s"> 要加密数据流  注:buffer偏移量=0时，b返回byte数组长度与buffer大小相等，建议偏移量直接取buffer = 0有可能会导致hash串发生变化</param>
        /// <returns></returns>
        public static string Md5(Stream s)
        {
            // Length requires a seekable stream, and a non-seekable one throws
            // NotSupportedException; a zero-length stream returns an empty string rather than the
            // MD5 of no bytes.
            if (s.Length == 0)
                return String.Empty;

            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(s)).Replace("-", String.Empty);
            }
        }

        /// <summary>
        /// 注:经测试 md5 结果一样
        /// </summary>
        /// <param name="b"> 要加密数据流  注:buffer偏移量=0时，b返回byte数组长度与buffer大小相等，建议偏移量直接取buffer = 0有可能会导致hash串发生变化</param>
        /// <returns></returns>
        public static string Md5(byte[] b)
        {
            // Null and empty arrays both give an empty string, and Md5(encoding.GetBytes(s)) gives
            // the same hex as Md5(s, encoding), since the string overload hashes exactly those
            // bytes.
            if (b == null || b.Length == 0)
                return String.Empty;

            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(b)).Replace("-", String.Empty);
            }
        }

        /// <summary>
        /// sql安全性过滤
        /// </summary>
        /// <param name="sql">要过滤的字符</param>
        /// <returns></returns>
        public static string SqlSafe(string sql)
        {
            // Every single quote is dropped, so it's becomes its; a null argument throws
            // NullReferenceException because Replace is called on it.
            sql = sql.Replace("'", string.Empty); //直接将'删除
            return sql;
        }

        /// <summary>
        /// sql安全性过滤
        /// </summary>
        /// <param name="sql">要过滤的字符</param>
        /// <returns></returns>
        public static string SqlSafe2(string sql)
        {
            // Each single quote is doubled, so it's becomes it''s; replacing each '' with '
            // restores the input, since every original quote became exactly one pair, and a null
            // argument throws as in SqlSafe.
            sql = sql.Replace("'", "''"); //将'替换为''，如需还原，请替换回单引号即可
            return sql;
        }
    }
}
