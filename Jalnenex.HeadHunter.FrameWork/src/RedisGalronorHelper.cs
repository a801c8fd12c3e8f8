/*
 * Wraps one Redis database. The hash operations and SetValue act on the key passed to the
 * constructor, while the queue and lookup methods take their own key or queue name. All instances
 * share one lazily opened connection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using StackExchange.Redis;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// Redis 访问：构造时的 key 为哈希名（SetHash 等）与 SetValue 所写的键，db 为库号。
    /// 服务器由 appSettings 的 RedisConnection 指定，缺省 127.0.0.1:6379。
    /// </summary>
    public class RedisGalronorHelper
    {
        /// <summary>
        /// Opened on the first construction and reused by every instance after that; Lazy makes
        /// that first open thread-safe.
        /// </summary>
        private static readonly Lazy<ConnectionMultiplexer> Connection = new Lazy<ConnectionMultiplexer>(() =>
            ConnectionMultiplexer.Connect(ConfigurationManager.AppSettings["RedisConnection"] ?? "127.0.0.1:6379"));

        private readonly string key;
        private readonly IDatabase db;

        public RedisGalronorHelper(string key, long db)
        {
            this.key = key;
            this.db = Connection.Value.GetDatabase((int)db);
        }

        public void SetHash(string field, string value)
        {
            db.HashSet(key, field, value);
        }

        public void RemoveHash(string field)
        {
            db.HashDelete(key, field);
        }

        public string GetHash(string field)
        {
            // A missing field converts to null.
            return db.HashGet(key, field);
        }

        public Dictionary<string, string> GetAllHash()
        {
            return db.HashGetAll(key).ToDictionary(e => (string)e.Name, e => (string)e.Value);
        }

        /// <summary>
        /// 消息入队尾
        /// </summary>
        public void EnqueueMessage(string message, string queueName)
        {
            // Pushing on the right and popping from the left gives first-in, first-out order.
            db.ListRightPush(queueName, message);
        }

        /// <summary>
        /// 从队首取出一条消息，队列空时为 null
        /// </summary>
        public string DequeueMessage(string queueName)
        {
            return db.ListLeftPop(queueName);
        }

        /// <summary>
        /// This key parameter hides the field, so the check uses the argument and not the
        /// constructor key.
        /// </summary>
        public bool ContainsKey(string key)
        {
            return db.KeyExists(key);
        }

        public string GetString(string key)
        {
            return db.StringGet(key);
        }

        /// <summary>
        /// 把 value 写到构造时的 key 下
        /// </summary>
        public bool SetValue(string value)
        {
            // Overwrites any existing string at that key.
            return db.StringSet(key, value);
        }
    }
}
