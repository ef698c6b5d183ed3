/*
 * Runs a dialog that requests a server-side extract report for companies chosen from a vessel
 * list, over a date range. Initialise loads the list from the accounts service, and each company
 * selection refreshes the selected count and points the from and to account lookups at the chart
 * of the first selected company. Print checks the registered validation rules and then loads the
 * report definition by filename. It fills the company and date parameters, queues the request and
 * sends the returned id through the default messenger. The load and the print share the base
 * class's current cancellation token, and every AddIsBusy is paired with a RemoveIsBusy in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// A navigation view model behind the report dialog, with bound option flags, two account
    /// lookups and three lazily built commands.
    /// </summary>
    public class EagleExtractReportDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        private bool _isSelectAllChecked;
        /// <summary>
        /// Holds the chosen from-account id, or null when the lookup item, its entity or its
        /// AccountId is missing or blank.
        /// </summary>
        private string _fromAccountId;
        /// <summary>
        /// True when the from account sorts after the to account. It is recomputed only when the to
        /// lookup changes, and the ToAccountId validation rule reads it.
        /// </summary>
        private bool _invalidAccountRange;

        #endregion

        #region Properties

        /// <summary>
        /// Id returned by the report service when a request is queued; PrintAsync sends it on
        /// through the messenger.
        /// </summary>
        private string _reportRequestId { get; set; }

        private SpecialisedObservableCollection<VesselChartInfoViewModel> _companyList;
        public SpecialisedObservableCollection<VesselChartInfoViewModel> CompanyList
        {
            get => _companyList;
            set => Set(() => CompanyList, ref _companyList, value);
        }        

        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get => _fromDate;
            set => Set(() => FromDate, ref _fromDate, value);
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get => _toDate;
            set => Set(() => ToDate, ref _toDate, value);
        }

        private bool _isSelectAllCompanies;
        public bool IsSelectAllCompanies
        {
            get => _isSelectAllCompanies;
            set => Set(() => IsSelectAllCompanies, ref _isSelectAllCompanies, value);
        }

        private int _selectedCompanyCount;
        public int SelectedCompanyCount
        {
            get => _selectedCompanyCount;
            set => Set(() => SelectedCompanyCount, ref _selectedCompanyCount, value);
        }

        private bool _isVisible;
        public bool IsVisible
        {
            get => _isVisible;
            set => Set(() => IsVisible, ref _isVisible, value);
        }

        private bool _isReportTypeExtract;
        public bool IsReportTypeExtract
        {
            get => _isReportTypeExtract;
            // IsVisible changes only when the BC1 flag is already true; otherwise it keeps its
            // current value.
            set
            {
                Set(() => IsReportTypeExtract, ref _isReportTypeExtract, value);
                if (IsReportTypeBC1)
                    IsVisible = true;
            }
        }

        private bool _isReportTypeBC1;
        public bool IsReportTypeBC1
        {
            get => _isReportTypeBC1;
            // Mirrors the extract setter: IsVisible is cleared only when the extract flag is
            // already true.
            set
            {
                Set(() => IsReportTypeBC1, ref _isReportTypeBC1, value);
                if (IsReportTypeExtract)
                    IsVisible = false;
            }
        }


        private ChartDetailAccountLookupControlViewModel _fromAccountLookup;
        public ChartDetailAccountLookupControlViewModel FromAccountLookup
        {
            get => _fromAccountLookup;
            set => Set(() => FromAccountLookup, ref _fromAccountLookup, value);
        }

        private ChartDetailAccountLookupControlViewModel _toAccountLookup;
        public ChartDetailAccountLookupControlViewModel ToAccountLookup
        {
            get => _toAccountLookup;
            set => Set(() => ToAccountLookup, ref _toAccountLookup, value);
        }

        private string _toAccountId;
        public string ToAccountId
        {
            get => _toAccountId;
            set => Set(() => ToAccountId, ref _toAccountId, value);
        }

        private bool _isPDF;
        public bool IsPDF
        {
            get => _isPDF;
            set => Set(() => IsPDF, ref _isPDF, value);
        }

        private bool _isExcel;
        public bool IsExcel
        {
            get => _isExcel;
            set => Set(() => IsExcel, ref _isExcel, value);
        }

        private bool _isWord;
        public bool IsWord
        {
            get => _isWord;
            set => Set(() => IsWord, ref _isWord, value);
        }

        private bool _isIncludeAllAccounts;
        public bool IsIncludeAllAccounts
        {
            get => _isIncludeAllAccounts;
            set => Set(() => IsIncludeAllAccounts, ref _isIncludeAllAccounts, value);
        }

        private bool _isShowCurrencyTotals;
        public bool IsShowCurrencyTotals
        {
            get => _isShowCurrencyTotals;
            set => Set(() => IsShowCurrencyTotals, ref _isShowCurrencyTotals, value);
        }

        private bool _isExcludeAccruals;
        public bool IsExcludeAccruals
        {
            get => _isExcludeAccruals;
            set => Set(() => IsExcludeAccruals, ref _isExcludeAccruals, value);
        }
        #endregion

        #region Commands
        private RelayCommand<VesselChartInfoViewModel> _selectCompanyCommand;
        public RelayCommand<VesselChartInfoViewModel> SelectCompanyCommand
        {
            // Commands are created on first access, so after Cleanup nulls the fields, a later
            // access builds fresh instances.
            get { return _selectCompanyCommand ?? (_selectCompanyCommand = new RelayCommand<VesselChartInfoViewModel>(SelectCompany)); }
        }

        private RelayCommand _selectAllCommand;
        public RelayCommand SelectAllCommand
        {
            get { return _selectAllCommand ?? (_selectAllCommand = new RelayCommand(SelectAll)); }
        }

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }
        #endregion

        #region C'Tor

        public EagleExtractReportDialogViewModel()
          : base("Eagle Extract Report", "Eagle Extract Report")
        {
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// GetCompanyList is async void and is not awaited, so the validation rules are registered
        /// before the vessel list arrives. The company rule returns no error while CompanyList is
        /// still null.
        /// </summary>
        protected override void Initialise()
        {
            IsPDF = true;
            IsReportTypeExtract = true;
            GetCompanyList();
            AddValidationRules();
        }

        /// <summary>
        /// Loads the vessels for the extract type and wraps each one in a view model tied to this
        /// navigation context. Only cancellation is caught here.
        /// </summary>
        private async void GetCompanyList()
        {
            // This call and PrintAsync use the same current-token slot, so the previous token is
            // released before a new one is created for this request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<VesselChartInfo> vesselList = null;
            AddIsBusy();
            try
            {
                var extractTypeId = EnumsHelper.GetKeyValue(ExtractReportType.ExpenseRegister);
                vesselList = await VMService.DataService.AccountsServiceCoreAPI.GetVesselsForExtractReportByType(extractTypeId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty result still gives an empty, non-null collection, so later LINQ
            // calls on CompanyList do not meet null.
            if (vesselList != null && vesselList.Any())
            {
                CompanyList = new SpecialisedObservableCollection<VesselChartInfoViewModel>(vesselList.Select(x => new VesselChartInfoViewModel(x, NavigationContext)).ToList());
            }
            else
            {
                CompanyList = new SpecialisedObservableCollection<VesselChartInfoViewModel>();
            }
        }

        /// <summary>
        /// Runs when a company's selection changes. It recounts the selected items, and select-all
        /// is true only when none are unselected. For example, with 3 companies and 2 selected, the
        /// count is 2 and select-all is false.
        /// </summary>
        private void SelectCompany(VesselChartInfoViewModel selectedCompany)
        {
            _isSelectAllChecked = false;
            if (selectedCompany != null && CompanyList != null && CompanyList.Any())
            {
                SelectedCompanyCount = CompanyList.Where(x => x.IsSelected).Count();
                CompanyList.SelectedItemCount = SelectedCompanyCount;
                IsSelectAllCompanies = !CompanyList.Any(x => !x.IsSelected);

                // The chart id comes from the first selected company in list order. When nothing
                // is selected it is null, and it is still passed to the lookups.
                var chartHeaderId = CompanyList.Where(x => x.IsSelected).ToList().Select(y => y.ClientChartId).FirstOrDefault();
                InitialiseFromAndToAccountLookups(chartHeaderId);

            }
        }

        /// <summary>
        /// Applies the current IsSelectAllCompanies value to every company and then recounts. The
        /// account lookups are not re-pointed here.
        /// </summary>
        private void SelectAll()
        {
            _isSelectAllChecked = true;
            if (_isSelectAllChecked)
            {
                CompanyList.ToList().ForEach(x => x.IsSelected = IsSelectAllCompanies);
                CompanyList.SelectedItemCount = CompanyList.Where(x => x.IsSelected).Count();
                SelectedCompanyCount = CompanyList.Where(x => x.IsSelected).Count();
                // MvvmLight's Set raises a notification only when the value changes. The explicit
                // raise notifies even when the count is unchanged.
                RaisePropertyChanged(() => SelectedCompanyCount);
            }
        }

        /// <summary>
        /// The lookups are created on the first call only; later calls just swap ChartHeaderId on
        /// their existing filters. Both filters request Revenue posting, non-paying accounts and
        /// include inactive ones.
        /// </summary>
        private void InitialiseFromAndToAccountLookups(string chartHeaderId)
        {
            if (FromAccountLookup != null && FromAccountLookup.Filter != null)
            {
                FromAccountLookup.Filter.ChartHeaderId = chartHeaderId;
            }
            else
            {
                FromAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, FromAccountCodeLookupChanged, "DEBIT");
                FromAccountLookup.Filter = new ChartAccountDetailRequest()
                {
                    ChartHeaderId = chartHeaderId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.Revenue),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false
                };
            }
            if (ToAccountLookup != null && ToAccountLookup.Filter != null)
            {
                ToAccountLookup.Filter.ChartHeaderId = chartHeaderId;
            }
            else
            {
                ToAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ToAccountCodeLookupChanged, "CREDIT");
                ToAccountLookup.Filter = new ChartAccountDetailRequest()
                {
                    ChartHeaderId = chartHeaderId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.Revenue),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false
                };
            }
        }

        /// <summary>
        /// Changing the from account clears the to selection, so the range has to be chosen again
        /// against the new start.
        /// </summary>
        private void FromAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            _fromAccountId = selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountId) ? selectedItem.Entity.AccountId : null;
            if (ToAccountLookup != null)
            {
                ToAccountLookup.SelectedItem = null;
            }
        }

        private void ToAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // Uses string.Compare on the two AccountIds, so ordering is textual. For example, from
            // "4000" and to "3999" gives a positive result and marks the range invalid. If either
            // lookup or selection is missing, the result is 0 and the range counts as valid.
            var isRangeValid = (FromAccountLookup != null && FromAccountLookup.SelectedItem != null) && (ToAccountLookup != null && ToAccountLookup.SelectedItem != null) ? string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) : 0;
            _invalidAccountRange = isRangeValid > 0 ? true : false;
            ToAccountId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountId : null;
        }

        /// <summary>
        /// Each rule returns an empty string for a valid property and a message otherwise.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                var errorMessage = string.Empty;

                if (FromDate == null && FromDate == null)
                {
                    errorMessage = "From date is missing.";
                }

                return errorMessage;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                var errorMessage = string.Empty;

                if (ToDate == null && ToDate == null)
                {
                    errorMessage = "To date is missing.";
                }

                // This check runs after the missing-date check, so an order error replaces it.
                // Equal dates pass; for example, a from date of the 10th with a to date of the 9th
                // fails.
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    errorMessage = "To Date should be greater than or equal to From Date.";
                }

                return errorMessage;
            });

            AddPropertyValidation(() => SelectedCompanyCount, () =>
            {
                var errorMessage = string.Empty;

                // Reports an error only once the list exists and no item in it is selected.
                if (CompanyList != null && !CompanyList.Where(x => x.IsSelected).Any())
                {
                    errorMessage = "Select company.";
                }
                return errorMessage;
            });

            AddPropertyValidation(() => ToAccountId, () =>
            {
                var errorMessage = string.Empty;

                // The to account is required only after a from account is picked. A blank to
                // account takes precedence over the range error.
                if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null && string.IsNullOrWhiteSpace(ToAccountId))
                {
                    errorMessage = "To account can not be blank.";
                }
                else if (_invalidAccountRange)
                {
                    errorMessage = "Sequence of From Account and To Account is invalid.";
                }
                else
                {
                    errorMessage = string.Empty;
                }

                return errorMessage;
            });
        }

        /// <summary>
        /// Validation must pass and at least one company must be selected. PrintAsync is started
        /// without being awaited, and the continuation runs only if the task faults, showing the
        /// retry warning.
        /// </summary>
        private void Print()
        {
            if (Validate())
                if (CompanyList != null && CompanyList.Any(x => x.IsSelected))
                {
                    var task = PrintAsync().ContinueWith(t =>
                    {
                        var error = t.Exception;
                        VMService.DialogService.AlertOnUI(MessageType.Warning, Labels.PLEASE_TRY_AGAIN_MSG);
                    }, TaskContinuationOptions.OnlyOnFaulted);
                }
        }

        private async Task PrintAsync()
        {
            ReportLight reportRequest = null;
            // The selected company ids are joined with commas, for example "A1,B2". They are
            // passed as one parameter value.
            var data = string.Join(",", CompanyList.Where(y => y.IsSelected).Select(x => x.CoyId).ToList());
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Looks up the report definition by the filename key of the ReportMaster entry. A
                // cancellation leaves reportRequest null, and the code then reports that no detail
                // was found.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.EagleExtractReport), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (reportRequest != null)
            {
                // The output format is set to PDF here. The IsPDF, IsExcel and IsWord flags are
                // not read anywhere in this method.
                reportRequest.ReportFormat = ReportExportTypes.PDF;
                // Parameters are matched with Contains, so a name only has to include the marker
                // text. Each match receives a one-element value list.
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@sCoy_ID"))
                    {
                        reportParameter.ValueToSet = new List<object> { data };
                    }
                    if (reportParameter.ParameterName.Contains("@dFromDate"))
                    {
                        // FromDate.Value is safe here because validation required it. Only the
                        // date part is kept, with an unspecified kind; for example, 5 March 14:30
                        // becomes 5 March 00:00.
                        reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (reportParameter.ParameterName.Contains("@dToDate"))
                    {
                        reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                }
                // A second busy section covers queueing the request, because the first was already
                // closed after the definition was fetched.
                AddIsBusy();
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A blank or missing id is treated as failure and shows the retry warning instead
                // of the queued message.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Message, Labels.REPORT_PRINT_REQUEST_QUEUED);
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, Labels.PLEASE_TRY_AGAIN_MSG);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, Labels.AUDIT_NO_DETAIL_FOUND);
            }
        }

        /// <summary>
        /// Builds the queue request so the downloaded file is opened and a success message is
        /// shown. It is sent as an Update message keyed by this navigation context's ID.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = Labels.REPORT_GENERATE_SUCCESS_MSG;

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Update, NavigationContext.ID));
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Cleans up the child view models before dropping them, and nulls the command fields. The
        /// base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (CompanyList != null)
            {
                CompanyList.Cleanup();
                CompanyList = null;
            }
            if (_fromAccountLookup != null)
            {
                _fromAccountLookup.Cleanup();
                _fromAccountLookup = null;
            }
            if (_toAccountLookup != null)
            {
                _toAccountLookup.Cleanup();
                _toAccountLookup = null;
            }
            _selectCompanyCommand = null;
            _selectAllCommand = null;
            _printCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
