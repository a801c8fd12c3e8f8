/*
 * One entry tied to an HR login and a work order, holding business and contact names, jobs, and
 * industry and location as ids and names. The FenPei staff id, name and time are nullable, so they
 * can stay empty until set.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 订单分配中的不可删除列表
    /// </summary>
    public class HrInfomation
    {
        public int InfoId { get; set; }
        public int LoginId { get; set; }
        public string BusinessName { get; set; }
        public string ContactsName { get; set; }
        public string Jobs { get; set; }
        public int? ClientId { get; set; }
        public int? StaffId { get; set; }
        public DateTime CreatTime { get; set; }

        public string FenPeiStaffName { get; set; }
        public int? FenPeiStaffId { get; set; }
        public DateTime? FenPeiTime { get; set; }

        public string IndustyName { get; set; }
        public string LocationName { get; set; }
        public string IndustyId { get; set; }
        public string LocationId { get; set; }
        public int WorkOrderId { get; set; }
    }

}
