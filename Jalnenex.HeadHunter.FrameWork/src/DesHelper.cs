/*
 * Keeps a DES initialization vector and a key, given at construction, in read-only fields.
 */
namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// DES 密钥与向量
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
    }
}
