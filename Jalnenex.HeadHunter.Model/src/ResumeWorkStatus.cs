/*
 * Represents a résumé's work status as a string code from "0" to "3". FromString builds an
 * instance only when the code is a key in MetaDataHelper.ResumeWorkStatusDefinition.
 * GetDescription reads the text for the code from that same table. The public constructors do no
 * check, so only FromString rejects unknown codes.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
	public class ResumeWorkStatus : DataDefinition<ResumeWorkStatus>
	{
        /// <summary>
        /// 尚未定义在职状态
        /// </summary>
        public static readonly string Undefined = "0";

        /// <summary>
        /// 在职，考虑换工作
        /// </summary>
        public static readonly string Zaizhi = "1";

        /// <summary>
        /// 离职，正在找工作
        /// </summary>
        public static readonly string Lizhi = "2";

        /// <summary>
        /// 目前没想换工作
        /// </summary>
        public static readonly string Buxiang = "3";

        /// <summary>
        /// 从指定的代码创建在职状态的实例
        /// </summary>
        /// <param name="code">代码</param>
        /// <returns>对象实例</returns>
        public static ResumeWorkStatus FromString(string code)
        {
            // Null is tested first, so a null code leads to the same ArgumentOutOfRangeException
            // as an unknown one instead of reaching the key lookup. For example, "2" passes only
            // if the table has that key.
            if (code == null || !MetaDataHelper.ResumeWorkStatusDefinition.ContainsKey(code))
            {
                throw new ArgumentOutOfRangeException("code", code, "指定的代码未定义");
            }

            return new ResumeWorkStatus(code);
        }

        public ResumeWorkStatus()
        {
        }

        public ResumeWorkStatus(string code)
            : base(code)
        {
        }

        public override string GetDescription()
        {
            // Looks up this instance's Value in the same table that FromString validates against.
            return MetaDataHelper.GetValueOrNull(MetaDataHelper.ResumeWorkStatusDefinition, this.Value);
        }
    }
}
