using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Enum class to maintain Onboard Lookup Attributes Code with coresponding value.
    /// </summary>
    public enum OnboardAttributeLookupCode
    {
        /// <summary>
        /// Lookup Code - AccountStatus
        /// </summary>
        [EnumValueData(Name = "AccountStatus", KeyValue = "AccountStatus")]
        AccountStatus,

        /// <summary>
        /// Lookup Code - AccountType
        /// </summary>
        [EnumValueData(Name = "AccountType", KeyValue = "AccountType")]
        AccountType,

        /// <summary>
        /// Lookup Code - ApplicableCurrency
        /// </summary>
        [EnumValueData(Name = "ApplicableCurrency", KeyValue = "ApplicableCurrency")]
        ApplicableCurrency,

        /// <summary>
        /// Lookup Code - ExtraAllotmentReason
        /// </summary>
        [EnumValueData(Name = "ExtraAllotmentReason", KeyValue = "ExtraAllotmentReason")]
        ExtraAllotmentReason,

        /// <summary>
        /// Lookup Code - AuditLogTable
        /// </summary>
        [EnumValueData(Name = "AuditLogTable", KeyValue = "AuditLogTable")]
        AuditLogTable,

        /// <summary>
        /// Lookup Code - FixedAllotmentReason
        /// </summary>
        [EnumValueData(Name = "FixedAllotmentReason", KeyValue = "FixedAllotmentReason")]
        FixedAllotmentReason,

        /// <summary>
        /// Lookup Code - GratuitiesType
        /// </summary>
        [EnumValueData(Name = "GratuitiesType", KeyValue = "GratuitiesType")]
        GratuitiesType,

        /// <summary>
        /// Lookup Code - TransactionStatus
        /// </summary>
        [EnumValueData(Name = "TransactionStatus", KeyValue = "TransactionStatus")]
        TransactionStatus,

        /// <summary>
        /// Lookup Code - TransactionType
        /// </summary>
        [EnumValueData(Name = "TransactionType", KeyValue = "TransactionType")]
        TransactionType,

        /// <summary>
        /// Lookup Code - SupplyType
        /// </summary>
        [EnumValueData(Name = "SupplyType", KeyValue = "SupplyType")]
        SupplyType,

        /// <summary>
        /// Lookup Code - Document Type
        /// </summary>
        [EnumValueData(Name = "DocumentType", KeyValue = "DocumentType")]
        DocumentType,

        /// <summary>
        /// Lookup Code - Rank Not To Be Considered For Promotion
        /// </summary>
        [EnumValueData(Name = "RankNotApplicableForPromotion", KeyValue = "RankNotApplicableForPromotion")]
        RankNotApplicableForPromotion,

        /// <summary>
        /// Lookup Code - CrewChangeDefaultSignOffReason
        /// </summary>
        [EnumValueData(Name = "CrewChangeDefaultSignOffReason", KeyValue = "CrewChangeDefaultSignOffReason")]
        CrewChangeDefaultSignOffReason,

        /// <summary>
        /// Like every other member here, Name and KeyValue are the same string, so the member name
        /// doubles as the lookup type code.
        /// </summary>
        [EnumValueData(Name = "TransactionPayrollStatus", KeyValue = "TransactionPayrollStatus")]
        TransactionPayrollStatus,
        [EnumValueData(Name = "Gross Account Type", KeyValue = "GrossAccountType")]
        GrossAccountType,
        [EnumValueData(Name = "Document Type", KeyValue = "Document_Type")]
        Document_Type,
        [EnumValueData(Name = "Supplier", KeyValue = "Supplier")]
        Supplier,
        [EnumValueData(Name = "Crew Supplier", KeyValue = "CrewSupplier")]
        CrewSupplier,
        [EnumValueData(Name = "Crew Document Type", KeyValue = "CrewDocumentType")]
        CrewDocumentType,
        [EnumValueData(Name = "Supplier Type", KeyValue = "SupplierType")]
        SupplierType,
        [EnumValueData(Name = "Update Supply Type Options", KeyValue = "Update_Supply_Type_Options")]
        Update_Supply_Type_Options,
        [EnumValueData(Name = "Update Document Type Options", KeyValue = "Update_Document_Type_Options")]
        Update_Document_Type_Options,
        [EnumValueData(Name = "Onboard Crewing Onboarding Document Type", KeyValue = "OnboardCrewingOnboardingDocumentType")]
        OnboardCrewingOnboardingDocumentType,
        [EnumValueData(Name = "Onboard Signoff Reason Lookup Code", KeyValue = "OnboardSignoffReasonLookupCode")]
        OnboardSignoffReasonLookupCode,
        [EnumValueData(Name = "Rank Ids Not Applicable For Promotion", KeyValue = "RankIdsNotApplicableForPromotion")]
        RankIdsNotApplicableForPromotion
    }
}
