/*
 * Wizard step where the user picks which lines of the source order to copy, and the quantity
 * requested for each. The parent wizard assigns OrderLines after it loads the source order.
 * Validate requires at least one selected line, and every selected line must have a positive
 * requested quantity. GoNext rebuilds SharedData.Entity.OrderLineDetails from the current
 * selection, so moving back and forth through the wizard never leaves stale entries. Cleanup tears
 * down the line collection and drops it.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start.OrderLines;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.MultiVesCopyOrder
{
    public class MultiVesCopyOrderLinesViewModel : WizardStepViewModel<CopyOrderRequestViewModel>
    {
        #region Fields

        /// <summary>
        /// Null until the wizard assigns a collection built from the loaded order; Cleanup sets it
        /// back to null.
        /// </summary>
        private OrderLineAddEditCollectionViewModel _orderLines;

        #endregion Fields

        #region Properties

        #region OrderLines

        public OrderLineAddEditCollectionViewModel OrderLines
        {
            get
            {
                return _orderLines;
            }
            set
            {
                // The wizard replaces the whole collection on each load, and Set raises
                // PropertyChanged so the bound view shows the new one.
                Set(() => OrderLines, ref _orderLines, value);
            }
        }

        #endregion OrderLines

        #endregion Properties

        #region Constructors

        public MultiVesCopyOrderLinesViewModel(INavigationContext context, Action raiseCommandChangesAction
           , CopyOrderRequestViewModel copyOrderRequest, int stepNumber)
           : base(context, "Order Lines", raiseCommandChangesAction, copyOrderRequest, stepNumber)
        {
            // Makes sure the shared entity has a list before GoNext or other steps use it, without
            // touching an existing list.
            if (SharedData != null && SharedData.Entity != null && SharedData.Entity.OrderLineDetails == null)
            {
                SharedData.Entity.OrderLineDetails = new System.Collections.Generic.List<CopyOrderLinesDetails>();
            }
        }

        /// <summary>
        /// Designer constructor: uses a design navigation context, no shared data and step number
        /// 2.
        /// </summary>
        public MultiVesCopyOrderLinesViewModel()
           : base(Common.Services.Default.NavigationContext.DesignContext(), "Order Lines", null, null, 2)
        {
            if (IsInDesignMode)
            {

            }
        }

        #endregion Constructors

        #region Overrides

        public override void GoNext()
        {
            // Clearing rather than appending makes each Next replace the previous selection;
            // selecting lines A and B, going back and keeping only A leaves one entry.
            if (SharedData.Entity.OrderLineDetails != null)
            {
                SharedData.Entity.OrderLineDetails.Clear();
            }
            else
            {
                SharedData.Entity.OrderLineDetails = new System.Collections.Generic.List<CopyOrderLinesDetails>();
            }

            // OfType skips selected items of any other type. Each kept line adds its RodId and its
            // REQ value, and a missing REQ becomes 0 through GetValueOrDefault.
            foreach (BaseScrollItem<OrderLineAddEditViewModel> item in OrderLines.SelectedItems.OfType<BaseScrollItem<OrderLineAddEditViewModel>>())
            {
                SharedData.Entity.OrderLineDetails.Add(new CopyOrderLinesDetails()
                {
                    OrderLineIdentifier = item.Entity.Entity.RodId,
                    QuantityRequested = item.Entity.REQ.GetValueOrDefault()
                });
            }
        }

        public override bool Validate()
        {
            bool result = false;

            // A missing collection, a missing selection or a selected count of zero all fall
            // through to the "add at least one" error.
            if(OrderLines != null && OrderLines.SelectedItems != null && OrderLines.SelectedItemCount > 0)
            {
                // Passes only if no selected line has a null or non-positive REQ; quantities 3 and
                // 5 pass, while 3 and 0 fail because of the 0.
                result = !OrderLines.SelectedItems.OfType<BaseScrollItem<OrderLineAddEditViewModel>>().Any(x => !x.Entity.REQ.HasValue || x.Entity.REQ <= 0);

                if(!result)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Quantity requested should be greater than zero for all selected order line.");
                }                
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Add at least one order line.");
            }
                        
            return result;
        }

        /// <summary>
        /// Clears the dirty flag on every item in the collection, selected or not, before the base
        /// step clears its own state.
        /// </summary>
        public override void ClearStepIsDirty()
        {
            if (OrderLines != null && OrderLines.Any())
            {
                foreach (BaseScrollItem<OrderLineAddEditViewModel> item in OrderLines)
                {
                    item.ClearIsDirty();
                }
            }

            base.ClearStepIsDirty();
        }

        /// <summary>
        /// The wizard removes its OnRefreshComplete handler from this collection before calling
        /// this method, so the collection is cleaned, emptied and released with no handler still
        /// attached.
        /// </summary>
        public override void Cleanup()
        {
            if (_orderLines != null)
            {
                _orderLines.Cleanup();
                _orderLines.Clear();
                _orderLines = null;
            }

            base.Cleanup();
        }

        #endregion Overrides
    }
}
