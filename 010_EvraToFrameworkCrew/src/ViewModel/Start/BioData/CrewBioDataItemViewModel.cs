/*
 * Holds the bindable state and the command surface of the crew bio-data detail view. This includes
 * the header, payment-card, employment, next-of-kin, mobile, recruitment, loyalty and benefit data
 * it shows, the KPI values used as icon foregrounds, and the menus and commands bound to it. Most
 * properties write through Set, which stores the backing field and raises PropertyChanged only
 * when the new value differs, so views refresh on real changes. Menus, commands and the tab-key
 * map are built on first read and then reused: menus and commands per instance, the map across all
 * instances. ShowMobileDetails and ShowRecruitmentTrackingDetails start loading their data when
 * they switch to true.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Media;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.VLoyalty;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels;
using CrewModel = EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary;
using Shared = EvraTo.DataServices.Shared.Contracts;
using CrewStatus = EvraTo.Framework.Crew.ViewModel.Start.BioData.CrewPlanningStatusKeys;

namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    public partial class CrewBioDataItemViewModel : DetailViewModel
    {
        private const string _cardPaymentAttribute = "CardPaymentAttribute";
        private List<CrewStatusColorDetail> _cardPaymentAttributeColorCodeDetail;
        /// <summary>
        /// These start as empty strings rather than null, so they can be read before any value is
        /// assigned without a null check.
        /// </summary>
        private string _reportRequestId = string.Empty;
        private string _userId = string.Empty;
        private string _userEmailAddress = string.Empty;
        private TabCollectionViewModel crewTabs;
        /// <summary>
        /// Holds exactly two planning status keys, AVAILABLE and COMPANY_LEAVE, in that order. A
        /// new list is created for each view model instance.
        /// </summary>
        private List<string> _listHighPriorityCrewPlannningStatus = new List<string>() { CrewStatus.AVAILABLE, CrewStatus.COMPANY_LEAVE };

        #region Entity SubTab

        /// <summary>
        /// Backing fields for the eight sub-tab view models, from summary through training. Each is
        /// null until assigned.
        /// </summary>
        private SummaryTabViewModel _summaryTab;
        private ContactsTabViewModel _contactsTab;
        private MobilisationTabViewModel _mobilisationTab;
        private BankingTabViewModel _bankingTab;
        private PersonalTabViewModel _personalTab;
        private DocumentsTabViewModel _documentsTab;
        private PerformanceTabViewModel _perfomanceTab;
        private TrainingTabViewModel _trainingTab;
        #endregion

        /// <summary>
        /// Static, so every instance of this view model shares one map. It stays null until
        /// SelectedTabKeyByViewModelName is first read.
        /// </summary>
        private static Dictionary<string, string> _selectedTabKeyByViewModelName;

        public static Dictionary<string, string> SelectedTabKeyByViewModelName
        {
            // On the first read, the ?? operator builds the map, stores it in the static field and
            // returns it. Later reads return that same dictionary, so any change to its entries is
            // seen by every instance.
            get { return _selectedTabKeyByViewModelName ?? (_selectedTabKeyByViewModelName = BuildSelectedTabKeysByViewModelName()); }
        }

        private CrewPersonalHeaderDetaislResponseViewModel _crewHeaderDetails;

        /// <summary>
        /// CanShowPEContractIcon reads this value and is false while it is null.
        /// </summary>
        public CrewPersonalHeaderDetaislResponseViewModel CrewPersonalHeaderDetails
        {
            get => _crewHeaderDetails;
            // Set compares the value with the current field and raises PropertyChanged for
            // CrewPersonalHeaderDetails only on a change. Assigning the same reference again does
            // nothing.
            set => Set(() => CrewPersonalHeaderDetails, ref _crewHeaderDetails, value);
        }

        private CrewPaymentCardDetail _crewCardPaymentDetail;
        public CrewPaymentCardDetail CrewPaymentCardDetail
        {
            get => _crewCardPaymentDetail;
            set => Set(() => CrewPaymentCardDetail, ref _crewCardPaymentDetail, value);
        }

        private FullTimeEmploymentDetail _crewFullTimeEmploymentDetail;
        public FullTimeEmploymentDetail CrewFullTimeEmploymentDetail
        {
            get => _crewFullTimeEmploymentDetail;
            set => Set(() => CrewFullTimeEmploymentDetail, ref _crewFullTimeEmploymentDetail, value);
        }

        private PayscaleWageDetails _crewPermanentEmployWageDetails;
        public PayscaleWageDetails CrewPermanentEmployWageDetails
        {
            get => _crewPermanentEmployWageDetails;
            set => Set(() => CrewPermanentEmployWageDetails, ref _crewPermanentEmployWageDetails, value);
        }

        private decimal _totalBalanceLeave;
        /// <summary>
        /// A decimal holds a balance such as 2.5 exactly, with no binary rounding, so sums of
        /// balances do not drift.
        /// </summary>
        public decimal TotalBalanceLeave
        {
            get { return _totalBalanceLeave; }
            set { Set(() => TotalBalanceLeave, ref _totalBalanceLeave, value); }
        }

        private string _paymentCardStatusColorCode;
        public string PaymentCardStatusColorCode
        {
            get { return _paymentCardStatusColorCode; }
            set { Set(() => PaymentCardStatusColorCode, ref _paymentCardStatusColorCode, value); }
        }

        private string _crewCovidVaccineDeatilsCallOutHeader;
        public string CrewCovidVaccineDeatilsCallOutHeader
        {
            get { return _crewCovidVaccineDeatilsCallOutHeader; }
            set { Set(() => CrewCovidVaccineDeatilsCallOutHeader, ref _crewCovidVaccineDeatilsCallOutHeader, value); }
        }

        private string _emailTooltip;
        /// <summary>
        /// There is no setter. The private field is assigned inside the class, and this property
        /// raises no PropertyChanged of its own.
        /// </summary>
        public string EmailTooltip
        {
            get
            {
                return _emailTooltip;
            }
        }

        /// <summary>
        /// Per-instance state with no bindable property: a working-list scroll item and two flags
        /// that default to false.
        /// </summary>
        private BaseScrollItem<CrewModel.CrewWorkingList> _crewDetails;
        private bool _isDetailForWorkingList;
        private bool _isCrewAdding;

        /// <summary>
        /// ImageHeight and ImageWidth both default to 0 until assigned.
        /// </summary>
        private int _imageHeight;
        public int ImageHeight
        {
            get { return _imageHeight; }
            set { Set(() => ImageHeight, ref _imageHeight, value); }
        }

        private int _imageWidth;
        public int ImageWidth
        {
            get { return _imageWidth; }
            set { Set(() => ImageWidth, ref _imageWidth, value); }
        }

        private ImageSource _crewImage;
        public ImageSource CrewImage
        {
            get => _crewImage;
            // This overload of Set takes the property name from the calling member. It raises
            // PropertyChanged for CrewImage just as the expression form does for the other
            // properties.
            set => Set(ref _crewImage, value);
        }
        private MenuItem _crewActions;
        public MenuItem CrewActions
        {
            get
            {
                // CreateCrewActions runs only on the first read. Every later read returns the same
                // MenuItem, so the menu is not rebuilt when other state changes afterward.
                return _crewActions ?? (_crewActions = CreateCrewActions());
            }
        }

        private MenuItem _planningActions;
        public MenuItem PlanningActions
        {
            get
            {
                return _planningActions ?? (_planningActions = CreatePlanningActions());
            }
        }

        private MenuItem _crewPDActions;
        public MenuItem CrewPDActions
        {
            get
            {
                // Cached the same way as the other menus, but its first value comes from
                // GetCrewPDActions.
                return _crewPDActions ?? (_crewPDActions = GetCrewPDActions());
            }
        }

        private MenuItem _manageActions;
        public MenuItem ManageActions
        {
            get
            {
                return _manageActions ?? (_manageActions = CreateManageActions());
            }
        }

        private CrewNextOfKinDetailsResponseViewModel _primaryNextOfKin;
        /// <summary>
        /// The ICE mobile and email are held in separate properties, so setting PrimaryNextOfKin
        /// does not change NokIceMobile or NokIceEmail.
        /// </summary>
        public CrewNextOfKinDetailsResponseViewModel PrimaryNextOfKin
        {
            get => _primaryNextOfKin;
            set => Set(() => PrimaryNextOfKin, ref _primaryNextOfKin, value);
        }

        private string _nokIceMobile;
        public string NokIceMobile
        {
            get { return _nokIceMobile; }
            set { Set(() => NokIceMobile, ref _nokIceMobile, value); }
        }

        private string _nokIceEmail;
        public string NokIceEmail
        {
            get { return _nokIceEmail; }
            set { Set(() => NokIceEmail, ref _nokIceEmail, value); }
        }

        private KPI _emailForegroundColor;
        public KPI EmailForegroundColor
        {
            get { return _emailForegroundColor; }
            set { Set(() => EmailForegroundColor, ref _emailForegroundColor, value); }
        }

        private KPI _mobileForegroundColor;
        public KPI MobileForegroundColor
        {
            get { return _mobileForegroundColor; }
            set { Set(() => MobileForegroundColor, ref _mobileForegroundColor, value); }
        }


        private KPI _nokIceIconForegroundColor;
        public KPI NokIceIconForegroundColor
        {
            get { return _nokIceIconForegroundColor; }
            set { Set(() => NokIceIconForegroundColor, ref _nokIceIconForegroundColor, value); }
        }

        private Action _updateImage;

        private WorkingListsViewModel _workingList;
        public WorkingListsViewModel WorkingList
        {
            get => _workingList;
            set => Set(() => WorkingList, ref _workingList, value);
        }

        private CrewAvailabilityNotificationMainViewModel _crewAvailabilityData;
        public CrewAvailabilityNotificationMainViewModel CrewAvailabilityData
        {
            get => _crewAvailabilityData;
            set => Set(() => CrewAvailabilityData, ref _crewAvailabilityData, value);
        }

        private CrewMobileDetailViewModel _crewMobileDetails;
        public CrewMobileDetailViewModel CrewMobileDetails
        {
            get => _crewMobileDetails;
            set => Set(() => CrewMobileDetails, ref _crewMobileDetails, value);
        }

        private CrewRecruitmentTrackingDetailsViewModel _recruitmentTrackingDetails;
        public CrewRecruitmentTrackingDetailsViewModel RecruitmentTrackingDetails
        {
            get => _recruitmentTrackingDetails;
            set => Set(() => RecruitmentTrackingDetails, ref _recruitmentTrackingDetails, value);
        }

        private KPI _crewMobileDetailsIconForegroundColor;
        public KPI CrewMobileDetailsIconForegroundColor
        {
            get { return _crewMobileDetailsIconForegroundColor; }
            set { Set(() => CrewMobileDetailsIconForegroundColor, ref _crewMobileDetailsIconForegroundColor, value); }
        }

        private MenuItem _refreshActions;
        public MenuItem RefreshActions
        {
            get
            {
                return _refreshActions ?? (_refreshActions = CreateRefreshActions());
            }
        }

        private MenuItem _complianceCheckActions;
        public MenuItem ComplianceCheckActions
        {
            get
            {
                return _complianceCheckActions ?? (_complianceCheckActions = CreateComplianceCheckActions());
            }
        }

        private MenuItem _printActions;
        public MenuItem PrintActions
        {
            get
            {
                return _printActions ?? (_printActions = CreatePrintActions());
            }
        }


        private MenuItem _mappedReports;
        /// <summary>
        /// Unlike the other menus, this one has a setter and is not created on first read. It stays
        /// null until assigned and raises PropertyChanged when replaced.
        /// </summary>
        public MenuItem MappedReports
        {
            get { return _mappedReports; }
            set { Set(() => MappedReports, ref _mappedReports, value); }
        }

        private bool _showCrewLockedInOptimiser;
        /// <summary>
        /// A plain flag for the view. Setting it does not load or clear
        /// CrewLockedInOptimiserDetails, which has its own setter.
        /// </summary>
        public bool ShowCrewLockedInOptimiser
        {
            get { return _showCrewLockedInOptimiser; }
            set { Set(() => ShowCrewLockedInOptimiser, ref _showCrewLockedInOptimiser, value); }
        }

        private string _optimiserIconShortCode;
        public string OptimiserIconShortCode
        {
            get { return _optimiserIconShortCode; }
            set { Set(() => OptimiserIconShortCode, ref _optimiserIconShortCode, value); }
        }

        private string _optimiserIconDescription;
        public string OptimiserIconDescription
        {
            get { return _optimiserIconDescription; }
            set { Set(() => OptimiserIconDescription, ref _optimiserIconDescription, value); }
        }
        private KPI _planningSearchTypeBackground;

        public KPI PlanningSearchTypeBackground
        {
            get { return _planningSearchTypeBackground; }
            set { Set(() => PlanningSearchTypeBackground, ref _planningSearchTypeBackground, value); }
        }

        private bool _isCrewUnderReview;
        public bool IsCrewUnderReview
        {
            get { return _isCrewUnderReview; }
            set { Set(() => IsCrewUnderReview, ref _isCrewUnderReview, value); }
        }

        private OptimisedRecordLockResponse _crewLockedInOptimiserDetails;
        public OptimisedRecordLockResponse CrewLockedInOptimiserDetails
        {
            get { return _crewLockedInOptimiserDetails; }
            set { Set(() => CrewLockedInOptimiserDetails, ref _crewLockedInOptimiserDetails, value); }
        }

        private bool _showPersonalDetailNavigation = false;
        public bool ShowPersonalDetailNavigation
        {
            get { return _showPersonalDetailNavigation; }
            set { Set(() => ShowPersonalDetailNavigation, ref _showPersonalDetailNavigation, value); }
        }

        private bool _showMobileDetails;
        public bool ShowMobileDetails
        {
            get { return _showMobileDetails; }
            set
            {
                // Set returns true only when the value actually changed. Setting true while it is
                // already true therefore does not start a second load.
                if (Set(() => ShowMobileDetails, ref _showMobileDetails, value))
                {
                    // Only a switch to true loads data. Switching to false leaves
                    // CrewMobileDetails holding what it already had.
                    if (value)
                    {
                        // The returned task is discarded, so the setter returns at once while
                        // GetCrewMobileDetails carries on without being awaited.
                        _ = GetCrewMobileDetails();
                    }
                }
            }
        }

        private bool _showRecruitmentTrackingDetails;
        public bool ShowRecruitmentTrackingDetails
        {
            get { return _showRecruitmentTrackingDetails; }
            set
            {
                // Same pattern as ShowMobileDetails: only a real change to true starts
                // GetRecruitmentTrackingDetails, and the setter does not wait for it.
                if (Set(() => ShowRecruitmentTrackingDetails, ref _showRecruitmentTrackingDetails, value))
                {
                    if (value)
                    {
                        _ = GetRecruitmentTrackingDetails();
                    }
                }
            }
        }

        private bool _isCrewMobileDetailsBusy;
        public bool IsCrewMobileDetailsBusy
        {
            get => _isCrewMobileDetailsBusy;
            set
            {
                Set(() => IsCrewMobileDetailsBusy, ref _isCrewMobileDetailsBusy, value);
            }
        }

        private bool _isRecruitmentTrackingBusy;
        public bool IsRecruitmentTrackingBusy
        {
            get => _isRecruitmentTrackingBusy;
            set
            {
                Set(() => IsRecruitmentTrackingBusy, ref _isRecruitmentTrackingBusy, value);
            }
        }

        private List<CrewBenefitsDetail> _crewBenefitsDetailsList;
        /// <summary>
        /// Replacing the list raises PropertyChanged. Adding items to or removing items from the
        /// same list raises nothing, because List&lt;T&gt; has no change notification.
        /// </summary>
        public List<CrewBenefitsDetail> CrewBenefitsDetailsList
        {
            get => _crewBenefitsDetailsList;
            set => Set(() => CrewBenefitsDetailsList, ref _crewBenefitsDetailsList, value);
        }

        private bool _isBenefitsDetailsLoading;
        public bool IsBenefitsDetailsLoading
        {
            get { return _isBenefitsDetailsLoading; }
            set { Set(() => IsBenefitsDetailsLoading, ref _isBenefitsDetailsLoading, value); }
        }

        private bool _showVLoyaltyEnabled;
        public bool ShowVLoyaltyEnabled
        {
            get { return _showVLoyaltyEnabled; }
            set { Set(() => ShowVLoyaltyEnabled, ref _showVLoyaltyEnabled, value); }
        }

        private VLoyaltyDetails _vLoyaltyDetails;
        /// <summary>
        /// Independent of ShowVLoyaltyEnabled: setting either property does not change the other.
        /// </summary>
        public VLoyaltyDetails VLoyaltyDetails
        {
            get { return _vLoyaltyDetails; }
            set { Set(() => VLoyaltyDetails, ref _vLoyaltyDetails, value); }
        }

        private bool _isLeaveTypeActive;
        public bool IsLeaveTypeActive
        {
            get { return _isLeaveTypeActive; }
            set { Set(() => IsLeaveTypeActive, ref _isLeaveTypeActive, value); }
        }

        private int? _activeWaiverCount;
        /// <summary>
        /// Nullable, so null stays distinct from a count of 0.
        /// </summary>
        public int? ActiveWaiverCount
        {
            get { return _activeWaiverCount; }
            set { Set(() => ActiveWaiverCount, ref _activeWaiverCount, value); }
        }

        /// <summary>
        /// Worked out again on each read. It is true only when the ContractView right is granted,
        /// header details are loaded and CrewPermanentContractId has non-whitespace text, so an id
        /// of two spaces gives false. The &amp;&amp; chain stops at the null check before the id is
        /// read.
        /// </summary>
        public bool CanShowPEContractIcon => CrewRoleRightsBasedAction.ContractView && CrewPersonalHeaderDetails != null && !string.IsNullOrWhiteSpace(CrewPersonalHeaderDetails.CrewPermanentContractId);

        private RelayCommand _navigateActiveWaiverCommand;
        /// <summary>
        /// Each command is created on first read with its execute method and, where one is given, a
        /// can-execute method that decides whether bound controls are enabled. The same instance is
        /// returned afterward.
        /// </summary>
        public RelayCommand NavigateActiveWaiverCommand =>
            _navigateActiveWaiverCommand ?? (_navigateActiveWaiverCommand = new RelayCommand(NavigateActiveWaiver, CanNavigateActiveWaiver));

        private RelayCommand _editImageCommand;
        public RelayCommand EditImageCommand =>
            _editImageCommand ?? (_editImageCommand = new RelayCommand(EditImage, CanEditImage));

        private RelayCommand _addToStandardWorkingListCommand;
        public RelayCommand AddToStandardWorkingListCommand =>
            _addToStandardWorkingListCommand ?? (_addToStandardWorkingListCommand = new RelayCommand(AddToStandardWL, CanAddToDefaultWL));

        private RelayCommand _showLineUpCommand;
        /// <summary>
        /// No can-execute method is passed, so this command is always enabled. The same holds for
        /// ShowCrewSearchCommand, NavigateToCrewContractCommand and CheckComplianceCommand.
        /// </summary>
        public RelayCommand ShowLineUpCommand =>
            _showLineUpCommand ?? (_showLineUpCommand = new RelayCommand(ShowLineUp));

        private RelayCommand _showCrewSearchCommand;
        public RelayCommand ShowCrewSearchCommand =>
            _showCrewSearchCommand ?? (_showCrewSearchCommand = new RelayCommand(ShowCrewSearch));
        private RelayCommand _addContactCommand;
        public RelayCommand AddContactCommand =>
            _addContactCommand ?? (_addContactCommand = new RelayCommand(AddContact, CanAddContact));

        private RelayCommand _scheduleContactCommand;
        public RelayCommand ScheduleContactCommand =>
           _scheduleContactCommand ?? (_scheduleContactCommand = new RelayCommand(ScheduleContact, CanScheduleContact));

        private RelayCommand _addNotificationCommand;
        public RelayCommand AddNotificationCommand =>
            _addNotificationCommand ?? (_addNotificationCommand = new RelayCommand(AddNotification, CanAddNotification));

        private RelayCommand _createCvCommand;
        public RelayCommand CreateCvCommand =>
            _createCvCommand ?? (_createCvCommand = new RelayCommand(CreateCv, CanCreateCv));

        private RelayCommand _planCrewCommand;
        public RelayCommand PlanCrewCommand =>
            _planCrewCommand ?? (_planCrewCommand = new RelayCommand(PlanCrew, CanPlanCrew));

        private RelayCommand _copyDetailToClipboardCommand;
        public RelayCommand CopyDetailToClipboardCommand =>
            _copyDetailToClipboardCommand ?? (_copyDetailToClipboardCommand = new RelayCommand(CopyDetailToClipboard, CanCopyDetailToClipboard));

        private RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand =>
            _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshDetail, CanRefreshDetail));

        private RelayCommand _addCrewTaskCommand;
        public RelayCommand AddCrewTaskCommand =>
        _addCrewTaskCommand ?? (_addCrewTaskCommand = new RelayCommand(AddCrewTask, CanAddCrewTask));

        private RelayCommand _printObjectiveCommand;
        public RelayCommand PrintObjectiveCommand =>
            _printObjectiveCommand ?? (_printObjectiveCommand = new RelayCommand(PrintObjective, CanPrintObjective));

        private RelayCommand _openOutlookCommand;
        public RelayCommand OpenOutlookCommand =>
            _openOutlookCommand ?? (_openOutlookCommand = new RelayCommand(OpenOutlook, CanOpenOutlook));

        private RelayCommand _navigatePersonalDetailCommand;
        public RelayCommand NavigatePersonalDetailCommand =>
            _navigatePersonalDetailCommand ?? (_navigatePersonalDetailCommand = new RelayCommand(NavigatePersonalDetail, CanNavigatePersonalDetail));

        private RelayCommand _sendEmailCommand;
        public RelayCommand SendEmailCommand =>
            _sendEmailCommand ?? (_sendEmailCommand = new RelayCommand(SendEmail, CanSendEmail));

        private RelayCommand _navigateToCrewContractCommand;
        public RelayCommand NavigateToCrewContractCommand =>
            _navigateToCrewContractCommand ?? (_navigateToCrewContractCommand = new RelayCommand(NavigateToCrewContract));

        private RelayCommand _copyContactInfoToClipboardCommand;
        public RelayCommand CopyContactInfoToClipboardCommand =>
            _copyContactInfoToClipboardCommand ?? (_copyContactInfoToClipboardCommand = new RelayCommand(CopyContactInfoToClipboard, CanCopyContactInfoToClipboard));

        private RelayCommand _checkComplianceCommand;
        public RelayCommand CheckComplianceCommand =>
            _checkComplianceCommand ?? (_checkComplianceCommand = new RelayCommand(CheckCompliance));

        private RelayCommand _printMobChecklistRptCommand;
        public RelayCommand PrintMobChecklistRptCommand =>
             _printMobChecklistRptCommand ?? (_printMobChecklistRptCommand = new RelayCommand(PrintMobChecklistRpt, CanPrintMobChecklistRpt));

        /// <summary>
        /// Backing fields for more RelayCommand instances. Each is null until assigned.
        /// </summary>
        private RelayCommand _copyAddresssDetailsCommand;
        private RelayCommand _addCentralisedRequestCommand;
        private RelayCommand _copyCrewIdToClipBoardCommand;
        private RelayCommand _getActiveBenefitsCommand;
        private RelayCommand _registerMobileAppAccountCommand;
        private RelayCommand _navigateManageCrewMobileAccountCommand;
    }
}
