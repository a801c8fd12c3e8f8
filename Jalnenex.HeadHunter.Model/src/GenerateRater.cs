/*
 * Records one rater's part in scoring a target: who rates, in which order, with which scoring type
 * and weight, and the result. The constructor fills in the assignment and starts the result empty,
 * with TargetScore 0, empty Remarks and RState 0. NextStaffId and UpperStaffId link the rater to
 * the following and preceding staff in the chain.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 绩效考评人实体类
    /// </summary>
    public class GenerateRater
    {
        public GenerateRater () { }

        /// <summary>
        /// The arguments are positional, and targetType, isViewOther, raterOrder, nextStaffId and
        /// upperStaffId are all int, so swapping two of them does not cause a compile error.
        /// raterNumber is the only decimal.
        /// </summary>
        public GenerateRater(int generateTargetId, int raterStaffId, string raterStaffName, int targetType,decimal raterNumber, int isViewOther, int raterOrder,int nextStaffId, int upperStaffId)
        {
            GenerateTargetId = generateTargetId;
            RaterStaffId = raterStaffId;
            RaterStaffName = raterStaffName;
            RaterNumber = raterNumber;
            // The property is spelled IsViewOhter, and any code or mapping that uses it must use
            // that exact name.
            IsViewOhter = isViewOther;
            TargetType = targetType;
            RaterOrder = raterOrder;
            TargetScore = 0;
            Remarks = "";
            RState = 0;
            NextStaffId = nextStaffId;
            UpperStaffId = upperStaffId;
        }

        /// <summary>
        /// 绩效考评人Id
        /// </summary>
        public  int Id                        { get; set; }
        /// <summary>
        /// 团体绩效目标Id
        /// </summary>
        public  int  GenerateTargetId                { get; set; }
        /// <summary>
        /// 考核人Id
        /// </summary>
        public  int  RaterStaffId                { get; set; }
        /// <summary>
        /// 考核人姓名
        /// </summary>
        public  string  RaterStaffName              { get; set; }
        /// <summary>
        /// 目标考核类型（AppraisalAssistHelper.PassFail）
        /// </summary>
        public  int     TargetType              { get; set; }
        /// <summary>
        /// 考核人数(目标考核+=AppraisalAssistHelper.TargetScore+考评人数，其余为+1)
        /// </summary>
        public  decimal RaterNumber             { get; set; }
        /// <summary>
        /// 前面考评人是否可查看
        /// </summary>
        public  int     IsViewOhter             { get; set; }
        /// <summary>
        /// 当前考评人顺序
        /// </summary>
        public  int     RaterOrder              { get; set; }
        /// <summary>
        /// 考评人分数(PassFail 5分，ThreeScale 1,2,3分，FiveScale 1,2,3,4,5分,PercentageScale 处理百分比，Objective 百分比或分数)
        /// </summary>
        public  decimal TargetScore             { get; set; }
        /// <summary>
        /// 考评备注
        /// </summary>
        public  string  Remarks                 { get; set; }
        /// <summary>
        /// 考核状态
        /// </summary>
        public  int     RState                  { get; set; }

        /// <summary>
        /// 下一考核人（当前可操作人）
        /// </summary>
        public int  NextStaffId                { get; set; }

        /// <summary>
        /// 上一考核人
        /// </summary>
        public int UpperStaffId { get; set; }
    }
}
