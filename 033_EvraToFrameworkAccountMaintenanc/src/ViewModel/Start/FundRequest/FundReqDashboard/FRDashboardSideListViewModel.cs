/*
 * Builds the side panel of the fund request dashboard: a selection tree of offices and their
 * fleets loaded from the finance service, plus a vessel fleet lookup that drives the same tree.
 * The constructor calls GetData, which creates both, wires their selection callbacks and starts
 * the tree load without awaiting it. Picking a tree node stores it in SelectedItem and FleetId,
 * then calls the owner's _filterAction; picking a fleet in the lookup finds and selects the
 * matching node in the tree. Each finished load calls RaiseFilterChange, which raises
 * OnRefreshComplete, and Cleanup detaches the handlers and releases the owned child objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqDashboard
{
    public class FRDashboardSideListViewModel : BaseFilterViewModel
    {
        /// <summary>
        /// Raised by RaiseFilterChange at the end of every tree load, whether or not data arrived;
        /// the constructor attaches an empty handler, so the delegate is set from construction
        /// until Cleanup.
        /// </summary>
        public Action OnRefreshComplete;
        /// <summary>
        /// Callback set by the owner and invoked after each tree selection change, once
        /// SelectedItem and FleetId are updated; Cleanup clears it.
        /// </summary>
        public Action _filterAction;
        private string _fleetId;
        private bool _isFundReq;
        public FleetLookupControlViewModel _fleetLookup;
        private SpecialisedObservableCollection<FRDashboardTreeResponse> _fundRequestFleetTree;
        public bool _isVesselsOpen;
        private FundingReportRequest _fundRequest;
        private FRDashboardTreeResponse _selectedItem;
        public string FleetId
        {
            get { return this._fleetId; }
            set { Set(ExpressionUtility.Argument(() => FleetId), ref _fleetId, value); }
        }
        public bool IsFundReq
        {
            get { return this._isFundReq; }
            set { Set(ExpressionUtility.Argument(() => IsFundReq), ref _isFundReq, value); }
        }
        public FleetLookupControlViewModel FleetLookup
        {
            get { return this._fleetLookup; }
            set { Set(ExpressionUtility.Argument(() => FleetLookup), ref _fleetLookup, value); }
        }

        public SpecialisedObservableCollection<FRDashboardTreeResponse> FundRequestFleetTree
        {
            get { return _fundRequestFleetTree; }
            set { Set(ExpressionUtility.Argument(() => FundRequestFleetTree), ref _fundRequestFleetTree, value); }
        }

        public bool IsVesselsOpen
        {
            get { return this._isVesselsOpen; }
            set { Set(ExpressionUtility.Argument(() => IsVesselsOpen), ref _isVesselsOpen, value); }
        }

        public FundingReportRequest FundRequest
        {
            get { return this._fundRequest; }
            set { Set(ExpressionUtility.Argument(() => FundRequest), ref _fundRequest, value); }
        }


        public FRDashboardTreeResponse SelectedItem
        {
            get { return this._selectedItem; }
            set { Set(ExpressionUtility.Argument(() => SelectedItem), ref _selectedItem, value); }
        }

        public FRDashboardSideListViewModel(INavigationContext context) : base(context)
        {
            IsVesselsOpen = true;
            OnRefreshComplete += Collection_OnRefrehsComplete;
            // The tree is filled asynchronously, so it can still be empty when the constructor
            // returns.
            GetData();
        }
        public void GetData()
        {
            // The lookup is limited to vessel fleets, and its selections are routed to
            // FleetLookup_SelectedItemChanged.
            FleetLookup = new FleetLookupControlViewModel(this.NavigationContext, FleetLookup_SelectedItemChanged,
               new SearchFleetRequest
               {
                   FleetTypes = new List<FleetType>
                        {
                            FleetType.Vessel
                        }
               });

            // A fresh collection is created on each call, and its selection changes are forwarded
            // to OnFleetSelectedItemChanged.
            FundRequestFleetTree = new SpecialisedObservableCollection<FRDashboardTreeResponse>(this.NavigationContext);
            FundRequestFleetTree.OnSelectedItemChanged += OnFleetSelectedItemChanged;
            // The task is kept only in a local and not awaited; completion is signalled through
            // OnRefreshComplete instead.
            var t = GetItems();
        }

        private void OnFleetSelectedItemChanged(FRDashboardTreeResponse selectedFleet)
        {
            SelectedItem = FundRequestFleetTree.SelectedItem;
            // A null selection clears FleetId through the null-conditional access.
            FleetId = selectedFleet?.Identifier;
            _filterAction?.Invoke();
        }

        private async System.Threading.Tasks.Task GetItems()
        {
            System.Threading.CancellationToken cancelToken = GetCurrentCancellationToken();
            List<FRDashboardTreeResponse> fundreqfleet = null;
            // The busy counter is raised before the call and lowered in finally, so it stays
            // balanced whether the request succeeds, is cancelled or throws.
            AddIsBusy();
            try
            {
                fundreqfleet = await VMService.DataService.SSFinanceAPI.GetFRDashboardTree(cancelToken);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A null result, including after cancellation, leaves the tree untouched but still
            // raises the filter change below.
            if (fundreqfleet != null)
            {

                // Copies each office's Description onto every fleet beneath it, so each fleet node
                // carries its office name.
                foreach (var item in fundreqfleet)
                {
                    foreach (var fleet in item.Fleet)
                    {
                        fleet.ManagementOffice = item.Description;
                    }
                }

                // Wraps all offices under one expanded root node labelled "All Offices", with the
                // offices sorted by Description; offices B and A become All Offices > A, B.
                // FleetLookup_SelectedItemChanged walks the tree from this root.
                var fundreqfleetlist = new List<FRDashboardTreeResponse>()
                {
                new FRDashboardTreeResponse { Description = "All Offices", IsOffice = true, Fleet = fundreqfleet.OrderBy(x => x.Description).ToList(), IsExpanded = true }
                };

                FundRequestFleetTree.AddRange(fundreqfleetlist);

                // The root becomes the default selection only when no fleet is chosen yet, so an
                // existing FleetId is kept.
                if (string.IsNullOrEmpty(FleetId))
                {
                    FundRequestFleetTree.SelectedItem = fundreqfleetlist.FirstOrDefault();
                }
            }

            RaiseFilterChange();


        }

        private void Collection_OnRefrehsComplete()
        {
        }

        /// <summary>
        /// Maps a lookup pick onto the tree: it walks the offices under the root node, and in the
        /// first office whose fleets contain the chosen identifier it expands that office, selects
        /// the matching fleet and expands it too. If no office contains it, the tree selection is
        /// left as it was.
        /// </summary>
        private void FleetLookup_SelectedItemChanged(LookupViewModel selectedFleet)
        {
            if (selectedFleet != null && !string.IsNullOrWhiteSpace(selectedFleet.Identifier))
            {
                if (FundRequestFleetTree != null && FundRequestFleetTree.Any())
                {
                    foreach (var item in FundRequestFleetTree.FirstOrDefault().Fleet)
                    {
                        if (item.Fleet.Any(x => x.Identifier == selectedFleet.Entity.Identifier))
                        {
                            item.IsExpanded = true;
                            RaisePropertyChanged(() => item.IsExpanded);
                            FundRequestFleetTree.SelectedItem = item.Fleet.FirstOrDefault(x => x.Identifier == selectedFleet.Entity.Identifier);
                            FundRequestFleetTree.SelectedItem.IsExpanded = true;
                            RaisePropertyChanged(() => FundRequestFleetTree.SelectedItem.IsExpanded);
                            break;
                        }
                    }
                }
            }

            // Clearing the lookup clears the tree selection as well.
            if (selectedFleet == null)
            {
                FundRequestFleetTree.SelectedItem = null;
            }
        }

        private void GetFundReqValidationMessage(string fleetId, string fleetName)
        {
            var t = GetFundReqValidationMessageasync(fleetId, fleetName);
        }

        /// <summary>
        /// Asks the finance service to validate a new fund request for the given fleet and shows
        /// any message: a NewFundRequest result also clears SelectedItem, a currency-change result
        /// alerts only when IsOverrideCur is false, and any other type just alerts.
        /// </summary>
        private async Task GetFundReqValidationMessageasync(string fleetId, string fleetName)
        {
            FundReqGenerateRequest request = new FundReqGenerateRequest { FleetId = fleetId, IsFRConfig = true };

            FRValidationResponse validationError = null;

            AddIsBusy();
            try
            {
                validationError = await VMService.DataService.SSFinanceAPI.FundReqFleetValidation(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                // The result is handled inside finally, after the busy counter drops; a cancelled
                // call leaves validationError null, so no dialog appears.
                if (validationError != null && !string.IsNullOrEmpty(validationError.ValidationMessage))
                {
                    if (FundRequestValidationType.NewFundRequest.GetKeyValue() == validationError.ValidationType)
                    {
                        VMService.DialogService.Alert(validationError.ValidationMessage);
                        SelectedItem = null;
                    }
                    else if (FundRequestValidationType.NewFundRequestWithCurrencyChange.GetKeyValue() == validationError.ValidationType)
                    {
                        if (validationError.IsOverrideCur == false) VMService.DialogService.Alert(validationError.ValidationMessage);
                        var data = new Dictionary<string, object> { { "FundReqDiffCurr", true } };
                    }
                    else
                    {
                        VMService.DialogService.Alert(validationError.ValidationMessage);
                    }
                }
            }
        }
        /// <summary>
        /// Here a filter change only raises OnRefreshComplete.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            OnRefreshComplete?.Invoke();
        }

        /// <summary>
        /// Unsubscribes the handlers before releasing the tree, lookup and selected item, so those
        /// objects no longer call back into this instance; the fields are nulled before the base
        /// cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            OnRefreshComplete -= Collection_OnRefrehsComplete;
            if (_fundRequestFleetTree != null)
            {
                _fundRequestFleetTree.OnSelectedItemChanged -= OnFleetSelectedItemChanged;
                _fundRequestFleetTree.Cleanup();
                _fundRequestFleetTree = null;
            }
            if (_fleetLookup != null)
            {
                _fleetLookup.Cleanup();
                _fleetLookup = null;
            }
            if (_selectedItem != null)
            {
                _selectedItem.Cleanup();
                _selectedItem = null;
            }
            _fundRequest = null;
            _filterAction = null;
            base.Cleanup();
        }
    }
}
