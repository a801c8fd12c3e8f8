/*
 * Maps marital status codes "0" to "5" to display text and checks codes against a dictionary built
 * from metadata. The two paths are separate: MaritalStatusText uses hard-coded literals, while
 * IsDefined follows MetaData.MaritalStatus.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 婚姻状况
    /// </summary>
    public class MaritalStatus
    {
        /// <summary>
        /// 尚未选择
        /// </summary>
        public const string Undefined = "0";

        /// <summary>
        /// 未婚
        /// </summary>
        public const string Single = "1";

        /// <summary>
        /// 已婚
        /// </summary>
        public const string Married = "2";

        /// <summary>
        /// 热恋
        /// </summary>
        public const string Lovestruck = "4";
        /// <summary>
        /// 单身
        /// </summary>
        public const string newSingle = "3";

        //<summary>
        //离异
        //</summary>
        public const string Divorce = "5";


        private static Dictionary<string, string> data;

        public static string MaritalStatusText
            (string status)
        {
            // Null, empty, "0" and any code outside "1" to "5" all map to the same not-filled
            // text.
            if (string.IsNullOrEmpty(status) || status == "0") return "未填写";
            if (status.Equals("1")) return "未婚";
            if (status.Equals("2")) return "已婚";
            if (status.Equals("3")) return "单身";
            if (status.Equals("4")) return "热恋";
            if (status.Equals("5")) return "离异";
            return "未填写";
        }

        internal static Dictionary<string, string> Data
        {
            get
            {
                // Built on first read and then cached in the static field for every later call.
                if (data == null)
                    data = KeyValueHelper.BuildDict(MetaData.MaritalStatus);

                return data;
            }
        }

        public static bool IsDefined(string input)
        {
            // Dictionary.ContainsKey throws ArgumentNullException for a null input rather than
            // returning false.
            return Data.ContainsKey(input);
        }
    }
}
