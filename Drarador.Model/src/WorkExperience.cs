/*
 * One company in a resume with its industry and dates. The constructor starts Jobs as an empty
 * list, so it is non-null unless set later.
 */
using System.Collections.Generic;

namespace Drarador.Model
{
    /// <summary>
    /// 一个公司的工作经历，含在该公司担任的各个职位
    /// </summary>
    public class WorkExperience
    {
        public string CompanyName { get; set; }

        public DataView<string> Industry { get; set; }

        public string Description { get; set; }

        public DateRange DateRange { get; set; }

        public List<JobExperience> Jobs { get; set; }

        public WorkExperience()
        {
            this.Jobs = new List<JobExperience>();
        }
    }
}
