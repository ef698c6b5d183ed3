/*
 * Drives a dialog that edits or adds the payment schedule of a fund request. Refresh reads
 * navigation parameters, builds a SchPayDetailEditableCollectionViewModel and loads it.
 * ViewCommand can replace the rows with Occurrence generated rows of SplitBy percent each.
 * SaveCommand validates every row and the 100 percent total, sends the rows to the finance API and
 * closes the dialog. The Closed handler clears the parent's dirty flag and runs the caller's
 * callback only after a successful save, and Cleanup unhooks that handler and releases the
 * commands and the collection.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails.Details
{
    public class FundReqEditPaymentScheduleViewModel : BaseNavigationViewModel
    {
        #region Variables
        /// <summary>
        /// Set only when the API returns true; the Closed handler reads it to decide whether to run
        /// _onSave.
        /// </summary>
        private bool _isSuccess;
        /// <summary>
        /// Filled from the "OnRefreshComplete" navigation parameter and invoked from the Closed
        /// handler, not directly after saving.
        /// </summary>
        private Action _onSave;

        private SchPayDetailEditableCollectionViewModel _paymentSchedules;
        private string _frdId;
        private string _statusId;
        private bool _isAdd;
        /// <summary>
        /// Passed to the collection and also used as the Amount of every row that
        /// CreateSchedulePayments generates.
        /// </summary>
        private decimal? _totalFundingAmount;
        private int? _occurrence;
        private decimal? _splitBy;
        #endregion Variables

        #region Properties
        public SchPayDetailEditableCollectionViewModel PaymentSchedules
        {
            set
            {
                Set(() => PaymentSchedules, ref _paymentSchedules, value);
            }
            get
            {
                return _paymentSchedules;
            }
        }

        public bool IsAdd
        {
            set
            {
                Set(() => IsAdd, ref _isAdd, value);
            }
            get
            {
                return _isAdd;
            }
        }

        /// <summary>
        /// The setter re-raises command state only when the value actually changes, so
        /// ViewCommand's CanView is re-evaluated as the user types.
        /// </summary>
        public int? Occurrence
        {
            set
            {
                if (Set(() => Occurrence, ref _occurrence, value))
                {
                    RaiseCommandChanges();
                }
            }
            get
            {
                return _occurrence;
            }
        }

        public decimal? SplitBy
        {
            set
            {
                if (Set(() => SplitBy, ref _splitBy, value))
                {
                    RaiseCommandChanges();
                }
            }
            get
            {
                return _splitBy;
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        private RelayCommand _viewCommand;
        public RelayCommand ViewCommand
        {
            get { return _viewCommand ?? (_viewCommand = new RelayCommand(View, CanView)); }
        }

        #endregion Properties

        #region Constructors
        public FundReqEditPaymentScheduleViewModel()
            : base("Edit Schedule Payments", "Edit Schedule Payments", (BaseIconViewModel)null)
        {
            this.Closed += FundReqEditPaymentScheduleViewModel_Closed;
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Also handed to the collection in Refresh as a callback, so edits inside the rows
        /// re-evaluate SaveCommand and ViewCommand too.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();

            if (_viewCommand != null)
                _viewCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Every key is optional: a missing key keeps the field's previous value, and a value of
        /// the wrong type makes its cast throw. The title changes to the add wording only when
        /// IsAdd is true and is not changed back here.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            var param = parameter as Dictionary<string, object>;

            if (param != null && param.ContainsKey("FrdId"))
            {
                _frdId = (string)param["FrdId"];
            }

            if (param != null && param.ContainsKey("StatusId"))
            {
                _statusId = (string)param["StatusId"];
            }

            if (param != null && param.ContainsKey("OnRefreshComplete"))
            {
                _onSave = (Action)param["OnRefreshComplete"];
            }

            if (param != null && param.ContainsKey("IsAdd"))
                IsAdd = (bool)param["IsAdd"];

            if (param != null && param.ContainsKey("Amount"))
                _totalFundingAmount = (decimal)param["Amount"];

            if (IsAdd)
            {
                this.Title = "Add Schedule Payments";
                this.Description = "Add Schedule Payments";
            }

            // The collection needs FrdId, StatusId and TotalFundingAmount assigned before its own
            // Refresh runs, so these steps keep this order.
            PaymentSchedules = new SchPayDetailEditableCollectionViewModel(NavigationContext, RaiseCommandChanges);
            PaymentSchedules.FrdId = _frdId;
            PaymentSchedules.StatusId = _statusId;
            PaymentSchedules.TotalFundingAmount = _totalFundingAmount;
            PaymentSchedules.Refresh();
        }

        /// <summary>
        /// Because of the &amp;&amp; short-circuit, rows after the first invalid one are not
        /// validated. The total check then requires the Percent values to sum to exactly 100 and at
        /// least one row not to be deleted: rows of 25, 25, 25 and 25 pass, while three rows of
        /// 33.33 sum to 99.99 and fail.
        /// </summary>
        public override bool Validate()
        {
            const int totalAmount = 100;
            var isValid = true;

            foreach (var paymentSchedule in PaymentSchedules)
                isValid = isValid && paymentSchedule.Validate();

            if (isValid)
            {
                if(PaymentSchedules.Sum(x => x.Percent) != totalAmount || PaymentSchedules.All(x => x.IsDeleted))
                {
                    VMService.DialogService.AlertOnUI(MessageType.ERROR, "Total split percentage is not equal to 100.");
                    isValid = false;
                }
            }

            return isValid && base.Validate();
        }

        /// <summary>
        /// Clears the parent context's dirty flag whenever the dialog closes, so leaving without
        /// saving does not leave the parent marked as changed.
        /// </summary>
        private void FundReqEditPaymentScheduleViewModel_Closed(object sender, EventArgs e)
        {
            if (NavigationContext != null && NavigationContext.ParentNavigationContext != null && NavigationContext.ParentNavigationContext.IsDirty)
            {
                NavigationContext.ParentNavigationContext.ClearIsDirty();
            }

            if (_isSuccess && _onSave != null)
            {
                _onSave();
            }
        }


        /// <summary>
        /// The returned task is not awaited; errors from the API call are caught inside
        /// SavePaymentSchedulesASync.
        /// </summary>
        private void Save()
        {
            var task = SavePaymentSchedulesASync();
        }

        /// <summary>
        /// Save is enabled only after something in this navigation context has been marked dirty.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async Task SavePaymentSchedulesASync()
        {
            if (Validate())
            {
                var token = GetCurrentCancellationToken();

                var request = new SaveFnPaymentScheduleDetailsRequest
                {
                    FrdId = _frdId,
                    PaymentSchedules = PaymentSchedules.GetItemsToSave()
                };

                var result = false;
                // Paired with RemoveIsBusy in the finally block, so the busy indicator is cleared
                // on success, cancellation and failure alike.
                AddIsBusy();

                try
                {
                    // A cancellation is swallowed and leaves result false, so no message is shown
                    // and the flow continues to close the dialog.
                    result = await VMService.DataService.SSFinanceAPI.SaveFundReqPaymentSchedules(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception)
                {
                    VMService.DialogService.AlertOnUI(MessageType.ERROR, "Failed to save schedule payment details.");
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result)
                {
                    _isSuccess = true;

                    VMService.DialogService.AlertOnUI(MessageType.SUCCESS, "Schedule payment details updated successfully.");
                    // Broadcasts this view model's ID on the "FundReqAuditLogToken" token to any
                    // recipient registered for it.
                    Messenger.Default.Send(ID, "FundReqAuditLogToken");
                }

                // The dialog closes whether or not the save succeeded, except when the call
                // failed with an error other than cancellation; only a true result sets
                // _isSuccess, which decides whether the caller's callback runs on close.
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Both values must be present and greater than zero before rows can be generated.
        /// </summary>
        private bool CanView()
        {
            return (SplitBy != null && SplitBy > 0) && (Occurrence != null && Occurrence > 0);
        }

        private void View()
        {
            // The tranche count is reset before the confirmation, so it is reset even when the
            // user declines to override.
            PaymentSchedules.TrancheCount = 0;
            if(PaymentSchedules.Count > 0)
            {
                VMService.DialogService.Confirm("Do you want to override existing data?", confirm =>
                {
                    if (confirm.HasValue && confirm.Value)
                    {
                        CreateSchedulePayments();
                    }
                });

            }
            else
            {
                CreateSchedulePayments();
            }
        }

        /// <summary>
        /// Clears the existing rows and adds Occurrence new ones, each with SplitBy as its percent
        /// and the full funding amount; for example Occurrence 4 and SplitBy 25 give four rows of
        /// 25 percent.
        /// </summary>
        private void CreateSchedulePayments()
        {
            if (this.PaymentSchedules != null)
            {
                this.PaymentSchedules.CleanupItems();
                this.PaymentSchedules.Clear();
                for (int i = 0; i < Occurrence; i++)
                {
                    this.PaymentSchedules.Add(this.PaymentSchedules.GetFRSchedulePaymentRequestVM(new SchPayDetail { SplitPer = SplitBy, Amount = _totalFundingAmount }));
                }
            }
        }

        /// <summary>
        /// Detaching the Closed handler and dropping the commands and callback releases references
        /// back to this view model; the collection is cleaned up before its field is cleared.
        /// </summary>
        public override void Cleanup()
        {
            this.Closed -= FundReqEditPaymentScheduleViewModel_Closed;

            this._onSave = null;
            this._saveCommand = null;
            this._viewCommand = null;

            if (_paymentSchedules != null)
            {
                _paymentSchedules.Cleanup();
                _paymentSchedules = null;
            }
        }

        #endregion Methods
    }
}
