using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Popup shown in the app for a course during the time window set by TimeStart and TimeEnd.
    /// </summary>
    public class AppPopupScreen
    {
        public int Id { get; set; }

        /// <summary>
        /// 讲师名称
        /// </summary>
        public string LectureName { get; set; }

        /// <summary>
        /// 课程Id
        /// </summary>
        public int CourseId { get; set; }

        /// <summary>
        /// 图片路径
        /// </summary>
        public string PictureUrl { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime TimeStart { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime TimeEnd { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 历史、增补 0历史，1增补
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public int CreatedStaffId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 课程链接
        /// </summary> 
        public string Link { get; set; }
    }
}
