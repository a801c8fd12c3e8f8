/*
 * Bank account details for one staff member, where ApplicationType 0 marks a reimbursement account
 * and 1 a bonus account. Holder name, account number, bank and branch are all free strings, and
 * UpdatedDate is not nullable, so it must be given a value even before any change.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    //开户信息
    public class ReimburseAccount
    {
        public int Id { get; set; }
        //员工ID
        public int StaffId { get; set; }
        //户主
        public string AccountName { get; set; }
        //账号
        public string BankAccount { get; set; }
        //银行
        public string Bank { get; set; }
        //支行
        public string BankName { get; set; }
        //创建时间
        public DateTime CreatedDate { get; set; }
        //修改时间
        public DateTime UpdatedDate { get; set; }
        //类型0报销账户1奖金账户
        public int ApplicationType { get; set; }
    }
}
