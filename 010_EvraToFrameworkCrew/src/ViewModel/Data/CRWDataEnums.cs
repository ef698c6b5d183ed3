/*
 * Declares view-model enumerations whose members carry an EnumValueData display Name and KeyValue.
 * Most members take implicit numbers from 0 in declaration order, so inserting or reordering
 * members shifts the numbers of those after them; BankingAmountStatus alone numbers its members
 * explicitly from 1. The keys follow no single scheme: some equal the member name, some are digit
 * strings, and some are codes.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum CrewExperienceMatrixDepartment
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Deck/Navigation", KeyValue = "DECNAV")]
        DeckNavigation,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Engineering", KeyValue = "ENGNRG")]
        Engineering
    }

    /// <summary>
    /// Keys "0" and "1" match the implicit numbers of SeniorOfficers and Officers.
    /// </summary>
    public enum CrewExperienceMatrixLevel
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Senior Officers", KeyValue = "0")]
        SeniorOfficers,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Officers", KeyValue = "1")]
        Officers
    }

    /// <summary>
    /// Has the same members and keys as CrewExperienceMatrixDepartment but is a distinct type. A
    /// cast between the two lines up only because both declare DeckNavigation before Engineering.
    /// </summary>
    public enum CadetTrackingDepartment
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Deck/Navigation", KeyValue = "DECNAV")]
        DeckNavigation,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Engineering", KeyValue = "ENGNRG")]
        Engineering
    }

    public enum ContractTemplates
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "EvraTo Standard Contract Template", KeyValue = "VGRP00000001")]
        EvraToStandardContractTemplate,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "TallaRa Standard Contract Template", KeyValue = "VGRP00000002")]
        TallaRaStandardContractTemplate,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "IND_ITF_OFFICERS", KeyValue = "VGR200000004")]
        IND_ITF_OFFICERS
    }

    /// <summary>
    /// Keys start at "1" while the implicit numbers start at 0, so each key is its number plus one;
    /// for example, ScheduleContact is 1 with key "2".
    /// </summary>
    public enum CrewBioDataSummaryContactTab
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Contact History", KeyValue = "1")]
        ContactHistory,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Schedule Contact", KeyValue = "2")]
        ScheduleContact,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Notifications", KeyValue = "3")]
        Notifications
    }

    /// <summary>
    /// Members are numbered 0 to 8 in declaration order. Each KeyValue repeats the member name,
    /// while Name is the shorter label shown, such as "Sent for e-Sign" for SentforESignature.
    /// </summary>
    public enum CrewContractProgressStatus
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Settings", KeyValue = "ContractSettings")]
        ContractSettings,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Signing Entities", KeyValue = "SigningEntities")]
        SigningEntities,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Joining Details", KeyValue = "JoiningDetails")]
        JoiningDetails,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Wages", KeyValue = "Wages")]
        Wages,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Print Contract", KeyValue = "PrintContract")]
        PrintContract,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Sent for e-Sign", KeyValue = "SentforESignature")]
        SentforESignature,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Signed", KeyValue = "SignedContract")]
        SignedContract,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Uploaded", KeyValue = "UploadContract")]
        UploadContract,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Confirmed by Seafarer", KeyValue = "ConfirmedBySeafarer")]
        ConfirmedBySeafarer
    }

    /// <summary>
    /// VMS3 is stored under the key "VMS 3.0", with a space and a dot that the member name cannot
    /// hold.
    /// </summary>
    public enum AppraisalType : int
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "VMS", KeyValue = "VMS")]
        VMS,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "External", KeyValue = "External")]
        External,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "VMS 3.0", KeyValue = "VMS 3.0")]
        VMS3
    }

    /// <summary>
    /// The explicit numbers 1 to 4 equal the keys, so the default value 0 matches no member.
    /// </summary>
    public enum BankingAmountStatus
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Missing", KeyValue = "1")]
        Missing = 1,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Not Applicable", KeyValue = "2")]
        NotApplicable = 2,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "In Progress", KeyValue = "3")]
        InProgress = 3,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Valid", KeyValue = "4")]
        Valid = 4
    }
}
