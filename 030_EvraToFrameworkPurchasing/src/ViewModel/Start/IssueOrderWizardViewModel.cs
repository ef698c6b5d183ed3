/*
 * Loads the delivery details for a chosen purchase order, builds a three-step wizard around one
 * shared IssueOrderRequestViewModel, and on finish either issues the order or changes its status
 * through the purchasing data service. RefreshAsync takes the order details as its navigation
 * parameter. It runs the delivery load, and for vessel deliveries the warehouse automation load,
 * in parallel under one fresh cancellation token, then calls Initialise to select the first step.
 * CreateItems builds the steps from SelectedOrderDetails and SharedData, and every step edits that
 * same SharedData. Finish sends the request, clears dirty flags on success and opens the
 * communication module, whose close callback closes the wizard after save.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using System.Threading;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.CommandWpf;

using EvraTo.Framework.Purchasing.ViewModel.Data;

using EvraTo.Framework.Common.Module.Patterns.Wizard;

using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services.Default;

using EvraTo.DataServices.Shared.Enumerations.Common;

using EvraTo.DataServices.Shared.Contracts.Purchasing;

using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Purchasing.ViewModel.Start.IssueOrder;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public class IssueOrderWizardViewModel : WizardViewModel<IssueOrderRequestViewModel>
    {
        #region To be use by design time parameter

        /// <summary>
        /// Backing field; null until RefreshAsync assigns the navigation parameter, and set back to
        /// null by Cleanup.
        /// </summary>
        IssueOrderDetails _selectedOrderDetails = null;

        /// <summary>
        /// Raises change notification through Set. The loads, CreateItems and Finish all read it,
        /// so RefreshAsync has to run before any of them for the wizard to have data.
        /// </summary>
        public IssueOrderDetails SelectedOrderDetails
        {
            get
            {
                return _selectedOrderDetails;
            }
            set
            {
                Set(() => SelectedOrderDetails, ref _selectedOrderDetails, value);
            }
        }

        #endregion

        /// <summary>
        /// The same text is passed for both title arguments of the base wizard, along with the
        /// purchasing icon.
        /// </summary>
        public IssueOrderWizardViewModel()
            : base("Edit Delivery Details", "Edit Delivery Details", new ResourceIcon("PurchasingGeometry"))
        {
            // Command is design time else you will get some null field in initialise that
            // are set during the navigation call.

            if (IsInDesignMode)
            {
                // Fake the navigation call.

                NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
            }
        }

        /// <summary>
        /// Callback given to the communication module in Finish, so the wizard closes after save
        /// once that module closes.
        /// </summary>
        private void OnCommunicationClose()
        {
            CloseAfterSave();
        }

        /// <summary>
        /// Runs at the end of RefreshAsync, after both loads. FirstOrDefault leaves CurrentStep
        /// null when Steps is empty.
        /// </summary>
        protected override void Initialise()
        {
            base.Initialise();

            CurrentStep = Steps.FirstOrDefault();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // You need to override this function if you want to do some work every time you come to
            // this view model. The parameter passed contain anything the caller wants to pass here
            // if they are navigating.

            if (IsInDesignMode)
            {

                // In design mode the incoming parameter is replaced by a sample Supplier order, so
                // the designer has details to load and show.
                parameter =
                    new IssueOrderDetails
                    {
                        CompanyType = new List<CompanyTypeEnum> { CompanyTypeEnum.Supplier },
                        PurchaseOrderDetails =
                            new OrderItemViewModel
                            (
                                 new OrderPreview
                                 {
                                     AccountId = "5490100",
                                     AccountingCompanyId = "3488",
                                     OrderNumber = "10125",
                                     OrderTitle = "GYRO/AUTO ANNUAL SERVICING",
                                     VesselName = "PHOENIX ALPHA",
                                     OrderStage = PurchaseOrderStage.PO,
                                     OrderStatus = PurchaseOrderStatus.PartRcvd,
                                     OrderDate = DateTime.Now.AddDays(-10)
                                 },
                                 NavigationContext
                            )

                    };
            }


            // Direct cast: a parameter of any other type throws InvalidCastException. A null
            // parameter skips both loads, but Initialise below still runs.
            SelectedOrderDetails = (IssueOrderDetails)parameter;

            if (SelectedOrderDetails != null)
            {
                // Create new token for current request.

                ReleaseCurrentCancelationToken();

                // Both loads get this same token, so cancelling it stops them together. The
                // previous token is released first.
                CancellationToken token = CreateCurrentCancelationToken();

                // The two requests run concurrently and each sets its own property on
                // SelectedOrderDetails. Both swallow cancellation, so a cancelled refresh still
                // reaches Initialise with whatever had loaded by then. Any other exception
                // propagates out through WhenAll and skips Initialise.
                await Task.WhenAll(GetDelieryDetails(token),
                                   GetWarehouseAutomationDetails(token));
            }
            Initialise();
        }

        /// <summary>
        /// Fetches only when the company types include Vessel; otherwise WarehouseAutomationDetails
        /// keeps its previous value. CompanyType must be non-null, because Any throws on a null
        /// source.
        /// </summary>
        private async Task GetWarehouseAutomationDetails(CancellationToken token)
        {
            if (SelectedOrderDetails != null &&
                SelectedOrderDetails.CompanyType.Any(x => x == CompanyTypeEnum.Vessel))
            {
                // Each AddIsBusy is paired with a RemoveIsBusy in finally, so the busy state is
                // released whether the call completes, throws or is cancelled.
                AddIsBusy();
                try
                {
                    // The request takes the company id, order number and vessel id from the order
                    // preview, with FetchWarehouseDetails set to true.
                    SelectedOrderDetails.WarehouseAutomationDetails =
                        await VMService.DataService.SSVesselPurchasingAPI.GetWarhouseAutomationDetail(
                                                    new WarehouseAutomationRequest
                                                    {
                                                        CoyId = SelectedOrderDetails.PurchaseOrderDetails.AccountingCompanyId,
                                                        OrderNumber = SelectedOrderDetails.PurchaseOrderDetails.OrderNumber,
                                                        VesId = SelectedOrderDetails.PurchaseOrderDetails.VesselID,
                                                        FetchWarehouseDetails = true
                                                    },
                                                    token);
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

        /// <summary>
        /// Has no null guard of its own; it relies on RefreshAsync having checked
        /// SelectedOrderDetails before calling. It also needs PurchaseOrderDetails to be set.
        /// </summary>
        private async Task GetDelieryDetails(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                GetIssueOrderDeliveryDetailsRequest request = new GetIssueOrderDeliveryDetailsRequest
                {
                    AccountingCompanyId = SelectedOrderDetails.PurchaseOrderDetails.AccountingCompanyId,
                    OrderNumber = SelectedOrderDetails.PurchaseOrderDetails.OrderNumber,
                };

                // Only cancellation is caught here; other failures reach RefreshAsync through
                // Task.WhenAll.
                OrderDetailsForIssueOrder detail =
                    await VMService.DataService.PurchasingDataserviceAPI.GetIssueOrderDeliveryDetails(request, token);

                // Wraps the response in a view model. CreateItems later passes this
                // IssueOrderDetail into the shared request model, so this load has to finish
                // before the steps are built.
                SelectedOrderDetails.IssueOrderDetail =
                    new OrderDetailsForIssueOrderViewModel(detail,
                                                           NavigationContext);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// With SelectedOrderDetails null it returns an empty list, and SharedData is only created,
        /// empty, if it was missing.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<IssueOrderRequestViewModel>> CreateItems(INavigationContext navigationContext)
        {
            List<WizardStepViewModel<IssueOrderRequestViewModel>> steps = null;

            if (steps == null)
            {
                steps = new List<WizardStepViewModel<IssueOrderRequestViewModel>>();
            }

            if (SharedData == null)
            {
                SharedData = new IssueOrderRequestViewModel();
            }

            if (SelectedOrderDetails != null)
            {
                // Replaces any earlier SharedData with one seeded from the loaded details and the
                // supplier details. It also gets a new request whose DeliverToCompanyType is the
                // first company type, or the enum's default value when the list is empty.
                SharedData =
                    new IssueOrderRequestViewModel(SelectedOrderDetails.IssueOrderDetail,
                                                   SelectedOrderDetails.SupplierDetails,
                                                   new IssueOrderRequest
                                                   {
                                                       DeliverToCompanyType = SelectedOrderDetails.CompanyType.FirstOrDefault()
                                                   },
                                                   NavigationContext);

                // The position-list path needs Supplier among the types and IsPositionList set.
                // For example, {Supplier} with IsPositionList true gives PositionList,
                // DeliveryInfo and Summary. {Vessel} always gives SelectDelivery, DeliveryInfo and
                // Summary.
                if (SelectedOrderDetails != null && 
                    SelectedOrderDetails.CompanyType.Any(x=>x == CompanyTypeEnum.Supplier) &&
                    SelectedOrderDetails.IsPositionList)
                {
                    // Sets the flag on the shared model that the steps read, so they see
                    // position-list mode.
                    SharedData.IsPositionList = true;

                    // The two paths differ only in their first step. The delivery-info and summary
                    // steps are built with the same arguments on both paths.
                    steps.Add(new IssueOrderPositionListViewModel(navigationContext,
                                                                  SharedData,
                                                                  SelectedOrderDetails,
                                                                  RaiseCommandChanges,
                                                                  1));

                    // Second screen that we will step.

                    steps.Add(new IssueOrderDeliveryInfoViewModel(navigationContext,
                                                                  SharedData,
                                                                  RaiseCommandChanges,
                                                                  2));

                    // Third screen.

                    steps.Add(new IssueOrderSummaryViewModel(navigationContext,
                                                             SharedData,
                                                             RaiseCommandChanges,
                                                             3));
                }
                else
                {
                    // First screen that we will step.

                    steps.Add(new IssueOrderSelectDeliveryViewModel(navigationContext,
                                                                    SharedData,
                                                                    SelectedOrderDetails,
                                                                    RaiseCommandChanges,
                                                                    4));

                    // Second screen that we will step.

                    steps.Add(new IssueOrderDeliveryInfoViewModel(navigationContext,
                                                                  SharedData,
                                                                  RaiseCommandChanges,
                                                                  2));

                    // Third screen.

                    steps.Add(new IssueOrderSummaryViewModel(navigationContext,
                                                             SharedData,
                                                             RaiseCommandChanges,
                                                             3));
                }

                // Runs once SharedData holds its final instance for this build, so the start mark
                // lands on the model the steps actually edit.
                SharedData.SetStartMarkDirty();
            }

            return steps;
        }

        /// <summary>
        /// result stays false unless the service returns a non-null response. Cancellation, another
        /// failure, or a missing PurchaseOrderDetails all end in the alert and Close below.
        /// </summary>
        protected async override Task Finish()
        {
            bool result = false;

            // The change-status path picks its target status in priority order: Vessel, then
            // Supplier, then Shipyard, otherwise Appr. For example, {Supplier, Vessel} gives
            // PartIssd, {Shipyard} gives Quote, and an empty list gives Appr. Delivery fields are
            // copied from SharedData.Entity, and the from-status comes from SelectedOrderDetails.
            if (SelectedOrderDetails.IsChangeOrderStatus)
            {
                if (SelectedOrderDetails != null && 
                    SelectedOrderDetails.PurchaseOrderDetails != null)
                {
                    // Get data ready for request.

                    ChangePurchaseOrderStatusRequest inputRequest =
                        new ChangePurchaseOrderStatusRequest
                        {
                            AccountingCompanyId = SelectedOrderDetails.PurchaseOrderDetails.AccountingCompanyId,
                            OrderNumber = SelectedOrderDetails.PurchaseOrderDetails.OrderNumber,
                            DeliverToCompanyType = SharedData.Entity.DeliverToCompanyType,
                            DeliveryAddressId = SharedData.Entity.DeliveryAddressId,
                            ExpectedDeliveryDate = SharedData.Entity.DeliveryDate,
                            Notes = SharedData.Entity.Notes,
                            PortIdentifier = SharedData.Entity.PortIdentifier,
                            PurchaseOrderFromStatus = SelectedOrderDetails.FromOrderStatus,
                            PurchaseOrderToStatus = SelectedOrderDetails.CompanyType.Any(x=>x == CompanyTypeEnum.Vessel) ? 
                                                    PurchaseOrderStatus.PartIssd :
                                                    SelectedOrderDetails.CompanyType.Any(x=>x == CompanyTypeEnum.Supplier) ?
                                                    PurchaseOrderStatus.Issd :
                                                    SelectedOrderDetails.CompanyType.Any(x=>x == CompanyTypeEnum.Shipyard) ?
                                                    PurchaseOrderStatus.Quote : 
                                                    PurchaseOrderStatus.Appr,
                            TransportMode = SharedData.Entity.TransportMode
                        };

                    // Create new token for current request.

                    ReleaseCurrentCancelationToken();

                    // Released and recreated as in RefreshAsync, so this request does not share a
                    // token with any earlier load.
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    AddIsBusy();
                    try
                    {
                        var responseIssueOrder =
                            await VMService.DataService.PurchasingDataserviceAPI.ChangePurchaseOrderStatus
                            (
                                inputRequest,
                                cancelToken
                            );

                        // Any non-null response counts as success; its contents are not inspected.
                        result = responseIssueOrder != null;
                    }
                    catch (OperationCanceledException)
                    {
                        // Operation was canceled as planned.
                    }
                    finally
                    {
                        // Like the loads, this RemoveIsBusy is in a finally block, so it runs
                        // however the call ends.
                        RemoveIsBusy();
                    }
                }

            }
            else
            {
                // The issue path sends the whole entity that the wizard steps edited, after
                // stamping it with the order's company id and order number.
                if (SelectedOrderDetails != null &&
                    SelectedOrderDetails.PurchaseOrderDetails != null)
                {
                    // Get data ready for request.

                    SharedData.Entity.AccountingCompanyId = SelectedOrderDetails.PurchaseOrderDetails.AccountingCompanyId;
                    SharedData.Entity.OrderNumber = SelectedOrderDetails.PurchaseOrderDetails.OrderNumber;

                    AddIsBusy();
                    try
                    {
                        // Create new token for current request.

                        ReleaseCurrentCancelationToken();

                        CancellationToken cancelToken = CreateCurrentCancelationToken();

                        var responseIssueOrder =
                            await VMService.DataService.PurchasingDataserviceAPI.IssueOrder
                            (
                                SharedData.Entity,
                                cancelToken
                            );

                        result =
                            responseIssueOrder != null;
                    }
                    catch (OperationCanceledException)
                    {
                        // Operation was canceled as planned.
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }

            // On success the dirty flags are cleared on both the shared model and the wizard
            // before the communication module opens.
            if (result)
            {
                // Reset.

                if (SharedData != null)
                {
                    SharedData.ClearIsDirty();
                }

                ClearAllIsDirty();

                // The change-status path passes the first company type with source
                // OrderChangeStatus. The issue path passes the entity's DeliverToCompanyType,
                // whose .Value throws if it is null.
                if (SelectedOrderDetails.IsChangeOrderStatus)
                {
                    // Launch module navigation.

                    VMService.ModuleNavigationService.Purchasing.PurchasingCommunicationForIssueOrder
                    (
                        NavigationContext,
                        SelectedOrderDetails.PurchaseOrderDetails.AccountingCompanyId,
                        SelectedOrderDetails.PurchaseOrderDetails.OrderNumber,
                        SelectedOrderDetails.CompanyType.FirstOrDefault(),
                        CommunicationEmailSource.OrderChangeStatus,
                        true,
                        OnCommunicationClose
                    );
                }
                else
                {
                    // Launch module navigation.

                    VMService.ModuleNavigationService.Purchasing.PurchasingCommunicationForIssueOrder
                    (
                        NavigationContext,
                        SelectedOrderDetails.PurchaseOrderDetails.AccountingCompanyId,
                        SelectedOrderDetails.PurchaseOrderDetails.OrderNumber,
                        SharedData.Entity.DeliverToCompanyType.Value,
                        CommunicationEmailSource.OrderIssue,
                        true,
                        OnCommunicationClose
                    );
                }
            }
            else
            {
                // Reached on failure, on cancellation, or when order details are missing; the
                // wizard closes without the communication step.
                VMService.DialogService.Alert("Order not issued.");

                Close();
            }
        }

        /// <summary>
        /// Clears the same two sets of dirty flags as a successful Finish before handing over to
        /// the base cancel.
        /// </summary>
        public override void PrepareCancel()
        {
            // We have been cancelled, reset the dirty flags.

            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
            }

            ClearAllIsDirty();

            base.PrepareCancel();
        }

        /// <summary>
        /// Releases the order details before the base cleanup and sets the field to null, so a
        /// later RefreshAsync starts from nothing. The null guard makes a repeated Cleanup
        /// harmless.
        /// </summary>
        public override void Cleanup()
        {
            if (SelectedOrderDetails != null)
            {
                SelectedOrderDetails.Cleanup();

                SelectedOrderDetails = null;
            }

            base.Cleanup();
        }
    }
}
