/*
 * Enum of an expense's payment state, with -1 as UnKnown and 0 as Avoid.
 */
namespace Jalnenex.HeadHunter.Model
{
    public enum ExpenseStatusEnum
    {
        UnKnown = -1,

        Avoid = 0,
        //已支出
        Pay = 1,
        //未支出
        Unpaid = 2,
        //部分支出
        Part = 3,
        //遗留账单
        Legacy = 4
    }
}
