/*
 * Describes one file attached to a contract: its name and location, a preview copy's location and
 * name, a numeric Type, and the FDDFileId and FDDExamineId strings. ClientContract gives the
 * linked contract.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientContractFile
    {
        public int Id { get; set; }
        public int ContractId { get; set; }
        public string FileName { get; set; }
        public string FileUrl { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int Type { get; set; }
        public string FilePreviewUrl { get; set; }
        public string FilePreviewName { get; set; }
        public string FDDFileId { get; set; }
        public string FDDExamineId { get; set; }
    
        public virtual ClientContract ClientContract { get; set; }
    }
}
