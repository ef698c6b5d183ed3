/*
 * Holds the parts chosen as lines for one order and accepts parts dropped onto it. AddOrderLines
 * merges the incoming parts into the collection, skipping duplicates and reusing component
 * details, and hooks their change events. It then reports back through the RemoveParts and
 * RaiseParentCommandChanges callbacks. SaveOrderLines sends every held item and its required
 * quantity to the purchasing data service under the company and order number given to the
 * constructor. The owner wires up the three callbacks, and Cleanup clears them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class OrderLinesCollectionViewModel : SpecialisedObservableCollection<PartSearchResponseWrapper>, IDropTarget
    {
        private readonly string _accountingCompanyId;
        private readonly string _orderNumber;
        /// <summary>
        /// RemoveParts receives the whole input sequence after a merge. RaiseParentCommandChanges
        /// fires on selection, on add and when any hooked part raises a property change.
        /// ReqQtyChange is forwarded from the quantity events of added parts.
        /// </summary>
        public Action<IEnumerable> RemoveParts;
        public Action RaiseParentCommandChanges;
        public Action ReqQtyChange;

        private PartSearchResponseWrapper _selectedItem;
        public PartSearchResponseWrapper SelectedItem
        {
            get => _selectedItem;
            set
            {
                Set(() => SelectedItem, ref _selectedItem, value);

                // Invoked on every assignment, whether or not Set found a change.
                RaiseParentCommandChanges?.Invoke();

            }
        }

        public OrderLinesCollectionViewModel(INavigationContext context, string accountingCompanyId, string orderNumber) : base(context)
        {
            _accountingCompanyId = accountingCompanyId;
            _orderNumber = orderNumber;
        }

        public void AddOrderLines(IEnumerable selectedOrderLines)
        {
            if (selectedOrderLines != null)
            {
                // OfType drops anything that is not a PartSearchResponseWrapper, so items of other
                // kinds in a drop are ignored.
                var lines = selectedOrderLines.OfType<PartSearchResponseWrapper>().ToList();

                // Both handlers are attached to every incoming part, including parts later skipped
                // as duplicates.
                lines.ForEach(x => x.PropertyChanged += SelectionChangeAction);
                lines.ForEach(x => x.ReqQtyChange += QuantityChange);

                foreach (var data in lines)
                {
                    if (Items.Any())
                    {
                        // An incoming part takes the ComponentDetails of the first held item that
                        // has the same ComponentId, so lines for one component end up with
                        // matching details.
                        var componentDetail = Items.Where(x => x != null && x.Entity != null && data != null && data.Entity != null && x.Entity.ComponentId == data.Entity.ComponentId)
                            .Select(y => y.ComponentDetails).FirstOrDefault();

                        if (componentDetail != null)
                            data.ComponentDetails = componentDetail;
                    }

                    // A part counts as a duplicate when its ComponentId matches a held item and
                    // either the CidId values match, or the held item's CidId is blank and the
                    // VesselInventoryId values match. For example, a held item with a blank CidId,
                    // inventory 5 and component 9 blocks an incoming part with inventory 5 and
                    // component 9.
                    var orderLine = Items.Where(x => x != null && x.Entity != null && data != null && data.Entity != null && (string.IsNullOrWhiteSpace(x.CidId) ? x.Entity.VesselInventoryId == data.Entity.VesselInventoryId : x.CidId == data.CidId) && x.Entity.ComponentId == data.Entity.ComponentId)
                       .FirstOrDefault();

                    if (orderLine == null)
                    {
                        // A null quantity becomes 0 so that SaveOrderLines can read
                        // QuantityRequired.Value.
                        data.QuantityRequired = data.QuantityRequired ?? 0;

                        Add(data);
                    }
                }
                // The callback gets the original sequence, duplicates included, not just the parts
                // that were added.
                RemoveParts?.Invoke(selectedOrderLines);
            }

            // Runs even when the input is null.
            RaiseParentCommandChanges?.Invoke();
        }

        public void RemoveOrderLines(IEnumerable selectedOrderLines)
        {
            if (selectedOrderLines != null)
            {
                var lines = selectedOrderLines.OfType<PartSearchResponseWrapper>().ToList();

                lines.ForEach(x => x.PropertyChanged += SelectionChangeAction);
                RemoveRange(lines);
            }
        }

        private void SelectionChangeAction(object sender, PropertyChangedEventArgs e)
        {
            RaiseParentCommandChanges?.Invoke();
        }

        private void QuantityChange()
        {
            ReqQtyChange?.Invoke();
        }
        public async Task<bool> SaveOrderLines()
        {
            // Any earlier token is released before a new one is taken for this save.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            var orderLines = new List<DataServices.Shared.Contracts.Purchasing.OrderLineDetails>();

            // QuantityRequired.Value throws if a held item has no quantity. Items added through
            // AddOrderLines always have one.
            orderLines.AddRange(Items.Select(x => new DataServices.Shared.Contracts.Purchasing.OrderLineDetails
            {
                RequestedQuantity = x.QuantityRequired.Value,
                EquipmentId = x.Entity.ComponentId,
                VesselInventoryId = x.Entity.VesselInventoryId
            }).ToList());

            var response = false;
            try
            {
                var request = new SaveOrderLinesRequest
                {
                    OrderLineDetails = orderLines,
                    AccountingCompanyId = _accountingCompanyId,
                    OrderNumber = _orderNumber,
                    RefetchAfterSave = false
                };
                response = await VMService.DataService.PurchasingDataserviceAPI.SaveOrderLines(request, token);
            }
            catch (OperationCanceledException) { }

            return response;
        }

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            if (data != null)
            {
                var parts = data.OfType<PartSearchResponseWrapper>();
                // A drop is accepted only while the collection is not busy and at least one
                // dragged item is a part.
                return !IsBusy && parts != null && parts.Any();
            }
            return false;
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            AddOrderLines(data);
        }

        public override void Cleanup()
        {
            if (SelectedItem != null)
            {
                SelectedItem.Cleanup();
                // Assigning null through the setter still fires RaiseParentCommandChanges, which
                // happens before that callback is cleared below.
                SelectedItem = null;
            }

            RemoveParts = null;
            RaiseParentCommandChanges = null;

            if (ReqQtyChange != null)
                ReqQtyChange = null;

            base.Cleanup();
        }
    }
}
