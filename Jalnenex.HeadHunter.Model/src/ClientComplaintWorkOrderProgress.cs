/*
 * One progress step on a complaint work order, linked by WorkOrderId and navigable back through
 * ClientComplaintWorkOrder. An attachment can be recorded by name and URL.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientComplaintWorkOrderProgress
    {
        public int Id { get; set; }
        public int WorkOrderId { get; set; }
        public int Saffid { get; set; }
        public System.DateTime AddTime { get; set; }
        public int Creator { get; set; }
        public int Type { get; set; }
        public string Remark { get; set; }
        public int Status { get; set; }
        public string OperationRemark { get; set; }
        public string AttachmentName { get; set; }
        public string AttachmentUrl { get; set; }

        public virtual ClientComplaintWorkOrder ClientComplaintWorkOrder { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
