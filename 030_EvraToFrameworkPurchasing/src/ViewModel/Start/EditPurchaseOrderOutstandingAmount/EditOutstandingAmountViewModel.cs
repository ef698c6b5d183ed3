/*
 * Hosts a navigation page for editing the outstanding (accrual) amount of one purchase order.
 * RefreshAsync reads the company id, order number and stage from a dictionary parameter and loads
 * the accrual detail from the purchasing data service. It wraps that detail in a child
 * OrderAccrualDetailViewModel whose change notifications re-evaluate SaveCommand. Save validates
 * and hands the actual saving to the child. When the child raises SaveExecuted with true, an edit
 * message for the order is broadcast and the page closes. Cleanup detaches from the child and
 * releases it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.EditPurchaseOrderOutstandingAmount
{
    public class EditOutstandingAmountViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Assigned at the end of a successful-id RefreshAsync; true only when the passed stage is
        /// FreightOrderGeneration.
        /// </summary>
        private bool _isFreightOrderStage;
        /// <summary>
        /// Kept from RefreshAsync so the SaveExecuted handler can build the change message for the
        /// same order.
        /// </summary>
        private string coyId;
        private string orderNumber;

        #endregion Fields

        #region Properties

        private OrderAccrualDetailViewModel _orderAccrualDetail;
        private RelayCommand _saveCommand;

        /// <summary>
        /// To identify if the edit outstanding amount has from freightOrder.
        /// </summary>
        public bool IsFreightOrderStage
        {
            get { return _isFreightOrderStage; }
            set { Set(() => IsFreightOrderStage, ref _isFreightOrderStage, value); }
        }

        /// <summary>
        /// Gets or sets the order accrual detail.
        /// </summary>
        /// <value>The order accrual detail.</value>
        public OrderAccrualDetailViewModel OrderAccrualDetail
        {
            get { return _orderAccrualDetail; }
            set { Set(() => OrderAccrualDetail, ref _orderAccrualDetail, value); }
        }

        #endregion Properties

        #region Constructors

        public EditOutstandingAmountViewModel()
            : base("Edit Outstanding Amount", "Edit Outstanding Amount", new ResourceIcon("PurchasingGeometry"))
        {
        }

        #endregion Constructors

        #region Commands

        public RelayCommand SaveCommand
        {
            // Created lazily on first access; Cleanup nulls the field, so a later access would
            // build a new command.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion Commands

        #region Delegate Methods

        #region Override

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (OrderAccrualDetail != null)
            {
                // Detached before the child is cleaned up so a late SaveExecuted no longer reaches
                // this page.
                OrderAccrualDetail.SaveExecuted -= OrderAccrualDetail_SaveExecuted;
                OrderAccrualDetail.Cleanup();
                OrderAccrualDetail = null;
            }

            _saveCommand = null;
            base.Cleanup();
        }

        /// <summary>
        /// Refreshes the async.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // The parameter must be a dictionary holding CoyId, OrderNumber and OrderStage,
                // and the OrderStage value must be a boxed PurchaseOrderStage for the unboxing
                // cast to succeed.
                var input = parameter as System.Collections.Generic.Dictionary<string, object>;

                coyId = input["CoyId"].ToString();
                orderNumber = input["OrderNumber"].ToString();
                var orderStage = (PurchaseOrderStage)input["OrderStage"];
                // A blank company id or order number skips the load, leaving the child and
                // IsFreightOrderStage as they were.
                if (!string.IsNullOrWhiteSpace(coyId) && !string.IsNullOrWhiteSpace(orderNumber))
                {
                    AddIsBusy();
                    // The previous token is released before a new one is created for this request.
                    ReleaseCurrentCancelationToken();

                    var token = CreateCurrentCancelationToken();

                    OrderAccrualDetail result = null;
                    try
                    {
                        var reportRequest = new GetOrderAccrualDetailRequest { AccountingCompanyId = coyId, OrderNumber = orderNumber };
                        result = await VMService.DataService.PurchasingDataserviceAPI.GetOrderAccrualDetail(reportRequest, token)
                                                 .WithCatchCancellation();
                    }
                    catch (OperationCanceledException) { }
                    catch
                    {
                        // Non-cancellation failures decrement the busy counter before rethrowing,
                        // keeping AddIsBusy and RemoveIsBusy paired; a cancellation falls through
                        // with result still null.
                        RemoveIsBusy();
                        throw;
                    }

                    if (result != null)
                    {
                        // The child is marked as at its starting state, and the parent then
                        // subscribes so every RaiseParentCommandChanges re-runs CanSave.
                        OrderAccrualDetail = new OrderAccrualDetailViewModel(result, NavigationContext,false);
                        OrderAccrualDetail.SetStartMarkDirty();
                        OrderAccrualDetail.RaiseParentCommandChanges += () => SaveCommand.RaiseCanExecuteChanged();
                        OrderAccrualDetail.SaveExecuted += OrderAccrualDetail_SaveExecuted;
                    }
                    RemoveIsBusy();
                    // With nothing to edit the page closes; a child left over from an earlier
                    // refresh keeps it open.
                    if (OrderAccrualDetail == null)
                    {
                        CloseAfterSave();
                    }
                    IsFreightOrderStage = orderStage == PurchaseOrderStage.FreightOrderGeneration;
                }
            }
        }

        /// <summary>
        /// Handles the Executed event of the OrderAccrualDetail control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="eventArgs">The instance containing the event data.</param>
        private void OrderAccrualDetail_SaveExecuted(object sender, Common.Events.EventArgs<bool> eventArgs)
        {
            if (eventArgs != null)
            {
                // Only a true flag broadcasts and closes; false leaves the page open.
                if (eventArgs.Data)
                {
                    // The message carries a stub entity holding just the company id and order
                    // number, plus the navigation context ID (empty when there is no context).
                    Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity()
                    {   
                        CoyId = coyId,
                        OrdOrderNo =  orderNumber,
                    }, ChangeTypes.Edit, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    CloseAfterSave();

                }
            }
        }

        #endregion Override

        #region Private Methods

        /// <summary>
        /// Determines whether this instance [can save].
        /// </summary>
        /// <returns><c>true</c> if this instance [can save]; otherwise, <c>false</c>.</returns>
        private bool CanSave()
        {
            // Enabled only once a child exists and reports unsaved changes.
            return OrderAccrualDetail != null && OrderAccrualDetail.IsDirty;
        }

        /// <summary>
        /// Save execute command method
        /// </summary>
        private async void Save()
        {
            // A failed validation does nothing; on success, closing happens later through
            // SaveExecuted, not here.
            if (OrderAccrualDetail.Validate())
            {
                AddIsBusy();
                await OrderAccrualDetail.Save();
                RemoveIsBusy();
            }
        }

        #endregion Private Methods

        #endregion Delegate Methods
    }
}
