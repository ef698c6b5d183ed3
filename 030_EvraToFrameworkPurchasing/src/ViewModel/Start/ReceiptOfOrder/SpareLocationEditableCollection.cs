/*
 * An editable list of stock location rows for one received item. Every row's OnValueChanged is
 * relayed through the collection's own OnValueChanged, whether the row came through the
 * constructor or through Create. ValidateItem accepts a row only if the row validates itself, does
 * not reuse another row's PltId, and keeps the total allocated within the received quantity.
 * UpdateItem rebuilds the row's condition-based stock from its Good and Reconditioned quantities.
 * Cleanup detaches the listener and the handlers on all current rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    public class SpareLocationEditableCollection : BaseEditableCollection<InventoryLocationViewModel>
    {
        #region Public Fields

        /// <summary>
        /// Single outward notification raised when any row changes or is updated; Cleanup clears
        /// it.
        /// </summary>
        public Action OnValueChanged;

        #endregion

        #region Private Fields

        /// <summary>
        /// Upper bound for the sum of TotalReceivedQuantity over all rows, checked in ValidateItem.
        /// </summary>
        private int _totalReceivedQuantity = 0;
        private string _vesselId;
        private int? _damagedQuantity;
        #endregion

        #region Constructor

        public SpareLocationEditableCollection(INavigationContext context, List<InventoryLocationViewModel> item, string vesselId, int receivedQuantity, int? damagedQuantity)
            : base(context)
        {
            _vesselId = vesselId;
            _totalReceivedQuantity = receivedQuantity;
            _damagedQuantity = damagedQuantity;
            // Rows are subscribed before being added, so their changes are relayed from the start;
            // Cleanup undoes this.
            item.ForEach(x => x.OnValueChanged += RaiseValueChanged);
            AddRange(item);
        }

        /// <summary>
        /// Designer-only constructor: the vessel id and damaged quantity stay null and the received
        /// total stays 0.
        /// </summary>
        public SpareLocationEditableCollection()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                AddRange(new List<InventoryLocationViewModel>
                {
                    new InventoryLocationViewModel(NavigationContext.DesignContext()) { LocationName ="ER Store - Port Side - Rack A - Box 34",Quantity =2,ReceivedQuantity =2,Reconditioned =2,UsedNoValue=2,TotalReceivedQuantity = 6,PltId="SS00002",VivId = "PHOA00000390"},
                    new InventoryLocationViewModel(NavigationContext.DesignContext()) { LocationName ="ER Store - Port Side - Rack B - Box 31",Quantity =2,ReceivedQuantity =2,Reconditioned =2,UsedNoValue=2,TotalReceivedQuantity = 6,PltId="SS00003",VivId = "PHOA00000390"},
                    new InventoryLocationViewModel(NavigationContext.DesignContext()) { LocationName ="ER Store - Port Side - Rack A - Box 34",Quantity =2,ReceivedQuantity =2,Reconditioned =2,UsedNoValue=2,TotalReceivedQuantity = 6,PltId="SS00002",VivId = "PHOA00000391"},
                    new InventoryLocationViewModel(NavigationContext.DesignContext()) { LocationName ="ER Store - Port Side - Rack B - Box 31",Quantity =2,ReceivedQuantity =2,Reconditioned =2,UsedNoValue=2,TotalReceivedQuantity = 6,PltId="SS00003",VivId = "PHOA00000391"}
                });
            }
        }
        #endregion

        #region Private Method
        private void RaiseValueChanged()
        {
            if (OnValueChanged != null)
            {
                OnValueChanged();
            }
        }

        /// <summary>
        /// Returns false when Items is null. Checks run in order: row validation, duplicate
        /// location, then total quantity.
        /// </summary>
        protected override bool ValidateItem(InventoryLocationViewModel item, IDictionary<string, object> oldValues)
        {
            if (Items != null)
            {
                if (!item.Validate())
                    return false;

                // Reference inequality keeps the row from matching itself, so only another row
                // with the same PltId is rejected.
                if (Items.Any(x => x != item && x.PltId == item.PltId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Location is already exists.");
                    return false;
                }
                else if (Items.Sum(x => x.TotalReceivedQuantity) > _totalReceivedQuantity)
                {
                    VMService.DialogService.Alert("Total allocated quantity cannot be greater than received quantity.");
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces the whole list, adding only positive quantities. For example, ReceivedQuantity
        /// 3 and Reconditioned 0 give a single Good entry of 3.
        /// </summary>
        protected override void UpdateItem(InventoryLocationViewModel item)
        {
            List<ConditionBasedStock> conditionBasedStocks = new List<ConditionBasedStock>();

            if (item.ReceivedQuantity != null && item.ReceivedQuantity > 0)
                conditionBasedStocks.Add(new ConditionBasedStock() { ConditionId = EnumsHelper.GetKeyValue<InventoryLocationConditionType>(InventoryLocationConditionType.Good), Quantity = item.ReceivedQuantity.GetValueOrDefault() });
            if (item.Reconditioned != null && item.Reconditioned > 0)
                conditionBasedStocks.Add(new ConditionBasedStock() { ConditionId = EnumsHelper.GetKeyValue<InventoryLocationConditionType>(InventoryLocationConditionType.Reconditioned), Quantity = item.Reconditioned.GetValueOrDefault() });

            item.Entity.ConditionBasedStock = conditionBasedStocks;
            RaiseValueChanged();
        }

        /// <summary>
        /// Rows come only from the constructor and Create, so there is nothing to reload and a
        /// completed task is returned.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }

        public override object Create()
        {
            // !Items.Any() is true only for the first row created; every new row starts with
            // ReceivedQuantity 0.
            var item = new InventoryLocationViewModel(NavigationContext, _vesselId, _totalReceivedQuantity, !Items.Any(), _damagedQuantity) { ReceivedQuantity = 0 };
            item.OnValueChanged += RaiseValueChanged;
            return item;
        }
        public override void Cleanup()
        {
            if (OnValueChanged != null)
            {
                OnValueChanged = null;
            }
            // ToList takes a snapshot, so handlers are removed only from rows present at cleanup
            // time.
            this.Items.ToList().ForEach(x => x.OnValueChanged -= RaiseValueChanged);
            base.Cleanup();
        }
        #endregion
    }
}
