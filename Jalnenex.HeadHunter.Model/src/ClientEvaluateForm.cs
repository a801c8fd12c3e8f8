/*
 * Holds one client's rating of a consultant. It has four integer scores for professionalism,
 * service attitude, communication and recruitment efficiency, an overall ServiceLevel stored as a
 * double, free text and a source code. It also links the client, contact and staff records.
 * ServiceLevel is not computed from the four scores in this class.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    /// <summary>
    /// 客户评价Model
    /// </summary>
    public partial class ClientEvaluateForm
    {
        public int Id { get; set; }
        public int EvaluateConsultantId { get; set; }
        public int ProfessionalismLevel { get; set; }
        public int ServiceAttitudeLevel { get; set; }
        public int CommunicationLevel { get; set; }
        public int RecruitmentEfficiencyLevel { get; set; }
        public double ServiceLevel { get; set; }
        public string EvaluateContent { get; set; }
        public int EvaluateSource { get; set; }
        public int ContactId { get; set; }
        public int ClientId { get; set; }
        public int ComplaintWorkOrderId { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int JobCandidateId { get; set; }
    
        public virtual Client Client { get; set; }
        public virtual ClientContact Client_Contact { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
