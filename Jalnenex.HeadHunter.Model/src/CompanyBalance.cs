/*
 * Records a company's bank, cash and financial-management amounts for a balance date, with the
 * recording staff id, a remark and a creation time. It has no navigation properties.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class CompanyBalance
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int StaffId { get; set; }
        public System.DateTime BalanceDate { get; set; }
        public decimal BankBalance { get; set; }
        public decimal CashBalance { get; set; }
        public string Remark { get; set; }
        public System.DateTime CreatTime { get; set; }
        public decimal FinancialManagementAmount { get; set; }
    }
}
