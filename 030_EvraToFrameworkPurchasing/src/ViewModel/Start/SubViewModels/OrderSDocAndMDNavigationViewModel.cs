/*
 * Backs the SDoc & MD page. Each refresh reloads the module rights and creates the order
 * collection only the first time. A download menu is built on first read and contains an item only
 * when a security key grants permission, and that item opens the download dialog through the
 * navigation service. Two commands take a selected row and navigate to the order's attachments or
 * to the supplier's details, doing nothing unless the row is a PurchaseOrderDetailWrapperViewModel
 * with the needed ids.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    public class OrderSDocAndMDNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Set by GetModuleRights. It is true only when the returned modules include one named
        /// "ProcurementMaintenance".
        /// </summary>
        private bool _hasProcumentMaintenanceRights;
        private OrderSDocAndMDScrollCollectionViewModel _orderCollection;
        private MenuItem _downloadActions;
        private RelayCommand<object> _orderDetailCommand;
        private RelayCommand<object> _supplierDetailCommand;
        #endregion

        #region Public Properties
        public bool HasProcumentMaintenanceRights
        {
            get { return _hasProcumentMaintenanceRights; }
            set { Set(() => HasProcumentMaintenanceRights, ref _hasProcumentMaintenanceRights, value); }
        }

        public OrderSDocAndMDScrollCollectionViewModel OrderCollection
        {
            get { return _orderCollection; }
            set { Set(() => OrderCollection, ref _orderCollection, value); }
        }

        public MenuItem DownloadActions
        {
            // The menu is built once, so the permission is read only on first access and later
            // reads reuse the same menu.
            get { return _downloadActions ?? (_downloadActions = GetDownloadActions()); }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Both commands take an object parameter, and any value of another type is ignored by the
        /// handler.
        /// </summary>
        public RelayCommand<object> OrderDetailCommand => _orderDetailCommand ?? (_orderDetailCommand = new RelayCommand<object>(ViewOrder));

        public RelayCommand<object> SupplierDetailCommand => _supplierDetailCommand ?? (_supplierDetailCommand = new RelayCommand<object>(ViewSupplierDetail));
        #endregion

        #region Constructor
        public OrderSDocAndMDNavigationViewModel() : base("Show SDoc & MD", "Show SDoc & MD", new ResourceIcon("ViewGeometry"))
        {
        }
        #endregion

        #region Overrides
        public async override Task RefreshAsync(object parameter)
        {
            // Rights are awaited first, so HasProcumentMaintenanceRights is updated before the
            // collection exists on the first refresh.
            await GetModuleRights();
            // Later refreshes keep the existing collection rather than rebuilding it.
            if (_orderCollection == null)
            {
                OrderCollection = new OrderSDocAndMDScrollCollectionViewModel(NavigationContext);
            }
        }
        #endregion

        #region Actions
        private MenuItem GetDownloadActions()
        {
            var menuItem = new MenuItem();
            // The key is looked up by module name and a fixed identifier. Without permission, an
            // empty menu is returned.
            var actionSecurity = VMService.ModuleService.GetSecurityKey("Purchasing", "2B19723D-FD8C-4D30-AA6E-27BBD6664E9A");
            if (actionSecurity.Permission)
            {
                var item = new MenuItem("Download", "Download MD and SDoc documents", new ResourceIcon("DownloadGeometry"), new RelayCommand(DownloadMDDocuments), null);
                // DisplaySize.Large is set on the single download item added here.
                item.DisplaySize = DisplaySize.Large;
                menuItem.Items.Add(item);
            }
            return menuItem;
        }

        private void DownloadMDDocuments()
        {
            VMService.ModuleNavigationService.Purchasing.DownloadMDDocumentsDialogView(NavigationContext);
        }

        private async Task GetModuleRights()
        {
            // Any previous token is released before a new one is made, so an older refresh's token
            // is replaced.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                List<Module> moduleList = await VMService.ModuleService.GetModules();
                // A null module list counts as no rights.
                HasProcumentMaintenanceRights = moduleList != null && moduleList.Any(x => x.ModuleName == "ProcurementMaintenance");
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void ViewOrder(object selectedItem)
        {
            var purchaseOrderDetailWrapper = selectedItem as PurchaseOrderDetailWrapperViewModel;
            // Navigation needs both the company id and the order number. If either is blank,
            // nothing happens.
            if (purchaseOrderDetailWrapper != null && !string.IsNullOrWhiteSpace(purchaseOrderDetailWrapper.CoyID)
                && !string.IsNullOrWhiteSpace(purchaseOrderDetailWrapper.OrderNo))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItemAttachmentsTabSelection(purchaseOrderDetailWrapper.OrderNo, purchaseOrderDetailWrapper.CoyID, true);
            }
        }

        private void ViewSupplierDetail(object selectedItem)
        {
            var purchaseOrderDetailWrapper = selectedItem as PurchaseOrderDetailWrapperViewModel;
            // Only a non-blank CmpId is required for navigating to supplier details.
            if (purchaseOrderDetailWrapper != null && !string.IsNullOrWhiteSpace(purchaseOrderDetailWrapper.CmpId))
            {
                VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationNavItem(purchaseOrderDetailWrapper.CmpId);
            }
        }
        #endregion

        /// <summary>
        /// The collection is cleaned up before its reference is dropped. The download menu is left
        /// as it is.
        /// </summary>
        public override void Cleanup()
        {
            _orderCollection?.Cleanup();
            _orderCollection = null;
            _orderDetailCommand = null;
            _supplierDetailCommand = null;
            base.Cleanup();
        }
    }
}
