/*
 * Holds static lookup tables that pair Chinese display labels with four-digit code strings, each
 * entry built by MapInfo.Create(label, code). The tables cover industry, occupation, education
 * level, MBA status, language, location, gender and work status. Each table is a static readonly
 * field, filled once by its collection initializer and shared by every caller. The readonly
 * modifier only fixes the field reference; the lists themselves stay mutable, so a change to their
 * contents is seen by all users. Two tables end with a null element, so code that walks them must
 * check each element before using it.
 */
using System.Collections.Generic;

namespace Brilavan.Adapter
{
    public partial class AdaptionHelper
    {

        /// <summary>
        /// The nine industry codes are the multiples of 1000 from 1000 to 9000, in list order, one
        /// per entry; the initial capacity of 9 matches the entry count exactly.
        /// </summary>
        public static readonly List<MapInfo<string>> IndustryMap =
            new List<MapInfo<string>>(9)
                {
                    MapInfo.Create("IT/通信/电子/互联网", "1000"),
                    MapInfo.Create("金融业", "2000"),
                    MapInfo.Create("房地产业", "3000"),
                    MapInfo.Create("建筑业", "4000"),
                    MapInfo.Create("商业服务", "5000"),
                    MapInfo.Create("贸易/批发/零售/租赁业", "6000"),
                    MapInfo.Create("文体教育/工艺美术", "7000"),
                    MapInfo.Create("生产/加工/制造", "8000"),
                    MapInfo.Create("交通/运输/物流", "9000")
                };

        /// <summary>
        /// Occupation codes run from 1010 to 1550 with gaps, so a code cannot be computed from an
        /// entry's position. The label 架构师 appears twice, with codes 1200 and 1490, so the label is
        /// not a unique key and only the code tells those two entries apart. The list holds 38
        /// entries against an initial capacity of 50.
        /// </summary>
        public static readonly List<MapInfo<string>> OccupationMap =
            new List<MapInfo<string>>(50)
                {
                    MapInfo.Create("项目管理", "1010"),
                    MapInfo.Create("开发管理", "1020"),
                    MapInfo.Create("质量管理", "1030"),
                    MapInfo.Create("测试管理", "1040"),
                    MapInfo.Create("配置管理", "1050"),
                    MapInfo.Create("IT运维管理", "1060"),
                    MapInfo.Create("信息安全管理", "1070"),
                    MapInfo.Create("数据库管理", "1080"),
                    MapInfo.Create("业务分析", "1090"),
                    MapInfo.Create("系统分析", "1100"),

                    MapInfo.Create("架构师", "1200"),
                    MapInfo.Create("云计算", "1210"),
                    MapInfo.Create("大数据", "1220"),
                    MapInfo.Create("互联网安全", "1240"),
                    MapInfo.Create("游戏策划", "1250"),
                    MapInfo.Create("互联网运营", "1260"),
                    MapInfo.Create("电子/硬件工程师", "1300"),
                    MapInfo.Create("芯片/嵌入式", "1310"),
                    MapInfo.Create("射频/天线/硬件互连", "1320"),
                    MapInfo.Create("测试工程师", "1330"),
                    MapInfo.Create("电子/芯片技术研发", "1340"),
                    MapInfo.Create("智能硬件", "1360"),
                    MapInfo.Create("视频编解码技术", "1370"),
                    MapInfo.Create("语音/视频/图形/图像", "1380"),
                    MapInfo.Create("电子/电器维修", "1390"),
                    MapInfo.Create("通信技术研发", "1400"),
                    MapInfo.Create("通信工程师", "1410"),
                    MapInfo.Create("网络管理", "1420"),
                    MapInfo.Create("运维工程师", "1430"),
                    MapInfo.Create("系统管理", "1440"),
                    MapInfo.Create("网页设计", "1470"),
                    MapInfo.Create("需求工程师", "1480"),
                    MapInfo.Create("架构师", "1490"),
                    MapInfo.Create("系统集成", "1500"),
                    MapInfo.Create("UI设计师", "1520"),
                    MapInfo.Create("高端技术职位", "1530"),
                    MapInfo.Create("CIO/CTO", "1540"),

                    MapInfo.Create("产品经理/主管", "1550")
                };

