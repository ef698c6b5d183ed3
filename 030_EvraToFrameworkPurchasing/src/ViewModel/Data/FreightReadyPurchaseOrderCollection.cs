/*
 * Holds freight-ready purchase order view models and calls the public onSelectedItemsChanged
 * delegate each time command state is re-raised, after the base has done its own update; Cleanup
 * drops the delegate.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class FreightReadyPurchaseOrderCollection : BaseEntityCollection<FreightReadyPurchaseOrderViewModel>
    {
        public Action onSelectedItemsChanged;

        public FreightReadyPurchaseOrderCollection()
        {

        }
        /// <summary>
        /// Adds no menu items of its own and returns the base menu as is.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            return base.InitialiseContextMenu();
        }
        protected override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
            if (onSelectedItemsChanged != null)
            {
                onSelectedItemsChanged();
            }
        }
        public override void Cleanup()
        {
            if (onSelectedItemsChanged != null)
            {
                onSelectedItemsChanged = null;
            }
            base.Cleanup();
        }
    }
}
