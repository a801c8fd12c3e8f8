/*
 * Holds one row of a personal target under a target identified by GenerateTargetId: a task name,
 * the planned amount and the completed amount, ordered by RowNumber.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 绩效个人目标实体类
    /// </summary>
    public class GeneratePersonalTarget
    {
        public GeneratePersonalTarget () { }

        public GeneratePersonalTarget(int generateTargetId, int rowNumber, string taskName, decimal taskNumber)
        {
            GenerateTargetId = generateTargetId;
            RowNumber = rowNumber;
            TaskName = taskName;
            TaskNumber = taskNumber;
            // Progress starts at zero. TaskNumber is stored as given, with no check that it is
            // positive or that RowNumber is unique.
            CompleteNumber = 0;
        }

        /// <summary>
        /// 绩效个人目标Id
        /// </summary>
        public  int      Id              { get; set; }
        /// <summary>
        /// 团体绩效目标Id
        /// </summary>
        public  int      GenerateTargetId       { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        public  int      RowNumber       { get; set; }
        /// <summary>
        /// 任务名称
        /// </summary>
        public  string   TaskName        { get; set; }
        /// <summary>
        /// 任务量
        /// </summary>
        public  decimal  TaskNumber      { get; set; }
        /// <summary>
        /// 完成量
        /// </summary>
        public  decimal  CompleteNumber  { get; set; }
    }
}
