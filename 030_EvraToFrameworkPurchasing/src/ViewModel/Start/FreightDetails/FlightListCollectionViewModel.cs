/*
 * Holds the editable list of flight legs and keeps each leg's IsValidFlight flag current by
 * checking that no two legs overlap in time. Nothing is loaded from a service; legs come from
 * Create, and each one re-runs the overlap check through its ValidateCollection event. Any add or
 * remove runs the check again, and deletions and command changes are passed to owner callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using System.Collections.Specialized;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.FreightDetails
{
    public class FlightListCollectionViewModel : BaseEditableCollection<OrderFlightEntityDetailsViewModel>
    {
        public Action RaiseCommandChange;

        /// <summary>
        /// Called with the leg just before it is removed, so the owner still sees it in the list.
        /// </summary>
        public Action<OrderFlightEntityDetailsViewModel> RemoveSelectedFlight;

        public FlightListCollectionViewModel(INavigationContext context) : base(context)
        {

        }

        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult<Object>(null);
        }

        protected override bool CanDelete()
        {
            return SelectedItem != null;
        }

        protected override void ExecuteDelete()
        {
            if (RemoveSelectedFlight != null)
            {
                RemoveSelectedFlight(SelectedItem);
            }

            Remove(SelectedItem);
        }

        public override object Create()
        {
            OrderFlightEntityDetailsViewModel tempModel = new OrderFlightEntityDetailsViewModel(NavigationContext);
            // This subscription is undone in Cleanup.
            tempModel.ValidateCollection += ValidateOverlapping;

            return tempModel;
        }

        /// <summary>
        /// Overlap flags are refreshed for all legs first. The item then passes only if the list
        /// has at least one entry and its own validation succeeds.
        /// </summary>
        protected override bool ValidateItem(OrderFlightEntityDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            ValidateOverlapping();

            return item != null && Items != null && Items.Any() && item.Validate();
        }

        protected override void RaiseCommandChanges()
        {
            if (RaiseCommandChange != null)
            {
                RaiseCommandChange();
            }

            base.RaiseCommandChanges();
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs eventArgument)
        {
            base.OnCollectionChanged(eventArgument);
            ValidateOverlapping();
        }

        /// <summary>
        /// All flags are cleared, then each leg, in departure order, is compared with every other
        /// leg. Marking the current leg as processing makes the Where select every leg but itself.
        /// Example: 10:00–12:00 and 11:00–13:00 overlap, so both are invalid; 10:00–12:00 and
        /// 12:00–14:00 only touch, so both are valid.
        /// </summary>
        private void ValidateOverlapping()
        {
            foreach (var item in Items)
            {
                item.IsValidFlight = false;
                item.IsProcessingFlight = false;
            }

            var others = Items.OrderBy(x => x.DepartureDate);
            foreach (var item in others)
            {
                item.IsProcessingFlight = true;

                var validateFlights = others.Where(x => x.IsProcessingFlight == false);
                // A lone leg has no others to compare with and is marked valid even if its dates
                // are missing.
                if (!validateFlights.Any())
                {
                    item.IsValidFlight = true;
                }
                else
                {
                    foreach (var flightDetails in validateFlights)
                    {
                        // A comparison with a missing date on the other leg is false, so that side
                        // of the test cannot make this leg valid.
                        item.IsValidFlight = item.ArrivalDate != null
                                            && item.DepartureDate != null
                                            && (item.ArrivalDate <= flightDetails.DepartureDate
                                                || item.DepartureDate >= flightDetails.ArrivalDate);

                        if (item.IsValidFlight == false)
                        {
                            // The first overlap decides; the remaining legs are not checked.
                            break;
                        }
                    }
                }
                item.IsProcessingFlight = false;
                
            }                   

        }

        /// <summary>
        /// Detaches the overlap handler from every leg and drops both owner callbacks before the
        /// base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            foreach (var item in Items)
            {
                item.ValidateCollection -= ValidateOverlapping;
            }

            if (RaiseCommandChange != null) RaiseCommandChange = null;

            if (RemoveSelectedFlight != null) RemoveSelectedFlight = null;

            base.Cleanup();
        }
    }
}
