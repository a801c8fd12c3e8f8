/*
 * Hashes a string's UTF-8 bytes with SHA-256 and passes the 32-byte digest to
 * StringExtensions.ToHex, which writes it as uppercase hex.
 */
using System.Security.Cryptography;
using System.Text;

namespace Jalnenex.HeadHunter.FrameWork
{
    public static class SHA2Helper
    {
        /// <summary>
        /// UTF-8 字节的 SHA-256，64 位大写十六进制
        /// </summary>
        public static string HashSHA2(string input)
        {
            using (var sha = SHA256.Create())
            {
                return StringExtensions.ToHex(sha.ComputeHash(Encoding.UTF8.GetBytes(input)));
            }
        }
    }
}
