namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// OA审批附件对象
    /// </summary>
    public class ApprovalFlowAttachment
    {
        /// <summary>
        ///  Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 审批外键ID
        /// </summary>
        public int ApprovalId { get; set; }

        /// <summary>
        /// 附件名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 附件地址
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 附件类型
        /// </summary>
        public int Category { get; set; }

        /// <summary>
        /// -1:删除 0: 1:使用
        /// </summary>
        public int IsUse { get; set; }
    }
}
