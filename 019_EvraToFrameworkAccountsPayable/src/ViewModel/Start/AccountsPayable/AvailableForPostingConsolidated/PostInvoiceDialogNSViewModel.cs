/*
 * Runs a dialog that picks a posting date for invoices selected elsewhere and then hands that date
 * back through callbacks. Refresh receives a dictionary holding the company view model, the
 * invoice list and two callbacks, then sets the date to now. Each date or list change rebuilds
 * accrual warnings for the invoice source types present. Save reloads company information and
 * checks the date against per-ledger windows built by CalculateAllowedPostingDate. It asks for
 * confirmation of a future date, reports invoices outside their window, closes, and calls the post
 * callback with the date at midnight.
 */
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AvailableForPostingConsolidated
{
    public class PostInvoiceDialogNSViewModel : BaseNavigationViewModel
    {
        #region Private

        /// <summary>
        /// Company context supplied by Refresh. SetWarnings and the posting-window calculation read
        /// its accrual, cutoff and start dates.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _accountsPayableViewModel;
        private List<AvailableForPostingWrapper> _selectedInvoiceList;
        private DateTime? _postDate;
        private DateTime? _cutOffDate;
        /// <summary>
        /// Start date used as the fallback lower bound for non-Entity companies, and for the agent
        /// window of every company type, when no ledger cutoff is set.
        /// </summary>
        private DateTime? _managementYearStart;
        private SpecialisedObservableCollection<string> _warningMessages;

        #endregion

        #region Public

        /// <summary>
        /// Callback set by Refresh that receives the chosen date at midnight. If it is null, Save
        /// does nothing after validation.
        /// </summary>
        public Action<DateTime?> SaveExecuted;
        /// <summary>
        /// Callback set by Refresh that receives the invoices whose date fell outside their window,
        /// before the dialog closes.
        /// </summary>
        public Action<List<AvailableForPostingWrapper>> SelectNonProcessedInvoices;

        #endregion

        #region Properties

        public List<AvailableForPostingWrapper> SelectedInvoiceList
        {
            get { return _selectedInvoiceList; }
            // Setting the list rebuilds the warnings straight away, so the company view model must
            // already be assigned.
            set
            {
                _selectedInvoiceList = value;
                SetWarnings();
            }
        }
        public bool CanBeSaved { get; private set; }
        public DateTime? PostDate
        {
            get => _postDate;
            set
            {
                // Marks the dialog dirty on every assignment, even when the value is unchanged,
                // because CanSave returns IsDirty.
                AddIsDirty();
                // Command state and validation refresh only on a real change. The warning update
                // below runs on every assignment.
                if (Set(ref _postDate, value))
                {
                    RaiseCommandChanges();
                    this.Validate();
                }

                if (value != null)

                {

                    SetWarnings();

                }

                else

                {

                    WarningMessages = null;

                }
            }

        }

        public SpecialisedObservableCollection<string> WarningMessages
        {

            get

            {

           

                return _warningMessages;

            }

            // Set raises property change, so a view bound to the list sees each new collection or
            // a null.
            set => Set(() => WarningMessages, ref _warningMessages, value);

        }

        /// <summary>
        /// Auto-property that raises no change event by itself, which is why Refresh raises one
        /// after assigning it.
        /// </summary>
        public string InvoiceNumber { get; set; }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily on first access. CanSave returns IsDirty, so the button enables after the
        /// first date assignment.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion

        #region Constructors
        public PostInvoiceDialogNSViewModel()
            : base("Post Invoice", "Post Invoice", new ResourceIcon("AccountsPayableGeometry"))
        {
            // The designer gets sample warnings and no validation rules. At runtime only the
            // PostDate rule is registered.
            if (IsInDesignMode)
            {
                PostDate = DateTime.Now.Date;
                WarningMessages = new SpecialisedObservableCollection<string>();
                this.WarningMessages.Add("The date is earlier than the last PO Accruals posted date for this company");
                this.WarningMessages.Add("The date is earlier than the last Crew Travel Accruals posted date for this company");
                this.WarningMessages.Add("The date is earlier than the last Crew Wages Accruals posted date for this company");
                this.WarningMessages.Add("The date is earlier than the last Disbursements Accruals posted date for this company");
                this.WarningMessages.Add("There is the possibility of duplicate Ledger postings");

            }
            else
            {
                AddValidationRules();
            }
        }

        #endregion

        #region Methods
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Anything other than a string-to-object dictionary skips setup, but base.Refresh
                // still runs.
                var daObj = parameter as Dictionary<string, object>;
                if (daObj != null)
                {
                    _accountsPayableViewModel = (AccountingCompanyPreviewWrapperViewModel)daObj["Parameter"];
                    if( _accountsPayableViewModel !=null)
                    if (_accountsPayableViewModel.IsFromVessel)
                    {
                        this.Title = "Post";
                    }
                    _cutOffDate = _accountsPayableViewModel.PurchaseLedgerCutOffDate;
                    // Chooses the vessel management start if it is set and not in the future, or
                    // if the purchase start is missing or in the future. Otherwise it chooses the
                    // purchase start. Example: vessel start next month and purchase start last
                    // year gives the purchase start; with no purchase start it gives the vessel
                    // start, even in the future.
                    _managementYearStart = (_accountsPayableViewModel.VesselManagementStartDate != null && _accountsPayableViewModel.VesselManagementStartDate.Value.Date <= DateTime.Today) || _accountsPayableViewModel.VesPurchManagementStartDate == null || _accountsPayableViewModel.VesPurchManagementStartDate.Value.Date > DateTime.Today ? _accountsPayableViewModel.VesselManagementStartDate : _accountsPayableViewModel.VesPurchManagementStartDate;
                    // Assigned after _accountsPayableViewModel because the setter's SetWarnings
                    // reads it. If PostDate is still null here, every lifted date comparison is
                    // false, so no accrual warning appears until PostDate is set below.
                    SelectedInvoiceList = (List<AvailableForPostingWrapper>)daObj["SelectedInvoiceList"];
                    SaveExecuted = (Action<DateTime?>)daObj["PostAction"];
                    SelectNonProcessedInvoices = (Action<List<AvailableForPostingWrapper>>)daObj["SelectNonProcessedInvoicesAction"];
                    InvoiceNumber = (string)daObj["DisplayInvoiceNumber"];
                    // Raised by hand because InvoiceNumber is an auto-property with no
                    // notification.
                    RaisePropertyChanged(() => InvoiceNumber);
                    // Setting the date last marks the dialog dirty, runs validation and rebuilds
                    // warnings against the now complete list.
                    PostDate = DateTime.Now;
                }

                base.Refresh(parameter);
            }
        }


        //Validation Rules
        private void AddValidationRules()
        {
            // The registered rule fails only when no date is chosen. Range checks happen in Save
            // instead.
            AddPropertyValidation(() => PostDate, () =>
            {
                if (PostDate == null)
                {
                    return Messages.PostDateMissingValidationMessage;
                }

                return null;
            });
        }

        public override void RaiseCommandChanges()
        {
            // Guarded because the command exists only after SaveCommand is first read.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public void SetWarnings()
        {
            if (SelectedInvoiceList == null)
            {
                return;
            }
            // A fresh collection is built on each call instead of clearing the old one.
            WarningMessages = new SpecialisedObservableCollection<string>();

            //set warnings.
            if (SelectedInvoiceList.Any(x => x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.TE) ||
                                             x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.TEDIT)))
            {
                // Comparisons on nullable dates are false when either side is null, so a missing
                // accrual date never produces a warning.
                if (PostDate < _accountsPayableViewModel.AccLastCrwTAccrual)
                {
                    WarningMessages.Add(string.Format(Messages.LastAccrualWarningMessage, "Crew Travel"));
                }
            }

            if (SelectedInvoiceList.Any(x => x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.Crew)))
            {
                if (PostDate < _accountsPayableViewModel.AccLastCrwWAccrual)
                {
                    WarningMessages.Add(string.Format(Messages.LastAccrualWarningMessage, "Crew Wages"));
                }
            }

            if (SelectedInvoiceList.Any(x => x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.Cash)))
            {
                if (PostDate < _accountsPayableViewModel.AccLastCashAccrual)
                {
                    WarningMessages.Add(string.Format(Messages.LastAccrualWarningMessage, "Vessel Cash"));
                }
            }

            if (SelectedInvoiceList.Any(x => x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.DISB)))
            {
                if (PostDate < _accountsPayableViewModel.AccLastDisbAccrual)
                {
                    WarningMessages.Add(string.Format(Messages.LastAccrualWarningMessage, "Disbursements"));
                }
            }
            if (SelectedInvoiceList.Any(x => x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.SDR)))
            {
                if (PostDate < _accountsPayableViewModel.AccLastSDryAccrual)
                {
                    this.WarningMessages.Add(string.Format(Messages.LastAccrualWarningMessage, "Sundry"));
                }
            }


            // A duplicate-ledger warning is appended only when at least one accrual warning
            // exists. Otherwise the list becomes null, so the view shows no warnings at all.
            if (WarningMessages.Count > 0)
            {
                WarningMessages.Add(string.Format(Messages.DuplicateLedgerPostingWarning));
            }
            else
            {
                WarningMessages = null;
            }
        }

        #endregion

        #region Private Methods

        private bool CanSave()
        {
            return IsDirty;
        }

        /// <summary>
        /// async void. Busy state is removed once this method finishes, but the future-date
        /// confirmation can still be open and post later.
        /// </summary>
        private async void Save()
        {
            AddIsBusy();

            if (_accountsPayableViewModel != null)
            {
               // Awaited first so that the cutoff and start dates read below come from the
               // completed call.
               await  _accountsPayableViewModel.GetAccountCompanyAdditionalInfo();

                if (Validate() && PostDate != null)
                {
                    // Posting date validation
                    List<AvailableForPostingWrapper> invalidInvoiceList = new List<AvailableForPostingWrapper>();
                    DateTime poAllowedDate, agentAdvAllowedDate;
                    DateTime leastPOSelectableDate, leastAgentADVSelectableDate;

                    // Entity companies fall back to the financial year start when no purchase
                    // cutoff exists. Other companies fall back to the management start. With
                    // neither date, today is the fallback.
                    if (_accountsPayableViewModel.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Entity))
                    {
                        poAllowedDate = CalculateAllowedPostingDate(_accountsPayableViewModel.PurchaseLedgerCutOffDate, null, _accountsPayableViewModel.FinancialYearStartDate);
                        agentAdvAllowedDate = CalculateAllowedPostingDate(_accountsPayableViewModel.AccountingCompanyDetail.AgentsLedgerCutoffDate, null, _accountsPayableViewModel.FinancialYearStartDate);
                        // The earliest valid date is the day after the cutoff. Example: cutoff 31
                        // Mar gives 1 Apr.
                        leastPOSelectableDate = _accountsPayableViewModel.PurchaseLedgerCutOffDate != null ? _accountsPayableViewModel.PurchaseLedgerCutOffDate.Value.Date.AddDays(1) : (_accountsPayableViewModel.FinancialYearStartDate != null ? _accountsPayableViewModel.FinancialYearStartDate.Value : DateTime.Now.Date);
                    }
                    else
                    {
                        poAllowedDate = CalculateAllowedPostingDate(_accountsPayableViewModel.PurchaseLedgerCutOffDate, _managementYearStart);
                        agentAdvAllowedDate = CalculateAllowedPostingDate(_accountsPayableViewModel.AccountingCompanyDetail.AgentsLedgerCutoffDate, _managementYearStart);
                        leastPOSelectableDate = _accountsPayableViewModel.PurchaseLedgerCutOffDate != null ? _accountsPayableViewModel.PurchaseLedgerCutOffDate.Value.Date.AddDays(1) : (_managementYearStart != null ? _managementYearStart.Value.Date : DateTime.Now.Date);
                    }

                    // For every company type, the agent lower bound falls back to the management
                    // start and not to the financial year start.
                    leastAgentADVSelectableDate = _accountsPayableViewModel.AccountingCompanyDetail
                        .AgentsLedgerCutoffDate != null
                        ? _accountsPayableViewModel.AccountingCompanyDetail.AgentsLedgerCutoffDate.Value.Date.AddDays(1)
                        : (_managementYearStart != null ? _managementYearStart.Value.Date : DateTime.Now.Date);
                    var poInvalidCount = 0;
                    var agentADVInvalidCount = 0;

                    // Each invoice is checked against one inclusive window. PADV and PADVRA
                    // invoices use the agent window and all others use the purchase window.
                    // Example: purchase window 1 Apr to 30 Apr, so a 5 May date adds that invoice
                    // to the invalid list and counts it.
                    SelectedInvoiceList.ForEach(x =>
                    {
                        if (x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.PADV) ||
                            x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.PADVRA))
                        {
                            if (PostDate.Value.Date < leastAgentADVSelectableDate ||
                                PostDate.Value.Date > agentAdvAllowedDate.Date)
                            {
                                invalidInvoiceList.Add(x);
                                agentADVInvalidCount++;
                            }
                        }
                        else
                        {

                            if (PostDate.Value.Date < leastPOSelectableDate ||
                                PostDate.Value.Date > poAllowedDate.Date)
                            {
                                poInvalidCount++;
                                invalidInvoiceList.Add(x);
                            }
                        }
                    });

                    // Out-of-window invoices are not removed from SelectedInvoiceList. They are
                    // only collected and counted for reporting.
                    CheckForFuturePostDate(poInvalidCount, agentADVInvalidCount, invalidInvoiceList, poAllowedDate, agentAdvAllowedDate, leastPOSelectableDate, leastAgentADVSelectableDate);
                }

            }

            RemoveIsBusy();
        }

        private void CheckForFuturePostDate(int poInvalidCount, int agentADVInvalidCount, List<AvailableForPostingWrapper> invalidInvoiceList, DateTime poAllowedDate, DateTime agentAdvAllowedDate, DateTime leastPOSelectableDate
            , DateTime leastAgentADVSelectableDate)
        {
            if (SaveExecuted != null)
            {
                // Only the calendar day is compared, so any time later today still counts as
                // today.
                if (PostDate.Value.Date > new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day))
                {
                    var parameters = new DialogParameters()
                    {
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Content = "Future Post Date selected. Do you want to continue ?",
                        Closed = (response) =>
                        {
                            // Only an explicit Yes continues. No or a dismissed dialog leaves the
                            // dialog open and posts nothing.
                            if (response != null && response == true)
                            {
                                PostInvoices(poInvalidCount, agentADVInvalidCount, invalidInvoiceList, poAllowedDate, agentAdvAllowedDate, leastPOSelectableDate, leastAgentADVSelectableDate);
                            }
                        }
                    };
                    VMService.DialogService.Confirm(parameters);
                }
                else
                {
                    PostInvoices(poInvalidCount, agentADVInvalidCount, invalidInvoiceList, poAllowedDate, agentAdvAllowedDate, leastPOSelectableDate, leastAgentADVSelectableDate);
                }
            }
        }

        private void PostInvoices(int poInvalidCount, int agentADVInvalidCount, List<AvailableForPostingWrapper> invalidInvoiceList, DateTime poAllowedDate, DateTime agentAdvAllowedDate, DateTime leastPOSelectableDate, DateTime leastAgentADVSelectableDate)
        {
           

            // Each ledger gets its own alert showing its window bounds, formatted with the
            // application date format, and its count of out-of-window invoices.
            if (poInvalidCount != 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, string.Format(Messages.PostActionAllowanceLimitMessage, leastPOSelectableDate.ToString(Constants.ApplicationDateFormat), poAllowedDate.ToString(Constants.ApplicationDateFormat), poInvalidCount, "Invoice(s)", "Purchase Ledger CutOff"));
            }

             if (agentADVInvalidCount != 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, string.Format(Messages.PostActionAllowanceLimitMessage, leastAgentADVSelectableDate.ToString(Constants.ApplicationDateFormat), agentAdvAllowedDate.ToString(Constants.ApplicationDateFormat), agentADVInvalidCount, "Invoice(s)", "Agents Ledger CutOff"));
            }
            // The invalid invoices are reported before the dialog closes and before the post
            // callback runs.
            if (invalidInvoiceList != null && invalidInvoiceList.Any()) { 
                SelectNonProcessedInvoices.Invoke(invalidInvoiceList);
                
            }
            CloseAfterSave();
         if (PostDate != null) { 
                // Writes the field directly to drop the time part, which skips the setter's dirty
                // flag, validation and warning rebuild.
                _postDate = new DateTime(PostDate.Value.Year, PostDate.Value.Month, PostDate.Value.Day);
            }
            // The callback always gets a midnight value. Example: 10 Apr 14:30 becomes 10 Apr
            // 00:00.
            SaveExecuted(new DateTime(PostDate.Value.Year, PostDate.Value.Month, PostDate.Value.Day));
        }

        private DateTime CalculateAllowedPostingDate(DateTime? cutoffDate, DateTime? managementStartDate, DateTime? finYearStartDate = null)
        {
            // Threshold days come from global settings chosen by company type, or zero when no
            // company context exists.
            var thresholdDays = _accountsPayableViewModel != null ? _accountsPayableViewModel.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Entity) ? VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays : VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays : 0;
            DateTime dateTimeThresholdDays;
            if (_accountsPayableViewModel.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Entity))
            {
                // Entity: the cutoff plus the threshold, else the financial year start plus the
                // threshold, else today. Example: cutoff 31 Mar with 30 days gives 30 Apr.
                dateTimeThresholdDays = cutoffDate != null ? cutoffDate.Value.AddDays(thresholdDays) : (finYearStartDate != null ? finYearStartDate.Value.AddDays(thresholdDays) : DateTime.Now.Date);

            }
            else
            {
                // Non-Entity: without a cutoff, one day is taken off so the start day itself
                // counts. Example: start 1 Jan with 30 days gives 30 Jan.
                dateTimeThresholdDays = cutoffDate != null ? cutoffDate.Value.AddDays(thresholdDays) : (managementStartDate != null ? managementStartDate.Value.AddDays(thresholdDays - 1) : DateTime.Now.Date);

            }
            // The upper bound is capped at 18 months from today, whichever date is earlier.
            var calculateAllowedDate = DateTime.Now.Date.AddMonths(18);

            var allowedDate = calculateAllowedDate.Date < dateTimeThresholdDays.Date ? calculateAllowedDate : dateTimeThresholdDays;

            return allowedDate;
        }
        #endregion
        public override void Cleanup()
        {
            // Releases the warning collection and drops the command, so a later SaveCommand read
            // builds a new one.
            _warningMessages?.Cleanup();
            _saveCommand =null;
            base.Cleanup();
        }
    }
}
