/*
 * Backs the vessel-details tab of a bid request. It loads four lookup lists: vessel groups,
 * trading areas, vessel sub types and countries. It restores the selections from ids held on the
 * parent Parameter and writes each new user choice back onto that Parameter. Initialise registers
 * the field rules, builds an owner-company lookup that fills the client name, and creates the
 * editable vessel collection. Refresh loads the lists in parallel, restores the selections and
 * appends the saved vessels. Validate copies the tab's state into Parameter, then checks both the
 * fields and every vessel.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses.BidRequestMainTypes;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.AddEditBidRequest
{
    public class AddEditBidRequestVesselDetailViewModel : TabItemViewModel<BidRequestMainViewModel>

    {
        private string _clientName;
        private BidRequestVesselEditableCollection _budgetBidRequestVesselList;
        private CompanyLookupControlViewModel _companyLookup;
        private List<Lookup> _vesselTypes;
        private List<Lookup> _vesselTypeGroups;
        private List<Lookup> _tradingAreaList;
        private Lookup _selectedVesselGroup;
        private Lookup _selectedTradingArea;
        private Lookup _selectedVesselType;
        private List<Lookup> _countryList;
        private Lookup _selectedCountry;
        /// <summary>
        /// Set to true only at the end of Refresh, and nothing here resets it, so it stays true on
        /// later refreshes. Until then, a change to SelectedVesselGroup neither updates Parameter
        /// nor reloads the sub types.
        /// </summary>
        public bool IsInitialised { get; private set; }
        public string ClientName
        {
            get { return _clientName; }
            set
            {
                Set(() => ClientName, ref _clientName, value);
            }
        }
        public BidRequestVesselEditableCollection BudgetBidRequestVesselList
        {
            get => _budgetBidRequestVesselList;
            set
            {
                Set(() => BudgetBidRequestVesselList, ref _budgetBidRequestVesselList, value);
            }
        }
        public CompanyLookupControlViewModel CompanyLookup
        {
            get => _companyLookup;

            set
            {
                Set(() => CompanyLookup, ref _companyLookup, value);
            }
        }
        public List<Lookup> VesselTypes
        {
            get { return _vesselTypes; }
            set
            {
                Set(() => VesselTypes, ref _vesselTypes, value);
            }
        }

        public List<Lookup> VesselTypeGroups
        {
            get { return _vesselTypeGroups; }
            set
            {
                Set(() => VesselTypeGroups, ref _vesselTypeGroups, value);
            }
        }

        public List<Lookup> TradingAreaList
        {
            get { return _tradingAreaList; }
            set
            {
                Set(() => TradingAreaList, ref _tradingAreaList, value);
            }
        }

        public Lookup SelectedVesselGroup
        {
            get { return _selectedVesselGroup; }
            set
            {
                // The inner block runs only when Set returns true. A group change after the first
                // Refresh writes the group id to Parameter and reloads the sub types for that
                // group.
                if (Set(() => SelectedVesselGroup, ref _selectedVesselGroup, value))
                {
                    if (Parameter != null && IsInitialised)
                    {
                        Parameter.VesselGroupTypeId = value?.Identifier;
                        // The returned task is not awaited, so the setter returns before the new
                        // sub-type list arrives. The reload then tries to keep the previous sub
                        // type. For example, if sub type T1 is absent from the new group,
                        // SelectedVesselType becomes null and VesselTypeId is cleared.
                        SetVesselTypeListAsync(GetCurrentCancellationToken());
                    }
                }
            }
        }
        public Lookup SelectedTradingArea
        {
            get { return _selectedTradingArea; }
            set
            {
                if (Set(() => SelectedTradingArea, ref _selectedTradingArea, value))
                {
                    // Unlike the group setter, this one does not check IsInitialised. The restore
                    // inside Refresh therefore also writes BtaId, including the fallback area that
                    // Refresh may pick.
                    if (Parameter != null)
                    {
                        Parameter.BtaId = value?.Identifier;
                    }
                }
            }
        }

        public Lookup SelectedVesselType
        {
            get { return _selectedVesselType; }
            set
            {
                if (Set(() => SelectedVesselType, ref _selectedVesselType, value))
                {
                    if (Parameter != null)
                    {
                        Parameter.VesselTypeId = value?.Identifier;
                    }
                }

            }
        }

        public List<Lookup> CountryList
        {
            get { return _countryList; }
            set
            {
                Set(() => CountryList, ref _countryList, value);
            }
        }

        public Lookup SelectedCountry
        {
            get { return _selectedCountry; }
            set
            {
                if (Set(() => SelectedCountry, ref _selectedCountry, value))
                {
                    if (Parameter != null)
                    {
                        // Stores both the country id and the whole Lookup, so Parameter keeps the
                        // chosen flag entry as well as its identifier.
                        Parameter.CntId = value?.Identifier;
                        Parameter.SelectedVesselFlag = value;
                    }
                }
            }
        }
        /// <summary>
        /// Parameterless constructor that runs against a design-time navigation context. The
        /// runtime constructor below takes the real context.
        /// </summary>
        public AddEditBidRequestVesselDetailViewModel()
        : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "VESSEL DETAILS", false)
        {
        }
        public AddEditBidRequestVesselDetailViewModel(INavigationContext context)
            : base(context, "VESSEL DETAILS", true, false)
        {

        }

        /// <summary>
        /// Called by the company lookup when its selection changes. A null selection, or a null
        /// entity, is ignored, so the previous client stays in place. The name is copied to
        /// ClientName so that the client rule sees it.
        /// </summary>
        private void OnCompanyLookupSelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            if (Parameter != null && selectedItem != null && selectedItem.Entity != null)
            {
                Parameter.ClientName = selectedItem.Entity.CompanyName;
                Parameter.CmpId = selectedItem.Entity.CompanyId;
                ClientName = Parameter.ClientName;
            }
        }
        /// <summary>
        /// Assigned to the lookup's search-text callback in Initialise. Typing in the search box
        /// changes nothing on this view model.
        /// </summary>
        private void SearchTextChanged(string text)
        {

        }

        public async Task SetVesselTypeGroupsAsync(CancellationToken token)
        {
            // The old list is cleared and nulled before loading, so bound controls show nothing
            // while the call is in flight. If the call is cancelled, the list stays null.
            if (VesselTypeGroups != null)
            {
                VesselTypeGroups.Clear();
                VesselTypeGroups = null;
            }
            // Every AddIsBusy is matched by RemoveIsBusy in the finally block, so the busy count
            // is balanced even when the load is cancelled.
            AddIsBusy();
            try
            {
                VesselTypeGroups = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypeGroups(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        public async Task SetTradingAreaAsync(CancellationToken token)
        {
            if (TradingAreaList != null)
            {
                TradingAreaList.Clear();
                TradingAreaList = null;
            }
            AddIsBusy();
            try
            {
                // Passes the current BtaId, which Refresh has not yet restored when this runs.
                TradingAreaList = await VMService.DataService.AccountsServiceCoreAPI.GetTradingArea(true, Parameter?.BtaId, token);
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
        /// Runs during Refresh, concurrently with the other loads, and again on each group change.
        /// It fetches nothing when Parameter or VesselGroupTypeId is null, leaving VesselTypes
        /// null.
        /// </summary>
        private async Task SetVesselTypeListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (VesselTypes != null)
                {
                    VesselTypes.Clear();
                    VesselTypes = null;
                }
                if (Parameter != null && Parameter.VesselGroupTypeId != null)
                {
                    List<string> vesselTypes = new List<string>();
                    vesselTypes.Add(Parameter.VesselGroupTypeId);
                    // The previous sub-type id is captured before the list is replaced, so it can
                    // be looked up again in the new list.
                    var prevVesseltypeId = Parameter.VesselTypeId;
                    // The service takes a list of group ids; here it holds exactly one. The fetch
                    // uses GetCurrentCancellationToken() rather than the token parameter.
                    VesselTypes = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypesByGroupIds(vesselTypes, GetCurrentCancellationToken());
                    // Runs only if there was a previous sub type. When that id is not in the new
                    // list, FirstOrDefault yields null, which clears the selection and
                    // VesselTypeId.
                    if (VesselTypes != null && VesselTypes.Any() && Parameter != null && !string.IsNullOrWhiteSpace(prevVesseltypeId))
                        SelectedVesselType = VesselTypes.FirstOrDefault(x => x.Identifier == prevVesseltypeId);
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

        public async Task SetCountriesListAsync(CancellationToken token)
        {
            if (CountryList != null)
            {
                CountryList.Clear();
                CountryList = null;
            }

            AddIsBusy();

            try
            {
                CountryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, "", false, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #region Validation

        /// <summary>
        /// Registers one rule per required field. A rule returns a message when its field is empty,
        /// and an empty string or null otherwise. The group field is reported as "Vessel Type" and
        /// the sub type as "Vessel Sub Type".
        /// </summary>
        private void AddPropertyValidation()
        {
            AddPropertyValidation(() => SelectedVesselGroup, () =>
            {
                if (SelectedVesselGroup == null)
                {
                    return "Vessel Type cannot be blank.";
                }
                return string.Empty;
            });
            AddPropertyValidation(() => SelectedVesselType, () =>
            {
                if (SelectedVesselType == null)
                {
                    return "Vessel Sub Type cannot be blank.";
                }
                return string.Empty;
            });
            AddPropertyValidation(() => SelectedTradingArea, () =>
            {
                if (SelectedTradingArea == null)
                {
                    return "Trading Area cannot be blank.";
                }
                return string.Empty;
            });
            AddPropertyValidation(() => SelectedCountry, () =>
            {
                if (SelectedCountry == null)
                {
                    return "Vessel flag cannot be blank.";
                }
                return string.Empty;
            });
            AddPropertyValidation(() => ClientName, () =>
             {
                 if (string.IsNullOrWhiteSpace(ClientName))
                 {
                     return "Client cannot be blank.";
                 }
                 return null;
             });

            AddPropertyValidation(() => BudgetBidRequestVesselList, () =>
             {
                 // Fails both when the collection is missing and when it has no items.
                 if (BudgetBidRequestVesselList == null || !BudgetBidRequestVesselList.Any())
                 {
                     return "Atleast one record needed for vessels";
                 }
                 return null;
             });
        }

        /// <summary>
        /// Raises a change for the collection property whenever items are added or removed.
        /// Bindings and the rule above then react to edits of the contents, not only to
        /// reassignment of the property.
        /// </summary>
        private void BudgetBidRequestVesselList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaisePropertyChanged(() => BudgetBidRequestVesselList);
        }

        #endregion

        public override void Initialise()
        {
            AddPropertyValidation();
            // A lookup built by an earlier Initialise call is cleaned up before it is replaced.
            if (CompanyLookup != null)
            {
                CompanyLookup.Cleanup();
                CompanyLookup = null;
            }


            // Limits the company search to owner companies, showing currency and hiding credit.
            CompanyLookupParameters lookupParameters = new CompanyLookupParameters
            {
                CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Owner },
                ShowCurrency = true,
                ShowCredit = false
            };
            CompanyLookup = new CompanyLookupControlViewModel(this.NavigationContext, lookupParameters, OnCompanyLookupSelectedItemChanged);
            CompanyLookup.OnCurrentSearchTextChanged = SearchTextChanged;
            // Starts an empty vessel collection and subscribes to it, so the "at least one record"
            // rule can react to its contents.
            BudgetBidRequestVesselList = new BidRequestVesselEditableCollection(NavigationContext, null);
            BudgetBidRequestVesselList.CollectionChanged += BudgetBidRequestVesselList_CollectionChanged;
        }
        /// <summary>
        /// An async void override, so callers cannot await it. All four loads share one
        /// cancellation token and run together, then the selections are restored.
        /// </summary>
        public override async void Refresh(BidRequestMainViewModel parameter)
        {
            var token = GetCurrentCancellationToken();
            await Task.WhenAll(new Task[] {
                SetVesselTypeGroupsAsync(token),
                SetTradingAreaAsync(token),
                SetVesselTypeListAsync(token),
                SetCountriesListAsync(token)
            });

            if (Parameter != null)
            {
                // Uses the trading area whose id equals BtaId. If BtaId is blank or not in the
                // list, the first area is chosen instead. For example, a BtaId of "X" that is
                // absent from the list selects the first entry, and the setter then stores that
                // entry's id as BtaId.
                if (TradingAreaList != null)
                    SelectedTradingArea =
                        !(string.IsNullOrWhiteSpace(Parameter.BtaId) || !TradingAreaList.Any(x => object.Equals(x.Identifier, Parameter.BtaId))) ? TradingAreaList.FirstOrDefault(x => object.Equals(x.Identifier, Parameter.BtaId)) : TradingAreaList.FirstOrDefault();
                // Unlike trading area, the other three selections have no fallback: an unmatched
                // id leaves the selection null. On the first Refresh, IsInitialised is still
                // false, so restoring the group does not start a second sub-type load.
                if (VesselTypeGroups != null)

                    SelectedVesselGroup = VesselTypeGroups.FirstOrDefault(x => x.Identifier == Parameter.VesselGroupTypeId);
                if (VesselTypes != null)

                    SelectedVesselType = VesselTypes.FirstOrDefault(x => x.Identifier == Parameter.VesselTypeId);
                if (CountryList != null)

                    SelectedCountry = CountryList.FirstOrDefault(x => x.Identifier == Parameter.CntId);
                ClientName = Parameter.ClientName;
                // Only runs when the entity already holds vessels. It creates the collection if
                // Cleanup or a missing Initialise left it null.
                if (Parameter.Entity != null && Parameter.Entity.BudgetBidRequestVessels != null && Parameter.Entity.BudgetBidRequestVessels.Any())
                {
                    if (BudgetBidRequestVesselList == null)
                    {
                        BudgetBidRequestVesselList = new BidRequestVesselEditableCollection(NavigationContext, null);
                        BudgetBidRequestVesselList.CollectionChanged += BudgetBidRequestVesselList_CollectionChanged;
                    }
                    // AddRange appends to whatever the collection already holds; nothing in
                    // Refresh clears it first. Each stored vessel is wrapped in its own view
                    // model.
                    BudgetBidRequestVesselList.AddRange(Parameter.Entity.BudgetBidRequestVessels.Select(x => new BudgetBidRequestVesselViewModel(x, NavigationContext)));
                }
            }
            // Set only after every restore above, so later group changes reload the sub types.
            IsInitialised = true;
        }
        public override bool Validate()
        {
            // Starts from false, so a null Parameter always reports the tab as invalid.
            IsTabValid = false;
            if (Parameter != null)
            {
                // Writes state back before any check. BuiltYear is taken from the selected
                // built-year entry, and the entity's vessel list is rebuilt from the current
                // items, or left empty if there is no collection. Parameter.Entity must be set.
                Parameter.BuiltYear = Parameter.SelectedBuiltYear?.Year;
                Parameter.Entity.BudgetBidRequestVessels = BudgetBidRequestVesselList?.Select(x => x.Entity).ToList() ?? new List<BudgetBidRequestVessel>();
                if (BudgetBidRequestVesselList != null)
                {
                    // Each vessel is validated first, so the IsValid flags tested below reflect
                    // the current values.
                    BudgetBidRequestVesselList.ToList().ForEach(x => { if (x != null) { x.Validate(); } });
                }
                // The tab is valid only when all of these hold: the base checks pass, this view
                // model's rules pass, every vessel is valid, at least one vessel exists and all
                // four selections are set.
                if (base.Validate() &&
                    this.IsValid
                    && BudgetBidRequestVesselList.ToList().TrueForAll(x => x.IsValid)
                    && BudgetBidRequestVesselList.Any()
                    && SelectedVesselGroup != null
                    && SelectedVesselType != null
                    && SelectedTradingArea != null
                    && SelectedCountry != null
                    )
                {
                    IsTabValid = true;
                }
            }
            

            return IsTabValid;
        }

        /// <summary>
        /// Releases the child view models and lists, then calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (BudgetBidRequestVesselList != null)
            {
                BudgetBidRequestVesselList.Cleanup();
                BudgetBidRequestVesselList = null;
            }
            if (CompanyLookup != null)
            {
                CompanyLookup.Cleanup();
                CompanyLookup = null;
            }
            if (VesselTypes != null)
            {
                VesselTypes.Clear();
                VesselTypes = null;
            }
            if (VesselTypeGroups != null)
            {
                VesselTypeGroups.Clear();
                VesselTypeGroups = null;
            }
            // The backing fields are cleared directly, bypassing the setters. This fires no change
            // notifications and leaves the ids already stored on Parameter untouched.
            _selectedVesselGroup = null;
            _selectedTradingArea = null;
            _selectedVesselType = null;
            if (CountryList != null)
            {
                CountryList.Clear();
                CountryList = null;
            }
            _selectedCountry = null;
            base.Cleanup();
        }
    }
}
