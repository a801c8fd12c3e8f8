/*
 * Records a score change for a staff member against an item of data identified by an id and a
 * numeric data type, and maps data types to view paths. Both constructors stamp CreatedTime with
 * local time. GetDataUrlType and GetDataUrl classify the same type codes: the resume group yields
 * 1 and a resume view path, and the job group yields 2 and a job view path. ResumeUrl and JobUrl
 * list those same codes as separate static lists that the switches do not read.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ScoreLog
    {
        public ScoreLog()
        {
            this.CreatedTime = DateTime.Now;
        }

        /// <summary>
        /// The dateType argument fills DataType. recordNumber defaults to an empty string but
        /// remark defaults to null, so Remarks stays null unless one is given.
        /// </summary>
        public ScoreLog(int dataId, int dateType, decimal score, int scoreType, int staffId, string recordNumber = "", string remark = null)
        {
            this.DataId = dataId;
            this.DataType = dateType;
            this.Score = score;
            this.ScoreType = scoreType;
            this.StaffId = staffId;
            this.RecordNumber = recordNumber;
            this.CreatedTime = DateTime.Now;
            this.Remarks = remark;
        }

        /// <summary>
        /// Returns 1 for the resume codes, 2 for 2000 and 2001, and 0 for anything else. That
        /// includes 7001, for which GetDataUrl still builds a client file path.
        /// </summary>
        public static int GetDataUrlType(int dataType)
        {
            switch (dataType)
            {
                case 300:
                case 306:
                case 307:
                case 308:
                case 309:
                case 310:
                case 311:
                case 312:
                case 313:
                case 501:
                case 502:
                case 504:
                case 1000:
                case 1001:
                case 1002:
                case 1003:
                case 1004:
                case 1005:
                case 1006:
                case 1007:
                case 1008:
                case 1009:
                case 1010:
                case 1011:
                case 1012:
                case 6000:
                case 6001:
                case 6002:
                case 6003:
                    return 1;
                case 2000:
                case 2001:
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Builds a site-relative path that puts dataId into the id query value; for example, type
        /// 2000 with id 42 yields the job view path ending in id=42. Unknown types give an empty
        /// string.
        /// </summary>
        public static string GetDataUrl(int dataId, int dataType)
        {
            switch (dataType)
            {
                case 300:
                case 306:
                case 307:
                case 308:
                case 309:
                case 310:
                case 311:
                case 312:
                case 313:
                case 501:
                case 502:
                case 504:
                case 1000:
                case 1001:
                case 1002:
                case 1003:
                case 1004:
                case 1005:
                case 1006:
                case 1007:
                case 1008:
                case 1009:
                case 1010:
                case 1011:
                case 1012:
                case 6000:
                case 6001:
                case 6002:
                case 6003:
                    return String.Format("/resume/viewresume?id={0}&showdlg=1", dataId);
                case 2000:
                case 2001:
                    return String.Format("/apps/viewjob2.aspx?id={0}", dataId);
                case 7001:
                    return String.Format("/client/ClientFileDetail?editType=detail&id={0}", dataId);
                default:
                    return String.Empty;
            }
        }

        public int ScoreLogId { get; set; }

        public int DataId { get; set; }

        public int DataType { get; set; }

        public int ScoreType { get; set; }

        public decimal Score { get; set; }

        public int StaffId { get; set; }

        /// <summary>
        /// Nullable, although both constructors set it.
        /// </summary>
        public DateTime? CreatedTime { get; set; }

        public string RecordNumber { get; set; }

        public string Remarks { get; set; }

        public virtual Staff Staff { get; set; }

        /// <summary>
        /// Holds the same 29 codes as the resume case in both switches, in a different order. It is
        /// a mutable static list, so changing it does not affect the switches, and the two must be
        /// kept in step by hand.
        /// </summary>
        public static List<int> ResumeUrl = new List<int> { 
        300, 308, 309, 310, 311, 312, 313, 306, 307,
        1000, 1001, 1002, 1003, 1004, 1005, 1006, 1007, 1008, 1009, 1010, 1011, 1012,
        501, 504, 502,
        6000, 6001, 6002, 6003
         };

        /// <summary>
        /// Matches the job case, 2000 and 2001, in both switches and has the same independence from
        /// them.
        /// </summary>
        public static List<int> JobUrl = new List<int> { 
        2000,
        2001,
         };
    }
}
