/*
 * Drives the Split Order step of the smart split wizard, working on the request object shared by
 * every step. Three lazily built commands open the add-lines or move-lines views or drop a
 * supplier's order. Their enabled state is re-evaluated through RaiseCommandChanges whenever
 * conflict lines change or their selection moves, which OnSelected wires up. Removing a supplier
 * clears its dirty flags, shifts the remaining supplier slots up and renumbers the orders from the
 * count of split records already on the service. Validate blocks leaving the step while conflict
 * lines remain or any order is empty.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SmartSplitOrder
{
    public class SplitOrderWizardStepViewModel : WizardStepViewModel<SmartSplitOrderRequestViewModel>
    {
        private RelayCommand _addToOrderCommand;
        public RelayCommand AddToOrderCommand
        {
            get { return _addToOrderCommand ?? (_addToOrderCommand = new RelayCommand(NavigateAddOrder, CanNavigateAddOrder)); }
        }

        private RelayCommand _moveOrderlineCommand;
        public RelayCommand MoveOrderlineCommand
        {
            get { return _moveOrderlineCommand ?? (_moveOrderlineCommand = new RelayCommand(NavigateMoveOrderline, CanNavigateMoveOrderline)); }
        }

        public SplitOrderWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, SmartSplitOrderRequestViewModel sharedData, int stepNumber)
            : base(context, "Split Order", raiseCommandChangesAction, sharedData, stepNumber)
        {
        }

        public SplitOrderWizardStepViewModel()
        {

        }

        private RelayCommand<object> _removeSupplierCommand;
        public RelayCommand<object> RemoveSupplierCommand
        {
            get { return _removeSupplierCommand ?? (_removeSupplierCommand = new RelayCommand<object>(RemoveSupplier, CanRemoveSupplier)); }
        }

        /// <summary>
        /// With three orders in the list this returns true; after one is removed two remain and the
        /// command turns off, so this command cannot take the list below two.
        /// </summary>
        private bool CanRemoveSupplier(object parameter)
        {
            //Supplier count should not be less than 2
            return SharedData.OrderList.Count > 2;
        }
        /// <summary>
        /// Runs only after the user confirms in RemoveSupplier. Dirty flags are cleared on every
        /// entry sharing the removed order number before the entry itself leaves the list.
        /// </summary>
        private void OnSupplierRemoved(SmartSplitOrderDetail parameter)
        {
            //Reset all flags in removed supplier
            SharedData.OrderList.Where(w => w.OrderNo == parameter.OrderNo).ToList().ForEach(x => x.OrderList.ToList().ForEach(y => y.ClearIsDirty()));
            SharedData.OrderList.Where(w => w.OrderNo == parameter.OrderNo).ToList().ForEach(x => x.SupplierDetails.ClearIsDirty());
            SharedData.OrderList.Where(w => w.OrderNo == parameter.OrderNo).ToList().ForEach(x => x.OrderList.ClearIsDirty());

            // After removal the supplier slots are compacted toward the front: removing slot 1
            // moves 2 into 1 and 3 into 2 and empties 3. Matching uses == on SupplierDetails; if
            // no slot matches, the slots stay as they are.
            SharedData.OrderList.Remove(parameter);
            // set new suppliers
            if (SharedData.SupplierDetail1 == parameter.SupplierDetails)
            {
                SharedData.SupplierDetail1 = null;
                SharedData.SupplierDetail1 = SharedData.SupplierDetail2;
                SharedData.SupplierDetail2 = null;
                SharedData.SupplierDetail2 = SharedData.SupplierDetail3;
                SharedData.SupplierDetail3 = null;
            }
            else if (SharedData.SupplierDetail2 == parameter.SupplierDetails)
            {
                SharedData.SupplierDetail2 = null;
                SharedData.SupplierDetail2 = SharedData.SupplierDetail3;
                SharedData.SupplierDetail3 = null;
            }
            else if (SharedData.SupplierDetail3 == parameter.SupplierDetails)
            {
                SharedData.SupplierDetail3 = null;
            }

            // Started without awaiting, so the renumbering may finish after the command refresh
            // below has already run.
            _ = GetSplitRecordsByPurchaseOrder();

            RaiseCommandChanges();
        }
        private async Task GetSplitRecordsByPurchaseOrder()
        {
            List<PurchaseOrderSplitInfoDetails> SplitedOrders = new List<PurchaseOrderSplitInfoDetails>();
            PurchaseOrderSplitInfoDetails request = new PurchaseOrderSplitInfoDetails
            {
                CoyId = this.SharedData.OrderDetails.AccountingCompanyId,
                OrdOrderNo = this.SharedData.OrderDetails.OrderNumber
            };

            // The busy indicator is removed in finally, so it clears whether the call completes or
            // is cancelled.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                SplitedOrders = await VMService.DataService.PurchasingDataserviceAPI.GetSplitRecordsByPurchaseOrder(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            // Letters continue after the splits already on record: with two existing splits the
            // first order gets its supplier order number plus 'C' (65 + 2), the next 'D'. A
            // cancelled call, a null result or an empty list leave count at 0, so lettering starts
            // at 'A'.
            int count = 0;
            if (SplitedOrders != null && SplitedOrders.Any())
            {
                count = SplitedOrders.Count();
            }

            if (this.SharedData.OrderList != null)
            {
                foreach (var data in this.SharedData.OrderList)
                {
                    data.OrderNo = string.Format("{0}{1}", data.SupplierDetails.OrderNumber, Convert.ToChar(65 + count));
                    count++;
                }
            }
        }

        private void RemoveSupplier(object parameter)
        {
            var data = parameter as SmartSplitOrderDetail;
            // Removal goes ahead only for a SmartSplitOrderDetail whose OrderList is empty;
            // anything else gets the alert instead.
            if (data != null && !data.OrderList.Any())
            {
                var dialogParameters = new DialogParameters
                {
                    Content = "Are you sure you want to remove the Supplier ?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = result =>
                    {
                        // Only an explicit Yes removes the supplier; any other result does
                        // nothing.
                        if (result == true)
                        {
                            AddIsBusy();
                            OnSupplierRemoved(data);
                            RemoveIsBusy();
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParameters);
            }
            else
            {
                VMService.DialogService.Alert("Cannot delete supplier with order lines.");
            }
        }

        #region Navigate

        /// <summary>
        /// Enables AddToOrder only when at least one conflict line is selected; each link is
        /// null-checked so the command stays off before shared data is in place.
        /// </summary>
        private bool CanNavigateAddOrder()
        {
            return SharedData != null && SharedData.ConflictOrderLines != null
                && SharedData.ConflictOrderLines.SelectedItems != null
                && SharedData.ConflictOrderLines.SelectedItems.Any();
        }

        private void NavigateAddOrder()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateSplitOrderAddOrderLinesView(NavigationContext, SharedData);
        }

        private bool CanNavigateMoveOrderline()
        {
            return true;
        }

        private void NavigateMoveOrderline()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateSplitOrderMoveOrderLinesView(NavigationContext, SharedData);
        }

        #endregion

        /// <summary>
        /// The getters build commands on demand, so these checks always pass. MoveOrderlineCommand
        /// is not refreshed because its guard always returns true.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (AddToOrderCommand != null)
            {
                this.AddToOrderCommand.RaiseCanExecuteChanged();
            }

            if (RemoveSupplierCommand != null)
            {
                RemoveSupplierCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Hooks the lines already in the conflict list; lines added later are hooked in
        /// ConflictOrderLines_CollectionChanged, so any line or selection change re-evaluates the
        /// commands.
        /// </summary>
        protected override void OnSelected()
        {
            SharedData.ConflictOrderLines.ToList()
                .ForEach(x => x.PropertyChanged += OrderLines_PropertyChanged);

            SharedData.ConflictOrderLines.CollectionChanged += ConflictOrderLines_CollectionChanged;

            SharedData.ConflictOrderLines.OnSelectedItemsChanged += RaiseCommandChanges;

            base.OnSelected();
        }

        private void OrderLines_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Only Add and Remove change subscriptions; other actions such as Reset or Replace just
        /// refresh command states. Removed lines are unhooked and have IsSelected cleared.
        /// </summary>
        private void ConflictOrderLines_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            //Register Event
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                e.NewItems.OfType<SmartSplitOrderLineWrapper>().ToList()
                    .ForEach(x => x.PropertyChanged += OrderLines_PropertyChanged);
            }

            //Unregister Event
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                e.OldItems.OfType<SmartSplitOrderLineWrapper>().ToList()
                    .ForEach(x => x.PropertyChanged -= OrderLines_PropertyChanged);

                e.OldItems.OfType<SmartSplitOrderLineWrapper>().ToList()
                    .ForEach(x => x.IsSelected = false);
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// The first failing check shows a critical alert and returns false without reaching the
        /// base check.
        /// </summary>
        public override bool Validate()
        {
            //Validate if no items in ConflictOrderGrid
            if (SharedData.ConflictOrderLines.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Critical, "Conflict Order Lines should not have any order lines.");
                return false;
            }

            if (SharedData.OrderList.Any(x => x.OrderList.ToList().Any() == false))
            {
                VMService.DialogService.AlertOnUI(MessageType.Critical, "Each order should have atleast one order line.");
                return false;
            }


            return base.Validate();
        }

        /// <summary>
        /// With the fields cleared, the lazy getters build fresh commands if the view model is used
        /// again.
        /// </summary>
        public override void Cleanup()
        {
            _addToOrderCommand = null;
            _moveOrderlineCommand = null;
            _removeSupplierCommand = null;
            base.Cleanup();
        }

        public override void GoNext()
        {
            base.GoNext();
        }
    }
}
