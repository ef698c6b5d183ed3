/*
 * Drives a settings tab that shows twelve monthly period-end rows for one accounting company and
 * lets the user open or close its general, purchase, sales and, for vessels, agents ledgers month
 * by month. Refresh loads the company's period-end record into _periodEndDetails and normalises
 * its twelve-character report status. GetPeriodEndDetailList then turns that record into rows
 * whose ledger flags compare each ledger cutoff with the month's last day. Selecting a row
 * recomputes command states and rebuilds the context menu; an open action moves a cutoff to the
 * end of the previous month, and a close action moves it to the row's end date. Every save
 * rebuilds the status string and goes through UpdateAccCompanyLedgerDetails, which refuses to save
 * if the financial year changed and otherwise reloads the tab. The vessel and entity
 * combined-controller flags, read at construction, decide which separate ledger actions appear and
 * whether the general ledger actions are labelled as period actions.
 */
#region Using

using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using Command = GalaSoft.MvvmLight.Command;

#endregion Using

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAccountController
{
    /// <summary>
    /// Definition of the VesselAccountControllerSettingTabViewModel class.
    /// </summary>
    public class VesselAccountControllerSettingTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Private Members

        /// <summary>
        /// The _period end detail list
        /// </summary>
        private SpecialisedObservableCollection<AccountControllerPeriodEndDetailViewModel> _periodEndDetailList;

        /// <summary>
        /// The _end detail context menu
        /// </summary>
        private List<MenuItem> _endDetailContextMenu;

        /// <summary>
        /// The _is vessel
        /// </summary>
        private bool _isVessel;

        /// <summary>
        /// The _period end details
        /// </summary>
        private AccountingCompanyMain _periodEndDetails;

        /// <summary>
        /// The _coy identifier
        /// </summary>
        private string _coyId;

        /// <summary>
        /// Read once in the constructor from global settings. When true for vessels, the separate
        /// purchase, sales and agents ledger actions are hidden, and the general ledger actions are
        /// labelled and reported as whole-period actions.
        /// </summary>
        private bool _isVesselControllerCombined;
        /// <summary>
        /// Entity counterpart of the flag above, also read once in the constructor. It governs
        /// purchase and sales visibility and the period labels whenever IsVessel is false.
        /// </summary>
        private bool _isEntityControllerCombined;

        /// <summary>
        /// The _open general ledger command
        /// </summary>
        private Command.RelayCommand _openGeneralLedgerCommand;

        /// <summary>
        /// The _open purchase ledger command
        /// </summary>
        private Command.RelayCommand _openPurchaseLedgerCommand;

        /// <summary>
        /// The _open agents ledger command
        /// </summary>
        private Command.RelayCommand _openAgentsLedgerCommand;

        /// <summary>
        /// The _open sales ledger command
        /// </summary>
        private Command.RelayCommand _openSalesLedgerCommand;

        /// <summary>
        /// The _close sales ledger command
        /// </summary>
        private Command.RelayCommand _closeSalesLedgerCommand;

        /// <summary>
        /// The _close ledger command
        /// </summary>
        private Command.RelayCommand _closeGeneralLedgerCommand;

        /// <summary>
        /// The _close purchase ledger command
        /// </summary>
        private Command.RelayCommand _closePurchaseLedgerCommand;

        /// <summary>
        /// The _close agents ledger command
        /// </summary>
        private Command.RelayCommand _closeAgentsLedgerCommand;

        /// <summary>
        /// The _refresh detail command
        /// </summary>
        private Command.RelayCommand _refreshDetailCommand;

        #endregion Private Members

        #region Public Properties

        /// <summary>
        /// Gets or sets the period end detail list.
        /// </summary>
        /// <value>
        /// The period end detail list.
        /// </value>
        public SpecialisedObservableCollection<AccountControllerPeriodEndDetailViewModel> PeriodEndDetailList
        {
            get { return _periodEndDetailList; }
            // Set assigns the field and raises change notification. Refresh nulls this property
            // and GetPeriodEndDetailList assigns a brand new collection, so bindings see a
            // replaced instance on each reload rather than edits to the old one.
            set { Set(() => PeriodEndDetailList, ref _periodEndDetailList, value); }
        }

        /// <summary>Gets or sets the end detail context menu.</summary>
        /// <value>The end detail context menu.</value>
        public List<MenuItem> EndDetailContextMenu
        {
            get { return _endDetailContextMenu; }
            // The menu is rebuilt as a whole new list on each selection change, so assigning it
            // here is what makes the view pick up the new items and their visibility.
            set { Set(() => EndDetailContextMenu, ref _endDetailContextMenu, value); }
        }

        public bool IsAgentsVisible
        {
            // Agents ledger actions exist only for vessels, and only when the vessel controller is
            // not combined; entity tabs never show them.
            get { return IsVessel && !_isVesselControllerCombined; }
        }

        public bool IsSalesVisible
        {
            get
            {
                // Sales follows the combined flag of the controller kind this tab serves. For
                // example, a vessel tab with IsVesselControllerCombined true hides sales whatever
                // the entity flag says.
                if (IsVessel)
                {
                    return !_isVesselControllerCombined;
                }
                else
                {
                    return !_isEntityControllerCombined;
                }
            }
        }

        /// <summary>
        /// A private property with a field-style name. It uses the same rule as IsSalesVisible and
        /// serves as the "not combined" test in the four visibility properties below and in the
        /// purchase can-execute checks.
        /// </summary>
        private bool _isPurchaseVisible
        {
            get
            {
                if (IsVessel)
                {
                    return !_isVesselControllerCombined;
                }
                else
                {
                    return !_isEntityControllerCombined;
                }
            }
        }

        public bool OpenLedgerVisibility
        {
            get
            {
                if (IsVessel)
                {
                    // Shows the separate-ledger open buttons only when ledgers are not combined
                    // and the user holds the open permission key for this controller kind.
                    // InitialiseContextMenu checks the same key for its open items.
                    return _isPurchaseVisible && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "5AC79067-0E8C-4BC8-95F0-C13BF816DFD6").Permission;
                }
                else
                {
                    return _isPurchaseVisible && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "3E5FD92E-882E-430F-B964-0F6F4EAF6629").Permission;
                }
            }
        }

        public bool CloseLedgerVisibility
        {
            get
            {
                if (IsVessel)
                {
                    // Same pattern as OpenLedgerVisibility but with the close permission key,
                    // which InitialiseContextMenu also uses for its close items.
                    return _isPurchaseVisible && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "FCD43518-A0C6-4F5D-AB18-9F5B69B69944").Permission;
                }
                else
                {
                    return _isPurchaseVisible && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "79C2D7BE-32D9-4D9B-ADFB-3D9AFE402C15").Permission;
                }
            }
        }

        public bool OpenLedgerCombinedVisibility
        {
            get
            {
                if (IsVessel)
                {
                    // Complement of OpenLedgerVisibility. When the permission is granted, exactly
                    // one of the two open variants is true, depending on whether the controller is
                    // combined; without the permission both are false.
                    return !_isPurchaseVisible && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "5AC79067-0E8C-4BC8-95F0-C13BF816DFD6").Permission;
                }
                else
                {
                    return !_isPurchaseVisible && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "3E5FD92E-882E-430F-B964-0F6F4EAF6629").Permission;
                }
            }
        }

        public bool CloseLedgerCombinedVisibility
        {
            get
            {
                if (IsVessel)
                {
                    // Combined-mode counterpart of CloseLedgerVisibility: true only when the
                    // controller is combined and the close permission is granted.
                    return !_isPurchaseVisible && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "FCD43518-A0C6-4F5D-AB18-9F5B69B69944").Permission;
                }
                else
                {
                    return !_isPurchaseVisible && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "79C2D7BE-32D9-4D9B-ADFB-3D9AFE402C15").Permission;
                }
            }
        }


        public bool VToolbarVisibility
        {
            get
            {
                // True when any of the four button sets would show. Each read re-queries the
                // security keys through the properties above.
                return (OpenLedgerVisibility || CloseLedgerVisibility || OpenLedgerCombinedVisibility || CloseLedgerCombinedVisibility );
            }
        }

        /// <summary>Gets or sets a value indicating whether this instance is vessel.</summary>
        /// <value>
        ///   <c>true</c> if this instance is vessel; otherwise, <c>false</c>.</value>
        public bool IsVessel
        {
            get { return _isVessel; }
            // Every visibility rule, can-execute check, close rule and menu layout in this class
            // branches on this value.
            set { Set(() => IsVessel, ref _isVessel, value); }
        }

        /// <summary>
        /// Gets the open general ledger command.
        /// </summary>
        /// <value>
        /// The open general ledger command.
        /// </value>
        public Command.RelayCommand OpenGeneralLedgerCommand
        {
            get
            {
                // Commands are created lazily on first read and then cached. RaiseCommandChanges
                // and Cleanup rely on the fields staying null until a command has been requested.
                return _openGeneralLedgerCommand
                    ?? (_openGeneralLedgerCommand = new Command.RelayCommand(OpenGeneralLedger, CanOpenGeneralLedger));
            }
        }

        /// <summary>
        /// Gets the open purchase ledger command.
        /// </summary>
        /// <value>
        /// The open purchase ledger command.
        /// </value>
        public Command.RelayCommand OpenPurchaseLedgerCommand
        {
            get
            {
                return _openPurchaseLedgerCommand
                    ?? (_openPurchaseLedgerCommand = new Command.RelayCommand(OpenPurchaseLedger, CanOpenPurchaseLedger));
            }
        }

        /// <summary>
        /// Gets the open agents ledger command.
        /// </summary>
        /// <value>
        /// The open agents ledger command.
        /// </value>
        public Command.RelayCommand OpenAgentsLedgerCommand
        {
            get
            {
                return _openAgentsLedgerCommand
                    ?? (_openAgentsLedgerCommand = new Command.RelayCommand(OpenAgentsLedger, CanOpenAgentsLedger));
            }
        }

        /// <summary>
        /// Gets the open sales ledger command.
        /// </summary>
        /// <value>
        /// The open sales ledger command.
        /// </value>
        public Command.RelayCommand OpenSalesLedgerCommand
        {
            get
            {
                return _openSalesLedgerCommand
                    ?? (_openSalesLedgerCommand = new Command.RelayCommand(OpenSalesLedger, CanOpenSalesLedger));
            }
        }

        /// <summary>
        /// Gets the close sales ledger command.
        /// </summary>
        /// <value>
        /// The close sales ledger command.
        /// </value>
        public Command.RelayCommand CloseSalesLedgerCommand
        {
            get
            {
                return _closeSalesLedgerCommand
                    ?? (_closeSalesLedgerCommand = new Command.RelayCommand(CloseSalesLedger, CanCloseSalesLedger));
            }
        }

        /// <summary>
        /// Gets the close ledger command.
        /// </summary>
        /// <value>
        /// The close ledger command.
        /// </value>
        public Command.RelayCommand CloseGeneralLedgerCommand
        {
            get
            {
                // In combined mode the menu presents this command as closing the whole period, but
                // it runs the same CloseGeneralLedger logic.
                return _closeGeneralLedgerCommand
                    ?? (_closeGeneralLedgerCommand = new Command.RelayCommand(CloseGeneralLedger, CanCloseGeneralLedger));
            }
        }

        /// <summary>
        /// Gets the close purchase ledger command.
        /// </summary>
        /// <value>
        /// The close purchase ledger command.
        /// </value>
        public Command.RelayCommand ClosePurchaseLedgerCommand
        {
            get
            {
                return _closePurchaseLedgerCommand
                    ?? (_closePurchaseLedgerCommand = new Command.RelayCommand(ClosePurchaseLedger, CanClosePurchaseLedger));
            }
        }

        /// <summary>
        /// Gets the close agents ledger command.
        /// </summary>
        /// <value>
        /// The close agents ledger command.
        /// </value>
        public Command.RelayCommand CloseAgentsLedgerCommand
        {
            get
            {
                return _closeAgentsLedgerCommand
                    ?? (_closeAgentsLedgerCommand = new Command.RelayCommand(CloseAgentsLedger, CanCloseAgentsLedger));
            }
        }

        /// <summary>
        /// Gets the refresh detail command.
        /// </summary>
        /// <value>The refresh detail command.</value>
        public Command.RelayCommand RefreshDetailCommand
        {
            get
            {
                // No can-execute predicate is supplied, so this command is always enabled.
                return _refreshDetailCommand
                    ?? (_refreshDetailCommand = new Command.RelayCommand(RefreshDetails));
            }
        }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselAccountControllerSettingTabViewModel"/> class.
        /// </summary>
        public VesselAccountControllerSettingTabViewModel(INavigationContext context, bool isVessel)
            : base(context, "SETTINGS", true, false)
        {
            // The combined flags are copied only here; later changes to the global settings do not
            // reach this instance's visibility rules or labels.
            IsVessel = isVessel;
            this._isEntityControllerCombined = base.VMService.ModuleService.GlobalSettings.IsEntityControllerCombined;
            this._isVesselControllerCombined = base.VMService.ModuleService.GlobalSettings.IsVesselControllerCombined;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselAccountControllerSettingTabViewModel"/> class.
        /// </summary>
        public VesselAccountControllerSettingTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "SETTINGS", false)
        {
            // The parameterless constructor uses a design navigation context and, only in design
            // mode, fills the grid with randomized sample rows.
            if (IsInDesignMode)
            {
                PeriodEndDetailList = Randomizer.GetPeriodEndDetailList();
            }
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            // A null parameter skips all loading and only forwards to the base refresh.
            if (parameter != null)
            {
                // Stored for GetPeriodEndDetails and CheckFinancialYearModified, which both
                // request data by this id.
                _coyId = parameter.AccountingCompanyId;
                // Clear PeriodEndDetailList
                if (PeriodEndDetailList != null)
                {
                    // The old rows are cleared and the property nulled before the fetch, so the
                    // grid empties while loading. If the fetch yields nothing, the list stays null
                    // and every can-execute check returns false.
                    PeriodEndDetailList.Clear();
                    PeriodEndDetailList = null;
                }

                // Company period-end data and the parameter's additional info load concurrently;
                // both must finish before rows are built from them.
                await Task.WhenAll(GetPeriodEndDetails(),
                                   parameter.GetAccountCompanyAdditionalInfo());

                // Builds the rows from the freshly loaded _periodEndDetails, then re-evaluates
                // every command against the new list.
                GetPeriodEndDetailList();
                RaiseCommandChanges();
            }

            // For a non-null parameter this runs only after the awaits, so the base refresh
            // follows the row rebuild. Because the method is async void, callers such as
            // UpdateAccCompanyLedgerDetails do not wait for any of it.
            base.Refresh(parameter);
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Refreshes the details.
        /// </summary>
        private void RefreshDetails()
        {
            // Sends the current parameter through the default messenger with this tab's navigation
            // ID as the token, so only recipients registered for that ID receive it.
            if ( Parameter != null )
            {
                Messenger.Default.Send(Parameter, NavigationContext.ID);
            }
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Each field is null-checked because commands are created lazily; a command the view
            // has never read has nothing to notify.
            if (_openAgentsLedgerCommand != null)
            {
                _openAgentsLedgerCommand.RaiseCanExecuteChanged();
            }
            if (_openGeneralLedgerCommand != null)
            {
                _openGeneralLedgerCommand.RaiseCanExecuteChanged();
            }
            if (_openPurchaseLedgerCommand != null)
            {
                _openPurchaseLedgerCommand.RaiseCanExecuteChanged();
            }
            if (_openSalesLedgerCommand != null)
            {
                _openSalesLedgerCommand.RaiseCanExecuteChanged();
            }
            if (_closeAgentsLedgerCommand != null)
            {
                _closeAgentsLedgerCommand.RaiseCanExecuteChanged();
            }
            if (_closeGeneralLedgerCommand != null)
            {
                _closeGeneralLedgerCommand.RaiseCanExecuteChanged();
            }
            if (_closePurchaseLedgerCommand != null)
            {
                _closePurchaseLedgerCommand.RaiseCanExecuteChanged();
            }
            if (_closeSalesLedgerCommand != null)
            {
                _closeSalesLedgerCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets the period end details.
        /// </summary>
        private async Task GetPeriodEndDetails()
        {
            // The busy indicator is raised only when a company id is set, while RemoveIsBusy in
            // the finally block runs in every case.
            if (!string.IsNullOrWhiteSpace(_coyId))
            {
                AddIsBusy();
            }

            try
            {
                // The current token is released and a new one created for this request. An
                // OperationCanceledException is swallowed, leaving _periodEndDetails as it was.
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();

                AccountingCompanyMain result = await base.VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyPeriodEndDetail(_coyId, token);

                // A null result also leaves the previously loaded details in place.
                if (result != null)
                {
                    this._periodEndDetails = result;
                    // The status string must hold exactly one character per month of the financial
                    // year. A blank value, or any length other than twelve, is replaced by twelve
                    // '0' characters; for example, an eleven-character value becomes
                    // "000000000000".
                    if (string.IsNullOrWhiteSpace(this._periodEndDetails.PeriodEndReportStatus) ||
                        this._periodEndDetails.PeriodEndReportStatus.Length > 12 ||
                        this._periodEndDetails.PeriodEndReportStatus.Length < 12)
                    {
                        this._periodEndDetails.PeriodEndReportStatus = "000000000000";
                    }
                    else if (this._periodEndDetails.PeriodEndReportStatus.Length == 12)
                    {
                        // For a twelve-character value, only the characters 0, 1 and 2 are
                        // accepted. So "012000000000" is kept, while "012300000000" is reset to
                        // all '0'. GetPeriodEndDetailList later turns these characters into
                        // ControllerReportType values.
                        Regex Validator = new Regex("^[0-2]*$");
                        if (!Validator.IsMatch(this._periodEndDetails.PeriodEndReportStatus))
                        {
                            this._periodEndDetails.PeriodEndReportStatus = "000000000000";
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the period end detail list.
        /// </summary>
        private void GetPeriodEndDetailList()
        {
            // No rows are built when the details failed to load, and PeriodEndDetailList then
            // stays null.
            if (this._periodEndDetails != null)
            {
                // This local copy is consumed one character per loop pass, so row i takes the i-th
                // status character.
                string reportStatus = this._periodEndDetails.PeriodEndReportStatus;

                PeriodEndDetailList = new SpecialisedObservableCollection<AccountControllerPeriodEndDetailViewModel>();

                // FinancialYearStart must have a value, and so must FinancialYearEnd once the
                // months wrap; .Value throws InvalidOperationException otherwise.
                var currentMonth = this._periodEndDetails.FinancialYearStart.Value.Month;
                var year = this._periodEndDetails.FinancialYearStart.Value.Year;

                // Builds exactly twelve monthly rows from the start month. For example, a start of
                // 1 April 2023 with an end in 2024 gives April to December 2023, then wraps to
                // January to March using the end date's year, 2024.
                for (var i = 1; i <= 12; i++)
                {
                    if (currentMonth > 12)
                    {
                        currentMonth = 1;
                        year = this._periodEndDetails.FinancialYearEnd.Value.Year;
                    }

                    // Takes the first character and drops it from the remaining string. This
                    // relies on the twelve-character length enforced in GetPeriodEndDetails.
                    var currReportStatus = reportStatus.Substring(0, 1);
                    reportStatus = reportStatus.Substring(1);

                    DateTime firstDay = new DateTime(year, currentMonth, 1);
                    // Last day of the month: 1 February 2024 plus one month minus one day is 29
                    // February 2024.
                    var lastDay = firstDay.AddMonths(1).AddDays(-1);

                    // Each ledger flag is true when that ledger's cutoff is earlier than the
                    // month's last day. So a general ledger cutoff of 31 January makes January's
                    // flag false and February's true. The report type comes from mapping the
                    // status character back to a ControllerReportType, and _selectedChanged wires
                    // OnReportStatusChanged so that editing a row's report type saves at once.
                    PeriodEndDetailList.Add
                    (
                        new AccountControllerPeriodEndDetailViewModel(this.NavigationContext)
                        {
                            SerialNumber = i.ToString(),
                            StartDate = firstDay.Date,
                            IsAgentsLedger = this._periodEndDetails.AgentsLedgerCutoff >= lastDay ? false : true,
                            IsGeneralLedger = this._periodEndDetails.GeneralLedgerCutoff >= lastDay ? false : true,
                            IsPurchaseLedger = this._periodEndDetails.PurchaseLedgerCutoff >= lastDay ? false : true,
                            IsSalesLedger = this._periodEndDetails.SalesLedgerCutoff >= lastDay ? false : true,
                            EndDate = lastDay.Date,
                            SelectedReportType = (ControllerReportType)Enum.Parse(typeof(ControllerReportType), EnumsHelper.GetEnumItemFromKeyValue(typeof(ControllerReportType), currReportStatus)),

                            IsCoyInactive = this.Parameter != null && this.Parameter.IsCoyInactive,
                            _selectedChanged = OnReportStatusChanged
                        }
                    );
                    currentMonth++;
                }

                // Hooking selection changes to OnPeriodEndDetailSelectionChanged keeps the context
                // menu and command states in step with the selected row.
                this.PeriodEndDetailList.OnSelectedItemsChanged = OnPeriodEndDetailSelectionChanged;
            }
        }

        /// <summary>
        /// Called when [report status changed].
        /// </summary>
        private async void OnReportStatusChanged()
        {
            // Rebuilds the status string from every row in list order, so row 1 supplies the first
            // character. A row with no report type adds nothing, which yields a string shorter
            // than twelve that the next GetPeriodEndDetails resets to all '0'.
            this._periodEndDetails.PeriodEndReportStatus = string.Empty;
            StringBuilder reportStatus = new StringBuilder();
            foreach (ControllerReportType? status in this.PeriodEndDetailList.Select(x => x.SelectedReportType))
            {
                if (status != null)
                {
                    reportStatus.Append(EnumsHelper.GetKeyValue(status.Value));
                }
            }

            this._periodEndDetails.PeriodEndReportStatus = reportStatus.ToString();

            // The rebuilt status is saved together with the existing cutoffs. On success,
            // UpdateAccCompanyLedgerDetails starts a refresh before this alert is shown.
            bool result = await UpdateAccCompanyLedgerDetails(this._periodEndDetails);
            if (result)
            {
                base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Report status updated successfully.");
            }
        }

        /// <summary>
        /// Called when [period end detail selection changed].
        /// </summary>
        private void OnPeriodEndDetailSelectionChanged()
        {
            // Can-execute states and the menu's IsVisible flags both depend on the single selected
            // row, so both are recomputed here. The menu items hold a snapshot of the Can results
            // taken at build time.
            RaiseCommandChanges();
            EndDetailContextMenu = InitialiseContextMenu();
        }

        /// <summary>
        /// Opens the general ledger.
        /// </summary>
        private async void OpenGeneralLedger()
        {
            // Mirrors the selection test in CanOpenGeneralLedger; with zero rows or several rows
            // selected, nothing happens.
            if (PeriodEndDetailList != null && PeriodEndDetailList.SelectedItems != null && PeriodEndDetailList.SelectedItems.Count == 1)
            {
                var selectedItem = PeriodEndDetailList.SelectedItems.First();

                // GetEndDate moves the cutoff to the end of the month before the selected row, so
                // the selected month's general ledger flag becomes true on reload. It also
                // rewrites the row's own EndDate.
                _periodEndDetails.GeneralLedgerCutoff = GetEndDate(selectedItem);

                // Opening the general ledger pulls the purchase and sales cutoffs, and for vessels
                // the agents cutoff, back to the same date, so every sub-ledger becomes open from
                // that month too.
                _periodEndDetails.PurchaseLedgerCutoff = _periodEndDetails.GeneralLedgerCutoff;
                _periodEndDetails.SalesLedgerCutoff = _periodEndDetails.GeneralLedgerCutoff;
                if (this._isVessel)
                {
                    _periodEndDetails.AgentsLedgerCutoff = _periodEndDetails.GeneralLedgerCutoff;
                }

                // The status string is rebuilt from the rows before saving, so the update sends
                // the report types currently shown along with the new cutoffs.
                SetPeriodeStatus();

                bool result = await UpdateAccCompanyLedgerDetails(this._periodEndDetails);
                if (result)
                {
                    // In combined mode the general ledger action stands for the whole period, so
                    // the message says "Period" instead of "General Ledger".
                    if ((_isVessel && this._isVesselControllerCombined) || (!_isVessel && this._isEntityControllerCombined))
                    {
                        base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Period opened successfully.");
                    }
                    else
                    {
                        base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "General Ledger opened successfully.");
                    }
                }
            }
        }

        /// <summary>
        /// Returns the last day of the month before the row's EndDate and stores it back into the
        /// row. For January, AddMonths(-1) turns 31 January 2024 into 31 December 2023, crossing
        /// the year. Otherwise the date is rebuilt with DaysInMonth, so 31 March 2024 becomes 29
        /// February 2024.
        /// </summary>
        private DateTime GetEndDate(AccountControllerPeriodEndDetailViewModel selectedItem)
        {
            if (selectedItem.EndDate.Month == 1)
            {
                selectedItem.EndDate = selectedItem.EndDate.AddMonths(-1);
            }
            else
            {
                int month = selectedItem.EndDate.Month;
                month--;
                selectedItem.EndDate = new DateTime(selectedItem.EndDate.Year, month, DateTime.DaysInMonth(selectedItem.EndDate.Year, month));
            }
            return selectedItem.EndDate;
        }

        /// <summary>
        /// Determines whether this instance [can open general ledger].
        /// </summary>
        /// <returns></returns>
        private bool CanOpenGeneralLedger()
        {
            // Enabled only when exactly one row is selected, its general ledger flag is false (its
            // month ends on or before the cutoff), and the company is loaded and active.
            return PeriodEndDetailList != null && PeriodEndDetailList.SelectedItems != null && PeriodEndDetailList.SelectedItems.Count == 1 && (PeriodEndDetailList.SelectedItems.First().IsGeneralLedger == false && Parameter != null && Parameter.IsCoyInactive == false);
        }

        /// <summary>
        /// Opens the purchase ledger.
        /// </summary>
        private async void OpenPurchaseLedger()
        {
            // Only the purchase cutoff moves back to the end of the previous month; the other
            // ledgers keep their cutoffs.
            if (PeriodEndDetailList != null && PeriodEndDetailList.SelectedItems != null && PeriodEndDetailList.SelectedItems.Count == 1)
            {
                AccountControllerPeriodEndDetailViewModel selectedItem = PeriodEndDetailList.SelectedItems.First();
                _periodEndDetails.PurchaseLedgerCutoff = GetEndDate(selectedItem);
                SetPeriodeStatus();

                bool result = await UpdateAccCompanyLedgerDetails(this._periodEndDetails);
                if (result)
                {
                    base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Purchase Ledger opened successfully.");
                }
            }
        }

        /// <summary>
        /// Determines whether this instance [can open purchase ledger].
        /// </summary>
        /// <returns></returns>
        private bool CanOpenPurchaseLedger()
        {
            // Besides one selected row and an active company, opening purchase needs the row's
            // purchase flag false, its general ledger flag true, and purchase visible, that is, a
            // controller that is not combined.
            return PeriodEndDetailList != null && PeriodEndDetailList.SelectedItems != null && PeriodEndDetailList.SelectedItems.Count == 1 && (PeriodEndDetailList.SelectedItems.First().IsPurchaseLedger == false && PeriodEndDetailList.SelectedItems.First().IsGeneralLedger == true && this._isPurchaseVisible && Parameter != null && Parameter.IsCoyInactive == false);
        }

        /// <summary>
        /// Opens the agents ledger.
        /// </summary>
        private async void OpenAgentsLedger()
        {
            if (PeriodEndDetailList != null && PeriodEndDetailList.SelectedItems != null && PeriodEndDetailList.SelectedItems.Count == 1)
            {
                AccountControllerPeriodEndDetailViewModel selectedItem = PeriodEndDetailList.SelectedItems.First();
                // Only the agents cutoff moves back. CanOpenAgentsLedger limits this action to
                // vessels with a controller that is not combined.
                _periodEndDetails.AgentsLedgerCutoff = GetEndDate(selectedItem);
                SetPeriodeStatus();

                bool result = await UpdateAccCompanyLedgerDetails(this._periodEndDetails);
                if (result)
                {
                    base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Agents Ledger opened successfully.");
                }
            }
        }

        /// <summary>
        /// Determines whether this instance [can open agents ledger].
        /// </summary>
        /// <returns></returns>
        private bool CanOpenAgentsLedger()
        {
            // Also requires IsAgentsVisible, so this is never enabled on an entity tab.
            return PeriodEndDetailList != null && PeriodEndDetailList.SelectedItems != null && PeriodEndDetailList.SelectedItems.Count == 1 && (PeriodEndDetailList.SelectedItems.First().IsAgentsLedger == false && PeriodEndDetailList.SelectedItems.First().IsGeneralLedger == true && this.IsAgentsVisible && Parameter != null && Parameter.IsCoyInactive == false);
        }

        /// <summary>
        /// Opens the sales ledger.
        /// </summary>
        private async void OpenSalesLedger()
        {
            if (PeriodEndDetailList != null && PeriodEndDetailList.SelectedItems != null && PeriodEndDetailList.SelectedItems.Count == 1)
            {
                AccountControllerPeriodEndDetailViewModel selectedItem = PeriodEndDetailList.SelectedItems.First();
                // Only the sales cutoff moves back to the end of the previous month.
                _periodEndDetails.SalesLedgerCutoff = GetEndDate(selectedItem);
                SetPeriodeStatus();

                bool result = await UpdateAccCompanyLedgerDetails(this._periodEndDetails);
                if (result)
                {
                    base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Sales Ledger opened successfully.");
                }
            }
        }

        /// <summary>
        /// Determines whether this instance [can open sales ledger].
        /// </summary>
        /// <returns></returns>
        private bool CanOpenSalesLedger()
        {
            // Needs the row's sales flag false and its general ledger flag true, plus
            // IsSalesVisible for this controller kind.
            return PeriodEndDetailList != null && PeriodEndDetailList.SelectedItems != null && PeriodEndDetailList.SelectedItems.Count == 1 && (PeriodEndDetailList.SelectedItems.First().IsSalesLedger == false && PeriodEndDetailList.SelectedItems.First().IsGeneralLedger == true && this.IsSalesVisible && Parameter != null && Parameter.IsCoyInactive == false);
        }

        /// <summary>
        /// Closes the general ledger.
        /// </summary>
        private async void CloseGeneralLedger()
        {
            if (PeriodEndDetailList != null && PeriodEndDetailList.SelectedItems != null && PeriodEndDetailList.SelectedItems.Count == 1)
            {
                AccountControllerPeriodEndDetailViewModel selectedItem = PeriodEndDetailList.SelectedItems.First();

                // Vessels may close only a row whose report type is FinalIssued, while entities
                // skip that check entirely. A refused vessel row gets the warning in the else
                // branch.
                if ((selectedItem.SelectedReportType.HasValue && selectedItem.SelectedReportType.Value == ControllerReportType.FinalIssued && IsVessel) || !IsVessel)
                {
                    // Closing sets the general ledger cutoff to the row's end date. Each
                    // sub-ledger moves with it only if its flag is true for the row; a sub-ledger
                    // whose cutoff is already on or after that date keeps it.
                    _periodEndDetails.GeneralLedgerCutoff = selectedItem.EndDate;
                    _periodEndDetails.PurchaseLedgerCutoff = selectedItem.IsPurchaseLedger ? selectedItem.EndDate : _periodEndDetails.PurchaseLedgerCutoff;
                    if (this._isVessel)
                    {
                        _periodEndDetails.AgentsLedgerCutoff = selectedItem.IsAgentsLedger ? selectedItem.EndDate : _periodEndDetails.AgentsLedgerCutoff;
                    }
                    _periodEndDetails.SalesLedgerCutoff = selectedItem.IsSalesLedger ? selectedItem.EndDate : _periodEndDetails.SalesLedgerCutoff;

                    SetPeriodeStatus();

                    bool result = await UpdateAccCompanyLedgerDetails(this._periodEndDetails);
                    if (result)
                    {
                        // The message wording follows the same combined-mode rule as
                        // OpenGeneralLedger.
                        if ((_isVessel && this._isVesselControllerCombined) || (!_isVessel && this._isEntityControllerCombined))
                        {
                            base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Period closed successfully.");
                        }
                        else
                        {
                            base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "General Ledger closed successfully.");
                        }
                    }
                }
                else
                {
                    // Reached only on a vessel tab when the selected row's report type is missing
                    // or is not FinalIssued.
                    base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "You can close ledger only if report status is final issued.");
                }
            }
        }
        /// <summary>
        /// Same rebuild as the start of OnReportStatusChanged, but without saving; each open and
        /// close action calls it just before UpdateAccCompanyLedgerDetails. Rows without a report
        /// type are skipped, so the result can be shorter than twelve characters.
        /// </summary>
        private void SetPeriodeStatus()
        {
            this._periodEndDetails.PeriodEndReportStatus = string.Empty;
            StringBuilder reportStatus = new StringBuilder();
            foreach (ControllerReportType? status in this.PeriodEndDetailList.Select(x => x.SelectedReportType))
            {
                if (status != null)
                {
                    reportStatus.Append(EnumsHelper.GetKeyValue(status.Value));
                }
            }

            this._periodEndDetails.PeriodEndReportStatus = reportStatus.ToString();
        }

        /// <summary>
        /// Updates the account company ledger details.
        /// </summary>
        /// <param name="periodEndDetails">The period end details.</param>
        /// <returns></returns>
        private async Task<bool> UpdateAccCompanyLedgerDetails(AccountingCompanyMain periodEndDetails)
        {
            // Returns false for null details, a changed financial year, a cancelled call or a
            // failed update.
            bool result = false;
            if (periodEndDetails != null)
            {
                ReleaseCurrentCancelationToken();

                var token = GetCurrentCancellationToken();

                // The company is re-read first. If its financial year dates differ from those
                // loaded, nothing is saved, because the rows and cutoffs were derived from the old
                // year.
                bool isModified = await CheckFinancialYearModified(periodEndDetails, token);
                if (isModified)
                {
                    base.VMService.DialogService.Alert("Financial year has been updated for the selected coy. Please click on Refresh to proceed further.");
                    return false;
                }

                AddIsBusy();

                try
                {
                    // A cancellation leaves result false, which leads to the reload branch below.
                    result = await base.VMService.DataService.AccountsServiceCoreAPI.UpdateLedgerCutOffDetails(periodEndDetails, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result)
                {
                    // On success the whole tab reloads through Refresh, which is async void and
                    // not awaited, so the caller's success alert can appear before the reload
                    // finishes. A new EntityAuxiliaryOverrideItemViewModel built around a new
                    // AccountingCompanyPreview is then sent on this tab's navigation ID.
                    Refresh(Parameter);
                    Messenger.Default.Send(new EntityAuxiliaryOverrideItemViewModel(NavigationContext, new EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview()), this.NavigationContext.ID);
                }
                else
                {
                    // On failure the details are re-fetched, replacing the cutoffs and status set
                    // in memory before this call. The rows themselves are not rebuilt here.
                    await GetPeriodEndDetails();
                }
            }

            return result;
        }

        private async Task<bool> CheckFinancialYearModified(AccountingCompanyMain periodEndDetails, System.Threading.CancellationToken token)
        {
            // This check has its own busy scope. A cancelled fetch, or a null result, counts as
            // unchanged, so the update goes ahead.
            AccountingCompanyMain accCompanyDetails = null;
            bool isModified = false;
            AddIsBusy();

            try
            {
                accCompanyDetails = await base.VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyPeriodEndDetail(_coyId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (accCompanyDetails != null && periodEndDetails != null)
            {
                // A change means either one side has a date the other lacks, or both have dates
                // whose day parts differ; .Date ignores the time of day. For example, a loaded
                // start of 1 April 2023 against a stored start of 1 January 2023 returns true.
                if ((accCompanyDetails.FinancialYearStart.HasValue && !periodEndDetails.FinancialYearStart.HasValue) ||
                    (!accCompanyDetails.FinancialYearStart.HasValue && periodEndDetails.FinancialYearStart.HasValue) ||
                    (accCompanyDetails.FinancialYearEnd.HasValue && !periodEndDetails.FinancialYearEnd.HasValue) ||
                    (!accCompanyDetails.FinancialYearEnd.HasValue && periodEndDetails.FinancialYearEnd.HasValue) ||
                    (accCompanyDetails.FinancialYearStart.HasValue && periodEndDetails.FinancialYearStart.HasValue &&
                    accCompanyDetails.FinancialYearStart.Value.Date != periodEndDetails.FinancialYearStart.Value.Date) ||
                    (accCompanyDetails.FinancialYearEnd.HasValue && periodEndDetails.FinancialYearEnd.HasValue &&
                    accCompanyDetails.FinancialYearEnd.Value.Date != periodEndDetails.FinancialYearEnd.Value.Date))
                {
                    isModified = true;
                }
            }

            return isModified;
        }
        /// <summary>
        /// Determines whether this instance [can close general ledger].
        /// </summary>
        /// <returns></returns>
        private bool CanCloseGeneralLedger()
        {
            // Closing is offered only for a row whose general ledger flag is true, meaning the
            // cutoff is before that month's last day.
            return PeriodEndDetailList != null && PeriodEndDetailList.SelectedItems != null && PeriodEndDetailList.SelectedItems.Count == 1 && (PeriodEndDetailList.SelectedItems.First().IsGeneralLedger == true && Parameter != null && Parameter.IsCoyInactive == false);
        }

        /// <summary>
        /// Closes the purchase ledger.
        /// </summary>
        private async void ClosePurchaseLedger()
        {
            if (PeriodEndDetailList != null && PeriodEndDetailList.SelectedItems != null && PeriodEndDetailList.SelectedItems.Count == 1)
            {
                AccountControllerPeriodEndDetailViewModel selectedItem = PeriodEndDetailList.SelectedItems.First();

                // Same FinalIssued rule as closing the general ledger: enforced for vessels,
                // skipped for entities.
                if ((selectedItem.SelectedReportType.HasValue && selectedItem.SelectedReportType.Value == ControllerReportType.FinalIssued && IsVessel) || !IsVessel)
                {
                    // Only the purchase cutoff moves to the row's end date.
                    _periodEndDetails.PurchaseLedgerCutoff = selectedItem.EndDate;
                    SetPeriodeStatus();

                    bool result = await UpdateAccCompanyLedgerDetails(this._periodEndDetails);
                    if (result)
                    {
                        base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Purchase Ledger closed successfully.");
                    }
                }
                else
                {
                    // Shown only on vessel tabs, when the selected row's report type is missing or
                    // is not FinalIssued.
                    base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "You can close ledger only if report status is final issued.");
                }
            }
        }

        /// <summary>
        /// Determines whether this instance [can close purchase ledger].
        /// </summary>
        /// <returns></returns>
        private bool CanClosePurchaseLedger()
        {
            // Needs the row's purchase flag true and a controller that is not combined. Unlike the
            // open check, it does not test the general ledger flag.
            return PeriodEndDetailList != null && PeriodEndDetailList.SelectedItems != null && PeriodEndDetailList.SelectedItems.Count == 1 && (PeriodEndDetailList.SelectedItems.First().IsPurchaseLedger == true && this._isPurchaseVisible && Parameter != null && Parameter.IsCoyInactive == false);
        }

        /// <summary>
        /// Closes the agents ledger.
        /// </summary>
        private async void CloseAgentsLedger()
        {
            // Unlike the other close actions, the outer test also requires the general ledger
            // flag. When any part of it fails, the same FinalIssued warning is shown from the
            // outer else.
            if (PeriodEndDetailList != null && PeriodEndDetailList.SelectedItems != null && PeriodEndDetailList.SelectedItems.Count == 1 && PeriodEndDetailList.SelectedItems.First().IsGeneralLedger == true)
            {
                AccountControllerPeriodEndDetailViewModel selectedItem = PeriodEndDetailList.SelectedItems.First();

                // FinalIssued is required with no vessel check here; CanCloseAgentsLedger already
                // limits agents actions to vessels through IsAgentsVisible.
                if (selectedItem.SelectedReportType.HasValue && selectedItem.SelectedReportType.Value == ControllerReportType.FinalIssued)
                {
                    _periodEndDetails.AgentsLedgerCutoff = selectedItem.EndDate;
                    SetPeriodeStatus();

                    bool result = await UpdateAccCompanyLedgerDetails(this._periodEndDetails);
                    if (result)
                    {
                        base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Agents Ledger closed successfully.");
                    }
                }
                else
                {
                    base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "You can close ledger only if report status is final issued.");
                }
            }
            else
            {
                base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "You can close ledger only if report status is final issued.");
            }
        }

        /// <summary>
        /// Determines whether this instance [can close agents ledger].
        /// </summary>
        /// <returns></returns>
        private bool CanCloseAgentsLedger()
        {
            // Needs both the general ledger and agents flags true for the selected row, plus
            // IsAgentsVisible.
            return PeriodEndDetailList != null && PeriodEndDetailList.SelectedItems != null && PeriodEndDetailList.SelectedItems.Count == 1 && (PeriodEndDetailList.SelectedItems.First().IsGeneralLedger == true && PeriodEndDetailList.SelectedItems.First().IsAgentsLedger == true && this.IsAgentsVisible && Parameter != null && Parameter.IsCoyInactive == false);
        }

        /// <summary>
        /// Closes the sales ledger.
        /// </summary>
        private async void CloseSalesLedger()
        {
            if (PeriodEndDetailList != null && PeriodEndDetailList.SelectedItems != null && PeriodEndDetailList.SelectedItems.Count == 1)
            {
                AccountControllerPeriodEndDetailViewModel selectedItem = PeriodEndDetailList.SelectedItems.First();

                if ((selectedItem.SelectedReportType.HasValue && selectedItem.SelectedReportType.Value == ControllerReportType.FinalIssued && IsVessel) || !IsVessel)
                {
                    // Only the sales cutoff moves to the row's end date.
                    _periodEndDetails.SalesLedgerCutoff = selectedItem.EndDate;
                    SetPeriodeStatus();

                    bool result = await UpdateAccCompanyLedgerDetails(this._periodEndDetails);
                    if (result)
                    {
                        base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Sales Ledger closed successfully.");
                    }
                }
                else
                {
                    base.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "You can close ledger only if report status is final issued.");
                }
            }
        }

        /// <summary>
        /// Determines whether this instance [can close sales ledger].
        /// </summary>
        /// <returns></returns>
        private bool CanCloseSalesLedger()
        {
            // Needs both the general ledger and sales flags true, plus IsSalesVisible.
            // CanClosePurchaseLedger, by contrast, does not test the general ledger flag.
            return PeriodEndDetailList != null && PeriodEndDetailList.SelectedItems != null && PeriodEndDetailList.SelectedItems.Count == 1 && (PeriodEndDetailList.SelectedItems.First().IsGeneralLedger == true && PeriodEndDetailList.SelectedItems.First().IsSalesLedger == true && this.IsSalesVisible && Parameter != null && Parameter.IsCoyInactive == false);
        }

        /// <summary>
        /// Initialises the context menu.
        /// </summary>
        protected List<MenuItem> InitialiseContextMenu()
        {
            // Items are added in a fixed order, with the close group before the open group. Each
            // group is added only if the user holds that group's permission key, and each item's
            // IsVisible is the matching Can result at build time.
            List<MenuItem> endDetailContextMenu = new List<MenuItem>();

            #region Vessel Account Controller

            if (IsVessel)
            {
                if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "FCD43518-A0C6-4F5D-AB18-9F5B69B69944").Permission)
                {
                    // On vessel tabs each group has four items, including agents. The general
                    // ledger item's label switches to a period label when the vessel controller is
                    // combined.
                    endDetailContextMenu.Add(
                    new MenuItem()
                    {
                        Label = this._isVesselControllerCombined == true ? "Close Period" : "Close General Ledger",
                        Command = CloseGeneralLedgerCommand,
                        IsVisible = CanCloseGeneralLedger(),
                        Icon =  new ResourceIcon(nameof(Common.ViewModelBase.Icons.ToolbarIconsViewModel.LedgerGeometry))
                    });

                    endDetailContextMenu.Add(
                    new MenuItem()
                    {
                        Label = "Close Purchase Ledger",
                        Command = ClosePurchaseLedgerCommand,
                        IsVisible = CanClosePurchaseLedger(),
                        Icon = new ResourceIcon(nameof(Common.ViewModelBase.Icons.ToolbarIconsViewModel.LedgerGeometry))
                    });

                    endDetailContextMenu.Add(
                    new MenuItem()
                    {
                        Label = "Close Agents Ledger",
                        Command = CloseAgentsLedgerCommand,
                        IsVisible = CanCloseAgentsLedger(),
                        Icon = new ResourceIcon(nameof(Common.ViewModelBase.Icons.ToolbarIconsViewModel.LedgerGeometry))
                    });

                    endDetailContextMenu.Add(
                    new MenuItem()
                    {
                        Label = "Close Sales Ledger",
                        Command = CloseSalesLedgerCommand,
                        IsVisible = CanCloseSalesLedger(),
                        Icon = new ResourceIcon(nameof(Common.ViewModelBase.Icons.ToolbarIconsViewModel.LedgerGeometry))
                    });
                }

                // Uses the same open permission key as OpenLedgerVisibility for vessels, so the
                // toolbar and the menu agree on who may open ledgers.
                if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "5AC79067-0E8C-4BC8-95F0-C13BF816DFD6").Permission)
                {
                    endDetailContextMenu.Add(
                    new MenuItem()
                    {
                        Label = this._isVesselControllerCombined == true ? "Open Period" : "Open General Ledger",
                        Command = OpenGeneralLedgerCommand,
                        IsVisible = CanOpenGeneralLedger(),
                        Icon = new ResourceIcon(nameof(Common.ViewModelBase.Icons.ToolbarIconsViewModel.LedgerGeometry))
                    });

                    endDetailContextMenu.Add(
                    new MenuItem()
                    {
                        Label = "Open Purchase Ledger",
                        Command = OpenPurchaseLedgerCommand,
                        IsVisible = CanOpenPurchaseLedger(),
                        Icon = new ResourceIcon(nameof(Common.ViewModelBase.Icons.ToolbarIconsViewModel.LedgerGeometry))
                    });

                    endDetailContextMenu.Add(
                    new MenuItem()
                    {
                        Label = "Open Agents Ledger",
                        Command = OpenAgentsLedgerCommand,
                        IsVisible = CanOpenAgentsLedger(),
                        Icon = new ResourceIcon(nameof(Common.ViewModelBase.Icons.ToolbarIconsViewModel.LedgerGeometry))
                    });

                    endDetailContextMenu.Add(
                    new MenuItem()
                    {
                        Label = "Open Sales Ledger",
                        Command = OpenSalesLedgerCommand,
                        IsVisible = CanOpenSalesLedger(),
                        Icon = new ResourceIcon(nameof(Common.ViewModelBase.Icons.ToolbarIconsViewModel.LedgerGeometry))
                    });
                }
            }

            #endregion Vessel Account Controller

            #region Entity Account Controller

            else
            {
                // Entity menus have three items per group and no agents entry. They use the entity
                // permission keys that CloseLedgerVisibility and OpenLedgerVisibility also check.
                if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "79C2D7BE-32D9-4D9B-ADFB-3D9AFE402C15").Permission)
                {
                    endDetailContextMenu.Add(
                    new MenuItem()
                    {
                        Label = this._isEntityControllerCombined == true ? "Close Period" : "Close General Ledger",
                        Command = CloseGeneralLedgerCommand,
                        IsVisible = CanCloseGeneralLedger(),
                        Icon = new ResourceIcon(nameof(Common.ViewModelBase.Icons.ToolbarIconsViewModel.LedgerGeometry))
                    });

                    endDetailContextMenu.Add(
                    new MenuItem()
                    {
                        Label = "Close Purchase Ledger",
                        Command = ClosePurchaseLedgerCommand,
                        IsVisible = CanClosePurchaseLedger(),
                        Icon = new ResourceIcon(nameof(Common.ViewModelBase.Icons.ToolbarIconsViewModel.LedgerGeometry))
                    });

                    endDetailContextMenu.Add(
                    new MenuItem()
                    {
                        Label = "Close Sales Ledger",
                        Command = CloseSalesLedgerCommand,
                        IsVisible = CanCloseSalesLedger(),
                        Icon = new ResourceIcon(nameof(Common.ViewModelBase.Icons.ToolbarIconsViewModel.LedgerGeometry))
                    });
                }

                // The open group for entities, gated by the entity open key; its general ledger
                // label follows IsEntityControllerCombined.
                if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "3E5FD92E-882E-430F-B964-0F6F4EAF6629").Permission)
                {
                    endDetailContextMenu.Add(
                    new MenuItem()
                    {
                        Label = this._isEntityControllerCombined == true ? "Open Period" : "Open General Ledger",
                        Command = OpenGeneralLedgerCommand,
                        IsVisible = CanOpenGeneralLedger(),
                        Icon = new ResourceIcon(nameof(Common.ViewModelBase.Icons.ToolbarIconsViewModel.LedgerGeometry))
                    });

                    endDetailContextMenu.Add(
                    new MenuItem()
                    {
                        Label = "Open Purchase Ledger",
                        Command = OpenPurchaseLedgerCommand,
                        IsVisible = CanOpenPurchaseLedger(),
                        Icon = new ResourceIcon(nameof(Common.ViewModelBase.Icons.ToolbarIconsViewModel.LedgerGeometry))
                    });

                    endDetailContextMenu.Add(
                    new MenuItem()
                    {
                        Label = "Open Sales Ledger",
                        Command = OpenSalesLedgerCommand,
                        IsVisible = CanOpenSalesLedger(),
                        Icon = new ResourceIcon(nameof(Common.ViewModelBase.Icons.ToolbarIconsViewModel.LedgerGeometry))
                    });
                }
            }

            #endregion Entity Account Controller

            return endDetailContextMenu;
        }
        #endregion Private Methods

        #region Cleanup Methods

        /// <summary>
        /// Clean up
        /// </summary>
        public override void Cleanup()
        {
            // The collection's own Cleanup runs before the reference is dropped.
            if (_periodEndDetailList != null)
            {
                _periodEndDetailList.Cleanup();
                _periodEndDetailList = null;
            }

            if (_endDetailContextMenu != null)
            {
                _endDetailContextMenu.Clear();
                _endDetailContextMenu = null;
            }
            // Dropping the loaded record means any later save attempt has no details to send until
            // a refresh loads them again.
            if (this._periodEndDetails != null)
            {
                this._periodEndDetails = null;
            }
            // With the command fields nulled, a later read of a command property creates a fresh
            // command, and RaiseCommandChanges skips each field until then.
            _refreshDetailCommand = null;

            _openGeneralLedgerCommand = null;
            _openAgentsLedgerCommand = null;
            _openPurchaseLedgerCommand = null;
            _openSalesLedgerCommand = null;

            _closeGeneralLedgerCommand = null;
            _closePurchaseLedgerCommand = null;
            _closeAgentsLedgerCommand = null;
            _closeSalesLedgerCommand = null;

            // The base cleanup runs last, after this tab's own state is released.
            base.Cleanup();
        }
        #endregion Cleanup Methods

    }
}
