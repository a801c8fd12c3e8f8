/*
 * Records operations on a job as Log rows. Every factory goes through CreateJobOperationLog, which
 * attributes the row to a staff member via the base constructor and uses the time the caller
 * passes rather than reading the clock.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class JobOperationLog : Log
    {
        public JobOperationLog()
        {
        }
        public JobOperationLog(Staff user)
            : base(user)
        {
        }
        public static JobOperationLog CreateJobOperationLog(Job job, Int32 type, DateTime now, Staff user)
        {
            return
                new JobOperationLog(user)
                {
                    CreatedTime = now,
                    Job = job,
                    Type = type
                };
        }

        public static JobOperationLog EditJobOperationLog(Job jb, Staff user, DateTime now)
        {
            // Passes the fixed Type code 45; RefreshJobOperationLog differs only in passing 46.
            return CreateJobOperationLog(jb, 45, now, user);
        }
        public static JobOperationLog RefreshJobOperationLog(Job jb, Staff user, DateTime now)
        {
            return CreateJobOperationLog(jb, 46, now, user);
        }

        /// <summary>
        /// None of the factories set this; they assign only the Job navigation.
        /// </summary>
        public Int32 JobId { get; set; }

        public Int32 Type { get; set; }

        public virtual Job Job { get; set; }
    }
}
