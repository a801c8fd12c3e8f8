using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// One application of a resume to a job, with Status stored as a string code.
    /// </summary>
    public class JobApplication
    {
        /// <summary>
        /// 职位Id
        /// </summary>		
        public Int32 JobId { get; set; }
        /// <summary>
        /// 应聘人Id
        /// </summary>
        public Int32 ResumeId { get; set; }
        /// <summary>
        /// 申请时间
        /// </summary>		
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 状态 （0:初始 1:转入候选人 2:发起人员引用 3:黑名单）
        /// </summary>		
        public String Status { get; set; }

        /// <summary>
        /// Read together with Status by IsNewJobApplication and CheckNewJobApplicaton.
        /// </summary>
        public bool disabled { get; set; }

        /// <summary>
        /// CheckNewJobApplicaton compares Ids to decide which duplicate came first, so the new row
        /// needs its Id assigned before that check.
        /// </summary>
        public Int32 Id { get; set; }

        /// <summary>
        /// 前台:网站应聘 0
        /// 后台:Excel导入应聘 1
        /// </summary>		
        public Int32 SourceType { get; set; }

        /// <summary>
        /// Builds an application in the initial state "0", with both timestamps set to
        /// appCreatedTime; it is not added to any context here.
        /// </summary>
        public static JobApplication CreateByMember(Job job, Resume resume, DateTime appCreatedTime, int sourceType)
        {
            // Applying touches the job, so its last-updated marker moves even if the application
            // is never saved.
            job.RefreshLastUpdated();
            // Setting the navigation properties rather than JobId and ResumeId lets Entity
            // Framework fill in the keys when saving.
            var app = new JobApplication
            {
                CreatedTime = appCreatedTime,
                UpdateTime = appCreatedTime,
                Job = job,
                Resume = resume,
                Status = "0",
                SourceType = sourceType
            };
            // Id is still unset at this point, so duplicate checks that depend on it must wait
            // until after the save.
            return app;
        }
        /// <summary>
        /// 送达渠道
        /// 目前没有用到
        /// 但数据库有这个字段- -
        /// </summary>		
        public Int32? DeliveryType { get; set; }
        /// <summary>
        /// Free text with no rules applied in this model.
        /// </summary>
        public String Remark { get; set; }

        /// <summary>
        /// 导入时间
        /// </summary>		
        public DateTime? UpdateTime { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>		
        public Int32? StaffId { get; set; }

        //新增字段

        public string OtherReason { get; set; }
        /// <summary>
        /// Virtual so Entity Framework can lazy-load it; ValidJobApplication reads Resume.Deleted
        /// through this navigation.
        /// </summary>
        public virtual Job Job { get; set; }
        public virtual Resume Resume { get; set; }
    }

    /// <summary>
    /// 应聘来源
    /// </summary>
    public class JobApplicationSourceType
    {

        /// <summary>
        /// 网站应聘
        /// </summary>
        public const int WebsiteOnline = 0;

        /// <summary>
        /// 附件应聘
        /// </summary>
        public const int WebsiteAttachment = 1;


    }

}
