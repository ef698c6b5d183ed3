/*
 * Names 31 bio data tabs, valued 0 (MedHistory) to 30 (Reviews) by position. Each member carries a
 * tab view model type name as KeyValue through the EnumValueData attribute. Many members share a
 * key, so several names open the same tab, while BioDataTabName still tells them apart by member.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Crew bio data tab. A member's key is the type name of the bio data tab view model it opens
    /// (see BioDataTabName).
    /// </summary>
    public enum CrewBioDataTab
    {
        /// <summary>
        /// MedHistory and Assessment both read as OtherTabViewModel, and Allotments reads as
        /// BankingTabViewModel, so these keys do not follow the member names.
        /// </summary>
        [EnumValueData(KeyValue = "OtherTabViewModel")]
        MedHistory,
        [EnumValueData(KeyValue = "DocumentsTabViewModel")]
        Documents,
        [EnumValueData(KeyValue = "MobilisationTabViewModel")]
        Mobilisation,
        [EnumValueData(KeyValue = "CrewLogTabViewModel")]
        Logs,
        /// <summary>
        /// ServiceTabViewModel is the key of twelve members: Contracts,
        /// CrewingAndCurrentServiceWrapper, CrewStatus, CrewSign, Contracting, CrewContractList,
        /// ContAdd, Contract, ServiceHistory, SeaService, ReportsAndInterviews and BioData.
        /// </summary>
        [EnumValueData(KeyValue = "ServiceTabViewModel")]
        Contracts,
        [EnumValueData(KeyValue = "PerformanceTabViewModel")]
        Performance,
        [EnumValueData(KeyValue = "BankingTabViewModel")]
        Allotments,
        [EnumValueData(KeyValue = "OtherTabViewModel")]
        Assessment,
        [EnumValueData(KeyValue = "PersonalTabViewModel")]
        GeneralTab,
        [EnumValueData(KeyValue = "ContactsTabViewModel")]
        CrewContact,
        [EnumValueData(KeyValue = "RecruitmentTabViewModel")]
        Recruitment,
        /// <summary>
        /// SummaryTabViewModel is also the key of CrewBioDataSubTab.Summary; the two are different
        /// enum types, so they never compare equal.
        /// </summary>
        [EnumValueData(KeyValue = "SummaryTabViewModel")]
        Summary,
        [EnumValueData(KeyValue = "TrainingTabViewModel")]
        TrainingRequirements,
        [EnumValueData(KeyValue = "ServiceTabViewModel")]
        CrewingAndCurrentServiceWrapper,
        [EnumValueData(KeyValue = "TrainingTabViewModel")]
        TrainingHistory,
        [EnumValueData(KeyValue = "MobilisationTabViewModel")]
        MobilisationTimeline,
        [EnumValueData(KeyValue = "ServiceTabViewModel")]
        CrewStatus,
        [EnumValueData(KeyValue = "ServiceTabViewModel")]
        CrewSign,
        [EnumValueData(KeyValue = "ServiceTabViewModel")]
        Contracting,
        [EnumValueData(KeyValue = "ServiceTabViewModel")]
        CrewContractList,
        [EnumValueData(KeyValue = "ServiceTabViewModel")]
        ContAdd,
        [EnumValueData(KeyValue = "ServiceTabViewModel")]
        Contract,
        [EnumValueData(KeyValue = "PersonalTabViewModel")]
        Personal,
        [EnumValueData(KeyValue = "ServiceTabViewModel")]
        ServiceHistory,
        [EnumValueData(KeyValue = "ServiceTabViewModel")]
        SeaService,
        [EnumValueData(KeyValue = "DocumentsTabViewModel")]
        CrewDocument,
        [EnumValueData(KeyValue = "MobilisationTabViewModel")]
        OtherReports,
        [EnumValueData(KeyValue = "ServiceTabViewModel")]
        ReportsAndInterviews,
        [EnumValueData(KeyValue = "ServiceTabViewModel")]
        BioData,
        [EnumValueData(KeyValue = "ContactsTabViewModel")]
        ContactHistory,
        [EnumValueData(KeyValue = "PerformanceTabViewModel")]
        Reviews
    }
}
