/*
 * Names 128 bio data sub-tab members, valued 0 (Medical) to 127
 * (BioDataContractsFilterAssessments) by position, so inserting a member shifts every later value.
 * Through the EnumValueData attribute most members get a view model type name as KeyValue. Keys
 * are shared: one view model type name is often the key of a plain member, a Select... member and
 * one or more later aliases. The link from member to view model is therefore many-to-one. A member
 * with no attribute yields no key, and BioDataTabName.ToString then falls back to the member's own
 * name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Crew bio data sub tab. The Select... members carry, as their key, the type name of the
    /// sub-tab view model that stands for them: the bio data tabs look a selected sub-tab's type
    /// name up in CrewBioDataItemViewModel.SelectedTabKeyByViewModelName to put its Select... name
    /// in the page address. The other members that name a sub-tab carry the type name of its view
    /// model, which the bio data tabs compare with their sub-tabs' class names (see BioDataTabName).
    /// </summary>
    public enum CrewBioDataSubTab
    {
        [EnumValueData(KeyValue = "MedicalViewModel")]
        Medical,
        [EnumValueData(KeyValue = "PolicyAssignmentTabViewModel")]
        PolicyAssignment,
        [EnumValueData(KeyValue = "DocumentsViewModel")]
        Documents,
        /// <summary>
        /// The key does not follow the member name: SeagullLMS reads as OceanLMSViewTabModel, and
        /// so does SelectSeagullLMSSubTab.
        /// </summary>
        [EnumValueData(KeyValue = "OceanLMSViewTabModel")]
        SeagullLMS,
        [EnumValueData(KeyValue = "CoreCertificateCheckTabViewModel")]
        CoreCertificateCheck,
        [EnumValueData(KeyValue = "TrainingNeedsViewModel")]
        TrainingNeeds,
        [EnumValueData(KeyValue = "DispensationTabViewModel")]
        Dispensation,
        [EnumValueData(KeyValue = "AttachmentsViewModel")]
        Attachments,
        [EnumValueData(KeyValue = "MobilisationRequestsTabViewModel")]
        Request,
        [EnumValueData(KeyValue = "DebriefingTabViewModel")]
        Debriefing,
        [EnumValueData(KeyValue = "PromotionDetailTabItemViewModel")]
        Promotion,
        /// <summary>
        /// VmsAppraisals reads as NewAppraisalsViewModel, while Appraisals just below reads as
        /// AppraisalsViewModel, so the two open different sub-tabs.
        /// </summary>
        [EnumValueData(KeyValue = "NewAppraisalsViewModel")]
        VmsAppraisals,
        [EnumValueData(KeyValue = "AppraisalsViewModel")]
        Appraisals,
        [EnumValueData(KeyValue = "ObjectiveReviewsListViewModel")]
        ReviewObjectives,
        [EnumValueData(KeyValue = "GenericAppraisalsViewModel")]
        GenericAppraisal,
        [EnumValueData(KeyValue = "FormalWarningsViewModel")]
        FormalWarning,
        [EnumValueData(KeyValue = "IncompatibilityViewModel")]
        Incompatibility,
        [EnumValueData(KeyValue = "CompatibilityViewModel")]
        Compatibility,
        [EnumValueData(KeyValue = "NTBRManagementTabItemViewModel")]
        NTBR,
        [EnumValueData(KeyValue = "AllotmentsViewModel")]
        Allotments,
        [EnumValueData(KeyValue = "ContractsViewModel")]
        Contracts,
        [EnumValueData(KeyValue = "EventsViewModel")]
        Events,
        [EnumValueData(KeyValue = "TravelTabViewModel")]
        Travel,
        [EnumValueData(KeyValue = "AssignmentHistoryTabViewModel")]
        AssignmentHistory,
        [EnumValueData(KeyValue = "TravelEventTabViewModel")]
        TravelEvent,
        [EnumValueData(KeyValue = "JoiningBriefingListViewModel")]
        Briefings,
        [EnumValueData(KeyValue = "MobilisationCheckListTabViewModel")]
        MobilisationCheckList,
        [EnumValueData(KeyValue = "MobilisationHistoricalCheckListTabViewModel")]
        MobilisationHistoricalCheckList,
        [EnumValueData(KeyValue = "MobilisationTaskTabViewModel")]
        MobilisationTasks,
        [EnumValueData(KeyValue = "CrewPaymentCardDetailsTabViewModel")]
        PaymentCards,
        [EnumValueData(KeyValue = "AllotmentsHistoryViewModel")]
        AllotmentHistoty,
        /// <summary>
        /// Shares MedicalViewModel with Medical and SelectMedicalHistorySubTab. BioDataTabName
        /// compares members, not keys, so a BioDataTabName of Medical is not equal to one of
        /// MedicalHistory, though both read "MedicalViewModel" and pick the same sub-tab.
        /// </summary>
        [EnumValueData(KeyValue = "MedicalViewModel")]
        MedicalHistory,
        [EnumValueData(KeyValue = "CrewHazoccDetailsViewModel")]
        HazoccRecords,
        [EnumValueData(KeyValue = "BenefitsTabViewModel")]
        Benefits,
        [EnumValueData(KeyValue = "GeneralViewModel")]
        General,
        [EnumValueData(KeyValue = "AddressAndContactViewModel")]
        AddressAndContacts,
        [EnumValueData(KeyValue = "CrewAvailabilityViewModel")]
        Availability,
        [EnumValueData(KeyValue = "NextOfKinViewModel")]
        NextOfKin,
        [EnumValueData(KeyValue = "CrewEmploymentTabViewModel")]
        Employee,
        [EnumValueData(KeyValue = "AttributesViewModel")]
        Attributes,
        [EnumValueData(KeyValue = "NotesViewModel")]
        CrewPersonalNotes,
        /// <summary>
        /// PosrtalAccess reads as PersonalDetailsLocalTabViewModel, as do
        /// SelectPersonalDetailsLocalSubTab and PersonalDetails further down.
        /// </summary>
        [EnumValueData(KeyValue = "PersonalDetailsLocalTabViewModel")]
        PosrtalAccess,
        [EnumValueData(KeyValue = "ContactHistoryViewModel")]
        ContactHistory,
        [EnumValueData(KeyValue = "CrewNotificationViewModel")]
        CrewNotification,
        [EnumValueData(KeyValue = "RecruitmentAssessmentTabViewModel")]
        Assessment,
        [EnumValueData(KeyValue = "MarlinsEnglishTabViewModel")]
        MarlinsAndEnglish,
        [EnumValueData(KeyValue = "RecruitmentTrackingTabViewModel")]
        RecruitmentTracking,
        [EnumValueData(KeyValue = "SummaryTabViewModel")]
        Summary,
        [EnumValueData(KeyValue = "TrainingBookingsViewModel")]
        TrainingBookings,
        [EnumValueData(KeyValue = "LeaveLedgerDetailsViewModel")]
        LeaveLedger,
        /// <summary>
        /// The Select... block starts here at value 50 and runs to SelectedLeaveLedgerSubTab. Each
        /// entry reuses the key of a plain member above, except the ones noted below.
        /// </summary>
        [EnumValueData(KeyValue = "GeneralViewModel")]
        SelectGeneralTab,
        [EnumValueData(KeyValue = "AllotmentsHistoryViewModel")]
        SelectAllotmentHistorySubTab,
        [EnumValueData(KeyValue = "AllotmentsViewModel")]
        SelectAllotmentsTab,
        [EnumValueData(KeyValue = "CrewPaymentCardDetailsTabViewModel")]
        SelectPaymentCardsTab,
        [EnumValueData(KeyValue = "AttachmentsViewModel")]
        SelectAttachmentsSubTab,
        [EnumValueData(KeyValue = "DispensationTabViewModel")]
        SelectDispensationTab,
        [EnumValueData(KeyValue = "DocumentsViewModel")]
        SelectDocumentsTab,
        /// <summary>
        /// Sits in the Select... block without the Select prefix and shares
        /// CoreCertificateCheckTabViewModel with CoreCertificateCheck.
        /// </summary>
        [EnumValueData(KeyValue = "CoreCertificateCheckTabViewModel")]
        CoreCertificateCheckTab,
        [EnumValueData(KeyValue = "MarlinsEnglishTabViewModel")]
        SelectMarlinsEnglishSubTab,
        [EnumValueData(KeyValue = "OceanLMSViewTabModel")]
        SelectSeagullLMSSubTab,
        [EnumValueData(KeyValue = "PolicyAssignmentTabViewModel")]
        SelectPolicyAssignmentTab,
        [EnumValueData(KeyValue = "RecruitmentAssessmentTabViewModel")]
        SelectAssessmentSubTab,
        [EnumValueData(KeyValue = "JoiningBriefingListViewModel")]
        SelectBriefingsTab,
        /// <summary>
        /// The member name ends in TabViewModel, yet its key is still
        /// MobilisationCheckListTabViewModel, the same as MobilisationCheckList.
        /// </summary>
        [EnumValueData(KeyValue = "MobilisationCheckListTabViewModel")]
        SelectMobilisationCheckListTabViewModel,
        [EnumValueData(KeyValue = "MobilisationHistoricalCheckListTabViewModel")]
        SelectMobilisationHistoricalCheckListSubTab,
        [EnumValueData(KeyValue = "MobilisationRequestsTabViewModel")]
        SelectRequestTab,
        [EnumValueData(KeyValue = "MobilisationTaskTabViewModel")]
        SelectMobilisationTaskTab,
        [EnumValueData(KeyValue = "CrewHazoccDetailsViewModel")]
        SelectHazoccRecordsSubTab,
        [EnumValueData(KeyValue = "MedicalViewModel")]
        SelectMedicalHistorySubTab,
        [EnumValueData(KeyValue = "AppraisalsViewModel")]
        SelectAppraisalsSubTab,
        [EnumValueData(KeyValue = "CompatibilityViewModel")]
        SelectCompatibilitySubTab,
        [EnumValueData(KeyValue = "FormalWarningsViewModel")]
        SelectFormalWarningSubTab,
        [EnumValueData(KeyValue = "GenericAppraisalsViewModel")]
        SelectGenericAppraisalSubTab,
        [EnumValueData(KeyValue = "IncompatibilityViewModel")]
        SelectIncompatibilitySubTab,
        [EnumValueData(KeyValue = "NewAppraisalsViewModel")]
        SelectVmsAppraisalsSubTab,
        [EnumValueData(KeyValue = "NTBRManagementTabItemViewModel")]
        SelectNTBRSubTab,
        [EnumValueData(KeyValue = "ObjectiveReviewsListViewModel")]
        SelectReviewObjectivesSubTab,
        [EnumValueData(KeyValue = "PromotionDetailTabItemViewModel")]
        SelectPromotionTab,
        [EnumValueData(KeyValue = "AddressAndContactViewModel")]
        SelectAddressAndContactsSubTab,
        [EnumValueData(KeyValue = "AttributesViewModel")]
        SelectAttributesSubTab,
        [EnumValueData(KeyValue = "BenefitsTabViewModel")]
        SelectBenefitsTab,
        [EnumValueData(KeyValue = "ContactHistoryViewModel")]
        SelectContactHistory,
        [EnumValueData(KeyValue = "CrewAvailabilityViewModel")]
        SelectAvailabilitySubTab,
        [EnumValueData(KeyValue = "CrewNotificationViewModel")]
        SelectCrewNotificationSubTab,
        [EnumValueData(KeyValue = "NextOfKinViewModel")]
        SelectNextOfKinSubTab,
        [EnumValueData(KeyValue = "NotesViewModel")]
        SelectCrewPersonalNotes,
        [EnumValueData(KeyValue = "PersonalDetailsLocalTabViewModel")]
        SelectPersonalDetailsLocalSubTab,
        [EnumValueData(KeyValue = "RecruitmentTrackingTabViewModel")]
        SelectRecruitmentTrackingSubTab,
        /// <summary>
        /// No plain member above carries AllServiceAndSummaryViewModel, so this is the only member
        /// that reads as it.
        /// </summary>
        [EnumValueData(KeyValue = "AllServiceAndSummaryViewModel")]
        SelectServiceHistoryTab,
        [EnumValueData(KeyValue = "AssignmentHistoryTabViewModel")]
        SelectAssignmentHistorySubTab,
        [EnumValueData(KeyValue = "ContractsViewModel")]
        SelectContractsTab,
        [EnumValueData(KeyValue = "DebriefingTabViewModel")]
        SelectDebriefingTab,
        [EnumValueData(KeyValue = "EventsViewModel")]
        SelectEventsSubTab,
        [EnumValueData(KeyValue = "TravelTabViewModel")]
        SelectTravelSubTab,
        [EnumValueData(KeyValue = "SummaryTabViewModel")]
        SelectSummaryTab,
        [EnumValueData(KeyValue = "CrewEmploymentTabViewModel")]
        SelectEmployeeTab,
        /// <summary>
        /// CrewLogTabViewModel is also the key of CrewBioDataTab.Logs; no plain sub-tab member here
        /// carries it.
        /// </summary>
        [EnumValueData(KeyValue = "CrewLogTabViewModel")]
        SelectLogsTab,
        [EnumValueData(KeyValue = "TrainingNeedsViewModel")]
        SelectTrainingNeedsSubTab,
        /// <summary>
        /// These three use a Selected prefix, which still begins with Select. SelectedTrainingTab's
        /// key TrainingTabViewModel is the same one CrewBioDataTab gives TrainingRequirements and
        /// TrainingHistory.
        /// </summary>
        [EnumValueData(KeyValue = "TrainingBookingsViewModel")]
        SelectedTrainingBookingSubTab,
        [EnumValueData(KeyValue = "TrainingTabViewModel")]
        SelectedTrainingTab,
        [EnumValueData(KeyValue = "LeaveLedgerDetailsViewModel")]
        SelectedLeaveLedgerSubTab,
        /// <summary>
        /// From Policy on, keyed members are aliases reusing keys from above, mixed with keyless
        /// members.
        /// </summary>
        [EnumValueData(KeyValue = "PolicyAssignmentTabViewModel")]
        Policy,
        [EnumValueData(KeyValue = "JoiningBriefingListViewModel")]
        Briefing,
        /// <summary>
        /// No key, so BioDataTabName reads it as "SeaCourseDetails" and it matches only a sub-tab
        /// class of exactly that name; the same holds for every other member here without an
        /// attribute.
        /// </summary>
        SeaCourseDetails,
        MobilisationProgressDetailsSubTab,
        [EnumValueData(KeyValue = "AddressAndContactViewModel")]
        AddressDetailsSubTab,
        [EnumValueData(KeyValue = "CrewPaymentCardDetailsTabViewModel")]
        PaymentCardDetailssSubTab,
        PayrollConfigurationSubTab,
        /// <summary>
        /// ContractsViewModel is the key of five members: Contracts, SelectContractsTab,
        /// CrewingCurrentServiceContract, Contract and EmploymentContract.
        /// </summary>
        [EnumValueData(KeyValue = "ContractsViewModel")]
        CrewingCurrentServiceContract,
        Waiver,
        [EnumValueData(KeyValue = "ContractsViewModel")]
        Contract,
        [EnumValueData(KeyValue = "ContractsViewModel")]
        EmploymentContract,
        SignOnSignOff,
        Personal,
        VMSAppraisalSummary,
        ReportAndAppraisalSummary,
        [EnumValueData(KeyValue = "PolicyAssignmentTabViewModel")]
        PolicyDocuments,
        PaySlip,
        [EnumValueData(KeyValue = "CrewNotificationViewModel")]
        Notification,
        DocumentVault,
        /// <summary>
        /// AddressAndContactViewModel is the key of four members: AddressAndContacts,
        /// SelectAddressAndContactsSubTab, AddressDetailsSubTab and AddressAndContact.
        /// </summary>
        [EnumValueData(KeyValue = "AddressAndContactViewModel")]
        AddressAndContact,
        [EnumValueData(KeyValue = "CrewEmploymentTabViewModel")]
        EmploymentHistory,
        [EnumValueData(KeyValue = "NotesViewModel")]
        Notes,
        [EnumValueData(KeyValue = "PersonalDetailsLocalTabViewModel")]
        PersonalDetails,
        [EnumValueData(KeyValue = "EventsViewModel")]
        Event,
        /// <summary>
        /// No key, so it reads as "OverDue", with that letter case.
        /// </summary>
        OverDue,
        ContactsNotifications,
        BioDataContractsFilterAssessments
    }
}
