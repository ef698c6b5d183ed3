/*
 * Collects a post date for invoices chosen in a parent company view model, shows accrual warnings
 * for that date, and checks the date against each invoice's allowed posting window before handing
 * control back through two callbacks. Refresh receives a navigation dictionary holding the parent,
 * the invoice list, the callbacks and a display number, and it must run first because the warning
 * and posting code read the parent's dates. Setting the invoice list or the post date rebuilds the
 * warnings. Save takes one pass at a time: it computes a window for agent-advance invoices and one
 * for all other invoices, counts the invoices whose date falls outside them, asks for confirmation
 * of a future date, then reports, closes and calls SaveExecuted with the date stripped of its
 * time.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    /// <summary>
    /// ViewModel for posting the selected invoices
    /// </summary>
    public class PostInvoiceDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// The accountsPayable ViewModel in which this viewmodel is launched from
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _accountsPayableViewModel = null;
        /// <summary>
        /// Invoices passed in through navigation; every warning check and the posting checks
        /// iterate over this list.
        /// </summary>
        private List<AvailableForPostingWrapper> _selectedInvoiceList;
        private DateTime? _postDate;
        private DateTime? _cutOffDate;
        /// <summary>
        /// Management start date chosen in Refresh; it sets the lower bound for agent-advance
        /// invoices and both bounds for non-entity companies.
        /// </summary>
        private DateTime? _managementYearStart;
        private SpecialisedObservableCollection<string> _warningMessages;
        /// <summary>
        /// Called last in PostInvoices with the date-only post date; when null,
        /// CheckForFuturePostDate does nothing and the dialog stays open.
        /// </summary>
        public Action<DateTime?> SaveExecuted;
        /// <summary>
        /// Receives the invoices whose post date fell outside their window, just before the dialog
        /// closes.
        /// </summary>
        public Action<List<AvailableForPostingWrapper>> SelectNonProcessedInvoices;
        /// <summary>
        /// Re-entry guard for Save, so a second command invocation during the awaited posting
        /// returns at once.
        /// </summary>
        private bool _isExcecuting;
        private RelayCommand _saveCommand;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets / sets the SelectedInvoiceList
        /// </summary>
        public List<AvailableForPostingWrapper> SelectedInvoiceList
        {
            get
            {
                return _selectedInvoiceList;
            }
            set
            {
                _selectedInvoiceList = value;
                // Warnings depend on the list, so they are rebuilt on every assignment; Refresh
                // assigns the parent first because SetWarnings reads its accrual dates.
                SetWarnings();
            }

        }
        /// <summary>
        /// Gets if the item can be saved
        /// </summary>
        public bool CanBeSaved { get; private set; }

        /// <summary>
        /// Gets / sets the PostDate
        /// </summary>
        public DateTime? PostDate
        {
            get { return _postDate; }
            set
            {
                // Marked dirty before the change check, so even assigning the same date enables
                // Save, because CanSave returns IsDirty.
                AddIsDirty();

                // Command state and validation are refreshed only when the stored value actually
                // changes.
                if (Set(ref _postDate, value))
                {
                    RaiseCommandChanges();
                    Validate();
                }

                // Warnings are rebuilt even when the date is unchanged; clearing the date hides
                // all warnings.
                if(value.HasValue)
                {
                    SetWarnings();
                }
                else
                {
                    WarningMessages = null;
                }
            }
        }

        /// <summary>
        /// Gets the WarningMessages
        /// </summary>
        public SpecialisedObservableCollection<string> WarningMessages
        {
            get { return _warningMessages; }
            set
            {
                Set(() => WarningMessages, ref _warningMessages, value);
            }
        }

        /// <summary>
        /// Gets the InvoiceNumber
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Gets Save Command
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; CanSave gates it on IsDirty, and RaiseCommandChanges
                // re-queries that once the command exists.
                return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave));
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Initialize a new instance of PostInvoiceDialogViewModel
        /// </summary>
        public PostInvoiceDialogViewModel() : base("Post Invoice", "Post Invoice", new ResourceIcon("AccountsPayableGeometry"))
        {
            // Design mode gets sample data for the designer; validation rules are registered only
            // at run time.
            if (IsInDesignMode)
            {
                PostDate = DateTime.Now.Date;
                WarningMessages = new SpecialisedObservableCollection<string>();
                WarningMessages.Add("The date is earlier than the last PO Accruals posted date for this company");
                WarningMessages.Add("The date is earlier than the last Crew Travel Accruals posted date for this company");
                WarningMessages.Add("The date is earlier than the last Crew Wages Accruals posted date for this company");
                WarningMessages.Add("The date is earlier than the last Disbursements Accruals posted date for this company");
                WarningMessages.Add("There is the possibility of duplicate Ledger postings");
            }
            else
            {
                AddValidationRules();
            }
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Refresh view with navigation parameter
        /// </summary>
        /// <param name="parameter">Custom parameters</param>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var navigationParameter = parameter as Dictionary<string, object>;

                if (navigationParameter != null)
                {
                    // Missing dictionary keys throw here and in the casts below, so callers must
                    // supply every key read in this block.
                    _accountsPayableViewModel = (AccountingCompanyPreviewWrapperViewModel)navigationParameter["Parameter"];
                    if (_accountsPayableViewModel != null && _accountsPayableViewModel.IsFromVessel)
                    {
                        // Vessel-launched dialogs get the shorter title.
                        Title = "Post";
                    }

                    _cutOffDate = _accountsPayableViewModel.PurchaseLedgerCutOffDate;
                    // Picks the vessel management start when it exists and is not in the future,
                    // or when the purchase start is missing or in the future; otherwise the
                    // purchase start. Example: no vessel start and a purchase start a year ago
                    // gives the purchase start; a vessel start tomorrow with no purchase start
                    // still gives that future vessel start.
                    _managementYearStart = (_accountsPayableViewModel.VesselManagementStartDate.HasValue && _accountsPayableViewModel.VesselManagementStartDate.Value.Date <= DateTime.Today) ||
                        (!_accountsPayableViewModel.VesPurchManagementStartDate.HasValue || _accountsPayableViewModel.VesPurchManagementStartDate.Value.Date > DateTime.Today) ?
                        _accountsPayableViewModel.VesselManagementStartDate :
                        _accountsPayableViewModel.VesPurchManagementStartDate;
                    // Assigned after the parent so the SetWarnings triggered by this setter can
                    // read the accrual dates.
                    SelectedInvoiceList = (List<AvailableForPostingWrapper>)(navigationParameter["SelectedInvoiceList"]);
                    SaveExecuted = (Action<DateTime?>)(navigationParameter["PostAction"]);
                    SelectNonProcessedInvoices = (Action<List<AvailableForPostingWrapper>>)(navigationParameter["SelectNonProcessedInvoicesAction"]);
                    InvoiceNumber = (string)navigationParameter["DisplayInvoiceNumber"];
                    RaisePropertyChanged(() => InvoiceNumber);
                    // Set last so the warnings are built with the list in place; this includes the
                    // current time, which PostInvoices later removes, and it marks the dialog
                    // dirty, so Save is enabled right away.
                    PostDate = DateTime.Now;
                }

                // The base refresh runs only when a parameter was supplied.
                base.Refresh(parameter);
            }
        }

        /// <summary>
        /// Add validation rules 
        /// </summary>
        private void AddValidationRules()
        {
            // A missing post date makes Validate fail, and PostInvoices then does nothing.
            AddPropertyValidation(() => PostDate, () =>
            {
                if(!PostDate.HasValue)
                {
                    return Messages.PostDateMissingValidationMessage;
                }

                return null;
            });
        }

        /// <summary>
        /// Raise command changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Raise all relay commands here
            if (_saveCommand != null)
            {
                // Makes the view re-query CanSave after the dirty flag or the date changes.
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion

        /// <summary>
        /// Rebuilds the warning list by comparing the post date with the parent's last accrual date
        /// for each source type present in the selection.
        /// </summary>
        public void SetWarnings()
        {
            if(SelectedInvoiceList == null)
            {
                return;
            }

            // A fresh collection replaces the previous one on every call.
            WarningMessages = new SpecialisedObservableCollection<string>();

            #region Validate Last Transacted Date for posting process

            // Lifted comparison with < is false when either date is null, so a missing post date
            // or accrual date adds no message.
            if (SelectedInvoiceList.Any(x => x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.PO) ||
                x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.Budget)))
            {
                if(PostDate <  _accountsPayableViewModel.AccLastCrwTAccrual)
                {
                    WarningMessages.Add(string.Format(Messages.LastAccrualWarningMessage, "Crew Travel"));
                }
            }

            if (SelectedInvoiceList.Any(x => x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.CREWW)))
            {
                if (PostDate < _accountsPayableViewModel.AccLastCrwWAccrual)
                {
                    WarningMessages.Add(string.Format(Messages.LastAccrualWarningMessage, "Crew Wages"));
                }
            }

            if (SelectedInvoiceList.Any(x => x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.CashBook)))
            {
                if (PostDate < _accountsPayableViewModel.AccLastCashAccrual)
                {
                    WarningMessages.Add(string.Format(Messages.LastAccrualWarningMessage, "Vessel Cash"));
                }
            }

            if (SelectedInvoiceList.Any(x => x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.Disb)))
            {
                if (PostDate < _accountsPayableViewModel.AccLastDisbAccrual)
                {
                    WarningMessages.Add(string.Format(Messages.LastAccrualWarningMessage, "Disbursements"));
                }
            }

            if (SelectedInvoiceList.Any(x => x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.SDRY)))
            {
                if (PostDate < _accountsPayableViewModel.AccLastSDryAccrual)
                {
                    WarningMessages.Add(string.Format(Messages.LastAccrualWarningMessage, "Sundry"));
                }
            }

            #endregion

            #region DuplicateWarning

            // The duplicate-posting notice is appended only after at least one accrual warning, so
            // two accrual warnings give three entries; with none the collection is set to null.
            if (WarningMessages.Count > 0)
            {
                WarningMessages.Add(string.Format(Messages.DuplicateLedgerPostingWarning));
            }
            else
            {
                WarningMessages = null;
            }
            #endregion
        }
        #region Private Methods

        /// <summary>
        /// Save stays enabled once anything has marked the dialog dirty.
        /// </summary>
        private bool CanSave() { return IsDirty; }

        /// <summary>
        /// Save current resource
        /// </summary>
        private async Task Save()
        {
            if (_isExcecuting)
            {
                return;
            }
            // Busy state is added before the try so that the finally block always pairs it with
            // RemoveIsBusy, even if posting throws.
            AddIsBusy();

            try
            {
                _isExcecuting = true;


                await PostInvoice();

            }
            finally
            {
                _isExcecuting = false;
                RemoveIsBusy();
            }
        }

        private async Task PostInvoice()
        {
            if (_accountsPayableViewModel != null)
            {
                // Awaited before any of the parent's dates below are read.
                await _accountsPayableViewModel.GetAccountCompanyAdditionalInfoWithoutBusy();
                // Nothing is posted and the dialog stays open when validation fails.
                if (Validate() && PostDate.HasValue)
                {
                    // These defaults are overwritten in both branches below.
                    DateTime poAllowedDate = DateTime.Now.Date;
                    DateTime agentAdvAllowedDate = DateTime.Now.Date;
                    DateTime leastPOSelectableDate;
                    var invalidInvoiceList = new List<AvailableForPostingWrapper>();

                    // Entity companies fall back to the financial year start, others to the
                    // management start. In both cases the window runs from the day after the
                    // cutoff to the cutoff plus threshold days; for example, a cutoff on day D
                    // with a 30-day threshold allows D+1 through D+30.
                    if (_accountsPayableViewModel.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Entity))
                    {
                        poAllowedDate = CalculateAllowedPostingDate(_accountsPayableViewModel.PurchaseLedgerCutOffDate, null, _accountsPayableViewModel.FinancialYearStartDate);
                        agentAdvAllowedDate = CalculateAllowedPostingDate(_accountsPayableViewModel.AccountingCompanyDetail.AgentsLedgerCutoffDate, null, _accountsPayableViewModel.FinancialYearStartDate);
                        leastPOSelectableDate = _accountsPayableViewModel.PurchaseLedgerCutOffDate.HasValue ?
                            _accountsPayableViewModel.PurchaseLedgerCutOffDate.Value.Date.AddDays(1) : _accountsPayableViewModel.FinancialYearStartDate.HasValue ? _accountsPayableViewModel.FinancialYearStartDate.Value :
                            DateTime.Now.Date;
                    }
                    else
                    {
                        poAllowedDate = CalculateAllowedPostingDate(_accountsPayableViewModel.PurchaseLedgerCutOffDate, _managementYearStart);
                        agentAdvAllowedDate = CalculateAllowedPostingDate(_accountsPayableViewModel.AccountingCompanyDetail.AgentsLedgerCutoffDate, _managementYearStart);
                        leastPOSelectableDate = _accountsPayableViewModel.PurchaseLedgerCutOffDate.HasValue ?
                            _accountsPayableViewModel.PurchaseLedgerCutOffDate.Value.Date.AddDays(1) : _managementYearStart.HasValue ? _managementYearStart.Value.Date :
                            DateTime.Now.Date;
                    }

                    // The agent-advance lower bound uses the management start for both company
                    // types, falling back to today.
                    DateTime leastAgentADVSelectableDate = _accountsPayableViewModel.AccountingCompanyDetail.AgentsLedgerCutoffDate.HasValue ?
                        _accountsPayableViewModel.AccountingCompanyDetail.AgentsLedgerCutoffDate.Value.Date.AddDays(1) :
                        _managementYearStart.HasValue ? _managementYearStart.Value.Date :
                        DateTime.Now.Date;


                    int poInvalidCount = 0;
                    int agentADVInvalidCount = 0;

                    // Each invoice is counted exactly once, against the agent window when it is an
                    // advance or advance refund and against the purchase window otherwise;
                    // comparisons use date parts only.
                    SelectedInvoiceList.ForEach(x =>
                    {
                        if(x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.AgentAdvance) ||
                            x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.AgentAdvanceRefund))
                        {
                            if (PostDate.Value.Date < leastAgentADVSelectableDate || PostDate.Value.Date > agentAdvAllowedDate.Date)
                            {
                                invalidInvoiceList.Add(x);
                                agentADVInvalidCount++;
                            }
                        }
                        else
                        {
                            if (PostDate.Value.Date < leastPOSelectableDate || PostDate.Value.Date > poAllowedDate.Date)
                            {
                                poInvalidCount++;
                                invalidInvoiceList.Add(x);
                            }
                        }
                    });

                    // The counts and bounds are passed on so the alerts can state the allowed
                    // range.
                    CheckForFuturePostDate(poInvalidCount, agentADVInvalidCount, invalidInvoiceList, poAllowedDate, agentAdvAllowedDate, leastPOSelectableDate, leastAgentADVSelectableDate);
                }
            }
        }

        private void CheckForFuturePostDate(int poInvalidCount, int agentADVInvalidCount, List<AvailableForPostingWrapper> invalidInvoiceList,
            DateTime poAllowedDate, DateTime agentAdvAllowedDate, DateTime leastPOSelectableDate, DateTime leastAgentADVSelectableDate)
        {
            if (SaveExecuted != null)
            {
                // A date after today needs a Yes in a confirmation; No or dismissing it (null)
                // posts nothing and leaves the dialog open.
                if (PostDate.Value.Date > new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day))
                {
                    var dialogParams = new DialogParameters
                    {
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Content = "Future Post Date selected. Do you want to continue ?",
                        Closed = (response) =>
                        {
                            if (response.HasValue && response.Value == true)
                            {
                                PostInvoices(poInvalidCount, agentADVInvalidCount, invalidInvoiceList, poAllowedDate, agentAdvAllowedDate, leastPOSelectableDate, leastAgentADVSelectableDate);
                            }
                        }
                    };

                    // Posting continues from the Closed callback, so this method returns before
                    // anything is posted.
                    VMService.DialogService.Confirm(dialogParams);
                }
                else
                {
                    PostInvoices(poInvalidCount, agentADVInvalidCount, invalidInvoiceList, poAllowedDate, agentAdvAllowedDate, leastPOSelectableDate, leastAgentADVSelectableDate);
                }
            }
        }

        private void PostInvoices(int poInvalidCount, int agentADVInvalidCount, List<AvailableForPostingWrapper> invalidInvoiceList, 
            DateTime poAllowedDate, DateTime agentAdvAllowedDate, DateTime leastPOSelectableDate, DateTime leastAgentADVSelectableDate)
        {
            // One alert per ledger, giving the first and last allowed dates and the number of
            // invoices outside them.
            if (poInvalidCount != 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format(Messages.PostActionAllowanceLimitMessage,
                    leastPOSelectableDate.ToString(Constants.ApplicationDateFormat), poAllowedDate.ToString(Constants.ApplicationDateFormat), poInvalidCount,
                    "Invoice(s)", "Purchase Ledger CutOff"));
            }
            if (agentADVInvalidCount != 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format(Messages.PostActionAllowanceLimitMessage,
                    leastAgentADVSelectableDate.ToString(Constants.ApplicationDateFormat), agentAdvAllowedDate.ToString(Constants.ApplicationDateFormat), agentADVInvalidCount,
                    "Invoice(s)", "Agents Ledger CutOff"));
            }
            // Out-of-window invoices are reported to the parent, but posting still closes the
            // dialog and calls SaveExecuted.
            if (invalidInvoiceList != null && invalidInvoiceList.Any())
            {
                SelectNonProcessedInvoices(invalidInvoiceList);
            }
            // The dialog closes before the parent callback runs.
            CloseAfterSave();
            // Writes the backing field directly to drop the time, for example 14:35 becomes
            // midnight of the same day, without re-running the setter's dirty, validation and
            // warning logic or raising a change notification.
            if (PostDate.HasValue) { _postDate = new DateTime(PostDate.Value.Year, PostDate.Value.Month, PostDate.Value.Day); }
            SaveExecuted(PostDate.Value);
        }

        /// <summary>
        /// Returns the last date on which posting is allowed: the cutoff plus the threshold when a
        /// cutoff exists, otherwise a fallback, capped at today plus 18 months.
        /// </summary>
        private DateTime CalculateAllowedPostingDate(DateTime? cutoffDate, DateTime? managementStartDate, DateTime? finYearStartDate = null)
        {
            // Threshold days come from global settings by company type; with no parent the value
            // is 0.
            var thresholdDays = _accountsPayableViewModel != null ? 
                (_accountsPayableViewModel.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Entity)
                ? VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays
                : VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays) : 0;

            DateTime allowedDate, thresholdLimit, leastDate;

            if (_accountsPayableViewModel.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Entity))
            {
                // Entity fallback is financial year start plus the threshold, then today when
                // neither date exists.
                allowedDate = cutoffDate.HasValue ? cutoffDate.Value.AddDays(thresholdDays)
                    : finYearStartDate.HasValue ? finYearStartDate.Value.AddDays(thresholdDays) : DateTime.Now.Date;
            }
            else
            {
                // Vessel fallback counts the start day itself: a start on day S with a 30-day
                // threshold gives S+29.
                allowedDate = cutoffDate.HasValue ? cutoffDate.Value.AddDays(thresholdDays)
                    : managementStartDate.HasValue ? managementStartDate.Value.AddDays(thresholdDays - 1) : DateTime.Now.Date;
            }

            thresholdLimit = DateTime.Now.Date.AddMonths(18);
            // Takes the earlier of the computed date and the cap; a cutoff plus threshold beyond
            // 18 months from today yields the cap.
            leastDate = thresholdLimit.Date < allowedDate.Date ? thresholdLimit : allowedDate;

            return leastDate;
        }
        #endregion
        #region cleanup
        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // The warning collection may be null after SetWarnings, hence the check.
            if (_warningMessages != null)
            {
                _warningMessages.Cleanup();
            }
            // Dropped so that the next SaveCommand access creates a new command.
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
