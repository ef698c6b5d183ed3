/*
 * Loads the cost summary of one purchase order, using the company and order number passed in by
 * navigation. It seeds an accrual change request with the order's outstanding goods/services and
 * delivery balances, and lets the user save edits to them. RefreshAsync must run first: it reads
 * the parameters, awaits the fetch, builds Request, and only then subscribes to its events. Each
 * Request property change recomputes whether a justification is required and re-evaluates
 * SaveCommand. Once the request reports a finished save, an update message is broadcast and the
 * view closes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.EditEntityPOOutstandingAmount
{
    public class EditEntityPOOutstandingAmountViewModel : BaseNavigationViewModel
    {
        private string _coyId;
        private string _orderNumber;
        private ChangeEntityAccrualRequestViewModel _request;
        private EntitySummaryPurchaseOrderCost _details;

        private RelayCommand _saveCommand;

        public ChangeEntityAccrualRequestViewModel Request
        {
            get => _request;
            set => Set(() => Request, ref _request, value);
        }

        public EntitySummaryPurchaseOrderCost Details
        {
            get => _details;
            set => Set(() => Details, ref _details, value);
        }

        public EditEntityPOOutstandingAmountViewModel()
            : base("Edit Outstanding Amount", "Edit Outstanding Amount", new ResourceIcon("PurchasingGeometry"))
        {
            
        }

        public RelayCommand SaveCommand
        {
            // Created on first access; CanSave is re-queried whenever RaiseCommandChanges runs.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            CancellationToken token = GetCurrentCancellationToken();

            // If the fetch is cancelled, Details keeps its earlier value, which may be null, and
            // both balances below then start at 0.
            await GetCostDetails(token);

            Request = new ChangeEntityAccrualRequestViewModel(NavigationContext, false);
            Request.AccountingCompanyId = this._coyId;
            Request.OrderNumber = this._orderNumber;
            Request.GoodsServiceBalance = this.Details != null ? Details.OutstandingGoodsServicesAmount.Value : 0;
            Request.FreightBalance = this.Details != null ? Details.OutstandingDeliveryAmount.Value : 0;

            // Handlers are attached only after the starting balances are assigned, so seeding the
            // request never runs RequestChanged.
            Request.SetStartMarkDirty();

            Request.PropertyChanged += RequestChanged;
            Request.SaveExecuted += Request_SaveExecuted;
        }

        public override void RaiseCommandChanges()
        {
            // Checks the field instead of the property, so no command is created just to notify
            // it.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the company and order number unchanged. For a
            // dictionary, all three keys must be present, or the indexer throws
            // KeyNotFoundException.
            if (parameter is Dictionary<string, object>)
            {
                var navigationParameter = parameter as Dictionary<string, object>;
                if (navigationParameter != null)
                {
                    this._coyId = navigationParameter["CoyId"].ToString();
                    this._orderNumber = navigationParameter["OrderNumber"].ToString();
                    var orderStage = navigationParameter["OrderStage"];
                }
            }
        }

        private async Task GetCostDetails(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var request = new GetEntitySummaryPoCostRequest()
                {
                    CoyId = this._coyId,
                    OrderNo = this._orderNumber,
                };

                Details = await VMService.DataService.PurchasingDataserviceAPI.GetEntitySummaryPoCost(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private bool CanSave()
        {
            // A request that does not exist yet or has no edits disables saving.
            var hasChanges = Request != null && Request.IsDirty;

            return hasChanges;
        }

        private void Save()
        {
            AddIsBusy();

            var result = Request.Save();

            RemoveIsBusy();
        }

        private void Request_SaveExecuted(object sender, EvraTo.Framework.Common.Events.EventArgs<bool> e)
        {
            // Other views receive the order identified by company and order number, marked
            // Updated, with the navigation context ID, or an empty string when there is no
            // context.
            var message = new EntityChangedMessage<EntityOrderPreview>(
                new EntityOrderPreview { AccountingCompanyId = this._coyId, OrderNumber = this._orderNumber },
                Framework.Common.Messaging.ChangeTypes.Updated,
                NavigationContext != null ? NavigationContext.ID : string.Empty);
            Messenger.Default.Send(message);

            CloseAfterSave();
        }

        private void RequestChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Justification is needed when either balance is raised above its loaded outstanding
            // amount. Example: loaded delivery 100 and FreightBalance set to 120 gives 100 < 120,
            // so it is required; lowering the value to 80 clears it unless goods were also raised.
            // A null loaded amount makes its comparison false.
            Request.IsJustificationRequired = Details != null
                && (Details.OutstandingDeliveryAmount < Request.FreightBalance
                || Details.OutstandingGoodsServicesAmount < Request.GoodsServiceBalance);

            RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (_request != null)
            {
                // The request is cleaned up and dropped before base cleanup runs.
                _request.Cleanup();
                _request = null;
            }

            if (_details != null)
            {
                _details = null;
            }

            base.Cleanup();
        }
    }
}
