/*
 * Holds three nullable timestamps for MeiKe personnel info, organizational structure and
 * correspondent company, keyed by Id.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class MeiKeRecord
    {
        public Nullable<System.DateTime> MeiKePersonnelInfoTime { get; set; }
        public Nullable<System.DateTime> MeiKeOrganizationalStructureTime { get; set; }
        public Nullable<System.DateTime> MeiKeCorrespondentCompanyTime { get; set; }
        public int Id { get; set; }
    }
}
