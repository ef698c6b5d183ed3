/*
 * Wizard that copies one purchase order to several vessels through three steps sharing one
 * CopyOrderRequestViewModel: details, order lines and notes. RefreshAsync takes the OrderPreview
 * passed in, loads the full order, fills the details and lines steps, records the source
 * identifiers on the shared data, and then selects the first step. The steps only get filled if
 * CreateItems has already created them, because GetOrderDetails skips any step field that is still
 * null. Finish serialises the chosen lines to XML, sends the copy request, reports how many copies
 * came back and closes the wizard.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.OrderLines;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.MultiVesCopyOrder
{
    public class MultiVesCopyOrderViewModel : WizardViewModel<CopyOrderRequestViewModel>
    {
        #region Members
        /// <summary>
        /// Kept so GetOrderDetails can push loaded data into these two steps and Cleanup can unhook
        /// them; the notes step is not kept in a field.
        /// </summary>
        private MultiVesCopyOrderDetailsViewModel _copyOrderDetailsViewModel;
        private MultiVesCopyOrderLinesViewModel _copyOrderOrderLinesViewModel;
        #endregion

        #region Constructors

        public MultiVesCopyOrderViewModel() : base("Copy order", "Copy order", new ResourceIcon("CopyGeometry"))
        {
            // Starts the shared request with an empty CopyOrderRequest bound to this wizard's
            // navigation context.
            SharedData = new CopyOrderRequestViewModel(new CopyOrderRequest(), NavigationContext);
        }
        #endregion

        #region Overrides

        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // A direct cast: a non-null parameter of any other type throws
                // InvalidCastException.
                EvraTo.DataServices.Shared.Contracts.Purchasing.OrderPreview orderToCopy = (EvraTo.DataServices.Shared.Contracts.Purchasing.OrderPreview)parameter;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                try
                {
                    await GetOrderDetails(orderToCopy, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Runs even when loading was cancelled. It selects the first step and raises the
                // Steps change so the view refreshes.
                if (Steps != null && Steps.Any())
                {
                    CurrentStep = Steps.FirstOrDefault();
                    CurrentStep.IsSelected = true;

                    RaisePropertyChanged(() => Steps);
                }
            }
        }

        /// <summary>
        /// Hooked to the lines collection's OnRefreshComplete, so the wizard's command states are
        /// re-evaluated once the lines have loaded.
        /// </summary>
        private void OnOrderLinesLoad()
        {
            RaiseCommandChanges();
        }

        private async Task GetOrderDetails(EvraTo.DataServices.Shared.Contracts.Purchasing.OrderPreview orderToCopy, CancellationToken cancelToken)
        {
            OrderDetails order = null;

            // With a blank company or order number no request is made and order stays null, so
            // none of the steps are filled, although SharedData is still ensured below.
            if (orderToCopy != null && !string.IsNullOrWhiteSpace(orderToCopy.AccountingCompanyId) && !string.IsNullOrWhiteSpace(orderToCopy.OrderNumber))
            {
                order = await VMService.DataService.PurchasingDataserviceAPI.GetOrderDetails(new Common.Model.Purchasing.GetOrderDetailsRequest()
                {
                    AcocuntingCompanyId = orderToCopy.AccountingCompanyId,
                    OrderNumber = orderToCopy.OrderNumber
                }
                , cancelToken);
            }

            if (SharedData == null)
            {
                SharedData = new CopyOrderRequestViewModel(new CopyOrderRequest(), NavigationContext);
            }

            if (order != null)
            {
                if (_copyOrderDetailsViewModel != null)
                {
                    _copyOrderDetailsViewModel.PurchaseOrderDetails = new OrderDetailsViewModel(order, NavigationContext, false);
                    // A null dry-dock flag on the loaded order is stored as false.
                    SharedData.IsApplicableForDryDock = _copyOrderDetailsViewModel.PurchaseOrderDetails.IsApplicableForDryDock == null ? false : _copyOrderDetailsViewModel.PurchaseOrderDetails.IsApplicableForDryDock.Value;
                }

                if (_copyOrderOrderLinesViewModel != null)
                {
                    // A new collection replaces whatever the lines step held. It is built from an
                    // OrderPreview that carries only the loaded order's company, order number and
                    // vessel.
                    _copyOrderOrderLinesViewModel.OrderLines = new OrderLineAddEditCollectionViewModel(NavigationContext, new OrderItemViewModel(new OrderPreview()
                                                                                                                                                    {
                                                                                                                                                        AccountingCompanyId = order.AccountingCompanyId,
                                                                                                                                                        OrderNumber = order.OrderNumber,
                                                                                                                                                        VesselId = order.VesselId
                                                                                                                                                    }, NavigationContext), true);

                    // The handler is added to this new collection, and Cleanup later removes it
                    // only from whichever collection the lines step holds at that point.
                    _copyOrderOrderLinesViewModel.OrderLines.OnRefreshComplete = _copyOrderOrderLinesViewModel.OrderLines.OnRefreshComplete + OnOrderLinesLoad;
                }

                // The notes step reads these two source values when it fetches the order's notes;
                // AccountId is taken from the order's AccountCode.
                SharedData.SourceAccountingCompanyId = order.AccountingCompanyId;
                SharedData.SourceOrderNumber = order.OrderNumber;
                SharedData.AccountId = order.AccountCode;
            }
        }

        /// <summary>
        /// Steps are added in the order of their step numbers 1 to 3, and each one receives the
        /// same SharedData and the RaiseCommandChanges callback.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<CopyOrderRequestViewModel>> CreateItems(INavigationContext navigationContext)
        {
            _copyOrderDetailsViewModel = new MultiVesCopyOrderDetailsViewModel(NavigationContext, RaiseCommandChanges, SharedData, 1);
            Steps.Add(_copyOrderDetailsViewModel);

            _copyOrderOrderLinesViewModel = new MultiVesCopyOrderLinesViewModel(NavigationContext, RaiseCommandChanges, SharedData, 2);
            Steps.Add(_copyOrderOrderLinesViewModel);

            Steps.Add(new MultiVesCopyOrderNotesViewModel(NavigationContext, RaiseCommandChanges, SharedData, 3));
            return Steps;
        }

        /// <summary>
        /// The XML is built from OrderLineDetails as the lines step's GoNext last wrote them; it is
        /// null when there are no lines.
        /// </summary>
        protected override async Task Finish()
        {
            List<PurchaseOrderIdentifier> responseCopyOrders = null;
            // Get Order Line XML
            SharedData.Entity.XmlOrderDetail = this.ConvertToXML();

            this.AddIsBusy();
            try
            {
                this.ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = this.CreateCurrentCancelationToken();

                MultiVesCopyOrderRequest request = new MultiVesCopyOrderRequest()
                {
                    CopyOrderRequest = this.SharedData.Entity,
                    RefetchAfterSave = true
                };

                // RefetchAfterSave is set on the request, and the result is one identifier per
                // created copy.
                responseCopyOrders = await this.VMService.DataService.PurchasingDataserviceAPI.MultiVesCopyOrder(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Dirty flags on the shared data and all steps are cleared whatever the outcome,
            // before the alert and Close.
            this.PrepareCancel();

            // A null result (cancelled) or an empty list reports failure; three identifiers give
            // "Order copied to 3 vessels successfully."
            if (responseCopyOrders != null && responseCopyOrders.Any())
            {
                this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, $"Order copied to {responseCopyOrders.Count} vessels successfully.");
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Copying order failed.");
            }

            this.Close();
        }

        /// <summary>
        /// Two lines yield an ORDERLINES root holding two ORDERLINE elements, each with RODID and
        /// QTY children. The text comes from XElement.ToString, so it is indented, and null is
        /// returned when there are no lines.
        /// </summary>
        private string ConvertToXML()
        {
            if (SharedData != null && SharedData.Entity != null && SharedData.Entity.OrderLineDetails != null && SharedData.Entity.OrderLineDetails.Any())
            {
                StringBuilder XML = new StringBuilder();
                var root = new System.Xml.Linq.XElement("ORDERLINES");
                root.Add(SharedData.Entity.OrderLineDetails.Select(li => new System.Xml.Linq.XElement("ORDERLINE",
                            new System.Xml.Linq.XElement("RODID", li.OrderLineIdentifier),
                            new System.Xml.Linq.XElement("QTY", li.QuantityRequested)
                    )));

                XML.Append(root.ToString());

                return XML.ToString();
            }

            return null;
        }
        public override void PrepareCancel()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
            }

            ClearAllIsDirty();
        }

        /// <summary>
        /// The OnRefreshComplete handler is removed before the lines step's Cleanup, because that
        /// call drops the collection and its reference would otherwise be lost.
        /// </summary>
        public override void Cleanup()
        {
            if (_copyOrderDetailsViewModel != null)
            {
                _copyOrderDetailsViewModel.Cleanup();
                _copyOrderDetailsViewModel = null;
            }

            if (_copyOrderOrderLinesViewModel != null)
            {
                if (_copyOrderOrderLinesViewModel.OrderLines != null)
                {
                    _copyOrderOrderLinesViewModel.OrderLines.OnRefreshComplete = _copyOrderOrderLinesViewModel.OrderLines.OnRefreshComplete - OnOrderLinesLoad;
                }

                _copyOrderOrderLinesViewModel.Cleanup();
                _copyOrderOrderLinesViewModel = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
