/*
 * Defines integer codes for resume categories and a text lookup that displays them.
 * LookResumeScore holds a number for each category. GetResumeLevelText switches on the category
 * constants, and ClueAward lists some of their values.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ResumeCategory
    {
        //从前台看到的：未完善，普通简历，待认证星标简历，星标简历
        /// <summary>
        /// 未定义简历库
        /// </summary>
        public const int Undefined = 0;
        /// <summary>
        /// 未完善简历
        /// </summary>
        public const int Incomplete = 1;
        /// <summary>
        /// 普通简历
        /// </summary>
        public const int Ordinary = 2;
        /// <summary>
        /// 星标待认证简历
        /// </summary>
        public const int AsteriskToAuthentication = 3;
        /// <summary>
        /// 星标简历
        /// </summary>
        public const int Asterisk = 4;

        /// <summary>
        /// Maps a category code to its display label. Undefined (0) and any code outside 1 to 4
        /// fall to the default and show "--".
        /// </summary>
        public static string GetResumeLevelText(int level)
        {
            switch (level)
            {
                case ResumeCategory.Incomplete:
                    return "未完善";
                case ResumeCategory.Ordinary:
                    return "普通";
                case ResumeCategory.AsteriskToAuthentication:
                    return "星标待认证";
                case ResumeCategory.Asterisk:
                    return "星标";
                default:
                    return "--";
            }
        }

        /// <summary>
        /// Holds 2, 3 and 4, which are the values of Ordinary, AsteriskToAuthentication and
        /// Asterisk, so Incomplete and Undefined are not in it.
        /// </summary>
        public static int[] ClueAward = new int[] {2, 3, 4};
    }


    public class LookResumeScore
    {
        /// <summary>
        /// 未完善简历
        /// </summary>
        public const int Incomplete = 3;
        /// <summary>
        /// 普通简历
        /// </summary>
        public const int Ordinary = 6;
        /// <summary>
        /// 星标待认证简历
        /// </summary>
        public const int AsteriskToAuthentication = 8;
        /// <summary>
        /// 星标简历
        /// </summary>
        public const int Asterisk = 12;
    }
}
