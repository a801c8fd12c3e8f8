/*
 * Links a cash-journal income entry to a receivable and one of its detail rows. It also records
 * the staff member who made the link and when, in CreateTIme.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 应收账和现金日记关系表
    /// </summary>
    public class InComeAndReceivable
    {
        public int Id { get; set; }

        public int ReceivableId { get; set; }

        public int ReceivableDetailId { get; set; }

        public int InComeId { get; set; }

        public DateTime CreateTIme { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public int CreateStaffId { get; set; }
    }
}
