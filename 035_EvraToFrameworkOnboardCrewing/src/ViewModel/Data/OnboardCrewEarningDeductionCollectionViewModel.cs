/*
 * Loads, shows and guards the onboard crew earnings and deductions grid for one vessel, pay period
 * and transaction month. A refresh first loads the static payscales. It then fetches the crew
 * summaries and the payroll-excluded crew in parallel, builds one dynamic amount column per
 * earning or deduction header plus the two totals columns, and derives each row's status, colour
 * and static day and hour values. A "SavedOffSigner" message re-fetches only the affected crew and
 * updates their existing rows in place. The edit, view, edit-input and submit commands are enabled
 * only while both account statuses are Open and the payroll is neither closed nor opened from the
 * VCA overview. Edit also re-checks the selected crew's VCA and payroll status on the server
 * before it navigates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Resource.Converters;
using EvraTo.Framework.Resource.Helpers;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using OBCrewEarningDeductionDetailsResponseViewModel = EvraTo.Framework.Common.Module.ViewModelBase.OBCrewEarningDeductionDetailsResponseViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// Grid collection of crew earning and deduction wrapper rows. The full constructor must run
    /// before Refresh, because the request, the column definitions and the status checks all read
    /// the fields it sets.
    /// </summary>
    public class OnboardCrewEarningDeductionCollectionViewModel : BaseEntityCollection<OBCrewEarningDeductionAndEditInputWrapperViewModel>
    {
        /// <summary>
        /// Callback run after a message-driven re-fetch returns data; the short constructor leaves
        /// it unset.
        /// </summary>
        private Action _onSaveExecuted;
        /// <summary>
        /// Set through SetIsNavigatedFromVCAOVerview; when true, the edit, edit-input and submit
        /// commands stay disabled whatever the account statuses are.
        /// </summary>
        private bool _isNavigatedFromVCAOverview;

        string _payId;
        string _vesselId;
        string _clientId;
        string _vesselName;
        DateTime? _startDate;
        DateTime? _endDate;
        string _accountingCompanyId;
        /// <summary>
        /// Only its year and month go into the request; the default DateTime makes GetRequest
        /// return null, so nothing is fetched.
        /// </summary>
        DateTime _transactionMonth;
        /// <summary>
        /// This status and _earningAccountStatus must both be Open for any editing command to run.
        /// This one alone also picks the AccountStatus sent in the request.
        /// </summary>
        OBAccountStatus _deductionAccountStatus;
        OBAccountStatus _earningAccountStatus;
        /// <summary>
        /// Header definitions passed in by the caller. GroupName "Earnings" or "Deductions" decides
        /// which dynamic column group a header joins and which totals include it.
        /// </summary>
        List<OBColumnHeader> _columns;
        string _accountCurrency;

        /// <summary>
        /// Payroll-excluded crew for _payId, matched to rows by SetId at the end of Refresh.
        /// </summary>
        List<PayrollCrewIncludeExcludeDetail> _excludedCrew;
        /// <summary>
        /// Payscale catalogue used to find the PayScaleIds of the onboard-days, travel-days and
        /// overtime-hours inputs inside each row's column detail. It must be loaded before rows are
        /// built.
        /// </summary>
        List<PayScaleItemResponse> _staticPayscales;

        private OBCrewEarningDeductionAndEditInputWrapperViewModel _selectedItem;
        /// <summary>
        /// Current row. Its setter re-evaluates every command's can-execute state, because the edit
        /// and view rules depend on the selected row's columns and flags.
        /// </summary>
        public OBCrewEarningDeductionAndEditInputWrapperViewModel SelectedRecord
        {
            get { return this._selectedItem; }
            set
            {
                // Set returns false when the value is unchanged, so re-selecting the same row does
                // not re-raise the command changes.
                if (Set(() => this.SelectedRecord, ref this._selectedItem, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Set through SetIsPayrollClosed; when true, the edit, edit-input and submit commands stay
        /// disabled.
        /// </summary>
        private bool _isPayrollClosed;
        string _ophId;

        /// <summary>
        /// Last server answer from GetCrewPayrollVCAStatus. HasValidationErrors reads it right
        /// after awaiting the fetch.
        /// </summary>
        List<CrewPayrollVCAStatusResponse> _crewStatuses;
        /// <summary>
        /// VCA statuses (Submitted, Approved) that block editing a crew's transaction.
        /// </summary>
        List<string> _transactionStatusIdsToValidate;
        /// <summary>
        /// Payroll statuses (closed and locked, closed and VCA submitted, reopened by office) that
        /// block editing a crew's transaction.
        /// </summary>
        List<string> _payrollStatusIdsToValidate;
        /// <summary>
        /// Written by HasValidationErrors and read by EditEarningsDeductions right after the await,
        /// so the check and its use happen in that order.
        /// </summary>
        bool _hasValidationError;
        /// <summary>
        /// Grid-level column definitions, built once by GenerateColumns. Each row gets its own
        /// copies with amounts, and these grid-level columns carry the footer totals.
        /// </summary>
        SpecialisedObservableCollection<AmountGenericColumn> _dynamicColumnList;
        /// <summary>
        /// Set to true only after the rows, their columns and the footer totals have all been built
        /// in GetCrewTransaction.
        /// </summary>
        bool _isColumnLoaded;

        RelayCommand _editCrewInputCommand;
        RelayCommand _editTransactionCommand;
        RelayCommand _navigateSubmitEarningDeductionCommand;
        RelayCommand _viewTransactionCommand;

        public SpecialisedObservableCollection<AmountGenericColumn> DynamicColumnList
        {
            get => _dynamicColumnList;
            set
            {
                Set(() => DynamicColumnList, ref _dynamicColumnList, value);
            }
        }

        public bool IsColumnLoaded
        {
            get => _isColumnLoaded;
            set
            {
                Set(() => IsColumnLoaded, ref _isColumnLoaded, value);
            }
        }

        /// <summary>
        /// Lazily created on first access. Its can-execute rule needs exactly one selected row with
        /// a non-zero amount outside the totals columns.
        /// </summary>
        public RelayCommand EditTransactionCommand
        {
            get
            {
                return _editTransactionCommand ?? (_editTransactionCommand = new RelayCommand(this.EditEarningsDeductions, this.CanEditEarningsDeductions));
            }
        }

        /// <summary>
        /// Lazily created; it is enabled for any single selected row that has a non-zero amount in
        /// any column, totals included.
        /// </summary>
        public RelayCommand ViewTransactionCommand
        {
            get
            {
                return _viewTransactionCommand ?? (_viewTransactionCommand = new RelayCommand(this.ViewEarningsDeductions, this.CanViewEarningsDeductions));
            }
        }

        /// <summary>
        /// Lazily created; it shares its enable rule with the submit command and does not depend on
        /// the selected row.
        /// </summary>
        public RelayCommand EditCrewInputCommand
        {
            get
            {
                return _editCrewInputCommand ?? (_editCrewInputCommand = new RelayCommand(this.EditCrewInput, this.CanEditCrewInput));
            }
        }

        /// <summary>
        /// Lazily created; it opens the submit dialog with the same request that drives the grid.
        /// </summary>
        public RelayCommand NavigateSubmitEarningDeductionCommand
        {
            get
            {
                return _navigateSubmitEarningDeductionCommand ?? (_navigateSubmitEarningDeductionCommand = new RelayCommand(this.NavigateCrewEarningsDeductionsSubmitDialogView, this.CanNavigateCrewEarningsDeductionsSubmitDialogView));
            }
        }

        /// <summary>
        /// Main constructor. Both account status arguments are nullable, but .Value throws
        /// InvalidOperationException when either is null, so callers must always supply them.
        /// </summary>
        public OnboardCrewEarningDeductionCollectionViewModel
            (
                INavigationContext navigationContext,
                string vesselId,
                string clientId,
                string vesselName,
                DateTime? startDate,
                DateTime? endDate,
                string accountingCompanyId,
                string payId,
                DateTime transactionMonth,
                OBAccountStatus? deductionAccountStatus,
                OBAccountStatus? earningAccountStatus,
                List<OBColumnHeader> dynamicColumns,
                string accountCurrency,
                string ophId,
                Action saveExecuted
            )
           : base(navigationContext)
        {
            // Subscribes to the "SavedOffSigner" token so that a saved off-signer refreshes only
            // the listed crew. Cleanup removes this registration with the same token and handler.
            Messenger.Default.Register<List<string>>(this, "SavedOffSigner", RefreshListing);

            _vesselId = vesselId;
            _clientId = clientId;
            _vesselName = vesselName;
            _payId = payId;
            _transactionMonth = transactionMonth;
            _earningAccountStatus = earningAccountStatus.Value;
            _deductionAccountStatus = deductionAccountStatus.Value;
            _columns = dynamicColumns;
            _accountCurrency = accountCurrency;
            _startDate = startDate;
            _endDate = endDate;
            _accountingCompanyId = accountingCompanyId;
            _onSaveExecuted = saveExecuted;

            _ophId = ophId;

            // In the designer, sample rows are added directly in place of the service calls.
            if (base.IsInDesignMode)
            {
                GetCrewEarningDeductionData();
            }

            // Built after the design-time data, but in either case before any command can run
            // validation.
            _payrollStatusIdsToValidate = new List<string>() {
                PayrollStatus.PayrollClosedAndLocked.GetKeyValue(),
                PayrollStatus.PayrollClosedAndVCASubmitted.GetKeyValue(),
                PayrollStatus.VCAReopenedByOffice.GetKeyValue() };

            _transactionStatusIdsToValidate = new List<string>() {
                OBTransactionStatus.Submitted.GetKeyValue(),
                OBTransactionStatus.Approved.GetKeyValue()};
        }

        /// <summary>
        /// Message handler, async void because it is called from the messenger. An empty or null
        /// list is sent on as null, so the request never carries an empty crew list.
        /// </summary>
        private async void RefreshListing(List<string> crewIds)
        {
            await FetchCrewTransaction(GetCurrentCancellationToken(), (crewIds != null && crewIds.Any()) ? crewIds : null);
        }

        /// <summary>
        /// Re-fetches summaries and updates rows that already exist; it adds no new rows. A
        /// cancelled request is swallowed and leaves data null, so nothing is touched and the save
        /// callback does not run.
        /// </summary>
        private async Task FetchCrewTransaction(CancellationToken cancellationToken, List<string> crewIds)
        {
            List<OBCrewEarningDeductionDetailsResponse> data = null;
            OBCrewEarningDeductionDetailsRequest request = this.GetRequest();
            this.AddIsBusy();
            try
            {
                if (request != null)
                {
                    // Narrows the same request that Refresh builds to the given crew ids.
                    request.CrewId = crewIds;
                    data = await base.VMService.DataService.CrewOnboardAPI.GetCrewEarningDeductionSummary(request, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                // Only rows whose CrewId came back are updated; other rows keep their current
                // values.
                List<String> crewIdList = data.Select(x => x.CrewId).ToList();
                this.Items.Where(y => crewIdList.Contains(y.CrewId)).ToList().ForEach((x) =>
                {
                    // Rows without column detail skip the payscale and status work and are marked
                    // Open in red by the else branch below.
                    if (x.Entity != null && x.Entity.ColumnDetail != null)
                    {
                        // Finds the response entry by SetId, not CrewId. If no entry has the row's
                        // SetId, crewData is null and every branch below that needs it is skipped.
                        OBCrewEarningDeductionDetailsResponse crewData = data?.FirstOrDefault(z => z.SetId == x.SetId);
                        // Without a payscale catalogue none of the three static values can be
                        // located, so they keep their previous values.
                        bool anyPayscale = _staticPayscales != null && _staticPayscales.Any();

                        // Looks up the PayScaleId whose Code is the onboard-days key. If no
                        // payscale has that code, HeaderId is compared with null, so Equals is
                        // false and the block is skipped.
                        if (anyPayscale && crewData != null && crewData.ColumnDetail != null && crewData.ColumnDetail.Any(y => !string.IsNullOrWhiteSpace(y.HeaderId) && y.HeaderId.Equals(_staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(StaticPayscale.OnboardDays.GetKeyValue())) ? _staticPayscales.FirstOrDefault(z => z.Code.Equals(StaticPayscale.OnboardDays.GetKeyValue())).PayScaleId : null)))
                        {
                            // The first detail under that PayScaleId supplies both the onboard
                            // days and the leaver flag.
                            x.OnboardDays = crewData.ColumnDetail.FirstOrDefault(y => string.Equals(y.HeaderId, _staticPayscales.FirstOrDefault(z => z.Code.Equals(StaticPayscale.OnboardDays.GetKeyValue())).PayScaleId))?.StaticInputValue;

                            x.IsLeaver = crewData.ColumnDetail.FirstOrDefault(y => string.Equals(y.HeaderId, _staticPayscales.FirstOrDefault(z => z.Code.Equals(StaticPayscale.OnboardDays.GetKeyValue())).PayScaleId))?.IsLeaver;
                        }

                        // Same lookup with the travel-days key; only TravelDays is copied.
                        if (anyPayscale && crewData != null && crewData.ColumnDetail != null && crewData.ColumnDetail.Any(y => !string.IsNullOrWhiteSpace(y.HeaderId) && y.HeaderId.Equals(_staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(StaticPayscale.TravelDays.GetKeyValue())) ? _staticPayscales.FirstOrDefault(z => z.Code.Equals(StaticPayscale.TravelDays.GetKeyValue())).PayScaleId : null)))
                        {
                            x.TravelDays = crewData.ColumnDetail.FirstOrDefault(y => string.Equals(y.HeaderId, _staticPayscales.FirstOrDefault(z => z.Code.Equals(StaticPayscale.TravelDays.GetKeyValue())).PayScaleId))?.StaticInputValue;
                        }

                        // Same lookup with the overtime-hours key; only OverTimeHrs is copied.
                        if (anyPayscale && crewData != null && crewData.ColumnDetail != null && crewData.ColumnDetail.Any(y => !string.IsNullOrWhiteSpace(y.HeaderId) && y.HeaderId.Equals(_staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(StaticPayscale.OverTimeHrs.GetKeyValue())) ? _staticPayscales.FirstOrDefault(z => z.Code.Equals(StaticPayscale.OverTimeHrs.GetKeyValue())).PayScaleId : null)))
                        {
                            x.OverTimeHrs = crewData.ColumnDetail.FirstOrDefault(y => string.Equals(y.HeaderId, _staticPayscales.FirstOrDefault(z => z.Code.Equals(StaticPayscale.OverTimeHrs.GetKeyValue())).PayScaleId))?.StaticInputValue;
                        }
                        
                        // Status precedence: any Open, Saved or Errors detail makes the row Open
                        // and red, else any Submitted detail makes it orange, else any Approved
                        // detail makes it green. For example, details [Approved, Submitted] give
                        // Submitted and orange, because Submitted is tested first.
                        if (crewData != null && crewData.ColumnDetail != null && crewData.ColumnDetail.Any(y => (!string.IsNullOrWhiteSpace(y.ObAccountDetailsStatusId) && y.ObAccountDetailsStatusId == OBTransactionStatus.Open.GetKeyValue()) || y.ObAccountDetailsStatusId == OBTransactionStatus.Saved.GetKeyValue() || y.ObAccountDetailsStatusId == OBTransactionStatus.Errors.GetKeyValue()))
                        {
                            x.ObAccountDetailsStatus = "Open";
                            x.ObAccountDetailsStatusColour = EvraTo.Framework.Common.Model.KPI.Red;
                        }
                        else if (crewData != null && crewData.ColumnDetail != null && crewData.ColumnDetail.Any(y => !string.IsNullOrWhiteSpace(y.ObAccountDetailsStatusId) && y.ObAccountDetailsStatusId == OBTransactionStatus.Submitted.GetKeyValue()))
                        {
                            x.ObAccountDetailsStatus = OBTransactionStatus.Submitted.GetDescription();
                            x.ObAccountDetailsStatusColour = EvraTo.Framework.Common.Model.KPI.Orange;
                            x.RaisePropertyChanged();
                        }
                        else if (crewData != null && crewData.ColumnDetail != null && crewData.ColumnDetail.Any(y => !string.IsNullOrWhiteSpace(y.ObAccountDetailsStatusId) && y.ObAccountDetailsStatusId == OBTransactionStatus.Approved.GetKeyValue()))
                        {
                            x.ObAccountDetailsStatus = OBTransactionStatus.Approved.GetDescription();
                            x.ObAccountDetailsStatusColour = EvraTo.Framework.Common.Model.KPI.Green;
                        }
                        else if (crewData != null && crewData.ColumnDetail != null && crewData.ColumnDetail.Any() && crewData.ColumnDetail.All(y => string.IsNullOrWhiteSpace(y.ObAccountDetailsStatusId)))
                        {
                            // All status ids blank also means Open. Details that have only other
                            // status ids fall through every branch and keep the row's previous
                            // status.
                            x.ObAccountDetailsStatus = "Open";
                            x.ObAccountDetailsStatusColour = EvraTo.Framework.Common.Model.KPI.Red;
                        }
                        // Only the entity's column detail is replaced here; the row's Columns
                        // collection and the footer values stay as GetCrewTransaction built them.
                        if (crewData != null)
                        {
                            x.Entity.ColumnDetail = crewData.ColumnDetail;
                        }
                        x.RaisePropertyChanged();
                    }
                    else if (x.Entity != null && (x.Entity.ColumnDetail == null || !x.Entity.ColumnDetail.Any()))
                    {
                        // A row with an empty column detail is shown as Open in red.
                        x.ObAccountDetailsStatus = "Open";
                        x.ObAccountDetailsStatusColour = EvraTo.Framework.Common.Model.KPI.Red;
                    }
                });

                // Moves the selection to the first refreshed crew's row, so the command states
                // follow the updated row.
                this.SelectedItem = Items.Where(x => data.Select(y => y.CrewId).ToList().Contains(x.CrewId)).FirstOrDefault();

                // Runs the callback the owner passed in, once per re-fetch that returned data.
                _onSaveExecuted.Invoke();
            }
        }

        /// <summary>
        /// Short constructor. It sets only the vessel, the pay id and the validation lists, so the
        /// account statuses keep their enum default, and the columns, currency, month and callback
        /// stay unset.
        /// </summary>
        public OnboardCrewEarningDeductionCollectionViewModel(INavigationContext navigationContext, string vesselId, string payId) : base(navigationContext)
        {
            _vesselId = vesselId;
            _payId = payId;

            _payrollStatusIdsToValidate = new List<string>() {
                PayrollStatus.PayrollClosedAndLocked.GetKeyValue(),
                PayrollStatus.PayrollClosedAndVCASubmitted.GetKeyValue(),
                PayrollStatus.VCAReopenedByOffice.GetKeyValue() };

            _transactionStatusIdsToValidate = new List<string>() {
                OBTransactionStatus.Submitted.GetKeyValue(),
                OBTransactionStatus.Approved.GetKeyValue()};
        }

        /// <summary>
        /// Order matters: payscales are awaited first because GetCrewTransaction reads
        /// _staticPayscales while building rows. Transactions and excluded crew are independent and
        /// run in parallel, and exclusion is applied only after both finish.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            await GetStaticPayscales(token);

            await Task.WhenAll(
                this.GetCrewTransaction(token),
                this.GetPayrollExcludedCrew(token)
            );

            // Exclusion needs both lists filled. Every row sharing an excluded SetId is flagged,
            // and rows with an empty SetId are never flagged.
            if (_excludedCrew != null && _excludedCrew.Any() && Items != null && Items.Any())
            {
                foreach (PayrollCrewIncludeExcludeDetail crew in _excludedCrew)
                {
                    if (Items.Any(x => !string.IsNullOrEmpty(x.SetId) && x.SetId.Equals(crew.SetId)))
                    {
                        Items.Where(x => !string.IsNullOrEmpty(x.SetId) && x.SetId.Equals(crew.SetId)).ToList().ForEach(y => y.IsExcluded = true);
                    } 
                }
            }
        }

        public void SetIsNavigatedFromVCAOVerview(bool isNavigatedFromVCA)
        {
            _isNavigatedFromVCAOverview = isNavigatedFromVCA;
        }

        public void SetIsPayrollClosed(bool isPayrollClosed)
        {
            _isPayrollClosed = isPayrollClosed;
        }

        /// <summary>
        /// Loads the payscale catalogue. Cancellation is swallowed, which leaves the list as it
        /// was, and the busy counter is always released in finally.
        /// </summary>
        private async Task GetStaticPayscales(CancellationToken token)
        {
            this.AddIsBusy();

            try
            {
                _staticPayscales = await base.VMService.DataService.CrewingDataserviceAPI.GetStaticPayscales(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Enabled only with at least one row, both account statuses Open, not opened from the VCA
        /// overview and payroll not closed. It does not depend on the selection.
        /// </summary>
        public bool CanEditCrewInput()
        {
            return Items != null && Items.Any() && _deductionAccountStatus == OBAccountStatus.Open && _earningAccountStatus == OBAccountStatus.Open && !_isNavigatedFromVCAOverview && !_isPayrollClosed;
        }

        /// <summary>
        /// Passes the same request used for the grid, which is null when no transaction month is
        /// set, together with the vessel and accounting context, to the edit-input dialog.
        /// </summary>
        private void EditCrewInput()
        {
            this.VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewEditInputDialogView(this.NavigationContext, new EarningAndDeductionParameter() { EditInputRequest = GetRequest(), VesselId = _vesselId, VesselName = _vesselName, StartDate = _startDate, EndDate = _endDate, AccountingCompanyId = _accountingCompanyId });
        }

        /// <summary>
        /// Skipped when there is no pay id, which leaves _excludedCrew null, so Refresh flags no
        /// row as excluded.
        /// </summary>
        private async Task GetPayrollExcludedCrew(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_payId))
            {
                this.AddIsBusy();
                try
                {
                    _excludedCrew = await base.VMService.DataService.VesselOnboardCrewService.GetPayrollExcludedCrew(_payId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Initial load. Each summary is wrapped as a row, the grid columns are built once, and
        /// then every row's amounts, static values and status are filled in, followed by the footer
        /// totals. Nothing happens when the request is null, is cancelled or returns no rows.
        /// </summary>
        private async Task GetCrewTransaction(CancellationToken token)
        {
            List<OBCrewEarningDeductionDetailsResponse> data = null;
            OBCrewEarningDeductionDetailsRequest request = this.GetRequest();
            this.AddIsBusy();
            try
            {
                if (request != null)
                {
                    data = await base.VMService.DataService.CrewOnboardAPI.GetCrewEarningDeductionSummary(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                // The third constructor argument is the same flag the design-time rows pass as
                // true under the name isStartMarkingDirty; here it is false.
                this.AddRange(data.Select(x => new OBCrewEarningDeductionAndEditInputWrapperViewModel(x, this.NavigationContext, false)));
                // Columns are generated only on the first load that returns rows, so _columns
                // changes after that are not picked up.
                if (DynamicColumnList == null)
                {
                    this.GenerateColumns();
                }

                this.Items.ToList().ForEach((x) =>
                {
                    // Each row gets its own copy of every grid column, keyed by the row's CrewId.
                    // Its Amount comes from GetAmount, which receives the grid column so that the
                    // column's HeaderId can be read.
                    x.Columns = new SpecialisedObservableCollection<AmountGenericColumn>(DynamicColumnList.Select(z => new AmountGenericColumn(base.NavigationContext)
                    {
                        Identifier = x.CrewId,
                        HeaderGroupName = z.HeaderGroupName,
                        HeaderGroupText = !string.IsNullOrWhiteSpace(z.HeaderGroupText) ? z.HeaderGroupText.ToUpper() : null,
                        Header = z.Header,
                        ContentTemplate = z.ContentTemplate,
                        FooterStyle = z.FooterStyle,
                        Amount = GetAmount(z, x)
                    }).ToList());

                    // Same static-value and status derivation as in FetchCrewTransaction, here
                    // applied to the row's own entity, with no RaisePropertyChanged call.
                    if (x.Entity != null && x.Entity.ColumnDetail != null && x.Entity.ColumnDetail.Any())
                    {
                        bool anyPayscale = _staticPayscales != null && _staticPayscales.Any();

                        // When no payscale has the onboard-days code, the ternary yields null and
                        // Equals always fails, so the block is skipped.
                        if (anyPayscale && x.Entity.ColumnDetail.Any(y => !string.IsNullOrWhiteSpace(y.HeaderId) && y.HeaderId.Equals(_staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(StaticPayscale.OnboardDays.GetKeyValue())) ? _staticPayscales.FirstOrDefault(z => z.Code.Equals(StaticPayscale.OnboardDays.GetKeyValue())).PayScaleId : null)))
                        {
                            x.OnboardDays = x.Entity.ColumnDetail.FirstOrDefault(y => string.Equals(y.HeaderId, _staticPayscales.FirstOrDefault(z => z.Code.Equals(StaticPayscale.OnboardDays.GetKeyValue())).PayScaleId))?.StaticInputValue;
                            x.IsLeaver = x.Entity.ColumnDetail.FirstOrDefault(y => string.Equals(y.HeaderId, _staticPayscales.FirstOrDefault(z => z.Code.Equals(StaticPayscale.OnboardDays.GetKeyValue())).PayScaleId))?.IsLeaver;
                        }

                        if (anyPayscale && x.Entity.ColumnDetail.Any(y => !string.IsNullOrWhiteSpace(y.HeaderId) && y.HeaderId.Equals(_staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(StaticPayscale.TravelDays.GetKeyValue())) ? _staticPayscales.FirstOrDefault(z => z.Code.Equals(StaticPayscale.TravelDays.GetKeyValue())).PayScaleId : null)))
                        {
                            x.TravelDays = x.Entity.ColumnDetail.FirstOrDefault(y => string.Equals(y.HeaderId, _staticPayscales.FirstOrDefault(z => z.Code.Equals(StaticPayscale.TravelDays.GetKeyValue())).PayScaleId))?.StaticInputValue;
                        }

                        if (anyPayscale && x.Entity.ColumnDetail.Any(y => !string.IsNullOrWhiteSpace(y.HeaderId) && y.HeaderId.Equals(_staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(StaticPayscale.OverTimeHrs.GetKeyValue())) ? _staticPayscales.FirstOrDefault(z => z.Code.Equals(StaticPayscale.OverTimeHrs.GetKeyValue())).PayScaleId : null)))
                        {
                            x.OverTimeHrs = x.Entity.ColumnDetail.FirstOrDefault(y => string.Equals(y.HeaderId, _staticPayscales.FirstOrDefault(z => z.Code.Equals(StaticPayscale.OverTimeHrs.GetKeyValue())).PayScaleId))?.StaticInputValue;
                        }
                        
                        // Precedence is Open, Saved or Errors, then Submitted, then Approved. A
                        // single Errors detail among Approved ones still shows the row as Open in
                        // red.
                        if (x.Entity.ColumnDetail.Any(y => (!string.IsNullOrWhiteSpace(y.ObAccountDetailsStatusId) && y.ObAccountDetailsStatusId == OBTransactionStatus.Open.GetKeyValue()) || y.ObAccountDetailsStatusId == OBTransactionStatus.Saved.GetKeyValue() || y.ObAccountDetailsStatusId == OBTransactionStatus.Errors.GetKeyValue()))
                        {
                            x.ObAccountDetailsStatus = "Open";
                            x.ObAccountDetailsStatusColour = KPI.Red;
                        }
                        else if (x.Entity.ColumnDetail.Any(y => !string.IsNullOrWhiteSpace(y.ObAccountDetailsStatusId) && y.ObAccountDetailsStatusId == OBTransactionStatus.Submitted.GetKeyValue()))
                        {
                            x.ObAccountDetailsStatus = OBTransactionStatus.Submitted.GetDescription();
                            x.ObAccountDetailsStatusColour = KPI.Orange;
                        }
                        else if (x.Entity.ColumnDetail.Any(y => !string.IsNullOrWhiteSpace(y.ObAccountDetailsStatusId) && y.ObAccountDetailsStatusId == OBTransactionStatus.Approved.GetKeyValue()))
                        {
                            x.ObAccountDetailsStatus = OBTransactionStatus.Approved.GetDescription();
                            x.ObAccountDetailsStatusColour = KPI.Green;
                        }
                        else if (x.Entity != null && x.Entity.ColumnDetail != null && x.Entity.ColumnDetail.Any() && x.Entity.ColumnDetail.All(y => string.IsNullOrWhiteSpace(y.ObAccountDetailsStatusId)))
                        {
                            // All-blank status ids mean Open. Other status ids match no branch,
                            // which leaves the row's status unset.
                            x.ObAccountDetailsStatus = "Open";
                            x.ObAccountDetailsStatusColour = KPI.Red;
                        }
                    }
                    else if (x.Entity != null && (x.Entity.ColumnDetail == null || !x.Entity.ColumnDetail.Any()))
                    {
                        // A row that has an entity but no column detail is Open in red.
                        x.ObAccountDetailsStatus = "Open";
                        x.ObAccountDetailsStatusColour = KPI.Red;
                    }
                });
                // Footer total per grid column, summed across rows. Each row contributes the first
                // of its columns with the same Header, with a null amount counted as 0. For
                // example, row amounts 80.52, null and 45.69 give 126.21.
                foreach (AmountGenericColumn column in DynamicColumnList)
                {
                    decimal footerTotal = 0;

                    Items.ToList().ForEach((x) =>
                    {
                        // Matching is by Header text, so two grid columns with the same
                        // upper-cased header name would both total the first one's amounts.
                        footerTotal = footerTotal + (x.Columns.Any(y => y.Header == column.Header) ? x.Columns.Where(y => y.Header == column.Header).FirstOrDefault().Amount.GetValueOrDefault() : 0);
                    });

                    // The total is formatted through the currency converter, with 2 passed as its
                    // parameter, and stored as a string.
                    column.FooterValue = Convert.ToString(new CurrencyFormatConverter().Convert(footerTotal, null, 2, null));
                }
                // Signals that the columns and footers are ready, after all row amounts have been
                // set.
                IsColumnLoaded = true;
            }
        }

        /// <summary>
        /// Builds the summary request shared by the grid load, the re-fetch, the edit-input dialog
        /// and the submit dialog. It returns null when the transaction month is the default
        /// DateTime.
        /// </summary>
        private OBCrewEarningDeductionDetailsRequest GetRequest()
        {
            if (_transactionMonth != null && _transactionMonth != new DateTime())
            {
                // The month is cut to its first day, so a month value on day 17 asks for day 1 of
                // that month. AccountStatus follows the deduction status: Open stays Open, Error
                // stays Error, and any other value is sent as Submitted.
                OBCrewEarningDeductionDetailsRequest request = new OBCrewEarningDeductionDetailsRequest
                {
                    VesselId = _vesselId,
                    PayId = _payId,
                    TransactionMonth = new DateTime(_transactionMonth.Year, _transactionMonth.Month, 1).Date,
                    ClientId = _clientId,
                    AccountTypeIds = new List<string>() { OBAccountType.EarningsPayable.GetKeyValue(), OBAccountType.DeductionsRecievable.GetKeyValue() },
                    AccountCurrency = _accountCurrency,
                    AccountStatus = _deductionAccountStatus == OBAccountStatus.Open ? OBAccountStatus.Open : _deductionAccountStatus == OBAccountStatus.Error ? OBAccountStatus.Error : OBAccountStatus.Submitted,
                    OphId = _ophId,
                };
                return request;
            }
            return null;
        }

        /// <summary>
        /// Amount for one row under one grid column. It returns null when the column, row, entity,
        /// detail or header list is missing.
        /// </summary>
        private decimal? GetAmount(AmountGenericColumn header, OBCrewEarningDeductionAndEditInputWrapperViewModel item)
        {
            // A blank HeaderId also yields null, which marks the cell as having no value rather
            // than zero.
            if (header != null && !string.IsNullOrWhiteSpace(header.HeaderId) && item != null && item.Entity != null && item.Entity.ColumnDetail != null && _columns != null)
            {
                // Total Earnings sums the row's details whose HeaderId belongs to any "Earnings"
                // header in _columns, with null amounts taken as 0. Details for earnings 100 and
                // 50 plus a deduction of -30 give 150.
                if (header.HeaderId == "Total Earnings")
                {
                    return item.Entity.ColumnDetail.Where(x => _columns.Where(y => y.GroupName == "Earnings" && y.HeaderId != header.HeaderId).Any(y => y.HeaderId == x.HeaderId)).Sum(z => z.Amount.GetValueOrDefault());
                }
                else if (header.HeaderId == "Total Deduction")
                {
                    return item.Entity.ColumnDetail.Where(x => _columns.Where(y => y.GroupName == "Deductions" && y.HeaderId != header.HeaderId).Any(y => y.HeaderId == x.HeaderId)).Sum(z => z.Amount.GetValueOrDefault());
                }
                else if (header.HeaderId == "Total")
                {
                    // Earnings total plus deductions total. With the same details, 100 + 50 +
                    // (-30) gives 120.
                    return
                        item.Entity.ColumnDetail.Where(x => _columns.Where(y => y.GroupName == "Earnings" && y.HeaderId != header.HeaderId).Any(y => y.HeaderId == x.HeaderId)).Sum(z => z.Amount.GetValueOrDefault()) +
                        item.Entity.ColumnDetail.Where(x => _columns.Where(y => y.GroupName == "Deductions" && y.HeaderId != header.HeaderId).Any(y => y.HeaderId == x.HeaderId)).Sum(z => z.Amount.GetValueOrDefault());
                }
                else
                {
                    // For a normal header: null when the row has no detail for it, otherwise the
                    // sum of all matching amounts. Nullable Sum skips null amounts, and several
                    // details under one header are added together.
                    return !item.Entity.ColumnDetail.Any(y => y.HeaderId == header.HeaderId) ? null : item.Entity.ColumnDetail.Where(y => y.HeaderId == header.HeaderId).Sum(z => z.Amount);
                }
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the grid columns in a fixed order: each Earnings header, then Total Earnings,
        /// then each Deductions header, then Total Deduction. Two earnings headers and one
        /// deduction header give five columns.
        /// </summary>
        private void GenerateColumns()
        {
            DynamicColumnList = new SpecialisedObservableCollection<AmountGenericColumn>();
            // The group caption is the upper-cased group name with the account currency in
            // brackets; with currency "USD" it reads "EARNINGS (USD)". Only these earnings columns
            // set ReadOnlyFlag to false explicitly.
            if (_columns != null && _columns.Any(x => x.GroupName == "Earnings"))
            {
                foreach (OBColumnHeader item in _columns.Where(x => x.GroupName == "Earnings"))
                {
                    DynamicColumnList.Add(new AmountGenericColumn(base.NavigationContext)
                    {
                        HeaderId = item.HeaderId,
                        HeaderGroupName = !string.IsNullOrWhiteSpace(item.GroupName) ? item.GroupName.ToUpper() + " (" + _accountCurrency + ")" : null,
                        HeaderGroupText = !string.IsNullOrWhiteSpace(item.GroupName) ? item.GroupName.ToUpper() + " (" + _accountCurrency + ")" : null,
                        Header = item.HeaderName.ToUpper(),
                        CellStyle = "StaticInputCellStyle",
                        ContentTemplate = "AmountCellTemplate",
                        FooterStyle = "GridViewDataColumnFooterStyle",
                        HeaderGroupTemplate = "DynamicColumnHeaderTemplateEarning",
                        HeaderStyle = "DynamicColumnHeaderStyle",
                        ReadOnlyFlag = false
                    });
                }
            }

            // The totals column is added even when there are no earnings headers, so the Earnings
            // group always has at least one column.
            DynamicColumnList.Add(new AmountGenericColumn(base.NavigationContext)
            {
                HeaderId = "Total Earnings",
                HeaderGroupName = "Earnings".ToUpper() + " (" + _accountCurrency + ")",
                HeaderGroupText = "Earnings".ToUpper() + " (" + _accountCurrency + ")",
                Header = "Total Earnings".ToUpper(),
                CellStyle = "StaticInputCellStyle",
                ContentTemplate = "AmountCellTemplate",
                HeaderGroupTemplate = "DynamicColumnHeaderTemplateEarning",
                HeaderStyle = "DynamicColumnHeaderStyle",
                FooterStyle = "GridViewDataColumnFooterStyle"
            });

            // Deduction headers use the deduction header template; apart from that they follow the
            // same pattern as the earnings headers.
            if (_columns != null && _columns.Any(x => x.GroupName == "Deductions"))
            {
                foreach (OBColumnHeader item in _columns.Where(x => x.GroupName == "Deductions"))
                {
                    DynamicColumnList.Add(new AmountGenericColumn(base.NavigationContext)
                    {
                        HeaderId = item.HeaderId,
                        HeaderGroupName = !string.IsNullOrWhiteSpace(item.GroupName) ? item.GroupName.ToUpper() + " (" + _accountCurrency + ")" : null,
                        HeaderGroupText = !string.IsNullOrWhiteSpace(item.GroupName) ? item.GroupName.ToUpper() + " (" + _accountCurrency + ")" : null,
                        Header = item.HeaderName.ToUpper(),
                        CellStyle = "StaticInputCellStyle",
                        ContentTemplate = "AmountCellTemplate",
                        HeaderGroupTemplate = "DynamicColumnHeaderTemplateDeduction",
                        HeaderStyle = "DynamicColumnHeaderStyle",
                        FooterStyle = "GridViewDataColumnFooterStyle"
                    });
                }
            }

            // The deductions totals column is added last, whether or not any deduction headers
            // exist.
            DynamicColumnList.Add(new AmountGenericColumn(base.NavigationContext)
            {
                HeaderId = "Total Deduction",
                HeaderGroupName = "Deductions".ToUpper() + " (" + _accountCurrency + ")",
                HeaderGroupText = "Deductions".ToUpper() + " (" + _accountCurrency + ")",
                Header = "Total Deduction".ToUpper(),
                CellStyle = "StaticInputCellStyle",
                ContentTemplate = "AmountCellTemplate",
                HeaderGroupTemplate = "DynamicColumnHeaderTemplateDeduction",
                HeaderStyle = "DynamicColumnHeaderStyle",
                FooterStyle = "GridViewDataColumnFooterStyle"
            });
        }

        /// <summary>
        /// Design-time rows, each built with the design navigation context. They are used only when
        /// the constructor runs in design mode.
        /// </summary>
        private void GetCrewEarningDeductionData()
        {
            List<OBCrewEarningDeductionAndEditInputWrapperViewModel> data = new List<OBCrewEarningDeductionAndEditInputWrapperViewModel>
                {
                    new OBCrewEarningDeductionAndEditInputWrapperViewModel(new OBCrewEarningDeductionDetailsResponse
                    {
                        FirstName = "JOHN",
                        MiddleName = "PAUL",
                        Surname = "SMITH",
                        RankDescription = "Master",
                        DepartmentName = "Engg",
                        AdminLaundryAmount = 80.52M,
                        HoldCleaningAmount = 45.69M,
                        SlopChestAmount = -50.00M,
                        MailTelecomAmount = -30.00M,
                        CashAdvanceAmount = -20.00M,
                        ExtraAllotmentAmount = 0.00M,
                    }, context:Framework.Common.Services.Default.NavigationContext.DesignContext(), isStartMarkingDirty:true),

                    new OBCrewEarningDeductionAndEditInputWrapperViewModel(new OBCrewEarningDeductionDetailsResponse
                    {
                        FirstName = "ALEX",
                        MiddleName = "PAUL",
                        Surname = "BROWN",
                        RankDescription = "Master",
                        DepartmentName = "2nd officer",
                        AdminLaundryAmount = 80.52M,
                        HoldCleaningAmount = 45.69M,
                        FixedAllotmentAmount = -1211.25M,
                        SlopChestAmount = -98.76M,
                        MailTelecomAmount = -90.21M,
                        CashAdvanceAmount = -60.00M,
                        ExtraAllotmentAmount = 0.00M
                    }, context:Framework.Common.Services.Default.NavigationContext.DesignContext(), isStartMarkingDirty:true),

                    new OBCrewEarningDeductionAndEditInputWrapperViewModel(new OBCrewEarningDeductionDetailsResponse
                    {
                        FirstName = "MARK",
                        MiddleName = "Peter",
                        Surname = "GREEN",
                        RankDescription = "Chief engineer",
                        DepartmentName = "Engg",
                        AdminLaundryAmount = 80.52M,
                        HoldCleaningAmount = 45.69M,
                        SlopChestAmount = -20.00M,
                        MailTelecomAmount = -60.00M,
                        CashAdvanceAmount = -52.00M
                    }, context:Framework.Common.Services.Default.NavigationContext.DesignContext(), isStartMarkingDirty:true),

                    new OBCrewEarningDeductionAndEditInputWrapperViewModel(new OBCrewEarningDeductionDetailsResponse
                    {
                        FirstName = "DAVID",
                        MiddleName = "Peter",
                        Surname = "WHITE",
                        RankDescription = "Chief engineer",
                        DepartmentName = "Engg",
                        AdminLaundryAmount = -20.52M,
                        HoldCleaningAmount = 45.69M,
                        SlopChestAmount = -10.00M,
                        MailTelecomAmount = -96.21M,
                        CashAdvanceAmount = -64.58M
                    }, context:Framework.Common.Services.Default.NavigationContext.DesignContext(), isStartMarkingDirty:true),

                    new OBCrewEarningDeductionAndEditInputWrapperViewModel(new OBCrewEarningDeductionDetailsResponse
                    {
                        FirstName = "SAM",
                        MiddleName = "LUKE",
                        Surname = "BLACK",
                        RankDescription = "2nd officer",
                        DepartmentName = "Engg",
                        AdminLaundryAmount = 80.52M,
                        HoldCleaningAmount = 45.69M,
                        SlopChestAmount = -100.00M,
                        MailTelecomAmount = -90.00M,
                        CashAdvanceAmount = -0.0M
                    }, context:Framework.Common.Services.Default.NavigationContext.DesignContext(), isStartMarkingDirty:true),

                    new OBCrewEarningDeductionAndEditInputWrapperViewModel(new OBCrewEarningDeductionDetailsResponse
                    {
                        FirstName = "TOM",
                        MiddleName = "JAMES",
                        Surname = "GRAY",
                        RankDescription = "Master",
                        DepartmentName = "Engg",
                        AdminLaundryAmount = 80.52M,
                        HoldCleaningAmount = 45.69M,
                        SlopChestAmount = -98.76M,
                        MailTelecomAmount = -200.00M,
                        CashAdvanceAmount = -30.58M
                    }, context:Framework.Common.Services.Default.NavigationContext.DesignContext(), isStartMarkingDirty:true),

                    new OBCrewEarningDeductionAndEditInputWrapperViewModel(new OBCrewEarningDeductionDetailsResponse
                    {
                    FirstName = "JOHN",
                        MiddleName = "PAUL",
                        Surname = "SMITH",
                        RankDescription = "2nd officer",
                        DepartmentName = "Engg",
                        AdminLaundryAmount = 80.52M,
                        HoldCleaningAmount = 45.69M,
                        SlopChestAmount = -50.62M,
                        MailTelecomAmount = -96.21M,
                        CashAdvanceAmount = -55.38M,
                    }, context:Framework.Common.Services.Default.NavigationContext.DesignContext(), isStartMarkingDirty:true),
                };

            // Added before the selection is set, so the selected record is one of the collection's
            // rows.
            this.AddRange(data);

            // Selecting through SelectedRecord also raises the command changes.
            this.SelectedRecord = data.FirstOrDefault();
        }

        /// <summary>
        /// Needs exactly one selected item, a selected record with columns that is not an
        /// off-signer-submitted row, and a non-zero amount in some column other than the totals and
        /// "Balance". It also needs the VCA-overview and payroll-closed flags off and both account
        /// statuses Open. Headers are compared upper-cased because GenerateColumns upper-cases
        /// them.
        /// </summary>
        private bool CanEditEarningsDeductions()
        {
            return base.SelectedItems != null && base.SelectedItems.Count == 1 && SelectedRecord != null && SelectedRecord.Columns != null && !SelectedRecord.IsOffsignerSubmitted && (SelectedRecord.Columns.Where(x => x.Header.ToUpper() != "Total Deduction".ToUpper() && x.Header.ToUpper() != "Total Earnings".ToUpper() && x.Header.ToUpper() != "Total Deduction".ToUpper() && x.Header.ToUpper() != "Balance".ToUpper()).Any(x => x.Amount.GetValueOrDefault() != 0) && !_isNavigatedFromVCAOverview && !_isPayrollClosed) && (_deductionAccountStatus == OBAccountStatus.Open && _earningAccountStatus == OBAccountStatus.Open);
        }

        /// <summary>
        /// Async void because it is a command handler. It validates against the server first and
        /// navigates only when no error was found and a vessel id is set.
        /// </summary>
        private async void EditEarningsDeductions()
        {
            // "edit" fills the {0} placeholder in any validation alert.
            await this.HasValidationErrors("edit");

            if (!_hasValidationError && !string.IsNullOrWhiteSpace(_vesselId))
            {
                // The edit view gets a fresh view model around the selected row's entity, or
                // around an empty response when there is no selection, along with the currency,
                // vessel, month and accounting company.
                CrewOBEarningDeductionParameter parameter = new CrewOBEarningDeductionParameter()
                {
                    AccountCurrencyId = _accountCurrency,
                    VesselId = _vesselId,
                    SelectedDate = _transactionMonth,
                    SelectedItem = new OBCrewEarningDeductionDetailsResponseViewModel(_selectedItem != null ? _selectedItem.Entity : new OBCrewEarningDeductionDetailsResponse(), base.NavigationContext),
                    AccountingCompanyId = _accountingCompanyId
                };

                // The grid is not refreshed here; updated rows come back through the
                // "SavedOffSigner" message handler.
                this.VMService.ModuleNavigationService.OnboardCrewing.NavigateToEditEarningDeductionView(this.NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Opens the submit dialog with the grid's request and period. Unlike the edit-input
        /// dialog, the vessel name is not passed.
        /// </summary>
        private void NavigateCrewEarningsDeductionsSubmitDialogView()
        {
            this.VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewEarningsDeductionsSubmitDialogView(this.NavigationContext, new EarningAndDeductionParameter() { EditInputRequest = GetRequest(), VesselId = _vesselId, StartDate = _startDate, EndDate = _endDate, AccountingCompanyId = _accountingCompanyId });
        }

        /// <summary>
        /// Same rule as CanEditCrewInput: rows exist, both account statuses are Open, and the
        /// payroll is not closed or opened from the VCA overview.
        /// </summary>
        private bool CanNavigateCrewEarningsDeductionsSubmitDialogView()
        {
            return Items != null && Items.Any() && _deductionAccountStatus == OBAccountStatus.Open && _earningAccountStatus == OBAccountStatus.Open && !_isNavigatedFromVCAOverview && !_isPayrollClosed;
        }

        /// <summary>
        /// Re-evaluates all four commands. Each getter creates its command on first use, so this
        /// also instantiates any command that was not yet bound.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (EditTransactionCommand != null)
            {
                EditTransactionCommand.RaiseCanExecuteChanged();
            }

            if (ViewTransactionCommand != null)
            {
                ViewTransactionCommand.RaiseCanExecuteChanged();
            }

            if (EditCrewInputCommand != null)
            {
                EditCrewInputCommand.RaiseCanExecuteChanged();
            }

            if (NavigateSubmitEarningDeductionCommand != null)
            {
                NavigateSubmitEarningDeductionCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Passes the selected wrapper itself, not a copy, to the view screen, and skips navigation
        /// when there is no vessel id. It runs no server validation.
        /// </summary>
        private void ViewEarningsDeductions()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                CrewOBEarningDeductionParameter parameter = new CrewOBEarningDeductionParameter()
                {
                    VesselId = _vesselId,
                    SelectedDate = _transactionMonth,
                    SelectedItem = _selectedItem,
                    AccountCurrencyId = _accountCurrency
                };

                this.VMService.ModuleNavigationService.OnboardCrewing.NavigateToViewEarningDeductionView(this.NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Enabled for a single selected row that has any non-zero amount, totals columns included.
        /// It ignores the account statuses and the payroll flags.
        /// </summary>
        private bool CanViewEarningsDeductions()
        {
            return base.SelectedItems != null && base.SelectedItems.Count == 1 && SelectedRecord != null && SelectedRecord.Columns != null && SelectedRecord.Columns.Any(x => x.Amount.GetValueOrDefault() != 0);
        }

        /// <summary>
        /// Asks for the VCA and payroll status of the base SelectedItem's crew. A blank crew id
        /// sends null crew ids. Cancellation is swallowed, which keeps the previous _crewStatuses.
        /// </summary>
        private async Task GetCrewPayrollVCAStatus(CancellationToken token)
        {
            // Scoped by OPH id and pay id, so the answer belongs to this payroll period.
            CrewPayrollVCAStatusRequest request = new CrewPayrollVCAStatusRequest
            {
                CrewIds = (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.CrewId)) ? new List<string> { SelectedItem.CrewId } : null,
                OphId = _ophId,
                PayId = _payId,
            };
            this.AddIsBusy();
            try
            {
                _crewStatuses = await base.VMService.DataService.CrewOnboardAPI.GetCrewPayrollVCAStatus(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the selected crew's status, shows an alert for the first matching rule and stores
        /// the outcome in _hasValidationError. The selected row must be set, because its CrewId is
        /// read directly.
        /// </summary>
        private async Task HasValidationErrors(string action)
        {
            string errorMessage = null;
            await GetCrewPayrollVCAStatus(GetCurrentCancellationToken());
            // When the crew is missing from the answer, or the answer is null, no message is built
            // and the edit is allowed.
            if (_crewStatuses != null && _crewStatuses.Any(x => string.Equals(x.CrewId, _selectedItem.CrewId)))
            {
                CrewPayrollVCAStatusResponse crewStatus = _crewStatuses.First(x => string.Equals(x.CrewId, _selectedItem.CrewId));

                // The combined message is used when the VCA status is Submitted or Approved and
                // the payroll status is in the closed set. Either condition alone falls to one of
                // the two single-cause messages below.
                if (!string.IsNullOrWhiteSpace(crewStatus.VcaStatus) && _transactionStatusIdsToValidate.Contains(crewStatus.VcaStatus)
                   && !string.IsNullOrWhiteSpace(crewStatus.PayrollStatus) && _payrollStatusIdsToValidate.Contains(crewStatus.PayrollStatus))

                {
                    // {0} is replaced by the action word, for example "Cannot edit this
                    // transaction...".
                    errorMessage = "Cannot {0} this transaction as earnings & deductions for the crew are submitted to office and crew's payroll is closed.";
                }
                else if (!string.IsNullOrWhiteSpace(crewStatus.VcaStatus) && _transactionStatusIdsToValidate.Contains(crewStatus.VcaStatus))
                {
                    errorMessage = "Cannot {0} this transaction as earnings & deductions for the crew are submitted to office.";
                }
                else if (!string.IsNullOrWhiteSpace(crewStatus.PayrollStatus) && _payrollStatusIdsToValidate.Contains(crewStatus.PayrollStatus))
                {
                    errorMessage = "Cannot {0} this transaction as payroll is closed for the crew.";
                }
                else
                {
                    errorMessage = null;
                }

                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    this.VMService.DialogService.Alert(string.Format(errorMessage, action));
                }
            }

            // Set on every call, so an earlier failed check does not block a later edit.
            _hasValidationError = !string.IsNullOrWhiteSpace(errorMessage);
        }

        /// <summary>
        /// Releases the subscription, commands, column definitions, lookup lists and the selected
        /// row. Lists are cleared before their fields are nulled.
        /// </summary>
        public override void Cleanup()
        {
            // Must use the same token and handler as the constructor's registration so that the
            // message handler stops running.
            Messenger.Default.Unregister<List<string>>(this, "SavedOffSigner", RefreshListing);

            if (_editTransactionCommand != null)
            {
                _editTransactionCommand = null;
            }

            if (_viewTransactionCommand != null)
            {
                _viewTransactionCommand = null;
            }

            if (_dynamicColumnList != null)
            {
                // Grid columns are cleaned up before the field is released.
                _dynamicColumnList.Cleanup();
                _dynamicColumnList = null;
            }

            if (_columns != null)
            {
                _columns.Clear();
                _columns = null;
            }

            if (_selectedItem != null)
            {
                // The selected wrapper is cleaned up here; the other rows in Items are not touched
                // by this method.
                _selectedItem.Cleanup();
                _selectedItem = null;
            }

            if (_excludedCrew != null)
            {
                _excludedCrew.Clear();
                _excludedCrew = null;
            }

            if (_staticPayscales != null)
            {
                _staticPayscales.Clear();
                _staticPayscales = null;
            }

            if (_crewStatuses != null)
            {
                _crewStatuses.Clear();
                _crewStatuses = null;
            }

            if (_transactionStatusIdsToValidate != null)
            {
                _transactionStatusIdsToValidate.Clear();
                _transactionStatusIdsToValidate = null;
            }

            if (_payrollStatusIdsToValidate != null)
            {
                _payrollStatusIdsToValidate.Clear();
                _payrollStatusIdsToValidate = null;
            }


            _editCrewInputCommand = null;

            _onSaveExecuted = null;
            _navigateSubmitEarningDeductionCommand = null;
        }
    }
}
