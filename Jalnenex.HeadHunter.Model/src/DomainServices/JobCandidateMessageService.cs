/*
 * Builds an onboarding notice for a job candidate step, sent as the given staff member. It returns
 * the message and links it to the candidate through a message relation.
 */
using System;

namespace Jalnenex.HeadHunter.Model.DomainServices
{
    /// <summary>
    /// 人选发送消息类
    /// </summary>
    public class JobCandidateMessageService
    {
        private readonly Staff SenderStaff;
        private readonly JobCandidate JobCandidate;
        private readonly JobCandidateStep Step;
        public JobCandidateMessageService(Staff senderStaff, JobCandidateStep step)
        {
            this.SenderStaff = senderStaff;
            this.Step = step;
            // The candidate is read from the step once, in the constructor, so the step must
            // already have its JobCandidate set.
            this.JobCandidate = step.JobCandidate;
        }

        public Message CreateRuzhiMessage()
        {
            // Only steps with status "9" produce a message; any other status returns null. A null
            // result from Message.FromJobCandidate also returns null, and in that case no relation
            // is created.
            if (Step.Status != "9")return null;
            string subject = string.Format("你录入的人选{0}已成功入职！", JobCandidate.ContactName);
            var message = Message.FromJobCandidate(SenderStaff, DateTime.Now, subject, "请查看", JobCandidate);
            if (message == null) return null;
            MessageRelation.CreateJobCandidateMessageRelation(this.JobCandidate, message);
            return message;
        }

    }
}
