/*
 * Dialog that queues an inventory value report for one company, as PDF or Excel, valued up to a
 * chosen date. Refresh takes the company id from the navigation parameter and registers the date
 * validation. PrintCommand runs Print, which moves the date to the end of its day, validates it,
 * and then starts the asynchronous request. That request looks up the report definition by file
 * name, fills the known parameters by matching their names, queues the report, and broadcasts the
 * returned request id on the default Messenger. Its finally block chooses a queued or failed alert
 * by whether an id came back.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.Reports
{
    public class EntInventoryValueReportDialogViewModel : BaseNavigationViewModel
    {

        /// <summary>
        /// Cleared before each request and set from the queue call; the finally block uses it to
        /// choose its alert, and ReportCreated uses it to match responses.
        /// </summary>
        private string _reportRequestId;

        private string _coyId;

        /// <summary>
        /// Defaults to midnight of the day the dialog is created, so validation passes until the
        /// user clears the date.
        /// </summary>
        private DateTime? _asOnDate = DateTime.Now.Date;
     

        private bool _includeZeroStockValue = true;

        private bool _isPDF = true;

        private bool _showUsd;

        /// <summary>
        /// The last second of today: for a day D this gives D 23:59:59, so any time during today
        /// can still be picked.
        /// </summary>
        public DateTime SelectableEndDate
        {
            get
            {
                return DateTime.Today.Date.AddDays(1).AddSeconds(-1);
            }
        }

      
        private ProgressIndicator _progress;
        private bool _isExcel;
        private RelayCommand _printCommand;

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        public DateTime? AsOnDate
        {
            get { return _asOnDate; }
            set { Set(() => AsOnDate, ref _asOnDate, value); }
        }


        public bool IncludeZeroStockValue
        {
            get { return _includeZeroStockValue; }
            set { Set(() => IncludeZeroStockValue, ref _includeZeroStockValue, value); }
        }

      
        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }


        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }


        public EntInventoryValueReportDialogViewModel()
            : base("Inventory Value Report", "Inventory Value Report", null)
        {

        }

        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint));
            }

        }

        /// <summary>
        /// Convert.ToString returns an empty string for a null parameter, so _coyId is never null
        /// after this call.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            _coyId = Convert.ToString(parameter);
            CreateValidations();
        }

        private void CreateValidations()
        {
            // An empty message means the property is valid; only a missing date fails.
            AddPropertyValidation(() => AsOnDate, () => !AsOnDate.HasValue ? "As on date cannot be blank." : string.Empty);
        }
        private bool CanPrint()
        {
            return true;
        }

        /// <summary>
        /// SetAsOnDate runs before Validate, so the value that is validated and sent already
        /// carries the end-of-day time.
        /// </summary>
        private void Print()
        {
            SetAsOnDate();
            if (Validate())
            {
                PrintInventoryValueReportAsync();
            }
        }

        /// <summary>
        /// Assigns the field directly, so the bound property raises no change notification; a date
        /// of D 00:00:00 becomes D 23:59:59, which lets the report include the whole of that day.
        /// </summary>
        private void SetAsOnDate()
        {
            if (this._asOnDate.HasValue && this._asOnDate.HasValue)
            {
                this._asOnDate = this.AsOnDate.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            }
        }

        private async Task PrintInventoryValueReportAsync()
        {
            if (Validate())
            {
                AddIsBusy();

                // A fresh token is created for this request after the current one has been
                // released.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                // Reset first, so that any exit before a new id arrives (a missing definition,
                // cancellation or a failed queue call) makes the finally block show the error
                // alert.
                _reportRequestId = null;
                try
                {
                    ReportLight reportRequest;
                    // The Excel flag chooses which report definition is fetched, and the same flag
                    // sets the export format below.
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(IsExcel ? ReportMaster.Inventory_Value_Report_Excel : ReportMaster.Inventory_Value_Report), token);

                    if (reportRequest != null)
                    {
                        reportRequest.ReportFormat = IsExcel ? ReportExportTypes.Excel : ReportExportTypes.PDF;
                        // Names are matched with Contains, so a parameter is set when its name
                        // includes a key. Parameters that match no key keep their existing values,
                        // and each value is wrapped in a one-element list.
                        foreach (ReportParameter parameter in reportRequest.ReportParameters)
                        {
                            if (parameter.ParameterName.Contains("@sCoyId"))
                                parameter.ValueToSet = new List<dynamic>
						    	{
						    		_coyId
						    	};
                            else if (parameter.ParameterName.Contains("@dToDate"))
                                parameter.ValueToSet = new List<dynamic>
						    	{
						    		_asOnDate
						    	};
                            else if (parameter.ParameterName.Contains("@ShowZeroStock"))
                                parameter.ValueToSet = new List<dynamic>
						    	{
						    		_includeZeroStockValue
						    	};
                            else if (parameter.ParameterName.Contains("@IncludeStockItem"))
                                parameter.ValueToSet = new List<dynamic>
						    	{
						    		false
						    	};
                        }

                        // The progress indicator is created before the queue call, and
                        // CleanupProgess removes it again in the finally block.
                        CreateProgess();
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                        // Broadcasts the id even when the service returns null or an empty string.
                        SendRequestMessenger(_reportRequestId);
                    }
                    else
                    {
                        // No error alert is raised here, but because _reportRequestId is still
                        // null, the finally block adds the error alert after this one.
                        VMService.DialogService.AlertOnUI(MessageType.Information, "No details found.");
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Runs on every path, including cancellation, so the busy count added at the
                    // start is always released.
                    RemoveIsBusy();
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Error occurred while generating report, please try again later.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    }
                    CleanupProgess();
                }
            }
        }


        /// <summary>
        /// Other view models listening on the default Messenger receive the request as a Saved
        /// change, tagged with this dialog's navigation context id.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest queueRequest = new CustomQueueRequest();
            queueRequest.RequestId = reportRequestId;
            Dictionary<string, object> dict = new Dictionary<string, object>();
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(queueRequest, ChangeTypes.Saved, NavigationContext.ID));
        }

        /// <summary>
        /// Guarded by a null check, so repeated prints subscribe the completion handler only once.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// When the progress indicator reports completion, it is unsubscribed and removed.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// Responses are matched by id, so a response for any request other than the latest is
        /// ignored. A match releases one busy count and shows a success or failure alert.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportResponse)
        {
            if (reportResponse != null)
            {
                if (string.Equals(reportResponse.ResponseId, _reportRequestId))
                {
                    RemoveIsBusy();
                    if (reportResponse.IsSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "The inventory value report has been downloaded successfully");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "The inventory value report has failed");
                    }
                }
            }
        }


        /// <summary>
        /// Unsubscribes before dropping the reference, so the indicator keeps no handler pointing
        /// back at this view model.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }


        /// <summary>
        /// The notification service is resolved through the ServiceLocator, and ReportCreated is
        /// removed from its queue-response event before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            CleanupProgess();

            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            _printCommand = null;
            base.Cleanup();
        }

    }
}
