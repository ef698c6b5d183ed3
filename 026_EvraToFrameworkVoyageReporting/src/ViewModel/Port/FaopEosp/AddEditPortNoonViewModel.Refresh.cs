/*
 * Prepares the port noon add/edit screen each time it is shown: it loads the data the screen
 * needs, decides what may be edited, and wires up the child views. The navigation parameter is
 * read first and a new cancellation token is made, then vessel configuration is loaded before
 * several independent loads run together. Weather, draft, ballast and charterer data are loaded
 * only outside the data-correction view. After the port noon record arrives, bunkering details,
 * edit flags, running hours and fuel consumptions are filled in, and property-change tracking and
 * validation are attached last.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;

using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using Telerik.Windows.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortNoonViewModel : BaseNavigationViewModel
    {
        #region Fetch Method(s)  

        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetTitle();
            InitialiseBookmarkItems();
            // Any earlier token is released before the new one is created and passed to the loads
            // below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await GetVesselConfigurationAsync(_vesselId, token);

            // These four loads run at the same time, and the method goes on only when all of them
            // have finished.
            await Task.WhenAll(GetVesselHeaderDetail(_vesselId),
                                     GetLookups(token),
                                     GetSecurityLevel(token),
                                     GetPortCallFuelCosumptionDetails(token));

            if (!_isDataCorrectionView)
            {

                await Task.WhenAll(GetWindForceLookupAsync(token),
                                    GetDraftValueForValidationAsync(token),
                                    GetBallastTankCapacityAsync(token),
                                    GetChartererSpeed(token),
                                    GetDirectionLookupAsync(token),
                                    GetWavePositionLookupAsync(token),
                                    GetSwellLengthLookupAsync(token),
                                    GetSwellHeightLookupAsync(token));
            }
            await GetPortNoonAndConsumptionDetails();
            // Bunkering or debunkering details are fetched only when there is at least one ID and
            // the event's PsfId is null, empty or whitespace.
            if (_bunkeringOrDebunkeringIds != null && _bunkeringOrDebunkeringIds.Any()
                && PortEventDetails != null && string.IsNullOrWhiteSpace(PortEventDetails.PsfId))
            {
                // A single ID goes through the single-record call, while several IDs are fetched
                // one after another inside a busy indicator.
                if (_bunkeringOrDebunkeringIds.Count == 1)
                {
                    await GetBunkeringOrDebunkeringDetailsAsync();
                }
                else if (_bunkeringOrDebunkeringIds.Count > 1)
                {
                    // This replaces the token made at the start, which is why later calls must
                    // read the current token again.
                    ReleaseCurrentCancelationToken();
                    var Token = CreateCurrentCancelationToken();
                    AddIsBusy();
                    foreach (var item in _bunkeringOrDebunkeringIds)
                    {
                        await GetBunkeringOrDebunkeringAllDetailsAsync(item, Token);
                    }
                    RemoveIsBusy();
                }
            }
            if (PortEventDetails != null)
            {
                // The save-as-draft button needs the incomplete flag to be exactly true, so null
                // counts as false here.
                CanShowSaveAsDraftButton = PortEventDetails.PsfIsInCompleteEvent == true && !_isViewMode;
                // The noon date is editable outside view mode when the incomplete flag is null or
                // true; a value of false locks it.
                CanEditNoonDate = !IsViewMode &&
                                     !(PortEventDetails.PsfIsInCompleteEvent != null &&
                                       PortEventDetails.PsfIsInCompleteEvent != true);

                // Fuel consumption follows the same rule as the noon date, but _lastRobEvent also
                // unlocks it when the flag is false.
                CanEditFuelConsumption = !IsViewMode && (!(PortEventDetails.PsfIsInCompleteEvent != null && PortEventDetails.PsfIsInCompleteEvent != true) || _lastRobEvent);

                if (!PortEventDetails.LastRobEventDate.HasValue)
                {
                    // A missing last ROB date is filled with the previous ROB event date.
                    PortEventDetails.LastRobEventDate = PreviousRobEventDate;
                }
            }

            if (_isDataCorrectionView)
            {
                // The data-correction view always allows consumption edits, whatever the flags
                // above decided.
                CanEditFuelConsumption = true;
            }

            if (!CanEditFuelConsumption && _consumptionList != null)
            {
                // When consumption can't be edited, every loaded consumption row is marked
                // read-only.
                _consumptionList.ForEach(x => { x.IsReadOnly = true; });
            }

            RunningHours.CanEditView = CanEditFuelConsumption;
            RunningHours.PreviousRobEventDate = _previousRobEventDate;
            RunningHours.CurrentEventDate = PortEventDetails.FromDateTime;
            RunningHours.CanShowNote = true;
            InitialiseFuelConsumptions();
            // The loads above may have replaced the token, so the current one is used here.
            var runningHourList = await GetRunningHourListAsync(PortEventDetails, _portRobDetailSummary, GetCurrentCancellationToken());
            if (!_isDataCorrectionView)
            {
                UpdateRobLookupsInSubViews();
            }
            SetChildObject(PortEventDetails, _portRobDetailSummary, runningHourList);
            BindSharedProperty();
            AttachPropertyChange();

            if (PortEventDetails != null && !PortEventDetails.IsNew)
            {
                // Only existing records take the incomplete state, and a null flag is treated as
                // complete.
                IsPortNoonIncompleted = PortEventDetails.PsfIsInCompleteEvent ?? false;
            }

            // The button reads "Complete" exactly when the draft button is shown.
            SaveButtonContent = CanShowSaveAsDraftButton ? "Complete" : "Save";
            _ecdisWaypoints = null;
            if (_portEventDetails != null && _portEventDetails.Entity != null)
            {
                SetCellData(_portEventDetails.Entity.FuelConsumption);
            }
            // Bunkering data is merged only when consumptions exist and at least one bunker source
            // has loaded.
            if (FuelConsumptions != null && (BunkerInfo != null || BunkeringEvents != null || DebunkeringEvents != null))
            {
                SetBunkeringDetailsForPortNoon();
            }
            SetValidationIndications();
            RaiseCommandChanges();
            NavigateToAddAlert();
            NavigateToEditAlert();
        }
        #endregion
    }
}
