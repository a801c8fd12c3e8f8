/*
 * Defines the abstract base for staff performance records and query filters over them. A record
 * goes through a check step, recorded by CheckStatus, the checker and the check time. The filters
 * keep only records with CheckStatus 1, within a half-open date range and optionally narrowed by
 * strategic area, region or company. NewQianyuePerformance seeds a QianyuePerformance from a staff
 * member and an optional client. PerformanceCount is a plain holder for four counters.
 */
using System;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public static class ExtensionPerformance
    {
        public static IQueryable<Performance> ValidatePerformance(this IQueryable<Performance> query, DateTime fromTime, DateTime toTime)
        {
            // The range includes fromTime and excludes toTime, so back-to-back periods that share
            // a boundary never count the same record twice.
            return query.Where(s => s.Date >= fromTime 
                && s.Date < toTime
                && s.CheckStatus == 1);
        }

        public static IQueryable<Performance> ValidatePerformance(this IQueryable<Performance> query, DateTime fromTime, DateTime toTime, int? strategicAreaId = 0, int? regionId = 0, int? companyId = 0)
        {
            var pres = query.Where(s => s.Date >= fromTime 
                && s.Date < toTime 
                && s.CheckStatus == 1);

            // A null or non-positive id skips the filter: a lifted comparison with null is false,
            // and the default of 0 means no narrowing.
            if (strategicAreaId > 0)
            {
                // Area and region are matched through the related Company, while the company
                // filter uses the record's own CompanyId.
                pres = pres.Where(x => x.Company.StrategicAreaId == strategicAreaId);
            }

            if (regionId > 0)
            {
                pres = pres.Where(x => x.Company.RegionId == regionId);
            }

            if (companyId > 0)
            {
                pres = pres.Where(x => x.CompanyId == companyId);
            }

            return pres;

        }


        /// <summary>
        /// This overload keeps checked records without any date range.
        /// </summary>
        public static IQueryable<HiringPerformance> ValidatePerformance(this IQueryable<HiringPerformance> query)
        {
            return query.Where(s => s.CheckStatus == 1);
        }
    }


    /// <summary>
    /// 绩效类
    /// </summary>
    public abstract class Performance
    {
        public int Id { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public byte CheckStatus { get; set; }

        /// <summary>
        /// 驳回理由
        /// </summary>
        public string BohuiReason { get; set; }

        public int? CheckerStaffId { get; set; }

        public DateTime? CheckTime { get; set; }

        public int CompanyId { get; set; }

        public DateTime Date { get; set; }

        public int? StaffPositionId { get; set; }

        public int StaffId { get; set; }
        
        public int? LeaderStaffId { get; set; }

        public DateTime CreatedTime { get; set; }

        public string CheckStaffName { get; set; }
        public string StaffName { get; set; }

        public virtual Position Position { get; set; }

        public virtual Staff CheckStaff { get; set; }

        public virtual Staff LeaderStaff { get; set; }

        public virtual Staff Staff { get; set; }

        public virtual Company Company { get; set; }


        public static QianyuePerformance NewQianyuePerformance(Staff staff,Client client)
        {
            // The time is read once, so Date and CreatedTime get the same value.
            var createTime = DateTime.Now;
            var newQianyuePerformance = new QianyuePerformance
            {
                Staff = staff,
                StaffPositionId = staff.PositionId,
                LeaderStaff = staff.Leader,
                CompanyId = staff.CompanyId.Value,
                Date = createTime,
                CreatedTime = createTime,
                StaffName = staff.Name,
                Client = client,
                ClientName = client?.Name,
                ClientSource = client?.SourceId,
                ClientStatus = client?.StatusId,
                BohuiReason = string.Empty,
                CheckStaffName = string.Empty
            };

            return newQianyuePerformance;
        }

    }

    public class PerformanceCount
    {
        public int ShanggangCount;
        public int OfferCount;
        public int MianshiCount;
        public int TuijianCount;

        public PerformanceCount()
        {
            
        }


    }
}
