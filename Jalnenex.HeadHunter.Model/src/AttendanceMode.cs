/*
 * Integer codes 0 to 6 for attendance check kinds, with 0 meaning undefined.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public static class AttendanceMode
    {
        public const int Undefined = 0;
        public const int ShangbanQiandao = 1;
        public const int XiabanQiantui = 2;
        public const int WaiqinChufa = 3;
        public const int WaiqinFanhui = 4;
        public const int JiabanQiandao = 5;
        public const int JiabanQiantui = 6;

        /// <summary>
        /// Maps a Chinese display label to a view mode code held as a string: "1" for list mode and
        /// "2" for card mode.
        /// </summary>
        public static readonly Dictionary<string, string> ListModeType = new Dictionary<string, string> { { "列表模式", "1" }, { "卡片模式", "2" } };
    }
}
