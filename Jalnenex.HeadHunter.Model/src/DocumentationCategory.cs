/*
 * Folder node for documents, forming a tree through ParentId, with an optional lock password; the
 * three-argument constructor creates a folder owned by the given staff.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 文档分类
    /// </summary>
    public class DocumentationCategory
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public System.DateTime UpdatedTime { get; set; }
        /// <summary>
        /// 所属父节点，如果为顶层节点，就是0
        /// </summary>
        public int ParentId { get; set; }
        /// <summary>
        /// 访问所加密的文件夹的密码
        /// </summary>
        public string LockPassWord { get; set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public DocumentationCategory() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        public DocumentationCategory(Staff staff, string name, int parentId)
        {
            // A null name is stored as an empty string.
            Name = name ?? string.Empty;
            CreatedTime = System.DateTime.Now;
            // UpdatedTime starts equal to CreatedTime, so a folder never edited shows identical
            // timestamps.
            UpdatedTime = CreatedTime;
            StaffId = staff.StaffId;
            StaffName = staff.Name;
            // Pass 0 for a top-level folder; LockPassWord is left unset here.
            ParentId = parentId;
        }

    }
}
