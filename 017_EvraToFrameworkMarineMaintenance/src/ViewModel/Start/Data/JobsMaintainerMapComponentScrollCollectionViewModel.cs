/*
 * Backs a paged, scrolling list of generic components from which the user picks components to map
 * to a parent. GetItems fetches each page from the PMS library service, using a reusable request
 * rebuilt from the name and criticality filters, and wraps each result in a row view model. Rows
 * whose PtrId is already in the supplied id list are shown unchecked and locked. The Select
 * command checks that every chosen row is active and, when validation is on, that the job's
 * counter settings allow mapping. It then broadcasts the chosen rows through the MvvmLight
 * Messenger under a token built from the parent id and invokes OnComponentsAdded. Cleanup detaches
 * the callbacks and releases the criticality list before handing off to the base class.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ComponentMaintainer;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class JobsMaintainerMapComponentScrollCollectionViewModel : BaseScrollCollection<GenericComponentSearchResponseViewModel>
    {

        #region Fields

        /// <summary>
        /// Invoked at the end of Select, after the chosen rows have been sent through the
        /// Messenger.
        /// </summary>
        public Action OnComponentsAdded;
        public Action OnComponentsCloned;
        /// <summary>
        /// Raised from OnSelectedItemChanged whenever the base class reports a new selected item.
        /// </summary>
        public Action SelectedItemChanged;
        /// <summary>
        /// Handed to every fetched row as its OnSelectedComponentChanged callback, so a check on a
        /// single row reaches whoever subscribes here.
        /// </summary>
        public Action<GenericComponentSearchResponseViewModel> SelectionChanged;
        private string _parentId;
        private string _categoryId;
        private string _componentId;
        /// <summary>
        /// Ids of components the parent already has; rows whose PtrId matches are unchecked and
        /// made unselectable on every page.
        /// </summary>
        private List<string> _componentIds;
        private SearchJobMapComponentRequest _searchRequest;
        /// <summary>
        /// These three counter flags, with _isCalendar and _isStandingWO, drive the validation in
        /// Select and are set only by the second constructor.
        /// </summary>
        private bool _isRunningHours;
        private bool _isRevolutions;
        private bool _isEvents;
        private bool _isCalendar;
        /// <summary>
        /// While true, the next GetItems call returns an empty page without calling the service and
        /// then clears the flag.
        /// </summary>
        private bool _isFirstTimeLoad;
        private string _topSystemAreaId;
        private bool _isStandingWO;

        /// <summary>
        /// Request object reused across fetches; it may come from RefreshComponentMaintainer, but
        /// its name and criticality are overwritten on every fetch.
        /// </summary>
        private GenericComponentSearchRequest _searchCompomponentRequest;
        private string _componentName;
        private bool _isSearchAllText;
        private bool _canSearchAllText;

        /// <summary>
        /// False skips the counter-type checks in Select, though the check for inactive components
        /// still applies.
        /// </summary>
        private bool _isValidate = true;

        private SpecialisedObservableCollection<Enumerations.Criticality> _criticality;
        private Enumerations.Criticality? _selectedCriticality;

        private bool _isFromSpareMaintainerBulkImport;

        #endregion Fields

        #region Properties

        public string ComponentName
        {
            get
            {
                return _componentName;
            }
            set
            {
                // Set returns true only when the value really changed, so the follow-on logic runs
                // only then; e.g. setting "  " makes CanSearchAllText false and forces
                // IsSearchAllText off.
                if (Set(() => ComponentName, ref _componentName, value))
                {
                    CanSearchAllText = !string.IsNullOrWhiteSpace(ComponentName);
                    if (!CanSearchAllText)
                    {
                        IsSearchAllText = false;
                    }
                }
            }
        }
        public bool IsSearchAllText
        {
            get
            {
                return _isSearchAllText;
            }
            set
            {
                Set(() => IsSearchAllText, ref _isSearchAllText, value);
            }
        }
        public bool CanSearchAllText
        {
            get
            {
                return _canSearchAllText;
            }
            set
            {
                Set(() => CanSearchAllText, ref _canSearchAllText, value);
            }
        }
        public SpecialisedObservableCollection<Enumerations.Criticality> Criticality
        {
            get { return _criticality; }
            set
            {
                Set(() => Criticality, ref _criticality, value);
            }
        }
        public Enumerations.Criticality? SelectedCriticality
        {
            get { return _selectedCriticality; }
            set { Set(() => SelectedCriticality, ref _selectedCriticality, value); }
        }

        public bool IsFromSpareMaintainerBulkImport
        {
            get { return _isFromSpareMaintainerBulkImport; }
            set { Set(() => IsFromSpareMaintainerBulkImport, ref _isFromSpareMaintainerBulkImport, value); }
        }
        #endregion Properties

        #region Commands

        private RelayCommand _selectCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;

        public RelayCommand SelectCommand
        {
            // Commands are created lazily on first access; Select stays disabled until CanSelect
            // finds a checked row.
            get { return _selectCommand ?? (_selectCommand = new RelayCommand(Select, CanSelect)); }
        }
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchComponent)); }
        }

        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); }
        }

        #endregion Commands

        #region Constructor

        /// <summary>
        /// With the default isFirstTimeLoadNotRequired = false, the first page request returns
        /// empty and results appear only after a later Refresh; passing true loads straight away.
        /// </summary>
        public JobsMaintainerMapComponentScrollCollectionViewModel(INavigationContext context, List<string> componentIds, string parentId,
            SearchJobMapComponentRequest searchRequest, bool isFirstTimeLoadNotRequired = false) : base(context, false)
        {
            _isFirstTimeLoad = !isFirstTimeLoadNotRequired;
            _parentId = parentId;
            _componentIds = componentIds;
            _searchRequest = searchRequest;
            GetCriticalityList();
            if (IsInDesignMode)
            {
                ComponentName = "Gears";
            }
        }
        /// <summary>
        /// Always defers the first load and records the job's interval types that Select checks
        /// against.
        /// </summary>
        public JobsMaintainerMapComponentScrollCollectionViewModel(INavigationContext context, List<string> componentIds, string parentId,
            SearchJobMapComponentRequest searchRequest, bool isCalendar, bool isRunningHours, bool isRevolution,
            bool isEvents, bool isStandingWO) : base(context, false)
        {
            _isFirstTimeLoad = true;
            _parentId = parentId;
            _componentIds = componentIds;
            _searchRequest = searchRequest;
            _isCalendar = isCalendar;
            _isEvents = isEvents;
            _isRevolutions = isRevolution;
            _isRunningHours = isRunningHours;
            _isStandingWO = isStandingWO;
            GetCriticalityList();
            if (IsInDesignMode)
            {
                ComponentName = "Gears";
            }
        }

        /// <summary>
        /// Leaves _isFirstTimeLoad false and _componentIds null, so the first fetch calls the
        /// service and no rows are locked.
        /// </summary>
        public JobsMaintainerMapComponentScrollCollectionViewModel(INavigationContext context, string parentId, bool isValidate) : base(context, false)
        {
            _parentId = parentId;
            _isValidate = isValidate;
            GetCriticalityList();
        }

        #endregion Constructor

        #region Methods

        protected override void OnSelectedItemChanged()
        {
            // Notifies the subscriber first, then re-evaluates whether Select can run.
            RaiseSelectedItemChanged();
            RaiseCommandChanges();
        }

        protected async override Task<ScrollResult<List<GenericComponentSearchResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (!_isFirstTimeLoad)
            {
                // The busy counter is released in the finally block, so it stays balanced whether
                // the call succeeds, is cancelled or throws.
                AddIsBusy();

                EvraTo.DataServices.Shared.PagedResponse<List<GenericComponentSearchResponse>> result = null;

                try
                {
                    result = await VMService.DataService.PMSLibraryService.SearchGenericComponents(GetSearchRequest(), request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (result != null && result.Result != null)
                {
                    var data = result.Result.Select(x => new GenericComponentSearchResponseViewModel(x, NavigationContext)
                    {
                        OnSelectedComponentChanged = RaiseSelectionChanged
                    }).ToList();

                    // The stored SearchJobMapComponentRequest is dropped once a page has been
                    // fetched.
                    _searchRequest = null;

                    if (_componentIds != null && _componentIds.Any())
                    {
                        // Already-mapped components stay visible but are unchecked and cannot be
                        // selected again.
                        data.Where(y => _componentIds.Contains(y.PtrId)).ToList().ForEach(x =>
                        {
                            x.IsSelected = x.IsComponentSelectable = false;
                        });
                    }

                    _searchRequest = null;

                    return new ScrollResult<List<GenericComponentSearchResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            else
            {
                // First call after construction only consumes the flag, giving an empty initial
                // list.
                _isFirstTimeLoad = false;
            }
            // Also reached when the service returns null or a null Result.
            return ScrollResult<List<GenericComponentSearchResponseViewModel>>.EmptyResult();
        }

        private void RaiseSelectionChanged(GenericComponentSearchResponseViewModel component)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(component);
            }
        }

        private void RaiseSelectedItemChanged()
        {
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged();
            }
        }

        public void RefreshComponentMaintainer(GenericComponentSearchRequest parameters)
        {
            // A null argument keeps the previously stored request instead of replacing it.
            if (parameters != null)
            { _searchCompomponentRequest = parameters; }
            Refresh();
        }

        /// <summary>
        /// Maps the criticality choice onto a nullable filter: null or All gives null, meaning no
        /// filter; Yes gives true; any other value gives false.
        /// </summary>
        private GenericComponentSearchRequest GetSearchRequest()
        {
            if (_searchCompomponentRequest == null)
            {
                _searchCompomponentRequest = new GenericComponentSearchRequest();
            }

            _searchCompomponentRequest.ComponentName = _componentName;

            if (_selectedCriticality == null || _selectedCriticality == Enumerations.Criticality.All)
            {
                _searchCompomponentRequest.Criticality = null;
            }
            else if (_selectedCriticality == Enumerations.Criticality.Yes)
            {
                _searchCompomponentRequest.Criticality = true;
            }
            else
            {
                _searchCompomponentRequest.Criticality = false;
            }

            return _searchCompomponentRequest;
        }

        private bool CanSelect()
        {
            // True only when at least one loaded row is checked.
            return Items != null && Items.Any(x => x.IsSelected);
        }

        private void Select()
        {
            if (Items == null) return;

            var selectedComponentData = Items.Where(x => x.IsSelected).ToList();
            // The Any() guard matters because All() on an empty list is true, which would let an
            // empty selection pass.
            var isComponentActive = selectedComponentData.Any() && selectedComponentData.All(of => of.IsActive);
            if (!isComponentActive)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Inactive component cannot be mapped.");
            }
            else
            {
                // Counter validation: a standing work order or a calendar interval passes
                // outright; otherwise at least one of running hours, revolutions or events must be
                // set.
                bool isValidate = false;
                if (_isValidate)
                {
                    #region [ISSUE SUM-1508] - To add Standing WO in task list

                    if (_isStandingWO)
                    {
                        isValidate = true;
                    }

                    #endregion [ISSUE SUM-1508] - To add Standing WO in task list

                    #region [ISSUE SS2-178 Multiple Component Mapping]

                    else if (_isCalendar)
                    {
                        isValidate = true;
                    }
                    #endregion [ISSUE SS2-178 Multiple Component Mapping]
                    else if (!isValidate)
                    {
                        // Starts as valid and is cleared by the first failing row, which also
                        // stops the loop.
                        isValidate = true;

                        foreach (var item in selectedComponentData)
                        {
                            // The count depends only on the job's flags, not on the item, so every
                            // row gets the same outcome; e.g. all three flags false fails on the
                            // first row and nothing is sent.
                            var componentCount = 0;

                            if (_isRunningHours)
                            {
                                componentCount++;
                            }
                            if (_isRevolutions)
                            {
                                componentCount++;
                            }
                            if (_isEvents)
                            {
                                componentCount++;
                            }

                            if (componentCount == 0)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, "One or more component counter type does not match with job interval counter type. Select another component.");
                                isValidate = false;
                                break;
                            }
                        }
                    }
                }
                // Sends when the checks passed or when validation is turned off for this instance.
                if (isValidate || !_isValidate)
                {
                    // Re-reads the checked rows from Items rather than reusing
                    // selectedComponentData.
                    List<GenericComponentSearchResponseViewModel> results = Items.Where(x => x.IsSelected).ToList();

                    if (_isFromSpareMaintainerBulkImport)
                    {
                        // Bulk-import receivers listen under the parent id plus
                        // "MapMultipleComponents"; other receivers use the plain parent id, so the
                        // token must match the registration.
                        Messenger.Default.Send(results, _parentId + "MapMultipleComponents");
                    }
                    else
                    {
                        Messenger.Default.Send(results, _parentId);

                    }
                    if (OnComponentsAdded != null)
                    {
                        OnComponentsAdded();
                    }
                }//[ISSUE SUM-1508] - To add Standing WO in task list
            }
        }

        /// <summary>
        /// Stores the new context and triggers a reload via SearchComponent.
        /// </summary>
        public void RefreshComponentdetails(string categoryId, string componentId, string topSystemAreaId, SearchJobMapComponentRequest searchRequest = null)
        {
            _categoryId = categoryId;
            _componentId = componentId;
            _topSystemAreaId = topSystemAreaId;
            _searchRequest = searchRequest;
            SearchComponent();
        }

        private void RaiseCommandChanges()
        {
            // Only raise when the command exists, so the command is not created merely to notify
            // it.
            if (_selectCommand != null)
            {
                SelectCommand.RaiseCanExecuteChanged();
            }
        }

        private void GetCriticalityList()
        {
            // Lists every Criticality enum value in declaration order; the first becomes the
            // default filter.
            Criticality = new SpecialisedObservableCollection<Enumerations.Criticality>(Enum.GetValues(typeof(Enumerations.Criticality)).OfType<Enumerations.Criticality>().ToList());

            if (Criticality != null && Criticality.Any())
            {
                SelectedCriticality = Criticality.FirstOrDefault();
            }
        }

        private void SearchComponent()
        {
            // Delegates to the base Refresh, which reloads the list with the current filters.
            Refresh();
        }

        private void Clear()
        {
            // Setting the name to null also clears CanSearchAllText through the ComponentName
            // setter. The filters are reset but no reload is started.
            ComponentName = null;
            IsSearchAllText = false;
            SelectedCriticality = Enumerations.Criticality.All;
        }

        /// <summary>
        /// Drops the request, the callbacks and the commands, and empties and releases the
        /// criticality list before calling base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_searchRequest != null)
            {
                _searchRequest = null;
            }
            if (OnComponentsAdded != null)
            {
                OnComponentsAdded = null;
            }
            if (Criticality != null)
            {
                Criticality.CleanupItems();
                Criticality.Clear();
                Criticality.Cleanup();
                Criticality = null;
            }
            if (SelectedCriticality != null)
            {
                SelectedCriticality = null;
            }
            if (_selectCommand != null)
            {
                _selectCommand = null;
            }
            if (_searchCommand != null)
            {
                _searchCommand = null;
            }
            SelectionChanged = null;
            SelectedItemChanged = null;
            base.Cleanup();
        }

        #endregion Methods

    }
}
