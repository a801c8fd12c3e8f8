/*
 * Models a queued outgoing mail and its recipients. CreateNew builds a SystemMail with status
 * MailTaskStatus_NEW and a single recipient. The recipient set feeds the name and address
 * properties and IsValidate. The array properties sort recipients by Sort, so ReceiveNameArr and
 * ReceiveEmailArr line up index by index. IsValidate returns an empty string when every check
 * passes, and otherwise the message for the first check that fails.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;

    public abstract class MailTask
    {
        /// <summary>
        /// The result holds exactly one recipient, with Sort 1. This method does not set
        /// ReplyAddress, ReplyDisplayName, Category or Result, so a caller that validates the task
        /// must set Category first.
        /// </summary>
        public static MailTask CreateNew(DateTime time, string senderName, string receiverName, string receiverAddress, string subject, string body,string sendAddress)
        {
            var mailTaskAddress = new MailTaskAddress
            {
                ReceiverAddress = receiverAddress,
                ReceiverName = receiverName,
                Sort=1,
                
            };

            var newSystemMail = new SystemMail
            {
                CreationTime = time,
                Status = MailTaskStatus_NEW,
                Sender = senderName,
                SenderAddress=sendAddress,
                Subject = subject,
                Body = body,
                MailTaskAddresses = {
                                        mailTaskAddress
                                    }
            };

            return newSystemMail;
        }

        public MailTask()
        {
            // Starting with an empty set lets the recipient properties and IsValidate call Any and
            // OrderBy without a null check.
            MailTaskAddresses = new HashSet<MailTaskAddress>();
        }

        public int Id { get; set; }
        public DateTime CreationTime { get; set; }
        public string Sender { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }

        public const byte MailTaskStatus_NEW = 0;
        public const byte MailTaskStatus_Porcessed = 1;

        public byte Status { get; set; }

        public string ReplyAddress { get; set; }
        public string ReplyDisplayName { get; set; }

        public string SenderAddress { get; set; }

        public virtual ICollection<MailTaskAddress> MailTaskAddresses { get; set; }

        public string[] ReceiveNameArr
        {
            get
            {
                // OrderBy is stable, so recipients with equal Sort keep the set's enumeration
                // order. This keeps each name aligned with its address in ReceiveEmailArr.
                return MailTaskAddresses.OrderBy(s => s.Sort).Select(s => s.ReceiverName).ToArray();
            }
        }

        public string[] ReceiveEmailArr
        {
            get
            {

                return MailTaskAddresses.OrderBy(s => s.Sort).Select(s => s.ReceiverAddress).ToArray();
            }
        }

        public string ReceiveNames
        {
            get
            {
                if (!MailTaskAddresses.Any())
                {
                    return string.Empty;
                }
                // Two recipients sorted as A then B give "A,B", with no space after the comma.
                return string.Join(",", ReceiveNameArr);
            }
        }
        public string ReceiveEmails
        {
            get
            {
                if (!MailTaskAddresses.Any())
                {
                    return string.Empty;
                }
                return string.Join(",", ReceiveEmailArr);
            }
        }
        public int Result { get; set; }

        public int Category { get; set; }

        public string IsValidate
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Subject))
                {
                    return "主题不能为空";
                }
                if (string.IsNullOrWhiteSpace(Body))
                {
                    return "内容不能为空！";
                }
                // Category must be one of the values listed in MailTaskCategory.All. A task whose
                // Category was never set fails here unless 0 is in that list.
                if (!MailTaskCategory.All.Contains(Category))
                {
                    return "类别不存在！";
                }
                if (!MailTaskAddresses.Any())
                {
                    return "接受用户不能为空！";
                }
                return string.Empty;
            }

        }
    }
}
