/*
 * One view of a contact document by a staff member. The Staff constructor marks it as the latest
 * view at the current time, and ContactDocument.AddViewLog clears IsLast on that staff's earlier
 * views.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ContactDocumentViewLog
    {
        public ContactDocumentViewLog()
        {

        }

        /// <summary>
        /// 默认构造函数
        /// </summary>
        /// <param name="staff"></param>
        public ContactDocumentViewLog(Staff staff)
        {
            // staff must not be null.
            StaffId = staff.StaffId;
            StaffName = staff.Name;
            IsLast = true;
            CreatedTime = DateTime.Now;
        }

        public int Id { get; set; }

        public int ContactDocumentId { get; set; }

        public int StaffId { get; set; }

        public string StaffName { get; set; }

        public DateTime CreatedTime { get; set; }

        public bool IsLast { get; set; }

        public virtual ContactDocument ContactDocument { get; set; }
    }
}
