/*
 * Presents one buyer's order summary as a bindable row. The constructor turns each entry of
 * summary.Summary into a BuyerOverviewOrdersCountsViewModel that carries the buyer's UserId and
 * the order-type list. Two commands lead away from the row: NavigateBuyerCommand hands this
 * instance to a callback supplied by the creator, and AuthorisedPendingOrderCommand opens the
 * tracked and pending orders view for the buyer's UserId. Both commands need Entity with a
 * non-blank UserId. Cleanup drops the callback, the child items, the commands and any overdue
 * summary before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class BuyerOverviewOrdersSummaryViewModel : BuyerOrdersSummaryViewModel
    {
        private VesselOverdueOrderSummaryViewModel _buyerOverdueOrderSummary;
        /// <summary>
        /// Supplied by whoever builds the row and may be null; while it is null,
        /// NavigateBuyerCommand stays disabled.
        /// </summary>
        private Action<BuyerOverviewOrdersSummaryViewModel> _navigateBuyerAction;
        private SpecialisedObservableCollection<BuyerOverviewOrdersCountsViewModel> _items;
        private RelayCommand _navigateBuyerCommand;
        private RelayCommand _authorisePendingOrderCommand;

        /// <summary>
        /// Not assigned anywhere in this class; whatever is set from outside is cleaned up and
        /// cleared by Cleanup.
        /// </summary>
        public VesselOverdueOrderSummaryViewModel BuyerOverdueOrderSummary
        {
            get
            {
                return _buyerOverdueOrderSummary;
            }

            set
            {
                Set(() => BuyerOverdueOrderSummary, ref _buyerOverdueOrderSummary, value);
            }
        }
        public SpecialisedObservableCollection<BuyerOverviewOrdersCountsViewModel> Items
        {
            get
            {
                return _items;
            }
        }

        public RelayCommand NavigateBuyerCommand
        {
            get
            {
                // Built on first read and cached; Cleanup clears the field, so a read after
                // Cleanup builds a new command.
                return _navigateBuyerCommand ?? (_navigateBuyerCommand = new RelayCommand(NavigateBuyer, CanNavigateBuyer));
            }
        }

        public RelayCommand AuthorisedPendingOrderCommand
        {
            get
            {
                return _authorisePendingOrderCommand ?? (_authorisePendingOrderCommand = new RelayCommand(NavigateAuthorisePendingOrder, CanNavigateAuthorisePendingOrder));
            }
        }

        public BuyerOverviewOrdersSummaryViewModel(BuyerOrdersSummary summary, List<DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType> orderType, Action<BuyerOverviewOrdersSummaryViewModel> navigateBuyerAction, INavigationContext context) : base(summary, context)
        {
            _navigateBuyerAction = navigateBuyerAction;

            _items = new SpecialisedObservableCollection<BuyerOverviewOrdersCountsViewModel>(
                summary.Summary.Select(x => new BuyerOverviewOrdersCountsViewModel(x, null, summary.UserId, orderType)));
        }

        private bool CanNavigateAuthorisePendingOrder()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.UserId);
        }

        private void NavigateAuthorisePendingOrder()
        {
            VMService.ModuleNavigationService.Common.NavigateTrackedAndPendingOrdersByUserView(Entity.UserId, NavigationContext);
        }

        private bool CanNavigateBuyer()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.UserId) && _navigateBuyerAction != null;
        }

        private void NavigateBuyer()
        {
            // Repeats the CanExecute test so that a direct call with no callback or no UserId does
            // nothing.
            if (CanNavigateBuyer())
            {
                _navigateBuyerAction(this);
            }
        }

        public override void Cleanup()
        {
            _navigateBuyerAction = null;

            // After this block Items returns null, so callers and bindings must not expect the
            // collection to survive Cleanup.
            if (Items != null)
            {
                Items.CleanupItems();
                Items.Cleanup();
                _items = null;
            }

            if (_navigateBuyerCommand != null)
            {
                _navigateBuyerCommand = null;
            }
            if (BuyerOverdueOrderSummary != null)
            {
                BuyerOverdueOrderSummary.Cleanup();
                BuyerOverdueOrderSummary = null;
            }

            _authorisePendingOrderCommand = null;
            base.Cleanup();
        }
    }
}
