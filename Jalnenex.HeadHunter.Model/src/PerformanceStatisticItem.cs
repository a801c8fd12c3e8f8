/*
 * A row of per-staff performance totals belonging to a PerformanceStatistic. The Staff constructor
 * copies identity and company name and zeroes the counters and amounts. Equality and hashing use
 * only StaffId and CompanyId, so two rows for the same staff and company match in sets and
 * dictionaries whatever their totals.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class PerformanceStatisticItem
    {
        public PerformanceStatisticItem()
        {
            
        }

        public PerformanceStatisticItem(Staff staff):this()
        {
            StaffId = staff.StaffId;
            StaffName = staff.Name;
            CompanyId = staff.CompanyId;
            // Staff.Company is read only when CompanyId has a value, and it must then be loaded.
            CompanyName = staff.CompanyId==null? string.Empty: staff.Company.CompanyName;
            TuijianTotal = 0;
            MianshiTotal = 0;
            OfferTotal = 0;
            RuzhiTotal = 0;
            RuzhiTotal = 0;
            QianyueTotal = 0;
            BDQianyueTotal = 0;
            PerformanceAmount = 0;
            OfferAmount = 0;
            RuZhiAmount = 0;
            LiZhiAmount = 0;
            LiZhiTotal = 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // The exact runtime types must match, so an instance of a derived type never equals a
            // base instance.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            var t = (PerformanceStatisticItem) obj;
            // A null CompanyId equals a null CompanyId under lifted equality, so two rows without
            // a company match when their StaffId agrees.
            if (t.StaffId == StaffId && t.CompanyId == CompanyId)
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // The two hashes are added: staff 5 with company 3 gives 8, and a null CompanyId adds
            // 0. Equal items therefore always hash alike.
            return StaffId.GetHashCode() + CompanyId.GetHashCode();
        }

        public int Id { get; set; }
        public int PerformanceStatisticId { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public int? CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int TuijianTotal { get; set; }
        public int MianshiTotal { get; set; }
        public int OfferTotal { get; set; }
        public int RuzhiTotal { get; set; }
        public int QianyueTotal { get; set; }
        public int BDQianyueTotal { get; set; }
        public decimal PerformanceAmount { get; set; }
        public decimal? OfferAmount { get; set; }
        public decimal? RuZhiAmount { get; set; }
        public int ResumeTotal { get; set; }
        public int LiZhiTotal { get; set; }

        public decimal? LiZhiAmount { get; set; }

        public virtual PerformanceStatistic PerformanceStatistic { get; set; }
    }
}
