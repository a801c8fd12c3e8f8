/*
 * Encrypts and decrypts strings with SM4 in CBC mode with PKCS7 padding through BouncyCastle. Each
 * call builds a fresh cipher from the public fields, so the fields must be set before the first
 * call, and later changes affect the next call.
 */
using System;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;

namespace valu.ChinaEncrySM
{
    /// <summary>
    /// SM4 分组密码（CBC 模式，PKCS7 填充）。密钥与向量各 16 字节；
    /// hexString 为 true 时按十六进制串解读，否则取其 UTF-8 字节。密文为 Base64。
    /// </summary>
    public class SM4Utils
    {
        /// <summary>
        /// The key and IV must each come to 16 bytes after decoding.
        /// </summary>
        public string secretKey = "";
        public string iv = "";
        public bool hexString = false;

        public string Encrypt_CBC(string plainText)
        {
            var cipher = CreateCipher(true);
            return Convert.ToBase64String(cipher.DoFinal(Encoding.UTF8.GetBytes(plainText)));
        }

        public string Decrypt_CBC(string cipherText)
        {
            var cipher = CreateCipher(false);
            // Convert.FromBase64String throws FormatException on text that is not Base64.
            return Encoding.UTF8.GetString(cipher.DoFinal(Convert.FromBase64String(cipherText)));
        }

        private IBufferedCipher CreateCipher(bool forEncryption)
        {
            // With hexString true, 32 hex characters make 16 bytes; with false, 16 ASCII
            // characters do.
            byte[] keyBytes = hexString ? Hex.Decode(secretKey) : Encoding.UTF8.GetBytes(secretKey);
            byte[] ivBytes = hexString ? Hex.Decode(iv) : Encoding.UTF8.GetBytes(iv);
            // PKCS7 adds 1 to 16 bytes, so the ciphertext length is always a multiple of 16.
            var cipher = CipherUtilities.GetCipher("SM4/CBC/PKCS7Padding");
            cipher.Init(forEncryption, new ParametersWithIV(ParameterUtilities.CreateKeyParameter("SM4", keyBytes), ivBytes));
            return cipher;
        }
    }
}
