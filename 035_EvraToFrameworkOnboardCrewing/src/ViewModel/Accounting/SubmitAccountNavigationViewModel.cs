/*
 * Loads and edits one vessel's monthly onboard accounts so a user can submit them, approve and
 * close them, or view their history, with the mode taken from the start parameter that
 * RefreshAsync reads. RefreshAsync sets the vessel, month and mode, then FetchData loads data in
 * dependent stages: account statuses, payscales, client detail, the vessel payroll header, the
 * document checklist, the per-account closing summaries and the earning/deduction columns, and
 * finally it builds the crew grid. SetAccountDetails then ticks, locks or hides each account row
 * according to the mode. Save checks crew entries, required documents and part-month crew before
 * SaveAsync sends one request per account plus the crew static inputs, while ApproveAndClose sends
 * only the ticked accounts. A shared busy counter, a cancellation token and the
 * "RefreshTransactions" and "RefreshAccountDetails" messages tie loading, saving and other screens
 * together.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OnboardCrewing.Model;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using CloseTransactionResponse = EvraTo.Contracts.Custom.CrewOnBoard.CloseTransactionResponse;
using OBCrewEarningDeductionSummaryResponse = EvraTo.Contracts.Custom.CrewOnBoard.OBCrewEarningDeductionSummaryResponse;
using OBCrewVesselSummary = EvraTo.Framework.Common.Model.Marine.OnboardCrewing.OBCrewVesselSummary;
using VesselAccountTransactionRequest = EvraTo.Contracts.Custom.CrewOnBoard.VesselAccountTransactionRequest;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting
{
    /// <summary>
    /// One instance serves all three modes. When row state is applied, the mode flags are checked
    /// in the order submit, approve &amp; close, history, so if more than one is set the earlier
    /// one wins.
    /// </summary>
    public class SubmitAccountNavigationViewModel : BaseNavigationViewModel
    {

        #region Private Members

        /// <summary>
        /// True for the read-only history mode. It selects the history title and icon, locks every
        /// tick, hides the buttons, and is passed on to the crew grid.
        /// </summary>
        private bool _isAccountHistory;
        /// <summary>
        /// Pay id taken from the vessel payroll header. The crew grid and the crew payroll status
        /// request both need it, so it is usable only after GetVesselHeaderDetailAsync has run.
        /// </summary>
        private string _payId;
        /// <summary>
        /// Client setup detail loaded by GetPensionFundLimit and handed to the crew grid. It is
        /// left unchanged if that load is cancelled.
        /// </summary>
        private ClientSetUpDetail _client;
        /// <summary>
        /// Currency of the first EarningDeductions entry in the account statuses, or null when
        /// there is none. It is passed to the crew grid.
        /// </summary>
        private string earningDeductionCurrency;
        /// <summary>
        /// Earning/deduction column headers for the vessel. They are loaded last in FetchData
        /// because the crew grid is built from them.
        /// </summary>
        private List<OBColumnHeader> _obColumnHeaderList;
        /// <summary>
        /// Becomes true once the month is picked through SelectedTransactionMonth and stays true
        /// afterwards. While it is false, GetAccountDetails chooses the selected period; once it is
        /// true, SetAccountDetails chooses it instead, from the five cash-type accounts only.
        /// </summary>
        private bool _isSelectedDateChanged;
        /// <summary>
        /// Vessel whose accounts are shown. FetchData, RefreshListing and NavigateToVessel do
        /// nothing while it is blank, and every request is keyed on it.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Status rows per account type and period, limited to seven account types. They give the
        /// selectable date range and the selected period.
        /// </summary>
        private List<AccountStatusDetail> _accountDetails;
        /// <summary>
        /// Payscale list used to turn payscale codes into ids for the crew static inputs. Save does
        /// nothing while it is null or empty.
        /// </summary>
        private List<PayScaleItemResponse> _staticPayscales;
        /// <summary>
        /// Onboard period header id from the vessel payroll header, used with the pay id to request
        /// crew payroll statuses.
        /// </summary>
        private string _ophId;
        /// <summary>
        /// Crew whose payroll status blocks submission, filled by GetCrewPayrollVCAStatus.
        /// SaveAsync refreshes it only while the earning/deduction status is Open; otherwise the
        /// previous value is reused.
        /// </summary>
        private List<CrewPayrollVCAStatusResponse> _crewStatuses;
        private List<string> _payrollStatusIdsToValidate;
        /// <summary>
        /// Whether the user may change the screen-level completed tick. The mode-specific Apply
        /// methods and the vessel header load set it.
        /// </summary>
        private bool _isCompletedEnable;
        private bool _isCompleted;
        /// <summary>
        /// Nullable so the static input panel can start in neither state. Only a change to true
        /// collapses the account rows.
        /// </summary>
        private bool? _isStaticInputAccountExpanded;
        /// <summary>
        /// Crew earning/deduction grid, rebuilt by FetchData whenever a period is selected. Save
        /// and SaveAsync read its crew rows.
        /// </summary>
        private SubmitForOffsignerControlViewModel _submitForOffsigner;
        /// <summary>
        /// Document checklist for the period. Save blocks submission unless the cash advance report
        /// exists and every cash account has its ADM 10.
        /// </summary>
        private SubmissionDocumentCheckList _submissionDocumentCheck;
        private string _receiptNote;
        private bool _isReceiptAdded;
        /// <summary>
        /// Closing summary rows, one per account and currency, replaced on each load by
        /// GetAccountClosures.
        /// </summary>
        private SpecialisedObservableCollection<ClosingAccountSummaryViewModel> _accountList;
        private MenuItemGroup _functionGroup;
        /// <summary>
        /// Month being worked on. Only its month and year are compared against period start dates.
        /// </summary>
        private DateTime? _selectedTransactionMonth;
        /// <summary>
        /// Status row of the period that matches the month. Its status (Open, Submitted or other)
        /// drives the KPI, row editability, CanSave and the Save checks.
        /// </summary>
        private AccountStatusDetail _selectedAccountDetails;
        private OnboardCrewVesselListingSideViewModel _sideFilterView;
        private OBCrewVesselSummaryViewModel _vesselSummaryDetails;
        private bool _isVesselSelected;
        private UserMenuItem _selectedVessel;
        private KPI _statusKPI;
        private string _submitNote;
        private bool _isNAvigatedFromOverviewScreen;
        private bool _isSideListVisbile;
        private bool _isSubmitAccount;
        private bool _isApproveAndCloseAccount;
        private RelayCommand _refreshTransactionCommand;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _navigateVesselCommand;
        private RelayCommand _approveAndCloseCommand;
        /// <summary>
        /// Starts visible; ApplySubmitAccountState and ApplyAccountHistoryState can hide it.
        /// </summary>
        private bool _isButtonVisible = true;
        /// <summary>
        /// Both bounds default to the current time until GetAccountDetails finds account periods.
        /// </summary>
        private DateTime? _selectableStartDate = DateTime.Now;
        private DateTime? _selectableEndDate = DateTime.Now;
        #endregion

        #region Public Properties

        public bool IsCompletedEnable { get { return _isCompletedEnable; } set { Set(() => IsCompletedEnable, ref _isCompletedEnable, value); } }
        public bool IsCompleted
        {
            get { return _isCompleted; }
            set
            {
                // Both command guards are re-queried on a real change because CanSave requires
                // this tick.
                if (Set(() => IsCompleted, ref _isCompleted, value))
                {
                    RaiseCommandChanges();
                }
            }
        }


        public bool? IsStaticInputAccountExpanded
        {
            get { return _isStaticInputAccountExpanded; }
            set
            {
                if (Set(() => IsStaticInputAccountExpanded, ref _isStaticInputAccountExpanded, value))
                {
                    // Accordion behaviour: opening the static input panel collapses every account
                    // row. This is the counterpart of IsExpandedChanged, which closes this panel
                    // when a row opens. Setting false or null leaves the rows as they are.
                    if (IsStaticInputAccountExpanded == true)
                    {
                        if (AccountList != null)
                        {
                            AccountList.ToList().ForEach(x => x.SetIsExpanded(false));
                        }
                    }
                }
            }
        }

        public SubmitForOffsignerControlViewModel SubmitForOffsigner { get { return _submitForOffsigner; }set { Set(() => SubmitForOffsigner, ref _submitForOffsigner, value); } }

        public SubmissionDocumentCheckList SubmissionDocumentCheck { get { return _submissionDocumentCheck; }set { Set(() => SubmissionDocumentCheck, ref _submissionDocumentCheck, value); } }

        public string ReceiptNote { get { return _receiptNote; }set { Set(() => ReceiptNote,ref _receiptNote, value); } }

        public bool IsReceiptAdded { get { return _isReceiptAdded;}set { Set(() => IsReceiptAdded, ref _isReceiptAdded, value); } }

        public bool IsButtonVisible { get { return _isButtonVisible; } set { Set(() => IsButtonVisible, ref _isButtonVisible, value); } }
        /// <summary>
        /// Gets or sets the account list.
        /// </summary>
        public SpecialisedObservableCollection<ClosingAccountSummaryViewModel> AccountList
        {
            get { return _accountList; }
            set { Set(() => AccountList, ref _accountList, value); }
        }

        /// <summary>
        /// Built on first read and then reused; CreateFunctionsGroup also stores it in the field.
        /// </summary>
        public MenuItemGroup FunctionGroup { get { return _functionGroup ?? (_functionGroup = CreateFunctionsGroup()); } }

        public DateTime? SelectedTransactionMonth
        {
            get { return _selectedTransactionMonth; }
            set
            {
                // Only a change to a non-null month marks the date as user-chosen and reloads.
                // Clearing it to null neither reloads nor resets the flag. RefreshAsync writes the
                // backing field directly to avoid both.
                if (Set(() => SelectedTransactionMonth, ref _selectedTransactionMonth, value))
                {
                    if (SelectedTransactionMonth.HasValue)
                    {
                        _isSelectedDateChanged = true;
                        RefreshListing(true);
                    }
                }
            }
        }

        public AccountStatusDetail SelectedAccountDetails { get { return _selectedAccountDetails; } set { Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value); } }

        public OnboardCrewVesselListingSideViewModel SideFilterView
        {
            get
            {
                return _sideFilterView;
            }
            set
            {
                Set(() => SideFilterView, ref _sideFilterView, value);
            }
        }

        public OBCrewVesselSummaryViewModel VesselSummaryDetails
        {
            get
            {
                return _vesselSummaryDetails;
            }
            set
            {
                Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [vessel selected].
        /// </summary>
        /// <value><c>true</c> if [vessel selected]; otherwise, <c>false</c>.</value>
        public bool IsVesselSelected
        {
            get { return _isVesselSelected; }
            set
            {
                Set(() => IsVesselSelected, ref _isVesselSelected, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected vessel.
        /// </summary>
        /// <value>The selected vessel.</value>
        public UserMenuItem SelectedVessel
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

        public KPI StatusKPI { get { return _statusKPI; } set { Set(() => StatusKPI, ref _statusKPI, value); } }

        public bool IsSubmitSummaryItem { get { return true; } }

        public DateTime? SelectableStartDate { get { return _selectableStartDate; } set { Set(() => SelectableStartDate, ref _selectableStartDate, value); } }

        public DateTime? SelectableEndDate { get { return _selectableEndDate; } set { Set(() => SelectableEndDate, ref _selectableEndDate, value); } }

        public string SubmitNote { get { return _submitNote; } set { Set(() => SubmitNote, ref _submitNote, value); } }

        public bool IsNAvigatedFromOverviewScreen { get { return _isNAvigatedFromOverviewScreen; } set { Set(() => IsNAvigatedFromOverviewScreen, ref _isNAvigatedFromOverviewScreen, value); } }

        /// <summary>
        /// Hidden in vessel view and when the screen is opened from the overview screen.
        /// RefreshAsync recomputes it on every call.
        /// </summary>
        public bool IsSideListVisible { get { return _isSideListVisbile; } set { Set(() => IsSideListVisible, ref _isSideListVisbile, value); } }

        public bool IsSubmitAccount { get { return _isSubmitAccount; } set { Set(() => IsSubmitAccount, ref _isSubmitAccount, value); } }

        public bool IsApproveAndCloseAccount { get { return _isApproveAndCloseAccount; } set { Set(() => IsApproveAndCloseAccount, ref _isApproveAndCloseAccount, value); } }

        #endregion

        #region Commands

        public RelayCommand RefreshTransactionCommand
        {
            get
            {
                return _refreshTransactionCommand ?? (_refreshTransactionCommand = new RelayCommand(RefreshDetails));
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Enabled only while CanSave holds. RaiseCommandChanges re-queries it after ticks
                // or loads change.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateToVessel));
            }
        }

        public RelayCommand ApproveAndCloseCommand
        {
            get
            {
                // Enabled only while CanApproveAndClose holds. ApproveAndClose checks the same
                // guard again before sending.
                return _approveAndCloseCommand ?? (_approveAndCloseCommand = new RelayCommand(ApproveAndClose, CanApproveAndClose));
            }
        }
        #endregion

        #region Constructor and Element Loaders

        /// <summary>
        /// Initializes a new instance of the <see cref="SubmitAccountNavigationViewModel"/> class.
        /// </summary>
        public SubmitAccountNavigationViewModel()
            : base("", "",null)
        {
            // Any bool sent with the "RefreshTransactions" token reloads the listing, and the
            // value itself is ignored. Cleanup removes this registration.
            Messenger.Default.Register<bool>(this, "RefreshTransactions", RefreshListing);
            // In the designer, sample account rows are shown instead of loading data.
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async Task RefreshAsync(object parameter)
        {
            // Rebuilt on every refresh from three payroll status keys and released in Cleanup.
            _payrollStatusIdsToValidate = new List<string>()
            {
                EnumsHelper.GetKeyValue(PayrollStatus.ClosedTransactions),
                EnumsHelper.GetKeyValue(PayrollStatus.Submitted),
                EnumsHelper.GetKeyValue(PayrollStatus.ApprovedForPayment)
            };
            OnboardCrewingStartParameter param = null;
            // A string parameter is a set of page tags that is parsed back into a start parameter.
            // The overview flag set here is replaced below by the parameter's own value whenever
            // parsing yields one.
            if (parameter != null && parameter is string)
            {
                IsNAvigatedFromOverviewScreen = true;
                param = ContextDataHelper.GetAllSourceParameters(new OnboardCrewingStartParameter(), ((String)parameter)) as OnboardCrewingStartParameter;
            }
            else if (parameter is OnboardCrewingStartParameter)
            {
                param = parameter as OnboardCrewingStartParameter;
            }

            // Without a usable parameter nothing is loaded; only side list visibility and the page
            // address are updated.
            if (param != null)
            {
                var refreshParameter = param;
                _vesselId = refreshParameter.VesselId;
                IsSubmitAccount = refreshParameter.IsSubmitAccount;
                IsApproveAndCloseAccount = refreshParameter.IsApproveAndCloseAccount;
                _isAccountHistory = refreshParameter.IsAccountHistory;
                IsNAvigatedFromOverviewScreen = refreshParameter.IsNavigatedFromVCAOverview;
                if (refreshParameter != null)
                {
                    // The backing field is written directly so the setter neither marks the month
                    // as user-chosen nor starts a second fetch. The property change is then raised
                    // by hand so the date picker shows the month.
                    _selectedTransactionMonth = refreshParameter.SelectedMonth;
                    RaisePropertyChanged(() => SelectedTransactionMonth);
                    SubmitNote = IsSubmitAccount
                        ? "Please mark the accounts as completed to submit for approval."
                        : "Please mark the accounts as completed to approve and close the accounts.";
                }
                // Title precedence is history, then submit, then approve & close. A parameter with
                // all three flags false therefore still shows "Approve & Close".
                Title = Description = _isAccountHistory ? "Account History" : (IsSubmitAccount ? "Submit Account" : "Approve & Close");
                Icon = _isAccountHistory ? new ResourceIcon(EvraToIconStrings.HistoryGeometry) : new ResourceIcon(EvraToIconStrings.SubmitAccountGeometry);

                // The side filter and its apply handler are created once per instance, so later
                // refreshes do not attach the handler again.
                if (SideFilterView == null)
                {
                    SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, false);
                    SideFilterView.IsVesselsOpen = false;
                    // In vessel view the vessel comes from the module's current vessel details
                    // when they carry an id; otherwise the parameter's vessel id stays.
                    if (IsVesselView)
                    {
                        IsVesselSelected = true;
                        if (VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                        {
                            _vesselId = VMService.ModuleService.VesselDetails.VesselId;
                        }
                    }
                    else
                    {
                        // Outside vessel view the selection starts as a fleet-level
                        // responsibilities item until the user applies the side filter.
                        SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Fleet, DisplayText = EvraToModuleConstants.Responsibilities };
                        // Runs when the user applies the side filter. It resolves the chosen
                        // vessel from the tree and the lookup, then reloads only if the result has
                        // an identifier.
                        SideFilterView.ApplyFilterAction += async () =>
                        {
                            if (SideFilterView != null)
                            {
                                // Applies to a tree item that is not one of the four
                                // responsibility kinds. A vessel picked in the lookup takes
                                // precedence over the tree item, and IsVesselSelected is true only
                                // for a vessel-type item.
                                if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null && SideFilterView.Vessels.SelectedItem.Entity != null && !(SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.ResponsibilitySpecified) || SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Responsibility) || SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.DefaultResponsibilitySpecified) || SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.ResponsibilitySpecifiedVessel)))
                                {
                                    SideFilterView.IsVesselsOpen = false;
                                    if (SideFilterView.VesselLookup.SelectedItem != null)
                                    {
                                        SelectedVessel = new UserMenuItem
                                        {
                                            DisplayText = $"{SideFilterView.VesselLookup.SelectedItem.Entity.VesselName} - {SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId}",
                                            Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,
                                            UserMenuItemType = UserMenuItemType.Vessel
                                        };
                                        IsVesselSelected = true;
                                    }
                                    else
                                    {
                                        SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                    }
                                }
                                else if (SideFilterView.Vessels != null && SideFilterView.VesselLookup != null && SideFilterView.VesselLookup.SelectedItem != null)
                                {
                                    SideFilterView.IsVesselsOpen = false;
                                    if (SideFilterView.VesselLookup.SelectedItem != null)
                                    {
                                        SelectedVessel = new UserMenuItem
                                        {
                                            DisplayText = $"{SideFilterView.VesselLookup.SelectedItem.Entity.VesselName} - {SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId}",
                                            Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,
                                            UserMenuItemType = UserMenuItemType.Vessel
                                        };
                                        IsVesselSelected = true;
                                    }
                                    else
                                    {
                                        SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                    }
                                }
                                else
                                {
                                    // No usable selection: the old vessel summary is dropped, and
                                    // the tree item, if any, becomes the selection, with its
                                    // identifier as the vessel id.
                                    VesselSummaryDetails = null;
                                    if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null)
                                    {
                                        SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                        _vesselId = SelectedVessel.Identifier;
                                    }
                                }
                                // Data is reloaded and the page address updated only when the
                                // resolved item carries an identifier; otherwise the data shown is
                                // not reloaded.
                                if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                                {
                                    _vesselId = SelectedVessel.Identifier;
                                    await FetchData();
                                    SetVchatUrl();
                                }
                            }
                        };
                    }
                }
                // Initial load for the vessel found above, awaited before visibility and the page
                // address are updated.
                await FetchData();
            }
            IsSideListVisible = !IsVesselView && !IsNAvigatedFromOverviewScreen;
            SetVchatUrl();
        }

        /// <summary>
        /// Publishes a page address built from the vessel id and the mode flags. These are the
        /// fields RefreshAsync reads from a start parameter, apart from SelectedMonth, which is not
        /// set here. The view name is the same in every mode.
        /// </summary>
        private void SetVchatUrl()
        {
            OnboardCrewingStartParameter param = new OnboardCrewingStartParameter();
            param.VesselId = _vesselId;
            param.IsSubmitAccount = IsSubmitAccount;
            param.IsApproveAndCloseAccount = IsApproveAndCloseAccount;
            param.IsAccountHistory = _isAccountHistory;
            param.IsNavigatedFromVCAOverview = IsNAvigatedFromOverviewScreen;
            SetURL(new PageSourceParameters()
            {
                PageTags = ContextDataHelper.GenerateSourceTags(param),
                NavigationDetails = new PageSourceNavigationDetails()
                {
                    ModuleName = "OnboardCrewing",
                    ViewName = "AccountHistoryNavigationView",
                    Param = param
                }
            });
        }

        public override void RaiseCommandChanges()
        {
            // Reading the command properties creates the commands when needed, so both guards are
            // re-queried before the base class does its own work.
            if(SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (ApproveAndCloseCommand != null)
            {
                ApproveAndCloseCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // The view cannot be closed while any load or save holds the busy counter.
            return !IsBusy;
        }

        /// <summary>
        /// Refreshes the listing.
        /// </summary>
        private void Cancel()
        {
            // Drops unsaved edits and reloads from the services. The reload does nothing while no
            // vessel is set.
            ClearAllIsDirty();
            RefreshListing(true);
        }

        private void ClearAllIsDirty()
        {
            if (AccountList != null)
            {
                // Cleanup is also called on the current rows here. GetAccountClosures calls this
                // method before building new rows.
                AccountList.ClearIsDirty();
                AccountList.Cleanup();
            }
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns><c>true</c> if this instance can save; otherwise, <c>false</c>.</returns>
        private bool CanSave()
        {
            // Every row must be ticked and the screen-level tick must be set. An empty but loaded
            // list passes the row check, while a null list fails.
            bool isMarkedAsCompleted = AccountList != null && !AccountList.Any(x => !x.IsCompleted) && IsCompleted;
            // Outside vessel view the selected period must also be Submitted, so an Open period
            // cannot be submitted from the fleet list. In vessel view an Open period can be
            // submitted once everything is ticked.
            if (isMarkedAsCompleted && !IsVesselView && SelectedAccountDetails != null)
            {
                return isMarkedAsCompleted && SelectedAccountDetails.AccountStatus == OBAccountStatus.Submitted;
            }

            return isMarkedAsCompleted;
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private  void Save()
        {
            // Without rows or payscales Save returns silently, since payscale ids are needed to
            // build the crew inputs.
            if (AccountList != null && AccountList.Any() && _staticPayscales != null && _staticPayscales.Any())
            {
                // Crew entries count as valid only if at least one crew row exists and every row
                // validates. Validate is evaluated before the && so every row runs its own
                // validation even after one has failed.
                var areTransactionsValid = SubmitForOffsigner != null && SubmitForOffsigner.OffsingerDetails != null && SubmitForOffsigner.OffsingerDetails.Any();
                if (areTransactionsValid)
                {
                    SubmitForOffsigner.OffsingerDetails.ForEach(x => areTransactionsValid = x.Validate() && areTransactionsValid);
                }
                // Crew validity matters only for an Open period. With no selected period, or one
                // that is Submitted or Closed, the document check runs regardless. If the period
                // is Open and a crew row fails, Save stops without a message from here.
                if (SelectedAccountDetails == null || SelectedAccountDetails.AccountStatus != OBAccountStatus.Open || areTransactionsValid)
                {
                    bool isValid = true;


                    if (isValid)
                    {
                        isValid = true;



                        #region Check document submission
                        // Passes only when the checklist exists, the cash advance summary report
                        // exists and every cash account has an ADM 10. An empty ADM list passes; a
                        // null one fails.
                        bool isCashSystemValidated = SubmissionDocumentCheck != null && SubmissionDocumentCheck.CashAdvanceSummaryReportExist && SubmissionDocumentCheck.ADMforCashAccountList != null && SubmissionDocumentCheck.ADMforCashAccountList.All(x => x.IsADM10Present);
                            string documentDetails = "Following documents are required for submission:";
                            // The missing items are listed only when the ADM list has entries, so
                            // with an empty or null list the alert shows just the heading line.
                            // For each account lacking its ADM 10, the alert adds a line naming
                            // that account type and currency.
                            if (SubmissionDocumentCheck!=null && SubmissionDocumentCheck.ADMforCashAccountList != null && SubmissionDocumentCheck.ADMforCashAccountList.Any())
                            {
                                documentDetails += !SubmissionDocumentCheck.CashAdvanceSummaryReportExist ? "\nCash advance summary report." : "";
                                SubmissionDocumentCheck.ADMforCashAccountList.Where(x=>!x.IsADM10Present).ForEach(y => documentDetails += "\nADM 10 for "+y.AccountType+" currency "+y.CurrencyId+ ".");
                            }
                            if (!isCashSystemValidated)
                            {
                                VMService.DialogService.Alert(documentDetails);
                                isValid = isCashSystemValidated;
                            }
                        #endregion
                        #region Show payroll warning

                        // Part-month warning, checked only after the document check passed, for an
                        // Open period with positive PayDays. A crew member is listed who is not a
                        // leaver, has between 1 and PayDays−1 onboard days, and signed on before
                        // the period start. With PayDays 30, a crew member with 12 onboard days
                        // who signed on before FromDate qualifies, while one with 30 does not. A
                        // missing sign-on date compares as the earliest date and so counts as
                        // before.
                        if (isCashSystemValidated && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open && VesselSummaryDetails != null && VesselSummaryDetails.PayDays > 0 && SubmitForOffsigner.OffsingerDetails.Any(x =>
                                x.IsLeaver != true && x.OnboardDays > 0 &&
                                x.OnboardDays < VesselSummaryDetails.PayDays && DateTime.Compare(x.SignOnDate.GetValueOrDefault(), SelectedAccountDetails.FromDate) < 0))
                        {
                            // Saving now waits for the user's answer, so the direct save below is
                            // skipped.
                            isValid = false;
                            int i = 1;
                            List<string> crewNames = new List<string>();
                            // Same filter as above, numbering the names from 1 in list order.
                            SubmitForOffsigner.OffsingerDetails.Where(x => x.IsLeaver != true && x.OnboardDays > 0 &&
                                                                           x.OnboardDays <
                                                                           VesselSummaryDetails.PayDays &&
                                                                           DateTime.Compare(
                                                                               x.SignOnDate.GetValueOrDefault(),
                                                                               SelectedAccountDetails.FromDate) < 0).ForEach(x => crewNames.Add(i++ + ". " + x.CrewFullName));
                            string crews = "\n\n";
                            crews = string.Join("\n", crewNames.Select(y => y));
                            var confirmationParameters = new EvraTo.Framework.Common.Model.DialogParameters()
                            {
                                OkButtonContent = "Yes",
                                CancelButtonContent = "No",
                                Content = $"OB days for the below listed crew are less than full month and crew are not marked as leaver.\n{crews}\n\nAre you sure you want to continue ?",
                                Closed = async (bool? response) =>
                                {
                                    if (response == true)
                                    {
                                        await SaveAsync();
                                    }
                                },
                            };
                            VMService.DialogService.Confirm(confirmationParameters);
                        }
                        #endregion
                        if (isValid)
                        {
                            // The save is started without awaiting, so Save returns at once and
                            // SaveAsync shows its own result messages.
                            var t = SaveAsync();
                        }
                    }
                }
            }
        }

        private async Task SaveAsync()
        {
            // The request list holds one entry per loaded row with its currency. Fixed entries for
            // earnings/deductions, cash advance and portage bill follow without a currency, and
            // the static input entry that carries the crew values comes last.
            List<VesselAccountTransactionRequest> saveEntity = new List<VesselAccountTransactionRequest>();
            foreach (ClosingAccountSummaryViewModel record in AccountList)
            {
                saveEntity.Add(new VesselAccountTransactionRequest()
                {
                    AccountType = record.AccountType,
                    CurrencyId = record.Currency,
                    TransactionDate = SelectedTransactionMonth,
                    VesselId = _vesselId
                });
            }
            saveEntity.Add(new VesselAccountTransactionRequest()
            {
                AccountType = OBAccountType.EarningDeductions,
                TransactionDate = SelectedTransactionMonth,
                VesselId = _vesselId
            });

            saveEntity.Add(new VesselAccountTransactionRequest()
            {
                AccountType = OBAccountType.CashAdvance,
                TransactionDate = SelectedTransactionMonth,
                VesselId = _vesselId
            });

            saveEntity.Add(new VesselAccountTransactionRequest()
            {
                AccountType = OBAccountType.PortageBill,
                TransactionDate = SelectedTransactionMonth,
                VesselId = _vesselId
            });

            // Crew inputs are built only for crew not marked as leaver. If every crew member is a
            // leaver, the static input entry is sent with an empty list.
            List<OBCrewEarningDeductionSummaryResponse> crewTransactions = new List<OBCrewEarningDeductionSummaryResponse>();
            if (SubmitForOffsigner != null && SubmitForOffsigner.OffsingerDetails != null && SubmitForOffsigner.OffsingerDetails.Any(x => x.IsLeaver != true))
            {
                // Payscale ids for onboard days, overtime hours, travel days and pension are
                // looked up by code; each is null when no payscale has that code.
                var psnOBDays = _staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.OnboardDays))) ? _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(StaticPayscale.OnboardDays))).PayScaleId : null;
                var psnOtHours = _staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.OvertimeHrs))) ? _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(StaticPayscale.OvertimeHrs))).PayScaleId : null;
                var psnTrDays = _staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.TravellingDays))) ? _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(StaticPayscale.TravellingDays))).PayScaleId : null;
                var psnPension = _staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(EnumsHelper.GetKeyValue(PensionFundPayscale.PensionFund))) ? _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(PensionFundPayscale.PensionFund))).PayScaleId : null;
                // Each crew member gets three rows, for onboard days, overtime hours and travel
                // days, plus a pension row when the pension column is visible. Missing values are
                // sent as 0.
                foreach (OBCrewEarningDeductionSummaryResponseWrapperViewModel crew in SubmitForOffsigner.OffsingerDetails.Where(x => x.IsLeaver != true))
                {
                    // ObaId links each row to the crew member's existing column detail whose
                    // header id equals the payscale id. It is null when the crew member has no
                    // such column.
                    crewTransactions.Add(new OBCrewEarningDeductionSummaryResponse()
                    {
                        CrewId = crew.CrewId,
                        ObaId = crew.Entity.ColumnDetail.Any(x => !string.IsNullOrEmpty(x.HeaderId) && x.HeaderId.Equals(psnOBDays)) ? crew.Entity.ColumnDetail.FirstOrDefault(x => !string.IsNullOrEmpty(x.HeaderId) && x.HeaderId.Equals(psnOBDays)).OBAccountDetailsId : null,
                        PsnId = psnOBDays,
                        SetId = crew.SetId,
                        StaticValue = crew.OnboardDays.GetValueOrDefault()
                    });

                    crewTransactions.Add(new OBCrewEarningDeductionSummaryResponse()
                    {
                        CrewId = crew.CrewId,
                        ObaId = crew.Entity.ColumnDetail.Any(x => !string.IsNullOrEmpty(x.HeaderId) && x.HeaderId.Equals(psnOtHours)) ? crew.Entity.ColumnDetail.FirstOrDefault(x => !string.IsNullOrEmpty(x.HeaderId) && x.HeaderId.Equals(psnOtHours)).OBAccountDetailsId : null,
                        PsnId = psnOtHours,
                        SetId = crew.SetId,
                        StaticValue = crew.OverTimeHrs.GetValueOrDefault()
                    });

                    crewTransactions.Add(new OBCrewEarningDeductionSummaryResponse()
                    {
                        CrewId = crew.CrewId,
                        ObaId = crew.Entity.ColumnDetail.Any(x => !string.IsNullOrEmpty(x.HeaderId) && x.HeaderId.Equals(psnTrDays)) ? crew.Entity.ColumnDetail.FirstOrDefault(x => !string.IsNullOrEmpty(x.HeaderId) && x.HeaderId.Equals(psnTrDays)).OBAccountDetailsId : null,
                        PsnId = psnTrDays,
                        SetId = crew.SetId,
                        StaticValue = crew.TravelDays.GetValueOrDefault()
                    });

                    // Pension is sent as the percentage divided by 100. It is negated when the
                    // pension payscale's PayAttribute is 0, and kept positive when that payscale
                    // is missing or has any other attribute.
                    if (crew.IsPFColumnVisible.GetValueOrDefault())
                    {
                        crewTransactions.Add(new OBCrewEarningDeductionSummaryResponse()
                        {
                            CrewId = crew.CrewId,
                            ObaId = crew.Entity.ColumnDetail.Any(x => !string.IsNullOrEmpty(x.HeaderId) && x.HeaderId.Equals(psnPension)) ? crew.Entity.ColumnDetail.FirstOrDefault(x => !string.IsNullOrEmpty(x.HeaderId) && x.HeaderId.Equals(psnPension)).OBAccountDetailsId : null,
                            PsnId = psnPension,
                            SetId = crew.SetId,
                            StaticValue = (_staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(PensionFundPayscale.PensionFund))) == null || _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(PensionFundPayscale.PensionFund))).PayAttribute != 0) ? crew.PFPercentage.GetValueOrDefault() / 100 : ((crew.PFPercentage.GetValueOrDefault() / 100) * -1)
                        });
                    }
                }
            }

            // The static input entry is always appended last, even when it has no crew rows.
            saveEntity.Add(new VesselAccountTransactionRequest()
            {
                AccountType = OBAccountType.StaticInput,
                TransactionDate = SelectedTransactionMonth,
                VesselId = _vesselId,
                CrewTransactions = crewTransactions
            });

            UpdateResponse<List<CloseTransactionResponse>> result = null;
            // A fresh cancellation token replaces the current one for this save.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            if (saveEntity != null && saveEntity.Any())
            {
                // Crew payroll statuses are reloaded only while earnings/deductions are Open;
                // otherwise the list from an earlier save, if any, is reused.
                if (VesselSummaryDetails != null && EnumsHelper.GetEnumById<OBAccountStatus>(VesselSummaryDetails.EarningDeductionStatusId) == OBAccountStatus.Open)
                {
                    await GetCrewPayrollVCAStatus(token);
                }

                // Each listed crew member found in the grid has their rows removed and their name
                // recorded. Only the static input entry carries crew rows, so each status entry
                // adds a name at most once.
                var invalidCrewNames = new List<string>();
                if (_crewStatuses != null && _crewStatuses.Any())
                {
                    foreach (var crewStatus in _crewStatuses)
                    {
                        var crew = SubmitForOffsigner.OffsingerDetails.FirstOrDefault(x => string.Equals(crewStatus.CrewId, x.CrewId));
                        if (crew != null)
                        {
                            saveEntity.ForEach(account =>
                            {
                                if (account.CrewTransactions != null && account.CrewTransactions.Any(x => string.Equals(crew.CrewId, x.CrewId)))
                                {
                                    invalidCrewNames.Add(crew.CrewFullName);
                                    account.CrewTransactions.RemoveAll(x => string.Equals(crew.CrewId, x.CrewId));
                                }
                            });
                        }
                    }
                }
                // Any blocked crew member stops the whole save with an alert listing the names,
                // and nothing is sent.
                if (invalidCrewNames != null && invalidCrewNames.Any())
                {
                    string message = String.Format("Cannot {0} transactions for the below crew(s) as they are either submitted to office or their payroll is closed.", "submit");
                    message += "\n";
                    message += string.Join("\n", invalidCrewNames);
                    VMService.DialogService.Alert(message);
                }
                else
                {
                    // The busy mark is held for the call. A cancellation is swallowed and leaves
                    // the result null, which takes the failure path.
                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.VesselOnboardCrewService.CloseOBTransaction(saveEntity, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // A null result means the call was cancelled or returned nothing, and the
                    // screen stays open with its changes. A non-empty result lists rejected accounts
                    // and opens the invalid accounts view instead.
                    if (result != null)
                    {
                        if (result.Result != null && result.Result.Any())
                        {
                            VMService.ModuleNavigationService.OnboardCrewing.NavigateToInvalidSubmitAccountsView(NavigationContext, result.Result);
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Submit accounts saved successfully.");
                            // Screens listening for "RefreshAccountDetails" are told to reload,
                            // and dirty flags are cleared before the view closes.
                            Messenger.Default.Send(true, "RefreshAccountDetails");
                            ClearAllIsDirty();
                            CloseAfterSave();
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to submit accounts.");
                    }
                }
            }
        }

        private bool CanApproveAndClose()
        {
            // Usable only in approve & close mode with a loaded list. It is enabled when some
            // ticked row is still not approved, or when every row is ticked and approved. Rows
            // [approved and ticked, not approved and ticked] enable it, while a single unticked
            // row that is not approved does not. An empty list passes the All test and enables it.
            return IsApproveAndCloseAccount && AccountList != null && (AccountList.Any(account => account.IsCompleted && account.OblIdApprovalStatus == EnumsHelper.GetKeyValue(OnboardApprovalStatus.NotApproved)) || AccountList.All(account => account.IsCompleted && account.OblIdApprovalStatus == EnumsHelper.GetKeyValue(OnboardApprovalStatus.Approved)));
        }

        /// <summary>
        /// Approves and closes the completed accounts.
        /// </summary>
        private async void ApproveAndClose()
        {
            if (CanApproveAndClose())
            {
                // Only ticked rows are sent, each with its account header id, which the submit
                // path does not include.
                List<VesselAccountTransactionRequest> saveEntity = new List<VesselAccountTransactionRequest>();
                AccountList.ForEach(account =>
                {
                    if (account.IsCompleted)
                    {
                        saveEntity.Add(new VesselAccountTransactionRequest()
                        {
                            AccountType = account.AccountType,
                            CurrencyId = account.Currency,
                            AccountHeaderId = account.OahId,
                            TransactionDate = SelectedTransactionMonth,
                            VesselId = _vesselId
                        });
                    }
                });
                UpdateResponse<List<CloseTransactionResponse>> result = null;
                AddIsBusy();
                try
                {
                    // Uses the current cancellation token rather than creating a new one as
                    // SaveAsync does.
                    result = await VMService.DataService.VesselOnboardCrewService.CloseOBTransaction(saveEntity, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // An empty or null result, including one from a cancelled call, leaves the screen
                // open with its changes.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    // Each outcome is judged over all returned accounts. If all are closed,
                    // whether or not all are approved, the view closes. If all are approved but
                    // not all closed, the listing reloads and the view stays open. Any other mix
                    // shows the failure message.
                    var areAccountsClosed = result.Result.All(res => res.IsAccountClosed);
                    var areAccountsApproved = result.Result.All(res => res.IsAccountApproved);

                    if (areAccountsClosed && areAccountsApproved)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Accounts approved & closed successfully.");
                        Messenger.Default.Send(true, "RefreshAccountDetails");
                        ClearAllIsDirty();
                        CloseAfterSave();
                    }
                    else if (areAccountsClosed)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Accounts closed successfully.");
                        Messenger.Default.Send(true, "RefreshAccountDetails");
                        ClearAllIsDirty();
                        CloseAfterSave();
                    }
                    else if (areAccountsApproved)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Accounts approved successfully.");
                        // The view stays open and the listing is reloaded so the approval state is
                        // shown.
                        RefreshListing(true);
                        ClearAllIsDirty();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to approve and close accounts.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to approve and close accounts.");
                }
            }
        }

        /// <summary>
        /// Gets the design time data.
        /// </summary>
        private void GetDesignTimeData()
        {
            // Designer-only sample: four rows sharing the same sample transactions, with the first
            // one expanded.
            AccountList = new SpecialisedObservableCollection<ClosingAccountSummaryViewModel>();
            AccountList.Add(new ClosingAccountSummaryViewModel(NavigationContext) { Title = "Cash Account (USD)", AccountDetails = GetCashAccountDetails(), IsExpanded = true });
            AccountList.Add(new ClosingAccountSummaryViewModel(NavigationContext) { Title = "Cash Account (EUR)", AccountDetails = GetCashAccountDetails() });
            AccountList.Add(new ClosingAccountSummaryViewModel(NavigationContext) { Title = "Welfare Account", AccountDetails = GetCashAccountDetails() });
            AccountList.Add(new ClosingAccountSummaryViewModel(NavigationContext) { Title = "Slopchest Account", AccountDetails = GetCashAccountDetails() });
        }

        /// <summary>
        /// Determines whether [is completed selection changed].
        /// </summary>
        private void IsCompletedSelectionChanged()
        {
            // A change to a row's tick re-queries both command guards.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether [is expanded changed] [the specified sender].
        /// </summary>
        /// <param name="sender">The sender.</param>
        private void IsExpandedChanged(object sender, EventArgs eventOccurred)
        {
            // Accordion behaviour: a row raising this event collapses every other row and the
            // static input panel. The sender must be an account row, since it is cast for the
            // comparison.
            if (AccountList != null)
            {
                AccountList.ToList().ForEach(x =>
                {
                    if (x != (ClosingAccountSummaryViewModel)sender)
                    {
                        x.SetIsExpanded(false);
                    }
                });
                IsStaticInputAccountExpanded = false;
            }
        }

        /// <summary>
        /// Gets the cash account details.
        /// </summary>
        /// <returns></returns>
        private SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> GetCashAccountDetails()
        {
            // Designer sample figures; they are literals and no totals are computed from them.
            decimal ovvalue = 280;
            decimal pcvalue = 66;
            decimal cavalue = 76;
            decimal cvalue = 700;
            decimal ccvalue = 100;
            OBCrewAccountTransactionDetailViewModel opdetail = new OBCrewAccountTransactionDetailViewModel(NavigationContext) { TransactionDetails = "Opening Balance", DebitAmount = 9465.52M };
            OBCrewAccountTransactionDetailViewModel purchasedetail = new OBCrewAccountTransactionDetailViewModel(NavigationContext) { TransactionDetails = "Purchases", CreditAmount = 56 };
            OBCrewAccountTransactionDetailViewModel provisiondetail = new OBCrewAccountTransactionDetailViewModel(NavigationContext) { TransactionDetails = "Provisions", CreditAmount = 90 };
            OBCrewAccountTransactionDetailViewModel othersdetail = new OBCrewAccountTransactionDetailViewModel(NavigationContext) { TransactionDetails = "Others" };
            OBCrewAccountTransactionDetailViewModel welfaredetail = new OBCrewAccountTransactionDetailViewModel(NavigationContext) { TransactionDetails = "Welfare", CreditAmount = 35.35M };
            OBCrewAccountTransactionDetailViewModel cosdetail = new OBCrewAccountTransactionDetailViewModel(NavigationContext) { TransactionDetails = "Commission on Sale of Slopchest", CreditAmount = 300 };

            OBCrewAccountTransactionDetailViewModel cashreturnedFromWelfaredetail = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Cash Returned from Welfare",
                HasSubDetails = true,
                SubDetails = new List<OBCrewTransactionExtraDetailsViewModel>() {
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext){ TransactionDate = DateTime.Now, PortDescription="At Sea", InputAmount=ovvalue, InputCurrency="AED", AccountCurrency="USD", ExRateInputToAmount=0.27M, DebitAmount=cavalue },
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext){ TransactionDate = DateTime.Now, PortDescription="At Port", AccountCurrency="USD", InputAmount=pcvalue, ExRateInputToAmount=4.7M, CreditAmount=pcvalue },
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext){ TransactionDate = DateTime.Now, PortDescription="At Port", AccountCurrency="USD", InputAmount=pcvalue, ExRateInputToAmount=4.7M, DebitAmount=pcvalue }
                }
            };
            OBCrewAccountTransactionDetailViewModel cashReturnedTodetail = new OBCrewAccountTransactionDetailViewModel(NavigationContext)
            {
                TransactionDetails = "Cash Returned to (specify party)",
                HasSubDetails = true,
                SubDetails = new List<OBCrewTransactionExtraDetailsViewModel>() {
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext){ TransactionDate = DateTime.Now, PortDescription="At Sea", InputAmount=cavalue, AccountCurrency="USD", ExRateInputToAmount=1, DebitAmount=cavalue },
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext){ TransactionDate = DateTime.Now, PortDescription="At Sea", InputAmount=ovvalue, InputCurrency="AED", ExRateInputToAmount=0.27M, AccountCurrency="USD", DebitAmount=cavalue },
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext){ TransactionDate = DateTime.Now, PortDescription="At Port", InputAmount=cavalue, AccountCurrency="USD", ExRateInputToAmount=15, CreditAmount=cavalue },
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext){ TransactionDate = DateTime.Now, PortDescription="At Sea", InputAmount=ovvalue, InputCurrency="AED", AccountCurrency="USD ", ExRateInputToAmount=0.27M, CreditAmount=cavalue },
                    new OBCrewTransactionExtraDetailsViewModel(NavigationContext){ TransactionDate = DateTime.Now, PortDescription="At Port", InputAmount=cavalue, AccountCurrency="USD", ExRateInputToAmount=15, DebitAmount=cavalue }
                }
            };

            OBCrewAccountTransactionDetailViewModel cashtocrewdetail = new OBCrewAccountTransactionDetailViewModel(NavigationContext) { TransactionDetails = "Cash Advance to Crew", CreditAmount = cvalue };
            OBCrewAccountTransactionDetailViewModel cashtoOffsignerdetail = new OBCrewAccountTransactionDetailViewModel(NavigationContext) { TransactionDetails = "Cash to Offsigner", CreditAmount = ccvalue };

            return new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>() { opdetail, cashreturnedFromWelfaredetail, cashReturnedTodetail, cashtocrewdetail, cashtoOffsignerdetail, purchasedetail, provisiondetail, othersdetail, welfaredetail, cosdetail };
        }

        /// <summary>
        /// Creates the functions group.
        /// </summary>
        /// <returns></returns>
        private MenuItemGroup CreateFunctionsGroup()
        {
            // The Refresh item runs RefreshTransactionCommand, which reloads the listing.
            _functionGroup = new MenuItemGroup(EvraToModuleConstants.Functions);
            MenuItem refreshMenu = new MenuItem(EvraToConstants.MenuItemLabel.Refresh, EvraToConstants.MenuItemLabel.Refresh,
                EvraToIconStrings.RefreshGeometry, RefreshTransactionCommand) { DisplaySize = DisplaySize.LargeIconString };
            MenuItemDropDownButton printMenu = new MenuItemDropDownButton(EvraToConstants.MenuItemLabel.Print, EvraToIconStrings.PrintGeometry,
                new MenuItem[] { new MenuItem() { Command = null, Label = "Vessel's Cash Account Summary", Icon = EvraToIconStrings.ArrowRightGeometry } })
            { DisplaySize = DisplaySize.LargeIconString, EllipseSize = 18 };
            _functionGroup.Items.Add(refreshMenu);
            _functionGroup.Items.Add(printMenu);
            return _functionGroup;
        }

        /// <summary>
        /// Refreshes the listing.
        /// </summary>
        private async Task FetchData()
        {
            // The old summary and crew rows are cleared even when no vessel is set.
            ResetData();
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // A new cancellation token replaces the current one for this load and is shared by
                // all stages.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // This busy mark stays held after a successful load with a selected period. The
                // crew grid receives OnCrewTransactionFetched, which releases it. Without a
                // selected period, the finally block releases it.
                AddIsBusy();
                try
                {

                    // Stage 1 runs in parallel: the account statuses, which set
                    // SelectedAccountDetails, the payscales, and the client detail.
                    await Task.WhenAll(
                    GetAccountDetails(token),
                    GetStaticPayscales(token),
                    GetPensionFundLimit(token));
                    // Stage 2 loads the vessel payroll header, which gives the pay id, period
                    // header id and earning/deduction status, together with the document checklist
                    // for the month.
                    await Task.WhenAll(GetVesselHeaderDetailAsync(token), GetSubmissionDocumentCheckListDetail(token));
                    // Stage 3 builds the account rows. It follows stage 1 because row editability
                    // depends on the selected period's status, and it follows stage 2 because
                    // applying row state reads the vessel summary.
                    await Task.WhenAll(GetAccountClosures(token));
                    // Stage 4 loads the column headers that the crew grid is built from.
                    await GetEarningDeductionHeader(token);
                    // The crew grid is built only when a period matched the month. It receives the
                    // earning/deduction status, or Closed when no vessel summary was loaded.
                    if (SelectedAccountDetails != null)
                    {
                        var coyId = VesselSummaryDetails != null && !string.IsNullOrWhiteSpace(VesselSummaryDetails.AccountCompanyId) ? VesselSummaryDetails.AccountCompanyId : null;
                        SubmitForOffsigner = new SubmitForOffsignerControlViewModel(NavigationContext, _vesselId, _payId, SelectedTransactionMonth.GetValueOrDefault(), _obColumnHeaderList,
                                        earningDeductionCurrency, null, null
                        , OnCrewTransactionFetched, VesselSummaryDetails != null ? EnumsHelper.GetEnumById<OBAccountStatus>(VesselSummaryDetails.EarningDeductionStatusId) : OBAccountStatus.Closed, _client, _isAccountHistory, coyId, _ophId);
                    }
                }
                catch (OperationCanceledException)
                {
                    RemoveIsBusy();
                }
                catch (Exception)
                {
                    RemoveIsBusy();
                }
                finally
                {
                    if (SelectedAccountDetails == null)
                    {
                        RemoveIsBusy();
                    }
                }
            }
            // Command guards are re-queried after every fetch attempt, including one skipped for a
            // blank vessel id.
            RaiseCommandChanges();

        }

        private void ResetData()
        {
            // Only GetVesselHeaderDetailAsync assigns a new summary, so the summary stays null
            // until it returns. The crew rows are cleared, but the grid object stays until
            // FetchData replaces it.
            VesselSummaryDetails = null;
            if (SubmitForOffsigner != null && SubmitForOffsigner.OffsingerDetails != null && SubmitForOffsigner.OffsingerDetails.Any())
            {
                SubmitForOffsigner.OffsingerDetails.Clear();
            }
        }

        private async Task GetPensionFundLimit(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Despite the method's name, this loads the client detail for the vessel. A
                // cancelled call leaves the previous value.
                _client = await VMService.DataService.VesselOnboardCrewService.GetOnboardClientDetail(_vesselId, token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetStaticPayscales(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The payscale request takes no vessel. A cancelled call keeps the previous list.
                _staticPayscales = await VMService.DataService.CrewingDataserviceAPI.GetStaticPayscales(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private void OnCrewTransactionFetched()
        {
            // Releases the busy mark that FetchData left held for the crew grid.
            RemoveIsBusy();
        }
        private async Task GetEarningDeductionHeader(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Headers are requested by vessel only, not by month.
                _obColumnHeaderList = await VMService.DataService.VesselOnboardCrewService.GetEarningDeductionHeader(new OBColumnHeaderRequest() { VesselId = _vesselId }, token);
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
        /// Gets the account closures.
        /// </summary>
        /// <returns></returns>
        private async Task GetAccountClosures(CancellationToken token)
        {
            // Old rows are cleaned up and their dirty flags cleared before the new rows load.
            ClearAllIsDirty();

            List<ClosingAccountSummary> result = null;
            // Asks for every account summary of the vessel for the month.
            VesselAccountTransactionRequest request = new VesselAccountTransactionRequest()
            {
                IsAllAccountSummaryRequired = true,
                TransactionDate = SelectedTransactionMonth,
                VesselId = _vesselId
            };

            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselOnboardCrewService.GetClosingAccountsSummaryList(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Rows are editable only when the selected period is Open.
                AccountList = new SpecialisedObservableCollection<ClosingAccountSummaryViewModel>(NavigationContext, result.Select(x => new ClosingAccountSummaryViewModel(x, NavigationContext, SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open)));
                int index = 0;
                // Each row gets the accordion and tick handlers, a running AccountId starting at 1
                // in the order returned, and its footer totals.
                AccountList.ToList().ForEach(x =>
                {
                    x.IsExpandedChanged += IsExpandedChanged;
                    x.IsCompletedChanged += IsCompletedSelectionChanged;
                    x.AccountId = ++index;
                    x.GetSummaryFooterDetails();
                });
                // Applied again here because the call in GetAccountDetails ran before these rows
                // existed. Only now can each row get its mode state.
                SetAccountDetails();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Gets the account details.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task GetAccountDetails(CancellationToken token)
        {
            // The selection is reset before loading, so a failed or cancelled call leaves no
            // period selected.
            SelectedAccountDetails = null;

            if (_accountDetails == null)
            {
                _accountDetails = new List<AccountStatusDetail>();
            }
            _accountDetails.Clear();
            List<AccountStatusDetail> data = null;
            AddIsBusy();
            try
            {
                // Statuses are requested for seven account types, and the same seven are kept from
                // the reply.
                data = await VMService.DataService.VesselOnboardCrewService.GetOBAccountStatusDetail(new AccountStatusDetailRequest()
                {
                    VesselId = _vesselId,
                    AccountType = new List<OBAccountType>() { OBAccountType.Cash, OBAccountType.Welfare, OBAccountType.CashEur, OBAccountType.Slopchest, OBAccountType.UnderAndOverPayment, OBAccountType.EarningDeductions, OBAccountType.CashAdvance }
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                _accountDetails.AddRange(data.Where(x => x.AccountType == OBAccountType.Cash || x.AccountType == OBAccountType.CashEur || x.AccountType == OBAccountType.Welfare || x.AccountType == OBAccountType.Slopchest || x.AccountType == OBAccountType.UnderAndOverPayment || x.AccountType == OBAccountType.EarningDeductions || x.AccountType == OBAccountType.CashAdvance));
                // The date range runs from the earliest period start to the end of the
                // latest-starting period. For example, periods starting 1 Jan and 1 Mar, with the
                // March one ending 31 Mar, give 1 Jan to 31 Mar.
                SelectableStartDate = _accountDetails.OrderBy(x => x.FromDate).FirstOrDefault().FromDate;
                SelectableEndDate = _accountDetails.OrderByDescending(x => x.FromDate).FirstOrDefault().ToDate;

                // Until the user picks a month, the selected period is the first loaded entry for
                // that month and year. After that, SetAccountDetails chooses it.
                if (!_isSelectedDateChanged)
                {
                    SelectedAccountDetails = _accountDetails.Where(x => x.FromDate.Month == SelectedTransactionMonth.Value.Month && x.FromDate.Year == SelectedTransactionMonth.Value.Year && (x.AccountType == OBAccountType.Cash || x.AccountType == OBAccountType.CashEur || x.AccountType == OBAccountType.Welfare || x.AccountType == OBAccountType.Slopchest || x.AccountType == OBAccountType.UnderAndOverPayment || x.AccountType == OBAccountType.EarningDeductions || x.AccountType == OBAccountType.CashAdvance || x.AccountType == OBAccountType.PortageBill)).FirstOrDefault();
                    RaisePropertyChanged(() => SelectedAccountDetails);
                }
                // Looked up afresh on each load; null when no EarningDeductions entry came back.
                earningDeductionCurrency = _accountDetails.FirstOrDefault(x => x.AccountType == OBAccountType.EarningDeductions) != null ? _accountDetails.FirstOrDefault(x => x.AccountType == OBAccountType.EarningDeductions).AccountCurrency : null;
            }
            // Also runs when no data came back, and then changes nothing because no entry matches.
            SetAccountDetails();
        }

        private void SetAccountDetails()
        {
            // Nothing is changed unless a Cash, CashEur, Welfare, Slopchest or UnderAndOverPayment
            // entry exists for the month and year.
            if (SelectedTransactionMonth.HasValue && _accountDetails != null && _accountDetails.Any(x => x.FromDate.Month == SelectedTransactionMonth.Value.Month && x.FromDate.Year == SelectedTransactionMonth.Value.Year && (x.AccountType == OBAccountType.Cash || x.AccountType == OBAccountType.CashEur || x.AccountType == OBAccountType.Welfare || x.AccountType == OBAccountType.Slopchest || x.AccountType == OBAccountType.UnderAndOverPayment)))
            {
                // A user-picked month selects the first such entry. This may differ from the entry
                // GetAccountDetails would pick, since that one also considers earnings/deductions
                // and cash advance.
                if (_isSelectedDateChanged)
                {
                    SelectedAccountDetails = _accountDetails.Where(x => x.FromDate.Month == SelectedTransactionMonth.Value.Month && x.FromDate.Year == SelectedTransactionMonth.Value.Year && (x.AccountType == OBAccountType.Cash || x.AccountType == OBAccountType.CashEur || x.AccountType == OBAccountType.Welfare || x.AccountType == OBAccountType.Slopchest || x.AccountType == OBAccountType.UnderAndOverPayment)).FirstOrDefault();
                    RaisePropertyChanged(() => SelectedAccountDetails);
                }
                // Open shows pending, Submitted shows on track, and any other status shows needs
                // action.
                StatusKPI = (SelectedAccountDetails.AccountStatus == OBAccountStatus.Open)
                                ? KPI.ApplyPending
                                : ((SelectedAccountDetails.AccountStatus == OBAccountStatus.Submitted)
                                    ? KPI.ApplyOnTrack
                                    : KPI.ApplyNeedsActionDark);

                // Each row gets the state of the current mode, checked in the order submit,
                // approve & close, history. With none of them set, the rows are left as they are.
                if (_accountList != null && _accountList.Any())
                {
                    foreach (ClosingAccountSummaryViewModel x in AccountList)
                    {
                        if (IsSubmitAccount)
                        {
                            ApplySubmitAccountState(x);
                        }
                        else if (IsApproveAndCloseAccount)
                        {
                            ApplyApproveAndCloseState(x);
                        }
                        else if (_isAccountHistory)
                        {
                            ApplyAccountHistoryState(x);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks whether the vessel has already been submitted or closed
        /// </summary>
        /// <returns>true(submitted or closed)/false(open or no vessel summary)</returns>
        private bool IsVesselSubmittedOrClosed()
        {
            // False when no vessel summary is loaded; otherwise true for a Submitted or Closed
            // earning/deduction status.
            return (VesselSummaryDetails != null && (EnumsHelper.GetEnumById<OBAccountStatus>(VesselSummaryDetails.EarningDeductionStatusId) == OBAccountStatus.Submitted ||
                    EnumsHelper.GetEnumById<OBAccountStatus>(VesselSummaryDetails.EarningDeductionStatusId) == OBAccountStatus.Closed));
        }

        /// <summary>
        /// Applies the submit account state to the specified account.
        /// </summary>
        /// <param name="x"></param>
        private void ApplySubmitAccountState(ClosingAccountSummaryViewModel x)
        {
            // A Closed account is ticked and locked; any other account is unticked and editable.
            var isChecked = x.OblIdAccountStatus == EnumsHelper.GetKeyValue(OBAccountStatus.Closed);
            x.IsCompleted = isChecked;
            x.IsCompletedEnable = !isChecked;
            // Button visibility follows the last row processed: rows [Closed, Open] leave it
            // visible, while [Open, Closed] hide it.
            IsButtonVisible = !isChecked;
            var isSubmittedOrClosed = IsVesselSubmittedOrClosed();
            // The screen-level tick follows the vessel's earning/deduction status and is set and
            // locked once that is Submitted or Closed. This overrides what
            // GetVesselHeaderDetailAsync set.
            IsCompleted = isSubmittedOrClosed;
            IsCompletedEnable = !isSubmittedOrClosed;
        }

        private void ApplyApproveAndCloseState(ClosingAccountSummaryViewModel x)
        {
            // An approved account is ticked and locked; other accounts stay open for ticking.
            var isChecked = x.OblIdApprovalStatus == EnumsHelper.GetKeyValue(OnboardApprovalStatus.Approved);
            x.IsCompleted = isChecked;
            x.IsCompletedEnable = !isChecked;
            // The screen-level tick is forced on and locked in this mode.
            IsCompleted = true;
            IsCompletedEnable = false;
        }

        private void ApplyAccountHistoryState(ClosingAccountSummaryViewModel x)
        {
            // Read-only: an account shows as ticked when it is Submitted or Closed, and nothing
            // can be changed.
            x.IsCompleted = (x.OblIdAccountStatus == EnumsHelper.GetKeyValue(OBAccountStatus.Submitted)) || (x.OblIdAccountStatus == EnumsHelper.GetKeyValue(OBAccountStatus.Closed));
            IsCompleted = IsVesselSubmittedOrClosed();
            x.IsCompletedEnable = false;
            IsCompletedEnable = false;
            IsButtonVisible = false;
        }

        /// <summary>
        /// Gets the vessel header details.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task GetVesselHeaderDetailAsync(CancellationToken token)
        {
            // Requested by vessel and month.
            var headerDetailsRequest = GetHeaderDetailsRequest();

            OBCrewVesselSummary vesselSummary = null;
            AddIsBusy();
            try
            {
                vesselSummary = await VMService.DataService.CrewOnboardAPI.GetOnboardPayrollHeaderDetails(headerDetailsRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (vesselSummary != null)
            {
                // The pay id and period header id are kept for the crew grid and the crew payroll
                // status request.
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(vesselSummary, NavigationContext);
                _payId = VesselSummaryDetails.PayId;
                _ophId = VesselSummaryDetails.OnboardPeriodHeaderId;
                // A Submitted earning/deduction status ticks and locks the screen-level
                // completion. The mode-specific state applied later in stage 3 can override it.
                if (EnumsHelper.GetEnumById<OBAccountStatus>(VesselSummaryDetails.EarningDeductionStatusId) == OBAccountStatus.Submitted)
                {
                    IsCompleted = true;
                    IsCompletedEnable = false;
                }
            }
        }

        private OnboardHeaderDetailsRequest GetHeaderDetailsRequest()
        {
            var headerDetailsRequest = new OnboardHeaderDetailsRequest()
            {
                VesselId = _vesselId,
                TransactionMonth = SelectedTransactionMonth
            };

            return headerDetailsRequest;
        }

        private async Task GetSubmissionDocumentCheckListDetail(CancellationToken token)
        {
            // The period start is the selected month's value as it is, without moving it to the
            // first day.
            SubmissionDocumentCheckListRequest request = new SubmissionDocumentCheckListRequest()
            {
                VesselId = _vesselId,
                PeriodStartDate= SelectedTransactionMonth.Value
            };
            if (request != null)
            {
                AddIsBusy();
                try
                {
                    // A cancelled call leaves the previous checklist in place.
                    SubmissionDocumentCheck = await VMService.DataService.CrewOnboardAPI.GetSubmissionDocumentCheckList(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (SubmissionDocumentCheck!=null)
                {
                    // The count of receipts added is the payment count less
                    // DocumentMissingCountForCreditAmount, and the flag is set when none are
                    // missing.
                    ReceiptNote= $"Receipts added for {SubmissionDocumentCheck.CreditAmountCount - SubmissionDocumentCheck.DocumentMissingCountForCreditAmount} out of {SubmissionDocumentCheck.CreditAmountCount} payments.";
                    // With 5 payments and 2 missing receipts, the note reads 3 out of 5 and this
                    // flag is false. With none missing it is true, including when there are no
                    // payments.
                    IsReceiptAdded = SubmissionDocumentCheck.DocumentMissingCountForCreditAmount == 0;
                }
            }
        }

        /// <summary>
        /// Refreshes the listing.
        /// </summary>
        /// <param name="result">if set to <c>true</c> [result].</param>
        private void RefreshListing(bool result)
        {
            // The bool payload is ignored, and nothing happens without a vessel id.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // Started without awaiting, so callers such as setters and message handlers return
                // at once.
                var t = RefreshListingAsync();
            }
        }

        /// <summary>
        /// Refreshes the listing asynchronous.
        /// </summary>
        /// <returns></returns>
        private async Task RefreshListingAsync()
        {
            await FetchData();
        }

        /// <summary>
        /// Refreshes the details.
        /// </summary>
        private void RefreshDetails()
        {
            // Bound through the Refresh menu item.
            RefreshListing(true);
        }

        private async Task GetCrewPayrollVCAStatus(CancellationToken token)
        {
            // Uses the ids captured by GetVesselHeaderDetailAsync during FetchData's second stage.
            var request = new CrewPayrollVCAStatusRequest() { OphId = _ophId, PayId = _payId };
            AddIsBusy();
            try
            {
                // A cancelled call keeps the previous list.
                _crewStatuses = await VMService.DataService.CrewOnboardAPI.GetCrewPayrollVCAStatus(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void NavigateToVessel()
        {
            // Opens the vessel's own view when a vessel is set.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_vesselId);
            }
        }

        public override void Cleanup()
        {
            // Stops the refresh message from reaching this instance after it is cleaned up.
            Messenger.Default.Unregister<bool>(this, "RefreshTransactions", RefreshListing);
            if(_client != null)
            {
                _client = null;
            }
            if(_staticPayscales != null)
            {
                _staticPayscales.Clear();
                _staticPayscales = null;
            }
            if(_obColumnHeaderList != null)
            {
                _obColumnHeaderList.Clear();
                _obColumnHeaderList = null;
            }
            if (SelectedVessel != null)
            {
                SelectedVessel = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            if (SideFilterView != null)
            {
                SideFilterView.Cleanup();
                SideFilterView = null;
            }
            if (_accountDetails != null)
            {
                _accountDetails.Clear();
                _accountDetails = null;
            }
            if (SelectedAccountDetails != null)
            {
                SelectedAccountDetails = null;
            }
            // Reading FunctionGroup builds the group on demand, so a group is created and cleaned
            // here even if the view never showed it.
            if (FunctionGroup != null)
            {
                FunctionGroup.Cleanup();
            }
            if (AccountList != null)
            {
                AccountList.Cleanup();
                AccountList = null;
            }
            // The command fields are dropped, so any later read of a command property creates a
            // fresh command.
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if(_submissionDocumentCheck != null)
            {
                _submissionDocumentCheck = null;
            }
            if (_crewStatuses != null)
            {
                _crewStatuses.Clear();
                _crewStatuses = null;
            }
            if(_payrollStatusIdsToValidate != null)
            {
                _payrollStatusIdsToValidate.Clear();
                _payrollStatusIdsToValidate = null;
            }
            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand = null;
            }
            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }
            if (_refreshTransactionCommand != null)
            {
                _refreshTransactionCommand = null;
            }
            if(_approveAndCloseCommand != null)
            {
                _approveAndCloseCommand = null;
            }
            // The base cleanup runs last, after this view model's own state has been released.
            base.Cleanup();
        }
        #endregion


    }
}
