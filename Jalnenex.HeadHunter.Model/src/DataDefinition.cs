/*
 * Base for code-valued dictionary entries: each instance is identified by its Value string, which
 * drives equality, hashing and text output, while subclasses supply a label through
 * GetDescription.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 数据字典类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class DataDefinition<T>
    {
        /// <summary>
        /// 当前类型的编码
        /// </summary>
        public string Value { get; set; }

        public DataDefinition()
        {

        }

        public DataDefinition(string code)
        {
            this.Value = code;
        }

        /// <summary>
        /// 得到描述信息
        /// </summary>
        public virtual string GetDescription()
        {
            return string.Empty;
        }

        /// <summary>
        /// 转换为int类型的哈希值
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Value must be set before hashing; a null Value throws here.
            return this.Value.GetHashCode();
        }

        /// <summary>
        /// 比较编码是否相同
        /// </summary>
        /// <param name="obj">另一个人比较的对象</param>
        /// <returns>true表示相等</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            DataDefinition<T> other = obj as DataDefinition<T>;
            if (other == null)
            {
                return false;
            }
            // Any two instances with the same T and equal Value match, even if they are different
            // subclasses.
            return this.Value == other.Value;

        }


        public override string ToString()
        {
            // For example, a subclass describing itself as Active with Value 1 prints Active(1);
            // the base class prints (1).
            return string.Format("{0}({1})", GetDescription(), this.Value);
        }
    }
}
