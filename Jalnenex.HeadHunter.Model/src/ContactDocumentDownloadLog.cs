/*
 * One download of a contact document by a staff member. The Staff constructor stamps the staff,
 * the current time and CurrentDayIsLast false, and ContactDocument.AddDownloadLog then sets the
 * flag and resets older ones.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ContactDocumentDownloadLog
    {
        public ContactDocumentDownloadLog()
        {

        }
        /// <summary>
        /// 默认构造函数
        /// </summary>
        /// <param name="staff"></param>
        public ContactDocumentDownloadLog(Staff staff)
        {
            // staff must not be null, and ContactDocumentId is not set here.
            StaffId = staff.StaffId;
            StaffName = staff.Name;
            CreatedTime = DateTime.Now;
            CurrentDayIsLast = false;
       }

        public int Id { get; set; }

        public int StaffId { get; set; }

        public string StaffName { get; set; }

        public int ContactDocumentId { get; set; }

        public DateTime CreatedTime { get; set; }

        public bool CurrentDayIsLast { get; set; }

        public virtual ContactDocument ContactDocument { get; set; }
    }
}
