/*
 * A wizard that either issues an entity purchase order or changes its status, and then opens the
 * order's communication screen. RefreshAsync takes the selected order details as its parameter,
 * loads the delivery details for that order, and then initialises the wizard on its first step.
 * CreateItems builds one shared request view model, and all three step pages read and write it.
 * Finish sends either a status change request or an issue request, depending on the details. A
 * message sent with the wizard's ID as its token closes the wizard when it names the same order,
 * and Cleanup removes that subscription.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.IssueOrder
{
    /// <summary>
    /// Its type argument is the shared request view model that all steps of this wizard edit
    /// together.
    /// </summary>
    public class EntityIssueOrderWizardViewModel : WizardViewModel<IssueEntityOrderRequestViewModel>
    {
        #region Properties

        /// <summary>
        /// Backing field for SelectedOrderDetails; it is set from the RefreshAsync parameter and
        /// cleared in Cleanup.
        /// </summary>
        private EntityIssueOrderDetails _selectedOrderDetails;
        public EntityIssueOrderDetails SelectedOrderDetails
        {
            get => _selectedOrderDetails;
            set => Set(() => SelectedOrderDetails, ref _selectedOrderDetails, value);
        }

        #endregion Properties

        #region Constructors

        public EntityIssueOrderWizardViewModel()
            : base("Edit Delivery Details", "Edit Delivery Details", new Framework.Common.Model.Icons.ResourceIcon("PurchasingGeometry"))
        {
            // Registered with ID as the token, so only messages sent with that token reach
            // OnCommunicationClose; Finish passes the same ID to the communication screen as
            // ParentNavigationIdKey.
            Messenger.Default.Register<EntityChangedMessage<EntityPurchaseOrderIdentifier>>(this, ID, OnCommunicationClose);
        }

        #endregion Constructors

        #region Functions

        /// <summary>
        /// Returns an empty list when SelectedOrderDetails is null; otherwise it replaces
        /// SharedData and returns three pages that share that one instance.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<IssueEntityOrderRequestViewModel>> CreateItems(INavigationContext navigationContext)
        {
            List<WizardStepViewModel<IssueEntityOrderRequestViewModel>> pages = null;
            if (pages == null)
                pages = new List<WizardStepViewModel<IssueEntityOrderRequestViewModel>>();

            if (SelectedOrderDetails != null)
            {
                // The request's CompanyTypeId comes from the first entry of CompanyTypes; Finish
                // reads the same first entry again.
                SharedData = new IssueEntityOrderRequestViewModel(SelectedOrderDetails.IssueOrderDetail, SelectedOrderDetails.SupplierDetail, new IssueEntityOrderRequest { CompanyTypeId = SelectedOrderDetails.CompanyTypes.FirstOrDefault().GetKeyValue<DataServices.Shared.Enumerations.Common.CompanyTypeEnum>() }, NavigationContext);
                // Each page receives RaiseCommandChanges as a callback so that it can refresh the
                // wizard's commands when its data changes; only the first page also gets the order
                // details.
                pages.Add(new EntityIssueOrderSelectDeliveryViewModel(navigationContext, SharedData, SelectedOrderDetails, () => RaiseCommandChanges()));
                pages.Add(new EntityIssueOrderDeliveryInfoViewModel(navigationContext, SharedData, () => RaiseCommandChanges()));
                pages.Add(new EntityIssueOrderSummaryViewModel(navigationContext, SharedData, () => RaiseCommandChanges()));
            }

            return pages;
        }

        protected override async Task Finish()
        {
            #region Issue order to selected supplier
            bool result = false;
            // If the details or their PurchOrderDetails are null, result stays false and the
            // failure branch below runs.
            if (SelectedOrderDetails != null && SelectedOrderDetails.PurchOrderDetails != null)
            {
                if (SelectedOrderDetails.IsChangeOrderStatus)
                {
                    // These identifiers are copied into SharedData.Entity in both branches because
                    // the navigation parameters are later read from SharedData.Entity.
                    SharedData.Entity.AccountingCompanyId = SelectedOrderDetails.PurchOrderDetails.AccountingCompanyId;
                    SharedData.Entity.OrderNumber = SelectedOrderDetails.PurchOrderDetails.OrderNumber;

                    // PsoId_To follows the first company type: ManningAgent gives
                    // ManningAgentSent, Supplier gives SupplierRequisition, Service, ShippingAgent
                    // and Broker give null, and any other type gives DispatchToSupplier.
                    var request = new ChangeEntityPurchaseOrderStatusRequest
                    {
                        AccountingCompanyId = SelectedOrderDetails.PurchOrderDetails.AccountingCompanyId,
                        OrderNumber = SelectedOrderDetails.PurchOrderDetails.OrderNumber,
                        DeliverToCompanyTypeId = SelectedOrderDetails.CompanyTypes.FirstOrDefault().GetKeyValue<DataServices.Shared.Enumerations.Common.CompanyTypeEnum>(),
                        DeliveryAddressId = SharedData.DeliveryAddressId,
                        ExpectedDeliveryDate = SharedData.DeliveryDate,
                        Notes = SharedData.Notes,
                        PsoId_From = SelectedOrderDetails.PsoIdFrom,
                        PsoId_To = SelectedOrderDetails.CompanyTypes.FirstOrDefault() == DataServices.Shared.Enumerations.Common.CompanyTypeEnum.ManningAgent
                                    ? DataServices.Shared.Enumerations.Purchasing.EntityPurchaseOrderStatus.ManningAgentSent.GetKeyValue()
                                    : SelectedOrderDetails.CompanyTypes.FirstOrDefault() == DataServices.Shared.Enumerations.Common.CompanyTypeEnum.Supplier
                                    ? DataServices.Shared.Enumerations.Purchasing.EntityPurchaseOrderStatus.SupplierRequisition.GetKeyValue()
                                    : SelectedOrderDetails.CompanyTypes.FirstOrDefault() != DataServices.Shared.Enumerations.Common.CompanyTypeEnum.Service
                                    && SelectedOrderDetails.CompanyTypes.FirstOrDefault() != DataServices.Shared.Enumerations.Common.CompanyTypeEnum.ShippingAgent
                                    && SelectedOrderDetails.CompanyTypes.FirstOrDefault() != DataServices.Shared.Enumerations.Common.CompanyTypeEnum.Broker
                                    ? DataServices.Shared.Enumerations.Purchasing.EntityPurchaseOrderStatus.DispatchToSupplier.GetKeyValue() : null,
                        TransportMode = SharedData.TransportMode,
                        CompanyIdentifier = SharedData.Entity.CompanyId
                    };
                    // The previous token is released and a fresh one is created for this call,
                    // whereas the issue branch below reuses the current token.
                    ReleaseCurrentCancelationToken();
                    var Token = CreateCurrentCancelationToken();

                    AddIsBusy();
                    try
                    {
                        var responseIssueOrder = await VMService.DataService.PurchasingDataserviceAPI.ChangeEntityPurchaseOrderStatus(request, Token);
                        // Any non-null response counts as success; on cancellation result stays
                        // false, and other exceptions propagate after the busy count is lowered.
                        result = responseIssueOrder != null;
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                else
                {
                    SharedData.Entity.AccountingCompanyId = SelectedOrderDetails.PurchOrderDetails.AccountingCompanyId;
                    SharedData.Entity.OrderNumber = SelectedOrderDetails.PurchOrderDetails.OrderNumber;
                    AddIsBusy();
                    try
                    {
                        // Reuses the current token without releasing it, unlike the status change
                        // branch.
                        var cancelToken = GetCurrentCancellationToken();
                        var responseIssueOrder = await VMService.DataService.PurchasingDataserviceAPI.IssueEntityOrder(SharedData.Entity, cancelToken);
                        result = responseIssueOrder != null;
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }
            #endregion

            #region Navigate to Order Communication on selected Supplier
            // result is false after a cancelled call, a null response, or missing order details,
            // and each of those cases ends in the alert and Close.
            if (result)
            {
                // Dirty flags are cleared before navigating away, on both the shared data and the
                // wizard.
                if (SharedData != null)
                    SharedData.ClearIsDirty();
                ClearAllIsDirty();
                Dictionary<string, object> parameter = new Dictionary<string, object>();
                // The communication screen receives the order key taken from SharedData.Entity
                // together with the company type chosen in CreateItems.
                parameter.Add("AccountingCompanyId", SharedData.Entity.AccountingCompanyId);
                parameter.Add("OrderNumber", SharedData.Entity.OrderNumber);
                parameter.Add("DeliverToCompanyTypeId", SharedData.CompanyTypeId);
                // Status changes are tagged as Rectification and new issues as Email.
                if (SelectedOrderDetails.IsChangeOrderStatus)
                {
                    parameter.Add("CommunicationEmailSource", DataServices.Shared.Enumerations.Purchasing.CommunicationEmailSource.Rectification);
                }
                else
                {
                    parameter.Add("CommunicationEmailSource", DataServices.Shared.Enumerations.Purchasing.CommunicationEmailSource.Email);
                }

                parameter.Add("ParentNavigationIdKey", ID);
                VMService.ModuleNavigationService.Purchasing.NavigateSendEntityCommunication(NavigationContext, parameter);
            }
            else
            {
                // Shown for every unsuccessful outcome, including cancellation and missing order
                // details.
                VMService.DialogService.Alert("Order not issued.");
                Close();
            }
            #endregion
        }

        protected override void Initialise()
        {
            base.Initialise();

            // Selects the first step, or null when there are no steps, for example when
            // CreateItems returned an empty list.
            CurrentStep = Steps.FirstOrDefault();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // A direct cast, so a parameter of any other type throws InvalidCastException, while
            // null leaves the wizard without details.
            SelectedOrderDetails = (EntityIssueOrderDetails)parameter;
            if (SelectedOrderDetails != null)
            {
                var token = GetCurrentCancellationToken();
                AddIsBusy();
                try
                {
                    // The delivery details are requested by the order's accounting company and
                    // order number.
                    var request = new GetEntityIssueOrderDeliveryDetailsRequest
                    {
                        AccountingCompanyId = SelectedOrderDetails.PurchOrderDetails.AccountingCompanyId,
                        OrderNumber = SelectedOrderDetails.PurchOrderDetails.OrderNumber
                    };

                    var detail = await VMService.DataService.PurchasingDataserviceAPI.GetEntityIssueOrderDeliveryDetails(request, token);
                    // The loaded details are wrapped and stored on SelectedOrderDetails;
                    // CreateItems passes IssueOrderDetail into the shared request view model.
                    SelectedOrderDetails.IssueOrderDetail = new OrderDetailsForEntityIssueOrderViewModel(detail, NavigationContext);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Inside a finally block, so an exception other than cancellation still lowers
                    // the busy count.
                    RemoveIsBusy();
                }
            }
            // Runs even when SelectedOrderDetails is null; the next line then only runs when
            // SharedData exists.
            Initialise();

            // Called after Initialise and only when SharedData has been built.
            if (SharedData != null)
                SharedData.SetStartMarkDirty();
        }

        /// <summary>
        /// Clears the dirty state on both the shared data and the wizard, so that
        /// base.PrepareCancel runs with nothing marked dirty.
        /// </summary>
        public override void PrepareCancel()
        {
            if (SharedData != null)
                SharedData.ClearIsDirty();
            ClearAllIsDirty();
            base.PrepareCancel();
        }

        private void OnCommunicationClose(EntityChangedMessage<EntityPurchaseOrderIdentifier> selectedItem)
        {
            // The wizard closes only when the message names the same accounting company and order
            // number as SharedData; a null message, null entity or missing SharedData is ignored.
            if (selectedItem != null && SharedData != null && selectedItem.Entity != null && selectedItem.Entity.AccountingCompanyId == SharedData.AccountingCompanyId && selectedItem.Entity.OrderNumber == SharedData.OrderNumber)
                CloseAfterSave();
        }

        public override void Cleanup()
        {
            // Unregistered with the same token and handler that the constructor used.
            Messenger.Default.Unregister<EntityChangedMessage<EntityPurchaseOrderIdentifier>>(this, ID, OnCommunicationClose);
            // The field is cleared directly, so no property change is raised during cleanup.
            if (_selectedOrderDetails != null)
                _selectedOrderDetails = null;
            base.Cleanup();
        }

        #endregion Functions
    }
}
