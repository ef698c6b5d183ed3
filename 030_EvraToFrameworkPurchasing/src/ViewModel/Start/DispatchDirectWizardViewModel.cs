/*
 * Drives a dispatch-direct wizard for a single purchasing order, identified by company id and
 * order number. Refresh stores those identifiers on the shared request wrapper and starts
 * GetOrderDetails, which loads the order preview and rebuilds the steps through CreateItems.
 * Finish copies the preview's identifiers onto the request, submits it, keeps the returned id and
 * broadcasts a queue request. The busy state stays raised until OnQueueResponseReceived sees a
 * response with that id, closes the wizard and reports the outcome. The constructor subscribes to
 * the notification service and Cleanup unsubscribes.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.DispatchDirect;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public class DispatchDirectWizardViewModel : WizardViewModel
    {
        /// <summary>
        /// Holds the loaded order preview and stays null until GetOrderDetails succeeds; while it
        /// is null, CreateItems yields no steps.
        /// </summary>
        private OrderPreview _orderPreview;
        /// <summary>
        /// Holds the id returned by OrderDispatchDirect; OnQueueResponseReceived ignores any
        /// response whose ResponseId differs from it.
        /// </summary>
        private string _reportRequestId;
        public DispatchDirectWizardViewModel() : base(
            "Dispatch Direct",
            "Dispatch Direct",
            new ResourceIcon("PurchasingGeometry"))
        {
            // The wrapper must exist before the design-mode Refresh below, because Refresh writes
            // the identifiers onto it.
            SharedData = new DispatchDirectRequestWrapper(new DispatchDirectRequest());
            if (IsInDesignMode)
            {
                Refresh(new Dictionary<string, object>()
                {
                    {"CoyId", "1001" },{"OrderNumber", "11111" }
                });
            }
            // This subscription stays active until Cleanup removes it.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += OnQueueResponseReceived;
        }
        protected override IEnumerable<WizardStepViewModel> CreateItems(INavigationContext navigationContext)
        {
            List<WizardStepViewModel> items = default;

            if (items == null)
            {
                items = new List<WizardStepViewModel>();
            }

            // All three steps share the same wrapper, so values edited in one step are seen by the
            // others and by Finish; with no preview, an empty list is returned and the wizard
            // shows no steps.
            if (_orderPreview != null)
            {
                items.Add(new DispatchDirectDetailsViewModel(NavigationContext, RaiseCommandChanges, (DispatchDirectRequestWrapper)SharedData));
                items.Add(new DispatchDirectSelectDeliveryViewModel(NavigationContext, RaiseCommandChanges, (DispatchDirectRequestWrapper)SharedData));
                items.Add(new DispatchDirectCommunicationViewModel(NavigationContext, RaiseCommandChanges, (DispatchDirectRequestWrapper)SharedData));
            }

            return items;
        }
        protected override async Task Finish()
        {
            UpdateResponse<string> result = null;
            if (SharedData != null)
            {
                var request = (DispatchDirectRequestWrapper)SharedData;
                request.Entity.AccountingCompanyId = _orderPreview.AccountingCompanyId;
                request.Entity.OrderNumber = _orderPreview.OrderNumber;
                // Cancels any earlier pending call, such as a still-running order fetch, before a
                // fresh token is issued for the submit.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                // On a non-empty result, the busy state raised here is only lowered in
                // OnQueueResponseReceived. A cancellation or empty result lowers it in the else
                // branch, and any other exception lowers it before rethrowing.
                AddIsBusy();
                try
                {
                    result = await this.VMService.DataService.PurchasingDataserviceAPI.OrderDispatchDirect(request.Entity, cancelToken);
                }
                catch (OperationCanceledException ex) { }
                catch
                {
                    RemoveIsBusy();
                    throw;
                }

                if (result != null && !string.IsNullOrWhiteSpace(result.Result))
                {
                    _reportRequestId = result.Result;
                    SendRequestMessengerForIssueOrder(_reportRequestId, request);
                    // Email dispatches get this notice now, so OnQueueResponseReceived skips its
                    // download message for them.
                    if (((DispatchDirectRequestWrapper)SharedData).IsEmailCommunicate)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Dispatch direct communication queued.");
                    }
                }
                else
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// The CoyId, OrderNumber and IsEmail entries use the same keys that
        /// OnQueueResponseReceived reads from the response's AdditionalInformation.
        /// </summary>
        private void SendRequestMessengerForIssueOrder(string reportRequestId, DispatchDirectRequestViewModel request)
        {
            CustomQueueRequest queueRequest = new CustomQueueRequest();
            queueRequest.RequestId = reportRequestId;
            if (request != null)
            {
                queueRequest.AdditionalInformation = new Dictionary<string, object>() {
                    { "CoyId", request.AccountingCompanyId },
                    { "OrderNumber", request.OrderNumber },
                    { "IsEmail", request.IsEmailCommunicate }
                };
            }
            queueRequest.RefreshRequired = true;
            // Announces the queue request as an insert, tagged with this wizard's navigation id.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(queueRequest, ChangeTypes.Insert, this.NavigationContext.ID));
        }
        /// <summary>
        /// A dictionary without CoyId or OrderNumber throws on lookup. Any other parameter leaves
        /// both values empty, and the fetch still runs with empty strings.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            string coyId = "";
            string orderNumber = "";
            var dataParam = parameter as Dictionary<string, object>;
            if (dataParam != null)
            {
                coyId = dataParam["CoyId"].ToString();
                orderNumber = dataParam["OrderNumber"].ToString();
            }

            if ((DispatchDirectRequestWrapper)this.SharedData != null)
            {
                ((DispatchDirectRequestWrapper)this.SharedData).AccountingCompanyId = coyId;
                ((DispatchDirectRequestWrapper)this.SharedData).OrderNumber = orderNumber;
            }
            // Not awaited, so Refresh returns before the order is loaded; the steps are rebuilt
            // later, when GetOrderDetails completes.
            _ = GetOrderDetails(coyId, orderNumber);
            return;
        }
        private async Task GetOrderDetails(string accountingCompanyId, string orderNumber)
        {
            // The busy state is raised before the previous token is released, and it is lowered
            // after either catch, so every path through the fetch lowers it once.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                IPurchasingServiceCoreAPI purchasingServiceCoreAPI = this.VMService.DataService.PurchasingDataserviceAPI;
                GetOrdersByAccountingCompanyIdAndOrderNumberRequest accountingCompanyIdAndOrderNumberRequest = new GetOrdersByAccountingCompanyIdAndOrderNumberRequest();
                accountingCompanyIdAndOrderNumberRequest.AccountingCompanyId = accountingCompanyId;
                accountingCompanyIdAndOrderNumberRequest.OrderNumber = orderNumber;
                _orderPreview = await purchasingServiceCoreAPI.GetOrdersByAccountingCompanyIdAndOrderNumber(accountingCompanyIdAndOrderNumberRequest, cancelToken);


            }
            catch (OperationCanceledException e) { }
            catch (Exception ex)
            {
                // After an error the steps are still rebuilt from whatever preview is held, which
                // is none on a first load.
                VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
            }
            RemoveIsBusy();
            ((DispatchDirectRequestWrapper)SharedData).OrderDetails = this._orderPreview;
            // The old steps are cleaned up before the collection is cleared and refilled.
            Steps.CleanupItems();
            Steps.Clear();
            Steps.AddRange(CreateItems(NavigationContext));
            RaisePropertyChanged(() => Steps);
            // Selects the first step, or none when CreateItems returned no steps.
            CurrentStep = Steps.FirstOrDefault();
            if (CurrentStep != null)
            {
                CurrentStep.IsSelected = true;
            }
        }
        private void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            // Matches only the response to this wizard's own submitted request.
            if (queueResponse != null && string.Equals(queueResponse.ResponseId, this._reportRequestId))
            {
                // The wizard is closed before the outcome alert, so the alert appears after it
                // closes.
                RemoveIsBusy();
                CloseAfterSave();
                string coyId = null;
                string orderNumber = null;
                bool isEmail = false;
                if (queueResponse.AdditionalInformation != null)
                {
                    var dataInformation = queueResponse.AdditionalInformation as Dictionary<string, object>;
                    if (dataInformation != null)
                    {
                        coyId = dataInformation["CoyId"].ToString();
                        orderNumber = dataInformation["OrderNumber"].ToString();
                        // The IsEmail entry must hold a boxed bool, or this cast throws.
                        isEmail = (bool)dataInformation["IsEmail"];
                    }
                }
                if (queueResponse.IsSuccess)
                {
                    if (!isEmail)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("The dispatch direct for OrderNo: {0}, CoyId: {1} has been downloaded successfully.", orderNumber, coyId));
                    }
                    // Other views receive an update for this order, but only when both identifiers
                    // came back; a null NavigationContext sends an empty id.
                    if (queueResponse.RefreshRequired && !string.IsNullOrWhiteSpace(coyId) && !string.IsNullOrWhiteSpace(orderNumber))
                    {
                        Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(new OrderPreview()
                        {
                            AccountingCompanyId = coyId,
                            OrderNumber = orderNumber
                        },
                        ChangeTypes.Update, this.NavigationContext != null ? this.NavigationContext.ID : String.Empty));
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("The dispatch direct for OrderNo: {0}, CoyId: {1} has failed.", orderNumber, coyId));
                }
            }
        }
        /// <summary>
        /// Unsubscribing keeps the notification service from calling back into this instance after
        /// disposal.
        /// </summary>
        public override void Cleanup()
        {
            if (_orderPreview != null)
            {
                _orderPreview = null;
            }
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= OnQueueResponseReceived;
            base.Cleanup();
        }
    }
}
