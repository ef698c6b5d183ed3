/*
 * Exposes one relay command per summary tab (lines, memos, attachments, suppliers, freight,
 * deliveries, cargo, authorisation, FO authorisation), and each command invokes a callback that
 * the owner passes to the constructor. Commands are created lazily on first read and cached in
 * their backing fields. Setting Status re-evaluates the status-gated commands: suppliers,
 * deliveries, cargo and the two authorisation tabs are enabled only for certain purchase order
 * statuses. The cargo, deliveries and authorisation select methods recheck the same rule before
 * calling back. Cleanup drops every callback and cached command and resets Status, so a command
 * read afterwards is rebuilt but has no callback to run.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    public class StartItemTabSelection : BaseViewModel
    {
          #region Actions declarations
        /// <summary>
        /// Callbacks supplied by the owner. Any of them may be null, and Cleanup sets all of them
        /// back to null.
        /// </summary>
        private Action _selectLinesAction;
        private Action _selectMemosAction;
        private Action _selectAttachmentsAction;
        private Action _selectSuppliersAction;
        private Action _selectFreightAction;
        private Action _selectDeliveriesAction;
        private Action _selectCargoAction;
        private Action _selectAuthorisationAction;
        private Action _selectFOAuthorisationAction;
        #endregion

        #region Commands declarations
        /// <summary>
        /// Backing fields for the lazily created commands. Each is null until its property is first
        /// read, and Cleanup resets it to null.
        /// </summary>
        private RelayCommand _selectLinesCommand;
        private RelayCommand _selectSuppliersCommand;
        private RelayCommand _selectMemosCommand;
        private RelayCommand _selectAttachmentsCommand;
        private RelayCommand _selectFreightCommand;
        private RelayCommand _selectDeliveriesCommand;
        private RelayCommand _selectCargoCommand;
        private RelayCommand _selectAuthorisationCommand;
        private RelayCommand _selectFOAuthorisationCommand;
        #endregion

        #region Commands

        public RelayCommand SelectLinesCommand
        {
            get
            {
                // Lines has no CanExecute, so this command stays enabled whatever Status holds.
                return _selectLinesCommand ?? (_selectLinesCommand = new RelayCommand(SelectOrderLines));
            }
        }

        public RelayCommand SelectSuppliersCommand
        {
            get
            {
                // Enabled when Status is set and is neither Pending nor FreeOfCharge. The check
                // lives only in CanExecute, and a direct call to SelectSuppliers does not repeat
                // it.
                return _selectSuppliersCommand ?? (_selectSuppliersCommand = new RelayCommand(SelectSuppliers, CanSelectSuppliers));
            }
        }

        public RelayCommand SelectMemosCommand
        {
            get
            {
                return _selectMemosCommand ?? (_selectMemosCommand = new RelayCommand(SelectMemos));
            }
        }

        public RelayCommand SelectAttachmentsCommand
        {
            get
            {
                return _selectAttachmentsCommand ?? (_selectAttachmentsCommand = new RelayCommand(SelectAttachments));
            }
        }

        public RelayCommand SelectFreightCommand
        {
            get
            {
                // Freight has no CanExecute, so this command stays enabled whatever Status holds.
                return _selectFreightCommand ?? (_selectFreightCommand = new RelayCommand(SelectFreight));
            }
        }

        public RelayCommand SelectDeliveriesCommand
        {
            get
            {
                return _selectDeliveriesCommand ?? (_selectDeliveriesCommand = new RelayCommand(SelectDeliveries, CanSelectDeliveries));
            }
        }

        public RelayCommand SelectCargoCommand
        {
            get
            {
                // Cargo and FO authorisation share one rule: each is enabled only while Status is
                // Pending.
                return _selectCargoCommand ?? (_selectCargoCommand = new RelayCommand(SelectCargo, CanSelectCargo));
            }
        }

        public RelayCommand SelectAuthorisationCommand
        {
            get
            {
                // Authorisation is enabled only while Status is PendingReview, so it is never
                // enabled together with cargo or FO authorisation.
                return _selectAuthorisationCommand ?? (_selectAuthorisationCommand = new RelayCommand(SelectAuthorisation, CanSelectAuthorisation));
            }
        }

        public RelayCommand SelectFOAuthorisationCommand
        {
            get
            {
                return _selectFOAuthorisationCommand ?? (_selectFOAuthorisationCommand = new RelayCommand(SelectFOAuthorisation, CanSelectFOAuthorisation));
            }
        }

        #endregion

        #region Properties
        private PurchaseOrderStatus? _status;
        public PurchaseOrderStatus? Status
        {
            get { return _status; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // status again does not re-raise CanExecuteChanged.
                if (Set(() => Status, ref _status, value))
                {
                    OnStatusChanged();
                }
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Any callback may be null. Every select method skips a null callback.
        /// </summary>
        public StartItemTabSelection(
            Action selectLinesAction, Action selectMemosAction, Action selectSuppliersAction, Action selectFreightAction, Action selectDeliveriesAction,
            Action selectCargoAction, Action selectAttachmentsAction, Action selectAuthorisationAction, Action selectFOAuthorisationAction)
        {
            _selectLinesAction = selectLinesAction;
            _selectMemosAction = selectMemosAction;
            _selectAttachmentsAction = selectAttachmentsAction;
            _selectSuppliersAction = selectSuppliersAction;
            _selectFreightAction = selectFreightAction;
            _selectDeliveriesAction = selectDeliveriesAction;
            _selectCargoAction = selectCargoAction;
            _selectAuthorisationAction = selectAuthorisationAction;
            _selectFOAuthorisationAction = selectFOAuthorisationAction;
        }
        #endregion

        #region Methods

        public void SelectOrderLines()
        {
            if (_selectLinesAction != null)
            {
                _selectLinesAction();
            }
        }

        public void SelectMemos()
        {
            if (_selectMemosAction != null)
            {
                _selectMemosAction();
            }
        }      
        
        public void SelectAttachments()
        {
            if (_selectAttachmentsAction != null)
            {
                _selectAttachmentsAction();
            }
        }

        public void SelectSuppliers()
        {
            if (_selectSuppliersAction != null)
            {
                _selectSuppliersAction();
            }
        }

        private void SelectFreight()
        {
            if (_selectFreightAction != null)
            {
                _selectFreightAction();
            }
        }

        private bool CanSelectCargo()
        {
            // A nullable enum compared with == is already false for null, so a null Status or any
            // value other than Pending gives false.
            return Status != null && Status == PurchaseOrderStatus.Pending;
        }

        private void SelectCargo()
        {
            // The guard repeats CanSelectCargo, so a direct call cannot open the cargo tab outside
            // Pending.
            if (CanSelectCargo() && _selectCargoAction != null)
            {
                _selectCargoAction();
            }
        }

        private bool CanSelectFOAuthorisation()
        {
            return Status != null && Status == PurchaseOrderStatus.Pending;
        }
        private void SelectFOAuthorisation()
        {
            if (CanSelectFOAuthorisation() && _selectFOAuthorisationAction != null)
            {
                _selectFOAuthorisationAction();
            }
        }

        private bool CanSelectAuthorisation()
        {
            return Status != null && Status == PurchaseOrderStatus.PendingReview;
        }
        private void SelectAuthorisation()
        {
            if (CanSelectAuthorisation() && _selectAuthorisationAction != null)
            {
                _selectAuthorisationAction();
            }
        }

        /// <summary>
        /// Tells bound controls to re-query CanExecute after a status change. The raises run only
        /// when a suppliers callback exists. Reading each property here also creates its command if
        /// it did not exist yet.
        /// </summary>
        private void OnStatusChanged()
        {
            if (_selectSuppliersAction != null)
            {
                SelectSuppliersCommand.RaiseCanExecuteChanged();
                SelectFreightCommand.RaiseCanExecuteChanged();
                SelectDeliveriesCommand.RaiseCanExecuteChanged();
                SelectCargoCommand.RaiseCanExecuteChanged();
                SelectAuthorisationCommand.RaiseCanExecuteChanged();
                SelectFOAuthorisationCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanSelectSuppliers()
        {
            // Example: Status = PendingReview gives true, while Pending, FreeOfCharge or null give
            // false.
            return Status != null && Status != PurchaseOrderStatus.Pending && Status != PurchaseOrderStatus.FreeOfCharge;
        }

        private bool CanSelectDeliveries()
        {
            // Same as suppliers except that FreeOfCharge is allowed: any set status other than
            // Pending enables deliveries.
            return Status != null && Status != PurchaseOrderStatus.Pending;
        }

        private void SelectDeliveries()
        {
            if (CanSelectDeliveries() && _selectDeliveriesAction != null)
            {
                _selectDeliveriesAction();
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Callbacks and commands are dropped so this object no longer references the owner's
        /// delegates. Status is reset after the suppliers callback is already null, so this status
        /// change raises no CanExecuteChanged.
        /// </summary>
        public override void Cleanup()
        {
            _selectLinesAction = null;
            _selectMemosAction = null;
            _selectSuppliersAction = null;
            _selectFreightAction = null;
            _selectDeliveriesAction = null;
            _selectCargoAction = null;
            _selectAuthorisationAction = null;
            _selectFOAuthorisationAction = null;
            _selectAttachmentsAction = null;

            _selectAuthorisationCommand = null;
            _selectFOAuthorisationCommand = null;
            _selectDeliveriesCommand = null;
            _selectCargoCommand = null;
            _selectFreightCommand = null;
            _selectMemosCommand = null;
            _selectSuppliersCommand = null;
            _selectLinesCommand = null;
            _selectAttachmentsCommand = null;

            Status = null;
            base.Cleanup();
        }
        #endregion
    }
}
