/*
 * Wraps a buyer's order summary, turning each per-status entry into a BuyerOrdersCountsViewModel
 * child. It also offers a command that hands this summary back to a navigation callback supplied
 * by the caller. Children are built once in the constructor and share the buyer's user id and the
 * given order-type list, with urgency left null for all of them. Cleanup tears down the children,
 * the overdue summary and the callback before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Data
{
    public class BuyerOrdersSummaryViewModel : Common.Module.ViewModelBase.BuyerOrdersSummaryViewModel
    {
        /// <summary>
        /// An optional overdue-orders summary assigned after construction; setting it raises a
        /// change notification.
        /// </summary>
        private VesselOverdueOrderSummaryViewModel _buyerOverdueOrderSummary;
        private Action<BuyerOrdersSummaryViewModel> _navigateBuyerAction;
        private SpecialisedObservableCollection<BuyerOrdersCountsViewModel> _items;
        private RelayCommand _navigateBuyerCommand;

        public VesselOverdueOrderSummaryViewModel BuyerOverdueOrderSummary
        {
            get => _buyerOverdueOrderSummary;
            set => Set(() => BuyerOverdueOrderSummary, ref _buyerOverdueOrderSummary, value);
        }

        public SpecialisedObservableCollection<BuyerOrdersCountsViewModel> Items => _items;

        public RelayCommand NavigateBuyerCommand => _navigateBuyerCommand ?? (_navigateBuyerCommand = new RelayCommand(NavigateBuyer, CanNavigateBuyer));

        public BuyerOrdersSummaryViewModel(BuyerOrdersSummary summary, List<PurchaseOrderType> orderType, Action<BuyerOrdersSummaryViewModel> navigateBuyerAction, INavigationContext context) : base(summary, context)
        {
            _navigateBuyerAction = navigateBuyerAction;
            // Each entry becomes a child that navigates with summary.UserId as the buyer and no
            // urgency filter.
            _items = new SpecialisedObservableCollection<BuyerOrdersCountsViewModel>(summary.Summary.Select(x => new BuyerOrdersCountsViewModel(x, null, summary.UserId, orderType)));
        }

        private bool CanNavigateBuyer()
        {
            // Requires a non-blank UserId and a callback; after Cleanup the callback is null, so
            // the command stays disabled.
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.UserId) && _navigateBuyerAction != null;
        }

        private void NavigateBuyer()
        {
            // Passes this instance so the callback can read which buyer was chosen.
            if (CanNavigateBuyer())
                _navigateBuyerAction(this);
        }

        public override void Cleanup()
        {
            _navigateBuyerAction = null;
            if (Items != null)
            {
                // Items are cleaned before the collection itself, and the field is then cleared so
                // Items returns null afterwards.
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
                // Setting the property to null goes through Set, which raises a change
                // notification.
                BuyerOverdueOrderSummary = null;
            }

            base.Cleanup();
        }
    }
}
