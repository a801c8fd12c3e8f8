/*
 * Maps a job posting to a Solr document through SolrNet attributes: each property is tied to the
 * lowercase Solr field named in its attribute, with id as the unique key. String array properties
 * carry multi-valued fields. The nullable ints let a client id or chief manager id be left out,
 * while the other numeric fields always carry a value.
 */
using System;
using SolrNet.Attributes;

namespace Jalnenex.HeadHunter.JobIndex
{
    public class JobIndex
    {
        /// <summary>
        /// JobId is the document's unique key, stored under the Solr field id rather than a field
        /// named after the property.
        /// </summary>
        [SolrUniqueKey("id")]
        public int JobId { get; set; }
        /// <summary>
        /// Nullable, so a job can be indexed without a client id instead of a made-up number.
        /// </summary>
        [SolrField("clientid")]
        public int? ClientId { get; set; }
        [SolrField("title")]
        public string Title { get; set; }

        [SolrField("clientintroduction")]
        public string ClientIntroduction { get; set; }

        [SolrField("clientdescription")]
        public string ClientDescription { get; set; }

        /// <summary>
        /// Unlike ClientId, the salary bounds are not nullable, so an unset bound is sent as 0.
        /// </summary>
        [SolrField("salaryfrom")]
        public int SalaryFrom { get; set; }
        [SolrField("salaryto")]
        public int SalaryTo { get; set; }
        [SolrField("lastupdated")]
        public DateTime LastUpdated { get; set; }

        [SolrField("department")]
        public string Department { get; set; }
        [SolrField("reportto")]
        public string ReportTo { get; set; }
        /// <summary>
        /// Each array entry becomes one value of a multi-valued field, and an empty array adds no
        /// values.
        /// </summary>
        [SolrField("locations")]
        public string[] Locations { get; set; }

        [SolrField("industries")]
        public string[] Industries { get; set; }
        [SolrField("occupations")]
        public string[] Occupations { get; set; }
        [SolrField("statusid")]
        public string StatusId { get; set; }

        [SolrField("description")]
        public string Description { get; set; }
        [SolrField("createdtime")]
        public DateTime CreatedTime { get; set; }

        [SolrField("fulltext")]
        public string FullText { get; set; }

        [SolrField("isdisplay")]
        public bool IsDisplay { get; set; }

        //大图地址
        [SolrField("bigpictureurl")]
        public string BigPictureUrl { get; set; }

        //首席猎头英文名
        [SolrField("chiefmanagerenname")]
        public string ChiefManagerEnName { get; set; }

        //首席猎头ID
        [SolrField("chiefmanagerstaffid")]
        public int? ChiefManagerStaffId { get; set; }

        //是否公开
        [SolrField("ispublic")]
        public bool IsPublic { get; set; }

        //学历ID
        [SolrField("educationlevelid")]
        public string EducationLevelId { get; set; }

        //工作经验年限
        [SolrField("yearsexperience")]
        public int YearsExperience { get; set; }

        [SolrField("educationlevel")]
        public string EducationLevel { get; set; }

        [SolrField("companynature")]
        public string CompanyNature { get; set; }

        /// <summary>
        /// CompanyNatureId is an int while CompanyNature is a string, so an unset id reads as 0.
        /// </summary>
        [SolrField("companynatureid")]
        public int CompanyNatureId { get; set; }

        /// <summary>
        /// AgeFrom and AgeTo, like the salary bounds, default to 0 when unset.
        /// </summary>
        [SolrField("agefrom")]
        public int AgeFrom { get; set; }

        [SolrField("ageto")]
        public int AgeTo { get; set; }
        
        /// <summary>
        /// LanguageIds and LanguageTexts are separate fields, and nothing here keeps their lengths
        /// or order in step.
        /// </summary>
        [SolrField("languageids")]
        public string[] LanguageIds { get; set; }

        [SolrField("languagetexts")]
        public string[] LanguageTexts { get; set; }

        [SolrField("companycityname")]
        public string CompanyCityName { get; set; }

        [SolrField("companyname")]
        public string CompanyName { get; set; }

        [SolrField("gender")]
        public string Gender { get; set; }
    }
}
