/*
 * Plain record of one file attached to a settlement, storing its file name and URL and pointing
 * back to its Distribution through DistributionId.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 结算单附件
    /// </summary>
    public class DistributionAttachment
    {
        public long Id { get; set; }                //主键
        public int DistributionId { get; set; }     //结算申请Id
        public string FileName { get; set; }        //文件名
        public string Url { get; set; }             //url路径

        public virtual Distribution Distribution { get; set; }
    }
}
