/*
 * Extends ProjectExperience with the id of the owning HR recommendation.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    public class HrResumeReportProjectExperience: ProjectExperience
    {
        public int HrResumeReportId { get; set; }
    }
}
