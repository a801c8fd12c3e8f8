using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 申请加入招聘城市经理 合伙人 猎头顾问
    /// </summary>
    public class ApplyJoinJob
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ApplyId { get; set; }

        /// <summary>
        /// ApplyJobName is stored text derived from ApplyType, so both must be updated together.
        /// </summary>
        public int JobId { get; set; }

        public int ApplyStaffId { get; set; }

        public string ApplyReason { get; set; }

        public DateTime? ApplyTime { get; set; }

        /// <summary>
        /// 1City_Manager  2Partner  3Headhunter  4Hr_Model
        /// </summary>
        public int ApplyType { get; set; }

        /// <summary>
        /// 根据ApplyType对应转换为 常驻城市经理 合伙人 猎头顾问 后台模式
        /// </summary>
        public string ApplyJobName { get; set; }

        /// <summary>
        /// Null->申请中  0->拒绝  1->通过
        /// </summary>
        public int? ApplyStatus { get; set; }

        public virtual Job Job { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
