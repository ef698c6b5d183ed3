/*
 * Describes one document type definition: identity, sequence and reference, validity and warning
 * settings, many flags for numbering, expiry, country, scope and replication, and audit data.
 * Older settings are plain bools that read false when unset, while many later ones are nullable
 * and keep an unset state.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewDocumentMasterDetails
    {
        public string DocumentId { get; set; }
        public string Description { get; set; }
        public int? Sequence { get; set; }
        public string DocumentTypeId { get; set; }
        public string ShortName { get; set; }
        public string Reference { get; set; }
        /// <summary>
        /// Standard validity is a nullable month count, separate from the ExpiryUnit string further
        /// down.
        /// </summary>
        public int? StandardValidMonths { get; set; }
        /// <summary>
        /// WarningDays is a bool, while the actual count lives in the nullable
        /// WarningDaysInNumbers.
        /// </summary>
        public bool WarningDays { get; set; }
        public bool MultipleAllowed { get; set; }
        public bool MultipleCountry { get; set; }
        public bool ShowOnCV { get; set; }
        public bool NumberCheck { get; set; }
        public bool ExpRequired { get; set; }
        public bool? CID { get; set; }
        public string CountryId { get; set; }
        public string DFMId { get; set; }
        public bool CertificateOfCompetency { get; set; }
        public bool RankGroup { get; set; }
        public bool VesselGroup { get; set; }
        public bool Active { get; set; }
        public bool ValidApplicant { get; set; }
        public bool ValidPrimary { get; set; }
        public bool InHouse { get; set; }
        public bool External { get; set; }
        /// <summary>
        /// UpdatedOn is non-nullable and reads DateTime.MinValue when unset.
        /// </summary>
        public DateTime UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// A non-nullable Guid, unlike the nullable one on PrimaryKeyGuidMapper.
        /// </summary>
        public Guid RowGuid { get; set; }
        public bool? FlagStateMatchRequired { get; set; }
        public bool Combined { get; set; }
        public int? SequenceRep { get; set; }
        public bool? CaptureFinance { get; set; }
        public bool? PSA { get; set; }
        public bool? StoreScore { get; set; }
        public bool? CheckRequired { get; set; }
        /// <summary>
        /// These settings are nullable ints with no allowed values declared in this model, so null
        /// must be handled apart from any number.
        /// </summary>
        public int? EcdisType { get; set; }
        public int? DefaultLeadTimeDays { get; set; }
        public bool? AllowFutureIssueDate { get; set; }
        public int? ArchivedMethod { get; set; }
        public bool? ReplicateDocToVesselForcefully { get; set; }
        public int? MobileFiltered { get; set; }
        public int? MissingScanAllowed { get; set; }
        public int? CheckForMissingAttachment { get; set; }
        public bool? IsValidForCentralisedRequest { get; set; }
        public bool? Statutory { get; set; }
        public string ExpiryUnit { get; set; }
        public bool? ForceExpiry { get; set; }
        public bool ValidDataConsent { get; set; }
        public int? WarningDaysInNumbers { get; set; }
    }
}
