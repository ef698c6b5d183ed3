/*
 * Collects a USD limit and a day count, checks both, and queues a quotation monitoring report as
 * PDF or Excel. PrintCommand runs Print, which starts PrintAsync only when validation passes and
 * does not wait for it. PrintAsync looks up the report definition for the chosen format, fills its
 * @Limit and @Days parameters, submits it, and stores the returned request id in a field. When an
 * id comes back, a message carrying it is broadcast so that a download queue can fetch and open
 * the file. The validation rules are registered in Initialise.
 */
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using System.Linq.Expressions;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;


namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public class QuotationMonitoringReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Cleared at the start of every print and set only when the submission returns. The
        /// finally block reads it to decide whether to announce success, so a failed run never
        /// re-sends an earlier id.
        /// </summary>
        private string _reportRequestId;
        private decimal? _limit;
        private int? _days;
        private bool _isExcel = false;
        /// <summary>
        /// PDF starts selected. Printing reads only IsPDF, so any state where it is false produces
        /// Excel, whatever IsExcel holds.
        /// </summary>
        private bool _isPDF = true;
        private RelayCommand _printCommand;


        public decimal? Limit
        {
            get
            {

                return _limit;
            }
            set
            {
                Set(() => Limit, ref _limit, value);
            }
        }


        public int? Days
        {
            get
            {

                return _days;
            }
            set
            {
                Set(() => Days, ref _days, value);
            }
        }


        public bool IsExcel
        {
            get
            {

                return _isExcel;
            }
            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }

        public bool IsPDF
        {
            get
            {

                return _isPDF;
            }
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }

        #region Commands

        public RelayCommand PrintCommand => _printCommand
            ?? (_printCommand = new RelayCommand(Print));

        #endregion
        public QuotationMonitoringReportViewModel() : base("Quotation Monitoring", "Quotation Monitoring", null)
        {
        }

        protected override void Initialise()
        {
            // Both defaults pass the rules registered next: 20000 and 5 are non-null and positive.
            Limit = (decimal)20000.00; 
            Days = 5;
            AddValidationRules();

        }



        private void AddValidationRules()
        {
            AddPropertyValidation(() => Limit, () =>
            {
                string errorMsg =string.Empty;
                if (Limit == null)
                {
                    errorMsg = "Limit(USD) is mandatory field.";
                }

                // The non-null guard keeps the two messages apart. A null limit reports only
                // "mandatory", while 0 or -5 reports "negative or zero".
                if (Limit != null && Limit <= 0)
                {
                    errorMsg = "Limit cannot be negative or zero.";
                }
                return errorMsg;
            });
            AddPropertyValidation(() => Days, () =>
            {
                string errorMsg =string.Empty;
                if (Days == null)
                {
                    errorMsg = "Days is mandatory field.";
                }

                if (Days != null && Days <= 0)
                {
                    errorMsg = "Days cannot be negative or zero.";
                }
                return errorMsg;
            });

        }

        private void Print()
        {

            // Only a true result from Validate starts the request. Otherwise nothing is sent.
            if (Validate() == true)
            {
                // The task is discarded rather than awaited. PrintAsync catches its own exceptions
                // and reports them through the dialog service.
                _ = PrintAsync();
            }
        }


        private async Task PrintAsync()
        {
            _reportRequestId = null;
            // Any token from a previous print is released before a new one is created. Each run
            // then passes its own token to both the lookup and the submission.
            ReleaseCurrentCancelationToken();
            var cancelationToken = CreateCurrentCancelationToken();
            try
            {
                // Get mapped client report for the shipsure report
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(IsPDF? EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.QuotationMonitoring_PDF): EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.QuotationMonitoring_Excel), cancelationToken);


                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : ReportExportTypes.Excel;


                    // Parameters are matched by substring. A name containing "@Limit" receives the
                    // limit as a one-element list, and any parameter matching neither name keeps
                    // its existing value.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        // Set query paramters
                        if (reportParameter.ParameterName.Contains("@Limit") == true)
                        {
                            reportParameter.ValueToSet =new List<object>() { Limit };
                        }
                        if (reportParameter.ParameterName.Contains("@Days") == true)
                        {
                            reportParameter.ValueToSet = new List<object>() { Days };
                        }
                    }
                    // The busy state is added only after a report definition is found.
                    AddIsBusy();
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelationToken);
                   
                }
                else
                {
                    // The request id stays null on this path, so the finally block shows no
                    // success message and sends nothing.
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
                }
               
            }
            catch (OperationCanceledException)
            {
                // Capture when the task is cancelled
            }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Report print request could not be queued. " + ex.Message);
            }
            finally
            {
                // This runs on every path: success, no definition, cancellation or error.
                RemoveIsBusy();
                // Send request messenger
                if (string.IsNullOrWhiteSpace(_reportRequestId) == false)
                {
                    // Show message
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");


                    // Send request messenger
                    SendRequestMessenger();
                }
            }
        }

        /// <summary>
        /// The message is tagged with this view's NavigationContext.ID and the Add change type,
        /// together with the request id and display options.
        /// </summary>
        private void SendRequestMessenger()
        {

            // These settings ask the receiver to open the file once it is downloaded and to show
            // the success text.
            var customQueueRequest = new CustomQueueRequest()
            {
                RequestId =  _reportRequestId,
                OpenDownloadedFile = true,
                SuccessMessage = "The quotation monitoring report has been downloaded successfully.",
                ShowFileDownloadedMessage = true,
            };

            // Send event
            Messenger.Default.Send(new Common.Messaging.EntityChangedMessage<CustomQueueRequest>(customQueueRequest, Common.Messaging.ChangeTypes.Add, NavigationContext.ID));
        }

        #region Cleanup
        public override void Cleanup()
        {
            // Dropping the cached command means a later read of PrintCommand would build a new
            // one.
            _printCommand = null;
            base.Cleanup();
        }

        #endregion

    }
}
