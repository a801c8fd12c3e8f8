/*
 * Stores an attachment's bytes or OSS address under the attachment's id; LoadFromStream fills the
 * bytes.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 附件数据表
    /// </summary>
    public partial class Attachment2Data
    {

        public int Attachment2Id { get; set; }

        public byte[] DataContent { get; set; }

        // OSS 地址
        public string OssUrl { get; set; }

        public virtual Attachment2 Attachment2 { get; set; }

        public void LoadFromStream(System.IO.Stream stream)
        {
            using (System.IO.BinaryReader r = new System.IO.BinaryReader(stream))
            {
                // Reads from the current position to Length, so rewind first; disposing the reader
                // also closes the stream.
                this.DataContent = r.ReadBytes((int)stream.Length);                
            }
            
        }
    }
}
