/*
 * Records extra cost amounts attached to one Profit, along with who created them and when;
 * TotalCostAmount adds the costs up.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ProfitSupplement
    {
        public ProfitSupplement() {
            // Creation time is taken from the local clock at construction.
            this.CreatedTime = DateTime.Now;
            this.CreatedStaffName = string.Empty;
        }

        /// <summary>
        /// Sums the five cost fields; for example, Shuiwu 100, DianhuaWangluoCost 20, CanyinLvyou
        /// 30, Qita 0 and KuaidiWuliu 5 give 155.
        /// </summary>
        public decimal TotalCostAmount() {
            return Shuiwu + DianhuaWangluoCost + CanyinLvyou + Qita+ KuaidiWuliu;
        }

        public void InitCost()
        {
           
        }


        public int Id { get; set; }

        public int ProfitId { get; set; }

        public decimal Shuiwu { get; set; }

        public decimal DianhuaWangluoCost { get; set; }

        public decimal KuaidiWuliu { get; set; }

        public decimal CanyinLvyou { get; set; }

        public decimal Qita { get; set; }

        public int CreatedStaffId { get; set; }

        public string CreatedStaffName { get; set; }

        public DateTime CreatedTime { get; set; }


        public virtual Profit Profit { get; set; }
    }
}
