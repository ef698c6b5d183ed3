/*
 * Lets the user spread a received spare's quantity over storage locations and hand the result back
 * to the screen that opened it. Refresh takes the detail wrapper from a dictionary parameter and
 * subscribes to its changes, and each change re-checks whether Save is enabled. Save is enabled
 * once any location row is dirty, but it only sends the detail through the default Messenger and
 * closes when no quantity is left to allocate. Cleanup undoes the subscription and releases the
 * wrapper and command.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptOfOrder
{
    public class ReceiptLocationDetailNavigationViewModel : BaseNavigationViewModel
    {
        #region Property
        private EntityGoodsReceiptDetailResponseWrapper _spareDetails;
        /// <summary>
        /// Receiving All Spare Details
        /// </summary>
        public EntityGoodsReceiptDetailResponseWrapper SpareDetails
        {
            get
            {
                return _spareDetails;
            }
            set
            {
                Set(() => SpareDetails, ref _spareDetails, value);
            }
        }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Gets the SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Built on first access; because Cleanup sets the field to null, a later access
                // builds a new command.
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region Constructor
        public ReceiptLocationDetailNavigationViewModel()
          : base("Location Details", "Location Details", null)
        {

        }
        #endregion

        #region Events

        /// <summary>
        /// Any property change on the wrapper re-runs CanSave, so the Save button follows the
        /// user's edits.
        /// </summary>
        void Localparts_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventAgrs)
        {
            RaiseCommandChanges();
        }

        # endregion Events

        #region CanMethod

        /// <summary>
        /// CanSave
        /// </summary>
        /// <returns>True / False</returns>
        private bool CanSave()
        {
            // Any location changed
            return SpareDetails != null
                && SpareDetails.LocationList != null
                && SpareDetails.LocationList.Any(x => x.IsDirty);
        }

        #endregion CanMethod

        #region CommandMethod

        /// <summary>
        /// Inform Main Screen to update HQ Quantity
        /// Check that all received quantity is allocated to locations
        /// </summary>
        private void Save()
        {
            // Double Check HQ Quantity Vs RemainingQuantity
            if (SpareDetails.PendingAllocation == 0)
            {
                // Locations that received nothing are removed, so the message carries only rows
                // that hold stock.
                SpareDetails.LocationList.RemoveRange(SpareDetails.LocationList.Where(x => x.ReceivedQuantity == 0));
                // Each remaining location is given the detail's EpiId before it is sent.
                SpareDetails.LocationList.ToList().ForEach(x => x.EpiId = SpareDetails.EpiId);
                // Only recipients registered for the Constant.EntityAllocateLocation token get
                // this message.
                Messenger.Default.Send(SpareDetails, Constant.EntityAllocateLocation);

                CloseAfterSave();
            }
            else
            {
                // The screen stays open so the user can finish allocating.
                VMService.DialogService.Alert("All received quantity should be allocated.");
            }
        }
        #endregion CommandMethod

        #region Methods
        /// <summary>
        /// Refreshing Screen
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            var container = parameter as Dictionary<string, object>;
            // The detail must be passed under the "SpareDetail" key; otherwise there is nothing to
            // edit.
            if (parameter != null && container.ContainsKey("SpareDetail"))
            {
                SpareDetails = container["SpareDetail"] as EntityGoodsReceiptDetailResponseWrapper;
                // This handler is removed again in Cleanup.
                SpareDetails.PropertyChanged += Localparts_PropertyChanged;
            }
            else
            {
                Close();
            }
        }

        public override void RaiseCommandChanges()
        {
            if (this.SaveCommand != null)
            {
                // The command asks CanSave again and updates its enabled state.
                this.SaveCommand.RaiseCanExecuteChanged();
            }
        }

        public override void Cleanup()
        {
            if (this.SpareDetails != null)
            {
                // The handler is detached before the reference is dropped, so the wrapper no
                // longer points back at this view model.
                this._spareDetails.PropertyChanged -= Localparts_PropertyChanged;
                this._spareDetails.Cleanup();
                this._spareDetails = null;
            }
            this._saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
