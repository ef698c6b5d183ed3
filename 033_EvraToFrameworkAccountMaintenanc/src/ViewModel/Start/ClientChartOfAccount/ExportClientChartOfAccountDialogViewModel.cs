/*
 * Drives the dialog that queues the monthly transaction report for a client chart as an Excel
 * export. The user picks a chart in a lookup whose callback stores its identifier in
 * ClientChartHeaderId. The user also picks a month-end date, which is moved to the last day of its
 * month whenever it is set to a date. Export validates both, fetches the report definition by its
 * file-name key, fills the chart id, date and show-account parameters, and submits the report
 * request. A returned request id is passed on in a queue message with download options; other
 * outcomes show error alerts.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{

    public class ExportClientChartOfAccountDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private ClientChartLookupControlViewModel _clientChartCodeLookup;
        private bool _isShowAccount;
        private DateTime? _monthEndDate;
        private string _clientChartHeaderId;
        private RelayCommand _exportCommand;
        #endregion

        #region Properties
        /// <summary>
        /// Holds the id returned by the last report submission and is passed on in the queue
        /// message.
        /// </summary>
        private string ReportRequestId { get; set; }
        public ClientChartLookupControlViewModel ClientChartCodeLookup
        {
            get { return _clientChartCodeLookup; }
            set { Set(() => ClientChartCodeLookup, ref _clientChartCodeLookup, value); }
        }
        public bool IsShowAccount
        {
            get { return _isShowAccount; }
            set { Set(() => IsShowAccount, ref _isShowAccount, value); }
        }

        public DateTime? MonthEndDate
        {
            get { return _monthEndDate; }
            // Set returns true only on a change, and only then is the date moved to the end of its
            // month.
            set { if (Set(ref _monthEndDate, value, nameof(MonthEndDate))) { OnReportDateChanged(); } }

        }

        public string ClientChartHeaderId
        {
            get { return _clientChartHeaderId; }
            set { Set(() => ClientChartHeaderId, ref _clientChartHeaderId, value); }
        }

        public RelayCommand ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand(() => ExportClientChart()));

        #endregion
        public ExportClientChartOfAccountDialogViewModel() : base("Export Client Chart Monthly Transaction", "Export Client Chart Monthly Transaction")
        {
            // The lookup is limited to AccountUsedBy.Vessel, and ClientChartSelected is its
            // callback. The validation rules are registered once, here.
            ClientChartCodeLookup = new ClientChartLookupControlViewModel(NavigationContext, ClientChartSelected, AccountUsedBy.Vessel);
            AddValidationRules();
        }


        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var dict = parameter as Dictionary<string, object>;
                if (dict != null)
                {
                    var vesselEntityType = dict["VesselEntityType"] as VesselEntityType?;

                }
                // Each Refresh resets the show-account choice and replaces the lookup with a fresh
                // one.
                IsShowAccount = false;

                ClientChartCodeLookup = new ClientChartLookupControlViewModel(NavigationContext, ClientChartSelected, AccountUsedBy.Vessel);
                // Setting today's date runs OnReportDateChanged, which moves the date to the last
                // day of the current month.
                MonthEndDate = DateTime.Today;
                MonthEndDate = new DateTime(MonthEndDate.Value.Year, MonthEndDate.Value.Month, DateTime.DaysInMonth(MonthEndDate.Value.Year, MonthEndDate.Value.Month));

            }

            base.Refresh(parameter);
        }

        private void AddValidationRules()
        {
            // These rules return an empty string when the value is valid and the message text when
            // it is not.
            AddPropertyValidation(() => ClientChartHeaderId, () =>
            {
                var error = string.Empty;

                if (string.IsNullOrWhiteSpace(ClientChartHeaderId))
                {
                    error = "Client chart is missing";
                }
                return error;
            });
            AddPropertyValidation(() => MonthEndDate, () =>
            {
                var error = string.Empty;

                if (!MonthEndDate.HasValue && !MonthEndDate.HasValue)
                {
                    error = "Report date is missing.";
                }
                return error;
            });

        }

        public void ClientChartSelected(ChartLookupWrapper selectedItem)
        {
            // A cleared lookup, or one with no entity, sets the id to null, which the validation
            // rule then reports as a missing chart.
            if (selectedItem != null && selectedItem.Entity != null)
            {
                ClientChartHeaderId = selectedItem.Entity.Identifier;
            }
            else
            {
                ClientChartHeaderId = null;

            }
            // Raises a change notice under the name ClientChartSelected, the callback's own name.
            RaisePropertyChanged(nameof(ClientChartSelected));
        }

        /// <summary>
        /// Moves the date to its month's last day. For example, the 10th of a 30-day month becomes
        /// the 30th, and February uses 28 or 29 days according to DaysInMonth. Assigning the date
        /// re-enters this method once, but then Set sees no change, so the recursion stops.
        /// </summary>
        private void OnReportDateChanged()
        {

            if (MonthEndDate != null)
            {
                var lastDate = DateTime.DaysInMonth(MonthEndDate.Value.Year, MonthEndDate.Value.Month);
                MonthEndDate = new DateTime(MonthEndDate.Value.Year, MonthEndDate.Value.Month, lastDate);
            }

        }

        private void ExportClientChart()
        {
            // A failed validation leaves the dialog unchanged. On success the task is started and
            // not awaited, so this method returns at once.
            if (Validate())
            {
                var _ = PrintAsync();
            }
        }


        /// <summary>
        /// Two awaited service calls run in turn, each inside its own busy span, and both share one
        /// cancellation token.
        /// </summary>
        private async Task PrintAsync()
        {

            ReportLight reportRequest = null;

            AddIsBusy();
            // Any earlier token is released before a new one is made for both calls below.
            ReleaseCurrentCancelationToken();
            var Canceltoken = CreateCurrentCancelationToken();
            try
            {
                reportRequest =
                    await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                        EnumsHelper.GetKeyValue(ReportMaster.ClientChartOfAccountMonthlyTransaction), Canceltoken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Null covers both a report that was not found and a cancelled lookup; either case
            // ends in the "No details found." alert.
            if (reportRequest != null)
            {
                reportRequest.ReportFormat = ReportExportTypes.Excel;
                // Parameters are matched by substring. Each match gets a one-item list, and a
                // parameter matching none of the three names keeps its existing value.
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@clientChartId"))
                    {
                        reportParameter.ValueToSet = new List<object>() { ClientChartHeaderId };
                    }
                    if (reportParameter.ParameterName.Contains("@monthEndDate"))
                    {
                        // Value is set here because validation has passed. Date drops the time
                        // part.
                        reportParameter.ValueToSet = new List<object>() { MonthEndDate.Value.Date };
                    }
                    if (reportParameter.ParameterName.Contains("IsShowAccount"))
                    {
                        reportParameter.ValueToSet = new List<object>() { IsShowAccount };
                    }
                }

                // The second call opens a new busy span and uses the same cancellation token as
                // the first.
                AddIsBusy();
                try
                {
                    ReportRequestId =
                       await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, Canceltoken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A non-blank request id means the request was queued, and it is forwarded for
                // download handling.
                if (!string.IsNullOrWhiteSpace(ReportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    SendRequestMessenger(ReportRequestId);
                }

                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }

            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            // The queue request asks for the downloaded file to be opened and a message to be
            // shown, with the given success text.
            var customqueue = new CustomQueueRequest();
            customqueue.RequestId = reportRequestId;
            customqueue.OpenDownloadedFile = true;
            customqueue.ShowFileDownloadedMessage = true;
            customqueue.SuccessMessage = "Report generated successfully.";

            // Sent as an Add change scoped to this dialog's navigation context ID.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customqueue, ChangeTypes.Add, NavigationContext.ID));
        }

        #region CleanUp
        public override void Cleanup()
        {
            // Cleans up the current lookup and drops the command before the base class cleans up.
            if (ClientChartCodeLookup != null)
            {
                ClientChartCodeLookup.Cleanup();
                ClientChartCodeLookup = null;
            }
            _exportCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
