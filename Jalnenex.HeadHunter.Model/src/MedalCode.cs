/*
 * Integer medal rule codes compared by value. No code here uses 1 or 2, and each value from 3 to
 * 16 is used once, though not in line order.
 */
namespace Jalnenex.HeadHunter.Model
    {
        /// <summary>
        /// 徽章规则编码
        /// </summary>
        public class MedalCode
        {
            public const int SecretaryLing = 3;   //B+小秘书
            public const int BigShark = 4;        //天生猎手
            public const int Offer = 5;           //金牌猎手
            public const int Entry = 6;           //天猎证书
            public const int SignUp = 7;          //黄金契约
            public const int MonthEntry = 8;    //月度人才证书
            /// <summary>
            /// MonthOffer is 10 while MonthPayment below it is 9, so the values do not follow
            /// declaration order.
            /// </summary>
            public const int MonthOffer = 10;    //黄金守护者
            public const int MonthPayment = 9;  // 月度风云带王

            public const int QuarterlyPayment = 12;   //季度YES战士
            public const int QuarterlyOffer = 13;   //季度预约达成
            /// <summary>
            /// QuarterlyEntry is 11, below the quarterly payment and offer codes 12 and 13.
            /// </summary>
            public const int QuarterlyEntry = 11;  //季度利润百分百

            public const int YearPayment = 14;   //年度听我的
            public const int YearOffer = 15;      //年度约我我必到
            public const int YearEntry = 16;     //年度YES先生
        }
    }
