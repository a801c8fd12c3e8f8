/*
 * Bargain kinds: 0 none, 1 entry, 2 leave. These differ from ApplyBargainEnum, where entry is 0.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class BargainTypeEnum
    {
    
        /*  无议价  入职议价 离职议价 */
         public const int NoBargain = 0;
         public const int EntryBargain = 1;
         public const int LeaveBargain = 2;
    }
}
