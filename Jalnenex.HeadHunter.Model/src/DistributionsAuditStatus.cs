namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 下发财务审批状态
    /// </summary>
    public class DistributionsAuditStatus
    {
        /// <summary>
        /// 0：未审批
        /// </summary>
        public const int NotAudit = 0;
        /// <summary>
        /// 1:通过
        /// </summary>
        public const int Passed = 1;
        /// <summary>
        /// 2:拒绝
        /// </summary>
        public const int Rejected = 2;
        /// <summary>
        /// 3:已下发
        /// </summary>
        public const int Issued = 3;

        /// <summary>
        /// Statuses that count as approved; Issued is included because issuing follows approval.
        /// </summary>
        public readonly static int[] PassedArray = new int[]
        {
            //通过,
            Passed,
            
            //已下发
            Issued,
        };
    }
}
