/*
 * Loads a month's earning, deduction, allotment and expense summaries for a vessel's crew and
 * shows them as a grid with one row per crew member and dynamically built amount columns.
 * RefreshItems first fetches static payscales, maximum static inputs and crew payroll statuses in
 * parallel, then fetches the summary rows, excluded crew and the travel-day edit flag in a second
 * parallel batch. GetCrewTransaction needs the static payscales from the first batch to wrap the
 * rows, read onboard, travel and overtime values, and work out the PF percentage. Exclusion flags
 * and crew statuses are applied only after both batches finish, and then the caller's callback is
 * invoked. Cleanup clears and drops the cached lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Resource.Converters;
using OBCrewEarningDeductionSummaryResponse = EvraTo.Contracts.Custom.CrewOnBoard.OBCrewEarningDeductionSummaryResponse;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction
{
    /// <summary>
    /// Editable collection of wrapped summary rows, which also holds the column layout, per-column
    /// footer totals and the PF settings shared by every row.
    /// </summary>
    public class SubmitForOffsignerCollectionViewModel: BaseEditableCollection<OBCrewEarningDeductionSummaryResponseWrapperViewModel>
    {
        #region Private Properties
        /// <summary>
        /// Invoked once at the end of each RefreshItems; set to null in Cleanup, so later
        /// invocations do nothing.
        /// </summary>
        private Action _raiseCommandChange;
        private readonly string _accountingCompanyId;
        private string _payId;
        private OBAccountStatus? _accountStatus;
        /// <summary>
        /// Filled by GetStaticPayscales in the first batch; GetCrewTransaction adds no rows unless
        /// this list is non-empty, and looks up PayScaleIds in it by payscale code.
        /// </summary>
        private List<PayScaleItemResponse> _staticPayscales;
        /// <summary>
        /// Taken from the client's MaxPFContribution, copied to each row as PFMax, and used as the
        /// PF percentage for non-leavers when the account status is Generated.
        /// </summary>
        public decimal? _pfMax { get; set; }
        /// <summary>
        /// Set by GetPayrollExcludedCrew; RefreshItems marks rows whose SetId matches an entry
        /// here.
        /// </summary>
        private List<PayrollCrewIncludeExcludeDetail> _excludedCrew;
        private readonly string _ophId;
        /// <summary>
        /// Set by GetCrewPayrollVCAStatus; RefreshItems matches these to rows by CrewId.
        /// </summary>
        private List<CrewPayrollVCAStatusResponse> _crewStatuses;
        public string VesId;
        public DateTime SelectedTransactionMonth;
        /// <summary>
        /// Column definitions passed in by the caller; GenerateColumns builds the grid from them,
        /// and GetAmount uses their GroupName to pick the details summed into each group total.
        /// </summary>
        private List<OBColumnHeader> _columns;
        private string _accountCurrency;
        /// <summary>
        /// Passed unchanged into the request as the CrewId filter.
        /// </summary>
        private List<string> _crewIds;
        /// <summary>
        /// Passed unchanged into the request as the ServiceId filter.
        /// </summary>
        private List<string> _setIds;
        #endregion

        #region Public Properties

        /// <summary>
        /// Template columns, built once by GenerateColumns; each row receives its own copies of
        /// them with per-row amounts.
        /// </summary>
        private SpecialisedObservableCollection<AmountGenericColumn> _dynamicColumnList;
        public SpecialisedObservableCollection<AmountGenericColumn> DynamicColumnList
        {
            get { return _dynamicColumnList; }
            set { Set(() => DynamicColumnList, ref _dynamicColumnList, value); }
        }

        /// <summary>
        /// Becomes true only after rows, cells and footer totals have all been filled, and only
        /// when data was loaded.
        /// </summary>
        private bool _isColumnLoaded;
        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }

        /// <summary>
        /// Stays null when no client is given; the PF logic calls GetValueOrDefault, so null
        /// behaves as false.
        /// </summary>
        private bool? _isPFColumnVisible;
        public bool? IsPFColumnVisible
        {
            get { return _isPFColumnVisible; }
            set { Set(() => IsPFColumnVisible, ref _isPFColumnVisible, value); }
        }

        /// <summary>
        /// Comes from the vessel onboard crew profile; stays false when the ids are blank or the
        /// call returns nothing.
        /// </summary>
        private bool _isEditTravelDays;
        public bool IsEditTravelDays
        {
            get { return _isEditTravelDays; }
            set { Set(() => IsEditTravelDays, ref _isEditTravelDays, value); }
        }

        #endregion

        #region Default Constructor
        /// <summary>
        /// Only stores the arguments; no data is fetched until RefreshItems runs.
        /// </summary>
        public SubmitForOffsignerCollectionViewModel(INavigationContext navigationContext, string vesselId, string payId,
            DateTime transactionMonth, List<OBColumnHeader> dynamicColumns, string accountCurrency, List<string> crewIds, List<string> setIds, Action raiseCommandChange,
            OBAccountStatus? accountStatus, ClientSetUpDetail client, string accountingCompanyId, string ophId)
            : base(navigationContext)
        {
            _accountingCompanyId = accountingCompanyId;
            VesId = vesselId;
            _payId = payId;
            _ophId = ophId;
            SelectedTransactionMonth = transactionMonth;
            _columns = dynamicColumns;
            _accountCurrency = accountCurrency;
            _crewIds = crewIds;
            _setIds = setIds;
            _raiseCommandChange = raiseCommandChange;
            _accountStatus = accountStatus;
            // Without a client, PF visibility and _pfMax both stay null, so the PF percentage step
            // is skipped and rows get a null PFMax.
            if (client != null)
            {
                IsPFColumnVisible = client.IsPFApplicable.GetValueOrDefault();
                _pfMax = client.MaxPFContribution;
            }
        }
        #endregion

        #region Overriden Methods
        /// <summary>
        /// The two batches run in sequence because GetCrewTransaction reads _staticPayscales, which
        /// is set in the first batch.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            await Task.WhenAll(GetStaticPayscales(token), GetMaxStaticInputDetails(token),
                                GetCrewPayrollVCAStatus(token));
            // GetCrewTransaction and GetPayrollExcludedCrew run at the same time, so exclusion
            // marking has to wait until this await completes.
            await Task.WhenAll(GetCrewTransaction(token), GetPayrollExcludedCrew(token), GetIsEditTravelDays(token));
            // Every row sharing an excluded entry's SetId is flagged; rows with an empty SetId are
            // never flagged, and flags are only set here, never cleared.
            if (_excludedCrew != null && _excludedCrew.Any() && Items != null && Items.Any())
            {
                foreach (var crew in _excludedCrew)
                {
                    if (Items.Any(x => !string.IsNullOrEmpty(x.SetId) && x.SetId.Equals(crew.SetId)))
                    {
                        Items.Where(x => !string.IsNullOrEmpty(x.SetId) && x.SetId.Equals(crew.SetId))
                            .ToList()
                            .ForEach(y => y.IsExcluded = true);
                    }
                }
            }

            if (Items != null && Items.Any() && _crewStatuses != null && _crewStatuses.Any())
            {
                // Each row is overwritten with its first status that has an equal CrewId, or with
                // null when none matches.
                Items.ToList().ForEach(x => x.CrewStatus = _crewStatuses.FirstOrDefault(crew => string.Equals(x.CrewId, crew.CrewId)));
            }

            // Runs after all row state is set, so command availability reflects the final
            // exclusion and status values.
            _raiseCommandChange?.Invoke();
        }

        /// <summary>
        /// Returns an empty wrapper with no entity, so GetAmount and the static-input logic would
        /// skip it.
        /// </summary>
        public override object Create()
        {
            var item = new OBCrewEarningDeductionSummaryResponseWrapperViewModel();
            return item;
        }

        /// <summary>
        /// This override and the ones below it only forward to the base class and add no behaviour.
        /// </summary>
        public override void SelectedItemsChanged(ObservableCollection<OBCrewEarningDeductionSummaryResponseWrapperViewModel> selectedItems)
        {
            base.SelectedItemsChanged(selectedItems);
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
        }

        protected override void OnSelectedItemsChanged(IEnumerable items)
        {
            base.OnSelectedItemsChanged(items);
        }

        protected override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
        }

        protected override bool ValidateItem(OBCrewEarningDeductionSummaryResponseWrapperViewModel item, IDictionary<string, object> oldValues)
        {
            return base.ValidateItem(item, oldValues);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Skipped entirely when either id is blank, which leaves IsEditTravelDays at its current
        /// value.
        /// </summary>
        private async Task GetIsEditTravelDays(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(VesId))
            {
                VesselOnBoardCrewResponse response = null;
                AddIsBusy();
                try
                {
                    // A cancelled call is swallowed and leaves response null, which makes
                    // IsEditTravelDays false.
                    response = await VMService.DataService.CrewOnboardAPI.GetVesselOnboardCrewProfile(new VesselOnBoardCrewRequest()
                    {
                        AccountingCompanyId = _accountingCompanyId,
                        VesselId = VesId
                    }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                IsEditTravelDays = response != null && response.IsEditTravelDays;
            }
        }

        /// <summary>
        /// The maximum overtime hours and travel days are stored through a static setter on another
        /// type, so they are not held per instance of this collection.
        /// </summary>
        private async Task GetMaxStaticInputDetails(CancellationToken token)
        {
            MaxStaticInputDetails result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewOnboardAPI.GetMaxStaticInputDetails(VesId, _accountingCompanyId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null or cancelled result leaves the previously set maximums untouched.
            if (result != null)
            {
                EvraTo.Framework.Common.Module.ViewModelBase.OBCrewEarningDeductionSummaryResponseViewModel.SetMaxStaticInputs(result.MaxOverTimeHrs, result.MaxTravelDays);
            }
        }

        /// <summary>
        /// Sent with whatever pay and id values are held, even blank ones; cancellation leaves
        /// _crewStatuses unchanged.
        /// </summary>
        private async Task GetCrewPayrollVCAStatus(CancellationToken token )
        {
            CrewPayrollVCAStatusRequest request = new CrewPayrollVCAStatusRequest()
            {
                OphId = _ophId,
                PayId = _payId
            };
            AddIsBusy();
            try
            {
                _crewStatuses = await VMService.DataService.CrewOnboardAPI.GetCrewPayrollVCAStatus(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the summary rows, copies the template columns into each row, reads static inputs,
        /// sets PF percentages and totals each column's footer.
        /// </summary>
        private async Task GetCrewTransaction(CancellationToken token)
        {
            List<OBCrewEarningDeductionSummaryResponse> data = null;

            // When no month is set, the request is null, no call is made, data stays null and
            // nothing below runs.
            var request = GetRequest();

            AddIsBusy();
            try
            {
                if (request != null)
                {
                    data = await VMService.DataService.VesselOnboardCrewService.GetCrewEarningDeductionSubmitSummary(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Rows are added only when both data and static payscales are non-empty, so a
            // cancelled payscale fetch leaves the grid empty.
            if (data != null && data.Any() && _staticPayscales != null && _staticPayscales.Any())
            {
                // Each wrapper starts with the collection's current PF visibility and maximum.
                AddRange(data.Select(x => new OBCrewEarningDeductionSummaryResponseWrapperViewModel(x, NavigationContext, false)
                {
                    IsPFColumnVisible = IsPFColumnVisible,
                    PFMax = _pfMax
                }));
                // Columns are built only on the first load that has data; later refreshes reuse
                // the same layout.
                if (DynamicColumnList == null)
                {
                    GenerateColumns();
                }

                // Iterates every item in Items, not only the rows just added, rebuilding each
                // row's cells from the template and filling Amount through GetAmount.
                Items.ToList().ForEach(x =>
                {
                    x.Columns = new SpecialisedObservableCollection<AmountGenericColumn>(DynamicColumnList.Select(z =>
                            new AmountGenericColumn(NavigationContext)
                            {
                                Identifier = x.CrewId,
                                HeaderGroupName = z.HeaderGroupName,
                                HeaderGroupText =
                                    !string.IsNullOrWhiteSpace(z.HeaderGroupText)
                                        ? z.HeaderGroupText.ToUpper()
                                        : null,
                                Header = z.Header,
                                ContentTemplate = z.ContentTemplate,
                                FooterStyle = z.FooterStyle,
                                Amount = GetAmount(z, x)
                            }
                        )
                        .ToList());
                    // Rows with no column details keep their default onboard, travel, overtime and
                    // leaver values.
                    if (x.Entity != null && x.Entity.ColumnDetail != null && x.Entity.ColumnDetail.Any())
                    {
                        // Finds the PayScaleId of the payscale whose code is the OnboardDays key;
                        // when no such payscale exists the comparison is against null, Equals
                        // returns false, and the block is skipped.
                        if (x.Entity.ColumnDetail.Any(y => !string.IsNullOrWhiteSpace(y.HeaderId) && y.HeaderId.Equals(_staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(StaticPayscale.OnboardDays.GetKeyValue())) ? _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, StaticPayscale.OnboardDays.GetKeyValue())).PayScaleId : null)))
                        {
                            // Both OnboardDays and IsLeaver come from the first detail whose
                            // HeaderId equals that PayScaleId.
                            x.OnboardDays =
                                x.Entity.ColumnDetail.FirstOrDefault(
                                    y =>
                                        string.Equals(y.HeaderId,
                                            _staticPayscales.FirstOrDefault(
                                                z => string.Equals(z.Code, StaticPayscale.OnboardDays.GetKeyValue()))
                                                .PayScaleId)).StaticInputValue;
                            x.IsLeaver =
                                x.Entity.ColumnDetail.FirstOrDefault(
                                    y =>
                                        string.Equals(y.HeaderId,
                                            _staticPayscales.FirstOrDefault(
                                                z => string.Equals(z.Code, StaticPayscale.OnboardDays.GetKeyValue()))
                                                .PayScaleId)).IsLeaver;
                        }

                        // Same lookup as for onboard days, keyed on the TravelDays payscale code;
                        // only StaticInputValue is copied.
                        if (x.Entity.ColumnDetail.Any(y => !string.IsNullOrWhiteSpace(y.HeaderId) && y.HeaderId.Equals(_staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(StaticPayscale.TravelDays.GetKeyValue())) ? _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, StaticPayscale.TravelDays.GetKeyValue())).PayScaleId : null)))
                        {
                            x.TravelDays =
                                x.Entity.ColumnDetail.FirstOrDefault(
                                    y =>
                                        string.Equals(y.HeaderId,
                                            _staticPayscales.FirstOrDefault(
                                                z => string.Equals(z.Code, StaticPayscale.TravelDays.GetKeyValue()))
                                                .PayScaleId)).StaticInputValue;
                        }

                        // Same lookup again, keyed on the OvertimeHrs payscale code.
                        if (x.Entity.ColumnDetail.Any(y => !string.IsNullOrWhiteSpace(y.HeaderId) && y.HeaderId.Equals(_staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(StaticPayscale.OvertimeHrs.GetKeyValue())) ? _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, StaticPayscale.OvertimeHrs.GetKeyValue())).PayScaleId : null)))
                        {
                            x.OverTimeHrs =
                                x.Entity.ColumnDetail.FirstOrDefault(
                                    y =>
                                        string.Equals(y.HeaderId,
                                            _staticPayscales.FirstOrDefault(
                                                z => string.Equals(z.Code, StaticPayscale.OvertimeHrs.GetKeyValue()))
                                                .PayScaleId)).StaticInputValue;
                        }
                    }
                });

                // PF percentages are set only when PF is visible; otherwise rows keep whatever
                // PFPercentage the wrapper already holds.
                if (IsPFColumnVisible.GetValueOrDefault())
                {
                    Items.ToList().ForEach(x =>
                    {
                        if (x.Entity != null && x.Entity.ColumnDetail != null && x.Entity.ColumnDetail.Any())
                        {
                            // Leavers, and every row when the account status is not Generated,
                            // take the stored employee pension fund value as a percentage: a
                            // StaticInputValue of -0.12 gives Math.Abs(-0.12 * 100) = 12.
                            if (x.IsLeaver.GetValueOrDefault() || _accountStatus != OBAccountStatus.Generated)
                            {
                                if (x.Entity.ColumnDetail.FirstOrDefault(y =>
                                        !string.IsNullOrWhiteSpace(y.HeaderId) && y.HeaderId.Equals(_staticPayscales.Any(
                                            z => !string.IsNullOrWhiteSpace(z.Code) &&
                                                 z.Code.Equals(PensionFundPayscale.EmployeesPensionFund.GetKeyValue())) ? _staticPayscales.FirstOrDefault(
                                            z => string.Equals(z.Code, PensionFundPayscale.EmployeesPensionFund.GetKeyValue())).PayScaleId : null)) != null)
                                {
                                    x.PFPercentage =
                                        Math.Abs(
                                            x.Entity.ColumnDetail.FirstOrDefault(y => string.Equals(y.HeaderId,
                                                _staticPayscales.FirstOrDefault(
                                                    z =>
                                                        string.Equals(z.Code,
                                                            PensionFundPayscale.EmployeesPensionFund
                                                                .GetKeyValue()))
                                                    .PayScaleId)).StaticInputValue.GetValueOrDefault() * 100); // Employees Pension Fund
                                }
                                else
                                {
                                    // A row with no employee pension fund detail, or a list with
                                    // no such payscale, gets 0.
                                    x.PFPercentage = 0;
                                }
                            }
                            else if (!x.IsLeaver.GetValueOrDefault())
                            {
                                // Reached by a non-leaver when the status is Generated; the row
                                // gets the client maximum, or 0 when that maximum is null.
                                x.PFPercentage = _pfMax.GetValueOrDefault();
                            }
                        }
                    });
                }
                // Footer value for a column: one row with 100.50 and one with 49.50 under that
                // header give a footerTotal of 150, which is then formatted to two decimals. A
                // null amount counts as 0.
                foreach (var column in DynamicColumnList)
                {
                    decimal footerTotal = 0;
                    // Matches cells by Header text and takes only the first matching cell in each
                    // row.
                    Items.ToList().ForEach(x => footerTotal += x.Columns.Any(y => y.Header == column.Header) ? x.Columns.Where(y => y.Header == column.Header).FirstOrDefault().Amount.GetValueOrDefault() : 0);
                    column.FooterValue = Convert.ToString((new CurrencyFormatConverter().Convert(footerTotal, null, Dectype.Twodec, null)));
                }

                // Set only after every row's cells and the footers are filled, so anything bound
                // to it sees complete data.
                IsColumnLoaded = true;

                // Called only after all computed values have been assigned to the rows, so those
                // assignments happen before it.
                Items.ToList().ForEach(x => x.SetStartMarkDirty());
            }
        }

        /// <summary>
        /// Without a pay id, no call is made and _excludedCrew keeps its previous value.
        /// </summary>
        private async Task GetPayrollExcludedCrew(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_payId))
            {
                AddIsBusy();
                try
                {
                    _excludedCrew = await VMService.DataService.VesselOnboardCrewService.GetPayrollExcludedCrew(_payId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Cancellation leaves _staticPayscales as it was, which may be null on the first load.
        /// </summary>
        private async Task GetStaticPayscales(CancellationToken token)
        {
            AddIsBusy();
            try
            {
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

        /// <summary>
        /// Returns null when the month is the default DateTime; otherwise any day of a month is
        /// moved to the first of that month, and earnings, deductions, allotment and both expense
        /// account types are requested.
        /// </summary>
        private OBCrewEarningDeductionSummaryRequest GetRequest()
        {
            return SelectedTransactionMonth != null && SelectedTransactionMonth != new DateTime()
                ? new OBCrewEarningDeductionSummaryRequest()
                {
                    VesselId = VesId,
                    TransactionMonth = new DateTime(SelectedTransactionMonth.Year, SelectedTransactionMonth.Month, 1).Date,
                    AccountTypeIds = new List<string>()
                    {
                        OBAccountType.Earnings.GetKeyValue(),
                        OBAccountType.Deductions.GetKeyValue(),
                        OBAccountType.Allotment.GetKeyValue(),
                        OBAccountType.Expenses.GetKeyValue(),
                        OBAccountType.Expense.GetKeyValue()
                    },
                    CrewId = _crewIds,
                    AccountStatus = _accountStatus,
                    ServiceId = _setIds
                }
                : null;
        }

        /// <summary>
        /// Total Earnings, Total Deduction and Total Expenses sum the amounts of the details whose
        /// HeaderId belongs to that group in _columns. For example, earnings of 100 and 50, a
        /// deduction of 30 and an expense of 20 give 150, 30 and 20, and Total gives 150 + 20 - 30
        /// = 140.
        /// </summary>
        private decimal? GetAmount(AmountGenericColumn header, OBCrewEarningDeductionSummaryResponseWrapperViewModel item = null)
        {
            // Returns null when the column, row, entity, details or column definitions are
            // missing.
            if (header != null && !string.IsNullOrWhiteSpace(header.HeaderId) && item != null && item.Entity != null && item.Entity.ColumnDetail != null && _columns != null)
            {
                if (header.HeaderId == "Total Earnings")
                {
                    // Null amounts count as 0, so a group with no matching details totals 0, not
                    // null.
                    return item.Entity.ColumnDetail.Where(x => _columns.Where(y => y.GroupName == "Earnings" && y.HeaderId != header.HeaderId).Any(y=>y.HeaderId == x.HeaderId)).Sum(z => z.Amount.GetValueOrDefault());

                }
                else if (header.HeaderId == "Total Deduction")
                {
                    return item.Entity.ColumnDetail.Where(x => _columns.Where(y => y.GroupName == "Deductions" && y.HeaderId != header.HeaderId).Any(y => y.HeaderId == x.HeaderId)).Sum(z => z.Amount.GetValueOrDefault());

                }
                else if (header.HeaderId == "Total Expenses")
                {
                    return item.Entity.ColumnDetail.Where(x => _columns.Where(y => y.GroupName == "Expenses" && y.HeaderId != header.HeaderId).Any(y => y.HeaderId == x.HeaderId)).Sum(z => z.Amount.GetValueOrDefault());

                }
                else if (header.HeaderId == "Total")
                {
                    // Sums the three groups again independently rather than reading the group
                    // totals already placed in other cells.
                    return (item.Entity.ColumnDetail.Where(x => _columns.Where(y => y.GroupName == "Earnings" && y.HeaderId != header.HeaderId).Any(y => y.HeaderId == x.HeaderId)).Sum(z => z.Amount.GetValueOrDefault())) +
                        (item.Entity.ColumnDetail.Where(x => _columns.Where(y => y.GroupName == "Expenses" && y.HeaderId != header.HeaderId).Any(y => y.HeaderId == x.HeaderId)).Sum(z => z.Amount.GetValueOrDefault())) -
                        (item.Entity.ColumnDetail.Where(x => _columns.Where(y => y.GroupName == "Deductions" && y.HeaderId != header.HeaderId).Any(y => y.HeaderId == x.HeaderId)).Sum(z => z.Amount.GetValueOrDefault()));

                }
                else
                {
                    // For an ordinary column, every detail with that HeaderId is summed; null is
                    // returned only when no detail has that header.
                    return item.Entity.ColumnDetail.Any(y => y.HeaderId == header.HeaderId) ? item.Entity.ColumnDetail.Where(y => y.HeaderId == header.HeaderId).Sum(z => z.Amount) : null;
                }
            }
            return null;
        }

        /// <summary>
        /// The columns are added in display order: the earnings columns, then Total Earnings, the
        /// deductions and Total Deduction, the expenses and Total Expenses, and finally the balance
        /// column.
        /// </summary>
        private void GenerateColumns()
        {
            // Replaces any existing list; RefreshItems calls this only while DynamicColumnList is
            // null.
            DynamicColumnList = new SpecialisedObservableCollection<AmountGenericColumn>();
            if (_columns != null && _columns.Any(x => x.GroupName == "Earnings"))
            {
                foreach (var col in _columns.Where(x => x.GroupName == "Earnings"))
                {
                    DynamicColumnList.Add(new AmountGenericColumn(NavigationContext)
                    {
                        HeaderId = col.HeaderId,
                        HeaderGroupName = col.GroupName,
                        HeaderGroupText =
                            !string.IsNullOrWhiteSpace(col.GroupName) ? col.GroupName.ToUpper() + " (" + _accountCurrency + ")" : null,
                        Header = col.HeaderName.ToUpper(),
                        CellStyle = "GridViewCellReadOnlyStyle",
                        ContentTemplate = "AmountCellTemplate",
                        FooterStyle = "GridViewDataColumnFooterStyle",
                        GroupHeaderStyle = "AmountGroupHeaderStyle",
                        HeaderStyle = "DynamicColumnHeaderStyle",
                        ReadOnlyFlag = false
                    });
                }
            }
            // Total columns have HeaderIds that GetAmount recognises by exact string, and their
            // HeaderGroupName keeps each one inside its group.
            DynamicColumnList.Add(new AmountGenericColumn(NavigationContext)
            {
                HeaderId = "Total Earnings",
                HeaderGroupName = "Earnings",
                HeaderGroupText =
                    "Earnings".ToUpper() + " (" + _accountCurrency + ")",
                Header = "Total Earnings".ToUpper(),
                CellStyle = "GridViewCellReadOnlyStyle",
                ContentTemplate = "AmountCellTemplate",
                GroupHeaderStyle = "AmountGroupHeaderStyle",
                HeaderStyle = "DynamicColumnHeaderStyle",
                FooterStyle = "GridViewDataColumnFooterStyle"
            });
            if (_columns != null && _columns.Any(x => x.GroupName == "Deductions"))
            {
                foreach (var col in _columns.Where(x => x.GroupName == "Deductions"))
                {
                    DynamicColumnList.Add(new AmountGenericColumn(NavigationContext)
                    {
                        HeaderId = col.HeaderId,
                        HeaderGroupName = col.GroupName,
                        HeaderGroupText =
                            !string.IsNullOrWhiteSpace(col.GroupName) ? col.GroupName.ToUpper() + " (" + _accountCurrency + ")" : null,
                        Header = col.HeaderName.ToUpper(),
                        CellStyle = "GridViewCellReadOnlyStyle",
                        ContentTemplate = "AmountCellTemplate",
                        GroupHeaderStyle = "AmountGroupHeaderStyle",
                        HeaderStyle = "DynamicColumnHeaderStyle",
                        FooterStyle = "GridViewDataColumnFooterStyle"
                    });
                }
            }
            // Added even when no deduction columns exist, so each group total column is always
            // present.
            DynamicColumnList.Add(new AmountGenericColumn(NavigationContext)
            {
                HeaderId = "Total Deduction",
                HeaderGroupName = "Deductions",
                HeaderGroupText =
                    "Deductions".ToUpper() + " (" + _accountCurrency + ")",
                Header = "Total Deduction".ToUpper(),
                CellStyle = "GridViewCellReadOnlyStyle",
                ContentTemplate = "AmountCellTemplate",
                GroupHeaderStyle = "AmountGroupHeaderStyle",
                HeaderStyle = "DynamicColumnHeaderStyle",
                FooterStyle = "GridViewDataColumnFooterStyle"
            });
            if (_columns != null && _columns.Any(x => x.GroupName == "Expenses"))
            {
                foreach (var col in _columns.Where(x => x.GroupName == "Expenses"))
                {
                    DynamicColumnList.Add(new AmountGenericColumn(NavigationContext)
                    {
                        HeaderId = col.HeaderId,
                        HeaderGroupName = col.GroupName,
                        HeaderGroupText =
                            !string.IsNullOrWhiteSpace(col.GroupName) ? col.GroupName.ToUpper() + " (" + _accountCurrency + ")" : null,
                        Header = col.HeaderName.ToUpper(),
                        CellStyle = "GridViewCellReadOnlyStyle",
                        ContentTemplate = "AmountCellTemplate",
                        FooterStyle = "GridViewDataColumnFooterStyle",
                        GroupHeaderStyle = "AmountGroupHeaderStyle",
                        HeaderStyle = "DynamicColumnHeaderStyle",
                        ReadOnlyFlag = false
                    });
                }
            }
            DynamicColumnList.Add(new AmountGenericColumn(NavigationContext)
            {
                HeaderId = "Total Expenses",
                HeaderGroupName = "Expenses",
                HeaderGroupText =
                    "Expenses".ToUpper() + " (" + _accountCurrency + ")",
                Header = "Total Expenses".ToUpper(),
                CellStyle = "GridViewCellReadOnlyStyle",
                ContentTemplate = "AmountCellTemplate",
                GroupHeaderStyle = "AmountGroupHeaderStyle",
                HeaderStyle = "DynamicColumnHeaderStyle",
                FooterStyle = "GridViewDataColumnFooterStyle"
            });
            // Shown with the header BALANCE in its own Total group, using a separate header style;
            // GetAmount computes its value as earnings plus expenses minus deductions.
            DynamicColumnList.Add(new AmountGenericColumn(NavigationContext)
            {
                HeaderId = "Total",
                HeaderGroupName = "Total",
                HeaderGroupText =
                    "Total".ToUpper() + " (" + _accountCurrency + ")",
                Header = "Balance".ToUpper(),
                CellStyle = "GridViewCellReadOnlyStyle",
                ContentTemplate = "AmountCellTemplate",
                GroupHeaderStyle = "AmountGroupHeaderStyle",
                HeaderStyle = "DynamicColumnTotalHeaderStyle",
                FooterStyle = "GridViewDataColumnFooterStyle"
            });
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Lists are cleared and dropped, and the callback is released, before the base cleanup
        /// runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_staticPayscales != null)
            {
                _staticPayscales.Clear();
                _staticPayscales = null;
            }
            if (_raiseCommandChange != null)
            {
                _raiseCommandChange = null;
            }
            if (_dynamicColumnList != null)
            {
                // Cleans up the backing field directly, so no property change is raised for
                // DynamicColumnList.
                _dynamicColumnList.Cleanup();
                _dynamicColumnList = null;
            }
            if (_columns != null)
            {
                _columns.Clear();
                _columns = null;
            }
            if (_excludedCrew != null)
            {
                _excludedCrew.Clear();
                _excludedCrew = null;
            }
            if (_crewStatuses != null)
            {
                _crewStatuses.Clear();
                _crewStatuses = null;
            }
            // Base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }

        #endregion
    }
}
