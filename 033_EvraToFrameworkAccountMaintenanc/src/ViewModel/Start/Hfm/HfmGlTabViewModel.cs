/*
 * Drives a GL view tab where the user picks an accounting company, a master account and a date
 * range. Search validates these and hands a paged HFM financial data request to the scroll
 * collection, then refreshes it. Edits to dates, account or company set `_isSearchRequired`, and
 * ExportExcel refuses to run until a new search clears it, so the export matches the grid. Export
 * fetches a report definition, fills its parameters by name from the current fields, queues it,
 * and broadcasts the returned request id through the default Messenger. Initialise must run before
 * the commands, because the commands use the lookups it creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Hfm
{
    public class HfmGlTabViewModel : TabItemViewModel
    {
        #region Variables 

        private HfmGlScrollCollectionViewModel _glDataList;
        private DateTime? _fromDate;
        /// <summary>
        /// ToDate starts at the current date and time while FromDate starts null, so the from-date
        /// rule fails until a from date is chosen.
        /// </summary>
        private DateTime? _toDate = DateTime.Now;
        private string _accountingCompanyId;
        private string _accountId;

        /// <summary>
        /// Id returned by the last InitiateReportRequest call; a non-blank value triggers the
        /// queued message and broadcast.
        /// </summary>
        private string _reportRequestId { get; set; }
        /// <summary>
        /// Set by date, account and company changes; cleared in Initialise and after a validated
        /// search. ExportExcel checks it.
        /// </summary>
        private bool _isSearchRequired { get; set; }
        /// <summary>
        /// Taken from the company selection and sent as the CoyDescription report parameter.
        /// </summary>
        private string _companyName { get; set; }

        /// <summary>
        /// Taken from the account selection and sent as the AccountDescription report parameter.
        /// </summary>
        private string _chartDescription { get; set; }

        public AllEntityAccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private ChartDetailAccountLookupControlViewModel _accountLookup;

        #endregion

        #region Public Members

        public HfmGlScrollCollectionViewModel GlDataList
        {
            get => _glDataList;
            set => Set(() => GlDataList, ref _glDataList, value);
        }

        public DateTime? FromDate
        {
            get => _fromDate;
            set
            {
                // Set returns true only when the value really changes, so assigning the same date
                // again does not force a new search.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    _isSearchRequired = true;
                }
            }
        }

        public DateTime? ToDate
        {
            get => _toDate;
            set
            {
                if (Set(() => ToDate, ref _toDate, value))
                {
                    _isSearchRequired = true;
                }
            }
        }

        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set
            {
                // This setter does not touch the search flag; the company selection callback sets
                // it instead.
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        public string AccountId
        {
            get => _accountId;
            set
            {
                Set(() => AccountId, ref _accountId, value);
            }
        }

        public AllEntityAccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get => _accountingCompanyLookup;
            set => Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
        }

        public ChartDetailAccountLookupControlViewModel AccountLookup
        {
            get => _accountLookup;
            set => Set(() => AccountLookup, ref _accountLookup, value);
        }

        #endregion

        #region Constructor 

        public HfmGlTabViewModel(INavigationContext navigationContext) : base(navigationContext, "GL VIEW", false) { }

        #endregion

        #region Initialise

        public override void Initialise()
        {
            AccountingCompanyLookup = new AllEntityAccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);

            GlDataList = new HfmGlScrollCollectionViewModel(NavigationContext);

            // Account selections come back through FromAccountCodeChanged; the DEBIT name is
            // passed through as it is.
            AccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, FromAccountCodeChanged, nameof(AccountTypes.DEBIT));

            // Limits the lookup to master accounts, including inactive ones; ChartHeaderId is
            // filled in later when a company is chosen.
            AccountLookup.Filter = new ChartAccountDetailRequest
            {
                ChdPosting = EnumsHelper.GetKeyValue(AccountType.MasterAccount),
                FetchOnlyActiveAccounts = false,
            };

            // Starts clear; any later edit of the dates, account or company sets it again.
            _isSearchRequired = false;

            AddValidationRules();
        }

        #endregion

        #region FromAccountCode

        private void FromAccountCodeChanged(ChartAccountDetailResponseViewModel item)
        {
            // A null item, meaning the selection was cleared, blanks both the account id and its
            // description.
            AccountId = item != null ? item.AccountId : string.Empty;
            _chartDescription = item != null ? item.ChartDescription : string.Empty;
            _isSearchRequired = true;
        }

        #endregion

        #region Validation Rules

        private void AddValidationRules()
        {
            this.AddPropertyValidation(() => FromDate, () =>
            {
                // FromDate must be set and is compared to ToDate by calendar date only, so 10:00
                // and 09:00 on the same day pass.
                if (!FromDate.HasValue)
                    return "From date is missing.";
                else if (ToDate.HasValue && FromDate.Value.Date > ToDate.Value.Date)
                    return "From date should be equal to or less than to date.";

                return string.Empty;
            });

            this.AddPropertyValidation(() => ToDate, () =>
            {
                return !ToDate.HasValue
                    ? "To date is missing."
                    : string.Empty;
            });

            this.AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                // Returns null rather than an empty string when valid.
                return string.IsNullOrEmpty(AccountingCompanyId) ? "Accouting company id is missing" : null;
            });

            this.AddPropertyValidation(() => AccountId, () =>
            {
                string result = string.Empty;
                // Checks the lookup's selected item rather than the AccountId property, so a blank
                // account id on the selection also fails.
                if (AccountLookup == null || AccountLookup.SelectedItem == null || string.IsNullOrWhiteSpace(AccountLookup.SelectedItem.AccountId))
                {
                    return "Account code is missing.";
                }
                else return result;
            });
        
        }

        #endregion

        #region Search 

        private RelayCommand _searchCommand;

        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));

        private void Search()
        {
            if (Validate())
            {
                // Recreates the list if Cleanup has already set it to null.
                if (GlDataList == null)
                {
                    GlDataList = new HfmGlScrollCollectionViewModel(NavigationContext);
                }

                // Both dates are cut to midnight, so a ToDate of 15:30 on a day is sent as 00:00
                // that day.
                GlDataList.SetRequest(new HfmFinancialDataPagedRequest
                {
                    DataRequest = new HfmFinancialDataRequest()
                    {
                        AccountCode = AccountId,
                        CoyId = AccountingCompanyId,
                        FromDate = new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day),
                        ToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day),
                    }
                });

                GlDataList.Refresh();
                // Cleared only after the new request is set and refreshed, which unblocks
                // ExportExcel.
                _isSearchRequired = false;
            }
        }

        private bool CanSearch() => true;

        #endregion

        #region Clear 

        private RelayCommand _clearCommand;

        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(Clear));

        private void Clear()
        {
            // These go through the property setters, so changed dates also set the search flag.
            FromDate = null;
            ToDate = null;
            AccountLookup.SelectedItem = null;
            AccountingCompanyLookup.SelectedItem = null;
        }

        #endregion

        #region ExportExcel

        private RelayCommand _exportExcelCommand;
        public RelayCommand ExportExcelCommand => _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand(ExportExcel));

        private async void ExportExcel()
        {
            // Blocks the export when the criteria differ from those of the last search.
            if (_isSearchRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Search parameter are changed, please search again .");
                return;
            }

            // Uses the backing fields; if any value is missing, the method ends without a message.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_accountId) && _fromDate.HasValue && _toDate.HasValue)
            {
                ReportLight reportRequest = null;

                AddIsBusy();

                // Releases any earlier token before creating a new one; the same token is passed
                // to both awaited calls below.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                try
                {
                    reportRequest = new ReportLight();
                    // The report definition is replaced by the fetched one; if the fetch is
                    // cancelled, the export stops here.
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Hfm_ChartMaster), token);
                    reportRequest.ReportFormat = ReportExportTypes.XLSIntermediateFormat;
                }
                catch (OperationCanceledException)
                {
                    // After a cancellation, finally still removes the busy state before the method
                    // returns.
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (reportRequest != null)
                {
                    // Names are matched by substring and each test runs on its own, so every
                    // parameter whose name contains one of these keys receives that value.
                    foreach (ReportParameter p in reportRequest.ReportParameters)
                    {
                        if (p.ParameterName.Contains("@sCoyId"))
                        {
                            p.ValueToSet = new List<object>() { _accountingCompanyId };
                        }

                        if (p.ParameterName.Contains("@sAccId"))
                        {
                            p.ValueToSet = new List<object>() { _accountId };
                        }

                        if (p.ParameterName.Contains("@dFromDate"))
                        {
                            // Dates are cut to midnight, the same as in Search.
                            p.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                        }
                        if (p.ParameterName.Contains("@dToDate"))
                        {
                            p.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                        }
                        if (p.ParameterName.Contains("@isForReport"))
                        {
                            p.ValueToSet = new List<object>() { true };
                        }

                        if (p.ParameterName.Contains("CoyDescription"))
                        {
                            p.ValueToSet = new List<object>() { _companyName };
                        }

                        if (p.ParameterName.Contains("AccountDescription"))
                        {
                            p.ValueToSet = new List<object>() { _chartDescription };
                        }
                    }

                    // A second busy scope wraps the queueing call, because the first one ended
                    // after the fetch.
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

                    if (!string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Report export request has been queued for processing.");
                        SendRequestMessenger(_reportRequestId);
                    }
                    else
                    {
                        // A blank id, for example after a cancelled request with no earlier id,
                        // ends with this warning.
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");
                }
            }
        }

        /// <summary>
        /// Broadcasts the queued request as an Added entity change scoped to this navigation
        /// context, asking the receiver to open the file and show the success message.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var customQueueRequest = new CustomQueueRequest
            {
                RequestId = reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report exported successfully."
            };

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(
                entity: customQueueRequest,
                changeType: ChangeTypes.Added,
                contextId: NavigationContext.ID));
        }

        #endregion

        #region Entity/Company Selection

        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            // A null company clears both the id and the name.
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;
            _companyName = accountingCompany?.AccountingCompanyName;

            if (AccountLookup != null)
            {
                if (AccountLookup.Filter != null)
                {
                    // Points the account lookup at the chosen company's chart and clears the old
                    // account, which may belong to another chart; this happens only when a filter
                    // exists.
                    AccountLookup.Filter.ChartHeaderId = accountingCompany != null ? accountingCompany.ChartHeaderId : string.Empty;

                    AccountLookup.SelectedItem = null;
                }
            }
            // Raised even when the lookup is missing, because the company itself has changed.
            _isSearchRequired = true;
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Releases the list and both lookups and drops the commands, so their getters would build
        /// new ones if used again.
        /// </summary>
        public override void Cleanup()
        {
            if (GlDataList != null)
            {
                GlDataList.Cleanup();
                GlDataList = null;
            }
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }
            if (_accountLookup != null)
            {
                // The account lookup is released in this order: CleanupItems, Cleanup, then Clear.
                _accountLookup.CleanupItems();
                _accountLookup.Cleanup();
                _accountLookup.Clear();
                _accountLookup = null;
            }

            _searchCommand = null;
            _clearCommand = null;
            _exportExcelCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
