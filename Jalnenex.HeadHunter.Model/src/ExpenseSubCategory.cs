/*
 * Holds two codes under one name: a byte 87, and a short 358, which a byte (maximum 255) could not
 * hold.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class ExpenseSubCategory
    {
        public const byte GongsiWanglai = 87;
        public const short NewGongsiWanglai = 358;
    }
}
