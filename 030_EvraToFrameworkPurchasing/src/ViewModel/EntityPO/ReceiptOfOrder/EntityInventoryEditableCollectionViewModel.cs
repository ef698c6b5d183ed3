/*
 * Editable collection of the inventory locations among which one line's received quantity is
 * allocated. Each item's OnValueChanged is forwarded through RaiseValueChanged to the collection's
 * public OnValueChanged action. Items passed to the constructor and items made by Create are both
 * hooked, and UpdateItem raises the event as well. ValidateItem rejects invalid items, duplicate
 * location names and allocations whose total exceeds the received quantity. RefreshItems loads
 * nothing, and Cleanup drops the listener and unhooks every item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using System.Threading;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptOfOrder
{
    /// <summary>
    /// Use to bind with the GridView, This collection represents available stocks in ships inventory.
    /// </summary>
    public class EntityInventoryEditableCollectionViewModel : BaseEditableCollection<EntityInventoryLocationViewModel>
    {
        /// <summary>
        /// This is a public delegate field, so += adds listeners while = replaces all of them.
        /// Cleanup sets it to null.
        /// </summary>
        public Action OnValueChanged;
        /// <summary>
        /// The received and damaged quantities are fixed at construction and handed to every
        /// location created later.
        /// </summary>
        int _totalReceivedQuantity;
        int? _damagedQuantity;
        #region Constructor

        public EntityInventoryEditableCollectionViewModel(INavigationContext context, List<EntityInventoryLocationViewModel> item, int receivedQuantity, int? damagedQuantity)
            : base(context)
        {
            _totalReceivedQuantity = receivedQuantity;
            _damagedQuantity = damagedQuantity;
            // Items are hooked before AddRange so that changes made to them afterwards reach
            // OnValueChanged.
            item.ForEach(x => { x.OnValueChanged += RaiseValueChanged; });
            AddRange(item);
        }

        public EntityInventoryEditableCollectionViewModel()
            : base(Default.NavigationContext.DesignContext()) { }
        #endregion

        #region Methods

        private void RaiseValueChanged()
        {
            // The null check covers the case where no listener has been attached yet, or where
            // Cleanup has already removed it.
            if (OnValueChanged != null)
            {
                OnValueChanged();
            }
        }

        /// <summary>
        /// On Adding a new Location, Method to validate new Location .
        /// </summary>
        /// <returns>Returns true if operation succeeds otherwise false.</returns>
        protected override bool ValidateItem(EntityInventoryLocationViewModel item, IDictionary<string, object> oldValues)
        {
            if (Items != null)
            {
                if (!item.Validate())
                {
                    return false;
                }
                else if (Items.Any(x => x != item && string.Equals(x.LocationName, item.LocationName)))
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Warning, "Location name already exists.");
                    return false;
                }
                else
                {
                    // Sum skips null quantities, and the whole collection's total is checked, not
                    // just this item. Example: received 10 with 4 and 5 allocated gives 9 and
                    // passes; 4 and 7 gives 11 and is rejected.
                    var quantity = Items.Sum(x => x.ReceivedQuantity);
                    if (quantity <= _totalReceivedQuantity)
                    {
                        return true;
                    }
                    else
                    {
                        VMService.DialogService.Alert("Total allocated quantity cannot be greater than received quantity.");
                        return false;
                    }
                }
            }
            else
                return false;
        }

        protected override void UpdateItem(EntityInventoryLocationViewModel item)
        {
            RaiseValueChanged();
        }

        public override Task RefreshItems(CancellationToken token)
        {
            // This returns an already completed task, so nothing is fetched and the items are left
            // as they are.
            return Task.FromResult<EntityInventoryLocationViewModel>(null);
        }

        public override object Create()
        {
            // The third argument is true only while the collection is still empty. Every new
            // location starts with a received quantity of 0, so adding a location does not change
            // the allocated total.
            var item = new EntityInventoryLocationViewModel(NavigationContext, _totalReceivedQuantity, !Items.Any(), _damagedQuantity)
                       {
                           ReceivedQuantity = 0
                       };
            item.OnValueChanged += RaiseValueChanged;

            return item;
        }

        public override void Cleanup()
        {
            if (OnValueChanged != null)
            {
                OnValueChanged = null;
            }
            if (Items != null && Items.Any())
            {
                // ToList takes a snapshot before the items are unhooked.
                Items.ToList().ForEach(x => x.OnValueChanged -= RaiseValueChanged);
            }
            base.Cleanup();
        }
        #endregion
    }
}
