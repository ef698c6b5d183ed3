/*
 * Manages the editable list of allocations that move one inventory item's stock from a source
 * vessel to other vessels, and tracks how much stock is still unallocated. RefreshItems loads
 * existing allocations from the items API. Create proposes a new row sized to the remaining stock.
 * ValidateItem checks each edit against the running totals and the destination rules. UpdateItem
 * and ExecuteDelete recompute PendingAllocation and invoke the callback given to the constructor.
 * Removed rows that were already saved are kept in DeletedExistingVessel until Cleanup releases
 * them with the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.AllocateToVessel
{
    public class VesInvAllocationCollectionViewModel : BaseEditableCollection<VesInventoryAllocationResponseViewModel>
    {
        /// <summary>
        /// Owner's callback, run after each update and each delete; Cleanup sets it to null so
        /// later calls skip it.
        /// </summary>
        private Action _onItemChanged;
        public string PilId { get { return _pilId; } set { Set(() => PilId, ref _pilId, value); } }
        public string VivId { get { return _vivId; } set { Set(() => VivId, ref _vivId, value); } }
        private string _pilId;
        private string _vivId;
        private string _vesIdSrc;
        private string _vesNameSrc;
        private int _currentStock;
        public string VesIdSrc { get { return _vesIdSrc; } set { Set(() => VesIdSrc, ref _vesIdSrc, value); } }
        public string VesNameSrc { get { return _vesNameSrc; } set { Set(() => VesNameSrc, ref _vesNameSrc, value); } }
        public int CurrentStock { get { return _currentStock; } set { Set(() => CurrentStock, ref _currentStock, value); } }
        /// <summary>
        /// Removed rows that had a vtiId, flagged IsDeleted; they stay here after leaving Items.
        /// </summary>
        private List<VesInventoryAllocationResponseViewModel> _deletedExistingVessel;
        public List<VesInventoryAllocationResponseViewModel> DeletedExistingVessel { get { return _deletedExistingVessel; } set { Set(() => DeletedExistingVessel, ref _deletedExistingVessel, value); } }
        private int _pendingAllocation;
        /// <summary>
        /// Absolute difference between CurrentStock and the summed vtiQuantity, so direction is
        /// lost: with stock 10, a total of 8 and a total of 12 both give 2.
        /// </summary>
        public int PendingAllocation { get { return _pendingAllocation; } set { Set(() => PendingAllocation, ref _pendingAllocation, value); } }

        public VesInvAllocationCollectionViewModel(Common.Services.INavigationContext context, string pilId, string vivId, string vesISrc, string vesNameSrc, int currentStock, Action onItemChanged) : base(context)
        {
            PilId = pilId;
            VivId = vivId;
            VesIdSrc = vesISrc;
            VesNameSrc = vesNameSrc;
            CurrentStock = currentStock;
            _onItemChanged = onItemChanged;
            DeletedExistingVessel = new List<VesInventoryAllocationResponseViewModel>();
        }

        public override async Task RefreshItems(System.Threading.CancellationToken token)
        {
            var data = default(List<Framework.Common.Model.Finance.VesInventoryAllocationResponse>);
            // Loads only when all three ids are non-empty; otherwise the list is not touched.
            if (!string.IsNullOrEmpty(PilId) && !string.IsNullOrEmpty(VivId) && !string.IsNullOrEmpty(VesIdSrc))
            {

                try
                {
                    // A cancelled request is swallowed, leaving data null so nothing is added; any
                    // other exception propagates to the caller.
                    data = await VMService.DataService.ItemsAPI.GetVesInventoryAllocations(_pilId, _vivId, VesIdSrc, token);
                }
                catch (OperationCanceledException)
                {
                }
                
                if (data != null && data.Any())
                {
                    var vms = data.Select(x => new VesInventoryAllocationResponseViewModel(x, NavigationContext)).ToList();
                    // Loaded rows are appended to Items, and the pending amount is then computed
                    // over every row in Items.
                    this.AddRange(vms);
                    PendingAllocation = System.Math.Abs(CurrentStock - Items.Sum(x => x.vtiQuantity));
                }
            }
        }

        public override object Create()
        {
            // Clears the selection before the new row is handed back to the base collection.
            SelectedItem = null;

            var totalAllocatedQty = Items.Sum(x => x.vtiQuantity);
            var newItem = new VesInventoryAllocationResponseViewModel(new Framework.Common.Model.Finance.VesInventoryAllocationResponse(), NavigationContext);
            // Defaults the new row to the remaining stock, for example 3 when stock is 10 and 7 is
            // allocated, or 0 once allocation reaches or passes the stock.
            if (totalAllocatedQty < CurrentStock)
            {
                newItem.vtiQuantity = CurrentStock - totalAllocatedQty;
            }
            else
            {
                newItem.vtiQuantity = 0;
            }

            return newItem;
        }

        protected override void ExecuteDelete()
        {
            if (SelectedItems != null && SelectedItems.Any())
            {
                // Only rows with a vtiId are flagged as deleted; rows without a vtiId are simply
                // dropped.
                SelectedItems.Where(x => !string.IsNullOrEmpty(x.vtiId)).ToList().ForEach(x => x.IsDeleted = true);
                var deletedVessels = SelectedItems.Where(x => x.IsDeleted).ToList();
                if (deletedVessels != null && deletedVessels.Any())
                {
                    DeletedExistingVessel.AddRange(deletedVessels);
                }
                this.RemoveRange(SelectedItems);
                PendingAllocation = System.Math.Abs(CurrentStock - Items.Sum(x => x.vtiQuantity));
            }
            // Runs even when nothing was selected.
            if (_onItemChanged != null)
            {
                _onItemChanged();
            }
        }

        protected override bool CanDelete()
        {
            // Deleting is blocked while a row is being edited.
            return SelectedItems != null && SelectedItems.Any() && !IsInEditMode;
        }

        protected override void Cancel(VesInventoryAllocationResponseViewModel item, IDictionary<string, object> oldValues)
        {
            // Releases the edited row's resources before the base class restores its old values.
            item.Cleanup();
            base.Cancel(item, oldValues);
        }

        public override string GetDeleteConfirmationMessage()
        {
            return "Are you sure you want to remove selected item?";
        }

        protected override void UpdateItem(VesInventoryAllocationResponseViewModel item)
        {
            PendingAllocation = System.Math.Abs(CurrentStock - Items.Sum(x => x.vtiQuantity));
            if (_onItemChanged != null)
            {
                _onItemChanged();
            }
        }

        protected override bool ValidateItem(VesInventoryAllocationResponseViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null)
            {
                // The sum includes the row being validated, so with rows of 4 and 6 where the 6 is
                // being edited, the total is 10 and the other rows total 4.
                var totalAllocatedQty = Items.Sum(x => x.vtiQuantity);
                item.TotalAllocatedQty = totalAllocatedQty;
                item.TotalOtherAllocatedQty = totalAllocatedQty - item.vtiQuantity;
                item.CurrentStock = CurrentStock;
                if (item.Validate())
                {
                    // The edited row is itself in Items, so a count above one means another row
                    // targets the same destination vessel.
                    var existing = Items.Count(c => c.vesIdDest == item.vesIdDest) > 1;
                    if (existing)
                    {
                        VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "Vessel already added!");
                        return false;
                    }
                    else
                    {
                        // Rejects the edit if any row, not only this one, targets the source
                        // vessel.
                        var invalidVesId = Items.Count(c => c.vesIdDest == VesIdSrc) > 0;
                        if (invalidVesId)
                        {
                            VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, string.Format("Cannot select '{0}' vessel.", VesNameSrc));
                            return false;
                        }
                        return true;
                    }

                }
                else
                {
                    return false;
                }
                
                
            }
            else
            {
                return false;
            }
        }

        public override void Cleanup()
        {
            _onItemChanged = null;
            if (_deletedExistingVessel != null)
            {
                // Iterates a copy so each row can be cleaned up before the list is cleared.
                _deletedExistingVessel.ToList().ForEach(x => x.Cleanup());
                _deletedExistingVessel.Clear();
                _deletedExistingVessel = null;
            }

            base.Cleanup();
        }
    }
}
