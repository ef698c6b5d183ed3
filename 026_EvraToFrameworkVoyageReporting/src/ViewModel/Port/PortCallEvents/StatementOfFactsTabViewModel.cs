/*
 * Backs the statement-of-facts tab of a port call. Refresh takes a VoyageListParameter, keeps the
 * vessel, position and event ids from it, builds the port details and voyage activity view models,
 * and then starts FetchDataAsync. User actions come in through lazily created relay commands and
 * through the SelectedEvent setter, which turns a chosen menu entry into an AddEvent call. Other
 * parts of the program reach the tab through MVVM Light messages that the constructor registers
 * under fixed string tokens. A static attached property lets the view hand over its grid, and the
 * parameterless constructor fills in sample data only for the designer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Threading;


using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public partial class StatementOfFactsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        #region Private Members

        /// <summary>
        /// A public delegate field, not an event: outside code assigns it directly, and a later
        /// assignment replaces the earlier handler.
        /// </summary>
        public Action<string, string> RefreshComplete;
        private List<VesAttributeLookupDetailResponse> vesAttribute;

        /// <summary>
        /// In this part, _eventId, _vesselId and _posId are written only by Refresh. The vessel and
        /// position ids come from the voyage activity when the parameter has one, and otherwise
        /// from the parameter itself.
        /// </summary>
        private string _eventId;
        private string _vesselId;
        private string _posId;
        private string _ppfId;
        /// <summary>
        /// Copied from the parameter in Refresh, after PortDetails is built and before
        /// FetchDataAsync is called.
        /// </summary>
        private PortEventConditionResponse _portEventConditionResponse;
        private CultureInfo _cultureToRestore;
        /// <summary>
        /// Starts true, unlike the other flags in this block, which start false or null.
        /// </summary>
        private bool _isDigitalVerificationInLimit = true;
        /// <summary>
        /// Refresh copies only the parameter's list reference, so this field and the caller share
        /// one list.
        /// </summary>
        private List<string> _applicableEventForVerification;
        private List<string> _availableActionRights;
        private bool _lastRobEvent = false;
        private PortCallLocationEventDetailViewModel _robApplicablelastEvent;
        private decimal? _serviceSpeed = null;
        private bool _isDigitalVerificationApplicable = false;

        private DateTime? _digitalVerificationStartDate;
        private int? _enableDataCorrectionBasedOnNoOfDays = null;
        private DateTime? _latestEventDateOfVoyageReportingEvent;
        private string _missingReason = null;
        private DateTime? _electronicLockDate = null;

        private string _cutOffDateMessage = null;

        private string _faopId = null;
        private string _faopVerificationStatus = null;
        private DateTime? _previousRobEventDate = null;
        private bool _isEnvLogbookApplicable = false;
        public Action<object> OnBunkeringEventAdded;

        private bool _canAddStatementOfFacts;

        private List<MenuItem> _contextMenu;
        private bool _isMenuOpen;
        private VoyageReportingMenuItem _selectedEvent;

        private SpecialisedObservableCollection<VoyageReportingMenuItemViewModel> _parentMenuItem;

        private PortCallLocationEventDetailViewModel _selectedItem;
        private SpecialisedObservableCollection<PortCallLocationEventDetailViewModel> _eventList;
        private PortActivityDetailsViewModel _portDetails;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        private decimal? _totalDistance;
        private string _consumptionEventsNote;
        private decimal? _totalFWTech;
        private decimal? _totalFWDom;
        private VoyageActivityReportViewModel _voyageActivity;
        private SpecialisedObservableCollection<VoyageActivityDelayViewModel> _delays;
        private SpecialisedObservableCollection<VoyageActivityOffHireViewModel> _offHire;
        /// <summary>
        /// The IsSpecificsSectionVisible property has no setter. Refresh writes this field directly
        /// and raises the change notification itself.
        /// </summary>
        private bool _isSpecificsSectionVisible;
        private SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> _additionalColumns;
        private bool _isColumnLoaded;
        private bool _isEventInIceCondition;
        private string _entryEventId;
        private DateTime? _eventEntryDate;
        private DateTime? _eventExitDate;
        private bool _isDataCorrectedReason;

        #endregion

        #region Dependencies

        /// <summary>
        ///     Attached dependency property holding the data grid of the view.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
            DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(StatementOfFactsTabViewModel), new PropertyMetadata(null, OnDataGridChanged));

        /// <summary>
        /// Static, so one grid reference is shared by every instance of this view model.
        /// OnDataGridChanged overwrites it whenever the attached property changes on any element.
        /// </summary>
        private static VGridView _dataGrid;

        #endregion

        #region Constructor

        /// <summary>
        /// Each of the five subscriptions matches on both payload type and string token, so a
        /// message sent with another token or another payload type is not delivered here. The add
        /// permission is read once from the module's security key when the tab is created.
        /// </summary>
        public StatementOfFactsTabViewModel(INavigationContext context)
            : base(context, "STATEMENT OF FACTS", false, false)
        {
            Messenger.Default.Register<bool>(this, "NavigateBunkerEvent", NavigateBunkerSurveyEvent);
            Messenger.Default.Register<string>(this, "PortCargoOrBunkerEvent", CheckBunkerOrCargoEvent);
            Messenger.Default.Register<PortCallEventEntityResult>(this, "PortCallEventCreatedOrUpdated", OnPortCallEventCreatedOrUpdated);
            // A CIIUpdated message passes its string payload straight to RefreshEventsList.
            Messenger.Default.Register<string>(this, "CIIUpdated", RefreshEventsList);
            Messenger.Default.Register<BunkerDetailViewModel>(this, "BunkerDetailAdded", OnBunkerDetailAdded);
            // The CanAddStatementOfFacts setter raises a change notification, so bindings pick up
            // the permission as soon as the constructor sets it.
            CanAddStatementOfFacts = VMService.ModuleService.GetSecurityKey("VoyageReporting", "A70AE832-3973-405E-B934-DC16E882CB51").Permission;
        }

        /// <summary>
        /// Handles the NavigateBunkerEvent message. The bool payload is ignored, and an add request
        /// for a ROB survey is built from the PortEventType key and description, naming
        /// AddEditRobSurveyView as its view.
        /// </summary>
        private void NavigateBunkerSurveyEvent(bool obj)
        {
            AddEvent(new VoyageReportingMenuItem
            {
                PpfId = EnumsHelper.GetKeyValue(PortEventType.RobSurvey),
                MenuName = EnumsHelper.GetDescription(PortEventType.RobSurvey),
                ViewName = "AddEditRobSurveyView"
            });
        }

        /// <summary>
        /// Designer constructor. Outside design mode it does nothing beyond the base call, so the
        /// tab has no event list, port details or menu until something else fills them.
        /// </summary>
        public StatementOfFactsTabViewModel()
            : base(NavigationContext.DesignContext(), "STATEMENT OF FACT", false)
        {
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());

                // The value goes from null to 0 and then to 45.12, so Set raises two notifications
                // and the designer ends on the sample figure.
                TotalDistance = 0;
                TotalDistance = 45.12m;
                var eventList = new List<PortCallLocationEventDetailViewModel>
                {
                    new PortCallLocationEventDetailViewModel(new PortCallLocationEventDetail
                    {
                        PpfId = EnumsHelper.GetKeyValue(PortEventType.Grounding),
                        EventName = "Anchorage Commenced/Completed",
                        FromDate = DateTime.Now,
                        TimeElapsed = new TimeSpan(12, 45, 58),
                        Lop = false,
                        OffHire = false,
                        Distance = 45.12m,
                        TotalFo = 45.12m,
                        Comments = "ABC"
                    }, NavigationContext),
                };
                // Wraps the single sample detail in the same collection type that EventList holds,
                // so the designer grid binds the way it does at run time.
                EventList = new SpecialisedObservableCollection<PortCallLocationEventDetailViewModel>(NavigationContext, eventList);

                PortDetails = new PortActivityDetailsViewModel(new PortActivityDetails
                {
                    EospStatus = PositionListDateStatus.Update,
                    BerthStatus = PositionListDateStatus.Update,
                    UnBerthStatus = PositionListDateStatus.Update,
                    FaopStatus = PositionListDateStatus.Update,
                    Berthed = DateTime.Now,
                    BerthTime = new TimeSpan(1, 23, 45, 21),
                    CargoOperationTime = new TimeSpan(23, 45, 21),
                    ChtCompany = "Northwind Shipping",
                    ChtCompanyCode = "4220",
                    ChtNum = "123",
                    ChtType = "VC",
                    ChtVessel = "TEXTR",
                    ChtVoycode = "054",
                    EOSP = DateTime.Now,
                    Faop = DateTime.Now,
                    OutofserviceTime = new TimeSpan(2, 23, 45, 21),
                    Port = "Durban, South Africa",
                    PortTime = new TimeSpan(3, 23, 45, 21),
                    TotalTime = new TimeSpan(23, 45, 21),
                    UnBerthed = DateTime.Now
                }, NavigationContext);
                // The sample menu tree has two level-1 groups. One holds level-3 entries directly;
                // the other holds level-2 groups, each with its own level-3 entries.
                var menuItem = new List<VoyageReportingMenuItem>
                {
                    new VoyageReportingMenuItem
                    {
                        MenuName = "Delay",
                        GroupLevel1 = true,
                        ChildMenuItems = new List<VoyageReportingMenuItem>
                        {
                            new VoyageReportingMenuItem
                            {
                                MenuName = "Await shore readiness Commenced/Resumed",
                                GroupLevel3 = true
                            },
                            new VoyageReportingMenuItem
                            {
                                MenuName = "Ships reason/Cargo op's Delay Commenced/Resumed",
                                GroupLevel3 = true
                            }
                        }
                    },
                    new VoyageReportingMenuItem
                    {
                        MenuName = "Ship Operations",
                        GroupLevel1 = true,
                        ChildMenuItems = new List<VoyageReportingMenuItem>
                        {
                            new VoyageReportingMenuItem
                            {
                                MenuName = "Arrival/Departure",
                                GroupLevel2 = true,
                                ChildMenuItems = new List<VoyageReportingMenuItem>
                                {
                                    new VoyageReportingMenuItem {MenuName = "Pilot on Board", GroupLevel3 = true},
                                    new VoyageReportingMenuItem {MenuName = "Pilot Off", GroupLevel3 = true}
                                }
                            },
                            new VoyageReportingMenuItem
                            {
                                MenuName = "Crewing Operation",
                                GroupLevel2 = true,
                                ChildMenuItems = new List<VoyageReportingMenuItem>
                                {
                                    new VoyageReportingMenuItem
                                        {MenuName = "Number of Passengers onboard on departure", GroupLevel3 = true},
                                    new VoyageReportingMenuItem
                                        {MenuName = "Number of Passengers onboard on departure", GroupLevel3 = true}
                                }
                            }
                        }
                    }
                };
                ParentMenuItem = new SpecialisedObservableCollection<VoyageReportingMenuItemViewModel>();
                // Only the two top-level sample entries are wrapped here; their children travel
                // inside each wrapped item's ChildMenuItems.
                ParentMenuItem.AddRange(menuItem.Select(x => new VoyageReportingMenuItemViewModel(x, NavigationContext)));
            }
        }

        #endregion
        #region Public Properties

        public List<MenuItem> ContextMenu
        {
            // InitialiseContextMenu builds the list on first read and stores it in _contextMenu,
            // so later reads return that same list.
            get { return _contextMenu ?? (_contextMenu = InitialiseContextMenu()); }
        }

        public bool IsMenuOpen
        {
            get { return _isMenuOpen; }
            set { Set(() => IsMenuOpen, ref _isMenuOpen, value); }
        }

        public VoyageReportingMenuItem SelectedEvent
        {
            get { return _selectedEvent; }
            set
            {
                // Works as a one-shot trigger rather than a stored selection. A non-null change
                // closes the menu, calls AddEvent, then clears the field and raises the change
                // again, so the binding shows nothing selected. Because the stored value is back
                // to null, picking the same entry twice in a row still counts as a change and adds
                // the event again. Setting null just stores null.
                if (Set(() => SelectedEvent, ref _selectedEvent, value))
                {
                    if (value != null)
                    {
                        if (IsMenuOpen)
                            IsMenuOpen = false;
                        AddEvent(value);
                        // Cleared through the field, not the property, so this setter logic does
                        // not run again; the RaisePropertyChanged call below is what informs the
                        // view.
                        _selectedEvent = null;
                        RaisePropertyChanged(() => SelectedEvent);
                    }

                }
            }
        }

        public SpecialisedObservableCollection<VoyageReportingMenuItemViewModel> ParentMenuItem
        {
            get { return _parentMenuItem; }
            set { Set(() => ParentMenuItem, ref _parentMenuItem, value); }
        }

        public PortCallLocationEventDetailViewModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // OnSelectedItemChange runs only when Set reports a different value, so
                // reselecting the current row does nothing.
                if(Set(() => SelectedItem, ref _selectedItem, value)){
                    OnSelectedItemChange();
                }
            }
        }

        public SpecialisedObservableCollection<PortCallLocationEventDetailViewModel> EventList
        {
            get { return _eventList; }
            set {
                // Replacing the list can change whether the footer shows and which commands apply,
                // so both are refreshed. Adding items to or removing them from the existing
                // collection does not go through this setter.
                if (Set(() => EventList, ref _eventList, value))
                {
                    RaisePropertyChanged(() => IsFooterVisible);
                    RaiseCommandChanges();
                }
            }
        }

        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set { Set(() => PortDetails, ref _portDetails, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public decimal? TotalDistance
        {
            get { return _totalDistance; }
            set { Set(() => TotalDistance, ref _totalDistance, value); }
        }

        public string ConsumptionEventsNote
        {
            get { return _consumptionEventsNote; }
            set {  Set(() => ConsumptionEventsNote, ref _consumptionEventsNote, value); }
        }

        public decimal? TotalFWTech
        {
            get { return _totalFWTech; }
            set { Set(() => TotalFWTech, ref _totalFWTech, value); }
        }

        public decimal? TotalFWDom
        {
            get { return _totalFWDom; }
            set { Set(() => TotalFWDom, ref _totalFWDom, value); }
        }

        public bool IsFooterVisible
        {
            // False for a null list and for an empty one; for example, an EventList with one entry
            // shows the footer. In this part, its change is raised only by the EventList setter.
            get { return this.EventList != null && EventList.Any(); }
        }

        public bool CanAddStatementOfFacts
        {
            get { return _canAddStatementOfFacts; }
            set { Set(() => CanAddStatementOfFacts, ref _canAddStatementOfFacts, value); }
        }

        public VoyageActivityReportViewModel VoyageActivity
        {
            get { return _voyageActivity; }
            set { Set(() => VoyageActivity, ref _voyageActivity, value); }
        }

        public SpecialisedObservableCollection<VoyageActivityDelayViewModel> Delays
        {
            get { return _delays; }
            set { Set(() => Delays, ref _delays, value); }
        }

        public SpecialisedObservableCollection<VoyageActivityOffHireViewModel> OffHire
        {
            get { return _offHire; }
            set { Set(() => OffHire, ref _offHire, value); }
        }

        public bool IsSpecificsSectionVisible
        {
            get { return _isSpecificsSectionVisible; }
        }

        public SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> AdditionalColumns
        {
            get { return _additionalColumns; }
            set { Set(() => AdditionalColumns, ref _additionalColumns, value); }
        }

        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }

        public Action<string> OnLCVBunkeringTabSelect;

        public bool IsDataCorrectedReason
        {
            get { return _isDataCorrectedReason; }
            set { Set(() => IsDataCorrectedReason, ref _isDataCorrectedReason, value); }
        }

        #endregion

        #region

        /// <summary>
        ///     Sets the value of the <see cref="VGridViewProperty" />
        ///     attached dependency property for a specific instance
        ///     of <see cref="DependencyObject" />.
        /// </summary>
        /// <param name="element">
        ///     The target <see cref="DependencyObject" /> which property value
        ///     will be set.
        /// </param>
        /// <param name="value">
        ///     The <see cref="VGridView" /> to assign.
        /// </param>
        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }

        /// <summary>
        ///     Gets the value of the <see cref="VGridViewProperty" />
        ///     attached dependency property for a specific instance
        ///     of <see cref="DependencyObject" />.
        /// </summary>
        /// <param name="element">
        ///     The target <see cref="DependencyObject" /> which property value
        ///     will be retrieved.
        /// </param>
        /// <returns>
        ///     The <see cref="VGridView" /> property value
        ///     for the provided <see cref="DependencyObject" /> instance.
        /// </returns>
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        /// <summary>
        ///     Occurs when the value of the
        ///     <see cref="VGridViewProperty" /> attached dependency
        ///     property is changed for a specific instance of
        ///     <see cref="DependencyObject" />.
        /// </summary>
        /// <param name="obj">
        ///     The target <see cref="DependencyObject" /> affected
        ///     by the change of the property value.
        /// </param>
        /// <param name="args">
        ///     The arguments of the current event.
        /// </param>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // obj is the element the property is attached to, cast with as, so the static field
            // becomes null when that element is not a VGridView. The new value in args is not
            // read.
            _dataGrid = obj as VGridView;
        }

        #endregion

        #region Commands
        /// <summary>
        /// Each command field stays null until its property is first read. The property then
        /// creates the RelayCommand once and returns that same instance on every later read.
        /// </summary>
        private RelayCommand<VoyageReportingMenuItem> _addEventCommand;
        private RelayCommand _editCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand<VoyageActivityOffHireViewModel> _offHireDataClickCommand;
        private RelayCommand<VoyageActivityDelayViewModel> _delayDataClickCommand;
        private RelayCommand _viewCommand;
        private RelayCommand _exportToExcelCommand;
        private RelayCommand _showDelaysCommand;
        private RelayCommand _showOffHireCommand;
        private RelayCommand _dataCorrectionCommand;

        private RelayCommand _dataCorrectionAuditLogCommand;

        public RelayCommand<VoyageReportingMenuItem> AddEventCommand
        {
            get
            {
                return _addEventCommand ??
                       (_addEventCommand = new RelayCommand<VoyageReportingMenuItem>(AddEvent));
            }
        }

        /// <summary>
        /// A command built with a second delegate is enabled only while that predicate returns
        /// true. The EventList setter calls RaiseCommandChanges whenever the list is replaced.
        /// </summary>
        public RelayCommand EditCommand
        {
            get
            {
                return _editCommand ??
                       (_editCommand = new RelayCommand(OnEdit, CanEdit));
            }
        }

        public RelayCommand DeleteCommand
        {
            get
            {
                return _deleteCommand ??
                       (_deleteCommand = new RelayCommand(Delete, CanDelete));
            }
        }

        /// <summary>
        /// The generic commands receive the clicked row, an off-hire or delay view model, as their
        /// parameter. They have no can-execute predicate, so they are always enabled.
        /// </summary>
        public RelayCommand<VoyageActivityOffHireViewModel> OffHireDataClickCommand
        {
            get
            {
                return _offHireDataClickCommand ??
                       (_offHireDataClickCommand = new RelayCommand<VoyageActivityOffHireViewModel>(NavigateToOffHireData));
            }
        }

        public RelayCommand<VoyageActivityDelayViewModel> DelayDataClickCommand
        {
            get
            {
                return _delayDataClickCommand ??
                       (_delayDataClickCommand = new RelayCommand<VoyageActivityDelayViewModel>(NavigateToDelayData));
            }
        }

        public RelayCommand ViewCommand
        {
            get
            {
                return _viewCommand ??
                       (_viewCommand = new RelayCommand(OnView, CanView));
            }
        }

        public RelayCommand ExportToExcelCommand
        {
            get
            {
                return _exportToExcelCommand ??
                       (_exportToExcelCommand = new RelayCommand(ExportToExcel, CanExportToExcel));
            }
        }

        /// <summary>
        /// Like the row-click commands, ShowDelays and ShowOffHire have no predicate and are always
        /// enabled.
        /// </summary>
        public RelayCommand ShowDelaysCommand
        {
            get
            {
                return _showDelaysCommand ??
                       (_showDelaysCommand = new RelayCommand(ShowDelays));
            }
        }

        public RelayCommand ShowOffHireCommand
        {
            get
            {
                return _showOffHireCommand ??
                       (_showOffHireCommand = new RelayCommand(ShowOffHire));
            }
        }

        public RelayCommand DataCorrectionCommand
        {
            get
            {
                return _dataCorrectionCommand ??
                       (_dataCorrectionCommand = new RelayCommand(NavigateCorrectionView, CanDataCorrected));
            }
        }

        public RelayCommand DataCorrectionAuditLogCommand
        {
            get
            {
                return _dataCorrectionAuditLogCommand ??
                       (_dataCorrectionAuditLogCommand = new RelayCommand(NavigateDataCorrectionAuditLog, CanNavigateDataCorrectionAuditLog));
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Public delegate fields for the hosting view. Each holds a single handler and is null
        /// unless something assigns it.
        /// </summary>
        public Action OnBunkeringEventUpdate;

        public Action<DateTime?, DateTime?, bool> OnCiiTabValueUpdate;
        #endregion

        #region Protected Methods
        /// <summary>
        /// A null parameter is ignored, leaving the previous state in place. Otherwise ids, flags
        /// and the condition response are copied first and FetchDataAsync is called last, so those
        /// fields already hold this parameter's values when loading starts.
        /// </summary>
        public override void Refresh(VoyageListParameter parameter)
        {
            if (parameter != null)
            {
                _eventId = parameter.EventId;
                _applicableEventForVerification = parameter.ApplicableEventForVerification;
                _isEnvLogbookApplicable = parameter.IsEnvLogbookApplicable;
                // With a voyage activity, its VesselId and ActivityId become the vessel and
                // position ids. Without one, they come from VesselId and PosId on the parameter.
                if (parameter.VoyageActivity != null)
                {
                    _vesselId = parameter.VoyageActivity.VesselId;
                    _posId = parameter.VoyageActivity.ActivityId;
                    VoyageActivity = new VoyageActivityReportViewModel(parameter.VoyageActivity, NavigationContext, false);
                    // The specifics section shows when any of the activity's delay, off-hire,
                    // missing bunkering/ROB, ROB-missing-with-reason or missing cargo docs flags
                    // is set, or when the parameter reports missing bunkering LCV. For example, an
                    // activity with only IsOffHire true shows it. The parameter's LCV flag is
                    // tested directly because the activity's copy is set only on the next line.
                    _isSpecificsSectionVisible = (VoyageActivity != null && (VoyageActivity.IsDelay || VoyageActivity.IsOffHire ||
                                                                             VoyageActivity.IsBunkeringOrRobMissing || VoyageActivity.IsROBMissingWithReason || VoyageActivity.CargoDocsMissing || parameter.IsBunkeringLCVMissing));
                    VoyageActivity.IsBunkeringLCVMissing = parameter.IsBunkeringLCVMissing;
                    VoyageActivity.LcvStartDate = parameter.LcvStartDate;
                    VoyageActivity.IsFromPortCallDialog = true;
                    // Copies whatever OnLCVBunkeringTabSelect holds right now. A handler assigned
                    // to this view model after Refresh reaches the activity only on the next
                    // Refresh.
                    VoyageActivity.OnLCVBunkeringTabSelect = OnLCVBunkeringTabSelect;
                    // Raised by hand because the property has no setter to do it.
                    RaisePropertyChanged(() => IsSpecificsSectionVisible);
                }
                else
                {
                    _vesselId = parameter.VesselId;
                    _posId = parameter.PosId;
                }

                // Rebuilt from the parameter on every non-null refresh, with or without a voyage
                // activity.
                PortDetails = new PortActivityDetailsViewModel(parameter.PortDetails, NavigationContext);
                _portEventConditionResponse = parameter.PortEventConditionResponse;
                // Refresh does not await this call and has no further steps after it.
                FetchDataAsync(parameter);

            }
        }

        /// <summary>
        /// Closes an open add-event menu as the tab becomes active, then lets the base class do its
        /// own selection handling.
        /// </summary>
        protected override void OnSelected()
        {
            if (IsMenuOpen)
                IsMenuOpen = false;
            base.OnSelected();
        }

        /// <summary>
        /// Does the same when the tab is left, so IsMenuOpen is false once another tab is selected.
        /// </summary>
        protected override void OnUnSelected()
        {
            if (IsMenuOpen)
                IsMenuOpen = false;
            base.OnUnSelected();
        }
        
        #endregion
    }
}
