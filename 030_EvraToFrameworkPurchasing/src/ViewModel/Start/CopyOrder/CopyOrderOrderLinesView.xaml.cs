/*
 * Runs one wizard step of copying an order, where the user picks order lines and a requested
 * quantity for each. The step reads and writes the copy request shared with the other steps
 * through SharedData. The constructor makes sure the entity's line detail list exists, Validate
 * checks the current selection, and GoNext rebuilds that list from the selected rows.
 * ClearStepIsDirty and Cleanup reset and then release the line collection.
 */
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start.OrderLines;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CopyOrder
{
    public class CopyOrderOrderLinesViewModel: WizardStepViewModel<CopyOrderRequestViewModel>
    {
        #region Properties
        private OrderLineAddEditCollectionViewModel _orderLines;
        public OrderLineAddEditCollectionViewModel OrderLines
        {
            get { return _orderLines; }
            set { Set(() => OrderLines, ref _orderLines, value); }
        }

        #endregion

        #region Constructor | Destructor

        public CopyOrderOrderLinesViewModel(INavigationContext context, Action raiseCommandChangesAction, CopyOrderRequestViewModel copyOrderRequest, int stepNumber)
            : base(context, "Order Lines", raiseCommandChangesAction, copyOrderRequest, stepNumber)
        {
            // Each level is checked because SharedData or its entity may be null, and only a null
            // list is replaced, so a list the request already holds is kept.
            if (SharedData != null && SharedData.Entity != null && SharedData.Entity.OrderLineDetails == null)
            {
                SharedData.Entity.OrderLineDetails = new System.Collections.Generic.List<CopyOrderLinesDetails>();
            }

        }

        /// <summary>
        /// Design-time constructor: no command callback, no shared request and a fixed step number
        /// of 2, so SharedData may be null here.
        /// </summary>
        public CopyOrderOrderLinesViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Order Lines", null, null, 2)
        {
            //BE CAREFUL
            //DO NOT PUT HEAVY LOADING IN THIS STATEMENT IT IS MAINLY USE FOR VIEW TESTING DATA BINDING
            if (IsInDesignMode)
            {

            }
        }

        public override void GoNext()
        {
            // DataStructure Update
            if (SharedData.Entity.OrderLineDetails != null)
            {
                // Clearing instead of appending means passing this step again replaces the earlier
                // selection rather than duplicating it.
                SharedData.Entity.OrderLineDetails.Clear();
            }
            else
            {
                SharedData.Entity.OrderLineDetails = new System.Collections.Generic.List<CopyOrderLinesDetails>();
            }

            // OfType skips any selected item that is not a scroll item of this type, and
            // GetValueOrDefault turns a null REQ into 0.
            foreach (var item in OrderLines.SelectedItems.OfType<BaseScrollItem<OrderLineAddEditViewModel>>())
            {
                SharedData.Entity.OrderLineDetails.Add(new CopyOrderLinesDetails
                {
                    OrderLineIdentifier = item.Entity.Entity.RodId,
                    QuantityRequested = item.Entity.REQ.GetValueOrDefault()
                });

            }
        }

        public override bool Validate()
        {
            bool isValidated = false;

            // A null collection and an empty selection both show the same alert and return false.
            if (OrderLines != null && OrderLines.SelectedItems != null && OrderLines.SelectedItemCount > 0)
            {

                // The explicit null test is needed because a lifted comparison such as null <= 0
                // is false; with selected REQ values 5 and 0, Any is true and the step fails.
                isValidated = !OrderLines.SelectedItems.OfType<BaseScrollItem<OrderLineAddEditViewModel>>().Any(x => x.Entity.REQ <= 0 || x.Entity.REQ == null);

                if (!isValidated)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Quantity requested should be greater than zero for all selected order line.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Add at least one order line.");
            }

            return isValidated;
        }

        public override void ClearStepIsDirty()
        {
            // Each line's dirty flag is cleared before the base step clears its own.
            if (OrderLines != null && OrderLines.Any())
            {
                foreach (var item in OrderLines)
                {
                    item.ClearIsDirty();
                }
            }

            base.ClearStepIsDirty();
        }

        public override void Cleanup()
        {
            // The null check and the null assignment make a second Cleanup call do nothing.
            if (OrderLines != null)
            {
                OrderLines.Cleanup();
                OrderLines.Clear();
                OrderLines = null;
            }

            base.Cleanup();
        }
        #endregion

    }
}
