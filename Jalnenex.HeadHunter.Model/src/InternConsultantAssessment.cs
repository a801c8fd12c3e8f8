/*
 * Holds an intern consultant's monthly assessment scores and merges incoming income, hiring and
 * Qianyue detail records into the assessment's three detail collections. Each detail kind has
 * three merge methods. The ...2 methods append a copy of every incoming item. The ...1 methods
 * append copies only of items with no Equals match among the existing details, and return the
 * existing details the input lacks. The unsuffixed methods change nothing and return a
 * DateChangeClass whose AddList and DeleteList describe that same difference. Every copy takes the
 * Id this assessment holds at call time as its AssessmentId.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 内部顾问月考核成绩表
    /// </summary>
    public class InternConsultantAssessment : Assessment
    {
        /// <summary>
        /// The score and count fields are nullable, so null stays distinct from a recorded zero.
        /// </summary>
        public decimal? PerformanceAmount { get; set; }

        public decimal? PerformanceScore { get; set; }

        public decimal? PerformanceJigeAmount { get; set; }

        public decimal? PerformanceDabiaoAmount { get; set; }

        public int? KehuMianshiTotal { get; set; }

        public decimal? KehuMianshiScore { get; set; }

        public int? MianshiJigeNumber { get; set; }

        public int? MianshiDabiaoNumber { get; set; }

        public int? QianyueTotal { get; set; }

        public decimal? QianyueScore { get; set; }

        public int? RuzhiTotal { get; set; }

        public decimal? RuzhiScore { get; set; }

        public int? ICResumeScore { get; set; }

        public int? ICDabiaoResumeTotal { get; set; }

        /// <summary>
        /// These are compile-time constants, so other assemblies that read them keep the value they
        /// were compiled against until they are rebuilt.
        /// </summary>
        public const int RuzhiDabiaoNumber = 2;

        public const int QianyueDabiaoNumber = 2;



        /// <summary>
        /// Appends a new IncomeAssessmentDetail for each incoming item, copying its fields and
        /// setting AssessmentId to this.Id. There is no duplicate check, so calling it twice with
        /// the same input adds every item twice. The Any/ToList branch only yields a List so
        /// ForEach can run. An empty input adds nothing, and a null input throws from Any.
        /// </summary>
        public void UpdateIncomeDetails2(ICollection<IncomeAssessmentDetail> newCollection)
        {
            (newCollection.Any()
                ? newCollection.ToList()
                : new List<IncomeAssessmentDetail>()).ForEach(s =>
                IncomeAssessmentDetails.Add(new IncomeAssessmentDetail
                {
                    AssessmentId = this.Id,
                    ClientId = s.ClientId,
                    ClientName = s.ClientName,
                    JobCandidateId = s.JobCandidateId,
                    JobCandidateName = s.JobCandidateName,
                    IncomeType = s.IncomeType,
                    IncomeAmount = s.IncomeAmount,
                    PerformanceRatio = s.PerformanceRatio,
                    PerformanceAmount = s.PerformanceAmount,
                    StaffId = s.StaffId,
                    StaffName = s.StaffName,
                    CheckerStaffId = s.CheckerStaffId,
                    CheckerStaffName = s.CheckerStaffName,
                    PerformanceDate = s.PerformanceDate
                }));
        }

        /// <summary>
        /// Performs the same unconditional append as UpdateIncomeDetails2 for hiring details,
        /// copying StepStatus in place of the income and performance fields.
        /// </summary>
        public void UpdateHiringDetails2(ICollection<HiringAssessmentDetail> newCollection)
        {
            (newCollection.Any()
                ? newCollection.ToList()
                : new List<HiringAssessmentDetail>()).ForEach(s =>
                HiringAssessmentDetails.Add(new HiringAssessmentDetail
                {
                    AssessmentId = this.Id,
                    ClientId = s.ClientId,
                    ClientName = s.ClientName,
                    JobCandidateId = s.JobCandidateId,
                    JobCandidateName = s.JobCandidateName,
                    StepStatus = s.StepStatus,
                    StaffId = s.StaffId,
                    StaffName = s.StaffName,
                    CheckerStaffId = s.CheckerStaffId,
                    CheckerStaffName = s.CheckerStaffName,
                    PerformanceDate = s.PerformanceDate
                }));
        }

        /// <summary>
        /// Performs the same unconditional append for Qianyue details. Only ClientName, the staff
        /// and checker fields, PerformanceDate, Client and ClientStatus are copied, so no ClientId
        /// is set on the copy.
        /// </summary>
        public void UpdateQianyueDetails2(ICollection<QianyueAssessmentDetail> newCollection)
        {
            (newCollection.Any()
                ? newCollection.ToList()
                : new List<QianyueAssessmentDetail>()).ForEach(s =>
                QianyueAssessmentDetails.Add(new QianyueAssessmentDetail
                {
                    AssessmentId = this.Id,
                    ClientName = s.ClientName,
                    StaffId = s.StaffId,
                    StaffName = s.StaffName,
                    CheckerStaffId = s.CheckerStaffId,
                    CheckerStaffName = s.CheckerStaffName,
                    PerformanceDate = s.PerformanceDate,
                    Client = s.Client,
                    ClientStatus = s.ClientStatus
                }));
        }

        /// <summary>
        /// Merges incoming income details into IncomeAssessmentDetails and returns the existing
        /// details the input no longer contains, matching by the detail type's Equals. Example:
        /// with existing {A, B} and input {B, C}, a copy of C is appended and the result is [A]. An
        /// empty input appends nothing and returns every existing detail.
        /// </summary>
        public List<IncomeAssessmentDetail> UpdateIncomeDetails1(ICollection<IncomeAssessmentDetail> collection)
        {
            // newColl is the input as a list, or empty when the input has no items; the final
            // removal check compares against it.
            var newColl = new List<IncomeAssessmentDetail>();
            if (collection.Any()) newColl = collection.ToList();

            var incomeAssessmentDetails = new List<IncomeAssessmentDetail>();
            // The snapshot is taken before any append, so the copies added in the loop never
            // appear in the returned list and are not matched against later input items.
            if (IncomeAssessmentDetails.Any()) incomeAssessmentDetails = IncomeAssessmentDetails.ToList();

            foreach (var s in collection)
            {

                // The snapshot is not updated inside the loop, so an item that appears twice in
                // the input and is absent from the snapshot is appended twice.
                if (incomeAssessmentDetails.FirstOrDefault(a => a.Equals(s)) == null)
                {
                    // A fresh entity carrying this assessment's Id is added, not the incoming
                    // object itself.
                    IncomeAssessmentDetails.Add(new IncomeAssessmentDetail
                    {
                        AssessmentId = this.Id,
                        ClientId = s.ClientId,
                        ClientName = s.ClientName,
                        JobCandidateId = s.JobCandidateId,
                        JobCandidateName = s.JobCandidateName,
                        IncomeType = s.IncomeType,
                        IncomeAmount = s.IncomeAmount,
                        PerformanceRatio = s.PerformanceRatio,
                        PerformanceAmount = s.PerformanceAmount,
                        StaffId = s.StaffId,
                        StaffName = s.StaffName,
                        CheckerStaffId = s.CheckerStaffId,
                        CheckerStaffName = s.CheckerStaffName,
                        PerformanceDate = s.PerformanceDate
                    });
                }
            }
            // These are existing items with no Equals match in the input. They are returned, and
            // this method does not remove them from IncomeAssessmentDetails.
            return incomeAssessmentDetails.Where(va => !newColl.Any(a => a.Equals(va))).ToList();
        }

        /// <summary>
        /// Applies the same merge as UpdateIncomeDetails1 to HiringAssessmentDetails, with the same
        /// snapshot, duplicate-input and empty-input behaviour.
        /// </summary>
        public List<HiringAssessmentDetail> UpdateHiringDetails1(ICollection<HiringAssessmentDetail> collection)
        {
            var newColl = new List<HiringAssessmentDetail>();
            if (collection.Any()) newColl = collection.ToList();

            var hiringAssessmentDetails = new List<HiringAssessmentDetail>();
            if (HiringAssessmentDetails.Any()) hiringAssessmentDetails = HiringAssessmentDetails.ToList();

            foreach (var s in collection)
            {
                if (hiringAssessmentDetails.FirstOrDefault(a => a.Equals(s)) == null)
                {
                    HiringAssessmentDetails.Add(new HiringAssessmentDetail
                    {
                        AssessmentId = this.Id,
                        ClientId = s.ClientId,
                        ClientName = s.ClientName,
                        JobCandidateId = s.JobCandidateId,
                        JobCandidateName = s.JobCandidateName,
                        StepStatus = s.StepStatus,
                        StaffId = s.StaffId,
                        StaffName = s.StaffName,
                        CheckerStaffId = s.CheckerStaffId,
                        CheckerStaffName = s.CheckerStaffName,
                        PerformanceDate = s.PerformanceDate
                    });
                }
            }
            // The returned objects are the instances still held in HiringAssessmentDetails, not
            // copies.
            return hiringAssessmentDetails.Where(va => !newColl.Any(a => a.Equals(va))).ToList();
        }

        /// <summary>
        /// Same merge for QianyueAssessmentDetails.
        /// </summary>
        public List<QianyueAssessmentDetail> UpdateQianyueDetails1(ICollection<QianyueAssessmentDetail> collection)
        {
            var newColl = new List<QianyueAssessmentDetail>();
            if (collection.Any()) newColl = collection.ToList();

            var qianyueAssessmentDetails = new List<QianyueAssessmentDetail>();
            if (QianyueAssessmentDetails.Any()) qianyueAssessmentDetails = QianyueAssessmentDetails.ToList();

            foreach (var s in collection)
            {

                if (qianyueAssessmentDetails.FirstOrDefault(a => a.Equals(s)) == null)
                {
                    QianyueAssessmentDetails.Add(new QianyueAssessmentDetail
                    {
                        AssessmentId = this.Id,
                        ClientName = s.ClientName,
                        StaffId = s.StaffId,
                        StaffName = s.StaffName,
                        CheckerStaffId = s.CheckerStaffId,
                        CheckerStaffName = s.CheckerStaffName,
                        PerformanceDate = s.PerformanceDate,
                        Client = s.Client,
                        ClientStatus = s.ClientStatus
                    });
                }
            }
            // Returns the snapshot entries missing from the input, left in place in
            // QianyueAssessmentDetails.
            return qianyueAssessmentDetails.Where(va => !newColl.Any(a => a.Equals(va))).ToList();
        }

        /// <summary>
        /// Computes the difference between IncomeAssessmentDetails and the input without changing
        /// either. AddList gets a fresh copy, stamped with this Id, of each input item that has no
        /// Equals match among the existing details. DeleteList gets each existing detail that has
        /// no match in the input. Example: existing {A, B} and input {B, C} give AddList [copy of
        /// C] and DeleteList [A]. An input matching the existing set gives two empty lists.
        /// </summary>
        public DateChangeClass<IncomeAssessmentDetail> UpdateIncomeDetails(ICollection<IncomeAssessmentDetail> collection)
        {
            // Both lists are created up front, so the result carries empty lists rather than null
            // when nothing changes.
            var dateChangeClass = new DateChangeClass<IncomeAssessmentDetail>
            {
                AddList = new List<IncomeAssessmentDetail>()
                ,
                DeleteList = new List<IncomeAssessmentDetail>()
                
            };
            var newColl = new List<IncomeAssessmentDetail>();
            if (collection.Any()) newColl = collection.ToList();

            var incomeAssessmentDetails = new List<IncomeAssessmentDetail>();
            if (IncomeAssessmentDetails.Any()) incomeAssessmentDetails = IncomeAssessmentDetails.ToList();

            foreach (var s in collection)
            {

                // Input duplicates absent from the existing set each produce their own AddList
                // entry.
                if (incomeAssessmentDetails.FirstOrDefault(a => a.Equals(s)) == null)
                {
                    dateChangeClass.AddList.Add(new IncomeAssessmentDetail
                    {
                        AssessmentId = this.Id,
                        ClientId = s.ClientId,
                        ClientName = s.ClientName,
                        JobCandidateId = s.JobCandidateId,
                        JobCandidateName = s.JobCandidateName,
                        IncomeType = s.IncomeType,
                        IncomeAmount = s.IncomeAmount,
                        PerformanceRatio = s.PerformanceRatio,
                        PerformanceAmount = s.PerformanceAmount,
                        StaffId = s.StaffId,
                        StaffName = s.StaffName,
                        CheckerStaffId = s.CheckerStaffId,
                        CheckerStaffName = s.CheckerStaffName,
                        PerformanceDate = s.PerformanceDate
                    });

                }
            }
            incomeAssessmentDetails.ForEach(s =>
            {
                if (!newColl.Any(a => a.Equals(s)))
                {
                    // The existing object itself is listed, the same instance held in
                    // IncomeAssessmentDetails, not a copy.
                    dateChangeClass.DeleteList.Add(s);
                }
            });
            return dateChangeClass;
        }

        /// <summary>
        /// Performs the same add/delete computation as UpdateIncomeDetails for
        /// QianyueAssessmentDetails. AddList copies carry ClientName, Client and ClientStatus but
        /// no ClientId.
        /// </summary>
        public DateChangeClass<QianyueAssessmentDetail> UpdateQianyueDetails(ICollection<QianyueAssessmentDetail> collection)
        {
            var dateChangeClass = new DateChangeClass<QianyueAssessmentDetail>
            {
                AddList = new List<QianyueAssessmentDetail>()
                ,
                DeleteList = new List<QianyueAssessmentDetail>()
            };
            var newColl = new List<QianyueAssessmentDetail>();
            if (collection.Any()) newColl = collection.ToList();

            var qianyueAssessmentDetails = new List<QianyueAssessmentDetail>();
            if (QianyueAssessmentDetails.Any()) qianyueAssessmentDetails = QianyueAssessmentDetails.ToList();

            foreach (var s in collection)
            {

                if (qianyueAssessmentDetails.FirstOrDefault(a => a.Equals(s)) == null)
                {
                    dateChangeClass.AddList.Add(new QianyueAssessmentDetail
                    {
                        AssessmentId = this.Id,
                        ClientName = s.ClientName,
                        StaffId = s.StaffId,
                        StaffName = s.StaffName,
                        CheckerStaffId = s.CheckerStaffId,
                        CheckerStaffName = s.CheckerStaffName,
                        PerformanceDate = s.PerformanceDate,
                        Client = s.Client,
                        ClientStatus = s.ClientStatus
                    });
                }
            }
            qianyueAssessmentDetails.ForEach(s =>
           {
               if (!newColl.Any(a => a.Equals(s)))
               {
                   dateChangeClass.DeleteList.Add(s);
               }
           });
            return dateChangeClass;
        }


        /// <summary>
        /// Performs the same add/delete computation for HiringAssessmentDetails. The entity's
        /// collection is left untouched, and DeleteList holds the existing instances.
        /// </summary>
        public DateChangeClass<HiringAssessmentDetail> UpdateHiringDetails(ICollection<HiringAssessmentDetail> collection)
        {
            var dateChangeClass = new DateChangeClass<HiringAssessmentDetail>
            {
                AddList = new List<HiringAssessmentDetail>()
                ,
                DeleteList = new List<HiringAssessmentDetail>()
            };
            var newColl = new List<HiringAssessmentDetail>();
            if (collection.Any()) newColl = collection.ToList();

            var hiringAssessmentDetails = new List<HiringAssessmentDetail>();
            if (HiringAssessmentDetails.Any()) hiringAssessmentDetails = HiringAssessmentDetails.ToList();

            foreach (var s in collection)
            {

                if (hiringAssessmentDetails.FirstOrDefault(a => a.Equals(s)) == null)
                {
                    dateChangeClass.AddList.Add(new HiringAssessmentDetail
                    {
                        AssessmentId = this.Id,
                        ClientId = s.ClientId,
                        ClientName = s.ClientName,
                        JobCandidateId = s.JobCandidateId,
                        JobCandidateName = s.JobCandidateName,
                        StepStatus = s.StepStatus,
                        StaffId = s.StaffId,
                        StaffName = s.StaffName,
                        CheckerStaffId = s.CheckerStaffId,
                        CheckerStaffName = s.CheckerStaffName,
                        PerformanceDate = s.PerformanceDate
                    });
                }
            }
            // With an empty input, newColl is empty, so every existing hiring detail lands in
            // DeleteList.
            hiringAssessmentDetails.ForEach(s =>
            {
                if (!newColl.Any(a => a.Equals(s)))
                {
                    dateChangeClass.DeleteList.Add(s);
                }
            });
            return dateChangeClass;
        }

    }
}
