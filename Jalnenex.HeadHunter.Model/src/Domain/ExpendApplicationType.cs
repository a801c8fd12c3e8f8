/*
 * Enum classifying an expenditure application by kind, numbered 1 to 3.
 */
namespace Jalnenex.HeadHunter.Model.Domain
{
    public enum ExpendApplicationType
    {
        //支出
        Out = 1,
        //收入
        In = 2,
        //备用金报销
        Reimbursement = 3
    }
}
