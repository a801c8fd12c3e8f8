/*
 * Enum choosing which expenditure-application list to show, numbered 1 to 5.
 */
namespace Jalnenex.HeadHunter.Model
{
    public enum ExpendApplicationShowTypeEnum
    {
        MyApplication = 1,
        WaiMeAudit = 2,
        MeAudited = 3,
        ShoudPayPZ = 4,
        PayPZ = 5
    }
}
