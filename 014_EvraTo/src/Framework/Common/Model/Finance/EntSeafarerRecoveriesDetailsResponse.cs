/*
 * Describes one seafarer recovery line, combining invoice identifiers, crew details, the recovery
 * action, type and amount, the account with its auxiliary short codes, and processing and
 * validation flags. All dates, amounts, counts and flags are nullable, so any of them may be
 * absent.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntSeafarerRecoveriesDetailsResponse
    {
        /// <summary>
        /// The id fields that follow link the recovery to its cloud document, invoice document,
        /// voucher, company and header.
        /// </summary>
        public string SeafarerRecoveryId { get; set; }
        public string CloudDocumentId { get; set; }
        public string InvDocumentId { get; set; }
        public string InvVoucher { get; set; }
        public string InvCoyId { get; set; }
        public string InvHeaderId { get; set; }
        public string SeafarerFirstName { get; set; }
        public string SeafarerLastName { get; set; }
        public string CrewPCN { get; set; }
        public string CrewRank { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public bool? IsOnboard { get; set; }
        public string RecoveryAction { get; set; }
        /// <summary>
        /// A nullable decimal, read together with Currency below.
        /// </summary>
        public Decimal? Amount { get; set; }
        public string RecoveryType { get; set; }
        public string RecoveryCompany { get; set; }
        /// <summary>
        /// RecoveryCoyId and RecoveryCompanyId further down are separate properties; nothing here
        /// keeps them equal.
        /// </summary>
        public string RecoveryCoyId { get; set; }
        public string Account { get; set; }
        public string AccDesc { get; set; }
        public int? AuxCount { get; set; }
        public string Currency { get; set; }
        public string CrewId { get; set; }
        public string InvLineId { get; set; }
        /// <summary>
        /// InvoiceStatus and ProcessingStatus are plain nullable ints with no enum defined in this
        /// class.
        /// </summary>
        public int? InvoiceStatus { get; set; }
        public string ActionDesc { get; set; }
        /// <summary>
        /// The short-code fields that follow hold one code per auxiliary dimension of the account
        /// line.
        /// </summary>
        public string Aux7ShortCode { get; set; }
        public string Aux8ShortCode { get; set; }
        public string Aux9ShortCode { get; set; }
        public string Hfmc1ShortCode { get; set; }
        public string Hfmc3ShortCode { get; set; }
        public string DepartmentShortCode { get; set; }
        public string EmployeeShortCode { get; set; }
        public string EntityVesselShortCode { get; set; }
        public string GroupShortCode { get; set; }
        public string ExpenseShortCode { get; set; }
        public string ProjectShortCode { get; set; }
        public DateTime? ServiceDate { get; set; }
        /// <summary>
        /// Nullable flag; null is distinct from false.
        /// </summary>
        public bool? HasPotentialDuplicates { get; set; }
        /// <summary>
        /// The two Fcr fields are strings with no format defined here.
        /// </summary>
        public string FcrProcessingOutcome { get; set; }
        public string FcrOriginalVesselData { get; set; }
        public bool? IsUsedInAutoConsume { get; set; }
        public string RecoveryCompanyId { get; set; }
        public string VesselId { get; set; }
        public string CrewMovementId { get; set; }
        public int? ProcessingStatus { get; set; }
        public string ServiceId { get; set; }
        public bool? IsOBValidated { get; set; }
        public string AuxVesselDesc { get; set; }
        public string InvSupplierName { get; set; }
        public string InvSupplierId { get; set; }
        public string ServiceType { get; set; }
    }
}
