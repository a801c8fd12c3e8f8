/*
 * Numeric codes for suggestion categories, plus the codes for the current user's own suggestion
 * types as strings.
 */
namespace Jalnenex.HeadHunter.Model {
    public class SuggestionCategory {
        public const int wangzhanjianshe = 1;
        public const int xitongcuowu = 2;
        public const int gongnengxuqiu = 3;
        public const int qitajianyi = 4;
        public const int telnonoxuqiu = 5;
        public const int XunZhaoJiHui=6;
        public const int WeiTuoTelnoNo=7;
        public const int QiTaLiuYan=8;
        public const int ForEn = 9;

      // 员工反馈
        public const int StaffFeedBack = 10;

        public const int AIMatchV3 = 11;
        public const int AIJobFB = 12;
        public const int AIHelperFB = 13;
      

        /// <summary>
        /// Holds "8" and "10", the string forms of QiTaLiuYan and StaffFeedBack, for comparison
        /// with string-typed category values.
        /// </summary>
        public static readonly string[] MySuggestionType = { QiTaLiuYan.ToString(), StaffFeedBack.ToString() };
    }
}
