/*
 * Extends the resume entity with factory methods, sorting helpers and in-place edits of its child
 * collections: work, project, education and language experience, desired industries, locations and
 * occupations, memos and pictures. New resumes come from CreateNew, which FromMember and
 * FromTelnono call before overwriting the source and contact fields. Edits to work experience
 * renumber the collection first and then copy the first experience by SortOrder into the four
 * Recent* fields, so those fields depend on the renumbering having run. The desired-item updaters
 * either merge into the existing rows (string arrays) or rebuild them (dictionaries and
 * ValueAndText lists). CheckAll and PersonnelAllCheck chain validators and stop at the first
 * message found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;
using System.Linq;
using HeadHunter.FrameWork;
using System.Collections;
using Jalnenex.HeadHunter.Model;
using Jalnenex.HeadHunter.FrameWork;
using System.Dynamic;
using Jalnenex.HeadHunter.Model.ExtendModel;
using Aliyun.MNS;

namespace Jalnenex.HeadHunter.Model
{
    public partial class Resume : EntityBase
    {
        //编辑或新增对项目经验中，排序的字段
        public ResumeProjectExperience[] SortOrderProjectExperiences
        {
            get
            {
                // Builds a new array on every read, newest end date first, then newest start date,
                // then newest RecordTime to break ties; changing the array does not reorder
                // ResumeProjectExperiences.
                return ResumeProjectExperiences.OrderByDescending(s => s.DateTo).ThenByDescending(s => s.DateFrom).ThenByDescending(s => s.RecordTime).ToArray();
            }
        }
        #region that's the code
        /// <summary>
        /// 候选人用会员生成简历
        /// </summary>
        public static Resume FromMember(Member member)
        {
            // CreateNew sets the timestamps and defaults first, and the member fields below then
            // overwrite them; InitContact runs only after Email and MobileNumber are copied.
            var result = CreateNew();

            result.Email = member.EmailAddress;
            result.GenderId = member.Gender;
            result.Member = member;
            result.MemberId = member.Id;
            result.MobileNumber = member.MobilePhone;
            result.Name = member.Name;
            result.Source = ResumeSource.Member;

            result.InitContact();
            return result;
        }

        /// <summary>
        /// 智联同步生成简历
        /// </summary>
        /// <param name="telnonoId">智联ID</param>
        public static Resume FromTelnono(string telnonoId)
        {
            // Only Source and ResumeSourceCode differ from a plain CreateNew result; name, contact
            // and member fields keep their defaults.
            var result = CreateNew();

            result.Source = ResumeSource.Telnono;
            result.ResumeSourceCode = telnonoId;

            return result;
        }

        #endregion that's the code

        public static Resume CreateNew()
        {
            // Uses local time from DateTime.Now, so CreatedTime and LastUpdatedTime are equal and
            // in the server's time zone.
            return CreateNew(System.DateTime.Now);
        }

        public static Resume CreateNew(System.DateTime createdTime)
        {
            // Both timestamps take this one value, so a new resume starts with LastUpdatedTime
            // equal to CreatedTime.
            var t = createdTime;
            // Source defaults to Undefined. FromMember and FromTelnono overwrite it after this.
            return new Resume
            {
                CreatedTime = t,
                LastUpdatedTime = t,
                Deleted = false,
                ResumeSourceCode = string.Empty,
                Source = ResumeSource.Undefined,
                PhoneAreaId = 0,
                PhoneAreaCode = string.Empty
            };
        }

        /// <summary>
        /// 删除一条工作经历，然后重新排序原集合中剩余工作经历，然后初始化最近工作经历
        /// </summary>
        /// <param name="exp">要删除的经历，须已存在于集合中</param>
        public ResumeExperience DeleteExp(ResumeExperience exp)
        {

            // ResetSordOrders must run after the removal and before InitRecentExperience, because
            // the recent experience is taken as the one with the lowest SortOrder; the same object
            // passed in is returned.
            this.Experiences.Remove(exp);
            this.Experiences.ResetSordOrders();
            this.InitRecentExperience();
            return exp;
        }

        /// <summary>
        /// 更新简历后，重新初始化最近工作经历字段
        /// </summary>
        public void ResetUpdateExp()
        {
            // With no experiences this returns without touching the Recent* fields, unlike
            // DeleteExp, which clears them when the last experience is removed.
            if (!Experiences.Any()) return;

            Experiences.ResetSordOrders();
            InitRecentExperience();
        }

        /// <summary>
        /// 初始化最近工作经历字段
        /// </summary>
        private void InitRecentExperience()
        {
            // A null here means Experiences is empty, and the Recent* fields are then cleared to
            // their empty values.
            var recent = GetRecentExperience();
            if (recent == null)
            {
                ResetRecentExp();
            }
            else
            {
                UpdateRecentExp(recent);
            }
        }

        /// <summary>
        /// 更新简历最近工作经历，参数为已存在于集合中的经历
        /// </summary>
        public void UpdateRecentExp(ResumeExperience lastExp)
        {
            // When all four values already match, the properties are not assigned at all;
            // otherwise all four are copied together, so they always describe one experience.
            if (lastExp.Company == RecentCompany && lastExp.IndustryId == RecentIndustry && lastExp.JobTitle == RecentJobTitle && lastExp.OccupationId == RecentOccupation) return;

            RecentCompany = lastExp.Company;
            RecentIndustry = lastExp.IndustryId;
            RecentJobTitle = lastExp.JobTitle;
            RecentOccupation = lastExp.OccupationId;
        }

        /// <summary>
        /// 实拍大图
        /// </summary>
        public string FullPictureUrl
        {
            get
            {
                // With no pictures at all the middle default image is returned; when pictures
                // exist but none is in the "full" category, the same default is used.
                if (!Pictures.Any())
                {
                    return "/static/images/defaultphoto_middle.gif";
                }
                // Sorting by Id descending makes the highest Id in a category win, so when several
                // pictures share it, the last one stored is shown.
                Picture pic = Pictures.OrderByDescending(s => s.Id).FirstOrDefault(s => s.Category.Equals("full"));
                return pic != null ? pic.Url : "/static/images/defaultphoto_middle.gif";
            }
        }

        /// <summary>
        /// 头像－大
        /// </summary>
        public string BigPictureUrl
        {
            get
            {
                if (!Pictures.Any())
                {
                    // Only this empty-collection branch looks at GenderId: "2" picks the women's
                    // default, anything else picks the generic big default.
                    return GenderId == "2" ? "/static/images/defaultphoto_big_women.gif" : "/static/images/defaultphoto_big.gif";
                }
                Picture pic = Pictures.OrderByDescending(s => s.Id).FirstOrDefault(s => s.Category.Equals("big"));
                // When pictures exist but none is in the "big" category, the generic big default
                // is returned whatever the gender.
                return pic != null ? pic.Url : "/static/images/defaultphoto_big.gif";
            }
        }
        /// <summary>
        /// 头像－小
        /// </summary>
        public string SmallPictureUrl
        {
            get
            {
                if (!Pictures.Any())
                {
                    return "/static/images/defaultphoto_small.gif";
                }
                // Same lookup as the other sizes: highest Id within the "small" category, else the
                // small default image.
                Picture pic = Pictures.OrderByDescending(s => s.Id).FirstOrDefault(s => s.Category.Equals("small"));
                return pic != null ? pic.Url : "/static/images/defaultphoto_small.gif";
            }
        }

        /// <summary>
        /// 头像－中
        /// </summary>
        public string MiddlePictureUrl
        {
            get
            {
                if (!Pictures.Any())
                {
                    return "/static/images/defaultphoto_middle.gif";
                }
                // Highest Id within the "middle" category wins, else the middle default image.
                Picture pic = Pictures.OrderByDescending(s => s.Id).FirstOrDefault(s => s.Category.Equals("middle"));
                return pic != null ? pic.Url : "/static/images/defaultphoto_middle.gif";
            }
        }

        /// <summary>
        /// 重置最近工作经历
        /// </summary>
        public void ResetRecentExp()
        {
            // Skips the writes when the fields already hold the empty values checked by
            // IsRecentExpEmpty.
            if (IsRecentExpEmpty) return;

            RecentCompany = string.Empty;
            RecentIndustry = Industry.None;
            RecentJobTitle = string.Empty;
            RecentOccupation = OccupationDataDefinition.None;
        }

        /// <summary>
        /// 该简历最近工作经历是否为空
        /// </summary>
        public bool IsRecentExpEmpty
        {
            get
            {
                // All four must hold their empty values; a null string is not equal to
                // string.Empty, so a null company or job title counts as not empty here.
                return RecentCompany == string.Empty && RecentIndustry == Industry.None && RecentJobTitle == string.Empty && RecentOccupation == OccupationDataDefinition.None;
            }
        }

        /// <summary>
        /// 获取当前最近工作经验，没有时返回null
        /// </summary>
        public ResumeExperience GetRecentExperience()
        {
            // OrderedExperiences sorts by SortOrder ascending, so the lowest SortOrder counts as
            // the most recent; OrderBy is stable, so ties keep the collection's own order.
            return Experiences.Count == 0 ? null : OrderedExperiences.First();
        }

        /// <summary>
        /// 按顺序取得简历的工作经验
        /// </summary>
        public List<ResumeExperience> OrderedExperiences
        {
            // Returns a new sorted list on every read; adding to or removing from it does not
            // change Experiences.
            get { return Experiences.OrderBy(entity => entity.SortOrder).ToList(); }
        }

        public List<ResumeEducation> OrderedEducations
        {
            get { return Educations.OrderBy(entity => entity.SortOrder).ToList(); }
        }

        public List<ResumeLanguage> OrderedLanguages
        {
            get { return Languages.OrderBy(entity => entity.SortOrder).ToList(); }
        }

        /// <summary>
        /// 简历的最新备注
        /// </summary>
        public Memo LastMemo
        {
            // Returns null when there are no memos; the newest CreatedTime wins.
            get { return Memos.OrderByDescending(c => c.CreatedTime).FirstOrDefault(); }
        }

        public ResumeReport LastResumeReport
        {
            // Returns null when there are no reports; the newest CreatedTime wins.
            get { return Reports.OrderByDescending(r => r.CreatedTime).FirstOrDefault(); }
        }

        /// <summary>
        /// 新添加一条备注，并设置最近沟通时间
        /// </summary>
        public void AddMemo(Memo memo)
        {
            Memos.Add(memo);
            // LastCommunicationTime takes the memo's own CreatedTime even when it is older than
            // the current value.
            LastCommunicationTime = memo.CreatedTime;
        }

        public void UpdateDesiredIndustry(string[] newValues)
        {
            var v = this.DesiredIndustries;

            // A null or empty array clears every desired industry instead of leaving them as they
            // were.
            if (newValues == null || newValues.Length == 0)
            {
                v.Clear();
                return;
            }

            // Duplicates throw before the collection is touched, so a rejected call leaves
            // DesiredIndustries unchanged.
            if(newValues.Distinct().Count() != newValues.Length)
            {
                throw new Exception("期望行业传入了重复的值");
            }

            // Merges instead of rebuilding: industries absent from newValues are removed. ToList
            // copies the matches first, so removing does not happen while Where is still
            // enumerating the collection.
            v.Where(di => !newValues.Contains(di.IndustryId))
                .ToList()
                .ForEach(d => v.Remove(d));

            // Position in newValues becomes SortOrder starting at 1. Example: existing A(1), B(2)
            // and newValues ["B","C"] removes A, sets B to 1 and adds C with 2 and empty text.
            // Convert.ToByte throws OverflowException at the 256th item.
            for (var i = 0; i < newValues.Length; i++)
            {
                var sortOrder = Convert.ToByte(i + 1);
                // SingleOrDefault relies on the collection holding at most one row per IndustryId;
                // the duplicate check above keeps new rows unique.
                var existingItem = v.SingleOrDefault(item => item.IndustryId == newValues[i]);
                if (existingItem != null)
                {
                    existingItem.SortOrder = sortOrder;
                }
                else
                {
                    v.Add(new ResumeDesiredIndustry
                    {
                        IndustryId = newValues[i],
                        IndustryText = "",
                        SortOrder = sortOrder
                    });
                }
            }
        }

        /// <summary>
        /// Unlike the array overload, this one clears and rebuilds the collection, so existing rows
        /// are replaced and texts come from the dictionary values.
        /// </summary>
        public void UpdateDesiredIndustry(Dictionary<string, string> newValues)
        {
            var v = this.DesiredIndustries;

            if (newValues == null || !newValues.Any())
            {
                v.Clear();
                return;
            }

            // Dictionary keys are already unique, so this check cannot fail for a dictionary
            // input.
            if (newValues.Keys.Distinct().Count() != newValues.Count())
            {
                throw new Exception("期望行业传入了重复的值");
            }
            v.Clear();
            var sortOrder = 1;

            // SortOrder follows the dictionary's enumeration order, starting at 1; a null text
            // becomes an empty string.
            foreach (var kvp in newValues)
            {
                v.Add(new ResumeDesiredIndustry
                {
                    IndustryId = kvp.Key,
                    IndustryText = kvp.Value ?? "",
                    SortOrder = Convert.ToByte(sortOrder)
                });
                sortOrder++;
            }
        }

        /// <summary>
        /// Rebuilds the collection from Id and Text pairs, numbering SortOrder from 1 in list
        /// order.
        /// </summary>
        public void UpdateDesiredIndustry(List<ValueAndText> newValues)
        {
            var v = this.DesiredIndustries;

            if (newValues == null || !newValues.Any())
            {
                v.Clear();
                return;
            }

            // Distinct compares items with the equality ValueAndText defines, so two items with
            // the same Id but different text may or may not count as duplicates.
            if (newValues.Distinct().Count() != newValues.Count())
            {
                throw new Exception("期望行业传入了重复的值");
            }
            v.Clear();
            var sortOrder = 1;

            foreach (var item in newValues)
            {
                v.Add(new ResumeDesiredIndustry
                {
                    IndustryId = item.Id,
                    IndustryText = item.Text ?? "",
                    SortOrder = Convert.ToByte(sortOrder)
                });
                sortOrder++;
            }
        }

        /// <summary>
        /// Same merge rules as UpdateDesiredIndustry(string[]): null or empty clears, duplicates
        /// throw before any change, missing locations are removed and list position becomes
        /// SortOrder from 1.
        /// </summary>
        public void UpdateDesiredLocation(string[] newValues)
        {
            var v = this.DesiredLocations;

            if (newValues == null || newValues.Length == 0)
            {
                v.Clear();
                return;
            }

            if (newValues.Distinct().Count() != newValues.Length)
            {
                throw new Exception("期望工作地点传入了重复的值");
            }

            // ToList copies the locations to remove before removing them, so the collection is not
            // changed while it is being enumerated.
            v.Where(di => !newValues.Contains(di.LocationId))
                .ToList()
                .ForEach(d => v.Remove(d));

            for (var i = 0; i < newValues.Length; i++)
            {
                var sortOrder = Convert.ToByte(i + 1);
                // Kept locations keep their LocationText and get only a new SortOrder; new ones
                // start with empty text.
                var existingItem = v.SingleOrDefault(item => item.LocationId == newValues[i]);
                if (existingItem != null)
                {
                    existingItem.SortOrder = sortOrder;
                }
                else
                {
                    v.Add(new ResumeDesiredLocation
                    {
                        LocationId = newValues[i],
                        SortOrder = sortOrder,
                        LocationText = ""
                    });
                }
            }
        }

        /// <summary>
        /// Clears and rebuilds from the dictionary; keys become LocationId and values become
        /// LocationText as given.
        /// </summary>
        public void UpdateDesiredLocation(Dictionary<string, string> newValues)
        {
            var v = this.DesiredLocations;

            if (newValues == null || !newValues.Any())
            {
                v.Clear();
                return;
            }

            if (newValues.Keys.Distinct().Count() != newValues.Count())
            {
                throw new Exception("期望工作地点传入了重复的值");
            }
            v.Clear();

            var sortOrder = 1;
            // SortOrder follows the dictionary's enumeration order, starting at 1.
            foreach (var kvp in newValues)
            {
                v.Add(new ResumeDesiredLocation
                {
                    LocationId = kvp.Key,
                    LocationText = kvp.Value,
                    SortOrder = Convert.ToByte(sortOrder)
                });
                sortOrder++;
            }
        }

        /// <summary>
        /// Clears and rebuilds from the list in order, Id to LocationId and Text to LocationText.
        /// </summary>
        public void UpdateDesiredLocation(List<ValueAndText> newValues)
        {
            var v = this.DesiredLocations;

            if (newValues == null || !newValues.Any())
            {
                v.Clear();
                return;
            }

            if (newValues.Distinct().Count() != newValues.Count())
            {
                throw new Exception("期望工作地点传入了重复的值");
            }
            v.Clear();

            var sortOrder = 1;
            foreach (var item in newValues)
            {
                v.Add(new ResumeDesiredLocation
                {
                    LocationId = item.Id,
                    LocationText = item.Text,
                    SortOrder = Convert.ToByte(sortOrder)
                });
                sortOrder++;
            }
        }

        /// <summary>
        /// Merges by the string OccupationId, in the same way as the industry and location array
        /// overloads.
        /// </summary>
        public void UpdateDesiredOccupation(string[] newValues)
        {
            var collection = this.DesiredOccupations;

            if (newValues == null || newValues.Length == 0)
            {
                collection.Clear();
                return;
            }

            if (newValues.Distinct().Count() != newValues.Length)
            {
                throw new Exception("期望职业传入了重复的值");
            }

            // Occupations whose OccupationId is not in newValues are removed; the ToList copy lets
            // the removal run after enumeration ends.
            collection.Where(di => !newValues.Contains(di.OccupationId)).ToList().ForEach(d => collection.Remove(d));

            for (var i = 0; i < newValues.Length; i++)
            {
                var sortOrder = Convert.ToByte(i + 1);
                var existingItem = collection.SingleOrDefault(item => item.OccupationId == newValues[i]);
                if (existingItem != null)
                {
                    existingItem.SortOrder = sortOrder;
                }
                else
                {
                    // Only newly added items go through int.Parse, so a non-numeric id throws
                    // FormatException here, after earlier items in the loop have already been
                    // changed.
                    collection.Add(new ResumeDesiredOccupation
                    {
                        NewOccupationId = int.Parse(newValues[i]),
                        OccupationId = newValues[i],
                        SortOrder = sortOrder,
                        OccupationText = ""
                    });
                }
            }
        }

        /// <summary>
        /// Converts keys to int and hands off to NewUpdateDesiredOccupation; keys that parse to the
        /// same number, such as "1" and "01", make dics.Add throw ArgumentException.
        /// </summary>
        public void UpdateDesiredOccupation(Dictionary<string, string> newValues)
        {
            if (newValues == null || !newValues.Any())
            {
                this.DesiredOccupations.Clear();
                return;
            }

            var dics = new Dictionary<int, string>();

            foreach (var kvp in newValues)
            {
                // int.Parse throws FormatException on a non-numeric key before any occupation is
                // changed.
                dics.Add(int.Parse(kvp.Key), kvp.Value);
            }
            NewUpdateDesiredOccupation(dics);
        }

        /// <summary>
        /// Same conversion as the dictionary overload: each Id must parse as an int and parsed Ids
        /// must be unique, or the call throws before DesiredOccupations changes.
        /// </summary>
        public void UpdateDesiredOccupation(List<ValueAndText> newValues)
        {
            if (newValues == null || !newValues.Any())
            {
                this.DesiredOccupations.Clear();
                return;
            }

            var dics = new Dictionary<int, string>();

            foreach (var item in newValues)
            {
                dics.Add(int.Parse(item.Id), item.Text);
            }
            NewUpdateDesiredOccupation(dics);
        }

        /// <summary>
        /// Merges by the numeric NewOccupationId instead of the string OccupationId used by
        /// UpdateDesiredOccupation(string[]).
        /// </summary>
        public void NewUpdateDesiredOccupation(string[] values)
        {
            var collection = this.DesiredOccupations;

            if (values == null || values.Length == 0)
            {
                collection.Clear();
                return;
            }

            // Duplicates are checked on the raw strings, before parsing.
            if (values.Distinct().Count() != values.Length)
            {
                throw new Exception("期望职业传入了重复的值");
            }

            // TryParse turns any value that is not an integer into 0 instead of throwing.
            int[] newValues = Array.ConvertAll(values, s => int.TryParse(s, out var result) ? result : 0);

            // A row with a null NewOccupationId compares as 0, so it is kept only when 0 is among
            // the parsed values.
            collection.Where(di => !newValues.Contains(di.NewOccupationId.GetValueOrDefault()))
                .ToList()
                .ForEach(d => collection.Remove(d));

            for (var i = 0; i < newValues.Length; i++)
            {
                var sortOrder = Convert.ToByte(i + 1);
                var existingItem = collection.SingleOrDefault(item => item.NewOccupationId.GetValueOrDefault() == newValues[i]);
                if (existingItem != null)
                {
                    existingItem.SortOrder = sortOrder;
                }
                else
                {
                    // New rows store the id both as NewOccupationId and as its string form in
                    // OccupationId; OccupationText is not set here.
                    collection.Add(new ResumeDesiredOccupation
                    {
                        NewOccupationId = newValues[i],
                        SortOrder = sortOrder,
                        OccupationId = newValues[i].ToString()
                    });
                }
            }
        }

        /// <summary>
        /// Clears and rebuilds, writing each key both as NewOccupationId and as OccupationId text
        /// and each value as OccupationText.
        /// </summary>
        public void NewUpdateDesiredOccupation(Dictionary<int, string> values)
        {
            var v = DesiredOccupations;

            if (values == null || !values.Any())
            {
                v.Clear();
                return;
            }

            // Dictionary keys are already unique, so this check cannot fail for a dictionary
            // input.
            if (values.Keys.Distinct().Count() != values.Count())
            {
                throw new Exception("期望职业传入了重复的值");
            }
            v.Clear();

            var sortOrder = 1;
            // SortOrder follows the dictionary's enumeration order from 1; more than 255 entries
            // make Convert.ToByte throw.
            foreach (var kvp in values)
            {
                v.Add(new ResumeDesiredOccupation
                {
                    NewOccupationId = kvp.Key,
                    OccupationId = kvp.Key.ToString(),
                    OccupationText = kvp.Value,
                    SortOrder = Convert.ToByte(sortOrder)
                });
                sortOrder++;
            }
        }

        /// <summary>
        /// 重新排序后，将新项追加到集合末尾
        /// </summary>
        /// <param name="collection">集合的拷贝</param>
        public static void AddToCollection(ICollection<ResumeEducation> collection, ResumeEducation newEntity)
        {
            // Renumbering first makes Count + 1 the next free slot. Example: orders 3 and 7 become
            // 1 and 2, and the new entity gets 3.
            ReSortCollection(collection);

            newEntity.SortOrder = Convert.ToByte(collection.Count + 1);
            collection.Add(newEntity);
        }

        /// <summary>
        /// 按现有顺序从1开始重新编号
        /// </summary>
        public static void ReSortCollection(ICollection<ResumeEducation> collection)
        {
            var sortOrder = (byte)1;
            // ToList fixes the sorted order before the counter assigns 1, 2, 3 and so on, so
            // renumbering does not change the order being walked; equal SortOrders keep their
            // collection order.
            collection.OrderBy(e => e.SortOrder).ToList().ForEach(e => e.SortOrder = sortOrder++);
        }

        # region language
        /// <summary>
        /// 重新排序后，将新项追加到集合末尾
        /// </summary>
        /// <param name="collection">集合的拷贝</param>
        public static void AddToCollection(ICollection<ResumeLanguage> collection, ResumeLanguage newEntity)
        {
            // Same steps as the education overload: renumber from 1, then append with Count + 1.
            ReSortCollection(collection);

            newEntity.SortOrder = Convert.ToByte(collection.Count + 1);
            collection.Add(newEntity);
        }
        /// <summary>
        /// 按现有顺序从1开始重新编号
        /// </summary>
        public static void ReSortCollection(ICollection<ResumeLanguage> collection)
        {
            var sortOrder = (byte)1;
            // Walks a sorted copy and assigns consecutive numbers starting at 1.
            collection.OrderBy(e => e.SortOrder).ToList().ForEach(e => e.SortOrder = sortOrder++);
        }
        #endregion


        /// <summary>
        /// 添加共享的项目经验
        /// </summary>
        public string AddProExp(ResumeProjectExperience pro)
        {
            // ProExpCheck runs before RecordTime is set and the item is added; the item is added
            // whatever message Check later returns.
            pro.ProExpCheck();
            pro.RecordTime = DateTime.Now;
            ResumeProjectExperiences.Add(pro);
            ResumeProjectExperiences.ResetSordOrders();

            // The caller gets Check's message, and the experience stays in the collection even
            // when that message is not empty.
            return pro.Check();
        }
        public bool UpdateProExp(ResumeProjectExperience pro)
        {
            // Expects pro to be in ResumeProjectExperiences already and does not add it; the
            // result is always true.
            pro.ProExpCheck();
            ResumeProjectExperiences.ResetSordOrders();

            return true;
        }
        public ProjectExperience DeleProExp(ResumeProjectExperience obj)
        {
            // Returns the object that was removed; ResetSordOrders runs on what remains.
            ResumeProjectExperiences.Remove(obj);
            ResumeProjectExperiences.ResetSordOrders();
            return obj;
        }

        public void AddLang(ResumeLanguage item)
        {
            // Uses the count before adding, so the first language gets SortOrder 0, unlike
            // AddToCollection, which starts at 1.
            item.SortOrder = (byte)Languages.Count;
            Languages.Add(item);
        }

        public void AddCertificate(ResumeCertificate item)
        {
            // Same count-before-adding rule: the first certificate gets 0.
            item.CertificateSortOrder = (byte)ResumeCertificates.Count;
            ResumeCertificates.Add(item);
        }
        /// <summary>
        /// 论文
        /// </summary>
        public void AddPaper(ResumePaper item)
        {
            // Adds with no sort field set and no renumbering.
            ResumePapers.Add(item);
        }

        /// <summary>
        /// 附加信息
        /// </summary>
        public void AddAdditionaInfo(ResumeAdditionaInfo item)
        {
            // Adds with no sort field set and no renumbering.
            ResumeAdditionaInfoes.Add(item);
        }

        /// <summary>
        /// 综合检查简历各项信息是否合法。
        /// 检查项包括，基本信息、所有工作经验、所有项目经验和所有教育经历是否合法
        /// </summary>
        public string CheckAll()
        {
            string outstring = string.Empty;
            // Checks run in a fixed order and the first non-empty message is returned, so later
            // sections are not checked once an earlier one fails.
            outstring = CheckBaseInfo();
            if (!string.IsNullOrEmpty(outstring))
            {
                return outstring;
            }
            outstring = CheckExp();
            if (!string.IsNullOrEmpty(outstring))
            {
                return outstring;
            }
            outstring = CheckProExp();
            if (!string.IsNullOrEmpty(outstring))
            {
                return outstring;
            }
            outstring = CheckEduExp();
            if (!string.IsNullOrEmpty(outstring))
            {
                return outstring;
            }
            // Reached only when every check returned null or empty, so it returns that last value,
            // which is null or empty.
            return outstring;
        }

        /// <summary>
        /// 猎头企业 综合检查简历各项信息是否合法。
        /// 检查项包括，基本信息、所有工作经验、所有项目经验和所有教育经历是否合法
        /// </summary>
        public string PersonnelAllCheck()
        {
            string outstring = string.Empty;
            // Same chain as CheckAll except that PersonnelValidate replaces CheckBaseInfo as the
            // first step.
            outstring = PersonnelValidate();//猎头企业基本验证
            if (!string.IsNullOrEmpty(outstring))
            {
                return outstring;
            }
            outstring = CheckExp();
            if (!string.IsNullOrEmpty(outstring))
            {
                return outstring;
            }
            outstring = CheckProExp();
            if (!string.IsNullOrEmpty(outstring))
            {
                return outstring;
            }
            outstring = CheckEduExp();
            if (!string.IsNullOrEmpty(outstring))
            {
                return outstring;
            }
            return outstring;
        }
        
        /// <summary>
        /// 验证简历中的基本信息是否合法
        /// </summary>
        public string CheckBaseInfo()
        {
            // Each predicate states the failing case and is paired with the message for it;
            // ErrorMessageString from the Validator is returned. A WorkStatusId of "0" triggers
            // the work-status message, and the source-code rule applies only to Telnono resumes.
            return new Validator<Resume>(this)
          .Validate(s => string.IsNullOrEmpty(this.Name), "请输入姓名！")
          .Validate(s => !string.IsNullOrEmpty(this.Name) && this.Name.Length > 50, "姓名必须50字符以内！")         
          .Validate(s => string.IsNullOrEmpty(this.LiveLocationText), "请选择居住地址！")
          .Validate(s => string.IsNullOrEmpty(s.MobileNumber), "请输入手机号码并制定默认号码")
          .Validate(s => !string.IsNullOrEmpty(s.MobileNumber) && !RegexHelper.IsTelephone(s.MobileNumber), "请输入有效手机号！")
          .Validate(s => string.IsNullOrEmpty(s.Email), "请输入邮箱并制定默认邮箱！")
          .Validate(s => !string.IsNullOrEmpty(s.Email) && !s.Email.Contains("@"), "请输入有效邮箱！")
          .Validate(s => this.WorkStatusId == "0", "请输入工作状态！")
          .Validate(s => s.Source == ResumeSource.Telnono && !string.IsNullOrEmpty(s.ResumeSourceCode) && (s.ResumeSourceCode.Length > 50 || s.ResumeSourceCode.Length == 0), "请输入简历来源！").ErrorMessageString;
        }



    }
}
