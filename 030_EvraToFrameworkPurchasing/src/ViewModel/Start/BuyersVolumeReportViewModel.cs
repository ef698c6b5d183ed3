/*
 * Collects a date range for the buyer's volume report and queues that report on the server in
 * Excel format. Initialise registers validation for both dates. Print runs that validation and, if
 * it passes, starts PrintAsync without awaiting it. PrintAsync loads the report definition, writes
 * the two dates into its date parameters and submits it, keeping the returned request id. Only
 * when an id comes back does it tell the user and post a queue message that carries the id for the
 * download step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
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
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public class BuyersVolumeReportViewModel : BaseNavigationViewModel
    {
        #region Private Members             
        /// <summary>
        /// Id returned by InitiateReportRequest; SendRequestMessenger reads it, so it must be set
        /// before that call.
        /// </summary>
        private string _reportRequestId;
        private DateTime? _fromDate;
        private DateTime? _toDate;

        private RelayCommand _printCommand;
        #endregion
        #region Public Properties
        public DateTime? FromDate { get => _fromDate; set => Set(() => this.FromDate, ref _fromDate, value); }
        public DateTime? ToDate { get => _toDate; set => Set(() => this.ToDate, ref _toDate, value); }
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));
        #endregion
        #region Constructor
        public BuyersVolumeReportViewModel()
           : base("Buyer's Volume", "Buyer's Volume", null)
        {
            // Sample dates used only in the designer preview, so the date fields show values
            // there.
            if (IsInDesignMode)
            {
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
            }
        }
        #endregion
        #region Initialization       
        protected override void Initialise()
        {
            AddValidationRules();
        }
        #endregion
        #region Commands      
        private void Print()
        {
            // PrintAsync reads FromDate.Value and ToDate.Value, so it may start only after the
            // blank-date rules have passed.
            if (Validate())
            {
                _ = PrintAsync();
            }
        }
        private async Task PrintAsync()
        {
            // Replaces the token from any earlier print with a new one, which both service calls
            // below use.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            _reportRequestId = null;
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.BuyersVolume), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;
                    // Names are matched with Contains, so any parameter whose name includes
                    // "@dtStart" or "@dtEnd" gets the value. Other parameters keep what the
                    // definition holds.
                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@dtStart"))
                        {
                            // Only the date part is sent, marked DateTimeKind.Unspecified: 5 March
                            // 14:30 becomes 5 March 00:00, with no local or UTC marker.
                            reportParameter.ValueToSet = new List<object> { DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified) };
                        }
                        if (reportParameter.ParameterName.Contains("@dtEnd"))
                        {
                            reportParameter.ValueToSet = new List<object> { DateTime.SpecifyKind(ToDate.Value.Date, DateTimeKind.Unspecified) };
                        }
                    }
                    // The busy indicator goes up just before the submit, and the finally block
                    // below removes it whatever the outcome.
                    AddIsBusy();
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, $"No details found");
                }
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
                // _reportRequestId is cleared when a print starts, so a print that is cancelled
                // or finds no report announces nothing.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    //Additonal added to Notification queue for download functionality
                    SendRequestMessenger();
                }
            }
        }
        #endregion
        #region Private Methods
        private void AddValidationRules()
        {
            // Both rules return an empty string when the value is valid.
            AddPropertyValidation(() => this.FromDate, delegate
            {
                string validationMessage = string.Empty;
                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    validationMessage = "From date is blank.";
                }
                return validationMessage;
            });

            AddPropertyValidation(() => this.ToDate, delegate
            {
                string validationMessage = string.Empty;

                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    validationMessage = "To date is blank.";
                }

                // This check needs both dates, so it never competes with the blank message above.
                // From 10 March with To 9 March fails, and equal dates pass.
                if (FromDate.HasValue && ToDate.HasValue && ToDate < FromDate)
                {
                    validationMessage = "To date should be greater than or equal to From date.";
                }

                return validationMessage;
            });
        }
        /// <summary>
        /// Wraps the request id with flags that open the file and show the success text after
        /// download. It is sent as a Save change tagged with this view's navigation context id.
        /// </summary>
        private void SendRequestMessenger()
        {
            CustomQueueRequest queueRequest = new CustomQueueRequest();
            queueRequest.RequestId = _reportRequestId;
            queueRequest.OpenDownloadedFile = true;
            queueRequest.SuccessMessage = "The buyer's volume report has been downloaded successfully.";
            queueRequest.ShowFileDownloadedMessage = true;
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(queueRequest, ChangeTypes.Save, NavigationContext.ID));
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Drops the lazily built command, so a later read of PrintCommand creates a new one.
            _printCommand = null; 
            base.Cleanup();
        }
        #endregion
    }
}
