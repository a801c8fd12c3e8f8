using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历原始文件 暂时只限制于上传的简历的存储 也有可能是订阅简历源
    /// </summary>
   public class ResumeOriginalFile
   {
       /// <summary>
       /// long key; Type tells how the resume was added, with 0 meaning unknown.
       /// </summary>
       public long Id { get; set; }
       public int StaffId { get; set; }
       public int ResumeId { get; set; }
       public string FileName { get; set; }
       public string FilePath { get; set; }
       public DateTime CreateTime { get; set; }
       /// <summary>
       /// 人才标签简历添加类型 0未知 1订阅简历 2上传简历 3购买公开简历
       /// </summary>
       public int Type { get; set; }
   }
}
