/*
 * Loads one vessel's monthly crew expense summaries into a grid collection. It builds amount
 * columns from the supplied headers plus a trailing balance column, fills each row's amounts and
 * computes per-column footer totals. Crew excluded from payroll are flagged, and edit, add and
 * view navigation are gated on the selected row and the account status. Refresh loads the
 * summaries and the excluded crew together, then marks the matching rows; the column definitions
 * and currency must come through the constructor before Refresh runs. Changing the selected record
 * re-evaluates all three commands.
 */
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Converters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class OnboardCrewExpensesCollectionViewModel : BaseEntityCollection<OBCrewExpensesSummaryResponseWrapperViewModel>
    {
        /// <summary>
        /// Result of the payroll exclusion lookup; stays null when no pay id was given.
        /// </summary>
        private List<PayrollCrewIncludeExcludeDetail> _excludedCrew;
        /// <summary>
        /// When blank, the excluded-crew lookup is skipped entirely.
        /// </summary>
        private string _payId;
        private string _vesselId;
        /// <summary>
        /// Left at its default value, this makes GetRequest return null, so no summaries are
        /// loaded.
        /// </summary>
        private DateTime _transactionMonth;
        /// <summary>
        /// A null status from the caller is stored as BLANK; it decides whether edit and add are
        /// allowed.
        /// </summary>
        private OBAccountStatus _expensesAccountStatus;
        /// <summary>
        /// Header definitions from the caller; only entries in the "Expenses" group become columns,
        /// are summed into the total and are passed on navigation.
        /// </summary>
        private List<OBColumnHeader> _columns;
        /// <summary>
        /// Appended in parentheses to group header text, and passed to the edit and view screens.
        /// </summary>
        private string _accountCurrency;
        #region SelectedItem
        private OBCrewExpensesSummaryResponseWrapperViewModel _selectedItem;

        public OBCrewExpensesSummaryResponseWrapperViewModel SelectedRecord
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // Set returns true only when the value actually changes; all three can-execute
                // checks read SelectedRecord, so they are re-queried then.
                if (Set(() => SelectedRecord, ref _selectedItem, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Shared column definitions; each row gets its own copies with amounts, while footer
        /// totals are written onto these shared entries.
        /// </summary>
        private SpecialisedObservableCollection<AmountGenericColumn> _dynamicColumnList;

        public SpecialisedObservableCollection<AmountGenericColumn> DynamicColumnList
        {
            get { return _dynamicColumnList; }
            set { Set(() => DynamicColumnList, ref _dynamicColumnList, value); }
        }
        /// <summary>
        /// Set to true after the first load that returns data, once rows and columns are filled.
        /// </summary>
        private bool _isColumnLoaded;

        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }
        #endregion SelectedItem
        #region Commands
        private RelayCommand _editTransactionCommand;

        /// <summary>
        /// Gets the edit transaction command.
        /// </summary>
        public RelayCommand EditTransactionCommand
        {
            get
            {
                // Created lazily on first access and reused afterwards.
                return _editTransactionCommand
                ?? (_editTransactionCommand = new RelayCommand(
                                      EditExpenses,
                                      CanEditExpenses));
            }
        }

        private RelayCommand _addTransactionCommand;

        /// <summary>
        /// Gets the add transaction command.
        /// </summary>
        public RelayCommand AddTransactionCommand
        {
            get
            {
                return _addTransactionCommand
                ?? (_addTransactionCommand = new RelayCommand(
                                      AddExpenses,
                                      CanAddExpenses));
            }
        }

        private RelayCommand _viewTransactionCommand;

        /// <summary>
        /// Gets the view transaction command.
        /// </summary>
        public RelayCommand ViewTransactionCommand
        {
            get
            {
                return _viewTransactionCommand
                ?? (_viewTransactionCommand = new RelayCommand(
                                      ViewExpenses,
                                      CanViewExpenses));
            }
        }
        #endregion Commands

        #region Constructor

        /// <summary>
        /// Month, status, columns and currency must be supplied here for loading and command checks
        /// to work; in design mode a sample row is added instead.
        /// </summary>
        public OnboardCrewExpensesCollectionViewModel(INavigationContext navigationContext, string vesselId, string payId, DateTime transactionMonth, OBAccountStatus? accountStatus, List<OBColumnHeader> dynamicColumns, string accountCurrency) : base(navigationContext)
        {
            _vesselId = vesselId;
            _payId = payId;
            _transactionMonth = transactionMonth;
            _expensesAccountStatus = accountStatus.HasValue ? accountStatus.Value : OBAccountStatus.BLANK;
            _columns = dynamicColumns;
            _accountCurrency = accountCurrency;
            if (IsInDesignMode)
            {
                GetCrewEarningDeductionData();
            }
        }

        /// <summary>
        /// Only the vessel id is set, so the month stays default and the pay id null: Refresh loads
        /// no summaries and skips the exclusion lookup.
        /// </summary>
        public OnboardCrewExpensesCollectionViewModel(INavigationContext navigationContext, string vesselId) : base(navigationContext)
        {
            _vesselId = vesselId;
        }
        #endregion Constructor
        #region Refresh

        protected override async Task Refresh(CancellationToken token)
        {
            // Both fetches run concurrently; marking waits for both, because it needs the rows
            // from one and the excluded list from the other.
            await Task.WhenAll(GetCrewTransaction(token), GetPayrollExcludedCrew(token));
            if (_excludedCrew != null && _excludedCrew.Any() && Items != null && Items.Any())
            {
                foreach (var crew in _excludedCrew)
                {
                    // Rows with a blank SetId never match; every row sharing an excluded SetId is
                    // flagged.
                    if (Items.Any(x => !string.IsNullOrEmpty(x.SetId) && x.SetId.Equals(crew.SetId)))
                    {
                        Items.Where(x => !string.IsNullOrEmpty(x.SetId) && x.SetId.Equals(crew.SetId)).ToList().ForEach(y => y.IsExcluded = true);
                    }
                }
            }
        }
        private async Task GetPayrollExcludedCrew(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_payId))
            {
                // The busy counter is incremented here and always decremented in finally, even
                // when the call is cancelled.
                AddIsBusy();
                try
                {
                    _excludedCrew = await VMService.DataService.VesselOnboardCrewService.GetPayrollExcludedCrew(_payId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        private async Task GetCrewTransaction(CancellationToken token)
        {
            List<OBCrewExpensesSummaryResponse> data = null;
            // A null request (default month) means no service call; data stays null and nothing
            // below runs.
            OBCrewExpensesSummaryRequest request = GetRequest();
            AddIsBusy();
            try
            {
                if (request != null)
                {
                    // The call uses the token from GetCurrentCancellationToken; cancellation is
                    // swallowed and leaves data null.
                    data = await VMService.DataService.VesselOnboardCrewService.GetCrewExpensesSummary(request, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // With cancelled or empty results, no rows are added and IsColumnLoaded and
            // SelectedRecord stay unchanged.
            if (data != null && data.Any())
            {
                AddRange(data.Select(x => new OBCrewExpensesSummaryResponseWrapperViewModel(x, NavigationContext, true)));

                // Columns are generated only once; later refreshes reuse the existing definitions.
                if (DynamicColumnList == null)
                {
                    GenerateColumns();
                }
                if (DynamicColumnList != null && DynamicColumnList.Any())
                {
                    Items.ToList().ForEach(x =>
                    {
                        // Each row gets a fresh column per definition, tagged with its CrewId,
                        // with the amount resolved by GetAmount from that row's details.
                        x.Columns = new SpecialisedObservableCollection<AmountGenericColumn>(DynamicColumnList.Select(z => new AmountGenericColumn(NavigationContext)
                        {
                            Identifier = x.CrewId,
                            HeaderGroupName = z.HeaderGroupName,
                            HeaderGroupText = !string.IsNullOrWhiteSpace(z.HeaderGroupText) ? z.HeaderGroupText.ToUpper() : null,
                            Header = z.Header,
                            ContentTemplate = z.ContentTemplate,
                            FooterStyle = z.FooterStyle,
                            Amount = GetAmount(z, x)
                        }).ToList());
                    });
                    // Footer total per column: for each row, the first column with the same Header
                    // counts, and a null amount counts as 0; e.g. 120.50, null and 30 give 150.50,
                    // then formatted by CurrencyFormatConverter with parameter 2.
                    foreach (var column in DynamicColumnList)
                    {
                        decimal footerTotal = 0;
                        Items.ToList().ForEach(x => footerTotal += (x.Columns.Any(y => y.Header == column.Header) ? (x.Columns.FirstOrDefault(y => y.Header == column.Header).Amount ?? 0) : 0));
                        column.FooterValue = Convert.ToString(new CurrencyFormatConverter().Convert(footerTotal, null, 2, null));
                    }
                }
                IsColumnLoaded = true;
                // Selecting the first row triggers RaiseCommandChanges through the SelectedRecord
                // setter.
                SelectedRecord = Items.FirstOrDefault();
            }
        }
        private OBCrewExpensesSummaryRequest GetRequest()
        {
            // The request always uses the first day of the month, so 17 March becomes 1 March.
            if (_transactionMonth != default(DateTime))
            {
                var request = new OBCrewExpensesSummaryRequest { VesselId = _vesselId };
                request.TransactionMonth = new DateTime(_transactionMonth.Year, _transactionMonth.Month, 1).Date;
                request.AccountTypeId = OBAccountType.EXPENSES.GetKeyValue();
                return request;
            }
            return null;
        }
        /// <summary>
        /// Returns null when any input is missing, including when _columns is null. For the "Total"
        /// header it sums the row's detail amounts whose HeaderId matches an "Expenses" header
        /// other than "Total", counting missing amounts as 0. For example, headers A and B with
        /// details A=100, B=null and C=40 give 100. For any other header it returns the first
        /// matching detail's amount, or null when no detail matches.
        /// </summary>
        private decimal? GetAmount(AmountGenericColumn header, OBCrewExpensesSummaryResponseWrapperViewModel item)
        {
            if (header != null && !string.IsNullOrWhiteSpace(header.HeaderId) && item != null && item.Entity != null
                && item.Entity.ColumnDetail != null && _columns != null)
            {
                if (header.HeaderId == "Total")
                {
                    return item.Entity.ColumnDetail.Where(x => _columns.Where(y => y.GroupName == "Expenses"
                                                                                    && y.HeaderId != header.HeaderId).Any(y => y.HeaderId == x.HeaderId)).Sum(z => z.Amount.GetValueOrDefault());
                }
                else
                {
                    return item.Entity.ColumnDetail.Any(y => y.HeaderId == header.HeaderId) ?
                        item.Entity.ColumnDetail.FirstOrDefault(y => y.HeaderId == header.HeaderId).Amount : (decimal?)null;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds one column per "Expenses" header in the order given, then always appends the
        /// "Total" column headed BALANCE. With no expense headers, the list holds only that column.
        /// Group text is uppercased with the currency added, e.g. "EXPENSES (USD)" and "TOTAL
        /// (USD)".
        /// </summary>
        private void GenerateColumns()
        {
            DynamicColumnList = new SpecialisedObservableCollection<AmountGenericColumn>();
            if (_columns != null && _columns.Any(x => x.GroupName == "Expenses"))
            {
                foreach (var column in _columns.Where(x => x.GroupName == "Expenses"))
                {
                    DynamicColumnList.Add(new AmountGenericColumn(NavigationContext)
                    {
                        HeaderId = column.HeaderId,
                        HeaderGroupName = column.GroupName,
                        HeaderGroupText = !string.IsNullOrWhiteSpace(column.GroupName) ? column.GroupName.ToUpper() + $" ({_accountCurrency})" : null,
                        Header = column.HeaderName.ToUpper(),
                        ContentTemplate = "AmountCellTemplate",
                        CellStyle = "StaticInputCellStyle",
                        GroupHeaderStyle = "AmountGroupHeaderStyle",
                        HeaderStyle = "DynamicColumnHeaderStyle",
                        FooterStyle = "GridViewDataColumnFooterStyle"
                    });
                }
            }
            DynamicColumnList.Add(new AmountGenericColumn(NavigationContext)
            {
                HeaderId = "Total",
                HeaderGroupName = "Total",
                HeaderGroupText = "Total".ToUpper() + $" ({_accountCurrency})",
                Header = "Balance".ToUpper(),
                CellStyle = "StaticInputCellStyle",
                ContentTemplate = "AmountCellTemplate",
                GroupHeaderStyle = "AmountGroupHeaderStyle",
                HeaderStyle = "DynamicColumnTotalHeaderStyle",
                FooterStyle = "GridViewDataColumnFooterStyle"
            });
        }
        /// <summary>
        /// Gives the designer one sample row to display; it runs only in design mode.
        /// </summary>
        private void GetCrewEarningDeductionData()
        {
            var temp = new List<OBCrewExpensesSummaryResponseWrapperViewModel>()
            {
                new OBCrewExpensesSummaryResponseWrapperViewModel(new OBCrewExpensesSummaryResponse{ FirstName = "JOHN", MiddleName = "PETER", Surname = "DOE", RankDescription = "Master", DepartmentName = "Engg" }, Framework.Common.Services.Default.NavigationContext.DesignContext(), true)
            };

            AddRange(temp);
            SelectedRecord = temp.FirstOrDefault();
        }
        /// <summary>
        /// Needs a selected non-leaver row with a nonzero amount in a column whose header is not
        /// EXPENSES, TOTAL or BALANCE, so a nonzero balance alone does not enable editing. In
        /// vessel view only BLANK status passes; elsewhere NotSigned passes as well.
        /// </summary>
        private bool CanEditExpenses()
        {
            bool canEdit = SelectedRecord != null && !SelectedRecord.IsLeaver.GetValueOrDefault()
                && SelectedRecord.Columns != null && SelectedRecord.Columns.Any(x => x.Header.ToUpper() != "Expenses".ToUpper() && x.Header.ToUpper() != "Total".ToUpper()
                && x.Header.ToUpper() != "Expenses".ToUpper() && x.Header.ToUpper() != "Balance".ToUpper()
                && x.Amount.GetValueOrDefault() != 0);
            if (IsVesselView)
                return canEdit && _expensesAccountStatus == OBAccountStatus.BLANK;
            else
                return canEdit && (_expensesAccountStatus == OBAccountStatus.BLANK || _expensesAccountStatus == OBAccountStatus.NotSigned);
        }
        /// <summary>
        /// Relies on CanEditExpenses having required a selected row; it passes that row's entity,
        /// the "Expenses" headers (or null when there are none) and IsEditMode set to true to the
        /// edit screen.
        /// </summary>
        private void EditExpenses()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                var param = new CrewOnboardParameters()
                {
                    VesselId = _vesselId,
                    SelectedDate = _transactionMonth,
                    SharedObject = _selectedItem.Entity,
                    IsEditMode = true,
                    AccountCurrencyId = _accountCurrency,
                    ObColumnHeaderList = _columns?.Any(x => x.GroupName == "Expenses") == true ? _columns.Where(x => x.GroupName == "Expenses").ToList() : null
                };
                VMService.ModuleNavigationService.OnboardCrewing
                    .NavigateToEditCrewExpenses(NavigationContext, param);
            }
        }
        /// <summary>
        /// Re-queries can-execute on all three commands so bound buttons follow the current
        /// selection.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (EditTransactionCommand != null)
            {
                EditTransactionCommand.RaiseCanExecuteChanged();
            }
            if (AddTransactionCommand != null)
            {
                AddTransactionCommand.RaiseCanExecuteChanged();
            }
            if (ViewTransactionCommand != null)
            {
                ViewTransactionCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Same parameters as edit without IsEditMode, sent to the view screen instead.
        /// </summary>
        private void ViewExpenses()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                var param = new CrewOnboardParameters()
                {
                    VesselId = _vesselId,
                    SelectedDate = _transactionMonth,
                    SharedObject = _selectedItem.Entity,
                    AccountCurrencyId = _accountCurrency,
                    ObColumnHeaderList = _columns?.Any(x => x.GroupName == "Expenses") == true ? _columns.Where(x => x.GroupName == "Expenses").ToList() : null
                };
                VMService.ModuleNavigationService.OnboardCrewing
                    .NavigateToViewCrewExpenses(NavigationContext, param);
            }
        }
        /// <summary>
        /// Any nonzero amount in any column, including BALANCE, enables viewing; leaver and account
        /// status are not checked.
        /// </summary>
        private bool CanViewExpenses()
        {
            return SelectedRecord != null && SelectedRecord.Columns != null
                && SelectedRecord.Columns.Any(x => x.Amount.GetValueOrDefault() != 0);
        }
        /// <summary>
        /// Opens the same edit screen as EditExpenses, but leaves IsEditMode unset.
        /// </summary>
        private void AddExpenses()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                var param = new CrewOnboardParameters()
                {
                    VesselId = _vesselId,
                    SelectedDate = _transactionMonth,
                    SharedObject = _selectedItem.Entity,
                    AccountCurrencyId = _accountCurrency,
                    ObColumnHeaderList = _columns?.Any(x => x.GroupName == "Expenses") == true ? _columns.Where(x => x.GroupName == "Expenses").ToList() : null
                };
                VMService.ModuleNavigationService.OnboardCrewing
                    .NavigateToEditCrewExpenses(NavigationContext, param);
            }
        }
        /// <summary>
        /// Same leaver and status rules as editing, but no nonzero amount is required.
        /// </summary>
        private bool CanAddExpenses()
        {
            var result = SelectedRecord != null && !SelectedRecord.IsLeaver.GetValueOrDefault();
            if (IsVesselView)
                return result && _expensesAccountStatus == OBAccountStatus.BLANK;
            else
                return result && (_expensesAccountStatus == OBAccountStatus.BLANK || _expensesAccountStatus == OBAccountStatus.NotSigned);
        }
        /// <summary>
        /// Releases the columns, selection and exclusion data. _columns holds the caller's list
        /// reference, so Clear also empties that list for anyone else holding it.
        /// </summary>
        public override void Cleanup()
        {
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
                _selectedItem.Cleanup();
                _selectedItem = null;
            }
            if (_excludedCrew != null)
            {
                _excludedCrew.Clear();
                _excludedCrew = null;
            }
        }
        #endregion Refresh
    }
}
