/*
 * Loads the previous End of Sea Passage data and initializes the add/edit screen for the port
 * event. GetPrevEospDetailsAsync asks the service for the previous event; when it names a sea
 * passage, GetSeaPassageEospDetails loads the noon report into SeaPassageEospDetails, which
 * SetPrevEospDetails then copies into PortEventDetails drafts, running hours and the consumed ROB
 * rows. InitForEditModeAsync and InitForAddModeAsync run service loads, often in parallel, and
 * then either complete the loaded PortEventDetails or build a new one. Each service call wraps
 * AddIsBusy/RemoveIsBusy in try/finally and swallows cancellation, so the target field keeps what
 * it held before the call, or null where the method clears it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    /// <summary>
    /// Represents the view model for adding or editing an EOSP (End of Sea Passage) port event.
    /// </summary>
	public partial class AddEditEospViewModel : BaseNavigationViewModel
	{
        /// <summary>
        /// Sets the details of the previous End of Sea Passage (EOSP).
        /// </summary>
        private void SetPrevEospDetails()
		{
			// Nothing is copied unless both the loaded noon report and the event being edited
			// exist, so this method only has an effect after GetSeaPassageEospDetails has filled
			// SeaPassageEospDetails.
			if (SeaPassageEospDetails is not null && PortEventDetails is not null)
			{
				PortEventDetails.FromDateTime = SeaPassageEospDetails.NoonReportNvaigation.Date;
				// The nullable draft values are cast to decimal only when present, so a missing
				// aft or forward draft stays null instead of becoming zero.
				PortEventDetails.AftDraft = SeaPassageEospDetails.NoonReportVesselDraft.SpaDrftAftD is not null ? (decimal)SeaPassageEospDetails.NoonReportVesselDraft.SpaDrftAftD : null;
				PortEventDetails.ForwardDraft = SeaPassageEospDetails.NoonReportVesselDraft.SpaDrftFwdD is not null ? (decimal)SeaPassageEospDetails.NoonReportVesselDraft.SpaDrftFwdD : null;
				PortEventDetails.MidDraft = SeaPassageEospDetails.NoonReportVesselDraft.SpaDraftMidD;
				PortEventDetails.MeanDraft = SeaPassageEospDetails.NoonReportVesselDraft.SpaDraftMeanD;

				// Each running-hours row is matched to the previous voyage entry by PartName; if
				// the name appears more than once, FirstOrDefault takes the first match. Rows with
				// no match keep their current values.
				if (RunningHours is not null && RunningHours.RunningHoursList is not null && SeaPassageEospDetails.VoyageRunningHourList is not null)
				{
					RunningHours.RunningHoursList.ToList().ForEach(x =>
					{
						var previousTotalValues = SeaPassageEospDetails?.VoyageRunningHourList?.FirstOrDefault(y => x.PartName == y.PartName);
						if (previousTotalValues is not null)
						{
							x.PreviousHours = previousTotalValues.Previous;
							x.Daily = previousTotalValues.Daily;
							x.Total = previousTotalValues.Total;
						}
					});
				}

				// In each lube oil entry, only the rows whose attribute is Consumed are touched.
				// Each such row is locked, and its value is taken from the matching ROB field of
				// the noon report. A row with any other RobTypeId is still locked, but its value
				// is left as it was.
				if (LubeOil is not null && LubeOil.FuelRobList is not null && LubeOil.FuelRobList is not null && SeaPassageEospDetails.NoonReportFreshWaterLubeOil is not null)
				{
					LubeOil.FuelRobList.ToList().ForEach(y =>
					{
						if (y.RobDetails is not null)
						{
							y.RobDetails.Where(r => r.AttributeId == EnumsHelper.GetKeyValue(LubOilROBBreakDown.Consumed)).ToList().ForEach(x =>
							{
								x.IsReadOnly = true;
								// For example, a System row gets SpaAuxLubeOilRob. If that field
								// is null, the row gets 0.00 rather than null.
								if (x.RobTypeId == EnumsHelper.GetKeyValue(LubOilType.System)) { x.Value = SeaPassageEospDetails.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob.HasValue ? SeaPassageEospDetails?.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob : 0.00M; }
								else if (x.RobTypeId == EnumsHelper.GetKeyValue(LubOilType.Cylinder)) { x.Value = SeaPassageEospDetails.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob.HasValue ? SeaPassageEospDetails?.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob : 0.00M; }
								else if (x.RobTypeId == EnumsHelper.GetKeyValue(LubOilType.CrankCase)) { x.Value = SeaPassageEospDetails.NoonReportFreshWaterLubeOil.SpaCrankCaseRob.HasValue ? SeaPassageEospDetails?.NoonReportFreshWaterLubeOil.SpaCrankCaseRob : 0.00M; }
								else if (x.RobTypeId == EnumsHelper.GetKeyValue(LubOilType.General)) { x.Value = SeaPassageEospDetails.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob.HasValue ? SeaPassageEospDetails?.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob : 0.00M; }
							});
						}
					});
				}

				// The fresh water rows follow the same pattern as the lube oil rows. Only Fresh
				// and Technical types receive a value, and both read from
				// NoonReportFreshWaterLubeOil.
				if (FreshWater is not null && FreshWater.FuelRobList is not null && FreshWater.FuelRobList is not null && SeaPassageEospDetails.NoonReportFreshWaterLubeOil is not null)
				{
					FreshWater.FuelRobList.ToList().ForEach(y =>
					{
						if (y.RobDetails is not null)
						{
							y.RobDetails.Where(r => r.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.Consumed)).ToList().ForEach(x =>
							{
								x.IsReadOnly = true;
								if (x.RobTypeId == EnumsHelper.GetKeyValue(FreshWaterType.Fresh)) { x.Value = SeaPassageEospDetails.NoonReportFreshWaterLubeOil.SpaFwRob.HasValue ? SeaPassageEospDetails?.NoonReportFreshWaterLubeOil.SpaFwRob : 0.00M; }
								else if (x.RobTypeId == EnumsHelper.GetKeyValue(FreshWaterType.Technical)) { x.Value = SeaPassageEospDetails.NoonReportFreshWaterLubeOil.SpaFwTechRob is not null ? SeaPassageEospDetails.NoonReportFreshWaterLubeOil.SpaFwTechRob is not null ? (decimal)SeaPassageEospDetails?.NoonReportFreshWaterLubeOil.SpaFwTechRob : 0.00M : 0.00M; }
							});
						}
					});
				}

				// Waste rows read from NoonReportConsumptionCapacityRob rather than the fresh
				// water/lube oil record, so that record must be present for bilge, sewage, slops
				// and sludge to be filled.
				if (WasteRob is not null && WasteRob.FuelRobList is not null && WasteRob.FuelRobList is not null && SeaPassageEospDetails.NoonReportConsumptionCapacityRob is not null)
				{
					WasteRob.FuelRobList.ToList().ForEach(y =>
					{
						if (y.RobDetails is not null)
						{
							y.RobDetails.Where(r => r.AttributeId == EnumsHelper.GetKeyValue(WasteROBBreakDown.Consumed)).ToList().ForEach(x =>
							{
								x.IsReadOnly = true;
								if (x.RobTypeId == EnumsHelper.GetKeyValue(WasteType.Bilge)) { x.Value = SeaPassageEospDetails.NoonReportConsumptionCapacityRob.SpaRobbilge.HasValue ? SeaPassageEospDetails?.NoonReportConsumptionCapacityRob.SpaRobbilge : 0.00M; }
								else if (x.RobTypeId == EnumsHelper.GetKeyValue(WasteType.Sewage)) { x.Value = SeaPassageEospDetails.NoonReportConsumptionCapacityRob.SpaRobsewage.HasValue ? SeaPassageEospDetails?.NoonReportConsumptionCapacityRob.SpaRobsewage : 0.00M; }
								else if (x.RobTypeId == EnumsHelper.GetKeyValue(WasteType.Slops)) { x.Value = SeaPassageEospDetails.NoonReportConsumptionCapacityRob.SpaRobslops.HasValue ? SeaPassageEospDetails?.NoonReportConsumptionCapacityRob.SpaRobslops : 0.00M; }
								else if (x.RobTypeId == EnumsHelper.GetKeyValue(WasteType.Sludge)) { x.Value = SeaPassageEospDetails.NoonReportConsumptionCapacityRob.SpaRobsludge.HasValue ? SeaPassageEospDetails?.NoonReportConsumptionCapacityRob.SpaRobsludge : 0.00M; }
							});
						}
					});
				}
			}
		}
		/// <summary>
		/// Sets the ROB (Remaining On Board) details to read-only mode.
		/// </summary>
		private void SetRobDetailsToReadOnly()
		{
			// Every row of every entry in the lube oil, fresh water and waste lists is locked,
			// whatever its attribute. This goes through the backing fields, and a list that is
			// null or empty is skipped.
			if (_lubeOil is not null && _lubeOil.FuelRobList is not null && _lubeOil.FuelRobList.Any())
			{
				_lubeOil.FuelRobList.ToList().ForEach(frob => SetRobDetailsToReadOnly(frob.RobDetails));
			}
			if (_freshWater is not null && _freshWater.FuelRobList is not null && _freshWater.FuelRobList.Any())
			{
				_freshWater.FuelRobList.ToList().ForEach(frob => SetRobDetailsToReadOnly(frob.RobDetails));
			}

			if (_wasteRob is not null && _wasteRob.FuelRobList is not null && _wasteRob.FuelRobList.Any())
			{
				_wasteRob.FuelRobList.ToList().ForEach(frob => SetRobDetailsToReadOnly(frob.RobDetails));
			}
		}

        /// <summary>
        /// Sets the ROB details to read-only mode.
        /// </summary>
        /// <param name="robList">The list of ROB details.</param>
        private void SetRobDetailsToReadOnly(List<PortEventAttributeDetailViewModel> robList)
		{
			// A null or empty detail list is ignored, so an entry with no rows causes no
			// exception.
			if (robList is not null && robList.Any())
			{
				robList.ForEach(rob => rob.IsReadOnly = true);
			}
		}

        /// <summary>
        /// Retrieves the previous End of Sea Passage (EOSP) details asynchronously.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        private async Task GetPrevEospDetailsAsync(CancellationToken token)
		{

			// If the request is cancelled, the response stays null, and neither follow-up load
			// below runs.
			VoyageReportPrevFaopDetail? response = null;
			AddIsBusy();
			try
			{
				response = await VMService.DataService.VesselServiceCoreAPI.GetPrevEospDetails(new GetPrevEospDetailsRequest() { PosId = _parameter.PosId, VesId = _parameter.VesselId, PsfId = _parameter.PsfId }, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
			// A response without an ActivityName loads nothing. If it carries a SpaId, the
			// previous event is taken to be a sea passage and its noon report is fetched.
			// Otherwise the port event named by ActivityName is loaded into
			// _currentPositionEospDetails.
			if (response is not null && !string.IsNullOrWhiteSpace(response.ActivityName))
			{
				if (!string.IsNullOrWhiteSpace(response.SpaId))
				{
					await GetSeaPassageEospDetails(response.SpaId, token);
				}
				else
				{
					_currentPositionEospDetails = await GetPortEventEntityAsync(response.ActivityName, token);
				}
			}
		}

		private async Task GetSeaPassageEospDetails(string spaId, CancellationToken token)
		{
			AddIsBusy();
			try
			{
				// Cancellation leaves SeaPassageEospDetails with whatever value it held before,
				// because it is not cleared first.
				SeaPassageEospDetails = await VMService.DataService.VesselServiceCoreAPI.GetNoonReportDetails(new GetNoonReportDetailsRequest() { SpaId = spaId, PosId = _parameter.PosId }, token);
			}
			catch (OperationCanceledException) { }
			finally { RemoveIsBusy(); }
		}

        /// <summary>
        /// Checks the latest port call event asynchronously.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        private async Task CheckLatestPortCallEventAsync(CancellationToken token)
		{
			AddIsBusy();
			// IsForFAOP is set to true, so the service is asked for the latest port call as it
			// applies to the FAOP check.
			LatestPortCallEventRequest request = new() { PosId = _parameter.PosId, IsForFAOP = true, PsfId = _parameter.PsfId, VesId = _parameter.VesselId };
			try
			{
				// When the call is cancelled, _latestPortCall keeps its earlier value. Edit mode
				// later reads it for the FAOP validation date.
				_latestPortCall = await VMService.DataService.VesselServiceCoreAPI.CheckForLatestPortCallEvent(request, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
		}

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
		{
			// The commands may not exist yet when this is called, so each one is checked for null
			// before its CanExecute state is refreshed. The base class refresh runs after both.
			if (_saveCommand is not null)
			{
				_saveCommand.RaiseCanExecuteChanged();
			}

			if (_saveAsDraftCommand is not null)
			{
				_saveAsDraftCommand.RaiseCanExecuteChanged();
			}

			base.RaiseCommandChanges();
		}

        /// <summary>
        /// Determines whether the view can be closed.
        /// </summary>
        /// <returns>True if the view can be closed, otherwise false.</returns>
        public override bool CanClose()
		{
			// Closing is blocked only while the loaded event reports itself busy. When no event is
			// loaded, the view can always close.
			return (PortEventDetails is null || !PortEventDetails.IsBusy);
		}

        /// <summary>
        /// Initializes the view model for edit mode asynchronously.
        /// </summary>
        /// <param name="currentDate">The current date.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        private async Task InitForEditModeAsync(DateTime currentDate, CancellationToken token)
		{
			// The draft limit and FAOP validation data are independent, so they are fetched in
			// parallel. Both finish before the event itself is loaded.
			await Task.WhenAll(
				SetMaxDraftValueForValidationAsync(_parameter.VesselId, token),
				SetCheckFaopValidationAsync(_parameter.PosId, _parameter.PpfId, token)
			);
			// The stored event is loaded by PsfId. If nothing comes back, a new event is built for
			// the same vessel, position and event type, so the rest of this method still has an
			// object to work on.
			await SetPortEventDetailsAsync(_parameter.PsfId, token);
			if (_parameter is not null && PortEventDetails is null)
			{
				CreateNewPortEventDetails(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
			}
			else if (_parameter is not null && PortEventDetails is not null && _portCallHeaderDetailForEdit is not null)
			{
				// The validation fields are filled only when header details for edit are present.
				// The FAOP message falls back to "current", and the max message is empty when
				// there is no latest port call date.
				PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate != null ? HeaderDates?.FaopDate : null;
				PortEventDetails.FaopValidationMessage = _parameter is not null ? _parameter.FaopValidationMessage : "current";
				PortEventDetails.FaopValidationDate = _latestPortCall is not null ? _latestPortCall.EventDate : null;
				PortEventDetails.FaopValidationMaxMessage = _latestPortCall?.EventDate is not null ? "latest port call event" : "";
				// Noon report dates and the mandatory flag are copied only for events whose PpfId
				// is not the EOSP key. An EOSP event keeps its own values.
				if (!string.Equals(PortEventDetails.PpfId, EnumsHelper.GetKeyValue(PortEventType.EOSP)))
				{
					PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate != null ? HeaderDates?.LatestNoonReportDate : null;
					PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate != null ? HeaderDates?.NextNoonReportDate : null;
					PortEventDetails.IsNoonReportMandatory = HeaderDates != null ? HeaderDates.IsNoonReportMandatory : false;
					PortEventDetails.LastNoonReportId = HeaderDates != null ? HeaderDates?.LatestNoonReportId : null;
				}
			}
			if (PortEventDetails != null)
			{
				// The previous ROB event date is used when it is set. Otherwise the header's EOSP
				// date is used, and the result is null when there are no header dates.
				PortEventDetails.LastUpdatedEventDate = PreviousRobEventDate ?? PreviousRobEventDate ?? (HeaderDates != null ? HeaderDates.EOSP : null);
			}
			if (PortEventDetails != null)
			{
				// The ROB summary is keyed to the event's ToDate, or to its FromDate when no end
				// date exists.
				await SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, _parameter.PpfId, PortEventDetails.ToDate ?? PortEventDetails.FromDate, token);
			}
			// This runs even when PortEventDetails is still null.
			SetDataForRobFuelGradeForEdit();
		}

        /// <summary>
        /// Initializes the view model for add mode asynchronously.
        /// </summary>
        /// <param name="currentDate">The current date.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        private async Task InitForAddModeAsync(DateTime currentDate, CancellationToken token)
		{
			if (_parameter is not null)
			{
				// NRS mode loads only the draft limit and FAOP validation. It skips the ROB
				// summary and the previous draft that a normal add loads.
				if (_parameter.IsNrsMode)
				{
					await Task.WhenAll(
					  SetMaxDraftValueForValidationAsync(_parameter.VesselId, token),
					   SetCheckFaopValidationAsync(_parameter.PosId, _parameter.PpfId, token)

				   );

				}
				else
				{
					// In a normal add there is no stored event yet, so the ROB summary is
					// requested with a null PsfId and the current date.
					await Task.WhenAll(
					SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, null, _parameter.PpfId, currentDate, token),
					SetPreviousDraftDetailForPortAsync(_parameter.PosId, _parameter.VesselId, token),
					SetMaxDraftValueForValidationAsync(_parameter.VesselId, token),
				   SetCheckFaopValidationAsync(_parameter.PosId, _parameter.PpfId, token)
					);
				}
				// The new event is built only after every awaited load has finished. Fuel grade
				// data is then set up on it.
				CreateNewPortEventDetails(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
				SetDataForRobFuelGradeForAdd();
			}
		}

        /// <summary>
        /// Loads the ECDIS (Electronic Chart Display and Information System) waypoints.
        /// </summary>
        private void LoadEcdis()
		{
			AddIsBusy();
			try
			{
				// Any exception from parsing is shown to the user as an error alert and is not
				// rethrown. Because of this, RemoveIsBusy is reached on both paths even though it
				// is not in a finally block.
				_ecdisWaypoints = EcdisParser.LoadEcdis(_parameter.PosId, _charterSpeed);
			}
			catch (Exception e)
			{
				VMService.DialogService.AlertOnUI(MessageType.Error, e.Message);
			}
			RemoveIsBusy();
			// Loading at least one waypoint marks the view model dirty, so the imported route
			// counts as an unsaved change.
			if (_ecdisWaypoints is not null && _ecdisWaypoints.Any())
			{
				AddIsDirty();
			}
		}
        /// <summary>
        /// Sets the tank capacity for ballast asynchronously.
        /// </summary>
        /// <param name="vesselId">The vessel ID.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        private async Task SetBallastTankCapacityAsync(string vesselId, CancellationToken token)
		{
			// The field is cleared before the call, so a cancelled request leaves it null rather
			// than holding a stale vessel's capacity.
			_tankCapacityForBallast = null;
			AddIsBusy();
			try
			{
				_tankCapacityForBallast = await VMService.DataService.VesselServiceCoreAPI.GetBallastTankCapacity(vesselId, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
		}
		private string OnWindSpeedChanged(float? windSpeed)
		{
			if (windSpeed is not null)
			{
				// The first wind force whose inclusive MinSpeed..MaxSpeed range contains the speed
				// is chosen. For example, a speed of 12 with a range of 11 to 16 returns that
				// entry's Id. Where ranges overlap, list order decides which one wins.
				var windForce = WindForceList?.FirstOrDefault(obj => obj.MaxSpeed >= windSpeed && obj.MinSpeed <= windSpeed);
				if (windForce is not null)
				{
					return windForce.Id;
				}
			}

			// A null speed, a missing list or a speed with no matching range returns null, despite
			// the non-nullable return type.
			return null!;
		}
		private async Task SetMaxDraftValueForValidationAsync(string vesselId, CancellationToken token)
		{
			// As with the ballast capacity, the limit is cleared first, so cancellation leaves no
			// value from an earlier vessel.
			_maxDraftValue = null;
			AddIsBusy();
			try
			{
				_maxDraftValue = await VMService.DataService.VesselServiceCoreAPI.GetDraftValueForValidation(vesselId, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
		}
	}
}
