using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// DES 加解密（CBC，密钥取前 8 个字符，密文为 Base64）
    /// </summary>
    public class DesHelper
    {
        private readonly byte[] iv;
        private readonly string key;

        public DesHelper(byte[] iv, string key)
        {
            this.iv = iv;
            this.key = key;
        }

        public string Encrypt(string text)
        {
            return Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(text), true));
        }

        public string Decrypt(string cipherText)
        {
            return Encoding.UTF8.GetString(Transform(Convert.FromBase64String(cipherText), false));
        }

        private byte[] Transform(byte[] input, bool encrypt)
        {
            using (var des = new DESCryptoServiceProvider { Key = Encoding.UTF8.GetBytes(key.Substring(0, 8)), IV = iv })
            using (var transform = encrypt ? des.CreateEncryptor() : des.CreateDecryptor())
            {
                return transform.TransformFinalBlock(input, 0, input.Length);
            }
        }
    }
}
