/*
 * One accumulation line under an internal share. It holds DanWeiAmount and GeRenAmount for a named
 * entry and links to its parent through ShareId and the FinanceInnerShare navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// FinanceInnerShareAccumulation
    /// </summary>
    public class FinanceInnerShareAccumulation
    {
        public int Id { get; set; }

        public int FinanceId { get; set; }

        public int CreateStaffId { get; set; }

        public DateTime CreateTime { get; set; }

        public int ShareId { get; set; }

        public decimal DanWeiAmount { get; set; }

        public decimal GeRenAmount { get; set; }

        public string Name { get; set; }

        public virtual ExpendApplication ExpendApplication { get; set; }
        public virtual FinanceInnerShare FinanceInnerShare { get; set; }
    }
}
