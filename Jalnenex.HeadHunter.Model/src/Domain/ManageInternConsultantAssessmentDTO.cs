namespace Jalnenex.HeadHunter.Model.Domain
{
    /// <summary>
    /// One consultant's quarterly assessment row. Each metric comes as a count and score pair
    /// (interview clients, signings, onboardings, résumés). The Jige/Dabiao fields carry the pass
    /// and target thresholds for each metric, which makes the row compare against its own levels.
    /// </summary>
    public class ManageInternConsultantAssessmentDTO
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 考核等级
        /// </summary>
        public int AssessmentType { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        public int? CompanyId { get; set; }


        /// <summary>
        /// 职位ID
        /// </summary>
        public int? PositionId { get; set; }

        /// <summary>
        /// 考核年份
        /// </summary>
        public int AssessmentYear { get; set; }

        /// <summary>
        /// 考核季度
        /// </summary>
        public int AssessmentQuarter { get; set; }

        /// <summary>
        /// 实签额
        /// </summary>
        public decimal PerformanceAmount { get; set; }

        /// <summary>
        /// 完成率
        /// </summary>
        public decimal PerformanceScore { get; set; }

        /// <summary>
        /// 面试客户数
        /// </summary>
        public int KehuMianshiTotal { get; set; }

        /// <summary>
        /// 预面试得分
        /// </summary>
        public decimal KehuMianshiScore { get; set; }

        /// <summary>
        /// 签约个数
        /// </summary>
        public int QianyueTotal { get; set; }

        /// <summary>
        /// 签约得分
        /// </summary>
        public decimal QianyueScore { get; set; }

        /// <summary>
        /// 入职人数
        /// </summary>
        public int RuzhiTotal { get; set; }

        /// <summary>
        /// 入职得分
        /// </summary>
        public decimal RuzhiScore { get; set; }

        /// <summary>
        /// 总分
        /// </summary>
        public decimal TotalScore { get; set; }

        /// <summary>
        /// 绩效系数
        /// </summary>
        public int AssessmentFactor { get; set; }

        /// <summary>
        /// 合格人实签额
        /// </summary>
        public decimal PerformanceJigeAmount { get; set; }

        /// <summary>
        /// 达标人实签额
        /// </summary>
        public decimal PerformanceDabiaoAmount { get; set; }

        /// <summary>
        /// 合格人面试客户数
        /// </summary>
        public int MianshiJigeNumber { get; set; }

        /// <summary>
        /// 达标人面试客户数
        /// </summary>
        public int MianshiDabiaoNumber { get; set; }

        /// <summary>
        /// 合格人签约个数
        /// </summary>
        public int QianyueKehuJigeNumber { get; set; }

        /// <summary>
        /// 达标人签约个数
        /// </summary>
        public int QianyueKehuDabiaoNumber { get; set; }

        /// <summary>
        /// 合格人入职个数
        /// </summary>
        public int RuzhiJigeNumber { get; set; }

        /// <summary>
        /// 达标人入职个数
        /// </summary>
        public int RuzhiDabiaoNumber { get; set; }

        /// <summary>
        /// 入职已人满分
        /// </summary>
        public int RuzhiYirenScore { get; set; }

        /// <summary>
        /// 入职个性城市满分
        /// </summary>
        public int RuzhiFullScore { get; set; }

        /// <summary>
        /// 回款简历数量
        /// </summary>
        public int ResumeTotal { get; set; }

        /// <summary>
        /// 回款简历分数
        /// </summary>
        public int ResumeScore { get; set; }

        /// <summary>
        /// 面试标记简历数量
        /// </summary>
        public int AsteriskResumeNum { get; set; }

        /// <summary>
        /// 回款金额
        /// </summary>
        public decimal PerformanceCarryDownAmount { get; set; }
    }
}
