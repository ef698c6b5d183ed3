/*
 * Holds the stock locations of an inventory item as editable rows built from the given list, and
 * keeps a count of rows that are not flagged Deleted. The base editable collection drives
 * creating, validating, cancelling and updating rows; this class supplies new rows, rejects
 * duplicate location names, and recounts and raises OnValueChanged after each update. Deletion
 * runs through a command gated by a Purchasing security key, a selected row and edit mode. It
 * accepts only zero-quantity locations, asks for confirmation, then flags saved rows as Deleted or
 * removes unsaved ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddEditSpares
{
    public class EntityStockDetailCollectionViewModel : BaseEditableCollection<EntityInventoryLocationViewModel>
    {
        #region Public Action
        /// <summary>
        /// Called by RaiseValueChanged after the command states have been refreshed.
        /// </summary>
        public Action OnValueChanged;
        #endregion

        #region PrivateMembers
        /// <summary>
        /// Changed only by UpdateCount; the public property has no setter.
        /// </summary>
        private int _stockDetailCount;
        private bool _isInViewMode;
        #endregion

        /// <summary>
        /// Kept so that Cleanup can clear the list that was passed in.
        /// </summary>
        private List<EntityInventoryLocation> _locations;

        #region Public 
        public int StockDetailCount
        {
            get { return _stockDetailCount; }
        }

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }

        }
        #endregion

        #region Command

        private RelayCommand _deleteStockLocationCommand;
        /// <summary>
        /// Delete Stock Location command
        /// </summary>
        public RelayCommand DeleteStockLocationCommand
        {
            get
            {
                return _deleteStockLocationCommand = _deleteStockLocationCommand ??
                new RelayCommand(DeleteStockLocation, CanDeleteStockLocation);
            }
        }




        #endregion

        public EntityStockDetailCollectionViewModel(INavigationContext navigationContext,
                                                    List<EntityInventoryLocation> locations)
            : base(navigationContext)

        {
            _locations = locations;
            if (_locations != null && _locations.Any())
            {
                AddRange(_locations.Select(x => new EntityInventoryLocationViewModel(x, this.NavigationContext)));
            }
            UpdateCount();
            // OnValueChanged cannot have been assigned yet inside the constructor, so this call
            // only refreshes the command states.
            RaiseValueChanged();
        }

        #region
        protected override bool ValidateItem(EntityInventoryLocationViewModel item, IDictionary<string, object> oldValues)
        {
            // Every other row counts, including ones flagged Deleted, and string.Equals compares
            // ordinally and case-sensitively: "Bin A" twice fails, but "bin a" against "Bin A"
            // passes.
            if (this.Items.Any(x => (x != item) && (string.Equals(x.LocationName, item.LocationName))))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Location name already exists.");
                return false;
            }

            return item.Validate();
        }
        public override object Create()
        {
            return new EntityInventoryLocationViewModel(this.NavigationContext);
        }
        protected override void Cancel(EntityInventoryLocationViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null)
            {
                // Clears the row's dirty flag before the base class cancels the edit.
                item.ClearIsDirty();
            }
            base.Cancel(item, oldValues);
        }
        /// <summary>
        /// Does not call the base implementation; it only recounts and notifies.
        /// </summary>
        protected override void UpdateItem(EntityInventoryLocationViewModel item)
        {
            UpdateCount();
            RaiseValueChanged();
        }

        protected override void RaiseCommandChanges()
        {
            if (_deleteStockLocationCommand != null) _deleteStockLocationCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }


        #endregion
        #region Private Method
        private void RaiseValueChanged()
        {
            RaiseCommandChanges();
            if (OnValueChanged != null)
            {
                OnValueChanged();
            }
        }
        /// <summary>
        /// Update the stock details count
        /// </summary>
        private void UpdateCount()
        {
            if (this.Items != null)
            {
                // A null Deleted counts as live; for example, 4 rows with one flagged Deleted
                // gives 3.
                _stockDetailCount = this.Items.Count(x => !x.Deleted.HasValue || x.Deleted == false);
                RaisePropertyChanged(() => this.StockDetailCount);
            }
        }

        #endregion

        private bool CanDeleteStockLocation()
        {
            // All three conditions must hold, and the permission is fetched again on each
            // CanExecute query.
            return (this.VMService.ModuleService.GetSecurityKey("Purchasing", "DCD28A37-9213-4483-90BA-E668191F8E52").Permission && this.SelectedItem != null && !_isInViewMode);
        }

        /// <summary>
        /// Delete Stock Location
        /// </summary>
        private void DeleteStockLocation()
        {
            if (SelectedItem != null)
            {
                // A positive quantity is refused and exactly zero asks for confirmation; a null or
                // negative quantity matches neither branch, so no message is shown.
                if ((SelectedItem.Quantity != null) && SelectedItem.Quantity > 0)
                {
                    this.VMService.DialogService.Alert("Only zero stock locations can be deleted.");
                }
                else if ((SelectedItem.Quantity != null) && SelectedItem.Quantity == 0)
                {
                    this.VMService.DialogService.Confirm("Do you want to delete this zero stock location record?",
                      response =>
                      {
                          ConfirmDelete(response);
                      });
                }
            }
        }
        private void ConfirmDelete(bool? delete)
        {
            // Convert.ToBoolean returns false for a null response, so only an explicit yes
            // deletes.
            if (System.Convert.ToBoolean(delete))
            {
                if (SelectedItem != null)
                {
                    // Rows with an EilId are kept in the collection and flagged Deleted; rows
                    // without one are removed outright.
                    if (!string.IsNullOrWhiteSpace(SelectedItem.EilId))
                    {
                        SelectedItem.Deleted = true;
                    }
                    else
                    {
                        this.Remove(SelectedItem);
                    }
                }
                // Runs after any confirmed answer, even if the selection was cleared before it
                // arrived.
                UpdateCount();
                RaiseValueChanged();
            }
        }
        public override void Cleanup()
        {
            if (_locations != null)
            {
                _locations.Clear();
                _locations = null;
            }
            _deleteStockLocationCommand = null;
            base.Cleanup();
        }

        /// <summary>
        /// Nothing is reloaded; rows come only from the constructor and later user edits.
        /// </summary>
        public override System.Threading.Tasks.Task RefreshItems(System.Threading.CancellationToken token)
        {
            return System.Threading.Tasks.Task.FromResult(0);
        }
    }
}
