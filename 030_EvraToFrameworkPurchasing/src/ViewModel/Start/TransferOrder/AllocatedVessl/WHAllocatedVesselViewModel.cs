/*
 * Drives a page that shows a header for one vessel named by the incoming parameters and a tab
 * collection listing orders for a second vessel and company, which the user can change through a
 * lookup. RefreshAsync copies the parameter dictionary into private string fields, loads the
 * header, reads module access once, preselects the lookup, then pushes a
 * WarehouseReqOrderResponseViewModel built from those fields into the tabs. Search, lookup
 * selection changes and a messenger token reuse the same fields, so the tabs get the most recently
 * stored order vessel. The messenger registration made in the constructor is undone in Cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using Telerik.Windows.Controls;
using System.Transactions;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.AllocatedVessel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.AllocatedVessl
{
    public class WHAllocatedVesselViewModel : BaseNavigationViewModel
    {
        #region Private Properties
        /// <summary>
        /// Recreated on every RefreshAsync; its selection changes reach the order fields through
        /// VesselLookupControl_SelectedItemChanged.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookupControl;
        private INavigationChildCollection _tabCollection;
        private VesselPreviewViewModel _vesselHeaderDetail;
        private bool _hasVesselDetailAccess;

        private RelayCommand _navigateVesselCommand;
        private RelayCommand _searchCommand;
        #endregion

        #region Public Properties

        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        public INavigationChildCollection TabCollection
        {
            get
            {
                return _tabCollection;
            }
            set
            {
                Set(() => TabCollection, ref _tabCollection, value);
            }
        }
        // to be send while RefreshOrder
        private string _vesId { get; set; }
        private string _vesname { get; set; }
        private string _ordVesName { get; set; }
        private string _warehouseParentId { get; set; }// MessangerId to service Index Refresh
        // to be send while RefreshOrder
        private string _coyId { get; set; }
        private string _orderVesselId { get; set; }
        private string _orderCoyId { get; set; }

        public VesselPreviewViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        public bool HasVesselDetailAccess
        {
            get
            {
                return _hasVesselDetailAccess;
            }
            set
            {
                Set(() => HasVesselDetailAccess, ref _hasVesselDetailAccess, value);
            }
        }

        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        #endregion
        /// <summary>
        /// Set after the first module fetch and never reset, so later refreshes skip the module
        /// service call.
        /// </summary>
        private bool _isSecurityFetched = false;

        public WHAllocatedVesselViewModel() : base(Constant.VesselOrdersTitle, Constant.VesselOrdersTitle, new ResourceIcon(Constant.PurchasingGeometry))
        {


            // The token is prefixed with this.ID so only messages aimed at this instance reach
            // RefreshOrder.
            Messenger.Default.Register<bool>(this, this.ID + "CreateWarehouseFOToken", RefreshOrder);

        }

        #region Public Methods
        public override async Task RefreshAsync(object parameter)
        {
            // Anything other than a Dictionary<string, object> gives null, and the whole body
            // after the new lookup is skipped.
            Dictionary<string, object> param = parameter as Dictionary<string, object>;

            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false);
            if (param != null)
            {
                // A missing key sets the field to null rather than keeping the earlier value; only
                // ParentId keeps its old value when absent.
                _coyId = param.ContainsKey("WarehouseCoyId") ? param["WarehouseCoyId"].ToString() : null;
                _vesId = param.ContainsKey("WarehouseVesId") ? param["WarehouseVesId"].ToString() : null;
                _orderCoyId = param.ContainsKey("CoyId") ? param["CoyId"].ToString() : null;
                _orderVesselId = param.ContainsKey("VesselId") ? param["VesselId"].ToString() : null;
                _ordVesName = param.ContainsKey("VesselName") ? param["VesselName"].ToString() : null;
                if (param.ContainsKey("ParentId"))
                {
                    _warehouseParentId = Convert.ToString(param["ParentId"]);
                }

                ReleaseCurrentCancelationToken();
                // A fresh cancellation token is taken for each refresh and handed to the header
                // request.
                System.Threading.CancellationToken token = CreateCurrentCancelationToken();
                // Must finish before the tab parameter is built, because it fills _vesname, which
                // that parameter carries.
                await GetVesselHeaderDetail(token);

                await FetchModuleAccess();

                if (!string.IsNullOrWhiteSpace(_orderCoyId))
                {
                    // Preselects the lookup by the order company id; a resulting selection can
                    // pass through VesselLookupControl_SelectedItemChanged and update the order
                    // fields before they are copied below.
                    await VesselLookupControl.UpdateSelectionFromName(_orderCoyId);
                }
                WarehouseReqOrderResponseViewModel tabparam = new WarehouseReqOrderResponseViewModel()
                {
                    WarehouseId = _vesId,
                    WarehouseCoy = _coyId,
                    Warehousename = _vesname,
                    OrderVesselId = this._orderVesselId,
                    OrderCoyId = this._orderCoyId,
                    OrdVesName = _ordVesName
                };

                // TabCollection is created in Initialise, so that must have run before a refresh
                // with parameters.
                TabCollection.Refresh(tabparam);
            }
        }
        /// <summary>
        /// Re-runs CanSearch so SearchCommand's enabled state follows the lookup selection.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this.SearchCommand != null)
            {
                this.SearchCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Protected Methods
        protected override void Initialise()
        {
            CompanyLookupParameters parameters = new CompanyLookupParameters();
            parameters.ShowCurrency = true;
            parameters.ShowCredit = false;
            parameters.CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Office };
            // The tabs are built before base initialisation runs.
            TabCollection = this.InitialiseTabs();
            base.Initialise();
        }
        private INavigationChildCollection InitialiseTabs()
        {
            TabCollectionViewModel tabCollection = new TabCollectionViewModel(NavigationContext);
            // The two tab instances differ only by the boolean flag; both receive this.ID.
            tabCollection.Add(new WHAllocatedVesSWTabViewModel(this.NavigationContext, true, this.ID));
            tabCollection.Add(new WHAllocatedVesSWTabViewModel(this.NavigationContext, false, this.ID));
            return tabCollection;
        }



        /// <summary>
        /// Tabs are refreshed only when isSuccess is true and all six fields are non-blank, so a
        /// page whose header never supplied a name skips this step. The parent notification is sent
        /// whenever a parent id is known, even when isSuccess is false.
        /// </summary>
        private void RefreshOrder(bool isSuccess)
        {
            if (isSuccess && !string.IsNullOrWhiteSpace(_coyId) && !string.IsNullOrWhiteSpace(_vesId) && !string.IsNullOrWhiteSpace(_vesname) && !string.IsNullOrWhiteSpace(_orderVesselId) && !string.IsNullOrWhiteSpace(_orderCoyId) && !string.IsNullOrWhiteSpace(_ordVesName))
            {
                WarehouseReqOrderResponseViewModel tabparam = new WarehouseReqOrderResponseViewModel()
                {
                    WarehouseId = _vesId,
                    WarehouseCoy = _coyId,
                    Warehousename = _vesname,
                    OrderVesselId = this._orderVesselId,
                    OrderCoyId = this._orderCoyId,
                    OrdVesName = _ordVesName
                };
                TabCollection.Refresh(tabparam);
            }
            if (!string.IsNullOrWhiteSpace(_warehouseParentId))
            {
                // The receiving token is the parent id followed by a fixed suffix, e.g. ParentId
                // "42" sends on "42Warehouse Vessel Order Refresh".
                Messenger.Default.Send<bool>(true, _warehouseParentId + "Warehouse Vessel Order Refresh");
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// True only when a lookup entry with a non-blank VesselId is selected; every level is
        /// checked for null first.
        /// </summary>
        private bool CanSearch()
        {
            return (this.VesselLookupControl != null &&
                this.VesselLookupControl.SelectedItem != null &&
                this.VesselLookupControl.SelectedItem.Entity != null &&
                 !string.IsNullOrWhiteSpace(this.VesselLookupControl.SelectedItem.Entity.VesselId));
        }

        /// <summary>
        /// Reads the stored order fields rather than the lookup, relying on
        /// VesselLookupControl_SelectedItemChanged having copied the selection.
        /// </summary>
        private void Search()
        {
            WarehouseReqOrderResponseViewModel tabparam = new WarehouseReqOrderResponseViewModel()
            {
                WarehouseId = _vesId,
                WarehouseCoy = _coyId,
                Warehousename = _vesname,
                OrderVesselId = this._orderVesselId,
                OrderCoyId = this._orderCoyId,
                OrdVesName = _ordVesName
            };
            TabCollection.Refresh(tabparam);
        }

        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            // A selection lacking a vessel id or accounting company id leaves the previous order
            // vessel in place, yet commands are still re-evaluated, so Search can become disabled.
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.VesselId) && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId))
            {
                this._orderCoyId = selectedItem.Entity.AccountingCompanyId;
                this._orderVesselId = selectedItem.Entity.VesselId;
                _ordVesName = selectedItem.Entity.VesselName;
            }
            RaiseCommandChanges();
        }

        private void NavigateVessel()
        {
            // Does nothing when no header vessel id was passed in.
            if (!string.IsNullOrWhiteSpace(_vesId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_vesId, false, false);
            }
        }

        /// <summary>
        /// Uses the company-specific purchasing call when a header company id is known, otherwise
        /// the vessel service by vessel id alone. Cancellation is swallowed and treated like an
        /// empty result; other exceptions propagate after the busy count is restored.
        /// </summary>
        private async Task GetVesselHeaderDetail(CancellationToken cancelToken)
        {
            VesselPreview vesselDetail = null;
            // Paired with RemoveIsBusy in the finally block so the busy count stays balanced when
            // the call throws or is cancelled.
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_coyId))
                {
                    vesselDetail = await VMService.DataService.PurchasingDataserviceAPI.GetVesselHeaderDetailByVesAndCoyId(new GetVesselHeaderDetailByVesAndCoyIdRequest()
                    {
                        VesselId = _vesId,
                        AccountingCompanyId = _coyId
                    }, cancelToken);
                }
                else
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesId, cancelToken);
                }

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // With no result an empty preview replaces the old one, and _vesname keeps whatever
            // value it already had.
            if (vesselDetail != null)
            {
                VesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
                _vesname = vesselDetail.Name;
               
            }
            else
            {
                VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// HasVesselDetailAccess becomes true only when the returned list contains a module named
        /// "Vessel"; a null list gives false.
        /// </summary>
        private async Task FetchModuleAccess()
        {
            if (!_isSecurityFetched)
            {
                // Takes a new cancellation token in place of the one created for the header
                // request.
                ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    List<Module> moduleList = await VMService.ModuleService.GetModules();
                    HasVesselDetailAccess = moduleList != null && moduleList.Any(x => x.ModuleName == "Vessel");
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // Set after the try block, so a cancelled fetch still counts as done and is not
                // retried.
                _isSecurityFetched = true;
            }

        }

        #endregion

        /// <summary>
        /// Unregisters with the same token and handler used in the constructor; child view models
        /// are cleaned and cleared, and the commands are nulled so the next access builds new ones.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, this.ID + "CreateWarehouseFOToken", RefreshOrder);
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }
            _navigateVesselCommand = null;
            _searchCommand = null;
            base.Cleanup();
        }
    }
}
