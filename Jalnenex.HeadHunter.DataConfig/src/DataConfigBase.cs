/*
 * One data category deserialized from XML: its name attribute plus a list of item elements, each
 * with a value and a text. Lookups search that list for a value, ignoring case, and fall back to a
 * given default. The three subclasses differ only in the root element name they read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Jalnenex.HeadHunter.DataConfig
{
    /// <summary>
    /// 一个数据类别：一组 值-文字 项
    /// </summary>
    public abstract class DataConfigBase
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        /// <summary>
        /// Starts as an empty list, so lookups on a category without items return the default
        /// instead of throwing.
        /// </summary>
        [XmlElement("item")]
        public List<DataConfigItem> Items { get; set; } = new List<DataConfigItem>();

        /// <summary>
        /// 取值对应的文字，没有该值时返回 defaultText（值不分大小写）
        /// </summary>
        public string GetTextOrDefault(string value, string defaultText)
        {
            // Linear search; with duplicate values the first item in file order wins. A null value
            // matches an item whose Value is also null.
            var item = Items.FirstOrDefault(i => string.Equals(i.Value, value, StringComparison.OrdinalIgnoreCase));
            return item == null ? defaultText : item.Text;
        }

        public string GetTextOrEmpty(string value)
        {
            return GetTextOrDefault(value, string.Empty);
        }
    }

    public class DataConfigItem
    {
        [XmlAttribute("value")]
        public string Value { get; set; }

        [XmlAttribute("text")]
        public string Text { get; set; }
    }

    /// <summary>
    /// XmlRoot sets the element name each subclass expects, so a dataDefinition element cannot be
    /// read as DataOptionConfig.
    /// </summary>
    [XmlRoot("dataOption")]
    public class DataOptionConfig : DataConfigBase
    {
    }

    [XmlRoot("dataDefinition")]
    public class DataDefinitionConfig : DataConfigBase
    {
    }

    [XmlRoot("dataListItem")]
    public class DataListItemConfig : DataConfigBase
    {
    }
}
