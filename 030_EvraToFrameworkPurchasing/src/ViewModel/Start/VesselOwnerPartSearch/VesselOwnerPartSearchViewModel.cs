/*
 * Lets the user search spare parts across vessel owners and act on the chosen result. Text filters
 * (part name, maker reference, drawing position) and selections from owner, vessel and maker
 * lookups are copied into a request on the Parts collection, which is then refreshed. Initialise
 * builds the collection and the lookups and points their selection callbacks at
 * RaiseCommandChanges, so command enablement follows every filter or selection change. The row and
 * selection commands open the pending orders, component, vessel position or part location views.
 * Cleanup tears down the child view models and drops the cached command instances.
 */
using GalaSoft.MvvmLight.Command;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using MarketPlaceTextEnum = EvraTo.DataServices.Shared.Enumerations.Vessel.MarketPlaceTextEnum;


namespace EvraTo.Framework.Purchasing.ViewModel.Start.VesselOwnerPartSearch
{
    /// <summary>
    /// The screen's search filters, lookups, result collection and commands all live in this view
    /// model, which the navigation base class hosts.
    /// </summary>
    public class VesselOwnerPartSearchViewModel : BaseNavigationViewModel
    {
        #region private member(s)

        /// <summary>
        /// Filled by GetMarketPlaceTexts; it stays null if that call is cancelled before it
        /// returns.
        /// </summary>
        private List<MarketPlaceTextResponse> _marketPlaceTexts;
        private VesselOwnerPartsCollectionViewModel _parts;
        private CompanyLookupControlViewModel _ownerLookup;
        private string _partName;
        private string _drawingPosition;
        private string _makerReferenceNumber;
        private VesselLookupControlViewModel _vesselLookupControl;
        /// <summary>
        /// Written straight from GetMarketPlaceTexts, which raises the change notification for
        /// MarketPlacePartText by hand.
        /// </summary>
        private string _marketPlacePartText;
        private MakerLookupControlViewModel _makerLookup;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _viewVesselPositionCommand;
        private RelayCommand<RemainingPartsInVesselResponseViewModel> _viewComponentNameCommand;
        private RelayCommand _locatePartsCommand;
        private RelayCommand<RemainingPartsInVesselResponseViewModel> _viewPendingOrdersCommand;

        #endregion
        #region public property(ies)

