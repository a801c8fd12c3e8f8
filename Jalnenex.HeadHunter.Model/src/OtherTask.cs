/*
 * Builds a new unfinished OtherTask for a staff member, using the creation time the caller passes
 * in.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class OtherTask : Task
    {
        public static OtherTask Create(DateTime now, Staff user)
        {
            OtherTask otherTask = new OtherTask();
            otherTask.CreatedTime = now;
            otherTask.Staff = user;
            otherTask.Status = TaskStatus.Unfinished;

            return otherTask;
        }
    }
}
