using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 生成U8C凭证记录
    /// </summary>
    public class GenerateVoucherlog
    {
        /// <summary>
        /// 创建U8C生成记录
        /// </summary>
        /// <param name="expendId">报销Id</param>
        /// <param name="staffId">操作人Id</param>
        /// <param name="voucherScene">应用场景：1票到付款  2发票拒收付款  3预约付款  </param>
        /// <param name="iVoucherType">凭证类型：0付款1收款</param>
        /// <param name="requestJson">请求数据日志</param>
        /// <param name="responseJson">返回数据日志</param>
        /// <param name="now">操作时间</param>
        public static GenerateVoucherlog CreateVoucherLog(int expendId, int staffId, int voucherScene, int iVoucherType, string requestJson, string responseJson, DateTime now, bool Success)
        {
            // InterfaceType 1 marks voucher generation; InterfaceUrl is empty for this kind.
            GenerateVoucherlog log = new GenerateVoucherlog()
            {
                ExpendId = expendId,
                CreatedDate = now,
                CreatedStaffId = staffId,
                VoucherScene = voucherScene,
                VoucherType = iVoucherType,
                RequestJson = requestJson,
                ResponseJson = responseJson,
                Success = Success,
                InterfaceType = 1,
                InterfaceUrl = ""
            };

            return log;
        }

        /// <summary>
        /// 创建U8C辅助核算项日志
        /// </summary>
        /// <param name="staffId">操作人Id</param>
        /// <param name="requestJson">请求数据日志</param>
        /// <param name="responseJson">返回数据日志</param>
        /// <param name="Success">是否成功</param>
        public static GenerateVoucherlog CreateAuxiliaryLog( int staffId, string requestJson, string responseJson, bool Success, string interfaceUrl)
        {
            // Auxiliary accounting log: not tied to any expense (ExpendId 0), scene 0, and
            // timestamped here instead of by the caller.
            GenerateVoucherlog log = new GenerateVoucherlog()
            {
                ExpendId = 0,
                CreatedDate = DateTime.Now,
                CreatedStaffId = staffId,
                VoucherScene = 0,
                VoucherType = 1,
                RequestJson = requestJson,
                ResponseJson = responseJson,
                Success = Success,
                InterfaceType = 2,
                InterfaceUrl = interfaceUrl
            };

            return log;
        }

        /// <summary>
        /// 主键
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 报销表Id
        /// </summary>
        public int ExpendId { get; set; }
        /// <summary>
        /// 发票类型：0付款1收款
        /// </summary>
        public int VoucherType { get; set; }
        /// <summary>
        /// 请求是否成功
        /// </summary>
        public bool Success { get; set; }
        /// <summary>
        /// 请求数据日志
        /// </summary>
        public string RequestJson { get; set; }
        /// <summary>
        /// 返回数据日志
        /// </summary>
        public string ResponseJson { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// 操作人Id
        /// </summary>
        public int CreatedStaffId { get; set; }
        /// <summary>
        /// 应用场景：1票到付款  2收款
        /// </summary>
        public int VoucherScene { get; set; }



        /// <summary>
        /// 接口类型
        /// </summary>
        public int InterfaceType { get; set; } //1：生成凭证   2：辅助核算项
        /// <summary>
        /// 接口地址
        /// </summary>
        public string InterfaceUrl { get; set; }
    }
}
