namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 文件流数据
    /// </summary>
    public class DownLoad
    {
        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 文件内容
        /// </summary>
        public byte[] FileContent { get; set; }
    }
}
