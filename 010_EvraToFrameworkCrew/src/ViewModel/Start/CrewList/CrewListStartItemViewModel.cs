/*
 * Backs the crew list start screen. It owns a tabs view model, a swappable Detail view model and,
 * when a security key grants it, a working list. It also exposes action menus and relay commands
 * that are built on first read and then cached. Crew selection, the future-planning multi-select
 * flag, budgeted berth changes, vessel configuration changes and working list changes arrive
 * through the MvvmLight default Messenger, and the tabs report back through a callback and the
 * VesselSummaryDetailsChanged event. Assigning Detail or SelectedCrew calls RaiseCommandChanges,
 * and finished reports come back through the notification service's OnQueueResponseReceived event,
 * which is wired to ReportCreated.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using static EvraTo.Framework.Common.Services.Default.NavigationContext;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using System.Windows.Media;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using User = EvraTo.DataServices.Shared.Contracts.Common.User;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;
using CrewListDetailViewModel = EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewListDetailViewModel;
using Telerik.Windows.Controls.RichTextBoxUI.Commands;
using Telerik.Windows.Documents.Fixed.Model.Interactivity.IndirectActions;
using Telerik.Windows.Documents.Fixed.Model.Interactivity.Resources;
using System.Windows.Threading;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// ViewModel class for the Crew List
    /// </summary>
    public partial class CrewListStartItemViewModel : DetailViewModel
    {
        #region Fields

        private bool _isCrewAdding;
        private string _userRole;
        private string _userId;
        private MenuItem _manage;
        private User _user;
        private MenuItem _crewList;
        private MenuItem _crewActions;
        private MenuItem _crewChangeMenu;
        private MenuItem _contractPrintMenu;
        private MenuItem _printReportsMenu;
        private MenuItem _crewPDActions;
        /// <summary>
        /// Summary view models that can be shown as Detail; the designer constructor creates
        /// _officeSummaryViewModel and assigns it to Detail so the design surface has content.
        /// </summary>
        private DetailViewModel _officeSummaryViewModel;
        private DetailViewModel _vesselSummaryViewModel;
        private DetailViewModel _groupDeatilsViewModel;
        private CrewListStartItemTabsViewModel _crewlistStartItemTabs;
        private DetailViewModel _groupSummaryViewModel;
        private DetailViewModel _myFleetSummaryViewModel;
        /// <summary>
        /// Backing field for Detail; it stays null at runtime until something assigns it, because
        /// the runtime constructor never sets it.
        /// </summary>
        private DetailViewModel _detail;
        /// <summary>
        /// Backing field for SelectedCrew; it holds the entity-wrapper CrewListDetailViewModel type
        /// named by the alias at the top of the file, not the ViewModelBase type of the same name.
        /// </summary>
        private CrewListDetailViewModel _selectedCrew;
        private UserVesselHierarchyItem _selectedTreeItem;
        private string _vesselId;
        private string _vesselName;
        private string _countryId;
        private string _crewId;
        private string _relieverServiceId;
        private string _contractId;
        /// <summary>
        /// Each report kind keeps its own request id field, so starting one kind of report does not
        /// overwrite the id held for another kind.
        /// </summary>
        private string _reportRequestIdForF11Report;
        private string _reportRequestIdForVesselDetailsReport;
        private string _reportRequestIdForCrewReport;
        private string _reportRequestIdForCrewPrimaryNOKReport;
        private string _reportRequestIdForRelieverReport;
        private WorkingListsViewModel _workingList;
        private MenuItem _experienceMatrixMenu;
        private MenuItem _complianceActions;
        private MenuItem _vesselTORVALIXActions;
        private MenuItem _crewComplianceActions;
        /// <summary>
        /// Backing fields for the user role flags exposed through IsUserTPA and IsUserClient; both
        /// start false until something sets them.
        /// </summary>
        private bool _isUserTPA;
        private bool _isUserClient;
        /// <summary>
        /// Backing field for UserBerthAccessList; it starts null, so readers must allow for no list
        /// having been assigned yet.
        /// </summary>
        private List<UserBerthAccessRights> _userBerthAccessList;
        /// <summary>
        /// Vessel planning configuration read by IsRestrictMobOfficeToAssignedBudgetedBerths; while
        /// it is null that property reports false.
        /// </summary>
        private VesselPlanningConfiguration _vesselConfig;
        private MenuItem _documentTemplateAction;
        /// <summary>
        /// Command backing fields stay null until their property is first read, which is why
        /// OnTabSelectionChanged and the CrewListStartItemTabs setter null-check a command before
        /// raising CanExecuteChanged on it.
        /// </summary>
        private RelayCommand _showLineUpCommand;
        private RelayCommand _showGanttViewCommand;
        private RelayCommand _addCrewCommand;
        private RelayCommand _createCvCommand;
        private RelayCommand _crewChangeCommand;
        private RelayCommand _myGroupsCommand;
        private RelayCommand _showPortageContractCommand;
        private RelayCommand _addToStandardWorkingListCommand;
        private RelayCommand _addContactCommand;
        private RelayCommand _scheduleContactCommand;
        private RelayCommand _addNotificationCommand;
        private RelayCommand _planRelieverCommand;
        private RelayCommand _printF11ReportCommand;
        private RelayCommand _printCrewReportCommand;
        private RelayCommand _printRelieverReportCommand;
        private RelayCommand _crewListWithDocumentsReportCommand;
        private RelayCommand _crewListPrimaryNOKReportCommand;
        private RelayCommand _printVesselDetailsReportCommand;
        private RelayCommand _recruitmentCommand;
        private RelayCommand _addTORVALIXCommand;
        private RelayCommand _crewExperienceMatrixCommand;
        private RelayCommand _checkComplianceCommand;
        private RelayCommand _generateIMOCrewListCommand;
        private RelayCommand _crewComplianceCommand;
        private RelayCommand _printCrewListReportCommand;
        private RelayCommand _copyDetailToClipboardCommand;
        private RelayCommand _addCentralisedRequestCommand;
        private RelayCommand _addRelieverCentralisedRequestCommand;
        private RelayCommand _addRelieverToWorkingListCommand;
        private RelayCommand _documentTemplateCommand;

        #endregion

        #region Construction

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="context">Navigation context for this module.</param>
        public CrewListStartItemViewModel(INavigationContext context)
        : base(context)
        {

            // The same handler name is registered for selection messages of two different
            // CrewListDetailViewModel types, the entity-wrapper one named by the alias and the
            // ViewModelBase one, so a selection of either type reaches this view model.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<SelectionMessage<CrewListDetailViewModel>>(this, SelectedCrewChanged);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<SelectionMessage<EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel>>(this, SelectedCrewChanged);

            // Registered with a token, so only bool messages sent with exactly this token reach
            // OnFuturePlanningMultiSelection; a bool sent without a token or with another token is
            // not delivered here.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<bool>(this, "FuturePlanningListIsMultiSelectToken", OnFuturePlanningMultiSelection);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<List<BudgetedCrewListDetailViewModel>>>(this, BudgetedBerthUpdated);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<VesselPlanningConfiguration>>(this, UpdateConfigurationType);
            // The tabs are created before anything else reads them, and assigning through the
            // property setter attaches OnVesselSummaryDetailsChanged and raises
            // IsCrewChangeForOffice. At this point _crewChangeCommand is still null, so its
            // refresh in the setter is skipped.
            CrewListStartItemTabs = new CrewListStartItemTabsViewModel(NavigationContext, OnTabSelectionChanged);
            // The working list and its change subscription exist only when this security key
            // grants permission; otherwise WorkingList stays null and working list change messages
            // are never received by this instance.
            if (VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                WorkingList = new WorkingListsViewModel(NavigationContext);
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<CrewWorkingList>>(this, RefreshWorkingList);
            }

            // Initialise runs only after the setter has attached the VesselSummaryDetailsChanged
            // handler, so any such event raised during initialisation already reaches
            // OnVesselSummaryDetailsChanged.
            CrewListStartItemTabs.Initialise();
            // The notification service is resolved through the service locator, and its queue
            // responses are routed to ReportCreated for as long as this subscription stays
            // attached.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            // The role and id lookup is started and not awaited, so the constructor returns while
            // the call may still be running, and state it fills in may not be set yet when the
            // view first binds.
            Task task = GetUserRoleAndId();
        }

        /// <summary>
        /// This is the callback passed to the tabs. Whether crew compliance and TORVALIX can run depends
        /// on the selected tab, so the buttons have to re-query CanExecute whenever the tab
        /// changes.
        /// </summary>
        private void OnTabSelectionChanged()
        {
            // A command that has not been created yet needs no refresh, because the first read of
            // its property builds it and its CanExecute is evaluated at that point.
            if(_crewComplianceCommand != null)
            {
                _crewComplianceCommand.RaiseCanExecuteChanged();
            }
            if (_addTORVALIXCommand != null)
            {
                _addTORVALIXCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Constructor for the designer
        /// </summary>
        public CrewListStartItemViewModel()
        : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Only the designer gets placeholder content; at runtime this constructor leaves
            // Detail null. Assigning Detail here also runs RaiseCommandChanges, as any Detail
            // assignment does.
            if (IsInDesignMode)
            {
                _officeSummaryViewModel = new CrewListStartItemSummaryOfficesViewModel();
                Detail = _officeSummaryViewModel;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Manage Menu
        /// </summary>
        public MenuItem Manage
        {
            get
            {
                // Built by CreateManage on the first read and cached in _manage; if CreateManage
                // returns null, it is called again on the next read. The other menu properties
                // below follow the same pattern with their own Create methods.
                return _manage == null ? _manage = CreateManage() : _manage;
            }
        }

        /// <summary>
        /// Crew List Menu
        /// </summary>
        public MenuItem CrewList
        {
            get
            {
                return _crewList == null ? _crewList = CreateCrewList() : _crewList;
            }
        }

        /// <summary>
        /// Crew Action Menu
        /// </summary>
        public MenuItem CrewActions
        {
            get
            {
                return _crewActions == null ? _crewActions = CreateCrewAction() : _crewActions;
            }
        }

        /// <summary>
        /// Crew Change Action Menu
        /// </summary>
        public MenuItem CrewChangeMenu
        {
            get
            {
                // Built once by CreateCrewChangeAction; the menu instance is kept for the life of
                // this view model, so later changes to the selected tab do not rebuild it.
                return _crewChangeMenu == null ? _crewChangeMenu = CreateCrewChangeAction() : _crewChangeMenu;
            }
        }

        /// <summary>
        /// Contract Print Action Menu
        /// </summary>
        public MenuItem ContractPrintMenu
        {
            get
            {
                return _contractPrintMenu == null ? _contractPrintMenu = CreateContractPrintAction() : _contractPrintMenu;
            }
        }

        /// <summary>
        /// Print Reports Action Menu
        /// </summary>
        public MenuItem PrintReportsMenu
        {
            get
            {
                return _printReportsMenu == null ? _printReportsMenu = CreatePrintReportsAction() : _printReportsMenu;
            }
        }

        /// <summary>
        /// PD Action Menu
        /// </summary>
        public MenuItem CrewPDActions
        {
            get
            {
                return _crewPDActions == null ? _crewPDActions = CreateCrewPDActions() : _crewPDActions;
            }
        }


        /// <summary>
        /// Start Item Tab Model
        /// </summary>
        public CrewListStartItemTabsViewModel CrewListStartItemTabs
        {
            get { return _crewlistStartItemTabs; }
            // Private, so only this class can replace the tabs; each assignment attaches the
            // VesselSummaryDetailsChanged handler to the incoming instance.
            private set
            {
                _crewlistStartItemTabs = value;
                if (_crewlistStartItemTabs != null)
                {
                    _crewlistStartItemTabs.VesselSummaryDetailsChanged += OnVesselSummaryDetailsChanged;
                }
                // IsCrewChangeForOffice has no backing field and is read through the tabs, so
                // replacing the tabs must raise its change notification for the binding to pick up
                // the new value.
                RaisePropertyChanged(() => IsCrewChangeForOffice);
                // The crew change command's CanCrewChange may depend on the new tabs, so bound
                // buttons are told to re-query it, but only if the command has already been
                // created.
                if (_crewChangeCommand != null)
                {
                    _crewChangeCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// The Detail ViewModel
        /// </summary>
        public DetailViewModel Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                // MvvmLight's Set raises PropertyChanged only when the new value differs from the
                // old one, but RaiseCommandChanges runs on every assignment, including one that
                // assigns the same instance again.
                Set(() => Detail, ref _detail, value);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Seleceted Crew
        /// </summary>
        public CrewListDetailViewModel SelectedCrew
        {
            get
            {
                return _selectedCrew;
            }
            set
            {
                // As with Detail, command state is refreshed after every assignment, even when Set
                // finds the value unchanged and raises no PropertyChanged.
                Set(() => SelectedCrew, ref _selectedCrew, value);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Working List
        /// </summary>
        public WorkingListsViewModel WorkingList
        {
            get { return _workingList; }
            // Remains null when the working list security key denies permission, because the
            // constructor creates it only inside that check.
            set { Set(() => WorkingList, ref _workingList, value); }
        }

        /// <summary>
        /// Experience Matrix Action Menu
        /// </summary>
        public MenuItem ExperienceMatrixMenu
        {
            get
            {
                return _experienceMatrixMenu == null ? _experienceMatrixMenu = CreateExperienceMatrixAction() : _experienceMatrixMenu;
            }
        }

        /// <summary>
        /// Compliance Action Menu
        /// </summary>
        public MenuItem ComplianceActions
        {
            get
            {
                return _complianceActions == null ? _complianceActions = CreateComplianceActions() : _complianceActions;
            }
        }

        /// <summary>
        /// TORVALIX Action Menu
        /// </summary>
        public MenuItem VesselTORVALIXActions
        {
            get
            {
                return _vesselTORVALIXActions == null ? _vesselTORVALIXActions = CreateVesselTORVALIXActions() : _vesselTORVALIXActions;
            }
        }

        /// <summary>
        /// Crew Compliance Action Menu
        /// </summary>
        public MenuItem CrewComplianceActions
        {
            get
            {
                return _crewComplianceActions == null ? _crewComplianceActions = CreateCrewComplianceActions() : _crewComplianceActions;
            }
        }
        public bool IsCrewChangeForOffice
        {
            // The null-conditional chain with == true turns every missing step into false. With no
            // tabs, no VesselSummaryDetails or a false flag the result is false; only a present
            // summary with the flag true gives true.
            get { return CrewListStartItemTabs?.VesselSummaryDetails?.IsCrewChangeForOffice==true; }
        }

        /// <summary>
        /// User roles
        /// </summary>
        public bool IsUserTPA
        {
            get { return _isUserTPA; }
            set
            {
                Set(() => IsUserTPA, ref _isUserTPA, value);
            }
        }

        public bool IsUserClient
        {
            get { return _isUserClient; }
            set
            {
                Set(() => IsUserClient, ref _isUserClient, value);
            }
        }
        public bool IsRestrictMobOfficeToAssignedBudgetedBerths
        {
            // Reads the current configuration on every access with no stored copy, so the binding
            // updates only when something raises PropertyChanged for this property.
            get { return _vesselConfig != null && _vesselConfig.IsRestrictMobOfficeToAssignedBudgetedBerths; }
        }
        public bool IsViewMobCellRestrictedBerthNCrewsControl
        {
            // The security key is looked up on every read instead of being cached, so each binding
            // evaluation calls GetSecurityKey again.
            get { return VMService.ModuleService.GetSecurityKey("Crew", "511C4A3D-00B2-4FCA-87CF-7B90AD6C2DB5").Permission; }
        }
        /// <summary>
        /// UserBerthAccessList
        /// </summary>
        public List<UserBerthAccessRights> UserBerthAccessList
        {
            get { return _userBerthAccessList; }
            // Set compares the list reference, so adding to or removing from the same list
            // instance raises no PropertyChanged; only assigning a different list does.
            set { Set(() => UserBerthAccessList, ref _userBerthAccessList, value); }
        }

        /// <summary>
        /// Document Template Action Menu
        /// </summary>
        public MenuItem DocumentTemplateAction
        {
            get
            {
                return _documentTemplateAction == null ? _documentTemplateAction = CreateDocumentTemplateActions() : _documentTemplateAction;
            }
        }
        #endregion

        #region Command Properties

        /// <summary>
        /// ShowLineUp command
        /// </summary>
        public RelayCommand ShowLineUpCommand
        {
            get
            {
                // No CanExecute function is given, so this command is always enabled; the same
                // holds for ShowGanttView, AddCrew, MyGroups, GenerateIMOCrewList and
                // DocumentTemplate.
                return _showLineUpCommand ?? (_showLineUpCommand = new RelayCommand(ShowLineUp));
            }
        }

        /// <summary>
        /// ShowGanttView command
        /// </summary>
        public RelayCommand ShowGanttViewCommand
        {
            get
            {
                return _showGanttViewCommand ?? (_showGanttViewCommand = new RelayCommand(ShowGanttView));
            }
        }

        /// <summary>
        /// AddCrew command
        /// </summary>
        public RelayCommand AddCrewCommand
        {
            get
            {
                return _addCrewCommand ?? (_addCrewCommand = new RelayCommand(AddCrew));
            }
        }

        /// <summary>
        /// CreateCv command
        /// </summary>
        public RelayCommand CreateCvCommand
        {
            get
            {
                // Created with CanCreateCv, so the bound button is enabled only when that check
                // passes, re-queried whenever this command's CanExecuteChanged is raised.
                return _createCvCommand ?? (_createCvCommand = new RelayCommand(CreateCv, CanCreateCv));
            }
        }

        /// <summary>
        /// CrewChange command
        /// </summary>
        public RelayCommand CrewChangeCommand
        {
            get
            {
                // Besides its own CanExecuteChanged raises, this command is refreshed when the
                // tabs view model is replaced. That refresh happens only after the command exists,
                // so if it is never read it is never refreshed.
                return _crewChangeCommand ?? (_crewChangeCommand = new RelayCommand(CrewChange, CanCrewChange));
            }
        }

        /// <summary>
        /// MyGroup command
        /// </summary>
        public RelayCommand MyGroupsCommand
        {
            get
            {
                return _myGroupsCommand ?? (_myGroupsCommand = new RelayCommand(MyGroup));
            }
        }

        /// <summary>
        /// PortageContract command
        /// </summary>
        public RelayCommand ShowPortageContractCommand
        {
            get
            {
                return _showPortageContractCommand ?? (_showPortageContractCommand = new RelayCommand(ShowPortageContract, CanShowPortageContract));
            }
        }

        /// <summary>
        /// AddToStandardWorkingList command
        /// </summary>
        public RelayCommand AddToStandardWorkingListCommand
        {
            get
            {
                // The command runs AddToStandardWL but its enabled state comes from
                // CanAddToDefaultWL, so a change to which list counts as standard must be kept in
                // step across both methods.
                return _addToStandardWorkingListCommand ?? (_addToStandardWorkingListCommand = new RelayCommand(AddToStandardWL, CanAddToDefaultWL));
            }
        }

        /// <summary>
        /// AddContactCommand
        /// </summary>
        public RelayCommand AddContactCommand
        {
            get
            {
                // Each command from here on pairs an action with its own Can method, and the
                // button is disabled whenever that method returns false.
                return _addContactCommand ?? (_addContactCommand = new RelayCommand(
                    AddContact, CanAddContact));
            }
        }

        /// <summary>
        /// ScheduleContactCommand
        /// </summary>
        public RelayCommand ScheduleContactCommand
        {
            get
            {
                return _scheduleContactCommand ?? (_scheduleContactCommand = new RelayCommand(
                    ScheduleContact, CanScheduleContact));
            }
        }


        /// <summary>
        /// AddNotificationCommand
        /// </summary>
        public RelayCommand AddNotificationCommand
        {
            get
            {
                return _addNotificationCommand ?? (_addNotificationCommand = new RelayCommand(
                    AddNotification, CanAddNotification));
            }
        }

        /// <summary>
        /// PlanRelieverCommand
        /// </summary>
        public RelayCommand PlanRelieverCommand
        {
            get
            {
                return _planRelieverCommand ?? (_planRelieverCommand = new RelayCommand(
                    PlanReliever, CanPlanReliever));
            }
        }

        /// <summary>
        /// PrintF11ReportCommand
        /// </summary>
        public RelayCommand PrintF11ReportCommand
        {
            get
            {
                // Printing the F11 report is gated by CanPrintF11Report; the matching request id
                // is kept in _reportRequestIdForF11Report, separate from the other report kinds.
                return _printF11ReportCommand ?? (_printF11ReportCommand = new RelayCommand(
                    PrintF11Report, CanPrintF11Report));
            }
        }

        /// <summary>
        /// PrintCrewReport
        /// </summary>
        public RelayCommand PrintCrewReportCommand
        {
            get
            {
                return _printCrewReportCommand ?? (_printCrewReportCommand = new RelayCommand(
                    PrintCrewReport, CanPrintCrewReport));
            }
        }

        /// <summary>
        /// PrintRelieverReport
        /// </summary>
        public RelayCommand PrintRelieverReportCommand
        {
            get
            {
                // The reliever report is gated separately from the crew report, so one can be
                // enabled while the other is disabled.
                return _printRelieverReportCommand ?? (_printRelieverReportCommand = new RelayCommand(
                    PrintRelieverReport, CanPrintRelieverReport));
            }
        }



        /// <summary>
        /// CrewListWithDocumentsReport
        /// </summary>
        public RelayCommand CrewListWithDocumentsReportCommand
        {
            get
            {
                return _crewListWithDocumentsReportCommand ?? (_crewListWithDocumentsReportCommand = new RelayCommand(
                    CrewListWithDocumentsReport, CanCrewListWithDocumentsReport));
            }
        }

        /// <summary>
        /// CrewListPrimaryNOKReport
        /// </summary>
        public RelayCommand CrewListPrimaryNOKReportCommand
        {
            get
            {
                return _crewListPrimaryNOKReportCommand ?? (_crewListPrimaryNOKReportCommand = new RelayCommand(
                    CrewListPrimaryNOKReport, CanCrewListPrimaryNOKReport));
            }
        }

        /// <summary>
        /// PrintVesselDetailsReport
        /// </summary>
        public RelayCommand PrintVesselDetailsReportCommand
        {
            get
            {
                return _printVesselDetailsReportCommand ?? (_printVesselDetailsReportCommand = new RelayCommand(
                    PrintVesselDetailsReport, CanPrintVesselDetailsReport));
            }
        }

        /// <summary>
        /// Recruitment Command
        /// </summary>
        public RelayCommand RecruitmentCommand
        {
            get
            {
                // The property is named for recruitment but runs ShowRecruitment and checks
                // CanShowRecruitment, so a view binds to RecruitmentCommand to open it.
                return _recruitmentCommand ?? (_recruitmentCommand = new RelayCommand(
                    ShowRecruitment, CanShowRecruitment));
            }
        }

        /// <summary>
        /// Add TORVALIX
        /// </summary>
        public RelayCommand AddTORVALIXCommand
        {
            get
            {
                // The TORVALIX command is re-queried on every tab change, because CanCreateTORVALIX is tied
                // to the tab selection.
                return _addTORVALIXCommand ?? (_addTORVALIXCommand = new RelayCommand(
                    CreateTORVALIX, CanCreateTORVALIX));
            }
        }

        /// <summary>
        /// Crew Experience
        /// </summary>
        public RelayCommand CrewExperienceMatrixCommand
        {
            get
            {
                return _crewExperienceMatrixCommand ?? (_crewExperienceMatrixCommand = new RelayCommand(
                    GetExperienceMatrix, CanGetExperienceMatrix));
            }
        }

        /// <summary>
        /// Check Compliance
        /// </summary>
        public RelayCommand CheckComplianceCommand
        {
            get
            {
                // CheckCompliance is not refreshed on tab changes; only the crew compliance and
                // TORVALIX commands are re-queried from OnTabSelectionChanged.
                return _checkComplianceCommand ?? (_checkComplianceCommand = new RelayCommand(CheckCompliance, CanCheckCompliance));
            }
        }

        /// <summary>
        /// Generate IMO Crew List (for inspection) Report
        /// </summary>
        public RelayCommand GenerateIMOCrewListCommand
        {
            get
            {
                return _generateIMOCrewListCommand ?? (_generateIMOCrewListCommand = new RelayCommand(GenerateIMOCrewListReport));
            }
        }
        /// <summary>
        /// Crew Compliance Actions
        /// </summary>
        public RelayCommand CrewComplianceCommand
        {
            get
            {
                // This command is re-queried on each tab change through OnTabSelectionChanged,
                // once it has been created here.
                return _crewComplianceCommand ?? (_crewComplianceCommand = new RelayCommand(
                    CrewCompliance, CanCrewCompliance));
            }
        }

        /// <summary>
        /// PrintCrewListReport
        /// </summary>
        public RelayCommand PrintCrewListReportCommand
        {
            get
            {
                return _printCrewListReportCommand ?? (_printCrewListReportCommand = new RelayCommand(
                    PrintCrewListReport, CanPrintCrewListReport));
            }
        }

        /// <summary>
        /// CopyDetailToClipboardCommand
        /// </summary>
        public RelayCommand CopyDetailToClipboardCommand
        {
            get
            {
                return _copyDetailToClipboardCommand ?? (_copyDetailToClipboardCommand = new RelayCommand(
                    CopyDetailToClipboard, CanCopyDetailToClipboard));
            }
        }

        /// <summary>
        /// AddCentralsiedRequestCommand
        /// </summary>
        public RelayCommand AddCentralsiedRequestCommand
        {
            get
            {
                // Views must bind to the property name exactly as spelled here,
                // AddCentralsiedRequestCommand, which differs from the spelling of its backing
                // field and of AddCentralisedRequest.
                return _addCentralisedRequestCommand ?? (_addCentralisedRequestCommand = new RelayCommand(
                    AddCentralisedRequest, CanAddCentralisedRequest));
            }
        }

        /// <summary>
        /// AddRelieverCentralisedRequestCommand
        /// </summary>
        public RelayCommand AddRelieverCentralisedRequestCommand
        {
            get
            {
                // Kept as a separate command from the plain centralised request, with its own
                // CanAddRelieverCentralisedRequest check for the reliever case.
                return _addRelieverCentralisedRequestCommand ?? (_addRelieverCentralisedRequestCommand = new RelayCommand(
                    AddRelieverCentralisedRequest, CanAddRelieverCentralisedRequest));
            }
        }



        /// <summary>
        /// AddRelieverToDefaultWL
        /// </summary>
        public RelayCommand AddRelieverToWorkingListCommand
        {
            get
            {
                // The property is named for the working list, but the command runs
                // AddRelieverToDefaultWL, so the reliever is added by that method's logic.
                return _addRelieverToWorkingListCommand ?? (_addRelieverToWorkingListCommand = new RelayCommand(
                    AddRelieverToDefaultWL, CanAddRelieverToDefaultWL));
            }
        }


        /// <summary>
        /// NavigateDocumentTemplateDialog command
        /// </summary>
        public RelayCommand DocumentTemplateCommand
        {
            get
            {
                // Always enabled, like the other commands created without a Can method; whether it
                // does anything is up to NavigateDocumentTemplateDialog.
                return _documentTemplateCommand ?? (_documentTemplateCommand = new RelayCommand(NavigateDocumentTemplateDialog));
            }
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Holds true for every new instance, set by the field initializer before the constructor
        /// body runs.
        /// </summary>
        private bool _isInitialLoad = true;
        /// <summary>
        /// Starts null, so any code that reads it must handle the case where no lock response has
        /// been stored yet.
        /// </summary>
        private OptimisedRecordLockResponse _optimisedRecordLockResponse = null;
        #endregion
    }
}
