/*
 * Lets the user export an order detail report as PDF or Excel. Refresh stores the accounting
 * company and order number from a navigation dictionary, and ExportCommand starts
 * PrintDetailAsync. That method fetches the report definition by a file name that depends on
 * IsExcelChecked, fills its parameters with the stored ids, and queues it through the shared
 * report API. When a request id comes back, it broadcasts a CustomQueueRequest message carrying
 * that id. The view model closes itself after every export attempt, whatever the outcome.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Purchasing.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using ReportLightTypes = EvraTo.Contracts.DtoClasses.ReportLightTypes;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.OrderDetailReport
{
    public class EntityOrderDetailsReportViewModel : BaseNavigationViewModel
    {

        /// <summary>
        /// Filled by Refresh and copied into the report parameters on export; stays null until a
        /// dictionary parameter arrives.
        /// </summary>
        private string _accountingCompanyId;
        private string _orderNumber;

        /// <summary>
        /// Set by InitiateReportRequest; a non-blank value in the finally block triggers the queued
        /// notice and the messenger call.
        /// </summary>
        private string _reportRequestId;
        private bool _isExcelChecked;
        public bool IsExcelChecked
        {
            get { return _isExcelChecked; }
            set { Set(() => IsExcelChecked, ref _isExcelChecked, value); }
        }

        /// <summary>
        /// Created just before the request is queued, and dropped either on ProgressComplete or at
        /// the end of PrintDetailAsync.
        /// </summary>
        private ProgressIndicator _progress;

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        private RelayCommand _exportCommand;

        public RelayCommand ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand(ExportReport));
            }
        }

        public EntityOrderDetailsReportViewModel() : base("Order Detail Report", "Order Detail Report")
        {

        }

        protected override void Refresh(object parameter)
        {
            // Parameters other than this dictionary type are ignored, so the previous ids are
            // kept. Both keys must be present for the indexer, and a value that is not a string
            // becomes null through the as cast.
            Dictionary<string, object> dic = parameter as Dictionary<string, object>;
            if (dic != null)
            {
                _accountingCompanyId = dic["AccountingCompanyId"] as string;
                _orderNumber = dic["OrderNumber"] as string;
            }
        }

        #region Command Methods

        private void ExportReport()
        {
            // The task is not awaited, so all errors must be handled inside PrintDetailAsync
            // itself.
            var asyncTask = PrintDetailAsync();
        }

        private void CreateProgess()
        {
            // The null check ensures only one indicator, and one ProgressComplete subscription,
            // exists at a time.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        #endregion

        #region Async methods

        private async Task PrintDetailAsync()
        {
            AddIsBusy();
            // Releases the previous token before creating this export's own token, which both
            // service calls below receive.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // GetFileName picks the definition for the chosen format, so the XLSX or PDF entry
                // is fetched before the format is set below.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(GetFileName(), token);
                if (reportRequest != null)
                {
                    // Excel gives XLSX and anything else ACROBAT; only the PDF path overrides the
                    // friendly file name.
                    reportRequest.ReportFormat = IsExcelChecked ? ReportExportTypes.XLSX : ReportExportTypes.ACROBAT;
                    if (!IsExcelChecked)
                    {
                        reportRequest.FriendlyFileName = "Order Detail Report";
                    }

                    // Parameter names are matched with Contains, so a name holding either token
                    // gets a one-element list with the stored value.
                    foreach (ReportLightTypes.ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@accountingCompanyId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _accountingCompanyId };
                        }

                        if (reportParameter.ParameterName.Contains("@orderNumber"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _orderNumber };
                        }
                    }

                    CreateProgess();

                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found");
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
            }
            finally
            {
                RemoveIsBusy();
                // The finally block runs on success, failure and cancellation alike, so the notice
                // depends only on whether an id was stored.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
                }

                // The progress indicator is removed and the view closed even when the lookup
                // failed or raised an error.
                CleanupProgess();
                CloseAfterSave();
            }
        }

        private string GetFileName()
        {
            // Each format maps to its own ReportMaster member, whose key value is the file name
            // used for the lookup.
            if (IsExcelChecked)
            {
                return EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.OrderDetailReportXlsx);
            }
            else
                return EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.OrderDetailReportPdf);
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.SuccessMessage = "Order detail report generated successfully.";
            customQueueRequest.ShowFileDownloadedMessage = true;

            // Sent on the default messenger as a Refreshed change, tagged with this navigation
            // context's id.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Refreshed, NavigationContext.ID));
        }

        #endregion


        private void ProgressIndicatorOnProgressComplete(object sender, System.EventArgs eventArgs)
        {
            CleanupProgess();
        }

        #region Cleanup

        private void CleanupProgess()
        {
            if (Progress != null)
            {
                // Unsubscribes before dropping the reference, so a later completion event no
                // longer reaches this view model.
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        public override void Cleanup()
        {
            // Dropping the cached command means a new one is built if ExportCommand is read again.
            _exportCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
