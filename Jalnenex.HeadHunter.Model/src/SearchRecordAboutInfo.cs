/*
 * Groups three sets of byte codes for search records: what a record is about, the candidate's
 * status in the search, and where the candidate information came from. Each class is sealed and
 * holds only constants.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 检索记录的关于信息 
    /// </summary>
    public sealed class SearchRecordAboutInfo
    {
        public const byte ResumeDetails = 0x1;
        public const byte ResumeReport = 0x2;
        public const byte NoResume = 0x3;
    }

    /// <summary>
    /// 搜寻记录的候选人状态
    /// </summary>
    public sealed class SearchRecordCandidateStatus
    {
        /// <summary>
        /// Statuses run from 1 to 13 with no gaps and no zero, so a byte left at 0 matches none of
        /// them.
        /// </summary>
        public const byte WillingToContact = 1;
        public const byte ConsideringJob = 2;
        public const byte JoinProject = 3;
        public const byte AdviserInterView = 4;
        public const byte RecommendToClient = 5;
        public const byte GiveUp = 6;
        public const byte ClientView = 7;
        public const byte ClientReject = 8;
        public const byte CandidateGiveOffer = 9;
        public const byte CondidateEntry = 10;
        public const byte LeaveJob = 11;
        public const byte NotChange = 12;
        public const byte AdviserReject = 13;
    }

    /// <summary>
    ///  搜寻记录的信息来源
    /// </summary>
    public sealed class SearchRecordInfoSource
    {
        /// <summary>
        /// These codes follow their own numbering, which differs from ResumeSource, e.g. Telnono is
        /// 2 there and 1 here.
        /// </summary>
        public const byte ZhiLianTelnoNo = 0x1;
        /// <summary>
        /// Codes run from 1 to 10, so a byte left at 0 matches none of these sources.
        /// </summary>
        public const byte ZhongHuaYinCai = 0x2;
        public const byte QianChengWuYou = 0x3;
        public const byte DraraDorWang = 0x4;
        public const byte MoShengDianHua = 0x5;
        public const byte RenMaiTuiJian = 0x6;
        public const byte GuanWangYinpin = 0x7;
        public const byte WeiBoSiXin = 0x8;
        public const byte LunTanFaTie = 0x9;
        public const byte QiTaTuJing = 10;
    }
}
