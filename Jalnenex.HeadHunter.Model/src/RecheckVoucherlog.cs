using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 复核凭证推送日志
    /// </summary>
    public class RecheckVoucherlog
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID {  get; set; }
        /// <summary>
        /// 复核ID
        /// </summary>
        public int RecheckId {  get; set; }
        /// <summary>
        /// 复核类型
        /// </summary>
        public int RecheckType {  get; set; }
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Success {  get; set; }
        /// <summary>
        /// 请求的json
        /// </summary>
        public string RequestJson {  get; set; }
        /// <summary>
        /// 响应的json
        /// </summary>
        public string ResponseJson {  get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedDate {  get; set; }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public int CreatedStaffId {  get; set; }
        /// <summary>
        /// 详情类型
        /// </summary>
        public string DetailType{ get; set; }
        /// <summary>
        /// 请求接口的地址
        /// </summary>
        public string InterfaceUrl { get; set; }
    }
}
