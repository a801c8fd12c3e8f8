/*
 * Metadata for a stored document: who uploaded it, its company and category, and its name,
 * extension, content type, size and storage key. Both constructors stamp CreatedTime with the
 * local current time.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 文档
    /// </summary>
    public class Documentation
    {
        public int Id { get; set; }
        public int Category { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public int CompanyId { get; set; }
        public System.DateTime CreatedTime { get; set; }
        /// <summary>
        /// 扩展名
        /// </summary>
        public string Ext { get; set; }
        /// <summary>
        /// 存储系统储存的程序的Key
        /// </summary>
        public string KeyName { get; set; }
        /// <summary>
        /// 文件的类型
        /// </summary>
        public string ContentType { get; set; }
        /// <summary>
        /// 文件的大小
        /// </summary>
        public int Size { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Documentation()
        {
            // New instances default to the local current time rather than DateTime.MinValue.
            CreatedTime = System.DateTime.Now;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Documentation(Staff staff, int folderId, string name, string keyName, string ext, string contentType, int contentLength)
        {
            // Null name, key, extension and content type become empty strings, so none of these
            // fields holds null after this constructor.
            this.StaffId = staff.StaffId;
            this.StaffName = staff.Name;
            this.KeyName = keyName ?? string.Empty;
            // The folderId argument is stored as Category.
            this.Category = folderId;
            // Throws if the staff has no CompanyId.
            this.CompanyId = staff.CompanyId.Value;
            this.Name = name ?? string.Empty;
            this.Ext = ext ?? string.Empty;
            this.ContentType = contentType ?? string.Empty;
            this.CreatedTime = System.DateTime.Now;
            this.Size = contentLength;
        }

    }
}
