/*
 * Loads a vessel's crew deduction rows for one month into a grid with dynamic columns and submits
 * them. Refresh reads the navigation dictionary into fields and builds the submit request. It then
 * awaits the column headers before the rows, because the row step builds its columns from those
 * headers. Each row gets its own copy of the column list with amounts from GetAmount, and each
 * column footer shows the sum over all rows. Save runs the request view model's own save. Its
 * SaveExecuted event shows a success alert, sends two refresh messages and closes the view.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Resource.Converters;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction
{
    /// <summary>
    /// Submits a vessel's crew deductions for a month: the twin of
    /// <see cref="SubmitCrewEarningNavigationViewModel"/> over the "Deductions" column group.
    /// Opened with a dictionary holding VesselId, TransactionMonth, AccountType and CurrencyName.
    /// </summary>
    public class SubmitCrewDeductionNavigationViewModel : BaseNavigationViewModel
    {
        #region Variable Declaration
        /// <summary>
        /// Only headers whose GroupName equals this text become grid columns, and only details
        /// under those headers count toward the Total column.
        /// </summary>
        private const string GroupName = "Deductions";
        private string _vesselId;
        /// <summary>
        /// Sent as the single entry of AccountTypeIds in both load requests and in the submit
        /// request.
        /// </summary>
        private string _accountTye;
        private DateTime _transactionMonth;
        private string _accountCurrency;
        private List<OBCrewEarningDeductionSummaryResponseWrapperViewModel> _submitDeductionsList;
        private DateTime _monthStartDate;
        private DateTime _monthEndDate;
        private OBCrewEarningDeductionSummaryRequestViewModel _submitData;
        private bool _isColumnLoaded;
        private SpecialisedObservableCollection<AmountGenericColumn> _dynamicColumnList;
        private RelayCommand _saveCommand;
        private List<OBColumnHeader> _columns;
        #endregion

        #region Public Properties
        public string AccountCurrency { get { return _accountCurrency; } set { Set(() => AccountCurrency, ref _accountCurrency, value); } }
        public List<OBCrewEarningDeductionSummaryResponseWrapperViewModel> SubmitDeductionsList { get { return _submitDeductionsList; } set { Set(() => SubmitDeductionsList, ref _submitDeductionsList, value); } }
        public DateTime MonthStartDate { get { return _monthStartDate; } set { Set(() => MonthStartDate, ref _monthStartDate, value); } }
        public DateTime MonthEndDate { get { return _monthEndDate; } set { Set(() => MonthEndDate, ref _monthEndDate, value); } }
        public OBCrewEarningDeductionSummaryRequestViewModel SubmitData { get { return _submitData; } set { Set(() => SubmitData, ref _submitData, value); } }
        public SpecialisedObservableCollection<AmountGenericColumn> DynamicColumnList { get { return _dynamicColumnList; } set { Set(() => DynamicColumnList, ref _dynamicColumnList, value); } }
        public bool IsColumnLoaded { get { return _isColumnLoaded; } set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); } }
        public RelayCommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save)); } }
        #endregion

        #region Constructor
        public SubmitCrewDeductionNavigationViewModel()
            : base("Submit Deductions", "Submit Deductions", null)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// A parameter that is not a Dictionary&lt;string, object&gt; is ignored, so the view keeps
        /// whatever an earlier refresh loaded.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            var refreshParameter = parameter as Dictionary<string, object>;
            if (refreshParameter != null)
            {
                _vesselId = refreshParameter.ContainsKey("VesselId") ? Convert.ToString(refreshParameter["VesselId"]) : null;
                // The TransactionMonth entry is unboxed by a direct cast, so it must hold a
                // DateTime; when the key is absent the current date is used, which selects the
                // current month.
                _transactionMonth = refreshParameter.ContainsKey("TransactionMonth") ? (DateTime)refreshParameter["TransactionMonth"] : DateTime.Now;
                _accountTye = refreshParameter.ContainsKey("AccountType") ? Convert.ToString(refreshParameter["AccountType"]) : null;
                AccountCurrency = refreshParameter.ContainsKey("CurrencyName") ? Convert.ToString(refreshParameter["CurrencyName"]) : null;
                // Only year and month of the passed date matter. For a date in February of a leap
                // year, this gives the 1st, and DaysInMonth gives 29 for MonthEndDate.
                MonthStartDate = new DateTime(_transactionMonth.Year, _transactionMonth.Month, 1);
                MonthEndDate = new DateTime(_transactionMonth.Year, _transactionMonth.Month, DateTime.DaysInMonth(_transactionMonth.Year, _transactionMonth.Month));
                // The request is built from the fields alone, before and independently of the two
                // loads.
                InitialiseData();
                // Headers must be in _columns before GetDeductions runs, since column generation
                // and the Total sum both read them.
                await GetEarningDeductionHeader();
                await GetDeductions();
            }
        }

        /// <summary>
        /// A row's amount under a column; the Total column sums the row's deduction amounts.
        /// </summary>
        private decimal? GetAmount(AmountGenericColumn header, OBCrewEarningDeductionSummaryResponseWrapperViewModel item)
        {
            // Any missing piece yields null; the footer sum counts a null amount as 0.
            if (header == null || string.IsNullOrWhiteSpace(header.HeaderId) || item == null || item.Entity == null || item.Entity.ColumnDetail == null)
            {
                return null;
            }

            if (header.HeaderId == "Total")
            {
                // Total adds only details whose HeaderId matches a header of the Deductions group.
                // For example, details of 10 and 5 under deduction headers plus 20 under an
                // earnings header give 15. The nullable Sum skips null amounts and gives 0 when
                // nothing matches.
                return item.Entity.ColumnDetail.Where(x => _columns.Any(y => y.GroupName == GroupName && y.HeaderId == x.HeaderId)).Sum(z => z.Amount);
            }

            // Any other column takes the amount of the first detail with the same HeaderId; no
            // such detail gives null.
            return item.Entity.ColumnDetail.FirstOrDefault(y => y.HeaderId == header.HeaderId)?.Amount;
        }

        /// <summary>
        /// Rebuilds the template columns from scratch on each call. The Deductions headers come
        /// first, in the order _columns holds them, and a Total column always comes last, so the
        /// list is never empty even with no headers.
        /// </summary>
        private void GenerateColumns()
        {
            DynamicColumnList = new SpecialisedObservableCollection<AmountGenericColumn>();
            if (_columns != null)
            {
                foreach (OBColumnHeader item in _columns.Where(x => x.GroupName == GroupName))
                {
                    // The label is the upper-cased header name plus the currency. For example, a
                    // header named fuel with currency USD is shown as "FUEL (USD)".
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
            DynamicColumnList.Add(new AmountGenericColumn(NavigationContext)
            {
                HeaderId = "Total",
                Header = "TOTAL (" + _accountCurrency + ")",
                ContentTemplate = "AmountCellTemplate",
                HeaderStyle = "DynamicColumnTotalHeaderStyle",
                FooterStyle = "GridViewDataColumnFooterStyle"
            });
        }

        private async Task GetEarningDeductionHeader()
        {
            // Replacing the current token before each call hands any newer load a fresh token. A
            // cancellation is swallowed and leaves _columns as it was.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                _columns = await VMService.DataService.VesselOnboardCrewService.GetEarningDeductionHeader(new OBColumnHeaderRequest { VesselId = _vesselId, AccountTypeIds = new List<string> { _accountTye } }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private async Task GetDeductions()
        {
            List<OBCrewEarningDeductionSummaryResponse> submitDeduction = null;
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // The list is reset before the call, so a cancelled or empty load shows no rows.
            SubmitDeductionsList = new List<OBCrewEarningDeductionSummaryResponseWrapperViewModel>();
            AddIsBusy();
            try
            {
                submitDeduction = await VMService.DataService.VesselOnboardCrewService.GetEarningDeductionForSubmit(new OBCrewEarningDeductionSummaryRequest { VesselId = _vesselId, AccountTypeIds = new List<string> { _accountTye }, TransactionMonth = _transactionMonth }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Columns, per-row cells and footers are built only when at least one row came back;
            // otherwise DynamicColumnList and IsColumnLoaded keep whatever an earlier load left.
            if (submitDeduction != null && submitDeduction.Any())
            {
                SubmitDeductionsList = submitDeduction.Select(x => new OBCrewEarningDeductionSummaryResponseWrapperViewModel(x, NavigationContext, true)).ToList();
                GenerateColumns();

                // Each row gets new column objects copied from the templates, tagged with the
                // row's CrewId and holding that row's amount, so no two rows share a cell.
                // HeaderId is not copied, so later matching to a template goes by Header text.
                SubmitDeductionsList.ForEach(x => x.Columns = new SpecialisedObservableCollection<AmountGenericColumn>(DynamicColumnList.Select(z => new AmountGenericColumn(NavigationContext)
                {
                    Identifier = x.CrewId,
                    Header = z.Header,
                    ContentTemplate = z.ContentTemplate,
                    FooterStyle = z.FooterStyle,
                    Amount = GetAmount(z, x)
                }).ToList()));

                foreach (var column in DynamicColumnList)
                {
                    // Footers match a row's cell to the template by Header text and count a
                    // missing cell or null amount as 0. For example, rows with 10 and null in one
                    // column give a footer of 10, which is then formatted by
                    // CurrencyFormatConverter with 2 as its parameter.
                    decimal footerTotal = SubmitDeductionsList.Sum(x => x.Columns.FirstOrDefault(y => y.Header == column.Header)?.Amount ?? 0);
                    column.FooterValue = Convert.ToString(new CurrencyFormatConverter().Convert(footerTotal, null, 2, null));
                }
                IsColumnLoaded = true;
            }
        }

        private void InitialiseData()
        {
            // SubmitData carries the vessel, the account type and the month. Its own Save performs
            // the submit, and its two events are hooked here and unhooked in Cleanup.
            SubmitData = new OBCrewEarningDeductionSummaryRequestViewModel(new OBCrewEarningDeductionSummaryRequest
            {
                VesselId = _vesselId,
                AccountTypeIds = new List<string> { _accountTye },
                TransactionMonth = _transactionMonth
            }, NavigationContext);
            SubmitData.PropertyChanged += SubmitData_PropertyChanged;
            SubmitData.SaveExecuted += SubmitData_SaveExecuted;
        }

        /// <summary>
        /// The busy count is raised around the submit; on success SubmitData_SaveExecuted clears it
        /// outright before closing, and the RemoveIsBusy that follows then runs.
        /// </summary>
        private async void Save()
        {
            if (SubmitData != null)
            {
                AddIsBusy();
                await SubmitData.Save();
                RemoveIsBusy();
            }
        }

        void SubmitData_SaveExecuted(object sender, Common.Events.EventArgs<bool> eventOccurred)
        {
            VMService.DialogService.AlertOnUI(MessageType.Success, "Deductions submitted successfully.");
            // Listeners registered for these two tokens receive true and reload the account
            // details and the landing page.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<bool>(true, "RefreshAccountDetails");
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<bool>(true, "RefreshLandingPage");
            ClearIsBusy();
            CloseAfterSave();
        }

        /// <summary>
        /// Any property change on the request re-queries the state of this view's commands.
        /// </summary>
        void SubmitData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Unhooks SubmitData's events before cleaning it up, so its later events do not reach this
        /// view model. Backing fields are cleared directly, so no change notifications are raised
        /// for them.
        /// </summary>
        public override void Cleanup()
        {
            if (SubmitData != null)
            {
                SubmitData.PropertyChanged -= SubmitData_PropertyChanged;
                SubmitData.SaveExecuted -= SubmitData_SaveExecuted;
                SubmitData.Cleanup();
                SubmitData = null;
            }
            _submitDeductionsList = null;
            _saveCommand = null;
            _dynamicColumnList?.Cleanup();
            _dynamicColumnList = null;
            _columns = null;
            base.Cleanup();
        }
        #endregion
    }
}
