/*
 * Mutable static byte codes, 0 through 3, naming certification status outcomes.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 认证状态
    /// </summary>
    public class CertificationStatus
    {
        public static byte Undefined = 0;
        public static byte Ok = 1;
        public static byte NotExists = 2;
        public static byte UnkonwError = 3;
    }
}
