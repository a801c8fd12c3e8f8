/*
 * Reads an XML config file in which each child of the root is deserialized as a T and stored under
 * its name attribute. It also exposes a CacheDependency on that file, so a cached collection can
 * be dropped when the file changes.
 */
using System;
using System.IO;
using System.Web.Caching;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Jalnenex.HeadHunter.DataConfig
{
    /// <summary>
    /// 数据配置文件：根元素下每个子元素是一个 T，按其 name 属性取用。
    /// 相对路径以程序目录为准。
    /// </summary>
    public class ConfigFile<T>
    {
        public ConfigFile(string path)
        {
            // Path.Combine returns path unchanged when it is already rooted, so absolute paths
            // bypass the base directory.
            FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
        }

        public string FileName { get; private set; }

        public ConfigCollection<T> GetConfigCollection()
        {
            var serializer = new XmlSerializer(typeof(T));
            var collection = new ConfigCollection<T>();
            // The whole file is reloaded and re-deserialized on every call. Nothing is cached
            // here.
            foreach (var element in XElement.Load(FileName).Elements())
            {
                using (var reader = element.CreateReader())
                {
                    // If the element has no name attribute, the key is null and Dictionary throws
                    // ArgumentNullException. The element's tag must also match T's XmlRoot, or
                    // Deserialize throws.
                    collection.Add((string)element.Attribute("name"), (T)serializer.Deserialize(reader));
                }
            }
            return collection;
        }

        public CacheDependency GetCacheDependency()
        {
            // The dependency fires when FileName changes.
            return new CacheDependency(FileName);
        }
    }
}
