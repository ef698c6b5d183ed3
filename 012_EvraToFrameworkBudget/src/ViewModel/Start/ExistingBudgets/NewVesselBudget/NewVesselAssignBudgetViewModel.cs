/*
 * Drives the wizard step where a budget option is picked for a new vessel. It loads client and
 * vessel-type lookups and lets the user filter budget options by bid request number, client,
 * vessel type, sub-type, year and won/approved status. OnSelected sets up state once, then
 * GetDropdownData loads clients and vessel types in parallel. Selecting vessel types fetches their
 * sub-types, and the first sub-type load runs the initial Search. The paged result list reports
 * its selection back, and that selection is written into the shared wizard data, which GoNext uses
 * to decide whether a refresh is needed.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets.NewVesselBudget
{
    /// <summary>
    /// SharedData is the wizard-wide object shared with other steps. This step reads SelectedYear,
    /// VesTypeGroupId and VesselTypeId from it, and writes BidId, BudId, SelectedBudgetOption,
    /// PreviousBudId and AllowRefresh.
    /// </summary>
    public class NewVesselAssignBudgetViewModel : EvraTo.Framework.Common.Module.Patterns.Wizard.WizardStepViewModel<BudgetVesselDetailViewModel>
    {
        /// <summary>
        /// Gates one-time work. OnSelected only initializes while this is false, and
        /// GetVesselSubTypesList runs the automatic Search and then sets it true. Clear sets it
        /// false again.
        /// </summary>
        private bool _isLoaded;

        /// <summary>
        /// Cache of detail view models already fetched, searched by BidRequestId in
        /// ShowVesselDetails so that revisiting a bid request skips the service call. It is created
        /// in OnSelected, and ShowVesselDetails adds to it, so it has to exist before that command
        /// runs.
        /// </summary>
        private List<BidRequestAdditionalDetailViewModel> bidRequestDetailsBackupList;
        #region Properties

        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _vesselTypes;

        public SpecialisedObservableCollection<BudgetDetailLookupExtension> VesselTypes
        {
            get { return _vesselTypes; }
            set { Set(() => VesselTypes, ref _vesselTypes, value); }
        }

        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _vesselSubTypes;

        public SpecialisedObservableCollection<BudgetDetailLookupExtension> VesselSubTypes
        {
            get { return _vesselSubTypes; }
            set { Set(() => VesselSubTypes, ref _vesselSubTypes, value); }
        }

        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _clientList;

        public SpecialisedObservableCollection<BudgetDetailLookupExtension> ClientList
        {
            get { return _clientList; }
            set { Set(() => ClientList, ref _clientList, value); }
        }

        private string _bidRequestNumber;
        public string BidRequestNumber
        {
            get { return _bidRequestNumber; }
            set { Set(() => BidRequestNumber, ref _bidRequestNumber, value); }
        }

        /// <summary>
        /// Only the year part of this date is sent to the search; see Search.
        /// </summary>
        private DateTime? _builtYear;

        public DateTime? BuiltYear
        {
            get { return _builtYear; }
            set
            {
                Set(() => BuiltYear, ref _builtYear, value);
            }
        }

        /// <summary>
        /// Paged search results; its selection callback is BudgetDetailsListOnSelectedItemChanged,
        /// passed in OnSelected.
        /// </summary>
        private BudgetOptionDetailPagedCollectionViewModel _budgetOptionDetailsList;

        public BudgetOptionDetailPagedCollectionViewModel BudgetOptionDetailsList
        {
            get { return _budgetOptionDetailsList; }
            set { Set(() => BudgetOptionDetailsList, ref _budgetOptionDetailsList, value); }
        }

        /// <summary>
        /// A single request instance created in OnSelected and reused across searches; both the
        /// filter property and Search write into it.
        /// </summary>
        private BudgetOptionSearchRequest _budgetOptionSearchRequest;

        public BudgetOptionSearchRequest BudgetOptionSearchRequest
        {
            get { return _budgetOptionSearchRequest; }
            set { Set(() => BudgetOptionSearchRequest, ref _budgetOptionSearchRequest, value); }
        }

        private List<Lookup> _showBudgetOptionFiltersList;

        public List<Lookup> ShowBudgetOptionFiltersList
        {
            get { return _showBudgetOptionFiltersList; }
            set { Set(() => ShowBudgetOptionFiltersList, ref _showBudgetOptionFiltersList, value); }
        }

        private Lookup _selectedBudgetOptionFilter;

        public Lookup SelectedBudgetOptionFilter
        {
            get { return _selectedBudgetOptionFilter; }
            set
            {
                // Set returns true only when the value actually changed, so reassigning the same
                // filter leaves the request untouched.
                if (Set(() => SelectedBudgetOptionFilter, ref _selectedBudgetOptionFilter, value))
                {
                    if (SelectedBudgetOptionFilter != null)
                    {
                        // Every non-null filter resets the status list to Enquiry alone. OnlyWon
                        // then requires a won bid, AllApproved drops the won condition by setting
                        // IsBidWon to null, and any other filter keeps whatever IsBidWon already
                        // held.
                        BudgetOptionSearchRequest.BudgetOptionStatus = new List<BudgetOptionStatus>() { BudgetOptionStatus.Enquiry };

                        if (Equals(SelectedBudgetOptionFilter.Identifier, EnumsHelper.GetKeyValue(Enumerations.BudgetOptionsFilters.OnlyWon)))
                        {
                            BudgetOptionSearchRequest.IsBidWon = true;
                        }
                        else if (Equals(SelectedBudgetOptionFilter.Identifier, EnumsHelper.GetKeyValue(Enumerations.BudgetOptionsFilters.AllApproved)))
                        {
                            BudgetOptionSearchRequest.IsBidWon = null;
                        }
                    }
                }
            }
        }

        private BidRequestAdditionalDetailViewModel _bidRequestAdditionalDetails;

        public BidRequestAdditionalDetailViewModel BidRequestAdditionalDetails
        {
            get { return _bidRequestAdditionalDetails; }
            set { Set(() => BidRequestAdditionalDetails, ref _bidRequestAdditionalDetails, value); }
        }

        #endregion

        #region Builders	

        /// <summary>
        /// The title passed to the base is fixed; the callback, shared data and index are handed to
        /// the base wizard step unchanged.
        /// </summary>
        public NewVesselAssignBudgetViewModel(INavigationContext context, Action raiseCommandChangesAction, BudgetVesselDetailViewModel sharedData, int index)
            : base(context, "Assign Budget", raiseCommandChangesAction, sharedData, index)
        {
        }

        /// <summary>
        /// Passes a design-time navigation context, a null callback, null shared data and index 1
        /// to the base.
        /// </summary>
        public NewVesselAssignBudgetViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Assign Budget", null, null, 1)
        {
        }

        #endregion
        #region  Commands
        private RelayCommand _searchCommand;

        public RelayCommand SearchCommand
        {
            // Commands are created lazily on first access; Cleanup nulls the backing fields, so a
            // later access builds a fresh command.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }

        private RelayCommand _clearCommand;

        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); }
        }

        private RelayCommand<BudgetOptionDetailViewModel> _openBudgetOptionDetailCommand;

        public RelayCommand<BudgetOptionDetailViewModel> OpenBudgetOptionDetailCommand
        {
            get { return _openBudgetOptionDetailCommand ?? (_openBudgetOptionDetailCommand = new RelayCommand<BudgetOptionDetailViewModel>(OpenBudgetOptionDetail)); }
        }
        private RelayCommand<string> _showVesselDetailsCommand;

        public RelayCommand<string> ShowVesselDetailsCommand
        {
            get { return _showVesselDetailsCommand ?? (_showVesselDetailsCommand = new RelayCommand<string>(ShowVesselDetails)); }
            set { _showVesselDetailsCommand = value; }
        }

        /// <summary>
        /// Restores the filter defaults: no bid number, the wizard's selected year, the OnlyWon
        /// filter, no clients, and only the default vessel type from SharedData. It does not search
        /// itself; resetting _isLoaded lets the next completed GetVesselSubTypesList call Search
        /// again.
        /// </summary>
        void Clear()
        {
            _isLoaded = false;
            BidRequestNumber = null;
            BuiltYear = SharedData.SelectedYear;
            if (ShowBudgetOptionFiltersList != null && ShowBudgetOptionFiltersList.Any())
            {
                // Setting OnlyWon through the property also rewrites the request's status and
                // IsBidWon, but only when it differs from the current filter.
                SelectedBudgetOptionFilter = ShowBudgetOptionFiltersList.Where(x => x != null && string.Equals(x.Identifier, EnumsHelper.GetKeyValue(Enumerations.BudgetOptionsFilters.OnlyWon))).FirstOrDefault();
            }
            if (ClientList != null)
            {

                // ToList evaluates the Where query fully before any item is deselected.
                ClientList.Where(x => x.IsSelected).ToList().ForEach(x => x.IsSelected = false);
            }
            if (VesselTypes != null)
            {

                VesselTypes.Where(x => x.IsSelected).ToList().ForEach(x => x.IsSelected = false);
                // Deselecting everything and then calling SetDefaultVesselType leaves only the
                // SharedData.VesTypeGroupId type selected, or nothing if that id is blank.
                SetDefaultVesselType();
            }
        }

        /// <summary>
        /// Copies the on-screen filters into the shared request and reloads the paged list. A
        /// missing collection sends null. Sub-types also send null when the collection is empty,
        /// while an existing collection with no selections sends an empty list. For example,
        /// BuiltYear 2015-06-01 gives Years = ["2015"], and no BuiltYear gives null.
        /// </summary>
        void Search()
        {
            BudgetOptionSearchRequest.BidRequestNumber = BidRequestNumber;
            BudgetOptionSearchRequest.ClientIds = ClientList != null ? ClientList.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList() : null;
            BudgetOptionSearchRequest.VesselIds = VesselTypes != null ? VesselTypes.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList() : null;
            BudgetOptionSearchRequest.SubVesselIds = VesselSubTypes != null && VesselSubTypes.Any() ? VesselSubTypes.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList() : null;
            BudgetOptionSearchRequest.Years = BuiltYear.HasValue ? new List<string>() { BuiltYear.GetValueOrDefault().Year.ToString() } : null;
            // The same request instance is assigned on every search, so changes made by
            // SelectedBudgetOptionFilter to it are seen by the list as well.
            BudgetOptionDetailsList.BudgetOptionSearchRequest = BudgetOptionSearchRequest;
            BudgetOptionDetailsList.Refresh();
        }

        /// <summary>
        /// Navigates to the budget option's detail view only when the item and its BudgetOptionId
        /// are present; otherwise nothing happens.
        /// </summary>
        private void OpenBudgetOptionDetail(BudgetOptionDetailViewModel obj)
        {
            var budgetOptionDetailWrapperViewModel = new BudgetOptionDetailWrapperViewModel(NavigationContext);
            if (obj != null && !string.IsNullOrWhiteSpace(obj.BudgetOptionId))
            {
                VMService.ModuleNavigationService.Budget.NavigateBudgetOptionDetail(obj.BudgetOptionId);
            }
        }

        /// <summary>
        /// Shows additional details for a bid request. It reuses a cached view model when one with
        /// the same BidRequestId exists, and otherwise fetches the details from the accounts
        /// service.
        /// </summary>
        private async void ShowVesselDetails(string bidRequestId)
        {
            if (BidRequestAdditionalDetails != null)
            {
                // The currently shown details are cleaned up before switching, whether the
                // replacement comes from the cache or from the service.
                BidRequestAdditionalDetails.Cleanup();
            }
            BidRequestAdditionalDetail resultBidRequestAdditionalDetails = null;
            BidRequestAdditionalDetailViewModel existingRecord = null;
            if (bidRequestDetailsBackupList != null)
            {
                existingRecord = bidRequestDetailsBackupList.FirstOrDefault(x => string.Equals(x.BidRequestId, bidRequestId));
            }
            if (existingRecord == null)
            {
                if (BidRequestAdditionalDetails != null)
                {
                    // The busy indicator is raised on the current details view model for the
                    // duration of the fetch and removed in finally, even if the call is cancelled.
                    BidRequestAdditionalDetails.AddIsBusy();
                }
                try
                {
                    // A cancelled request is swallowed and leaves the result null, so the current
                    // details stay assigned.
                    resultBidRequestAdditionalDetails = await VMService.DataService.AccountsServiceCoreAPI.GetBidRequestAdditionalDetail(bidRequestId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    if (BidRequestAdditionalDetails != null)
                    {
                        BidRequestAdditionalDetails.RemoveIsBusy();
                    }
                }

                if (resultBidRequestAdditionalDetails != null)
                {
                    BidRequestAdditionalDetails = new BidRequestAdditionalDetailViewModel(resultBidRequestAdditionalDetails, NavigationContext);
                    // Caching the new view model means later requests for this bid id skip the
                    // service.
                    bidRequestDetailsBackupList.Add(BidRequestAdditionalDetails);
                }
            }
            else
            {
                BidRequestAdditionalDetails = existingRecord;
            }
        }
        #endregion
        /// <summary>
        /// Builds one Lookup per BudgetOptionsFilters value, keyed by the enum's key value and
        /// labelled with its description. OnSelected and Clear find OnlyWon in this list by that
        /// key.
        /// </summary>
        private void GetBudgetOptionFilters()
        {
            ShowBudgetOptionFiltersList = new List<Lookup>();
            foreach (var item in EnumsHelper.GetValues<Enumerations.BudgetOptionsFilters>())
            {
                ShowBudgetOptionFiltersList.Add(new Lookup
                {
                    Identifier = EnumsHelper.GetKeyValue(item),
                    Description = EnumsHelper.GetDescription(item)
                });
            }
        }

        /// <summary>
        /// Loads client lookups; a cancelled or empty result leaves ClientList as it was. Each item
        /// is copied into a fresh Lookup and wired to OnClientChange so the collection's selected
        /// count stays current.
        /// </summary>
        private async Task GetClients(System.Threading.CancellationToken cancelToken)
        {
            List<Lookup> clientList = null;

            try
            {
                clientList = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetClient(cancelToken);
            }
            catch (OperationCanceledException)

            {

            }

            if (clientList != null && clientList.Any())
            {
                ClientList = new SpecialisedObservableCollection<BudgetDetailLookupExtension>(clientList.Select(item => new BudgetDetailLookupExtension()
                {
                    Entity = new Lookup { Identifier = item.Identifier, Description = item.Description, LongDescription = item.LongDescription },
                    ApplySelectionChanged = OnClientChange
                }));
            }
        }
        /// <summary>
        /// Recounts all selected clients rather than adjusting by one, so the count is right
        /// whichever item changed.
        /// </summary>
        private void OnClientChange(BudgetDetailLookupExtension budgetDetailLookupExtension)
        {
            if (ClientList != null)
            {
                ClientList.SelectedItemCount = ClientList.Where(x => x.IsSelected).Count();
            }
        }

        /// <summary>
        /// Same pattern as GetClients for vessel type groups, except that items report to
        /// OnVesselPropertyChange and the SharedData default group is preselected once the list is
        /// loaded.
        /// </summary>
        private async Task GetVesselTypes(System.Threading.CancellationToken cancelToken)
        {
            List<Lookup> vesselTypes = null;
            try
            {
                vesselTypes = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypeGroups(cancelToken);

            }
            catch (OperationCanceledException)

            {

            }

            if (vesselTypes != null && vesselTypes.Any())
            {
                VesselTypes = new SpecialisedObservableCollection<BudgetDetailLookupExtension>(vesselTypes.Select(item => new BudgetDetailLookupExtension()
                {
                    Entity = new Lookup { Identifier = item.Identifier, Description = item.Description, LongDescription = item.LongDescription },
                    ApplyVesselTypesChanged = OnVesselPropertyChange
                }));
                SetDefaultVesselType();
            }
        }

        /// <summary>
        /// Selects the vessel type whose identifier equals SharedData.VesTypeGroupId and makes it
        /// SelectedItem. All is given an assignment that yields true, so it visits and selects
        /// every match instead of stopping early. A blank group id leaves selections untouched.
        /// VesselTypes has to be non-null here.
        /// </summary>
        private void SetDefaultVesselType()
        {
            if (!string.IsNullOrWhiteSpace(SharedData.VesTypeGroupId))
            {
                VesselTypes.Where(x => x != null && x.Entity != null && SharedData != null && string.Equals(x.Entity.Identifier, SharedData.VesTypeGroupId)).All(y => y.IsSelected = true);
                VesselTypes.SelectedItem = VesselTypes.Where(x => x != null && x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.Identifier) && x.Entity.Identifier.Equals(SharedData.VesTypeGroupId)).FirstOrDefault();
            }
        }

        /// <summary>
        /// Recounts the selected types and reloads sub-types for all selected group ids, or empties
        /// VesselSubTypes when none remain. A selected item without an Entity contributes an empty
        /// id.
        /// </summary>
        private async void OnVesselPropertyChange()
        {
            if (VesselTypes != null)
            {
                VesselTypes.SelectedItemCount = VesselTypes.Where(x => x.IsSelected).Count();
                if (VesselTypes.SelectedItemCount > 0)
                {
                    await GetVesselSubTypesList(VesselTypes.Where(x => x.IsSelected).Select(x => x != null && x.Entity != null ? x.Entity.Identifier : "").ToList());
                }
                else
                {
                    VesselSubTypes = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();
                }
            }
        }

        /// <summary>
        /// Fetches sub-types for the given group ids under the current cancellation token, then
        /// preselects SharedData.VesselTypeId using the same All-with-assignment approach. A
        /// cancelled or empty fetch leaves VesselSubTypes unchanged but still reaches the _isLoaded
        /// check below.
        /// </summary>
        private async Task GetVesselSubTypesList(List<string> selectedSubVesselTypes)
        {
            List<Lookup> vesselSubTypes = null;
            try

            {
                vesselSubTypes = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypesByGroupIds(selectedSubVesselTypes, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)

            {

            }

            if (vesselSubTypes != null && vesselSubTypes.Any())
            {
                VesselSubTypes = new SpecialisedObservableCollection<BudgetDetailLookupExtension>(vesselSubTypes.Select(item => new BudgetDetailLookupExtension()
                {
                    Entity = new Lookup { Identifier = item.Identifier, Description = item.Description, LongDescription = item.LongDescription },
                    ApplyVesselTypesChanged = OnSubVesselPropertyChange
                }));
                if (!string.IsNullOrWhiteSpace(SharedData.VesselTypeId))
                {
                    VesselSubTypes.Where(x => x != null && x.Entity != null && SharedData != null && string.Equals(x.Entity.Identifier, SharedData.VesselTypeId)).All(y => y.IsSelected = true);
                    VesselSubTypes.SelectedItem = VesselSubTypes.Where(x => x != null && x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.Identifier) && x.Entity.Identifier.Equals(SharedData.VesselTypeId)).FirstOrDefault();
                }
            }
            // The first automatic search therefore runs with the default vessel type and sub-type
            // selections made just above; later sub-type loads do not search until Clear resets
            // the flag.
            if (!_isLoaded)
            {
                Search();
                _isLoaded = true;
            }
        }
        private void OnSubVesselPropertyChange()
        {
            if (VesselSubTypes != null)
            {
                VesselSubTypes.SelectedItemCount = VesselSubTypes.Where(x => x.IsSelected).Count();
            }
        }


        /// <summary>
        /// Raises the busy count, replaces the current cancellation token, and runs the client and
        /// vessel-type loads concurrently under the new token. The busy count is always lowered in
        /// finally.
        /// </summary>
        private async Task GetDropdownData()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                await Task.WhenAll(GetClients(cancelToken), GetVesselTypes(cancelToken));
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Callback of the paged list. Both ids must be non-blank for SharedData to take the
        /// selection; otherwise all three shared values are cleared. RaiseCommandChanges runs in
        /// both branches so the wizard's command-change callback fires either way.
        /// </summary>
        private void BudgetDetailsListOnSelectedItemChanged()
        {
            if (BudgetOptionDetailsList != null && BudgetOptionDetailsList.SelectedItem != null && !string.IsNullOrWhiteSpace(BudgetOptionDetailsList.SelectedItem.BidRequestId) && !string.IsNullOrWhiteSpace(BudgetOptionDetailsList.SelectedItem.BudgetOptionId))
            {
                SharedData.BidId = BudgetOptionDetailsList.SelectedItem.BidRequestId;
                SharedData.BudId = BudgetOptionDetailsList.SelectedItem.BudgetOptionId;
                SharedData.SelectedBudgetOption = BudgetOptionDetailsList.SelectedItem;
                RaiseCommandChanges();
            }
            else
            {
                SharedData.BidId = null;
                SharedData.BudId = null;
                SharedData.SelectedBudgetOption = null;
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Runs the one-time setup while _isLoaded is false. It seeds the year, creates the
        /// request, paged list, empty details and cache, builds the filters, awaits the lookups and
        /// then picks OnlyWon. The order matters because SelectedBudgetOptionFilter writes into
        /// BudgetOptionSearchRequest, which must already exist.
        /// </summary>
        protected async override void OnSelected()
        {
            if (!_isLoaded)
            {
                BuiltYear = SharedData.SelectedYear;
                BudgetOptionSearchRequest = new BudgetOptionSearchRequest();
                BudgetOptionDetailsList = new BudgetOptionDetailPagedCollectionViewModel(NavigationContext, BudgetDetailsListOnSelectedItemChanged);
                BidRequestAdditionalDetails = new BidRequestAdditionalDetailViewModel();
                bidRequestDetailsBackupList = new List<BidRequestAdditionalDetailViewModel>();
                GetBudgetOptionFilters();
                await GetDropdownData();
                if (ShowBudgetOptionFiltersList != null && ShowBudgetOptionFiltersList.Any())
                {
                    SelectedBudgetOptionFilter = ShowBudgetOptionFiltersList.Where(x => x != null && string.Equals(x.Identifier, EnumsHelper.GetKeyValue(Enumerations.BudgetOptionsFilters.OnlyWon))).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// AllowRefresh is computed only when both the current and the previous budget ids are set.
        /// For example, previous "B1" and current "B2" give true, while both "B1" give false; in
        /// every other case it keeps its value. The comparison has to happen before PreviousBudId
        /// is overwritten with the list's current selection.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.BudId) && !string.IsNullOrWhiteSpace(SharedData.PreviousBudId))
            {
                SharedData.AllowRefresh = !SharedData.BudId.Equals(SharedData.PreviousBudId);
            }

            if (BudgetOptionDetailsList != null && BudgetOptionDetailsList.SelectedItem != null && !string.IsNullOrWhiteSpace(BudgetOptionDetailsList.SelectedItem.BudgetOptionId))
            {
                SharedData.PreviousBudId = BudgetOptionDetailsList.SelectedItem.BudgetOptionId;
            }
            base.GoNext();
        }
        /// <summary>
        /// Drops the lazily created commands and releases the child collections, the details view
        /// model and the cache before the base cleanup. Each member is null-checked, so this works
        /// whether or not OnSelected ran.
        /// </summary>
        public override void Cleanup()
        {
            _searchCommand = null;
            _clearCommand = null;
            _openBudgetOptionDetailCommand = null;
            if (VesselTypes != null)
            {
                VesselTypes.Cleanup();
                VesselTypes = null;
            }
            if (VesselSubTypes != null)
            {
                VesselSubTypes.Cleanup();
                VesselSubTypes = null;
            }
            if (ClientList != null)
            {
                ClientList.Cleanup();
                ClientList = null;
            }
            if (BudgetOptionDetailsList != null)
            {
                BudgetOptionDetailsList.Cleanup();
                BudgetOptionDetailsList = null;
            }
            if (BudgetOptionSearchRequest != null)
            {
                BudgetOptionSearchRequest = null;
            }
            if (ShowBudgetOptionFiltersList != null)
            {
                ShowBudgetOptionFiltersList.Clear();
                ShowBudgetOptionFiltersList = null;
            }
            if (SelectedBudgetOptionFilter != null)
            {
                SelectedBudgetOptionFilter = null;
            }
            if (BidRequestAdditionalDetails != null)
            {
                BidRequestAdditionalDetails.Cleanup();
                BidRequestAdditionalDetails = null;
            }
            if (bidRequestDetailsBackupList != null)
            {
                bidRequestDetailsBackupList.Clear();
                bidRequestDetailsBackupList = null;
            }
            _showVesselDetailsCommand = null;
            base.Cleanup();
        }
    }
}
