/*
 * Backs a dialog that starts a running cost recalculation from a date and a choice of base
 * currency or USD, either for one accounting company chosen through a vessel lookup or for a whole
 * fleet. Refresh builds both lookup view models, registers the validation rules and sets the
 * default currency. Picking a vessel fetches that company's details asynchronously, and the save
 * and show-logs commands then read them. Save validates, calls one of two service methods
 * depending on IsVessel and reports the outcome through alerts. Cleanup releases every child view
 * model and drops the cached commands.
 */
using System;
using System.ComponentModel.DataAnnotations;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.RunningCostRecalculation
{
    /// <summary>
    /// Navigation, busy tracking, cancellation tokens, property validation and the Set
    /// change-notification helper used throughout come from BaseNavigationViewModel.
    /// </summary>
    public class RunningCostRecalculationDialogViewModel : BaseNavigationViewModel
    {
        #region Members

        /// <summary>
        /// Recreated on every Refresh; its selection callback drives the fetch of the company
        /// details.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookupControl;
        /// <summary>
        /// Set only after a successful fetch for the chosen vessel and cleared when the lookup
        /// selection is emptied; vessel-mode Save and ShowLogs take the company id from it.
        /// </summary>
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        /// <summary>
        /// True sends the company's base currency (or BASE in fleet mode), false sends USD.
        /// </summary>
        private bool _isBaseCurrency;
        private DateTime? _runningCostDate;
        private BaseScrollItem<VesselLookupWrapper> _selectedVessel;
        /// <summary>
        /// Mode flag: true targets the single company picked in the vessel lookup, false targets
        /// the fleet chosen in AccountsFleetControl.
        /// </summary>
        private bool _isVessel;
        private FleetVesselsListControlViewModel _accountsFleetControl;
        #endregion

        #region Properties

        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get
            {
                return _accountingCompanyDetail;
            }
            set
            {
                Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value);
            }
        }

        public bool IsBaseCurrency
        {
            get
            {
                return _isBaseCurrency;
            }
            set
            {
                Set(() => IsBaseCurrency, ref _isBaseCurrency, value);
            }
        }

        public DateTime? RunningCostDate
        {
            get
            {
                return _runningCostDate;
            }
            set
            {
                // Set returns true only when the value actually changed, so the commands
                // re-evaluate only then; CanSave depends on whether a date is present.
                if (Set(() => RunningCostDate, ref _runningCostDate, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public BaseScrollItem<VesselLookupWrapper> SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                Set(() => SelectedVessel, ref _selectedVessel, value);

            }
        }

        public bool IsVessel
        {
            get
            {
                return _isVessel;
            }
            set
            {
                // The clearing below runs even when the value is unchanged. Switching on clears
                // the fleet selection, and switching off clears the vessel selection and lookup.
                // Both lookups must already exist before this setter runs, which InitialiseLookup
                // ensures by setting IsVessel last.
                Set(() => IsVessel, ref _isVessel, value);
                if (value)
                {
                    AccountsFleetControl.FleetLookup.SelectedItem = null;
                }
                else
                {
                    SelectedVessel = null;
                    VesselLookupControl.SelectedItem = null;
                }
            }
        }

        public FleetVesselsListControlViewModel AccountsFleetControl
        {
            get
            {
                return _accountsFleetControl;
            }
            set
            {
                Set(() => AccountsFleetControl, ref _accountsFleetControl, value);
            }
        }

        public bool IsGroupCurrencyUSD
        {
            get
            {
                // True only when global settings exist, their group currency is not blank and its
                // upper-cased form equals the key value EnumsHelper returns for the USD constant;
                // missing settings give false.
                var usdCurrency = EnumsHelper.GetKeyValue(CurrencyConstants.USD);
                return (VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency)
                    && VMService.ModuleService.GlobalSettings.GroupCurrency.ToUpper() == usdCurrency) ? true : false;
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Only passes the dialog titles to the base; all setup happens in Refresh.
        /// </summary>
        public RunningCostRecalculationDialogViewModel()
            : base("Running Cost Recalculation", "Running Cost Recalculation", null)
        {
        }

        #region Commands

        #region SaveCommand
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access and then cached; RaiseCommandChanges skips the
                // field while it is still null.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save,
                    CanSave));
            }
        }
        #endregion

        #region ShowLogsCommand

        private RelayCommand _showLogsCommand;
        public RelayCommand ShowLogsCommand
        {
            get
            {
                return _showLogsCommand ??
                    (_showLogsCommand = new RelayCommand(ShowLogs, CanShowLogs));
            }
        }
        #endregion

        #endregion

        #endregion

        #region Refresh and Close
        /// <summary>
        /// The order matters: the lookups must exist before AddValidationRules, which adds the
        /// vessel rule only when VesselLookupControl is set. IsBaseCurrency starts false (USD) and
        /// becomes true whenever IsGroupCurrencyUSD is false, including when global settings are
        /// missing.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            IsBaseCurrency = false;
            InitialiseLookup();
            AddValidationRules();
            RaiseCommandChanges();
            if (!IsGroupCurrencyUSD)
            {
                IsBaseCurrency = true;
            }
            base.Refresh(parameter);
        }

        private void AddValidationRules()
        {
            // Only the date part is compared, so the time of day is ignored; today plus 180 days
            // passes and today plus 181 days fails.
            AddPropertyValidation(() => RunningCostDate, () =>
            {
                if (!RunningCostDate.HasValue)
                {
                    return "Date is missing";
                }
                else if (RunningCostDate.Value.Date > DateTime.Now.Date.AddDays(180))
                {
                    return "Recalculation cannot be run for this accounting company as date inserted is too far in future";
                }
                return null;
            });

            if (VesselLookupControl != null)
            {
                AddPropertyValidation(() => SelectedVessel, () =>
                {
                    // Passes in fleet mode or when a vessel is chosen; only vessel mode with no
                    // selection yields the error.
                    return (SelectedVessel != null || !IsVessel) ? null : "Company is missing.";
                });
            }
        }

        /// <summary>
        /// Refreshes the enabled state of both commands; Save's outcome and the buttons depend on
        /// the date, the lookups and the fetched details.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_showLogsCommand != null)
            {
                _showLogsCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Methods

        private void InitialiseLookup()
        {
            // Passing the handler routes every vessel lookup change into
            // VesselLookupControl_SelectedItemChanged.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false);
            // The callback ignores its error argument and only re-evaluates the commands; the
            // request restricts the fleet search to the AccClosingFleets type.
            AccountsFleetControl = new FleetVesselsListControlViewModel(NavigationContext, (error) =>
            {
                RaiseCommandChanges();
            }, new SearchFleetRequest()
            {
                SearchRequestType = SearchFleetRequestType.AccClosingFleets
            }, true, false, true);
            // Set last because the setter touches both lookups; here it also clears any fleet
            // selection.
            IsVessel = true;
        }
        #endregion

        #region Lookup Changed

        /// <summary>
        /// async void, so it runs as an event handler; cancellation is ignored and other exceptions
        /// are reported to the user here.
        /// </summary>
        private async void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            // A selection without an entity is handled as a cleared selection.
            if (selectedItem != null && selectedItem.Entity != null)
            {
                SelectedVessel = selectedItem;
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                AccountingCompanyDetail entity = null;
                // RemoveIsBusy in finally keeps the busy count balanced whether the fetch
                // succeeds, is cancelled or throws.
                AddIsBusy();
                try
                {
                    entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(selectedItem.Entity.AccountingCompanyId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to load the accounting company details.");
                }
                finally
                {
                    RemoveIsBusy();
                }

                // After cancellation or failure entity stays null, so AccountingCompanyDetail
                // keeps whatever value it had.
                if (entity != null)
                {
                    this.AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity, NavigationContext);
                }
            }
            else
            {
                AccountingCompanyDetail = null;
                SelectedVessel = null;
            }
            // Runs on both branches and after the await, so ShowLogs becomes enabled once the
            // details arrive.
            RaiseCommandChanges();
        }

        #endregion

        #region Save

        /// <summary>
        /// Vessel mode needs a vessel selection or a date, and fleet mode needs a fleet selection
        /// or a date; for example, vessel mode with no vessel but a date gives true, and the
        /// stricter checks run in Save through Validate.
        /// </summary>
        private bool CanSave()
        {
            return _isVessel ? (VesselLookupControl != null && VesselLookupControl.SelectedItem != null) || RunningCostDate.HasValue
                : (AccountsFleetControl != null && AccountsFleetControl.FleetLookup != null && AccountsFleetControl.FleetLookup.SelectedItem != null) || RunningCostDate.HasValue;
        }

        private async void Save()
        {
            // In fleet mode the && short-circuits, so the fleet control's own Validate runs only
            // after the dialog's rules pass.
            bool validationResult = IsVessel ? Validate() : Validate() && AccountsFleetControl != null && AccountsFleetControl.Validate();
            if (validationResult)
            {
                int result = 0;
                int reportDefCount = 0;
                string requestId = string.Empty;
                bool failed = false;

                ReleaseCurrentCancelationToken();
                var cancellationToken = GetCurrentCancellationToken();
                AddIsBusy();
                try
                {
                    if (IsVessel)
                    {
                        // Vessel mode first counts report definitions for the company; the
                        // recalculation is requested only when the count is positive, otherwise
                        // the report-definition alert follows.
                        reportDefCount = await VMService.DataService.AccountsServiceCoreAPI.AnyReportDefExistsForRCRecalculation(AccountingCompanyDetail.AccountingCompanyId, cancellationToken);
                        if (reportDefCount > 0)
                        {
                            // Sends the company's base currency from the fetched details or the
                            // literal USD; a positive result is reported as success below.
                            result = await VMService.DataService.AccountsServiceCoreAPI.AccRunningCostRecalculation(new AccRunningCostRecalculationRequest()
                            {
                                CoyId = AccountingCompanyDetail.AccountingCompanyId,
                                CostRecalculationDate = RunningCostDate.Value,
                                CurrencyId = IsBaseCurrency ? AccountingCompanyDetail.BaseCurrency : "USD"
                            }, cancellationToken);
                        }
                    }
                    else
                    {
                        // Fleet mode queues the work: the service returns a request id, and the
                        // currency goes as the literal BASE or USD instead of a code from company
                        // details.
                        requestId = await VMService.DataService.AccountsServiceCoreAPI.AccRunningCostRecalculationFleet(new AccRunningCostRecalculationFleetRequest()
                        {
                            FleetId = AccountsFleetControl.FleetId,
                            CostRecaluationDate = RunningCostDate.Value,
                            CurrencyId = IsBaseCurrency ? "BASE" : "USD"
                        }, cancellationToken);
                    }
                }
                catch (Exception)
                {
                    // Any exception, cancellation included, sets failed, so the alert below is
                    // shown and the result handling is skipped.
                    failed = true;
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (failed)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Running cost recalculation failed.");
                    return;
                }

                // Vessel outcomes: no report definitions gives the setup alert, and otherwise a
                // positive result means success.
                if (IsVessel)
                {
                    if (reportDefCount > 0)
                    {
                        if (result > 0)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Running cost recalculation successfully completed.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Running cost recalculation failed.");
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Please set up Report definition to run the running cost re-calculation.");

                    }
                }
                else
                {
                    // A non-blank request id counts as queued; null, empty or whitespace counts as
                    // failure.
                    if (!string.IsNullOrWhiteSpace(requestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, $"Running cost re-calculation request has been queued for processing.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Running cost re-calculation request failed to sent for processing.");
                    }
                }
            }
        }
        #endregion

        #region CanClose

        /// <summary>
        /// Adds nothing to the base decision.
        /// </summary>
        public override bool CanClose()
        {
            return base.CanClose();
        }
        #endregion

        #region ShowLogs

        private void ShowLogs()
        {
            // Takes the company id from AccountingCompanyDetail, which CanShowLogs requires to be
            // non-null.
            VMService.ModuleNavigationService.AccountMaintenance.NavigateRCRecalcLogsView(NavigationContext, AccountingCompanyDetail.AccountingCompanyId);
        }

        /// <summary>
        /// This checks the lookup selection and AccountingCompanyDetail, which ShowLogs reads and
        /// which is filled in later by the asynchronous fetch.
        /// </summary>
        private bool CanShowLogs()
        {
            // Also needs a vessel selection, so the command stays disabled in fleet mode once
            // IsVessel has cleared the lookup.
            return VesselLookupControl != null && VesselLookupControl.SelectedItem != null && AccountingCompanyDetail != null;
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Each child is cleaned up before its field is nulled; the fields are used directly,
            // so no change notifications are raised during teardown.
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            if (_accountsFleetControl != null)
            {
                _accountsFleetControl.Cleanup();
                _accountsFleetControl = null;
            }

            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }

            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }
            // Dropping the cached commands means the getters would build new ones if accessed
            // again.
            _saveCommand = null;
            _showLogsCommand = null;
            base.Cleanup();
        }
        #endregion
    }


}
