/*
 * Defines a custom configuration section of per-page settings, where each page entry has a
 * required name plus optional title, meta keywords and meta description. PageSettings is one
 * entry, PageSettingsCollection holds entries keyed case-insensitively by name, and PagesSection
 * exposes that collection as its default collection, so entries sit directly inside the section
 * element. While reading the file, the configuration system creates each entry through
 * CreateNewElement and identifies it through GetElementKey. GetRuntimeObject then hands callers a
 * read-only section.
 */
using System;
using System.Configuration;
using System.Web;

namespace Jalnenex.HeadHunter.Web.Configuration
{
    /// <summary>
    /// 页面的配置信息
    /// </summary>
    public sealed class PageSettings : ConfigurationElement
    {
        /// <summary>
        /// Filled in the static constructor with the four attribute definitions declared below.
        /// </summary>
        private static ConfigurationPropertyCollection _properties;
        private static readonly ConfigurationProperty _propName;
        private static readonly ConfigurationProperty _propTitle;
        private static readonly ConfigurationProperty _propMetaKeywords;
        private static readonly ConfigurationProperty _propMetaDescription;


        static PageSettings()
        {
            _properties = new ConfigurationPropertyCollection();

            // The name attribute is the element key and is required, and its validator accepts 1
            // to 1000 characters, so an empty name fails validation.
            _propName = new ConfigurationProperty(
              "name",
              typeof(string),
              null,
              null,
              new StringValidator(1, 1000),
              ConfigurationPropertyOptions.IsKey | ConfigurationPropertyOptions.IsRequired);

            // The three text attributes default to an empty string, so one left out of the
            // configuration reads as "" rather than null.
            _propTitle = new ConfigurationProperty(
              "title",
              typeof(string),
              string.Empty,
              ConfigurationPropertyOptions.None);

            _propMetaKeywords = new ConfigurationProperty(
              "metaKeywords",
              typeof(string),
              string.Empty,
              ConfigurationPropertyOptions.None);

            _propMetaDescription = new ConfigurationProperty(
             "metaDescription",
             typeof(string),
             string.Empty,
             ConfigurationPropertyOptions.None);

            _properties.Add(_propName);
            _properties.Add(_propTitle);
            _properties.Add(_propMetaKeywords);
            _properties.Add(_propMetaDescription);
        }

        /// <summary>
        /// 初始化PageSettings类的新实例。
        /// </summary>
        public PageSettings() { }


        /// <summary>
        /// 初始化PageSetting类的新实例
        /// </summary>
        /// <param name="name"></param>
        /// <param name="title"></param>
        /// <param name="metaKeywords"></param>
        /// <param name="metaDescription"></param>
        public PageSettings(string name, string title, string metaKeywords, string metaDescription)
            : this()
        {
            // Each assignment goes through the property setters, which store the value under the
            // matching static definition.
            this.Name = name;
            this.Title = title;
            this.MetaKeywords = metaKeywords;
            this.MetaDescription = metaDescription;
        }

        /// <summary>
        /// name 是配置文件中的sectionGroup名字，不能为空
        /// </summary>
        [ConfigurationProperty("name", DefaultValue = "",
          IsKey = true, IsRequired = true)]
        public string Name
        {
            // Reads and writes use the base indexer keyed by the static definition, which ties the
            // "name" attribute in the configuration file to this property.
            get { return (string)this[_propName]; }
            set { this[_propName] = value; }
        }

        [ConfigurationProperty("title", DefaultValue = "")]
        public string Title
        {
            get { return (string)this[_propTitle]; }
            set { this[_propTitle] = value; }
        }

        [ConfigurationProperty("metaKeywords", DefaultValue = "")]
        public string MetaKeywords
        {
            get { return (string)this[_propMetaKeywords]; }
            set { this[_propMetaKeywords] = value; }
        }

        [ConfigurationProperty("metaDescription", DefaultValue = "")]
        public string MetaDescription
        {
            get { return (string)this[_propMetaDescription]; }
            set { this[_propMetaDescription] = value; }
        }

        #region ConfigurationElement overridables

