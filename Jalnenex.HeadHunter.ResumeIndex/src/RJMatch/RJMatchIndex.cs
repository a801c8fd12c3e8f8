/*
 * Describes tag data for matching resumes and jobs. RJMatchResumeIndex and RJMatchJobIndex map to
 * Solr documents through SolrNet attributes, while RJMatchJobIndexV3 holds only a name and has no
 * Solr mapping. UpdateResumeTagDTO and UpdateJobTagDTO group these items into per-category lists
 * tied to one resume or job id.
 */
using System.Collections.Generic;
using SolrNet.Attributes;

namespace Jalnenex.HeadHunter.ResumeIndex.RJMatch
{

   public  class RJMatchResumeIndex
   {
       /// <summary>
       /// The unique key is stored under "id", so two items with the same Id refer to the same Solr
       /// document.
       /// </summary>
       [SolrUniqueKey("id")]
       public long Id { get; set; }

       [SolrField("name")]
       public string Name { get; set; }
       /// <summary>
       /// This is a long rather than a DateTime, so Solr stores it as a number.
       /// </summary>
       [SolrField("lastupdatedate")]
       public long LastUpdateDate { get; set; }
       /// <summary>
       /// Only the resume-side item carries a weight; RJMatchJobIndex has no such field.
       /// </summary>
       [SolrField("weight")]
       public double Weight { get; set; }

   }
   public class UpdateResumeTagDTO
   {
       public List<RJMatchResumeIndex> IndustryList { get; set; }
       public List<RJMatchResumeIndex> ProfessionalList { get; set; }
       public List<RJMatchResumeIndex> SkillList { get; set; }
       public List<RJMatchResumeIndex> TypeList { get; set; }
       /// <summary>
       /// These lists reuse the job-side V3 type, so their entries carry only a name, with no id,
       /// date or weight.
       /// </summary>
       public List<RJMatchJobIndexV3> ProfessionalSkillList { get; set; }
       public List<RJMatchJobIndexV3> ProjectExperienceList { get; set; }
       public List<RJMatchJobIndexV3> SoftSkillList { get; set; }
       public List<RJMatchJobIndexV3> WorkContentList { get; set; }
       public List<RJMatchJobIndexV3> IndustryCategoryList { get; set; }
       public List<RJMatchJobIndexV3> JobCategoryList { get; set; }
       /// <summary>
       /// ResumeId is the only link from these lists to a resume.
       /// </summary>
       public int ResumeId { get; set; }
   }
}

namespace Jalnenex.HeadHunter.ResumeIndex.RJMatch
{
    public class RJMatchJobIndex
    {
        [SolrUniqueKey("id")]
        public long Id { get; set; }
        [SolrField("name")]
        public string Name { get; set; }
        [SolrField("lastupdatedate")]
        public long LastUpdateDate { get; set; }
    }
    /// <summary>
    /// With no Solr attributes, SolrNet does not map this type to a document.
    /// </summary>
    public class RJMatchJobIndexV3
    {
        public string Name { get; set; }
    }
    public class UpdateJobTagDTO
    {
        public List<RJMatchJobIndex> IndustryList { get; set; }
        public List<RJMatchJobIndex> ProfessionalList { get; set; }
        public List<RJMatchJobIndex> SkillList { get; set; }
        public List<RJMatchJobIndex> SkillSoftList { get; set; }
        public List<RJMatchJobIndex> TypeList { get; set; }
        /// <summary>
        /// add V3
        /// </summary>
        public List<RJMatchJobIndexV3> ProfessionalSkillList { get; set; }
        public List<RJMatchJobIndexV3> ProjectExperienceList { get; set; }
        public List<RJMatchJobIndexV3> SoftSkillList { get; set; }
        public List<RJMatchJobIndexV3> WorkContentList { get; set; }
        public List<RJMatchJobIndexV3> IndustryCategoryList { get; set; }
        public List<RJMatchJobIndexV3> JobCategoryList { get; set; }

        /// <summary>
        /// JobId is the only link from these lists to a job.
        /// </summary>
        public int JobId { get; set; }
    }
}
