using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 重订单抵扣记录表
    /// </summary>
    public class FlushReceivable
    {
        /// <summary>
        /// 自增
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 应收账抵扣表ID
        /// </summary>
        public int RecJboId { get; set; }

        /// <summary>
        /// 应收账抵扣表ID
        /// </summary>
        public int RecCandId { get; set; }

        /// <summary>
        /// 要抵扣的重订单的职位ID
        /// </summary>
        public int FlushJobId { get; set; }

        /// <summary>
        /// 要抵扣的重订单的候选人ID
        /// </summary>
        public int FlushCandId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public int CreateStaffId { get; set; }

        /// <summary>
        /// 应收账抵扣表ID
        /// </summary>
        public int FlushReceivableId { get; set; }

        /// <summary>
        /// 抵扣金额
        /// </summary>
        public decimal FlushAmt { get; set; }

        /// <summary>
        /// 状态0-待确认,1-已确认,2-取消
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 抵扣类型0-职位,1-简历
        /// </summary>
        public int FlushType { get; set; }

        /// <summary>
        /// FlushReceivableId, RecJboId and RecCandId share one summary text, but they are separate
        /// fields and need not hold the same value; only Receivable is mapped as a navigation.
        /// </summary>
        public virtual Receivable Receivable { get; set; }
    }
}
