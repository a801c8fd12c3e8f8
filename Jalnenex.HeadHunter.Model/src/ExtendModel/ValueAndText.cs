/*
 * Pairs an id with display text for UI lists. The public field id backs the Id property, and
 * GetHashCode and Equals both go through Id, so any id fallback also affects hashing and equality.
 */
namespace Jalnenex.HeadHunter.Model.ExtendModel
{
    using System;

    public class ValueAndText
    {
        public string id;  // Ajax框架需要使用这类型去解析 内部必须用字段所以
        static readonly Random random = new Random();
        public ValueAndText() { }
        public ValueAndText(string id, string text)
        {
            this.Id = id;
            this.Text = text;
        }

        /// <summary>
        /// 对应的Value值   我的写法比较特殊 避免负数出现 如果是空 返回一个以999开头的随机数
        /// </summary>
        public string Id
        {
            get
            {
                // Each read of a blank id draws a new number from 0 to 998, for example "999" + 42
                // gives "99942". Two reads can therefore differ, and hashing and Equals on such an
                // item are not stable.
                if (string.IsNullOrWhiteSpace(id))
                {
                    return "999" + random.Next(0, 999);
                }
                else
                {
                    return id;
                }
            }
            set { id = value; }
        }

        /// <summary>
        /// UI界面显示的文本
        /// </summary>
        public string Text { get; set; }
        public override int GetHashCode()
        {
            return this.Id.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            // Any argument that is not a ValueAndText, null included, throws ArgumentException
            // instead of returning false.
            if (!(obj is ValueAndText))
            {
                throw new System.ArgumentException("obj is not an AssignUserViewModel");
            }
            else
            {
                ValueAndText temp = obj as ValueAndText;
                if (temp == null)
                {
                    return false;
                }
                else
                {
                    // String Equals is ordinal, so ids that differ only in case are not equal.
                    return this.Id.Equals(temp.Id);
                }
            }
        }
    }
}
