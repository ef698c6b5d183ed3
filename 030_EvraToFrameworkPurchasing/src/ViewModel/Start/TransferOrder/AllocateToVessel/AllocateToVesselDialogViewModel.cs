/*
 * Drives a dialog that allocates stock of one warehouse part to vessels. RefreshAsync reads the
 * navigation parameters (vessel id, part, company id, view-only flag), checks module access once,
 * and loads the vessel header and the logged-in user. It then builds the allocation row collection
 * from the part's current stock and finally looks up the vessel management id. The private fields
 * _coyId, _vesId, _vesselMgmtId and _userId are filled during refresh and read later by Save. Save
 * turns the dirty rows and the deleted existing rows into one request list, sends it in a single
 * call, and on success broadcasts a refresh message and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.AllocateToVessel
{
    public class AllocateToVesselDialogViewModel : BaseNavigationViewModel
    {
        private string _coyId;
        private string _vesselMgmtId;
        private string _vesId;
        private string _userId;
        /// <summary>
        /// Makes FetchModuleAccess query the module list only once per instance, even when
        /// RefreshAsync runs again. It is set to true even after a cancelled call, so a cancelled
        /// first fetch leaves HasVesselDetailAccess false for good.
        /// </summary>
        private bool _isSecurityFetched = false;
        #region Properties
        /// <summary>
        /// Filled from the "IsViewOnly" parameter through Convert.ToBoolean. That accepts a bool or
        /// the strings "True"/"False", turns null into false, and throws FormatException for any
        /// other string.
        /// </summary>
        private bool _isView;
        public bool IsView
        {
            get { return _isView; }
            set { Set(() => this.IsView, ref _isView, value); }
        }
        private bool _hasVesselDetailAccess;
        public bool HasVesselDetailAccess
        {
            get { return _hasVesselDetailAccess; }
            set { Set(() => this.HasVesselDetailAccess, ref _hasVesselDetailAccess, value); }
        }
        /// <summary>
        /// Holds the name of the InventoryLocationConditionType member whose key matches the part's
        /// PartConditionid, as worked out in RefreshAsync.
        /// </summary>
        private string _conditionType;
        public string ConditionType
        {
            get { return _conditionType; }
            set { Set(() => this.ConditionType, ref _conditionType, value); }
        }
        private VesselPreviewViewModel _vesselHeaderDetail;
        public VesselPreviewViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => this.VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
        private WarehouseMgmtPartResponse _warehouseMgmtPartResponse;
        public WarehouseMgmtPartResponse WarehouseMgmtPartResponse
        {
            get { return _warehouseMgmtPartResponse; }
            set { Set(() => this.WarehouseMgmtPartResponse, ref _warehouseMgmtPartResponse, value); }
        }
        private VesInvAllocationCollectionViewModel _allocatedVessels;
        public VesInvAllocationCollectionViewModel AllocatedVessels
        {
            get { return _allocatedVessels; }
            set { Set(() => this.AllocatedVessels, ref _allocatedVessels, value); }
        }
        #endregion Properties
        #region Commands
        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // CanSave is only checked again when RaiseCanExecuteChanged runs. For that reason
                // RaiseCommandChanges is handed to the allocation collection as its change
                // callback.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion Commands
        #region Constructor
        public AllocateToVesselDialogViewModel()
                    : base("Allocate To Vessel",
                "Allocate To Vessel",
                null)
        {
            if (IsInDesignMode)
            {
            }

        }
        #endregion Constructor
        #region BaseViewModelOverride
        /// <summary>
        /// The order of steps matters here. Parameters must be read before the header lookup,
        /// because that lookup uses _vesId and _coyId. The header must exist before the collection
        /// is built, because the collection takes the vessel's Id and Name.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            await FetchModuleAccess();
            // If the parameter is not a dictionary, the field values from an earlier refresh are
            // kept as they are.
            var parameters = parameter as Dictionary<string, object>;
            if(parameters != null)
            {
                // Each value is cast directly, so a value of the wrong type throws
                // InvalidCastException.
                if (parameters.Keys.Contains("SelectedVessel"))
                    _vesId = (string)parameters["SelectedVessel"];
                if (parameters.Keys.Contains(Constant.AllocateLocation))
                    WarehouseMgmtPartResponse = (WarehouseMgmtPartResponse)parameters[Constant.AllocateLocation];
                if (parameters.Keys.Contains("CoyId"))
                    _coyId = (string)parameters["CoyId"];
                if (parameters.Keys.Contains("IsViewOnly"))
                    IsView = Convert.ToBoolean(parameters["IsViewOnly"]);
            }

            // Precondition: WarehouseMgmtPartResponse must be set by this point, either from the
            // AllocateLocation parameter or from an earlier refresh. It is read here without a
            // null check.
            ConditionType = EnumsHelper.GetEnumNameFromKeyValue(typeof(InventoryLocationConditionType), WarehouseMgmtPartResponse.PartConditionid);

            // GetVesselHeaderDetail always leaves VesselHeaderDetail non-null. When the fetch
            // fails or is cancelled it holds an empty preview instead of the fetched one.
            await GetVesselHeaderDetail(CreateCurrentCancelationToken());
            await GetLoggedInUser();
            if (VesselHeaderDetail != null && WarehouseMgmtPartResponse != null)
            {
                // A null CurrentStock is passed to the collection as 0. RaiseCommandChanges goes
                // along as a callback so that edits to the rows re-evaluate whether Save can run.
                AllocatedVessels = new VesInvAllocationCollectionViewModel(NavigationContext, WarehouseMgmtPartResponse.PilId, WarehouseMgmtPartResponse.PartId, VesselHeaderDetail.Id, VesselHeaderDetail.Name, (WarehouseMgmtPartResponse.CurrentStock == null ? 0 : (int)WarehouseMgmtPartResponse.CurrentStock), RaiseCommandChanges);
                AllocatedVessels.Refresh();
                // Command state is refreshed once here, because CanSave depends on the new
                // collection's dirty and validation state.
                RaiseCommandChanges();
            }
            // The management id is fetched last and is only read by Save, where it fills WelnerenIdSrc
            // for rows that have no welnerenIdSrc of their own; if this lookup fails, those rows are
            // sent with a null source management id.
            await GetVesselManagementId(CreateCurrentCancelationToken());
        }
        /// <summary>
        /// The commands are created lazily by their getters. A null field means nothing has bound
        /// the command yet, so there is nothing to notify.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_navigateVesselCommand != null)
                _navigateVesselCommand.RaiseCanExecuteChanged();

            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }
        #endregion BaseViewModelOverride

        #region PrivateMethod
        /// <summary>
        /// _userId is set only when the current user has a non-blank display name. Otherwise it is
        /// null, and Save then sends a null UserId with every request row.
        /// </summary>
        private async Task GetLoggedInUser()
        {
            EvraTo.DataServices.Shared.Contracts.Common.User reportedBy = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                reportedBy = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (reportedBy != null && !string.IsNullOrWhiteSpace(reportedBy.UserDisplayName))
            {
                _userId = reportedBy.UserId;
            }
            else
            {
                _userId = null;
            }
        }
        /// <summary>
        /// HasVesselDetailAccess is true only when the returned list contains a module whose name
        /// is exactly "Vessel". The comparison is case-sensitive.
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
                    HasVesselDetailAccess = (moduleList != null && moduleList.Any(x => x.ModuleName == "Vessel"));
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                _isSecurityFetched = true;
            }
        }
        private bool CanNavigateVessel()
        {
            return (VesselHeaderDetail != null &&
            !string.IsNullOrWhiteSpace(VesselHeaderDetail.Id));
        }
        /// <summary>
        /// The command has no CanExecute delegate, so it stays enabled. The vessel-id check happens
        /// here instead, and a blank id makes the command do nothing.
        /// </summary>
        private void NavigateVessel()
        {
            if (CanNavigateVessel())
            {
                this.VMService.ModuleNavigationService.Vessel.VesselNavigateItem(VesselHeaderDetail.Id, false, false);
            }
        }
        //Save allocate to vessel
        private bool CanSave()
        {
            // Validate comes from the base class. Save is enabled only when validation passes and
            // the navigation context is marked dirty.
            if (!Validate())
                return false;

            return (NavigationContext != null && NavigationContext.IsDirty);
        }
        private async void Save()
        {
            if (AllocatedVessels == null)
                return;
            // Saving is refused while a row is still being edited, so a half-edited row is never
            // read into the request.
            if (AllocatedVessels.IsInEditMode)
            {
                this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, "Commit vessel detail row before save.");
                return;
            }
          

            bool result = false;
            var request = new List<SaveVesInvAllocationRequest>();

            // Only rows flagged dirty are sent. If no row is dirty and nothing was deleted, an
            // empty list is still passed to the service.
            var updatedVessels = AllocatedVessels.Where(x => x.IsDirty).ToList();
            if(updatedVessels!=null && updatedVessels.Any())
            {
                foreach (var item in updatedVessels)
                {
                    var req = new SaveVesInvAllocationRequest();
                    req.VtiId = item.vtiId;
                    // Empty source fields fall back to the dialog's own context. For example, a
                    // row whose vesIdSrc is "" is sent with VesselHeaderDetail.Id, and a row with
                    // no vivId uses the part's PartId. The destination fields and the quantity are
                    // copied unchanged.
                    req.VesIdSrc = !string.IsNullOrEmpty(item.vesIdSrc) ? (item.vesIdSrc) : VesselHeaderDetail.Id;
                    req.CoyIdSrc = !string.IsNullOrEmpty(item.coyIdSrc) ? (item.coyIdSrc) : _coyId;
                    req.WelnerenIdSrc = !string.IsNullOrEmpty(item.welnerenIdSrc) ? item.welnerenIdSrc : _vesselMgmtId;
                    req.VivId = !string.IsNullOrEmpty(item.vivId) ? item.vivId : WarehouseMgmtPartResponse.PartId;
                    req.PilId = WarehouseMgmtPartResponse.PilId;
                    req.VtiQty = item.vtiQuantity;
                    req.VesIdDest = item.vesIdDest;
                    req.CoyIdDest = item.coyIdDest;
                    req.WelnerenIdDest = item.welnerenIdDest;
                    req.IsDeleted = item.IsDeleted;
                    req.UserId = _userId;
                    request.Add(req);
                }
            }

            // The collection keeps deleted rows that already existed in a separate list. They are
            // mapped the same way and carry their IsDeleted flag, so the service can remove the
            // stored allocations.
            if (AllocatedVessels.DeletedExistingVessel != null && AllocatedVessels.DeletedExistingVessel.Any())
            {
                foreach (var item in AllocatedVessels.DeletedExistingVessel)
                {
                    var req = new SaveVesInvAllocationRequest();
                    req.VtiId = item.vtiId;
                    req.VesIdSrc = !string.IsNullOrEmpty(item.vesIdSrc) ? (item.vesIdSrc) : VesselHeaderDetail.Id;
                    req.CoyIdSrc = !string.IsNullOrEmpty(item.coyIdSrc) ? (item.coyIdSrc) : _coyId;
                    req.WelnerenIdSrc = !string.IsNullOrEmpty(item.welnerenIdSrc) ? item.welnerenIdSrc : _vesselMgmtId;
                    req.VivId = !string.IsNullOrEmpty(item.vivId) ? item.vivId : WarehouseMgmtPartResponse.PartId;
                    req.PilId = WarehouseMgmtPartResponse.PilId;
                    req.VtiQty = item.vtiQuantity;
                    req.VesIdDest = item.vesIdDest;
                    req.CoyIdDest = item.coyIdDest;
                    req.WelnerenIdDest = item.welnerenIdDest;
                    req.IsDeleted = item.IsDeleted;
                    req.UserId = _userId;
                    request.Add(req);
                }
            }

            // The previous token is released before a new one is created for the save call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // If the call is cancelled, result stays false and the failure warning is shown.
                result = await VMService.DataService.ItemsAPI.SaveVesInvAllocation(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (result)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Vessel inventory allocation saved successfully.");
                // Sends true under the "RefreshWMPurchaseBasket" token, so anything registered for
                // that token can reload before the dialog closes.
                Messenger.Default.Send(true, "RefreshWMPurchaseBasket");
                base.CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, "Vessel inventory allocation failed.");
            }
        }
        /// <summary>
        /// The lookup runs only when a vessel id and a company id are both present. If the call is
        /// skipped, cancelled, or returns no management id, _vesselMgmtId keeps its earlier value.
        /// </summary>
        private async Task GetVesselManagementId(System.Threading.CancellationToken cancelToken)
        {
            EvraTo.DataServices.Shared.Contracts.Common.ManagementVesselDetail _managementVessel = null;
            if (VesselHeaderDetail != null && !string.IsNullOrEmpty(VesselHeaderDetail.Id) && !string.IsNullOrEmpty(_coyId))
            {

                AddIsBusy();


                try
                {
                    _managementVessel = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselManagementDetail(new GetVesselManagementDetailRequest()
                                                                                                    {
                                                                                                        AccountingCompanyId = this._coyId,
                                                                                                        VesselId = VesselHeaderDetail.Id,
                                                                                                    }, cancelToken);
                }
                catch (OperationCanceledException) { }
                RemoveIsBusy();
            }
                                                                      
            if(_managementVessel!=null && !string.IsNullOrEmpty(_managementVessel.VesselManagementId))
            {
                _vesselMgmtId = _managementVessel.VesselManagementId;
            }
        }
        /// <summary>
        /// Fetches the vessel header details.
        /// If the accounting company id is set then call GetVesselHeaderDetailByVesAndCoyId from PurchasingDataserviceAPI else call GetVesselHeaderDetail from VesselServiceCoreAPI.
        /// </summary>
        /// <param name="cancelToken">Cancellation token</param>
        private async Task GetVesselHeaderDetail(System.Threading.CancellationToken cancelToken)
        {
            // A null result, whether from cancellation or an empty reply, still produces a
            // VesselPreviewViewModel built from NavigationContext alone.
            EvraTo.DataServices.Shared.Contracts.Vessel.VesselPreview vesselDetail = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_coyId))
                {
                    vesselDetail = await this.VMService.DataService.PurchasingDataserviceAPI.GetVesselHeaderDetailByVesAndCoyId(new GetVesselHeaderDetailByVesAndCoyIdRequest()
                    {
                        VesselId = _vesId,
                        AccountingCompanyId = _coyId
                    }, cancelToken);
                }
                else
                {
                    vesselDetail = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(this._vesId, cancelToken);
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
        #endregion PrivateMethod
        /// <summary>
        /// Child view models are cleaned up and every reference is dropped. The command fields are
        /// set to null so that the next getter access builds fresh commands.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_warehouseMgmtPartResponse != null)
            {
                // The part response has no cleanup of its own, so only the reference is released.
                _warehouseMgmtPartResponse = null;
            }
            if (_allocatedVessels != null)
            {
                _allocatedVessels.Cleanup();
                _allocatedVessels = null;
            }
            _navigateVesselCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
