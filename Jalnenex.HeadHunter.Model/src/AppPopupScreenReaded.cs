using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Read mark for one staff member and one popup; there is no Id of its own.
    /// </summary>
    public class AppPopupScreenReaded
    {
        /// <summary>
        /// 弹窗ID
        /// </summary>
        public int PopupScreenId { get; set; }

        /// <summary>
        /// 已读员工Id
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 阅读时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
    }
}