        /// <summary>
        /// The collection identifies entries by this value, which is simply Name. Because the
        /// collection compares keys ignoring case, names differing only in letter case count as one
        /// key.
        /// </summary>
        internal string Key
        {
            get { return this.Name; }
        }
        #endregion
    }

    /// <summary>
    /// The comparer passed to the base makes name lookups, removals and key comparisons ignore
    /// case, so "Home" and "home" address the same entry.
    /// </summary>
    public class PageSettingsCollection : ConfigurationElementCollection
    {
        private static ConfigurationPropertyCollection _properties = new ConfigurationPropertyCollection();

        /// <summary>
        /// 初始化PageSettingsCollection类的新实例。
        /// </summary>
        public PageSettingsCollection()
            : base(StringComparer.OrdinalIgnoreCase)
        {
         
        }

        /// <summary>
        /// 将页面配置信息添加到配置信息集合中的方法
        /// </summary>
        /// <param name="settings">页面配置信息</param>
        public void Add(PageSettings settings)
        {
            BaseAdd(settings);
        }

        /// <summary>
        /// 将页面配置信息添加到配置信息集合中的方法
        /// </summary>
        /// <param name="index">索引值</param>
        /// <param name="element">页面配置信息</param>
        protected override void BaseAdd(int index, ConfigurationElement element)
        {
            // An index of -1 means no position was requested, so the entry is appended. Because
            // false is passed for throwIfExists, an existing key does not raise an error from this
            // call. Any other index inserts the entry at that position.
            if (index != -1)
            {
                base.BaseAdd(index, element);
            }
            else
            {
                base.BaseAdd(element, false);
            }
        }


        /// <summary>
        /// 清空的方法
        /// </summary>
        public void Clear()
        {
            BaseClear();
        }


        /// <summary>
        /// The configuration system calls this for each page element it reads, so an entry starts
        /// as an empty PageSettings before its attributes are filled in.
        /// </summary>
        protected override ConfigurationElement CreateNewElement()
        {
            return new PageSettings();
        }


        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((PageSettings)element).Key;
        }


        public int IndexOf(PageSettings settings)
        {
            return BaseIndexOf(settings);
        }

        public void Remove(PageSettings settings)
        {
            // Removes by key only after confirming that this instance is in the collection; an
            // instance that is not present is ignored.
            if (BaseIndexOf(settings) >= 0) BaseRemove(settings.Key);
        }

        public void Remove(string name)
        {
            BaseRemove(name);
        }


        public void RemoveAt(int index)
        {
            BaseRemoveAt(index);
        }


        public PageSettings this[int index]
        {
            get { return (PageSettings)BaseGet(index); }
            // Replaces by position: the current entry at index is removed first, then the new one
            // is inserted at the same index through the BaseAdd override. For example, setting
            // this[2] leaves the new entry at position 2.
            set
            {
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }

                BaseAdd(index, value);
            }
        }
        /// <summary>
        /// Declared with new to hide the base string indexer, so collection["name"] returns the
        /// page entry with that name instead of a configuration property value.
        /// </summary>
        new public PageSettings this[string name]
        {
            get { return (PageSettings)BaseGet(name); }
        }
    }

    /// <summary>
    /// 配置文件正式类
    /// </summary>
    public class PagesSection : ConfigurationSection
    {
        private static readonly ConfigurationProperty _propPageElements;
        private static ConfigurationPropertyCollection _properties;

        static PagesSection()
        {
            // The empty attribute name together with IsDefaultCollection lets page entries appear
            // as direct child elements of the section, with no wrapping element.
            _propPageElements = new ConfigurationProperty(
                "", typeof(PageSettingsCollection), null,
                ConfigurationPropertyOptions.IsDefaultCollection);

            _properties = new ConfigurationPropertyCollection();
            _properties.Add(_propPageElements);
        }

        protected override object GetRuntimeObject()
        {
            // The section is marked read-only before it is returned, so code that obtains it at
            // run time cannot change the loaded page settings.
            SetReadOnly();
            return this;
        }

        [ConfigurationProperty("", IsDefaultCollection = true)]
        public PageSettingsCollection Pages
        {
            get
            {
                return (PageSettingsCollection)this[_propPageElements];
            }
        }
    }
}
