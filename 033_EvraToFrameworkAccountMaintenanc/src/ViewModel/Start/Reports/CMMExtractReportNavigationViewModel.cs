/*
 * Runs the CMM Extract report screen, where the user picks a from date and a to date and queues a
 * report. Initialise registers the date rules, and the print command runs only when they pass.
 * PrintAsync then fetches the cash movement monthly report definition, sets it to Excel and fills
 * the date parameters. It sends the request, keeps the returned id, and broadcasts a
 * CustomQueueRequest through the default Messenger, tagged with this screen's navigation context
 * id. Each service call swaps in a fresh cancellation token and is wrapped in a busy indicator
 * increment and decrement.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// The screen title passed to the base is fixed; only the two date properties carry user input.
    /// </summary>
    public class CMMExtractReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        /// <summary>
        /// Gets or sets FromDate value 
        /// </summary>
        DateTime? _fromDate;

        /// <summary>
        /// Gets or sets ToDate value 
        /// </summary>
        DateTime? _toDate;

        /// <summary>
        /// Gets or sets report Id
        /// </summary>
        string _reportRequestId { get; set; }

        /// <summary>
        /// The command is built lazily by PrintCommand and cleared in Cleanup, so a later get after
        /// Cleanup builds a new one.
        /// </summary>
        RelayCommand _printCommand;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets FromDate value 
        /// </summary>
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                // Set raises PropertyChanged only when the value actually changes.
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        /// <summary>
        /// Gets or sets ToDate value 
        /// </summary>
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        /// <summary>
        /// Print Command
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                // The command is created on first access and then reused on every later access.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }
        #endregion

        #region Public Methods - Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public CMMExtractReportNavigationViewModel() : base("CMM Extract", "CMM Extract", null)
        {
            // Design-time sample values only, so the designer shows both date pickers filled; at
            // run time both dates start as null.
            if (IsInDesignMode)
            {
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
            }
        }

        #endregion

        #region Protected Method

        /// <summary>
        /// Initialise custom resources for controls
        /// </summary>
        protected override void Initialise()
        {
            // Print relies on Validate, so the rules must be registered here before the print
            // command can pass validation.
            this.CreateValidationRules();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Create custom validation rules
        /// </summary>
        private void CreateValidationRules()
        {
            // Check for From date is missing.
            this.AddPropertyValidation(() => FromDate,
            () =>
            {
                // An empty string means the rule passes; any other text is shown as the validation
                // error.
                string ret = string.Empty;

                if (!FromDate.HasValue && !FromDate.HasValue)
                    ret = "From date is missing.";

                return ret;
            });

            // Check for To date is missing.
            this.AddPropertyValidation(() => ToDate,
            () =>
            {
                string ret = string.Empty;

                if (!ToDate.HasValue && !ToDate.HasValue)
                    ret = "To date is missing.";

                // Equal dates pass; for example, a from date of 10 March with a to date of 9 March
                // fails. This check can only fire when both dates are set, so it never hides the
                // missing-date message.
                if (FromDate.HasValue && ToDate.HasValue && ToDate < FromDate)
                    ret = "To Date should be greater than or equal to From Date.";

                return ret;
            });
        }

        /// <summary>
        /// RelayCommand takes a plain Action, so the method is async void and has to catch its own
        /// exceptions.
        /// </summary>
        private async void Print()
        {
            // Validation guarantees both dates have values before PrintAsync reads .Value; errors
            // inside it are shown to the user as a failure alert.
            if (Validate())
            {
                try
                {
                    await PrintAsync();
                }
                catch (Exception)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Fail, "The request could not be completed. Please try again.");
                }
            }
        }

        private async Task PrintAsync()
        {
            // The value stays null when the lookup is cancelled, which leads to the "No details
            // found" alert below.
            ReportLight reportRequest = null;
            

            // indicate the start of a task
            this.AddIsBusy();

            // cancel the existing attempts
            this.ReleaseCurrentCancelationToken();

            // create a fresh token for operations
            var token = this.CreateCurrentCancelationToken();

            // run the load task
            try
            {
                // get particular reportDetails
                var reportMasterId = EnumsHelper.GetKeyValue(ReportMaster.CashMovementMonthlyReport);
                // A cancelled lookup is swallowed by the catch below, and the finally block still
                // balances the busy count.
                reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(reportMasterId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // indicate the end of the task
                this.RemoveIsBusy();
            }


            // A null result means either that no definition was found or that the lookup was
            // cancelled.
            if (reportRequest != null)
            {
                // Set format to Excel spreadsheet
                reportRequest.ReportFormat = ReportExportTypes.ExcelSpread;


                // Parameters are matched by name, and a parameter whose name matches neither date
                // is left untouched.
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    // This is a substring match, so any parameter whose name contains the text
                    // receives the from date. The two checks are independent of each other.
                    if (reportParameter.ParameterName.Contains("@dFromDate"))                  
                        reportParameter.ValueToSet = new List<object>() { DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified) };
                    

                    if (reportParameter.ParameterName.Contains("@dToDate"))
                        reportParameter.ValueToSet = new List<object>() { DateTime.SpecifyKind(ToDate.Value.Date, DateTimeKind.Unspecified) };
                    
                }

                // Indicate the start of a task.
                this.AddIsBusy();
                try
                {
                    // The same token from the lookup is reused. The returned id is stored in the
                    // field and later passed to the messenger.
                    _reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Indicate the end of a task.
                    this.RemoveIsBusy();
                }

                // A null, empty or whitespace id is treated as a failed request.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    // The broadcast happens only after a non-blank id is returned, so recipients
                    // always get a usable request id.
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Fail, "The request could not be completed. Please try again.");
                }

            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Fail, "No details found");
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";

            // The request is sent as a Create change on the navigation context id, so recipients
            // keyed to that context can pick up the queued request. It carries the open-file and
            // show-message flags set above.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Create, this.NavigationContext.ID));
        }

        /// <summary>
        /// Clean up resources
        /// </summary>
        public override void Cleanup()
        {
            // Dropping the cached command lets PrintCommand build a fresh one if it is read again.
            _printCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
