/*
 * Wizard step that shows the source order's lines so the user can choose which to copy and set
 * requested quantities. The wizard assigns OrderLines once the source order is loaded. OnSelected
 * reapplies each line's account lookup filter for the current order type. If the type changed
 * since the previous visit, it also resets each line's account and auxiliary details from the
 * header values in SharedData. Validate requires at least one selected line, each one valid and
 * with a positive requested quantity. GoNext then rebuilds the request's line list from the
 * selected lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Model;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.OrderLines;
using EvraTo.Framework.Resource;


namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.EntityCopyOrder
{
    public class CopyEntityOrderOrderLinesStepViewModel : WizardStepViewModel<EntityCopyOrderRequestViewModel>
    {
        private EntityOrderLinesScrollCollectionViewModel _orderLines;

        /// <summary>
        /// Order type recorded at the last selection. It is null until the first visit, so the
        /// first visit never resets lines.
        /// </summary>
        string _previousStatus;

        public EntityOrderLinesScrollCollectionViewModel OrderLines
        {
            get
            {
                return _orderLines;
            }
            set
            {
                Set(() => OrderLines, ref _orderLines, value);
            }
        }

        public bool IsServiceOrder
        {
            get
            {
                // True only when the shared order type equals the key value of
                // EntityPurchaseOrderType.Requisition.
                return SharedData != null && SharedData.OrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Requisition);
            }
        }

        public CopyEntityOrderOrderLinesStepViewModel(INavigationContext context, Action raiseCommandChangesAction,
            EntityCopyOrderRequestViewModel copyOrderRequest, int stepNumber)
            : base(context, "Order Lines", raiseCommandChangesAction, copyOrderRequest, stepNumber)
        {
            // Ensures the line list exists so GoNext can clear it and add to it.
            if (SharedData != null && SharedData.Entity != null && SharedData.Entity.OrderLineDetails == null)
            {
                SharedData.Entity.OrderLineDetails = new List<EntityOrderLineDetail>();
            }
        }

        public CopyEntityOrderOrderLinesStepViewModel()
            : base(NavigationContext.DesignContext(), "Order Lines", null, null, 2)
        {
            if (IsInDesignMode)
            {
            }
        }

        protected override void OnSelected()
        {
            // OrderLines must already be assigned when the step is selected. The loop covers every
            // line, selected or not.
            foreach (var x in OrderLines)
            {
                SharedFunctions.SetChartDetailAccountLookupFilter(SharedData.OrderType, x.AccountLookupControl);

                // Example: the first visit with type A only records A. A return after the header
                // was changed to B gives every line SharedData.AccountId as its account and the
                // header's auxiliary detail. A further return with B still set leaves the lines
                // untouched.
                if (_previousStatus != null && _previousStatus != SharedData.OrderType)
                {
                    x.AccountLookupControl.SelectedItem = new ChartAccountDetailResponseViewModel(
                        new Contracts.Custom.Accounts.ChartAccountDetailResponse() { AccountId = SharedData.AccountId, ChartDescription = SharedData.AccountDescription }, NavigationContext);

                    x.SetAuxiliaryDetailsFromHeader(SharedData.AuxiliaryDetail);
                }
            }
            // Recorded after the loop so that the comparison above always uses the previous
            // visit's type.
            _previousStatus = SharedData.OrderType;

            // IsServiceOrder has no backing field, so its change must be raised by hand whenever
            // the order type may have changed.
            RaisePropertyChanged(() => IsServiceOrder);
            base.OnSelected();
        }

        public override void GoNext()
        {
            // The list is cleared rather than appended to, so moving back and forth never
            // duplicates lines and the list always matches the current selection.
            if (SharedData.Entity.OrderLineDetails != null)
            {
                SharedData.Entity.OrderLineDetails.Clear();
            }
            else
            {
                SharedData.Entity.OrderLineDetails = new List<EntityOrderLineDetail>();
            }

            foreach (var orderLineDetail in OrderLines.SelectedItems)
            {
                // Only the line id, requested quantity, account and auxiliary detail are copied. A
                // null REQ would become 0, although Validate rejects that case first.
                SharedData.Entity.OrderLineDetails.Add(new EntityOrderLineDetail
                {
                    EolId = orderLineDetail.Entity.EolId,
                    ReqestedQuantity = orderLineDetail.REQ.GetValueOrDefault(),
                    AccId = orderLineDetail.AccId,
                    AuxiliaryDetail = orderLineDetail.AuxiliaryDetail
                });
            }
        }

        public override bool Validate()
        {
            bool isValid = true;
            if (OrderLines != null && OrderLines.SelectedItems != null && OrderLines.SelectedItemCount > 0)
            {
                foreach (var orderline in OrderLines.SelectedItems)
                {
                    // The loop stops at the first invalid line, so later lines are not validated
                    // and isValid holds that line's result.
                    isValid = orderline.Validate();
                    if (!isValid)
                        break;
                }

                // This check runs even when a line already failed. It raises a single warning for
                // all offending lines, where a REQ of null, 0 or -1 each fails.
                bool isValidQuantityRequested = !OrderLines.SelectedItems.Any(x => x.REQ == null || x.REQ <= 0);
                if (!isValidQuantityRequested)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning,
                    "Quantity requested should be greater than zero for all selected order line.");
                }
                // Both the per-line validation and the quantity check must pass.
                isValid = isValidQuantityRequested && isValid;
            }
            else
            {
                // Reached when lines are not loaded yet or none are selected.
                isValid = false;
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Add at least one order line.");
            }

            return isValid;
        }

        public override void ClearStepIsDirty()
        {
            // Dirty flags are cleared on every line, not only the selected ones, before the step's
            // own flag.
            if (OrderLines != null && Enumerable.Any(OrderLines))
            {
                foreach (var orderline in OrderLines)
                {
                    orderline.ClearIsDirty();
                }
            }
            base.ClearStepIsDirty();
        }

        public override void Cleanup()
        {
            if (_orderLines != null)
            {
                // The collection is emptied and cleaned up before the reference is dropped. After
                // this, OrderLines is null.
                _orderLines.Clear();
                _orderLines.Cleanup();
                _orderLines = null;
            }

            base.Cleanup();
        }
    }
}
