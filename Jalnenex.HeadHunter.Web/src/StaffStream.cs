/*
 * Holds a list of managers and a list of assistants and renders their names as text, managers
 * first. The HTML forms wrap managers in strong tags and HTML-encode every name. Both constructors
 * accept null arguments and leave the matching list empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Jalnenex.HeadHunter.Model;

namespace Jalnenex.HeadHunter.Web
{
    /// <summary>
    /// 员工信息流
    /// </summary>
    public class StaffStream
    {
        private List<Staff> managers = new List<Staff>();
        private List<Staff> assistants = new List<Staff>();

        public StaffStream(IEnumerable<Staff> managers,IEnumerable<Staff> assistants)
        {
            if (managers != null)
            {
                // Null entries are filtered out of managers here, so every stored manager has a
                // readable Name.
                this.managers.AddRange(managers.Where(m => m != null));
            }
            if (assistants != null)
            {
                this.assistants.AddRange(assistants);
            }
        }

        public StaffStream(Staff staff, IEnumerable<Staff> assistants)
        {
            if (staff != null)
            {
                this.managers.Add(staff);
            }
            if (assistants != null)
            {
                this.assistants.AddRange(assistants);
            }
        }

        /// <summary>
        /// 获取可用于Html页面显示的字符串
        /// </summary>
        public string GetHtmlView(string separator)
        {
            // Union removes duplicate strings, so an assistant listed twice appears once. A
            // manager and an assistant with the same name both appear, because the manager's
            // string carries the tags. Empty lists give an empty string.
            var union = managers.Select(m => string.Format("<strong>{0}</strong>", HttpUtility.HtmlEncode(m.Name))).Union(assistants.Select(a => HttpUtility.HtmlEncode(a.Name)));
            if (union.Any())
            {
                return string.Join(separator, union);
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取职责
        /// </summary>
        public string GetManagerTitle(string separator)
        {
            // Plain-text variant: without tags, a name present in both lists appears only once.
            var union = managers.Select(m => m.Name).Union(assistants.Select(a => a.Name));
            if (union.Any())
            {
                return string.Join(separator, union);
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取可用于Html页面显示的字符串(只获取第一个负责人)
        /// </summary>
        public string GetManagerHtmlView()
        {
            // Only the first manager is used; with no managers, FirstOrDefault yields null, which
            // becomes an empty string.
            var managerName = managers.Select(m => string.Format("<strong>{0}</strong>", HttpUtility.HtmlEncode(m.Name))).FirstOrDefault();
            if (!string.IsNullOrEmpty(managerName))
            {
                return managerName;
            }
            return string.Empty;
        }
    }
}
