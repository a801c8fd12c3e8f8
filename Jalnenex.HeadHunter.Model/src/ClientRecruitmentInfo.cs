/*
 * Plain record of one job posting gathered for a client: job, company, welfare, salary and
 * location text, creation and update times, a Source code for where the posting came from, and a
 * ClientStatus code.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
   public class ClientRecruitmentInfo
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public string JobName { get; set; }
        public string JobLink { get; set; }
        public string ClientName { get; set; }
        public string ClientLabel { get; set; }
        public string ClientLogo { get; set; }
        public string ClientWelfare { get; set; }
        /// <summary>
        /// Salary, the labels and the location are kept as free text, so nothing here parses them
        /// into numbers or codes.
        /// </summary>
        public string Salary { get; set; }
        public string JobLabel { get; set; }
        public string Location { get; set; }
        public DateTime CreatedTime { get; set; }
        public DateTime UpdatedTime { get; set; }
        /// <summary>
        /// 1 means 58, 2 means Telnono, 3 means Drarador.
        /// </summary>
        public int Source { get; set; }//订单来源 1、58 2、智联 3、猎聘
        public int ClientStatus { get; set; }//客户状态 1、未转办 2、转办失败 3、开户中 4、未签约 5、已冻结 6、签约
    }
}
