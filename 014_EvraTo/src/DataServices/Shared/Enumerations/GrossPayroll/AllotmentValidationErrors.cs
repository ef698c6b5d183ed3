/*
 * Lists allotment validation items. Each has a spaced label (Name) and a code (KeyValue) equal to
 * its member name. EnumsHelper maps both ways: GetKeyValue and GetDescription go from a member,
 * TryGetEnumById goes from a code, and GetEnumItemFromDescription goes from a label to a member
 * name. Members are numbered from zero in declaration order, ContractDetailsMissing 0 through
 * NoFixedAllotment 59.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.GrossPayroll
{
    /// <summary>
    /// The Allotment Validation Errors.
    /// </summary>
    public enum AllotmentValidationErrors
    {
        /// <summary>
        /// ContractDetailsMissing has the value 0, so default(AllotmentValidationErrors), or any
        /// unassigned field of this type, reads as this member.
        /// </summary>
        [EnumValueData(Name = "Contract Details Missing", KeyValue = "ContractDetailsMissing")]
        ContractDetailsMissing,

        /// <summary>
        /// PayCentreDetailsMissing, PayCenterMissing and VesselPaycenterMissing are three distinct
        /// members with distinct codes. TryGetEnumById("PayCenterMissing") returns only
        /// PayCenterMissing, and "Centre" versus "Center" must match exactly.
        /// </summary>
        [EnumValueData(Name = "Pay Centre Details Missing", KeyValue = "PayCentreDetailsMissing")]
        PayCentreDetailsMissing,

        [EnumValueData(Name = "Account No Missing", KeyValue = "AccountNoMissing")]
        AccountNoMissing,

        [EnumValueData(Name = "Pay Center Missing", KeyValue = "PayCenterMissing")]
        PayCenterMissing,

        [EnumValueData(Name = "Contract Id Missing", KeyValue = "ContractIdMissing")]
        ContractIdMissing,

        [EnumValueData(Name = "Account Currency Missing", KeyValue = "AccountCurrencyMissing")]
        AccountCurrencyMissing,

        /// <summary>
        /// Label and code differ only by spaces, as in "Missing SS No" and "MissingSSNo".
        /// GetEnumItemFromDescription needs the spaced form and TryGetEnumById the unspaced one;
        /// passing either form to the other method gives null.
        /// </summary>
        [EnumValueData(Name = "Missing SS No", KeyValue = "MissingSSNo")]
        MissingSSNo,

        /// <summary>
        /// A null code matches no member, because TryGetEnumById also requires id != null. Null
        /// therefore gives null there, and GetEnumById throws ArgumentException.
        /// </summary>
        [EnumValueData(Name = "Deduction Is Null", KeyValue = "DeductionIsNull")]
        DeductionIsNull,

        [EnumValueData(Name = "Missing DOB", KeyValue = "MissingDOB")]
        MissingDOB,

        [EnumValueData(Name = "Missing Nationality", KeyValue = "MissingNationality")]
        MissingNationality,

        [EnumValueData(Name = "Missing Rank Description", KeyValue = "MissingRankDescription")]
        MissingRankDescription,

        [EnumValueData(Name = "Missing Bank Branch", KeyValue = "MissingBankBranch")]
        MissingBankBranch,

        [EnumValueData(Name = "Beneficiary Acc Name Missing", KeyValue = "BeneficiaryAccNameMissing")]
        BeneficiaryAccNameMissing,

        [EnumValueData(Name = "Missing Beneficiary Bank", KeyValue = "MissingBeneficiaryBank")]
        MissingBeneficiaryBank,

        [EnumValueData(Name = "Bank Id Missing", KeyValue = "BankIdMissing")]
        BankIdMissing,

        [EnumValueData(Name = "Missing Rank Wage Start Date", KeyValue = "MissingRankWageStartDate")]
        MissingRankWageStartDate,

        [EnumValueData(Name = "Missing Rank Wage End Date", KeyValue = "MissingRankWageEndDate")]
        MissingRankWageEndDate,

        [EnumValueData(Name = "Missing Basic Wage", KeyValue = "MissingBasicWage")]
        MissingBasicWage,

        [EnumValueData(Name = "Swift Code Missing", KeyValue = "SwiftCodeMissing")]
        SwiftCodeMissing,

        [EnumValueData(Name = "Country Name Is Null", KeyValue = "CountryNameIsNull")]
        CountryNameIsNull,

        [EnumValueData(Name = "Fixed Allotment Check", KeyValue = "FixedAllotmentCheck")]
        FixedAllotmentCheck,

        [EnumValueData(Name = "Principal Allotment In APS", KeyValue = "PrincipalAllotmentInAPS")]
        PrincipalAllotmentInAPS,

        /// <summary>
        /// AccountNumber through Country name single fields without a Missing or IsNull suffix.
        /// Their codes are distinct from the earlier ones, so "AccountNumber" never finds
        /// AccountNoMissing.
        /// </summary>
        [EnumValueData(Name = "Account Number", KeyValue = "AccountNumber")]
        AccountNumber,

        /// <summary>
        /// Label and code are identical here, so GetDescription and GetKeyValue both return "PCN".
        /// The same holds for Rank, Bank, DOB, Nationality, Country and Swift.
        /// </summary>
        [EnumValueData(Name = "PCN", KeyValue = "PCN")]
        PCN,

        [EnumValueData(Name = "Pay Center", KeyValue = "PayCenter")]
        PayCenter,

        [EnumValueData(Name = "Account Currency", KeyValue = "AccountCurrency")]
        AccountCurrency,

        [EnumValueData(Name = "SSN Number", KeyValue = "SSNNumber")]
        SSNNumber,

        [EnumValueData(Name = "Deduction Priority", KeyValue = "DeductionPriority")]
        DeductionPriority,

        /// <summary>
        /// The codes "DOB", "MissingDOB" and "DateOfBirthMissing" resolve to three separate
        /// members, with the values 28, 8 and 44.
        /// </summary>
        [EnumValueData(Name = "DOB", KeyValue = "DOB")]
        DOB,

        [EnumValueData(Name = "Nationality", KeyValue = "Nationality")]
        Nationality,

        [EnumValueData(Name = "Rank", KeyValue = "Rank")]
        Rank,

        [EnumValueData(Name = "Bank Branch", KeyValue = "BankBranch")]
        BankBranch,

        [EnumValueData(Name = "Beneficiary Account Name", KeyValue = "BeneficiaryAccountName")]
        BeneficiaryAccountName,

        [EnumValueData(Name = "Beneficiary Bank", KeyValue = "BeneficiaryBank")]
        BeneficiaryBank,

        [EnumValueData(Name = "Bank", KeyValue = "Bank")]
        Bank,

        [EnumValueData(Name = "Wage Start Date", KeyValue = "WageStartDate")]
        WageStartDate,

        [EnumValueData(Name = "Wage End Date", KeyValue = "WageEndDate")]
        WageEndDate,

        [EnumValueData(Name = "Basic Wage", KeyValue = "BasicWage")]
        BasicWage,

        [EnumValueData(Name = "Swift Code", KeyValue = "SwiftCode")]
        SwiftCode,

        [EnumValueData(Name = "Country", KeyValue = "Country")]
        Country,

        /// <summary>
        /// VesselPaycenterMissing, with the value 40, starts a second run of Missing members placed
        /// after the field names.
        /// </summary>
        [EnumValueData(Name = "Vessel Paycenter Missing", KeyValue = "VesselPaycenterMissing")]
        VesselPaycenterMissing,

        [EnumValueData(Name = "Vessel Contract Missing", KeyValue = "VesselContractMissing")]
        VesselContractMissing,

        [EnumValueData(Name = "Fixed Allotment Missing", KeyValue = "FixedAllotmentMissing")]
        FixedAllotmentMissing,

        [EnumValueData(Name = "Social Security Ref Missing", KeyValue = "SocialSecurityRefMissing")]
        SocialSecurityRefMissing,

        [EnumValueData(Name = "Date Of Birth Missing", KeyValue = "DateOfBirthMissing")]
        DateOfBirthMissing,

        [EnumValueData(Name = "Nationality Missing", KeyValue = "NationalityMissing")]
        NationalityMissing,

        [EnumValueData(Name = "Rank On Wage Sheet Missing", KeyValue = "RankOnWageSheetMissing")]
        RankOnWageSheetMissing,

        [EnumValueData(Name = "Contract Start Date Missing", KeyValue = "ContractStartDateMissing")]
        ContractStartDateMissing,

        [EnumValueData(Name = "Contract End Date Missing", KeyValue = "ContractEndDateMissing")]
        ContractEndDateMissing,

        [EnumValueData(Name = "Contracted Basic Salary Missing", KeyValue = "ContractedBasicSalaryMissing")]
        ContractedBasicSalaryMissing,

        [EnumValueData(Name = "Beneficiary Account", KeyValue = "BeneficiaryAccount")]
        BeneficiaryAccount,

        /// <summary>
        /// The code must match exactly, including its upper-case ending.
        /// "EmploymentContractNotLoadedInSdm" matches nothing.
        /// </summary>
        [EnumValueData(Name = "Employment Contract Not Loaded In SDM", KeyValue = "EmploymentContractNotLoadedInSDM")]
        EmploymentContractNotLoadedInSDM,

        [EnumValueData(Name = "Allotment Currency", KeyValue = "AllotmentCurrency")]
        AllotmentCurrency,

        [EnumValueData(Name = "Social Security Number", KeyValue = "SocialSecurityNumber")]
        SocialSecurityNumber,

        [EnumValueData(Name = "Beneficiary Name", KeyValue = "BeneficiaryName")]
        BeneficiaryName,

        [EnumValueData(Name = "Bank Name", KeyValue = "BankName")]
        BankName,

        [EnumValueData(Name = "Bank Id", KeyValue = "BankId")]
        BankId,

        [EnumValueData(Name = "Swift", KeyValue = "Swift")]
        Swift,

        [EnumValueData(Name = "Country Id", KeyValue = "CountryId")]
        CountryId,

        /// <summary>
        /// NoFixedAllotment is last, with the value 59, and is distinct from FixedAllotmentMissing
        /// (42) and FixedAllotmentCheck (20). Adding after it keeps every number. Inserting earlier
        /// shifts each later value and reorders GetDescriptions and GetEnumDataSource output.
        /// </summary>
        [EnumValueData(Name = "No Fixed Allotment", KeyValue = "NoFixedAllotment")]
        NoFixedAllotment
    }
}
