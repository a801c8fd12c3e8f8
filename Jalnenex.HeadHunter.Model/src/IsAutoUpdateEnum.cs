/*
 * Enum for the auto-update mode: No (0), Yes (1) or OneClick (2).
 */
namespace Jalnenex.HeadHunter.Model
{
    public enum IsAutoUpdateEnum
    {
        No = 0,

        Yes = 1,

        OneClick = 2
    }
}
