/*
 * Builds a report request from a checked list of vessels, a date range and an optional From/To
 * account range, then queues it with a shared report service and announces the request id.
 * Initialise loads the vessels and registers validation rules. RefreshAsync reads
 * IsNewClientExtract from the navigation parameter, which sets the title and decides which report
 * definition PrintAsync fetches. Checking vessels updates the selected count and, through the
 * company id of the first checked vessel, looks up a chart header id and rebuilds both account
 * lookups on that chart. PrintCommand runs only after validation and the financial-year check
 * pass, fills the report's named parameters from this state, and on success sends a Messenger
 * message carrying the request id.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// Request screen for the CALNEVIO fleet or client extract, with vessel selection, a date range and
    /// an optional account range. The same view model serves both reports; IsNewClientExtract picks
    /// which one is requested.
    /// </summary>
    public class CALNEVIOFleetExtractReportViewModel : BaseNavigationViewModel
    {
        #region Members

        bool _isSelectAllChecked;
        string _fromAccountId;
        /// <summary>
        /// Set by ToAccountCodeLookupChanged when the From account id sorts after the To account
        /// id; read by the ToAccountId validation rule.
        /// </summary>
        bool _invalidAccountRange;
        /// <summary>
        /// Year bounds compared by ValidDateRange; while they are null the lifted comparisons there
        /// are all false, so no range alert is raised.
        /// </summary>
        DateTime? _financialYearStartDate;
        DateTime? _financialYearEndDate;
        DateTime? _previousFinancialYearStartDate;
        DateTime? _previousFinancialYearEndDate;
        SpecialisedObservableCollection<VesselChartInfoViewModel> _vesselList;
        DateTime? _fromDate;
        DateTime? _toDate;
        bool _isSelectAllVessels;
        bool _isSelectClientMapping;
        int _selectedVesselCount;
        ChartDetailAccountLookupControlViewModel _fromAccountLookup;
        ChartDetailAccountLookupControlViewModel _toAccountLookup;
        string _toAccountId;
        bool _isNewClientExtract;

        #region Commands

        RelayCommand<VesselChartInfoViewModel> _selectVesselCommand;
        RelayCommand _selectAllCommand;
        RelayCommand _printCommand;

        #endregion Commands

        #endregion Members

        #region Properties

        /// <summary>
        /// Id returned by InitiateReportRequest; a null or blank value is treated as a failed
        /// request.
        /// </summary>
        private string _reportRequestId { get; set; }

        /// <summary>
        /// Replaced as a whole by GetVesselList; its SelectedItemCount is kept in step by
        /// SelectVessel and SelectAll.
        /// </summary>
        public SpecialisedObservableCollection<VesselChartInfoViewModel> VesselList
        {
            get
            {
                return _vesselList;
            }
            set
            {
                Set(() => VesselList, ref _vesselList, value);
            }
        }

        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        public bool IsSelectAllVessels
        {
            get
            {
                return _isSelectAllVessels;
            }
            set
            {
                Set(() => IsSelectAllVessels, ref _isSelectAllVessels, value);
            }
        }

        public bool IsSelectClientMapping
        {
            get
            {
                return _isSelectClientMapping;
            }
            set
            {
                Set(() => IsSelectClientMapping, ref _isSelectClientMapping, value);
            }
        }

        /// <summary>
        /// The "Select vessel." rule is attached to this property, but it counts IsSelected on
        /// VesselList directly, so this value mainly serves as the property that rule is registered
        /// against.
        /// </summary>
        public int SelectedVesselCount
        {
            get
            {
                return _selectedVesselCount;
            }
            set
            {
                Set(() => SelectedVesselCount, ref _selectedVesselCount, value);
            }
        }

        public ChartDetailAccountLookupControlViewModel FromAccountLookup
        {
            get
            {
                return _fromAccountLookup;
            }
            set
            {
                Set(() => FromAccountLookup, ref _fromAccountLookup, value);
            }
        }

        public ChartDetailAccountLookupControlViewModel ToAccountLookup
        {
            get
            {
                return _toAccountLookup;
            }
            set
            {
                Set(() => ToAccountLookup, ref _toAccountLookup, value);
            }
        }

        /// <summary>
        /// The two account range rules are attached to this property, so both surface as errors on
        /// the To account.
        /// </summary>
        public string ToAccountId
        {
            get
            {
                return _toAccountId;
            }
            set
            {
                Set(() => ToAccountId, ref _toAccountId, value);
            }
        }

        public bool IsNewClientExtract
        {
            get
            {
                return _isNewClientExtract;
            }
            set
            {
                Set(() => IsNewClientExtract, ref _isNewClientExtract, value);
            }
        }


        #endregion Properties

        #region Constructor and Destructor

        /// <summary>
        /// The base constructor receives null for all three arguments; setup happens in Initialise.
        /// </summary>
        public CALNEVIOFleetExtractReportViewModel()
            :base(null, null, null)
        {
        }

        #endregion Constructor and Destructor

        #region overrides

        protected override void Initialise()
        {
            // GetVesselList is async void, so base.Initialise can run before the vessel list has
            // arrived.
            GetVesselList();
            CreateValidationRules();
            base.Initialise();
        }

        public async override Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> input;
                // A parameter that is not already a dictionary is converted from its string form
                // as JSON.
                if (!(parameter is Dictionary<string, object>))
                    input = SharedFunctions.ConvertJsonToObject<Dictionary<string, object>>(parameter.ToString());
                else
                    input = parameter as Dictionary<string, object>;

                if (input != null)
                {
                    if (input.ContainsKey("IsNewClientExtract"))
                    {
                        // The value must be a boxed bool; the cast throws otherwise.
                        IsNewClientExtract = (bool)input["IsNewClientExtract"];
                    }
                }
            }
            // When the key is absent, the current value of IsNewClientExtract, false for a new
            // instance, decides the title.
            if (IsNewClientExtract)
            {
                this.Title = "CALNEVIO Client Extract Report";
                this.Description = "CALNEVIO Client Extract Report";
            }
            else
            {
                this.Title = "CALNEVIO Fleet Extract Report";
                this.Description = "CALNEVIO Fleet Extract Report";
            }
            base.Refresh(parameter);
        }


        private async void GetVesselList()
        {
            ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            List<VesselChartInfo> vesselList = null;
            AddIsBusy();
            try
            {
                // The vessel query uses the fleet report's extract type for both the fleet and the
                // client extract.
                var extractTypeId = EnumsHelper.GetKeyValue(ExtractReportType.CALNEVIOFleetReport);
                vesselList = await VMService.DataService.AccountsServiceCoreAPI.GetVesselsForExtractReportByType(extractTypeId, token);
            }
            catch (OperationCanceledException)
            {
                //Ignore
            }
            finally
            {
                RemoveIsBusy();
            }
            // On cancellation, or a null or empty result, the list is set to an empty collection
            // rather than left null.
            if (vesselList != null && vesselList.Any())
            {
                VesselList = new SpecialisedObservableCollection<VesselChartInfoViewModel>(vesselList.Select(x => new VesselChartInfoViewModel(x, NavigationContext)).ToList());
            }
            else
            {
                VesselList = new SpecialisedObservableCollection<VesselChartInfoViewModel>();
            }
        }

        /// <summary>
        /// The argument only gates the work; the count, the select-all flag and the account lookups
        /// are all derived from the whole list.
        /// </summary>
        void SelectVessel(VesselChartInfoViewModel selectedVessel)
        {
            _isSelectAllChecked = false;
            if (selectedVessel != null && VesselList != null && VesselList.Any())
            {
                SelectedVesselCount = VesselList.Where(x => x.IsSelected).Count();
                VesselList.SelectedItemCount = SelectedVesselCount;
                // True only when no vessel is unchecked; for example 3 of 3 checked gives true, 2
                // of 3 gives false.
                IsSelectAllVessels = !VesselList.Any(x => !x.IsSelected);
                // The first checked vessel in list order supplies the company id, so with vessels
                // from several companies the account lookups use only that first company's chart;
                // if nothing is checked the id is null and GetChartHeaderId clears the lookups.
                var coyId = VesselList.Where(x => x.IsSelected).ToList().Select(x => x.CoyId).FirstOrDefault();
                GetChartHeaderId(coyId);
            }
        }

        /// <summary>
        /// A blank company id clears both lookups; otherwise the company is fetched and its
        /// ChartHeaderId rebuilds them.
        /// </summary>
        async void GetChartHeaderId(string coyId)
        {
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                ReleaseCurrentCancelationToken();
                var token = this.GetCurrentCancellationToken();
                AccountingCompanyPreview entity = null;
                AddIsBusy();
                try
                {
                    entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(
                        new GetAccountingCompanyByCoyIdRequest()
                        {
                            AccountingCompanyId = coyId,
                            IsCalledFromAP = false
                        }, 
                        CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                    //Ignore
                }
                finally
                {
                    RemoveIsBusy();
                }
                // If the fetch was cancelled or returned null, the lookups keep whatever they held
                // before.
                if (entity != null)
                {
                    InitialiseFromAndToAccountLookups(entity.ChartHeaderId);
                }
            }
            else
            {
                FromAccountLookup = null;
                ToAccountLookup = null;
            }
        }

        /// <summary>
        /// Uses the value IsSelectAllVessels already holds and checks or unchecks every vessel to
        /// match it.
        /// </summary>
        void SelectAll()
        {
            if (_isSelectAllVessels)
            {
                VesselList.ToList().ForEach(x => x.IsSelected = IsSelectAllVessels);
                VesselList.SelectedItemCount = VesselList.Where(x => x.IsSelected).Count();
                SelectedVesselCount = VesselList.Where(x => x.IsSelected).Count();
                // Passing the first checked vessel makes SelectVessel recount and reload the
                // account lookups; with an empty list FirstOrDefault is null and SelectVessel does
                // nothing.
                this.SelectVessel(VesselList.Where(x => x.IsSelected).ToList().FirstOrDefault());
                this.RaisePropertyChanged(() => this.SelectedVesselCount);
            }
            else
            {
                // Unchecking everything clears both lookups and both account ids directly rather
                // than through GetChartHeaderId.
                VesselList.ToList().ForEach(x => x.IsSelected = IsSelectAllVessels);
                VesselList.SelectedItemCount = VesselList.Where(x => x.IsSelected).Count();
                FromAccountLookup = null;
                ToAccountLookup = null;
                _fromAccountId = null;
                ToAccountId = null;
            }
        }

        void InitialiseFromAndToAccountLookups(string chartHeaderId)
        {
            // Account ids are cleared before the lookups are rebuilt so an account chosen on a
            // previous chart is not sent with the new one.
            _fromAccountId = null;
            FromAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, FromAccountCodeLookupChanged, "DEBIT");
            // Both lookups get the same filter: posting accounts of every account type on this
            // chart, with inactive accounts included.
            FromAccountLookup.Filter = new ChartAccountDetailRequest()
            {
                ChartHeaderId = chartHeaderId,
                ChdPosting = EnumsHelper.GetKeyValue(AccountType.Posting),
                ChartAccountType = ChartDetailAccountType.All,
                IsPayingAccount = false,
                FetchOnlyActiveAccounts = false,
            };
            ToAccountId = null;
            ToAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ToAccountCodeLookupChanged, "CREDIT");
            ToAccountLookup.Filter = new ChartAccountDetailRequest()
            {
                ChartHeaderId = chartHeaderId,
                ChdPosting = EnumsHelper.GetKeyValue(AccountType.Posting),
                ChartAccountType = ChartDetailAccountType.All,
                IsPayingAccount = false,
                FetchOnlyActiveAccounts = false,
            };
        }

        void FromAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // Picking a new From account clears the To selection, so the range is picked From
            // first, then To.
            _fromAccountId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountId : null;
            if (ToAccountLookup != null)
            {
                ToAccountLookup.SelectedItem = null;
            }
        }

        void ToAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // Compares the lookups' current selections, not the argument, with culture-sensitive
            // string order; for example From "2000" and To "1000" gives a positive result and
            // marks the range invalid, while equal ids are allowed. The flag is set before
            // ToAccountId so a re-check on that property change sees the new value.
            _invalidAccountRange = FromAccountLookup != null && FromAccountLookup.SelectedItem != null && ToAccountLookup != null && ToAccountLookup.SelectedItem != null &&
                string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) > 0 ? true : false;
            ToAccountId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountId : null;
        }

        /// <summary>
        /// Each rule returns an empty string when valid and the message to show otherwise.
        /// </summary>
        void CreateValidationRules()
        {
            AddPropertyValidation(() => this.SelectedVesselCount, () =>
            {
                string result = string.Empty;
                if (VesselList != null && !VesselList.Where(x => x.IsSelected).Any())
                {
                    result = "Select vessel.";
                }
                return result;
            });
            // A To account is required only once a From account is chosen; From set with To blank
            // gives "To account can not be blank.", while both blank is valid and no account range
            // is sent.
            AddPropertyValidation(() => this.ToAccountId, () =>
            {
                string result = string.Empty;
                if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null && string.IsNullOrWhiteSpace(ToAccountId))
                {
                    result = "To account can not be blank.";
                }
                else if (_invalidAccountRange)
                {
                    result = "Sequence of From Account and To Account is invalid.";
                }
                else
                {
                    result = string.Empty;
                }
                return result;
            });
            AddPropertyValidation(() => FromDate, () =>
            {
                var result = string.Empty;
                if (FromDate == null && FromDate == null)
                {
                    result = "From date is missing.";
                }
                return result;
            });
            // Equal From and To dates pass; only a To date earlier than the From date is rejected.
            AddPropertyValidation(() => ToDate, () =>
            {
                var result = string.Empty;
                if (ToDate == null && ToDate == null)
                {
                    result = "To date is missing.";
                }
                else if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    result = "To Date should be greater than or equal to From Date.";
                }
                return result;
            });
        }

        /// <summary>
        /// Alerts and returns false when FromDate lies inside the current financial year but ToDate
        /// lies outside it, or, failing that, the same for the previous year; a From date in
        /// neither year, or a null bound, lets the request through.
        /// </summary>
        bool ValidDateRange()
        {
            var allowedToProceed = true;

            if (FromDate >= _financialYearStartDate && FromDate <= _financialYearEndDate 
                && (ToDate < _financialYearStartDate || ToDate > _financialYearEndDate))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Report End-Date is outside financial year");
                allowedToProceed = false;
            }
            else if (FromDate >= _previousFinancialYearStartDate && FromDate <= _previousFinancialYearEndDate 
                && (ToDate < _previousFinancialYearStartDate || ToDate > _previousFinancialYearEndDate))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Report End-Date is outside previous financial year");
                allowedToProceed = false;
            }

            return allowedToProceed;
        }

        #endregion overrides

        #region Command Implementation

        public RelayCommand<VesselChartInfoViewModel> SelectVesselCommand
        {
            get
            {
                // Commands are created on first use and cached until Cleanup drops them.
                return _selectVesselCommand ?? (_selectVesselCommand = new RelayCommand<VesselChartInfoViewModel>(SelectVessel));
            }
        }
        public RelayCommand SelectAllCommand
        {
            get
            {
                return _selectAllCommand ?? (_selectAllCommand = new RelayCommand(SelectAll));
            }
        }
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        void Print()
        {
            // ValidDateRange runs only when Validate passes, so its alert appears only for
            // otherwise valid input.
            if (this.Validate() && ValidDateRange())
            {
                // The task is not awaited; Print returns at once while the request continues in
                // the background.
                var task = PrintAsync();
            }
        }

        #endregion Command Implementation

        #region Private Functions

        async Task PrintAsync()
        {
            ReportLight reportRequest = null;
            // Company ids of the checked vessels in list order, joined by commas, for example
            // "A,B"; two vessels with the same company give the id twice.
            var data = string.Join(",", VesselList.Where(y => y.IsSelected).Select(x => x.CoyId).ToList().ToList());
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            try
            {
                // The flag picks which report definition is fetched by file name.
                if (IsNewClientExtract)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CALNEVIO_CLIENT_EXTRACT), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CALNEVIO_Fleet_Report), token);
                }
            }
            catch (OperationCanceledException)
            {
                //Ignore
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null definition, from cancellation or no match, ends with "No details found."
            if (reportRequest != null)
            {
                reportRequest.ReportFormat = ReportExportTypes.PDF;
                // Parameters are matched by a substring of their name; parameters that match none
                // of these keep their existing values.
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@sCoy_ID"))
                    {
                        reportParameter.ValueToSet = new List<object> { data };
                    }
                    if (reportParameter.ParameterName.Contains("@dFromDate"))
                    {
                        // Validation ensures FromDate has a value here; the date is cut to
                        // midnight and given Unspecified kind, so it carries neither Local nor Utc
                        // kind.
                        reportParameter.ValueToSet = new List<object> { new DateTime(this.FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (reportParameter.ParameterName.Contains("@dToDate"))
                    {
                        reportParameter.ValueToSet = new List<object> { new DateTime(this.ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (reportParameter.ParameterName.Contains("@sAccountIdFrom"))
                    {
                        // Blank account ids are sent as null rather than as empty strings.
                        reportParameter.ValueToSet = new List<object> { !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : null };
                    }
                    if (reportParameter.ParameterName.Contains("@sAccountIdTo"))
                    {
                        reportParameter.ValueToSet = new List<object> { !string.IsNullOrWhiteSpace(ToAccountId) ? ToAccountId : null };
                    }
                    if (reportParameter.ParameterName.Contains("@bShowClientCode"))
                    {
                        // Client codes are shown either for the client extract or when client
                        // mapping is ticked for the fleet extract.
                        reportParameter.ValueToSet = new List<object> { IsNewClientExtract || IsSelectClientMapping };
                    }
                }
                AddIsBusy();
                try
                {
                    // The cancellation token created before the definition fetch is reused for
                    // this call.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {
                    //Ignore
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Only a non-blank request id counts as success and is passed on to the Messenger.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Publishes the request id, scoped by NavigationContext.ID, as an added CustomQueueRequest
        /// that asks for the downloaded file to be opened and a message shown.
        /// </summary>
        void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest message = new CustomQueueRequest();
            message.RequestId = reportRequestId;
            message.OpenDownloadedFile = true;
            message.ShowFileDownloadedMessage = true;
            message.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(message, ChangeTypes.Added, NavigationContext.ID));
        }

        #endregion Private Functions

        #region Cleanup

        /// <summary>
        /// Cleans up the owned vessel list and lookups and drops the cached commands before the
        /// base cleanup; backing fields are set directly, so no property change notifications are
        /// raised.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselList != null)
            {
                _vesselList.Cleanup();
                _vesselList = null;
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

            _selectVesselCommand = null;
            _selectAllCommand = null;
            _printCommand = null;
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
