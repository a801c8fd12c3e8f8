/*
 * Groups workflow type codes by category and maps each code to an icon path and a page path.
 * GetContractType picks between the two contract codes based on a supplementary type. The three
 * dictionaries are built once, on the class's first use, from the constants in WorkFlowType. They
 * are public static fields that any caller can read or change.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model.Enum
{
    public class WrokflowType
    {
        /// <summary>
        /// The comparison is lifted over int?, so null, 0 and negatives all return 101, the
        /// CommonContract code. Any positive value, say 3, returns 104, the CommonContractYongren
        /// code.
        /// </summary>
        public static int GetContractType(int? supplementaryType) {
            if (supplementaryType > 0)
            {
                // This is the literal 104, not the named constant, so renumbering
                // CommonContractYongren in WorkFlowType would not change this result.
                return 104;
            }
            else {
                return 101;
            }
        }

        /// <summary>
        /// Keys are the category codes 100, 200, 300, 400 and 500. Each list holds the codes whose
        /// hundreds match the key, so 203 / 100 * 100 gives 200, and there are 30 codes in all. The
        /// client list has no 105 because WorkFlowType defines none. A code added to WorkFlowType
        /// belongs to no group until it is listed here.
        /// </summary>
        public static Dictionary<int, List<int>> WrokflowTypes = new Dictionary<int, List<int>>
        {
            {100, new List<int>{
               Enum.WorkFlowType.Client.CommonContract,
               Enum.WorkFlowType.Client.CommonContractSupplement,
               Enum.WorkFlowType.Client.CommonContractRenewal,
               Enum.WorkFlowType.Client.CommonContractYongren,
               Enum.WorkFlowType.Client.EmailSignature,
               Enum.WorkFlowType.Client.PublicPool,
               Enum.WorkFlowType.Client.PrivatePool,
               Enum.WorkFlowType.Client.minePool
                }
            },
            {200, new List<int>{
               Enum.WorkFlowType.Finance.Reimburse,
               Enum.WorkFlowType.Finance.HouRenewal,
               Enum.WorkFlowType.Finance.Complain,
               Enum.WorkFlowType.Finance.Complain1,
               Enum.WorkFlowType.Finance.Prepay,
               Enum.WorkFlowType.Finance.RecheckSalary,
               Enum.WorkFlowType.Finance.HouRenewalLiZhi,
               Enum.WorkFlowType.Finance.Distribution,
               Enum.WorkFlowType.Finance.Assessment,
               Enum.WorkFlowType.Finance.EndAssessment
                }
            },
            {300, new List<int>{
               Enum.WorkFlowType.HR.RecruiterTask,
               Enum.WorkFlowType.HR.ResumeDelivery,
               Enum.WorkFlowType.HR.StudentPPT,
               Enum.WorkFlowType.HR.ResumeDeliveryLizhi,
               Enum.WorkFlowType.HR.Resignation,
               Enum.WorkFlowType.HR.InterviewVisitTask
                }
            },
            {500, new List<int>{
               Enum.WorkFlowType.Customer.SignCustomerRemind,
               Enum.WorkFlowType.Customer.Complaint,
               Enum.WorkFlowType.Customer.customerReceive,
               Enum.WorkFlowType.Customer.VisitTask
                }
            },
            {400, new List<int>{
               Enum.WorkFlowType.BMS.CompanyApprove,
               Enum.WorkFlowType.BMS.UserApprove
                }
            }
        };
        /// <summary>
        /// Holds one icon for each of the 30 grouped codes. The collection initializer calls Add,
        /// so a repeated key throws ArgumentException during type initialization, which surfaces as
        /// TypeInitializationException on first use. File names follow category and position; for
        /// example, 106 uses Approval-1-6 and 210 uses Approval-2-10. The indexer throws
        /// KeyNotFoundException for any code not listed.
        /// </summary>
        public static Dictionary<int, string> WrokflowTypeIcons = new Dictionary<int, string>{
            {Enum.WorkFlowType.Client.CommonContract , "/images/Approval/Approval-1-1.png"},
            {Enum.WorkFlowType.Client.CommonContractSupplement , "/images/Approval/Approval-1-2.png"},
            {Enum.WorkFlowType.Client.CommonContractRenewal , "/images/Approval/Approval-1-3.png"},
            {Enum.WorkFlowType.Client.CommonContractYongren , "/images/Approval/Approval-1-4.png"},
            {Enum.WorkFlowType.Client.EmailSignature , "/images/Approval/Approval-1-6.png"},
            {Enum.WorkFlowType.Client.PublicPool , "/images/Approval/Approval-1-7.png"},
            {Enum.WorkFlowType.Client.PrivatePool , "/images/Approval/Approval-1-8.png"},
            {Enum.WorkFlowType.Client.minePool , "/images/Approval/Approval-1-9.png"},
            {Enum.WorkFlowType.Finance.Reimburse , "/images/Approval/Approval-2-1.png"},
            {Enum.WorkFlowType.Finance.HouRenewal , "/images/Approval/Approval-2-2.png"},
            {Enum.WorkFlowType.Finance.Complain , "/images/Approval/Approval-2-3.png"},
            {Enum.WorkFlowType.Finance.Complain1 , "/images/Approval/Approval-2-4.png"},
            {Enum.WorkFlowType.Finance.Prepay , "/images/Approval/Approval-2-5.png"},
            {Enum.WorkFlowType.Finance.RecheckSalary , "/images/Approval/Approval-2-6.png"},
            {Enum.WorkFlowType.Finance.HouRenewalLiZhi , "/images/Approval/Approval-2-7.png"},
            {Enum.WorkFlowType.Finance.Distribution , "/images/Approval/Approval-2-8.png"},
            {Enum.WorkFlowType.Finance.Assessment , "/images/Approval/Approval-2-9.png"},
            {Enum.WorkFlowType.Finance.EndAssessment , "/images/Approval/Approval-2-10.png"},
            {Enum.WorkFlowType.HR.RecruiterTask , "/images/Approval/Approval-3-1.png"},
            {Enum.WorkFlowType.HR.ResumeDelivery , "/images/Approval/Approval-3-2.png"},
            {Enum.WorkFlowType.HR.StudentPPT , "/images/Approval/Approval-3-3.png"},
            {Enum.WorkFlowType.HR.ResumeDeliveryLizhi , "/images/Approval/Approval-3-4.png"},
            {Enum.WorkFlowType.HR.Resignation , "/images/Approval/Approval-3-5.png"},
            {Enum.WorkFlowType.HR.InterviewVisitTask , "/images/Approval/Approval-3-6.png"},
            {Enum.WorkFlowType.BMS.CompanyApprove , "/images/Approval/Approval-4-1.png"},
            {Enum.WorkFlowType.BMS.UserApprove , "/images/Approval/Approval-4-2.png"},
            {Enum.WorkFlowType.Customer.SignCustomerRemind , "/images/Approval/Approval-5-1.png"},
            {Enum.WorkFlowType.Customer.Complaint , "/images/Approval/Approval-5-2.png"},
            {Enum.WorkFlowType.Customer.customerReceive, "/images/Approval/Approval-5-3.png"},
            {Enum.WorkFlowType.Customer.VisitTask, "/images/Approval/Approval-5-4.png"}
        };

        public static Dictionary<int,string> WrokflowTypeUrls = new Dictionary<int, string>
        {
            {Enum.WorkFlowType.Client.CommonContract , "/apps/manageclientcontracts.aspx?contracttype=0&needAudit=1"},
            {Enum.WorkFlowType.Client.CommonContractSupplement , "/apps/manageclientcontracts.aspx?contracttype=O&otherStatus=11"},
            {Enum.WorkFlowType.Client.CommonContractRenewal , "/apps/manageclientcontracts.aspx?contracttype=O&otherStatus=-15"},
            {Enum.WorkFlowType.Client.CommonContractYongren , "/apps/manageclientcontracts.aspx?contracttype=O&othertype=3&needAudit=1"},
            {Enum.WorkFlowType.Client.EmailSignature , "/apps/manageclientcontracts.aspx?contracttype=O&othertype=10"},
            {Enum.WorkFlowType.Client.PublicPool , "/client/manage?manageType=1"},
            {Enum.WorkFlowType.Client.PrivatePool , "/client/manage?manageType=2"},
            {Enum.WorkFlowType.Client.minePool , "/client/manage?manageType=3"},
            {Enum.WorkFlowType.Finance.Reimburse , "/finance/reimbursemanage?ApprovalShow=true"},
            {Enum.WorkFlowType.Finance.HouRenewal , "/ReceivableManage/BargainCheck"},
            {Enum.WorkFlowType.Finance.Complain , "/SystemAppeal/index?type=3"},
            {Enum.WorkFlowType.Finance.Complain1 , "/SystemAppeal/index?type=4"},
            {Enum.WorkFlowType.Finance.Prepay , "/finance/incomemanage"},
            {Enum.WorkFlowType.Finance.RecheckSalary , "/finance/RecheckConfirm?timeType=all"},
            {Enum.WorkFlowType.Finance.HouRenewalLiZhi , "/ReceivableManage/LizhiBargainCheck"},
            {Enum.WorkFlowType.Finance.Distribution , "/finance/managedistributions.aspx?status=0"},
            {Enum.WorkFlowType.Finance.Assessment , "/apps/manageperassessmentperformance.aspx?company=@companyId"},
            {Enum.WorkFlowType.Finance.EndAssessment , "/finalsalary/ManageSalary"},
            {Enum.WorkFlowType.HR.RecruiterTask , "@hrsopAddress/signsure?operation=O&ticket=@ticket"},
            {Enum.WorkFlowType.HR.ResumeDelivery , "@hrsopAddress/signsure?operation=O&ticket=@ticket"},
            {Enum.WorkFlowType.HR.StudentPPT , "@hrsopAddress/signsure?operation=O&ticket=@ticket"},
            {Enum.WorkFlowType.HR.ResumeDeliveryLizhi , "@hrsopAddress/signsure?operation=O&ticket=@ticket"},
            {Enum.WorkFlowType.HR.Resignation , "@hrsopAddress/signsure?operation=O&ticket=@ticket"},
            {Enum.WorkFlowType.HR.InterviewVisitTask , "@hrsopAddress/signsure?operation=O&ticket=@ticket"},
            {Enum.WorkFlowType.BMS.CompanyApprove , "@BmsAddress/signsure?operation=O&ticket=@ticket"},
            {Enum.WorkFlowType.BMS.UserApprove , "@BmsAddress/signsure?operation=O&ticket=@ticket"},
            {Enum.WorkFlowType.Customer.SignCustomerRemind , "/PublicClient/clientApplySigned"},
            {Enum.WorkFlowType.Customer.Complaint , "/WorkOrder/SignCustomerRemind?isMyTask=1"},
            {Enum.WorkFlowType.Customer.customerReceive , "/PublicDataApplication/Approve?type=1"},
            {Enum.WorkFlowType.Customer.VisitTask , "/PublicDataApplication/Approve?type=2"},
        };
    }
}
