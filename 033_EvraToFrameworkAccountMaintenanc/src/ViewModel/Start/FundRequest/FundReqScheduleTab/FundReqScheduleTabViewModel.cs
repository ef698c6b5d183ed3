/*
 * Shows the escalation email schedule for one fund request in a tab and lets the user export the
 * grid to an Excel workbook. Refresh starts GetScheduleDetailsAsync for the request id, which asks
 * the fund request service for the schedule and replaces ScheduleDetailList with a new collection
 * of copied rows. The export command is created lazily and receives the grid from the view; export
 * builds the workbook in memory, hands it to the document service and opens the saved file.
 * AddIsBusy and RemoveIsBusy bracket each server call, and Export does nothing while IsBusy is
 * set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Resource.Controls;
using System.Diagnostics;
using System.IO;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqScheduleTab
{
    public class FundReqScheduleTabViewModel : TabItemViewModel<FundReqPeriodDetailsWrapperViewModel>
    {
        #region Private Variable
        private SpecialisedObservableCollection<EscalationEmailScheduleDetails> _scheduleDetailList;
        private RelayCommand<VGridView> _exportCommand;
        #endregion

        #region Public Variable

        /// <summary>
        /// Used to store a List of Schedule Details
        /// </summary>
        public SpecialisedObservableCollection<EscalationEmailScheduleDetails> ScheduleDetailList
        {
            get { return _scheduleDetailList; }
            private set { Set(() => ScheduleDetailList, ref _scheduleDetailList, value); }
        }

        /// <summary>
        /// Used to expert Data
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            get 
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>((gridView) => Export(gridView)));
            } 
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Passes the tab title and flags to the base; the list stays null until the first load
        /// finishes.
        /// </summary>
        public FundReqScheduleTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "SCHEDULE", false, false)
        {
        }
        #endregion

        #region Public Method

        /// <summary>
        /// Refresh the Tabs Content
        /// </summary>
        public override void Refresh(FundReqPeriodDetailsWrapperViewModel parameter)
        {
            // The current rows are not cleared first, so they stay visible until the new load
            // replaces them.
            if (parameter != null)
            {
                if (!string.IsNullOrWhiteSpace(parameter.FundReqId))
                {
                   // Started without awaiting, so base.Refresh runs before the schedule arrives; a
                   // null parameter or blank FundReqId leaves the current list as it is.
                   Task task = GetScheduleDetailsAsync(parameter.FundReqId, parameter.FleetId);
                }
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Get the Schedule Details
        /// </summary>
        /// <param name="fundReqId">Current Fund Request Id</param>
        /// <param name="fleetId">Selected Fleet Id</param>
        private async Task GetScheduleDetailsAsync(string fundReqId, string fleetId)
        {
            List<EscalationEmailScheduleDetails> result = null;

            var request = new EscalationEmailScheduleRequest();

            // Only the fund request id is set on the request.
            request.FrdId = fundReqId;

            AddIsBusy();

            try
            {
                // Only cancellation is caught here; RemoveIsBusy runs in the finally block either
                // way.
                result = await VMService.DataService.FundRequestAPI.GetEscalationEmailSchedule(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // An existing list is reset and then replaced by a new collection, so the view sees a
            // new instance on every load; on the first load one is simply created.
            if (ScheduleDetailList != null)
            {
                ScheduleDetailList.Reset();
                ScheduleDetailList = null;
                ScheduleDetailList = new SpecialisedObservableCollection<EscalationEmailScheduleDetails>(NavigationContext);
            }
            else
            {
                ScheduleDetailList = new SpecialisedObservableCollection<EscalationEmailScheduleDetails>(NavigationContext);
            }

            // Only ScheduledDate and Description are copied into new objects; a null result leaves
            // the new list empty.
            if (result != null)
            {
                // Clone the results
                ScheduleDetailList.AddRange(result.Select(l => new EscalationEmailScheduleDetails
                {
                    ScheduledDate = l.ScheduledDate,
                    Description = l.Description,
                }).ToList());
            }
        }

        /// <summary>
        /// Export the Schedule Datas to excel
        /// </summary>
        /// <param name="gridView">Grid view selected to export the datas</param>
        private async void Export(VGridView gridView)
        {
            // Skipped before the first load and while a load or an earlier export holds the busy
            // flag.
            if (ScheduleDetailList != null)
            {
                if (!IsBusy)
                {
                    await ExportAsync(gridView);
                }
            }
        }

        /// <summary>
        /// Export the Schedule Datas to excel
        /// </summary>
        /// <param name="dataGrid">Grid view selected to export the datas</param>
        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "Fund Request Schedule Report";
            var header = string.Format(" {0} - Schedule Report", Parameter != null ? Parameter.DisplayText : string.Empty);

            var formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();

            Stream output = new MemoryStream();

            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, output);
            // Rewinds so the download service reads the workbook from the start.
            output.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = output;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            // Busy only around the download, which makes Export ignore a second request meanwhile.
            AddIsBusy();
            var filePath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // A blank path means nothing was saved; otherwise the user is told and the file is
            // opened.
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                VMService.DialogService.AlertOnUI( MessageType.Information, "Data Exported successfully.");
                Process.Start(filePath);
            }
        }

        /// <summary>
        /// Cleaning up the Resource to avoid Memory leaks
        /// </summary>
        public override void Cleanup()
        {
            // Clears and nulls through the property, so bound views are notified that the list is
            // gone.
            if (ScheduleDetailList != null)
            {
                ScheduleDetailList.Clear();
                ScheduleDetailList = null;
            }

            // Dropping the cached command means a later read of ExportCommand builds a new one.
            _exportCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
