/*
 * Pairs the raw page text of a resume value with its parsed data. Either can be set alone.
 */
namespace Drarador.Model
{
    /// <summary>
    /// 简历中的一个值：页面上的原文（Text）和解析出的数据或代码（Data）
    /// </summary>
    public class DataView<T>
    {
        public string Text { get; set; }

        public T Data { get; set; }

        public DataView()
        {
        }

        public DataView(string text, T data)
        {
            this.Text = text;
            this.Data = data;
        }
    }
}
