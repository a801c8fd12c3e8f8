/*
 * Enum of staff filter ranges, with 0 as ALLOnJob and -1 as None.
 */
namespace Jalnenex.HeadHunter.Model
{
    public enum StaffRangeEnum
    {
        ALLOnJob=0,
        All = 1,
        CompanyOnJob = 2,
        Company = 3,
        AllLeaveJob=4,
        CompanyLeaveJob=5,
        None=-1,
    }
}
