/*
 * Enum choosing which expenditure-application total to show, numbered 1 to 5.
 */
namespace Jalnenex.HeadHunter.Model
{
    public enum ExpendApplicationShowSumTypeEnum
    {
        TotalAmount = 1,
        TotalWaitPayAmount = 2,
        TotalPayAmount = 3,
        TotalWaitBeiAmount = 4,
        TotalNoTicketAmount = 5
    }
}
