/*
 * Builds log entries for steps in a job candidate's process. CreateNew copies job, resume, client,
 * step and memo data from the candidate, and each public factory stamps a LogType code on that
 * shared base. The entry is credited to candidate.Staff and timed at the candidate's creation
 * time, not at the step.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class CreateJobCandidateStepLog : Log
    {

        public string JobTitle { get; set; }
        public int JobId { get; set; }
        public string PersonName { get; set; }
        public int ResumeId { get; set; }
        public string Status { get; set; }
        public int StepId { get; set; }
        public int Type { get; set; }
        public int ClientId { get; set; }
        public string ClientName { get; set; }
        public int? MemoId { get; set; }
        public string MemoContent { get; set; }

        public virtual Job Job { get; set; }
        public virtual Resume Resume { get; set; }
        public virtual Client Client { get; set; }
        public virtual Memo Memo { get; set; }
        public virtual JobCandidateStep Step { get; set; }

        public CreateJobCandidateStepLog()
        {
        }
        public CreateJobCandidateStepLog(Staff staff)
            : base(staff)
        {
        }

        /// <summary>
        /// candidate.Job, Job.Client, candidate.Resume and step are all dereferenced, so none may
        /// be null. Memo may be null, and MemoContent is copied only when it is present. Type is
        /// left at its default, and every public factory sets it.
        /// </summary>
        protected static CreateJobCandidateStepLog CreateNew(JobCandidate candidate, JobCandidateStep step, Memo memo)
        {
            var log = new CreateJobCandidateStepLog(candidate.Staff)
            {
                CreatedTime = candidate.CreatedTime,
                Job = candidate.Job,
                JobTitle = candidate.Job.Title,
                Resume = candidate.Resume,
                PersonName = candidate.Resume.Name,
                Memo = memo,
                Step = step,
                Status = step.Status,
                Client = candidate.Job.Client,
                ClientName = candidate.Job.Client.Name,
            };
            if (memo != null) log.MemoContent = memo.Content;
            return log;
        }


        public static CreateJobCandidateStepLog NewRecommendLog(JobCandidate candidate, JobCandidateStep step, Memo memo)
        {
            var log = CreateNew(candidate, step, memo);
            log.Type = (int)Model.LogType.RECOMMEND;
            return log;
        }

        /// <summary>
        /// Passes no memo, so the entry stores the given text in MemoContent without a Memo link.
        /// The type code comes from the caller instead of a LogType value.
        /// </summary>
        public static CreateJobCandidateStepLog RollBackStepLog(JobCandidate candidate, JobCandidateStep step, int type, string content)
        {
            var log = CreateNew(candidate, step, null);
            log.Type = type;
            log.MemoContent = content;
            return log;
        }

        /// <summary>
        /// This and each factory below differ only in the LogType value assigned after CreateNew.
        /// </summary>
        public static CreateJobCandidateStepLog NewMianshi(JobCandidate candidate, JobCandidateStep step, Memo memo)
        {
            var log = CreateNew(candidate, step, memo);
            log.Type = (int)Model.LogType.MIANSHI;
            return log;
        }

        public static CreateJobCandidateStepLog NewRuzhi(JobCandidate candidate, JobCandidateStep step, Memo memo)
        {
            var log = CreateNew(candidate, step, memo);
            log.Type = (int)Model.LogType.RUZHI;
            return log;
        }

        public static CreateJobCandidateStepLog NewOffer(JobCandidate candidate, JobCandidateStep step, Memo memo)
        {
            var log = CreateNew(candidate, step, memo);
            log.Type = (int)Model.LogType.OFFER;
            return log;
        }
        public static CreateJobCandidateStepLog NewToClient(JobCandidate candidate, JobCandidateStep step, Memo memo)
        {
            var log = CreateNew(candidate, step, memo);
            log.Type = (int)Model.LogType.TO_CLIENT;
            return log;
        }
        public static CreateJobCandidateStepLog NewGiveUp(JobCandidate candidate, JobCandidateStep step, Memo memo)
        {
            var log = CreateNew(candidate, step, memo);
            log.Type = (int)Model.LogType.GIVE_UP; ;
            return log;
        }

        public static CreateJobCandidateStepLog NewAdvisterEntryView(JobCandidate candidate, JobCandidateStep step, Memo memo)
        {
            var log = CreateNew(candidate, step, memo);
            log.Type = (int)Model.LogType.ADVISER_ENTER_VIEW;
            return log;
        }

        public static CreateJobCandidateStepLog NewAdvisterVeto(JobCandidate candidate, JobCandidateStep step, Memo memo)
        {
            var log = CreateNew(candidate, step, memo);
            log.Type = (int)Model.LogType.ADVISER_VETO;
            return log;
        }
    }
}
