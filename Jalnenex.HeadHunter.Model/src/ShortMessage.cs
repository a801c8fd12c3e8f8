/*
 * Represents an SMS message together with its recipient list and byte codes for status and type. A
 * message is built with one of two Create factories: one copies sender and company details from a
 * staff member, the other makes a sender-less message with a given type and body. Recipients are
 * made by ShortMessageRecipient's From* factories, stored through SetRecipients, and read back
 * sorted through OrderdRecipients. ShortMessageStatus and ShortMessageType hold the byte values
 * stored in Status and Type.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ShortMessage
    {
        #region Public properties

        public int Id { get; set; }
        public DateTime CreatedTime { get; set; }
        public int StaffId { get; set; }
        public byte Type { get; set; }
        public byte Status { get; set; }
        public string MessageBody { get; set; }
        public string StaffName { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        
        #endregion

        #region Navigation properties

        public virtual ICollection<ShortMessageRecipient> Recipients { get; set; }

        #endregion

        #region Construct & init
        public ShortMessage()
        {
            // Starts with an empty set so that SetRecipients can clear and add without null
            // checks.
            Recipients = new HashSet<ShortMessageRecipient>();
        }

        /// <summary>
        /// A null creator gives 0 and empty strings for sender and company. Staff id 2 gets the
        /// fixed sender name 智能客服 instead of its own name. A missing CompanyId becomes 0 through
        /// GetValueOrDefault. Type starts as Undefined and the body as empty, both left for the
        /// caller to set.
        /// </summary>
        public static ShortMessage Create(DateTime time, Staff creater)
        {
            return new ShortMessage
                       {
                           CreatedTime = time,
                           StaffId = creater == null ? 0 : creater.StaffId,
                           StaffName = creater == null ? string.Empty : creater.StaffId == 2 ? "智能客服" : creater.Name,
                           Status = ShortMessageStatus.New,
                           Type = ShortMessageType.Undefined,
                           MessageBody = string.Empty,
                           CompanyId = creater == null ? 0 : creater.CompanyId.GetValueOrDefault(),
                           CompanyName = creater == null ? string.Empty : (creater.Company == null) ? string.Empty : creater.Company.CompanyName
                       };
        }

        /// <summary>
        /// Builds a message with no sender and no company, using the given type code. A null body
        /// is stored as an empty string.
        /// </summary>
        public static ShortMessage Create(DateTime time, byte st, string body)
        {
            return new ShortMessage
                       {
                           CreatedTime = time,
                           StaffId = 0,
                           StaffName = string.Empty,
                           Status = ShortMessageStatus.New,
                           Type = st,
                           MessageBody = body ?? string.Empty,
                           CompanyId = 0,
                           CompanyName = string.Empty
                       };
        }
        #endregion

        public IOrderedEnumerable<ShortMessageRecipient> OrderdRecipients
        {
            // Sorts ascending by SortOrder on every read, because the underlying set keeps no
            // defined order. Equal SortOrder values keep their enumeration order, since OrderBy is
            // stable.
            get { return Recipients.OrderBy(s => s.SortOrder); }
        }

        /// <summary>
        /// Replaces all recipients with the given sequence. The From* factories leave SortOrder at
        /// 0, so the order read back depends on what the caller assigns.
        /// </summary>
        public void SetRecipients(IEnumerable<ShortMessageRecipient> collection)
        {
            Recipients.Clear();
            foreach (var recipient in collection)
            {
                Recipients.Add(recipient);
            }
        }
    }

    public class ShortMessageRecipient
    {
        #region Public Properties
        public int Id { get; set; }
        public int ShortMessageId { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public short SortOrder { get; set; }
        #endregion

        #region Navigation properties
        public virtual ShortMessage ShortMessage { get; set; }
        #endregion

        /// <summary>
        /// Expects ContactPerson and its name and mobile number to be non-null, because Trim is
        /// called on each. Surrounding whitespace is removed from both.
        /// </summary>
        public static ShortMessageRecipient FromClient(Client client)
        {
            return new ShortMessageRecipient
                       {
                           Name = client.ContactPerson.Name.Trim(),
                           Number = client.ContactPerson.MobileNumber.Trim(),
                       };
        }

        /// <summary>
        /// Takes the contact name and phone number, trimmed. Both must be non-null for Trim.
        /// </summary>
        public static ShortMessageRecipient FromJobCandidate(JobCandidate entity)
        {
            return new ShortMessageRecipient()
            {
                Name = entity.ContactName.Trim(),
                Number = entity.PhoneNumber.Trim(),
            };
        }

        public static ShortMessageRecipient FromStaff(Staff entity)
        {
            return new ShortMessageRecipient()
            {
                Name = entity.Name.Trim(),
                Number = entity.MobileNumber.Trim(),
            };
        }

        public static ShortMessageRecipient FromResume(Resume entity)
        {
            return new ShortMessageRecipient()
            {
                Name = entity.Name.Trim(),
                Number = entity.MobileNumber.Trim(),
            };
        }

        public static ShortMessageRecipient FromSearchRecord(SearchRecord entity)
        {
            return new ShortMessageRecipient()
            {
                Name = entity.ContactName.Trim(),
                Number = entity.PhoneNumber.Trim(),
            };
        }

        /// <summary>
        /// A report without a ReferenceResume gets an empty number. The name is always trimmed, so
        /// it must be non-null.
        /// </summary>
        public static ShortMessageRecipient FromResumeReport(ResumeReport entity)
        {
            return new ShortMessageRecipient()
            {
                Name = entity.Name.Trim(),
                Number = entity.ReferenceResume == null ? string.Empty : entity.ReferenceResume.MobileNumber.Trim(),
            };
        }
    }

    /// <summary>
    /// Byte codes stored in ShortMessage.Status. Both Create factories start a message at New.
    /// </summary>
    public class ShortMessageStatus
    {
        public const byte New = 0;
        public const byte Success = 1;
        public const byte Failure = 2;
        public const byte ProviderFailure = 3;
    }

    /// <summary>
    /// Byte codes stored in ShortMessage.Type. The staff-based factory starts at Undefined, and the
    /// other factory takes the code from its caller.
    /// </summary>
    public class ShortMessageType
    {
        public const byte Undefined = 0;
        public const byte Client = 1;
        public const byte JobCandidate = 2;
        public const byte Staff = 3;
        public const byte Applicant = 4;
        public const byte Announcement = 5;
        public const byte Other = 6;
        public const byte ClientOrder = 7;
        public const byte ClientConfirm = 8;
    }
}
