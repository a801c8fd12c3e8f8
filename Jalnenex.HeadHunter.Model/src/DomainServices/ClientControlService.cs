/*
 * Decides how many exclusive clients a staff member may hold and whether they may take more. Role
 * flags test the wrapped staff member's position, department or company ids. CanControlClientNum
 * combines those flags into a quota. SurplusNumOfControlClient subtracts the clients the staff
 * member already heads, and CanControlClient checks a requested number against the quota. Every
 * call reads the staff member's current fields, and the two counting methods query the context
 * passed to them.
 */
using System.Linq;
using System;

namespace Jalnenex.HeadHunter.Model.DomainServices
{
    public class ClientControlService
    {
        /// <summary>
        /// The staff member every flag and quota is computed for; the constructor sets it once, and
        /// each property access reads it.
        /// </summary>
        private readonly Staff _st;

        public ClientControlService(Staff st)
        {
            _st = st;
        }  
        /// <summary>
        /// 录入人
        /// </summary>
        public bool IsAssistant
        {
            get
            {
                // This compares a nullable PositionId directly, so a missing position yields false
                // rather than an exception.
                return _st.PositionId == 1||_st.PositionId==42;//录入人助理
            }
        }

        /// <summary>
        /// 猎头部顾问和实习顾问
        /// </summary>
        public bool ISheadhunterPracticeConsultant
        {
            get
            {
               
                    // This uses .Value, so a staff member with no PositionId throws
                    // InvalidOperationException here; IsConsultant, IsVP and IsKeFu behave the
                    // same way with their ids.
                    return new[] { 2, 12, 43, 44 }.Contains(_st.PositionId.Value);
                
            }
        }

        /// <summary>
        /// 顾问
        /// </summary>
        public bool IsConsultant
        {
            get
            {
                return _st.PositionId.Value == 6||_st.PositionId.Value==45;
            }
        }
        /// <summary>
        /// 副总
        /// </summary>
        public bool IsVP
        {
            get
            {
                return _st.DepartmentId.Value == 7;
            }
        }

        /// <summary>
        /// 客服
        /// </summary>
        public bool IsKeFu
        {
            get
            {
                return _st.DepartmentId.Value == 9;
            }
        }

        /// <summary>
        /// 三个合伙人
        /// </summary>
        public bool IsHeHuoRen
        {
            get
            {
                // Both conditions are needed: the business-department flag and one of the three
                // positions. A matching position outside that department gives false.
                return _st.IsBusinessDepartment &&
                (_st.PositionId == 3 || _st.PositionId == 187 || _st.PositionId == 188);
            }
        }

        /// <summary>
        /// 是否副总裁
        /// </summary>
        public bool IsVicePresident
        {
            get
            {
                return _st.PositionId==57;
            }
        }

        /// <summary>
        /// 集团人事
        /// </summary>
        public bool IsJiTuanBusiness
        {
            get { return _st.DepartmentId == 30; }
        }
        /// <summary>
        /// 总经办
        /// </summary>
        public bool IsZongJingBan
        {
            get
            {
                return _st.DepartmentId == 14;
            }
        }

        /// <summary>
        /// 集团培训人员及特定公司人员
        /// </summary>
        public bool IsLimie
        {
            get
            {
                return _st.CompanyId == 85 || _st.CompanyId == 148 || _st.CompanyId == 172;
            }
        }

        /// <summary>
        /// 培训部
        /// </summary>
        public bool IsPeiXunBuMen
        {
            get { return _st.DepartmentId == 10; }
        }
        /// <summary>
        /// 能管理专属客户数量
        /// </summary>
        public int CanControlClientNum
        {
            get
            {
                // Each matching role overwrites num instead of adding to it, so the last true
                // check wins. A staff member who is both consultant and KeFu gets 500, not 550.
                int num = 0;
                // Assistants are checked first and get 0, whatever other roles they match.
                if (IsAssistant)
                {
                    return 0;
                }
                
                if (ISheadhunterPracticeConsultant)
                {
                    num = 50;
                }

                if (IsConsultant)
                {
                    num = 50;
                }

                if (IsJiTuanBusiness)
                {
                    num = 50;
                }

                if (IsZongJingBan||IsPeiXunBuMen)
                {
                    num = 50;
                }

                if (IsVP||IsHeHuoRen||IsVicePresident)
                {
                    num = 50;

                }
                if (IsKeFu)
                {
                    num = 500;
                }

               

                // This list leaves out IsJiTuanBusiness, as CanControlClient does. A staff member who
                // matches only that gets 0 here even though num was set to 50.
                if (!IsAssistant && !IsConsultant && !ISheadhunterPracticeConsultant && !IsVP && !IsKeFu&&!IsHeHuoRen
                    &&!IsZongJingBan&&!IsPeiXunBuMen&&!IsVicePresident)

                {
                    return 0;
                }

                // The cut of 20 applies when the company is missing or its LocationCode starts
                // with none of the four prefixes. It applies only to non-KeFu staff below level 5
                // (a null Level counts as 0) other than staff id 16. For example, a level 3
                // consultant whose company code starts with "02" gets 50 - 20 = 30; at level 5 the
                // quota stays 50.
                if ((_st.Company == null) ||
                (!_st.Company.LocationCode.StartsWith("01") && !_st.Company.LocationCode.StartsWith("09") 
                &&!_st.Company.LocationCode.StartsWith("1901") && !_st.Company.LocationCode.StartsWith("1903")))
                {
                    if (!IsKeFu)
                    {
                        if ((_st.Level ?? 0) < 5 && _st.StaffId != 16)
                        {
                            num -= 20;
                        }
                    }
                }

                return num;
            }
        }
        /// <summary>
        /// 还能管理专属客户的数量
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public int SurplusNumOfControlClient(HeadHunterEntities ctx)
        {
            // Counts the clients this staff member heads that are not public and whose
            // ClientCategory is not 1.
            int existNum = ctx.Clients.Count(s => s.ChiefManageStaffId == _st.StaffId&&!s.IsPublicClient&&s.ClientCategory!=1);
               
            int num    = this.CanControlClientNum;
            num -= existNum;
            // The remainder is clamped at 0, so a quota of 30 with 34 clients held returns 0
            // rather than -4.
            if (num <= 0)
                num = 0;
            return num;
          
        }

        public bool CanControlClient(int num,HeadHunterEntities ctx)
        {
            // Staff matching none of these roles, and assistants, are rejected before any database
            // query is made.
            if (!IsConsultant && !ISheadhunterPracticeConsultant && !IsVP && !IsKeFu && !IsHeHuoRen &&
                !IsVicePresident&&!IsZongJingBan&&!IsPeiXunBuMen)
                return false;
            if (IsAssistant)
            {
                return false;
            }
            
            // The held count here filters on InnerCLient == 0 rather than on IsPublicClient, so it
            // can differ from the count in SurplusNumOfControlClient.
            int existNum = ctx.Clients.Count(s => s.ChiefManageStaffId == _st.StaffId&&s.InnerCLient==0&&s.ClientCategory!=1);

            // The request is allowed when held plus requested does not exceed the quota. With a
            // quota of 50 and 45 held, num 5 passes because 50 < 50 is false, while num 6 fails.
            if (CanControlClientNum < num + existNum)
            {
                return false;
            }

            return true;
        }
    }
}
