/*
 * Stores one submitted suggestion with title, content, contact details and job wishes, from a
 * member, a staff member or a client, and tied to a department.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class Suggestion
    {
        public int Id { get; set; }
        public byte Type { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// MemberId, StaffId and ClientId are nullable, so a row can name any one, several or none
        /// of them; DepartmentId is a plain int and reads 0 when unset.
        /// </summary>
        public int? MemberId { get; set; }
        public string Phone { get; set; }
        public string WorkCity { get; set; }
        public string Contacter { get; set; }
        public int? StaffId { get; set; }
        public int? ClientId { get; set; }
        public string Email { get; set; }
        public string Desiredindustry { get; set; }
        public string Desiredposition { get; set; }
        public string Expectedsalary { get; set; }
        public string Expectedworkingplace { get; set; }
        public int DepartmentId { get; set; }

        public virtual Member Member { get; set; }

        public virtual Staff Staff { get; set; }

        public virtual Client Client { get; set; }

        public virtual Department Department { get; set; }
    }
}
