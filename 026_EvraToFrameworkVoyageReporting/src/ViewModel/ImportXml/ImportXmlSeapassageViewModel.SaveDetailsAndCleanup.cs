/*
 * Saves three kinds of imported sea passage detail through the vessel service API and releases the
 * view model's state. Each save method calls the API with a cancellation token and swallows only
 * cancellation. On a usable response it copies the returned SpaId back onto the object it was
 * given, so the caller's instance carries the saved identifier. The noon and F.A.O.P. saves first
 * set a description on the entity. Cleanup empties and drops the lookup lists and child view
 * models before handing over to the base class.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.ImportXml
{
    public partial class ImportXmlSeapassageViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The description is picked in order. If PlaId equals the PriorToSailing key it becomes
        /// "E.O.S.P.". Else, if all six position parts are present, it becomes the formatted
        /// latitude and longitude. Otherwise it is cleared. A null noonDetail matches no branch but
        /// is still passed to the save call.
        /// </summary>
        private async Task SaveNoonDetail(NoonReportDetails noonDetail, CancellationToken cancellationToken)
        {
            if(noonDetail != null && noonDetail.NoonReportNvaigation != null && noonDetail.NoonReportNvaigation.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.PriorToSailing))
            {
                noonDetail.NoonReportNvaigation.SpaDesc = "E.O.S.P.";
            }
            else if(noonDetail != null && noonDetail.NoonReportNvaigation != null && noonDetail.NoonReportNvaigation.SpaNewLat1.HasValue && noonDetail.NoonReportNvaigation.SpaNewLat2.HasValue && !string.IsNullOrWhiteSpace(noonDetail.NoonReportNvaigation.Lat3) && noonDetail.NoonReportNvaigation.SpaNewLong1.HasValue && noonDetail.NoonReportNvaigation.SpaNewLong2.HasValue && !string.IsNullOrWhiteSpace(noonDetail.NoonReportNvaigation.Long3))
            {
                // With degree 12, minutes 30.5 and direction "N", this yields "12°, 30.50' N",
                // assuming an en-US current culture.
                string latitude = GetFormattedPosition(noonDetail.NoonReportNvaigation.SpaNewLat1.Value, noonDetail.NoonReportNvaigation.SpaNewLat2.Value, noonDetail.NoonReportNvaigation.Lat3);
                string longitude = GetFormattedPosition(noonDetail.NoonReportNvaigation.SpaNewLong1.Value, noonDetail.NoonReportNvaigation.SpaNewLong2.Value, noonDetail.NoonReportNvaigation.Long3);

                // Latitude and longitude are joined with a single space, for example "12°, 30.50'
                // N 45°, 7.00' E".
                noonDetail.NoonReportNvaigation.SpaDesc = $"{latitude} {longitude}";
            }
            else if(noonDetail != null && noonDetail.NoonReportNvaigation != null)
            {
                noonDetail.NoonReportNvaigation.SpaDesc = null;
            }

            UpdateResponse<NoonReportDetails> response = default;
            // A cancelled save leaves response at default, so no SpaId is copied back. Other
            // exceptions propagate to the caller.
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.SaveNoonReportDetails(noonDetail, true, cancellationToken);
            }
            catch (OperationCanceledException) { }

            // A blank SpaId in the response is ignored, so an existing SpaId on the caller's
            // object is kept.
            if (response != default && response.Result != null && response.Result.NoonReportNvaigation != null && !string.IsNullOrWhiteSpace(response.Result.NoonReportNvaigation.SpaId))
            {
                noonDetail.NoonReportNvaigation.SpaId = response.Result.NoonReportNvaigation.SpaId;
            }
        }

        /// <summary>
        /// N0 rounds the degree to a whole number, so 12.6 prints as "13". Minutes keep two
        /// decimals. Both follow the current culture's number format, which also sets the decimal
        /// and group separators.
        /// </summary>
        private static string GetFormattedPosition(decimal degree, decimal minutes, string direction)
        {
            return $"{degree:N0}°, {minutes:N2}' {direction}";
        }

        private async Task SaveFaopDetail(SeaPassageDetail faopDetail, CancellationToken cancellationToken)
        {
            // The description is always "F.A.O.P.", so faopDetail and its PosSeaPassageEntity must
            // be non-null before the call.
            faopDetail.PosSeaPassageEntity.Description = "F.A.O.P.";

            UpdateResponse<SeaPassageDetail> response = default;
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.SaveFaopDetail(faopDetail, true, cancellationToken);
            }
            catch (OperationCanceledException) { }

            // As with noon details, only a non-blank returned SpaId replaces the local one.
            if (response != default && response.Result != null && response.Result.PosSeaPassageEntity != null && !string.IsNullOrWhiteSpace(response.Result.PosSeaPassageEntity.SpaId))
            {
                faopDetail.PosSeaPassageEntity.SpaId = response.Result.PosSeaPassageEntity.SpaId;
            }
        }

        /// <summary>
        /// No description is set here, and the API call takes no boolean argument, unlike the other
        /// two saves.
        /// </summary>
        private async Task SaveChangeInDestinationDetail(ChangeInDestination changeInDestinationDetail, CancellationToken cancellationToken)
        {
            UpdateResponse<ChangeInDestination> response = default;
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.SaveChangeInDestination(changeInDestinationDetail, cancellationToken);
            }
            catch (OperationCanceledException) { }

            // Unlike the other saves, SpaId is copied whenever Result is present, even if it is
            // blank.
            if (response != default && response.Result != null)
            {
                changeInDestinationDetail.SpaId = response.Result.SpaId;
            }
        }

        /// <summary>
        /// Each list is cleared before its reference is dropped, and each child view model runs its
        /// own Cleanup first. base.Cleanup runs last, after all of this class's state is released.
        /// </summary>
        public override void Cleanup()
        {
            // Only the reference is dropped. Nothing on the command is reset.
            _updateDetailsCommand = null;

            if (_swellHeightList != null)
            {
                _swellHeightList.Clear();
                _swellHeightList = null;
            }

            if (_swellLengthList != null)
            {
                _swellLengthList.Clear();
                _swellLengthList = null;
            }

            if (_utcList != null)
            {
                _utcList.Clear();
                _utcList = null;
            }

            if (_vesselDirectionList != null)
            {
                _vesselDirectionList.Clear();
                _vesselDirectionList = null;
            }

            if (_wavesList != null)
            {
                _wavesList.Clear();
                _wavesList = null;
            }

            if (_windForceList != null)
            {
                _windForceList.Clear();
                _windForceList = null;
            }

            // Child view models are cleaned one after another, and a null one is skipped.
            if (VoyageActivity != null)
            {
                VoyageActivity.Cleanup();
                VoyageActivity = null;
            }

            if (PortDetails != null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (Events != null)
            {
                Events.Cleanup();
                Events = null;
            }

            if (SelectedEvent != null)
            {
                SelectedEvent.Cleanup();
                SelectedEvent = null;
            }

            if(TresEvents != null)
            {
                TresEvents.Cleanup();
                TresEvents = null;
            }

            if(SelectedTresEvent != null)
            {
                SelectedTresEvent.Cleanup();
                SelectedTresEvent = null;
            }

            // Base cleanup comes after the derived members, so the base never sees them
            // half-released.
            base.Cleanup();
        }
    }
}
