/*
 * Team entity with its members. A static factory builds a new open team. The instance methods
 * rename, close or soft-delete the team passed in as teamData rather than this, stamping the
 * updater and time. Renaming also records the previous name and can move the leader flag to one
 * member.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    public class StaffTeam
    {
        /// <summary>
        /// Needs staff.Company to be non-null for CompanyName. A null staff.CompanyId becomes 0.
        /// CloseTime is filled with the current time even though the team starts open, so it only
        /// means something when IsClose is true. The given list replaces the default HashSet.
        /// </summary>
        public static StaffTeam CreateStaffTeam(string teamName, string formerName, int createStaffId, Staff staff, List<StaffTeamMember> memebrs)
        {
            return new StaffTeam()
                {
                    Name = teamName,
                    FormerName = formerName,
                    CreaterName = staff.Name,
                    CreateTime = DateTime.Now,
                    CreateStaffId = createStaffId,
                    IsClose = false,
                    CompanyId = staff.CompanyId.GetValueOrDefault(),
                    CompanyName = staff.Company.CompanyName,
                    CloseTime = DateTime.Now,
                    UpdaterName = staff.Name,
                    UpdateTime = DateTime.Now,
                    StaffTeamMembers = memebrs
                };
        }

        /// <summary>
        /// 团队名称有改变，记录修改前的团队名称
        /// </summary>
        /// <param name="teamData"></param>
        /// <param name="teamTame"></param>
        /// <param name="staffName"></param>
        /// <param name="leaderId"></param>
        public void UpdateTeam(StaffTeam teamData, string teamTame, string staffName, int leaderId)
        {
            // FormerName changes only on an actual rename, so saving with the same name keeps the
            // earlier former name.
            if (teamData.Name != teamTame) teamData.FormerName = teamData.Name;
            teamData.Name = teamTame;
            teamData.UpdaterName = staffName;
            teamData.UpdateTime = DateTime.Now;
            // A leaderId of 0 leaves every member's leader flag as it was.
            if (leaderId != 0)
            {
                //修改组长
                teamData.StaffTeamMembers.ToList().ForEach(a => a.IsLeader = false);
                // leaderId is matched against the member's Id, not its StaffId. First throws
                // InvalidOperationException when no member has that Id, after the flags above have
                // already been cleared.
                teamData.StaffTeamMembers.First(a => a.Id == leaderId).IsLeader = true;
            }
        }

        /// <summary>
        /// 关闭团队
        /// </summary>
        /// <param name="teamData"></param>
        /// <param name="staff"></param>
        public void CloseTeam(StaffTeam teamData, Staff staff)
        {
            teamData.IsClose = true;
            teamData.CloseTime = DateTime.Now;
            teamData.UpdateTime = DateTime.Now;
            // A null staff records an empty updater name instead of throwing.
            teamData.UpdaterName = staff == null ? "" : staff.Name;
        }

        /// <summary>
        /// Soft delete: sets IsDeleted without touching IsClose or CloseTime.
        /// </summary>
        public void DeleteTeam(StaffTeam teamData, Staff staff)
        {
            teamData.IsDeleted = true;
            teamData.UpdateTime = DateTime.Now;
            teamData.UpdaterName = staff == null ? "" : staff.Name;
        }

        /// <summary>
        /// 构造
        /// </summary>
        public StaffTeam()
        {
            // The non-null default lets member lookups and additions work before any members are
            // assigned.
            this.StaffTeamMembers = new HashSet<StaffTeamMember>();
        }

        public int Id { set; get; }

        /// <summary>
        /// 团队名称
        /// </summary>
        public string Name { set; get; }

        /// <summary>
        /// 曾用名
        /// </summary>
        public string FormerName { set; get; }

        /// <summary>
        /// 是否关闭
        /// </summary>
        public bool IsClose { set; get; }

        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyId { set; get; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { set; get; }

        /// <summary>
        /// 成立时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 成立人员ID
        /// </summary>
        public int CreateStaffId { set; get; }

        /// <summary>
        /// 成立人员名称
        /// </summary>
        public string CreaterName { set; get; }

        /// <summary>
        /// 解除时间
        /// </summary>
        public DateTime CloseTime { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public DateTime UpdateTime { set; get; }

        /// <summary>
        /// 最后更新人
        /// </summary>
        public string UpdaterName { set; get; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDeleted { set; get; }


        /// <summary>
        /// 团队成员集合
        /// </summary>
        public virtual ICollection<StaffTeamMember> StaffTeamMembers { get; set; }

    }
}
