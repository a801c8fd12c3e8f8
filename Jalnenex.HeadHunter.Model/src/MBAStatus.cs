using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 实体 - MBA状况。
    /// </summary>
    public class MBAStatus : DataDefinition<MBAStatus>
    {
        /// <summary>
        /// 常量 - 空。该对象不是 MBA 或 EMBA 毕业生。
        /// </summary>
        public const string None = "0";

        /// <summary>
        /// 常量 - MBA。该对象是 MBA 毕业生。
        /// </summary>
        public const string MBA = "1";

        /// <summary>
        /// 常量 - EMBA。该对象是 EMBA 毕业生。
        /// </summary>
        public const string EMBA = "2";

        /// <summary>
        /// 从指定代码获得实体实例。
        /// </summary>
        /// <param name="code">指定的代码，该代码必须已定义。</param>
        /// <returns>与指定代码对应的实体实例。</returns>
        /// <exception cref="ArgumentOutOfRangeException">当指定的代码未定义时引发。</exception>
        public static MBAStatus FromString(string code)
        {
            // Null is rejected here first, because ContainsKey would throw ArgumentNullException
            // instead of the documented exception.
            if (code == null || !MetaDataHelper.MBAStatusDefinition.ContainsKey(code))
                throw new ArgumentOutOfRangeException("code", code, "指定的代码未定义");
            return new MBAStatus(code);
        }

        /// <summary>
        /// 构造 MBAStatus 类的新实例。
        /// </summary>
        public MBAStatus() { }

        /// <summary>
        /// 使用指定的代码构造 MBAStatus 类的新实例。
        /// </summary>
        /// <param name="code">尚未进行合法性校验的代码。</param>
        public MBAStatus(string code) : base(code)
        {
        }

        /// <summary>
        /// 获得当前 MBA 品质的文字描述。
        /// </summary>
        /// <returns>文字描述。</returns>
        public override string GetDescription()
        {
            // Returns null when Value has no entry, which is possible when the instance was built
            // through the unchecked constructor.
            return MetaDataHelper.GetValueOrNull(MetaDataHelper.MBAStatusDefinition, this.Value);
        }
    }
}
