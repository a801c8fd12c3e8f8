/*
 * Base for code-keyed dictionary values such as Gender or Industry. Equality and hashing both use
 * only Value, so equal objects always hash alike, and a null code hashes to 0.
 */
namespace Caldalio.Model
{
    /// <summary>
    /// 数据字典类：以编码为标识，两个同类型、同编码的对象相等
    /// </summary>
    public abstract class DataDefinition<T>
    {
        /// <summary>
        /// 当前类型的编码
        /// </summary>
        public string Value { get; set; }

        public DataDefinition(string code)
        {
            this.Value = code;
        }

        public override int GetHashCode()
        {
            return this.Value == null ? 0 : this.Value.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // The cast fails across different T, so a Gender and an Industry with the same code
            // are never equal.
            DataDefinition<T> other = obj as DataDefinition<T>;
            if (other == null)
            {
                return false;
            }
            return this.Value == other.Value;
        }
    }
}
