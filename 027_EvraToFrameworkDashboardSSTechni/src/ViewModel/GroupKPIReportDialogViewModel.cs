/*
 * Backs a dialog where the user picks a month range and queues the Group KPI report as an Excel
 * export. Initialise registers validation rules for the two selected months and starts loading the
 * available report months, which fill DateList and default the selection to the whole range. The
 * print command looks up the report definition by file name, fills its from and to date parameters
 * and submits the request. When an id comes back, it is broadcast through the default Messenger.
 * The dialog closes after every print attempt and cannot be closed while busy.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Enumerations;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{
    public class GroupKPIReportDialogViewModel : BaseNavigationViewModel
    {
        #region Variable

        /// <summary>
        /// Months with historic KPI report data, filled by GetMonthList. Null when none were
        /// returned or the load was cancelled. Both selected dates are snapped to its entries.
        /// </summary>
        private List<DateTime?> _dateList;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private DateTime? _selectedFromDate;
        private DateTime? _selectedToDate;
        /// <summary>
        /// Written by PrintReportAsync and read by SendRequestMessenger, so it must be set before
        /// that message is sent. Null after a failed submission.
        /// </summary>
        private string _reportRequestId;
        private RelayCommand _printCommand;

        #endregion Variable

        #region Property

        public List<DateTime?> DateList
        {
            get
            {
                return _dateList;
            }
            set
            {
                Set(() => DateList, ref _dateList, value);
            }
        }

        public DateTime? StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                Set(() => StartDate, ref _startDate, value);
            }
        }
        public DateTime? EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                Set(() => EndDate, ref _endDate, value);
            }
        }

        public DateTime? SelectedFromDate
        {
            get
            {
                return _selectedFromDate;
            }
            set
            {
                if (Set(() => SelectedFromDate, ref _selectedFromDate, value))
                {
                    // After Set has raised the change notification, the field is replaced with the
                    // matching DateList entry by month and year, without a second notification. If
                    // no entry matches, or no months are loaded, the field becomes null.
                    if (value.HasValue)
                        _selectedFromDate = DateList?.FirstOrDefault(x => x.GetValueOrDefault().Month == value.GetValueOrDefault().Month && x.GetValueOrDefault().Year == value.GetValueOrDefault().Year);
                }
            }
        }

        public DateTime? SelectedToDate
        {
            get
            {
                return _selectedToDate;
            }
            set
            {
                if (Set(() => SelectedToDate, ref _selectedToDate, value))
                {
                    // Snaps to a DateList entry exactly as SelectedFromDate does, so the value
                    // later sent as a report parameter is the listed entry rather than the raw
                    // picked date.
                    if (value.HasValue)
                        _selectedToDate = DateList?.FirstOrDefault(x => x.GetValueOrDefault().Month == value.GetValueOrDefault().Month && x.GetValueOrDefault().Year == value.GetValueOrDefault().Year);
                }
            }
        }

        public RelayCommand PrintCommand
        {
            get
            {
                // Created on first access and cached. Cleanup drops it, so a later read builds a
                // fresh command. CanGenerateReport always returns true, so the command stays
                // enabled and GenerateReport checks the range.
                return _printCommand ?? (_printCommand = new RelayCommand(GenerateReport, CanGenerateReport));
            }
        }

        #endregion Property

        #region Constructor

        public GroupKPIReportDialogViewModel() : base("Group KPI", "Group KPI", null)
        {
            
        }

        #endregion Constructor

        #region Methods


        protected override async void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            if (PrintCommand != null)
                PrintCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Blocks closing while a month load or report lookup is between AddIsBusy and
        /// RemoveIsBusy.
        /// </summary>
        public override bool CanClose()
        {
            return !base.IsBusy;
        }

        protected override void Initialise()
        {
            // Both rules compare the two selected months. When the other side is null, the lifted
            // comparison is false, so only the blank check can fail.
            base.AddPropertyValidation(() => SelectedFromDate,
                                () =>
                                {
                                    if (SelectedFromDate == null)
                                        return "From date cannot be blank.";

                                    if (SelectedFromDate > SelectedToDate)
                                        return "From date cannot be greater than to date.";
                                    

                                    return string.Empty;
                                }
                                );

            base.AddPropertyValidation(() => SelectedToDate,
                               () =>
                               {
                                   if (SelectedToDate == null)
                                       return "To date cannot be blank.";

                                   if (SelectedToDate < SelectedFromDate)
                                       return "To date cannot be lesser than from date.";
                                   

                                   return string.Empty;
                               }
                               );
            // Not awaited, so base.Initialise runs while the months are still loading, and
            // DateList stays null until the service replies.
            GetMonthList();
            base.Initialise();
        }

        private async Task GetMonthList()
        {
            // Starts empty so that a cancelled call, which never assigns it, falls into the else
            // branch below and clears the selection.
            List<FPHistoricDateDetails> historicDateDetails = new List<FPHistoricDateDetails>();
            base.AddIsBusy();
            try
            {
                // Uses the current cancellation token, which PrintReportAsync later releases and
                // replaces.
                historicDateDetails = await base.VMService.DataService.SSTechnicalManagerDashboardService.GetHistoricDateDetails(Convert.ToInt32(global::EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(Enumeration.ReportType.KPIReports)), base.CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            if (historicDateDetails != null && historicDateDetails.Any())
            {
                DateList = historicDateDetails.Select(x => x.MonthDate).ToList();
                // Min and Max on a nullable list skip null entries. The default selection spans
                // the full available range.
                StartDate = DateList.Min();
                EndDate = DateList.Max();
                SelectedFromDate = StartDate;
                SelectedToDate = EndDate;
            }
            else
            {
                DateList = null;
                SelectedToDate = SelectedFromDate = null;
            }
        }

        #region Commands

        #region Print Command

        private bool CanGenerateReport()
        {
            return true;
        }

        private async void GenerateReport() { 
            // The report is queued only when Validate returns true.
            if (this.Validate())
            {
                await PrintReportAsync();
            }
        }

        private async void GenereteGroupKPIReport()
        {
            await PrintReportAsync(ReportMaster.GroupKPIReport);
        }

        private async Task PrintReportAsync(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster report)
        {
            // Releases the token used by the month load or an earlier print, then creates one
            // shared by the lookup and the submission below.
            base.ReleaseCurrentCancelationToken();
            CancellationToken token = base.CreateCurrentCancelationToken();
            ReportLight reportRequest = null;
            base.AddIsBusy();
            try
            {
                reportRequest = await base.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(report.GetKeyValue(), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            // A cancelled lookup also leaves reportRequest null, and the user then sees the
            // missing-details error.
            if (reportRequest != null)
            {
                reportRequest.ReportFormat = EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.Excel;
                // Names are matched by substring, so every parameter containing the marker gets a
                // one-element list holding the selected month, or null when none is selected.
                foreach (var p in reportRequest.ReportParameters)
                {
                    if (p.ParameterName.Contains("@dFromDate"))
                        p.ValueToSet = SelectedFromDate == null ? new List<object> { SelectedFromDate } : new List<object> { SelectedFromDate.Value };
                    if (p.ParameterName.Contains("@dToDate"))
                        p.ValueToSet = SelectedToDate == null ? new List<object> { SelectedToDate } : new List<object> { SelectedToDate.Value };
                    
                }
                try
                {
                    // Any exception here becomes a null id, so the blank-id check below shows one
                    // generic error.
                    _reportRequestId = await base.VMService.DataService.SSSharedAPI.InitiateShipsureMIReportRequest(reportRequest, token);
                }
                catch (Exception)
                {
                    _reportRequestId = null;
                }
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
                else
                {
                    SendRequestMessenger();
                    base.VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                }
            }
            else
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found.");
            }
            // Runs on every path, so the dialog closes after success, a failed submission or a
            // missing report definition.
            Close();
        }
        private async Task PrintReportAsync()
        {
            // Hands off to GenereteGroupKPIReport, which runs the overload above with
            // ReportMaster.GroupKPIReport.
            GenereteGroupKPIReport();
        }
        private void SendRequestMessenger()
        {
            // Pairs the queued id with the texts to show on download success or failure. The
            // package goes out as an Updated EntityChangedMessage tagged with this dialog's
            // navigation context ID.
            CustomQueueRequest instance = new CustomQueueRequest();
            instance.RequestId = _reportRequestId;
            instance.ShowFileDownloadedMessage = true;
            instance.SuccessMessage = "The report has been downloaded successfully.";
            instance.FailureMessage = "The report has failed.";
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(instance, ChangeTypes.Updated, base.NavigationContext.ID));
        }

        public override void Cleanup()
        {
            // Empties and drops the list through the field, so no property change is raised.
            if (_dateList != null)
            {
                _dateList.Clear();
                _dateList = null;
            }

            _printCommand = null;

            base.Cleanup();
        }
        #endregion Print Command

        #endregion
        #endregion Method
    }
}
