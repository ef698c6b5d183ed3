/*
 * Runs the dialog that collects a post date for crew invoices picked in a grid and hands that date
 * back to the caller. Refresh reads the company view model, the invoice list and two callbacks
 * from a dictionary, then sets PostDate to now, which marks the view dirty and enables
 * SaveCommand. Save reloads the company data and checks the date against a window built from the
 * purchase ledger cut-off or the management start date. When the date lies after today it asks for
 * confirmation first. It then reports and marks the invoices outside the window, closes the dialog
 * and calls SaveExecuted with the date.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using static EvraTo.Framework.Resource.Helpers.Constants;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    /// <summary>
    /// View model for PostInvoiceDialogView
    /// </summary>
    public class CrewPostInvoiceDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// The associated vessel viewmodel instance used for validating post date in case the invoice owner type is vessel
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _accountsPayableViewModel;

        /// <summary>
        /// Invoice list user selects fomr the grid
        ///     should only contains PO
        /// </summary>
        private List<CrewAccountsPayableInvoiceViewModel> _selectedInvoiceList;

        /// <summary>
        /// Post date provided by the user
        /// Post date is mandatory
        /// </summary>
        private DateTime? _postDate;

        /// <summary>
        /// Cut off date fetched from vessel view model
        /// </summary>
        private DateTime? _cutOffDate;

        /// <summary>
        /// Vessel management start date fetched from vessel view model
        /// </summary>
        private DateTime? _managementYearStart;

        /// <summary>
        /// Holds warning texts for the dialog; PostDate sets it to null when the date is cleared,
        /// and Cleanup releases it.
        /// </summary>
        private SpecialisedObservableCollection<string> _warningMessages;

        /// <summary>
        /// Called last by PostInvoices with the chosen date; while it is null, saving validates and
        /// computes the window but neither closes the dialog nor posts anything.
        /// </summary>
        public Action<DateTime?> SaveExecuted;

        /// <summary>
        /// Indicator for if save process is currently in execution
        /// </summary>
        private bool _isExcecuting;

        /// <summary>
        /// Marks the invoices that could not be processed
        /// </summary>
        public Action<List<CrewAccountsPayableInvoiceViewModel>> SelectNonProcessedInvoices;

        /// <summary>
        /// Save command
        /// </summary>
        private RelayCommand _saveCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Invoice list user selects fomr the grid
        ///     should only contains PO
        /// </summary>
        public List<CrewAccountsPayableInvoiceViewModel> SelectedInvoiceList
        {
            get
            {
                return _selectedInvoiceList;
            }

            set
            {
                _selectedInvoiceList = value;
                SetWarnings();
            }
        }

        /// <summary>
        /// Post date provided by the user
        /// Post date is mandatory
        /// </summary>
        public DateTime? PostDate
        {
            get
            {
                return _postDate;
            }
            set
            {
                // Marks the view dirty before the equality check, so assigning even the same date
                // keeps CanSave true.
                AddIsDirty();
                // The save command is asked to requery only when the stored value really changed.
                if (Set(ref _postDate, value))
                {                    
                    RaiseCommandChanges();
                }

                if (value.HasValue)
                {
                    SetWarnings();
                }
                else
                {
                    // Clearing the date drops all warnings instead of recomputing them.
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
            set
            {
                Set(() => WarningMessages, ref _warningMessages, value);
            }
        }

        /// <summary>
        /// Plain auto property, so Refresh raises its change notification by hand after assigning
        /// it.
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Save command
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; its can-execute test follows IsDirty, and Save ignores
                // calls made while an earlier one is still running.
                return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), () => CanSave()));                
            }
        }        
        #endregion

        #region Constructor
        public CrewPostInvoiceDialogViewModel() : base("Post Invoice", "Post Invoice", new ResourceIcon("AccountsPayableGeometry"))
        {
        }
        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Anything other than a dictionary skips the setup but still reaches base.Refresh.
                var parameters = parameter as Dictionary<string, object>;
                if (parameters != null)
                {
                    // The dictionary must hold all five keys with values of the cast types; a
                    // missing key or other type throws here and leaves the later fields unset.
                    _accountsPayableViewModel = (AccountingCompanyPreviewWrapperViewModel)parameters["Parameter"];
                    _cutOffDate = _accountsPayableViewModel.PurchaseLedgerCutOffDate;
                    _managementYearStart = _accountsPayableViewModel.VesselManagementStartDate;
                    SelectedInvoiceList = (List<CrewAccountsPayableInvoiceViewModel>)parameters["SelectedInvoiceList"];
                    SaveExecuted = (Action<DateTime?>)parameters["PostAction"];
                    SelectNonProcessedInvoices = (Action<List<CrewAccountsPayableInvoiceViewModel>>)parameters["SelectNonProcessedInvoicesAction"];
                    InvoiceNumber = (string)parameters["DisplayInvoiceNumber"];
                    RaisePropertyChanged(() => InvoiceNumber);
                    AddValidationRules();
                    // Defaults the post date to now; through the setter this marks the view dirty
                    // and refreshes the save command.
                    this.PostDate = DateTime.Now;
                }
                base.Refresh(parameter);
            }
        }

        public override void RaiseCommandChanges()
        {
            // The command exists only after SaveCommand has been read once, so there may be
            // nothing to notify yet.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Associates validation rule to post date hence this view
        /// </summary>
        private void AddValidationRules()
        {            
            // A missing date yields the missing-date message; any set date passes here, since the
            // range check happens later in CrewPostInvoice.
            AddPropertyValidation(() => PostDate, () =>
            {
                if (!PostDate.HasValue)
                {
                    return Messages.PostDateMissingValidationMessage;
                }                
                return null;
            });
        }

        /// <summary>
        /// Calculates the post date based on vessel cutoff date and start management date
        /// If the cut off date is not specified, startdate will be taken for calculation.
        /// But if both cutoff date and start date is null then both will be set to the same date, which will not have
        /// any effect because in that case the current date is the MAX value posting date
        /// </summary>
        private DateTime CalculateAllowedPostingDate(DateTime? cutoffDate, DateTime? managementStartDate)
        {
            // Threshold days come from global settings, the entity value when the company type
            // matches the entity key and the vessel value otherwise; with no company view model it
            // is zero.
            double maxDays = _accountsPayableViewModel == null ? 0
                : _accountsPayableViewModel.AccountingCompanyType == AccountingCompanyType.Entity.GetKeyValue<AccountingCompanyType>() ? VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays
                : VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays;
            // Example: with a cut-off of 10 Jan and 30 days the limit is 9 Feb; with no cut-off
            // but a start of 1 Jan it is 30 Jan, because the start day counts as the first day;
            // with neither it is today.
            DateTime dateBeforefinalCalculation = cutoffDate.HasValue ? cutoffDate.Value.AddDays(maxDays) : managementStartDate.HasValue ? managementStartDate.Value.AddDays(maxDays - 1) : DateTime.Now.Date;
            DateTime MaxDateAllowed = DateTime.Now.Date.AddMonths(18);
            // The limit never goes past 18 months from today; a computed limit two years ahead is
            // cut back to today plus 18 months.
            DateTime finalDate = MaxDateAllowed.Date < dateBeforefinalCalculation.Date ? MaxDateAllowed : dateBeforefinalCalculation;
            return finalDate;
        }

        /// <summary>
        /// Determines if save command can execute
        /// </summary>
        /// <returns>Can save command execute</returns>
        private bool CanSave()
        {
            // Save stays disabled until the view is marked dirty, which PostDate's setter does
            // when Refresh assigns the default date.
            return this.IsDirty;
        }

        /// <summary>
        /// Save data
        /// </summary>
        private async Task Save()
        {
            // Stops a second click from starting another run while the first is awaiting the
            // company data.
            if (_isExcecuting)
            {
                return;
            }
            AddIsBusy();
            try
            {
                _isExcecuting = true;
                await CrewPostInvoice();
            }
            finally
            {
                // Reset in finally so that a failure during posting does not leave later saves
                // ignored or the busy indicator on.
                _isExcecuting = false;
                RemoveIsBusy();
            }
        }

        private async Task CrewPostInvoice()
        {
            if (_accountsPayableViewModel != null)
            {
                // Reloads the company data first so the cut-off read below is current rather than
                // the one taken in Refresh; the management start date still comes from Refresh.
                await _accountsPayableViewModel.GetAccountCompanyAdditionalInfoWithoutBusy();


                if (Validate() && this.PostDate != null)
                {
                    List<CrewAccountsPayableInvoiceViewModel> invalidInvoiceList = new List<CrewAccountsPayableInvoiceViewModel>();
                    DateTime poAllowedDate = this.CalculateAllowedPostingDate(_accountsPayableViewModel.PurchaseLedgerCutOffDate, _managementYearStart);


                    // The earliest allowed day is the day after the cut-off, else the management
                    // start date, else today; with a 10 Jan cut-off the window runs from 11 Jan to
                    // the limit from CalculateAllowedPostingDate.
                    DateTime leastPOSelectableDate = _accountsPayableViewModel.PurchaseLedgerCutOffDate.HasValue ? _accountsPayableViewModel.PurchaseLedgerCutOffDate.Value.Date.AddDays(1) : (_managementYearStart.HasValue ? _managementYearStart.Value.Date : DateTime.Now.Date);
                    int poInvalidCount = 0;
                    this.SelectedInvoiceList.ForEach(x =>
                    {
                        // The test uses only PostDate, so when the date falls outside the window
                        // every selected invoice is counted and listed, and otherwise none is.
                        if ((PostDate.Value.Date) < leastPOSelectableDate
                        || (PostDate.Value.Date) > poAllowedDate.Date)
                        {
                            poInvalidCount++;
                            invalidInvoiceList.Add(x);
                        }

                    });
                    CheckForFuturePostDate(poInvalidCount, invalidInvoiceList, poAllowedDate, leastPOSelectableDate);
                }
            }
        }

        private void CheckForFuturePostDate(int poInvalidCount, List<CrewAccountsPayableInvoiceViewModel> invalidInvoiceList, DateTime poAllowedDate, DateTime leastPOSelectableDate)
        {
            if (SaveExecuted != null)
            {
                // Compares against today's date at midnight, so any date from tomorrow on counts
                // as future.
                if (PostDate.Value.Date > new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day))
                {
                    var parameters = new DialogParameters()
                    {
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Content = "Future Post Date selected. Do you want to continue ?",
                        Closed = new Action<bool?>(response =>
                        {
                            // Only an explicit Yes posts; any other answer posts nothing and does
                            // not close the dialog.
                            if (response.HasValue && response.Value)
                            {
                                PostInvoices(poInvalidCount, invalidInvoiceList, poAllowedDate, leastPOSelectableDate);
                            }
                        })
                    };
                    VMService.DialogService.Confirm(parameters);

                }
                else
                {
                    PostInvoices(poInvalidCount, invalidInvoiceList, poAllowedDate, leastPOSelectableDate);
                }
            }
        }

        private void PostInvoices(int poInvalidCount, List<CrewAccountsPayableInvoiceViewModel> invalidInvoiceList, DateTime poAllowedDate, DateTime leastPOSelectableDate)
        {
            // The alert shows the window bounds in the application date format and the number of
            // invoices outside it.
            if (poInvalidCount != 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, string.Format(Messages.PostActionAllowanceLimitMessage, leastPOSelectableDate.ToString(Constants.ApplicationDateFormat), poAllowedDate.ToString(Constants.ApplicationDateFormat), poInvalidCount, "Invoice(s)", "Purchase Ledger CutOff"));
            }
            if (invalidInvoiceList != null && invalidInvoiceList.Any())
            {
                // Lets the caller mark the invoices that fall outside the window.
                SelectNonProcessedInvoices(invalidInvoiceList);
            }
            // The dialog closes before SaveExecuted runs, and SaveExecuted still receives the date
            // even when invoices were reported as outside the window.
            CloseAfterSave();
            SaveExecuted(this.PostDate.Value);
        }


        private void SetWarnings()
        {
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (_warningMessages != null)
            {
                // Releases the collection's own resources before dropping the reference.
                _warningMessages.Cleanup();
                _warningMessages = null;
            }
            // Dropping the command means a later read of SaveCommand builds a new one.
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
