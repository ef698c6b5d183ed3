/*
 * Loads the inventory history reasons of one accounting company, filtered by an active flag, into
 * a selectable collection, and deletes a chosen reason after the user confirms. Refresh calls the
 * purchasing data service only when a company id is present, wraps each returned reason in a view
 * model, and then reselects the row whose id was last given to RefreshWithParameter. ExecuteDelete
 * only opens a Yes/No dialog, and its Closed callback runs InventoryDelete when the answer is
 * true. InventoryDelete replaces the current cancellation token, calls the delete API, reports the
 * outcome, and refreshes after a success. Selection changes are forwarded to the callback supplied
 * at construction, which Cleanup drops.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using System.Linq;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class InventoryReasonCollectionsViewModel : BaseEntityCollection<InventoryHistoryReasonViewModel>
    {
        #region Variables
        /// <summary>
        /// When this is null or blank, Refresh makes no request and leaves the items untouched.
        /// </summary>
        private string _accoutingCompanyId;
        /// <summary>
        /// Supplied by the owner and invoked on every selection change before the base handling
        /// runs.
        /// </summary>
        private System.Action _onSelectedItemChanged;
        /// <summary>
        /// Set only by RefreshWithParameter, and read after each load to choose which row to
        /// reselect.
        /// </summary>
        private string _ihrId;
        /// <summary>
        /// Sent as the IsActive filter of every reasons request.
        /// </summary>
        private bool _isActive;
        #endregion
        #region ctor
        public InventoryReasonCollectionsViewModel(INavigationContext navigationContext, string accountingCompanyId, System.Action onSelectedItemChanged,bool isactive) : base(navigationContext)
        {
            _accoutingCompanyId = accountingCompanyId;
            _onSelectedItemChanged = onSelectedItemChanged;
            _isActive = isactive;
        }
        #endregion

        /// <summary>
        /// The owner's callback runs first, so it already sees the new SelectedItem.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            _onSelectedItemChanged?.Invoke();
            base.OnSelectedItemChanged();
        }

        protected override async Task Refresh(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_accoutingCompanyId))
            {
                AddIsBusy();
                try
                {
                    var searchResponse = await VMService.DataService.PurchasingDataserviceAPI.GetInventoryHistoryReasons
                        (new GetInventoryHistoryReasonsRequest() { CoyId = _accoutingCompanyId, IsActive = _isActive }, token);

                    // A null or empty response leaves both the items and the current selection as
                    // they were.
                    if (searchResponse != null && searchResponse.Any())
                    {
                        AddRange(searchResponse.Select(x => new InventoryHistoryReasonViewModel(x, NavigationContext)).ToList());
                        // With _ihrId "R1", the first item whose IhrId is "R1" is selected. If no
                        // item matches, or _ihrId is blank, the selection becomes null.
                        SelectedItem = !string.IsNullOrWhiteSpace(_ihrId) ? Items.Where(x => x.IhrId == _ihrId).FirstOrDefault() : null;
                    }
                }
                catch (System.OperationCanceledException)
                {
                }
                finally
                {
                    // This runs in a finally block, so the busy count is lowered even when the
                    // call is cancelled.
                    RemoveIsBusy();
                }
            }
        }

        public void RefreshWithParameter(string ihrId)
        {
            // The id is stored before Refresh is called, so the reload can reselect that row.
            _ihrId = ihrId;
            Refresh();
        }
        protected override bool CanDelete()
        {
            return SelectedItem != null;
        }
        protected override async Task ExecuteDelete(InventoryHistoryReasonViewModel item)
        {
            var dialogParameters = new DialogParameters()
            {
                Content = "Are you sure you want to delete Selected Reason Code ?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async (returnValue) =>
                {
                    // Only a boxed true counts as Yes, and false, null or any other value leaves
                    // the item in place.
                    if (object.Equals(returnValue, true))
                    {
                        await InventoryDelete(item);
                    }
                }
            };
            VMService.DialogService.Confirm(dialogParameters);
            
        }
        private async Task InventoryDelete(InventoryHistoryReasonViewModel item)
        {
            // The previous token is released before a new one is created, so the delete runs under
            // its own token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The flag stays false when the call is cancelled, so a cancelled delete is reported
            // as a failure.
            bool response = false;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.PurchasingDataserviceAPI.DeleteInventoryReasonCode
                    (item.IhrId, token);
            }
            catch (System.OperationCanceledException e)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Selected Reason Code Deleted Sucessfully");
                // The list is reloaded only after a successful delete.
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Selected Reason Code Delete Failed");
            }
        }
        public override void Cleanup()
        {
            _onSelectedItemChanged = null;
            base.Cleanup();
        }
    }
}
