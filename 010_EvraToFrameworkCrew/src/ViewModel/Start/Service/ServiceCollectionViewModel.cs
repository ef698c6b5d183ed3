/*
 * Backs a crew member's service history screen: it holds the list of service records, the current
 * selection, a service status filter, optional grid columns and the commands bound to the screen's
 * buttons and menus. Changes to the selection or the filter are refused with a save/cancel prompt
 * while the navigation context is dirty. Accepted changes recompute button texts, column
 * visibility and the action menu, and the selection is broadcast through the MvvmLight Messenger.
 * Refresh loads the crew member's services only when a crew id is present, then rebuilds the
 * optional column list and reapplies the stored column choices. The constructor wires the details
 * panel, the Messenger handlers and the dirty-state listener that refreshes command availability.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.Model.Enums;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Framework.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Telerik.Windows.Documents.Spreadsheet.Formatting;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml;
using Microsoft.Win32;
using System.Globalization;
using EvraTo.DataServices.Shared.Enumerations;
using Telerik.Windows.Documents.Spreadsheet.Expressions.Functions;
using EvraTo.Framework.Common.Model;
using GlobalSettings = EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public partial class ServiceCollectionViewModel : BaseEntityCollection<CrewServiceHistoryWrapper>
    {
        #region Variables
        /// <summary>
        /// Bound to UpdateStatusForCrewPlanningDetails in the constructor and kept as a reusable
        /// delegate.
        /// </summary>
        private Action<object> _updatePlanningDetails;
        private string _promotionHeaderId;
        /// <summary>
        /// Crew whose services are shown; Refresh skips loading service details when this is null,
        /// empty or whitespace.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Read by the SelectedServiceItem setter after CheckExpanderState; it is set to false
        /// there when the add/edit expander is collapsed.
        /// </summary>
        private bool _isExpanderOpen;
        /// <summary>
        /// While true, a selection change neither collapses the expander nor switches it into
        /// editing the newly selected row.
        /// </summary>
        private bool _isSaveAddAnother;
        private CrewPersonalHeaderDetaislResponse _crewPersonalDetailEntity;
        private string _cachedPreferenceJsonPath;
        private string _crewForeName;
        private string _crewSurName;
        private string _selectedItemServiceId;
        private bool _isInLeaveManagementProcess;
        private Dictionary<string, PayPeriodDetails> _payPeriodDetailsCache;
        private List<CrewScreenFieldColumnDetail> _crewScreenColumn;
        private List<CrewExperienceInMonthWrapper> _experienceDetail;
        private CrewOilMajorExperience _omExperienceDetail;
        private ServiceAndSummaryAdditionalDetailsViewModel _detailsView;
        /// <summary>
        /// Nullable filter whose setter derives IsOnboardVisible and
        /// IsOnboardPreviousExperienceVisible.
        /// </summary>
        private CrewServiceStatusFilter? _selectedServiceStatusType;
        private object _addEditServiceDetailsExpander;
        private bool _isDropDownOpen;
        private bool _isDebriefingDropDownOpen;
        private bool _isBriefingDropDownOpen;
        private CrewServiceHistoryWrapper _selectedServiceItem;
        private string _assignWageScaleButtonContent;
        private string _markServiceActiveInactiveButtonContent;
        private string _markServiceActiveInactiveButtonIcon;
        private MenuItem _serviceHistoryListAction;
        private bool _isShowAssignWageScale;
        private IControlInstanceProvider _gridView;
        private SpecialisedObservableCollection<CrewListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        private bool _isCostCentreColumnVisible;
        private bool _isJobCodeColumnVisible;
        private bool _isRankDutyColumnVisible;
        private GanttViewUserPreferences _globalGanttViewUserPreferences;
        private RelayCommand _serviceStatusTypeChecked;
        private RelayCommand _addCompanyExperienceCommand;
        private RelayCommand _addPreviousExperienceCommand;
        private RelayCommand _addOnshoreCommand;
        private RelayCommand _excludeFromPayrollCommand;
        private RelayCommand _selectedItemChangedCommand;
        private RelayCommand _viewServiceCommand;
        private RelayCommand _assignWagescaleCommand;
        private RelayCommand _addDebriefingCommand;
        private RelayCommand _editDebriefingCommand;
        private RelayCommand _markServiceActiveCommand;
        private RelayCommand _viewLinkedDetailsCommand;
        private RelayCommand _exportToExcelCommand;
        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        private RelayCommand _addEditBriefingCommand;
        /// <summary>
        /// Starts true so the previous-experience columns show before any filter has been chosen.
        /// </summary>
        private bool _isOnboardPreviousExperienceVisible = true;
        /// <summary>
        /// Starts true so onboard columns show before any filter has been chosen.
        /// </summary>
        private bool _isOnboardVisible = true;
        #endregion

        #region Properties

        /// <summary>
        /// Set from MvvmLight raises PropertyChanged only when the new list differs from the stored
        /// one.
        /// </summary>
        public List<CrewExperienceInMonthWrapper> ExperienceDetail
        {
            get
            {
                return _experienceDetail;
            }

            set
            {
                Set(() => ExperienceDetail, ref _experienceDetail, value);
            }
        }


        public CrewOilMajorExperience OMExperienceDetail
        {
            get
            {
                return _omExperienceDetail;
            }

            set
            {
                Set(() => OMExperienceDetail, ref _omExperienceDetail, value);
            }
        }

        public ServiceAndSummaryAdditionalDetailsViewModel DetailsView
        {
            get
            {
                return _detailsView;
            }

            set
            {
                Set(() => DetailsView, ref _detailsView, value);
            }
        }

        /// <summary>
        /// Current status filter; the setter also decides which onboard and optional columns are
        /// shown.
        /// </summary>
        public CrewServiceStatusFilter? SelectedServiceStatusType
        {
            get
            {
                return _selectedServiceStatusType;
            }

            set
            {
                // With unsaved changes the new value is dropped, the field keeps its old filter
                // and the user is prompted instead.
                if (this.NavigationContext != null && this.NavigationContext.IsDirty)
                {
                    ShowSaveCancelMessage();
                }
                else
                {
                    // Everything below runs only when Set reports a real change, so picking the
                    // same filter again does nothing.
                    if (Set(() => SelectedServiceStatusType, ref _selectedServiceStatusType, value))
                    {
                        // Worked cases: Current gives IsOnboardVisible true and
                        // IsOnboardPreviousExperienceVisible false; Former gives both false; any
                        // other value, including null, gives both true.
                        IsOnboardVisible = SelectedServiceStatusType != CrewServiceStatusFilter.Former;
                        IsOnboardPreviousExperienceVisible = SelectedServiceStatusType != CrewServiceStatusFilter.Current && SelectedServiceStatusType != CrewServiceStatusFilter.Former;
                        if (IsOnboardPreviousExperienceVisible)
                        {
                            // Reapplies the stored optional column choices when
                            // previous-experience columns become visible again.
                            FetchAdditionalColumnSelection();
                        }
                        else
                        {
                            // The backing fields are written directly so the property setters, and
                            // their call to UpdateGlobalGanttViewUserPreferencesFromStorage, are
                            // skipped; the two notifications below are raised by hand. The
                            // rank/duty column is left as it was.
                            _isCostCentreColumnVisible = false;
                            _isJobCodeColumnVisible = false;
                            RaisePropertyChanged(() => IsJobCodeColumnVisible);
                            RaisePropertyChanged(() => IsCostCentreColumnVisible);
                        }
                    }
                }
            }
        }

        public object AddEditServiceDetailsExpander
        {
            get
            {
                return _addEditServiceDetailsExpander;
            }

            set
            {
                Set(() => AddEditServiceDetailsExpander, ref _addEditServiceDetailsExpander, value);
            }
        }

        /// <summary>
        /// Drives IsContractColumnVisible as well, so a change here also notifies that property.
        /// </summary>
        public bool IsOnboardPreviousExperienceVisible
        {
            get
            {
                return _isOnboardPreviousExperienceVisible;
            }

            set
            {
                if (Set(() => IsOnboardPreviousExperienceVisible, ref _isOnboardPreviousExperienceVisible, value))
                {
                    // IsContractColumnVisible has no backing field, so the view learns of its
                    // change only through this notification.
                    RaisePropertyChanged(() => IsContractColumnVisible);
                }
            }
        }

        /// <summary>
        /// Read from the role rights on every access; no change notification is raised for it.
        /// </summary>
        public bool IsAttachmentColumnVisible
        {
            get
            {
                return CrewRoleRightsBasedAction.ShowServiceAttachmentHistory;
            }
        }

        /// <summary>
        /// True only when the role grants contract view and previous-experience columns are
        /// visible, e.g. Current hides it even with the right granted.
        /// </summary>
        public bool IsContractColumnVisible
        {
            get
            {
                return CrewRoleRightsBasedAction.ContractView && this.IsOnboardPreviousExperienceVisible;
            }
        }

        public bool IsOnboardVisible
        {
            get
            {
                return _isOnboardVisible;
            }

            set
            {
                Set(() => IsOnboardVisible, ref _isOnboardVisible, value);
            }
        }

        public bool IsDropDownOpen
        {
            get
            {
                return _isDropDownOpen;
            }

            set
            {
                Set(() => IsDropDownOpen, ref _isDropDownOpen, value);
            }
        }

        public bool IsDebriefingDropDownOpen
        {
            get
            {
                return _isDebriefingDropDownOpen;
            }

            set
            {
                Set(() => IsDebriefingDropDownOpen, ref _isDebriefingDropDownOpen, value);
            }
        }

        public bool IsBriefingDropDownOpen
        {
            get
            {
                return _isBriefingDropDownOpen;
            }

            set
            {
                Set(() => IsBriefingDropDownOpen, ref _isBriefingDropDownOpen, value);
            }
        }

        /// <summary>
        /// True when any one of three Crew module security keys grants permission; it is evaluated
        /// on every read and never notified.
        /// </summary>
        public bool IsDropDownVisible
        {
            get
            {
                return this.VMService.ModuleService.GetSecurityKey("Crew", "F92D76FC-810C-4891-A616-ADCEFE27F9EF").Permission || this.VMService.ModuleService.GetSecurityKey("Crew", "9F3060DA-41A1-4874-A611-732D4DEC257D").Permission || this.VMService.ModuleService.GetSecurityKey("Crew", "9FFB1ADA-49DF-4F32-91EB-4334BFF802B8").Permission;
            }
        }

        /// <summary>
        /// The row chosen in the service history grid; its setter drives the button texts, the
        /// action menu, the selection broadcast and the add/edit expander.
        /// </summary>
        public CrewServiceHistoryWrapper SelectedServiceItem
        {
            get
            {
                return _selectedServiceItem;
            }

            set
            {
                // While the navigation context is dirty the selection is not changed; the user
                // gets the save/cancel prompt instead.
                if (this.NavigationContext != null && this.NavigationContext.IsDirty)
                    ShowSaveCancelMessage();
                else
                {
                    if (Set(() => SelectedServiceItem, ref _selectedServiceItem, value))
                    {
                        // Button texts and wage-scale visibility are refreshed only for a row with
                        // an entity; clearing the selection leaves the old texts in place.
                        if (SelectedServiceItem != null && SelectedServiceItem.Entity != null)
                        {
                            // ExcludePayrollContect is computed from the selection and has no
                            // setter, so its change is announced here.
                            RaisePropertyChanged(() => ExcludePayrollContect);

                            IsShowAssignWageScale = this.VMService.ModuleService.GetSecurityKey("Crew", "6A2B4D46-768D-4B86-8D85-35A7E21608CB").Permission;
                            // Only null counts as "no contract": a ContractCount of 0 still yields
                            // "Edit Wage Scale".
                            AssignWageScaleButtonContent = SelectedServiceItem.Entity.ContractCount != null ? "Edit Wage Scale" : "Assign Wage Scale";
                            // Compares the service's status id with the cached integer key of the
                            // ACTIVE status; any other id offers "Mark as Active".
                            MarkServiceActiveInactiveButtonContent = SelectedServiceItem.Entity.ServiceActiveStatusId == CrewServiceActiveStatus.ACTIVE.GetCachedKeyInt() ? "Mark as Inactive" : "Mark as Active";
                            MarkServiceActiveInactiveButtonIcon = SelectedServiceItem.Entity.ServiceActiveStatusId == CrewServiceActiveStatus.ACTIVE.GetCachedKeyInt() ?
                                                                                                 "BlockGeometry" : "AuthorisedGeometry";
                        }

                        // The menu is rebuilt on every accepted change, including a change to
                        // null, and each item then re-evaluates whether its command can run.
                        ServiceHistoryListAction = CreateServiceHistoryListActions();

                        if (ServiceHistoryListAction != null && ServiceHistoryListAction.Items != null && ServiceHistoryListAction.Items.Any())
                        {
                            ServiceHistoryListAction.Items.ToList().ForEach(menu => menu.RaiseCommandChanges());
                        }

                        #region Communicate through Messaging

                        // Broadcasts the new selection, possibly null, tagged with the navigation
                        // context ID, or an empty string when there is no context, so other views
                        // of the same context can react.
                        Messenger.Default.Send(new EvraTo.Framework.Common.Messaging.SelectionMessage<CrewServiceHistoryWrapper>(SelectedServiceItem, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty, null));

                        #endregion

                        // The branch below depends on _isExpanderOpen as it stands after this
                        // call.
                        CheckExpanderState();

                        if (_isExpanderOpen)
                        {
                            // Clearing the selection collapses an open add/edit expander, unless a
                            // save-and-add-another is in progress.
                            if (value == null && !_isSaveAddAnother)
                            {
                                string expanderType = null;

                                if (AddEditServiceDetailsExpander != null)
                                {
                                    // The runtime type name decides which of the two expander view
                                    // models the object is cast to.
                                    expanderType = AddEditServiceDetailsExpander.GetType().Name;
                                }

                                if (AddEditServiceDetailsExpander != null)
                                {
                                    // Any expander that is not a PreviousServiceAddEditViewModel
                                    // is cast to ServiceAndSummaryDialogViewModel, so the expander
                                    // must hold one of these two types.
                                    if (!string.IsNullOrWhiteSpace(expanderType) && expanderType.Equals(nameof(PreviousServiceAddEditViewModel)))
                                    {
                                        if ((PreviousServiceAddEditViewModel)AddEditServiceDetailsExpander != null && ((PreviousServiceAddEditViewModel)AddEditServiceDetailsExpander).IsExpanded)
                                        {
                                            ((PreviousServiceAddEditViewModel)AddEditServiceDetailsExpander).IsExpanded = false;
                                            _isExpanderOpen = false;
                                        }
                                    }
                                    else
                                    {
                                        if ((ServiceAndSummaryDialogViewModel)AddEditServiceDetailsExpander != null && ((ServiceAndSummaryDialogViewModel)AddEditServiceDetailsExpander).IsExpanded)
                                        {
                                            ((ServiceAndSummaryDialogViewModel)AddEditServiceDetailsExpander).IsExpanded = false;
                                            _isExpanderOpen = false;
                                        }
                                    }
                                }
                            }
                            else if (value != null && !_isSaveAddAnother)
                            {
                                // Choosing another row while the expander is open moves the editor
                                // to that row, provided records may be edited.
                                if (CanEditRecord())
                                {
                                    // ExecuteEdit checks the dirty state again and opens the
                                    // service record editor.
                                    ExecuteEdit(SelectedServiceItem);
                                }
                            }
                        }
                    }
                }
            }
        }

        public string AssignWageScaleButtonContent
        {
            get
            {
                return _assignWageScaleButtonContent;
            }
            set
            {
                Set(() => AssignWageScaleButtonContent, ref _assignWageScaleButtonContent, value);
            }
        }

        public string MarkServiceActiveInactiveButtonContent
        {
            get
            {
                return _markServiceActiveInactiveButtonContent;
            }
            set
            {
                Set(() => MarkServiceActiveInactiveButtonContent, ref _markServiceActiveInactiveButtonContent, value);
            }
        }
        public string MarkServiceActiveInactiveButtonIcon
        {
            get
            {
                return _markServiceActiveInactiveButtonIcon;
            }
            set
            {
                Set(() => MarkServiceActiveInactiveButtonIcon, ref _markServiceActiveInactiveButtonIcon, value);
            }
        }

        public MenuItem ServiceHistoryListAction
        {
            get
            {
                return _serviceHistoryListAction;
            }

            set
            {
                Set(() => ServiceHistoryListAction, ref _serviceHistoryListAction, value);
            }
        }

        public bool IsShowAssignWageScale
        {
            get
            {
                return _isShowAssignWageScale;
            }

            set
            {
                Set(() => IsShowAssignWageScale, ref _isShowAssignWageScale, value);
            }
        }

        /// <summary>
        /// Provider created in the constructor; its callback raises a change for GridView itself.
        /// </summary>
        public IControlInstanceProvider GridView
        {
            get { return _gridView; }
            set { Set(() => GridView, ref _gridView, value); }
        }

        CultureInfo _cultureToRestore;


        /// <summary>
        /// Defaults to true and is replaced from the global settings in the constructor when those
        /// settings exist.
        /// </summary>
        private bool _crewExpSummaryViewByVesGenType = true;
        #endregion
        #region Additional Columns Properties

        /// <summary>
        /// Replaced on every Refresh with one unselected wrapper per
        /// CrewServiceDetailsAdditionalColumnEnum value.
        /// </summary>
        public SpecialisedObservableCollection<CrewListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get
            {
                return _additionalColumnsWrapper;
            }

            set
            {
                Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value);
            }
        }

        /// <summary>
        /// Each real change calls UpdateGlobalGanttViewUserPreferencesFromStorage; the filter
        /// setter bypasses this by writing the field directly.
        /// </summary>
        public bool IsCostCentreColumnVisible
        {
            get
            {
                return _isCostCentreColumnVisible;
            }

            set
            {
                if (Set(() => IsCostCentreColumnVisible, ref _isCostCentreColumnVisible, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }
        /// <summary>
        /// Same pattern as the cost centre column: only a real change calls
        /// UpdateGlobalGanttViewUserPreferencesFromStorage.
        /// </summary>
        public bool IsJobCodeColumnVisible
        {
            get
            {
                return _isJobCodeColumnVisible;
            }

            set
            {
                if (Set(() => IsJobCodeColumnVisible, ref _isJobCodeColumnVisible, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        /// <summary>
        /// Same pattern again; note that the status filter setter does not reset this column.
        /// </summary>
        public bool IsRankDutyColumnVisible
        {
            get
            {
                return _isRankDutyColumnVisible;
            }

            set
            {
                if (Set(() => IsRankDutyColumnVisible, ref _isRankDutyColumnVisible, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        /// <summary>
        /// This property is used to hold user preferences specific to Gantt View that are fetched from storage
        /// </summary>
        public GanttViewUserPreferences GlobalGanttViewUserPreferences
        {
            // Loaded lazily: the first read calls FetchGlobalGanttViewUserPreferencesFromStorage
            // and caches the result, so later reads do not touch storage.
            get
            {
                return _globalGanttViewUserPreferences ??
                    (_globalGanttViewUserPreferences = FetchGlobalGanttViewUserPreferencesFromStorage());
            }
            // Raises no change notification; assigning null makes the next read load from storage
            // again.
            set
            {
                _globalGanttViewUserPreferences = value;
            }
        }

        #endregion

        #region Text Property
        /// <summary>
        /// Text for the payroll toggle: "Include In Payroll" only when the selected entity is
        /// already excluded, otherwise, including with no selection, "Exclude From Payroll".
        /// </summary>
        public string ExcludePayrollContect
        {
            get
            {
                return SelectedServiceItem != null && SelectedServiceItem.Entity != null && SelectedServiceItem.Entity.ExcludeFromPayroll ? "Include In Payroll" : "Exclude From Payroll";
            }
        }
        #endregion
        /// <summary>
        /// Stores the crew identity and promotion header id, creates the hidden details panel,
        /// subscribes to entity-change messages and builds the initial action menu and grid
        /// provider.
        /// </summary>
        public ServiceCollectionViewModel(INavigationContext context, string crewId, string forename, string surname, string promotionHeaderId)
            : base(context)
        {
            // In the designer, three sample loads run together with fixed ids and fresh
            // cancellation tokens; the rest of the constructor still runs.
            if (IsInDesignMode)
            {
                var t = Task.WhenAll(GetCrewExperienceDetail("4132423"
                                                     , new CancellationToken()),
                    GetAllServiceDetails("14232373"
                                          , new CancellationToken()),
                    GetOMExperienceDetail("14232373",
                                          new CancellationToken()));
            }

            _crewId = crewId;
            _crewForeName = forename;
            _crewSurName = surname;

            _promotionHeaderId = promotionHeaderId;
            // The details panel starts hidden and calls RefreshSelectedCrewService through the
            // supplied callback.
            if (DetailsView == null)
            {
                DetailsView = new ServiceAndSummaryAdditionalDetailsViewModel(this.NavigationContext, _crewId, forename, surname, () => this.RefreshSelectedCrewService())
                {
                    IsVisible = false
                };
            }
            // Whenever the dirty state flips, every command re-checks its CanExecute, e.g. add and
            // edit buttons follow unsaved changes.
            this.NavigationContext.IsDirtyChanged += (sender, e) => RaiseCommandChanges();

            // This instance is the recipient of four registrations, for service details, previous
            // experience, contract changes and personal header changes.
            Messenger.Default.Register<EntityChangedMessage<CrewServiceDetailsEntityViewModel>>(this, UpdateCrewDetailsOnServiceDetailsChange);
            Messenger.Default.Register<EntityChangedMessage<CrewPreviousExperienceServiceDetailsViewModel>>(this, UpdateCrewDetailsOnPreviousExperienceChange);
            Messenger.Default.Register<EntityChangedMessage<CrewContractDetails>>(this, RefreshServiceHistoryOnContractUpdate);
            Messenger.Default.Register<EntityChangedMessage<CrewPersonalHeaderDetaislResponse>>(this, CrewPersonalDetailUpdated);
            // Built here with no row selected; the SelectedServiceItem setter rebuilds it on every
            // change.
            ServiceHistoryListAction = CreateServiceHistoryListActions();
            GridView = ControlInstanceProvider.GetNewProvider(() => RaisePropertyChanged(() => GridView));
            _updatePlanningDetails = new Action<object>(UpdateStatusForCrewPlanningDetails);

            // Only a non-null GlobalSettings overrides the default of true for the experience
            // summary setting.
            GlobalSettings globalSettings = this.VMService.ModuleService.GlobalSettings;
            if (globalSettings != null)
            {
                this._crewExpSummaryViewByVesGenType = globalSettings.CrewExpSummaryViewByVesGenType;
            }
        }

        /// <summary>
        /// Loads services only for a non-blank crew id, wrapping the call in the busy counter; the
        /// column list and stored choices are rebuilt either way before the base refresh runs.
        /// </summary>
        protected override Task Refresh(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                this.AddIsBusy();
                GetServiceDetails();
                this.RemoveIsBusy();
            }

            // One wrapper per enum value, all unselected; e.g. an enum of three values gives three
            // unchecked columns.
            this.AdditionalColumnsWrapper = new SpecialisedObservableCollection<CrewListAdditionalColumnsWrapper>(EnumsHelper.GetValues<CrewServiceDetailsAdditionalColumnEnum>()
                                                                                                        .Select(x => new CrewListAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x })
                                                                                                        .ToList());
            // The first wrapper becomes the selected item, or null when the enum has no values.
            this.AdditionalColumnsWrapper.SelectedItem = this.AdditionalColumnsWrapper.FirstOrDefault();

            // Runs after the rebuild because the rebuild resets every column to unselected.
            FetchAdditionalColumnSelection();

            return base.Refresh(token);
        }

        /// <summary>
        /// The passed item is not used; editing works from the current selection, and a null or
        /// dirty navigation context leads to the save/cancel prompt.
        /// </summary>
        protected override void ExecuteEdit(CrewServiceHistoryWrapper item)
        {
            if (this.NavigationContext != null && !this.NavigationContext.IsDirty)
            {
                EditServiceRecords(false);
            }
            else
            {
                ShowSaveCancelMessage();
            }
        }

        /// <summary>
        /// Requires the general edit right, a selected row and that row's own permission to edit
        /// its service record details.
        /// </summary>
        protected override bool CanEdit()
        {
            return CanEditRecord() && SelectedServiceItem != null && SelectedServiceItem.IsEditServiceRecordDetailAllowed;
        }
        #region Command Property
        /// <summary>
        /// Each command is created on its first read and cached, so the view always binds to the
        /// same instance; this one has no CanExecute check.
        /// </summary>
        public RelayCommand ServiceStatusTypeChecked
        {
            get { return _serviceStatusTypeChecked ?? (_serviceStatusTypeChecked = new RelayCommand(UpdateServiceDetails)); }
        }

        public RelayCommand AddCompanyExperienceCommand
        {
            get { return _addCompanyExperienceCommand ?? (_addCompanyExperienceCommand = new RelayCommand(AddCompanyExperience, CanAddRecord)); }
        }

        public RelayCommand AddPreviousExperienceCommand
        {
            get { return _addPreviousExperienceCommand ?? (_addPreviousExperienceCommand = new RelayCommand(AddPreviousExperience, CanAddRecord)); }
        }

        public RelayCommand AddOnshoreCommand
        {
            get { return _addOnshoreCommand ?? (_addOnshoreCommand = new RelayCommand(AddOnshore, CanAddOnshoreRecord)); }
        }

        public RelayCommand ExcludeFromPayrollCommand
        {
            get { return _excludeFromPayrollCommand ?? (_excludeFromPayrollCommand = new RelayCommand(ExcludeFromPayroll, CanExcludeFromPayroll)); }
        }
        /// <summary>
        /// Not cached: each read returns the command of the first entry in
        /// DetailsView.ShowDetailsMenu.
        /// </summary>
        public RelayCommand ShowAttachmentCommand
        {
            get
            {
                return DetailsView.ShowDetailsMenu.FirstOrDefault().Command;
            }
        }
        public RelayCommand SelectedItemChangedCommand
        {
            get { return _selectedItemChangedCommand ?? (_selectedItemChangedCommand = new RelayCommand(SelectedItemChanged)); }
        }

        public RelayCommand ViewServiceCommand
        {
            get { return _viewServiceCommand ?? (_viewServiceCommand = new RelayCommand(ViewServiceHistory, CanViewServiceHistory)); }
        }

        public RelayCommand AssignWagescaleCommand
        {
            get { return _assignWagescaleCommand ?? (_assignWagescaleCommand = new RelayCommand(AssignWageScale, CanAssignWageScale)); }
        }

        public RelayCommand AddDebriefingCommand
        {
            get { return _addDebriefingCommand ?? (_addDebriefingCommand = new RelayCommand(AddDebriefing, CanAddDebriefing)); }
        }

        public RelayCommand EditDebriefingCommand
        {
            get { return _editDebriefingCommand ?? (_editDebriefingCommand = new RelayCommand(EditDebriefing, CanEditDebriefing)); }
        }

        public RelayCommand MarkServiceActiveCommand
        {
            get { return _markServiceActiveCommand ?? (_markServiceActiveCommand = new RelayCommand(MarkActive, CanMarkActive)); }
        }

        public RelayCommand ViewLinkedDetailsCommand
        {
            get { return _viewLinkedDetailsCommand ?? (_viewLinkedDetailsCommand = new RelayCommand(ViewLinkedDetails, CanLinkedDetails)); }
        }

        public RelayCommand ExportToExcelCommand
        {
            get { return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(ExportToExcel, CanExportToExcel)); }
        }

        /// <summary>
        /// The command parameter from the view is passed unchanged to SetSelectedColumnsNumber.
        /// </summary>
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get { return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber)); }
        }

        public RelayCommand AddEditBriefingCommand
        {
            get { return _addEditBriefingCommand ?? (_addEditBriefingCommand = new RelayCommand(AddEditBriefing, CanAddEditBriefing)); }
        }
        #endregion  Command Property
    }
}
