/*
 * Integer codes 1 to 9 for business activity categories; no category uses 0, and 9 (Other) is the
 * catch-all.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class BusinessActivityCategory
    {
        public const int BaifangKehu = 1;
        public const int MianshiRenxuan = 2;
        public const int ShangmenShoukuan = 3;
        public const int YidiChuchai = 4;
        public const int WaichuPeixun = 5;
        public const int WaichuCanhui = 6;
        public const int GongshangShuiwu = 7;
        public const int BangongCaigou = 8;
        public const int Other = 9;
    }
}
