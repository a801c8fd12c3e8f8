/*
 * Byte codes 1 to 16 for expense types, each used once. GongsiWanglai here is 16, which differs
 * from ExpenseSubCategory's GongsiWanglai (87), so the two constants can't be swapped for each
 * other.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class ExpenseType
    {
        public const byte Jiangjin = 1;

        public const byte Fangzu = 2;

        public const byte Gongzi = 3;

        public const byte Guanggao = 4;

        public const byte BangongYongpin = 5;

        public const byte DianhuaWangluo = 6;

        public const byte ShuidianBaojie = 7;

        public const byte Jiaotong = 8;

        public const byte CanyinJuhui = 9;

        public const byte Shebao = 10;

        public const byte GongshangShuiwu = 11;

        public const byte KuaidiYunshu = 12;

        public const byte WaibaoFuwu = 13;

        public const byte Other = 14;

        public const byte GudongFenhong = 15;

        public const byte GongsiWanglai = 16;
    }
}
