/*
 * Holds one appraisal for one assessed staff member over one period. It is built either from
 * explicit values or from an AppraisalTemplate plus an AppraisalStaffInfo. Both constructors start
 * the score, level and workflow pointers at 0. The record then advances through UpdateEState and
 * UpdateNextRaterStaffId, which overwrite values without validating them.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 绩效记录实体类
    /// </summary>
    public class GenerateAppraisal
    {
        /// <summary>
        /// Leaves every property at its type default, for example RaterTime at DateTime.MinValue
        /// and IsAddScore at 0.
        /// </summary>
        public GenerateAppraisal () { }

        /// <summary>
        /// 创建日常(固定周期)绩效考核
        /// </summary>
        /// <param name="tName">考核名称</param>
        /// <param name="tRound">考核类型</param>
        /// <param name="tRoundValue">考核类型值</param>
        /// <param name="createStaffId">绩效设置人Id</param>
        /// <param name="eState">考核状态</param>
        /// <param name="serialNumber">序列编号</param>
        /// <param name="companyId">公司Id</param>
        /// <param name="companyName">公司名称</param>
        /// <param name="tRoundBeginTime">考核开启时间</param>
        /// <param name="tRoundEndTime">考核结束时间</param>
        /// <param name="aStaffId">被考核人Id</param>
        /// <param name="aStaffName">被考核人姓名</param>
        public GenerateAppraisal(string tName, int tRound, int tRoundValue, int createStaffId, int eState, string serialNumber, int companyId, string companyName, 
            DateTime tRoundBeginTime, DateTime tRoundEndTime, int aStaffId, string aStaffName,string positionName,int positionId
            ,int isPersonalAppraisal)
        {
            // Copies the caller's values as given. The period bounds are not compared, so the
            // caller must make sure tRoundBeginTime is not after tRoundEndTime.
            this.TName = tName;
            this.TRound = tRound;
            this.TRoundValue = tRoundValue;
            this.CreateStaffId = createStaffId;
            this.EState = eState;
            this.SerialNumber = serialNumber;
            this.CompanyId = companyId;
            this.CompanyName = companyName;
            this.TRoundBeginTime = tRoundBeginTime;
            this.TRoundEndTime = tRoundEndTime;
            // Score and Level start at 0, and RaterTime starts at DateTime.MinValue, which this
            // constructor uses to mean not yet submitted.
            this.AppraisalScore = 0;
            this.Level = 0;
            //暂时没有默认提交时间为最小时间的.
            this.RaterTime = DateTime.MinValue;
            this.AStaffId = aStaffId;
            this.AStaffName = aStaffName;
            this.PositionName = positionName;
            this.PositionId = positionId;
            // NextRaterStaffid, RaterStep and NextStaffId all start at 0, meaning there is no
            // current operator, step or rater yet. For the personal flag, only an
            // isPersonalAppraisal of exactly 1 becomes true; 0, 2 or any other number becomes
            // false.
            NextRaterStaffid = 0;
            RaterStep = 0;
            NextStaffId = 0;            //拒绝提交则不存在提交人
            //公司创建绩效则为1（不为主管本人）否则为主管本人（创建的绩效绩效为0）
            IsPersonalAppraisal =  isPersonalAppraisal == 1? true : false;
            // This constructor does not set IsAddScore or IsCutScore, so they stay at 0, which is
            // neither of the 1 and 2 values described on those properties.
            CreateTime = DateTime.Now;

        }

        /// <summary>
        /// 创建非日常绩效考核（绩效模板）
        /// </summary>
        /// <param name="appraisalTemplate">绩效模板</param>
        /// <param name="staffInfo">被考核人（员工）信息</param>
        /// <param name="eState">考核状态</param>
        /// <param name="isPersonalAppraisal">是否可创建个人目标(公司创建绩效则为1（不为主管本人）否则为主管本人（创建的绩效绩效为0）)</param>
        /// <param name="tRoundBeginTime">考核开启时间</param>
        /// <param name="tRoundEndTime">考核结束时间</param>
        public GenerateAppraisal(AppraisalTemplate appraisalTemplate, AppraisalStaffInfo staffInfo, int tRoundValue, int eState,
            int isPersonalAppraisal, DateTime tRoundBeginTime, DateTime tRoundEndTime,int isAddScore,int isCutScore)
        {
            // Name, round type, creator and serial number come from the template. The period value
            // and bounds come from the arguments, not the template.
            this.TName = appraisalTemplate.TName;
            this.TRound = appraisalTemplate.TRound;
            this.TRoundValue = tRoundValue;
            this.CreateStaffId = appraisalTemplate.CreateStaffId;
            this.EState = eState;
            this.SerialNumber = appraisalTemplate.SerialNumber;
            // Company, staff id and name, and position come from staffInfo.
            this.CompanyId = staffInfo.CompanyId;
            this.CompanyName = staffInfo.CompanyName;
            this.TRoundBeginTime = tRoundBeginTime;
            this.TRoundEndTime = tRoundEndTime;
            this.AppraisalScore = 0;
            this.Level = 0;
            // Unlike the other constructor, RaterTime is set to the current time rather than
            // DateTime.MinValue.
            this.RaterTime = DateTime.Now;
            this.AStaffId = staffInfo.StaffId;
            this.AStaffName = staffInfo.StaffName;
            this.PositionName = staffInfo.PositionName;
            this.PositionId = staffInfo.PositionId;
            NextRaterStaffid = 0;
            RaterStep = 0;
            NextStaffId = 0;
            //公司创建绩效则为1（不为主管本人）否则为主管本人（创建的绩效绩效为0）
            IsPersonalAppraisal = isPersonalAppraisal == 1 ? true : false;
            // IsAddScore and IsCutScore are stored exactly as passed; no range check is made.
            this.IsAddScore = isAddScore;
            this.IsCutScore = isCutScore;
            CreateTime = DateTime.Now;

        }

        /// <summary>
        /// 修改考核状态
        /// </summary>
        /// <param name="eState"></param>
        public void UpdateEState ( int eState)
        {
            // Accepts any value; the allowed states and the order between them are not enforced
            // here.
            EState = eState;
        }

        /// <summary>
        /// 修改当前绩效可操作人
        /// </summary>
        /// <param name="staffId"></param>
        public void UpdateNextRaterStaffId ( int staffId)
        {
            // Changes only NextRaterStaffid. NextStaffId and RaterStep are separate fields and
            // keep their values.
            NextRaterStaffid = staffId;
        }       

        /// <summary>
        /// 绩效考核Id
        /// </summary>
        public int       Id               { get; set; }
        /// <summary>
        /// 考核名称
        /// </summary>
        public string    TName            { get; set; }
        /// <summary>
        /// 绩效考核类型(AppraisalAssistHelper.AppraisalRound)
        /// </summary>
        public int       TRound           { get; set; }
        /// <summary>
        /// 绩效值
        /// </summary>
        public int       TRoundValue      { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public int       CreateStaffId    { get; set; }
        /// <summary>
        /// 考评人
        /// </summary>
        public int       NextStaffId      { get; set; }
        /// <summary>
        /// 考核状态（AppraisalAssistHelper.AppraisalState，全部，待设定，待考核，4 待确认 ，进行中，待审核，结束, 拒绝）
        /// </summary>
        public int       EState           { get; set; }
        /// <summary>
        /// 序列编号
        /// </summary>
        public string    SerialNumber     { get; set; }
        /// <summary>
        /// 创建实践
        /// </summary>
        public DateTime  CreateTime       { get; set; }
        /// <summary>
        /// 公司Id
        /// </summary>
        public int       CompanyId        { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string    CompanyName      { get; set; }
        /// <summary>
        /// 考核开启时间
        /// </summary>
        public DateTime  TRoundBeginTime  { get; set; }
        /// <summary>
        /// 考核结束时间
        /// </summary>
        public DateTime  TRoundEndTime    { get; set; }
        /// <summary>
        /// 考核得分
        /// </summary>
        public decimal   AppraisalScore   { get; set; }
        /// <summary>
        ///  绩效等级（AppraisalAssistHelper.AppraisalLevel  S[140,~],A[100,140),B[80,100),C[60,80),D[~,60)）
        /// </summary>
        public int       Level            { get; set; }
        /// <summary>
        /// 提交时间(绩效当前操作时间)
        /// </summary>
        public DateTime  RaterTime        { get; set; }
        /// <summary>
        /// 被考核人Id
        /// </summary>
        public int       AStaffId         { get; set; }
        /// <summary>
        /// 被考核人姓名
        /// </summary>
        public string    AStaffName       { get; set; }
        /// <summary>
        /// 岗位名称
        /// </summary>
        public string    PositionName     { get; set; }
        /// <summary>
        /// 所处岗位
        /// </summary>
        public int       PositionId       { get; set; }
        /// <summary>
        /// 绩效是否为个人绩效（AppraisalAssistHelper.IsPersonalAppraisal 公司创建绩效则为1,2（不为主管本人）否则为主管本人（创建的绩效绩效为0））
        /// </summary>
        public bool      IsPersonalAppraisal     { get; set; }
        /// <summary>
        /// 下一考核人(当前绩效可操作人)Id
        /// </summary>
        public int       NextRaterStaffid  { get; set; }
        /// <summary>
        /// 当前考核步骤（用于固定周期绩效）
        /// </summary>
        public int       RaterStep        { get; set; }
        /// <summary>
        /// 允许加分（1允许 ，2不允许）
        /// </summary>
        public int       IsAddScore        { get; set; }
        /// <summary>
        /// 允许减分（1允许 ，2不允许）
        /// </summary>
        public int       IsCutScore       { get; set; }
    }
}
