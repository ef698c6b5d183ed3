/*
 * Drives the add, edit and view dialog for one crew debriefing. It loads the crew header, the
 * debriefing question templates with any saved answers, contact types, tasks, appraisal previews,
 * promotion details and seafarer feedback-form status, lets the user fill in answers and
 * availability, and saves them as a single debriefing entity. RefreshAsync is the entry point: it
 * stores the DebriefingParameter, awaits GetDetails (parallel loads, then merging answers into
 * templates), and builds the child view models, including an onboard-record selector whose
 * callback loads tasks and objectives for the chosen service. Save runs Validate, copies UI state
 * into the entity in SetSave, then posts it. Appraisal reports are requested by id, and
 * ReportCreated opens the file when the notification service answers with that id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.Module.ViewModel.Lookups;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Documents;
using EvraTo.Framework.Crew.ViewModel.Start.Training;
using EvraTo.Framework.Resource.Helpers;
using UserTaskStatus = EvraTo.DataServices.Shared.Enumerations.Crew.UserTaskStatus;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    /// <summary>
    /// ViewModel for debriefing and assessment dialogue page.
    /// </summary>
    public class AddEditDebriefingDialogViewModel : BaseNavigationViewModel
    {
        #region FIELDS
        /// <summary>
        /// Set from the navigation parameter in RefreshAsync; supplies the crew id, debriefing id
        /// (CdbId), service id, promotion header id and view-mode flag read by most loaders, by
        /// CanSave and by the navigation commands.
        /// </summary>
        private DebriefingParameter _parameter;

        /// <summary>
        /// Question definitions loaded by GetCrewDebriefingQuestions; InitialiseAnswerList combines
        /// them with saved answers. Stays null when that load is cancelled, and then no answer rows
        /// are built.
        /// </summary>
        private List<CrewDebriefingQuestion> _questionTemplate;

        /// <summary>
        /// Replaced on every GetSummaryHeader call and never left null after it, because a blank
        /// CrewPreview is wrapped when no crew data comes back.
        /// </summary>
        private CrewSummaryHeaderWrapper _headerData;

        /// <summary>
        /// Created once by InitialiseTrainingNeeds and reordered after each refresh by
        /// OnTrainingNeedsRefreshed.
        /// </summary>
        private TrainingNeedsCollectionViewModel _trainingNeeds;

        private CrewSummaryDocCollectionViewModel _activeDocumentList;

        /// <summary>
        /// Selector for the crew's onboard service records; its callback GetLastAppraisalDetails
        /// copies the chosen record's SetId into the debriefing, and CanSave requires that SetId.
        /// </summary>
        private NextOnboardRecordViewModel _selectedNextOnboadRecord;

        /// <summary>
        /// Current session user; it becomes the default "contacted by" user when the saved
        /// debriefing has no user id.
        /// </summary>
        private User _user;

        /// <summary>
        /// Answer rows split by question type. Each row's PropertyChanged is wired to
        /// AnswerVM_PropertyChanged when created and unwired in Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<CrewDebriefingAnswerViewModel> _nextAssignmentList;
        private SpecialisedObservableCollection<CrewDebriefingAnswerViewModel> _generalQuestionList;
        /// <summary>
        /// Appraisal previews; NavigateToAppraisalCommand receives one of these items to request
        /// its report.
        /// </summary>
        private SpecialisedObservableCollection<CrewDebriefingAppraisalPreviewViewModel> _lastAppraisalList;

        private UserLookupControlViewModel _contactedByLookup;
        private CrewDebriefingDetailViewModel _crewContactedDetail;
        /// <summary>
        /// Availability entry bound to the dialog; SetSave copies it into the debriefing entity
        /// only when a from-date is set.
        /// </summary>
        private CrewAvailabilityNotificationMainViewModel _crewAvailabilityDataInsert;
        private List<Lookup> _contractLengthUnitList;
        /// <summary>
        /// Open and due-soon tasks for the whole crew member, rebuilt as a new list on every load.
        /// </summary>
        private List<UserTaskDetailsViewModel> _crewExistingTaskCollection;

        /// <summary>
        /// _crewContactTypeList is filled by GetCrewContactType, and GetDetails then assigns that
        /// same collection to CrewContactType, so after loading both fields refer to one instance.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _crewContactType;
        private SpecialisedObservableCollection<SearchableDropDownItem> _crewContactTypeList;
        /// <summary>
        /// Status choices loaded from the debriefing category of crew status colour codes.
        /// </summary>
        private List<CrewStatusColorDetail> _statusList;

        /// <summary>
        /// Tasks of the selected service record; TotalTaskCount and CompletedTaskCount are
        /// recomputed from it on each load.
        /// </summary>
        private SpecialisedObservableCollection<UserTaskDetailsViewModel> _crewTasksList;
        /// <summary>
        /// The training panel is shown first; the three panel flags are always switched together so
        /// exactly one panel is visible.
        /// </summary>
        private bool _isTrainingVisible = true;
        private bool _isDocAndCertificateVisible;
        private bool _isCrewObjectivesVisible;

        private int _completedTaskCount;
        private int _totalTaskCount;

        /// <summary>
        /// Becomes true only after the active document collection has loaded; until then
        /// contact-type selection changes do not mark the debriefing detail dirty.
        /// </summary>
        private bool _initialLoad;

        private List<string> _selectedCrewContactType;
        /// <summary>
        /// Cleared when status 1 is confirmed in OnStatusIdChanged or when an existing record loads
        /// with status 1; set again for any other status.
        /// </summary>
        private bool _debriefingEnable = true;

        /// <summary>
        /// Status to restore when the user declines the clear-all confirmation; written by
        /// OnStatusIdChanged during its call with isValueChanged false.
        /// </summary>
        private int? _selectedStatusid;

        /// <summary>
        /// Id of the last report request; ReportCreated ignores queue responses whose id differs
        /// from this value.
        /// </summary>
        private string _reportRequestId;

        private CrewOnboardAppraisalDetailViewModel _crewOnboardAppraisals;
        private bool _isViewMode;
        private SpecialisedObservableCollection<CrewObjectivesPreviewViewModel> _crewObjectivesPreviews;

        private CrewPromotionDetailsViewModel _crewPromotionDetails;
        private bool _isShowLastAppraisalDetailsVisible = true;
        private bool _isActivePromotionDetailsVisisble;
        /// <summary>
        /// Scanned feedback document found for an existing debriefing; DownloadCrewDocumentPdf does
        /// nothing while this is null.
        /// </summary>
        private ScannedDocumentDetailsResponse _crewScannedDocument;
        private CRW18SummaryDetailDto _crw18FormSummaryDetail;
        /// <summary>
        /// Copied from the parameter in RefreshAsync for binding only; no logic in this class reads
        /// it.
        /// </summary>
        private bool _isNavigatedFromMobilisationDashboard;
        private bool _isResendEmailVisible;

        /// <summary>
        /// Backing Field for isSeafarerFeedbackGroupBoxVisible property.
        /// </summary>
        private bool _isSeafarerFeedbackGroupBoxVisible;

        /// <summary>
        /// Backing field fro IsEmailSentOnStatusAwaiting property.
        /// </summary>
        private bool _isEmailSentOnStatusAwaiting;

        /// <summary>
        /// Backing field for RelayCommand SaveCommand.
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Backing field for RelayCommand ShowTrainingNeedsCommand.
        /// </summary>
        private RelayCommand _showTrainingNeedsCommand;

        /// <summary>
        /// Backing field for RelayCommand ShowDocAndCertificateCommand.
        /// </summary>
        private RelayCommand _showDocAndCertificateCommand;

        /// <summary>
        /// Backing field for RelayCommand ContactTasksCheckCommand.
        /// </summary>
        private RelayCommand _contactTasksCheckCommand;

        /// <summary>
        /// Backing field for RelayCommand CrewComplianceCommand.
        /// </summary>
        private RelayCommand _crewComplianceCommand;

        /// <summary>
        /// Backing field for RelayCommand{CrewDebriefingAppraisalPreviewViewModel} NavigateToAppraisalCommand.
        /// </summary>
        private RelayCommand<CrewDebriefingAppraisalPreviewViewModel> _navigateToAppraisalCommand;

        /// <summary>
        /// Backing field for RelayCommand AddScheduledContactCommand.
        /// </summary>
        private RelayCommand _addScheduledContactCommand;

        /// <summary>
        /// Backing field for RelayCommand ShowCrewObjectivesCommand.
        /// </summary>
        private RelayCommand _showCrewObjectivesCommand;

        /// <summary>
        /// Backing field for RelayCommand ShowLastAppraisalCommand.
        /// </summary>
        private RelayCommand _showLastAppraisalCommand;

        /// <summary>
        /// Backing field for RelayCommand ShowPromotionDetailsCommand.
        /// </summary>
        private RelayCommand _showPromotionDetailsCommand;

        /// <summary>
        /// Backing field for RelayCommand NavigatePersonalDetailCommand.
        /// </summary>
        private RelayCommand _navigatePersonalDetailCommand;

        /// <summary>
        /// Backing field for RelayCommand DownloadCrewDocumentPdfCommand.
        /// </summary>
        private RelayCommand _downloadCrewDocumentPdfCommand;

        /// <summary>
        /// Built in RefreshAsync for an existing debriefing from the detail's crew id and set id;
        /// ResendEmail reuses it to resend and then reload the form summary.
        /// </summary>
        private CRW18SummaryRequest _crw18formRequest;

        /// <summary>
        /// Backing field for RelayCommand ResendEmailCommand.
        /// </summary>
        private RelayCommand _resendEmailCommand;
        #endregion

        #region PROPERTIES

        #region STANDARD_UI
        /// <summary>
        /// Gets or sets crew summary header view model.
        /// Used to disaply crew header on first row.
        /// </summary>
        public CrewSummaryHeaderWrapper HeaderData
        {
            get
            {
                return _headerData;
            }
            set
            {
                Set(() => HeaderData, ref _headerData, value);
            }
        }
        #endregion

        #region Training needs
        /// <summary>
        /// Gets or sets property holding details of crew training needs.
        /// </summary>
        public TrainingNeedsCollectionViewModel TrainingNeeds
        {
            get
            {
                return _trainingNeeds;
            }
            set
            {
                Set(() => TrainingNeeds, ref _trainingNeeds, value);
            }
        }
        #endregion


        /// <summary>
        /// Get or set crew active documents.
        /// </summary>
        public CrewSummaryDocCollectionViewModel ActiveDocumentList
        {
            get
            {
                return _activeDocumentList;
            }

            set
            {
                Set(() => ActiveDocumentList, ref _activeDocumentList, value);
            }
        }

        /// <summary>
        /// Last appraisal details based on rank of service.
        /// </summary>
        public NextOnboardRecordViewModel SelectedNextOnboadRecord
        {
            get
            {
                return _selectedNextOnboadRecord;
            }
            set
            {
                Set(() => SelectedNextOnboadRecord, ref _selectedNextOnboadRecord, value);
            }
        }

        /// <summary>
        /// Details about the next assignment
        /// </summary>
        public SpecialisedObservableCollection<CrewDebriefingAnswerViewModel> NextAssignmentList
        {
            get
            {
                return _nextAssignmentList;
            }
            set
            {
                Set(() => NextAssignmentList, ref _nextAssignmentList, value);
            }
        }

        /// <summary>
        /// Context specific general question list
        /// </summary>
        public SpecialisedObservableCollection<CrewDebriefingAnswerViewModel> GeneralQuestionList
        {
            get
            {
                return _generalQuestionList;
            }
            set
            {
                Set(() => GeneralQuestionList, ref _generalQuestionList, value);
            }
        }

        /// <summary>
        /// List to hold previews of last appraisal
        /// </summary>
        public SpecialisedObservableCollection<CrewDebriefingAppraisalPreviewViewModel> LastAppraisalList
        {
            get
            {
                return _lastAppraisalList;
            }
            set
            {
                Set(() => LastAppraisalList, ref _lastAppraisalList, value);
            }
        }

        /// <summary>
        /// Gets or sets control for selecting a user.
        /// </summary>
        public UserLookupControlViewModel ContactedByLookup
        {
            get
            {
                return _contactedByLookup;
            }
            set
            {
                Set(() => ContactedByLookup, ref _contactedByLookup, value);
            }
        }

        /// <summary>
        /// Gets or sets debriefing.
        /// </summary>
        public CrewDebriefingDetailViewModel CrewContactedDetail
        {
            get
            {
                return _crewContactedDetail;
            }
            set
            {
                Set(() => CrewContactedDetail, ref _crewContactedDetail, value);
            }
        }

        /// <summary>
        /// Gets or sets decides if crew is available  or not and planning to join later.
        /// Used only if status is OK To Join.
        /// </summary>
        public CrewAvailabilityNotificationMainViewModel CrewAvailabilityDataInsert
        {
            get
            {
                return _crewAvailabilityDataInsert;
            }
            set
            {
                Set(() => CrewAvailabilityDataInsert, ref _crewAvailabilityDataInsert, value);
            }
        }

        /// <summary>
        /// Fixed list of three units filled by GetContractLengthUnitList;
        /// SetCrewAvailabilityDataInsert takes its first entry as the default unit, so it must be
        /// filled before that call.
        /// </summary>
        public List<Lookup> ContractLengthUnitList
        {
            get
            {
                return _contractLengthUnitList;
            }

            set
            {
                Set(() => ContractLengthUnitList, ref _contractLengthUnitList, value);
            }
        }

        public List<UserTaskDetailsViewModel> CrewExistingTaskCollection
        {
            get
            {
                return _crewExistingTaskCollection;
            }

            set
            {
                Set(() => CrewExistingTaskCollection, ref _crewExistingTaskCollection, value);
            }
        }

        /// <summary>
        /// Contact types shown in the multi-select; its SelectedItemCount is kept in step with the
        /// number of selected items by several methods.
        /// </summary>
        public SpecialisedObservableCollection<SearchableDropDownItem> CrewContactType
        {
            get
            {
                return _crewContactType;
            }

            set
            {
                Set(() => CrewContactType, ref _crewContactType, value);
            }
        }

        public List<CrewStatusColorDetail> StatusList
        {
            get
            {
                return _statusList;
            }

            set
            {
                Set(() => StatusList, ref _statusList, value);
            }
        }

        /// <summary>
        /// Task rows for the selected service record, reset before each reload in GetCrewTasksList.
        /// </summary>
        public SpecialisedObservableCollection<UserTaskDetailsViewModel> CrewTasksList
        {
            get
            {
                return _crewTasksList;
            }
            set
            {
                Set(() => CrewTasksList, ref _crewTasksList, value);
            }
        }

        public bool IsTrainingVisible
        {
            get
            {
                return _isTrainingVisible;
            }

            set
            {
                Set(() => IsTrainingVisible, ref _isTrainingVisible, value);
            }
        }

        public bool IsDocAndCertificateVisible
        {
            get
            {
                return _isDocAndCertificateVisible;
            }

            set
            {
                Set(() => IsDocAndCertificateVisible, ref _isDocAndCertificateVisible, value);
            }
        }

        public bool IsCrewObjectivesVisible
        {
            get
            {
                return _isCrewObjectivesVisible;
            }

            set
            {
                Set(() => IsCrewObjectivesVisible, ref _isCrewObjectivesVisible, value);
            }
        }

        /// <summary>
        /// Count of rows in CrewTasksList whose status is Completed; with TotalTaskCount it gives a
        /// progress figure such as 2 of 5.
        /// </summary>
        public int CompletedTaskCount
        {
            get
            {
                return _completedTaskCount;
            }

            set
            {
                Set(() => CompletedTaskCount, ref _completedTaskCount, value);
            }
        }

        public int TotalTaskCount
        {
            get
            {
                return _totalTaskCount;
            }

            set
            {
                Set(() => TotalTaskCount, ref _totalTaskCount, value);
            }
        }

        /// <summary>
        /// Identifiers of the selected contact types, rebuilt from scratch by
        /// SetCrewPlanningCellsSelected on each selection change.
        /// </summary>
        public List<string> SelectedCrewContactType
        {
            get
            {
                return _selectedCrewContactType;
            }

            set
            {
                Set(() => SelectedCrewContactType, ref _selectedCrewContactType, value);
            }
        }

        /// <summary>
        /// Bound to enable the debriefing inputs; false while status 1 is in force.
        /// </summary>
        public bool DebriefingEnable
        {
            get
            {
                return _debriefingEnable;
            }
            set
            {
                Set(() => DebriefingEnable, ref _debriefingEnable, value);
            }
        }

        public CrewOnboardAppraisalDetailViewModel CrewOnboardAppraisals
        {
            get
            {
                return _crewOnboardAppraisals;
            }

            set
            {
                Set(() => CrewOnboardAppraisals, ref _crewOnboardAppraisals, value);
            }
        }

        /// <summary>
        /// Copied from the parameter only when the parameter is in view mode; CanSave reads the
        /// parameter's own flag rather than this property.
        /// </summary>
        public bool IsViewMode
        {
            get
            {
                return _isViewMode;
            }

            set
            {
                Set(() => IsViewMode, ref _isViewMode, value);
            }
        }

        public SpecialisedObservableCollection<CrewObjectivesPreviewViewModel> CrewObjectivesPreviews
        {
            get
            {
                return _crewObjectivesPreviews;
            }

            set
            {
                Set(() => CrewObjectivesPreviews, ref _crewObjectivesPreviews, value);
            }
        }

        public CrewPromotionDetailsViewModel CrewPromotionDetails
        {
            get
            {
                return _crewPromotionDetails;
            }

            set
            {
                Set(() => CrewPromotionDetails, ref _crewPromotionDetails, value);
            }
        }

        public bool IsShowLastAppraisalDetailsVisible
        {
            get
            {
                return _isShowLastAppraisalDetailsVisible;
            }

            set
            {
                Set(() => IsShowLastAppraisalDetailsVisible, ref _isShowLastAppraisalDetailsVisible, value);
            }
        }

        public bool IsActivePromotionDetailsVisisble
        {
            get
            {
                return _isActivePromotionDetailsVisisble;
            }

            set
            {
                Set(() => IsActivePromotionDetailsVisisble, ref _isActivePromotionDetailsVisisble, value);
            }
        }

        public ScannedDocumentDetailsResponse CrewScannedDocument
        {
            get
            {
                return _crewScannedDocument;
            }

            set
            {
                Set(() => CrewScannedDocument, ref _crewScannedDocument, value);
            }
        }

        /// <summary>
        /// Feedback-form summary; its EmailSendOn, SubmittedOn and EmailSendStatus values drive the
        /// resend button's visibility and enablement.
        /// </summary>
        public CRW18SummaryDetailDto Crw18FormSummaryDetail
        {
            get
            {
                return _crw18FormSummaryDetail;
            }
            set
            {
                Set(() => Crw18FormSummaryDetail, ref _crw18FormSummaryDetail, value);
            }
        }

        public bool IsNavigatedFromMobilisationDashboard
        {
            get
            {
                return _isNavigatedFromMobilisationDashboard;
            }
            set
            {
                Set(() => IsNavigatedFromMobilisationDashboard, ref _isNavigatedFromMobilisationDashboard, value);
            }
        }

        /// <summary>
        /// True when a form summary exists and either the email has not been sent or the form has
        /// not been submitted; set in GetCRW18FormDetails.
        /// </summary>
        public bool IsResendEmailVisible
        {
            get
            {
                return _isResendEmailVisible;
            }

            set
            {
                Set(() => IsResendEmailVisible, ref _isResendEmailVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether isSeafarerFeedbackGroupboxVisible property value is visible or not.
        /// </summary>
        public bool IsSeafarerFeedbackGroupBoxVisible
        {
            get
            {
                return _isSeafarerFeedbackGroupBoxVisible;
            }

            set
            {
                Set(() => IsSeafarerFeedbackGroupBoxVisible, ref _isSeafarerFeedbackGroupBoxVisible, value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether IsEmailSentOnStatusAwaiting property value is visible or not.
        /// </summary>
        public bool IsEmailSentOnStatusAwaiting
        {
            get
            {
                return _isEmailSentOnStatusAwaiting;
            }

            set
            {
                Set(() => IsEmailSentOnStatusAwaiting, ref _isEmailSentOnStatusAwaiting, value);
            }
        }
        #endregion

        #region COMMAND
        /// <summary>
        /// Gets the SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Commands are created on first read and cached in their backing fields; Cleanup
                // nulls the fields, so a later read would create new ones.
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Gets the ShowTrainingNeedsCommand.
        /// </summary>
        public RelayCommand ShowTrainingNeedsCommand
        {
            get
            {
                return _showTrainingNeedsCommand
                    ?? (_showTrainingNeedsCommand = new RelayCommand(ShowTrainingNeeds));
            }
        }

        /// <summary>
        /// Gets the ShowDocAndCertificateCommand.
        /// </summary>
        public RelayCommand ShowDocAndCertificateCommand
        {
            get
            {
                return _showDocAndCertificateCommand
                    ?? (_showDocAndCertificateCommand = new RelayCommand(ShowDocAndCertificate));
            }
        }

        /// <summary>
        /// Gets the ContactTasksCheckCommand.
        /// </summary>
        public RelayCommand ContactTasksCheckCommand
        {
            get
            {
                // Bound to task check boxes; SetNumberOfTasksSelected marks the view dirty and
                // recounts selected contact types.
                return _contactTasksCheckCommand
                    ?? (_contactTasksCheckCommand = new RelayCommand(SetNumberOfTasksSelected));
            }
        }

        /// <summary>
        /// Gets the CrewComplianceCommand.
        /// </summary>
        public RelayCommand CrewComplianceCommand
        {
            get
            {
                return _crewComplianceCommand
                    ?? (_crewComplianceCommand = new RelayCommand(CrewCompliance, CanCrewCompliance));
            }
        }

        public RelayCommand<CrewDebriefingAppraisalPreviewViewModel> NavigateToAppraisalCommand
        {
            get
            {
                return _navigateToAppraisalCommand
                    ?? (_navigateToAppraisalCommand = new RelayCommand<CrewDebriefingAppraisalPreviewViewModel>(NavigateToAppraisal));
            }
        }

        /// <summary>
        /// Gets the AddScheduledContactCommand.
        /// </summary>
        public RelayCommand AddScheduledContactCommand
        {
            get
            {
                return _addScheduledContactCommand
                    ?? (_addScheduledContactCommand = new RelayCommand(AddScheduledContact, CanAddEditScheduledContact));
            }
        }

        /// <summary>
        /// Gets the ShowCrewObjectivesCommand.
        /// </summary>
        public RelayCommand ShowCrewObjectivesCommand
        {
            get
            {
                return _showCrewObjectivesCommand
                    ?? (_showCrewObjectivesCommand = new RelayCommand(ShowCrewObjectives));
            }
        }

        /// <summary>
        /// Gets the ShowLastAppraisalCommand.
        /// </summary>
        public RelayCommand ShowLastAppraisalCommand
        {
            get
            {
                return _showLastAppraisalCommand
                    ?? (_showLastAppraisalCommand = new RelayCommand(ShowLastAppraisalDetails));
            }
        }

        /// <summary>
        /// Gets the ShowPromotionDetailsCommand.
        /// </summary>
        public RelayCommand ShowPromotionDetailsCommand
        {
            get
            {
                return _showPromotionDetailsCommand
                    ?? (_showPromotionDetailsCommand = new RelayCommand(ShowPromotionDetails));
            }
        }

        /// <summary>
        /// Gets the NavigatePersonalDetailCommand.
        /// </summary>
        public RelayCommand NavigatePersonalDetailCommand
        {
            get
            {
                return _navigatePersonalDetailCommand
                    ?? (_navigatePersonalDetailCommand = new RelayCommand(NavigatePersonalDetail));
            }
        }

        /// <summary>
        /// Gets the DownloadCrewDocumentPdfCommand.
        /// </summary>
        public RelayCommand DownloadCrewDocumentPdfCommand
        {
            get
            {
                return _downloadCrewDocumentPdfCommand
                    ?? (_downloadCrewDocumentPdfCommand = new RelayCommand(DownloadCrewDocumentPdf));
            }
        }

        /// <summary>
        /// Gets the ResendEmailCommand.
        /// </summary>
        public RelayCommand ResendEmailCommand
        {
            get
            {
                return _resendEmailCommand
                    ?? (_resendEmailCommand = new RelayCommand(ResendEmail, CanResendEmail));
            }
        }
        #endregion

        #region CONSTRUCTOR     
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditDebriefingDialogViewModel" /> class.
        /// </summary>
        public AddEditDebriefingDialogViewModel() : base("Add Debriefing", "Add Debriefing", new ResourceIcon(string.Empty))
        {
            // Subscribes to queue responses for report downloads; the notification service keeps a
            // reference to this instance until Cleanup unsubscribes.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += this.ReportCreated;
            // At design time no parameter arrives, so Initialise is called directly and sample
            // values are filled in for the designer.
            if (this.IsInDesignMode)
            {
                Initialise();
                StatusList = new List<CrewStatusColorDetail>()
                {
                    new CrewStatusColorDetail() { ColorCodeDescription = "Medical" }
                };
                this.CrewContactedDetail.Comments = "Enter Text Here";
                this.CrewContactedDetail.CrcDate = DateTime.Now.Date;
                this.CrewContactedDetail.SelectedContactedBy = new BaseScrollItem<UserSearchResponse>() { Entity = new UserSearchResponse() { UserName = "J. Sample User" } };
            }
        }



        /// <summary>
        /// To check the resend email button active status
        /// </summary>
        /// <returns>Bool value</returns>
        private bool CanResendEmail()
        {
            // Enabled only when a form summary is loaded, the email has not been sent or the form
            // has not been submitted, and no email is awaiting. Example: EmailSendOn set,
            // SubmittedOn null, status not Awaiting gives true; status Awaiting gives false.
            return Crw18FormSummaryDetail != null && (!Crw18FormSummaryDetail.EmailSendOn.HasValue || !Crw18FormSummaryDetail.SubmittedOn.HasValue) && !IsEmailSentOnStatusAwaiting;
        }

        /// <summary>
        /// To resend email
        /// </summary>
        private async void ResendEmail()
        {
            // Starts null so that a cancelled call falls through to the error alert below.
            SeafarerResult<CrewSeafarerNotificationDto> response = null;
            // AddIsBusy and RemoveIsBusy are paired in try/finally here and in the other loaders,
            // so the busy count returns to its starting value even when the call throws.
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.CrewNotificationService.ResendSeafarerNotificationForCRW18Form(_crw18formRequest, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                ////operation was cancelled by cancellation token - do nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Success)
            {
                // Reloading the summary recomputes IsResendEmailVisible and
                // IsEmailSentOnStatusAwaiting and raises command changes, so the button state
                // follows the new email status.
                await this.GetCRW18FormDetails(_crw18formRequest, this.GetCurrentCancellationToken());
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Email has been sent to seafarer.");
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Sorry! Email has not been sent to seafarer.");
            }
        }

        /// <summary>
        /// Downloads the document.
        /// </summary>
        private async void DownloadCrewDocumentPdf()
        {
            // Nothing happens until RefreshAsync has found a scanned document for an existing
            // debriefing.
            if (this.CrewScannedDocument != null)
            {
                // The shared current token is released and replaced, and the new token is passed
                // to the download.
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();
                string documentPath = null;
                this.AddIsBusy();
                try
                {
                    // The EttId comes from the scanned-document details loaded in RefreshAsync;
                    // the method awaits the path of a local copy.
                    documentPath = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest() { EttId = this.CrewScannedDocument.EttId, EtxId = "GLAS00000136" }, null, token);
                }
                catch (OperationCanceledException)
                {
                    // do nothing
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // An empty path, such as after cancellation, ends the method without any message.
                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    if (File.Exists(documentPath))
                    {
                        // Starts a process on the downloaded file path; ErrorDialog is set so a
                        // failure to start is reported through an error dialog.
                        System.Diagnostics.Process pr = new System.Diagnostics.Process();
                        pr.StartInfo.FileName = documentPath;
                        pr.StartInfo.ErrorDialog = true;
                        pr.Start();
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, "Sorry! Document view unavailable as this file does not exist.");
                    }
                }
            }
        }

        /// <summary>
        /// To navigate to personal detail
        /// </summary>
        private void NavigatePersonalDetail()
        {
            // Requires loaded header data for the crew id and names; otherwise the command does
            // nothing.
            if (this.HeaderData != null && this.HeaderData.Entity != null)
            {
                // Builds a working-list item that asks the crew summary to open on the Personal
                // tab and Personal sub-tab.
                CrewWorkingListViewModel crewItem = new CrewWorkingListViewModel(this.NavigationContext, false)
                {
                    CrewId = this.HeaderData.Entity.CrewId,
                    CrewForeName = this.HeaderData.Entity.FirstName,
                    CrewSurName = this.HeaderData.Entity.LastName,
                    TabToBeSelected = CrewBioDataTab.Personal,
                    SubTabToBeSelected = CrewBioDataSubTab.Personal,
                };
                this.VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(crewItem, this.HeaderData.Entity.CrewId, null, false);
            }
        }

        /// <summary>
        /// The last-appraisal and promotion panels are mutually exclusive; these two methods flip
        /// both flags together.
        /// </summary>
        private void ShowLastAppraisalDetails()
        {
            this.IsShowLastAppraisalDetailsVisible = true;
            this.IsActivePromotionDetailsVisisble = false;
        }

        private void ShowPromotionDetails()
        {
            this.IsShowLastAppraisalDetailsVisible = false;
            this.IsActivePromotionDetailsVisisble = true;
        }

        /// <summary>
        /// Replaces the unit list with three fixed entries whose description equals the identifier.
        /// </summary>
        private void GetContractLengthUnitList()
        {
            this.ContractLengthUnitList = new List<Lookup>()
            {
                new Lookup() { Description = "D", Identifier = "D" }, new Lookup() { Description = "W", Identifier = "W" }, new Lookup() { Description = "M", Identifier = "M" }
            };
        }

        /// <summary>
        /// Gets summary header details.
        /// </summary>
        /// <returns>A task.</returns>
        private async Task GetSummaryHeader(CancellationToken token)
        {
            // Loads the header only when a crew id is present; the parameter must already be set,
            // because its CrewId is read without a null check.
            CrewPreview crewMemberData = null;
            this.AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(this._parameter.CrewId))
                {
                    crewMemberData = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(this._parameter.CrewId, token);
                }
            }
            catch (OperationCanceledException)
            {
                ////operation was cancelled by cancellation token - do nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }


            // Falls back to an empty CrewPreview on a missing crew id, cancellation or null
            // result, so header bindings always have an entity.
            if (crewMemberData != null)
            {
                this.HeaderData = new CrewSummaryHeaderWrapper(crewMemberData);
            }
            else
            {
                this.HeaderData = new CrewSummaryHeaderWrapper(new CrewPreview());
            }
        }

        private async Task GetCrewDebriefingQuestions(CancellationToken token)
        {
            // Cleared first so that a cancelled load leaves null rather than an older template
            // list.
            this._questionTemplate = null;
            this.AddIsBusy();
            try
            {
                this._questionTemplate = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewDebriefingQuestions(token);
            }
            catch (OperationCanceledException)
            {
                ////operation was cancelled by cancellation token - do nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Must run after both the questions and the debriefing detail are loaded; GetDetails calls
        /// it only after awaiting all loads. Rows are appended to the lists created in Initialise.
        /// </summary>
        private void InitialiseAnswerList()
        {
            if (this._questionTemplate != null && this._questionTemplate.Any())
            {
                // Show the template question in case they are not answered yet.
                List<string> questionAlreadyExits = this.CrewContactedDetail != null && !this.CrewContactedDetail.IsNew && this.CrewContactedDetail.Entity != null && this.CrewContactedDetail.Entity.Answers != null ? this.CrewContactedDetail.Entity.Answers.Select(answer => answer.DbqId).ToList() : new List<string>();
                // A question is shown when it is not cancelled, or when it is cancelled but
                // already answered in the saved record. Example: cancelled Q2 with a saved answer
                // is kept; cancelled Q3 without one is dropped.
                var nextAssignmentAnswers = this._questionTemplate.Where(question => (!question.IsCancelled || questionAlreadyExits.Contains(question.DbqId)) && question.QuestionType == CrewDebriefingQuestionType.NextAssignmentQuestion).Select(question => this.CreateAnsewerVM(question, this.GetAnswer(question.DbqId))).ToList();
                if (nextAssignmentAnswers.Any())
                {
                    // Next-assignment and general questions go to separate lists, and template
                    // order is kept within each list.
                    this.NextAssignmentList.AddRange(nextAssignmentAnswers);
                }

                var generalQuestionAnswers = this._questionTemplate.Where(question => (!question.IsCancelled || questionAlreadyExits.Contains(question.DbqId)) && question.QuestionType == CrewDebriefingQuestionType.GeneralQuestion).Select(question => this.CreateAnsewerVM(question, this.GetAnswer(question.DbqId))).ToList();
                if (generalQuestionAnswers.Any())
                {
                    this.GeneralQuestionList.AddRange(generalQuestionAnswers);
                }
            }
        }

        /// <summary>
        /// Returns the first saved answer whose DbqId equals the given id, or null for a new
        /// record, a record without answers, or no match; null makes CreateAnsewerVM build a blank
        /// answer row.
        /// </summary>
        private CrewDebriefingAnswer GetAnswer(string dbqId)
        {
            return this.CrewContactedDetail != null && !this.CrewContactedDetail.IsNew && this.CrewContactedDetail.Entity != null && this.CrewContactedDetail.Entity.Answers != null && this.CrewContactedDetail.Entity.Answers.Any(answer => object.Equals(answer.DbqId, dbqId)) ? this.CrewContactedDetail.Entity.Answers.First(answer => object.Equals(answer.DbqId, dbqId)) : null;
        }

        /// <summary>
        /// Builds an answer row from the saved answer when one exists, otherwise an empty one, then
        /// attaches the question definition.
        /// </summary>
        private CrewDebriefingAnswerViewModel CreateAnsewerVM(CrewDebriefingQuestion question, CrewDebriefingAnswer answer = null)
        {
            CrewDebriefingAnswerViewModel vmAnswer = null;
            if (answer == null)
            {
                vmAnswer = new CrewDebriefingAnswerViewModel(this.NavigationContext);
            }
            else
            {
                vmAnswer = new CrewDebriefingAnswerViewModel(answer, this.NavigationContext);
            }

            // Any change in an answer row re-evaluates command availability, so Save can enable as
            // soon as an answer becomes dirty.
            vmAnswer.PropertyChanged += this.AnswerVM_PropertyChanged;
            vmAnswer.SetQuestionEnity(question);
            return vmAnswer;
        }

        private void AnswerVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaiseCommandChanges();
        }

        private async Task GetDetails(CancellationToken token)
        {
            // Runs nine independent loads at the same time; each one catches its own cancellation,
            // so a cancelled refresh still lets WhenAll complete and the steps below run with
            // whatever data arrived.
            await Task.WhenAll(this.GetSummaryHeader(token), this.GetCrewDebriefingQuestions(token), this.GetCrewExistingTaskDetails(token), this.GetCurrentUser(token), this.GetDebriefingSubStatus(token), this.GetCrewContactType(token), this.GetCrewDebriefingDetail(token), this.GetCrewDebriefingAppraisalPreviews(token), this.GetCrewActivePromotionDetails(token));


            // Answers can only be merged after both the templates and the saved detail are
            // present, hence after WhenAll.
            this.InitialiseAnswerList();

            // Pre-fills "contacted by": the saved user when the record has one, otherwise the
            // current session user.
            if (this._user != null && this.CrewContactedDetail != null)
            {
                if (this.CrewContactedDetail.Entity != null && !string.IsNullOrWhiteSpace(this.CrewContactedDetail.Entity.UserId))
                {
                    this.CrewContactedDetail.SelectedContactedBy = new BaseScrollItem<UserSearchResponse>() { Entity = new UserSearchResponse() { UserId = this.CrewContactedDetail.Entity.UserId, UserName = this.CrewContactedDetail.Entity.UserDisplayName } };
                }
                else
                {
                    this.CrewContactedDetail.SelectedContactedBy = new BaseScrollItem<UserSearchResponse>() { Entity = new UserSearchResponse() { UserId = this._user.UserId, UserName = this._user.UserDisplayName } };
                }

                // The pre-fill above is not a user edit, so the dirty flag is cleared to keep
                // Close from warning and Save from enabling on open.
                this.CrewContactedDetail.ClearIsDirty();
            }

            // For an existing debriefing with saved contact types, the matching items are ticked.
            // Example: saved types A and C on a list A, B, C leaves A and C selected and a count
            // of 2.
            if (this.CrewContactedDetail != null && this.CrewContactedDetail.Entity != null && this.CrewContactedDetail.Entity.ContactTypes != null && !string.IsNullOrWhiteSpace(this._parameter.CdbId))
            {
                // IsSelected is set on each item of a copy of the collection; the items themselves
                // are shared with the collection.
                this._crewContactTypeList.ToList().ForEach(x => x.IsSelected = this.CrewContactedDetail.Entity.ContactTypes.Any(y => y == x.Identifier));
                this.CrewContactType = this._crewContactTypeList;
                this.CrewContactType.SelectedItemCount = this.CrewContactType.Count(x => x.IsSelected);
            }
            else
            {
                // Without a saved record the list is exposed as loaded, with nothing selected.
                this.CrewContactType = this._crewContactTypeList;
            }
        }

        /// <summary>
        /// Skipped unless the parameter carries a promotion header id; on no result or cancellation
        /// CrewPromotionDetails keeps its current value.
        /// </summary>
        private async Task GetCrewActivePromotionDetails(CancellationToken token)
        {
            if (this._parameter != null && !string.IsNullOrWhiteSpace(this._parameter.PromotionHeaderId))
            {
                Contracts.Custom.Crew.CrewPromotionDetails data = null;
                this.AddIsBusy();
                try
                {
                    data = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewPromotionDetailsById(this._parameter.PromotionHeaderId, true, token);
                }
                catch (OperationCanceledException)
                {
                    // do nothing
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (data != null)
                {
                    this.CrewPromotionDetails = new CrewPromotionDetailsViewModel(data, this.NavigationContext);
                }
            }
        }

        /// <summary>
        /// Gets crew debriefing detail.
        /// </summary>
        /// <returns>A task.</returns>
        private async Task GetCrewDebriefingDetail(CancellationToken token)
        {
            // Fetches the saved debriefing only when a CdbId is given; every path leaves a
            // non-null CrewContactedDetail wired to OnStatusIdChanged.
            if (this._parameter != null && !string.IsNullOrWhiteSpace(this._parameter.CdbId))
            {
                CrewDebriefingDetail data = null;
                this.AddIsBusy();
                try
                {
                    data = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewDebriefingDetail(this._parameter.CdbId, token);
                }
                catch (OperationCanceledException)
                {
                    //// do nothing
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (data != null)
                {
                    this.CrewContactedDetail = new CrewDebriefingDetailViewModel(data, this.NavigationContext, this.OnStatusIdChanged);
                }
                else
                {
                    this.CrewContactedDetail = new CrewDebriefingDetailViewModel(this.NavigationContext, this.OnStatusIdChanged);
                }
            }
            else
            {
                this.CrewContactedDetail = new CrewDebriefingDetailViewModel(this.NavigationContext, this.OnStatusIdChanged);
            }

            // The contact date shows the saved date when there is one, otherwise today's date
            // without a time part.
            if (this.CrewContactedDetail.Entity != null && this.CrewContactedDetail.Entity.CrcDate.HasValue)
            {
                this.CrewContactedDetail.CrcDate = this.CrewContactedDetail.Entity.CrcDate;
            }
            else
            {
                this.CrewContactedDetail.CrcDate = DateTime.Now.Date;
            }

            // Reads _parameter without a null check, so the parameter must already be stored by
            // RefreshAsync.
            this.CrewContactedDetail.CrewId = this._parameter.CrewId;
        }

        /// <summary>
        /// The three panel commands each set one flag true and the other two false.
        /// </summary>
        private void ShowTrainingNeeds()
        {
            this.IsTrainingVisible = true;
            this.IsDocAndCertificateVisible = false;
            this.IsCrewObjectivesVisible = false;
        }

        private void ShowDocAndCertificate()
        {
            this.IsTrainingVisible = false;
            this.IsDocAndCertificateVisible = true;
            this.IsCrewObjectivesVisible = false;
        }

        private void ShowCrewObjectives()
        {
            this.IsTrainingVisible = false;
            this.IsDocAndCertificateVisible = false;
            this.IsCrewObjectivesVisible = true;
        }

        /// <summary>
        /// Creates the training-needs collection once, filtered to mandatory needs, with the status
        /// column shown and a refresh callback that reorders items.
        /// </summary>
        private void InitialiseTrainingNeeds()
        {
            if (this._trainingNeeds == null)
            {
                this.TrainingNeeds = new TrainingNeedsCollectionViewModel(this.NavigationContext, this._parameter.CrewId, CrewTrainingNeedsFilter.Mandatory) { OnRefreshComplete = this.OnTrainingNeedsRefreshed };
                this.TrainingNeeds.ShowTrainingStatusColumn = true;
            }
        }

        /// <summary>
        /// Does nothing until InitialiseTrainingNeeds has run.
        /// </summary>
        private void RefreshTrainingNeeds()
        {
            if (this._trainingNeeds != null)
            {
                this._trainingNeeds.Refresh();
            }
        }

        /// <summary>
        /// Puts mandatory needs first while keeping relative order. Example: optional1, mandatory1,
        /// optional2, mandatory2 becomes mandatory1, mandatory2, optional1, optional2.
        /// </summary>
        private void OnTrainingNeedsRefreshed()
        {
            if (this._trainingNeeds != null && this._trainingNeeds.Any())
            {
                // The items are copied before the collection is cleaned up and cleared; new item
                // view models are then built from the same entities.
                List<CrewTrainingNeedDetailViewModel> trainingNeedList = this._trainingNeeds.ToList();
                this._trainingNeeds.CleanupItems();
                this._trainingNeeds.Clear();
                this._trainingNeeds.AddRange(trainingNeedList.Where(tn => tn.IsMandatory).Select(tn => new CrewTrainingNeedDetailViewModel(tn.Entity, this.NavigationContext)));
                this._trainingNeeds.AddRange(trainingNeedList.Where(tn => !tn.IsMandatory).Select(tn => new CrewTrainingNeedDetailViewModel(tn.Entity, this.NavigationContext)));
            }
        }

        /// <summary>
        /// Callback from the onboard-record selector when a service record is chosen; it needs the
        /// debriefing detail, a selected record and the parameter.
        /// </summary>
        private void GetLastAppraisalDetails()
        {
            if (this.CrewContactedDetail != null && this.SelectedNextOnboadRecord != null && this.SelectedNextOnboadRecord.SelectedOnboardRecord != null && this._parameter != null)
            {
                // CanSave requires a non-empty SetId on the detail, so Save stays disabled until a
                // record is chosen here.
                this.CrewContactedDetail.SetId = this.SelectedNextOnboadRecord.SelectedOnboardRecord.SetId;
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();
                // Task and objective loads for the chosen service start together under a fresh
                // token; command changes are raised right away, without waiting for them.
                Task dataTask = Task.WhenAll(this.GetCrewTasksList(token), this.SetCrewObjectivesPreviewsAsync(this._parameter.CrewId, this.CrewContactedDetail.SetId));
                this.RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Loads appraisal previews for the crew; a null parameter sends a request with no crew id.
        /// </summary>
        private async Task GetCrewDebriefingAppraisalPreviews(CancellationToken token)
        {
            List<CrewDebriefingAppraisalPreview> data = null;
            this.AddIsBusy();
            try
            {
                CrewAppraisalSearchRequest request = new CrewAppraisalSearchRequest()
                {
                    CrewId = this._parameter != null ? this._parameter.CrewId : null,
                };

                data = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewDebriefingAppraisalPreviews(request, token);
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // The list is cleared even after a cancelled load, so it never shows appraisals of an
            // earlier load.
            this.LastAppraisalList.Clear();

            if (data != null && data.Any())
            {
                this.LastAppraisalList.AddRange(data.Select(x => new CrewDebriefingAppraisalPreviewViewModel(x, this.NavigationContext)));
            }
        }

        /// <summary>
        /// Loads the crew's open and due-soon tasks; the request comes from GetTaskSearchRequest
        /// and is sent only when a crew id is present.
        /// </summary>
        public async Task GetCrewExistingTaskDetails(CancellationToken token)
        {
            List<UserTaskDetails> existingDetails = null;
            this.AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(this._parameter.CrewId))
                {
                    existingDetails = await this.VMService.DataService.CrewingDataserviceAPI.SearchUserTaskDetails(this.GetTaskSearchRequest(), this.GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
                //// do nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // The old list is cleared and released, and a new list is always assigned, so the
            // property is never null after this method.
            if (this.CrewExistingTaskCollection != null)
            {
                this.CrewExistingTaskCollection.Clear();
                this.CrewExistingTaskCollection = null;
            }

            this.CrewExistingTaskCollection = new List<UserTaskDetailsViewModel>();
            if (existingDetails != null)
            {
                this.CrewExistingTaskCollection = existingDetails.Select(x => new UserTaskDetailsViewModel(x, this.NavigationContext)).ToList();
            }
        }

        /// <summary>
        /// Precondition: SelectedNextOnboadRecord.SelectedOnboardRecord is non-null, which
        /// GetLastAppraisalDetails checks before calling. Requests open and completed tasks for
        /// that service, including all due tasks.
        /// </summary>
        private async Task GetCrewTasksList(CancellationToken token)
        {
            TaskSearchRequest taskSearchRequest = new TaskSearchRequest();
            List<int> taskStatusList = new List<int>();
            taskStatusList.Add(UserTaskStatus.Open.GetCachedKeyInt());
            taskStatusList.Add(UserTaskStatus.Completed.GetCachedKeyInt());
            taskSearchRequest.UserTaskStatusList = taskStatusList;
            taskSearchRequest.SetId = this.SelectedNextOnboadRecord.SelectedOnboardRecord.SetId;
            taskSearchRequest.FetchAllTaskDue = true;
            List<UserTaskDetails> data = new List<UserTaskDetails>();

            try
            {
                data = await this.VMService.DataService.CrewingDataserviceAPI.SearchUserTaskDetails(taskSearchRequest, token);
            }
            catch (OperationCanceledException)
            {
                //// operation was cancelled by cancellation token - do nothing
            }

            // Counts are recomputed from the new rows. Example: 5 tasks with 2 completed gives
            // TotalTaskCount 5 and CompletedTaskCount 2; an empty or null result resets both to 0.
            if (data != null && data.Any())
            {
                this.CrewTasksList.Reset();
                this.CrewTasksList.AddRange(data.Select(x => new UserTaskDetailsViewModel(x, this.NavigationContext)));
                this.TotalTaskCount = this.CrewTasksList.Count;
                this.CompletedTaskCount = this.CrewTasksList.Count(x => x.TaskStatusId == UserTaskStatus.Completed.GetCachedKeyInt());
            }
            else
            {
                this.CrewTasksList.Reset();
                this.TotalTaskCount = 0;
                this.CompletedTaskCount = 0;
            }
        }

        /// <summary>
        /// Filters by crew id, not service, with open and due-soon statuses and all due tasks
        /// included.
        /// </summary>
        private TaskSearchRequest GetTaskSearchRequest()
        {
            return new TaskSearchRequest()
            {
                CrewId = this._parameter.CrewId,
                FetchAllTaskDue = true,
                UserTaskStatusList = new List<int>()
                    {
                        UserTaskStatus.Open.GetCachedKeyInt(),
                        UserTaskStatus.DueSoon.GetCachedKeyInt()
                    },
            };
        }

        /// <summary>
        /// Get contact types.
        /// </summary>
        /// <param name="token">A CancellationToken object.</param>
        /// <returns>A task.</returns>
        private async Task GetCrewContactType(CancellationToken token)
        {
            // Appends loaded contact types to the list created in Initialise; each item receives
            // SetCrewPlanningCellsSelected in its constructor.
            List<Lookup> tempCrewContactType = null;
            this.AddIsBusy();
            try
            {
                tempCrewContactType = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewContactType(token);
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (tempCrewContactType != null && tempCrewContactType.Any())
            {
                this._crewContactTypeList.AddRange(tempCrewContactType.Select(x => new SearchableDropDownItem(this.SetCrewPlanningCellsSelected) { Description = x.Description, Identifier = x.Identifier }).ToList());
            }
        }

        /// <summary>
        /// Rebuilds SelectedCrewContactType from the ticked items and recounts them; it runs only
        /// when CrewContactType, the detail and the selection list all exist.
        /// </summary>
        private void SetCrewPlanningCellsSelected()
        {
            if (this.CrewContactType != null && this.CrewContactedDetail != null)
            {
                if (this.SelectedCrewContactType != null)
                {
                    // The count is reset before the list is rebuilt, then set to the new number of
                    // ticked items.
                    this.CrewContactType.SelectedItemCount = 0;
                    this.SelectedCrewContactType.Clear();
                    this.SelectedCrewContactType.AddRange(this.CrewContactType.Where(x => x.IsSelected).Select(x => x.Identifier));
                    this.CrewContactType.SelectedItemCount = this.CrewContactType.Count(x => x.IsSelected);
                    // Selection made while the dialog is still loading is not treated as an edit;
                    // once _initialLoad is true, changes mark the detail dirty so Save and Close
                    // react.
                    if (this._initialLoad)
                    {
                        this.CrewContactedDetail.AddIsDirty();
                    }

                    this.RaisePropertyChanged("SetCrewPlanningCellsSelected");
                    this.RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// The session call takes no token; the busy count is still paired around it.
        /// </summary>
        private async Task GetCurrentUser(CancellationToken token)
        {
            this.AddIsBusy();

            try
            {
                this._user = await this.VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Marks the view dirty only on its first change, then always recounts the ticked contact
        /// types.
        /// </summary>
        private void SetNumberOfTasksSelected()
        {
            if (this.NavigationContext != null && !this.NavigationContext.IsDirty)
            {
                this.AddIsDirty();
                this.RaiseCommandChanges();
            }

            this.CrewContactType.SelectedItemCount = this.CrewContactType.Where(x => x.IsSelected).Count();
        }

        /// <summary>
        /// Loads statuses from the debriefing category of crew status colour codes; no busy
        /// indicator is shown for this load.
        /// </summary>
        private async Task GetDebriefingSubStatus(CancellationToken token)
        {
            try
            {
                this.StatusList = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewStatusColorCodes(new List<string> { CrewStatusColorCategory.Debriefing.GetCachedKey() }, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //// do nothing
            }
        }
        /// <summary>
        /// Shared handler for the detail and availability view models: any of their property
        /// changes re-evaluates commands.
        /// </summary>
        private void RaiseCommandChangesOnPropertyChanged(object sender, PropertyChangedEventArgs eventArg)
        {
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the result is true when (not view mode, onboard
        /// records exist, navigation context dirty) or when (detail dirty, availability dirty, a
        /// contact type selected, or any dirty answer) together with a parameter not in view mode,
        /// a detail, and a non-empty SetId.
        /// </summary>
        private bool CanSave()
        {
            return this._parameter != null && !this._parameter.IsViewMode && this.SelectedNextOnboadRecord != null && this.SelectedNextOnboadRecord.NextOnboardRecordDetails != null && this.SelectedNextOnboadRecord.NextOnboardRecordDetails.Any() && this.NavigationContext != null && this.NavigationContext.IsDirty || (this.CrewContactedDetail != null && this.CrewContactedDetail.IsDirty || (this.CrewAvailabilityDataInsert != null && this.CrewAvailabilityDataInsert.IsDirty || (this.CrewContactType != null && this.CrewContactType.Any(x => x.IsSelected) || (this.NextAssignmentList != null && this.NextAssignmentList.Any(x => x.IsDirty) || (this.GeneralQuestionList != null && this.GeneralQuestionList.Any(x => x.IsDirty)))))) && this._parameter != null && !this._parameter.IsViewMode && this.CrewContactedDetail != null && !string.IsNullOrWhiteSpace(this.CrewContactedDetail.SetId);
        }

        private void Save()
        {
            // Nothing is changed or sent unless every validation passes; SetSave must run before
            // the post so the entity holds the UI values.
            if (this.Validate())
            {
                this.SetSave();
                // The save is started and the command returns; success or failure is reported by
                // SaveCrewDebriefingDetail.
                Task saveTask = this.SaveAsync();
            }
        }

        /// <summary>
        /// Copies UI state into the debriefing entity: contact date, contacted-by user, answers,
        /// set id, contact types and availability.
        /// </summary>
        private void SetSave()
        {
            if (this._crewContactedDetail != null)
            {
                this.CrewContactedDetail.ContactedOn = this.CrewContactedDetail.CrcDate;
                // The selected user's id is written to both UserId and ContactedById; with no user
                // selected, both keep their earlier values.
                if (this.CrewContactedDetail.SelectedContactedBy != null && this.CrewContactedDetail.SelectedContactedBy.Entity != null && !string.IsNullOrWhiteSpace(this.CrewContactedDetail.SelectedContactedBy.Entity.UserId))
                {
                    this.CrewContactedDetail.UserId = this.CrewContactedDetail.SelectedContactedBy.Entity.UserId;
                    this.CrewContactedDetail.ContactedById = this.CrewContactedDetail.SelectedContactedBy.Entity.UserId;
                }

                this.CrewContactedDetail.ContactedOn = this.CrewContactedDetail.CrcDate;

                // Each row's typed input is turned into its string Answer. Example: a YesNo row
                // with true gives "True"; a Date row gives the date in the application format, or
                // an empty string when no date is set.
                this.NextAssignmentList.ToList().ForEach(
                 x =>
                 {
                     switch (x.AnswerDataType)
                     {
                         case CrewDebriefingAnswerType.YesNo:
                             x.Answer = x.IsYesNo.ToString();
                             break;
                         case CrewDebriefingAnswerType.Date:
                             x.Answer = x.AnswerDate.HasValue ? x.AnswerDate.Value.ToString(Constants.ApplicationDateFormat) : string.Empty;
                             break;
                         case CrewDebriefingAnswerType.Value:
                             x.Answer = x.AnswerValue.ToString();
                             break;
                         case CrewDebriefingAnswerType.String:
                             x.Answer = x.Answer;
                             break;
                     }
                 });
                // Same conversion for the general questions, so both lists store answers the same
                // way.
                this.GeneralQuestionList.ToList().ForEach(
                 x =>
                 {
                     switch (x.AnswerDataType)
                     {
                         case CrewDebriefingAnswerType.YesNo:
                             x.Answer = x.IsYesNo.ToString();
                             break;
                         case CrewDebriefingAnswerType.Date:
                             x.Answer = x.AnswerDate.HasValue ? x.AnswerDate.Value.ToString(Constants.ApplicationDateFormat) : string.Empty;
                             break;
                         case CrewDebriefingAnswerType.Value:
                             x.Answer = x.AnswerValue.ToString();
                             break;
                         case CrewDebriefingAnswerType.String:
                             x.Answer = x.Answer;
                             break;
                     }
                 });

                // Assumes the detail has an entity; the answers list is created when missing and
                // then rebuilt.
                if (this.CrewContactedDetail.Entity.Answers == null)
                {
                    this.CrewContactedDetail.Entity.Answers = new List<CrewDebriefingAnswer>();
                }

                // Only dirty rows are sent, so untouched answers are left out of the saved entity.
                this.CrewContactedDetail.Entity.Answers.Clear();
                this.CrewContactedDetail.Entity.Answers.AddRange(this.NextAssignmentList.Where(x => x.IsDirty).Select(x => x.Entity));
                this.CrewContactedDetail.Entity.Answers.AddRange(this.GeneralQuestionList.Where(x => x.IsDirty).Select(x => x.Entity));

                // The set id follows the current record selection, and is null when none is
                // selected.
                this.CrewContactedDetail.SetId = this.SelectedNextOnboadRecord != null && this.SelectedNextOnboadRecord.SelectedOnboardRecord != null ? this.SelectedNextOnboadRecord.SelectedOnboardRecord.SetId : null;

                if (this.CrewContactedDetail.Entity.ContactTypes == null)
                {
                    this.CrewContactedDetail.Entity.ContactTypes = new List<string>();
                }

                // Saved contact types are replaced by the currently ticked identifiers, so an
                // empty selection clears them.
                this.CrewContactedDetail.Entity.ContactTypes.Clear();
                if (this.CrewContactType != null && this.CrewContactType.Any(x => x.IsSelected))
                {
                    this.CrewContactedDetail.Entity.ContactTypes.AddRange(this.CrewContactType.Where(x => x.IsSelected).Select(x => x.Identifier));
                }

                // Availability is attached only when a from-date is entered and a crew id exists;
                // it is always stored as available.
                if (this.CrewAvailabilityDataInsert != null && this.CrewAvailabilityDataInsert.FromDate != null && this._parameter != null && !string.IsNullOrWhiteSpace(this._parameter.CrewId))
                {
                    if (this.CrewContactedDetail.Entity.CrewAvailability == null)
                    {
                        this.CrewContactedDetail.Entity.CrewAvailability = new CrewAvailabilityNotificationMain();
                    }

                    this.CrewContactedDetail.Entity.CrewAvailability.CrewId = this._parameter.CrewId;
                    this.CrewContactedDetail.Entity.CrewAvailability.FromDate = this.CrewAvailabilityDataInsert.FromDate;
                    this.CrewContactedDetail.Entity.CrewAvailability.PreferredOnBoardDate = this.CrewAvailabilityDataInsert.PreferredOnBoardDate;
                    this.CrewContactedDetail.Entity.CrewAvailability.ContractLength = this.CrewAvailabilityDataInsert.ContractLength;
                    this.CrewContactedDetail.Entity.CrewAvailability.ContractLengthUnit = this.CrewAvailabilityDataInsert.ContractLengthUnit;
                    this.CrewContactedDetail.Entity.CrewAvailability.IsAvailable = true;
                }
            }
        }

        private async Task SaveAsync()
        {
            await this.SaveCrewDebriefingDetail();
        }

        /// <summary>
        /// Posts the availability entity by itself and returns false when there is no entity, on
        /// cancellation, or when the service reports failure.
        /// </summary>
        private async Task<bool> SaveCrewAvailability()
        {
            var isSaveSuccessful = false;
            this.AddIsBusy();
            try
            {
                if (this.CrewAvailabilityDataInsert != null && this.CrewAvailabilityDataInsert.Entity != null)
                {
                    isSaveSuccessful = await this.VMService.DataService.CrewingDataserviceAPI.SaveCrewAvailability(this.CrewAvailabilityDataInsert.Entity, this.GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }

            return isSaveSuccessful;
        }

        /// <summary>
        /// Posts the prepared entity under a fresh token; without a detail no request is made, and
        /// the failure alert is shown.
        /// </summary>
        private async Task<bool> SaveCrewDebriefingDetail()
        {
            UpdateResponse<CrewDebriefingDetail> response = null;
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            this.AddIsBusy();
            try
            {
                if (this._crewContactedDetail != null)
                {
                    response = await this.VMService.DataService.CrewingDataserviceAPI.SaveCrewDebriefingDetail(this.CrewContactedDetail.Entity, token);
                }
            }
            catch (OperationCanceledException)
            {
                //// do nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.OperationSuccess)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Debriefing saved successfully.");
                if (this.NavigationContext != null)
                {
                    // Dirty flags on this context and its parent are cleared before closing, so
                    // neither treats the saved data as pending.
                    this.NavigationContext.ClearIsDirty();
                    if (this.NavigationContext.ParentNavigationContext != null)
                    {
                        this.NavigationContext.ParentNavigationContext.ClearIsDirty();
                    }
                }

                this.CloseAfterSave();

                // The parent receives the saved record as an update message addressed by the
                // parent context's id.
                if (this.NavigationContext.ParentNavigationContext != null && response.Result != null)
                {
                    // send editted debriefing to parent via message
                    Messenger.Default.Send<EntityChangedMessage<CrewDebriefingDetailViewModel>>(new EntityChangedMessage<CrewDebriefingDetailViewModel>(new CrewDebriefingDetailViewModel(response.Result, this.NavigationContext), ChangeTypes.Update, this.NavigationContext.ParentNavigationContext.ID));
                }

                return true;
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Debriefing saved failed.");
                return false;
            }
        }

        /// <summary>
        /// Needs the parameter, a selected onboard record and header data, because CrewCompliance
        /// reads all three.
        /// </summary>
        private bool CanCrewCompliance()
        {
            return this._parameter != null && this.SelectedNextOnboadRecord != null && this.SelectedNextOnboadRecord.SelectedOnboardRecord != null && this.HeaderData != null && this.HeaderData.Entity != null;
        }

        /// <summary>
        /// Builds a crew list detail from the header names and the selected service record's rank,
        /// dates and vessel, and opens the compliance dialog with it.
        /// </summary>
        private void CrewCompliance()
        {
            object parameter = null;
            parameter = new CrewListDetailViewModel(new CrewListDetail()
            {
                CrewId = this._parameter.CrewId,
                CrewFirstName = this.HeaderData.Entity.FirstName,
                CrewLastName = this.HeaderData.Entity.LastName,
                RankId = this.SelectedNextOnboadRecord.SelectedOnboardRecord.RankId,
                Rank = this.SelectedNextOnboadRecord.SelectedOnboardRecord.RankDescription,
                CrewServiceId = this.SelectedNextOnboadRecord.SelectedOnboardRecord.SetId,
                CrewSignOn = this.SelectedNextOnboadRecord.SelectedOnboardRecord.StartDate,
                CrewDueRelief = this.SelectedNextOnboadRecord.SelectedOnboardRecord.EndDate,
                VesselId = this.SelectedNextOnboadRecord.SelectedOnboardRecord.VesselId,
                VesselName = this.SelectedNextOnboadRecord.SelectedOnboardRecord.VesselName
            }, this.NavigationContext, null);
            if (parameter != null)
            {
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateCrewComplianceDialogView(this.NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Each report request gets a new token, replacing the one shared with other operations.
        /// </summary>
        private void NavigateToAppraisal(CrewDebriefingAppraisalPreviewViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();
                var printAppraisalReportTask = this.PrintAppraisalReportAsync(selectedItem, token);
            }
        }

        /// <summary>
        /// Enabled whenever a crew id is present; AddScheduledContact repeats the same check.
        /// </summary>
        private bool CanAddEditScheduledContact()
        {
            return this._parameter != null && !string.IsNullOrWhiteSpace(this._parameter.CrewId);
        }

        private void AddScheduledContact()
        {
            if (this._parameter != null && !string.IsNullOrWhiteSpace(this._parameter.CrewId))
            {
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditScheduledContact(this.NavigationContext, this._parameter.CrewId, null, false, null);
            }
        }

        /// <summary>
        /// An appraisal without an AppId requests the onboard appraisal report; one with an AppId
        /// requests the other report.
        /// </summary>
        private async Task PrintAppraisalReportAsync(CrewDebriefingAppraisalPreviewViewModel selectedItem, CancellationToken token)
        {
            if (selectedItem != null)
            {
                ReportLight reportRequest = await this.GetReportParametersAsync(selectedItem != null && string.IsNullOrWhiteSpace(selectedItem.AppId), token);
                if (reportRequest != null)
                {
                    // The stored id is what ReportCreated later matches against incoming queue
                    // responses.
                    this._reportRequestId = await this.InitiateReportRequestAsync(selectedItem, reportRequest, token);
                }

                if (!string.IsNullOrWhiteSpace(this._reportRequestId))
                {
                    // Queues the download entry before telling the user; ReportCreated opens the
                    // file when the response arrives.
                    this.SendRequestMessenger(selectedItem);
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Report will be downloaded shortly.");
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
        }

        /// <summary>
        /// Called by the detail view model. With isValueChanged false it records the current status
        /// only when statusId is 1. With true and status 1 it asks before clearing; any other
        /// status just re-enables editing.
        /// </summary>
        private void OnStatusIdChanged(int? statusId, bool isValueChanged)
        {
            if (!isValueChanged)
            {
                this._selectedStatusid = null;
                if (statusId == 1)
                {
                    this._selectedStatusid = this.CrewContactedDetail.StatusId;
                }
            }
            else if (statusId == 1)
            {
                DialogParameters dialogParameters = new DialogParameters
                {
                    Content = "Changing the status to debriefing not required will clear all fields.\nAre you sure you want to proceed?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (returnValue) =>
                    {
                        // Yes disables the inputs and clears them; No re-enables them and puts
                        // back the status recorded earlier.
                        if (object.Equals(returnValue, true))
                        {
                            this.DebriefingEnable = false;
                            this.ClearAll();
                        }
                        else
                        {
                            this.DebriefingEnable = true;
                            this.CrewContactedDetail.StatusId = this._selectedStatusid;
                        }
                    }
                };
                this.VMService.DialogService.Confirm(dialogParameters);
            }
            else
            {
                this.DebriefingEnable = true;
            }
        }

        /// <summary>
        /// Blanks availability, the linked task, the contact types and every answer so that only
        /// the status remains.
        /// </summary>
        private void ClearAll()
        {
            if (this.CrewAvailabilityDataInsert != null)
            {
                this.CrewAvailabilityDataInsert.FromDate = null;
                this.CrewAvailabilityDataInsert.ContractLength = null;
                this.CrewAvailabilityDataInsert.ContractLengthUnit = null;
                this.CrewAvailabilityDataInsert.PreferredOnBoardDate = null;
            }

            if (this.CrewContactedDetail != null)
            {
                this.CrewContactedDetail.TaskId = null;
            }

            if (this.CrewContactType != null)
            {
                this.CrewContactType.ToList().ForEach(x => x.IsSelected = false);
                this.CrewContactType.SelectedItemCount = 0;
            }

            if (this.NextAssignmentList != null)
            {
                this.NextAssignmentList.ToList().ForEach(
                    x =>
                    {
                        // Each answer type is reset on its own field; YesNo goes back to false
                        // rather than null.
                        if (x.AnswerDataType == CrewDebriefingAnswerType.YesNo)
                        {
                            x.IsYesNo = false;
                        }

                        if (x.AnswerDataType == CrewDebriefingAnswerType.Date)
                        {
                            x.AnswerDate = null;
                        }

                        if (x.AnswerDataType == CrewDebriefingAnswerType.Value)
                        {
                            x.AnswerValue = null;
                        }

                        if (x.AnswerDataType == CrewDebriefingAnswerType.String)
                        {
                            x.Answer = null;
                        }

                        x.Remarks = null;
                        // Answers that already carry a DbaId are also flagged as cancelled;
                        // answers never saved are only blanked.
                        if (!string.IsNullOrWhiteSpace(x.DbaId))
                        {
                            x.IsCancelled = true;
                        }
                    });
            }

            if (this.GeneralQuestionList != null)
            {
                this.GeneralQuestionList.ToList().ForEach(
                    x =>
                    {
                        if (x.AnswerDataType == CrewDebriefingAnswerType.YesNo)
                        {
                            x.IsYesNo = false;
                        }

                        if (x.AnswerDataType == CrewDebriefingAnswerType.Date)
                        {
                            x.AnswerDate = null;
                        }

                        if (x.AnswerDataType == CrewDebriefingAnswerType.Value)
                        {
                            x.AnswerValue = null;
                        }

                        if (x.AnswerDataType == CrewDebriefingAnswerType.String)
                        {
                            x.Answer = null;
                        }

                        x.Remarks = null;
                        if (!string.IsNullOrWhiteSpace(x.DbaId))
                        {
                            x.IsCancelled = true;
                        }
                    });
            }
        }

        /// <summary>
        /// Names the download after the vessel and a 12-digit yyMMddHHmmss timestamp, for example
        /// "Alpha_Crewing Appraisal Report" followed by the digits, and posts it under this
        /// context's id.
        /// </summary>
        private void SendRequestMessenger(CrewDebriefingAppraisalPreviewViewModel selectedItem)
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = this._reportRequestId;
            request.ShortFileName = selectedItem != null ? selectedItem.VesselName + "_" + "Crewing Appraisal Report" + DateTime.Now.ToString("yyMMddHHmmss") : "Crewing Appraisal Report" + DateTime.Now.ToString("yyMMddHHmmss");
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.CreateNew, this.NavigationContext.ID));
        }

        /// <summary>
        /// Forces PDF output and fills parameters by substring match on the name, so one parameter
        /// can match more than one rule; missing ids become an empty string.
        /// </summary>
        private async Task<string> InitiateReportRequestAsync(CrewDebriefingAppraisalPreviewViewModel selectedItem, ReportLight reportRequest, CancellationToken token)
        {
            reportRequest.ReportFormat = ReportExportTypes.Pdf;
            foreach (var parameter in reportRequest.ReportParameters)
            {
                if (parameter.ParameterName.Contains("@sAppraisalId"))
                {
                    parameter.ValueToSet = selectedItem == null || string.IsNullOrWhiteSpace(selectedItem.AppId) ? new List<object>() { string.Empty } : new List<object>() { selectedItem.AppId };
                }

                if (parameter.ParameterName.Contains("@sAppraisalTemplateId"))
                {
                    parameter.ValueToSet = new List<object>() { string.Empty };
                }

                if (parameter.ParameterName.Contains("@sVES_ID"))
                {
                    parameter.ValueToSet = selectedItem == null || string.IsNullOrWhiteSpace(selectedItem.VesId) ? new List<object>() { string.Empty } : new List<object>() { selectedItem.VesId };
                }

                if (parameter.ParameterName.Contains("@CAH_IDs"))
                {
                    parameter.ValueToSet = selectedItem == null || string.IsNullOrWhiteSpace(selectedItem.CahId) ? new List<object>() { string.Empty } : new List<object>() { selectedItem.CahId };
                }

                // The four section flags are always switched on, so every report includes those
                // sections.
                if (parameter.ParameterName.Contains("IsTrainingNeeds"))
                {
                    parameter.ValueToSet = new List<object>() { true };
                }

                if (parameter.ParameterName.Contains("IsReviewObjectives"))
                {
                    parameter.ValueToSet = new List<object>() { true };
                }

                if (parameter.ParameterName.Contains("IsJoiningBriefing"))
                {
                    parameter.ValueToSet = new List<object>() { true };
                }

                if (parameter.ParameterName.Contains("IsReviewNotes"))
                {
                    parameter.ValueToSet = new List<object>() { true };
                }
            }

            string reportId = null;
            try
            {
                // Returns the report id, or null on cancellation; the caller treats null or empty
                // as failure.
                reportId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
            }
            catch (OperationCanceledException)
            {
                ////operation was cancelled by cancellation token - do nothing
            }

            return reportId;
        }

        /// <summary>
        /// The flag comes from PrintAppraisalReportAsync and is true when the appraisal has no
        /// AppId; it only chooses which report file's definition to fetch.
        /// </summary>
        private async Task<ReportLight> GetReportParametersAsync(bool isCrewOnboard, CancellationToken token)
        {
            ReportLight reportRequest = null;
            string reportFileName = string.Empty;
            if (isCrewOnboard)
            {
                reportFileName = ReportMaster.CrewOnboardAppraisalreport.GetCachedKey();
            }
            else
            {
                reportFileName = ReportMaster.RH_CrewAppraisalReport.GetCachedKey();
            }

            try
            {
                reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(reportFileName, token);
            }
            catch (OperationCanceledException)
            {
                ////operation was cancelled by cancellation token - do nothing
            }

            return reportRequest;
        }

        /// <summary>
        /// Raised by the notification service for every queue response; only the one whose id
        /// matches the stored request id is handled.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && string.Equals(reportGenerationMessage.ResponseId, this._reportRequestId))
            {
                if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath))
                {
                    if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath))
                    {
                        // The file is opened only when it exists locally; a missing file is
                        // ignored without a message.
                        if (System.IO.File.Exists(reportGenerationMessage.FilePath))
                        {
                            try
                            {
                                // Opens the report with the system's default handler; a
                                // Win32Exception, for example when no handler is registered, shows
                                // an error alert.
                                Process.Start(reportGenerationMessage.FilePath);                                
                            }
                            catch (OperationCanceledException)
                            {
                                // do nothing
                            }
                            catch (Win32Exception)
                            {
                                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Sorry! The report could not be opened.");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empties or creates the preview collection before the load, so earlier service objectives
        /// never stay visible.
        /// </summary>
        private async Task SetCrewObjectivesPreviewsAsync(string crewId, string setId)
        {
            if (this.CrewObjectivesPreviews != null)
            {
                this.CrewObjectivesPreviews.Reset();
            }

            if (this.CrewObjectivesPreviews == null)
            {
                this.CrewObjectivesPreviews = new SpecialisedObservableCollection<CrewObjectivesPreviewViewModel>(this.NavigationContext);
            }

            List<CrewObjectivesPreview> result = null;
            this.AddIsBusy();
            try
            {
                // Requests objectives filtered by crew and service, with no objective id.
                result = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewObjectivesPreviewListByCrewId(new GetCrewObjectivesPreviewListRequest() { CrewId = crewId, CojId = null, SetId = setId }, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //// do nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (this.CrewObjectivesPreviews != null && result != null && result.Any())
            {
                this.CrewObjectivesPreviews.AddRange(result.Select(x => new CrewObjectivesPreviewViewModel(x, this.NavigationContext)));
            }
        }
        #endregion

        #region DATA_METHODS
        /// <summary>
        /// Creates the collections and child view models that the loaders later add to; it must run
        /// before RefreshAsync fills them.
        /// </summary>
        protected override void Initialise()
        {
            this.NextAssignmentList = new SpecialisedObservableCollection<CrewDebriefingAnswerViewModel>();
            this.GeneralQuestionList = new SpecialisedObservableCollection<CrewDebriefingAnswerViewModel>();
            this.LastAppraisalList = new SpecialisedObservableCollection<CrewDebriefingAppraisalPreviewViewModel>();
            this.ContactedByLookup = new UserLookupControlViewModel(this.NavigationContext, new List<UserDepartmentViewModel> { new UserDepartmentViewModel(Departments.Operations, this.NavigationContext), new UserDepartmentViewModel(Departments.Crewing, this.NavigationContext), new UserDepartmentViewModel(Departments.NotApplicable, this.NavigationContext) }, null, null, true);

            this.CrewAvailabilityDataInsert = new CrewAvailabilityNotificationMainViewModel(this.NavigationContext);
            // Availability edits re-evaluate commands; Cleanup removes this handler.
            this.CrewAvailabilityDataInsert.PropertyChanged += this.RaiseCommandChangesOnPropertyChanged;
            this.CrewExistingTaskCollection = new List<UserTaskDetailsViewModel>();
            this.CrewTasksList = new SpecialisedObservableCollection<UserTaskDetailsViewModel>();
            this._crewContactTypeList = new SpecialisedObservableCollection<SearchableDropDownItem>(this.NavigationContext);
            this.SelectedCrewContactType = new List<string>();
            this.CrewObjectivesPreviews = new SpecialisedObservableCollection<CrewObjectivesPreviewViewModel>(this.NavigationContext);
        }
        /// <summary>
        /// Loads everything for the parameter; with a null parameter it only raises command
        /// changes.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            // One fresh token is shared by all loads in this refresh.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            if (parameter != null)
            {
                // The parameter is read right after the cast, so it must be a DebriefingParameter.
                this._parameter = parameter as DebriefingParameter;
                this.IsNavigatedFromMobilisationDashboard = this._parameter.IsNavigatedFromMobilisationDashboard;
                if (this._parameter != null && !string.IsNullOrWhiteSpace(this._parameter.CdbId))
                {
                    // The title is "Edit" when a debriefing id is given, and view mode overrides
                    // it with "View".
                    this.Title = "Edit Debriefing";
                }

                if (this._parameter != null && this._parameter.IsViewMode)
                {
                    this.Title = "View Debriefing";
                    this.IsViewMode = this._parameter.IsViewMode;
                }

                await this.GetDetails(token);

                // Feedback data exists only for a saved debriefing; the scanned document and the
                // form summary are loaded in parallel.
                if (this.CrewContactedDetail != null && !this.CrewContactedDetail.IsNew)
                {
                    ScannedDocumentDetailsRequest request = new ScannedDocumentDetailsRequest()
                    {
                        CrewId = this._parameter.CrewId,
                        FkMatchId = this._parameter.CdbId,
                        GroupId = "GLAS00000039",
                        TableId = "GLAS00000136",
                    };

                    // The form request uses the detail's crew and set ids; GetCRW18FormDetails
                    // makes no call when either is empty.
                    this._crw18formRequest = new CRW18SummaryRequest() { CrewId = this.CrewContactedDetail.CrewId, SetId = this.CrewContactedDetail.SetId };
                    await Task.WhenAll(this.GetDebriefingScannedDocumentDetails(request, token), this.GetCRW18FormDetails(this._crw18formRequest, token));
                    // The feedback group shows when either the scanned document or the form
                    // summary was found.
                    this.IsSeafarerFeedbackGroupBoxVisible = this.CrewScannedDocument != null || this.Crw18FormSummaryDetail != null;
                }

                // The unit list must be filled before SetCrewAvailabilityDataInsert, which takes
                // its first entry.
                this.GetContractLengthUnitList();
                this.InitialiseTrainingNeeds();
                this.RefreshTrainingNeeds();

                // Shows expired and expiring documents; when loading finishes,
                // OnActiveDocumentCollectionLoaded sets the dirty baseline.
                this.ActiveDocumentList = new CrewSummaryDocCollectionViewModel(this.NavigationContext, new CrewWorkingList { CrewId = this._parameter.CrewId }, null)
                {
                    IsExpiredSelected = true,
                    IsExpiringSelected = true
                };

                this.ActiveDocumentList.OnActiveDocumentCollectionLoaded = this.OnActiveDocumentCollectionLoaded;
                this.ActiveDocumentList.RefreshCollection();

                // Prefers the service id passed in, then the saved record's SetId. Example: no
                // ServiceId and a saved SetId S1 preselects S1.
                string setId = !string.IsNullOrWhiteSpace(this._parameter.ServiceId) ? this._parameter.ServiceId : (this.CrewContactedDetail != null ? this.CrewContactedDetail.SetId : null);
                
                this.SelectedNextOnboadRecord = new NextOnboardRecordViewModel(this.NavigationContext, this._parameter.CrewId, setId,this.GetLastAppraisalDetails);
                // A record saved with status 1 opens cleared and with inputs disabled.
                if (this.CrewContactedDetail.StatusId == 1)
                {
                    this.ClearAll();
                    this.DebriefingEnable = false;
                }

                if (this._parameter != null && string.IsNullOrWhiteSpace(this._parameter.CdbId))
                {
                    // A new debriefing starts with status 0.
                    this.CrewContactedDetail.StatusId = 0;
                }

                if (this.NextAssignmentList != null && this.NextAssignmentList.Any())
                {
                    // Answer baselines are set after loading, so only later edits make a row dirty
                    // and get saved.
                    this.NextAssignmentList.ToList().ForEach(x => x.SetStartMarkDirty());
                }

                if (this.GeneralQuestionList != null && this.GeneralQuestionList.Any())
                {
                    this.GeneralQuestionList.ToList().ForEach(x => x.SetStartMarkDirty());
                }

                this.SetCrewAvailabilityDataInsert();
                // Subscribed last, so the assignments made while loading do not raise command
                // changes one by one.
                this.CrewContactedDetail.PropertyChanged += this.RaiseCommandChangesOnPropertyChanged; //// For all propery changes in debrieng details raising command changes
            }

            this.RaiseCommandChanges();
        }

        private async Task GetCRW18FormDetails(CRW18SummaryRequest crw18formRequest, CancellationToken token)
        {
            // Cleared first so a skipped or cancelled load does not leave an earlier summary.
            this.Crw18FormSummaryDetail = null;
            if (crw18formRequest != null && !string.IsNullOrWhiteSpace(crw18formRequest.CrewId) && !string.IsNullOrWhiteSpace(crw18formRequest.SetId))
            {
                this.AddIsBusy();
                try
                {
                    this.Crw18FormSummaryDetail = await this.VMService.DataService.CrewNotificationService.GetCRW18Summary(crw18formRequest, token);
                }
                catch (OperationCanceledException)
                {
                    //// do nothing
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            // Example: EmailSendOn and SubmittedOn both set hides the resend button; either one
            // missing shows it.
            this.IsResendEmailVisible = this.Crw18FormSummaryDetail != null && (!this.Crw18FormSummaryDetail.EmailSendOn.HasValue || !this.Crw18FormSummaryDetail.SubmittedOn.HasValue);
            // True only for an Awaiting email status, which disables resend through
            // CanResendEmail.
            this.IsEmailSentOnStatusAwaiting = this.Crw18FormSummaryDetail != null ? (this.Crw18FormSummaryDetail.EmailSendStatus.HasValue && this.Crw18FormSummaryDetail.EmailSendStatus == SeafarerNotificationStatus.Awaiting) : false;
            this.RaiseCommandChanges();
        }

        private async Task GetDebriefingScannedDocumentDetails(ScannedDocumentDetailsRequest searchRequest, CancellationToken token)
        {
            if (searchRequest != null)
            {
                this.AddIsBusy();
                try
                {
                    // Stores the result directly, so a cancelled load keeps the previous value.
                    this.CrewScannedDocument = await this.VMService.DataService.SSCrewingAPI.GetScannedDocumentDetails(searchRequest, token);
                }
                catch (OperationCanceledException)
                {
                    // do nothing
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Used to turn off the dirty flag initially as multi select control is preloaded
        /// </summary>
        private void OnActiveDocumentCollectionLoaded()
        {
            // Besides setting the dirty baseline, this sets _initialLoad so that later
            // contact-type selections mark the detail dirty.
            this.CrewContactedDetail.SetStartMarkDirty();
            this._initialLoad = true;
        }

        /// <summary>
        /// Presets crew id, availability and the first unit, then sets the dirty baseline so these
        /// defaults do not count as edits.
        /// </summary>
        private void SetCrewAvailabilityDataInsert()
        {
            if (this._parameter != null && !string.IsNullOrWhiteSpace(this._parameter.CrewId) && this.CrewAvailabilityDataInsert != null)
            {
                this.CrewAvailabilityDataInsert.CrewId = this._parameter.CrewId;
                this.CrewAvailabilityDataInsert.IsAvailable = true;
                this.CrewAvailabilityDataInsert.ContractLengthUnit = this.ContractLengthUnitList.First().Identifier;
                this.CrewAvailabilityDataInsert.SetStartMarkDirty();
            }
        }
        #endregion

        #region OTHER_OVERRIDE
        /// <summary>
        /// Does all validation in the vm and returns true if all validation passes and false if any fails.
        /// </summary>
        /// <returns>Returns true if validation passes otherwise false.</returns>
        public override bool Validate()
        {
            // Every check runs without stopping at the first failure, so all invalid fields show
            // errors together.
            bool validationResult = true;
            bool availabilityValidation = true;
            bool answerValidation1 = true;
            bool answerValidation2 = true;
            if (this.CrewContactedDetail != null)
            {
                validationResult = this.CrewContactedDetail.Validate();
            }

            if (this.NextAssignmentList != null && this.NextAssignmentList.Any())
            {
                foreach (var nextAssignmentAnswerVM in this.NextAssignmentList)
                {
                    // Answer validation depends on the current status and reads it from the
                    // detail, which RefreshAsync always creates.
                    if (!nextAssignmentAnswerVM.ValidateAnswer(this.CrewContactedDetail.StatusId))
                    {
                        answerValidation1 = false;
                    }
                }
            }

            if (this.GeneralQuestionList != null && this.GeneralQuestionList.Any())
            {
                foreach (var generalQuestionAnswerVM in this.GeneralQuestionList)
                {
                    if (!generalQuestionAnswerVM.ValidateAnswer(this.CrewContactedDetail.StatusId))
                    {
                        answerValidation2 = false;
                    }
                }
            }

            if (this._crewAvailabilityDataInsert != null)
            {
                // Old availability rules are cleared first, then added again by case. Example:
                // contract length 6 entered gives full rules; nothing entered and no from-date
                // adds only the from-date rule.
                this.CrewAvailabilityDataInsert.ResetValidation();
                if (this.CrewAvailabilityDataInsert.IsDirty && (this.CrewAvailabilityDataInsert.ContractLength.HasValue || this.CrewAvailabilityDataInsert.PreferredOnBoardDate.HasValue))
                {
                    this.CrewAvailabilityDataInsert.CreateValidations();
                }
                else if (!this.CrewAvailabilityDataInsert.FromDate.HasValue)
                {
                    this.CrewAvailabilityDataInsert.CreateClearFromDateValidation();
                }

                // With no rules added, availability counts as valid.
                availabilityValidation = this.CrewAvailabilityDataInsert.ValidationRules.Any() ? this.CrewAvailabilityDataInsert.Validate() : true;
            }

            // Aggregate base validation result and current vm validation result and return
            return base.Validate() && validationResult && answerValidation1 && answerValidation2 && availabilityValidation;
        }

        /// <summary>
        /// Raise command changes in this viewmodel as well as base classes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Reading SaveCommand, ContactTasksCheckCommand and CrewComplianceCommand through
            // their getters creates them if needed; the other two are refreshed only once they
            // already exist.
            if (this.SaveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }

            if (this.ContactTasksCheckCommand != null)
            {
                this.ContactTasksCheckCommand.RaiseCanExecuteChanged();
            }

            if (this.CrewComplianceCommand != null)
            {
                this.CrewComplianceCommand.RaiseCanExecuteChanged();
            }

            if (this._addScheduledContactCommand != null)
            {
                this._addScheduledContactCommand.RaiseCanExecuteChanged();
            }

            if (this._resendEmailCommand != null)
            {
                this._resendEmailCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Display a confirm dialog asking the user to confirm to leave and navigate away.
        /// If they agree, leave/navigate away, otherwise cancel.
        /// </summary>
        public override void Close()
        {
            // Asks before closing when the detail or any contact type is dirty; Yes closes without
            // saving, No keeps the dialog open.
            if (this.CrewContactedDetail != null && (this.CrewContactedDetail.IsDirty || (this.CrewContactType != null && this.CrewContactType.Where(x => x.IsDirty).Any())))
            {
                DialogParameters parameters = new DialogParameters
                {
                    Content = "Sorry! These contact details have not been saved.\nWould you like to continue?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (returnValue) =>
                    {
                        if (object.Equals(returnValue, true))
                        {
                            this.CloseAfterSave();
                        }
                    }
                };

                this.VMService.DialogService.Confirm(parameters);
            }
            else
            {
                this.CloseAfterSave();
            }
        }

        public override void Cleanup()
        {
            // Unsubscribed first so the notification service no longer calls into this instance
            // while its fields are being released.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= this.ReportCreated;
            if (this._parameter != null)
            {
                this._parameter.Cleanup();
                this._parameter = null;
            }

            if (this._headerData != null)
            {
                this._headerData.Cleanup();
                this._headerData = null;
            }

            if (this._trainingNeeds != null)
            {
                this._trainingNeeds.Cleanup();
                this._trainingNeeds = null;
            }

            if (this._activeDocumentList != null)
            {
                this._activeDocumentList.Cleanup();
                this._activeDocumentList = null;
            }

            if (this._selectedNextOnboadRecord != null)
            {
                this._selectedNextOnboadRecord.Cleanup();
                this._selectedNextOnboadRecord = null;
            }

            if (this._nextAssignmentList != null)
            {
                // Handlers are removed before the collection is cleaned up, so no answer change
                // reaches this view model afterwards.
                this._nextAssignmentList.ToList().ForEach(x => x.PropertyChanged -= this.AnswerVM_PropertyChanged);
                this._nextAssignmentList.Cleanup();
                this._nextAssignmentList = null;
            }

            if (this._generalQuestionList != null)
            {
                this._generalQuestionList.ToList().ForEach(x => x.PropertyChanged -= this.AnswerVM_PropertyChanged);
                this._generalQuestionList.Cleanup();
                this._generalQuestionList = null;
            }

            if (this._lastAppraisalList != null)
            {
                this._lastAppraisalList.Cleanup();
                this._lastAppraisalList = null;
            }

            if (this._contactedByLookup != null)
            {
                this._contactedByLookup.Cleanup();
                this._contactedByLookup = null;
            }

            if (this._crewContactedDetail != null)
            {
                this._crewContactedDetail.PropertyChanged -= this.RaiseCommandChangesOnPropertyChanged;
                this._crewContactedDetail.Cleanup();
                this._crewContactedDetail = null;
            }

            if (this._crewAvailabilityDataInsert != null)
            {
                this._crewAvailabilityDataInsert.PropertyChanged -= this.RaiseCommandChangesOnPropertyChanged;
                this._crewAvailabilityDataInsert.Cleanup();
                this._crewAvailabilityDataInsert = null;
            }

            if (this._contractLengthUnitList != null)
            {
                this._contractLengthUnitList.Clear();
                this._contractLengthUnitList = null;
            }

            if (this._crewExistingTaskCollection != null)
            {
                this._crewExistingTaskCollection.Clear();
                this._crewExistingTaskCollection = null;
            }

            if (this._crewContactType != null)
            {
                this._crewContactType.Clear();
                this._crewContactType = null;
            }

            if (this._statusList != null)
            {
                this._statusList.Clear();
                this._statusList = null;
            }

            if (this._user != null)
            {
                this._user = null;
            }

            if (this._crewTasksList != null)
            {
                this._crewTasksList.Cleanup();
                this._crewTasksList = null;
            }

            if (this._questionTemplate != null)
            {
                this._questionTemplate.Clear();
                this._questionTemplate = null;
            }

            if (this._crewContactTypeList != null)
            {
                this._crewContactTypeList.Cleanup();
                this._crewContactTypeList = null;
            }

            if (this._selectedCrewContactType != null)
            {
                this._selectedCrewContactType.Clear();
                this._selectedCrewContactType = null;
            }

            if (this._crewObjectivesPreviews != null)
            {
                this._crewObjectivesPreviews.Cleanup();
                this._crewObjectivesPreviews = null;
            }

            // Released through the property, unlike the other fields, so a property-change
            // notification is raised.
            if (this.CrewPromotionDetails != null)
            {
                this.CrewPromotionDetails.Cleanup();
                this.CrewPromotionDetails = null;
            }

            this._crewScannedDocument = null;
            this._crw18FormSummaryDetail = null;
            this._crw18formRequest = null;
            // Command fields are nulled; a later read of a command property would create a new
            // command.
            this._crewComplianceCommand = null;
            this._saveCommand = null;
            this._showTrainingNeedsCommand = null;
            this._showDocAndCertificateCommand = null;
            this._contactTasksCheckCommand = null;
            this._navigateToAppraisalCommand = null;
            this._addScheduledContactCommand = null;
            this._showLastAppraisalCommand = null;
            this._showPromotionDetailsCommand = null;
            this._navigatePersonalDetailCommand = null;
            this._downloadCrewDocumentPdfCommand = null;
            this._resendEmailCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
