namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 绩效团体实体类
    /// </summary>
    public class GenerateExamine
    {
        /// <summary>
        /// Parameterless constructor for Entity Framework.
        /// </summary>
        public GenerateExamine () { }

        /// <summary>
        /// One examiner in the ordered chain for an appraisal. The next and upper ids link the
        /// neighbouring examiners. A new examiner starts in state 0.
        /// </summary>
        public GenerateExamine(int generateId, int examineStaffId, string examineStaffName, int examineOrder, int examineType,int nextStaffId,int upperStaffId)
        {
            GenerateId = generateId;
            ExamineStaffId = examineStaffId;
            ExamineStaffName = examineStaffName;
            ExamineOrder = examineOrder;
            EState = 0;
            ExamineType = examineType;
            NextStaffId = nextStaffId;
            UpperStaffId = upperStaffId;
        }

        /// <summary>
        /// 团体绩效Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 绩效考核Id
        /// </summary>
        public int GenerateId { get; set; }
        /// <summary>
        /// 考核人Id
        /// </summary>
        public int ExamineStaffId { get; set; }
        /// <summary>
        /// 考核人姓名
        /// </summary>
        public string   ExamineStaffName { get; set; }
        /// <summary>
        /// 考核人考核顺序
        /// </summary>
        public int ExamineOrder { get; set; }
        /// <summary>
        /// 考核状态
        /// </summary>
        public int EState { get; set; }

        /// <summary>
        /// 当前考核人类型
        /// </summary>
        public int ExamineType { get; set; }

        /// <summary>
        /// 下一考核人（当前操作绩效人）
        /// </summary>
        public int NextStaffId { get; set; }

        /// <summary>
        /// 上一考核人
        /// </summary>
        public int UpperStaffId { get; set; }
    }
}
