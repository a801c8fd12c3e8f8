/*
 * Searches a flat list of DataInfo entries by name. For locations, it narrows each level to
 * descendants of the previous level's matches. Results keep list order, and ancestry is found by
 * climbing ParentCode links through a code index.
 */
using System.Collections.Generic;
using System.Linq;

namespace Telnono.Common
{
    /// <summary>
    /// 按名称在字典数据中查找编码
    /// </summary>
    public class DataInfoHelper
    {
        private readonly DataInfo[] items;
        private readonly Dictionary<string, DataInfo> byCode = new Dictionary<string, DataInfo>();

        public DataInfoHelper(IEnumerable<DataInfo> items)
        {
            this.items = items.ToArray();
            foreach (var item in this.items)
            {
                // A code listed twice keeps its first entry as the parent to climb to.
                if (!byCode.ContainsKey(item.Code))
                    byCode.Add(item.Code, item);
            }
        }

        /// <summary>
        /// 名称与 text 相同的所有数据的编码，按表中顺序；一个名称可出现在多个上级之下。
        /// </summary>
        public string[] FindByText(string text)
        {
            return FindByName(text).Select(i => i.Code).ToArray();
        }

        /// <summary>
        /// 按从上到下的地名（如 "北京", "朝阳区"）查找地区：每一级只取上一级找到的地区之下的同名数据；
        /// 某一级找不到时，返回上一级找到的地区。
        /// </summary>
        public DataInfo[] FindLocationByText(string[] texts)
        {
            DataInfo[] found = new DataInfo[0];
            foreach (var text in texts)
            {
                var matches = FindByName(text);
                if (found.Length > 0)
                    matches = matches.Where(m => found.Any(f => IsUnder(m, f.Code))).ToArray();
                // An unmatched level stops the walk; with no match at the first level, the result
                // is empty.
                if (matches.Length == 0)
                    break;
                found = matches;
            }
            return found;
        }

        private DataInfo[] FindByName(string text)
        {
            if (string.IsNullOrEmpty(text))
                return new DataInfo[0];
            // Only the search text is trimmed; names must match exactly, case and spaces included.
            text = text.Trim();
            return items.Where(i => i.Name == text).ToArray();
        }

        private bool IsUnder(DataInfo item, string ancestorCode)
        {
            var visited = new HashSet<string>();
            DataInfo parent;
            // Stops at a null, repeated or unknown parent code, so cycles end. The item itself
            // never counts as its own ancestor.
            while (item.ParentCode != null && visited.Add(item.ParentCode) && byCode.TryGetValue(item.ParentCode, out parent))
            {
                if (parent.Code == ancestorCode)
                    return true;
                item = parent;
            }
            return false;
        }
    }
}
