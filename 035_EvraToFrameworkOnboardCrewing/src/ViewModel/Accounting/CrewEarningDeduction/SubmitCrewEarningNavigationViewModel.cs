/*
 * Loads one vessel's crew earnings for a given month and account type, shows them in a grid whose
 * amount columns come from headers supplied by the service, and submits them. Refresh reads the
 * vessel, month, account type and currency from a navigation dictionary and builds the submit
 * request view model. It then awaits the header request before the earnings request, because
 * building columns and computing row amounts both read the fetched headers. Each crew row gets its
 * own copy of the template columns with its amounts filled in, and each template column's footer
 * holds the total across rows. Saving runs the request view model's Save, and its SaveExecuted
 * event shows an alert, broadcasts refresh messages and closes the page.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Resource.Converters;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction
{
    /// <summary>
    /// Busy counting, cancellation tokens, VMService, NavigationContext and CloseAfterSave are used
    /// here as members inherited from BaseNavigationViewModel or its ancestors.
    /// </summary>
    public class SubmitCrewEarningNavigationViewModel : BaseNavigationViewModel
    {
        #region Variable Declaration
        /// <summary>
        /// Vessel and account type are read from the Refresh dictionary. Both go into the header
        /// request, the earnings request and the submit request, so all three describe the same
        /// selection.
        /// </summary>
        private string _vesselId;
        private string _accountTye;
        /// <summary>
        /// Month from the Refresh dictionary, or DateTime.Now when the key is absent. Only its year
        /// and month shape the displayed range, but the full value is sent in both requests.
        /// </summary>
        private DateTime _transactionMonth;
        private string _accountCurrency;
        /// <summary>
        /// Row view models shown in the grid, one per crew entry returned for the month.
        /// </summary>
        private List<OBCrewEarningDeductionSummaryResponseWrapperViewModel> _submitEarningsList;
        private DateTime _monthStartDate;
        private DateTime _monthEndDate;
        /// <summary>
        /// Request view model that performs the actual submit. It is replaced on every Refresh and
        /// subscribed to for PropertyChanged and SaveExecuted.
        /// </summary>
        private OBCrewEarningDeductionSummaryRequestViewModel _submitaData;
        private bool _isColumnLoaded;
        /// <summary>
        /// Template columns: one per Earnings header plus a trailing Total. Rows receive copies of
        /// these, and footer totals are written onto the templates themselves.
        /// </summary>
        private SpecialisedObservableCollection<AmountGenericColumn> _dynamicColumnList;
        private RelayCommand _saveCommand;
        /// <summary>
        /// Header definitions returned by the service for the current vessel and account type. They
        /// are filtered by GroupName "Earnings" both when building columns and when summing the
        /// Total.
        /// </summary>
        private List<OBColumnHeader> _columns;
        #endregion

        #region Public Properties

        public string AccountCurrency
        {
            get
            {
                return _accountCurrency;
            }

            set
            {
                // Set raises PropertyChanged only when the value differs. GenerateColumns reads
                // the backing field, so the currency must be assigned before columns are built, as
                // Refresh does.
                Set(() => AccountCurrency, ref _accountCurrency, value);
            }
        }
        public List<OBCrewEarningDeductionSummaryResponseWrapperViewModel> SubmitEarningsList
        {
            get { return _submitEarningsList; }
            set
            {
                // Replaced with a new list rather than edited, so bindings get a change
                // notification. GetEarnings first assigns an empty list so rows from an earlier
                // load vanish while the new data loads.
                Set(() => SubmitEarningsList, ref _submitEarningsList, value);
            }
        }

        public DateTime MonthStartDate
        {
            get
            {
                return _monthStartDate;
            }
            set
            {
                // Derived in Refresh as the first day of the transaction month.
                Set(() => MonthStartDate, ref _monthStartDate, value);
            }
        }
        public DateTime MonthEndDate
        {
            get
            {
                return _monthEndDate;
            }
            set
            {
                // Derived in Refresh from DateTime.DaysInMonth. For example, a February in a leap
                // year yields the 29th as the end date.
                Set(() => MonthEndDate, ref _monthEndDate, value);
            }
        }
        public OBCrewEarningDeductionSummaryRequestViewModel SubmitData
        {
            get
            {
                return _submitaData;
            }

            set
            {
                // Built by InitialiseData on each Refresh and released in Cleanup.
                Set(() => SubmitData, ref _submitaData, value);
            }
        }

        /// <summary>
        /// Rebuilt by GenerateColumns on each load that returns rows. It stays null in the designer
        /// because design data builds no columns.
        /// </summary>
        public SpecialisedObservableCollection<AmountGenericColumn> DynamicColumnList
        {
            get
            {
                return _dynamicColumnList;
            }

            set
            {
                Set(() => DynamicColumnList, ref _dynamicColumnList, value);
            }
        }

        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            // Set to true only after a load that returned at least one row. A load with no rows
            // leaves it as it was.
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first read from the Save action alone, so its CanExecute is always
                // true. RaiseCommandChanges still raises CanExecuteChanged on it.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save));
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Passes the page title and header text to the base. In a designer it fills
        /// SubmitEarningsList with sample rows instead of calling the service.
        /// </summary>
        public SubmitCrewEarningNavigationViewModel()
            : base("Submit Earnings", "Submit Earnings", null)
        {
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// Declared async void because it overrides a void method. It acts only when the parameter
        /// is a Dictionary&lt;string, object&gt;; any other value, including null, leaves the page
        /// unchanged.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            var refreshParamter = parameter as Dictionary<string, object>;
            if (refreshParamter != null)
            {
                _vesselId = refreshParamter.ContainsKey("VesselId") ? Convert.ToString(refreshParamter["VesselId"]) : null;
                // A present value must be a boxed DateTime, because the direct cast throws for any
                // other type, including null.
                _transactionMonth = refreshParamter.ContainsKey("TransactionMonth") ? (DateTime)refreshParamter["TransactionMonth"] : DateTime.Now;
                _accountTye = refreshParamter.ContainsKey("AccountType") ? Convert.ToString(refreshParamter["AccountType"]) : null;
                AccountCurrency = refreshParamter.ContainsKey("CurrencyName") ? Convert.ToString(refreshParamter["CurrencyName"]) : null;
                MonthStartDate = new DateTime(_transactionMonth.Year, _transactionMonth.Month, 1);
                // Last day of the same month. For a transaction month in a 30-day month,
                // DaysInMonth returns 30 and the end date becomes the 30th.
                MonthEndDate = new DateTime(_transactionMonth.Year, _transactionMonth.Month, DateTime.DaysInMonth(_transactionMonth.Year, _transactionMonth.Month));
                // Order matters. The request view model is built first, and the headers are
                // awaited before the earnings, because GenerateColumns and GetAmount read
                // _columns, which the header call fills.
                InitialiseData();
                await GetEarningDeductionHeader();
                await GetEarnings();
            }
        }
        #endregion   

        /// <summary>
        /// Computes one cell value for a row from the row's ColumnDetail entries, keyed by the
        /// template column's HeaderId.
        /// </summary>
        private decimal? GetAmount(AmountGenericColumn header, OBCrewEarningDeductionSummaryResponseWrapperViewModel item)
        {
            if (header != null && !string.IsNullOrWhiteSpace(header.HeaderId)
                && item != null && item.Entity != null && item.Entity.ColumnDetail != null)
            {
                // The Total column sums the row's details whose HeaderId matches any Earnings
                // header. With Earnings headers A and B and details A=100, B=50 and a deduction
                // C=30, the result is 150. Sum skips null amounts, and no match gives 0 rather
                // than null.
                if (header.HeaderId == "Total")
                {
                    return item.Entity.ColumnDetail.Where(x => _columns.Where(y => y.GroupName == "Earnings" && y.HeaderId != header.HeaderId).Any(y => y.HeaderId == x.HeaderId)).Sum(z => z.Amount);
                }
                else
                {
                    // Other columns take the amount of the first detail with the same HeaderId.
                    // When none matches, null is returned, so the cell stays empty instead of
                    // showing zero.
                    return item.Entity.ColumnDetail.Any(y => y.HeaderId == header.HeaderId)
                    ? item.Entity.ColumnDetail.FirstOrDefault(y => y.HeaderId == header.HeaderId).Amount
                    : (decimal?)null;
                }
            }
            // A null header, a blank HeaderId, or a row without details also yields null.
            return null;
        }

        /// <summary>
        /// Rebuilds the template columns from scratch: one per Earnings header in the order the
        /// service returned them, then Total last. Total is added even when no Earnings headers
        /// came back.
        /// </summary>
        private void GenerateColumns()
        {
            DynamicColumnList = new SpecialisedObservableCollection<AmountGenericColumn>();
            if (_columns != null && _columns.Any(x => x.GroupName == "Earnings"))
            {
                foreach (OBColumnHeader item in _columns.Where(x => x.GroupName == "Earnings"))
                {
                    // Header text is the upper-cased name with the currency in brackets. For
                    // example, a header named Overtime with currency USD becomes OVERTIME (USD).
                    // Footer values are filled in later by GetEarnings.
                    DynamicColumnList.Add(new AmountGenericColumn(NavigationContext)
                    {
                        HeaderId = item.HeaderId,
                        Header = item.HeaderName.ToUpper() + " (" + _accountCurrency + ")",
                        ContentTemplate = "AmountCellTemplate",
                        HeaderStyle = "DynamicColumnHeaderStyle",
                        FooterStyle = "GridViewDataColumnFooterStyle",
                        ReadOnlyFlag = false
                    });
                }
            }
            // Total gets its own header style and leaves ReadOnlyFlag unset, while the Earnings
            // columns set it to false explicitly.
            DynamicColumnList.Add(new AmountGenericColumn(NavigationContext)
            {
                HeaderId = "Total",
                Header = "Total".ToUpper() + " (" + _accountCurrency + ")",
                ContentTemplate = "AmountCellTemplate",
                HeaderStyle = "DynamicColumnTotalHeaderStyle",
                FooterStyle = "GridViewDataColumnFooterStyle"
            });
        }

        /// <summary>
        /// Fetches column headers for the current vessel and account type under a fresh
        /// cancellation token, keeping the page busy while the call runs.
        /// </summary>
        private async Task GetEarningDeductionHeader()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                IVesselOnboardCrewServiceCoreAPI OBService = VMService.DataService.VesselOnboardCrewService;
                OBColumnHeaderRequest columnRequest = new OBColumnHeaderRequest();
                columnRequest.VesselId = _vesselId;
                columnRequest.AccountTypeIds = new List<string> { _accountTye };
                // On cancellation this assignment is skipped, so _columns keeps whatever the
                // previous load left, or null on the first load.
                _columns = await OBService.GetEarningDeductionHeader(columnRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Placed in finally so every AddIsBusy is matched, even when the call throws or is
                // cancelled.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the month's rows, wraps each in a row view model, builds columns, fills in per-row
        /// amounts and computes footers. It must run after GetEarningDeductionHeader.
        /// </summary>
        private async Task GetEarnings()
        {
            // Stays null if the call is cancelled, and the check below treats that the same as an
            // empty result.
            List<OBCrewEarningDeductionSummaryResponse> submitEarning = null;
            // Takes a new token for this request. When called from Refresh, the header call has
            // already completed.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            SubmitEarningsList = new List<OBCrewEarningDeductionSummaryResponseWrapperViewModel>();
            OBCrewEarningDeductionSummaryRequest request = new OBCrewEarningDeductionSummaryRequest()
            {
                VesselId = _vesselId,
                AccountTypeIds = new List<string> { _accountTye },
                TransactionMonth = _transactionMonth
            };
            AddIsBusy();
            try
            {
                submitEarning = await VMService.DataService.VesselOnboardCrewService.GetEarningDeductionForSubmit(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                // The busy count is dropped as soon as the service returns; the row and column
                // work below happens after that.
                RemoveIsBusy();
            }
            // With no rows, nothing else changes: columns, footers and IsColumnLoaded keep their
            // previous values while the list stays empty.
            if (submitEarning != null && submitEarning.Any())
            {

                SubmitEarningsList = new List<OBCrewEarningDeductionSummaryResponseWrapperViewModel>(
                submitEarning.Select(x => new OBCrewEarningDeductionSummaryResponseWrapperViewModel(x, NavigationContext, true)));

                // Columns are rebuilt on every load, so a later refresh with a different
                // account or currency gets its own headers and currency labels.
                GenerateColumns();

                // Each row gets its own column copies so Amount can differ per row, and Identifier
                // ties each copy to the row's CrewId. HeaderId is not copied, so GetAmount is
                // given the template column z, which does carry it.
                SubmitEarningsList.ToList().ForEach(x =>
                {
                    //Copy the generic columns into each row's own collection
                    x.Columns = new SpecialisedObservableCollection<AmountGenericColumn>(DynamicColumnList
                       .Select(z => new AmountGenericColumn(NavigationContext)
                       {
                           Identifier = x.CrewId,
                           Header = z.Header,
                           ContentTemplate = z.ContentTemplate,
                           FooterStyle = z.FooterStyle,
                           Amount = GetAmount(z, x)
                       }).ToList());
                });

                //Total and display footer
                foreach (var column in DynamicColumnList)
                {
                    // Footer for one template column: sums that column's amount across all rows,
                    // counting null amounts as zero. For three rows holding 100, null and 50, the
                    // footer total is 150.
                    decimal footerTotal = 0;
                    SubmitEarningsList.ToList().ForEach(x =>
                    {
                        // Rows are matched by Header text, because their copies carry no HeaderId.
                        // A row lacking the column adds 0, and FirstOrDefault takes the first copy
                        // with that Header.
                        footerTotal += x.Columns.Any(y => y.Header == column.Header) ? x.Columns.Where(y => y.Header == column.Header).FirstOrDefault().Amount.GetValueOrDefault() : 0;
                    });
                    // The decimal total is formatted by CurrencyFormatConverter with parameter 2
                    // and stored as text on the template column, not on the row copies.
                    column.FooterValue = Convert.ToString(new CurrencyFormatConverter().Convert(footerTotal, null, 2, null));
                }
                IsColumnLoaded = true;
            }
        }

        /// <summary>
        /// Creates the submit request view model from the same vessel, account type and month used
        /// for loading, then hooks its events. PropertyChanged refreshes command state and
        /// SaveExecuted finishes the page; Cleanup removes both handlers.
        /// </summary>
        private void InitialiseData()
        {
            OBCrewEarningDeductionSummaryRequest requestData = new OBCrewEarningDeductionSummaryRequest()
            {
                VesselId = _vesselId,
                AccountTypeIds = new List<string> { _accountTye },
                TransactionMonth = _transactionMonth
            };
            SubmitData = new OBCrewEarningDeductionSummaryRequestViewModel(requestData, NavigationContext);
            if (SubmitData != null)
            {
                SubmitData.PropertyChanged += SubmitData_PropertyChanged;
                SubmitData.SaveExecuted += SubmitData_SaveExecuted;
            }
        }

        /// <summary>
        /// Design-time only. Fills SubmitEarningsList with sample rows that set just
        /// RankDescription, AdminLaundryAmount, HoldCleaningAmount and CrewFullName, each built
        /// with NavigationContext.DesignContext(). No columns are generated, so nothing fills
        /// DynamicColumnList here.
        /// </summary>
        private void GetDesignTimeData()
        {
            // Sample amounts. HoldCleaning feeds HoldCleaningAmount, and the other four locals are
            // assigned to AdminLaundryAmount in the rows below.
            int HoldCleaning = 250;
            int AdminLaundryAmount = 100;
            int BarUsage = 80;
            int ShipProvision = 20;
            int OfficersClub = 60;
            // Each row passes true as the wrapper's third argument, as GetEarnings does for live
            // rows.
            SubmitEarningsList = new List<OBCrewEarningDeductionSummaryResponseWrapperViewModel>();
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse {  RankDescription = "Master",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = HoldCleaning }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "MORGAN, ALEX JAMES" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse {  RankDescription = "Chief officer",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = 0}
                                          , Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "BAKER, CHRIS" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "2nd officer",
                                          AdminLaundryAmount = AdminLaundryAmount, HoldCleaningAmount = 0 }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "CARTER, SAM Lee" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "3rd officer",
                                          AdminLaundryAmount = BarUsage, HoldCleaningAmount = HoldCleaning }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "DOE, JOHN PAUL" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "Master",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = 0 }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "EVANS, ROBIN THOMAS" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "Master",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = 0 }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "FISHER, DANIEL MARK" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "3rd officer",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = 0 }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "GRANT, PETER" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "Master",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = 0 }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "HAYES, MARTIN LUKE" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "2nd Engineer",
                                          AdminLaundryAmount = AdminLaundryAmount, HoldCleaningAmount = 0 }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "IRVING, HENRY JOHN" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "3rd officer",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = 0 }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "JONES, MICHAEL" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "3rd officer",
                                          AdminLaundryAmount = ShipProvision, HoldCleaningAmount = 0 }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "KELLY, STEVEN Paul" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "2nd Engineer",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = 0 }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "LEWIS, DAVID ANDREW" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "Master",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = 0 }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "MILLER, GEORGE EDWARD" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "2nd Engineer",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = 0 }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "NASH, OLIVER RYAN" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "Master",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = 0 }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "MORGAN, ALEX JAMES" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "2nd Engineer",
                                          AdminLaundryAmount = OfficersClub, HoldCleaningAmount = 0 }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "OWEN, Frank Simon" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "Master",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = 0 }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "NASH, OLIVER RYAN" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "Master",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = 0 }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "PRICE, SIMON ARTHUR" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "Master",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = HoldCleaning }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "QUINN, PAUL ANTHONY" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "2nd Engineer",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = HoldCleaning }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "JONES,MICHAEL" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "Master",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = HoldCleaning }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "DOE, JOHN PAUL" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "2nd Officer",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = HoldCleaning }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "EVANS, ROBIN THOMAS" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "Master",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = HoldCleaning }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "FISHER, DANIEL MARK" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "Master",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = HoldCleaning }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "GRANT, PETER" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "Master",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = HoldCleaning }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "KELLY, STEVEN Paul" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "Master",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = HoldCleaning }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "LEWIS, DAVID ANDREW" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "Master",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = HoldCleaning }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "GRANT, PETER" });
            SubmitEarningsList.Add(new OBCrewEarningDeductionSummaryResponseWrapperViewModel(new OBCrewEarningDeductionSummaryResponse { RankDescription = "Master",
                                          AdminLaundryAmount = 0, HoldCleaningAmount = HoldCleaning }, Framework.Common.Services.Default.NavigationContext.DesignContext(),
                                          true)
                                          { CrewFullName = "MILLER,GEORGE EDWARD" });
        }

        #region Save Implementation
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Starts SaveAsync and returns without awaiting it, because RelayCommand takes a
        /// synchronous Action.
        /// </summary>
        private void Save()
        {
            Task saveTask = SaveAsync();
        }

        /// <summary>
        /// Raises the busy count around the submit. Alerting, messaging and closing happen in
        /// SubmitData_SaveExecuted, not after this await.
        /// </summary>
        private async Task SaveAsync()
        {
            if (SubmitData != null)
            {
                AddIsBusy();
                await SubmitData.Save();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Handles the request view model's SaveExecuted event. It alerts success, broadcasts
        /// refresh messages, clears busy state and closes the page, but does not read the bool
        /// carried by the event.
        /// </summary>
        void SubmitData_SaveExecuted(object sender, Common.Events.EventArgs<bool> eventOccurred)
        {
            if (SubmitData != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Earnings submitted successfully.");
                // MVVM Light delivers these only to recipients registered for bool under the same
                // token, RefreshAccountDetails and RefreshLandingPage.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<bool>(true, "RefreshAccountDetails");
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<bool>(true, "RefreshLandingPage");             
                // Busy state is cleared before CloseAfterSave runs.
                ClearIsBusy();
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Any property change on the request view model re-evaluates SaveCommand through
        /// RaiseCommandChanges.
        /// </summary>
        void SubmitData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Reading SaveCommand creates the command on first use. Its CanExecuteChanged is
            // raised before the base class raises changes for its own commands.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Releases event handlers and held data.
        /// </summary>
        public override void Cleanup()
        {
            // Handlers are detached before the child is cleaned up and released, so the child
            // keeps no delegates pointing back to this page.
            if (SubmitData != null)
            {
                SubmitData.PropertyChanged -= SubmitData_PropertyChanged;
                SubmitData.SaveExecuted -= SubmitData_SaveExecuted;
                SubmitData.Cleanup();
                // Setting the property raises PropertyChanged for SubmitData. The lists below are
                // cleared through their fields, so no notifications are raised for them.
                SubmitData = null;
            }

            if (_submitEarningsList != null)
            {
                _submitEarningsList.Clear();
                _submitEarningsList = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            // Only the template collection gets Cleanup. The per-row copies live in the row view
            // models, which are cleared from the list above without individual cleanup.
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

            // Base cleanup runs last, after this class has released everything it holds.
            base.Cleanup();
        }
        #endregion

    }
}
