/*
 * Holds one staff member's statistic over a FromTime–ToTime window: event counts and money amounts
 * filled in later, with child items in PerformanceStatisticItems. The main constructor chains to
 * the parameterless one, so the item set exists before AddItem is called. It then stamps the
 * creator, the optional company and the period, and zeroes the counters. SetRefreshTime records
 * when the figures were last recomputed.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class PerformanceStatistic
    {
        /// <summary>
        /// staff must not be null because its fields are read directly; company may be null.
        /// Neither scope nor the order of fromTime and toTime is checked here.
        /// </summary>
        public PerformanceStatistic(Staff staff,Company company, int scope,DateTime fromTime,DateTime toTime) : this()
        {
            this.CreaterStaffId = staff.StaffId;
            this.CreaterStaffName = staff.Name;
            // A null company leaves CompanyId null and CompanyName empty. This constructor never
            // sets the Company navigation property, whichever case applies.
            this.CompanyId = company==null?(int?)null:company.Id;
            this.CompanyName = company == null ? string.Empty : company.CompanyName;
            this.Scope = scope;
            this.FromTime =fromTime;
            this.ToTime = toTime;
            // Creation time comes from the local clock.
            this.CreatedTime = DateTime.Now;
            // Zero ticks is the earliest DateTime value, which marks a statistic that has never
            // been refreshed until SetRefreshTime runs.
            this.RefreshTime = new DateTime(0,DateTimeKind.Unspecified);
            this.Total = 0;
            this.TuijianTotal = 0;
            this.MianshiTotal = 0;
            this.OfferTotal = 0;
            this.RuzhiTotal = 0;
            this.QianyueTotal = 0;
            this.BDQianyueTotal = 0;
            this.PerformanceAmount = 0;
            // CustomerUnitPrice starts at 0 rather than null, while OfferAmount, RuZhiAmount and
            // LiZhiAmount stay null.
            this.CustomerUnitPrice = new Nullable<decimal>(0);
        }

        /// <summary>
        /// Needs the parameterless constructor to have created the item set; the other constructor
        /// chains to it, so the set exists either way.
        /// </summary>
        public void AddItem(PerformanceStatisticItem item) {
            this.PerformanceStatisticItems.Add(item);
        }

        public void SetRefreshTime() {
            this.RefreshTime = DateTime.Now;
        }

        public PerformanceStatistic()
        { 
            //初始化导航属性
            this.PerformanceStatisticItems = new HashSet<PerformanceStatisticItem>();
        }
        public virtual Company Company { get; set; }

        public virtual ICollection<PerformanceStatisticItem> PerformanceStatisticItems { get; set; }

        public int Id { get; set; }
        public Int32 CreaterStaffId { get; set; }

        public string CreaterStaffName { get; set; }

        public Int32? CompanyId { get; set; }

        public string CompanyName { get; set; }
        /// <summary>
        /// 1代表计算机构  2代表计算个人
        /// </summary>
        public Int32 Scope { get; set; }

        public DateTime FromTime { get; set; }

        public DateTime ToTime { get; set; }

        public DateTime CreatedTime { get; set; }

        public DateTime RefreshTime { get; set; }

        public Int32 Total { get; set; }

        public Int32 TuijianTotal { get; set; }

        public Int32 MianshiTotal { get; set; }

        public Int32 OfferTotal { get; set; }

        public Int32 RuzhiTotal { get; set; }

        public Int32 QianyueTotal { get; set; }

        public Int32 BDQianyueTotal { get; set; }

        public Decimal PerformanceAmount { get; set; }

        public Decimal? OfferAmount { get; set; }

        public Decimal? RuZhiAmount { get; set; }

        public Decimal? CustomerUnitPrice { get; set; }

        public Int32 LiZhiTotal { get; set; }

        public Decimal? LiZhiAmount { get; set; }

        public Int32 ResumeTotal { get; set; }
    }
}
