/*
 * Describes one document attached to a recharge or recovery record. It gives the document id and
 * whether it is a cloud document, the recharge, recovery and GL recovery ids it relates to, the
 * source table reference, file name, type, category and size, and the update and generation
 * stamps.
 */
#nullable disable
using System;
using System.Diagnostics.CodeAnalysis;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class RechargeRecoveryDocumentResponse
    {
        public string DocumentId { get; set; } = default!;
        public bool IsCloudDoc { get; set; } = default!;
        public bool IncludeOnInvoice { get; set; } = default!;
        public string RechargeId { get; set; } = default!;
        public string RecoveryId { get; set; } = default!;
        public string GLRecoveryId { get; set; }
        public string EtxId { get; set; } = default!;
        public string EtxTable { get; set; } = default!;
        public string FileName { get; set; } = default!;
        /// <summary>
        /// FileType and DocumentCategory are nullable enums, so an unknown value stays null instead
        /// of falling back to the enum's zero member.
        /// </summary>
        public DocumentFileType? FileType { get; set; } = default!;
        public DocumentCategory? DocumentCategory { get; set; } = default!;
        /// <summary>
        /// CloudDocSize is a plain int and reads as 0 when not supplied.
        /// </summary>
        public int CloudDocSize { get; set; } = default!;
        public string UpdatedBy { get; set; } = default!;
        public DateTime? UpdatedOn { get; set; }
        public string LinkedId { get; set; }
        public string DocumentDescription { get; set; } = default!;
        /// <summary>
        /// RechRecoveryGeneratedOn is a plain DateTime and reads as DateTime.MinValue when unset,
        /// while UpdatedOn above is nullable.
        /// </summary>
        public DateTime RechRecoveryGeneratedOn { get; set; } = default!;
        /// <summary>
        /// IsRecharge, like the other bool flags here, is false unless the sender sets it.
        /// </summary>
        public bool IsRecharge { get; set; } = default!;
    }
}
