/*
 * Shapes an archived crew document for return, flattening its Crd-prefixed fields and nesting
 * status, type, user and vaccine detail objects declared next to it. The type detail in turn nests
 * a type group, so a type's description and group sequence travel together. The status, type and
 * vaccine classes are shared with the crew document entity response, which holds a list of vaccine
 * details where this response holds a single one.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewArchiveDocumentDetailsResponse
    {
        /// <summary>
        /// A plain int, so zero covers both no attachments and a value that was never set.
        /// </summary>
        public int NoOfAttachments { get; set; }
        /// <summary>
        /// The status text is carried separately from the numeric CrdCraStatus; nothing here
        /// derives one from the other.
        /// </summary>
        public string CRAStatusDescription { get; set; }
        public string CadId { get; set; }
        public string CdaId { get; set; }
        public string CrdApprovedBy { get; set; }
        public string CrdArchivedBy { get; set; }
        public DateTime? CrdArchivedOn { get; set; }
        /// <summary>
        /// Non-nullable flags read false when not assigned.
        /// </summary>
        public bool CrdCancelled { get; set; }
        public bool CrdCanUnarchieve { get; set; }
        public string CrdComments { get; set; }
        public string CrdCountry { get; set; }
        /// <summary>
        /// Nullable, so a document with no status value stays distinct from any numeric status.
        /// </summary>
        public int? CrdCraStatus { get; set; }
        public DateTime? CrdExpiry { get; set; }
        public string CrdId { get; set; }
        public string CrdIdCra { get; set; }
        public bool CrdIsPrimaryDocument { get; set; }
        public DateTime? CrdIssued { get; set; }
        public string CrdNumber { get; set; }
        public string CrdPlace { get; set; }
        public DateTime? CrdRevalid { get; set; }
        public string CrdReviewedBy { get; set; }
        public DateTime? CrdReviewedOn { get; set; }
        public string CrdStatus { get; set; }
        public string CrdSupersededBy { get; set; }
        public string CrwId { get; set; }
        public string DocId { get; set; }
        public string DstId { get; set; }
        /// <summary>
        /// Single nested status object, null unless populated.
        /// </summary>
        public CrewDocumentStatusDetials CrewDocumentStatu { get; set; }
        public CrewDocumentTypeDetails CrewDocumentType { get; set; }
        public UserDetails UserDetail { get; set; }
        /// <summary>
        /// One vaccine detail object, where the entity response carries a list.
        /// </summary>
        public CrewCovidVaccineDocumentDetails CRWCovidVaccine { get; set; }
    }

    /// <summary>
    /// Vaccine dates are nullable, so either may be missing on its own.
    /// </summary>
    public class CrewCovidVaccineDocumentDetails
    {
        public string CcvId { get; set; }
        public DateTime? CcvVaccineDate { get; set; }
        public DateTime? CcvVaccineCompletedOn { get; set; }
    }
    public class CrewDocumentStatusDetials
    {
        public string DstDescription { get; set; }
    }

    public class CrewDocumentTypeGroupDetails
    {
        public string CdtDescription { get; set; }
        /// <summary>
        /// A non-nullable int, unlike the nullable DocSeq on the type details.
        /// </summary>
        public int CdtSeq { get; set; }
    }
    /// <summary>
    /// Carries UsrId and Identifier as two separate strings; nothing here relates them.
    /// </summary>
    public class UserDetails
    {
        public string UsrId { get; set; }
        public string UsrDisplayName { get; set; }
        public string Identifier { get; set; }
    }
    public class CrewDocumentTypeDetails
    {
        public string DocDesc { get; set; }
        public int? DocSeq { get; set; }
        public string DocRef { get; set; }
        /// <summary>
        /// These type rules are plain bools reading false when unset, while the later ones are
        /// nullable and keep an unset state.
        /// </summary>
        public bool DocMultipleAllowed { get; set; }
        public bool DocMultipleCountry { get; set; }
        public bool DocValidPrimary { get; set; }
        public bool DocNumberCheck { get; set; }
        public bool? DocAllowFutureIssueDate { get; set; }
        public bool? DocFlagStateMatchRequired { get; set; }
        /// <summary>
        /// Nullable count of warning days; null stays distinct from zero.
        /// </summary>
        public int? DocWarningDaysInNumber { get; set; }
        public CrewDocumentTypeGroupDetails CrewDocumentTypeGroup { get; set; }
    }
}
