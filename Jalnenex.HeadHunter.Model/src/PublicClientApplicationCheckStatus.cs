/*
 * Integer codes for PublicClientApplication.CheckStatus, with arrays that group them for
 * membership tests.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class PublicClientApplicationCheckStatus
    {

        public const int DaiShen = 0;

        public const int Tongyi = 1;

        public const int Bohui = 2;

        public PublicClientApplicationCheckStatus() { }

        public static readonly int[] All = new int[] { DaiShen, Tongyi, Bohui };

        /// <summary>
        /// Every code except Bohui.
        /// </summary>
        public static readonly int[] DaiShen_Tongyi = new int[] { DaiShen, Tongyi };
    }
}
