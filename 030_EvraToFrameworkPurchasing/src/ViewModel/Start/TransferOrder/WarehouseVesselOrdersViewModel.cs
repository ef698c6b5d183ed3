/*
 * Shows the vessel orders requested from a warehouse: the warehouse vessel's header, whether the
 * user may open the Vessel module, and a list of order rows. RefreshAsync reads company, vessel
 * and parent ids from a navigation dictionary, then runs the header lookup, access check and order
 * fetch at the same time under one cancellation token. Choosing a row opens the allocation dialog
 * with the warehouse ids plus the row's own company and vessel ids, then closes this view. Cleanup
 * releases the header and the order list.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Model.Purchasing;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
    using EvraTo.Framework.Common.ViewModel;

    public class WarehouseVesselOrdersViewModel : BaseNavigationViewModel
    {
        #region Fields
        private string _coyId;
        private string _vesId;
        /// <summary>
        /// Only passed on as "ParentId" when a row opens the allocation dialog.
        /// </summary>
        private string _warehouseParentId;
        private VesselPreviewViewModel _vesselHeaderDetail;
        private bool _hasVesselDetailAccess;
        /// <summary>
        /// Created once by GetAllocatedVessel and cleaned up in Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<WarehouseReqOrderResponseViewModel> _vesselOrders;

        private RelayCommand<WarehouseReqOrderResponseViewModel> _navigateVesselOrderCommand;
        private RelayCommand _navigateVesselCommand;
        #endregion

        #region Properties
        public VesselPreviewViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public bool HasVesselDetailAccess
        {
            get { return _hasVesselDetailAccess; }
            set { Set(() => HasVesselDetailAccess, ref _hasVesselDetailAccess, value); }
        }

        public SpecialisedObservableCollection<WarehouseReqOrderResponseViewModel> VesselOrders
        {
            get { return _vesselOrders; }
            set { Set(() => VesselOrders, ref _vesselOrders, value); }
        }

        public RelayCommand<WarehouseReqOrderResponseViewModel> NavigateVesselOrderCommand
        {
            get { return _navigateVesselOrderCommand ?? (_navigateVesselOrderCommand = new RelayCommand<WarehouseReqOrderResponseViewModel>(NavigateVesselOrders)); }
        }

        public RelayCommand NavigateVesselCommand
        {
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel)); }
        }
        #endregion

        #region Constructors
        public WarehouseVesselOrdersViewModel() : base(Constant.VesselOrdersTitle, Constant.VesselOrdersTitle, null)
        { }

        #endregion

        #region Methods

        public override async Task RefreshAsync(object parameter)
        {
            // One token is shared by the header and order calls below, so releasing it cancels
            // both together.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            if (parameter is Dictionary<string, object> dictParams)
            {
                if (dictParams != null)
                {
                    // Each key is optional and a missing key keeps the value from an earlier
                    // refresh; Convert.ToString turns a null value into an empty string, which the
                    // blank checks treat as missing.
                    if (dictParams.ContainsKey("CoyId"))
                    {
                        _coyId = Convert.ToString(dictParams["CoyId"]);
                    }

                    if (dictParams.ContainsKey("VesselId"))
                    {
                        _vesId = Convert.ToString(dictParams["VesselId"]);
                    }

                    if (dictParams.ContainsKey("ParentId"))
                    {
                        _warehouseParentId = Convert.ToString(dictParams["ParentId"]);
                    }
                }

                // The three loads run concurrently, each adding and removing its own busy marker,
                // and the await ends only when all have finished.
                await Task.WhenAll(GetVesselHeaderDetail(_coyId, _vesId, token), FetchModuleAccess(), GetAllocatedVessel(_coyId, _vesId, token));
            }
        }

        private async Task GetVesselHeaderDetail(string coyId, string vesId, CancellationToken cancelToken)
        {
            DataServices.Shared.Contracts.Vessel.VesselPreview vesselDetail = null;

            AddIsBusy();
            try
            {
                // With a company id the header is looked up by vessel and company; without one by
                // vessel alone.
                if (!string.IsNullOrWhiteSpace(coyId))
                {
                    vesselDetail = await VMService.DataService.PurchasingDataserviceAPI.GetVesselHeaderDetailByVesAndCoyId(new GetVesselHeaderDetailByVesAndCoyIdRequest() { VesselId = vesId, AccountingCompanyId = coyId }, cancelToken);
                }
                else
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesId, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselDetail != null)
            {
                VesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
            }
            else
            {
                // A failed or cancelled lookup still sets an empty preview, so the header is never
                // null after a refresh.
                VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }

        private async Task FetchModuleAccess()
        {
            AddIsBusy();
            try
            {
                var moduleList = await VMService.ModuleService.GetModules();

                // Access is granted only when a module is named exactly "Vessel"; a null list
                // means no access.
                HasVesselDetailAccess = moduleList != null && moduleList.Any(x => x.ModuleName == "Vessel");
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetAllocatedVessel(string coyId, string vesId, CancellationToken token)
        {
            // The collection is created only once. A refresh with results replaces the rows
            // already listed.
            if (_vesselOrders == null)
                VesselOrders = new SpecialisedObservableCollection<WarehouseReqOrderResponseViewModel>(NavigationContext);

            List<Common.Model.Purchasing.WarehouseReqOrderResponse> orderLineDetails = null;

            // The warehouse is identified by the vessel and company ids this view was opened with.
            var request = new OrdRequestingFromWarehouseRequest
            {
                WarehouseId = vesId,
                warehouseCoyId = coyId
            };

            AddIsBusy();
            try
            {
                orderLineDetails = await VMService.DataService.PurchasingDataserviceAPI.WarehouseVesselOrderDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null, empty or cancelled fetch leaves the rows already listed.
            if (orderLineDetails != null && orderLineDetails.Any())
            {
                VesselOrders.Clear();
                VesselOrders.AddRange(orderLineDetails.Select(x => new WarehouseReqOrderResponseViewModel(x, NavigationContext)).ToList());
            }
        }

        private void NavigateVesselOrders(WarehouseReqOrderResponseViewModel selectedItem)
        {
            // Rows missing a vessel or company id open nothing, but the view is still closed
            // below.
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.VesselId) && !string.IsNullOrWhiteSpace(selectedItem.CoyId))
            {
                // The dialog receives both the warehouse ids this view holds and the chosen row's
                // ids, plus the row's vessel name.
                var dict = new Dictionary<string, object>() 
                { 
                    { "WarehouseVesId", _vesId }, 
                    { "WarehouseCoyId", _coyId },
                    { "CoyId", selectedItem.CoyId },
                    { "VesselId", selectedItem.VesselId },
                    { "VesselName", selectedItem.VesselName },
                    { "ParentId", _warehouseParentId }
                };

                VMService.ModuleNavigationService.Purchasing.NavigateWHAllocateVesselDialog(NavigationContext, dict);
            }

            Close(); //To close current window after navigating
        }

        private void NavigateVessel()
        {
            // A blank vessel id opens nothing.
            if (!string.IsNullOrWhiteSpace(_vesId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_vesId);
            }
        }

        #endregion

        public override void Cleanup()
        {
            // Child view models are cleaned up and released before the base cleanup runs.
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_vesselOrders != null)
            {
                _vesselOrders.Cleanup();
                _vesselOrders = null;
            }

            _navigateVesselCommand = null;
            _navigateVesselOrderCommand = null;

            base.Cleanup();
        }
    }
}
