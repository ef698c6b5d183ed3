/*
 * Lets the user tick companies from a vessel list and pick a date range, then requests the NDATTR
 * data extract for them and opens the produced file when its queue response arrives. Initialise
 * registers validation, starts the asynchronous company load and subscribes ReportCreated to the
 * notification service; Cleanup unsubscribes it, so the two stay paired. SelectCompany and
 * SelectAll recount the ticked rows into SelectedCompanyCount and CompanyList.SelectedItemCount.
 * Print validates and starts PrintAsync, which stores the returned request id in ReportRequestId.
 * ReportCreated compares incoming responses against that id.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class NorthSeaDataExtractReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Private
        /// <summary>
        /// Set by the SelectAll command and reset by SelectCompany; OnIsSelectAllCompaniesChanged
        /// applies the bulk selection only while it is true.
        /// </summary>
        bool _isSelectAllChecked = false;
        #endregion

        #region Public Properties

        SpecialisedObservableCollection<VesselChartInfoViewModel> _companyList;
        public SpecialisedObservableCollection<VesselChartInfoViewModel> CompanyList
        {
            get { return _companyList; }
            set { Set(() => CompanyList, ref _companyList, value); }
        }

        bool _isSelectAllCompanies = false;
        public bool IsSelectAllCompanies
        {
            get { return _isSelectAllCompanies; }
            set { Set(() => IsSelectAllCompanies, ref _isSelectAllCompanies, value); }
        }

        DateTime? _fromDate;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        /// <summary>
        /// Kept as its own property so the "Select company." rule can hang on it; SelectCompany and
        /// OnIsSelectAllCompaniesChanged refresh it.
        /// </summary>
        int _selectedCompanyCount;
        public int SelectedCompanyCount
        {
            get { return _selectedCompanyCount; }
            set { Set(() => SelectedCompanyCount, ref _selectedCompanyCount, value); }
        }

        string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        /// <summary>
        /// Id of the last report request this screen queued; set in PrintAsync.
        /// </summary>
        string ReportRequestId { get; set; }

        #endregion

        #region Constructor

        public NorthSeaDataExtractReportNavigationViewModel()
            : base("NorthSea Data Extract", "NorthSea Data Extract", null)
        {
            // Sample values for the designer only; the company list is loaded in Initialise at run
            // time.
            if (IsInDesignMode)
            {
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
                IsSelectAllCompanies = true;
            }
        }


        #endregion

        #region Initialization

        protected override void Initialise()
        {
            AddValidationRules();
            GetCompanyList();
           // Paired with the unsubscribe in Cleanup. ReportCreated filters by ReportRequestId, so
           // responses for other requests are ignored.
           ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        private void AddValidationRules()
        {
            AddPropertyValidation(() => FromDate, delegate
            {
                string message = string.Empty;

                // Either condition alone means there is no value; an empty message means the rule
                // passes.
                if (!FromDate.HasValue && FromDate == null)
                {
                    message = "From date is missing.";
                }
                return message;
            });
            AddPropertyValidation(() => ToDate, delegate
            {
                string message = string.Empty;
                if (!ToDate.HasValue && ToDate == null)
                {
                    message = "To date is missing.";
                }
                // Compared only when both dates exist, and equal values pass. If both dates are
                // set, the missing message cannot apply, so at most one message is returned.
                if (FromDate != null && (ToDate != null && (ToDate.HasValue && FromDate.HasValue) && ToDate.Value < FromDate.Value))
                {
                    message = "To Date should be greater than or equal to From Date.";
                }
                return message;
            });

            AddPropertyValidation(() => SelectedCompanyCount, delegate
            {
                string message = string.Empty;

                // While no list is loaded this rule passes; Print still refuses to run unless some
                // row is selected.
                if (CompanyList != null && CompanyList.Where(x => x.IsSelected).Any() == false)
                {
                    message = "Select company.";
                }
                return message;
            });


        }
        #endregion

        #region Commands

        private GalaSoft.MvvmLight.Command.RelayCommand _printCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Print)); }
        }

        private RelayCommand<VesselChartInfoViewModel> _selectCompanyCommand;

        public RelayCommand<VesselChartInfoViewModel> SelectCompanyCommand
        {
            get { return _selectCompanyCommand ?? (_selectCompanyCommand = new RelayCommand<VesselChartInfoViewModel>(SelectCompany)); }
        }

        private RelayCommand _selectAllCommand;

        public RelayCommand SelectAllCommand
        {
            get { return _selectAllCommand ?? (_selectAllCommand = new RelayCommand(SelectAll)); }
        }

        #endregion


        #region UI Events

        private void SelectAll()
        {
            // Applies whatever IsSelectAllCompanies currently holds. For example, when it is
            // unchecked, every row is cleared and both counts become 0.
            _isSelectAllChecked = true;
            OnIsSelectAllCompaniesChanged();
        }

        private void SelectCompany(VesselChartInfoViewModel selectedCompany)
        {
            _isSelectAllChecked = false;

            // The counts are recomputed rather than adjusted. With 5 rows all ticked, the count is
            // 5 and IsSelectAllCompanies becomes true; unticking one gives 4 and false.
            if (selectedCompany != null && CompanyList != null && CompanyList.Any())
            {
                SelectedCompanyCount = CompanyList.Where(x => x.IsSelected).Count();
                CompanyList.SelectedItemCount = SelectedCompanyCount;
                //Select All Check Box
                IsSelectAllCompanies = !CompanyList.Any(x => !x.IsSelected);
            }
        }

        private void OnIsSelectAllCompaniesChanged()
        {
            if (_isSelectAllChecked && CompanyList != null)
            {
                //Apply the select all state to every company
                CompanyList.ToList().ForEach(x => x.IsSelected = IsSelectAllCompanies);
                CompanyList.SelectedItemCount = CompanyList.Where(x => x.IsSelected).Count();
                SelectedCompanyCount = CompanyList.Where(x => x.IsSelected).Count();
                // Raised explicitly so bindings and the count rule refresh even when Set saw an
                // unchanged value.
                RaisePropertyChanged(() => SelectedCompanyCount);
            }
        }

        #endregion


        #region Methods

        private void Print()
        {
            // The extra checks cover a list that has not loaded yet, which the count rule lets
            // through. The task is not awaited, so Print returns at once.
            if (Validate() && CompanyList != null && CompanyList.Any(x => x.IsSelected))
            {
                var task = PrintAsync();
            }
        }

        private async System.Threading.Tasks.Task PrintAsync()
        {
            string reportRequest = null;
            // Ticked company ids are joined with commas; for example, rows A, B and C with A and C
            // ticked give "A,C".
            var data = string.Join(",", CompanyList.Where(y => y.IsSelected).Select(x => x.CoyId).ToList());

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            try
            {
                // Dates are sent as date only, and the report name is the key of
                // ReportMaster.NDATTR. A cancellation leaves reportRequest null and ends in the
                // failure alert.
                reportRequest = await VMService.DataService.AccountsServiceCoreAPI.ProcessDataExtractTransactionTypeReport(
                                    new DataExtractTransactionTypeReportRequest
                                    {
                                        CoyId = data,
                                        FromDate = FromDate.Value.Date,
                                        ToDate = ToDate.Value.Date,
                                        ReportName = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ReportMaster.NDATTR)
                                    }, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (!string.IsNullOrWhiteSpace(reportRequest))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                // Stored before the message is sent so that ReportCreated can match the response
                // for this id.
                ReportRequestId = reportRequest;
                SendRequestMessenger(reportRequest);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Data extract report request failed to sent for processing.");
            }
        }

        private void SendRequestMessenger(string ReportRequestId)
        {
            Common.Model.CustomQueueRequest request = new Common.Model.CustomQueueRequest()
            {
                RequestId = ReportRequestId,
                HideDownloadedDocumentOnUI = false
            };

            // Announces the queued id to listeners of CustomQueueRequest changes, tagged with this
            // screen's navigation context id.
            Messenger.Default.Send(new EntityChangedMessage<Common.Model.CustomQueueRequest>(request, Common.Messaging.ChangeTypes.Added, NavigationContext.ID));
        }

        /// <summary>
        /// Only a queue response for the id this screen sent, with an existing file, is opened;
        /// Process.Start opens it with its associated program.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // The id match ignores case. A response for an earlier request, or one arriving before
            // any id is stored, does not open anything.
            if (reportGenerationMessage != null&& !string.IsNullOrWhiteSpace(reportGenerationMessage.ResponseId) && string.Equals(reportGenerationMessage.ResponseId, ReportRequestId, StringComparison.OrdinalIgnoreCase) && File.Exists(reportGenerationMessage.FilePath))
            {
                //Open the generated report
                Process.Start(reportGenerationMessage.FilePath);
                //Alert that report has been generated.
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
            }
        }

        #endregion

        #region Refresh

        /// <summary>
        /// Loads the vessels of the Oracle extract type. A null, empty or cancelled result still
        /// yields an empty collection, so CompanyList is non-null once loading ends.
        /// </summary>
        private async void GetCompanyList()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<Contracts.Custom.Accounts.VesselChartInfo> vesselList = null;
            AddIsBusy();
            try
            {
                var extractTypeId = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ExtractReportType.Oracle);
                vesselList = await VMService.DataService.AccountsServiceCoreAPI.GetVesselsForExtractReportByType(extractTypeId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselList != null && vesselList.Any())
            {
                // Each row wraps one VesselChartInfo together with this screen's navigation
                // context.
                CompanyList = new SpecialisedObservableCollection<VesselChartInfoViewModel>(vesselList.Select(x => new VesselChartInfoViewModel(x, NavigationContext)).ToList());

            }
            else
            {
                CompanyList = new SpecialisedObservableCollection<VesselChartInfoViewModel>();
            }
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            if (CompanyList != null)
            {
                CompanyList.Cleanup();
                CompanyList = null;
            }
            // Detaches the handler attached in Initialise, so no response is handled after
            // cleanup.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            _printCommand = null;
            _selectCompanyCommand = null;
            _selectAllCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
