/*
 * Base types for calls to the remote voucher API: fixed header credentials, request parameters
 * that name their own endpoint path, and the data wrapper that SendData serializes.
 */
namespace Jalnenex.HeadHunter.Web.U8Api
{
    /// <summary>
    /// 请求头固定数据
    /// </summary>
    public class U8RequestHeader
    {
        public string ContentType { get; set; } = "application/json";

        public string usercode { get; set; } = "appuser";
        public string password { get; set; } = "YOUR_PASSWORD";
        public string system { get; set; } = "appuser";
    }

    /// <summary>
    /// 赋值Url请求的参数
    /// </summary>
    public abstract class U8RequestParameter
    {
        /// <summary>
        /// Each subclass returns its relative path, which SendData appends to the configured base
        /// address.
        /// </summary>
        public abstract string Url { get; }
    }

    /// <summary>
    /// 基础档案请求的参数
    /// </summary>
    public abstract class U8RequestNoUrlParameter
    {

    }

    public class U8RequestParameterData
    {
        public U8RequestParameter data { get; set; }
    }
}
