/*
 * Keeps string pairs in a hash whose name is given to the constructor, and offers static helpers
 * for a named message queue. Every call builds a new RedisGalronorHelper with second argument 0,
 * so no connection or state is held between calls. Only _redisName is shared by the instance
 * methods.
 */
using Jalnenex.HeadHunter.FrameWork;

namespace Jalnenex.HeadHunter.Model
{
    using System.Collections.Generic;

    public class AIRedisHelper
    {
        public string _redisName;

        public AIRedisHelper(string redisName)
        {
            _redisName = redisName;
        }

        public void SetCaptcha(string key, string value)
        {
            new RedisGalronorHelper(_redisName, 0).SetHash(key, value);
        }

        public void RemoveHash(string key)
        {
            new RedisGalronorHelper(_redisName, 0).RemoveHash(key);
        }

        public string GetCaptcha(string key)
        {
            var input = new RedisGalronorHelper(_redisName, 0).GetHash(key);

            return input;
        }

        public Dictionary<string, string> GetAllHash()
        {
            var input = new RedisGalronorHelper(_redisName, 0).GetAllHash();

            return input;
        }

        /// <summary>
        /// The queue name comes only from _enqueueName, so the static helpers pass an empty hash
        /// name and never read _redisName.
        /// </summary>
        public static void EnqueueMessage(string message, string _enqueueName)
        {
            new RedisGalronorHelper("", 0).EnqueueMessage(message, _enqueueName);
        }

        public static string DequeueMessage(string _enqueueName)
        {
            return new RedisGalronorHelper("", 0).DequeueMessage(_enqueueName);
        }
    }
}
