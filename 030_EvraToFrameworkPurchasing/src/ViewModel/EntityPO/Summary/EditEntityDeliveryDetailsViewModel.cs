/*
 * Loads the header of one entity purchase order, identified by accounting company and order
 * number, and offers its expected delivery date for editing. RefreshAsync reads the navigation
 * parameters, awaits the fetch, and then sets the title and description to match the edit mode.
 * The fetched header is wrapped in an EntityUpdateDeliveryDetailsRequestViewModel child that does
 * the real saving. Two events link the child back to this view: one re-evaluates SaveCommand, and
 * the other announces a successful save and closes the view. Cleanup releases the child before the
 * base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Forms;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary
{
    public class EditEntityDeliveryDetailsViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Both ids are set only by RefreshAsync. They are reused for the fetch request and for the
        /// change message sent after a save.
        /// </summary>
        private string _accountingCompanyId;
        private string _orderNumber;

        private EntityUpdateDeliveryDetailsRequestViewModel _deliveryDetail;
        public EntityUpdateDeliveryDetailsRequestViewModel DeliveryDetail { get { return _deliveryDetail; } set { Set(() => DeliveryDetail, ref _deliveryDetail, value); } }

        private bool _isEditConfirmedDate;
        /// <summary>
        /// When this is true, the view edits the confirmed date instead of the expected delivery
        /// date. The flag changes the title and triggers a validation reset.
        /// </summary>
        public bool IsEditConfirmedDate { get { return _isEditConfirmedDate; } set { Set(() => IsEditConfirmedDate, ref _isEditConfirmedDate, value); } }


        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); } }
        #endregion


        public EditEntityDeliveryDetailsViewModel()
            : base("Edit Expected Delivery Date", "Edit Expected Delivery Date", new ResourceIcon("PurchasingGeometry"))
        {
        }

        public override async Task RefreshAsync(object parameter)
        {
            // If the parameter is not a dictionary, nothing happens. If a dictionary lacks one of
            // the three keys, or holds a value of another type, the cast or lookup throws.
            var p = parameter as Dictionary<string, object>;
            if (p != null)
            {
                _accountingCompanyId = (string)p["CoyId"];
                _orderNumber = (string)p["OrderNumber"];
                IsEditConfirmedDate = (bool)p["IsEditConfirmedDate"];

                // The fetch is awaited before the mode check, so DeliveryDetail exists by the time
                // ResetValidation runs. If the fetch found nothing, the view has already been
                // closed by then.
                await GetPurchOrderDetailsAsync();
                if (IsEditConfirmedDate)
                {
                    //Need to Reset Validation as Field name is expect delivery date ,so validation is checking for Expect de liver date.
                    if (DeliveryDetail != null)
                    {
                        DeliveryDetail.ResetValidation();
                    }

                    Title = "Edit PO Confirmed Date";
                    Description = "Edit PO Confirmed Date";
                }
                else
                {
                    Title = "Edit Expected Delivery Date";
                    Description = "Edit Expected Delivery Date";

                }
            }

        }

        private async Task GetPurchOrderDetailsAsync()
        {
            this.AddIsBusy();

            // If the call is cancelled, the exception is swallowed and orderDetail stays null.
            // That null then leads to Close below.
            var token = this.GetCurrentCancellationToken();
            EntityOrderHeaderDetail orderDetail = null;
            try
            {

                orderDetail = await this.VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderHeaderDetail(new GetEntityOrderHeaderDetailRequest()
                {
                    AccountingCompanyId = _accountingCompanyId,
                    OrderNumber = _orderNumber

                }, token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (orderDetail != null)
            {
                // Only the company, order number and expected delivery date are copied into the
                // request. The child view model edits this request and later saves it.
                DeliveryDetail = new EntityUpdateDeliveryDetailsRequestViewModel(new EntityUpdateDeliveryDetailsRequest()
                {
                    AccountingCompanyId = orderDetail.AccountingCompanyId,
                    OrderNumber = orderDetail.OrderNumber,
                    ExpectedDeliveryDate = orderDetail.ExpectedDeliveryDate,

                }, NavigationContext);
                // The child raises this event when its state changes. SaveCommand then re-queries
                // CanSave, so the Save button follows the child's dirty flag.
                DeliveryDetail.RaiseParentCommandChanges += () => SaveCommand.RaiseCanExecuteChanged();
                // The outcome of the save reaches this view through this handler, not through the
                // awaited Save call.
                DeliveryDetail.SaveExecuted += DeliveryDetail_SaveExecuted;
            }
            else
            {
                // Closing here covers both an order that was not found and a cancelled fetch.
                Close();
            }
        }

        private bool CanSave()
        {
            // Saving stays disabled until a header has loaded and the child reports a change.
            return DeliveryDetail != null && DeliveryDetail.IsDirty;
        }

        private async void Save()
        {
            // If validation fails, nothing is saved and the busy count is left untouched.
            if (this.Validate())
            {
                this.AddIsBusy();
                await DeliveryDetail.Save();
                this.RemoveIsBusy();
            }
        }

        private void DeliveryDetail_SaveExecuted(object sender, EventArgs<bool> result)
        {
            // A failed save (Data false) leaves the view open and sends no message.
            if (result.Data)
            {
                // The broadcast carries only the two ids, marked as Updated, so listeners can
                // reload that order. The navigation context ID is used when a context is present,
                // and an empty string otherwise.
                Messenger.Default.Send(new EntityChangedMessage<EntityOrderHeaderDetail>(new EntityOrderHeaderDetail()
                {
                    AccountingCompanyId = _accountingCompanyId,
                    OrderNumber = _orderNumber
                }, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
                this.CloseAfterSave();
            }
        }

        public override void Cleanup()
        {
            // Clearing the field means any later access to SaveCommand builds a new command.
            _saveCommand = null;

            if (_deliveryDetail != null)
            {
                _deliveryDetail.Cleanup();
                _deliveryDetail = null;
            }

            base.Cleanup();
        }
    }
}
