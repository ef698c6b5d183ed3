/*
 * Lists the warehouse orders with other statuses for one warehouse vessel chosen in a vessel
 * lookup. RefreshAsync reads company and vessel ids from the navigation parameter and builds a
 * lookup that offers only warehouse-type vessels. Selection changes in the lookup come back
 * through VesselLookupControl_SelectedItemChanged, which stores the ids and starts a background
 * load. The load fetches the orders page by page, fills in each order's port description from a
 * port lookup, and then adds wrapped rows to WhOrderViewList. _loadVersion is shared by the
 * handler and the load, so results from an outdated load are thrown away.
 */
#region Header

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.AllocatedVessel
{
    public class WarehouseVesOrdByOtherStatusViewModel : BaseNavigationViewModel
    {
        #region Private members

        private UserMenuItem _selectedVessel;
        private VesselLookupControlViewModel _vesselLookupControl;
        private string _vesId { get; set; }
        private string _warehouseParentId { get; set; }
        private string accountingCompanyId;
        private string _coyId { get; set; }
        private SpecialisedObservableCollection<WarehouseReqOrderResponseViewModel> _whOrderViewList;
        /// <summary>
        /// Counter bumped each time a load starts and each time the selection is cleared. A load
        /// keeps the value it took and publishes only if that value is still current. For example,
        /// load A takes 1, the user picks another vessel and load B takes 2, and when A finishes it
        /// sees 1 != 2 and returns.
        /// </summary>
        private int _loadVersion;

        #endregion

        #region Public Properties

        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }
        public SpecialisedObservableCollection<WarehouseReqOrderResponseViewModel> WhOrderViewList
        {
            get { return _whOrderViewList; }
            set { Set(() => WhOrderViewList, ref _whOrderViewList, value); }
        }

        #endregion

        #region Constructor

        public WarehouseVesOrdByOtherStatusViewModel() : base(Constant.VesselOrdersOtherStatusTitle, Constant.VesselOrdersOtherStatusTitle, new ResourceIcon(Constant.PurchasingGeometry))
        {
        }

        #endregion

        public override async Task RefreshAsync(object parameter)
        {
            var param = parameter as Dictionary<string, object>;
            if (param != null)
            {
                // A missing key sets the field to null, but when no dictionary is passed the ids
                // from an earlier refresh are kept.
                _coyId = param.ContainsKey("CoyId") ? param["CoyId"].ToString() : null;
                _vesId = param.ContainsKey("VesselId") ? param["VesselId"].ToString() : null;
            }
            // The lookup is rebuilt on each refresh and is handed the selection-changed handler as
            // its callback.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, new VesselLookupParameter() { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true, VesselTypes = new List<string> { EnumsHelper.GetKeyValue(VesslTypes.Warehouse) } }, false);

            if (!string.IsNullOrWhiteSpace(_coyId) && VesselLookupControl != null)
            {
                // Selects by the company id, not by the vessel id, and only when a company id was
                // supplied.
                await VesselLookupControl.UpdateSelectionFromName(_coyId);
            }

        }

        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            if (VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
            {
                var otherIdentifiers = new Dictionary<string, object>();
                // This reads Entity.AccountingCompanyId before the null check on Entity below, so
                // a null entity yields a null company id.
                otherIdentifiers.Add("CoyId", VesselLookupControl.SelectedItem.Entity?.AccountingCompanyId);
                // The label joins the vessel name and company id, so vessel "North" in company
                // "C1" shows as "North - C1".
                SelectedVessel = VesselLookupControl.SelectedItem.Entity == null ? null : new UserMenuItem()
                {
                    DisplayText = VesselLookupControl.SelectedItem.Entity.VesselName + " - " + VesselLookupControl.SelectedItem.Entity.AccountingCompanyId,
                    Identifier = VesselLookupControl.SelectedItem.Entity.VesselId,
                    UserMenuItemType = EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType.Vessel,
                    OtherIdentifiers = otherIdentifiers
                };

                // The ids sent in the request come from the callback argument, not from
                // SelectedItem. When the argument or its entity is null, the previous _vesId and
                // _coyId stay in place.
                if (selectedVessel != null && selectedVessel.Entity != null)
                {
                    _vesId = selectedVessel.Entity.VesselId;
                    _coyId = selectedVessel.Entity.AccountingCompanyId;
                }

                // Get Vessel Details
                GetVesselData();
            }
            else
            {
                // Bumping the version here stops any load still in flight from filling the list
                // after the selection was cleared.
                _loadVersion++;
                WhOrderViewList?.Clear();
            }
        }


        /// <summary>
        /// Starts the load without awaiting it, so the selection handler returns at once.
        /// </summary>
        private void GetVesselData()
        {
            _ = GetVesselOtherStatusOrderDetails();
        }

        private async Task GetVesselOtherStatusOrderDetails()
        {
            if (SelectedVessel != null)
            {
                if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                {
                    if (SelectedVessel != null && SelectedVessel.OtherIdentifiers != null && SelectedVessel.OtherIdentifiers.Any() && SelectedVessel.OtherIdentifiers.ContainsKey("CoyId"))
                    {
                        accountingCompanyId = Convert.ToString(SelectedVessel.OtherIdentifiers["CoyId"]);
                    }

                    if (WhOrderViewList == null)
                    {
                        WhOrderViewList = new SpecialisedObservableCollection<WarehouseReqOrderResponseViewModel>();
                    }
                    else
                    {
                        WhOrderViewList.Clear();
                    }
                    // The version is taken after the list is emptied, so this load owns the list
                    // from this point on.
                    var loadVersion = ++_loadVersion;

                    List<WarehouseReqOrderResponse> orderDetails = null;

                    OrdRequestingFromWarehouseRequest request = new OrdRequestingFromWarehouseRequest();
                    request.WarehouseId = _vesId;
                    request.warehouseCoyId = _coyId;

                    // Round-trips the request through JSON to copy any properties with matching
                    // names onto the paged wrapper. RequestEntity is then set to the original
                    // object.
                    var pagedRequest = JsonConvert.DeserializeObject<CorePagedRequest<OrdRequestingFromWarehouseRequest>>(JsonConvert.SerializeObject(request));
                    pagedRequest.RequestEntity = request;
                    // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy
                    // state is released even when the call fails.
                    AddIsBusy();
                    try
                    {
                        // The helper gathers pages of 1000 into one list. A cancellation is
                        // swallowed and leaves orderDetails null, so nothing is added.
                        orderDetails = await SharedFunctions.GetTotalItemsByPagedServiceAsync<WarehouseReqOrderResponse>(1000, (pageRequest) => VMService.DataService.PurchasingDataserviceAPI.GetWarehouseVesOtherStatusOrderDetails(pagedRequest, GetCurrentCancellationToken()));
                    }
                    catch (OperationCanceledException)
                    {
                        // Cancelled so just ignore
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    if (orderDetails != null && orderDetails.Any())
                    {
                        List<string> portIds = new List<string>();
                        PortDetailsRequest prtrequest = new PortDetailsRequest();
                        List<PortDetailsResponse> portDetails = null;
                        // Only non-null expected locations are collected, and duplicates are kept.
                        // If there are none, PortIds is left unset on the port request.
                        portIds = orderDetails.Where(y => (y.OrdExpectLocation != null)).Select(x => x.OrdExpectLocation).ToList();
                        if (portIds != null && portIds.Any())
                        {
                            prtrequest.PortIds = portIds;
                        }
                        if (request != null)
                        {
                            portDetails = await VMService.DataService.VVoyageAPI.GetPortDetails(prtrequest, GetCurrentCancellationToken());
                        }
                        if (orderDetails != null && orderDetails.Any())
                        {
                            foreach (var item in orderDetails)
                            {
                                // Orders whose location matches no returned port keep their
                                // existing OrdPort.
                                var port = portDetails.FirstOrDefault(x => x.PortId == item.OrdExpectLocation);
                                if (port != null)
                                {
                                    item.OrdPort = port.PortDescription;
                                }
                            }
                        }
                        // This check comes after both awaits, because a newer load or a cleared
                        // selection may have started during either call.
                        if (loadVersion != _loadVersion || WhOrderViewList == null)
                        {
                            return;
                        }
                        // Each response is wrapped in a row view model that shares this page's
                        // navigation context.
                        WhOrderViewList.AddRange(orderDetails.Select(x => new WarehouseReqOrderResponseViewModel(x, NavigationContext)).ToList());
                    }
                }
            }
        }

        /// <summary>
        /// The lookup is cleaned through its field, so no change notification is raised for it,
        /// while the list is cleared through its property setter. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }
            if (WhOrderViewList != null)
            {
                WhOrderViewList.Cleanup();
                WhOrderViewList = null;
            }
            base.Cleanup();
        }
    }
}
