/*
 * Stores one change record for a client with a Type code and the change Data as a string. It
 * records who made the change, with their company and position ids and names copied in, and when.
 * CreateUpdateLog builds the records for updates.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientEditLog
    {
        public int ClientEditLogId { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public int Type { get; set; }
        public int ClientId { get; set; }
        public int ActorStaffId { get; set; }
        public string ActorStaffName { get; set; }
        public int ActorStaffCompanyId { get; set; }
        public string ActorStaffCompanyName { get; set; }
        public int ActorStaffPositionId { get; set; }
        public string ActorStaffPositionName { get; set; }
        public string Data { get; set; }

        /// <summary>
        /// 创建客户信息修改日志
        /// </summary>
        /// <param name="clientId"></param>
        /// <param name="data"></param>
        /// <param name="staffId"></param>
        /// <param name="name"></param>
        /// <param name="companyId"></param>
        /// <param name="companyName"></param>
        /// <param name="positionId"></param>
        /// <param name="positionName"></param>
        /// <param name="now"></param>
        /// <returns></returns>
        public static ClientEditLog CreateUpdateLog(int clientId, string data, int staffId, string name, int companyId, string companyName, int positionId, string positionName, DateTime now)
        {
            // Copies each argument into the matching field and fixes Type to
            // ClientEditLogType.Updating. ClientEditLogId is not set and stays 0. CreatedTime
            // comes from the now argument rather than the clock, so the caller decides the
            // timestamp. No argument is checked, so a null name, company name, position name or
            // data string is stored as null.
            return new ClientEditLog
            {
                ActorStaffCompanyId = companyId,
                ActorStaffCompanyName = companyName,
                ActorStaffPositionId = positionId,
                ActorStaffPositionName = positionName,
                ActorStaffId = staffId,
                ActorStaffName = name,
                ClientId = clientId,
                CreatedTime = now,
                Data = data,
                Type = ClientEditLogType.Updating
            };
        }
    }
}
