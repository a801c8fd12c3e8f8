/*
 * A task tied to a resume. Create starts it as unfinished and hides the base class's Create with
 * its own signature, setting the Resume navigation but not ResumeId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeTask : Task
    {
        public new static ResumeTask Create(Resume resume, DateTime now, Staff user)
        {
            return new ResumeTask { Resume = resume, CreatedTime = now, Staff = user, Status = TaskStatus.Unfinished, };
        }

        public int? ResumeId { get; set; }

        public virtual Resume Resume { get; set; }
    }
}