        /// <summary>
        /// Nine entries are added against an initial capacity of 8. The capacity argument only
        /// sizes the first allocation, so the list grows while it is filled and all nine entries
        /// are kept. Codes run from 1000 to 9000 in list order.
        /// </summary>
        public static readonly List<MapInfo<string>> EducationLevelMap =
            new List<MapInfo<string>>(8)
                {
                    MapInfo.Create("博士", "1000"),
                    MapInfo.Create("博士后", "2000"),
                    MapInfo.Create("EMBA", "3000"),
                    MapInfo.Create("海归硕士", "4000"),
                    MapInfo.Create("硕士", "5000"),
                    MapInfo.Create("MBA", "6000"),
                    MapInfo.Create("本科", "7000"),
                    MapInfo.Create("海归大专", "8000"),
                    MapInfo.Create("高中及以下", "9000")
                };

        /// <summary>
        /// The fourth element is null rather than a MapInfo, so Count is 4 while only three entries
        /// carry a label and a code. A loop that reads a member of each element must skip the null
        /// one.
        /// </summary>
        public static readonly List<MapInfo<string>> MBAStatusMap =
            new List<MapInfo<string>>(4)
                {
                    MapInfo.Create("在读MBA学生", "1000"),
                    MapInfo.Create("已拿到MBA学位", "2000"),
                    MapInfo.Create("非MBA学历", "3000"),
                    null
                };

        /// <summary>
        /// Seven language entries, with codes 1000 to 7000 in steps of 1000, match the initial
        /// capacity of 7.
        /// </summary>
        public static readonly List<MapInfo<string>> LanguageMap =
            new List<MapInfo<string>>(7)
                {
                    MapInfo.Create("日语", "1000"),
                    MapInfo.Create("英语", "2000"),
                    MapInfo.Create("粤语", "3000"),
                    MapInfo.Create("法语", "4000"),
                    MapInfo.Create("德语", "5000"),
                    MapInfo.Create("西班牙语", "6000"),
                    MapInfo.Create("韩语", "7000")
                };


        /// <summary>
        /// Codes 1000 to 1008 belong to the nationwide, regional and overseas labels, and single
        /// cities start at 1010. Codes 1009 and 1022 are unused, so a code cannot be derived from
        /// an entry's index. Twenty-five entries are added against a capacity of 34.
        /// </summary>
        public static readonly List<MapInfo<string>> LocationMap =
            new List<MapInfo<string>>(34)
                {
                    MapInfo.Create("全国", "1000"),
                    MapInfo.Create("东北地区", "1001"),
                    MapInfo.Create("华北地区", "1002"),
                    MapInfo.Create("华东地区", "1003"),
                    MapInfo.Create("华南地区", "1004"),
                    MapInfo.Create("华中地区", "1005"),
                    MapInfo.Create("西北地区", "1006"),
                    MapInfo.Create("西南地区", "1007"),
                    MapInfo.Create("境外", "1008"),
                    MapInfo.Create("北京", "1010"),
                    MapInfo.Create("上海", "1011"),
                    MapInfo.Create("广州", "1012"),
                    MapInfo.Create("深圳", "1013"),
                    MapInfo.Create("兰州", "1014"),
                    MapInfo.Create("天津", "1015"),
                    MapInfo.Create("重庆", "1016"),
                    MapInfo.Create("成都", "1017"),
                    MapInfo.Create("杭州", "1018"),
                    MapInfo.Create("南京", "1019"),
                    MapInfo.Create("苏州", "1020"),
                    MapInfo.Create("厦门", "1021"),
                    MapInfo.Create("武汉", "1023"),
                    MapInfo.Create("长沙", "1024"),
                    MapInfo.Create("西安", "1025"),
                    MapInfo.Create("唐山", "1026")
                };

        /// <summary>
        /// As in MBAStatusMap, a trailing null element makes Count 3 while only two entries hold a
        /// label and a code.
        /// </summary>
        public static readonly List<MapInfo<string>> GenderMap =
            new List<MapInfo<string>>(3)
                {
                    MapInfo.Create("男", "1000"),
                    MapInfo.Create("女", "2000"),
                    null
                };
        /// <summary>
        /// Codes 1010 to 1030 go with the labels that begin 在职, and 1050 to 1060 with those that
        /// begin 离职; 1040 is unused. The five entries fill the initial capacity of 5.
        /// </summary>
        public static readonly List<MapInfo<string>> WorkStatusMap =
            new List<MapInfo<string>>(5)
                {
                    MapInfo.Create("在职-月内到岗", "1010"),
                    MapInfo.Create("在职-暂不考虑", "1020"),
                    MapInfo.Create("在职-考虑机会", "1030"),
                    MapInfo.Create("离职-月内到岗", "1050"),
                    MapInfo.Create("离职-正在找工作", "1060")
                };
    }
}
