/*
 * A per-staff, per-DateMonth snapshot of a staff member's position, status and dates, their
 * company, region and strategic area, their count totals and amounts, and cost and profit figures.
 * A name is stored next to each id, so a row reads on its own. It has no navigation properties, so
 * every link is a plain id.
 */
using System;
using System.Data.Entity;

namespace Jalnenex.HeadHunter.Model
{
    public class CompanyStaffCost
    {
        public int Id { get; set; }

        public int DateMonth { get; set; }

        public int StaffId { get; set; }
        public string StaffName { get; set; }

        public int PositionId { get; set; }
        public string PositionName { get; set; }

        public int StatusId { get; set; }

        public DateTime EntryTime { get; set; }

        /// <summary>
        /// LeaveTime and ContractDate may be null, while EntryTime always holds a value.
        /// </summary>
        public DateTime? LeaveTime { get; set; }

        public DateTime? ContractDate { get; set; }


        public int CompanyId { get; set; }

        public string CompanyName { get; set; }

        public int RegionId { get; set; }

        public string RegionName { get; set; }


        public int StrategicAreaId { get; set; }

        public string StrategicAreaName { get; set; }

        public int TuiJianTotal { get; set; }

        public int MianShiTotal { get; set; }

        public int OfferTotal { get; set; }

        public int RuZhiTotal { get; set; }

        public int QianYueTotal { get; set; }

        public decimal OfferAmount { get; set; }
        public decimal RuZhiAmount { get; set; }
        public decimal PerformanceAmount { get; set; }

        public int TenureRatio { get; set; }

        /// <summary>
        /// Management fee and rent each come as a monthly and a total figure; tax is kept only as a
        /// total.
        /// </summary>
        public decimal MgmtFeeMonth { get; set; }

        public decimal MgmtFeeTotal { get; set; }



        public decimal RentMonth { get; set; }

        public decimal RentTotal { get; set; }



        public decimal TaxTotal { get; set; }

        public decimal SalaryPlusBenefit { get; set; }

        public decimal PersonaCost { get; set; }

        public decimal ProfitAbility { get; set; }



        /// <summary>
        /// EditStaffId is a plain int that defaults to 0, while EditDate is nullable.
        /// </summary>
        public int EditStaffId { get; set; }

        public Nullable<DateTime> EditDate { get; set; }
    }
}
