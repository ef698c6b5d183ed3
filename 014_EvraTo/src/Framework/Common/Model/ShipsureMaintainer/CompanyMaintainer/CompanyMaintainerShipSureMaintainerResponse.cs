/*
 * Plain data holders for company maintenance results: company identity and address, contact types,
 * settings, service and payment records, payable groups, credit control and bank check outcomes.
 * None holds logic; each type is a set of public get-set properties filled and read by other code.
 * Nullable numbers, dates and flags keep a missing value apart from zero or false, while plain
 * bool and DateTime members fall back to false and DateTime.MinValue when unset.
 * CreditControlDetails nests another instance of itself, and BankValidationBankDetails pairs an
 * earlier and a later set of details.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Model;

namespace EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer
{
    /// <summary>
    /// To hold data of the companies with no activities
    /// </summary>
    public class CompanyWithNoActivityResponse
    {
        public string CmpId { get; set; }
        public string CmpName { get; set; }
        /// <summary>
        /// A single string even though the name is plural; nothing here splits or checks it, so any
        /// packing of several values is up to the code that fills it.
        /// </summary>
        public string CmtIds { get; set; }
        public string CmpEmail { get; set; }

        public string CntId { get; set; }
        public string CntDesc { get; set; }

        public string PsuppCmsId { get; set; }
    }

    /// <summary>
    /// The list has no initializer, so it is null until assigned and readers must check before
    /// enumerating; the flag reads false when never set.
    /// </summary>
    public class CompanyTypeAndLineItemDetails
    {
        public List<string> companyTypes { get; set; }
        public bool isDisableBankAddEdit { get; set; }
    }

    /// <summary>
    /// To hold data of the company contact type
    /// </summary>
    public class CmpContactType
    {
        public string CctId { get; set; }

        public string CctDesc { get; set; }
    }

    public class CompanyAddress
    {
        public string CmpName { get; set; }

        public string CmpAddress { get; set; }

        public string CmpTown { get; set; }

        public string CmpPostCode { get; set; }

        public string CmpState { get; set; }

        /// <summary>
        /// The country is kept both as an id and as display text, and nothing here ties the two
        /// together, so updating one leaves the other unchanged.
        /// </summary>
        public string CmpCountryId { get; set; }

        public string CmpCountry { get; set; }

        public string CmpEmail { get; set; }

        public string CmpTelephone { get; set; }

        public string CmpVATNumber { get; set; }
    }

    public class CompanyContactsResponse
    {
        public string CmpId { get; set; }

        public string Email { get; set; }


    }

    public class DocumentTemplateByVrIDResponse
    {
        public string DocumentTemplateId { get; set; }

        public string VettingRequestId { get; set; }
    }

    /// <summary>
    /// Holds response data from ship company setting api
    /// </summary>
    public class CompanySettingDetails
    {
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// These flags are plain bool, so a setting that is absent reads the same as one set to
        /// false.
        /// </summary>
        public bool IsRoundOff { get; set; }
        public string CorrespondenceEmail { get; set; }
        public bool IsIncludeDocuments { get; set; }
        public bool IsSendCreditNotes { get; set; }
        public bool IncludesPOInEmail { get; set; }
    }
    /// <summary>
    /// To hold data of the crew administration supplier details
    /// </summary>
    public class CrewAdministrationSupplierDetails
    {
        public string CCAId { get; set; }
        public string SericeType { get; set; }
        public string SericeTypeId { get; set; }
        public bool IsExcelRecoveryTemplate { get; set; }
        public string CompanyId { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads DateTime.MinValue instead of null.
        /// </summary>
        public DateTime UpdatedOn { get; set; }
    }

    public class AccountPayableGroup
    {
        public string AccountPayableGroupId { get; set; }
        public string AccountPayableGroupPriorityId { get; set; }
        public string AccountPayableGroupParentId { get; set; }
        public string Name { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        /// <summary>
        /// Nullable decimal here, while AccountPayableGroupDetails.Priority is an int: copying
        /// across needs a null check and an explicit cast, and casting 2.5 gives 2.
        /// </summary>
        public decimal? Priority { get; set; }
        public string ApplicableTo { get; set; }
        public string ApplicableToId { get; set; }
        public bool IsSubGroup { get; set; }        
    }

    /// <summary>
    /// To hold the Account Payble Group Result Parameter.
    /// </summary>
    public class AccountPayableGroupResult
    {
        /// <summary>
        /// A fresh instance reads false with a null message, so a result that is never filled looks
        /// like a failure with no text.
        /// </summary>
        public bool ActionResult { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// To hold data of the account payable group details
    /// </summary>
    public class AccountPayableGroupDetails
    {
        public string SubPayGroupId { get; set; }
        public string SubPayGroupDescription { get; set; }
        public string PayGroupDescription { get; set; }
        /// <summary>
        /// An int, so it reads 0 when unset and can never be null.
        /// </summary>
        public int Priority { get; set; }
        public string ApplicableToDescription { get; set; }
        public bool IsAssignedToCompany { get; set; }
        public string CompanyAccountPayableGroupMapId { get; set; }

    }

    public class BankValidationBankDetails
    {
        /// <summary>
        /// Neither side is initialized, so both are null until assigned.
        /// </summary>
        public BankValidationRequestedDetails OldDetails { get; set; }
        public BankValidationRequestedDetails NewDetails { get; set; }

    }

    /// <summary>
    /// To hold data of the company payment
    /// </summary>
    public class CompanyPayment
    {
        public string CompanyId { get; set; }

        /// <summary>
        /// Null means no limit value was supplied, which differs from a limit of 0.
        /// </summary>
        public decimal? CopCreditLimit { get; set; }

        public string CopId { get; set; }

        /// <summary>
        /// Three states: null when unknown, true or false when set; code that tests it must handle
        /// null, for example by comparing with == true.
        /// </summary>
        public bool? CopIsOnHold { get; set; }

        public int? CopPaymentDays { get; set; }

        public string CopSalesInvoiceEmail { get; set; }

        public DateTime? CopStartDate { get; set; }

        public string CountryId { get; set; }

        public string CountryName { get; set; }

        public int? CreditDays { get; set; }

        public string LocationCode { get; set; }

        public string PatIdHoldReason { get; set; }

        public string PayeeAddress { get; set; }

        public string PayeeEmail { get; set; }

        public string PayeeFax { get; set; }

        public string PayeeName { get; set; }

        public string PayeePostCode { get; set; }

        public string PayeeState { get; set; }

        public string PayeeTown { get; set; }

        public string PreferredCommunication { get; set; }

        public string ChdDesc { get; set; }

        public string ChhId { get; set; }

        public decimal? ExpectedMonthlyBilling { get; set; }

        public decimal? ProjectValue { get; set; }

        public decimal? YearsInBusiness { get; set; }

        public string CmpAlternateCode { get; set; }

        public string CmpAuxiliaryCode { get; set; }

        public string CmpCoyId { get; set; }

        public string CmpHoldingAccId { get; set; }

        public string CmpHoldingCoy { get; set; }

        public string Hfmc1ShortCode { get; set; }

        public string Hfmc1Desc { get; set; }

        public string Hfmc3ShortCode { get; set; }

        public string Hfmc3Desc { get; set; }

        public string VesselName { get; set; }

        public string DefaultHfmc1 { get; set; }

        public string DefaultHfmc3 { get; set; }

        public string SupplierInvoiceMethodId { get; set; }
    }

    /// <summary>
    /// To hold data of the company services
    /// </summary>
    public class CompanyServiceResponse
    {
        public string CmpId { get; set; }

        public string CmsId { get; set; }

        public string CssId { get; set; }

        public string CmsUpdatedBy { get; set; }

        public string CmtId { get; set; }

        public string CompType { get; set; }

        /// <summary>
        /// A plain bool, while StartDate and EndDate are nullable and may both be null.
        /// </summary>
        public bool IsVettingRequired { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string Category { get; set; }

        public string Status { get; set; }

        public string Remarks { get; set; }
    }

    /// <summary>
    /// fill Credit Control Details
    /// </summary>
    public class CreditControlDetails
    {
        /// <summary>
        /// A nested instance of the same type; it stays null unless assigned, and any walk down the
        /// chain stops at the first null.
        /// </summary>
        public CreditControlDetails ApprovedCreditControlDetails { get; set; }
        public string CompanyId { get; set; }

        public string CcsId { get; set; }

        public decimal? CopCreditLimit { get; set; }

        public string CopId { get; set; }

        public bool? CopIsOnHold { get; set; }

        public int? CopPaymentDays { get; set; }

        public DateTime? CopStartDate { get; set; }

        public int? CreditDays { get; set; }

        public string PatIdHoldReason { get; set; }

        public string HoldReasonDescription { get; set; }

        public decimal? ExpectedMonthlyBilling { get; set; }

        public decimal? ProjectValue { get; set; }

        public decimal? YearsInBusiness { get; set; }

        public bool IsCreditControl { get; set; }

        public string CreatedBy { get; set; }

        public DateTime? CreatedOn { get; set; }

        public string UpdatedBy { get; set; }

        public DateTime? UpdatedOn { get; set; }

        public string ApprovedBy { get; set; }

        public DateTime? ApprovedOn { get; set; }

        public string Status { get; set; }

        public string ApprovedCcsId { get; set; }

        /// <summary>
        /// Two separate flags with no rule here tying them together; both default to false.
        /// </summary>
        public bool IsSentForApproval { get; set; }

        public bool IsSentForRejection { get; set; }

        public string RejectReason { get; set; }
    }
    
    /// <summary>
    /// To hold data of the coy bank error
    /// </summary>
    public class IBANErrors
    {
        /// <summary>
        /// Pairs a code with its message text; both are null until set.
        /// </summary>
        public string Code { get; set; }
        public string Message { get; set; }
    }

    public class IBANSEPASchemas
    {
        public string SEPASchemaName { get; set; }
        /// <summary>
        /// The pass flag reads false when unset, so an unfilled entry looks like a failed check.
        /// </summary>
        public bool SEPASchemaPassed { get; set; }
    }
}
