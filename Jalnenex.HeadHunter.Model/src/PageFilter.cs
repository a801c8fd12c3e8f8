/*
 * Holds paging and caller inputs and checks them one rule at a time. Each check returns a
 * Response, with Success false and a message on failure. The checks are independent: the caller
 * picks which to run and in what order. None of them throws, and only CheckStaff queries data,
 * through the IQueryable it is given.
 */
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public class PageFilter
    {

        /// <summary>
        /// Message is left null when Success is true.
        /// </summary>
        public class Response
        {
            public bool Success { get; set; }
            public string Message { get; set; }
        }


        private int _page;
        private int _pageSize;
        private int _staffId;
        private object _filter;

        public PageFilter(int page,int pageSize,int staffId,object filter)
        {
            _page = page;
            _pageSize = pageSize;
            _staffId = staffId;
            _filter = filter;
        }

        public Response CheckPage()
        {
            // Page 0 passes; only negative values fail.
            if (_page < 0)
            {
                return new Response()
                {
                    Success = false,
                    Message = "Page必须大于0"
                };
            }
            return new Response()
            {
                Success = true
            };

        }

        public Response CheckPageSize()
        {
            // Both bounds are inclusive: 0 and 100 pass, while -1 and 101 fail.
            if (_pageSize < 0 || _pageSize>100)
            {
                return new Response()
                {
                    Success = false,
                    Message = "PageSize不能小于0,小于100"
                };
            }
            return new Response()
            {
                Success = true
            };
        }

        public Response CheckStaff(IQueryable<Staff> query)
        {
            // Ids of zero or below fail at once, without running the query.
            if (_staffId <= 0)
            {
                return new Response()
                {
                    Success = false,
                    Message = "StaffId不合法！"
                };
            }

            // Only staff kept by AliveStaffes count here. A staff id that exists but is filtered
            // out by AliveStaffes is reported as not found.
            if (!query.AliveStaffes().Any(s => s.StaffId == _staffId))
            {
                return new Response()
                {
                    Success = false,
                    Message = "员工不存在！"
                };
            }

            return new Response()
            {
                Success = true
            };
        }

        public Response CheckFilter()
        {
            // Only null fails; any non-null object passes, whatever its contents.
            if (_filter == null)
            {
                return new Response()
                {
                    Success = false,
                    Message = "查询条件不能为空！"
                };
            }
            return new Response()
            {
                Success = true
            };
        }

    }
}
