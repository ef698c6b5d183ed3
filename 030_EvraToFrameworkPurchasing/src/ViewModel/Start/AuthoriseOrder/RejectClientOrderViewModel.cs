/*
 * Handles a dialog that rejects a client order and requires a reason. Refresh takes the order id,
 * company and order number from a dictionary parameter. Editing the reason marks the view dirty,
 * which enables Save. Save validates the reason and sends a client-authorisation request with
 * IsApprove false. On success it alerts, clears the dirty state on this and the parent context,
 * broadcasts two entity-changed messages and closes; otherwise it shows an error alert.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.AuthoriseOrder
{
    /// <summary>
    /// Implements the reject client order view model class
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public class RejectClientOrderViewModel : BaseNavigationViewModel
    {
        #region Properties
        /// <summary>
        /// Set only by Refresh; the id goes into the request, while company and order number
        /// identify the order in the change messages.
        /// </summary>
        private string _orderId;
        private string _accountingCompanyId;
        private string _orderNumber;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RejectClientOrderViewModel"/> class.
        /// </summary>
        public RejectClientOrderViewModel() : base("Reject Order", "Reject Order", null)
        {
            if (IsInDesignMode)
            {
                RejectReasone = "Rejected";
            }

            // A blank or whitespace reason yields the error text, so Validate fails and Save sends
            // nothing.
            AddPropertyValidation(() => RejectReasone, () => string.IsNullOrWhiteSpace(RejectReasone) ? "Reject reason cannot be blank." : string.Empty);
        }

        #endregion

        #region Bindings

        private string _rejectReasone;
        /// <summary>
        /// Gets or sets the reject reasone.
        /// </summary>
        /// <value>
        /// The reject reasone.
        /// </value>
        public string RejectReasone
        {
            get { return _rejectReasone; }
            set
            {
                if (Set(() => RejectReasone, ref _rejectReasone, value))
                {
                    // Marking dirty is what enables Save, because CanSave reads
                    // NavigationContext.IsDirty.
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        #endregion

        #region Commands
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Command Handling

        /// <summary>
        ///  Determines whether this instance can save.
        /// </summary>
        /// <returns> <c>true</c> if this instance can save; otherwise, <c>false</c>. </returns>
        private bool CanSave()
        {
            // False without a navigation context, so the dialog cannot save before the reason has
            // been edited.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                // Started without awaiting; ClientAuthorisation reports its own outcome through
                // alerts.
                _ = ClientAuthorisation();
            }
        }

        private async Task ClientAuthorisation()
        {
            var isSuccess = false;
            // preempt any running task
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                // IsApprove false makes this request a rejection, with the reason as its comment.
                var request = new ClientAuthorisationRequest
                {
                    OrderId = _orderId,
                    Comment = RejectReasone,
                    IsApprove = false
                };

                isSuccess = await VMService.DataService.PurchasingDataserviceAPI.ClientAuthorisation(request, token);
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            catch (Exception)
            {
                // leaves isSuccess false so the failure alert is shown
                isSuccess = false;
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves isSuccess false, so the failure alert is shown then too.
            if (isSuccess)
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Information, "Order rejected successfully.");
                RemoveIsDirty();
                // Dirty state is cleared on this view and on the parent context before closing.
                NavigationContext.ClearIsDirty();
                NavigationContext.ParentNavigationContext.ClearIsDirty();
                // Notify others of Save so they can update
                Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(new OrderPreview { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, ChangeTypes.Changed, NavigationContext != null ? NavigationContext.ID : string.Empty));
                // A second message carries the data-layer entity type, for listeners subscribed to
                // that type rather than OrderPreview.
                Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity() { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber }, ChangeTypes.Changed, NavigationContext != null ? NavigationContext.ID : string.Empty));
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "Order reject failed.");
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            // The Dictionary indexer throws KeyNotFoundException if any of the three keys is
            // missing; a non-string value becomes null through the as cast.
            if (parameter is Dictionary<string, object> obj)
            {
                _orderId = obj["OrderId"] as string;
                _accountingCompanyId = obj["AccountingCompanyId"] as string;
                _orderNumber = obj["OrderNumber"] as string;
            }
        }
        public override void RaiseCommandChanges()
        {
            // Save is re-queried before the base class raises its own command changes.
            if (SaveCommand != null) SaveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Dropping the field means a later read of SaveCommand creates a new command.
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
