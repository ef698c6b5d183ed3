/*
 * Drives a report screen where the user picks a date range and one or more companies, then queues
 * a data extract report and opens the resulting file when it arrives. Initialise registers the
 * validation rules, loads the company list from the accounts service and subscribes to queue
 * responses. The select-all and per-company commands keep each item's IsSelected, the selected
 * count and the select-all flag in step. Print validates, sends the selected company ids and dates
 * as one request, and keeps the returned request id. ReportCreated matches later queue responses
 * against that id, and Cleanup undoes the subscription.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.IO;
using System.Linq;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// ELRENOR Data Extract report view model
    /// </summary>
    public class ELRENORDataExtractReportViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Holds the id returned by the most recent successful request. While it is null no
        /// response can match, because ReportCreated requires a non-blank ResponseId equal to it.
        /// Each new print overwrites it, so a late response for an earlier request from this screen
        /// is ignored.
        /// </summary>
        private string _reportRequestId = null;

        /// <summary>
        /// Set true by SelectAll and false by SelectCompany. OnIsSelectAllCompaniesChanged only
        /// copies the select-all flag onto the companies while this is true.
        /// </summary>
        private bool _isSelectAllChecked = false;
        #endregion

        #region Properties

        private DateTime? _fromDate;

        /// <summary>
        /// Get or Set From Date
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        private DateTime? _toDate;
        /// <summary>
        /// Get or Set To Date
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        private SpecialisedObservableCollection<VesselChartInfoViewModel> _companyList;
        /// <summary>
        /// Get or Set Company List
        /// </summary>
        public SpecialisedObservableCollection<VesselChartInfoViewModel> CompanyList
        {
            get { return _companyList; }
            set { Set(() => CompanyList, ref _companyList, value); }
        }

        private bool _isSelectAllCompanies = false;
        /// <summary>
        /// Get or Set flag to indicate whether all companies are selected.
        /// </summary>
        public bool IsSelectAllCompanies
        {
            get { return _isSelectAllCompanies; }
            set { Set(() => IsSelectAllCompanies, ref _isSelectAllCompanies, value); }
        }

        private int _selectedCompanyCount;
        /// <summary>
        /// Get or Set count of selected companies
        /// </summary>
        public int SelectedCompanyCount
        {
            get { return _selectedCompanyCount; }
            set { Set(() => SelectedCompanyCount, ref _selectedCompanyCount, value); }
        }

        private RelayCommand _printCommand;
        /// <summary>
        /// Print Command
        /// </summary>
        public RelayCommand PrintCommand
        {
            // Created lazily on first read and then reused until Cleanup nulls the field, after
            // which the next read builds a new command.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        private RelayCommand<VesselChartInfoViewModel> _selectCompanyCommand;
        /// <summary>
        /// Select Company Command
        /// </summary>
        public RelayCommand<VesselChartInfoViewModel> SelectCompanyCommand
        {
            get { return _selectCompanyCommand ?? (_selectCompanyCommand = new RelayCommand<VesselChartInfoViewModel>(SelectCompany)); }
        }

        private RelayCommand _selectAllCommand;
        /// <summary>
        /// Select all Command
        /// </summary>
        public RelayCommand SelectAllCommand
        {
            get { return _selectAllCommand ?? (_selectAllCommand = new RelayCommand(SelectAll)); }
        }


        #endregion

        #region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="ELRENORDataExtractReportViewModel" /> class.
        /// </summary>
        public ELRENORDataExtractReportViewModel()
            : base("ELRENOR Data Extract", "ELRENOR Data Extract", null)
        {
            // Sample values so the designer shows filled-in dates and a ticked select-all box; at
            // run time both dates start null and fail validation until the user sets them.
            if (IsInDesignMode)
            {
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
                IsSelectAllCompanies = true;
            }
        }
        #endregion

        #region NavigationViewModel Overrides
        /// <summary>
        /// Rules are registered before the list loads so the CompanyList rule already applies while
        /// the list is still null. GetCompanyList is async void, so this returns before the
        /// companies arrive.
        /// </summary>
        protected override void Initialise()
        {
            AddValidationRules();
            GetCompanyList();
            // Must be matched by the removal in Cleanup; otherwise the notification service keeps
            // calling ReportCreated on this instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Add validation rules
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                var validationMessage = string.Empty;

                if (!FromDate.HasValue
                    && !FromDate.HasValue)
                {
                    validationMessage = "From date is missing.";
                }

                return validationMessage;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                var validationMessage = string.Empty;

                if (!ToDate.HasValue
                    && !ToDate.HasValue)
                {
                    validationMessage = "To date is missing.";
                }
                // Runs after the missing check, so with both dates set and, say, From on day 10
                // and To on day 5, the range message is returned instead; equal dates pass.
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    validationMessage = "To Date should be greater than or equal to From Date.";
                }

                return validationMessage;
            });

            AddPropertyValidation(() => CompanyList, () =>
            {
                var validationMessage = string.Empty;

                // Fails both while the list is still loading (null) and when it is loaded but
                // nothing is ticked.
                if (CompanyList == null
                    || !CompanyList.Any(x => x.IsSelected))
                {
                    validationMessage = "Select company.";
                }

                return validationMessage;
            });

        }

        /// <summary>
        /// Get company name and id for selected vessel list
        /// </summary>
        private async void GetCompanyList()
        {
            // Drops any earlier token before creating a fresh one, and the fresh token is handed
            // to the service call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<VesselChartInfo> vesselList = null;
            AddIsBusy();
            try
            {
                // The extract type key decides which vessels the service returns for this report.
                var extractTypeId = EnumsHelper.GetKeyValue(ExtractReportType.DataExtractTransactionType);

                vesselList = await VMService.DataService.AccountsServiceCoreAPI.GetVesselsForExtractReportByType(extractTypeId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                // Runs on success, cancellation or any other exception, so the busy counter raised
                // by AddIsBusy is always lowered again.
                RemoveIsBusy();
            }

            // A cancelled call leaves vesselList null, and an empty result ends up the same way:
            // an empty but non-null collection, so the screen binds to a list with no rows.
            if (vesselList != null
                && vesselList.Any())
            {
                // Each VesselChartInfo is wrapped in a row view model that carries this screen's
                // NavigationContext.
                CompanyList = new SpecialisedObservableCollection<VesselChartInfoViewModel>(vesselList.Select(x => new VesselChartInfoViewModel(x, NavigationContext)).ToList());
            }
            else
            {
                CompanyList = new SpecialisedObservableCollection<VesselChartInfoViewModel>();
            }
        }

        /// <summary>
        /// Select all
        /// </summary>
        private void SelectAll()
        {
            _isSelectAllChecked = true;
            // Copies the current value of IsSelectAllCompanies onto every row, so the command
            // relies on that property already holding the wanted state when it runs.
            OnIsSelectAllCompaniesChanged();
        }

        /// <summary>
        /// Update status for select all check box
        /// </summary>
        /// <param name="selectedCompany">Selected Company</param>
        private void SelectCompany(VesselChartInfoViewModel selectedCompany)
        {
            _isSelectAllChecked = false;
            if (selectedCompany != null
                && CompanyList != null
                && CompanyList.Any())
            {
                // Recounts from the list instead of adjusting by one. For example, with 3
                // companies and 2 ticked the count becomes 2 and IsSelectAllCompanies becomes
                // false; ticking the third gives 3 and true.
                SelectedCompanyCount = CompanyList.Where(x => x.IsSelected).Count();
                CompanyList.SelectedItemCount = SelectedCompanyCount;
                IsSelectAllCompanies = !(CompanyList.Any(x => !x.IsSelected));
            }

        }

        /// <summary>
        /// Select all companies.
        /// </summary>
        private void OnIsSelectAllCompaniesChanged()
        {
            if (_isSelectAllChecked && CompanyList != null)
            {
                // ToList takes a snapshot, so the loop does not enumerate the observable
                // collection while each row's IsSelected changes.
                CompanyList.ToList().ForEach(x => x.IsSelected = IsSelectAllCompanies);
                // The collection's own SelectedItemCount and the screen's SelectedCompanyCount are
                // both updated so the two stay equal.
                CompanyList.SelectedItemCount = CompanyList.Where(x => x.IsSelected).Count();
                SelectedCompanyCount = CompanyList.Where(x => x.IsSelected).Count();
                RaisePropertyChanged(() => SelectedCompanyCount);
            }
        }

        /// <summary>
        /// Print
        /// </summary>
        private void Print()
        {
            // Validate runs all three rules above; nothing is sent if a date is missing, the range
            // is reversed or no company is ticked.
            if (this.Validate())
            {
                if (CompanyList != null
                && CompanyList.Any(x => x.IsSelected))
                {
                    // The task is not awaited, so Print returns at once and PrintAsync reports its
                    // own outcome through the alerts.
                    var task = PrintAsync();
                }
            }
        }
        /// <summary>
        /// PrintAsync async
        /// </summary>
        private async Task PrintAsync()
        {
            string reportRequest = null;
            // Selected company ids are joined with commas into one string, for example ids 12 and
            // 15 give "12,15".
            var data = string.Join(",", CompanyList.Where(y => y.IsSelected).Select(x => x.CoyId).ToList());
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            try
            {
                // FromDate.Value and ToDate.Value rely on Print having validated that both are
                // set. Only the date parts are sent, so a chosen time of day is dropped.
                reportRequest = await VMService.DataService.AccountsServiceCoreAPI.ProcessDataExtractTransactionTypeReport(new DataExtractTransactionTypeReportRequest()
                {
                    CoyId = data,
                    FromDate = FromDate.Value.Date,
                    ToDate = ToDate.Value.Date,
                    ReportName = EnumsHelper.GetKeyValue(ReportMaster.ELRENORDataExtractReport)
                }, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Any caught exception, including cancellation, leaves reportRequest null and so ends
            // in the error alert rather than the queued message.
            if (!string.IsNullOrWhiteSpace(reportRequest))
            {
                // Stored before the message is sent so a quick response can already be matched in
                // ReportCreated.
                _reportRequestId = reportRequest;
                VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
                SendRequestMessenger(reportRequest);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Data extract report request failed to sent for processing.");
            }
        }

        /// <summary>
        /// Sends a messenger to load the newly created entry
        /// </summary>
        private void SendRequestMessenger(string ReportRequestId)
        {
            CustomQueueRequest queueRequest = new CustomQueueRequest()
            {
                RequestId = ReportRequestId,
                HideDownloadedDocumentOnUI = false
            };
            // Announces the request as an added entity tagged with this screen's NavigationContext
            // id, with HideDownloadedDocumentOnUI false so the downloaded document is not hidden.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(queueRequest, EvraTo.Framework.Common.Messaging.ChangeTypes.Added, NavigationContext.ID));
        }

        /// <summary>
        /// Method to open the report created
        /// </summary>
        /// <param name="sender">Event args sender</param>
        /// <param name="reportGenerationMessage">Message response from Agent</param>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Acts only on a queue response that matches this screen's request id and has an
            // existing file.
            if (reportGenerationMessage != null
               && !string.IsNullOrWhiteSpace(reportGenerationMessage.ResponseId)
               && reportGenerationMessage.ResponseId == _reportRequestId
               && System.IO.File.Exists(reportGenerationMessage.FilePath))
            {
                // Hands the file path to the operating system shell, which opens it with the
                // program registered for its file type.
                System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                this.VMService.DialogService.AlertOnUI(MessageType.Info, "Report generated successfully.");
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Unsubscribe delegate.
        /// </summary>
        public override void Cleanup()
        {
            // clear company list
            if (CompanyList != null)
            {
                // The collection is cleaned up and released before the notification handler is
                // removed.
                CompanyList.Cleanup();
                CompanyList = null;
            }
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            // Nulling the lazily created commands lets a later read of each property build a new
            // one.
            _printCommand = null;
            _selectCompanyCommand = null;
            _selectAllCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
