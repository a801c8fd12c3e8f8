/*
 * Records a voucher code for an expense application, with accrual and charge-against flags and who
 * created it and when; it has no navigation property.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ExpendApplicationVoucher
    {
        public int Id { get; set; }
        public bool IsAccrued { get; set; }
        public bool IsChargeAgainst { get; set; }
        public string VoucherCode { get; set; }
        public int ExpendApplicationId { get; set; }
        public int CreatedStaffId { get; set; }
        public System.DateTime CreatedDate { get; set; }
    }
}
