using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Crew bio data sub tab. The Select... members carry, as their key, the type name of the
    /// sub-tab view model that stands for them: the bio data tabs look a selected sub-tab's type
    /// name up in CrewBioDataItemViewModel.SelectedTabKeyByViewModelName to put its Select... name
    /// in the page address.
    /// </summary>
    public enum CrewBioDataSubTab
    {
        Medical,
        PolicyAssignment,
        Documents,
        SeagullLMS,
        CoreCertificateCheck,
        TrainingNeeds,
        Dispensation,
        Attachments,
        Request,
        Debriefing,
        Promotion,
        VmsAppraisals,
        Appraisals,
        ReviewObjectives,
        GenericAppraisal,
        FormalWarning,
        Incompatibility,
        Compatibility,
        NTBR,
        Allotments,
        Contracts,
        Events,
        Travel,
        AssignmentHistory,
        TravelEvent,
        Briefings,
        MobilisationCheckList,
        MobilisationHistoricalCheckList,
        MobilisationTasks,
        PaymentCards,
        AllotmentHistoty,
        MedicalHistory,
        HazoccRecords,
        Benefits,
        General,
        AddressAndContacts,
        Availability,
        NextOfKin,
        Employee,
        Attributes,
        CrewPersonalNotes,
        PosrtalAccess,
        ContactHistory,
        CrewNotification,
        Assessment,
        MarlinsAndEnglish,
        RecruitmentTracking,
        Summary,
        TrainingBookings,
        LeaveLedger,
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
        [EnumValueData(KeyValue = "CrewLogTabViewModel")]
        SelectLogsTab,
        [EnumValueData(KeyValue = "TrainingNeedsViewModel")]
        SelectTrainingNeedsSubTab,
        [EnumValueData(KeyValue = "TrainingBookingsViewModel")]
        SelectedTrainingBookingSubTab,
        [EnumValueData(KeyValue = "TrainingTabViewModel")]
        SelectedTrainingTab,
        [EnumValueData(KeyValue = "LeaveLedgerDetailsViewModel")]
        SelectedLeaveLedgerSubTab,
        Policy,
        Briefing,
        SeaCourseDetails,
        MobilisationProgressDetailsSubTab,
        AddressDetailsSubTab,
        PaymentCardDetailssSubTab,
        PayrollConfigurationSubTab,
        CrewingCurrentServiceContract,
        Waiver,
        Contract,
        EmploymentContract,
        SignOnSignOff,
        Personal,
        VMSAppraisalSummary,
        ReportAndAppraisalSummary,
        PolicyDocuments,
        PaySlip,
        Notification,
        DocumentVault,
        AddressAndContact,
        EmploymentHistory,
        Notes,
        PersonalDetails,
        Event,
        OverDue,
        ContactsNotifications,
        BioDataContractsFilterAssessments
    }
}
