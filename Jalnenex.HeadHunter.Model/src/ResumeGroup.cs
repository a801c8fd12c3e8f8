namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历分组
    /// 分组包括以下几类
    /// 1. 卖方
    /// 2. 买方
    /// 3. 次卖方
    /// 4. 次买方
    /// 5. 智能卖方（CVIQ分池数据）
    /// 6. 智能买方（岗位匹配数据）
    /// 7. 地产行业
    /// 8. 零售行业
    /// 9. 制造业行业
    /// 10. 互联网行业
    /// </summary>
    public class ResumeGroup
    {
        /// <summary>
        /// Resume group in a tree; ParentId points to the parent group and GroupLevel gives the
        /// depth.
        /// </summary>
        public int Id { get; set; }
        public int StaffId { get; set; }
        public string GroupName { get; set; }
        public int ParentId { get; set; }
        /// <summary>
        /// byte limits the depth to 0 through 255.
        /// </summary>
        public byte GroupLevel { get; set; }
        /// <summary>
        /// 分组类型（参见GroupTypeEnum枚举定义）
        /// </summary>
        public int GroupType { get; set; }
        /// <summary>
        /// 智能分池共享收藏夹Code
        /// 根据Staff.Guid生成，加密机制参见：ResumeFolderController.GenerateIntelligentGroupCode
        /// 1. 申请使用加入智能分池
        /// 2. 申请者收藏夹取消勾选智能分池
        /// 3. 管理员取消勾选智能分池
        /// 
        /// 当其中一条发生时，需要重新生成ResumeFolder.IntelligentGroupCode，使得之前撤回的申请无法重新登录弹出
        /// （新code参见：NeedLoginController.Login）
        /// </summary>
        public string IntelligentGroupCode { get; set; }
    }
}
