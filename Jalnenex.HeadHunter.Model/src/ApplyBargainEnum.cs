/*
 * Integer codes marking a bargain application as entry (0) or leave (1).
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ApplyBargainEnum
    {
        public const int EntryBargain = 0;
        public const int LeaveBargain = 1;
    }
}
