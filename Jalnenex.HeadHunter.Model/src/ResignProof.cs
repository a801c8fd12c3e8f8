using System;

namespace Jalnenex.HeadHunter.Model
{
    //离职证明记录
    public class ResignProof
    {
        //离职证明ID
        public int Id { get; set; }
        //离职单唯一编号
        public string SerialNumber { get; set; }
        //离职单循环编号
        public int Number { get; set; }
        //开具离职证明人ID
        public int ProofStaffId { get; set; }
        //离职人ID
        public int StaffId { get; set; }
        //姓名
        public string Name { get; set; }
        //身份证号
        public string IdentityNo { get; set; }
        //入职时间
        public DateTime EntryTime { get; set; }
        //离职时间
        public DateTime LeaveTime { get; set; }
        //任职开始时间
        public DateTime PositionStartTime { get; set; }
        //任职结束时间
        public DateTime PositionEndTime { get; set; }
        //部门名称
        public string DepartmentName { get; set; }
        //职位名称
        public string PositionName { get; set; }
        //离职原因
        public string ResignReason { get; set; }
        //离职批准确认时间
        public DateTime ResignConfirmTime { get; set; }
        //公司名称（供文档模板内公司名称标准化使用）
        public string CompanyName { get; set; }
        //离职证明确认公司名称
        public string ConfirmCompanyName { get; set; }
        //开具离职证明时间
        public DateTime ProclaimTime { get; set; }
        //创建离职证明时间
        public DateTime CreateTime { get; set; }
        //是否关闭true=已关闭
        public bool Status { get; set; }
        /// <summary>
        /// 离职证明盖章公司名称
        /// </summary>
        public string SealCompanyName { get; set; }
    }
}
