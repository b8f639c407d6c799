/*
 * Encrypts and decrypts UTF-8 text with DES, using the same GetKey block as both key and IV and
 * carrying the ciphertext as Base64. Decrypt reverses Encrypt only when given the same key string.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace TELRANIA.API
{
    /// <summary>
    /// DES 加密/解密。密钥和向量都取密钥字符串的前 8 个 ASCII 字节（不足补 0），密文为 Base64。
    /// 解密的不是本类加密的串（非 Base64 或密钥不对）时抛出异常。
    /// </summary>
    public class DESDecrypt
    {
        public static string Encrypt(string text, string key)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] data = Encoding.UTF8.GetBytes(text);
            byte[] result = des.CreateEncryptor(GetKey(key), GetKey(key)).TransformFinalBlock(data, 0, data.Length);
            return Convert.ToBase64String(result);
        }

        public static string Decrypt(string text, string key)
        {
            // Empty input short-circuits to empty, although Encrypt of an empty string returns a
            // non-empty string holding one padded block.
            if (text == "") return "";
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] data = Convert.FromBase64String(text);
            byte[] result = des.CreateDecryptor(GetKey(key), GetKey(key)).TransformFinalBlock(data, 0, data.Length);
            return Encoding.UTF8.GetString(result);
        }

        private static byte[] GetKey(string key)
        {
            // The key "abc" becomes bytes 97, 98, 99 followed by five zeros, and any characters
            // past the eighth are ignored.
            byte[] k = new byte[8];
            byte[] b = Encoding.ASCII.GetBytes(key);
            Array.Copy(b, k, Math.Min(b.Length, 8));
            return k;
        }
    }
}
