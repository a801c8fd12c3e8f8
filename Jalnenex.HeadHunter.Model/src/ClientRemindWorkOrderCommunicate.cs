/*
 * One contact event under a work-order feedback, linking the feedback through FeekBackId, a client
 * contact and a call evaluation. Its edit and effectiveness flags are held as ints.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientRemindWorkOrderCommunicate
    {
        public int Id { get; set; }
        public int FeekBackId { get; set; }
        public int ContactId { get; set; }
        public int Type { get; set; }
        public int CallEvaluationId { get; set; }
        public int IsEdit { get; set; }
        public int IsEffecitive { get; set; }

        public virtual CallEvaluation CallEvaluation { get; set; }
        public virtual ClientContact Client_Contact { get; set; }
        public virtual ClientRemindWorkOrderFeedback ClientRemindWorkOrderFeedback { get; set; }
    }
}
