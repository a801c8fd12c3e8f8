namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 系统配置邮件服务器信息
    /// </summary>
    public class SmtpConfig
    {
        /// <summary>
        /// 1号服务地址
        /// </summary>
        public static readonly SmtpService Service1 = new SmtpService() { SmtpAddress = "smtp.qiye.163.com", Port = 25 };

        /// <summary>
        /// 第四服务器地址
        /// </summary>
        public static readonly SmtpService Service4 = new SmtpService() { SmtpAddress = "smtp.exmail.qq.com", Port = 25 };
    }

    /// <summary>
    /// Smtp 服务器设置
    /// </summary>
    public class SmtpService
    {
        /// <summary>
        /// Smtp 服务地址
        /// </summary>
        public string SmtpAddress { get; set; }

        /// <summary>
        /// 服务器端口
        /// </summary>
        public int Port { get; set; }
    }
}
