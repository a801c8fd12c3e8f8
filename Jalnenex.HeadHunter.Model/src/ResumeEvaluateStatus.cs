using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Review result for a resume. Members are listed out of numeric order: Unreviewed is 2, not
    /// the default, and Invalid is 0.
    /// </summary>
    public enum ResumeEvaluateStatus
    {
        ///<summary>
        ///待审核
        ///</summary>
        [Description("待审核")]
        Unreviewed=2,
        ///<summary>
        ///不属实
        ///</summary>
        [Description("不属实")]
        Invalid=0,
        ///<summary>
        ///属实
        ///</summary>
        [Description("属实")]
        Valid=1,
        ///<summary>
        ///无法核实
        ///</summary>
        [Description("无法核实")]
        NoVerify=3,
        ///<summary>
        ///驳回
        ///</summary>
        [Description("驳回")]
        Reject=4
    }
}
