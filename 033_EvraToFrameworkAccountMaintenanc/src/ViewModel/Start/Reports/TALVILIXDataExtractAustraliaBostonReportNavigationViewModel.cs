#region "Summary"

/*
    Date of Creation    :   13-Jan-2020
    Description         :   ViewModel for TALVILIX Data Extract Australia,Boston and Canada Report
*/

#endregion

#region "Using"
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class TALVILIXDataExtractAustraliaBostonReportNavigationViewModel : BaseNavigationViewModel
    {
        #region "Private properties"
        private DateTime? _fromDate;
        private DateTime? _toDate;

        private bool _isAustralia;
        private bool _isBoston;
        private bool _isCanada;

        /// <summary>
        /// Id returned when the extract is queued. It is passed on in the queue message so the
        /// finished file can be matched to this request.
        /// </summary>
        private string _reportRequestId;

        private RelayCommand _printCommand;
        #endregion

        #region "Public properties"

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

        public bool IsAustralia
        {
            get { return _isAustralia; }
            set { Set(() => IsAustralia, ref _isAustralia, value); }
        }
        public bool IsBoston
        {
            get { return _isBoston; }
            set { Set(() => IsBoston, ref _isBoston, value); }
        }
        public bool IsCanada
        {
            get { return _isCanada; }
            set { Set(() => IsCanada, ref _isCanada, value); }
        }

        /// <summary>
        /// Created once and reused, so the bound button always gets the same command instance.
        /// </summary>
        public RelayCommand PrintCommand { get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); } }
        #endregion

        public TALVILIXDataExtractAustraliaBostonReportNavigationViewModel() : base("TALVILIX Data Extract (Australia/Boston/Canada)", "TALVILIX Data Extract (Australia/Boston/Canada)", null)
        {
            // Gives the designer sample dates. At run time both dates start empty, and validation
            // requires the user to fill them in.
            if (IsInDesignMode)
            {
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
            }
        }

        #region "Private methods"

        protected override void Initialise()
        {
            CreateValidationRules();
            // Australia is the default region. The three flags are not cleared against each other
            // here; PrintAsync reads them in the order Australia, Boston, Canada.
            IsAustralia = true;
        }

        private void CreateValidationRules()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                string error = string.Empty;

                // An empty string means the From date is valid; only its presence is checked.
                if (FromDate == null || FromDate == null)
                {
                    error = "From date is missing.";
                }

                return error;
            });

            // The ordering check runs last and replaces the missing-date message, so only one
            // message is shown at a time.
            AddPropertyValidation(() => ToDate, () =>
            {
                string error = string.Empty;

                if (ToDate == null || ToDate == null)
                {
                    error = "To date is missing.";
                }

                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    error = "To Date should be greater than or equal to From Date.";
                }

                return error;
            });
        }

        /// <summary>
        /// Validate runs both date rules. PrintAsync reads FromDate.Value and ToDate.Value, so it
        /// is only started once both are set.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                var _ = PrintAsync();
            }
        }

        /// <summary>
        /// Loads the stored definition of the data extract report and fills in its name, format and
        /// parameters from the dialog. It then queues the report and passes the returned id on for
        /// download.
        /// </summary>
        private async Task PrintAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.TALVILIXDataExtract), token);

                if (reportRequest != null)
                {
                    // The name shown for the queued job carries the region, e.g. "TALVILIX Data
                    // Extract Boston Report".
                    reportRequest.Name = string.Format("TALVILIX Data Extract {0} Report", IsAustralia ? "Australia" : IsBoston ? "Boston" : "Canada");
                    reportRequest.ReportFormat = DataServices.Shared.Enumerations.Common.ReportExportTypes.Excel;

                    // Parameters are matched by whether the name contains a key, not by exact
                    // name. Parameters that match none of the keys keep the values they were
                    // loaded with.
                    foreach (var queueParameter in reportRequest.ReportParameters)
                    {
                        if (queueParameter.ParameterName.Contains("@dFromDate"))
                        {
                            // Only the date part is kept, with Unspecified kind. For example,
                            // 14:30 on some day is sent as midnight of that day.
                            queueParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (queueParameter.ParameterName.Contains("@dToDate"))
                        {
                            queueParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (queueParameter.ParameterName.Contains("@bAustralianVessels"))
                        {
                            // Region code: Australia 1, Boston 2, Canada 3. If several flags are
                            // set, the first in that order wins. If none are set, the code is 3.
                            int CountryId = IsAustralia ? 1 : IsBoston ? 2 : 3;
                            queueParameter.ValueToSet = new List<object>() { CountryId };
                        }
                    }

                    // An empty result means the queue did not accept the request. No message is
                    // sent in that case, so nothing waits for a download.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);

                    if (string.IsNullOrEmpty(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
                        // Sent only after a successful queue, so the listener gets a real request
                        // id to track.
                        SendRequestMessenger(_reportRequestId);
                    }
                }
                else
                {
                    // The report definition could not be found by its key, so nothing is queued.
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
                }
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

        }
        #endregion
        /// <summary>
        /// Broadcasts the queued id through the default messenger as an added entity, tagged with
        /// this view's navigation id. Whichever recipient handles CustomQueueRequest messages then
        /// opens the file and shows the success message once it has downloaded.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest();           
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, NavigationContext.ID));
        }


        /// <summary>
        /// Drops the cached command so a later PrintCommand read creates a new one, then runs the
        /// base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _printCommand = null;
            base.Cleanup();
        }

    }
}
