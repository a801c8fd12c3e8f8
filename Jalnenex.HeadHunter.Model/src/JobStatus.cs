/*
 * Defines job status codes and derives one display code from a main status plus a sub-status.
 * SubSuccess (5) is a sub-status whose text "5" can also be returned as a result. ChangeStatus
 * overrides only for sub-status 1 or 5, and JobStatusDTO also checks the main status.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 职位状态
    /// </summary>
    public static class JobStatus
    {
        //开放中
        public const string Continuing = "1";

        public const int ContinuingInt = 1;

        /// <summary>
        /// Lists the int codes treated as open: plain Continuing (1) and SubSuccess (5).
        /// </summary>
        public static int[] IsContinuingStatus = { 1, 5 };
        //结束中
        public const string JieShu = "2";

        //暂停中
        public const string Paused = "3";
        public const  int PausedInt = 3;
        //关闭
        public const string GuanBi = "4";

        public const int SubSuccess = 5;

        /// <summary>
        /// Holds "1" and "3"; AllowSetContinuing below holds "2", "3" and "4", every status except
        /// Continuing.
        /// </summary>
        public static string[] AllowSetStatus = { Continuing, Paused };

        public static string[] AllowSetContinuing = { JieShu, Paused,GuanBi };
        /// <summary>
        /// The sub-status wins only for 5, giving "5", and for 1, giving "1". Otherwise Status
        /// comes back unchanged, e.g. ("3", 2) gives "3" but ("3", 5) gives "5".
        /// </summary>
        public static string ChangeStatus(string Status, int SubStatusId)
        {
            if (SubStatusId == SubSuccess)
            {
                return SubSuccess.ToString();
            }
            else
                if (SubStatusId == 1)
                {
                    return JobStatus.Continuing;
                }
                else
                { return Status; }
        }
        //媒体2.0 职位招聘状态计算
        public static string JobStatusDTO(int JobDraft, string StatusId, int SubStatusId)
        {


            string MediaStatus = string.Empty;
            // A JobDraft of 0 zeroes both codes without parsing StatusId, so no rule below matches
            // and the result is the empty string. Otherwise int.Parse throws on a null or
            // non-numeric StatusId.
            int jobstatusid = JobDraft == 0 ? 0 : int.Parse(StatusId);

            int jobsubstatusid = JobDraft == 0 ? 0 : SubStatusId;


            // Sub-status 1 yields Continuing whatever the main status is.
            if (jobsubstatusid == 1)
            {
                MediaStatus = JobStatus.Continuing;
                return MediaStatus;
            }

            if (jobstatusid == 2)
            {
                if (jobsubstatusid == 2
                    || jobsubstatusid == 3
                    || jobsubstatusid == 4)
                {
                    MediaStatus = JobStatus.JieShu;
                    return MediaStatus;
                }
            }

            if (jobstatusid == 3)
            {
                if (jobsubstatusid == 2
                   || jobsubstatusid == 3
                   || jobsubstatusid == 4)
                {
                    MediaStatus = JobStatus.Paused;
                    return MediaStatus;
                }
            }

            if (jobstatusid == 4)
            {
                if (jobsubstatusid == 2
                    || jobsubstatusid == 3
                    || jobsubstatusid == 4)
                {
                    MediaStatus = JobStatus.GuanBi;
                    return MediaStatus;
                }


            }

            // For main statuses 2–4, sub-statuses 2 to 5 all keep the main code. Main 1 with sub 5
            // gives "5", and anything else, e.g. (1, "1", 2), returns the empty string.
            if (jobstatusid == 2 && jobsubstatusid == SubSuccess)
            {
                MediaStatus = JobStatus.JieShu;
                return MediaStatus;
            }
            else if (jobstatusid == 3 && jobsubstatusid == SubSuccess)
            {
                MediaStatus = JobStatus.Paused;
                return MediaStatus;
            }
            else if (jobstatusid == 4 && jobsubstatusid == SubSuccess)
            {
                MediaStatus = JobStatus.GuanBi;
                return MediaStatus;
            }
            else if (jobstatusid == 1 && jobsubstatusid == SubSuccess)
            {
                MediaStatus = SubSuccess.ToString();
                return MediaStatus ;
            }

            return MediaStatus;
        }
    }


}
