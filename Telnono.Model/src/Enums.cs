namespace Telnono.Model
{
    // Each value stands once; the other names that the parsers and converters use for the same
    // meaning are aliases of it. 0 is the undefined value. Where a converter's table (first-commit
    // data) has no name for a value its parser gives, a name of that table that means no value the
    // parser gives stands in for it; the enum's summary names these stand-ins.

    /// <summary>
    /// 证件类型
    /// </summary>
    public enum PersonalIdType
    {
        Undefined = 0,
        /// <summary>身份证</summary>
        IdCard = 1, Id = IdCard, NationalIdentityCard = IdCard, IdentityCard = IdCard,
        /// <summary>护照</summary>
        Passport = 2,
        /// <summary>军官证</summary>
        OfficerCard = 3, MilitaryId = OfficerCard, Warrant = OfficerCard,
        /// <summary>其他</summary>
        Other = 4, Others = Other, OtherId = Other,
        /// <summary>香港身份证</summary>
        HongKongId = 5, HKId = HongKongId, HongKongIdentityCard = HongKongId, IdentityCardHongKong = HongKongId,
        /// <summary>澳门身份证</summary>
        MacauId = 6, MacaoIdentityCard = MacauId, IdentityCardMacau = MacauId,
        /// <summary>港澳通行证</summary>
        HongKongMacauPass = 7, HKPass = HongKongMacauPass, HongKongAndMacaoPass = HongKongMacauPass,
        PassportHkmo = HongKongMacauPass, HongKongMacauId = HongKongMacauPass,
        /// <summary>台胞证</summary>
        TaiwanPass = 8, TaiWanId = TaiwanPass, PassportTaiwan = TaiwanPass, TaiwanChinesId = TaiwanPass,
    }

    /// <summary>
    /// 性别
    /// </summary>
    public enum Gender
    {
        Undefined = 0, None = Undefined, 不限 = Undefined, 未知 = Undefined,
        /// <summary>男</summary>
        Male = 1, MALE = Male, Man = Male, 男 = Male,
        /// <summary>女</summary>
        Female = 2, FEMALE = Female, 女 = Female,
    }

    /// <summary>
    /// 学历, from low to high, so that the highest degree is the greatest value. Stand-ins: in
    /// CalbeTroResumeConverter1 UnderGraduate (其他), FastCollege (中专), AssociateBachelor (EMBA); in
    /// CalbeTroResumeConverter2 不限 (其他), 本科以上 (中技); in RalnoRexResumeConverter PostDoctor (其他),
    /// PostDoc (中技), JuniorDoctor (EMBA); in ResumeConverter AlternativeHighSchool (其他), CollegeDegree (博士).
    /// </summary>
    public enum Degree
    {
        Undefined = 0, 未知 = Undefined, Unkonwn = Undefined,
        /// <summary>其他 or a degree that HtmlResume2013A.HtmlResumeParser2 does not list; no level, as
        /// ResumeConverter2's table has no 其他.</summary>
        OtherEducation = Undefined,
        /// <summary>其他</summary>
        Other = 1, 其他 = Other, DEGREE_UNDEFINED = Other, Others = Other,
        UnderGraduate = Other, 不限 = Other, QT = Other, PostDoctor = Other, AlternativeHighSchool = Other,
        /// <summary>初中</summary>
        JuniorMiddleSchool = 2, 初中 = JuniorMiddleSchool, BELOW_SECONDARY = JuniorMiddleSchool, JuniorHigh = JuniorMiddleSchool,
        Middle = JuniorMiddleSchool, MiddleSchool = JuniorMiddleSchool, JuniorHighSchool = JuniorMiddleSchool,
        BZSCH = JuniorMiddleSchool, MiddleSchoolDegree = JuniorMiddleSchool,
        /// <summary>中技</summary>
        MiddleTech = 3, 中技 = MiddleTech, VOTECH = MiddleTech, SkilledWorkerTraining = MiddleTech, Professional = MiddleTech,
        Special = MiddleTech, TechnicalSchool = MiddleTech, 本科以上 = MiddleTech, ZJSCH = MiddleTech, PostDoc = MiddleTech,
        VocationalSchoolDegree = MiddleTech,
        /// <summary>中专</summary>
        SecondarySpecialized = 4, 中专 = SecondarySpecialized, TECHNICAL_SECONDARY = SecondarySpecialized,
        Technical = SecondarySpecialized, Secondary = SecondarySpecialized, Technician = SecondarySpecialized,
        Technic = SecondarySpecialized, FastCollege = SecondarySpecialized, ZJRH = SecondarySpecialized,
        TechnicalSecondarySchoolDegree = SecondarySpecialized,
        /// <summary>高中</summary>
        HighSchool = 5, 高中 = HighSchool, SECONDARY_SPECIALIZED = HighSchool, SeniorHigh = HighSchool, High = HighSchool,
        SeniorMiddleSchool = HighSchool, Senior = HighSchool, GZSYJNSXQK = HighSchool, HighSchoolDegree = HighSchool,
        /// <summary>大专</summary>
        JuniorCollege = 6, 大专 = JuniorCollege, JUNIOR_COLLEGE = JuniorCollege, Junior = JuniorCollege,
        Associate = JuniorCollege, BZXW = JuniorCollege, AssociateDegree = JuniorCollege,
        /// <summary>本科</summary>
        Bachelor = 7, 本科 = Bachelor, UNDERGRADUATE = Bachelor, Undergraduate = Bachelor, 大学本科 = Bachelor,
        BDCY = Bachelor, BachelorDegree = Bachelor,
        /// <summary>硕士</summary>
        Master = 8, 硕士 = Master, GRADUATE = Master, SSYJS = Master, MasterDegree = Master,
        /// <summary>MBA</summary>
        Mba = 9, MBA = Mba, mba = Mba, BZHYSX = Mba,
        /// <summary>EMBA</summary>
        Emba = 10, EMBA = Emba, EXECUTIVE_MBA = Emba, AssociateBachelor = Emba, HYSX = Emba, JuniorDoctor = Emba,
        /// <summary>MBA/EMBA, a key of ResumeConverter2's table beside Mba and Emba; no parser gives it</summary>
        MbaEmba = 11,
        /// <summary>博士</summary>
        Doctor = 12, 博士 = Doctor, DOCTOR = Doctor, Ph = Doctor, BSHB = Doctor, DoctorDegree = Doctor, CollegeDegree = Doctor,
    }

    /// <summary>
    /// 到岗状态. Stand-ins in RalnoRexResumeConverter: Unknown (暂无跳槽打算), OffJobable (对现有工作满意),
    /// Offer (应届毕业生).
    /// </summary>
    public enum Daogang
    {
        Undefined = 0, 未知 = Undefined, None = Undefined, NotClear = Undefined,
        /// <summary>离职，可立即上岗</summary>
        Lizhi = 1, Inmonth = Lizhi, Immediately = Lizhi, NowFree = Lizhi, 离职随时到岗 = Lizhi, BhsackWork = Lizhi,
        Dimission = Lizhi, Unemployed = Lizhi,
        /// <summary>在职，考虑换个新环境</summary>
        Zaizhi = 2, Aboutmonth = Zaizhi, PassiveSearch = Zaizhi, ConsiderChanging = Zaizhi,
        在职考虑更好机会 = Zaizhi, InWork = Zaizhi, OnJob = Zaizhi, EmployedSeeking = Zaizhi,
        /// <summary>暂无跳槽打算</summary>
        WuTiaocao = 3, NoPlan = WuTiaocao, NoChange = WuTiaocao, JobChanging = WuTiaocao,
        Insist = WuTiaocao, Unknown = WuTiaocao, NotSeeking = WuTiaocao,
        /// <summary>对现有工作满意，有更好机会也可考虑（到岗时间另议）</summary>
        Guanwang = 4, Negotiable = Guanwang, ActiveSearch = Guanwang, Satisfied = Guanwang,
        Considering = Guanwang, OffJobable = Guanwang, EmployedOpen = Guanwang,
        /// <summary>应届毕业生</summary>
        Yingjie = 5, Recentlygraduated = Yingjie, WaitFor = Yingjie, BeforeGraduation = Yingjie,
        Offer = Yingjie, Graduate = Yingjie,
        /// <summary>其他, a key of CalbeTroResumeConverter3's table only; no parser gives it</summary>
        Other = 6,
        // Arrival times, keys of the CalbeTro converters' tables only; no parser gives them.
        /// <summary>一周内到岗</summary>
        WithinOneWeek = 7,
        /// <summary>二周内到岗</summary>
        二周内到岗 = 8,
        /// <summary>一个月内到岗</summary>
        WithinOneMonth = 9, 一个月内到岗 = WithinOneMonth,
        /// <summary>两个月内到岗</summary>
        两个月内到岗 = 10,
        /// <summary>三个月内到岗</summary>
        WithinThreeMonths = 11,
    }

    /// <summary>
    /// 婚姻状况
    /// </summary>
    public enum MaitalStatus
    {
        Undefined = 0,
        /// <summary>未婚</summary>
        Single = 1,
        /// <summary>已婚</summary>
        Married = 2,
        /// <summary>离异</summary>
        Divorced = 3, Divorce = Divorced,
        /// <summary>保密</summary>
        Secrecy = 4, Private = Secrecy, Other = Secrecy, Unknown = Secrecy,
    }

    /// <summary>
    /// 政治面貌
    /// </summary>
    public enum PoliticalStatus
    {
        Undefined = 0,
        /// <summary>中共党员(含预备党员)</summary>
        Member = 1, CommunistParty = Member, ChineseCommunistParty = Member,
        /// <summary>团员</summary>
        LeagueMember = 2, ChinaLeaders = LeagueMember, League = LeagueMember,
        /// <summary>群众</summary>
        Public = 3, Civilians = Public, General = Public, Nonparty = Public,
        /// <summary>民主党派</summary>
        DemocraticParty = 4, ChinaDemocracy = DemocraticParty, DemocraticParties = DemocraticParty,
        /// <summary>无党派人士</summary>
        NonPartisan = 5, NoPartyMember = NonPartisan, NoPartyLeagueMasses = NonPartisan, NoPartisan = NonPartisan,
        /// <summary>无可奉告</summary>
        NoComment = 6, NotForSale = NoComment, RefuseToSay = NoComment,
    }

    /// <summary>
    /// 工作性质
    /// </summary>
    public enum WorkType
    {
        Undefined = 0,
        /// <summary>全职</summary>
        FullTime = 1, Full = FullTime,
        /// <summary>兼职</summary>
        PartTime = 2, Partial = PartTime,
        /// <summary>实习</summary>
        Internship = 3, Training = Internship,
    }

    /// <summary>
    /// 语种
    /// </summary>
    public enum LanguageCategory
    {
        Undefined = 0, Invalid = Undefined, None = Undefined, 选择未遇到的语种 = Undefined,
        English = 1, ENGLISH = English, 英语 = English,
        Japanese = 2, JAPANESE = Japanese, 日语 = Japanese,
        French = 3, FRENCH = French, France = French, 法语 = French,
        German = 4, GERMAN = German, 德语 = German,
        Korean = 5, KOREAN = Korean, 韩语 = Korean,
        Russian = 6, RUSSIAN = Russian, 俄语 = Russian,
        Spanish = 7, SPANISH = Spanish, 西班牙语 = Spanish,
        Portuguese = 8, PORTUGUESE = Portuguese, 葡萄牙语 = Portuguese,
        Arabic = 9, ARABIC = Arabic, Arab = Arabic, 阿拉伯语 = Arabic,
        Italian = 10, ITALIAN = Italian, Italy = Italian, 意大利语 = Italian,
        /// <summary>汉语</summary>
        Chinese = 11,
        /// <summary>其他</summary>
        Other = 12, OtherLanguage = Other,
    }

    /// <summary>
    /// 语言熟练程度, from low to high, so that the higher level is the greater value. Stand-ins:
    /// Interpretation (良好) in RalnoRexResumeConverter, Weak (良好) in ResumeConverter.
    /// </summary>
    public enum LanguageLevel
    {
        Undefined = 0,
        /// <summary>了解, a key of CalbeTroResumeConverter2's table only; no parser gives it</summary>
        了解 = 1,
        /// <summary>一般</summary>
        General = 2, 一般 = General, Normal = General, Bad = General, Level1 = General, InDone = General, Basic = General,
        /// <summary>良好</summary>
        Good = 3, 良好 = Good, Common = Good, Level2 = Good, Done = Good, Interpretation = Good, Weak = Good,
        /// <summary>熟练</summary>
        Skilled = 4, Fluently = Skilled, Proficient = Skilled, Level3 = Skilled,
        /// <summary>精通</summary>
        Expert = 5, Expertise = Expert, Best = Expert, NativeOrBilingual = Expert, 流利 = Expert, Fluent = Expert, Mastered = Expert,
    }
}
