/*
 * Equality comparers for resume child items, usable with LINQ methods such as Distinct or Except
 * that take an IEqualityComparer. Each GetHashCode uses the same fields that its Equals compares,
 * so items judged equal hash alike, and it returns 0 for a null item. None of the Equals methods
 * checks for null, so both arguments must be non-null.
 */
using System.Collections.Generic;


namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Two languages count as the same when their LanguageId matches, whatever their other fields
    /// hold.
    /// </summary>
    public class ResumeLanguageComparer : IEqualityComparer<ResumeLanguage> 
    {
        public bool Equals(ResumeLanguage x, ResumeLanguage y) 
        {
            return x.LanguageId== y.LanguageId;
        }

        public int GetHashCode(ResumeLanguage obj) 
        {
            if (obj == null) return 0;
            return obj.LanguageId.GetHashCode();
        }
    }
    public class ResumeExperienceComparer : IEqualityComparer<ResumeExperience>
    {
        public bool Equals(ResumeExperience x, ResumeExperience y)
        {
            // Two experiences match only when all five fields match; strings compare by value with
            // ==, so a single extra space makes them differ.
            return x.IsCurrent == y.IsCurrent
                       && x.DateFrom == y.DateFrom
                       && x.DateTo == y.DateTo
                       && x.Company == y.Company
                       && x.JobTitle == y.JobTitle;
        }

        public int GetHashCode(ResumeExperience obj)
        {
            if (obj == null) return 0;

            // Example: Company "A", JobTitle "Dev" and IsCurrent false give a key starting
            // "A-Dev-False-", followed by the two dates as formatted by the current culture; a
            // null field becomes an empty segment.
            return string.Format("{0}-{1}-{2}-{3}-{4}",
                obj.Company,
                obj.JobTitle,
                obj.IsCurrent,
                obj.DateFrom,
                obj.DateTo
                ).GetHashCode();
        }
    }
    public class ResumeProjectExperienceComparer : IEqualityComparer<ResumeProjectExperience>
    {
        public bool Equals(ResumeProjectExperience x, ResumeProjectExperience y)
        {
            // Projects match on name, current flag and both dates; any other fields are ignored.
            return x.ProjectName == y.ProjectName
                       && x.IsCurrent == y.IsCurrent
                       && x.DateFrom == y.DateFrom
                       && x.DateTo == y.DateTo;                   
        }

        public int GetHashCode(ResumeProjectExperience obj)
        {
            if (obj == null) return 0;

            return string.Format("{0}-{1}-{2}-{3}",
                obj.ProjectName,
                obj.IsCurrent,
                obj.DateFrom,
                obj.DateTo).GetHashCode();
        }
    }
    public  class ResumeEducationComparer : IEqualityComparer<ResumeEducation>
    {
        public bool Equals(ResumeEducation x, ResumeEducation y)
        {
            // Reads EducationLevel.EducationLevel on both sides, so each item must have a non-null
            // EducationLevel reference, and GetHashCode needs the same.
            return  x.DateTo == y.DateTo
                       && x.DateFrom == y.DateFrom
                       && x.IsCurrent == y.IsCurrent
                       && x.Institution == y.Institution
                       && x.EducationLevel.EducationLevel == y.EducationLevel.EducationLevel
                       && x.StudyField == y.StudyField;
        }

        public int GetHashCode(ResumeEducation obj)
        {
            if (obj == null) return 0;
            return string.Format("{0}-{1}-{2}-{3}-{4}-{5}",
                obj.StudyField,
                obj.Institution,
                obj.IsCurrent,
                obj.DateFrom,
                obj.DateTo,
                obj.EducationLevel.EducationLevel
                ).GetHashCode();
        }
    }
    public  class ResumeEmailComparer : IEqualityComparer<ResumeEmail>
    {
        public bool Equals(ResumeEmail x, ResumeEmail y)
        {
            return x.Email == y.Email;
        }

        public int GetHashCode(ResumeEmail obj)
        {
            if (obj == null) return 0;
            // Hashes the address alone, matching Equals, so items that differ only in other fields
            // compare equal.
            return obj.Email.GetHashCode();
        }
    }
    public  class ResumeMobileComparer : IEqualityComparer<ResumeMobileNumber>
    {
        public bool Equals(ResumeMobileNumber x, ResumeMobileNumber y)
        {
            return x.MobileNumber == y.MobileNumber;
        }

        public int GetHashCode(ResumeMobileNumber obj)
        {
            if (obj == null) return 0;
            return obj.MobileNumber.GetHashCode();
        }
    }
    public  class ResumeCertificateComparer : IEqualityComparer<ResumeCertificate>
    {
        /// <summary>
        /// Certificates, papers and additional info all match by Id alone, ignoring their content.
        /// </summary>
        public bool Equals(ResumeCertificate x, ResumeCertificate y)
        {
            return x.Id == y.Id;
        }

        public int GetHashCode(ResumeCertificate obj)
        {
            if (obj == null) return 0;
            return obj.Id.GetHashCode();
        }
    }
    public class ResumePaperComparer : IEqualityComparer<ResumePaper>
    {
        public bool Equals(ResumePaper x, ResumePaper y)
        {
            return x.Id == y.Id;
        }

        public int GetHashCode(ResumePaper obj)
        {
            if (obj == null) return 0;
            return obj.Id.GetHashCode();
        }
    }
    public class ResumeAdditionaInfoComparer : IEqualityComparer<ResumeAdditionaInfo>
    {
        public bool Equals(ResumeAdditionaInfo x, ResumeAdditionaInfo y)
        {
            return x.Id == y.Id;
        }

        public int GetHashCode(ResumeAdditionaInfo obj)
        {
            if (obj == null) return 0;
            return obj.Id.GetHashCode();
        }
    }
}
