/*
 * Carries one allotment through posting. It holds crew and rank details, several amounts each with
 * its own currency field, beneficiary bank and account codes, invoice and voucher data, fund
 * request status and timing, and ids linking it to pay, centre and client. Errors can be held both
 * as a list and as one message string.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewPostAllotmentDetails
    {
        public string PtaId { get; set; }

        public string CalId { get; set; }

        public string CrewId { get; set; }        

        public string CrewFirstName { get; set; }

        public string CrewMiddleName { get; set; }

        public string CrewLastName { get; set; }

        public string CrewRank { get; set; }

        public string CrewRankCategory { get; set; }

        public string CrewNationality { get; set; }

        public DateTime? AllotmentCreatedDate { get; set; }

        /// <summary>
        /// TransactionValue, WageAmount, BnfAmount and AllotmentAmount are four separate nullable
        /// amounts. The last three sit beside currency fields of matching name, and none is derived
        /// from another here.
        /// </summary>
        public decimal? TransactionValue { get; set; }

        public decimal? WageAmount { get; set; }

        public string WageCurrency { get; set; }

        public decimal? BnfAmount { get; set; }

        public string BnfCurrency { get; set; }

        public string BeneficiaryAccountName { get; set; }

        public string BeneficiaryBankName { get; set; }

        public string BeneficiaryAccountNumber { get; set; }

        /// <summary>
        /// IsInvoiceCreated, IsPaid, InvoiceStatus and InvoiceStatusDescription are set
        /// independently; nothing here keeps them consistent.
        /// </summary>
        public bool IsInvoiceCreated { get; set; }

        public bool IsPaid { get; set; }

        public string AllotmenType { get; set; }

        public string AccountCode { get; set; }

        public string AccId { get; set; }

        public string AccountDesc { get; set; }

        public int InvoiceStatus { get; set; }

        public string CenterId { get; set; }

        public string CenterName { get; set; }

        public string PlpId { get; set; }

        public string InvoiceHeaderText { get; set; }

        public string InvoiceReference { get; set; }

        public string SwiftCode { get; set; }

        public string CountryId { get; set; }

        /// <summary>
        /// ErrorsList, IsError and ErrorMessage are not kept in step by this class. For example,
        /// IsError can be false while the list has entries, so readers must check whichever field
        /// the producer fills.
        /// </summary>
        public List<string> ErrorsList { get; set; }

        public bool IsError { get; set; }

        public string AllotmentStage { get; set; }

        public string VesselName { get; set; }

        public string ClientId { get; set; }

        public string VoucherNumber { get; set; }

        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// FundRequestedOn and FundReceivedOn are nullable, and RequestedDays is a separate
        /// nullable int that is not computed from them here.
        /// </summary>
        public DateTime? FundRequestedOn { get; set; }

        public DateTime? FundReceivedOn { get; set; }

        public int? RequestedDays { get; set; }

        public string FundRequestedBy { get; set; }

        public string InvoiceStatusDescription { get; set; }

        public string FundRequestStatusId { get; set; }

        public string FundRequestStatusDescription { get; set; }

        public string FundRequestStatusShortCode { get; set; }

        public string FundRequestStatusForegroundColor { get; set; }

        public string FundRequestStatusBackgroundColor { get; set; }

        public string CpcId { get; set; }

        public string PayId { get; set; }

        public string PayPeriodName { get; set; }

        /// <summary>
        /// PpoCancelled and PtaCancelled are plain bools and read false when unset.
        /// </summary>
        public bool PpoCancelled { get;  set; }
        public bool PtaCancelled { get; set; }
        public string PpcId { get; set; }
        public string PalId { get; set; }
        public string AcaId { get; set; }
        public string AccountCurrencyType { get; set; }
        public string AccountCurrency { get; set; }
        public string ErrorMessage { get; set; }
        public string RankShortCode { get;  set; }
        public decimal? AllotmentAmount { get; set; }
        public string AllotmentCurrency { get;  set; }
    }
}
