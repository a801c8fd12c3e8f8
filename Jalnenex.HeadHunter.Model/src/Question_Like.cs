/*
 * Records a staff member's like of a question; QuestionId is a string, unlike the integer ids.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class Question_Like
    {
        public int Id { get; set; }
        public string QuestionId { get; set; }
        public int StaffId { get; set; }
        public int CompanyId { get; set; }
        public DateTime CreateTime { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
