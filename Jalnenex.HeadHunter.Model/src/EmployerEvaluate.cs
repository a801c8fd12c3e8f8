/*
 * Holds an employer's evaluation tied to a confirm letter: three integer levels, free text, and
 * relation rows that link it to EmployerEvaluateOption entries.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System.Collections.Generic;

    public class EmployerEvaluate
    {
        /// <summary>
        /// The relation set starts empty, so option rows can be added to a new evaluation without a
        /// null check on the collection.
        /// </summary>
        public EmployerEvaluate()
        {
            this.EmployerEvaluateOptionRelations = new HashSet<EmployerEvaluateOptionRelation>();
        }


        public int Id { get; set; }

        public int ConfirmLetterId { get; set; }

        public int ResumeQualityLevel { get; set; }

        public int CommunicateLevel { get; set; }

        public int ServiceLevel { get; set; }

        public string EvaluateContent { get; set; }

        public virtual ICollection<EmployerEvaluateOptionRelation> EmployerEvaluateOptionRelations { get; set; }
        public virtual EmployerConfirmLetter EmployerConfirmLetter { get; set; }
        /// <summary>
        /// 评价项（EmployerEvaluateOptionRelation.OptionId）
        /// </summary>
        public enum EvaluateOptionIdEnum
        {
            /// <summary>
            /// 推荐简历质量
            /// </summary>
            SendResumeQuality = 1,
            /// <summary>
            /// 沟通
            /// </summary>
            Communication = 2,
            /// <summary>
            /// 服务
            /// </summary>
            Service = 3
        }
    }
}
