/*
 * Integer industry codes for cases. All (11) and XinPian (12) come after QiTa (10), and
 * BarLink.CaseBar uses these values as its Ids.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class CaseIndustry
    {
        public const int IT = 1;
        public const int DiChan = 2;
        public const int ZhiZao = 3;
        public const int JinRong = 4;
        public const int KuaiXiao = 5;
        public const int Nengyuan = 6;
        public const int ZhiYao = 7;
        public const int ChuanMei = 8;
        public const int JiaoYu = 9;
        public const int QiTa = 10;
        public const int All = 11;
        public const int XinPian = 12;
    }
}
