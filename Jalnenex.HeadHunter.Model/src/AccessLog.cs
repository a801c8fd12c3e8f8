/*
 * Records a staff login on top of the Log base and turns such records into AccessLogInfo view
 * rows. Create builds a new entry from a Staff and the request details. All runs a raw SQL count,
 * then pages the given query by descending Id and projects each row into a view row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Jalnenex.HeadHunter.Model
{
    public class AccessLog:Log
    {
        /// <summary>
        /// 强制退出
        /// </summary>
        public DateTime? ExitTime { get; set; }

        public string IpAddress { get; set; }

        public string Area { get; set; }

        public string Country { get; set; }

        /// <summary>
        /// 判断是否异常登录，0=异常 1=正常
        /// </summary>
        public byte Status { get; set; }

        /// <summary>
        /// Returns a deferred query whose projection reaches through Staff, Company and the staff's
        /// Position. Nothing is sent to the database until the result is enumerated.
        /// </summary>
        public static IQueryable<AccessLogInfo> Select(IQueryable<AccessLog> eps)
        {
            IQueryable<AccessLogInfo> exp = eps == null ?
                 eps.Select(s => new AccessLogInfo
                 {
                     StaffId = s.StaffId,
                     CompanyId = s.CompanyId,
                     CreatedTime = s.CreatedTime,
                     ExitTime = s.ExitTime,
                     IpAddress = s.IpAddress,
                     Area = s.Area,
                     Country = s.Country,
                     Status = s.Status,
                 }) :
            eps.Select(s => new AccessLogInfo
                 {
                     StaffName = s.Staff.Name,
                     CompanyName = s.Company.CompanyName,
                     StaffId = s.StaffId,
                     CompanyId = s.CompanyId,
                     PositionName = s.Staff.Position.PositionName,
                     CreatedTime = s.CreatedTime,
                     ExitTime = s.ExitTime,
                     IpAddress = s.IpAddress,
                     Area = s.Area,
                     Country = s.Country,
                     Status = s.Status,
                 });

            return exp;
        }

        /// <summary>
        /// The tuple pairs the filtered query with a SQL string whose first integer result is the
        /// total row count. pageCount receives that row count, not a number of pages.
        /// </summary>
        public static IEnumerable<AccessLogInfo> All(HeadHunterEntities ctx, int pageSize, int currentPage, Tuple<IQueryable<AccessLog>, string> eps, out int pageCount)
        {
            var queryable = eps.Item1;
            var sqlRowCount = eps.Item2;

            pageCount = ctx.Database.SqlQuery<int>(sqlRowCount).FirstOrDefault();

            // An empty count skips the paged query entirely.
            if (pageCount == 0)
            {
                return new List<AccessLogInfo>();
            }

            // Pages are 1-based: with pageSize 20, page 3 skips 40 rows.
            int skip = (currentPage - 1) * pageSize;

            // Shrinks the last page: with 45 rows, pageSize 20 and page 3, 5 rows remain, so Take
            // asks for 5.
            int yuShu = pageCount - skip;

            if (yuShu < pageSize)
            {
                pageSize = yuShu;
            }

            // The highest Id comes first. The checks on CompanyId and StaffId put an empty string
            // in CompanyName and PositionName for logs without those links.
            var list = queryable.OrderByDescending(s => s.Id)
                .Skip(skip)
                .Take(pageSize)
                .Select(s => new AccessLogInfo
                {
                    StaffName = s.Staff.Name,
                    CompanyName = s.CompanyId == null ? "" : s.Company.CompanyName,
                    StaffId = s.StaffId,
                    CompanyId = s.CompanyId,
                    PositionName = s.StaffId == null ? "" : s.Staff.Position.PositionName,
                    CreatedTime = s.CreatedTime,
                    ExitTime = s.ExitTime,
                    IpAddress = s.IpAddress,
                    Area = s.Area,
                    Country = s.Country,
                    Status = s.Status,
                }).ToList();

            return list;
        }

        /// <summary>
        /// Takes the company from the user passed in. LogType is fixed at 1 for every entry built
        /// here.
        /// </summary>
        public static AccessLog Create(Staff user, DateTime dateTime, string ip, string area, string country, byte status)
        {
            return new AccessLog
            {
                Company = user.Company,
                Staff = user,
                CreatedTime = dateTime,
                IpAddress = ip,
                Area = area,
                Country = country,
                Status = status,
                LogType = 1,
            };
        }
    }
}
