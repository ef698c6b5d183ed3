/*
 * Runs a crew list export for one vessel from a dialog and passes the resulting request id back to
 * whoever opened it. Refresh reads the vessel id, vessel name and a string callback from a
 * dictionary parameter. The export command then checks the date, derives a file name, calls the
 * crewing service and reports the outcome. On success it hands the id to the callback and
 * broadcasts a queue request message, and the dialog closes in either outcome. Refresh must supply
 * VesselId first; otherwise the command does nothing.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class CrewListExportToFidelioViewModel : BaseNavigationViewModel
    {
        Action<string> _setRequestId;
        string _vesselId;
        string _vesselName;
        string _reportRequestId;
        DateTime? _reportFromDate;
        private Boolean _isAllOnboard;
        private RelayCommand _exportCommand;
        public DateTime? ReportFromDate
        {
            get { return _reportFromDate; }
            set { Set(() => ReportFromDate, ref _reportFromDate, value); }
        }
        public Boolean IsAllOnboard
        {
            get { return _isAllOnboard; }
            set { Set(() => IsAllOnboard, ref _isAllOnboard, value); }
        }
        public RelayCommand ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand(CrewListExportToFidelio));
            }
        }
        /// <summary>
        /// Title and header share the same text; the icon is created from an empty resource name.
        /// </summary>
        public CrewListExportToFidelioViewModel() : base("Export To Fidelio", "Export To Fidelio", new ResourceIcon(string.Empty))
        {

        }
        private async void CrewListExportToFidelio()
        {
            // A from-date is required only when the all-onboard option is off.
            if (!IsAllOnboard && !ReportFromDate.HasValue)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please select from date");
                return;
            }
            // With no vessel id the command ends silently, without a message or closing.
            if (!String.IsNullOrWhiteSpace(_vesselId))
            {
                string fileName;
                if (!String.IsNullOrWhiteSpace(_vesselName))
                {
                    // Keeps letters, digits, spaces and commas, then strips whitespace; e.g. "M/V
                    // Sea Star 2" becomes "MV Sea Star 2" and then "MVSeaStar2".
                    fileName = Regex.Replace(_vesselName, "[^0-9A-Za-z ,]", "");
                    fileName = Regex.Replace(fileName, @"\s+", "");
                }
                else
                {
                    fileName = "CrewListExportToFidelio";
                }
                AddIsBusy();
                // Any earlier token is released before a fresh one is taken for this call.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                try
                {
                    ICrewingServiceCoreAPI service = VMService.DataService.CrewingDataserviceAPI;
                    CrewListFidelioExportRequest request;
                    // In all-onboard mode the date is sent as null and AllVessel as 1; otherwise
                    // the chosen date and 0.
                    request = new CrewListFidelioExportRequest()
                    {
                        VesselId = _vesselId,
                        RunDate = IsAllOnboard ? (DateTime?)null : ReportFromDate,
                        AllVessel = IsAllOnboard ? 1 : 0,
                        FidelioExportFileName = fileName
                    };
                    _reportRequestId = await service.CrewListForFidelioExport(request, token);

                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // The busy flag is always cleared, including after a cancellation, which is
                    // caught silently above.
                    RemoveIsBusy();
                }
                // A blank or whitespace id counts as failure.
                if (String.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Unsuccessful, "Crew List can not be exported to fidelio. Please try again.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Successful, "Crew list export to fidelio request initiated.");
                    SendRequestMessenger();
                }

                // The dialog closes whether the request succeeded or failed.
                CloseAfterSave();
            }
        }
        private void SendRequestMessenger()
        {
            // The message asks the receiver to show a download notice and open the file, and not
            // to hide the document.
            var customQueueRequest = new CustomQueueRequest()
            {
                RequestId = _reportRequestId,
                HideDownloadedDocumentOnUI = false,
                ShowFileDownloadedMessage = true,
                OpenDownloadedFile = true
            };
            _setRequestId(_reportRequestId);
            if (this.NavigationContext != null)
            {
                // The message carries the navigation context ID so listeners can tell which
                // context it belongs to.
                Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Add, this.NavigationContext.ID));
            }
        }
        public override bool CanClose()
        {
            // Closing is blocked while the service call is in progress.
            return !IsBusy;
        }
        protected override void Refresh(object parameter)
        {
            // Other parameter types leave all fields unchanged; absent keys keep previous values.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> data = parameter as Dictionary<string, object>;
                if (data.ContainsKey("VesselId"))
                {
                    _vesselId = (string)data["VesselId"];
                }
                if (data.ContainsKey("VesselName"))
                {
                    _vesselName = (string)data["VesselName"];
                }
                if (data.ContainsKey("Action"))
                {
                    _setRequestId = (data)["Action"] as Action<string>;
                }
                // Each dictionary refresh switches the all-onboard option off again.
                IsAllOnboard = false;
            }
            base.Refresh(parameter);
        }
        public override void Cleanup()
        {

            // Clearing the command and callback releases references to the opener.
            _exportCommand = null;
            _setRequestId = null;
            base.Cleanup();
        }
    }
}
