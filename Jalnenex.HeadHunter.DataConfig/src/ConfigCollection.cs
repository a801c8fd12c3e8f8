/*
 * Name-keyed store of deserialized config objects. Add overwrites a duplicate name. The indexer
 * throws KeyNotFoundException for an unknown name.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.DataConfig
{
    /// <summary>
    /// 按名称取用的数据配置集合
    /// </summary>
    public class ConfigCollection<T>
    {
        private readonly Dictionary<string, T> configs = new Dictionary<string, T>();

        internal void Add(string name, T config)
        {
            configs[name] = config;
        }

        public T this[string name]
        {
            get { return configs[name]; }
        }
    }
}
