/*
 * Records a resume weighed against a job by a staff member, with FilterTime holding when that
 * judgement was made.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
   public class ResumeRecommenFilter
    {
       public int Id { set; get; }
       public int JobId { set; get; }
       public int ResumeId { set; get; }
       public int StaffId { set; get; }
       /// <summary>
       /// 判断时间
       /// </summary>
       public DateTime FilterTime { set; get; }
    }
}
