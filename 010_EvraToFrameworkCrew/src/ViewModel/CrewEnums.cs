using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel
{
    /// <summary>
    /// The letter shown as a crew member's employment icon (KeyValue), with its tooltip (Name).
    /// </summary>
    public enum EmploymentIcons
    {
        [EnumValueData(Name = "Add On", KeyValue = "A")]
        AsAddOn,
        [EnumValueData(Name = "Both", KeyValue = "B")]
        Both,
        [EnumValueData(Name = "Casual", KeyValue = "C")]
        Casual,
        [EnumValueData(Name = "Company", KeyValue = "C")]
        Company,
        [EnumValueData(Name = "Contract", KeyValue = "C")]
        Contract,
        [EnumValueData(Name = "Contractor", KeyValue = "C")]
        Contractor,
        [EnumValueData(Name = "Direct", KeyValue = "D")]
        Direct,
        [EnumValueData(Name = "Employee", KeyValue = "E")]
        Employee,
        [EnumValueData(Name = "Former", KeyValue = "F")]
        Former,
        [EnumValueData(Name = "Group", KeyValue = "G")]
        Group,
        [EnumValueData(Name = "Maduro DTV", KeyValue = "M")]
        MaduroDTV,
        [EnumValueData(Name = "Mobilising", KeyValue = "M")]
        Mobilising,
        [EnumValueData(Name = "Needs To Be On Signer", KeyValue = "N")]
        NeedsToBeOnSigner,
        [EnumValueData(Name = "New To System", KeyValue = "N")]
        NewToSystem,
        [EnumValueData(Name = "Onboard", KeyValue = "O")]
        Onboard,
        [EnumValueData(Name = "On Signer", KeyValue = "O")]
        Onsigner,
        [EnumValueData(Name = "Passed Recently", KeyValue = "P")]
        PassedRecently,
        [EnumValueData(Name = "Permanent", KeyValue = "P")]
        Permanent,
        [EnumValueData(Name = "Relief", KeyValue = "R")]
        R,
        [EnumValueData(Name = "Re-employed", KeyValue = "R")]
        Reemployed,
        [EnumValueData(Name = "Sineline", KeyValue = "S")]
        S,
        [EnumValueData(Name = "Supplier", KeyValue = "S")]
        Supplier,
        [EnumValueData(Name = "Temporary", KeyValue = "T")]
        T,
        [EnumValueData(Name = "Temporary", KeyValue = "T")]
        Temporary,
        [EnumValueData(Name = "Vendor", KeyValue = "V")]
        Vendor
    }

    /// <summary>
    /// A berth's nationality type; the key is the BitValue the berth stores.
    /// </summary>
    public enum NationalityTypes
    {
        [EnumValueData(Name = "Any", KeyValue = "1")]
        Any = 1,
        [EnumValueData(Name = "Exact", KeyValue = "2")]
        Exact = 2,
        [EnumValueData(Name = "Preferred", KeyValue = "4")]
        Preferred = 4,
        [EnumValueData(Name = "Permanent", KeyValue = "8")]
        Permanent = 8
    }

    /// <summary>
    /// Requirement status texts as the recruitment colour codes describe them.
    /// </summary>
    public enum RecruitmentStatusDescription
    {
        [EnumValueData(Name = "Replacement Not Required", KeyValue = "ReplacementNotRequired")]
        ReplacementNotRequired
    }

    /// <summary>
    /// A crew screen field that a record from another application (SourceAppId) may lock; the key
    /// is the column name listed in the screen's CrewScreenFieldColumnDetail list.
    /// </summary>
    public enum CrewScreenField
    {
        [EnumValueData(Name = "AddressAdditionalInfoAddressLine1", KeyValue = "AddressAdditionalInfoAddressLine1")]
        AddressAdditionalInfoAddressLine1,
        [EnumValueData(Name = "AddressAdditionalInfoAddressLine2", KeyValue = "AddressAdditionalInfoAddressLine2")]
        AddressAdditionalInfoAddressLine2,
        [EnumValueData(Name = "AddressAdditionalInfoAddressLine3", KeyValue = "AddressAdditionalInfoAddressLine3")]
        AddressAdditionalInfoAddressLine3,
        [EnumValueData(Name = "AddressAdditionalInfoCountry", KeyValue = "AddressAdditionalInfoCountry")]
        AddressAdditionalInfoCountry,
        [EnumValueData(Name = "AddressAdditionalInfoPostcode", KeyValue = "AddressAdditionalInfoPostcode")]
        AddressAdditionalInfoPostcode,
        [EnumValueData(Name = "AddressAdditionalInfoPrimaryAddress", KeyValue = "AddressAdditionalInfoPrimaryAddress")]
        AddressAdditionalInfoPrimaryAddress,
        [EnumValueData(Name = "AddressAdditionalInfoRegion", KeyValue = "AddressAdditionalInfoRegion")]
        AddressAdditionalInfoRegion,
        [EnumValueData(Name = "AddressAdditionalInfoTown", KeyValue = "AddressAdditionalInfoTown")]
        AddressAdditionalInfoTown,
        [EnumValueData(Name = "CityOfBirth", KeyValue = "CityOfBirth")]
        CityOfBirth,
        [EnumValueData(Name = "ContactPrimary", KeyValue = "ContactPrimary")]
        ContactPrimary,
        [EnumValueData(Name = "ContactType", KeyValue = "ContactType")]
        ContactType,
        [EnumValueData(Name = "ContactValue", KeyValue = "ContactValue")]
        ContactValue,
        [EnumValueData(Name = "Dob", KeyValue = "Dob")]
        Dob,
        [EnumValueData(Name = "EmployeeNumber", KeyValue = "EmployeeNumber")]
        EmployeeNumber,
        [EnumValueData(Name = "FirstName", KeyValue = "FirstName")]
        FirstName,
        [EnumValueData(Name = "Gender", KeyValue = "Gender")]
        Gender,
        [EnumValueData(Name = "InternationalCode", KeyValue = "InternationalCode")]
        InternationalCode,
        [EnumValueData(Name = "LastName", KeyValue = "LastName")]
        LastName,
        [EnumValueData(Name = "MaritalStatus", KeyValue = "MaritalStatus")]
        MaritalStatus,
        [EnumValueData(Name = "Nationality", KeyValue = "Nationality")]
        Nationality,
        [EnumValueData(Name = "NextOfKinAddressLine1", KeyValue = "NextOfKinAddressLine1")]
        NextOfKinAddressLine1,
        [EnumValueData(Name = "NextOfKinContactValue", KeyValue = "NextOfKinContactValue")]
        NextOfKinContactValue,
        [EnumValueData(Name = "NextOfKinNOKIsEnglishSpeaker", KeyValue = "NextOfKinNOKIsEnglishSpeaker")]
        NextOfKinNOKIsEnglishSpeaker,
        [EnumValueData(Name = "NextOfKinNOKName", KeyValue = "NextOfKinNOKName")]
        NextOfKinNOKName,
        [EnumValueData(Name = "NextOfKinNOKPrimary", KeyValue = "NextOfKinNOKPrimary")]
        NextOfKinNOKPrimary,
        [EnumValueData(Name = "NextOfKinNOKSurname", KeyValue = "NextOfKinNOKSurname")]
        NextOfKinNOKSurname,
        [EnumValueData(Name = "NextOfKinRelationship", KeyValue = "NextOfKinRelationship")]
        NextOfKinRelationship,
        [EnumValueData(Name = "OriginCountry", KeyValue = "OriginCountry")]
        OriginCountry,
        [EnumValueData(Name = "Rank", KeyValue = "Rank")]
        Rank
    }

    /// <summary>
    /// The banking sub type of a crew account detail (salary account or payment card); the key is
    /// the SubTypeId the banking records carry. The two spellings of each member share one key.
    /// </summary>
    public enum SubTypeCode
    {
        [EnumValueData(Name = "Salary Account", KeyValue = "SalaryAccount")]
        SalaryAccount,
        [EnumValueData(Name = "Salary Account", KeyValue = "SalaryAccount")]
        SALARY_ACCOUNT,
        [EnumValueData(Name = "Payment Card", KeyValue = "PaymentCard")]
        PaymentCard,
        [EnumValueData(Name = "Payment Card", KeyValue = "PaymentCard")]
        Payment_Card
    }

    /// <summary>
    /// Reasons a crew contact is logged by the system rather than by a user.
    /// </summary>
    public enum CrewContactReason
    {
        [EnumValueData(Name = "Promoted", KeyValue = "Promoted")]
        Promoted,
        [EnumValueData(Name = "Demoted", KeyValue = "Demoted")]
        Demoted
    }

    /// <summary>
    /// The category id the crewing API takes when it lists a person's contacted details.
    /// </summary>
    public enum CrewContactedDetailsCategory
    {
        Crew = 1
    }

    /// <summary>
    /// A crew member's active status id as the crew records hold it.
    /// </summary>
    public enum CrewActiveStatus
    {
        Active = 1
    }
}
