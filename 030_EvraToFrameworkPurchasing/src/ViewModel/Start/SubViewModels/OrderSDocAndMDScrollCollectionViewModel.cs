/*
 * Builds a paged, scrollable list of purchase orders for one chosen vessel, optionally narrowed by
 * a hazard flag, a supplier and a date range. The constructor creates the vessel and supplier
 * lookups and a two-entry hazard list. Selecting a vessel re-evaluates SearchCommand, which stays
 * disabled until a vessel is chosen. Search asks the base collection to refresh, and GetItems,
 * overridden from that base, copies the current filters into a request, calls the purchasing data
 * service and wraps each returned row in a PurchaseOrderDetailWrapperViewModel. ClearCommand
 * resets every filter, and Cleanup releases the lookups and commands before the base cleanup runs.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Contracts.Custom.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    public class OrderSDocAndMDScrollCollectionViewModel : BaseScrollCollection<PurchaseOrderDetailWrapperViewModel>
    {
        #region Private Variables

        /// <summary>
        /// Vessel lookup whose selection is the one mandatory filter: CanSearch and GetItems both
        /// require SelectedItem, and its VesselId and AccountingCompanyId go into every request.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookup;

        /// <summary>
        /// Hazard choices, filled in the constructor with "No" (identifier "0") and "Yes"
        /// (identifier "1"); with nothing selected, IsHazard is left unset on the request.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _hazardDropDown;

        /// <summary>
        /// Supplier lookup limited to local agents and suppliers; a selected company's CompanyId
        /// narrows the request, and no selection leaves CompanyId unset.
        /// </summary>
        private CompanyLookupControlViewModel _supplierLookup;
        /// <summary>
        /// Optional date bounds; a null value leaves the matching request field unset.
        /// </summary>
        private DateTime? _fromDate;

        private DateTime? _toDate;

        #endregion

        #region Props

        public VesselLookupControlViewModel VesselLookup
        {
            get
            {
                return _vesselLookup;
            }
            set
            {
                Set(() => VesselLookup, ref _vesselLookup, value);
            }
        }

        public SpecialisedObservableCollection<Lookup> HazardDropDown 
        { 
            get 
            { 
                return _hazardDropDown;
            }
            set
            {
                Set(() => HazardDropDown, ref _hazardDropDown, value);
            }
        }

        public CompanyLookupControlViewModel SupplierLookup
        {
            get
            {
                return _supplierLookup;
            }
            set
            {
                Set(() => SupplierLookup, ref _supplierLookup, value);
            }
        }

        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        /// <summary>
        /// Created lazily on first access. The vessel selection handler checks this field rather
        /// than the property, so it never creates the command just to raise CanExecuteChanged.
        /// </summary>
        private RelayCommand _searchCommand;

        public RelayCommand SearchCommand
        {
            get
            {
                // CanSearch is the can-execute check, so the command is disabled until a vessel is
                // selected.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        private RelayCommand _clearCommand;

        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSeachParameters));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The vessel lookup is given VesselLookup_SelectedItemChanged as its callback, and
        /// parameters that ask for purchasing date columns and only vessels currently in
        /// management.
        /// </summary>
        public OrderSDocAndMDScrollCollectionViewModel(INavigationContext context)
            : base(context, false)
        {
            VesselLookup = new VesselLookupControlViewModel(context, VesselLookup_SelectedItemChanged, new VesselLookupParameter() { ShowPurchasingDateColumns = true, IsVesselsCurrentlyInManagement =  true}, false);

            //Hazard settings
            HazardDropDown = new SpecialisedObservableCollection<Lookup>();
            HazardDropDown.Add(new Lookup { Description = "No", Identifier = "0" });
            HazardDropDown.Add(new Lookup { Description = "Yes", Identifier = "1" });

            //supplier settings
            SupplierLookup = new CompanyLookupControlViewModel(base.NavigationContext, new CompanyLookupParameters { CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.LocalAgent, CompanyTypeEnum.Supplier } }, null, false);
        }

        /// <summary>
        /// The parameterless constructor uses a design-time navigation context and creates no
        /// lookups, so VesselLookup, HazardDropDown and SupplierLookup stay null; the null checks
        /// in ClearSeachParameters, CanSearch and GetItems cover this.
        /// </summary>
        public OrderSDocAndMDScrollCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        { }

        #endregion

        #region Event Handler        
        /// <summary>
        /// Runs whenever the vessel selection changes, so the Search button's enabled state follows
        /// whether a vessel is chosen. It does nothing if the command has not been created yet.
        /// </summary>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            if (_searchCommand != null)
                SearchCommand.RaiseCanExecuteChanged();
        }

        #endregion

        #region Command and Private Methods

        private void Search()
        {
            // Re-checks the vessel selection so that a refresh never starts without a vessel.
            if (CanSearch())
            {
                base.Refresh();
            }
        }

        /// <summary>
        /// Resets all filters but does not refresh the list. The current vessel selection is
        /// cleaned up before it is dropped; the supplier and hazard selections are only set to
        /// null.
        /// </summary>
        private void ClearSeachParameters()
        {
            if (VesselLookup != null && VesselLookup.SelectedItem != null)
            {
                VesselLookup.SelectedItem.Cleanup();
                VesselLookup.SelectedItem = null;
            }

            if(HazardDropDown != null && HazardDropDown.SelectedItem != null)
            {
                HazardDropDown.SelectedItem = null;
            }

            if (SupplierLookup != null && SupplierLookup.SelectedItem != null)
            {
                SupplierLookup.SelectedItem = null;
            }

            if (ToDate != null)
            {
                ToDate = null;
            }

            if (FromDate != null)
            {
                FromDate = null;
            }
        }

        /// <summary>
        /// A selected vessel is the only requirement; hazard, supplier and dates are optional.
        /// </summary>
        private bool CanSearch()
        {
            return VesselLookup != null && VesselLookup.SelectedItem != null;
        }

        #endregion

        #region IService

        /// <summary>
        /// Returns EmptyResult when no vessel is selected, or when the service returns a null
        /// response or a null Result. Otherwise it returns one page of wrapped rows.
        /// </summary>
        protected override async Task<ScrollResult<List<PurchaseOrderDetailWrapperViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (VesselLookup != null && VesselLookup.SelectedItem != null)
            {

                PurchaseOrderDetailRequest poDetailRequest = new PurchaseOrderDetailRequest();
                poDetailRequest.VesselId = VesselLookup.SelectedItem.Entity.VesselId;
                poDetailRequest.CoyID = VesselLookup.SelectedItem.Entity.AccountingCompanyId;

                if (HazardDropDown != null && HazardDropDown.SelectedItem != null)
                {
                    // Identifier "0" maps to 0 and any other identifier to 1. For example,
                    // choosing "Yes" (identifier "1") sends IsHazard = 1.
                    poDetailRequest.IsHazard = (HazardDropDown.SelectedItem.Identifier == "0" ? 0 : 1);
                }

                if (SupplierLookup != null && SupplierLookup.SelectedItem != null)
                {
                    poDetailRequest.CompanyId = SupplierLookup.SelectedItem.Entity.CompanyId;
                }

                if (ToDate != null)
                {
                    poDetailRequest.ToDate = ToDate;
                }

                if (FromDate != null)
                {
                    poDetailRequest.FromDate = FromDate;
                }
                
                // Pairs the paging request from the base with the filter object, so the service
                // receives both in one call.
                var detailRequest = new CorePagedRequest<PurchaseOrderDetailRequest>(request, poDetailRequest);
                PagedResponse<List<PurchaseOrderDetailResponse>> data = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderListPaged(detailRequest, token);

                if (data != null && data.Result != null)
                {
                    // Each wrapper receives the selected vessel's id, which it uses to look up
                    // that order's documents.
                    List<PurchaseOrderDetailWrapperViewModel> items = data.Result.Select(x => new PurchaseOrderDetailWrapperViewModel(base.NavigationContext, x, VesselLookup.SelectedItem.Entity.VesselId)).ToList();                    
                    // Paging figures are copied from the service response so the base collection
                    // can track pages and totals.
                    return new ScrollResult<List<PurchaseOrderDetailWrapperViewModel>>(items, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
                
            }


            return ScrollResult<List<PurchaseOrderDetailWrapperViewModel>>.EmptyResult();
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Works on the fields directly. It cleans up each child it owns, drops the commands and
        /// dates, and calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }

            if(_hazardDropDown != null)
            {
                _hazardDropDown.Cleanup();
                _hazardDropDown = null;
            }

            if (_supplierLookup != null)
            {
                _supplierLookup.Cleanup();
                _supplierLookup = null;
            }

            _searchCommand = null;
            _clearCommand = null;
            _toDate = null;
            _fromDate = null;

            base.Cleanup();
        }

        #endregion
    }
}
