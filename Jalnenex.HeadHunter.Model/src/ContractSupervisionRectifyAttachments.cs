/*
 * Holds one file attached to a rectification, given by file name and URL and linked by RectifyId
 * and ContractId.
 */
namespace Jalnenex.HeadHunter.Model {
    public class ContractSupervisionRectifyAttachments {
        public int Id { get; set; }
        public string FileName { get; set; }
        public string Url { get; set; }
        public int RectifyId { get; set; }
        public int ContractId { get; set; }

        public virtual ContractSupervisionRectify ContractSupervisionRectify { get; set; }
    }
}
