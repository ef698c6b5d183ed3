/*
 * Returns a full crew document record: the Crd-prefixed core fields shared with the archive
 * response, plus financial, grading, provider and audit fields. It nests the same status and type
 * detail classes as the archive response but carries vaccine details as a list. CreatedByName and
 * UpdatedByName sit beside the raw CrdCreatedBy and CrdUpdatedBy values, and nothing here derives
 * the names.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewDocumentEntityResponse
    {
        public int NoOfAttachments { get; set; }
        /// <summary>
        /// Three-state flag; null stays distinct from false.
        /// </summary>
        public bool? ArchievedExpiredDocument { get; set; }
        public string CreatedByName { get; set; }
        public string UpdatedByName { get; set; }
        public string CRAStatusDescription { get; set; }
        /// <summary>
        /// A separate string from CrdId and CrdIdCra; nothing here relates them.
        /// </summary>
        public string FTCrdId { get; set; }
        public string CadId { get; set; }
        public string CdaId { get; set; }
        public bool? CrdAddFinancialData { get; set; }
        public string CrdApprovedBy { get; set; }
        public bool CrdCancelled { get; set; }
        public string CrdClientCosting { get; set; }
        public string CrdComments { get; set; }
        /// <summary>
        /// Cost and expenses are nullable doubles with their currency in separate strings, so an
        /// amount is only meaningful with its currency.
        /// </summary>
        public double? CrdCost { get; set; }
        public string CrdCostCurrency { get; set; }
        public string CrdCountry { get; set; }
        public int? CrdCraStatus { get; set; }
        public string CrdCreatedBy { get; set; }
        public DateTime? CrdCreatedOn { get; set; }
        public double? CrdExpenses { get; set; }
        public string CrdExpensesCurrency { get; set; }
        public DateTime? CrdExpiry { get; set; }
        public bool? CrdExternalProvided { get; set; }
        public string CrdExternalProvider { get; set; }
        public string CrdGrade { get; set; }
        public string CrdId { get; set; }
        public string CrdIdCra { get; set; }
        /// <summary>
        /// Non-nullable, so an unset document reads as not primary.
        /// </summary>
        public bool CrdIsPrimaryDocument { get; set; }
        public DateTime? CrdIssued { get; set; }
        public string CrdNumber { get; set; }
        public string CrdPlace { get; set; }
        public DateTime? CrdRevalid { get; set; }
        public string CrdReviewedBy { get; set; }
        public DateTime? CrdReviewedOn { get; set; }
        /// <summary>
        /// Score and grade are free strings, not numbers.
        /// </summary>
        public string CrdScore { get; set; }
        public string CrdStatus { get; set; }
        public string CrdSupersededBy { get; set; }
        public string CrdUpdatedBy { get; set; }
        public DateTime? CrdUpdatedOn { get; set; }
        public string CrwId { get; set; }
        public string DocId { get; set; }
        public string DstId { get; set; }
        public string TevId { get; set; }
        public string VesId { get; set; }
        public CrewDocumentStatusDetials CrewDocumentStatu { get; set; }
        public CrewDocumentTypeDetails CrewDocumentType { get; set; }
        /// <summary>
        /// Null unless assigned, so callers must check before iterating.
        /// </summary>
        public List<CrewCovidVaccineDocumentDetails> CRWCovidVaccines { get; set; }
    }
}
