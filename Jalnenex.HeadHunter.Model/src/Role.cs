/*
 * Defines the numeric role ids and, in RoleRule, which roles the holder of a given role may assign
 * or edit. RoleRule builds a fixed table once, keyed by the acting role, whose value is the list
 * of roles that holder may assign. IsAllowEditRole and GetRoles merge the lists of every role a
 * user holds. A held role with no key grants nothing, and a role missing from RoleDefine.All
 * cannot be reached even through Developer or Admin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Ids are not in declaration order and some share a value: BranchCompanyHrFinance and
    /// BranchCompanyCash are both 21, so either name finds the same rule.
    /// </summary>
    public class RoleDefine
    {
        public const int Admin = 1;
        public const int Consultant = 2;
        public const int Assistant = 3;
        public const int BranchAdmin = 4;

        public const int BranchCompanyHr = 7;
        public const int BranchCompanyHrFinance = 21;

        public const int ZhiLianResumeAdmin = 5;
        public const int AllCompanyCashier = 6;
        public const int AllCompanyHrManager = 9;
        public const int AllCompanyCustomerService = 10;

        public const int Developer = 11;
        public const int BranchCompanyCashier = 12;

        public const int CompanyCustomerService = 13;
        public const int WenzhangGuanli = 14;
        public const int DailiAdmin = 15;
        public const int Marketing = 16;
        public const int AllCompanyPeixun = 17;
        /// <summary>
        /// BranchCompanyHrAndCashier (8) is not in All below, nor are 21, 31, 33 and 34, nor any id
        /// from 47 up.
        /// </summary>
        public const int BranchCompanyHrAndCashier = 8;
        /// <summary>
        /// All holds 35 ids; it refers to constants declared later, which works because const
        /// values are fixed at compile time.
        /// </summary>
        public static readonly int[] All = new int[] { RoleDefine.Admin,
            RoleDefine.Consultant,
            RoleDefine.Assistant,
            RoleDefine.BranchAdmin,
            RoleDefine.ZhiLianResumeAdmin,
            RoleDefine.AllCompanyCashier, 
            RoleDefine.BranchCompanyHr, 
            RoleDefine.AllCompanyHrManager,
            RoleDefine.AllCompanyCustomerService, 
            RoleDefine.Developer,
            RoleDefine.BranchCompanyCashier,
            RoleDefine.CompanyCustomerService,
            RoleDefine.WenzhangGuanli,
            RoleDefine.DailiAdmin,
            RoleDefine. Marketing,
            RoleDefine. AllCompanyPeixun, 
            RoleDefine. AllCompanyOPS,
            RoleDefine. BranchCompanyAndAdminStaff,
            RoleDefine. AllAttendance,
            RoleDefine. BranchAttendance,
            RoleDefine.MarketAnalyse,
            RoleDefine.LegalAffairs,
            RoleDefine.COO,
            RoleDefine.HRBP,
            RoleDefine.AllCashier,
            RoleDefine.EpibolyCustomer,
            RoleDefine.AllRecruitment,
               RoleDefine.AllDataAnalyst,
               RoleDefine.BossAssistant,
               RoleDefine.BranchCompanyCashSalary,
            RoleDefine.BranchCompanyRegionHRBP,
            RoleDefine.ExternalComptroller,
            RoleDefine.RegionHead,
            RoleDefine.RegionAccounting,
            RoleDefine.ExamAdmin
        };


        public const int BranchCompanyAndAdminStaff = 23;
        public const int AllAttendance = 24;
        public const int BranchAttendance = 25;
        public const int MarketAnalyse = 26;
        public const int LegalAffairs = 27;
        public const int COO = 28;
        public const int HRBP = 29;

        public const int AllCompanyOPS = 22;

        /// <summary>
        /// 费用台账、所有分公司账务
        /// </summary>
        public const int AllCashier = 30;

        /// <summary>
        /// 外包客服
        /// </summary>
        public const int EpibolyCustomer = 32;

        /// <summary>
        /// 分公司HR、出纳、区域HRBP
        /// </summary>
        public const int BranchCompanyHrAndCashierRegionHRBP = 33;

        public const int BranchCompanyHrRegionHRBP = 31; 
        public const int BranchCompanyCashRegionHRBP=34;
        public const int AllRecruitment = 35;
        public const int AllDataAnalyst = 36;
        public const int BossAssistant = 37;
        public const int BranchCompanyCash = 21;
        public const int BranchCompanyCashSalary = 38;
        public const int BranchCompanyRegionHRBP = 39;
        public const int ExternalComptroller = 40;
        /// <summary>
        /// 大区负责人
        /// </summary>
        public const int RegionHead = 41;
        /// <summary>
        /// 大区财务
        /// </summary>
        public const int RegionAccounting = 42;
        public const int ExamAdmin = 44;

        /// <summary>
        /// These last six ids appear neither in All nor in any RoleRule list, so IsAllowEditRole
        /// returns false for them whatever roles the user holds.
        /// </summary>
        public const int CicePresident = 47;
        public const int BusinessDirector = 48;
        public const int Basic = 49;
        
        public const int StrategicAreaManager = 50;
        public const int StrategicAreaHRBP = 51;
        public const int CustomerProspector = 54;
    }

    public static class RoleRule
    {
        /// <summary>
        /// The key is the acting role and the value is the roles it may assign. The arrays may
        /// contain duplicates; AllCompanyHrManager's list, for example, has AllCompanyCashier
        /// twice.
        /// </summary>
        private static readonly Dictionary<int, int[]> Dic;

        /// <summary>
        /// Runs once before first use. Add throws on a repeated key, so each acting role can appear
        /// only once; the eleven keys here are distinct ids.
        /// </summary>
        static RoleRule()
        {
            Dic = new Dictionary<int, int[]>();
            // Developer gets the shared All array itself, so all 35 ids.
            Dic.Add(RoleDefine.Developer, RoleDefine.All);
            // Admin gets a copy of All without Developer, 34 ids, computed once here.
            Dic.Add(RoleDefine.Admin, RoleDefine.All.Where(s => s != RoleDefine.Developer).ToArray());

            // This list does not include the acting role itself, so a BranchAdmin cannot grant
            // BranchAdmin; the BranchCompanyHr and BranchCompanyRegionHRBP lists do include
            // themselves.
            Dic.Add(RoleDefine.BranchAdmin, new int[]{
                RoleDefine.Consultant,
            RoleDefine.Assistant,
            RoleDefine.BranchCompanyHr,
            RoleDefine.BranchCompanyCashier, 
            RoleDefine.CompanyCustomerService,
            RoleDefine.BranchAttendance,
                RoleDefine.EpibolyCustomer,
                RoleDefine.BranchCompanyCashSalary});

            // HRBP's list reaches beyond the branch roles to BranchCompanyRegionHRBP,
            // AllRecruitment and ExternalComptroller.
            Dic.Add(RoleDefine.HRBP, new int[]{
                RoleDefine.Consultant,
            RoleDefine.Assistant,
            RoleDefine.BranchCompanyHr,
            RoleDefine.BranchCompanyCashier, 
            RoleDefine.CompanyCustomerService,
                RoleDefine.EpibolyCustomer,
            RoleDefine.BranchAttendance,
            RoleDefine.BranchCompanyCashSalary,
            RoleDefine.BranchCompanyRegionHRBP,
            RoleDefine.AllRecruitment,
            RoleDefine.ExternalComptroller
            });


            // DailiAdmin can grant AllRecruitment but, unlike BranchAdmin, not BranchAttendance.
            Dic.Add(RoleDefine.DailiAdmin, new int[]{
                RoleDefine.Consultant,
            RoleDefine.Assistant,
            RoleDefine.BranchCompanyHr,
            RoleDefine.BranchCompanyCashier, 
            RoleDefine.CompanyCustomerService,
            RoleDefine.EpibolyCustomer,
            RoleDefine.AllRecruitment,
            RoleDefine.BranchCompanyCashSalary});

            Dic.Add(RoleDefine.BranchCompanyHr, new int[]{
                RoleDefine.Consultant,
            RoleDefine.Assistant,
            RoleDefine.BranchCompanyHr,
            RoleDefine.BranchCompanyCashier, 
            RoleDefine.CompanyCustomerService,
            RoleDefine.BranchAttendance,
                RoleDefine.EpibolyCustomer,
                RoleDefine.BranchCompanyCashSalary});


            Dic.Add(RoleDefine.BranchCompanyRegionHRBP, new int[]{
                RoleDefine.Consultant,
            RoleDefine.Assistant,
            RoleDefine.BranchCompanyHr,
            RoleDefine.BranchCompanyCashier, 
            RoleDefine.CompanyCustomerService,
            RoleDefine.BranchAttendance,
                RoleDefine.EpibolyCustomer,
                RoleDefine.BranchCompanyCashSalary,
            RoleDefine.BranchCompanyRegionHRBP
            
            });

            // Keyed by 21, the same id as BranchCompanyHrFinance; unlike BranchAdmin's list, it
            // leaves out BranchAttendance.
            Dic.Add(RoleDefine.BranchCompanyCash, new int[]{
                RoleDefine.Consultant,
            RoleDefine.Assistant,
            RoleDefine.BranchCompanyHr,
            RoleDefine.BranchCompanyCashier, 
            RoleDefine.CompanyCustomerService,
                RoleDefine.EpibolyCustomer,
                RoleDefine.BranchCompanyCashSalary
        });

            // Includes AllCompanyHrManager itself, along with company-wide roles such as COO and
            // LegalAffairs.
            Dic.Add(RoleDefine.AllCompanyHrManager, new int[]{
                RoleDefine.Consultant,
            RoleDefine.Assistant,
            RoleDefine.BranchAdmin,
            RoleDefine.AllCompanyCashier,
            RoleDefine.AllCompanyCashier,
            RoleDefine.BranchCompanyHr,
            RoleDefine.AllCompanyCustomerService,
            RoleDefine.BranchCompanyCashier, 
            RoleDefine.CompanyCustomerService,
            RoleDefine.AllCompanyPeixun,
            RoleDefine.Marketing,
            RoleDefine.AllAttendance,
            RoleDefine.BranchAttendance,
            RoleDefine.COO,
            RoleDefine.LegalAffairs,
                RoleDefine.EpibolyCustomer,
            RoleDefine.AllRecruitment,
            RoleDefine.BranchCompanyCashSalary,
            RoleDefine.ExternalComptroller,
            RoleDefine.AllDataAnalyst,
            RoleDefine.MarketAnalyse,
            RoleDefine.AllCompanyHrManager
            });

            Dic.Add(RoleDefine.AllCompanyPeixun, new int[]{
                RoleDefine.Consultant,
            RoleDefine.Assistant,
            RoleDefine.BranchAdmin,
            RoleDefine.AllCompanyCashier,
            RoleDefine.AllCompanyCashier,
            RoleDefine.BranchCompanyHr,
            RoleDefine.AllCompanyCustomerService,
            RoleDefine.BranchCompanyCashier, 
            RoleDefine.CompanyCustomerService,
            RoleDefine.AllCompanyPeixun,
                RoleDefine.EpibolyCustomer,
            RoleDefine.AllRecruitment,
            RoleDefine.BranchCompanyCashSalary
            });

            // Grants the same set of roles as AllCompanyPeixun's list and does not include
            // BranchCompanyAndAdminStaff itself.
            Dic.Add(RoleDefine.BranchCompanyAndAdminStaff, new int[] { RoleDefine.Consultant,
            RoleDefine.Assistant,
            RoleDefine.BranchAdmin,
            RoleDefine.AllCompanyCashier,
            RoleDefine.BranchCompanyHr,
            RoleDefine.AllCompanyCustomerService,
            RoleDefine.BranchCompanyCashier, 
            RoleDefine.CompanyCustomerService,
            RoleDefine.AllCompanyPeixun, 
            RoleDefine.EpibolyCustomer,
            RoleDefine.AllRecruitment,
                RoleDefine.BranchCompanyCashSalary });
        }

        /// <summary>
        /// Merges the lists of every held role and checks them for editRoleId. Example: roleIds {4}
        /// (BranchAdmin) allows editRoleId 2 (Consultant) but not 4, since BranchAdmin's list lacks
        /// itself. Roles without a key, such as Consultant, add nothing, and an empty roleIds gives
        /// false. roleIds must not be null.
        /// </summary>
        public static bool IsAllowEditRole(int[] roleIds, int editRoleId)
        {


            var hashCollection = new List<int>();

            foreach (var roleId in roleIds)
            {
                if (Dic.ContainsKey(roleId))
                {
                    // AddRange only reads from the source array, so the shared arrays in Dic are
                    // never changed here.
                    hashCollection.AddRange(Dic[roleId].ToList());
                }
            }

            if (!hashCollection.Contains(editRoleId))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the merged lists in the order of roleIds and of each list, keeping duplicates;
        /// {BranchAdmin, BranchCompanyHr}, for example, yields Consultant twice. It returns null,
        /// not an empty array, when no held role has a key, as for {2}.
        /// </summary>
        public static int[] GetRoles(int[] roleIds)
        {
            var hashCollection = new List<int>();

            foreach (var roleId in roleIds)
            {
                if (Dic.ContainsKey(roleId))
                {
                    hashCollection.AddRange(Dic[roleId]);
                }
            }
            if (hashCollection.Any())
            {
                return hashCollection.ToArray();
            }
            return null;
        }
    }
}
