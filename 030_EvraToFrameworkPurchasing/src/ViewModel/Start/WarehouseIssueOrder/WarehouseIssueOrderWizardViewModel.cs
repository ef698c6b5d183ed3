/*
 * Runs a three-step wizard that records delivery of a purchase order to a warehouse. RefreshAsync
 * takes the selected order, fetches delivery details and warehouse automation details in parallel
 * under one cancellation token, and attaches the delivery details to the order. CreateItems then
 * wraps the order in one shared request view model that the select-delivery, delivery-info and
 * summary steps all edit. Finish copies the order identity into that request and sends it as an
 * issue order. On success it opens the warehouse communication screen, and closing that screen
 * closes this wizard. SelectedOrderDetails and _detail are shared state: the two fetches write to
 * them and CreateItems and Finish read them.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WarehouseIssueOrder
{
    /// <summary>
    /// The warehouse issue order wizard
    /// </summary>
    /// <seealso cref="WizardViewModel{IssueOrderRequestViewModel}" />
    public class WarehouseIssueOrderWizardViewModel : WizardViewModel<IssueOrderRequestViewModel>
    {
        /// <summary>
        /// Set by GetDelieryDetails and read by RefreshAsync only after both fetches have finished;
        /// Cleanup clears it.
        /// </summary>
        private OrderDetailsForIssueOrder _detail;

        private IssueOrderDetails _selectedOrderDetails;
        public IssueOrderDetails SelectedOrderDetails
        {
            get { return _selectedOrderDetails; }
            set { Set(() => SelectedOrderDetails, ref _selectedOrderDetails, value); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WarehouseIssueOrderWizardViewModel"/> class.
        /// </summary>
        public WarehouseIssueOrderWizardViewModel() : base("Edit Delivery Details",  "Edit Delivery Details", new ResourceIcon("PurchasingGeometry"))
        {
            // In the designer this navigates with a design context and no parameter; RefreshAsync
            // replaces the missing parameter with sample order data in design mode.
            if(IsInDesignMode)
            {
                NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
            }
        }

        public override void PrepareCancel()
        {
            // Dirty flags on the shared data and on every step are cleared before
            // base.PrepareCancel runs, so the base cancel sees a clean wizard.
            if (SharedData != null)
                SharedData.ClearIsDirty();

            ClearAllIsDirty();

            base.PrepareCancel();
        }

        public override async Task RefreshAsync(object parameter)
        {
            if (IsInDesignMode)
            {
                // Sample order used only in design mode, with a single Warehouse company type so
                // the warehouse automation fetch also runs.
                parameter = new IssueOrderDetails()
                {
                    CompanyType = new List<CompanyTypeEnum>() { CompanyTypeEnum.Warehouse },
                    PurchaseOrderDetails = new Data.OrderItemViewModel(new OrderPreview()
                    {
                        AccountId = "5490100",
                        AccountingCompanyId = "3488",
                        OrderNumber = "10125",
                        OrderTitle = "GYRO/AUTO ANNUAL SERVICING",
                        VesselName = "PHOENIX ALPHA",
                        OrderStage = PurchaseOrderStage.PrepareOrder,
                        OrderStatus = PurchaseOrderStatus.Received,
                        OrderDate = DateTime.Now.AddDays(-10)
                    },
                    NavigationContext),
                };
            }

            // The cast gives null for a null parameter and throws InvalidCastException for any
            // type other than IssueOrderDetails.
            SelectedOrderDetails = (IssueOrderDetails)parameter;
            if (SelectedOrderDetails != null)
            {
                // Any token from an earlier refresh is released, and one new token is shared by
                // both fetches, so a later refresh can cancel this one's calls.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Each fetch catches its own OperationCanceledException, so a cancelled fetch lets
                // WhenAll finish normally instead of throwing.
                await Task.WhenAll(GetDelieryDetails(token), GetWarehouseAutomationDetails(token));

                // If the delivery fetch returned nothing, IssueOrderDetail keeps whatever value it
                // had before.
                if (_detail != null)
                {
                    SelectedOrderDetails.IssueOrderDetail = new OrderDetailsForIssueOrderViewModel(_detail, NavigationContext);
                }
            }

            // Initialise runs even when no order was given. In that case CreateItems returns an
            // empty list and FirstOrDefault sets CurrentStep to null.
            Initialise();
        }

        protected override void Initialise()
        {
            base.Initialise();

            // Set the first item as the current item.
            CurrentStep = Steps.FirstOrDefault();
        }

        /// <summary>
        /// The steps are built only when an order is selected. The new shared request's
        /// DeliverToCompanyType is the first company type; an empty list gives the enum's default
        /// value. All three steps get the same SharedData and a callback that raises the wizard's
        /// command changes, with indices 1 to 3. SetStartMarkDirty is called after the steps are
        /// created.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<IssueOrderRequestViewModel>> CreateItems(INavigationContext navigationContext)
        {
            var items = new List<WizardStepViewModel<IssueOrderRequestViewModel>>();

            if (SelectedOrderDetails != null)
            {
                SharedData = new IssueOrderRequestViewModel(SelectedOrderDetails.IssueOrderDetail, SelectedOrderDetails.SupplierDetails, new IssueOrderRequest()
                {
                    DeliverToCompanyType = SelectedOrderDetails.CompanyType.FirstOrDefault(),
                }, NavigationContext);
                SharedData.IsWarehouseReceipt = true;

                items.Add(new WarehouseIssueOrderSelectDeliveryViewModel(navigationContext, SharedData, SelectedOrderDetails, () => RaiseCommandChanges(), 1));
                items.Add(new WarehouseIssueOrderDeliveryInfoViewModel(navigationContext, SharedData, () => RaiseCommandChanges(), 2));
                items.Add(new WarehouseIssueOrderSummaryViewModel(navigationContext, SharedData, () => RaiseCommandChanges(), 3));
                SharedData.SetStartMarkDirty();
            }

            return items;
        }

        protected override async Task Finish()
        {
            // The email request is filled only for a warehouse receipt that has a company chosen.
            // Otherwise it stays empty but is still passed to the communication screen.
            IssueOrderEmailRequest issueOrderEmailRequest = new IssueOrderEmailRequest();
            if (SharedData != null && SharedData.IsWarehouseReceipt && !String.IsNullOrWhiteSpace(SharedData.SelectedCompanyId))
            {
                issueOrderEmailRequest.IsWarehouseReceipt = SharedData.IsWarehouseReceipt;
                issueOrderEmailRequest.ReceivedDate = SharedData.ReceivedDate;
                issueOrderEmailRequest.OrderPieces = SharedData.OrderPieces;
                issueOrderEmailRequest.OrderWeight = SharedData.OrderWeight;
                issueOrderEmailRequest.OrderCBM = SharedData.OrderCBM;
                issueOrderEmailRequest.WarehouseId = SharedData.SelectedCompanyId;
                issueOrderEmailRequest.DeliveryType = PurchaseOrderStatus.Delivery;
            }

            Boolean returnValue = false;
            // If the order, its company id, its order number or its company types are missing,
            // Finish returns without sending anything and without closing.
            if (SelectedOrderDetails != null && SelectedOrderDetails.PurchaseOrderDetails != null && !String.IsNullOrWhiteSpace(SelectedOrderDetails.PurchaseOrderDetails.AccountingCompanyId) && !String.IsNullOrWhiteSpace(SelectedOrderDetails.PurchaseOrderDetails.OrderNumber) && SelectedOrderDetails.CompanyType != null && SelectedOrderDetails.CompanyType.Any())
            {
                SharedData.Entity.AccountingCompanyId = SelectedOrderDetails.PurchaseOrderDetails.AccountingCompanyId;
                SharedData.Entity.OrderNumber = SelectedOrderDetails.PurchaseOrderDetails.OrderNumber;
                AddIsBusy();
                try
                {
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    
                    PurchaseOrderIdentifier responseIssueOrder = await VMService.DataService.PurchasingDataserviceAPI.IssueOrder(SharedData.Entity, cancelToken);

                    // Success means any non-null identifier comes back. If the call is cancelled,
                    // returnValue stays false and the code falls through to the alert-and-close
                    // branch.
                    returnValue = responseIssueOrder != null;

                }
                catch (OperationCanceledException)
                {
                    // Ignore
                }
                finally
                {
                    RemoveIsBusy();
                }

                // On success, dirty state is cleared before navigating away. The parameter
                // dictionary carries the order identity, the first company type, the email request
                // and OnCommunicationClose as the callback for when that screen closes.
                if (returnValue)
                {
                    if (SharedData != null)
                        SharedData.ClearIsDirty();

                    ClearAllIsDirty();

                    Dictionary<string, object> parameter = new Dictionary<string, object>()
                    {
                        { "CoyId", SelectedOrderDetails.PurchaseOrderDetails.AccountingCompanyId },
                        { "OrderNumber", SelectedOrderDetails.PurchaseOrderDetails.OrderNumber},
                        { "SelectedCompanyType", SelectedOrderDetails.CompanyType.FirstOrDefault()},
                        { "CommunicationEmailSource", CommunicationEmailSource.Delivery},
                        { "IsParentClosed", true }
                        ,{ "Action", new Action(OnCommunicationClose)}
                        ,{ "IssueOrderEmailRequest", issueOrderEmailRequest },
                    };

                    VMService.ModuleNavigationService.Purchasing.NavigateWarehouseCommunicationForissueOrder (NavigationContext, parameter);
                }
                else
                {
                    // A failed or cancelled issue shows an alert and closes the wizard.
                    VMService.DialogService.Alert("Order not issued.");
                    Close();
                }
            }

        }
        /// <summary>
        /// Called by the communication screen through the Action in the navigation parameters, so
        /// this wizard closes as saved only after that screen is done.
        /// </summary>
        private void OnCommunicationClose()
        {
            CloseAfterSave();
        }

        /// <summary>
        /// Runs only when the order's company types include Warehouse. The result is stored on
        /// SelectedOrderDetails rather than in a field.
        /// </summary>
        private async Task GetWarehouseAutomationDetails(System.Threading.CancellationToken token)
        {
            if (SelectedOrderDetails != null && SelectedOrderDetails.CompanyType.Any(x => x == CompanyTypeEnum.Warehouse))
            {
                // AddIsBusy is matched by RemoveIsBusy in finally, so the busy state is released
                // even when the call is cancelled or throws.
                AddIsBusy();
                try
                {
                    var parameter = new WarehouseAutomationRequest()
                    {
                        CoyId = SelectedOrderDetails.PurchaseOrderDetails.AccountingCompanyId,
                        OrderNumber = SelectedOrderDetails.PurchaseOrderDetails.OrderNumber,
                        VesId = SelectedOrderDetails.PurchaseOrderDetails.VesselID,
                        FetchWarehouseDetails = true
                    };

                    var result = await VMService.DataService.SSVesselPurchasingAPI.GetWarhouseAutomationDetail(parameter, token);
                    SelectedOrderDetails.WarehouseAutomationDetails = result;

                }
                catch (OperationCanceledException)
                {
                    // Ignore
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// There is no null check here: SelectedOrderDetails and its PurchaseOrderDetails must be
        /// set, which RefreshAsync ensures for the first before calling this method.
        /// </summary>
        private async Task GetDelieryDetails(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                GetIssueOrderDeliveryDetailsRequest request = new GetIssueOrderDeliveryDetailsRequest()
                {
                    AccountingCompanyId = SelectedOrderDetails.PurchaseOrderDetails.AccountingCompanyId,
                    OrderNumber = SelectedOrderDetails.PurchaseOrderDetails.OrderNumber
                };

                // The result overwrites _detail; a cancelled call leaves the previous value in
                // place.
                _detail = await VMService.DataService.PurchasingDataserviceAPI.GetIssueOrderDeliveryDetails(request, token);

            }
            catch (OperationCanceledException)
            {
                // Ignore
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The selected order is cleaned up and both references are dropped before the base
            // cleanup, so a second Cleanup call does nothing for them.
            if (_selectedOrderDetails != null)
            {
                _selectedOrderDetails.Cleanup();
                _selectedOrderDetails = null;
            }

            if (_detail != null)
            {
                _detail = null;
            }

            base.Cleanup();
        }

    }
}
