/*
 * Builds a PDF hazardous goods report request for one vessel, queues it for export, and reports
 * the outcome in two stages. Refresh takes the vessel from the navigation parameter. PrintCommand
 * fetches the report definition, fills its vessel and component-detail parameters, and hands it to
 * VesselReportServices, which returns a request id. That id is kept in _reportRequestId so that
 * the queue-response event from the notification service, subscribed in the constructor, can be
 * matched to this print and turned into a download success or failure alert. Cleanup must run to
 * drop that subscription and the progress indicator.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

using Resources = EvraTo.Framework.Purchasing.Properties.Resources;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Reports
{
    public class HazardousGoodsReportViewModel : BaseNavigationViewModel
    {
        #region Instance members
        /// <summary>
        /// Holds the id returned when the report was queued; queue responses are matched against
        /// it, and it is cleared when a print starts.
        /// </summary>
        private string _reportRequestId;

        #endregion

        #region properties

        /// <summary>
        /// Created by CreateProgess for a print and passed to the export so it can report progress;
        /// CleanupProgess sets it back to null.
        /// </summary>
        private ProgressIndicator _progress;

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        private string _vesselName;

        public string VesselName
        {
            get => _vesselName;
            set => Set(() => VesselName, ref _vesselName, value);
        }

        /// <summary>
        /// Sent to the report in the IsViewComponent parameter as 1 when true and 0 when false.
        /// </summary>
        private bool _includeComponentDetails;

        public bool IncludeComponentDetails
        {
            get => _includeComponentDetails;
            set => Set(() => IncludeComponentDetails, ref _includeComponentDetails, value);
        }

        /// <summary>
        /// Supplies the vessel identifier for the report and the text shown in VesselName. Refresh
        /// sets it from the navigation parameter, and it must be set before printing.
        /// </summary>
        private UserMenuItem _selectedVessel;

        public UserMenuItem SelectedVessel
        {
            get => _selectedVessel;
            set => Set(() => SelectedVessel, ref _selectedVessel, value);
        }

        #endregion

        #region constructors

        public HazardousGoodsReportViewModel() : base(EvraTo.Framework.Purchasing.Properties.Resources.Str_HazardousGoods, EvraTo.Framework.Purchasing.Properties.Resources.Str_HazardousGoods, null)
        {

            // Sample values so the designer shows a filled form.
            if (IsInDesignMode)
            {
                VesselName = "PHOENIX LIGHT";
                IncludeComponentDetails = true;
            }

            // The notification service keeps this handler until Cleanup removes it; until then
            // this instance keeps receiving queue responses.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        #endregion

        #region Commands

        private RelayCommand _printCommand;

        public RelayCommand PrintCommand
        {
            // Built on first access and cached; Cleanup clears it, so a later access builds a new
            // command.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        #endregion

        #region Command Methods

        protected override void Refresh(object parameter)
        {
            #region Details
                       
            if (parameter != null)
            {
                var parameterDictionary = parameter as Dictionary<string, object>;
                // A dictionary without the SelectedVesselKey entry makes the indexer throw, and an
                // entry of another type makes the cast throw. Any other non-null parameter type
                // leaves the current vessel in place, and its name is only reapplied.
                if (parameterDictionary != null)
                {
                    SelectedVessel = (UserMenuItem)parameterDictionary["SelectedVesselKey"];
                }
                if (SelectedVessel != null)
                {
                    VesselName = SelectedVessel.DisplayText;
                }
            }
            #endregion
        }

        private void Print()
        {
            // The task is not awaited, so the command returns at once; PrintAsync shows its own
            // outcome dialogs.
            var task = PrintAsync();
        }

        private async Task PrintAsync()
        {
            AddIsBusy();
            // The previous token is released before a new one is created, so the lookup and the
            // export below both run under this print's token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            _reportRequestId = null;
            try
            {
                var reportRequest =
                    await
                        VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                            EnumsHelper.GetKeyValue(ReportMaster.HazardousGoodsReport), token);
                if (reportRequest != null)
                {

                    reportRequest.ReportFormat =
                        ReportExportTypes.Pdf;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        // Names are matched with Contains, so any parameter whose name includes
                        // this text gets the value. The two checks are independent, so a name
                        // holding both texts ends with the component flag.
                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>
                                    {
                                        SelectedVessel.Identifier
                                    };
                        }
                        if (reportParameter.ParameterName.Contains("IsViewComponent"))
                        {
                            reportParameter.ValueToSet = new List<object>
                                    {
                                       IncludeComponentDetails ? 1 : 0
                                    };
                        }
                    }

                    // The indicator must exist before ExportVesselReport, which receives it.
                    CreateProgess();

                    // ReportCreated later compares queue responses against this returned id.
                    _reportRequestId =
                        await
                            new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, Resources.Str_NoDetails);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                // _reportRequestId was cleared when this print started, so a cancelled or empty
                // request reports the error here.
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info,
                        Resources.Str_ReportQueueingError);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, Resources.Str_ReportQueued);
                }
                // The indicator is released as soon as queueing ends, whether or not its progress
                // completed.
                CleanupProgess();
            }
        }


        /// <summary>
        /// Only creates an indicator when none exists, so a repeated print reuses the current one
        /// and its handler is not attached twice.
        /// </summary>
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
        /// Responses for other requests are ignored; only the one whose ResponseId equals the
        /// stored request id raises the download alert.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportResponse)
        {
            if (reportResponse != null && string.Equals(reportResponse.ResponseId, _reportRequestId))
            {
                RemoveIsBusy();
                if (reportResponse.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, Resources.StrReportDownloadedSuccessfully);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info,
                        Resources.StrReportDownloadedFailed);
                }
            }
        }

        /// <summary>
        /// The handler is detached before the reference is dropped, so the old indicator no longer
        /// calls back into this view model.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }
        #endregion

        #region base overrides

        public override void Cleanup()
        {
            // Unsubscribing first stops queue responses from reaching this instance while its
            // state is being cleared.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            if (SelectedVessel != null)
            {
                SelectedVessel = null;
            }

            _printCommand = null;

            CleanupProgess();
            base.Cleanup();
        }


        #endregion
    }
}
