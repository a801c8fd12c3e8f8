/*
 * Turns a decimal amount target into a group code under two banding schemes, and turns codes back
 * into display names. GetDangrading pairs with GetDangradingName and DangradingEnum, and
 * GetDangradingNew pairs with GetDangradingNewName and DangradingNewEnum. The two enums reuse the
 * same integers 0 to 5, so a code must always be read with the scheme that produced it.
 */
namespace Jalnenex.HeadHunter.Model.ExtendModel
{
    public static class PerformanceTargetExtend
    {
        public static int GetDangrading(decimal amountTarget)
        {
            // Bands: at least 20,000,000 gives King; above 10,000,000 and below 20,000,000 gives
            // Star; above 5,000,000 up to 10,000,000 gives Diamond; above 3,000,000 up to
            // 5,000,000 gives Platnum; above 1,500,000 up to 3,000,000 gives Gold; above 0 up to
            // 1,500,000 gives Silver. For example, exactly 3,000,000 gives Gold and exactly
            // 10,000,000 gives Diamond.
            if (amountTarget >= 20000000) return (int)DangradingEnum.King;
            if (amountTarget > 10000000 && amountTarget < 20000000) return (int)DangradingEnum.Star;
            if (amountTarget > 5000000 && amountTarget <= 10000000) return (int)DangradingEnum.Diamond;
            if (amountTarget > 3000000 && amountTarget <= 5000000) return (int)DangradingEnum.Platnum;
            if (amountTarget > 1500000 && amountTarget <= 3000000) return (int)DangradingEnum.Gold;
            if (amountTarget > 0 && amountTarget <= 1500000) return (int)DangradingEnum.Silver;

            // Zero and negative targets fall through to None.
            return (int)DangradingEnum.None;
        }

        public static string GetDangradingName(int dangrading)
        {
            // Any code outside the enum, including None, gets the no-group name.
            switch (dangrading)
            {
                case (int)DangradingEnum.King:
                    return "王者组";
                case (int)DangradingEnum.Star:
                    return "星耀组";
                case (int)DangradingEnum.Diamond:
                    return "钻石组";
                case (int)DangradingEnum.Platnum:
                    return "铂金组";
                case (int)DangradingEnum.Gold:
                    return "黄金组";
                case (int)DangradingEnum.Silver:
                    return "白银组";
                default:
                    return "无分组";
            }
        }

        /// <summary>
        /// 升级后组别
        /// </summary>
        public enum DangradingEnum
        {
            None = 0,
            King = 1,
            Star = 2,
            Diamond = 3,
            Platnum = 4,
            Gold = 5,
            Silver = 6
        }

        public static int GetDangradingNew(decimal amountTarget)
        {
            // Here the lower bounds are inclusive. For example, 1,000,000 gives U3 while 999,999
            // gives N1, and 10,000,000 gives TS. Zero or negative targets give None.
            if (amountTarget >= 10000000) return (int)DangradingNewEnum.TS;
            if (amountTarget >= 5000000 && amountTarget < 10000000) return (int)DangradingNewEnum.U10;
            if (amountTarget >= 3000000 && amountTarget < 5000000) return (int)DangradingNewEnum.U5;
            if (amountTarget >= 1000000 && amountTarget < 3000000) return (int)DangradingNewEnum.U3;
            if (amountTarget > 0 && amountTarget < 1000000) return (int)DangradingNewEnum.N1;

            return (int)DangradingNewEnum.None;
        }
        public static string GetDangradingNewName(int dangrading)
        {
            switch (dangrading)
            {
                case (int)DangradingNewEnum.TS:
                    return "Top Star";
                case (int)DangradingNewEnum.U10:
                    return "Unber 1000";
                case (int)DangradingNewEnum.U5:
                    return "Unber 500";
                case (int)DangradingNewEnum.U3:
                    return "Unber 300";
                case (int)DangradingNewEnum.N1:
                    return "New 100";
                default:
                    return "No Group";
            }
        }
        /// <summary>
        /// 升级后组别（新）
        /// </summary>
        public enum DangradingNewEnum
        {
            /// <summary>
            /// The numbers overlap DangradingEnum: code 1 is TS here but King under the old scheme.
            /// </summary>
            None = 0,
            TS = 1,
            U10 = 2,
            U5 = 3,
            U3 = 4,
            N1 = 5,
        }
    }
}
