/*
 * Builds one shared list of commission distribution steps in a static constructor. Each step has a
 * title, CSS name, display Index, Type code, a set of selectable ratios and a default ratio. Rows
 * that set CategoryIds apply to those category numbers. The six rows added last set no CategoryIds
 * and repeat the category 1 and 2 steps. The same Index or title appears under several category
 * sets with different ratio choices, so a step is found by its category set plus Index, not by
 * Index alone.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;

    public class DistributionStepTypeData
    {
        /// <summary>
        /// The private setter stops code outside this class from replacing List, but the list
        /// itself can still be changed by callers.
        /// </summary>
        public static List<DistributionStepItem> List { get; private set; }
        /// <summary>
        /// The runtime runs this once, before List is first read, so every caller shares the same
        /// instance.
        /// </summary>
        static DistributionStepTypeData()
        {
            // Rows are gathered locally and published through List only after all of them are
            // added.
            List<DistributionStepItem> data = new List<DistributionStepItem>();
            // These are the category 1 rows, 客户线索 (Index 0) and 签约谈判 (Index 1). Each DefaultRatio
            // is one of its Ratio values: 0.02 and 0.03.
            data.Add(new DistributionStepItem() { CssName = "kehuxiansuo", Index = 0, TitleName = "客户线索", Ratio = new List<decimal> { 0.01m, 0.02m, 0.03m }, DefaultRatio = 0.02m, CategoryIds = new int[] { 1 }, Type = 0 });
            data.Add(new DistributionStepItem() { CssName = "qianyuetanpan", Index = 1, TitleName = "签约谈判", Ratio = new List<decimal> { 0.03m, 0.04m, 0.05m, 0.06m }, DefaultRatio = 0.03m, CategoryIds = new int[] { 1 }, Type = 1 });
            // 签约谈判 appears again for category 2 with the single fixed ratio 0.1. The same Index 1
            // and Type 1 therefore offer different choices depending on the category. Category 2
            // covers Index 1 to 5 and has no Index 0 row.
            data.Add(new DistributionStepItem() { CssName = "qianyuetanpan", Index = 1, TitleName = "签约谈判", Ratio = new List<decimal> { 0.1m }, DefaultRatio = 0.1m, CategoryIds = new int[] { 2 }, Type = 1 });
            // The lowest ratio is 0, so this step can be given no share. The default is 0.02.
            data.Add(new DistributionStepItem() { CssName = "renxuanxiansuo", Index = 2, TitleName = "人选线索", Ratio = new List<decimal> { 0m, 0.01m, 0.015m, 0.02m, 0.025m, 0.03m }, DefaultRatio = 0.02m, CategoryIds = new int[] { 2 }, Type = 2 });
            data.Add(new DistributionStepItem() { CssName = "renxuantuijian", Index = 3, TitleName = "人选推荐", Ratio = new List<decimal> { 0.04m, 0.05m, 0.06m }, DefaultRatio = 0.04m, CategoryIds = new int[] { 2 }, Type = 3 });
            data.Add(new DistributionStepItem() { CssName = "zhiweiyunzuo", Index = 4, TitleName = "职位推荐", Ratio = new List<decimal> { 0.01m, 0.015m, 0.02m, 0.025m, 0.03m }, DefaultRatio = 0.02m, CategoryIds = new int[] { 2 }, Type = 4 });
            data.Add(new DistributionStepItem() { CssName = "kuanxianghuishou", Index = 5, TitleName = "款项回收", Ratio = new List<decimal> { 0.01m, 0.02m, 0.025m, 0.03m, 0.04m, 0.05m, 0.06m }, DefaultRatio = 0.02m, CategoryIds = new int[] { 2 }, Type = 5 });
            // Categories 14, 13, 15 and 19 share four steps. The first two offer only 0.02, and
            // 款项回收 offers 0.01 or 0.02.
            data.Add(new DistributionStepItem() { CssName = "kehuxiansuo", Index = 0, TitleName = "客户线索", Ratio = new List<decimal> { 0.02m }, DefaultRatio = 0.02m, CategoryIds = new int[] { 14, 13, 15, 19 }, Type = 0 });
            data.Add(new DistributionStepItem() { CssName = "qianyuetanpan", Index = 1, TitleName = "签约谈判", Ratio = new List<decimal> { 0.02m }, DefaultRatio = 0.02m, CategoryIds = new int[] { 14, 13, 15, 19 }, Type = 1 });
            data.Add(new DistributionStepItem() { CssName = "kuanxianghuishou", Index = 5, TitleName = "款项回收", Ratio = new List<decimal> { 0.01m, 0.02m }, DefaultRatio = 0.02m, CategoryIds = new int[] { 14, 13, 15, 19 }, Type = 5 });
            // 项目执行 uses Index and Type 10 and offers 21 ratios. They run from 0.005 in steps of
            // 0.005 up to 0.1, then jump to 0.12. The default is 0.02.
            data.Add(new DistributionStepItem() { CssName = "zhiweiyunzuo", Index = 10, TitleName = "项目执行", Ratio = new List<decimal> { 0.005m, 0.01m, 0.015m, 0.02m, 0.025m, 0.03m, 0.035m, 0.04m, 0.045m, 0.05m, 0.055m, 0.06m, 0.065m, 0.07m, 0.075m, 0.08m, 0.085m, 0.09m, 0.095m, 0.1m, 0.12m }, DefaultRatio = 0.02m, CategoryIds = new int[] { 14, 13, 15, 19 }, Type = 10 });
            // For categories 16, 17 and 18, every ratio list starts at 0 and ends at 1, and
            // DefaultRatio is 0. These first three rows all use Type 6 but keep distinct Index
            // values 0, 1 and 5, so Type alone does not tell them apart.
            data.Add(new DistributionStepItem() { CssName = "kehuxiansuo", Index = 0, TitleName = "客户线索", Ratio = new List<decimal> { 0, 0.01m, 0.03m, 0.05m, 0.1m, 0.2m, 0.3m, 0.4m, 0.5m, 0.6m, 0.7m, 0.8m, 0.9m, 1m }, DefaultRatio = 0, CategoryIds = new int[] { 16, 17, 18 }, Type = 6 });
            data.Add(new DistributionStepItem() { CssName = "qianyuetanpan", Index = 1, TitleName = "签约谈判", Ratio = new List<decimal> { 0, 0.03m, 0.05m, 0.07m, 0.1m, 0.2m, 0.3m, 0.4m, 0.5m, 0.6m, 0.7m, 0.8m, 0.9m, 1m }, DefaultRatio = 0, CategoryIds = new int[] { 16, 17, 18 }, Type = 6 });
            data.Add(new DistributionStepItem() { CssName = "kuanxianghuishou", Index = 5, TitleName = "款项回收", Ratio = new List<decimal> { 0, 0.05m, 0.07m, 0.1m, 0.2m, 0.3m, 0.4m, 0.5m, 0.6m, 0.7m, 0.8m, 0.9m, 1 }, DefaultRatio = 0, CategoryIds = new int[] { 16, 17, 18 }, Type = 6 });
            // 项目运作 (Index and Type 9) appears only for this category set.
            data.Add(new DistributionStepItem() { CssName = "xiangmuyunzuo", Index = 9, TitleName = "项目运作", Ratio = new List<decimal> { 0, 0.05m, 0.07m, 0.1m, 0.15m, 0.2m, 0.25m, 0.3m, 0.35m, 0.4m, 0.5m, 0.6m, 0.7m, 0.8m, 0.9m, 1 }, DefaultRatio = 0, CategoryIds = new int[] { 16, 17, 18 }, Type = 9 });
            data.Add(new DistributionStepItem() { CssName = "zhiweiyunzuo", Index = 10, TitleName = "项目执行", Ratio = new List<decimal> { 0, 0.1m, 0.2m, 0.3m, 0.4m, 0.5m, 0.55m, 0.6m, 0.65m, 0.7m, 0.75m, 0.8m, 0.85m, 0.9m, 0.95m, 1m }, DefaultRatio = 0, CategoryIds = new int[] { 16, 17, 18 }, Type = 10 });

            //添加默认数据
            data.Add(new DistributionStepItem()
            {
                CssName = "kehuxiansuo",
                Index = 0,
                TitleName = "客户线索",
                Ratio = new List<decimal> { 0.01m, 0.02m, 0.03m },
                DefaultRatio = 0.02m,
                Type = 0
            });
            // The default rows omit CategoryIds. Their titles, ratios and defaults match the
            // category 1 rows for Index 0 and 1 and the category 2 rows for Index 2 to 5.
            data.Add(new DistributionStepItem()
            {
                CssName = "qianyuetanpan",
                Index = 1,
                TitleName = "签约谈判",
                Ratio = new List<decimal> { 0.03m, 0.04m, 0.05m, 0.06m },
                DefaultRatio = 0.03m,
                Type = 1
            });
            data.Add(new DistributionStepItem()
            {
                CssName = "renxuanxiansuo",
                Index = 2,
                TitleName = "人选线索",
                Ratio = new List<decimal> { 0, 0.01m, 0.015m, 0.02m, 0.025m, 0.03m },
                DefaultRatio = 0.02m,
                Type = 2
            });
            data.Add(new DistributionStepItem()
            {
                CssName = "renxuantuijian",
                Index = 3,
                TitleName = "人选推荐",
                Ratio = new List<decimal> { 0.04m, 0.05m, 0.06m },
                DefaultRatio = 0.04m,
                Type = 3
            });
            data.Add(new DistributionStepItem()
            {
                CssName = "zhiweiyunzuo",
                Index = 4,
                TitleName = "职位推荐",
                Ratio = new List<decimal> { 0.01m, 0.015m, 0.02m, 0.025m, 0.03m },
                DefaultRatio = 0.02m,
                Type = 4
            });
            // This row brings the list to 22 rows: 16 tied to categories and 6 defaults.
            data.Add(new DistributionStepItem()
            {
                CssName = "kuanxianghuishou",
                Index = 5,
                TitleName = "款项回收",
                Ratio = new List<decimal> { 0.01m, 0.02m, 0.025m, 0.03m, 0.04m, 0.05m, 0.06m },
                DefaultRatio = 0.02m,
                Type = 5
            });

            // List keeps insertion order, so every category-specific row comes before the default
            // rows.
            List = data;


        }
    }
}
