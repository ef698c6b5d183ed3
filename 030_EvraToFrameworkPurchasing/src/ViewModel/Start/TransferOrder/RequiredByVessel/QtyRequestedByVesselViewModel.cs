/*
 * Lets a user allocate stock of one inventory item from a source vessel to other vessels that
 * asked for it, and remove those allocations. Refresh copies navigation parameters into private
 * ids and loads the vessel header, VivROB and module access, one after another. It then calls
 * getCompany, which resolves a company id and gives a request to the editable order-line
 * collection before refreshing it. OnRefreshComplete starts three lookups without awaiting them.
 * These fill allocated quantities, vessel names and port descriptions on the lines, and cache
 * vessel records in _vesselDetails. Save and Delete group the selected lines by VesId, read
 * WelnerenIds from that cache, post one request per vessel and close the screen on success.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.RequiredByVessel
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Microsoft.Practices.ObjectBuilder2;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Model.Marine.PMSOrders;
    using EvraTo.Framework.Common.Model.Port;
    using EvraTo.Framework.Common.Model.Purchasing;
    using EvraTo.Framework.Common.Model.SharedAPI;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Framework.Common.Module;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Purchasing.View.Start.TransferOrder.RequiredByVessel;

    public class QtyRequestedByVesselViewModel : BaseNavigationViewModel
    {
        private string _coyId;
        /// <summary>
        /// Source vessel id, filled from the "VesselId" parameter. It is also added to the vessel
        /// lookup and sent as VesIdSrc.
        /// </summary>
        private string _VesId;
        /// <summary>
        /// Filled from the "PartId" parameter. It is displayed as PartName, sent as VivName in the
        /// order-details request, and must be non-blank for getCompany to load lines.
        /// </summary>
        private string _VivId;
        private string _markerRef;
        private RequestedByVesselOrderEditableCollection _reqByVesselOrderlist;
        private VesselPreviewViewModel _vesselHeaderDetail;
        private string _partName;
        private int _totalAllocatedQty;
        private int _vivROB;
        /// <summary>
        /// Filled from the "VivId" parameter. It is the item id for the inventory lookup, the
        /// allocation lookup and the VivId of every allocation request.
        /// </summary>
        private string _partId;
        /// <summary>
        /// Scratch field that Save and Delete overwrite with each per-vessel request they build, so
        /// after either runs it holds only the last request.
        /// </summary>
        private AllocateInventoryToVesRequest _allocateInventoryToVesRequest;
        /// <summary>
        /// Allocation rows returned for _partId. They are matched to lines by DestCoyId against the
        /// line's CoyId.
        /// </summary>
        private List<AllocatedVesselQtyDetails> _allocateVesDeatils;
        /// <summary>
        /// Stays null until GetVesDetails returns. While it is null or empty, Save and Delete send
        /// requests with both WelnerenIds unset and VesIdDest taken from the line.
        /// </summary>
        private List<VesWelnerenDetailsResponseV2> _vesselDetails;
        private bool _hasVesselDetailAccess;
        /// <summary>
        /// Created once and then changed in place by getCompany. The same instance is handed to the
        /// collection on every refresh.
        /// </summary>
        private PurchOrdDetailsByCmpIdRequest _purchOrdDetailsByCmpIdRequest;
        private bool _hasEditRoleRights;
        private RelayCommand _allocatedVesCommand;
        private RelayCommand _deleteAllocatedVesCommand;
        private RelayCommand _navigateVesselCommand;
        public string MarkerRef
        {
            get
            {
                return _markerRef;
            }
            set
            {
                Set(() => MarkerRef, ref _markerRef, value);
            }
        }
        public RequestedByVesselOrderEditableCollection ReqByVesselOrderlist
        {
            get
            {
                return _reqByVesselOrderlist;
            }
            set
            {
                Set(() => ReqByVesselOrderlist, ref _reqByVesselOrderlist, value);
            }
        }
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
        public string PartName
        {
            get
            {
                return _partName;
            }
            set
            {
                Set(() => PartName, ref _partName, value);
            }
        }
        public int TotalAllocatedQty
        {
            get
            {
                return _totalAllocatedQty;
            }
            set
            {
                Set(() => TotalAllocatedQty, ref _totalAllocatedQty, value);
            }
        }
        public int VivROB
        {
            get
            {
                return _vivROB;
            }
            set
            {
                Set(() => VivROB, ref _vivROB, value);
            }
        }
        public AllocateInventoryToVesRequest AllocateInventoryToVesRequest
        {
            get
            {
                return _allocateInventoryToVesRequest;
            }
            set
            {
                Set(() => AllocateInventoryToVesRequest, ref _allocateInventoryToVesRequest, value);
            }
        }
        public List<AllocatedVesselQtyDetails> AllocateVesDeatils
        {
            get
            {
                return _allocateVesDeatils;
            }
            set
            {
                Set(() => AllocateVesDeatils, ref _allocateVesDeatils, value);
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
        public bool HasEditRoleRights
        {
            get
            {
                return _hasEditRoleRights;
            }
            set
            {
                Set(() => HasEditRoleRights, ref _hasEditRoleRights, value);
            }
        }
        /// <summary>
        /// Created on first access. Its enabled state is only re-evaluated when RaiseCommandChanges
        /// calls RaiseCanExecuteChanged.
        /// </summary>
        public RelayCommand AllocatedVesCommand
        {
            get
            {
                return _allocatedVesCommand ?? (_allocatedVesCommand = new RelayCommand(
                          () => Save(),
                          () => CanSave()));
            }
        }
        public RelayCommand DeleteAllocatedVesCommand
        {
            get
            {
                return _deleteAllocatedVesCommand ?? (_deleteAllocatedVesCommand = new RelayCommand(
                          () => Delete(),
                          () => CanDelete()));
            }
        }
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(
                          () => NavigateVessel()));
            }
        }
        /// <summary>
        /// Set once FetchModuleAccess finishes or is cancelled, so module access is fetched at most
        /// once per instance.
        /// </summary>
        private bool _isSecurityFetched = false;

        public QtyRequestedByVesselViewModel()
            : base("Qty Requested By Vessel", "Qty Requested By Vessel", null)
        {
        }
        /// <summary>
        /// Declared async void, so callers cannot await it. getCompany runs even when the parameter
        /// is not a dictionary.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            // A missing key leaves the value from an earlier refresh in place, so a later Refresh
            // without that key reuses the previous id.
            Dictionary<string, object> _param = parameter as Dictionary<string, object>;
            if (_param != null)
            {
                if (_param.Keys.Contains("CoyId"))
                {
                    _coyId = Convert.ToString(_param["CoyId"]);
                }
                if (_param.Keys.Contains("VesselId"))
                {
                    _VesId = Convert.ToString(_param["VesselId"]);
                }
                if (_param.Keys.Contains("PartId"))
                {
                    // The "PartId" value goes into _VivId and PartName, while the "VivId" key
                    // below fills _partId.
                    _VivId = Convert.ToString(_param["PartId"]);
                    PartName = _VivId;
                    // MvvmLight's Set raises a change only when the value differs, so this
                    // explicit raise forces the view to update even when the value is the same.
                    RaisePropertyChanged(() => PartName);
                }
                if (_param.Keys.Contains("MarkerRef"))
                {
                    MarkerRef = Convert.ToString(_param["MarkerRef"]);
                    RaisePropertyChanged(() => MarkerRef);
                }
                if (_param.Keys.Contains("VivId"))
                {
                    _partId = Convert.ToString(_param["VivId"]);
                }

                // Edit rights are read once per Refresh. CanSave checks the same Purchasing key
                // again each time it is evaluated.
                HasEditRoleRights = VMService.ModuleService.GetSecurityKey("Purchasing", "4E4B3ADE-79C4-49E1-894E-6B37DDBE23BD").Permission;

                // These calls are awaited in turn. The header request has finished before
                // getVesInventoryROB and FetchModuleAccess release the current cancellation token
                // and create their own.
                await GetVesselHeaderDetail(CreateCurrentCancelationToken());
                await getVesInventoryROB();
                await FetchModuleAccess();
            }
            // Runs whether or not parameters were supplied. Without ids from this or an earlier
            // refresh, it only creates or empties the collection.
            await getCompany();
        }

        /// <summary>
        /// Prepares the order-line collection and its order-details request, then triggers the
        /// collection's own refresh and OnRefreshComplete.
        /// </summary>
        private async Task getCompany()
        {
            if (_purchOrdDetailsByCmpIdRequest == null)
            {
                _purchOrdDetailsByCmpIdRequest = new PurchOrdDetailsByCmpIdRequest();
            }

            if (ReqByVesselOrderlist == null)
            {
                // Created only once. The collection receives OnRefreshComplete and
                // RaiseCommandChanges as callbacks, and its selection changes are routed to
                // OnItemUpdates.
                ReqByVesselOrderlist = new RequestedByVesselOrderEditableCollection(NavigationContext, OnRefreshComplete, RaiseCommandChanges);
                ReqByVesselOrderlist.OnSelectedItemsChanged += OnItemUpdates;
            }
            else
            {
                // Later refreshes empty the existing instance instead of replacing it, so the
                // OnSelectedItemsChanged subscription and the view binding stay attached.
                ReqByVesselOrderlist.CleanupItems();
                ReqByVesselOrderlist.Clear();
            }

            // Company, vessel, marker reference and _VivId must all be non-blank. Otherwise the
            // collection stays empty and nothing further is loaded here.
            if (!string.IsNullOrWhiteSpace(_coyId) && !string.IsNullOrWhiteSpace(_VesId) && !string.IsNullOrWhiteSpace(MarkerRef) && !string.IsNullOrWhiteSpace(_VivId))
            {
                // Releases the previous token before creating a new one for the company lookup.
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();
                CmpDetailsResponse cmpId = new CmpDetailsResponse();

                AddIsBusy();
                try
                {
                    cmpId = await VMService.DataService.VesselAPI.getCmpIdByCoyAndVesId(_coyId, _VesId, token);
                    // If the lookup returns no CmpId or is cancelled, the request keeps whatever
                    // values it had before and is still handed to the collection below.
                    if (cmpId != null && !string.IsNullOrWhiteSpace(cmpId.CmpId))
                    {
                        _purchOrdDetailsByCmpIdRequest.CmpId = cmpId.CmpId;
                        _purchOrdDetailsByCmpIdRequest.MakerRef = MarkerRef;
                        _purchOrdDetailsByCmpIdRequest.VivName = _VivId;
                    }

                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }


                if (_purchOrdDetailsByCmpIdRequest != null && ReqByVesselOrderlist != null)
                {
                    ReqByVesselOrderlist.OrdDetailsByCmpIdRequest = _purchOrdDetailsByCmpIdRequest;
                }

                RaiseCommandChanges();
                // Lines are loaded through OrdDetailsByCmpIdRequest. OnRefreshComplete is both
                // passed to the collection as a callback and called directly here, so the lookups
                // run on whatever lines are present at this point.
                ReqByVesselOrderlist.Refresh();
                OnRefreshComplete();
            }
        }

        /// <summary>
        /// Collects the OrdExpectLocation of each line that has one and asks the voyage service for
        /// those ports. It then copies each match's PortDescription into OrdPort. Lines with no
        /// matching port keep their OrdPort. When no line has a location, the request is sent with
        /// PortIds unset.
        /// </summary>
        public async Task SetPortDetails(RequestedByVesselOrderEditableCollection reqVesselList)
        {
            List<string> portIds = new List<string>();
            PortDetailsRequest request = new PortDetailsRequest();
            List<PortDetailsResponse> portDetails = null;

            portIds = reqVesselList.Where(y => y.OrdExpectLocation != null).Select(x => x.OrdExpectLocation).ToList();
            if (portIds != null && portIds.Any())
            {
                request.PortIds = portIds;
            }

            if (request != null)
            {
                portDetails = await VMService.DataService.VVoyageAPI.GetPortDetails(request, GetCurrentCancellationToken());
            }

            if (reqVesselList != null && reqVesselList.Any())
            {
                foreach (PoOrdlineDetailsViewModel item in reqVesselList)
                {
                    // Example: a line whose OrdExpectLocation is "P1" takes the description of the
                    // first returned port whose PortId is "P1".
                    var port = portDetails.FirstOrDefault(x => x.PortId == item.OrdExpectLocation);
                    if (port != null)
                    {
                        item.OrdPort = port.PortDescription;
                    }
                }
            }
        }

        /// <summary>
        /// The three lookups are started but not awaited, so they run concurrently and may finish
        /// in any order. Each one writes a different line property: AllocatedQty, VesselName or
        /// OrdPort. Nothing happens when the list is empty.
        /// </summary>
        public void OnRefreshComplete()
        {
            if (ReqByVesselOrderlist != null && ReqByVesselOrderlist.Any())
            {
                var getAllocatedQtyTask = GetAllocatedQtyByVessel(ReqByVesselOrderlist);
                var getVesselDetailTask = GetVesDetails(ReqByVesselOrderlist);
                var getPortDetailTask = SetPortDetails(ReqByVesselOrderlist);
            }
        }
        /// <summary>
        /// Keeps each line's IsSelected flag in step with the collection's SelectedItems.
        /// Unselected lines lose any requested quantity, so only selected lines can carry a
        /// quantity into Save.
        /// </summary>
        public void OnItemUpdates()
        {
            if (ReqByVesselOrderlist != null && ReqByVesselOrderlist.SelectedItems != null && ReqByVesselOrderlist.SelectedItems.Any())
            {
                // Every line is deselected first, then the current selection is marked again, so
                // lines dropped from SelectedItems end up unselected.
                ReqByVesselOrderlist.ToList().ForEach(x => x.IsSelected = false);
                ReqByVesselOrderlist.SelectedItems.ToList().ForEach(x => x.IsSelected = true);
                ReqByVesselOrderlist.Where(x => !x.IsSelected && x.AllocatedQtyRequested != 0).ForEach(x => x.AllocatedQtyRequested = 0);
                // Dirty flags are cleared after the reset to 0, so zeroing a quantity does not
                // leave an unselected line dirty and counted by CanSave or Save.
                ReqByVesselOrderlist.Where(x => !x.IsSelected).ForEach(x => x.ClearIsDirty());
            }
            else
            {
                // With nothing selected, every line is deselected and its requested quantity set
                // to 0. Dirty flags are not cleared in this branch.
                ReqByVesselOrderlist.ToList().ForEach(x => x.IsSelected = false);
                ReqByVesselOrderlist.Where(x => !x.IsSelected && x.AllocatedQtyRequested != 0).ForEach(x => x.AllocatedQtyRequested = 0);
                ReqByVesselOrderlist.ToList().ForEach(x => x.IsSelected = false);
            }

            // Save and Delete availability depends on the selection, so both commands are
            // re-evaluated.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Looks up the inventory record for _partId and stores the first result's VIV_ROB in
        /// VivROB. An empty result sets VivROB to 0, while a null or cancelled result leaves it
        /// unchanged.
        /// </summary>
        private async Task getVesInventoryROB()
        {
            List<VesselInventoryRes> result = null;

            List<string> vivIds = new();

            vivIds.Add(_partId);

            ReleaseCurrentCancelationToken();

            var token1 = CreateCurrentCancelationToken();

            VesselInventoryDetailsRequest request = new VesselInventoryDetailsRequest
            {
                VIV_IDs = vivIds,
            };

            AddIsBusy();
            try
            {
                result = await VMService.DataService.ItemsServiceOMNI.GetVesselInventory(request, token1);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                VivROB = result.Select(x => x.VIV_ROB).FirstOrDefault();
            }
        }

        /// <summary>
        /// Fetches the allocation rows for _partId and copies AllocatedQty onto each line whose
        /// CoyId matches a row's DestCoyId. Lines without a match keep their current value. The
        /// total is only recomputed when rows were returned.
        /// </summary>
        private async Task GetAllocatedQtyByVessel(RequestedByVesselOrderEditableCollection res)
        {
            var token1 = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                _allocateVesDeatils = await VMService.DataService.ItemsAPI.getAllocatedQtyByVessel(_partId, token1);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (_allocateVesDeatils != null)
            {
                foreach (PoOrdlineDetailsViewModel item in res)
                {
                    if (_allocateVesDeatils.Any(x => x.DestCoyId == item.CoyId))
                    {
                        var detail = _allocateVesDeatils.FirstOrDefault(x => x.DestCoyId == item.CoyId);
                        if (detail != null)
                        {
                            item.AllocatedQty = detail.AllocatedQty;
                        }
                    }
                }

                // Lines are grouped by CoyId and only the first line of each company is counted,
                // so repeated lines for one company add its allocation once. Example: lines with
                // CoyIds A, A and B carrying 5, 5 and 3 give a total of 8.
                TotalAllocatedQty = res.GroupBy(y => y.CoyId).Sum(g => g.First().AllocatedQty);
            }
        }

        #region Get Vessel Details

        /// <summary>
        /// Looks up the vessel records of all requesting vessels plus the source vessel. The result
        /// is kept in _vesselDetails so save and delete can read the WelnerenIds from it.
        /// </summary>
        private async Task GetVesDetails(RequestedByVesselOrderEditableCollection poOrdlineDetails)
        {
            var token = CreateCurrentCancelationToken();
            VesselManagementRequestV2 vesManagementRequest = new VesselManagementRequestV2();
            List<string> VesIds = new List<string>();

            // Ids are collected without removing duplicates, and repeated vessel ids are sent as
            // they are.
            foreach (PoOrdlineDetailsViewModel item in poOrdlineDetails)
            {
                VesIds.Add(item.VesId);
            }

            // Adds the source vessel to the lookup as well. SaveAllocatedQty and Delete read its
            // WelnerenId from _vesselDetails to fill WelnerenIdSrc.
            if (_VesId != null)
            {
                VesIds.Add(_VesId);
            }

            vesManagementRequest.VesIds = VesIds;

            AddIsBusy();
            try
            {
                _vesselDetails = await VMService.DataService.VesselAPI.GetVesselManagementDetails(vesManagementRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (_vesselDetails != null)
            {
                if (poOrdlineDetails != null && _vesselDetails.Any() && poOrdlineDetails.Any())
                {
                    foreach (PoOrdlineDetailsViewModel item in poOrdlineDetails)
                    {
                        // A match needs both VesId and CoyId, so a record for the same vessel
                        // under another company does not name the line.
                        var vessel = _vesselDetails.FirstOrDefault(x => x.VesId == item.VesId && x.CoyId == item.CoyId);
                        if (vessel != null)
                        {
                            item.VesselName = vessel.VesName;
                        }
                    }
                }
            }
        }

        #endregion
        #region Header

        /// <summary>
        /// With a company id, the purchasing service is asked for the header by vessel and
        /// accounting company. Without one, the vessel core service is asked by vessel id only. A
        /// null or cancelled lookup still yields an empty VesselPreviewViewModel, so the header is
        /// set whenever the method returns normally.
        /// </summary>
        private async Task GetVesselHeaderDetail(CancellationToken cancelToken)
        {
            EvraTo.DataServices.Shared.Contracts.Vessel.VesselPreview vesselDetail = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_coyId))
                {
                    vesselDetail = await VMService.DataService.PurchasingDataserviceAPI.GetVesselHeaderDetailByVesAndCoyId(new GetVesselHeaderDetailByVesAndCoyIdRequest { VesselId = _VesId, AccountingCompanyId = _coyId }, cancelToken);
                }
                else
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_VesId, cancelToken);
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
                VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }

        #endregion

        #region Save
        /// <summary>
        /// Save needs all of the following: a dirty navigation context, at least one selected line
        /// with a non-zero AllocatedQtyRequested, the Purchasing permission, and no line showing
        /// its error triangle. The error check covers every line, including unselected ones.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty && ReqByVesselOrderlist != null && ReqByVesselOrderlist.SelectedItems != null && ReqByVesselOrderlist.SelectedItems.Any()
                && ReqByVesselOrderlist.SelectedItems.Any(x => x.AllocatedQtyRequested != 0)
                && !ReqByVesselOrderlist.Any(x => x.IsErrorTriangleVisible) && VMService.ModuleService.GetSecurityKey("Purchasing", "4E4B3ADE-79C4-49E1-894E-6B37DDBE23BD").Permission;
        }
        private void Save()
        {
            SaveAllocatedQty();
        }

        /// <summary>
        /// Runs as async void from the command. It builds one request per destination vessel from
        /// the selected dirty lines and posts them all in a single call.
        /// </summary>
        private async void SaveAllocatedQty()
        {
            List<AllocateInventoryToVesRequest> AllocatedInvRequest = new();
            if (ReqByVesselOrderlist != null && ReqByVesselOrderlist.SelectedItems != null && ReqByVesselOrderlist.SelectedItems.Any())
            {
                // Only selected lines that are dirty are sent. OnItemUpdates clears the dirty flag
                // on unselected lines.
                var changedData = ReqByVesselOrderlist.SelectedItems.Where(x => x.IsDirty).ToList();
                // The first line of each VesId group supplies the destination company. If two
                // dirty lines share a VesId but have different CoyIds, the first line's CoyId is
                // used.
                var distinctVessel = changedData
                                .GroupBy(x => x.VesId)
                                .Select(group => group.FirstOrDefault())
                                .ToList();

                // Requested quantities are summed per VesId. Example: selected dirty lines asking
                // 2 and 3 for vessel V1 and 4 for V2 produce two requests, with VtiQty 5 and 4.
                var sumQtyByVesId = changedData
                                .GroupBy(x => x.VesId)
                                .ToDictionary(group => group.Key, group => group.Sum(x => x.AllocatedQtyRequested));

                foreach (PoOrdlineDetailsViewModel item in distinctVessel)
                {
                    _allocateInventoryToVesRequest = new AllocateInventoryToVesRequest
                    {
                        VivId = _partId,
                        CoyIdSrc = _coyId,
                        VesIdSrc = _VesId,
                        VesIdDest = item.VesId,
                        CoyIdDest = item.CoyId,
                    };

                    if (_vesselDetails != null && _vesselDetails.Any())
                    {
                        var vessel = _vesselDetails.FirstOrDefault(x => x.CoyId == item.CoyId && x.VesId == item.VesId);
                        if (vessel != null)
                        {
                            // When a matching vessel record exists, its WelnerenId and VesId replace
                            // the destination values taken from the line.
                            _allocateInventoryToVesRequest.WelnerenIdDest = vessel.WelnerenId;
                            _allocateInventoryToVesRequest.VesIdDest = vessel.VesId;
                        }

                        // WelnerenIdSrc is set only when the source vessel and company were returned by
                        // the vessel lookup. Otherwise it is left unset.
                        if (_vesselDetails.Any(x => x.VesId == _VesId && x.CoyId == _coyId))
                        {
                            var VesIdSrc = _vesselDetails.FirstOrDefault(x => x.VesId == _VesId && x.CoyId == _coyId);
                            _allocateInventoryToVesRequest.WelnerenIdSrc = VesIdSrc.WelnerenId;
                        }
                    }

                    if (sumQtyByVesId != null && sumQtyByVesId.Any())
                    {
                        // Both groupings come from changedData, so every VesId in distinctVessel
                        // has an entry in the dictionary.
                        _allocateInventoryToVesRequest.VtiQty = sumQtyByVesId.Where(x => x.Key == item.VesId).Select(x => x.Value).FirstOrDefault();
                    }

                    if (_allocateInventoryToVesRequest != null)
                    {
                        AllocatedInvRequest.Add(_allocateInventoryToVesRequest);
                    }
                }
            }

            if (AllocatedInvRequest != null && AllocatedInvRequest.Any())
            {
                bool result = false;
                // A fresh token replaces the current one before the allocation is posted.
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.PurchasingDataserviceAPI.AllocateInventoryToVes(AllocatedInvRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A false result or a cancelled call shows the failure alert and leaves the screen
                // open with its dirty flags.
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Vessel inventory allocation saved successfully.");
                    // Sends true to recipients registered for the "RefreshWMPurchaseBasket" token,
                    // then clears every line's dirty flag before closing.
                    Messenger.Default.Send(true, "RefreshWMPurchaseBasket");
                    ReqByVesselOrderlist.ToList().ForEach(x => x.ClearIsDirty());
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Vessel inventory allocation failed.");
                }
            }
        }
        #endregion

        #region Delete

        /// <summary>
        /// Enabled when any selected line has both RodQtyEnquired and AllocatedQty above zero.
        /// Delete itself requires every selected line to pass that test. Unlike CanSave, there is
        /// no dirty or permission check.
        /// </summary>
        private bool CanDelete()
        {

            return (ReqByVesselOrderlist != null && ReqByVesselOrderlist.SelectedItems != null &&
                ReqByVesselOrderlist.SelectedItems.Any() &&
                ReqByVesselOrderlist.SelectedItems.Any(x => x.RodQtyEnquired > 0 && x.AllocatedQty > 0));
        }
        private async void Delete()
        {
            // If even one selected line fails the test, no request is sent and only the error
            // alert is shown.
            if (ReqByVesselOrderlist.SelectedItems.All(x => x.RodQtyEnquired > 0 && x.AllocatedQty > 0))
            {
                List<AllocateInventoryToVesRequest> AllocatedInvRequest = new();
                if (ReqByVesselOrderlist != null && ReqByVesselOrderlist.SelectedItems != null && ReqByVesselOrderlist.SelectedItems.Any())
                {
                    // Unlike Save, lines are not filtered by IsDirty and quantities are not
                    // summed. The first selected line of each vessel supplies VtiQty from its
                    // AllocatedQty. Example: two selected lines for V1, each with AllocatedQty 5,
                    // give one request with VtiQty 5.
                    var distinctVessel = ReqByVesselOrderlist.SelectedItems
                        .GroupBy(x => x.VesId).Select(group => group.FirstOrDefault())
                        .ToList();
                    foreach (PoOrdlineDetailsViewModel item in distinctVessel)
                    {
                        _allocateInventoryToVesRequest = new AllocateInventoryToVesRequest
                        {
                            VivId = _partId,
                            CoyIdSrc = _coyId,
                            VesIdSrc = _VesId,
                            VtiQty = item.AllocatedQty,
                            VesIdDest = item.VesId,
                            CoyIdDest = item.CoyId,
                        };

                        if (_vesselDetails != null && _vesselDetails.Any())
                        {
                            var vessel = _vesselDetails.FirstOrDefault(x => x.CoyId == item.CoyId && x.VesId == item.VesId);
                            if (vessel != null)
                            {
                                _allocateInventoryToVesRequest.WelnerenIdDest = vessel.WelnerenId;
                                _allocateInventoryToVesRequest.VesIdDest = vessel.VesId;
                            }

                            // Same source lookup as in Save: WelnerenIdSrc is filled only when the
                            // source vessel and company appear in _vesselDetails.
                            if (_vesselDetails.Any(x => x.VesId == _VesId && x.CoyId == _coyId))
                            {
                                var VesIdSrc = _vesselDetails.FirstOrDefault(x => x.VesId == _VesId && x.CoyId == _coyId);
                                _allocateInventoryToVesRequest.WelnerenIdSrc = VesIdSrc.WelnerenId;
                            }
                        }

                        if (_allocateInventoryToVesRequest != null)
                        {
                            AllocatedInvRequest.Add(_allocateInventoryToVesRequest);
                        }
                    }
                }

                if (AllocatedInvRequest != null && AllocatedInvRequest.Any())
                {
                    bool result = false;
                    ReleaseCurrentCancelationToken();

                    var token = CreateCurrentCancelationToken();

                    AddIsBusy();
                    try
                    {
                        // Posts the same request shape as Save, but to the delete endpoint.
                        result = await VMService.DataService.PurchasingDataserviceAPI.DeleteAllocatedInventoryToVes(AllocatedInvRequest, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // On success it notifies the basket recipients and closes. Unlike Save, dirty
                    // flags are not cleared here.
                    if (result)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Vessel inventory allocation saved successfully.");
                        Messenger.Default.Send(true, "RefreshWMPurchaseBasket");
                        CloseAfterSave();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Vessel inventory allocation failed.");
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Qty requested by vessel or qty allocated to vessel should be greater that zero.");
            }
        }

        #endregion


        /// <summary>
        /// Opens the source vessel (_VesId), not a destination vessel, and does nothing without an
        /// id.
        /// </summary>
        private void NavigateVessel()
        {
            if (!string.IsNullOrWhiteSpace(_VesId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_VesId, false, false);
            }
        }
        /// <summary>
        /// Commands are created lazily, so the null checks skip any the view has not read yet. It
        /// then calls the base implementation.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_allocatedVesCommand != null)
                _allocatedVesCommand.RaiseCanExecuteChanged();
            if (_deleteAllocatedVesCommand != null)
                _deleteAllocatedVesCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        #region FetchSecurity Key
        /// <summary>
        /// Vessel detail access is granted when the module list contains a module named "Vessel".
        /// The token created here is not passed to GetModules.
        /// </summary>
        private async Task FetchModuleAccess()
        {
            if (!_isSecurityFetched)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();

                try
                {
                    List<Module> moduleList = await VMService.ModuleService.GetModules();
                    // A null module list, or one without "Vessel", sets access to false. A
                    // cancelled call leaves the previous value.
                    HasVesselDetailAccess = (moduleList != null && moduleList.Any(x => x.ModuleName == "Vessel"));

                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                _isSecurityFetched = true;
            }
        }
        #endregion
        /// <summary>
        /// Clears dirty flags before cleaning up the collection, then drops the cached requests and
        /// results. The commands are nulled so their getters rebuild them on next access.
        /// </summary>
        public override void Cleanup()
        {
            if (_reqByVesselOrderlist != null)
            {
                _reqByVesselOrderlist.ToList().ForEach(x => x.ClearIsDirty());
                _reqByVesselOrderlist.Cleanup();
                _reqByVesselOrderlist = null;
            }
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_allocateVesDeatils != null)
            {
                _allocateVesDeatils = null;
            }
            if (_allocateInventoryToVesRequest != null)
            {
                _allocateInventoryToVesRequest = null;
            }
            if (_purchOrdDetailsByCmpIdRequest != null)
            {
                _purchOrdDetailsByCmpIdRequest = null;
            }

            _allocatedVesCommand = null;
            _deleteAllocatedVesCommand = null;
            _navigateVesselCommand = null;
            base.Cleanup();
        }
    }

}