        public VesselOwnerPartsCollectionViewModel Parts
        {
            get { return _parts; }
            set { Set(() => Parts, ref _parts, value); }
        }
        public CompanyLookupControlViewModel OwnerLookup
        {
            get { return _ownerLookup; }
            set { Set(() => OwnerLookup, ref _ownerLookup, value); }
        }
        public string PartName
        {
            get { return _partName; }
            set
            {
                // Set returns true only when the value actually changed, so search enablement is
                // re-checked only on real edits.
                if (Set(() => PartName, ref _partName, value))
                    RaiseCommandChanges();
            }
        }
        public string DrawingPosition
        {
            get { return _drawingPosition; }
            set
            {
                if (Set(() => DrawingPosition, ref _drawingPosition, value))
                    RaiseCommandChanges();
            }
        }
        public string MakerReferenceNumber
        {
            get { return _makerReferenceNumber; }
            set
            {
                if (Set(() => MakerReferenceNumber, ref _makerReferenceNumber, value))
                    RaiseCommandChanges();
            }
        }
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }
        public string MarketPlacePartText
        {
            get { return _marketPlacePartText; }
            set { Set(() => MarketPlacePartText, ref _marketPlacePartText, value); }
        }
        public MakerLookupControlViewModel MakerLookup
        {
            get { return _makerLookup; }
            set { Set(() => MakerLookup, ref _makerLookup, value); }
        }
        #endregion
        #region commands
        public RelayCommand SearchCommand
        {
            get
            {
                // Created on first access; CanSearchParts controls whether the search can run.
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchParts, CanSearchParts));
            }
        }
        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearchFilter)); }
        }
        public RelayCommand ViewVesselPositionCommand
        {
            get { return _viewVesselPositionCommand ?? (_viewVesselPositionCommand = new RelayCommand(ViewVesselPosition, CanViewVesselPosition)); }
        }
        public RelayCommand<RemainingPartsInVesselResponseViewModel> ViewComponentNameCommand
        {
            get { return _viewComponentNameCommand ?? (_viewComponentNameCommand = new RelayCommand<RemainingPartsInVesselResponseViewModel>(ViewComponentName)); }
        }
        public RelayCommand LocatePartsCommand
        {
            get { return _locatePartsCommand ?? (_locatePartsCommand = new RelayCommand(LocateParts, CanLocateParts)); }
        }

        public RelayCommand<RemainingPartsInVesselResponseViewModel> ViewPendingOrdersCommand
        {
            get { return _viewPendingOrdersCommand ?? (_viewPendingOrdersCommand = new RelayCommand<RemainingPartsInVesselResponseViewModel>(ViewPendingOrders)); }
        }

        #endregion
        #region constructor

        /// <summary>
        /// The same text is passed for both base title arguments, and no icon is given.
        /// </summary>
        public VesselOwnerPartSearchViewModel() : base("Part Search", "Part Search", (BaseIconViewModel)null)
        {

        }
        #endregion
        #region private method(s)

        private void ViewPendingOrders(RemainingPartsInVesselResponseViewModel selectedPart)
        {
            // Navigation happens only when a row is supplied and that row has a vessel id. The
            // target view receives the row's VesselPartId under the key "vesselPartId".
            if (selectedPart != null && !string.IsNullOrWhiteSpace(selectedPart.VesselId))
            {
                var vesselParam = new Dictionary<string, object>
                {
                    {
                        "vesselPartId", selectedPart.VesselPartId
                    }
                };

                VMService.ModuleNavigationService.Purchasing.NavigateViewPendingOrders(NavigationContext, vesselParam);
            }
        }
        private void SearchParts()
        {
            // The can-execute rule is checked again because this method can also be reached
            // without going through the command.
            if (CanSearchParts() && Parts != null)
            {
                // Blank or whitespace filters and missing lookup selections are sent as
                // string.Empty rather than null. For example, PartName "  " is sent as "". The
                // vessel selection provides two fields: VesId and CoyId, which comes from the
                // vessel's accounting company.
                Parts.SearchRequest = new RemainingPartsInVesselRequest
                {
                    MakerReferenceNumber = string.IsNullOrWhiteSpace(MakerReferenceNumber) ? string.Empty : MakerReferenceNumber,
                    PartName = string.IsNullOrWhiteSpace(PartName) ? string.Empty : PartName,
                    VesselOwnerId = OwnerLookup != null && OwnerLookup.SelectedItem != null && OwnerLookup.SelectedItem.Entity != null ? OwnerLookup.SelectedItem.Entity.CompanyId : string.Empty,
                    DrawingPosition = string.IsNullOrWhiteSpace(DrawingPosition) ? string.Empty : DrawingPosition,
                    VesId = VesselLookupControl != null && VesselLookupControl.SelectedItem != null && VesselLookupControl.SelectedItem.Entity != null ? VesselLookupControl.SelectedItem.Entity.VesselId : string.Empty,
                    CoyId = VesselLookupControl != null && VesselLookupControl.SelectedItem != null && VesselLookupControl.SelectedItem.Entity != null ? VesselLookupControl.SelectedItem.Entity.AccountingCompanyId : string.Empty,
                    MakerId = MakerLookup != null && MakerLookup.SelectedItem != null && MakerLookup.SelectedItem.Entity != null ? MakerLookup.SelectedItem.Entity.Identifier : string.Empty
                };
                Parts.Refresh();
            }
        }
        private bool CanSearchParts()
        {
            // Search needs a maker reference, a part name or a drawing position; lookup selections
            // alone do not enable it. For example, if all three text fields are empty the result
            // is false, and if only DrawingPosition is "A1" the result is true.
            return !(string.IsNullOrWhiteSpace(MakerReferenceNumber) && string.IsNullOrWhiteSpace(PartName)) || !string.IsNullOrWhiteSpace(DrawingPosition);
        }
        /// <summary>
        /// Resets the screen to an empty search. Text filters are cleared through their property
        /// setters, so the search command's enablement is refreshed as each one changes.
        /// </summary>
        private void ClearSearchFilter()
        {
            if (OwnerLookup != null && OwnerLookup.SelectedItem != null)
            {
                OwnerLookup.SelectedItem = null;
            }

            if (VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
            {
                VesselLookupControl.SelectedItem = null;
            }

            if (MakerLookup != null && MakerLookup.SelectedItem != null)
            {
                MakerLookup.SelectedItem = null;
            }
            if (Parts != null && Parts.Any())
            {
                // The items are cleaned up before they are removed from the collection.
                Parts.CleanupItems();
                Parts.Clear();
            }
            MakerReferenceNumber = null;
            PartName = null;
            DrawingPosition = null;
        }
        private bool CanLocateParts()
        {
            // Part location is offered only for a selected row that has at least one pending
            // spare.
            return Parts != null && Parts.SelectedItem != null && Parts.SelectedItem.PendingSparesCount > 0;
        }
        private async void LocateParts()
        {
            if (Parts != null && Parts.SelectedItem != null && !string.IsNullOrWhiteSpace(Parts.SelectedItem.VesselId))
            {
                // The selected row's VesselId is passed as the argument. If the lookup is
                // cancelled, the result is null and is still handed to the navigation call.
                var outstandingPurchaseOrders = await GetOutstandingPurchaseOrders(Parts.SelectedItem.VesselId);
                VMService.ModuleNavigationService.Purchasing.NavigateVesselOwnerPartLocationView(NavigationContext, outstandingPurchaseOrders);
            }
        }
        /// <summary>
        /// Owner selection does not affect CanSearchParts, but command state is refreshed anyway so
        /// every command is re-evaluated.
        /// </summary>
        private void OnCompanySelectionChange(BaseScrollItem<CompanySearchResponse> owner)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// A vessel selection change only triggers a command state refresh.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            RaiseCommandChanges();
        }

        private bool CanViewVesselPosition()
        {
            // Enabled for any selected row. ViewVesselPosition then also requires the row's vessel
            // id and vessel name before it navigates.
            return Parts != null && Parts.SelectedItem != null;
        }
        private void ViewVesselPosition()
        {
            if (Parts != null && Parts.SelectedItem != null && !string.IsNullOrWhiteSpace(Parts.SelectedItem.VesselId) && !string.IsNullOrWhiteSpace(Parts.SelectedItem.VesselName))
            {
                VMService.ModuleNavigationService.PositionList.NavigateVesselPosition(Parts.SelectedItem.VesselId, Parts.SelectedItem.VesselName);
            }
        }
        private void ViewComponentName(RemainingPartsInVesselResponseViewModel selectedPart)
        {
            // A null row is ignored. Unlike ViewPendingOrders, there is no vessel id check here.
            if (selectedPart == null) return;

            var componentParam = new Dictionary<string, object>
            {
                {
                    "vesselPartId", selectedPart.VesselPartId
                }
            };
            VMService.ModuleNavigationService.Purchasing.NavigateSparePartComponentView(NavigationContext, componentParam);
        }
        #endregion
        #region private task(s)

        /// <summary>
        /// Returns null if the request is cancelled; any other exception propagates to the awaiting
        /// caller.
        /// </summary>
        private async Task<List<PurchaseOrderSearchResponse>> GetOutstandingPurchaseOrders(string vesselPartId)
        {
            List<PurchaseOrderSearchResponse> outstandingPurchaseOrders = null;

            // The busy marker is paired with RemoveIsBusy in the finally block, so it is released
            // on success, cancellation or error.
            AddIsBusy();
            try
            {
                // The current token is released before a new one is created, so this request runs
                // under its own token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                outstandingPurchaseOrders = await VMService.DataService.PurchasingDataserviceAPI.GetOutstandingPurchaseOrders(vesselPartId, token);
            }
            catch (OperationCanceledException)
            {
                //DO NOTHING
            }
            finally
            {
                RemoveIsBusy();
            }

            return outstandingPurchaseOrders;
        }

        /// <summary>
        /// Loads the marketplace texts and publishes the description of the entry whose VlkId
        /// matches the MarketPlaceActivated key. There is no busy marker here, and no previous
        /// token is released.
        /// </summary>
        private async Task GetMarketPlaceTexts()
        {
            var token = CreateCurrentCancelationToken();

            try
            {
                _marketPlaceTexts = await VMService.DataService.SSMarineAPI.GetMarketPlaceText(token);
            }
            catch (OperationCanceledException)
            {
                //DO NOTHING
            }

            // When the call is cancelled, or nothing matches, MarketPlacePartText keeps its
            // previous value.
            if (_marketPlaceTexts != null && _marketPlaceTexts.Any())
            {
                var marketPlaceActivatedText = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == EnumsHelper.GetKeyValue(MarketPlaceTextEnum.MarketPlaceActivated));
                if (marketPlaceActivatedText != null)
                {
                    _marketPlacePartText = marketPlaceActivatedText.VlkDescription;
                    RaisePropertyChanged(() => MarketPlacePartText);
                }
            }
        }
        #endregion

        /// <summary>
        /// A maker selection change only triggers a command state refresh.
        /// </summary>
        private void MakerLookup_SelectedItemChanged(BaseScrollItem<Lookup> selectedMaker)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// The text fetch is started without being awaited, so it runs while the rest of the setup
        /// continues. Parts must exist before its selection callback is attached, and
        /// base.Initialise is called last, after all the children are built.
        /// </summary>
        protected override void Initialise()
        {
            // Fetch extra texts like 'marketplace', etc.
            var marketPlaceTextTask = GetMarketPlaceTexts();

            Parts = new VesselOwnerPartsCollectionViewModel(NavigationContext);

            // The owner lookup offers three company types: vessel operators, suppliers and vessel
            // managers. It shows currency and hides credit.
            var lookupParams = new CompanyLookupParameters
            {
                CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.VesselOperator, CompanyTypeEnum.Supplier, CompanyTypeEnum.VesselManager },
                ShowCurrency = true,
                ShowCredit = false
            };
            OwnerLookup = new CompanyLookupControlViewModel(NavigationContext, lookupParams, OnCompanySelectionChange);

            // The vessel lookup is asked to fetch the vessels linked to the active user.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged,
                new VesselLookupParameter
                {
                    IsFetchActiveUserResVessel = true
                });
            // Changing the selected row re-evaluates the commands that depend on
            // Parts.SelectedItem.
            Parts.OnPartSelectedChanged = RaiseCommandChanges;

            MakerLookup = new MakerLookupControlViewModel(NavigationContext, MakerLookup_SelectedItemChanged);

            //Initialise base
            base.Initialise();
        }

        /// <summary>
        /// The search check reads the backing field, so it fires only once that command exists. The
        /// other checks go through their getters, which create each command on first access.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_searchCommand != null) SearchCommand.RaiseCanExecuteChanged();
            if (ViewVesselPositionCommand != null) ViewVesselPositionCommand.RaiseCanExecuteChanged();
            if (LocatePartsCommand != null) LocatePartsCommand.RaiseCanExecuteChanged();
            if (ViewComponentNameCommand != null) ViewComponentNameCommand.RaiseCanExecuteChanged();
            if (ClearCommand != null) ClearCommand.RaiseCanExecuteChanged();
            if (ViewPendingOrdersCommand != null) ViewPendingOrdersCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Each child view model is cleaned up before its reference is dropped. Parts is cleared
        /// through its property, so a change notification is raised. The cached commands that are
        /// nulled here will be recreated by their getters if accessed again.
        /// </summary>
        public override void Cleanup()
        {
            if (_ownerLookup != null)
            {
                _ownerLookup.Cleanup();
                _ownerLookup = null;
            }
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }
            if (Parts != null)
            {
                Parts.Cleanup();
                Parts = null;
            }
            _viewVesselPositionCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            _viewComponentNameCommand = null;
            _locatePartsCommand = null;

            if (_marketPlaceTexts != null)
            {
                _marketPlaceTexts.Clear();
                _marketPlaceTexts = null;
            }
            if (_makerLookup != null)
            {
                _makerLookup.Cleanup();
                _makerLookup = null;
            }

        }
    }
}
