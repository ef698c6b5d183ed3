/*
 * Declares three plain data shapes for change requests: one row of an escalation awaiting
 * approval, the filter used to list change requests, and one row of that list. They hold no logic.
 * Newtonsoft.Json serializes the list row's status enum by member name.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    /// <summary>
    /// One escalation row. Reference number and risk factor are nullable here, so a row can carry
    /// neither. The list row below declares both as plain ints.
    /// </summary>
    public class EscalationAwaitingApprovalResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string ModId { get; set; }
        public string UpdatedSite { get; set; }
        public int? ReferenceNumber { get; set; }
        public string Objective { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? RiskFactor { get; set; }
        public string RiskFactorDescription { get; set; }
        public string MedId { get; set; }
        public string EscalateToUserId { get; set; }
        public string MoaStakeholderType { get; set; }
        public string ReviewDescription { get; set; }
        public string StakeholderUserId { get; set; }
    }

    /// <summary>
    /// Filter for listing change requests. A property left unset stays null, and the code that
    /// reads the filter must decide what null means.
    /// </summary>
    public class ManagementOfChangeDetailRequest
    {
        public string VesselId { get; set; }
        /// <summary>
        /// Null and empty are different values for this list, because nothing here gives it a
        /// default.
        /// </summary>
        public List<string> StatusIdList { get; set; }
        /// <summary>
        /// Nullable, so the filter can leave temporary versus permanent unset as well as setting
        /// true or false.
        /// </summary>
        public Boolean? IsTemporary { get; set; } 
        public string FilterText { get; set; } 
    }

    public class ManagementOfChangeDetailResponse
    {
        public string ModId { get; set; }

        public string VesselId { get; set; }

        public string Originator { get; set; }

        /// <summary>
        /// Non-nullable. If JSON omits it, Newtonsoft.Json leaves it at 0 rather than null.
        /// </summary>
        public int ReferenceNumber { get; set; }

        public string Status { get; set; }

        public string ObjectOfChange { get; set; }

        /// <summary>
        /// Non-nullable. If JSON omits it, it stays DateTime.MinValue, while the two start dates
        /// below stay null.
        /// </summary>
        public DateTime RequestDate { get; set; }

        public DateTime? ProposedStartDate { get; set; }
        public DateTime? EstimatedStartDate { get; set; }

        /// <summary>
        /// StringEnumConverter writes this enum as its member name, not its integer, and reads it
        /// back from that name. Renaming a member therefore changes the JSON that callers send and
        /// receive.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DataServices.Shared.Enumerations.Vessel.MOCStatus MocStatusEnum { get; set; }

        public string Reason { get; set; }

        public string ClosedRemark { get; set; }
        public string Type { get; set; }
        public int RiskFactor { get; set; }

        public string RiskFactorDescription { get; set; }

        public string NameOfChange { get; set; }

        public string StatusId { get; set; }

        public bool IsMOCEscalated { get; set; }

        public bool HasRescheduleWorkOrderViaMocLinked { get; set; }

        public bool IsMOCReopen { get; set; }

        public string ReopenComment { get; set; }

        public string StatusShortCode { get; set; }
        public string StatusColorCode { get; set; }

        public string ReopenedBy { get; set; }

        public string ReopenedRole { get; set; }

        public DateTime? ReopenedOn { get; set; }

        public bool IsMOCRejected { get; set; }

        public string RejectedComment { get; set; }

        public string RejectedBy { get; set; }

        public string RejectedRole { get; set; }

        public DateTime? RejectedOn { get; set; }
    }
}
