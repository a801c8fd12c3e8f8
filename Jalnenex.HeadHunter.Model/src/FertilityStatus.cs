/*
 * Defines the stored fertility status codes, turns a code into display text, and checks codes
 * against a dictionary built from metadata.
 */
using System;
using System.Collections.Generic;
using Jalnenex.HeadHunter.Model.Common;

namespace Jalnenex.HeadHunter.Model
{
    public class FertilityStatus
    {

        private static Dictionary<string, string> data;


        internal static Dictionary<string, string> Data
        {
            get
            {
                // Built from MetaData.FertilityStatus on first access and reused afterwards;
                // IsDefined is its only reader here.
                if (data == null)
                {
                    data = KeyValueHelper.BuildDict(MetaData.FertilityStatus);
                }
                return data;
            }
        }

        /// <summary>
        /// 是否未填写
        /// </summary>
        public const string None = "0";


        /// <summary>
        /// 未育
        /// </summary>
        public const string No = "1";

        /// <summary>
        /// 已育
        /// </summary>
        public const string Yes = "2";

        /// <summary>
        /// 获得文字描述
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public static string GetText(string status)
        {
            if (string.IsNullOrEmpty(status)) {
                return "未填写";
            }

            // Only No and Yes have their own text; null, empty, None and any unknown code all get
            // the not-filled text.
            if (status.Equals(No))
            {
                return "未育";
            }
            else if (status.Equals(Yes)) {
                return "已育";
            }
            return "未填写";
        }

        /// <summary>
        /// 判断值是否是已定义的特征值
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsDefined(string input)
        {
           // Checks the dictionary rather than the three constants, so the result depends on
           // MetaData.FertilityStatus. A null input makes Dictionary.ContainsKey throw
           // ArgumentNullException.
           return Data.ContainsKey(input);
        }

    }
}
