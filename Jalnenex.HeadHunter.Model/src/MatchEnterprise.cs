/*
 * Pairs two enterprise analyses, EnterpriseAnalysisId and RivalEnterpriseAnalysisId, each with its
 * own AnalysisEnterprise property, plus a creation time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class MatchEnterprise
    {
        public int Id { get; set; }
        public int EnterpriseAnalysisId { get; set; }
        public int RivalEnterpriseAnalysisId { get; set; }
        public System.DateTime CreateTime { get; set; }
    
        public virtual AnalysisEnterprise AnalysisEnterprise { get; set; }
        public virtual AnalysisEnterprise RivalAnalysisEnterprise { get; set; }
    }
}
