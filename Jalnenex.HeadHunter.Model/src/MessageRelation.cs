/*
 * Link from a message to a related entity, stored as the entity id in EId, a display text and a
 * string Type code. The static factories each append one or more relations to
 * msg.MessageRelations, which must already be a non-null collection; none of them saves anything.
 * Codes in use: "1" client, "2" job, "3" resume, "4" candidate step, "5" memo kinds, "6"
 * candidate, "9" consultant, and "10", "11" and "12" from the tracking and signing-pool factories.
 * Type is a string, so filters must compare with "5", not 5.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 消息关联
    /// </summary>
    public class MessageRelation
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 消息的ID
        /// </summary>
        public int MessageId { get; set; }

        /// <summary>
        /// 类型
        /// 1. 客户
        /// 2. 职位
        /// 3. 简历
        /// 4. 投递步骤
        /// 5. 猎头记事
        /// 6. 人选
        /// 9. 我的客户 咨询
        /// 10. 跟单客户
        /// 11. 客户待办
        /// </summary>
        public string Type { get; set; }

        #region 静态初始化

        /// <summary>
        /// The Memo, ClientMemo and JobRemark overloads all write Type "5" with an empty Text, so
        /// Type alone does not tell which of the three kinds EId refers to.
        /// </summary>
        public static void CreateMemoMessageRelation(Memo memo, Message msg)
        {
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = memo.Id,
                Text = string.Empty,
                Type = "5"
            });
        }

        public static void CreateMemoMessageRelation(ClientMemo memo, Message msg)
        {
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = memo.Id,
                Text = string.Empty,
                Type = "5"
            });
        }

        public static void CreateMemoMessageRelation(JobRemark memo, Message msg)
        {
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = memo.Id,
                Text = string.Empty,
                Type = "5"
            });
        }

        /// <summary>
        /// Adds the client relation (Type "1", EId ClientId, the client name as Text) and then the
        /// memo relation, in that order; memo must be non-null.
        /// </summary>
        public static void CreateClientMessageRelation(Client client, Message msg, Memo memo)
        {
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = client.ClientId,
                Text = client.Name,
                Type = "1"
            });

            CreateMemoMessageRelation(memo, msg);
        }

        public static void CreateClientMessageRelation(Client client, Message msg, ClientMemo memo)
        {
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = client.ClientId,
                Text = client.Name,
                Type = "1"
            });

            CreateMemoMessageRelation(memo, msg);
        }

        /// <summary>
        /// Client link only, with no memo relation.
        /// </summary>
        public static void CreateClientMessageRelation(Client client, Message msg)
        {
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = client.ClientId,
                Text = client.Name,
                Type = "1"
            });
        }

        /// <summary>
        /// Resume relation with Type "3", followed by the memo relation.
        /// </summary>
        public static void CreateResumeMessageRelation(Resume resume, Message msg, Memo memo)
        {
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = resume.ResumeId,
                Text = resume.Name,
                Type = "3"
            });

            CreateMemoMessageRelation(memo, msg);
        }

        /// <summary>
        /// Job relation with Type "2" and the job title as Text, then the memo relation.
        /// </summary>
        public static void CreateJobMessageRelation(Job job, Message msg, Memo memo)
        {
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = job.JobId,
                Text = job.Title,
                Type = "2"
            });

            CreateMemoMessageRelation(memo, msg);
        }

        /// <summary>
        /// The same job relation, followed by a JobRemark memo relation, which also uses Type "5".
        /// </summary>
        public static void CreateJobMessageRelation(Job job, Message msg, JobRemark memo)
        {
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = job.JobId,
                Text = job.Title,
                Type = "2"
            });

            CreateMemoMessageRelation(memo, msg);
        }
        /// <summary>
        /// Job link only.
        /// </summary>
        public static void CreateJobMessageRelation(Job job, Message msg)
        {
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = job.JobId,
                Text = job.Title,
                Type = "2"
            });
        }

        /// <summary>
        /// Adds three relations in order: the step (Type "4"), its candidate (Type "6") and the
        /// memo (Type "5"). step.JobCandidate must be loaded, since both the step's Text and the
        /// candidate relation read from it.
        /// </summary>
        public static void CreateJobCandidateStepMessageRelation(JobCandidateStep step, Message msg, Memo memo)
        {
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = step.Id,
                Text = step.JobCandidate.ContactName,
                Type = "4"
            });

            CreateJobCandidateMessageRelation(step.JobCandidate, msg, memo);
        }

        /// <summary>
        /// Candidate relation with Type "6" and the contact name as Text, then the memo relation.
        /// </summary>
        public static void CreateJobCandidateMessageRelation(JobCandidate jobCandidate, Message msg, Memo memo)
        {
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = jobCandidate.Id,
                Text = jobCandidate.ContactName,
                Type = "6"
            });

            CreateMemoMessageRelation(memo, msg);
        }

        public static void CreateJobCandidateMessageRelation(JobCandidate jobCandidate, Message msg)
        {
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = jobCandidate.Id,
                Text = jobCandidate.ContactName,
                Type = "6"
            });
        }

        /// <summary>
        /// Gives the same relation as the JobCandidate overload without memo, built from a bare id
        /// and name instead of a loaded entity.
        /// </summary>
        public static void CreateJobCandidateMessageRelation(int candidateId, string contactName, Message msg)
        {
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = candidateId,
                Text = contactName,
                Type = "6"
            });
        }

        /// <summary>
        /// Type "9" with the consultant's Id as EId and an empty Text.
        /// </summary>
        public static void CreateConsultantMessageRelation(Consultant cl, Message msg)
        {
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = cl.Id,
                Text = string.Empty,
                //我的客户 咨询变更通知类型
                Type = "9"
            });
        }


        /// <summary>
        /// 跟单客户消息关联
        /// </summary>
        public static void CreateTrackingClientMessageRelation(int clientId, Message msg)
        {
            // Type "10" carries only the client id, and Text stays empty.
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = clientId,
                Text = string.Empty,
                //跟单客户类型
                Type = "10"
            });
        }

        /// <summary>
        /// 跟单客户消息关联
        /// </summary>
        public static void CreateTrackingOrderMessageRelation(int orderId, int clientTrackingId, Message msg)
        {
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = orderId > 0 ? orderId : clientTrackingId,
                Text = orderId > 0 ? string.Empty : "todo",
                Type = "11"
            });
        }

        /// <summary>
        /// 签单池 消息跟单客户关联
        /// </summary>
        public static void CreateSigningPoolTrackingMessageRelation(int clientId, string clientName, Message msg)
        {
            // Type "12" with the client's id and name.
            msg.MessageRelations.Add(new MessageRelation()
            {
                EId = clientId,
                Text = clientName,
                //签单池 消息跟单客户类型
                Type = "12"
            });
        }


        #endregion

        /// <summary>
        /// 所属的ID
        /// </summary>
        public int EId { get; set; }

        /// <summary>
        /// 关联的名称
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public virtual Message Message { get; set; }
    }
}
