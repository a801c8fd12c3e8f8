/*
 * Stores a staff member's QR code image path, page path and code text, optionally tied to a job
 * through the nullable JobId.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 顾问小程序二维码
    /// </summary>
    public class StaffQRCode
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public string QRCodePath { get; set; }
        public string PagePath { get; set; }
        public string Code { get; set; }
        public int? JobId { get; set; }
        
    }
}
