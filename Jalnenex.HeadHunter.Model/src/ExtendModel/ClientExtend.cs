/*
 * Holds LINQ filters over Client and ClientContract queries, marked obsolete.
 * ShouldTransferToPublicClient picks clients whose transfer fell inside a one-day window a set
 * number of days ago. EffectiveContract picks contracts whose end date or extended end date has
 * not yet passed. Both return an unexecuted query that callers can keep composing.
 */
namespace Jalnenex.HeadHunter.Model.ExtendModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    /// <summary>
    /// Client扩展
    /// </summary>
    [Obsolete]
    public static class ClientExtend
    {
        #region 领导抢掠

        /// <summary>
        /// 符合转公海客户
        /// </summary>
        /// <param name="query"></param>
        /// <param name="dateNow"></param>
        /// <param name="dateNum"></param>
        /// <returns></returns>
        public static IQueryable<Client> ShouldTransferToPublicClient(this IQueryable<Client> query, DateTime dateNow, int dateNum)
        {
            // The window is the whole day before dateNow.Date minus dateNum days. For example,
            // with dateNow at any time on day D and dateNum 3, it runs from D-4 at midnight up to,
            // but not including, D-3 at midnight.
            var transferTimeEnd = dateNow.Date.AddDays(-dateNum);
            var transferTimeBegin = transferTimeEnd.AddDays(-1);

            // A match needs status "1", a client not yet public, TransferStatus 2, and no
            // communication logged since the transfer.
            return query.Where(s => s.StatusId == "1" &&
                s.IsPublicClient == false &&
                s.TransferStatus == 2 &&
                s.TransferTime >= transferTimeBegin && s.TransferTime < transferTimeEnd &&
                s.LastCommunicationTime < s.TransferTime);
        }
        #endregion

        #region 有效合同员
        /// <summary>
        /// 获取有效合同员
        /// </summary>
        /// <param name="cc"></param>
        /// <returns></returns>
        public static IQueryable<ClientContract> EffectiveContract(this IQueryable<ClientContract> cc)
        {
            // The current time is read once, so every row is checked against the same instant.
            DateTime nowDate = DateTime.Now;
            List<string> effectiveClientStatus = new List<string>() {
                "2",
                "3"
            };
            List<int> templateType = new List<int>() {
                2,
                1,
            };
            // A contract counts while either DateToExtend or DateTo is at or after now. Its client
            // must also have status "2" or "3" and a chief managing staff id above zero.
            return cc.Where(s => s.IsSupplementary == false && s.Client.ChiefManageStaffId > 0 && s.Status == 1 && templateType.Contains(s.ContractTemplateType) && effectiveClientStatus.Contains(s.Client.StatusId) && s.Status == 1 && (s.DateToExtend >= nowDate || s.DateTo >= nowDate));
        }
        #endregion
    }
}
