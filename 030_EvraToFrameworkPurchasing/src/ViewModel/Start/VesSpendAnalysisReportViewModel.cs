/*
 * Collects a date range and an order-by choice, validates them, then fetches the vessel spend
 * analysis report definition from the server, fills its parameters and queues it for PDF
 * generation. Initialise registers the validation rules and loads the order-by options, and
 * PrintCommand calls Print, which validates and then starts PrintAsync without awaiting it.
 * PrintAsync swaps in a fresh cancellation token, shows the busy state around the server request,
 * and only when a request id comes back shows a confirmation and sends a messenger notice so the
 * queued download can be followed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Purchasing.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public class VesSpendAnalysisReportViewModel : BaseNavigationViewModel
    {
        #region Class Members

        /// <summary>
        /// Set only when the server accepts the request; the finally block in PrintAsync keys the
        /// success alert and messenger on it. It is cleared at the start of each print.
        /// </summary>
        string _reportRequestId;
        /// <summary>
        /// Nullable so the validation rules can report a blank date; PrintAsync reads .Value only
        /// after Validate has passed.
        /// </summary>
        DateTime? _fromDate;
        DateTime? _toDate;
        IEnumerable<KeyValuePair<VesselSpendAnalysisOrderByType, string>> _orderByTypeList;
        VesselSpendAnalysisOrderByType? _selectedOrderByType;

        private RelayCommand _printCommand;

        #endregion

        #region  Properties

        /// <summary>
        /// Gets or sets the from date.
        /// </summary>
        /// <value>The from date.</value>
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

        public IEnumerable<KeyValuePair<VesselSpendAnalysisOrderByType, string>> OrderByTypeList
        {
            get { return _orderByTypeList; }
            set { Set(() => OrderByTypeList, ref _orderByTypeList, value); }
        }

        public VesselSpendAnalysisOrderByType? SelectedOrderByType
        {
            get { return _selectedOrderByType; }
            set { Set(() => SelectedOrderByType, ref _selectedOrderByType, value); }
        }

        /// <summary>
        /// Gets the print command.
        /// </summary>
        /// <value>The print command.</value>
        public RelayCommand PrintCommand
        {
            get
            {
                // Created lazily on first read; Cleanup nulls the field, so a later read builds a
                // new command.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion

        #region Constructor
        public VesSpendAnalysisReportViewModel() : base("Vessel Spend Analysis", "Vessel Spend Analysis", null)
        {
            // Seeds both dates only in the designer so the view shows sample values there.
            if (IsInDesignMode)
            {
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
            }
        }

        #endregion

        #region  Methods

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected override void Initialise()
        {
            AddValidationRules();
            // The identity Select leaves the enum key/description pairs unchanged.
            OrderByTypeList = EnumsHelper.GetEnumDataSource<VesselSpendAnalysisOrderByType>().Select(x => x);
        }

        /// <summary>
        /// Prints this instance.
        /// </summary>
        void Print()
        {
            if (Validate())
            {
                // The task is discarded, so Print returns at once; PrintAsync handles its own busy
                // state and alerts.
                var _ = PrintAsync();
            }
        }

        /// <summary>
        /// Prints the asynchronously.
        /// </summary>
        /// <returns>Task.</returns>
        async Task PrintAsync()
        {
            // Swaps in a new token for this run, and clearing the id means the finally block
            // reports success only for a request made in this run.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            _reportRequestId = null;

            try
            {
                // A null result means no report definition matched the key, which takes the "No
                // details found" branch.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.SpendAnalysis), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Pdf;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        // Matched with Contains, so a parameter whose name only includes the
                        // marker still receives the value.
                        if (reportParameter.ParameterName.Contains("@dtOrderFrom"))
                        {
                            // Keeps only the date part with no time-zone kind; for example a value
                            // of 14:30 on a given day is sent as midnight of that day.
                            reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (reportParameter.ParameterName.Contains("@dtOrderTo"))
                        {
                            reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (reportParameter.ParameterName.Contains("@iOrderBy"))
                        {
                            // A null selection falls back to the enum's default value; the enum's
                            // key value is converted to an int.
                            reportParameter.ValueToSet = new List<object> { System.Convert.ToInt32(EnumsHelper.GetKeyValue(SelectedOrderByType ?? default(VesselSpendAnalysisOrderByType)))};
                        }
                    }

                    // The busy state is added only just before the queueing call, and the finally
                    // block removes it.
                    AddIsBusy();
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();

                // A null or whitespace id means nothing was queued, so no confirmation is shown
                // and no message is sent.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    SendRequestMessenger();
                }

            }
        }

        /// <summary>
        /// Adds the validation rules.
        /// </summary>
        void AddValidationRules()
        {
            AddPropertyValidation(() => SelectedOrderByType, () =>
            {
                // Returns null when a value is selected, which passes this rule.
                return !SelectedOrderByType.HasValue ? "Order by type is missing." : null;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                var errorMessage = string.Empty;

                if (null == FromDate)
                {
                    errorMessage = "From date is blank.";
                }

                return errorMessage;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                var errorMessage = string.Empty;

                if (null == ToDate)
                {
                    errorMessage = "To date is blank.";
                }

                // Checked after the blank test, so when both dates are set this message replaces
                // it; equal dates pass.
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    errorMessage = "To date should be greater than or equal to From date.";
                }

                return errorMessage;
            });
        }

        /// <summary>
        /// Publishes the queued request id so a listener can track it, open the downloaded file and
        /// show the success text; the message is tagged with this view's navigation context id.
        /// </summary>
        private void SendRequestMessenger()
        {
            var customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = _reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.SuccessMessage = "The vessel spend analysis report has been downloaded successfully.";
            customQueueRequest.ShowFileDownloadedMessage = true;
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(
                    customQueueRequest,
                    ChangeTypes.ItemLoaded, NavigationContext.ID));
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Releases the command and option list before the base cleanup runs.
            _printCommand = null;
            _orderByTypeList = null;

            base.Cleanup();
        }
        #endregion
    }
}
