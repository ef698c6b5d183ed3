/*
 * Lets the user choose a month that has KPI report history and queues an Office KPI PDF report for
 * it. Refresh loads the month list and defaults SelectedDate to the newest month; any later pick
 * is snapped to a listed month. The generate command runs Validate, looks up the report
 * definition, fills its to-date parameter and starts the report request. On success it broadcasts
 * a queue request message and closes the dialog. Both service calls in one generation run share a
 * single cancellation token created at its start.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using SharedCommon = EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{

    /// <summary>
    /// Class ViewModel: OfficeKPIReportDialogViewModel.
    /// </summary>
    public class OfficeKPIReportDialogViewModel : BaseNavigationViewModel
    {

        #region Fields

        /// <summary>
        /// Month dates taken from the historic date details, or null when none are returned.
        /// </summary>
        private List<DateTime?> _dateList;

        private DateTime? _startDate;
        private DateTime? _endDate;

        private DateTime? _selectedDate;
        private RelayCommand _generateOfficeKPIReportCommand;
        /// <summary>
        /// Id returned for the queued report; a null or blank id counts as failure, and nothing is
        /// broadcast.
        /// </summary>
        private string _reportRequestId;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the DateList
        /// </summary>
        public List<DateTime?> DateList
        {
            get { return _dateList; }
            set { this.Set(() => DateList, ref _dateList, value); }
        }

        /// <summary>
        /// Gets or sets the StartDate
        /// </summary>
        public DateTime? StartDate
        {
            get { return _startDate; }
            set { this.Set(() => StartDate, ref _startDate, value); }
        }

        /// <summary>
        /// Gets or sets the EndDate
        /// </summary>
        public DateTime? EndDate
        {
            get { return _endDate; }
            set { this.Set(() => EndDate, ref _endDate, value); }
        }

        /// <summary>
        /// Gets or sets the SelectedDate
        /// </summary>
        public DateTime? SelectedDate
        {
            get { return _selectedDate; }
            set
            {
                // An unchanged value skips the snap; no data load follows a change here.
                if (this.Set(() => SelectedDate, ref _selectedDate, value))
                {
                    if (value.HasValue)
                    {
                        // Maps any day to the DateList entry of the same month and year, written
                        // straight to the field without a new notification. With no match, or no
                        // DateList, the selection becomes null, for which the rule in Initialise
                        // returns its blank-date message.
                        _selectedDate = DateList?.FirstOrDefault(x => x.GetValueOrDefault().Month == value.GetValueOrDefault().Month
                         && x.GetValueOrDefault().Year == value.GetValueOrDefault().Year);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the generate office kpi report command.
        /// </summary>
        /// <value>
        /// The generate office kpi report command.
        /// </value>
        public RelayCommand GenerateOfficeKPIReportCommand
        {
            // Created once and cached until Cleanup nulls the field.
            get { return _generateOfficeKPIReportCommand ?? (_generateOfficeKPIReportCommand = new RelayCommand(GenerateReport, CanGenerateReport)); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeKPIReportDialogViewModel"/> class.
        /// </summary>
        public OfficeKPIReportDialogViewModel()
            : base("Office KPI", "Office KPI", null)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Awaits the month list before the base refresh; being async void, its caller does not
        /// wait for it.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            await GetMonthList();
            base.Refresh(parameter);

        }

        /// <summary>
        /// Makes the generate command re-query CanExecute before the base raises its own command
        /// changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this.GenerateOfficeKPIReportCommand != null)
                this.GenerateOfficeKPIReportCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance can close.
        /// </summary>
        /// <returns>
        /// True if this instance can close; otherwise, False.
        /// </returns>
        public override bool CanClose()
        {
            // Refuses to close while a month load, definition lookup or report request is in
            // progress.
            return !this.IsBusy;
        }

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected override void Initialise()
        {
            // The rule returns an empty string when a date is set and the blank-date message when
            // it is null.
            this.AddPropertyValidation(() => this.SelectedDate, () => { return this.SelectedDate.HasValue ? string.Empty : "Date cannot be blank."; });
            base.Initialise();

        }

        #endregion

        #region Private Methods
        
        private async Task GetMonthList()
        {
            // Starts as an empty list, so a cancelled call takes the else branch and clears the
            // dates, like an empty result does.
            List<FPHistoricDateDetails> historicDateDetails = new List<FPHistoricDateDetails>();
            this.AddIsBusy();
            try
            {
                historicDateDetails = await this.VMService.DataService.SSTechnicalManagerDashboardService.GetHistoricDateDetails(Convert.ToInt32(global::EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(Enumeration.ReportType.KPIReports)),
                                                                                                                    this.CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                //enOperation cancelled.
            }
            finally
            {
                this.RemoveIsBusy();
            }


            if (historicDateDetails != null && historicDateDetails.Any())
            {
                this.DateList = historicDateDetails.Select(x => x.MonthDate).ToList();
                this.StartDate = this.DateList.Min();
                this.EndDate = this.DateList.Max();
                // Defaults the selection to the latest month; the setter snaps it to the matching
                // DateList entry, which is this same value.
                this.SelectedDate = this.EndDate;
            }
            else
            {
                this.DateList = null;
                this.SelectedDate = null;
            }

        }

        /// <summary>
        /// Determines whether this instance can generate report.
        /// </summary>
        /// <returns>
        /// True if this instance can generate report; otherwise, False.
        /// </returns>
        private bool CanGenerateReport()
        {
            // Always true; the real gate is the Validate call in GenerateReport.
            return true;
        }

        /// <summary>
        /// Generates the report.
        /// </summary>
        private async void GenerateReport()
        {
            // Nothing is requested when Validate returns false.
            if (this.Validate())
            {
                await PrintReportAsync();
            }
        }

        /// <summary>
        /// Prints the report asynchronous.
        /// </summary>
        private async Task PrintReportAsync()
        {
            // Releasing before creating gives this run a fresh token, which both service calls
            // below then share.
            this.ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = this.CreateCurrentCancelationToken();

            ReportLight reportRequest = null;
            this.AddIsBusy();
            try
            {
                // Looks up the report definition by the key of the OfficeKPI entry; a cancellation
                // leaves reportRequest null, which ends in the not-found alert.
                reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ReportMaster.OfficeKPI), token);
            }
            catch (OperationCanceledException)
            {
                //enOperation cancelled.
            }
            finally
            {
                this.RemoveIsBusy();
            }
            
                if (reportRequest != null)
                {
                    // The output format is set to PDF whatever format the fetched definition
                    // carries.
                    reportRequest.ReportFormat = SharedCommon.ReportExportTypes.PDF;
                    foreach (ReportParameter p in reportRequest.ReportParameters)
                    {
                        // Contains matches any parameter whose name includes @ToDate. Each such
                        // parameter gets a one-item list holding the selected month, or null when
                        // none is selected.
                        if (p.ParameterName.Contains("@ToDate"))
                        {
                            p.ValueToSet = new List<object> { (SelectedDate.HasValue ? SelectedDate.Value : (DateTime?)null) };
                        }
                    }

                // The request is sent while busy; a cancellation ends quietly and a failure
                // leaves no request id.
                this.AddIsBusy();
                try
                {
                    // A cancellation returns with no alert and the dialog left open; any other
                    // exception clears the id, so the error alert below is shown.
                    _reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateShipsureMIReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {
                    //enOperation cancelled.
                    return;
                }
                catch (Exception)
                {
                    _reportRequestId = null;
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                    // Null, empty and whitespace-only ids are all treated as failure.
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
                    }
                    else
                    {
                        // The queue message is sent before the confirmation alert and before
                        // Close.
                        SendRequestMessenger();
                        this.VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        this.Close();
                    }
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found.");
                }
        }

        private void SendRequestMessenger()
        {
            // Carries the request id and the texts for the download success and failure notices,
            // with the downloaded-file message turned on.
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = _reportRequestId;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "The report has been downloaded successfully.";
            customQueueRequest.FailureMessage = "The report has failed.";

            // Wrapped as a RequestForUserMessage change tagged with this dialog's navigation
            // context ID, then broadcast on the MVVM Light default messenger to whichever
            // recipients are registered for that message type.
            var pushQueueRequestMesssage = new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.RequestForUserMessage, this.NavigationContext.ID);
            Messenger.Default.Send(pushQueueRequestMesssage);
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public override void Cleanup()
        {
            // Fields are reset directly, so no property change notifications are raised during
            // cleanup.
            if (this._selectedDate.HasValue)
            {
                this._selectedDate = null;
            }

            if (this._dateList != null)
            {
                this._dateList.Clear();
                this._dateList = null;
            }

            this._generateOfficeKPIReportCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
