using Jalnenex.HeadHunter.FrameWork;
using System.Text;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Redis access for per-item cache entries. Every key takes the form AiGeneral_Job + "_" + key
    /// and is stored in database 5. For example, the key "123" becomes AiGeneral_Job_123.
    /// </summary>
    public class AiGeneralRedisHelper
    {
        /// <summary>
        /// The fields are public and mutable statics, so changing db or AiGeneral_Job affects every
        /// later call in the process.
        /// </summary>
        public static long db = 5;
        public static string AiGeneral_Job = global::HeadHunter.FrameWork.Redis.RedisKey.AiGeneral_Job;
        #region AiGeneral_Job相关的
        /// <summary>
        /// 获取链接 以键值开头Key:12345_key
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static RedisGalronorHelper GetClient(string key)
        {
            // A new helper is created on each call and is not disposed here.
            return new RedisGalronorHelper(AiGeneral_Job + "_" + key, db);
        }
        public static bool ContainsKey(string key)
        {
            // The full prefixed key must be passed again here. Passing the bare key would look up
            // a different entry.
            return new RedisGalronorHelper(AiGeneral_Job + "_" + key, db).ContainsKey(AiGeneral_Job + "_" + key);
        }
        /// <summary>
        /// 获取验证码
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetCaptcha(string key)
        {
            // Reads the entry as a string, using the same prefixed key as SetValue.
            return new RedisGalronorHelper(AiGeneral_Job + "_" + key, db).GetString(AiGeneral_Job + "_" + key);
        }

        /// <summary>
        /// 缓存的相关设置
        /// </summary>
        /// <param name="key"></param>
        public static bool SetValue(string key)
        {
            // Only the key is passed, with no value or expiry argument, so what gets stored is
            // decided by RedisGalronorHelper.SetValue.
            return new RedisGalronorHelper(AiGeneral_Job + "_" + key, db).SetValue(AiGeneral_Job + "_" + key);
        }

        #endregion

    }
}
