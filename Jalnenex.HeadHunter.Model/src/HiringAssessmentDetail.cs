using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class HiringAssessmentDetail : AssessmentDetail {

        #region 判断相同对象方法
        /// <summary>
        /// 判断交换对象是否相同
        /// </summary>
        public bool Equals(HiringAssessmentDetail hr)
        {
            // Every part must match: the base comparison, the client and the job candidate. A null
            // ClientName or JobCandidateName matches only a null value on the other object.
            if (hr == null)
                return false;
            if (base.Equals(hr))
            {
                if (ClientId == hr.ClientId && string.Equals(ClientName, hr.ClientName))
                {
                    if (JobCandidateId == hr.JobCandidateId && string.Equals(JobCandidateName, hr.JobCandidateName) && StepStatus == hr.StepStatus)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
        #endregion

        public int? ClientId { get; set; }
        public string ClientName { get; set; }
        public int? JobCandidateId { get; set; }
        public string JobCandidateName { get; set; }
        public string StepStatus { get; set; }

        public virtual Client Client { get; set; }
        public virtual JobCandidate JobCandidate { get; set; }
        public virtual Assessment Assessment { get; set; }
    }
}
