/*
 * Extension methods over a ResumeError query treat rows with IsRedundant false as valid and answer
 * whether a resume already has a given error. SetResumeErrorRedundant flags a later duplicate of
 * the same resume and error code. ResumeError.Create builds a new row from a resume, a staff user,
 * a byte error code and a time.
 */
using System;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public static class ResumeErrorExtend
    {
        /// <summary>
        /// The base filter that every other method here builds on.
        /// </summary>
        public static IQueryable<ResumeError> ValidResumeErrors(this IQueryable<ResumeError> query)
        {
            return query.Where(s => s.IsRedundant == false);
        }
        /// <summary>
        /// Adds a match on resume and error code to the valid-only filter.
        /// </summary>
        public static IQueryable<ResumeError> ValidResumeErrors(this IQueryable<ResumeError> query, int resumeId, int errorId)
        {
            return ValidResumeErrors(query).Where(s => s.ResumeId == resumeId && s.ErrorId == errorId);
        }
        /// <summary>
        /// True when at least one non-redundant row exists for this resume and error code.
        /// </summary>
        public static bool IsExistResumeError(this IQueryable<ResumeError> query, int resumeId, int errorId)
        {
            return ValidResumeErrors(query, resumeId, errorId).Any();
        }
        /// <summary>
        /// Marks the given object redundant when a valid row with a smaller Id exists for the
        /// resumeId and errorId arguments, which are not read from resumeError itself. Example:
        /// valid Ids 5 and 9 exist; passing Id 9 gives true and sets the flag, while passing Id 5
        /// gives false. Only the in-memory object changes.
        /// </summary>
        public static bool SetResumeErrorRedundant(this IQueryable<ResumeError> query, int resumeId, int errorId, ResumeError resumeError)
        {
            if (ValidResumeErrors(query, resumeId, errorId).Any(s => s.Id < resumeError.Id))
            {
                resumeError.IsRedundant = true;
                return true;
            }
            return false;
        }
    }


    public class ResumeError
    {
        /// <summary>
        /// Byte codes stored in ErrorId, running 1 to 7.
        /// </summary>
        public const byte DianhuaShixiao = 1;
        public const byte YihuanGongsi = 2;
        public const byte YizhuanHangye = 3;
        public const byte YihuanZhineng = 4;
        public const byte Email = 5;
        public const byte Name = 6;
        public const byte DianhuaBiangeng = 7;

        /// <summary>
        /// Every new row starts as valid under the extension filters.
        /// </summary>
        public ResumeError()
        {
            this.IsRedundant = false;
        }

        #region properties

        public int ResumeId { get; set; }

        public byte ErrorId { get; set; }

        public System.DateTime Time { get; set; }

        public Nullable<int> CreaterId { get; set; }

        public bool IsRedundant { get; set; }

        public int Id { get; set; }

        #endregion properties

        #region nav

        public virtual Resume Resume { get; set; }

        public virtual Staff Staff { get; set; }

        #endregion nav

        #region extend

        /// <summary>
        /// Sets only Time, Resume, ErrorId and Staff. ResumeId, CreaterId and Id keep their
        /// defaults, and IsRedundant is false from the constructor.
        /// </summary>
        public static ResumeError Create(Resume resume, Staff user, byte errorId, DateTime dateTime)
        {
            return new ResumeError
            {
                Time = dateTime,
                Resume = resume,
                ErrorId = errorId,
                Staff = user
            };
        }

        #endregion extend
    }
}
