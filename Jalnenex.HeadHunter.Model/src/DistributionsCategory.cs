/*
 * Assigns integer codes to the kinds of distribution a payment can fall under, and groups them
 * into fixed arrays that other code tests membership against. DistributionsSource reduces those
 * codes to the two source values kept in the database, 1 for ShouFuKuan and 2 for FuWuFei, and
 * expands a source back into its codes. The category-to-source lists and the arrays returned per
 * source hold the same codes and have to be changed together. Otherwise a round trip from category
 * to source and back would drop or add codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// The codes are not in declaration order and skip values: CampusWeiKuan is 19 while the RPO
    /// codes take 16 to 18, YiCiXingFuKuanTiCheng is 23 and ShouFuKuanTuiKuan is 24. Look values up
    /// by name rather than by position.
    /// </summary>
    public class DistributionsCategory
    {
        /// <summary>
        /// The arrays below use constants declared further down, which works because const values
        /// are fixed at compile time rather than read during static initialisation. Static readonly
        /// fixes only the reference, so each array instance is shared by every caller.
        /// </summary>
        public static readonly int[] ShouFuCategory = new int[] { DistributionsCategory.ShouFuTiCheng, DistributionsCategory.ShouFuWeiKuan };

        /// <summary>
        /// This set is not the same as DistributionsSource's FuWuFei list: it holds the three RPO
        /// codes and lacks ShouFuTransferService and WithInWarrantyPeriod.
        /// </summary>
        public static readonly int[] FuwuCategory = new int[] { 
            DistributionsCategory.QuanEWeiKuan,
                              DistributionsCategory.QuanEFuKuan, 
                              DistributionsCategory.FenQiFuKuan,
                              DistributionsCategory.WeiKuan, 
                              DistributionsCategory.DingE,
                            DistributionsCategory.QiTa,
                        DistributionsCategory.RpoQuanEFuKuan,
                        DistributionsCategory.RpoWeiKuan,
                        DistributionsCategory.RpoFirstPay,
                        DistributionsCategory.YiCiXingFuKuanTiCheng
        };

        public static readonly int[] NotDelCategory = new int[] { 
            DistributionsCategory.WithInWarrantyPeriod,
            DistributionsCategory.SubstituteCandidate,
            DistributionsCategory.DebtBalancFlat, 
            DistributionsCategory.PaymentRefund
        };

        /// <summary>
        /// 只有这些类别要显示可分配的悬赏费用
        /// </summary>
        public static readonly int[]  ShowClueAwardCategory = new int[] { 
            DistributionsCategory.ShouFuTransferService, 
            DistributionsCategory.YiCiXingFuKuanTiCheng,
            DistributionsCategory.FenQiFuKuan, 
            DistributionsCategory.QiTa, 
            DistributionsCategory.SubstituteCandidate, 
            DistributionsCategory.WithInWarrantyPeriod, 
            DistributionsCategory.DebtBalancFlat 
        };

        /// <summary>
        /// 在新增的时候验证加上输入的金额跟剩下的是否一致的 类别
        /// </summary>
        public static readonly int[] SumAmountCheck = new int[]{
            DistributionsCategory.ShouFuKuanFengPei,
            DistributionsCategory.YiCiXingFuKuanTiCheng,
            DistributionsCategory.FenQiFuKuan,
            DistributionsCategory.QiTa,
            DistributionsCategory.ShouFuTransferService,
            DistributionsCategory.CampusFirstPay,
            DistributionsCategory.CampusServiceFee
        };


        /// <summary>
        /// 售前款
        /// </summary>
        public const int ShouFuTiCheng = 1;

        /// <summary>
        /// 售前款_未提成
        /// </summary>
        public const int ShouFuWeiKuan = 2;

        /// <summary>
        /// 全额_未付款
        /// </summary>
        public const int QuanEWeiKuan = 3;

        /// <summary>
        /// 全额_已付款
        /// </summary>
        public const int QuanEFuKuan = 4;

        /// <summary>
        /// 分期_已付款
        /// </summary>
        public const int FenQiFuKuan = 5;

        /// <summary>
        /// 押金
        /// </summary>
        public const int WeiKuan = 6;

        /// <summary>
        /// 定额
        /// </summary>
        public const int DingE = 7;

        /// <summary>
        /// 其他
        /// </summary>
        public const int QiTa = 8;

        /// <summary>
        /// 在保期内【待退款】
        /// </summary>
        public const int WithInWarrantyPeriod = 9;

        /// <summary>
        /// 替补负责人
        /// </summary>
        public const int SubstituteCandidate = 10;

        /// <summary>
        /// 债务结平
        /// </summary>
        public const int DebtBalancFlat = 11;

        /// <summary>
        /// 退费成功
        /// </summary>
        public const int PaymentRefund = 12;

        /// <summary>
        /// 校招项目经费
        /// </summary>
        public const int CampusProjectFunds = 13;

        /// <summary>
        /// 校招-首付款【待付款】
        /// </summary>
        public const int CampusFirstPay = 14;

        /// <summary>
        /// 校招-服务费
        /// </summary>
        public const int CampusServiceFee = 15;

        /// <summary>
        /// 校招-尾款【待付款】
        /// </summary>
        public const int CampusWeiKuan = 19;

        /// <summary>
        /// RPO-全额/已付款
        /// </summary>
        public const int RpoQuanEFuKuan = 16;

        /// <summary>
        /// RPO-首付款/待付款
        /// </summary>
        public const int RpoFirstPay = 17;

        /// <summary>
        /// RPO-尾款/待付款
        /// </summary>
        public const int RpoWeiKuan = 18;

        /// <summary>
        /// 嗨豆服务费
        /// </summary>
        public const int HaidouServicePayment = 20;

        /// <summary>
        /// 售前款/转服务
        /// </summary>
        public const int ShouFuTransferService = 21;

        /// <summary>
        /// 售后服务费用
        /// </summary>
        public const int ShouFuKuanFengPei = 22;

        /// <summary>
        /// 购买咨询师未播报悬赏取消
        /// </summary>
        public const int ShouFuKuanTuiKuan = 24;

        /// <summary>
        /// 一次性付款提成
        /// </summary>
        public const int YiCiXingFuKuanTiCheng = 23;
    }

    /// <summary>
    /// Maps between category codes and the two source values; a code found in neither private list
    /// has no source.
    /// </summary>
    public class DistributionsSource
    {
        /// <summary>
        /// 售前款的
        /// </summary>
        private static readonly List<int> ShouFuKuanList = new List<int>() { 
            DistributionsCategory.ShouFuTiCheng, 
            DistributionsCategory.ShouFuWeiKuan, 
            DistributionsCategory.ShouFuKuanFengPei
        };

        /// <summary>
        /// ShouFuKuanList and this list share no code, so the order of the two checks in
        /// GetSourceByCateogry does not change its result.
        /// </summary>
        private static readonly List<int> FuWuFeiList = new List<int>
        {
            DistributionsCategory.QuanEWeiKuan,
            DistributionsCategory.QuanEFuKuan, 
            DistributionsCategory.FenQiFuKuan,
            DistributionsCategory.WeiKuan, 
            DistributionsCategory.DingE,DistributionsCategory.QiTa,
            DistributionsCategory.YiCiXingFuKuanTiCheng,
            DistributionsCategory.ShouFuTransferService,
            DistributionsCategory.WithInWarrantyPeriod
        };

       /// <summary>
       /// 数据库存储的 类型
       /// </summary>
        public const int ShouFuKuan = 1;

        public const int FuWuFei = 2;

        /// <summary>
        /// 根据财务类型找到字段的类别
        /// </summary>
        public static int GetSourceByCateogry(int category)
        {
            // Example: ShouFuKuanFengPei (22) is found here and gives 1, while
            // ShouFuTransferService (21) misses here, is found in FuWuFeiList and gives 2.
            if (ShouFuKuanList.Contains(category))
            {
                return ShouFuKuan;
            }
            else if (FuWuFeiList.Contains(category))
            {
                return FuWuFei;
            }

            // Reached for every code in neither list, such as the RPO, campus and
            // HaidouServicePayment codes; 0 is not one of the defined sources, so it stands for
            // none.
            return 0;
        }

        /// <summary>
        /// 根据类别字段找到财务类型
        /// </summary>
        public static int[] GetCategoriesBySource(int source)
        {
            // Each call returns a new array, so a caller may change the result without affecting
            // later calls.
            if (source == FuWuFei)
            {
                return new int[] { 
                    DistributionsCategory.QuanEWeiKuan,
                    DistributionsCategory.QuanEFuKuan, 
                    DistributionsCategory.FenQiFuKuan,
                    DistributionsCategory.WeiKuan, 
                    DistributionsCategory.DingE,
                    DistributionsCategory.QiTa,
                    DistributionsCategory.YiCiXingFuKuanTiCheng,
                    DistributionsCategory.ShouFuTransferService,
                    DistributionsCategory.WithInWarrantyPeriod
                };
            }
            else if (source == ShouFuKuan)
            {
                // These are the same three codes as ShouFuKuanList, whereas ShouFuCategory above
                // holds only the first two.
                return new int[] { DistributionsCategory.ShouFuTiCheng, DistributionsCategory.ShouFuWeiKuan, DistributionsCategory.ShouFuKuanFengPei };
            }

            // Any other source, including the 0 that GetSourceByCateogry returns for unmapped
            // codes, yields an empty array rather than null.
            return new int[]{};
        }
    }
}
