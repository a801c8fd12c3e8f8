/*
 * Records one review action on a talent: who acted, the status and the text given. The staff
 * constructor copies the staff id and name and stamps the current time, and the three-argument
 * constructor then sets Talent and replaces that time with the caller's.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class TalentCheckLog
    {
        public int Id { get; set; }
        public int TalentId { get; set; }
        public int? StaffId { get; set; }
        public string StaffName { get; set; }
        /// <summary>
        /// 通过：2 驳回：3 波灰：4
        /// </summary>
        public int Status { get; set; }
        public string Content { get; set; }
        public DateTime CreatedTime { get; set; }
        public virtual Talent Talent { get; set; }
        public TalentCheckLog()
        {
        }
        public TalentCheckLog(Staff staff)
        {
            this.StaffId = staff.StaffId;
            this.StaffName = staff.Name;
            this.CreatedTime = DateTime.Now;
        }
        public TalentCheckLog(Staff staff,Talent talent,DateTime time)
            : this(staff)
        {
            this.Talent = talent;
            this.CreatedTime = time;
        }

    }
}
