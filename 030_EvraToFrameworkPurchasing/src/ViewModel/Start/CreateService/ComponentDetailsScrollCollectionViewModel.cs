/*
 * Backs a paged, filterable list of a vessel's components for job mapping: filter properties and
 * two commands feed a search request that GetItems sends to the vessel service one page at a time.
 * RefreshComponentdetails sets the ids and an optional request, SearchCommand drops the cached
 * request, and both then call Refresh. GetItems builds the request from the filter properties only
 * when none is cached, so later pages reuse it. Returned components are wrapped in row view
 * models, and any whose id is in _componentIds are made unselectable. Cleanup releases the cached
 * request, the criticality list and the commands before the base cleanup.
 */
using System;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EnumsHelper = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
using EvraTo.DataServices.Shared.Contracts;
using static EvraTo.Framework.Purchasing.ViewModel.Data.Enumerations;
using NavigationContext = EvraTo.Framework.Common.Services.INavigationContext;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateService
{
    public class ComponentDetailsScrollCollectionViewModel : BaseScrollCollection<Framework.Common.Module.ViewModelBase.SearchJobMapComponentResponseViewModel>
    {
        private string _vesselId;
        private string _parentId;
        private string _categoryId;
        private string _componentId;
        private List<string> _componentIds;
        private SearchJobMapComponentRequest _searchRequest;
        /// <summary>
        /// While this is true, the next GetItems call skips the service, resets it to false and
        /// returns an empty page.
        /// </summary>
        private bool _isFirstTimeLoad;
        private string _topSystemAreaId;
        private string _moduleId;
        private bool _showMarketPlaceIcon = false;
        private string _componentName;
        private bool _isSearchAllText;
        private bool _canSearchAllText;
        private bool _isValidate = true;
        private SpecialisedObservableCollection<Criticality> _criticality;

        public string ComponentName
        {
            get
            {
                return _componentName;
            }
            set
            {
                // Set returns true only when the value changed, so the full-text flags are
                // recomputed only on a change. Example: a name of "  " sets CanSearchAllText to
                // false and turns IsSearchAllText off, so a whitespace-only name can't request a
                // full-text search.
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

        public SpecialisedObservableCollection<Criticality> Criticality
        {
            get { return _criticality; }
            set { Set(() => Criticality, ref _criticality, value); }
        }

        private Criticality? _selectedCriticality;
        public Criticality? SelectedCriticality
        {
            get { return _selectedCriticality; }
            set { Set(() => SelectedCriticality, ref _selectedCriticality, value); }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            // Dropping the cached request makes GetItems rebuild it from the current name,
            // full-text flag and criticality. Without this, Refresh would reuse the old filters.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(() => { _searchRequest = null; SearchComponent(); })); }
        }

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            // Clear only resets the filter properties. It neither drops the cached request nor
            // reloads, so the list changes only on the next search.
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); }
        }

        public ComponentDetailsScrollCollectionViewModel(NavigationContext context, string vesselId, string parentId, bool isValidate, bool showMarketPlaceIcon = false) : base(context, false)
        {
            _vesselId = vesselId;
            _parentId = parentId;
            _isValidate = isValidate;
            _showMarketPlaceIcon = showMarketPlaceIcon;
            AutoPage = true;
            // Fills the criticality choices and preselects one before any search builds a request.
            GetCriticalityList();
        }

        public void RefreshComponentdetails(string categoryId, string componentId, string topSystemAreaId, string moduleId, SearchJobMapComponentRequest searchRequest = null)
        {
            _categoryId = categoryId;
            _componentId = componentId;
            _topSystemAreaId = topSystemAreaId;
            _moduleId = moduleId;
            _searchRequest = searchRequest;
            // A request passed in here is used as-is for every page of the list, so the name,
            // full-text and criticality properties are ignored for that list.
            SearchComponent();
        }

        private void GetCriticalityList()
        {
            // Lists every value of the Criticality enum in declaration order. If the enum has no
            // values, SelectedCriticality stays null and the request carries no IsCritical filter.
            Criticality = new SpecialisedObservableCollection<Criticality>(Enum.GetValues(typeof(Data.Enumerations.Criticality)).OfType<Criticality>().ToList());
            if (Criticality != null && Criticality.Any())
            {
                SelectedCriticality = Criticality.FirstOrDefault();
            }
        }

        private void SearchComponent()
        {
            Refresh();
        }

        private void Clear()
        {
            ComponentName = null;
            IsSearchAllText = false;
            // Picks All explicitly, rather than the first list entry that the constructor selects.
            SelectedCriticality = Data.Enumerations.Criticality.All;
        }

        protected override async Task<ScrollResult<List<Framework.Common.Module.ViewModelBase.SearchJobMapComponentResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Apart from this first-load skip, an empty vessel id or a missing result also ends in
            // the empty page below.
            if (!_isFirstTimeLoad)
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    // The busy count is raised here and lowered in finally, so it stays balanced
                    // when the call throws or is cancelled.
                    AddIsBusy();
                    DataServices.Shared.PagedResponse<List<SearchJobMapComponentResponse>> result = null;
                    if (_searchRequest == null)
                    {
                        _searchRequest = new SearchJobMapComponentRequest
                        {
                            VesselId = _vesselId,
                            IsFullTextSearch = IsSearchAllText,
                            ComponentName = ComponentName,
                            ComponentId = _componentId,
                            SyatemAreaId = _categoryId,
                            OnlyWithClassCode = -1,
                            TopSystemAreaId = _topSystemAreaId,
                            IsAssigned = -1,
                            ModuleId = _moduleId,
                            ShowMarketPlaceIcon = _showMarketPlaceIcon
                        };

                        // IsCritical is set only when a criticality is selected. Its value is the
                        // enum's key from EnumsHelper converted to a 16-bit integer, so a key that
                        // doesn't convert makes this line throw.
                        if (SelectedCriticality.HasValue)
                        {
                            _searchRequest.IsCritical = Convert.ToInt16(EnumsHelper.GetKeyValue<Criticality>(SelectedCriticality.Value));
                        }
                    }

                    try
                    {
                        // Each page combines the base paging request with the same search request.
                        // A cancellation is swallowed and leaves result null, which yields an
                        // empty page. Any other exception still lowers the busy count and then
                        // propagates.
                        result = await VMService.DataService.VesselServiceCoreAPI.GetComponentsForJob(new Common.Model.Common.CorePagedRequest<SearchJobMapComponentRequest>(request, _searchRequest), token);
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
                        // Each response item is wrapped in a row view model that receives the
                        // navigation context.
                        List<Framework.Common.Module.ViewModelBase.SearchJobMapComponentResponseViewModel> data = result.Result.Select(x => new Framework.Common.Module.ViewModelBase.SearchJobMapComponentResponseViewModel(x, NavigationContext)).ToList();
                        if (_componentIds != null && _componentIds.Any())
                        {
                            // Components already in _componentIds stay in the list but are marked
                            // not selectable. Ids are matched by exact string comparison through
                            // List.Contains.
                            data.Where(y => _componentIds.Contains(y.ComponentId)).ToList().ForEach(x => x.IsComponentSelectable = false);
                        }
                        // The request is kept so later pages use the same filters. SearchCommand
                        // drops it so a new search is rebuilt from the filter properties.
                        return new ScrollResult<List<Framework.Common.Module.ViewModelBase.SearchJobMapComponentResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                    }
                }
            }
            // Every empty outcome passes here, and the reset means a first-load skip happens at
            // most once.
            _isFirstTimeLoad = false;
            return ScrollResult<List<Framework.Common.Module.ViewModelBase.SearchJobMapComponentResponseViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // Clearing before dropping the reference also empties the list for any other holder of
            // the same instance.
            if (_componentIds != null)
            {
                _componentIds.Clear();
                _componentIds = null;
            }

            if (_searchRequest != null)
            {
                _searchRequest = null;
            }

            if (Criticality != null)
            {
                // The criticality list is cleaned item by item, emptied, and cleaned itself before
                // the reference is dropped. The selection is nulled after it.
                Criticality.CleanupItems();
                Criticality.Clear();
                Criticality.Cleanup();
                Criticality = null;
            }

            if (SelectedCriticality != null) { SelectedCriticality = null; }
            if (_searchCommand != null) { _searchCommand = null; }
            if (_clearCommand != null) { _clearCommand = null; }
            // Base cleanup runs after this class releases its own state. If the commands nulled
            // above are accessed again, new ones are created lazily.
            base.Cleanup();
        }
    }
}
