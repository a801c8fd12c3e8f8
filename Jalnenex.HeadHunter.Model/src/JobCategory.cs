/*
 * Holds job category codes as string constants used for permission checks. HuLianWang ("07") and
 * HuLianWang2021 ("01") are different codes under the same category name, so a check against one
 * does not match data stored with the other.
 */
using System.ComponentModel.DataAnnotations;
namespace Jalnenex.HeadHunter.Model
{
    public class JobCategory
    {
        /// <summary>
        ///职位类别权限控制
        /// </summary>
        //房地产
        public const string FangDiChan = "04";
        //金融保乡
        public const string JinRongBaoXian = "16";
        //机械制造
        public const string JiXieZhiZao = "19";
        //网络电商
        public const string WangLuoDianShang = "10";
        //快销
        public const string KuaiXiao = "17";
        //医疗保险
        public const string YiLiaoBaoXian = "39";
        //互联网
        public const string HuLianWang = "07";

        //互动仓年重构后相关value值，路径BasicSetting/scripts/Skilltag2021.js2021-04-22 因互动仓零散数据2021-05-20要求直接替换
        //互联网value
        public const string HuLianWang2021 = "01";
        //金融value
        public const string JinRong2021 = "03";
    }
}
