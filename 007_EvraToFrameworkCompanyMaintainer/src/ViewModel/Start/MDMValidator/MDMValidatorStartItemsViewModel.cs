/*
 * Loads and shows a side list of companies waiting for MDM validation, on top of the paged
 * SideListViewModel base. Refresh first reloads the company-type and vetting-category lookups,
 * builds a side-list filter from them and then calls the base refresh. The base refresh calls
 * GetItems, which fetches the list and the requested and in-progress header counts using the
 * filter's category ids, company type ids and search text. Each fetched list is also copied into
 * _localItems, so text filtering in OnLocalFiltering can rebuild the visible list without another
 * service call. An entity-changed message carrying this view's navigation ID triggers a refresh,
 * and Cleanup releases the lookups, the filter and the messenger registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ModuleNavigation.CompanyMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.Framework.Resource;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator
{
    public class MDMValidatorStartItemsViewModel : SideListViewModel<MDMValidatorCompanyEntityWrapper>
    {
        #region fields

        /// <summary>
        /// Full copy of the last list the service returned, which local text filtering works from.
        /// It is created in Initialise and must exist before GetItems or OnLocalFiltering use it.
        /// </summary>
        private List<MDMValidatorCompanyEntityWrapper> _localItems;
        /// <summary>
        /// Lookups are loaded on every Refresh and passed to the side-list filter. Refresh only
        /// builds a new filter when both lists are non-empty.
        /// </summary>
        private List<Lookup> _companyTypeList;
        private List<Lookup> _categoryList;
        /// <summary>
        /// Created either in Refresh or, when still null, in GetItems. Its callbacks send
        /// server-side filtering to base.Refresh and text filtering to OnLocalFiltering.
        /// </summary>
        private MDMValidatorSideListFilter _sideListFilter;
        /// <summary>
        /// Header counts set by GetRequestAndInProgressCount after each list fetch.
        /// </summary>
        private int _requestCount;
        private int _inProgressCount;
        private RelayCommand _searchCommand;
        private RelayCommand _refreshCommand;

        #endregion

        #region properties

        public MDMValidatorSideListFilter SideListFilter
        {
            get { return _sideListFilter; }
            set { Set(() => SideListFilter, ref _sideListFilter, value); }
        }

        public int RequestCount
        {
            get { return _requestCount; }
            set { Set(() => RequestCount, ref _requestCount, value); }
        }

        public int InProgressCount
        {
            get { return _inProgressCount; }
            set { Set(() => InProgressCount, ref _inProgressCount, value); }
        }

        public RelayCommand SearchCommand
        {
            // Built lazily on first access and then reused.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(CompanySearch)); }
        }
        public RelayCommand RefreshCommand
        {
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPage)); }
        }

        #endregion

        #region constructor

        public MDMValidatorStartItemsViewModel(INavigationContext context) : base(context, "MDM Validator")
        {
            // Paired with the Unregister call in Cleanup.
            Messenger.Default.Register<EntityChangedMessage<string>>(this, OnActionChanged);
        }

        /// <summary>
        /// Design-time constructor: it does not register for messages.
        /// </summary>
        public MDMValidatorStartItemsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Company Validation")
        {
        }

        #endregion

        #region methods
        
        private void RefreshPage()
        {
            Refresh(Parameter);
        }

        private async Task GetCategory()
        {
            // The same list instance is emptied and reused rather than replaced.
            if (_categoryList != null && _categoryList.Any())
            {
                _categoryList.Clear();
            }
            if (_categoryList == null)
            {
                _categoryList = new List<Lookup>();
            }
            try
            {
                var items = await VMService.DataService.ShipsureMaintainerService.GetAllVettingCategory(false);
                // Results are added only when the service returned some. On cancellation the list
                // stays empty, so Refresh skips building the filter.
                if(items != null && items.Any()) _categoryList.AddRange(items);
            }
            catch (OperationCanceledException) { }
        }
        private async Task GetCompanyType()
        {
            if (_companyTypeList != null && _companyTypeList.Any())
            {
                _companyTypeList.Clear();
            }
            if (_companyTypeList == null)
            {
                _companyTypeList = new List<Lookup>();
            }
            try
            {
                // Cancellation leaves the list empty.
                _companyTypeList.AddRange(await VMService.DataService.ShipsureMaintainerService.GetAllCompanyTypeForVetting());
            }
            catch (OperationCanceledException) { }
        }

        private void CompanySearch()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationCompanySearch();
        }
        
        private void OnActionChanged(EntityChangedMessage<string> changed)
        {
            // Only messages whose entity equals this view's navigation ID cause a reload.
            if (changed.Entity == NavigationContext.ID)
            {
                Refresh(Parameter);
            }
        }

        private async Task GetRequestAndInProgressCount(VettingListFilterRequest filter)
        {
            try
            {
                var countResult = await VMService.DataService.ShipsureMaintainerService.GetMDMValidatorHeaderCount(filter);
                // A null count result sets both counters to 0.
                RequestCount = countResult?.VettingRequestedCount ?? 0;
                InProgressCount = countResult?.VettingInProgressCount ?? 0;
            }
            catch (OperationCanceledException) {}
        }

        private void OnLocalFiltering(CompanyMaintainerStartParameter parameter)
        {
            // Calls without a parameter or filter leave the list as it is.
            if (parameter != null && parameter.Filter != null)
            {
                // Rebuilding from the full copy each time means a new search text filters the
                // whole fetched list, not the previous result.
                Clear();
                var items = new List<MDMValidatorCompanyEntityWrapper>();
                items.AddRange(_localItems);               
                if (!string.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    // An item is kept when it has a non-blank name and request id and its name
                    // contains the text ignoring case, or when its request id contains the text
                    // exactly as typed. For example, "ship" matches the name "Shipco" but not the
                    // request id "SHIP-1".
                    items = items.Where(x => !string.IsNullOrWhiteSpace(x.Entity.CompanyName) && !string.IsNullOrWhiteSpace(x.Entity.VettingRequestId)     && 
                    x.Entity.CompanyName.ToLower().Contains(SideListFilter.SearchText.ToLower()) || (x.Entity.VettingRequestId?.Contains(SideListFilter.SearchText) ?? false)).ToList();
                }
                AddRange(items);
                // Selects the first remaining item, or null when none matched.
                SelectedItem = this.FirstOrDefault();
            }
        }

        #endregion

        #region overrides

        public override void Initialise()
        {
            // Starts each initialisation with an empty local copy.
            _localItems = new List<MDMValidatorCompanyEntityWrapper>();
        }

        public override async void Refresh(object parameter)
        {
            // Busy state is balanced by RemoveIsBusy in the finally block, even when a step is
            // cancelled.
            AddIsBusy();
            try
            {
                // Both lookups are loaded before the filter is built, because the filter receives
                // both lists.
                await GetCompanyType();
                await GetCategory();
                if (_categoryList != null && _categoryList.Any() && _companyTypeList != null && _companyTypeList.Any())
                {
                    var param = new CompanyMaintainerStartParameter();
                    // With no incoming parameter, the default filter selects every loaded category
                    // and no company type.
                    if (parameter == null)
                    {
                        param.Filter.CategoryIds = _categoryList?.Select(x => x.Identifier).ToList() ?? new List<string>();
                        param.Filter.CompanyTypeIds = new List<string>();
                    }
                    // Replaces any earlier filter on each refresh. Its refresh callback calls
                    // base.Refresh directly, so filter changes reload the list without reloading
                    // the lookups.
                    SideListFilter = new MDMValidatorSideListFilter(NavigationContext, param,
                        p => base.Refresh(p), OnLocalFiltering, _categoryList, _companyTypeList);
                }
                // Runs even when the lookups are empty; GetItems then creates a filter itself if
                // none exists.
                base.Refresh(parameter);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        protected override async Task<ScrollResult<List<MDMValidatorCompanyEntityWrapper>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            IsInitialLoad = false;
            var isParameterNotInitialised = parameter == null;
            var queryParameters = new CompanyMaintainerStartParameter();
            // The query takes its filter from CloneFilter instead of holding the caller's Filter
            // object.
            if (parameter != null && parameter is CompanyMaintainerStartParameter existingParam)
            {
                queryParameters.Filter = existingParam.CloneFilter();
            }
            if (isParameterNotInitialised)
            {
                // Only reached when no parameter was given and no filter exists yet. The lookup
                // lists passed here may be null or empty if Refresh has not loaded them.
                if (SideListFilter == null)
                {
                    SideListFilter = new MDMValidatorSideListFilter(NavigationContext, queryParameters,
                        p => base.Refresh(p), OnLocalFiltering, _categoryList, _companyTypeList);
                }
            }
            List<MDMValidatorSummary> response = null;
            try
            {
                VettingListFilterRequest filter = null;
                // The request is built from the side-list filter, not from queryParameters.
                // Without that filter nothing is fetched and an empty result is returned.
                if (SideListFilter != null && SideListFilter.Filter != null)
                    filter = new VettingListFilterRequest
                    {
                        CategoryIds = SideListFilter.Filter.Filter.CategoryIds,
                        CompanyTypeIds = SideListFilter.Filter.Filter.CompanyTypeIds,
                        SearchedText = SideListFilter.SearchText,
                    };

                if (filter != null)
                {
                    response = await VMService.DataService.ShipsureMaintainerService.GetListForMDMValidator(filter);
                    // Header counts use the same filter as the list, so they describe the same
                    // selection.
                    await GetRequestAndInProgressCount(filter);
                }
            }
            catch (OperationCanceledException) {}
            finally { RemoveIsBusy(); }
            
            // A null, empty or cancelled response returns an empty result and leaves _localItems
            // unchanged.
            if (response != null && response.Any())
            {
                var items = response.Select(x => new MDMValidatorCompanyEntityWrapper(x, NavigationContext)).ToList();
                SelectedItem = items.FirstOrDefault();
                // Search text is cleared after a successful server load, so local filtering starts
                // blank against the new list.
                SideListFilter.SearchText = string.Empty;
                _localItems.Clear();
                _localItems.AddRange(items);
                // Everything is returned as one result: with 25 rows the call is (items, 1, 25,
                // 25, 1).
                return new ScrollResult<List<MDMValidatorCompanyEntityWrapper>>(items, 1, response.Count, response.Count, 1);
            }
            return ScrollResult<List<MDMValidatorCompanyEntityWrapper>>.EmptyResult();
        }

        #endregion

        #region on cleanup
        public override void Cleanup()
        {
            // Lookups, filter and local copy are emptied and dropped so nothing is held after the
            // view closes.
            if (_categoryList != null)
            {
                _categoryList.Clear();
                _categoryList = null;
            }
            if (_companyTypeList != null)
            {
                _companyTypeList.Clear();
                _companyTypeList = null;
            }
            
            _sideListFilter?.Cleanup();
            _sideListFilter = null;

            if (_localItems != null)
            {
                _localItems.Clear();
                _localItems = null;
            }

            _searchCommand = null;
            _refreshCommand = null;

            // Unregistering stops later entity-changed messages from refreshing this view before
            // base cleanup runs.
            Messenger.Default.Unregister<EntityChangedMessage<string>>(this, OnActionChanged);
            base.Cleanup();
        }
        #endregion
    }
}
