/*
 * Lets the user choose a payment date for a set of invoices passed in by a parent screen, then
 * submits a match-payments request for them. Refresh reads the accounting company id, the invoices
 * and the parent's messenger key from a dictionary, and the PaymentDate rule caps the date at
 * today plus a configured number of days. Save validates, fetches the company's purchase ledger
 * cut-off and checks the date falls between the day after that cut-off and an allowed posting date
 * before starting SaveAsync. SaveAsync sends one request entry per invoice, sends the boolean
 * result to the parent under its key and closes the dialog.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
  public class MatchPaymentsDialogViewModel : BaseNavigationViewModel
  {
    #region Fields

    private DateTime? _paymentDate;
    /// <summary>
    /// Fixed once in the constructor: with today the 10th and a setting of 5 days, dates after the
    /// 15th fail validation for the life of the dialog.
    /// </summary>
    private DateTime _maximumPaymentSelectionDate;
    private readonly int _allowedFutureManualPaymentDateInDays;
    private string _accountingCompanyId;
    private List<AccountsPayableInvoice> _selectedInvoices;
    private string _parentId;
    /// <summary>
    /// Set only by GetAccountCompanyAdditionalInfo; stays at its previous value, initially null,
    /// when the lookup returns nothing or is cancelled.
    /// </summary>
    private DateTime? _purchaseLedgerCutOffDate;
    
    #endregion

    #region Properties
    public DateTime? PaymentDate
    {
      get
      {
        return this._paymentDate;
      }
      set
      {
        this.Set<DateTime?>(() => this.PaymentDate, ref this._paymentDate, value);
      }
    }

    #endregion

    #region CommandButton

    private RelayCommand _saveCommand;
    public RelayCommand SaveCommand
    {
      get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save)); }
    }

    #endregion

    #region Constructor
    public MatchPaymentsDialogViewModel() : base("Match Payments", "Match Payments", null){
      // Defaults to today with the time stripped, so a freshly opened dialog passes validation.
      this.PaymentDate = DateTime.Now.Date;
      this._allowedFutureManualPaymentDateInDays = this.VMService.ModuleService.GlobalSettings.AllowedFutureManualPaymentDateInDays;
      _maximumPaymentSelectionDate = DateTime.Now.Date.AddDays(_allowedFutureManualPaymentDateInDays);
    }
    #endregion

    #region Initialise
    protected override void Initialise()
    {
      this.CreateValidationRules();
    }
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var refreshData = parameter as Dictionary<string, object>;

                // Each key is optional; a missing key leaves the matching field null.
                _accountingCompanyId = refreshData.ContainsKey("AccountingCompanyId") ? (string)refreshData["AccountingCompanyId"] : null;
                _selectedInvoices = refreshData.ContainsKey("Invoice Details")
                    ? (List<AccountsPayableInvoice>)refreshData["Invoice Details"]
                    : null;
                _parentId = refreshData.ContainsKey("ParentNavigationIdKey") ? (string)refreshData["ParentNavigationIdKey"] : null;
            }
            // Lets the Save button re-evaluate after new data arrives, before the base refresh
            // runs.
            RaiseCommandChanges();
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            // The command is built lazily on first access, so there may be nothing to notify yet.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Validation

        private void CreateValidationRules()
    {
      // The rule returns an error message, or null when the date is acceptable.
      this.AddPropertyValidation<DateTime?>(() => this.PaymentDate,
                                            () =>
                                            {
                                              if (!this.PaymentDate.HasValue)
                                              {
                                                return Model.Messages.PaymentDateMissingValidationMessage;
                                              }
                                              // Example: with the maximum on the 15th, a date of
                                              // the 16th returns the future-date message.
                                              if (this.PaymentDate.Value > this._maximumPaymentSelectionDate.Date)
                                              {
                                                return Model.Messages.DateGreaterThanCurrentDateMessage;
                                              }
                                              return null;
                                            });
    }

        #endregion

        #region SaveCommandMethod
    /// <summary>
    /// Save
    /// </summary>
    public async void Save()
    {
                // Validation runs the PaymentDate rule, so PaymentDate.Value below has a value.
                if (this.Validate())
                {
                    await this.GetAccountCompanyAdditionalInfo();

                    // Broadcasts the cut-off under the "RefreshPurchaseLedgerCutOff" token even
                    // when the lookup returned nothing, in which case the previous or null value
                    // is sent.
                    Messenger.Default.Send<DateTime?>(this._purchaseLedgerCutOffDate, "RefreshPurchaseLedgerCutOff");
                    DateTime? entityCutOffDate = _purchaseLedgerCutOffDate;
                    DateTime? thresholdCutOff = default(DateTime?);
                    // The threshold cut-off is always null here; the upper bound comes from the
                    // global vessel and entity threshold days for owner AP closing.
                    var poAllowedDate = Model.SharedFunctions.CalculateAllowedPostingDate(entityCutOffDate, thresholdCutOff, this.VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays,
                    this.VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays,
                       VesselEntityType.OwnerApClosing);

                    // Example: a cut-off of 31 March gives 1 April as the earliest date, so a
                    // payment dated 31 March is rejected; with no cut-off the earliest date is
                    // today.
                    var leastPOSelectableDate = (!this._purchaseLedgerCutOffDate.HasValue ? DateTime.Now.Date : this._purchaseLedgerCutOffDate.Value.Date.AddDays(1));
                    var invalidPurchaseLedgerCutOffCount = 0;
                    // A single check, so the count passed to the warning is 0 or 1.
                    if ((leastPOSelectableDate.Date > this.PaymentDate.Value.Date) || (this.PaymentDate.Value.Date > poAllowedDate.Date))
                        invalidPurchaseLedgerCutOffCount++;

                    if (invalidPurchaseLedgerCutOffCount > 0)
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning,
                             string.Format(Model.Messages.PaymentActionAllowanceLimitMessage, leastPOSelectableDate.ToString(Constants.ApplicationDateFormat), poAllowedDate.ToString(Constants.ApplicationDateFormat), invalidPurchaseLedgerCutOffCount, "Invoice(s)", "Purchase Ledger CutOff"));
                    }
                    else
                    {

                        // SaveAsync is started but not awaited, so Save returns while the request
                        // is still running.
                        var report = this.SaveAsync();

                    }

                }
        }

        public async Task SaveAsync()
        {
            bool result = false;
            // Every entry shares the same company id and payment date and differs only in voucher
            // number and invoice header id.
            List<InvoiceHeaderDetailRequest> request = new List<InvoiceHeaderDetailRequest> ();

            foreach (var item in _selectedInvoices)
            {
                var req = new InvoiceHeaderDetailRequest();

                req.AccountingCompanyId = this._accountingCompanyId;
                // Truncate the time component from the PaymentDate to ensure only the date is sent to API/DB.
                req.PaymentDate = new DateTime(this._paymentDate.Value.Year, this._paymentDate.Value.Month, this._paymentDate.Value.Day, 0, 0, 0, DateTimeKind.Unspecified);
                req.VoucherNumber = item.VoucherNumber;
                req.InhId = item.InvoiceHeaderId;

                request.Add(req);
            }

            // Drops the previous token before a new one is created for this call.
            this.ReleaseCurrentCancelationToken();
            this.AddIsBusy();
            try
            {
                // A cancelled call is swallowed and leaves the result false.
                result = await this.VMService.DataService.AccountsServiceCoreAPI.SaveMatchPayments(request, this.CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (result)
            {
                this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, Model.Messages.MatchInvoiceSuccessMessage);
            }
            // The parent hears the outcome, true or false, on its own navigation key, and the
            // dialog closes either way.
            Messenger.Default.Send<bool>(result, this._parentId);

            this.CloseAfterSave();

        }

    public override bool CanClose()
    {
      // Blocks closing while a lookup or save still holds the busy state.
      return !this.IsBusy;
    }
    /// <summary>
    /// Get Account Company Additional Info
    /// </summary>
    public async Task GetAccountCompanyAdditionalInfo()
    {
      this.ReleaseCurrentCancelationToken();
      var token = this.GetCurrentCancellationToken();
      Contracts.Custom.Accounts.AccountingCompanyDetail newEntity = null;
      this.AddIsBusy();
      try
      {
        newEntity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(_accountingCompanyId, token);
      }
      catch (OperationCanceledException)
      {
      }
      finally
      {
        this.RemoveIsBusy();
      }
      // A null response keeps whatever cut-off was already stored.
      if (newEntity != null)
      {
        _purchaseLedgerCutOffDate = newEntity.PurchaseLedgerCutOffDate;
      }
    }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // With the command cleared, RaiseCommandChanges skips it after cleanup.
            _saveCommand = null;
            base.Cleanup();
        }
    #endregion
  }
}
