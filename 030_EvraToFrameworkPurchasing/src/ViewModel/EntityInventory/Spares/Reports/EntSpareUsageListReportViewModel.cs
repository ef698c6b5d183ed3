/*
 * Dialog that queues a spare usage list report, always in Excel, for one company over a from/to
 * date range. Refresh reads the company id and name from a dictionary parameter, and Initialise
 * registers the rules that bound the range. Print validates and then starts PrintAsync. PrintAsync
 * fetches the report definition, fills its parameters with the start of the from day and the end
 * of the to day, queues the report and broadcasts the request id. Its finally block clears the
 * busy state and closes the dialog whatever the outcome.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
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
    public class EntSpareUsageListReportViewModel : BaseNavigationViewModel
    {
        #region Private Memebers


        private string _coyId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private ProgressIndicator _progress;
        private string _coyName;
        private RelayCommand _printCommand;
        /// <summary>
        /// Holds the id returned by the queue call; it is broadcast but is not cleared between
        /// prints.
        /// </summary>
        private string _reportRequestId;
        #endregion

        #region Properties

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


        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        public string CoyName
        {
            get { return _coyName; }
            set { Set(() => CoyName, ref _coyName, value); }
        }

        #endregion

        #region Commands

        public RelayCommand PrintCommand
        {
            get
            {
                // Built without a can-execute delegate, so the command is always enabled;
                // validation happens inside Print instead.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }

        }


        #endregion


        public EntSpareUsageListReportViewModel()
                : base("Spare Usage List Report", "Spare Usage List Report", null)
        {
        }

        /// <summary>
        /// Validation rules are registered once, here, rather than on every Refresh.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();
        }

        protected override void Refresh(object parameter)
        {
            // Both keys must be present, because the dictionary indexer throws
            // KeyNotFoundException for a missing key. Any other parameter type leaves the company
            // fields unchanged, and base.Refresh still runs.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> dict = parameter as Dictionary<string, object>;
                _coyId = Convert.ToString(dict["CoyId"]);
                CoyName = Convert.ToString(dict["AccountingCompanyName"]);
            }

            base.Refresh(parameter);
        }

        private void CreateValidationRules()
        {

            // The from date is checked only for being blank; ordering and span are checked on
            // ToDate.
            AddPropertyValidation(() => FromDate , () =>
            {
                string retValue = string.Empty;
                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    retValue = "From date cannot be blank";
                }
                return retValue;
            }
            );

            // The checks run in order (blank, then before FromDate, then span) and the first
            // failure wins. TimeSpan.Days counts whole days: from day 1 to day 31 gives 30 and
            // passes, while day 1 to day 32 gives 31 and fails.
            AddPropertyValidation(() => ToDate, () =>
            {
                string retValue = string.Empty;
                if (!ToDate.HasValue || !ToDate.HasValue)
                {
                    retValue = "To date cannot be blank";
                }
                else if (FromDate.HasValue && ToDate.HasValue &&  ToDate < FromDate)
                {
                    retValue = "To Date should be greater than From Date";
                }
                else if (FromDate.HasValue && ToDate.HasValue && (ToDate.Value - FromDate.Value).Days > 30)
                {
                    retValue = "Max 31 days spare usage report can be print";
                }
                return retValue;
            }
           );
        }

        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }


        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        

        /// <summary>
        /// PrintAsync runs only after every rule passes, which is what makes the later
        /// FromDate.Value and ToDate.Value reads safe.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                PrintAsync();
            }
        }

        private async Task PrintAsync()
        {
            // Unlike the inventory value dialog, no success alert is shown here; the dialog
            // simply closes.
            AddIsBusy();

            // A fresh token is created for this request after the current one has been released.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest;
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Spare_Usage_List_Report), token);
                if (reportRequest != null)
                {
                    // The format is fixed to Excel, whatever format the stored definition carries.
                    reportRequest.ReportFormat = ReportExportTypes.Excel;

                    // Parameter names are matched with Contains. The from date is sent at 00:00:00
                    // and the to date at 23:59:59, so both end days are included in full; any time
                    // part the user picked is dropped.
                    foreach(ReportParameter parameter in reportRequest.ReportParameters)
                    {
                        if (parameter.ParameterName.Contains("@sCoyId"))
                            parameter.ValueToSet = new List<dynamic>
						    {
						    	_coyId
						    };
                        else if (parameter.ParameterName.Contains("@dFromDate"))
                            parameter.ValueToSet = new List<dynamic>
						    {
						    	new DateTime(this.FromDate.Value.Year
                                    , this.FromDate.Value.Month
                                    , this.FromDate.Value.Day
                                    , 0
                                    ,0
                                    , 0)
						    };
                        else if (parameter.ParameterName.Contains("@dToDate"))
                            parameter.ValueToSet = new List<dynamic>
						    {
						    	new DateTime(this.ToDate.Value.Year
                                    , this.ToDate.Value.Month
                                    , this.ToDate.Value.Day
                                    , 23
                                    ,59
                                    , 59)
						    };
                    }

                    // The progress indicator is created before the queue call; it is removed only
                    // when it reports completion or when Cleanup runs.
                    CreateProgess();

                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    // Listeners on the default Messenger receive the request as a Saved change,
                    // tagged with this dialog's navigation context id.
                    SendRequestMessenger(_reportRequestId);

                }
                else
                {
                    // A missing report definition shows this information alert, and the dialog
                    // still closes in the finally block.
                    VMService.DialogService.AlertOnUI(MessageType.Information, "No details found.");
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // Any failure other than cancellation is shown to the user as an error alert with
                // the exception's message.
                VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
            }
            finally
            {
                // The busy count is released and the dialog is closed on every path, whether the
                // request succeeded, was cancelled or failed.
                RemoveIsBusy();
                Close();
            }
        }


        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest queueRequest = new CustomQueueRequest();
            queueRequest.RequestId = reportRequestId;
            Dictionary<string, object> dict = new Dictionary<string, object>();
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(queueRequest, ChangeTypes.Saved, NavigationContext.ID));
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
        /// The command is dropped, so a later PrintCommand read builds a new one; the progress
        /// indicator is then released before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_printCommand != null)
            {
                _printCommand = null;
            }
            CleanupProgess();
            base.Cleanup();
        }
    }
}
