/*
 * Runs the Clipper Extract report screen. Initialise loads the CLIPPER-type vessel list into
 * CompanyList, which is maintained by the select-company and select-all commands together with a
 * selected count. Validation requires a month-end as-at date under an 18-month threshold and at
 * least one selected company. Print also requires all selected companies to share one client chart
 * id, and it then queues a normal request followed by a reversed one. The constructor subscribes
 * to the notification service's queue responses and Cleanup unsubscribes. When a response id
 * equals the last stored request id, ReportCreated opens the returned file.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Contracts.Custom.Accounts;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using System.IO;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using EvraTo.Contracts.DtoClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class ClipperExtractReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        /// <summary>
        /// Gets or sets report Id
        /// </summary>
        string _reportRequestId { get; set; }

        /// <summary>
        /// Gets or sets flag which identify it is select all for companies
        /// </summary>
        bool _isSelectAllChecked = false;

        /// <summary>
        /// Gets or sets company list
        /// </summary>
        SpecialisedObservableCollection<VesselChartInfoViewModel> _companyList;

        /// <summary>
        /// isSelect all loaded Companies
        /// </summary>
        bool _isSelectAllCompanies = false;

        /// <summary>
        /// ToDate value 
        /// </summary>
        DateTime? _toDate;

        /// <summary>
        /// Selected Company Count
        /// </summary>
        int _selectedCompanyCount = 0;

        /// <summary>
        /// All three commands are created lazily by their properties and nulled in Cleanup.
        /// </summary>
        RelayCommand _printCommand;
        RelayCommand<VesselChartInfoViewModel> _selectCompanyCommand;
        RelayCommand _selectAllCommand;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the list of Companies available/loaded for grid
        /// </summary>
        public SpecialisedObservableCollection<VesselChartInfoViewModel> CompanyList
        {
            get
            {
                return this._companyList;
            }
            set
            {
                // Replacing the whole collection raises PropertyChanged for CompanyList, which
                // also re-targets the CompanyList validation rule.
                Set(() => CompanyList, ref _companyList, value);
            }
        }

        /// <summary>
        /// Gets or sets flag which identify it is select all for companies
        /// </summary>
        public bool IsSelectAllCompanies
        {
            get
            {
                return this._isSelectAllCompanies;
            }
            set
            {
                Set(() => IsSelectAllCompanies, ref _isSelectAllCompanies, value);
            }
        }

        /// <summary>
        /// Gets or sets ToDate value, moved to the last day of its month
        /// </summary>
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                // Any date is moved to the last day of its month and loses its time part. For
                // example, 10 February in a leap year becomes 29 February and 15 April becomes 30
                // April. Null passes through unchanged.
                Set(() => ToDate, ref _toDate, value.HasValue ? new DateTime(value.Value.Year, value.Value.Month, DateTime.DaysInMonth(value.Value.Year, value.Value.Month)) : value);
            }
        }

        /// <summary>
        ///  Gets or sets Selected Company Count
        /// </summary>
        public int SelectedCompanyCount
        {
            get
            {
                return _selectedCompanyCount;
            }
            set
            {
                Set(() => SelectedCompanyCount, ref _selectedCompanyCount, value);
            }
        }

        /// <summary>
        /// Print Command
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(PrintAsync));
            }
        }

        /// <summary>
        /// Select Company Command
        /// </summary>
        public RelayCommand<VesselChartInfoViewModel> SelectCompanyCommand
        {
            get
            {
                // The command parameter is the row that was clicked; SelectCompany only uses it as
                // a non-null gate.
                return _selectCompanyCommand ?? (_selectCompanyCommand = new RelayCommand<VesselChartInfoViewModel>(SelectCompany));
            }
        }

        /// <summary>
        /// Select all Command
        /// </summary>
        public RelayCommand SelectAllCommand
        {
            get
            {
                return _selectAllCommand ?? (_selectAllCommand = new RelayCommand(SelectAll));
            }
        }

        #endregion

        #region Public Methods - Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ClipperExtractReportNavigationViewModel() : base("Clipper Extract", "Clipper Extract", null)
        {
            // The notification service holds a reference to ReportCreated, and so to this
            // instance, until Cleanup removes the handler.
            var notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
            notificationService.OnQueueResponseReceived += ReportCreated;
        }

        #endregion

        #region Protected Method

        /// <summary>
        /// Initialise custom resources for controls
        /// </summary>
        protected override async void Initialise()
        {
            // create validation rules
            this.AddValidationRules();

            //loading company list
            await GetCompanyList();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Add Validation Rules for loaded controls
        /// </summary>
        private void AddValidationRules()
        {
            // ToDate is always a month-end because of its setter, so this rule compares month-end
            // dates.
            this.AddPropertyValidation(() => ToDate, () =>
            {
                var ret = string.Empty;

                if (!ToDate.HasValue && !ToDate.HasValue)
                    ret = "As at date is missing.";

                // The threshold is today plus 18 months. For example, if today is 5 January, the
                // threshold is 5 July of the next year, so a June pick (30 June) passes and a July
                // pick (31 July) fails.
                if (ToDate.HasValue && ToDate.Value >= DateTime.Today.AddMonths(18))
                    ret = "Cannot select greater than threshold date.";

                return ret;
            });

            this.AddPropertyValidation(() => CompanyList, () =>
            {
                var ret = string.Empty;

                // An empty list fails this rule because nothing in it is selected; a null list is
                // not checked by this rule.
                if (CompanyList != null && !CompanyList.Where(x => x.IsSelected).Any())
                    ret = "Select company.";

                return ret;
            });
        }

        /// <summary>
        /// Get Company List
        /// </summary>
        /// <returns></returns>
        private async Task GetCompanyList()
        {
            // cancel the existing attempts
            this.ReleaseCurrentCancelationToken();

            // create a fresh token for operations
            var token = this.CreateCurrentCancelationToken();

            // Load Company List
            List<VesselChartInfo> vesselList = null;

            // indicate start of task
            this.AddIsBusy();

            // run the load task
            try
            {
                // Load vessel list
                var extractTypeId = EnumsHelper.GetKeyValue(ExtractReportType.CLIPPER);
                // A cancelled call leaves vesselList null, and the code below then builds an empty
                // list.
                vesselList = await this.VMService.DataService.AccountsServiceCoreAPI.GetVesselsForExtractReportByType(extractTypeId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // indicate the end of the task
                this.RemoveIsBusy();
            }

            // A null or empty result becomes an empty collection, so CompanyList is never left
            // null after loading.
            if (vesselList != null && vesselList.Any())
            {
                // Each vessel DTO is wrapped in a row view model that shares this screen's
                // navigation context.
                CompanyList = new SpecialisedObservableCollection<VesselChartInfoViewModel>(vesselList.Select(x => new VesselChartInfoViewModel(x, NavigationContext)).ToList());
            }
            else
            {

                CompanyList = new SpecialisedObservableCollection<VesselChartInfoViewModel>();
            }
        }
        /// <summary>
        /// Select all Companies
        /// </summary>
        private void SelectAll()
        {
            // This flag separates a select-all click from a single-row click;
            // OnIsSelectAllCompaniesChanged acts only while the flag is true.
            _isSelectAllChecked = true;
            OnIsSelectAllCompaniesChanged();
        }

        /// <summary>
        /// Select a Company
        /// </summary>
        /// <param name="selectedCompany">VesselChartInfoViewModel</param>
        private void SelectCompany(VesselChartInfoViewModel selectedCompany)
        {
            // A single-row click clears the select-all flag so that a later call to
            // OnIsSelectAllCompaniesChanged does nothing.
            _isSelectAllChecked = false;
            // Nothing is recounted when the parameter is null or the list is null or empty.
            if (selectedCompany != null && CompanyList != null && CompanyList.Any())
            {
                // The count is recomputed from scratch instead of adjusted by one, so repeated
                // clicks on the same row cannot drift the total.
                SelectedCompanyCount = CompanyList.Where(x => x.IsSelected).Count();
                CompanyList.SelectedItemCount = SelectedCompanyCount;
                // The header box is ticked only when no row is unselected; for example, 3 of 3
                // selected gives true and 2 of 3 gives false.
                IsSelectAllCompanies = !CompanyList.Any(x => x.IsSelected == false);
            }
        }

        private void OnIsSelectAllCompaniesChanged()
        {
            if (_isSelectAllChecked)
            {
                if (CompanyList != null)
                {
                    // Iterating over a ToList copy sets every row to the current
                    // IsSelectAllCompanies value. When that value is false, all rows are cleared
                    // and both counts become 0.
                    CompanyList.ToList().ForEach(x => x.IsSelected = IsSelectAllCompanies);
                    CompanyList.SelectedItemCount = CompanyList.Where(x => x.IsSelected).Count();
                    SelectedCompanyCount = CompanyList.Where(x => x.IsSelected).Count();
                    RaisePropertyChanged(() => SelectedCompanyCount);
                }
            }
        }

        /// <summary>
        /// Print Clipper Extract Reports
        /// </summary>
        private async void PrintAsync()
        {
            if (Validate())
            {
                // This counts the distinct client chart ids among the selected rows. For example,
                // ids 7, 7 and 9 give 2, which blocks printing, and only a count of exactly 1
                // proceeds.
                var clientChartValidationCount = CompanyList.Where(y => y.IsSelected).Select(x => x.ClientChartId).Distinct().Count();
                if (clientChartValidationCount == 1)
                {
                    // The two requests run one after the other, normal first and reversed second.
                    // Each call replaces the token and _reportRequestId, so after both calls
                    // finish, only the reversed request's id can match in ReportCreated.
                    await PrintReportAsync(false);
                    await PrintReportAsync(true);
                }
                else
                {
                    this.VMService.DialogService.Alert("Selected companies has different Client Chart ID’s therefore report cannot be run. Please modify client chart to ensure companies share the same client chart.");
                }
            }
        }

        /// <summary>
        /// Print Clipper Extract Reports
        /// </summary>
        private async Task PrintReportAsync(bool isReversed)
        {
            // cancel the existing attempts
            this.ReleaseCurrentCancelationToken();

            // create a fresh token for operations
            var token = this.CreateCurrentCancelationToken();

            CalroVikExtractRequest request = new CalroVikExtractRequest();

            // The selected company ids are taken as they stand at call time; duplicates are not
            // removed here.
            request.CoyIds = CompanyList.Where(x => x.IsSelected).Select(y => y.CoyId).ToList();
            // This copy drops any time part of the month-end date already set by the ToDate
            // setter.
            request.ToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day);
            request.IsReversed = isReversed;

            // Indicate the start of a task.
            this.AddIsBusy();

            // Clearing the id first means a cancelled or failed call leaves null, so the failure
            // alert shows and ReportCreated cannot match an earlier request's id.
            _reportRequestId = null;
            try
            {
                _reportRequestId = await this.VMService.DataService.AccountsServiceCoreAPI.CreateClipperExtractReportRequest(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Indicate the end of a task.
                this.RemoveIsBusy();
            }

            // A blank id counts as failure even if no exception was thrown.
            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Fail, "The request could not be completed. Please try again.");
            }
        }

        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Only the response whose id equals the most recently stored request id is handled; a
            // null message is ignored.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                // If the returned path does not exist, the response is dropped silently with no
                // alert.
                if (File.Exists(reportGenerationMessage.FilePath))
                {
                    // The file path is handed to Process.Start to open the generated report.
                    Process.Start(reportGenerationMessage.FilePath);
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                }
            }
        }

        /// <summary>
        /// Clean up resources
        /// </summary>
        public override void Cleanup()
        {
            // The collection is cleaned up before it is released so that its items are released as
            // well.
            if (CompanyList != null)
            {
                CompanyList.Cleanup();
                CompanyList = null;
            }

            _printCommand = null;
            _selectCompanyCommand = null;
            _selectAllCommand = null;
            var notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
            // Removing the handler stops ReportCreated from firing for this instance and releases
            // the notification service's reference to it.
            notificationService.OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion
    }
}
