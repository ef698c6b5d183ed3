/*
 * Shows a company's delivery addresses as CompanyDeliveryAddressViewModel items and deletes one
 * after the user confirms. The company id is fixed at construction. It is used both for the load
 * request and for the change message sent after a delete. Refresh fetches the addresses and keeps
 * those not flagged deleted. A successful delete reports success and sends an EntityChangedMessage
 * under the "RefreshCompanyMaintainer" token instead of removing the row here.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    public class CompanyDeliveryAddressCollectionViewModel : BaseEntityCollection<CompanyDeliveryAddressViewModel>
    {
        private readonly string _companyId;

        public CompanyDeliveryAddressCollectionViewModel(INavigationContext context, string companyId) : base(context)
        {
            _companyId = companyId;
        }

        /// <summary>
        /// The deletion runs in the dialog's Closed callback, not in this method's body. It deletes
        /// by the DeaId of SelectedItem, read when the dialog closes, and uses a default token that
        /// can never be cancelled. Only an explicit false result skips the delete, and any
        /// exception counts as a failure.
        /// </summary>
        protected override async Task ExecuteDelete(CompanyDeliveryAddressViewModel item)
        {
            var parameters = new DialogParameters
            {
                Content = "Are you sure you want to delete the selected item?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async value =>
                {
                    if (Equals(value, false))
                        return;

                    AddIsBusy();
                    var success = false;
                    try
                    {
                        var token = new CancellationToken();                     
                        success = await VMService.DataService.PurchasingDataserviceAPI.DeleteDeliveryAddress(SelectedItem.Entity.DeaId, token);
                    }
                    catch
                    {

                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (success)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} deleted successfully", "Delivery Address"));

                        if (NavigationContext != null)
                        {
                            NavigationContext.ClearIsDirty();
                        }

                        // Without a navigation context the message carries an empty string as its
                        // ID. Only recipients registered with the same token receive it.
                        Messenger.Default.Send(new EntityChangedMessage<string>(_companyId, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} delete failed", "Delivery Address"));
                    }
                }
            };

            VMService.DialogService.Confirm(parameters);
        }
        private void ChildCloseAction()
        {
            Refresh();
        }

        /// <summary>
        /// DeaDeleted null or false keeps an address and true drops it. For example, flags null,
        /// true give one row. A null or empty result adds nothing. OperationCanceledException is
        /// ignored, and other exceptions reach the caller.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {

            try
            {
                var deliveryList = await VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressesByCompanyId(new GetDeliveryAddressesByCompanyIdRequest { CompanyId = _companyId }, token);

                if (deliveryList != null && deliveryList.Any())
                {
                    AddRange(deliveryList.Where(y => y.DeaDeleted == null || y.DeaDeleted == false)
                    .Select(x => new CompanyDeliveryAddressViewModel(x, NavigationContext)));
                }

            }
            catch (OperationCanceledException)
            {

            }
        }
    }
}
