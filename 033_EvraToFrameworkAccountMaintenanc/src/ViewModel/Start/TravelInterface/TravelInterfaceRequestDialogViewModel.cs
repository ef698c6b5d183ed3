/*
 * Lists the running web-worker requests for one interface type and lets the user unlock the
 * selected one. Refresh, given an InterfaceType, picks the titles, the security key and the stored
 * _interfaceType, then starts GetRequestList, which fetches from SSFinanceAPI and refills
 * RequestList in place. Changing the list's selection calls RaiseCommandChanges, so UnlockCommand
 * re-queries CanUnlock. Unlock passes the selected request's WebWorkReqId to UnlockRequest, which
 * shows an alert for the outcome and reloads the list. RefreshCommand reloads with whatever
 * _interfaceType holds, which is the enum's default until Refresh has set it.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface
{
    public class TravelInterfaceRequestDialogViewModel : BaseNavigationViewModel
    {
        #region Attributes

        /// <summary>
        /// The interface type.
        /// </summary>
        private InterfaceType _interfaceType;

        /// <summary>
        /// The request list.
        /// </summary>
        private SpecialisedObservableCollection<WebWorkerRequestDetailViewModel> _requestList;

        /// <summary>
        /// Permission unlocked.
        /// </summary>
        public bool _isUnlockPermitted;

        #endregion

        #region Commands

        /// <summary>
        /// The unlock command.
        /// </summary>
        private RelayCommand _unlockCommand;

        /// <summary>
        /// The refresh command.
        /// </summary>
        private RelayCommand _refreshCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets the request list.
        /// </summary>
        public SpecialisedObservableCollection<WebWorkerRequestDetailViewModel> RequestList
        {
            get { return _requestList; }
            set { Set(() => RequestList, ref _requestList, value); }
        }

        /// <summary>
        /// Gets and sets the permission unlocked.
        /// </summary>
        public bool IsUnlockPermitted
        {
            get { return _isUnlockPermitted; }
            set { Set(() => IsUnlockPermitted, ref _isUnlockPermitted, value); }
        }

        /// <summary>
        /// Gets the unlock command.
        /// </summary>
        public RelayCommand UnlockCommand
        {
            get
            {
                // The command is built on first access and cached. CanUnlock is its can-execute
                // check, and the UI re-queries it only when RaiseCommandChanges fires. Cleanup
                // clears the field, so the next access builds a new command.
                return _unlockCommand ?? (_unlockCommand = new RelayCommand(Unlock, CanUnlock));
            }
        }

        /// <summary>
        /// Gets the refresh command.
        /// </summary>
        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshRequest));
            }
        }

        #endregion

        #region Construcor

        /// <summary>
        /// Constructor
        /// </summary>
        public TravelInterfaceRequestDialogViewModel() : base(string.Empty, string.Empty, null)
        {
            RequestList = new SpecialisedObservableCollection<WebWorkerRequestDetailViewModel>();
            // Selecting an item changes whether unlocking is possible, so the handler re-raises
            // command state.
            RequestList.OnSelectedItemChanged += OnSelectedItemChanged;
        }

        #endregion

        #region Base Overrides

        protected override void Refresh(object parameter)
        {
            //Set base functionality.
            if (parameter is InterfaceType)
            {
                // Any InterfaceType other than Tra takes the Mts branch. A parameter that is not
                // an InterfaceType, such as null, skips both branches and the load, and only
                // base.Refresh runs.
                if ((InterfaceType)parameter == InterfaceType.Tra)
                {
                    Title = "Travel Interface Request";
                    Description = "Travel Interface Request";
                    _interfaceType = InterfaceType.Tra;
                    // The permission comes from an AccountMaintenance security key specific to the
                    // chosen type and is exposed for binding.
                    IsUnlockPermitted = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "278F146F-24EB-4ED6-A829-7F18AD121C70").Permission;
                }
                else
                {
                    Title = "MTS Interface Request";
                    Description = "MTS Interface Request";
                    _interfaceType = InterfaceType.Mts;
                    IsUnlockPermitted = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "F6419951-4118-4D7F-BC0F-DEDAF78F96DC").Permission;
                }
                
                // The load runs after _interfaceType is set, because GetRequestList passes that
                // value to the API.
                RefreshRequest();
            }
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            //Update the unlock command.
            if (_unlockCommand != null)
            {
                // The field stays null until UnlockCommand is first read, so there may be nothing
                // to notify.
                _unlockCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Refreshes the request list.
        /// </summary>
        private void RefreshRequest()
        {
            // The task is not awaited, so this returns at once and the list updates when the fetch
            // completes.
            Task task = GetRequestList();
        }

        private void OnSelectedItemChanged(WebWorkerRequestDetailViewModel obj)
        {
            RaiseCommandChanges();
        }
        #endregion

        #region Backend

        /// <summary>
        /// Gets the running requests.
        /// </summary>
        private async Task GetRequestList()
        {
            // The result stays null when the call is cancelled, so the list ends up emptied with
            // nothing added.
            System.Collections.Generic.List<EvraTo.Framework.Common.Model.Finance.WebWorkerRequestDetail> result = null;
            // The busy count is raised here and lowered in finally, so it is released even if the
            // call throws.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetWebWorkerRuningReq(_interfaceType, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // After Cleanup the list is null, so it is rebuilt with the same selection handler.
            if (RequestList == null)
            {
                RequestList = new SpecialisedObservableCollection<WebWorkerRequestDetailViewModel>();
                RequestList.OnSelectedItemChanged += OnSelectedItemChanged;
            }
            else
            {
                // The existing collection is reused rather than replaced, which keeps the instance
                // the view is bound to.
                RequestList.Cleanup();
            }

            if (result != null && result.Any())
            {
                // Each detail is wrapped with the current NavigationContext, and the list is
                // materialised before one AddRange.
                RequestList.AddRange(result.Select(x => new WebWorkerRequestDetailViewModel(x, NavigationContext)).ToList());
            }
        }

        /// <summary>
        /// Unlocks webworker request
        /// </summary>
        /// <param name="webWorkerRequestId">string</param>
        private async Task UnlockRequest(string webWorkerRequestId)
        {
            // This stays false on cancellation, so a cancelled unlock shows the error alert.
            bool result = false;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.UnlockWebworkerRunningReq(webWorkerRequestId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Batch unlocked successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Batch unlocked failed.");
            }
            // The list reloads whatever the outcome, so it reflects the server state after the
            // attempt.
            RefreshRequest();
        }
        #endregion

        #region Commands

        /// <summary>
        /// Determines if unlocking is possible.
        /// </summary>
        private bool CanUnlock()
        {
            // The checks short-circuit in order, and the last one needs a non-blank id. For
            // example, a selected item whose WebWorkReqId is " " gives false.
            return RequestList != null && RequestList.Any() && RequestList.SelectedItem != null && !string.IsNullOrWhiteSpace(RequestList.SelectedItem.WebWorkReqId);
        }

        /// <summary>
        /// Unlocks the submitted batch request.
        /// </summary>
        private void Unlock()
        {
            // The check is repeated because Execute can be called directly. The id is read here,
            // before the asynchronous call.
            if (CanUnlock())
            {
                Task task = UnlockRequest(RequestList.SelectedItem.WebWorkReqId);
            }
        }
        #endregion

        public override void Cleanup()
        {
            // Cleanup drops the commands and the list, and base cleanup runs last.
            _unlockCommand = null;
            _refreshCommand = null;
            if (RequestList != null)
            {
                RequestList.Cleanup();
                RequestList = null;
            }
            base.Cleanup();
        }
    }
}
