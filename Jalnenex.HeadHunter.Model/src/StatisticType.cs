namespace Jalnenex.HeadHunter.Model {
    /// <summary>
    /// 统计类型
    /// </summary>
    public class StatisticType {

      
        /// <summary>
        /// 创建简历数量
        /// </summary>
        public const int CreateResume = 1;

        /// <summary>
        /// BD客户数量
        /// </summary>
        public const int BdClient = 2;

        /// <summary>
        /// 创建客户数量
        /// </summary>
        public const int CreateClient = 3;

        /// <summary>
        /// 创建职位数量
        /// </summary>
        public const int CreateJob = 4;

        /// <summary>
        /// 推荐候选人
        /// </summary>
        public const int RecommendCandidate = 5;

        /// <summary>
        /// 客户面试
        /// </summary>
        public const int ClientMianshi = 6;

        /// <summary>
        /// 确定offer
        /// </summary>
        public const int QuedingOffer = 7;

        /// <summary>
        /// 入职成功
        /// </summary>
        public const int RuzhiSuccessful = 8;

        /// <summary>
        /// 外部下载简历次数
        /// </summary>
        public const int WaibuDownload = 9;

        /// <summary>
        /// 创建客户沟通记录数量
        /// </summary>
        public const int ClientCommunication = 10;

        /// <summary>
        ///创建人才沟通记录数量 
        /// </summary>
        public const int WorkMaterCommunication = 11;

        /// <summary>
        /// 创建职位沟通记录数量
        /// </summary>
        public const int JobCommunication = 12;

        /// <summary>
        /// 创建简历沟通记录数量
        /// </summary>
        public const int ResumeCommunication = 13;

        /// <summary>
        /// 使用虎评网简历评估数量
        /// </summary>
        public const int ViewResume = 14;

        /// <summary>
        /// 外部下载简历数量
        /// </summary>
        public const int ExternalDownCount = 15;

        /// <summary>
        /// 推荐报告生成数量
        /// </summary>
        public const int GenerateReportCount = 16;

        /// <summary>
        /// 推荐报告word生成数量
        /// </summary>
        public const int GenerateReportOfwdCount = 17;

        /// <summary>
        /// 推荐报告pdf生成数量
        /// </summary>
        public const int GenerateReportOfpdfCount = 18;

        /// <summary>
        /// 简历附件上传数量
        /// </summary>
        public const int ResumeAttachmentCount = 19;

        /// <summary>
        /// 简历操作回滚
        /// </summary>
        public const int ErrorRecoveryCount = 20;

        /// <summary>
        /// 面试会邀请
        /// </summary>
        public const int MemberCandidates = 21;

        //以下为客户统计

        /// <summary>
        /// 全部客户数量
        /// </summary>
        public const int AllClientCount = 29;

        /// <summary>
        /// 转移客户数量
        /// </summary>
        public const int TransferClientCount = 22;

        /// <summary>
        /// 广告呼出数量
        /// </summary>
        public const int AdvertisingCall = 23;

        /// <summary>
        /// 合作客户数量
        /// </summary>
        public const int SignClientCount = 24;

        /// <summary>
        /// 沉默客户数量
        /// </summary>
        public const int SuspendClientCount = 25;


        /// <summary>
        /// 流失客户数量
        /// </summary>
        public const int StopClientCount = 26;

        /// <summary>
        /// 拜访沟通数量
        /// </summary>
        public const int VisitCommunicationCount = 27;

        /// <summary>
        /// 上传附件数量
        /// </summary>
        public const int ClientAttachement = 28;

        /// <summary>
        /// 发送邮件次数
        /// </summary>
        public const int EmailCount = 30;

        /// <summary>
        /// 手机短信次数
        /// </summary>
        public const int MPhoneCount = 31;
        
        /// <summary>
        /// 推荐到
        /// </summary>
        public const int ToClient = 32;
        /// <summary>
        /// 顾问否决
        /// </summary>
        public const int AdviserVeto = 33;
        /// <summary>
        /// 顾问面试
        /// </summary>
        public const int AdviserInterView = 34;
        /// <summary>
        /// 放弃候选人
        /// </summary>
        public const int GiveUp = 35;
        /// <summary>
        /// 有效职位
        /// </summary>
        public const int EffectivePosition = 36;

        /// <summary>
        /// 推荐候选人次数
        /// </summary>
        public const int RecommendCommunication = 37;

        /// <summary>
        /// 客户确认回退OFFER
        /// </summary>
        public const int ClientConfirmRollBackToOffer = 52;

        //以下为职位统计

        /// <summary>
        /// 全部职位数量
        /// </summary>
        public const int AllJobs = 38;

        /// <summary>
        /// 进行中职位数量
        /// </summary>
        public const int CooperateJobs = 39;

        /// <summary>
        /// 暂停职位数量
        /// </summary>
        public const int SuspentJobs = 40;

        /// <summary>
        /// 关闭职位数量
        /// </summary>
        public const int StopJobs = 41;

        /// <summary>
        /// 成功职位数量
        /// </summary>
        public const int SucJobs = 42;

        /// <summary>
        /// 上传附件
        /// </summary>
        public const int AttachmentsOfJobs = 43;

        /// <summary>
        ///  移动数据沟通
        /// </summary>
        public const int CommunicationOfJobs = 44;

        /// <summary>
        /// 内容编辑
        /// </summary>
        public const int EditJobs = 45;

        /// <summary>
        /// 刷新机会
        /// </summary>
        public const int RefreshJobs = 46;

        //以下为留言统计

        /// <summary>
        /// 全部留言统计
        /// </summary>
        public const int AllMemo = 47;

        /// <summary>
        /// 职位留言统计
        /// </summary>
        public const int JobMemo = 48;

        /// <summary>
        /// 客户留言统计
        /// </summary>
        public const int ClientMemo = 49;

        /// <summary>
        /// 简历留言统计
        /// </summary>
        public const int ResumeMemo = 50;

        /// <summary>
        /// 预招留言统计
        /// </summary>
        public const int WorkmateMemo = 51;

    }
}
