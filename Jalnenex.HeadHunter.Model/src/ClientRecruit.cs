/*
 * Holds a company's recruiting showcase (video link, team-highlight text, location and support
 * count) with child sets for attachments, supports, welfare types and job postings. Both
 * constructors leave all four sets as empty HashSets, so the Update* methods can add to them
 * straight away. Validate checks only the two text fields. The Update* methods only append
 * children, stamping each with the Id this record holds when the method runs, which is 0 on an
 * instance that has not been given an Id.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientRecruit : EntityBase
    {
        /// <summary>
        /// Creates the four child sets so that the navigation collections are never null on a new
        /// instance.
        /// </summary>
        public ClientRecruit()
        {
            this.ClientRecruitAttachments   =   new   HashSet<ClientRecruitAttachment>();
            this.ClientRecruitSupports  =   new   HashSet<ClientRecruitSupport>();
            this.ClientWelfares =   new   HashSet<ClientWelfare>();
            this.JobRecruits    =   new   HashSet<JobRecruit>();
        }

        public int Id { get; set; }
        public string   CompanyVideoUrl { get; set; }
        public    string    TeamSpirit    { get; set; }
        public    Nullable<int>    ClientId    { get; set; }
        public    Nullable<int> CompanyId   { get; set; }
        public    string    CityId    { get; set; }
        public    string    CityName    { get; set; }
        public    string    WorkAddress    { get; set; }
        public    Nullable<decimal> Longitude  { get; set; }
        public    Nullable<decimal>    Latitude    { get; set; }
        public    Nullable<int>    SupportAmount    { get; set; }
        public    Nullable<System.DateTime>    CreateTime    { get; set; }
        public virtual ICollection<ClientRecruitAttachment>  ClientRecruitAttachments    { get; set; }
        public virtual ICollection<ClientRecruitSupport>	 ClientRecruitSupports	{ get; set; }
        public virtual ICollection<ClientWelfare>    ClientWelfares    { get; set; }
        public virtual ICollection<JobRecruit>    JobRecruits    { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 检查类的合法性
        /// </summary>
        /// <returns>如果成功返回string.Emtpty</returns>
        public string Validate()
        {
            // Each predicate returns true for the failing case: a missing value, or a length
            // outside 10 to 200 characters for the video link and 10 to 300 for the team text.
            return new Validator<ClientRecruit>(this)
                .Validate(s => string.IsNullOrEmpty(s.CompanyVideoUrl) || s.CompanyVideoUrl.Length < 10 || s.CompanyVideoUrl.Length > 200, "视频输入地址有误")
                .Validate(s => string.IsNullOrEmpty(s.TeamSpirit) || s.TeamSpirit.Length < 10 || s.TeamSpirit.Length > 300, "团队亮点输入有误")
                .ErrorMessageString;
        }
        /// <summary>
        /// This constructor chains to the parameterless one, so the collections are created here as
        /// well.
        /// </summary>
        public ClientRecruit(string companyVideoUrl, string teamSpirit, decimal longitude, decimal latitude, string LocationCode, string cityName, int companyId, string adddress,int supportAmount) : this()
        {
            this.CompanyVideoUrl = companyVideoUrl;
            this.TeamSpirit = teamSpirit;
            this.Longitude  =   longitude;
            this.Latitude   =   latitude;
            this.CityId  =   LocationCode;
            this.CityName = cityName;
            // The same companyId fills both ClientId and CompanyId.
            this.ClientId   =   companyId;
            this.CompanyId   =   companyId;
            this.WorkAddress = adddress;
            // SupportAmount takes the given supportAmount.
            this.SupportAmount = supportAmount;
            // Stamped from the local clock at construction time.
            this.CreateTime =   DateTime.Now;
        }
        /// <summary>
        /// Each dictionary key becomes an AttachmentUrl and its value goes into IsDefault. Existing
        /// attachments are kept, and a null dictionary throws when it is enumerated.
        /// </summary>
        public void UpdateRecruitAttachment(Dictionary<string,int> AttachmentUrls)
        {
            ICollection<ClientRecruitAttachment> cr =this.ClientRecruitAttachments;
            foreach (var item in AttachmentUrls)
            {
                cr.Add(new ClientRecruitAttachment { AttachmentUrl = item.Key, IsDefault = item.Value, ClientRecruitId = this.Id });
            }
        }
        /// <summary>
        /// Adds one ClientWelfare per id. Repeated ids produce separate entries, because each new
        /// object is a distinct set member.
        /// </summary>
        public  void UpdateRecruitWelfare(int[] WelfareTypeIds)
        {
            ICollection<ClientWelfare> cw =   this.ClientWelfares;
            foreach (var item in WelfareTypeIds)
            {
                cw.Add(new ClientWelfare { WelfareType = item, ClientRecruitId = this.Id });
            }
        }
        /// <summary>
        /// Changes the passed JobRecruit objects themselves, setting their ClientRecruitId before
        /// adding them.
        /// </summary>
        public  void UpdateRecruitJob(JobRecruit[] JobRecruitList)
        {
            ICollection<JobRecruit> jr  =   this.JobRecruits;
            foreach (var item in JobRecruitList)
            {
                item.ClientRecruitId    =   this.Id;
                jr.Add(item);
            }
        }
    }
}
