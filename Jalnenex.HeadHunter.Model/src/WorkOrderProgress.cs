/*
 * Stores one progress entry of a work order, linked to two Staff rows. The static factory fills a
 * new entry ready for insertion.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;

    public class WorkOrderProgress
    {
        /// <summary>
        /// Always sets IsAssign to 1 and stamps AddTime with the local clock, and leaves Id at 0
        /// for the store to assign. staffId and createrId may be null.
        /// </summary>
        public static WorkOrderProgress CreateNewWorkOrderProgress(int orderId,int? staffId,int? createrId,int type,string remark,int status)
        {
            WorkOrderProgress progress = new WorkOrderProgress();
            progress.WorkOrderId = orderId;
            progress.Saffid = staffId;
            progress.IsAssign = 1;
            progress.Status = status;
            progress.AddTime = DateTime.Now;
            progress.Creator = createrId;
            progress.Type = type;
            progress.Remark = remark;
            return progress;
        }

        public int Id { get; set; }
        public Nullable<int> WorkOrderId { get; set; }
        public Nullable<int> Saffid { get; set; }
        public Nullable<int> IsAssign { get; set; }
        public Nullable<System.DateTime> AddTime { get; set; }
        public Nullable<int> Creator { get; set; }
        public Nullable<int> Type { get; set; }
        public string Remark { get; set; }
        public int Status { get; set; }
    
        public virtual Staff Staff { get; set; }
        public virtual Staff Staff1 { get; set; }
    }
}
