/*
 * Backs the budget bid request list screen. It loads lookup lists (vessel types, sub-types,
 * management types, clients, bid request statuses), turns the user's selections into a
 * SearchBidRequestInput, and asks BidRequestList to fetch the matching rows. Selecting a row loads
 * its budget options on demand and keeps a backup copy, so collapsing and re-expanding the same
 * row needs no new service call. Clone, delete, detail navigation and the speculative daily opex
 * view act on the selected bid request and budget option, and RaiseCommandChanges re-evaluates
 * command state and permissions after each change. Messenger notifications and the side tree's
 * filter action replay the last search, and Cleanup unregisters those handlers and releases every
 * child.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Accounts;
using System.Windows;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Budget.ViewModel.Start.Filter;
using BidRequestStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BidRequestStatus;

namespace EvraTo.Framework.Budget.ViewModel.Start
{
    /// <summary>
    /// Screen view model that owns the bid request list, a side filter panel and a details panel.
    /// Several async methods here share the base class's current cancellation token: each one that
    /// calls ReleaseCurrentCancelationToken before CreateCurrentCancelationToken replaces that
    /// token. Every call site treats OperationCanceledException as a quiet "no result" and carries
    /// on with null data.
    /// </summary>
    public class BudgetDetailViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        /// <summary>
        /// Owner callback supplied by the navigation constructor. It runs after isEditBidRequest or
        /// isEditBudgetOption may have changed, so the owner can update its own commands. The
        /// design-time constructor never sets it, which is why every call is guarded by a null
        /// check.
        /// </summary>
        private Action _parentRaiseCommandChanges;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Reloads the whole screen. The previous token is released before a new one is taken, then
        /// the lookups and the bid request list load in parallel under the list's busy counter.
        /// Because this is async void, callers such as Clear and DeleteOption continue as soon as
        /// it reaches its first await, not when the reload ends.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            BidRequestList.AddIsBusy();

            if (BidRequestList.SearchFilters == null)
            { BidRequestList.SearchFilters = new SearchBidRequestInput(); }

            // From here on the list shares this view model's SearchFilters instance, so edits to
            // SearchFilters reach BidRequestList without another assignment, until Clear swaps in
            // a new instance.
            BidRequestList.SearchFilters = SearchFilters;

            // The source dropdown is rebuilt on every refresh. The All entry has a null
            // Identifier, which DoSearch passes on as a null BudgetTypeSource.
            SourceList = new List<Lookup>()
            {
                new Lookup(){ Identifier = null, Description = "All" },
                new Lookup(){ Identifier = EnumsHelper.GetKeyValue(BudgetBidRequestType.Tender), Description = EnumsHelper.GetDescription(BudgetBidRequestType.Tender) },
                new Lookup(){ Identifier = EnumsHelper.GetKeyValue(BudgetBidRequestType.Opportunity), Description = EnumsHelper.GetDescription(BudgetBidRequestType.Opportunity) }
            };

            // Every refresh resets both the dropdown and the filter to Tender, so a source picked
            // before a refresh is not kept. Setting SelectedSource also re-evaluates commands
            // through its setter.
            SelectedSource = SourceList.FirstOrDefault(x => x.Identifier == EnumsHelper.GetKeyValue(BudgetBidRequestType.Tender));
            BidRequestList.SearchFilters.BudgetTypeSource = EnumsHelper.GetKeyValue(BudgetBidRequestType.Tender);

            // Each of the three lookup loaders fetches only when its collection is empty, so on
            // later refreshes only the list call does work. On the first refresh SideView is still
            // null when it is passed to CallRefresh, because it is created further down.
            await Task.WhenAll(GetVesselTypes(cancelToken),
                                GetManagementTypes(cancelToken),
                                GetClient(cancelToken),
                                 BidRequestList.CallRefresh(null, this, false, SideView));

            BidRequestList.RemoveIsBusy();

            // Not awaited. The status list fills in after Refresh has moved on, and only while
            // BidStatusType is still empty.
            GetBidRequestStatus();
            // The side view is created and subscribed only once, so ApplySearchFilterAction is
            // never attached twice to the same panel. Clear sets SideView to null so that the next
            // Refresh builds a fresh panel.
            if (SideView == null)
            {
                SideView = new BudgetSideViewModel(NavigationContext);
                SideView.ApplyFilterAction += ApplySearchFilterAction;
            }

            if (SideView != null)
            {
                // Runs on every refresh, whether the panel was just created or already existed.
                SideView.Initialise();
            }

            if (DetailsView == null)
            {
                DetailsView = new BudgetAdditionalDetailsViewModel(NavigationContext, false);
            }

            // Clearing InitialLoad lets ShowHideRowDetails respond to row toggles again.
            InitialLoad = false;

            // Both edit flags start false after a refresh. They turn true only when
            // GetValidateEditBidRequest or GetValidateBudgetOption run for a selected row, and the
            // owner is told right after.
            isEditBudgetOption = false;
            isEditBidRequest = false;
            
            if (_parentRaiseCommandChanges != null)
            {
                _parentRaiseCommandChanges();
            }
            
            base.Refresh(parameter);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Creates the empty lookup collections that the loaders in Refresh fill. BidRequestList is
        /// created only if it does not exist yet, so an existing list and its CollectionChanged
        /// subscriber are kept.
        /// </summary>
        protected override void Initialise()
        {
            if (BidRequestList == null)
            {
                BidRequestList = new SearchBidRequestOutputWrapperCollectionViewModel(NavigationContext);
            }

            VesselTypeNames = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();

            VesselSubTypeNames = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();

            // Vessel Management Types
            BidManagementType = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();

            // Bid Status Types
            BidStatusType = new SpecialisedObservableCollection<BidRequestStatusType>();

            // Clients
            ClientNames = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();

            // The five list properties start empty rather than null, because DoSearch and
            // RefreshAfterReceiveMessenger call Any() on them directly.
            SearchFilters = new SearchBidRequestInput();
            SearchFilters.VesselTypes = new List<string>();
            SearchFilters.VesselSubTypes = new List<string>();
            SearchFilters.ManagementTypes = new List<string>();
            SearchFilters.Clients = new List<string>();
            SearchFilters.BidRequestStatuses = new List<string>();
            base.Initialise();
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Navigation constructor. The four Messenger registrations here are undone one-for-one in
        /// Cleanup, so a change to either list needs the matching change in the other.
        /// BidRequestList is dereferenced after NavigateTo, so it must exist by then.
        /// </summary>
        public BudgetDetailViewModel(INavigationContext navigationContext, Action parentRaiseCommandChanges)
            : base("Opportunities", "Opportunities", navigationContext, new ResourceIcon("ShipManagementGeometry"))
        {
            Messenger.Default.Register<EntityChangedMessage<BidRequestMain>>(this, RefreshBidRequestListFromEditBidRequest);
            Messenger.Default.Register<EntityChangedMessage<CreateBudgetOptionRequest>>(this, RefreshBidRequestListFromCreateBudgetRequset);
            // BudgetStartViewModel and BudgetOptionStartViewModel notifications share one handler,
            // which ignores the message content and replays the last search.
            Messenger.Default.Register<EntityChangedMessage<BudgetStartViewModel>>(this, RefreshBidRequestListAfterSumitBudgetToGMAndBD_ImportBidRequests);
            Messenger.Default.Register<EntityChangedMessage<BudgetOptionStartViewModel>>(this, RefreshBidRequestListAfterSumitBudgetToGMAndBD_ImportBidRequests);

            NavigateTo(new EvraTo.Framework.Common.Services.Default.NavigationInfo(NavigationContext, false), null);
            
            _parentRaiseCommandChanges = parentRaiseCommandChanges;

            // Any change to the list re-expands the selected row through
            // BidRequestList_CollectionChanged.
            BidRequestList.CollectionChanged += BidRequestList_CollectionChanged;
            // Both validations are started without being awaited. With no row selected they only
            // set their flags to false and notify the owner.
            GetValidateBudgetOption();
            GetValidateEditBidRequest();
        }

        /// <summary>
        /// Design-time constructor: it has no navigation context and no owner callback. Sample rows
        /// are loaded only in design mode, but Refresh runs in every case.
        /// </summary>
        public BudgetDetailViewModel()
            : base("Opportunities", "Opportunities", new ResourceIcon("ShipManagementGeometry"))
        {
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }

            Refresh(null);
        }

        #endregion

        #region Events

        public Action ApplyVesselSubTypesChanged;

        #endregion

        #region Public Fields

        /// <summary>
        /// True only when GetValidateEditBidRequest finds that the selected bid request has no
        /// budget options. It is reset by Refresh and by row selection.
        /// </summary>
        public bool isEditBidRequest;
        /// <summary>
        /// Result of GetBidRequestToValidateBudget for the selected bid request. Clone needs it to
        /// be non-null and passes it on to the create-option navigation.
        /// </summary>
        public BidRequestDetailToValidateBudget bidDetailsToValidate;
        /// <summary>
        /// True when the selected, non-cancelled bid request has every detail that
        /// GetValidateBudgetOption checks.
        /// </summary>
        public bool isEditBudgetOption;

        #endregion

        #region Properties

        /// <summary>
        /// These three rights are recomputed by RaiseCommandChanges only while a budget option is
        /// selected. With no selection they keep their last values.
        /// </summary>
        public bool HasSpeculativeDailyOpexRight
        {
            get => _hasSpeculativeDailyOpexRight;
            set => Set(() => HasSpeculativeDailyOpexRight, ref _hasSpeculativeDailyOpexRight, value);
        }

        public bool HasAddBudgetOptionRight
        {
            get => _hasAddBudgetOptionRight;
            set => Set(() => HasAddBudgetOptionRight, ref _hasAddBudgetOptionRight, value);
        }

        public bool HasDeleteBudgetOptionRight
        {
            get => _hasDeleteBudgetOptionRight;
            set => Set(() => HasDeleteBudgetOptionRight, ref _hasDeleteBudgetOptionRight, value);
        }

        /// <summary>
        /// Working filter that DoSearch builds from the lookup selections. Refresh and DoSearch
        /// also assign it to BidRequestList.SearchFilters.
        /// </summary>
        public SearchBidRequestInput SearchFilters
        {
            get => _searchFilters;
            set
            {
                Set(() => SearchFilters, ref _searchFilters, value);
            }
        }

        public BidRequestFilterItem BidRequestFilterItem
        {
            get => _bidRequsetFilterItem;
            set
            {
                Set(() => BidRequestFilterItem, ref _bidRequsetFilterItem, value);
            }

        }

        private bool _hasSpeculativeDailyOpexRight;
        private bool _hasAddBudgetOptionRight;
        private bool _hasDeleteBudgetOptionRight;
        private SearchBidRequestInput _searchFilters;
        private BidRequestFilterItem _bidRequsetFilterItem;

        public SpecialisedObservableCollection<BudgetDetailLookupExtension> ClientNames
        {
            get
            {
                return _clientNames;
            }
            set
            {
                Set(() => ClientNames, ref _clientNames, value);
            }
        }

        /// <summary>
        /// Collapsing the advanced panel (value false) calls ClearAdvanceOption(true), which clears
        /// every advanced selection and both years. Expanding passes false, which leaves the
        /// selections untouched. The work runs only when Set reports a real change.
        /// </summary>
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                if (Set(() => IsExpanded, ref _isExpanded, value))
                {
                    ClearAdvanceOption(!value);
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// When the dropdown closes, the sub-type list is rebuilt for whichever vessel types are
        /// selected now.
        /// </summary>
        public bool IsBasicSearchDropdownOpen
        {
            get
            {
                return _isBasicSearchDropdownOpen;
            }
            set
            {
                if (Set(() => IsBasicSearchDropdownOpen, ref _isBasicSearchDropdownOpen, value))
                {
                    if (IsBasicSearchDropdownOpen == false)
                    {
                        // The selected sub-type identifiers are captured before Reset, so
                        // GetVesselSubTypesList can reselect the ones that are still offered.
                        var preSelectedSubVesselTypes = VesselSubTypeNames.Where(v => v.IsSelected).Select(v => v.Entity.Identifier).ToList();
                        VesselSubTypeNames.Reset();
                        var selectedVesselTypes = VesselTypeNames.Where(v => v.IsSelected).Select(v => v.Entity.Identifier).ToList();

                        // With no vessel type selected nothing is reloaded, and the sub-type list
                        // stays as Reset left it.
                        if (selectedVesselTypes != null && selectedVesselTypes.Any())
                        {
                            GetVesselSubTypesList(preSelectedSubVesselTypes);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does the same rebuild of the sub-type list on close as IsBasicSearchDropdownOpen, but
        /// for the advanced dropdown.
        /// </summary>
        public bool IsAdvancedSearchDropdownOpen
        {
            get
            {
                return _isAdvancedSearchDropdownOpen;
            }
            set
            {
                if (Set(() => IsAdvancedSearchDropdownOpen, ref _isAdvancedSearchDropdownOpen, value))
                {
                    if (IsAdvancedSearchDropdownOpen == false)
                    {
                        var preSelectedSubVesselTypes = VesselSubTypeNames.Where(v => v.IsSelected).Select(v => v.Entity.Identifier).ToList();
                        VesselSubTypeNames.Reset();
                        var selectedVesselTypes = VesselTypeNames.Where(v => v.IsSelected).Select(v => v.Entity.Identifier).ToList();
                        if (selectedVesselTypes != null && selectedVesselTypes.Any())
                        {
                            GetVesselSubTypesList(preSelectedSubVesselTypes);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// DoSearch uses only the Year part of the picked DateTime. Each change re-evaluates
        /// SearchCommand.
        /// </summary>
        public DateTime? SelectedFromYear
        {
            get
            {
                return _selectedFromYear;
            }
            set
            {
                if (Set(() => SelectedFromYear, ref _selectedFromYear, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public DateTime? SelectedToYear
        {
            get
            {
                return _selectedToYear;
            }
            set
            {
                if (Set(() => SelectedToYear, ref _selectedToYear, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// CanSearch counts this only when it holds non-whitespace text, while DoSearch copies it
        /// into the filter exactly as typed.
        /// </summary>
        public string BidRequestNumber
        {
            get
            {
                return _bidRequestNumber;
            }
            set
            {
                if (Set(() => BidRequestNumber, ref _bidRequestNumber, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<BidRequestStatusType> BidStatusType
        {
            get
            {
                return _bidStatusType;
            }
            set
            {
                Set(() => BidStatusType, ref _bidStatusType, value);
            }
        }

        public SpecialisedObservableCollection<BudgetDetailLookupExtension> BidManagementType
        {
            get
            {
                return _bidManagementType;
            }
            set
            {
                Set(() => BidManagementType, ref _bidManagementType, value);
            }
        }

        /// <summary>
        /// Filled only by GetALLVesselSubTypes. Cleanup calls Cleanup on it and then drops it.
        /// </summary>
        public SpecialisedObservableCollection<VesselSubTypes> TempVesselSubTypesList
        {
            get
            {
                return _tempVesselSubTypesList;
            }
            set
            {
                Set(() => TempVesselSubTypesList, ref _tempVesselSubTypesList, value);
            }
        }

        /// <summary>
        /// Rebuilt from the service when a search dropdown closes with vessel types selected. Clear
        /// empties it.
        /// </summary>
        public SpecialisedObservableCollection<BudgetDetailLookupExtension> VesselSubTypeNames
        {
            get
            {
                return _vesselSubTypeNames;
            }
            set
            {
                Set(() => VesselSubTypeNames, ref _vesselSubTypeNames, value);
            }
        }

        public SearchBidRequestInput BidRequestInput { get; set; }

        public PagedRequest BidPageRequest { get; set; }

        public SpecialisedObservableCollection<BudgetDetailLookupExtension> VesselTypeNames
        {
            get
            {
                return _vesselTypeNames;
            }
            set
            {
                Set(() => VesselTypeNames, ref _vesselTypeNames, value);
            }
        }

        /// <summary>
        /// Tree-style filter panel. Its ApplyFilterAction is wired to ApplySearchFilterAction when
        /// Refresh creates it.
        /// </summary>
        public BudgetSideViewModel SideView
        {
            get
            {
                return _sideView;
            }
            set
            {
                Set(() => SideView, ref _sideView, value);
            }
        }

        /// <summary>
        /// Rows returned by the current search. Its IsBusyCount also gates SearchCommand through
        /// CanSearch.
        /// </summary>
        public SearchBidRequestOutputWrapperCollectionViewModel BidRequestList
        {
            get
            {
                return _bidRequestList;
            }
            set
            {
                Set(() => BidRequestList, ref _bidRequestList, value);
            }
        }

        /// <summary>
        /// Selected bid request row. Selecting it expands the row and, indirectly, drives which
        /// budget option commands are available.
        /// </summary>
        public SearchBidRequestOutputWrapperViewModel SelectedBidRequest
        {
            get
            {
                return _selectedBidRequest;
            }
            set
            {
                // A null selection is announced before Set runs, so listeners hear about it even
                // when the selection was already null.
                if (value == null)
                {
                    Messenger.Default.Send(new SelectionMessage<SearchBidRequestOutputWrapperViewModel>(value, this.NavigationContext != null? this.NavigationContext.ID: null));
                }
                else if (SelectedBidRequest != null)
                {
                    // Moving to another row first collapses and unselects the previous one, so
                    // only one row shows its options at a time.
                    SelectedBidRequest.IsBidRequestSelected = false;
                    SelectedBidRequest.IsBidRequestExpanded = false;
                }

                if (Set(() => SelectedBidRequest, ref _selectedBidRequest, value))
                {
                    // A budget option belongs to one bid request, so changing the row drops it.
                    // That setter sends its own message.
                    SelectedBudgetOption = null;

                    // With an empty list no selection message is sent and nothing is expanded.
                    if (BidRequestList != null && BidRequestList.Any())
                    {
                        Messenger.Default.Send(new SelectionMessage<SearchBidRequestOutputWrapperViewModel>(value, this.NavigationContext != null ? this.NavigationContext.ID : null));
                        if (value != null)
                        {
                            ShowHideRowDetails(SelectedBidRequest.BidRequestId);
                        }
                    }
                }

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Selected budget option inside the expanded row. It drives CanClone, CanDelete, the
        /// permission lookup and detail navigation.
        /// </summary>
        public BudgetOptionDetailWrapperViewModel SelectedBudgetOption
        {
            get
            {
                return _selectedBudgetOption;
            }
            set
            {
                if (Set(() => SelectedBudgetOption, ref _selectedBudgetOption, value))
                {
                    RaiseCommandChanges();
                    // A missing navigation context sends an empty ID here, whereas the
                    // SelectedBidRequest messages send null.
                    Messenger.Default.Send(new SelectionMessage<BudgetDetailViewModel>(this, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
                }
            }
        }

        public BudgetAdditionalDetailsViewModel DetailsView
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
        /// Records which kind of search ran last: "TreeSearch" is set by ApplySearchFilterAction
        /// and "BasicSearchAdvancedSearch" by DoSearch. RefreshAfterReceiveMessenger reads it to
        /// decide how to replay the search.
        /// </summary>
        public string FilterPriority { get; set; }

        /// <summary>
        /// True while BindBudgetOptions is loading options. ShowHideRowDetails ignores every
        /// request during that time.
        /// </summary>
        public bool InitialLoad { get; set; }

        /// <summary>
        /// Built on first read. The Clone and Delete entries are enabled through CanClone and
        /// CanDelete.
        /// </summary>
        public List<MenuItem> ContextMenuItems
        {
            get
            {
                return _contextMenuItems ?? (_contextMenuItems = InitialiseContextMenu());
            }
        }

        /// <summary>
        /// Built on first read. Its single entry follows CanGetSpeculativeDailyOpexView.
        /// </summary>
        public List<MenuItem> OuterContextMenu
        {
            get
            {
                return _outerContextMenu ?? (_outerContextMenu = InitialiseOuterContextMenu());
            }
        }

        /// <summary>
        /// Rebuilt by every Refresh. The All entry has a null Identifier.
        /// </summary>
        public List<Lookup> SourceList
        {
            get
            {
                return _sourceList;
            }
            set
            {
                Set(() => SourceList, ref _sourceList, value);
            }
        }

        /// <summary>
        /// Counted by CanSearch once IsDataLoaded is true, and copied to BudgetTypeSource by
        /// DoSearch.
        /// </summary>
        public Lookup SelectedSource
        {
            get
            {
                return _selectedSource;
            }
            set
            {
                if (Set(() => SelectedSource, ref _selectedSource, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Its enabled state updates only when RaiseCommandChanges runs after a selection or status
        /// change.
        /// </summary>
        public RelayCommand DeleteCommand
        {
            get
            {
                return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete,
                                                                            CanDelete));
            }
        }

        /// <summary>
        /// Always enabled, since it has no CanExecute.
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear));
            }
        }

        /// <summary>
        /// Enabled when CanSearch counts at least one criterion and the list is not busy.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        /// <summary>
        /// The parameter is the BidRequestId of the row whose expander was toggled.
        /// </summary>
        public RelayCommand<string> ShowHideRowDetailsCommand
        {
            get
            {
                return _showHideRowDetailsCommand ?? (_showHideRowDetailsCommand = new RelayCommand<string>(ShowHideRowDetails));
            }
        }

        public RelayCommand ShowOpenBidRequestsCommand
        {
            get
            {
                return _showOpenBidRequestsCommand ?? (_showOpenBidRequestsCommand = new RelayCommand(ShowOpenBidRequests));
            }
        }

        /// <summary>
        /// Runs NavigateBudgetOptionDetails on whatever option is selected. With none selected it
        /// does nothing.
        /// </summary>
        public RelayCommand EditBudgetOptionCommand
        {
            get
            {
                return _editBudgetOptionCommand ?? (_editBudgetOptionCommand = new RelayCommand(NavigateBudgetOptionDetails));
            }
        }

        /// <summary>
        /// The command parameter is the row whose link is opened.
        /// </summary>
        public RelayCommand<SearchBidRequestOutputWrapperViewModel> NavigateSalesForceCommand
        {
            get
            {
                return _navigateSalesForceCommand ?? (_navigateSalesForceCommand = new RelayCommand<SearchBidRequestOutputWrapperViewModel>(NavigateToSalesForce));
            }
        }

        /// <summary>
        /// Enabled through CanClone, which needs the option's row to be expanded.
        /// </summary>
        public RelayCommand CloneCommand
        {
            get
            {
                return _cloneCommand ?? (_cloneCommand = new RelayCommand(Clone, CanClone));
            }
        }

        /// <summary>
        /// Enabled whenever a bid request with an id is selected.
        /// </summary>
        public RelayCommand SpeculativeDailyOpexCommand
        {
            get
            {
                return _speculativeDailyOpexCommand ?? (_speculativeDailyOpexCommand = new RelayCommand(GetSpeculativeDailyOpexView, CanGetSpeculativeDailyOpexView));
            }
        }
        #endregion

        #region MenuItems

        /// <summary>
        /// Label, command and icon are fixed. CloneCommand and DeleteCommand are created here if
        /// they do not exist yet.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> contextMenuItems = new List<MenuItem>
            {
                new MenuItem { Label = "Clone", Command = CloneCommand,Icon = new ResourceIcon("CloneGeometry")},
                new MenuItem { Label = "Delete", Command = DeleteCommand,Icon = new ResourceIcon("DeleteGeometry")}
            };
            return contextMenuItems;
        }

        /// <summary>
        /// Holds one entry, bound to SpeculativeDailyOpexCommand.
        /// </summary>
        private List<MenuItem> InitialiseOuterContextMenu()
        {
            List<MenuItem> contextMenuItems = new List<MenuItem>
            {
                new MenuItem { Label = "Speculative Daily Opex", Command = SpeculativeDailyOpexCommand,Icon = new ResourceIcon("BudgetGeometry")}
            };
            return contextMenuItems;
        }

        #endregion

        #region Command functions

        /// <summary>
        /// Cloning needs a selected option whose bid request row is currently expanded. A leftover
        /// option selection on a collapsed row therefore does not enable Clone.
        /// </summary>
        private bool CanClone()
        {
            return SelectedBudgetOption != null && SelectedBidRequest != null && SelectedBidRequest.IsBidRequestExpanded;
        }

        /// <summary>
        /// Builds a create-option request pre-filled from an existing option, using two service
        /// calls, each wrapped in AddIsBusy and RemoveIsBusy. If the general detail call is
        /// cancelled or returns null, the method returns null and the crew call is skipped. If only
        /// the crew call is cancelled, the request still comes back, with empty crew and group
        /// service lists.
        /// </summary>
        public async Task<CreateBudgetOptionRequest> GetCloningData(String budgetOptionId, string bidRequestId)
        {
            CreateBudgetOptionRequest budgetDetailsToClone = null;
            BudgetOptionGeneralDetail tempBudgetOptionGeneralDetail = null;
            List<BudgetOptionCrewComplement> budgetOptionCrewComplementList = null;

            AddIsBusy();

            try
            {
                // Sends IsCloneBudget false, so the existing option's general detail is read as
                // stored.
                tempBudgetOptionGeneralDetail = await VMService.DataService.AccountsServiceCoreAPI
                            .GetGeneralDetailByBudgetId(new GetGeneralDetailByBudgetIdRequest { BudgetOptionId = budgetOptionId, IsCloneBudget = false }, GetCurrentCancellationToken());
            }

            catch (OperationCanceledException)
            {
            }

            finally
            {
                RemoveIsBusy();
            }

            if (tempBudgetOptionGeneralDetail != null)
            {
                // The request keeps the source option's BudgetOptionId and BidRequestId and sets
                // Action to "Clone". The remaining fields are copied straight from the general
                // detail.
                budgetDetailsToClone = new CreateBudgetOptionRequest()
                {
                    BudgetOptionId = budgetOptionId,
                    BidRequestId = bidRequestId,
                    BudgetName = tempBudgetOptionGeneralDetail.BudgetOptionName,
                    BudgetOptionNotes = tempBudgetOptionGeneralDetail.BudgetOptionNotes,
                    BudgetTypeId = tempBudgetOptionGeneralDetail.BudgetTypeId,
                    GuaranteedRatingHours = tempBudgetOptionGeneralDetail.GuaranteedRatingHours,
                    AdditionalCateringHours = tempBudgetOptionGeneralDetail.AdditionalCateringHours,
                    AdditionalRatingHours = tempBudgetOptionGeneralDetail.AdditionalRatingHours,
                    OverlapOfficer = tempBudgetOptionGeneralDetail.OverlapOfficer,
                    OverlapRating = tempBudgetOptionGeneralDetail.OverlapRating,
                    ChartOfAccountId = tempBudgetOptionGeneralDetail.ChartOfAccountId,
                    CollectiveBargainingAggrementId = tempBudgetOptionGeneralDetail.IsCollectiveBargainingAggrement,
                    InternationalTransportFederationOptionId = tempBudgetOptionGeneralDetail.IsInternationalTransportFederationOption,
                    CollectiveBargainingAggrementTypeId = tempBudgetOptionGeneralDetail.CollectiveBargainingAggrementTypeId,
                    CollectiveBargainingAggrementTypeDescription = tempBudgetOptionGeneralDetail.CollectiveBargainingAggrementTypeDescription,
                    ProjectionYear = tempBudgetOptionGeneralDetail.ProjectionYear,
                    WagesId = tempBudgetOptionGeneralDetail.WagesId,
                    WageGroupId = tempBudgetOptionGeneralDetail.WagesGroupId,
                    IsFIAssumptionDataCopied = tempBudgetOptionGeneralDetail.IsFixedOrNonFixedInvoice,
                    Action = "Clone"
                };

                // A second busy period covers the crew complement call.
                AddIsBusy();

                List<BudgetOptionCrewComplement> tempCrewComplementSortedList = new List<BudgetOptionCrewComplement>();
                try
                {
                    budgetOptionCrewComplementList = await VMService.DataService.AccountsServiceCoreAPI
                                .GetCrewComplementByBudgetId(new GetCrewComplementByBudgetIdRequest { BudgetOptionId = budgetOptionId, IsBudget8 = false }, GetCurrentCancellationToken());

                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // GroupServiceDetails is always left empty here; only crew complement rows are
                // copied across.
                budgetDetailsToClone.GroupServiceDetails = new List<BudgetOptionGroupServiceDetail>();
                budgetDetailsToClone.CrewComplementDetails = new List<CrewComplementDetail>();

                // A null crew list from a cancelled call is treated as empty. ContractLength goes
                // through Convert.ToInt32, and CrewComplementId is copied to
                // BudgetCrewComplementId.
                foreach (var item in budgetOptionCrewComplementList ?? new List<BudgetOptionCrewComplement>())
                {
                    budgetDetailsToClone.CrewComplementDetails.Add(new CrewComplementDetail()
                    {
                        ContractLength = Convert.ToInt32(item.ContractLength),
                        NationalityId = item.NationalityId,
                        PayScaleYearId = item.PayScaleYearId,
                        RankId = item.RankId,
                        BudgetCrewComplementId = item.CrewComplementId
                    });
                }
            }

            return budgetDetailsToClone;
        }

        /// <summary>
        /// Async void command handler. It uses bidDetailsToValidate loaded for the selected row.
        /// </summary>
        private async void Clone()
        {
            // If validation details were never loaded nothing happens. A null cloning request,
            // from a cancelled or missing detail, also stops before navigation.
            if (SelectedBudgetOption != null && bidDetailsToValidate != null)
            {
                var tempRequest = await GetCloningData(SelectedBudgetOption.BudgetOptionId, SelectedBudgetOption.BidRequestId);
                if (tempRequest != null)
                {
                    VMService.ModuleNavigationService.Budget.NavigateCreateBudgetOption(NavigationContext, bidDetailsToValidate, SelectedBudgetOption.BidRequestId, tempRequest, null);
                }
            }
        }

        /// <summary>
        /// The selected row must carry a BidRequestId, not just exist.
        /// </summary>
        private bool CanGetSpeculativeDailyOpexView()
        {
            return SelectedBidRequest != null && SelectedBidRequest.BidRequestId != null;
        }

        /// <summary>
        /// Opens the speculative daily opex view for the selected row through the module navigation
        /// service.
        /// </summary>
        private void GetSpeculativeDailyOpexView()
        {
            if (SelectedBidRequest != null)
            {
                VMService.ModuleNavigationService.Budget.NavigateSpeculativeDailyOpexView(
                    NavigationContext,
                    SelectedBidRequest);
            }

        }

        /// <summary>
        /// Deletion is blocked once the option's status text equals the description of Recommended,
        /// Reviewed or Finalized. Any other status, including text outside that enumeration, allows
        /// deletion. The comparison uses EnumsHelper descriptions, so BudgetOptionStatus must hold
        /// description text.
        /// </summary>
        private bool CanDelete()
        {

            return (SelectedBudgetOption != null && SelectedBudgetOption.BudgetOptionStatus != EnumsHelper.GetDescription(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus.Recommended) &&
                   SelectedBudgetOption.BudgetOptionStatus != EnumsHelper.GetDescription(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus.Reviewed) &&
                   SelectedBudgetOption.BudgetOptionStatus != EnumsHelper.GetDescription(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus.Finalized));
        }

        /// <summary>
        /// The delete runs only when the dialog returns true. A false or null answer leaves the
        /// option in place.
        /// </summary>
        private void Delete()
        {
            VMService.DialogService.Confirm("Do you want to delete budget option?",
                                             (obj) =>
                                             {
                                                 if (obj.HasValue && obj.Value)
                                                 {
                                                     PerformAction();
                                                 }
                                             });
        }

        /// <summary>
        /// Async void wrapper that lets the dialog callback start the awaited delete.
        /// </summary>
        public async void PerformAction()
        {
            await DeleteOption();
        }

        /// <summary>
        /// Deletes the selected budget option and then reloads the screen.
        /// </summary>
        private async Task DeleteOption()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            UpdateResponse<bool> result = null;

            try
            {
                // Sends both the option id and the selected row's id, so SelectedBidRequest must
                // be set as well as SelectedBudgetOption.
                result = await VMService.DataService.AccountsServiceCoreAPI.DeleteBudgetOption(new DeleteBudgetOptionRequest()
                {
                    BudgetOptionId = SelectedBudgetOption.BudgetOptionId,
                    BidRequestId = SelectedBidRequest.BidRequestId,
                }, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }

            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves result null and falls through to the failure alert. On
            // success the whole screen reloads through Refresh.
            if (result != null && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Budget Option deleted successfully");
                Refresh(null);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Budget Option deletion failed.");
            }
        }

        /// <summary>
        /// Runs DoSearch with a null parameter, so CallRefresh receives false as its third
        /// argument.
        /// </summary>
        private async void Search()
        {
            DoSearch(null);
        }

        /// <summary>
        /// Copies every selection into SearchFilters and, unless a year rule fails, hands the
        /// filter to BidRequestList. The year rules apply only while the advanced panel is
        /// expanded, and each rule fires only when no vessel type, sub-type, management type,
        /// client, status or number is set. A non-null parameter, which comes from
        /// RefreshAfterReceiveMessenger, becomes true for CallRefresh's third argument.
        /// </summary>
        private void DoSearch(object parameter)
        {
            try
            {
                // Marks DoSearch as the last search kind, so messenger-driven refreshes replay it.
                FilterPriority = "BasicSearchAdvancedSearch";
                SearchFilters.VesselTypes = new List<string>();
                SearchFilters.VesselTypes = VesselTypeNames.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList<string>();
                SearchFilters.VesselSubTypes = new List<string>();
                SearchFilters.VesselSubTypes = VesselSubTypeNames.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList<string>();
                SearchFilters.ManagementTypes = BidManagementType.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList<string>(); ;
                SearchFilters.Clients = ClientNames.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList<string>(); ;
                SearchFilters.BidRequestStatuses = new List<string>();
                SearchFilters.BidRequestStatuses = BidStatusType.Where(x => x.IsSelectedBidRequestStatus).Select(x => x.BidRequestStatusId).ToList<string>(); ;
                // An empty year picker clears the matching BudgetFromYear or BudgetToYear.
                if (SelectedFromYear.HasValue)
                {
                    SearchFilters.BudgetFromYear = SelectedFromYear.Value.Year;
                }
                else
                {
                    SearchFilters.BudgetFromYear = null;
                }
                if (SelectedToYear.HasValue)
                {
                    SearchFilters.BudgetToYear = SelectedToYear.Value.Year;
                }
                else
                {
                    SearchFilters.BudgetToYear = null;
                }
                SearchFilters.BidRequestNumber = BidRequestNumber;

                // Selecting All sends null here, which makes BudgetTypeSource count as blank in
                // the first check below.
                SearchFilters.BudgetTypeSource = SelectedSource?.Identifier;
                if (IsExpanded)
                {
                    // Example: with All as the source and nothing else chosen, every term holds,
                    // and the user gets this alert instead of an unfiltered search.
                    if (!SearchFilters.VesselTypes.Any() && SearchFilters.BidRequestNumber == null && (!SearchFilters.VesselSubTypes.Any())
                        && (!SearchFilters.ManagementTypes.Any()) && (!SearchFilters.Clients.Any()) && (!SearchFilters.BidRequestStatuses.Any())
                        && (SearchFilters.BudgetFromYear == null && (SearchFilters.BudgetToYear == null)) && string.IsNullOrWhiteSpace(SearchFilters.BudgetTypeSource)
                        )
                    {
                        VMService.DialogService.Alert("At least select budget from and budget to for one year data.");
                    }
                    else if (!SearchFilters.VesselTypes.Any() && SearchFilters.BidRequestNumber == null && (!SearchFilters.VesselSubTypes.Any())
                        && (!SearchFilters.ManagementTypes.Any()) && (!SearchFilters.Clients.Any()) && (!SearchFilters.BidRequestStatuses.Any())
                        && (SearchFilters.BudgetFromYear != null && (SearchFilters.BudgetToYear != null)) && (SearchFilters.BudgetToYear - SearchFilters.BudgetFromYear < 0))
                    {
                        // Example: a From year of N and a To year of N-1 give -1 and fail here.
                        // Equal years give 0 and pass.
                        VMService.DialogService.Alert("Budget to year cannot be less than Budget from year.");
                    }
                    else if (!SearchFilters.VesselTypes.Any() && SearchFilters.BidRequestNumber == null && (!SearchFilters.VesselSubTypes.Any())
                        && (!SearchFilters.ManagementTypes.Any()) && (!SearchFilters.Clients.Any()) && (!SearchFilters.BidRequestStatuses.Any())
                        && (SearchFilters.BudgetFromYear != null && (SearchFilters.BudgetToYear != null)) && (SearchFilters.BudgetToYear - SearchFilters.BudgetFromYear > 1))
                    {
                        // Example: From N and To N+2 give 2, which is over the limit of 1, while N
                        // to N+1 passes. So when years are the only criterion, at most two
                        // calendar years are searched.
                        VMService.DialogService.Alert("Budget to year and Budget from year difference cannot be more than one year period.");
                    }
                    else if (!SearchFilters.VesselTypes.Any() && SearchFilters.BidRequestNumber == null && (!SearchFilters.VesselSubTypes.Any())
                        && (!SearchFilters.ManagementTypes.Any()) && (!SearchFilters.Clients.Any()) && (!SearchFilters.BidRequestStatuses.Any())
                        && (SearchFilters.BudgetToYear != null && (SearchFilters.BudgetFromYear == null)))
                    {
                        // Only a To year without a From year is rejected here. A From year alone
                        // falls through to the search.
                        VMService.DialogService.Alert("Budget from or budget to cannot be blank.");
                    }
                    else
                    {
                        // The list receives the same SearchFilters instance before each refresh.
                        if (BidRequestList != null)
                        {
                            BidRequestList.SearchFilters = SearchFilters;
                            BidRequestList.CallRefresh(parameter, this, parameter != null, SideView);
                        }
                    }
                }
                else
                {
                    // With the panel collapsed no year rule runs, and the filter is sent exactly
                    // as built.
                    if (BidRequestList != null)
                    {
                        BidRequestList.SearchFilters = SearchFilters;
                        BidRequestList.CallRefresh(parameter, this, parameter != null, SideView);
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Resets both edit flags and notifies the owner. For a non-null row it then starts both
        /// validations without awaiting them and marks the row selected. Each validation also
        /// releases and creates its own token.
        /// </summary>
        private void OnSelectBidRequestUpdateCommands(SearchBidRequestOutputWrapperViewModel value)
        {
            isEditBidRequest = false;
            isEditBudgetOption = false;
            if (_parentRaiseCommandChanges != null)
            {
                _parentRaiseCommandChanges();
            }

            if (value != null)
            {
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                GetValidateEditBidRequest();
                GetValidateBudgetOption();
                value.IsBidRequestSelected = true;
            }

        }

        /// <summary>
        /// Counts the chosen criteria to decide whether Search is enabled. Example: two vessel
        /// types and one client give 3.
        /// </summary>
        private bool CanSearch()
        {
            Int32 advSearchCount = 0;
            if (VesselTypeNames != null)
            {
                advSearchCount = VesselTypeNames.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList<string>().Count;
            }
            if (VesselSubTypeNames != null)
            {
                advSearchCount += VesselSubTypeNames.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList<string>().Count;
            }
            if (BidManagementType != null)
            {
                advSearchCount += BidManagementType.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList<string>().Count;
            }
            if (ClientNames != null)
            {
                advSearchCount += ClientNames.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList<string>().Count;
            }
            if (BidStatusType != null)
            {
                advSearchCount += BidStatusType.Where(x => x.IsSelectedBidRequestStatus).Select(x => x.BidRequestStatusTypeName).ToList<string>().Count;
            }
            // The two years count only while the advanced panel is expanded, one each.
            if (IsExpanded)
            {
                if (SelectedFromYear.HasValue)
                {
                    advSearchCount++;
                }
                if (SelectedToYear.HasValue)
                {
                    advSearchCount++;
                }
            }
            if (!String.IsNullOrWhiteSpace(BidRequestNumber))
            {
                advSearchCount++;
            }
            // After data has loaded, a selected source adds one. Refresh always selects Tender, so
            // from then on this alone can enable Search.
            if (IsDataLoaded)
            {
                if (SelectedSource != null)
                {
                    advSearchCount++;
                }
            }
            // A positive count is not enough on its own: any pending list load (IsBusyCount above
            // 0) disables Search.
            if (advSearchCount > 0 && BidRequestList.IsBusyCount == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Does nothing when isClear is false. Otherwise it deselects every lookup item and clears
        /// both years; the year setters re-evaluate commands as well.
        /// </summary>
        private void ClearAdvanceOption(bool isClear)
        {
            if (isClear)
            {
                if (VesselTypeNames != null)
                {
                    VesselTypeNames.ToList().ForEach(x => x.IsSelected = false);
                }

                if (VesselSubTypeNames != null)
                {
                    VesselSubTypeNames.ToList().ForEach(x => x.IsSelected = false);
                }

                if (BidManagementType != null)
                {
                    BidManagementType.ToList().ForEach(x => x.IsSelected = false);
                }

                if (ClientNames != null)
                {
                    ClientNames.ToList().ForEach(x => x.IsSelected = false);
                }

                if (BidStatusType != null)
                {
                    BidStatusType.ToList().ForEach(x => x.IsSelectedBidRequestStatus = false);
                }

                SelectedFromYear = null;

                SelectedToYear = null;

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Resets every filter to the defaults of a fresh screen and reloads. Refresh is async
        /// void, so the RemoveIsBusy in finally runs once Refresh reaches its first await, not
        /// after the reload finishes.
        /// </summary>
        private void Clear()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();

            try
            {
                if (SearchFilters != null)
                {
                    // This new instance replaces the one BidRequestList still holds until Refresh
                    // assigns it again.
                    SearchFilters = new SearchBidRequestInput();
                    SearchFilters.VesselTypes = new List<string>();
                    SearchFilters.VesselSubTypes = new List<string>();
                    SearchFilters.ManagementTypes = new List<string>();
                    SearchFilters.Clients = new List<string>();
                    SearchFilters.BidRequestStatuses = new List<string>();
                }

                if (VesselSubTypeNames != null)
                {
                    VesselSubTypeNames.ToList().ForEach(x => x.IsSelected = false);
                    // Sub-types are removed, not just deselected, because they depend on the
                    // vessel types cleared next. The next dropdown close rebuilds them.
                    VesselSubTypeNames.Clear();
                }

                if (VesselTypeNames != null)
                {
                    VesselTypeNames.ToList().ForEach(x => x.IsSelected = false);
                }

                BidRequestNumber = null;

                if (SourceList != null && SourceList.Any())
                {
                    // Matches the Tender default that Refresh applies as well.
                    SelectedSource = SourceList.FirstOrDefault(x => x.Identifier == EnumsHelper.GetKeyValue(BudgetBidRequestType.Tender));
                }
                ClearAdvanceOption(true);

                // Dropping SideView makes the Refresh below create, subscribe and initialise a new
                // side panel.
                SideView = null;

                // Called without awaiting, since Refresh is async void.
                Refresh(null);
            }

            catch (OperationCanceledException)
            {
            }

            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Re-evaluates the CanExecute of the four commands, then, if a budget option is selected,
        /// reloads the three rights from the Budget module's security keys.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (DeleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }
            if (CloneCommand != null)
            {
                CloneCommand.RaiseCanExecuteChanged();
            }
            if (SpeculativeDailyOpexCommand != null)
            {
                SpeculativeDailyOpexCommand.RaiseCanExecuteChanged();
            }
            // BidRequestType decides which of each right's two keys is read: one key for tender
            // bid requests, the other for every other type.
            if (SelectedBudgetOption != null)
            {
                var isTenderBidRequest = SelectedBudgetOption.BidRequestType == BudgetBidRequestType.TenderRequest;
                HasAddBudgetOptionRight = VMService.ModuleService.GetSecurityKey("Budget", isTenderBidRequest ? "F4ED10BE-27DE-4128-B82F-BDCE8B46D7D3" : "653977E7-AD39-479A-A6D8-8BBA3540509C").Permission;
                HasDeleteBudgetOptionRight = VMService.ModuleService.GetSecurityKey("Budget", isTenderBidRequest ? "0C1BBEFB-21B7-4D46-B631-D0D994CAAD85" : "3CD84A98-305B-419D-8BF2-34F47F904538").Permission;
                HasSpeculativeDailyOpexRight = VMService.ModuleService.GetSecurityKey("Budget", isTenderBidRequest ? "91F135EF-E883-4A33-A90D-88E78504FE4D" : "50B37D38-1894-4472-977C-4A7040072162").Permission;
            }

            base.RaiseCommandChanges();
        }

        private void RefreshBidRequestListFromEditBidRequest(EntityChangedMessage<BidRequestMain> obj)
        {
            RefreshAfterReceiveMessenger(obj);
        }

        private void RefreshBidRequestListFromCreateBudgetRequset(EntityChangedMessage<CreateBudgetOptionRequest> obj)
        {
            RefreshAfterReceiveMessenger(obj);
        }

        /// <summary>
        /// The message argument is ignored. A null parameter makes DoSearch pass false to
        /// CallRefresh.
        /// </summary>
        private void RefreshBidRequestListAfterSumitBudgetToGMAndBD_ImportBidRequests(object budgetStartViewModel)
        {
            RefreshAfterReceiveMessenger(null);
        }

        /// <summary>
        /// Replays the search that produced the current list after another screen reports a change.
        /// </summary>
        private void RefreshAfterReceiveMessenger(object parameter)
        {
            // A selected tree node, together with FilterPriority "TreeSearch", reruns the tree
            // filter.
            if (SideView != null && SideView.BidRequestFilters != null &&
                SideView.BidRequestFilters.SelectedItem != null &&
                SideView.BidRequestFilters.SelectedItem.Entity != null &&
                FilterPriority == "TreeSearch")
            {
                ApplySearchFilterAction();
            }
            else if ((SearchFilters.VesselTypes == null || !SearchFilters.VesselTypes.Any()) && SearchFilters.BidRequestNumber == null &&
                    (SearchFilters.VesselSubTypes == null || !SearchFilters.VesselSubTypes.Any()) && (!SearchFilters.ManagementTypes.Any() || SearchFilters.ManagementTypes == null)
                    && (!SearchFilters.Clients.Any() || SearchFilters.Clients == null) && (!SearchFilters.BidRequestStatuses.Any() || SearchFilters.BidRequestStatuses == null) &&
                    SearchFilters.BudgetFromYear == null && SearchFilters.BudgetToYear == null || SearchFilters.BudgetFromYear == null && SearchFilters.BudgetToYear == null
                    && !String.IsNullOrWhiteSpace(SearchFilters.BudgetTypeSource) || FilterPriority == "BasicSearchAdvancedSearch")
            {
                // Because && binds tighter than ||, this runs when any of three conditions holds:
                // no list or number filter and no years; no years and a non-blank source; or the
                // last search was a DoSearch.
                DoSearch(parameter);
            }
            else
            {
                // Any other case refreshes the list with the filters it already holds, passing
                // true as the third argument.
                if (BidRequestList != null)
                {
                    BidRequestList.CallRefresh(parameter, this, true, SideView);
                }
            }
        }

        /// <summary>
        /// Handles only an EntityChangedMessage&lt;CreateBudgetOptionRequest&gt; of exactly that
        /// type. It selects the row whose BidRequestId matches the created option, or null if none
        /// matches, and the SelectedBidRequest setter then expands that row.
        /// </summary>
        private void SetBidRequestSelectedAfterOptionCreation(object parameter)
        {
            if (parameter != null && parameter.GetType() == typeof(EntityChangedMessage<CreateBudgetOptionRequest>))
            {
                var createdBudgetOptionRequest = parameter as EntityChangedMessage<CreateBudgetOptionRequest>;
                if (createdBudgetOptionRequest != null && createdBudgetOptionRequest.Entity != null && BidRequestList != null)
                {
                    SelectedBidRequest = BidRequestList.Where(x => x.BidRequestId == createdBudgetOptionRequest.Entity.BidRequestId).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Toggles the budget options of one row. Same row and expanded: collapse it. Same row,
        /// collapsed, with a non-empty backup: restore from the backup with no service call. Any
        /// other case loads from the service.
        /// </summary>
        private async void ShowHideRowDetails(string bidRequestId)
        {
            // Requests are ignored while a load is in progress (InitialLoad) or while the list is
            // empty.
            if (!InitialLoad && BidRequestList != null && BidRequestList.Any())
            {
                if (SelectedBidRequest != null && SelectedBidRequest.IsBidRequestExpanded && SelectedBidRequest.BidRequestId == bidRequestId)
                {
                    SelectedBidRequest.IsBidRequestExpanded = false;
                    SelectedBidRequest.NoItemsFound = false;
                    if (SelectedBidRequest.BudgetOptions != null)
                    {
                        // The backup is a new collection holding the same items, so clearing
                        // BudgetOptions next does not empty it.
                        SelectedBidRequest.BudgetOptionsBackup = new SpecialisedObservableCollection<BudgetOptionDetailWrapperViewModel>(SelectedBidRequest.BudgetOptions);
                        SelectedBidRequest.BudgetOptions.Clear();
                    }
                    else
                    {
                        await GetBudgetDetailStatus(bidRequestId);
                    }
                }
                else if (SelectedBidRequest != null && SelectedBidRequest.BidRequestId == bidRequestId && SelectedBidRequest.BudgetOptionsBackup != null && SelectedBidRequest.BudgetOptionsBackup.Any())
                {
                    // Restoring sets IsBidRequestExpanded directly. No service call or validation
                    // runs on this path.
                    if (SelectedBidRequest.BudgetOptionsBackup != null)
                    {
                        SelectedBidRequest.BudgetOptions = new SpecialisedObservableCollection<BudgetOptionDetailWrapperViewModel>(SelectedBidRequest.BudgetOptionsBackup); 
                        SelectedBidRequest.IsBidRequestExpanded = true;
                    }
                }
                else
                {
                    // A different row, or one with no backup yet, always loads from the service.
                    await GetBudgetDetailStatus(bidRequestId);
                }

            }

        }

        /// <summary>
        /// Starts BindBudgetOptions and wraps the started task in an already-completed task.
        /// Awaiting this method therefore returns before the options have finished loading.
        /// </summary>
        private Task<object> GetBudgetDetailStatus(string bidRequestId)
        {
            var tempSelected = BindBudgetOptions(bidRequestId);
            return Task.FromResult<object>(tempSelected);
        }

        /// <summary>
        /// Loads one row's options into its BudgetOptions collection. The row is expanded and
        /// NoItemsFound is cleared before the call, and a cancelled call collapses the row again.
        /// The edit validations that follow use the current SelectedBidRequest, which need not be
        /// the row just loaded.
        /// </summary>
        private async Task<SearchBidRequestOutputWrapperViewModel> BindBudgetOptions(string bidRequestId)
        {
            SearchBidRequestOutputWrapperViewModel selectedItem = BidRequestList.Where(x => x.BidRequestId == bidRequestId).FirstOrDefault();

            try
            {
                // Holding InitialLoad true makes ShowHideRowDetails ignore clicks until the load
                // ends.
                InitialLoad = true;
                if (selectedItem != null)
                {
                    selectedItem.SetIsBidRequestExpanded(true);
                    selectedItem.SetNoItemsFound(false);
                    ReleaseCurrentCancelationToken();
                    List<BudgetOptionDetail> tempBudgetOption = null;
                    bool isOperationCancelled = false;
                    if (selectedItem.BudgetOptions == null)
                    {
                        selectedItem.BudgetOptions = new SpecialisedObservableCollection<BudgetOptionDetailWrapperViewModel>();
                    }
                    else
                    {
                        // An existing collection is cleared rather than replaced, so bindings to
                        // BudgetOptions stay attached.
                        selectedItem.BudgetOptions.Clear();
                    }
                    // Two busy counters go up: the list's, which CanSearch checks, and the row's.
                    // Both come down in finally.
                    BidRequestList.AddIsBusy();
                    selectedItem.BudgetOptions.AddIsBusy();

                    try
                    {
                        tempBudgetOption = await VMService.DataService.AccountsServiceCoreAPI
                                    .GetBudgetOptionsByBidRequest(new GetBudgetOptionsByBidRequest { BidRequestId = bidRequestId, BudgetOptionId = null }, CreateCurrentCancelationToken());
                    }
                    catch (OperationCanceledException)
                    {
                        // The flag keeps a cancelled load from showing the "no items" state below.
                        isOperationCancelled = true;
                        InitialLoad = false;
                        selectedItem.SetIsBidRequestExpanded(false);
                    }
                    finally
                    {
                        BidRequestList.RemoveIsBusy();
                        selectedItem.BudgetOptions.RemoveIsBusy();
                        InitialLoad = false;
                    }

                    if (tempBudgetOption != null && tempBudgetOption.Any())
                    {
                        // Each option wrapper is built with the parent row's Status.
                        selectedItem.BudgetOptions.AddRange(tempBudgetOption.Select(obj => new BudgetOptionDetailWrapperViewModel(obj, selectedItem.Status, NavigationContext)));
                    }
                    else
                    {
                        // NoItemsFound is set only when a completed call returned no options.
                        selectedItem.SetNoItemsFound(!isOperationCancelled);
                    }

                    InitialLoad = false;
                    // These run after every load, so the edit flags follow the latest option
                    // count.
                    await GetValidateEditBidRequest();
                    await GetValidateBudgetOption();
                }
            }
            finally
            {
                // The outer finally also clears InitialLoad when something other than cancellation
                // is thrown.
                InitialLoad = false;
            }

            return selectedItem;
        }

        /// <summary>
        /// Reloads the list with the filters it already holds.
        /// </summary>
        private void ShowOpenBidRequests()
        {
            GetPagedBidRequestStatus();
        }

        /// <summary>
        /// Opens the selected budget option's detail view. Afterwards the selection is cleared,
        /// even when the ids were missing and nothing opened.
        /// </summary>
        public void NavigateBudgetOptionDetails()
        {
            if (SelectedBudgetOption != null)
            {
                // With unsaved changes in the navigation context, the context is closed instead of
                // navigating, and the selection is kept.
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    NavigationContext.Close();
                }
                else
                {
                    if (BidRequestList != null && SelectedBudgetOption != null && SelectedBudgetOption.BidRequestId != null && SelectedBudgetOption.BudgetOptionId != null)
                    {
                        var selectedBidRequestItem = BidRequestList.Where(x => x.BidRequestId == SelectedBudgetOption.BidRequestId).FirstOrDefault();
                        if (selectedBidRequestItem != null)
                        {
                            _selectedBudgetOption.BidRequestStatus = selectedBidRequestItem.Status;
                            _selectedBudgetOption.VesselSubTypeId = selectedBidRequestItem.VesselSubTypeId;
                            // The option takes its status and vessel data from the matching list
                            // row. VesselType is used when VesselTypeId is null.
                            _selectedBudgetOption.VesselTypeId = selectedBidRequestItem.VesselTypeId != null ? selectedBidRequestItem.VesselTypeId : selectedBidRequestItem.VesselType;
                        }
                        else if (SelectedBidRequest != null)
                        {
                            _selectedBudgetOption.VesselSubTypeId = SelectedBidRequest.VesselSubTypeId;
                            _selectedBudgetOption.VesselTypeId = SelectedBidRequest.VesselTypeId != null ? SelectedBidRequest.VesselTypeId : SelectedBidRequest.VesselType;
                        }
                        // Reached only when the option has both a BidRequestId and a
                        // BudgetOptionId.
                        VMService.ModuleNavigationService.Budget.NavigateBudgetOptionDetail(SelectedBudgetOption);
                    }
                    // Clearing the selection also re-evaluates commands and sends a selection
                    // message through the setter.
                    SelectedBudgetOption = null;
                }
            }
        }

        /// <summary>
        /// Fills the list with sample rows for the designer. No service is called here.
        /// </summary>
        private void GetDesignTimeData()
        {
            BidRequestList = new SearchBidRequestOutputWrapperCollectionViewModel();

            SearchBidRequestOutputWrapperViewModel searchBidRequest1 = new SearchBidRequestOutputWrapperViewModel(NavigationContext);
            searchBidRequest1.BidRequestId = "1";
            searchBidRequest1.BidRequestNumber = "BR.00005";
            searchBidRequest1.Status = BidRequestStatus.New;
            searchBidRequest1.StatusColor = KPI.Yellow;
            searchBidRequest1.ClientName = "Harbourline Maritime Ltd";
            searchBidRequest1.ManagementType = "Full Management";
            searchBidRequest1.VesselType = "Tanker";
            searchBidRequest1.VesselSubType = "Chemical Tanker";
            searchBidRequest1.CreatedDate = DateTime.Now.Date.AddYears(-2);
            searchBidRequest1.DueDate = DateTime.Now.Date.AddDays(15);
            searchBidRequest1.SalesForceLink = "Harbourline Maritime Ltd";
            searchBidRequest1.OwnerName = "jsmith";

            BidRequestBudgetOption bidOption1 = new BidRequestBudgetOption();
            bidOption1.OptionNumber = 1;
            bidOption1.OfficersNationality = "Indian";
            bidOption1.RatingsNationality = "Filipino";
            bidOption1.CrewComplement = 20;
            bidOption1.BudgetOptionStatus = EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionStatus.Approved;
            bidOption1.StatusColor = KPI.Yellow;
            bidOption1.BudgetOptionType = BudgetType.Budget1;
            bidOption1.CrewCost = 1056965.4m;
            bidOption1.TechnicalCost = 1556500.4m;
            bidOption1.IsOptionChecked = false;

            BidRequestBudgetOption bidOption2 = new BidRequestBudgetOption();
            bidOption2.OptionNumber = 2;
            bidOption2.OfficersNationality = "Indian";
            bidOption2.RatingsNationality = "Indian";
            bidOption2.CrewComplement = 22;
            bidOption2.BudgetOptionStatus = EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionStatus.Draft;
            bidOption2.StatusColor = KPI.Blue;
            bidOption2.BudgetOptionType = BudgetType.Budget8;
            bidOption2.CrewCost = 1056965.4m;
            bidOption2.TechnicalCost = 1556500.4m;
            bidOption2.IsOptionChecked = false;

            List<PreferredCrewNationality> preferredCrewNationalities = new List<PreferredCrewNationality>();

            PreferredCrewNationality prefNat1 = new PreferredCrewNationality();
            prefNat1.OptionNumber = "Option A";
            prefNat1.OfficersNationality = "Indian";
            prefNat1.RatingsNationality = "Filipino";

            PreferredCrewNationality prefNat2 = new PreferredCrewNationality();
            prefNat2.OptionNumber = "Option B";
            prefNat2.OfficersNationality = "Indian";
            prefNat2.RatingsNationality = "Indian";

            PreferredCrewNationality prefNat3 = new PreferredCrewNationality();
            prefNat3.OptionNumber = "Option C";
            prefNat3.OfficersNationality = "Filipino";
            prefNat3.RatingsNationality = "Filipino";

            preferredCrewNationalities.Add(prefNat1);
            preferredCrewNationalities.Add(prefNat2);
            preferredCrewNationalities.Add(prefNat3);

            BidRequestList.Add(searchBidRequest1);

            SearchBidRequestOutputWrapperViewModel searchBidRequest2 = new SearchBidRequestOutputWrapperViewModel(NavigationContext);
            searchBidRequest2.BidRequestId = "2";
            searchBidRequest2.BidRequestNumber = "BR.00006";
            searchBidRequest2.Status = BidRequestStatus.New;
            searchBidRequest2.StatusColor = KPI.Blue;
            searchBidRequest2.ClientName = "Harbourline Maritime Ltd";
            searchBidRequest2.ManagementType = "Full Management";
            searchBidRequest2.VesselType = "Tanker";
            searchBidRequest2.VesselSubType = "Chemical Tanker";
            searchBidRequest2.CreatedDate = DateTime.Now.Date.AddYears(-1);
            searchBidRequest2.DueDate = DateTime.Now.Date.AddDays(16);
            searchBidRequest2.SalesForceLink = "Harbourline Maritime Ltd";
            searchBidRequest2.OwnerName = "jsmith";

            BidRequestBudgetOption bidOption3 = new BidRequestBudgetOption();
            bidOption3.OptionNumber = 1;
            bidOption3.OfficersNationality = "Indian";
            bidOption3.RatingsNationality = "Filipino";
            bidOption3.CrewComplement = 20;
            bidOption3.BudgetOptionStatus = Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionStatus.Approved;
            bidOption3.StatusColor = KPI.Yellow;
            bidOption3.BudgetOptionType = BudgetType.Budget1;
            bidOption3.CrewCost = 1056965.4m;
            bidOption3.TechnicalCost = 1556500.4m;
            bidOption3.IsOptionChecked = false;

            SearchBidRequestOutputWrapperViewModel searchBidRequest3 = new SearchBidRequestOutputWrapperViewModel(NavigationContext);
            searchBidRequest3.BidRequestId = "3";
            searchBidRequest3.BidRequestNumber = "BR.00007";
            searchBidRequest3.Status = BidRequestStatus.New;
            searchBidRequest3.StatusColor = KPI.Red;
            searchBidRequest3.ClientName = "Harbourline Maritime Ltd";
            searchBidRequest3.ManagementType = "Full Management";
            searchBidRequest3.VesselType = "Tanker";
            searchBidRequest3.VesselSubType = "Chemical Tanker";
            searchBidRequest3.CreatedDate = DateTime.Now.Date.AddDays(-4);
            searchBidRequest3.DueDate = DateTime.Now.Date.AddDays(17);
            searchBidRequest3.SalesForceLink = "Harbourline Maritime Ltd";
            searchBidRequest3.OwnerName = "jsmith";
            BidRequestList.Add(searchBidRequest3);

            SearchBidRequestOutputWrapperViewModel searchBidRequest4 = new SearchBidRequestOutputWrapperViewModel(NavigationContext);
            searchBidRequest4.BidRequestId = "4";
            searchBidRequest4.BidRequestNumber = "BR.00008";
            searchBidRequest4.Status = BidRequestStatus.New;
            searchBidRequest4.StatusColor = KPI.Green;
            searchBidRequest4.ClientName = "Harbourline Maritime Ltd";
            searchBidRequest4.ManagementType = "Full Management";
            searchBidRequest4.VesselType = "Tanker";
            searchBidRequest4.VesselSubType = "Chemical Tanker";
            searchBidRequest4.CreatedDate = DateTime.Now.Date.AddDays(-1);
            searchBidRequest4.DueDate = DateTime.Now.Date.AddDays(16);
            searchBidRequest4.SalesForceLink = "Harbourline Maritime Ltd";
            searchBidRequest4.OwnerName = "jsmith";
            BidRequestList.Add(searchBidRequest4);

            SearchBidRequestOutputWrapperViewModel searchBidRequest5 = new SearchBidRequestOutputWrapperViewModel(NavigationContext);
            searchBidRequest5.BidRequestId = "5";
            searchBidRequest5.BidRequestNumber = "BR.00009";
            searchBidRequest5.Status = BidRequestStatus.New;
            searchBidRequest5.StatusColor = KPI.Green;
            searchBidRequest5.ClientName = "Harbourline Maritime Ltd";
            searchBidRequest5.ManagementType = "Full Management";
            searchBidRequest5.VesselType = "Tanker";
            searchBidRequest5.VesselSubType = "Chemical Tanker";
            searchBidRequest5.CreatedDate = DateTime.Now.Date.AddYears(1);
            searchBidRequest5.DueDate = DateTime.Now.Date.AddDays(16);
            searchBidRequest5.SalesForceLink = "Harbourline Maritime Ltd";
            searchBidRequest5.OwnerName = "jsmith";
            BidRequestList.Add(searchBidRequest5);

            // Gives the designer a year range running from the current year to the next.
            SelectedFromYear = DateTime.Now;
            SelectedToYear = DateTime.Now.AddYears(1);
        }

        /// <summary>
        /// Fetches the sub-types of the selected vessel type groups and reselects those whose
        /// Identifier is in selectedSubVesselTypes. Because it is async void, callers continue
        /// before the list is filled.
        /// </summary>
        private async void GetVesselSubTypesList(List<string> selectedSubVesselTypes)
        {
            // Reset runs here as well as in the callers, so the list is reset again before
            // refilling.
            VesselSubTypeNames.Reset();

            List<string> selectedVesselTypes = VesselTypeNames.Where(v => v.IsSelected).Select(v => v.Entity.Identifier).ToList();

            ReleaseCurrentCancelationToken();

            try
            {
                // Both callers reach this only with at least one vessel type group selected.
                var vesselSubTypes = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypesByGroupIds(selectedVesselTypes, CreateCurrentCancelationToken());

                if (vesselSubTypes != null && vesselSubTypes.Any())
                {
                    foreach (Lookup vesselSubType in vesselSubTypes)
                    {
                        BudgetDetailLookupExtension type = new BudgetDetailLookupExtension();
                        type.Entity = new Lookup();
                        type.Entity.Identifier = vesselSubType.Identifier;
                        type.Entity.Description = vesselSubType.Description;
                        // Example: previously selected ids A and C, with fetched ids A and B,
                        // leave A selected and B not. C is dropped because it is no longer
                        // offered.
                        type.IsSelected = selectedSubVesselTypes.Any() && vesselSubType.Identifier != null && selectedSubVesselTypes.Any(x => x.Equals(vesselSubType.Identifier));
                        // A sub-type item reports its changes through ApplyManagementTypesChanged,
                        // which here recomputes the sub-type count.
                        type.ApplyManagementTypesChanged += () => GetVesselSubtypesSelectionCount();

                        VesselSubTypeNames.Add(type);
                    }
                    GetVesselSubtypesSelectionCount();
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Loads management types only once, when the collection exists and is empty. Each item's
        /// callback keeps BidManagementType.SelectedItemCount current.
        /// </summary>
        private async Task GetManagementTypes(System.Threading.CancellationToken token)
        {
            if (BidManagementType != null && !BidManagementType.Any())
            {
                AddIsBusy();

                try
                {
                    var managementTypes = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetManagementType(token);

                    if (managementTypes != null && managementTypes.Any())
                    {
                        foreach (Lookup type in managementTypes)
                        {
                            BudgetDetailLookupExtension item = new BudgetDetailLookupExtension();
                            item.Entity = new Lookup();
                            item.Entity.Identifier = type.Identifier;
                            item.Entity.Description = type.Description;
                            item.IsSelected = false;
                            item.ApplyManagementTypesChanged += () => GetManagementTypesSelectionCount();

                            BidManagementType.Add(item);
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                }

                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Loads clients only once, in the same way as the other lookups.
        /// </summary>
        private async Task GetClient(System.Threading.CancellationToken token)
        {
            if (ClientNames != null && !ClientNames.Any())
            {
                AddIsBusy();

                try
                {
                    // Uses a token from CreateCurrentCancelationToken rather than the token
                    // parameter.
                    var data = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetClient(CreateCurrentCancelationToken());
                    if (data != null && data.Any())
                    {
                        foreach (var lookUp in data)
                        {
                            var tempBudgetDetailExtension = new BudgetDetailLookupExtension();
                            tempBudgetDetailExtension.Entity = new Lookup();
                            tempBudgetDetailExtension.Entity.Identifier = lookUp.Identifier;
                            tempBudgetDetailExtension.Entity.Description = lookUp.Description;
                            tempBudgetDetailExtension.IsSelected = false;
                            tempBudgetDetailExtension.ApplyClientNameChanged += () => GetClientNameSelectionCount();
                            ClientNames.Add(tempBudgetDetailExtension);
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Each selection-count method stores the number of selected items in SelectedItemCount and
        /// re-evaluates commands, so Search becomes enabled as soon as an item is ticked.
        /// </summary>
        private void GetClientNameSelectionCount()
        {
            if (ClientNames != null)
            {
                ClientNames.SelectedItemCount = ClientNames.Where(x => x.IsSelected == true).Count();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Same count update as for clients, for management types.
        /// </summary>
        private void GetManagementTypesSelectionCount()
        {
            if (BidManagementType != null)
            {
                BidManagementType.SelectedItemCount = BidManagementType.Where(x => x.IsSelected == true).Count();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Public loader for vessel type groups, run in parallel by Refresh. It fetches only while
        /// the collection is empty.
        /// </summary>
        public async Task GetVesselTypes(System.Threading.CancellationToken token)
        {
            if (VesselTypeNames != null && !VesselTypeNames.Any())
            {
                AddIsBusy();
                try
                {
                    var vesselTypes = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypeGroups(token);

                    if (vesselTypes != null && vesselTypes.Any())
                    {
                        foreach (Lookup vesselType in vesselTypes)
                        {
                            BudgetDetailLookupExtension vesselItem = new BudgetDetailLookupExtension();
                            vesselItem.Entity = new Lookup();
                            vesselItem.Entity.Identifier = vesselType.Identifier;
                            vesselItem.Entity.Description = vesselType.Description;
                            vesselItem.IsSelected = false;
                            vesselItem.ApplyVesselTypesChanged += () => GetVesselTypesSelectionCount();

                            VesselTypeNames.Add(vesselItem);
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                }

                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Same count update, for vessel types.
        /// </summary>
        private void GetVesselTypesSelectionCount()
        {
            if (VesselTypeNames != null)
            {
                VesselTypeNames.SelectedItemCount = VesselTypeNames.Where(x => x.IsSelected == true).Count();
                RaiseCommandChanges();
            }
        }
        private void GetVesselSubtypesSelectionCount()
        {
            if (VesselSubTypeNames != null)
            {
                VesselSubTypeNames.SelectedItemCount = VesselSubTypeNames.Where(x => x.IsSelected == true).Count();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Adds four fixed sub-type entries to TempVesselSubTypesList: three under parent "1" and
        /// one under parent "2", each wired to the sub-type selection count. Each call adds them
        /// again.
        /// </summary>
        public void GetALLVesselSubTypes()
        {
            VesselSubTypes vesselSubTypes1 = new VesselSubTypes();
            vesselSubTypes1.VesselId = "1";
            vesselSubTypes1.VesselSubType = "Oil Tanker";
            vesselSubTypes1.VesselParentId = "1";
            vesselSubTypes1.ApplyVesselSubTypesChanged += () => GetVesselSubtypesSelectionCount();
            TempVesselSubTypesList.Add(vesselSubTypes1);

            VesselSubTypes vesselSubTypes2 = new VesselSubTypes();
            vesselSubTypes2.VesselId = "2";
            vesselSubTypes2.VesselSubType = "Gas Tanker";
            vesselSubTypes2.VesselParentId = "1";
            vesselSubTypes2.ApplyVesselSubTypesChanged += () => GetVesselSubtypesSelectionCount();
            TempVesselSubTypesList.Add(vesselSubTypes2);

            VesselSubTypes vesselSubTypes3 = new VesselSubTypes();
            vesselSubTypes3.VesselId = "3";
            vesselSubTypes3.VesselSubType = "Water Tanker";
            vesselSubTypes3.VesselParentId = "1";
            vesselSubTypes3.ApplyVesselSubTypesChanged += () => GetVesselSubtypesSelectionCount();
            TempVesselSubTypesList.Add(vesselSubTypes3);

            VesselSubTypes vesselSubTypes4 = new VesselSubTypes();
            vesselSubTypes4.VesselId = "4";
            vesselSubTypes4.VesselSubType = "Carrier";
            vesselSubTypes4.VesselParentId = "2";
            vesselSubTypes4.ApplyVesselSubTypesChanged += () => GetVesselSubtypesSelectionCount();
            TempVesselSubTypesList.Add(vesselSubTypes4);
        }

        /// <summary>
        /// Loads the bid request statuses once, creating the collection if it is missing.
        /// </summary>
        public async void GetBidRequestStatus()
        {
            if (BidStatusType == null || (BidStatusType != null && !BidStatusType.Any()))
            {
                if (BidStatusType == null)
                {
                    BidStatusType = new SpecialisedObservableCollection<BidRequestStatusType>();
                }

                List<Lookup> bidRequestStatus = null;
                try
                {
                    // Uses the current token without creating a new one. A cancelled call leaves
                    // the collection empty, so the next Refresh tries again.
                    bidRequestStatus = await VMService.DataService.AccountsServiceCoreAPI.GetBidRequestStatus(null, null, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }

                // Each status item gets a callback that updates BidStatusType.SelectedItemCount.
                if (bidRequestStatus != null)
                {
                    BidStatusType.AddRange(bidRequestStatus.Select(x => new BidRequestStatusType() { BidRequestStatusTypeName = x.Description, BidRequestStatusId = x.Identifier, ApplyBidRequestStatusTypesChanged = () => GetBidRequestStatusTypesSelectionCount() }));
                }
            }
        }

        /// <summary>
        /// Same count update, for bid request statuses.
        /// </summary>
        private void GetBidRequestStatusTypesSelectionCount()
        {
            if (BidStatusType != null)
            {
                BidStatusType.SelectedItemCount = BidStatusType.Where(x => x.IsSelectedBidRequestStatus == true).Count();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Reloads the list with the filters it already holds. CallRefresh is not awaited, so
        /// RemoveIsBusy follows the start of the reload rather than its end.
        /// </summary>
        public void GetPagedBidRequestStatus()
        {
            BidRequestList.AddIsBusy();
            BidRequestList.CallRefresh(null, this, false, SideView);
            BidRequestList.RemoveIsBusy();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Handles a node selected in the side tree and marks the last search as "TreeSearch". Each
        /// search here builds its own SearchBidRequestInput, so the panel's SearchFilters are left
        /// unchanged.
        /// </summary>
        private void ApplySearchFilterAction()
        {
            if (SideView != null)
            {
                FilterPriority = "TreeSearch";
                if (SideView.BidRequestFilters != null && SideView.BidRequestFilters != null && SideView.BidRequestFilters.SelectedItem != null &&
                    SideView.BidRequestFilters.SelectedItem.Entity != null)
                {
                    // A VesselSubtype node searches with its DisplayText as the bid request number
                    // and no other criteria.
                    if (SideView.BidRequestFilters.SelectedItem.Entity.MenuItemType.Equals(BidRequestFilterMenuItemType.VesselSubtype))
                    {
                        SearchBidRequestInput searchFilter = new SearchBidRequestInput();
                        searchFilter.BidRequestNumber = SideView.BidRequestFilters.SelectedItem.Entity.DisplayText;

                        if (BidRequestList != null)
                        {
                            BidRequestList.AddIsBusy();
                            BidRequestList.SearchFilters = searchFilter;
                            BidRequestList.CallRefresh(null, this, false, null);
                            BidRequestList.RemoveIsBusy();
                        }
                    }
                    else if (SideView.BidRequestFilters.SelectedItem.Entity.MenuItemType.Equals(BidRequestFilterMenuItemType.YearFilter))
                    {
                        SearchBidRequestInput searchFilter = new SearchBidRequestInput();
                        // VesselTypes is set only when the node carries a VesselType entry with a
                        // non-null value. A missing key yields a default pair with a null Value,
                        // so it is skipped too.
                        if (SideView.BidRequestFilters.SelectedItem.Entity.OtherIdentifiers.AsEnumerable().Where(
                                x => x.Key == BidRequestFilterMenuItemType.VesselType.ToString()).FirstOrDefault().Value != null)
                        {
                            searchFilter.VesselTypes = new List<string>()
                            {
                                SideView.BidRequestFilters.SelectedItem.Entity.OtherIdentifiers.AsEnumerable().Where(
                                x => x.Key == BidRequestFilterMenuItemType.VesselType.ToString()).FirstOrDefault().Value.ToString()
                            };
                        }
                        // The node's own Identifier becomes the single sub-type filter.
                        searchFilter.VesselSubTypes = new List<string>()
                        {
                            SideView.BidRequestFilters.SelectedItem.Entity.Identifier
                        };
                        // The Year entry must exist and hold a boxed int: First() throws without
                        // it, and the cast throws for any other type. Example: a Year of N sets
                        // both From and To to N, a single-year search.
                        var tempFromYear = (int)SideView.BidRequestFilters.SelectedItem.Entity.OtherIdentifiers.AsEnumerable().Where(
                                x => x.Key == BidRequestFilterMenuItemType.Year.ToString()).First().Value;
                        searchFilter.BudgetFromYear = tempFromYear;
                        searchFilter.BudgetToYear = tempFromYear;
                        if (BidRequestList != null)
                        {
                            BidRequestList.AddIsBusy();
                            BidRequestList.SearchFilters = searchFilter;
                            BidRequestList.CallRefresh(null, this, false, null);
                            BidRequestList.RemoveIsBusy();
                        }
                    }
                    else if (SideView.BidRequestFilters.SelectedItem.Entity.MenuItemType.Equals(BidRequestFilterMenuItemType.BidRequestNumber))
                    {

                        // The BidRequest entry holds the bid request id; the node's Identifier is
                        // the budget option id.
                        var bidRequestNumber = new object();
                        var identifier = SideView.BidRequestFilters.SelectedItem.Entity.Identifier;
                        // TryGetValue sets bidRequestNumber to null when the key is missing, so
                        // the check below then skips navigation.
                        SideView.BidRequestFilters.SelectedItem.Entity.OtherIdentifiers.TryGetValue(DummyBidRequestMenuItemType.BidRequest.ToString(), out bidRequestNumber);
                        if (bidRequestNumber != null && identifier != null)
                        {

                            // A new option wrapper is built from the two ids, and
                            // NavigateBudgetOptionDetails opens it and then clears the selection.
                            SelectedBudgetOption = new BudgetOptionDetailWrapperViewModel(NavigationContext);
                            SelectedBudgetOption.BidRequestId = (string)bidRequestNumber;
                            SelectedBudgetOption.BudgetOptionId = identifier;
                            // With no matching row, the status stays at its default.
                            SelectedBudgetOption.BidRequestStatus = BidRequestList.Where(x => x.BidRequestId.Equals(bidRequestNumber)).Select(
                                                            x => x.Status).FirstOrDefault();

                            NavigateBudgetOptionDetails();
                        }



                    }

                    // Runs for every tree node that has an entity, including node types none of
                    // the branches handle.
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Only re-evaluates commands; the selected item is not stored anywhere.
        /// </summary>
        public void ClientLookup_SelectedItemChanged(BaseScrollItem<Lookup> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {

            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Opens the row's link by appending its SalesForceLink to the base URL from
        /// GlobalSettings. With no base URL an error alert is shown, and with no settings nothing
        /// happens.
        /// </summary>
        private void NavigateToSalesForce(SearchBidRequestOutputWrapperViewModel request)
        {
            var sfURL = string.Empty;

            if (VMService != null && VMService.ModuleService != null && VMService.ModuleService.GlobalSettings != null)
            {
                sfURL = VMService.ModuleService.GlobalSettings.SFSalesforceLinkURL;
                if (!string.IsNullOrWhiteSpace(sfURL))
                {
                    // Call the Process.Start method to open the default browser  
                    // with a URL:  
                    System.Diagnostics.Process.Start(sfURL + request.SalesForceLink);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Salesforce Link is not mapped. Kindly contact Shipsure administrator");
                }
            }
        }

        /// <summary>
        /// Decides whether the selected bid request may be edited, then notifies the owner in every
        /// case.
        /// </summary>
        private async Task GetValidateEditBidRequest()
        {
            if (SelectedBidRequest != null && SelectedBidRequest.BidRequestId != null)
            {
                ReleaseCurrentCancelationToken();
                List<BudgetOptionDetail> budgetOption = null;

                try
                {
                    budgetOption = await VMService.DataService.AccountsServiceCoreAPI
                                    .GetBudgetOptionsByBidRequest(new GetBudgetOptionsByBidRequest { BidRequestId = SelectedBidRequest.BidRequestId, BudgetOptionId = null }, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }

                // The flag is true only when the fetch completes and returns an empty list. A
                // cancelled call leaves the list null and the flag false.
                isEditBidRequest = (budgetOption != null && (!budgetOption.Any()));
            }
            else
            {
                isEditBidRequest = false;
            }

            if (_parentRaiseCommandChanges != null)
            {
                _parentRaiseCommandChanges();
            }
        }

        /// <summary>
        /// Decides whether budget options may be created for the selected bid request. It runs only
        /// for a row with a status other than Cancelled, and notifies the owner in every case.
        /// </summary>
        private async Task GetValidateBudgetOption()
        {
            if (SelectedBidRequest != null && SelectedBidRequest.BidRequestId != null
                && SelectedBidRequest.Status.HasValue && SelectedBidRequest.Status != BidRequestStatus.Cancelled)
            {
                bidDetailsToValidate = new BidRequestDetailToValidateBudget();
                ReleaseCurrentCancelationToken();

                try
                {
                    bidDetailsToValidate = await VMService.DataService.AccountsServiceCoreAPI.GetBidRequestToValidateBudget(SelectedBidRequest.BidRequestId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }

                // The fetched details must have year and months that convert to non-empty text,
                // plus management type, trading area, vessel built year, sub-type and type ids,
                // and non-zero auxiliary and main engine MCR. A null MCR counts as zero and fails.
                // A cancelled call leaves the empty object created above, so bidDetailsToValidate
                // is not null afterwards.
                isEditBudgetOption = (bidDetailsToValidate != null && Convert.ToString(bidDetailsToValidate.BidBudgetYear) != string.Empty
                                        && Convert.ToString(bidDetailsToValidate.BidBudgetMonths) != string.Empty && bidDetailsToValidate.ManagementTypeId != null
                                        && bidDetailsToValidate.TradingAreaId != null && bidDetailsToValidate.VesselBuiltYear != null
                                        && bidDetailsToValidate.VesselSubTypeId != null && bidDetailsToValidate.VesselTypeId != null
                                        && bidDetailsToValidate.AuxiliaryEngineMcr.GetValueOrDefault() != 0 && bidDetailsToValidate.MainEngineMcr.GetValueOrDefault() != 0);
            }
            else
            {
                isEditBudgetOption = false;
            }

            if (_parentRaiseCommandChanges != null)
            {
                _parentRaiseCommandChanges();
            }
        }

        /// <summary>
        /// Each change to the list, such as a reload, marks the selected row collapsed and passes
        /// it to ShowHideRowDetails. That restores its options from the backup if one exists and
        /// reloads them otherwise.
        /// </summary>
        private void BidRequestList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (BidRequestList != null && BidRequestList.Any() && SelectedBidRequest != null)
            {
                SelectedBidRequest.IsBidRequestExpanded = false;
                ShowHideRowDetails(SelectedBidRequest.BidRequestId);
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Unregisters the four Messenger handlers added in the constructor. It then cleans up and
        /// releases child view models and collections, and drops cached commands and callbacks
        /// before base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<BidRequestMain>>(this, RefreshBidRequestListFromEditBidRequest);
            Messenger.Default.Unregister<EntityChangedMessage<CreateBudgetOptionRequest>>(this, RefreshBidRequestListFromCreateBudgetRequset);
            Messenger.Default.Unregister<EntityChangedMessage<BudgetStartViewModel>>(this, RefreshBidRequestListAfterSumitBudgetToGMAndBD_ImportBidRequests);
            Messenger.Default.Unregister<EntityChangedMessage<BudgetOptionStartViewModel>>(this, RefreshBidRequestListAfterSumitBudgetToGMAndBD_ImportBidRequests);

            if (BidPageRequest != null)
            {
                BidPageRequest = null;
            }

            if (SideView != null)
            {
                SideView.Cleanup();
                SideView = null;
            }

            if (BidRequestList != null)
            {
                // Items are cleaned up before the list itself, and the list is dropped before
                // SelectedBidRequest is cleared below.
                BidRequestList.CleanupItems();
                BidRequestList.Cleanup();
                BidRequestList = null;
            }

            // Going through the setter sends a null selection message.
            if (SelectedBidRequest != null)
            {
                SelectedBidRequest = null;
            }

            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }

            if (_showHideRowDetailsCommand != null)
            {
                _showHideRowDetailsCommand = null;
            }

            if (_showOpenBidRequestsCommand != null)
            {
                _showOpenBidRequestsCommand = null;
            }

            if (_editBudgetOptionCommand != null)
            {
                _editBudgetOptionCommand = null;
            }

            if (VesselTypeNames != null)
            {
                VesselTypeNames = null;
            }

            if (_bidRequestNumber != null)
            {
                _bidRequestNumber = null;
            }

            if (_deleteCommand != null)
            {
                _deleteCommand = null;
            }

            _parentRaiseCommandChanges = null;
            ApplyVesselSubTypesChanged = null;

            if (SearchFilters != null)
            {
                SearchFilters = null;
            }

            if (BidRequestFilterItem != null)
            {
                BidRequestFilterItem = null;
            }

            if (bidDetailsToValidate != null)
            {
                bidDetailsToValidate = null;
            }

            if (ClientNames != null)
            {
                ClientNames.Cleanup();
                ClientNames = null;
            }

            if (BidStatusType != null)
            {
                BidStatusType.Cleanup();
                BidStatusType = null;
            }

            if (BidManagementType != null)
            {
                BidManagementType.Cleanup();
                BidManagementType = null;
            }

            if (TempVesselSubTypesList != null)
            {
                TempVesselSubTypesList.Cleanup();
                TempVesselSubTypesList = null;
            }

            if (VesselSubTypeNames != null)
            {
                VesselSubTypeNames.Cleanup();
                VesselSubTypeNames = null;
            }

            if (BidRequestInput != null)
            {
                BidRequestInput = null;
            }

            if (SelectedBudgetOption != null)
            {
                SelectedBudgetOption.Cleanup();
                SelectedBudgetOption = null;
            }

            // Reading these properties builds the menus if they were never used, and they are then
            // cleared.
            if (ContextMenuItems != null)
            {
                ContextMenuItems.Clear();
            }

            if (OuterContextMenu != null)
            {
                OuterContextMenu.Clear();
            }

            if (SourceList != null)
            {
                SourceList.Clear();
                SourceList = null;
            }

            if (SelectedSource != null)
            {
                SelectedSource = null;
            }

            _clearCommand = null;
            _searchCommand = null;
            _navigateSalesForceCommand = null;
            _cloneCommand = null;
            _speculativeDailyOpexCommand = null;

            base.Cleanup();
        }
        #endregion

        #region Private Fields

        /// <summary>
        /// Lookup collections start null and are created in Initialise.
        /// </summary>
        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _clientNames = null;

        private bool _isExpanded = false;

        private bool _isBasicSearchDropdownOpen = false;

        private bool _isAdvancedSearchDropdownOpen = false;

        private DateTime? _selectedFromYear;

        private DateTime? _selectedToYear;

        private string _bidRequestNumber;

        private SpecialisedObservableCollection<BidRequestStatusType> _bidStatusType = null;

        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _bidManagementType = null;

        private SpecialisedObservableCollection<VesselSubTypes> _tempVesselSubTypesList = null;

        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _vesselSubTypeNames = null;

        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _vesselTypeNames = null;

        private BudgetSideViewModel _sideView;

        private SearchBidRequestOutputWrapperCollectionViewModel _bidRequestList;

        private SearchBidRequestOutputWrapperViewModel _selectedBidRequest;

        private BudgetOptionDetailWrapperViewModel _selectedBudgetOption;

        private BudgetAdditionalDetailsViewModel _detailsView;

        private List<MenuItem> _contextMenuItems = null;

        private List<MenuItem> _outerContextMenu = null;

        private List<Lookup> _sourceList = null;

        private Lookup _selectedSource = null;
        
        #endregion

        #region Private Commands

        /// <summary>
        /// Command caches, created lazily by their properties and set to null in Cleanup.
        /// </summary>
        private RelayCommand _deleteCommand;

        private RelayCommand _clearCommand;

        private RelayCommand _searchCommand;

        private RelayCommand<string> _showHideRowDetailsCommand;

        private RelayCommand _showOpenBidRequestsCommand;

        private RelayCommand _editBudgetOptionCommand;

        private RelayCommand<SearchBidRequestOutputWrapperViewModel> _navigateSalesForceCommand;

        private RelayCommand _cloneCommand;

        private RelayCommand _speculativeDailyOpexCommand;

        #endregion
    }
}
