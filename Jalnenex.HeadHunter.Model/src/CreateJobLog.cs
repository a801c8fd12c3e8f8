/*
 * Builds the log entry for a newly created job. CreateNew credits it to job.Creater, stamps the
 * job's own creation time, and copies the job's title and status id.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class CreateJobLog : Log
    {

        public int JobId { get; set; }
        public string JobTitle { get; set; }
        public string Status { get; set; }

        public virtual Job Job { get; set; }

        public CreateJobLog()
        {
        }
        public CreateJobLog(Staff staff)
            : base(staff)
        {
        }


        public static CreateJobLog CreateNew(Job job)
        {
            return new CreateJobLog(job.Creater)
            {
                CreatedTime = job.CreatedTime,
                Job = job,
                JobTitle = job.Title,
                Status = job.StatusId,
            };
        }
    }
}
