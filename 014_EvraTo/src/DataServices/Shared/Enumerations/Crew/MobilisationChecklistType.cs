/*
 * Forty-one mobilisation checklist checks, each with a spaced display Name and a KeyValue equal to
 * its identifier. None sets a number, so values run from NextOfKin = 0 to CrewTravels = 40 in
 * declaration order, and any insertion or reordering renumbers every member after it. Many entries
 * cover similar ground under different keys, such as banking, allotment, document and travel
 * checks; each is its own member, so choosing by key or by number picks exactly one of them.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// A check of the mobilisation checklist that a crew member passes before joining.
    /// The key is its code.
    /// </summary>
    public enum MobilisationChecklistType
    {
        [EnumValueData(Name = "Next Of Kin", KeyValue = "NextOfKin")]
        NextOfKin,

        [EnumValueData(Name = "Other Compliance Requirement", KeyValue = "OtherComplianceRequirement")]
        OtherComplianceRequirement,

        /// <summary>
        /// MobilisationBanking (2), BankingDetails (9), BankingValidation (10),
        /// BankingDetailsUpdate (14), BankingDetail (33) and BankDetails (36) are six separate
        /// members; BankingDetails and BankingDetail differ by one letter.
        /// </summary>
        [EnumValueData(Name = "Mobilisation Banking", KeyValue = "MobilisationBanking")]
        MobilisationBanking,

        [EnumValueData(Name = "Medical Check", KeyValue = "MedicalCheck")]
        MedicalCheck,

        /// <summary>
        /// Travel (4) and CrewTravels (40) are different members at opposite ends of the list.
        /// </summary>
        [EnumValueData(Name = "Travel", KeyValue = "Travel")]
        Travel,

        [EnumValueData(Name = "Additional Notes", KeyValue = "AdditionalNotes")]
        AdditionalNotes,

        /// <summary>
        /// Gangway (6) stands apart from Runway (38) and RunwayGangway (39).
        /// </summary>
        [EnumValueData(Name = "Gangway", KeyValue = "Gangway")]
        Gangway,

        [EnumValueData(Name = "Policy Assignment", KeyValue = "PolicyAssignment")]
        PolicyAssignment,

        [EnumValueData(Name = "To AT Briefing Onshore", KeyValue = "ToATBriefingOnshore")]
        ToATBriefingOnshore,

        [EnumValueData(Name = "Banking Details", KeyValue = "BankingDetails")]
        BankingDetails,

        [EnumValueData(Name = "Banking Validation", KeyValue = "BankingValidation")]
        BankingValidation,

        [EnumValueData(Name = "Centralised Request", KeyValue = "CentralisedRequest")]
        CentralisedRequest,

        /// <summary>
        /// AddEditAllotmentDetails (12), AllotmentAmountConfirmation (15), Allotments (32) and
        /// Allotment (35) are separate members; Allotments and Allotment differ only by the plural
        /// s.
        /// </summary>
        [EnumValueData(Name = "Add Edit Allotment Details", KeyValue = "AddEditAllotmentDetails")]
        AddEditAllotmentDetails,

        [EnumValueData(Name = "Visa Approval", KeyValue = "VisaApproval")]
        VisaApproval,

        [EnumValueData(Name = "Banking Details Update", KeyValue = "BankingDetailsUpdate")]
        BankingDetailsUpdate,

        [EnumValueData(Name = "Allotment Amount Confirmation", KeyValue = "AllotmentAmountConfirmation")]
        AllotmentAmountConfirmation,

        [EnumValueData(Name = "Compliance Check Crew", KeyValue = "ComplianceCheckCrew")]
        ComplianceCheckCrew,

        [EnumValueData(Name = "Auto Form Compliance Notification", KeyValue = "AutoFormComplianceNotification")]
        AutoFormComplianceNotification,

        /// <summary>
        /// The key keeps the identifier's underscore and capitals ("NEXT_Assignment"); only the
        /// display name has a space.
        /// </summary>
        [EnumValueData(Name = "NEXT Assignment", KeyValue = "NEXT_Assignment")]
        NEXT_Assignment,

        [EnumValueData(Name = "Fleet Compliance", KeyValue = "FleetCompliance")]
        FleetCompliance,

        /// <summary>
        /// PrimaryAndNextOfKinDetails (20) is a member apart from NextOfKin (0).
        /// </summary>
        [EnumValueData(Name = "Primary And Next Of Kin Details", KeyValue = "PrimaryAndNextOfKinDetails")]
        PrimaryAndNextOfKinDetails,

        [EnumValueData(Name = "Crew Management Format", KeyValue = "CrewManagementFormat")]
        CrewManagementFormat,

        [EnumValueData(Name = "Crew Contract Standards", KeyValue = "CrewContractStandards")]
        CrewContractStandards,

        [EnumValueData(Name = "Briefing Required", KeyValue = "BriefingRequired")]
        BriefingRequired,

        [EnumValueData(Name = "Active Salary Account", KeyValue = "ActiveSalaryAccount")]
        ActiveSalaryAccount,

        [EnumValueData(Name = "Crew Training Needs Standards", KeyValue = "CrewTrainingNeedsStandards")]
        CrewTrainingNeedsStandards,

        /// <summary>
        /// DocumentCertificates (26) and Documents (27) are separate members with separate keys.
        /// </summary>
        [EnumValueData(Name = "Document Certificates", KeyValue = "DocumentCertificates")]
        DocumentCertificates,

        [EnumValueData(Name = "Documents", KeyValue = "Documents")]
        Documents,

        [EnumValueData(Name = "Crew List Lineup", KeyValue = "CrewListLineup")]
        CrewListLineup,

        [EnumValueData(Name = "Validate User Contact", KeyValue = "ValidateUserContact")]
        ValidateUserContact,

        [EnumValueData(Name = "Payment Card", KeyValue = "PaymentCard")]
        PaymentCard,

        [EnumValueData(Name = "Citizen Selection", KeyValue = "CitizenSelection")]
        CitizenSelection,

        [EnumValueData(Name = "Allotments", KeyValue = "Allotments")]
        Allotments,

        [EnumValueData(Name = "Banking Detail", KeyValue = "BankingDetail")]
        BankingDetail,

        [EnumValueData(Name = "Contact Detail", KeyValue = "ContactDetail")]
        ContactDetail,

        [EnumValueData(Name = "Allotment", KeyValue = "Allotment")]
        Allotment,

        [EnumValueData(Name = "Bank Details", KeyValue = "BankDetails")]
        BankDetails,

        [EnumValueData(Name = "Letter Of Guarantee", KeyValue = "LetterOfGuarantee")]
        LetterOfGuarantee,

        [EnumValueData(Name = "Runway", KeyValue = "Runway")]
        Runway,

        [EnumValueData(Name = "Runway Gangway", KeyValue = "RunwayGangway")]
        RunwayGangway,

        /// <summary>
        /// CrewTravels is last with value 40, so a member added after it takes 41 without changing
        /// earlier numbers.
        /// </summary>
        [EnumValueData(Name = "Crew Travels", KeyValue = "CrewTravels")]
        CrewTravels
    }
}
