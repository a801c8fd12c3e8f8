/*
 * Extends AssessmentDetail with entry and close times and an integer Status. It also holds an
 * optional LiushiStaff, kept both as a nullable id and as a copied name.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class LiushiAssessmentDetail : AssessmentDetail
    {
        public System.DateTime EntryTime { get; set; }
        public System.DateTime CloseTime { get; set; }
        public int Status { get; set; }
        public Nullable<int> LiushiStaffId { get; set; }
        public string LiushiStaffName { get; set; }
    
        public virtual Assessment Assessment { get; set; }
        public virtual Staff LiushiStaff { get; set; }
    }
}
