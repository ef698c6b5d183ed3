#region "Summary"

/*
    Date of Creation    :   07-12-2020
    Description         :   ViewModel for TALVILIX Cost Report Quarterly Dialog.
 
*/

#endregion

using EvraTo.Contracts.DtoClasses;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Reports;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using DataService = EvraTo.Framework.Common.DataServices.DataService;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class TALVILIXCostReportQuarterlyDialogViewModel : BaseNavigationViewModel
    {
        #region "Private Properties"

        private DateTime? _financialYearStartDate;
        private DateTime? _financialYearEndDate;
        private DateTime? _previousFinancialYearStartDate;
        private DateTime? _previousFinancialYearEndDate;
        private string _accountingCompanyId;

        private string _report;
        private string _fleetId;

        private FleetVesselsListControlViewModel _fleetControl;
        private List<VesselCostReportHeaderResponseMainViewModel> _reportTypeList;
        private VesselCostReportHeaderResponseMainViewModel _selectedReportType;
        private DateTime? _fromDate;
        private DateTime? _toDate;

        private bool _allowToSelectReport;
        private DateTime? _selectableFromDate;
        private DateTime? _selectableEndDate;

        private RelayCommand _printCommand;
        #endregion

        #region "Public Properties"
        
        public FleetVesselsListControlViewModel FleetControl
        {
            get { return _fleetControl; }
            set { Set(() => FleetControl, ref _fleetControl, value); }
        }
        public List<VesselCostReportHeaderResponseMainViewModel> ReportTypeList
        {
            get { return _reportTypeList; }
            set { Set(() => ReportTypeList, ref _reportTypeList, value); }
        }
        public VesselCostReportHeaderResponseMainViewModel SelectedReportType
        {
            get { return _selectedReportType; }
            set { Set(() => SelectedReportType, ref _selectedReportType, value); }
        }
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public bool AllowToSelectReport
        {
            get { return _allowToSelectReport; }
            set { Set(() => AllowToSelectReport, ref _allowToSelectReport, value); }
        }
        public DateTime? SelectableFromDate
        {
            get { return _selectableFromDate; }
            set { Set(() => SelectableFromDate, ref _selectableFromDate, value); }
        }
        public DateTime? SelectableEndDate
        {
            get { return _selectableEndDate; }
            set { Set(() => SelectableEndDate, ref _selectableEndDate, value); }
        }

        public RelayCommand PrintCommand { get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); } }

        #endregion

        public TALVILIXCostReportQuarterlyDialogViewModel() : base("TALVILIX Cost Report Quarterly", "TALVILIX Cost Report Quarterly", null)
        {
        
        }

        protected override void Initialise()
        {
            CreateValidationRules();

            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, GetReportTypeList, new SearchFleetRequest(){SearchRequestType = SearchFleetRequestType.Vessel}, true, true, false);
            FleetControl.VesselChartList.OnRefreshComplete += OnVesselChartListRefreshComplete;

            SelectableFromDate = new DateTime(DateTime.Now.Year - 1, 01, 01);
            SelectableEndDate = new DateTime(DateTime.Now.Year, 12, 31);

            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;

            base.Initialise();
        }

        #region "private Methods"        

        private void CreateValidationRules()
        {
            // The From date only has to be present; its order against To date is checked in the To
            // date rule below.
            AddPropertyValidation(() => FromDate, () => (FromDate != null) || (FromDate != null) ? string.Empty : "From date is missing.");
            // An empty string means the To date is valid. A later check overwrites the
            // missing-date message, so when both dates are set and To is earlier, the user sees
            // only the ordering message.
            AddPropertyValidation(() => ToDate, () =>
            {
                string error = string.Empty;

                if (ToDate == null || ToDate == null)
                {
                    error = "To date is missing.";
                }

                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    error = "To Date should be greater than or equal to From Date.";
                }

                return error;
            });
            // Registered with the other rules, so Print cannot send a request while
            // SelectedReportType is null. This is what makes SelectedReportType.RdhId in
            // PrintAsync safe to read.
            AddPropertyValidation(() => SelectedReportType, () => SelectedReportType == null ? "Report type is missing." : null);
        }

        /// <summary>
        /// Rejects a range that starts inside the current (or previous) financial year but ends
        /// outside it. A range that starts outside both years is accepted. So is any range when the
        /// financial year fields are still null, because lifted comparisons against null are false.
        /// For example, if the year starts on 1 April, a From date in May with a To date in the
        /// following May fails the first branch.
        /// </summary>
        private bool ValidateDateRange()
        {
            bool isDateValid = true;

            if (FromDate >= _financialYearStartDate && FromDate <= _financialYearEndDate && !(ToDate >= _financialYearStartDate && ToDate <= _financialYearEndDate))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Report End-Date is outside financial year");
                isDateValid = false;
            }
            else if (FromDate >= _previousFinancialYearStartDate && FromDate <= _previousFinancialYearEndDate && !(ToDate >= _previousFinancialYearStartDate && ToDate <= _previousFinancialYearEndDate))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Report End-Date is outside previous financial year");
                isDateValid = false;
            }
            return isDateValid;
        }

        /// <summary>
        /// Runs after the fleet control reloads its vessel list. The accounting company of the
        /// first vessel supplies the financial year, so the report types and the default dates load
        /// together with it.
        /// </summary>
        private async void OnVesselChartListRefreshComplete()
        {
            // Selection stays disabled until both loads finish. It also stays disabled if there
            // are no vessels or no fleet has been picked.
            AllowToSelectReport = false;

            if (FleetControl.VesselChartList != null && FleetControl.VesselChartList.Any())
            {
                _accountingCompanyId = FleetControl.VesselChartList.Select(x => x.CoyId).FirstOrDefault();

                if (!string.IsNullOrWhiteSpace(_fleetId) && !string.IsNullOrWhiteSpace(_accountingCompanyId))
                {
                    AddIsBusy();
                    // This token slot is shared with PrintAsync. A new token is created for each
                    // load, so the IsCancellationRequested check below only looks at this load's
                    // token.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    // Both loads are awaited, so selection is enabled and the busy flag is cleared
                    // only once the data has loaded.
                    try
                    {
                        await Task.WhenAll(GetReportsHeaderAsync(_fleetId,token),GetAccountingCompanyByCoyIdAsync(_accountingCompanyId,token));
                        if (!token.IsCancellationRequested)
                        {
                            AllowToSelectReport = true;
                        }
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the accounting company and takes its financial year. From this it sets the
        /// bounds used by ValidateDateRange and the default From/To dates.
        /// </summary>
        private async Task GetAccountingCompanyByCoyIdAsync(string accountingCompanyId, CancellationToken token)
        {
            AccountingCompanyPreview accountingCompanyPreview = null;

            try
            {
                accountingCompanyPreview = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
                {
                    AccountingCompanyId = accountingCompanyId,
                    IsCalledFromAP = false
                }, token);
            }
            catch (OperationCanceledException) 
            { }

            if (accountingCompanyPreview != null)
            {
                _financialYearStartDate = accountingCompanyPreview.FinancialYearStartDate;
                _financialYearEndDate = accountingCompanyPreview.FinancialYearEndDate;
                // The previous financial year is derived, not fetched. It starts one year before
                // the current start and ends the day before it. If the year starts on 1 April, the
                // previous year runs from 1 April a year earlier to 31 March.
                _previousFinancialYearStartDate = _financialYearStartDate.Value.AddYears(-1);
                _previousFinancialYearEndDate = _financialYearStartDate.Value.AddDays(-1);
                FromDate = accountingCompanyPreview.FinancialYearStartDate;

                // Today's date without a time. The kind is set to Unspecified so it matches the
                // plain date values sent in the request.
                DateTime Currentdate = DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);
                ToDate = Currentdate;
            }
        }

        /// <summary>
        /// Both checks must pass before anything is sent. Validate runs the property rules first,
        /// so the Value reads in PrintAsync find non-null dates.
        /// </summary>
        private void Print()
        {
            if (Validate() && ValidateDateRange())
            {
                // The task is discarded on purpose. PrintAsync handles its own cancellation and
                // clears the busy flag itself.
                var _ = PrintAsync();
            }
        }

        /// <summary>
        /// Queues the quarterly report on the server. The id it returns is stored in _report, and
        /// ReportCreated later uses it to pick out this request's completion notice.
        /// </summary>
        private async Task PrintAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                _report = await VMService.DataService.SSFinanceAPI.PrintTALVILIXReportQuarterly(
                    new PrintTALVILIXReportQuarterlyRequest()
                    {
                        FleetId = _fleetId,
                        RdhId = SelectedReportType.RdhId,
                        StartDate = FromDate.Value,
                        EndDate = ToDate.Value,
                    }, token);

                // An empty id means nothing was queued. In that case ReportCreated can never match
                // a notification for this request.
                if (string.IsNullOrWhiteSpace(_report))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
                }
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Passed to the fleet control as its fleet-selection callback. A non-empty id is only
        /// stored; the report list loads later, in OnVesselChartListRefreshComplete. An empty id
        /// clears the fleet, the dates, the report list and the selection, so stale values cannot
        /// be printed.
        /// </summary>
        private async void GetReportTypeList(string fleetId)
        {
            if (!string.IsNullOrEmpty(fleetId))
            {
                _fleetId = fleetId;
            }
            else
            {
                AllowToSelectReport = false;
                _fleetId = null;
                FromDate = null;
                ToDate = null;
                if (ReportTypeList != null && ReportTypeList.Any())
                {
                    ReportTypeList.Clear();
                    ReportTypeList = null;
                }
                if (SelectedReportType != null)
                {
                    SelectedReportType = null;
                }
            }
        }

        /// <summary>
        /// Fetches the quarterly cost report headers for the fleet and wraps each one in a view
        /// model. A null fleet id or a cancelled call leaves result null, and the current list is
        /// kept as it is.
        /// </summary>
        private async Task GetReportsHeaderAsync(string fleetId, CancellationToken token)
        {
            List<VesselCostReportHeaderResponseMain> result = null;
            try
            {
                if (fleetId != null)
                {
                    var reportHeaderRequest = new HeaderReportsRequest
                    {
                        CoyOrFleetId = fleetId,
                        isVessel = false,
                        MasterReportsType = ReportMasterType.CSLCOstReportQuarterly,
                        IsFetchForQuarterly = true
                    };
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselFleetHeaderReports(reportHeaderRequest, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Ignore if the previous call is cancelled.
            }
            if (result != null)
            {
                if (ReportTypeList == null)
                {
                    ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
                    SelectedReportType = null;
                }
                if (ReportTypeList != null && ReportTypeList.Any())
                {
                    ReportTypeList.Clear();
                }
                if (ReportTypeList != null)
                {
                    // A new list instance is assigned rather than filled in place. Because the
                    // reference changes, Set raises the change notification and the bound control
                    // refreshes.
                    ReportTypeList = result.Select(x => new VesselCostReportHeaderResponseMainViewModel(x, NavigationContext)).ToList();
                }
            }
        }


        /// <summary>
        /// Handles every queue response the notification service raises, but acts only on the one
        /// whose ResponseId equals the id saved by PrintAsync. If the file exists it is opened
        /// through the shell. If the file is missing and the response reports success, nothing is
        /// shown.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && (reportGenerationMessage.ResponseId == _report))
            {
                if (File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Report generated successfully.");
                }
                else if (!reportGenerationMessage.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to generate report");
                }
            }
        }
        #endregion

        /// <summary>
        /// Releases the child fleet control and the report data. It also detaches ReportCreated;
        /// otherwise the notification service's event would keep calling into this dialog after it
        /// is gone.
        /// </summary>
        public override void Cleanup()
        {
            if (FleetControl != null)
            {
                FleetControl.Cleanup();
                FleetControl = null;
            }
            if (ReportTypeList != null)
            {
                ReportTypeList.Clear();
                ReportTypeList = null;
            }
            if (SelectedReportType != null)
            {
                SelectedReportType = null;
            }
            _printCommand = null;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
    }
}
