namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data {

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using GalaSoft.MvvmLight.Command;

    using Newtonsoft.Json;

    using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary> 
    /// Scroll collection of vessels that can be searched and selected.
    /// </summary>
    public class MapPMSReferenceVesselsScrollCollection : BaseScrollCollection<VesDatabaseMaintainerDetailsResponseViewModel> {

        /// <summary>
        /// The vessel name
        /// </summary>
        private string _vesselName;

        /// <summary>
        /// The owner lookup
        /// </summary>
        private CompanyLookupControlViewModel _ownerLookup;

        /// <summary>
        /// The effective group lookup
        /// </summary>
        private CompanyLookupControlViewModel _effectiveGroupClientLookup;

        /// <summary>
        /// The technical office lookup
        /// </summary>
        private CompanyLookupControlViewModel _techOffLookup;

        /// <summary>
        /// The status types
        /// </summary>
        private SpecialisedObservableCollection<CommonSearchableDropDownItem> _statusTypes;

        /// <summary>
        /// The imo number
        /// </summary>
        private string _imoNumber;

        /// <summary>
        /// The vessel group type ids
        /// </summary>
        private List<string> _vesselGroupTypeIds;

        /// <summary>
        /// The vessel ids
        /// </summary>
        private List<string> _vesselIds;

        /// <summary>
        /// The search command
        /// </summary>
        private RelayCommand _searchCommand;

        /// <summary>
        /// The clear command
        /// </summary>
        private RelayCommand _clearCommand;

        /// <summary>
        /// The vessel details command
        /// </summary>
        private RelayCommand _vesselDetailsCommand;

        /// <summary>
        /// Gets or sets the vessel name.
        /// </summary>
        /// <value>
        /// The name of the vessel.
        /// </value>
        public string VesselName {
            get => this._vesselName;
            set => this.Set(() => this.VesselName, ref this._vesselName, value);
        }

        /// <summary>
        /// Gets or sets the owner lookup.
        /// </summary>
        /// <value>
        /// The owner lookup.
        /// </value>
        public CompanyLookupControlViewModel OwnerLookup {
            get => this._ownerLookup;
            set => this.Set(() => this.OwnerLookup, ref this._ownerLookup, value);
        }

        /// <summary>
        /// Gets or sets the effective group lookup.
        /// </summary>
        /// <value>
        /// The effective group lookup.
        /// </value>
        public CompanyLookupControlViewModel EffectiveGroupClientLookup {
            get => this._effectiveGroupClientLookup;
            set => this.Set(() => this.EffectiveGroupClientLookup, ref this._effectiveGroupClientLookup, value);
        }

        /// <summary>
        /// Gets or sets the technical office lookup.
        /// </summary>
        /// <value>
        /// The technical office lookup.
        /// </value>
        public CompanyLookupControlViewModel TechOffLookup {
            get => this._techOffLookup;
            set => this.Set(() => this.TechOffLookup, ref this._techOffLookup, value);
        }

        /// <summary>
        /// Gets or sets the status types.
        /// </summary>
        /// <value>
        /// The status types.
        /// </value>
        public SpecialisedObservableCollection<CommonSearchableDropDownItem> StatusTypes {
            get => this._statusTypes;
            set => this.Set(() => this.StatusTypes, ref this._statusTypes, value);
        }

        /// <summary>
        /// Gets or sets the imo number.
        /// </summary>
        /// <value>
        /// The imo number.
        /// </value>
        public string ImoNumber {
            get => this._imoNumber;
            set => this.Set(() => this.ImoNumber, ref this._imoNumber, value);
        }

        /// <summary>
        /// Gets the search command.
        /// </summary>
        /// <value>
        /// The search command.
        /// </value>
        public RelayCommand SearchCommand => this._searchCommand = this._searchCommand ?? new RelayCommand(this.Search);

        /// <summary>
        /// Gets the clear command.
        /// </summary>
        /// <value>
        /// The clear command.
        /// </value>
        public RelayCommand ClearCommand => this._clearCommand = this._clearCommand ?? new RelayCommand(this.ClearInputs);

        /// <summary>
        /// Gets the vessel details command.
        /// </summary>
        /// <value>
        /// The vessel details command.
        /// </value>
        public RelayCommand VesselDetailsCommand => this._vesselDetailsCommand = this._vesselDetailsCommand ?? new RelayCommand(this.ShowDetails, this.CanShowDetails);

        /// <summary>
        /// Gets or sets a value indicating whether [skip selection change].
        /// </summary>
        private bool _skipSelectionChange = false;

        /// <summary>
        /// Invoked when the selected items change.
        /// </summary>
        public Action OnSelectedItemsChange;

        /// <summary>
        /// Invoked when the vessel group types are cleared.
        /// </summary>
        public Action ClearVesselGroupTypes;

        /// <summary>
        /// Initializes a new instance of the <see cref="MapPMSReferenceVesselsScrollCollection" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="lookup">The status lookup.</param>
        /// <param name="vesselIds">The vessel ids already in the group.</param>
        public MapPMSReferenceVesselsScrollCollection(INavigationContext context, List<Lookup> lookup, List<string> vesselIds)
            : base(context, false) {
            this._vesselIds = vesselIds;

            this.StatusTypes = new SpecialisedObservableCollection<CommonSearchableDropDownItem>();

            if (lookup != null && lookup.Any()) {
                // Each entry's callback passes its own Description, and
                // SetNumberOfSelectedPlanningCell uses that value to tell Select All apart from a
                // status. A real status whose description is "Select All" would be treated as the
                // Select All entry.
                this.StatusTypes.Add(new CommonSearchableDropDownItem(() => this.SetNumberOfSelectedPlanningCell("Select All")) {

                    Identifier = "Select All",
                    Description = "Select All",
                    LongDescription = "Select All"
                });

                this.StatusTypes.AddRange(lookup.Select(x => new CommonSearchableDropDownItem(() => this.SetNumberOfSelectedPlanningCell(x.Description)) {

                    Identifier = x.Identifier,
                    Description = x.Description,
                    LongDescription = x.LongDescription

                }).ToList());

                // Passing null sets SelectedItemCount and the Select All state from the initial
                // IsSelected values of the entries.
                SetNumberOfSelectedPlanningCell(null);
            }

            this.BindLookups();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MapPMSReferenceVesselsScrollCollection"/> class.
        /// </summary>
        public MapPMSReferenceVesselsScrollCollection()
            : base(NavigationContext.DesignContext(), false) {
            // The design-time constructor fills in one sample row only when the designer is
            // running, and it does not build the company lookups.
            var count = 5;

            if (this.IsInDesignMode) {
                this.VesselName = "Harbour";

                this.Add(new VesDatabaseMaintainerDetailsResponseViewModel(new VesDatabaseMaintainerDetailsResponse() {
                    VesselName = "Harbour Spirit",
                    Type = "Container Ship",
                    IMO = "82014803",
                    VesselStatus = "In Management",
                    Flag = "Australia",
                    CallSign = "C6CY5",
                    Client = "NORTHWIND CRUISES",
                    Tonnage = 45562,
                    NewDeadWeight = count,
                    Size = "Triple E"

                }, NavigationContext.DesignContext()));
            }
        }

        /// <summary>
        /// Bind Lookups
        /// </summary>
        private void BindLookups() {
            //Owner Lookup
            var ownerCompanyParameters = new CompanyLookupParameters {
                CompanyTypes = new List<CompanyTypeEnum>() {
                    CompanyTypeEnum.Client
                }
            };

            // Owner filtering is limited to companies of the Client type.
            this.OwnerLookup = new CompanyLookupControlViewModel(this.NavigationContext, ownerCompanyParameters, null, false);

            //Effective Group Client Lookup
            var effGroupClientCompanyParameters = new CompanyLookupParameters {
                CompanyTypes = new List<CompanyTypeEnum>() {
                    CompanyTypeEnum.Client
                }
            };

            // The effective group client lookup offers only companies of the Client type.
            this.EffectiveGroupClientLookup = new CompanyLookupControlViewModel(this.NavigationContext, effGroupClientCompanyParameters, null, false);

            //TechOff Lookup
            var techOffCompanyParameters = new CompanyLookupParameters {
                CompanyTypes = new List<CompanyTypeEnum>() {
                    CompanyTypeEnum.AHTSTechnicalManager,
                    CompanyTypeEnum.TechnicalManagement
                },
                IsFullTextSearch = true,
            };

            this.TechOffLookup = new CompanyLookupControlViewModel(this.NavigationContext, techOffCompanyParameters, null, false);

        }

        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>The scroll result.</returns>
        protected override async Task<ScrollResult<List<VesDatabaseMaintainerDetailsResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token) {
            PagedResponse<List<VesDatabaseMaintainerDetailsResponse>> result = null;

            // Whatever page size the caller asked for, every page is always requested with 700
            // rows.
            request.PageSize = 700;

            var searchRequest = new VesDbMaintainerSearchVesselRequest();
            searchRequest.VesselName = this.VesselName;
            // Each company filter is sent only when a lookup item with an entity has been chosen;
            // otherwise null is sent, which leaves that filter unset.
            searchRequest.ClientId = this.OwnerLookup != null && this.OwnerLookup.SelectedItem != null && this.OwnerLookup.SelectedItem.Entity != null ? this.OwnerLookup.SelectedItem.Entity.CompanyId : null;
            searchRequest.TechnicalOfficeId = this.TechOffLookup != null && this.TechOffLookup.SelectedItem != null && this.TechOffLookup.SelectedItem.Entity != null ? this.TechOffLookup.SelectedItem.Entity.CompanyId : null;
            searchRequest.EffectiveGroupClientId = this.EffectiveGroupClientLookup != null && this.EffectiveGroupClientLookup.SelectedItem != null && this.EffectiveGroupClientLookup.SelectedItem.Entity != null ? this.EffectiveGroupClientLookup.SelectedItem.Entity.CompanyId : null;
            searchRequest.ImoNumber = this.ImoNumber;
            // This value is null until SetGroupTypes is called, and it is null again after
            // ClearInputs.
            searchRequest.VesselTypeIds = this._vesselGroupTypeIds;

            if (this.StatusTypes != null && this.StatusTypes.Any(x => x.IsSelected)) {
                // The Select All entry is only a UI helper, so its identifier is never sent. If no
                // entry is ticked, VesselStatusIds is left unset rather than sent as an empty
                // list.
                searchRequest.VesselStatusIds = this.StatusTypes.Where(x => x.IsSelected && x.Description != "Select All").Select(y => y.Identifier).ToList();
            }

            // Every search is limited to the MarineNoPortal database type, whatever else the user
            // enters.
            searchRequest.DatabaseTypeId = EnumsHelper.GetKeyValue(VESDatabaseTypeEnum.MarineNoPortal);

            // Every AddIsBusy is paired with the RemoveIsBusy in the finally block, so the busy
            // state is released even when the call throws or is cancelled.
            base.AddIsBusy();

            try {
                // The JSON round trip copies the paging fields of the base request into the
                // generic typed request, matching on property names. The search criteria are then
                // attached as RequestEntity.
                var pagedRequest = JsonConvert.DeserializeObject<CorePagedRequest<VesDbMaintainerSearchVesselRequest>>(JsonConvert.SerializeObject(request));
                pagedRequest.RequestEntity = searchRequest;

                result = await this.VMService.DataService.ReplicationCoreAPI.GetVesselDatabaseVesSearchListPaged(pagedRequest, token);
            }
            catch (OperationCanceledException) { }
            finally {
                base.RemoveIsBusy();
            }

            // A null response, a null list or an empty list all produce EmptyResult, so the caller
            // gets the same shape in every case.
            if (result != null && result.Result != null && result.Result.Any())
                return new ScrollResult<List<VesDatabaseMaintainerDetailsResponseViewModel>>(result.Result.Select(obj => new VesDatabaseMaintainerDetailsResponseViewModel(obj, this.NavigationContext) {
                    IsSelectionEnabled = this._vesselIds != null ? !this._vesselIds.Any(x => string.Equals(x, obj.VesselId)) : true //Disable selection for vessels that are already in the group
                }).ToList(), result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);

            return ScrollResult<List<VesDatabaseMaintainerDetailsResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Called when [selected item changed].
        /// </summary>
        protected override void OnSelectedItemChanged() {
            // The details command depends on SelectedItem, so the view is told to re-check whether
            // it can execute.
            if (this.VesselDetailsCommand != null) {
                this.VesselDetailsCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Called when [selected items changed].
        /// </summary>
        /// <param name="items">The items.</param>
        protected override void OnSelectedItemsChanged(IEnumerable<VesDatabaseMaintainerDetailsResponseViewModel> items) {
            this.OnSelectedItemsChange?.Invoke();
        }

        /// <summary>
        /// Sets the number of selected planning cell.
        /// </summary>
        private void SetNumberOfSelectedPlanningCell(string description) {
            // The flag is set only while this method changes IsSelected on entries itself.
            // Callbacks raised by those changes must not re-run the logic partway through.
            if (this.StatusTypes != null && this.StatusTypes.Any() && !this._skipSelectionChange) {
                //Getting Select All Item
                var selectAll = this.StatusTypes.FirstOrDefault(x => object.Equals(x.Description, "Select All"));

                //Select All Checked By User
                if (selectAll != null && selectAll.IsSelected && object.Equals(description, "Select All")) {
                    // Setting IsSelected on each entry fires that entry's callback back into this
                    // method. The flag makes those nested calls return at once, so the cascade is
                    // applied only once and the count is set only once below.
                    this._skipSelectionChange = true;
                    this.StatusTypes.ToList().ForEach(x => x.IsSelected = true);
                    this._skipSelectionChange = false;

                    // Select All is part of StatusTypes, so it is subtracted so that only real
                    // statuses are counted.
                    this.StatusTypes.SelectedItemCount = this.StatusTypes.Count() - 1;
                }
                //Select All Unchecked By User 
                else if (selectAll != null && !selectAll.IsSelected && object.Equals(description, "Select All")) {
                    this._skipSelectionChange = true;
                    this.StatusTypes.ToList().ForEach(x => x.IsSelected = false);
                    this._skipSelectionChange = false;

                    this.StatusTypes.SelectedItemCount = 0;
                }
                //Item Selected
                else if (!object.Equals(description, "Select All")) {
                    var otherItems = this.StatusTypes.Where(x => !object.Equals(x.Description, "Select All")).ToList();

                    //Set the value to skip the loop while setting the selected items as true/false
                    this._skipSelectionChange = true;
                    // This is only reached for a non-Select All description, including the null
                    // passed from the constructor and ClearInputs, and it assumes a Select All
                    // entry exists. The constructor adds that entry whenever any status exists.
                    // Select All follows the other entries: it is ticked only when every status is
                    // ticked, and unticked when there are none.
                    selectAll.IsSelected = otherItems.Any() ? otherItems.All(x => x.IsSelected) : false;
                    this._skipSelectionChange = false;

                    // When Select All is ticked, the count excludes the Select All entry itself;
                    // otherwise every ticked status is counted, and Select All is already unticked
                    // here. With 4 statuses plus Select All, all ticked gives 5 - 1 = 4, and two
                    // ticked gives 2.
                    this.StatusTypes.SelectedItemCount = selectAll.IsSelected ? this.StatusTypes.Count() - 1 : this.StatusTypes.Count(x => x.IsSelected);
                }
            }
        }

        /// <summary>
        /// Searches this instance.
        /// </summary>
        private void Search() {
            this.Refresh();
        }

        /// <summary>
        /// Clears the inputs.
        /// </summary>
        private void ClearInputs() {
            // Clearing the inputs does not run a new search. The results already shown stay until
            // Search or SetGroupTypes calls Refresh.
            this.VesselName = null;
            this.ImoNumber = null;

            if (this.StatusTypes != null && this.StatusTypes.Any()) {
                // All entries, including Select All, are unticked directly, before the callbacks
                // have a chance to recompute. The call with null afterwards sets the count to 0.
                this.StatusTypes.ToList().ForEach(x => x.IsSelected = false);
                this.SetNumberOfSelectedPlanningCell(null);
            }

            if (this.TechOffLookup != null)
                this.TechOffLookup.SelectedItem = null;

            if (this.EffectiveGroupClientLookup != null)
                this.EffectiveGroupClientLookup.SelectedItem = null;

            if (this.OwnerLookup != null)
                this.OwnerLookup.SelectedItem = null;

            // The owner of the vessel-type selector is notified here, because the type ids arrive
            // only through SetGroupTypes.
            if (this.ClearVesselGroupTypes != null) {
                this.ClearVesselGroupTypes();
            }

            this._vesselGroupTypeIds = null;
        }

        /// <summary>
        /// Shows the details.
        /// </summary>
        private void ShowDetails() {
            if (this.SelectedItem != null) {
                this.VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(this.SelectedItem.VesselId);
            }
        }

        /// <summary>
        /// Determines whether this instance [can show details].
        /// </summary>
        /// <returns>True if an item is selected.</returns>
        private bool CanShowDetails() => this.SelectedItem != null;

        /// <summary>
        /// Sets the vessel group types.
        /// </summary>
        /// <param name="vesselTypeIds">The vessel type ids.</param>
        public void SetGroupTypes(List<string> vesselTypeIds) {
            // Unlike the other filters, setting the group types runs the search immediately.
            this._vesselGroupTypeIds = vesselTypeIds;
            this.Refresh();
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup() {
            // The lookups, lists and callbacks are released and set to null before base.Cleanup.
            // After this call the instance must not be used, because the properties are null.
            if (this.StatusTypes != null) {
                this.StatusTypes.Cleanup();
                this.StatusTypes = null;
            }

            if (this._clearCommand != null) {
                this._clearCommand = null;
            }

            if (this._searchCommand != null) {
                this._searchCommand = null;
            }

            if (this._vesselDetailsCommand != null) {
                this._vesselDetailsCommand = null;
            }

            if (this._vesselIds != null) {
                // This clears the list instance the caller passed in, so the caller's own list is
                // emptied as well.
                this._vesselIds.Clear();
                this._vesselIds = null;
            }

            if (this._vesselGroupTypeIds != null) {
                this._vesselGroupTypeIds.Clear();
                this._vesselGroupTypeIds = null;
            }

            if (this._ownerLookup != null) {
                this._ownerLookup.Cleanup();
                this._ownerLookup = null;
            }

            if (this._techOffLookup != null) {
                this._techOffLookup.Cleanup();
                this._techOffLookup = null;
            }

            if (this._effectiveGroupClientLookup != null) {
                this._effectiveGroupClientLookup.Cleanup();
                this._effectiveGroupClientLookup = null;
            }

            this.OnSelectedItemsChange = null;
            this.ClearVesselGroupTypes = null;
            base.Cleanup();
        }

    }
}
