/*
 * Logs a resume error as a Log entry. CreateNew copies the error's staff, time, resume and code
 * into it.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ResumeErrorLog : Log
    {
        public ResumeErrorLog() : base() { }
        public ResumeErrorLog(Jalnenex.HeadHunter.Model.Staff user) : base(user) { }



        /// <summary>
        /// The author is entity.Staff, and CreatedTime takes the error's Time rather than the
        /// current time. A null entity throws.
        /// </summary>
        public static ResumeErrorLog CreateNew(Jalnenex.HeadHunter.Model.ResumeError entity)
        {
            var log = new ResumeErrorLog(entity.Staff);
            log.CreatedTime = entity.Time;
            log.Resume = entity.Resume;
            log.ErrorId = entity.ErrorId;
            return log;
        }


        #region properties

        public int ResumeId { get; set; }

        /// <summary>
        /// A short, so it holds every byte ErrorId value through an implicit widening.
        /// </summary>
        public short ErrorId { get; set; }


        #endregion properties

        #region nav

        public virtual Resume Resume { get; set; }

        #endregion nav
    }
}
