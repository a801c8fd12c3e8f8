using System;

namespace Jalnenex.HeadHunter.Model
{
   /// <summary>
   /// Lecturer summary row. LecturerType takes the values 0, 1 or 2, as listed on the property, and
   /// LectureTypeName carries the matching label.
   /// </summary>
   public class V_LectureInfo
    {
       public int Id { get; set; }
        /// <summary>
        /// 员工Id
        /// </summary>
       public int StaffId { get; set; }
        /// <summary>
        /// 员工姓名
        /// </summary>
       public string StaffName { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
       public string PositionName { get; set; }
        /// <summary>
        /// 分公司
        /// </summary>
       public string CompanyName { get; set; }
       /// <summary>
       /// 课时数
       /// </summary>
       public decimal? AppNum { get; set; }
        /// <summary>
        /// 人气
        /// </summary>
       public int? Popularity { get; set; }
        /// <summary>
        /// 评分
        /// </summary>
       public double? DegreeScore { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
       public DateTime CreateTime { get; set; }
        /// <summary>
        /// 头像
        /// </summary>
       public string MiddlePicUrl { get; set; }
        /// <summary>
        /// 0 老师 1 经理 2 主管
        /// </summary>
       public byte LecturerType { get; set; }
       /// <summary>
       /// 员工级别
       /// </summary>
       public int StaffLevel { get; set; }
       /// <summary>
       /// 讲师类型名称
       /// </summary>
       public string LectureTypeName { get; set; }
    }
}
