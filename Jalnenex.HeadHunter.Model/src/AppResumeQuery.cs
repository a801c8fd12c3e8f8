using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 猎聘网赠送的查看简历次数 
    /// </summary>
    public class AppResumeQuery
    {
        /// <summary>
        /// Views of résumés granted by a job board, with Type giving the board.
        /// </summary>
        public int Id { get; set; }

        public int StaffId { get; set; }

        /// <summary>
        /// 1猎聘网 2智联招聘 3前程无忧
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 234568;
        /// </summary>
        public string QueryDate { get; set; }

        public System.DateTime CreatTime { get; set; }
    }
}
