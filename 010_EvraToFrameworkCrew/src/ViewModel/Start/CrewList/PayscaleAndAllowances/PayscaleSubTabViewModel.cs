/*
 * Lets the user map pay scales to a vessel. It keeps two collections: SelectedPayScaleList holds
 * the pay scales already mapped to the vessel, and PayScaleHeaderList holds the pay scales
 * available for the chosen wage group and search text, minus those already mapped. Initialise
 * links the two collections through PayScaleToRemoveList, so it must run before any refresh.
 * RefreshAsync loads the mapped pay scales and the wage group types in parallel, then reads the
 * vessel planning configuration, which picks the wage group and decides whether CBA is visible.
 * Edits to the mapped list mark the collections dirty; Save sends the mapped entities and reloads
 * on success.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances
{
    /// <summary>
    /// The base tab supplies NavigationContext, Parameter, the busy counter and the current
    /// cancellation token that every request below uses.
    /// </summary>
    public class PayscaleSubTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Properties

        /// <summary>
        /// Stored by RefreshAsync so that SetViewModel can record this sub tab on it later; Cleanup
        /// also calls its Cleanup.
        /// </summary>
        private UserVesselHierarchyItem _vesselHierarchyItem = null;

        private string _vesselId = null;
        /// <summary>
        /// Set only through ExtractParameters. A null or whitespace value makes RefreshAsync skip
        /// all loading. The requests read the backing field directly.
        /// </summary>
        public string VesselId
        {
            get
            {
                return _vesselId;
            }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }

        private PayScaleHeaderCollectionViewModel _payScaleHeaderList = null;
        /// <summary>
        /// Filled by SetAllPayScaleAsync. It excludes every pay scale whose header id is already in
        /// SelectedPayScaleList.
        /// </summary>
        public PayScaleHeaderCollectionViewModel PayScaleHeaderList
        {
            get
            {
                return _payScaleHeaderList;
            }
            set
            {
                Set(() => PayScaleHeaderList, ref _payScaleHeaderList, value);
            }
        }

        private List<Lookup> _vesselWageGroupTypeList = null;
        /// <summary>
        /// SetVesselWageGroupTypeListAsync replaces the whole list. It is null when the request was
        /// cancelled.
        /// </summary>
        public List<Lookup> VesselWageGroupTypeList
        {
            get
            {
                return _vesselWageGroupTypeList;
            }
            set
            {
                Set(() => VesselWageGroupTypeList, ref _vesselWageGroupTypeList, value);
            }
        }

        private PayScaleHeaderCollectionViewModel _selectedPayScaleList = null;
        /// <summary>
        /// Its entities are exactly what Save sends to the service.
        /// </summary>
        public PayScaleHeaderCollectionViewModel SelectedPayScaleList
        {
            get
            {
                return _selectedPayScaleList;
            }
            set
            {
                Set(() => SelectedPayScaleList, ref _selectedPayScaleList, value);
            }
        }

        private Lookup _selectedWageGroupType = null;
        public Lookup SelectedWageGroupType
        {
            get
            {
                return _selectedWageGroupType;
            }
            set
            {
                // Set returns true only when the value actually changes, so picking the same
                // lookup again does not reload. SetSelectedWageGroupType writes the backing field
                // instead, so loading the configuration skips this reload and RefreshAsync calls
                // SetAllPayScale itself.
                if (Set(() => SelectedWageGroupType, ref _selectedWageGroupType, value))
                {
                    OnSelectedWageGroupTypeChanged();
                }
            }
        }

        private string _searchPayScaleCode = null;
        /// <summary>
        /// Nothing is searched when this changes; SearchCommand or ClearCommand triggers the
        /// reload.
        /// </summary>
        public string SearchPayScaleCode
        {
            get
            {
                return _searchPayScaleCode;
            }
            set
            {
                Set(() => SearchPayScaleCode, ref _searchPayScaleCode, value);
            }
        }

        private bool _isCBAVisible = false;
        /// <summary>
        /// Set at the end of RefreshAsync from the configuration flag combined with a security
        /// permission.
        /// </summary>
        public bool IsCBAVisible
        {
            get { return _isCBAVisible; }
            set { Set(() => IsCBAVisible, ref _isCBAVisible, value); }
        }
        #endregion

        #region Commands

        private RelayCommand _saveCommand = null;
        /// <summary>
        /// Commands are created lazily on first get. RaiseCommandChanges null-checks them so it
        /// never creates one just to notify it.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _cancelCommand = null;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        private RelayCommand _clearCommand = null;
        /// <summary>
        /// Always executable, as is SearchCommand, so neither needs change notifications.
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear));
            }
        }

        private RelayCommand _searchCommand = null;
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchPayScale));
            }
        }

        private RelayCommand<String> _navigateToPayScaleDetailsCommand = null;
        /// <summary>
        /// The string parameter is the pay scale header id, passed on unchanged to the details
        /// dialog.
        /// </summary>
        public RelayCommand<String> NavigateToPayScaleDetailsCommand
        {
            get
            {
                return _navigateToPayScaleDetailsCommand ?? (_navigateToPayScaleDetailsCommand = new RelayCommand<String>(NavigateToPayScaleDetails));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Runtime constructor. Unlike the design-time one, it passes cachePageData: true.
        /// </summary>
        public PayscaleSubTabViewModel(INavigationContext navigationContext) : base(navigationContext, "PAYSCALE", isSingleLoad: false, cachePageData: true)
        {
        }

        /// <summary>
        /// Design-time constructor using the designer navigation context; its IsInDesignMode block
        /// does nothing.
        /// </summary>
        public PayscaleSubTabViewModel() : base(NavigationContext.DesignContext(), "PAYSCALE", isSingleLoad: false)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        /// <summary>
        /// Creates fresh collections and cross-links them, so each list's PayScaleToRemoveList is
        /// the other list. It also subscribes to IsDirtyChanged so Save and Cancel enablement
        /// follows the dirty state; Cleanup unsubscribes.
        /// </summary>
        public override void Initialise()
        {
            PayScaleHeaderList = new PayScaleHeaderCollectionViewModel(this.NavigationContext);
            SelectedPayScaleList = new PayScaleHeaderCollectionViewModel(this.NavigationContext);

            //To remove payscale from available list
            this.PayScaleHeaderList.PayScaleToRemoveList = this.SelectedPayScaleList;

            //To remove payscale from Selected Payscale list
            this.SelectedPayScaleList.PayScaleToRemoveList = this.PayScaleHeaderList;

            if (this.NavigationContext != null)
            {
                this.NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
        }

        /// <summary>
        /// The returned task is not awaited, so Refresh returns before loading finishes. Cancel and
        /// a successful save reuse this path.
        /// </summary>
        public override void Refresh(UserVesselHierarchyItem parameter)
        {
            var task = this.RefreshAsync(parameter);
        }

        /// <summary>
        /// Records this sub tab on the hierarchy item every time the tab is shown, not just on
        /// refresh.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            this.SetViewModel();
        }

        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Order matters here. The parameters and dirty flags are reset first, then the mapped list
        /// and wage groups load, then the configuration, and only then the available list.
        /// </summary>
        public async Task RefreshAsync(UserVesselHierarchyItem parameter)
        {
            // get the parameters
            ExtractParameters(parameter);
            _vesselHierarchyItem = parameter;
            this.SetViewModel();
            // The dirty flags are cleared before loading. The mapped-list reload runs with
            // OnCollectionChanged unhooked, so reloading leaves the tab clean.
            this.NavigationContext.ClearIsDirty();
            this.PayScaleHeaderList.ClearIsDirty();
            this.SelectedPayScaleList.ClearIsDirty();

            if (!string.IsNullOrWhiteSpace(VesselId))
            {
                // Cancels any earlier refresh or save still in flight. The new token is shared by
                // all requests of this refresh, including SetAllPayScaleAsync through
                // GetCurrentCancellationToken.
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();

                // These two requests do not depend on each other. SetAllPayScale must wait for
                // them, because it removes pay scales found in the mapped list.
                await Task.WhenAll(SetPayScaleByVesselAsync(token),
                                   SetVesselWageGroupTypeListAsync(token));

                // Runs after the wage group list exists so that SetSelectedWageGroupType can find
                // the configured lookup in it.
                var config = await GetVesselPlanningConfigurationAsync(token);
                SetSelectedWageGroupType(config);
                SetAllPayScale();
                // A null configuration, or IsShowCBA not true, hides CBA even when the Crew
                // security key grants permission.
                IsCBAVisible = config?.IsShowCBA == true && this.VMService.ModuleService.GetSecurityKey("Crew", "7194BFED-0E5B-4148-8B6D-2215CB964E08").Permission;
            }
        }

        private void SetSelectedWageGroupType(VesselPlanningConfiguration config)
        {
            // Example: with the list [A id 1, B id 2] and config VesselWageGroupId 2, B is
            // selected. A missing id, an empty or null list, or a null config gives null, and then
            // the pay scale request carries WageGroupTypeId null.
            _selectedWageGroupType = VesselWageGroupTypeList != null && VesselWageGroupTypeList.Any() && config != null ? VesselWageGroupTypeList.FirstOrDefault(x => x.Identifier == config?.VesselWageGroupId) : null;
            // Raised by hand because the backing field was written directly to avoid the reload in
            // the setter.
            RaisePropertyChanged(() => SelectedWageGroupType);
        }

        /// <summary>
        /// A cancelled request leaves groupList null, and the property ends up null.
        /// </summary>
        private async Task SetVesselWageGroupTypeListAsync(System.Threading.CancellationToken token)
        {
            List<Lookup> groupList = null;
            this.AddIsBusy();
            try
            {
                groupList = await this.VMService.DataService.CrewingDataserviceAPI.GetVesselWageGroupTypes(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (VesselWageGroupTypeList != null)
            {
                // Empties the old list instance before replacing it, so anything still bound to
                // that instance sees no items.
                VesselWageGroupTypeList.Clear();
            }

            VesselWageGroupTypeList = groupList;
        }

        private async Task SetPayScaleByVesselAsync(System.Threading.CancellationToken token)
        {
            // Starts as an empty list. A cancelled request therefore still reaches the
            // re-subscribe step.
            List<PayscaleHeaderDetail> data = new List<PayscaleHeaderDetail>();

            if (SelectedPayScaleList != null)
            {
                // Unhooked before Reset and AddRange so that filling the list programmatically is
                // not taken as a user edit.
                SelectedPayScaleList.CollectionChanged -= OnCollectionChanged;
                SelectedPayScaleList.Reset();
            }

            // Only the vessel id is sent here. GetHeaderRequest instead sends the wage group and
            // name filter with no vessel.
            var searchRequest = new PayscaleHeaderRequest()
            {
                VesselId = this._vesselId,
                WageGroupTypeId = null
            };

            this.AddIsBusy();
            try
            {
                data = await this.VMService.DataService.CrewingDataserviceAPI.GetPayScaleHeaders(searchRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (data != null && data.Any() && PayScaleHeaderList != null)
            {
                // Each item gets its own collection's SelectionChangeAction.
                SelectedPayScaleList.AddRange(data.Select(x => new PayScaleHeaderViewModel(x, this.NavigationContext, SelectedPayScaleList.SelectionChangeAction)));
            }

            // Re-subscribed after loading so that only later changes to the mapped list mark the
            // tab dirty.
            SelectedPayScaleList.CollectionChanged += OnCollectionChanged;
        }

        /// <summary>
        /// Re-evaluates CanExecute for the commands that have state; Clear and Search have none.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (this._saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }
            if (this._cancelCommand != null)
            {
                this._cancelCommand.RaiseCanExecuteChanged();
            }
            if (this._navigateToPayScaleDetailsCommand != null)
            {
                this._navigateToPayScaleDetailsCommand.RaiseCanExecuteChanged();
            }
        }

        private void OnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // The IsDirty checks mean AddIsDirty is called once per list rather than on every
            // change.
            if (this.PayScaleHeaderList != null && !this.PayScaleHeaderList.IsDirty)
            {
                this.PayScaleHeaderList.AddIsDirty();
            }

            if (this.SelectedPayScaleList != null && !this.SelectedPayScaleList.IsDirty)
            {
                this.SelectedPayScaleList.AddIsDirty();
            }
            RaiseCommandChanges();
        }

        #region Methods

        private void ExtractParameters(UserVesselHierarchyItem parameter)
        {
            VesselId = null;
            // VesselId is reset first, so a parameter without an entity or identifier leaves it
            // null instead of keeping the previous vessel.
            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.Identifier))
            {
                VesselId = parameter.Entity.Identifier;
            }
        }

        private PayscaleHeaderRequest GetHeaderRequest(string wageGroupId)
        {
            // Example: SearchPayScaleCode "  AB1 " is sent as "AB1", while "   " or null sends no
            // name filter.
            var payScaleRequest = new PayscaleHeaderRequest()
            {
                VesselId = null,
                PayscaleHeaderName = !string.IsNullOrWhiteSpace(this.SearchPayScaleCode) ? this.SearchPayScaleCode.Trim() : null,
                WageGroupTypeId = wageGroupId
            };
            return payScaleRequest;
        }

        /// <summary>
        /// Description: Handle selection of Wage group type from dropdown
        /// </summary>
        private void OnSelectedWageGroupTypeChanged()
        {
            // Any real change of wage group reloads the available list using the current search
            // text.
            SetAllPayScale();
        }

        /// <summary>
        /// Description: Method to get all  pay scale associated with a wage group type
        /// </summary>
        private void SetAllPayScale()
        {
            // The task is not awaited; callers return before the list is reloaded.
            var task = SetAllPayScaleAsync();
        }

        /// <summary>
        /// Description: Method to get all payscale list asynchronously
        /// </summary>
        private async Task SetAllPayScaleAsync()
        {
            List<PayscaleHeaderDetail> data = null;

            // Cleared before the request so stale entries vanish even when nothing comes back or
            // the call is cancelled.
            PayScaleHeaderList.Clear();

            // A null wage group requests pay scales with no wage group filter.
            var wageGroupId = _selectedWageGroupType != null ? _selectedWageGroupType.Identifier : null;
            this.AddIsBusy();
            try
            {
                // Uses whatever token is current. A later RefreshAsync or Save replaces it and
                // cancels this load.
                data = await this.VMService.DataService.CrewingDataserviceAPI.GetPayScaleHeaders(this.GetHeaderRequest(wageGroupId), this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (data != null && data.Any() && PayScaleHeaderList != null)
            {
                // Cleared again just before filling, so entries added between the first clear and
                // this point are dropped.
                PayScaleHeaderList.Clear();
                PayScaleHeaderList.AddRange(data.Select(x => new PayScaleHeaderViewModel(x, this.NavigationContext, PayScaleHeaderList.SelectionChangeAction)));
                //Remove the payscale from the above list which we already have in 
                //selected payscale
                PayScaleHeaderList.RemoveRange((from payScale in PayScaleHeaderList
                                                join selectedPayScale in SelectedPayScaleList on payScale.PayScaleHeaderId equals selectedPayScale.PayScaleHeaderId
                                                select payScale));
            }
        }

        private bool CanCancel()
        {
            // Identical to CanSave; both commands depend only on the navigation context's dirty
            // flag.
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        private void Cancel()
        {
            // Discards edits by reloading everything from the service with the last parameter,
            // which also clears the dirty flags.
            Refresh(this.Parameter);
        }

        private void SearchPayScale()
        {
            SetAllPayScale();
        }

        private void Clear()
        {
            // Resets the name filter, then reloads the available list for the current wage group.
            SearchPayScaleCode = null;
            SetAllPayScale();
        }

        private bool CanSave()
        {
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        private void Save()
        {
            if (SelectedPayScaleList != null)
            {
                // Cancels any load in flight before saving. The list is snapshotted into plain
                // entities so later edits do not change what is sent.
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                var payscalesListForSave = SelectedPayScaleList.ToList().Select(x => x.Entity).ToList();
                var task = SaveVesselPlanningConfigurationAsync(payscalesListForSave, token);
            }
        }

        private async Task<VesselPlanningConfiguration> GetVesselPlanningConfigurationAsync(System.Threading.CancellationToken token)
        {
            // Stays null when there is no vessel id or the request is cancelled. Callers must
            // handle null.
            VesselPlanningConfiguration response = null;
            if (!string.IsNullOrWhiteSpace(this._vesselId))
            {
                this.AddIsBusy();
                try
                {
                    response = await this.VMService.DataService.CrewingDataserviceAPI.GetVesselPlanningConfiguration(this._vesselId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
            return response;
        }

        /// <summary>
        /// Description: Method to set mapped payscale for a vessel
        /// </summary>
        /// <param name="payscalesListForSave">The payscales to map</param>
        /// <param name="token">The cancellation token</param>
        private async Task SaveVesselPlanningConfigurationAsync(List<PayscaleHeaderDetail> payscalesListForSave, System.Threading.CancellationToken token)
        {
            if (payscalesListForSave != null)
            {
                // Stays false when the call is cancelled, so a cancelled save shows the error
                // alert.
                var result = false;
                this.AddIsBusy();
                try
                {
                    result = await this.VMService.DataService.CrewingDataserviceAPI.SavePayScaleHeadersForVessel(payscalesListForSave, this._vesselId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (result)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Payscale(s) mapped successfully to vessel.");
                    // Reloads after a successful save, so both lists and the dirty flags reflect
                    // the stored mapping.
                    Refresh(this.Parameter);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Record could not be saved.");
                }

            }
        }

        /// <summary>
        /// Description: Method to navigate to pay scale details screen
        /// </summary>
        /// <param name="PayScaleHeaderId">The payScale Header Id</param>
        private void NavigateToPayScaleDetails(string PayScaleHeaderId)
        {
            // The dialog receives the id under the key "PayScaleHeaderId".
            var param = new Dictionary<string, object>()
            {
                {"PayScaleHeaderId", PayScaleHeaderId }
            };

            this.VMService.ModuleNavigationService.Crew.NavigateToPayScaleDetailsDialog(this.NavigationContext, param);
        }

        private void SetViewModel()
        {
            if (_vesselHierarchyItem != null)
            {
                // Stores this class's name as the selected sub tab, then passes the item with the
                // navigation context ID to the URL setter.
                _vesselHierarchyItem.SelectedSubTabViewModel = this.GetType().Name;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, _vesselHierarchyItem);
            }
        }

        /// <summary>
        /// Handlers are detached before the fields are nulled, so the navigation context and the
        /// mapped list stop calling back into this instance. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_payScaleHeaderList != null)
            {
                _payScaleHeaderList.Cleanup();
                _payScaleHeaderList = null;
            }

            if (_selectedPayScaleList != null)
            {
                _selectedPayScaleList.CollectionChanged -= OnCollectionChanged;
                _selectedPayScaleList.Cleanup();
                _selectedPayScaleList = null;
            }

            if (_vesselWageGroupTypeList != null)
            {
                _vesselWageGroupTypeList.Clear();
                _vesselWageGroupTypeList = null;
            }

            if (this.NavigationContext != null)
            {
                this.NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }

            if (_vesselHierarchyItem != null)
            {
                // The hierarchy item given to RefreshAsync is cleaned up here as well, so it
                // should not be reused after this view model is cleaned up.
                _vesselHierarchyItem.Cleanup();
                _vesselHierarchyItem = null;
            }

            _selectedWageGroupType = null;
            _saveCommand = null;
            _cancelCommand = null;
            _clearCommand = null;
            _searchCommand = null;
            _navigateToPayScaleDetailsCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
