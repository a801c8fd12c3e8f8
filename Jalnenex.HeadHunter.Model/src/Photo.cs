using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Stores image bytes inline with their pixel size.
    /// </summary>
    public class Photo
    {
        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 二进制数据
        /// </summary>
        public byte[] Data { get; set; }
        /// <summary>
        /// 宽
        /// </summary>
        public double Width { get; set; }
        /// <summary>
        /// 高
        /// </summary>
        public double Height { get; set; }
        /// <summary>
        /// 访问路径
        /// </summary>
        public string AccessCode { get; set; }
    }
}
