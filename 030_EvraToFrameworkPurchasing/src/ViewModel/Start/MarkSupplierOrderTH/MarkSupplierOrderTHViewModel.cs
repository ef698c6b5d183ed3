/*
 * Backs the "Mark as TH" dialog, which marks a supplier order as awaiting technical details.
 * Refresh receives the order's identity as a dictionary. The user then enters Comments and
 * ResponseDate, both of which are mandatory. Each real change marks the view dirty and
 * re-evaluates the save command, which is enabled only while dirty. Saving validates the input and
 * then calls the purchasing service asynchronously. On success it shows a confirmation, broadcasts
 * a StageChanged message for the PurchorderEntity so other views can reload it, and closes the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.MarkSupplierOrderTH
{
    public class MarkSupplierOrderTHViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Supplier order id sent in the request; it is set only by Refresh.
        /// </summary>
        private string _supplierOrderId;
        /// <summary>
        /// With _orderNumber, this identifies the order in the change message sent after a
        /// successful save.
        /// </summary>
        private string _accountingCompanyId;
        private string _orderNumber;

        /// <summary>
        /// Initializes a new instance of the <see cref="MarkSupplierOrderTHViewModel" /> class.
        /// </summary>
        public MarkSupplierOrderTHViewModel()
            : base("Mark as TH", "Mark as TH", null)
        {

            if (IsInDesignMode)
            {
                Comments = "Design time comment";
                ResponseDate = DateTime.Now;
            }

            // Rules are registered once at construction; Validate in Save evaluates them.
            CreateValidationRules();
        }

        /// <summary>
        /// Creates the validation rules.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => Comments, () =>
           {
               // A blank or whitespace-only comment counts as missing.
               return string.IsNullOrWhiteSpace(Comments) ? "Comments is mandatory" : null;
           });

            // A null date is rejected here. MarkSupplierOrderAsTH relies on this when it reads
            // ResponseDate.Value.
            AddPropertyValidation(() => ResponseDate, () =>
            {
                return ResponseDate == null ? "Response date is mandatory" : null;
            });
        }

        #region Commands
        private string _comments;

        /// <summary>
        /// Gets or sets the comments.
        /// </summary>
        /// <value>
        /// The comments.
        /// </value>
        public string Comments
        {
            get { return _comments; }
            set
            {
                // Set returns true only when the value actually changed, so assigning the same
                // text neither marks the view dirty nor refreshes commands.
                if (Set(() => Comments, ref _comments, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        private DateTime? _responseDate;
        public DateTime? ResponseDate
        {
            get { return _responseDate; }
            set
            {
                if (Set(() => ResponseDate, ref _responseDate, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand
        {
            // The command is created on first access and cached until Cleanup nulls it.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can save; otherwise, <c>false</c>.
        /// </returns>
        protected bool CanSave()
        {
            // The command is enabled after any edit, even an invalid one; Save performs validation
            // before doing any work.
            return IsDirty;
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        protected void Save()
        {
            // A save is only started after Validate returns true.
            if (Validate())
            {
                // The task is not awaited, so Save returns at once while the busy state covers the
                // service call.
                var task = MarkSupplierOrderAsTH();
            }
        }

        private async Task MarkSupplierOrderAsTH()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // Stays false on cancellation or error, so the success branch below is skipped and the
            // dialog stays open.
            var response = false;
            try
            {
                // This method is only reached from Save after Validate passes, and the
                // ResponseDate rule rejects null, so .Value has a date here.
                var request = new MarkAsAwaitingTechnicalDetailsRequest
                {
                    SupplierOrderId = _supplierOrderId,
                    Comments = Comments,
                    ResponseDate = ResponseDate.Value
                };

                response = await VMService.DataService.PurchasingDataserviceAPI.MarkAsAwaitingTechnicalDetails(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //Do nothing            
            }
            catch (Exception ex)
            {
                // The exception message is shown to the user, and response remains false.
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Marking as awaiting technical details failed: " + ex.Message);
            }
            // Dirty is cleared whatever the outcome, so Save stays disabled until the user edits
            // again.
            ClearIsDirty();

            if (response)
            {
                // Success path: confirm to the user, notify listeners, then close.
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Marked as awaiting technical details successfully.");

                //Loading is done from Query Entities View
                Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity()
                {
                    CoyId = _accountingCompanyId,
                    OrdOrderNo = _orderNumber
                }, ChangeTypes.StageChanged, NavigationContext != null ? NavigationContext.ID : string.Empty));

                // The dialog closes only after a successful save.
                CloseAfterSave();
            }
            // The busy state is lowered last, after any alerts and the close.
            RemoveIsBusy();
        }

        #endregion

        protected override void Refresh(object parameter)
        {
            // Any parameter that is not a dictionary is ignored, and the stored identity stays as
            // it was.
            var values = parameter as Dictionary<string, object>;
            if (values != null)
            {
                // All three keys must be present with non-null values; otherwise the indexer or
                // ToString throws.
                _supplierOrderId = values["SelectedSupplier"].ToString();
                _accountingCompanyId = values["AccountingCompanyId"].ToString();
                _orderNumber = values["OrderNumber"].ToString();
            }
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The command is only notified if it already exists, so raising changes does not
            // create it early.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Dropping the command lets it be rebuilt on next access; base cleanup runs after.
            _saveCommand = null;

            base.Cleanup();
        }
    }
}
