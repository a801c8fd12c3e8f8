/*
 * Team membership row for one staff member, with snapshots of name, company and position. The
 * static factory creates an active member. UpdateMember and DeleteMember change the member passed
 * as the first argument, not this. UpdateMember records the member's departure, and DeleteMember
 * marks the row deleted while keeping it stored.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    public class StaffTeamMember
    {
        /// <summary>
        /// CreateTime is set to joinTime rather than now. LeaveTime is filled with the current time
        /// while IsLeave is false, so it only means something once IsLeave is true.
        /// </summary>
        public static StaffTeamMember CreateStaffTeamMember(int staffId, string staffName, string phone, bool isLeader, int companyId, string companyName, int positionId, string positionName, string CreaterName, DateTime joinTime)
        {
            return new StaffTeamMember()
            {
                StaffId = staffId,
                Name = staffName,
                Phone = phone,
                IsLeader = isLeader,
                CompanyId = companyId,
                CompanyName = companyName,
                PositionId = positionId,
                PositionName = positionName,
                JoinTime = joinTime,
                IsLeave = false,
                LeaveTime = DateTime.Now,
                CreateTime = joinTime,
                CreaterName = CreaterName,
                UpdaterName = CreaterName,
                UpdateTime = DateTime.Now
            };
        }

        /// <summary>
        /// 更新 团队成员信息
        /// </summary>
        /// <param name="staffTeam"></param>
        /// <param name="staff"></param>
        /// <param name="leaveTime"></param>
        public void UpdateMember(StaffTeamMember staffTeam, Staff staff, DateTime leaveTime)
        {
            // The member passed in is changed, not the instance the method is called on.
            staffTeam.IsLeave = true;
            staffTeam.LeaveTime = leaveTime;
            staffTeam.IsLeader = false;
            // A null staff records an empty updater name instead of throwing.
            staffTeam.UpdaterName = staff == null ? "" : staff.Name;
            staffTeam.UpdateTime = DateTime.Now;
        }

        /// <summary>
        /// 逻辑删除团队成员
        /// </summary>
        /// <param name="staffTeam"></param>
        /// <param name="staff"></param>
        /// <param name="leaveTime"></param>
        public void DeleteMember(StaffTeamMember staffTeam, Staff staff, DateTime leaveTime)
        {
            staffTeam.IsDeleted = true;
            staffTeam.UpdaterName = staff == null ? "" : staff.Name;
            staffTeam.UpdateTime = DateTime.Now;
        }

        public int Id { set; get; }

        /// <summary>
        /// 外键 对应的团ID
        /// </summary>
        public int TeamId { set; get; }

        /// <summary>
        /// 外键 员工ID
        /// </summary>
        public int StaffId { set; get; }


        /// <summary>
        /// 员工姓名
        /// </summary>
        public string Name { set; get; }

        public string Phone { set; get; }

        /// <summary>
        /// 是否组长
        /// </summary>
        public bool IsLeader { set; get; }

        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyId { set; get; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 职位ID
        /// </summary>
        public int PositionId { set; get; }

        /// <summary>
        /// 职位名称
        /// </summary>
        public string PositionName { set; get; }

        /// <summary>
        /// 加入时间
        /// </summary>
        public DateTime JoinTime { set; get; }
        /// <summary>
        /// 是否退出团队
        /// </summary>
        public bool IsLeave { set; get; }

        /// <summary>
        /// 离开时间
        /// </summary>
        public DateTime LeaveTime { set; get; }


        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { set; get; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreaterName { set; get; }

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

        public virtual Staff Staff { get; set; }

        /// <summary>
        /// The owning team, matched by TeamId.
        /// </summary>
        public virtual StaffTeam StaffTeam { get; set; }
    }
}
