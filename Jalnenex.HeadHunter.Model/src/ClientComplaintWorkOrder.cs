/*
 * Complaint work order raised about a client. It records who called, who the complaint concerns,
 * who created the order and which counselors handle it, and its progress steps live in
 * ClientComplaintWorkOrderProgresses. People are stored as id, name and company-id triples rather
 * than as navigation properties.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientComplaintWorkOrder
    {
        public ClientComplaintWorkOrder()
        {
            // Starting with an empty set lets callers add progress steps to a new order without a
            // null check.
            this.ClientComplaintWorkOrderProgresses = new HashSet<ClientComplaintWorkOrderProgress>();
        }
        public int Id { get; set; }
        public int ClientId { get; set; }
        public System.DateTime InCallTime { get; set; }
        public int ChannelType { get; set; }
        /// <summary>
        /// Three complaint type strings sit side by side, and nothing in this class ties their
        /// values together.
        /// </summary>
        public string ComplaintType { get; set; }
        public string ComplaintType2 { get; set; }
        public string ComplaintType3 { get; set; }
        public string CompanyName { get; set; }
        public string LinkMan { get; set; }
        public string LinkPhone { get; set; }
        public int ComplaintStaffId { get; set; }
        public string ComplaintName { get; set; }
        public int ComplaintCompany { get; set; }
        public string ComplaintContent { get; set; }
        public int Status { get; set; }
        public System.DateTime AddTime { get; set; }
        /// <summary>
        /// SignInTime, HandleTime and FeedbackTime are not nullable, so a step that has not been
        /// reached reads as DateTime.MinValue unless the writer assigns a value.
        /// </summary>
        public System.DateTime SignInTime { get; set; }
        public System.DateTime HandleTime { get; set; }
        public int CreatorStaffId { get; set; }
        public string CreatorName { get; set; }
        public int CreatorCompany { get; set; }
        public int CounselorId { get; set; }
        public string CounselorName { get; set; }
        public int CounselorCompany { get; set; }
        public string Remark { get; set; }
        public int CopyCounselorId { get; set; }
        public string CopyCounselorName { get; set; }
        public int CopyCounselorCompany { get; set; }
        public System.DateTime FeedbackTime { get; set; }
        public int PersonNumber { get; set; }
        public int Appeal { get; set; }
        public int IsViolation { get; set; }
        public int Grade { get; set; }
        public int ServiceStep { get; set; }
        public int ComplaintSource { get; set; }
        public int ClientStaffId { get; set; }
        public int ClientEvaluateId { get; set; }
        public virtual ICollection<ClientComplaintWorkOrderProgress> ClientComplaintWorkOrderProgresses { get; set; }
    }
}
