/*
 * Builds client-history log entries as Log subclasses. Every factory copies the client's name and,
 * depending on the kind of entry, its source id and status id, and assigns an integer Type code: 3
 * for creation, 2 and 23 for source, 24, 25 and 26 for status changes, 22 for the transfer
 * overload without a type. CreateAllLog combines them into the entries for a newly entered client,
 * and the transfer factories also record the previous and new manager. The full transfer factory
 * changes the client as well, by updating its transfer summary before returning the log.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public class CreateClientLog : Log
    {

        public int ClientId { get; set; }
        public string ClientName { get; set; }
        public int Type { get; set; }
        public string Status { get; set; }
        public int? FromStaffId { get; set; }
        public string SourceId { get; set; }
        public string FromStaffName { get; set; }
        public int? ToStaffId { get; set; }
        public string ToStaffName { get; set; }
        public int? PublicScope { get; set; }
        public int? ToCompanyId { get; set; }
        public int TransferType { get; set; }
        public int TransferDetailType { get; set; }
        public string ReasonMemo { get; set; }

        public virtual Client Client { get; set; }
        public virtual Staff FromStaff { get; set; }
        public virtual Staff StaffFrom { get; set; }
        public virtual Staff ToStaff { get; set; }

        /// <summary>
        /// All three constructors give the same defaults: TransferType 0, an empty ReasonMemo and
        /// TransferDetailType 5. They differ only in what is passed to the Log base constructor.
        /// </summary>
        public CreateClientLog()
        {
            TransferType = 0;
            ReasonMemo = string.Empty;
            TransferDetailType = 5;
        }

        public CreateClientLog(Staff user)
            : base(user)
        {
            TransferType = 0;
            ReasonMemo = string.Empty;
            TransferDetailType = 5;
        }
        public CreateClientLog(int? staffId, int? companyId)
            : base(staffId, companyId)
        {
            TransferType = 0;
            ReasonMemo = string.Empty;
            TransferDetailType = 5;
        }

        /// <summary>
        /// Source entries take the client's status id but not its SourceId. The time comes from the
        /// client's own creation time.
        /// </summary>
        protected static CreateClientLog CreateSourceLog(Client client, int type, Staff user)
        {
            return new CreateClientLog(user)
            {
                CreatedTime = client.CreatedTime,
                FromStaffName = string.Empty,
                ToStaffName = string.Empty,
                Client = client,
                ClientName = client.Name,
                Status = client.StatusId,
                Type = type,
            };
        }

        /// <summary>
        /// Status entries take SourceId but leave Status unset, the reverse of CreateSourceLog.
        /// </summary>
        public static CreateClientLog CreateStatusLog(Client client, int type, Staff user)
        {
            return new CreateClientLog(user)
            {
                CreatedTime = client.CreatedTime,
                Client = client,
                FromStaffName = string.Empty,
                ToStaffName = string.Empty,
                ClientName = client.Name,
                SourceId = client.SourceId,
                Type = type,
            };
        }

        /// <summary>
        /// Uses client.Creater as the log's staff, where the next overload takes an explicit user.
        /// Both copy source and status from the client.
        /// </summary>
        public static CreateClientLog CreateLog(Client client, int type)
        {
            return new CreateClientLog(client.Creater)
            {
                CreatedTime = client.CreatedTime,
                Client = client,
                FromStaffName = string.Empty,
                ToStaffName = string.Empty,
                ClientName = client.Name,
                SourceId = client.SourceId,
                Status = client.StatusId,
                Type = type,
            };
        }

        public static CreateClientLog CreateLog(Client client, int type, Staff user)
        {
            return new CreateClientLog(user)
            {
                CreatedTime = client.CreatedTime,
                Client = client,
                FromStaffName = string.Empty,
                ToStaffName = string.Empty,
                ClientName = client.Name,
                SourceId = client.SourceId,
                Status = client.StatusId,
                Type = type,
            };
        }

        /// <summary>
        /// A null manager is replaced by a placeholder Staff with an empty name, so the name fields
        /// get "" rather than null. A staff whose StaffId is 0 is stored only by name, with a null
        /// navigation.
        /// </summary>
        public static CreateClientLog CreateTransferLog(Client client, int type, Staff newManager, Staff prevManager, Staff actorStaff, int transferType, int transferDetailType, string reasonMemo, int? publicScope, int? toCompanyId)
        {

            var fromStaff = prevManager ?? new Staff { Name = "" };
            var toStaff = newManager ?? new Staff { Name = "" };

            // Updates the client's TransferCount summary as a side effect before the log is built.
            // The shorter overload below does not do this.
            client.SetJobCandidateSummary(clientid: client.ClientId, columnName: Client.SummaryColumnName.TransferCount, stepStatus: "");

            return new CreateClientLog(actorStaff)
            {
                CreatedTime = DateTime.Now,
                Client = client,
                ClientName = client.Name,
                SourceId = client.SourceId,
                Status = client.StatusId,
                FromStaff = fromStaff.StaffId == 0 ? null : fromStaff,
                FromStaffName = fromStaff.Name,
                ToStaff = toStaff.StaffId == 0 ? null : toStaff,
                ToStaffName = toStaff.Name,
                Type = type,
                TransferType = transferType,
                TransferDetailType = transferDetailType,
                ReasonMemo = reasonMemo,
                PublicScope = publicScope,
                ToCompanyId = toCompanyId
            };
        }

        /// <summary>
        /// Same as the full overload for staff handling, but it does not touch the client summary.
        /// It leaves the transfer fields at the constructor defaults (0, 5, empty memo) and
        /// PublicScope and ToCompanyId at null.
        /// </summary>
        public static CreateClientLog CreateTransferLog(Client client, int type, Staff newManager, Staff prevManager, Staff actorStaff)
        {

            var fromStaff = prevManager ?? new Staff { Name = "" };
            var toStaff = newManager ?? new Staff { Name = "" };

            return new CreateClientLog(actorStaff)
            {
                CreatedTime = DateTime.Now,
                Client = client,
                ClientName = client.Name,
                SourceId = client.SourceId,
                Status = client.StatusId,
                FromStaff = fromStaff.StaffId == 0 ? null : fromStaff,
                FromStaffName = fromStaff.Name,
                ToStaff = toStaff.StaffId == 0 ? null : toStaff,
                ToStaffName = toStaff.Name,
                Type = type
            };
        }

        /// <summary>
        /// Delegates to the full overload with Type fixed at 22, so the summary update happens here
        /// too.
        /// </summary>
        public static CreateClientLog CreateTransferLog(Client client, Staff newManager, Staff prevManager, Staff actorStaff,
                                                        int transferType, int transferDetailType, string reasonMemo,
                                                        int? publicScope, int? toCompanyId)
        {
            return CreateTransferLog(client, 22, newManager, prevManager, actorStaff, transferType, transferDetailType, reasonMemo, publicScope, toCompanyId);
        }

        public static CreateClientLog CreateClientCreationLog(Client client)
        {
            return CreateLog(client, 3);
        }
        public static CreateClientLog CreateClientCreationLog(Staff user, Client client)
        {
            return CreateLog(client, 3, user);
        }

        public static CreateClientLog CreateBdClientLog(Client client, Staff user)
        {
            return CreateSourceLog(client, 2, user);
        }

        public static CreateClientLog CreateAdvertisementClientLog(Client client, Staff user)
        {
            return CreateSourceLog(client, 23, user);
        }
        // 暂停合作
        public static CreateClientLog CreateSuspentClientLog(Client client,
            Staff user)
        {
            return CreateStatusLog(client, 25, user);
        }
        // 终止合作
        public static CreateClientLog CreateStopClientLog(Client client,
            Staff user)
        {
            return CreateStatusLog(client, 26, user);
        }

        // 签约客户	
        public static CreateClientLog CreateSignClientLog(Client client,
            Staff user)
        {
            return CreateStatusLog(client, 24, user);
        }

        /// <summary>
        /// Always starts with the creation entry (type 3). SourceId "2" adds a type 2 entry, "1"
        /// adds a type 23 entry, and any other source adds none. Then a status id in
        /// ClientStatus.QianYue adds the sign entry (24), or else status "5" adds the stop entry
        /// (26). The result has one to three entries, for example source "1" with status "5" (not
        /// in QianYue) gives creation, advertisement and stop.
        /// </summary>
        public static List<Log> CreateAllLog(Staff user, Client client)
        {
            var list = new List<Log>();
            list.Add(CreateClientCreationLog(user, client));
            if (client.SourceId == "2")
            {
                list.Add(CreateBdClientLog(client, user));
            }
            else if (client.SourceId == "1")
            {
                list.Add(CreateAdvertisementClientLog(client, user));
            }

            if (ClientStatus.QianYue.Contains(client.StatusId))
            {
                list.Add(CreateSignClientLog(client, user));
            }
            else if (client.StatusId == "5")
            {
                list.Add(CreateStopClientLog(client, user));
            }

            return list;
        }
    }
}
