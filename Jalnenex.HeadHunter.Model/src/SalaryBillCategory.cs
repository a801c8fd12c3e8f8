/*
 * Six byte constants, 1 to 6, used as SalaryBillCategory codes; being byte constants, they assign
 * to byte fields without a cast.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class SalaryBillCategory
    {
        public const Byte SheBao = 1;
        public const Byte JiXiao = 2;
        public const Byte QingJia = 3;
        public const Byte GeShui = 4;
        public const Byte BuZhu = 5;
        public const Byte KouKuan = 6;
    }
}
