/*
 * Loads the add/edit screen for a port event, such as a port arrival or port noon, and fills its
 * child sections. RefreshAsync reads the navigation parameter and fetches lookups and vessel data
 * through the core API, running independent calls together with Task.WhenAll. It then takes the
 * edit or the add path, and only after that pushes the loaded entity, the ROB summary and the EOSP
 * breakdowns into the child view models. Each fetch helper wraps its call in
 * AddIsBusy/RemoveIsBusy and swallows OperationCanceledException, so a cancelled load leaves its
 * field empty or unchanged instead of throwing. _isInitialised stays true while the refresh is in
 * progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
	public partial class AddEditPortFaopViewModel : BaseNavigationViewModel
	{
		#region main method

		/// <summary>
		/// Does nothing unless the parameter is a VoyageListParameter. The steps run in a fixed
		/// order: header and lookups first, then the edit or add initialisation, then the child
		/// sections, and property change handlers last.
		/// </summary>
		public override async Task RefreshAsync(object parameter)
		{
			// -------------- Leave this as first check -----------------
			_isInitialised = true;
			_parameter = parameter as VoyageListParameter;
			if (_parameter != null)
			{
				CanEditView = _parameter.CanEditView;
				// Port noon is recognised by comparing the event type id with the PortNoon key
				// using ordinal string equality.
				IsPortNoon = string.Equals(_parameter.PpfId, (EnumsHelper.GetKeyValue(PortEventType.PortNoon)));
				PortDetails = new PortActivityDetailsViewModel(_parameter.PortDetails, NavigationContext);
				HeaderDates = new PortCallHeaderDetailViewModel(_parameter.HeaderDates, NavigationContext);
				_portRobDetailSummary = _parameter.ROBSummary;
				IsVisibleVesselInICeCondtion = _parameter.IsEventInIceCondition;
				IsDataCorrectionView = _parameter.ISDataCorrectionView;
				RefreshPendingReview = _parameter.RefreshPendingReview;
				if (IsVisibleVesselInICeCondtion)
				{
					// Preselects the entry described as "Yes". If no entry matches, SelectedItem
					// becomes null.
					VesselInIceConditionList.SelectedItem = VesselInIceConditionList.Where(x => x.Description == "Yes")
					.FirstOrDefault();

				}

				// -------------- Leave this as first check -----------------
				ReleaseCurrentCancelationToken();
				// This one token is passed to every fetch below, so they all share one
				// cancellation scope.
				var cancelationToken = CreateCurrentCancelationToken();
				await GetVesselHeaderDetail(_parameter.VesselId);
				await GetRequiredEvents(cancelationToken);

				// For Port Arrival
				if (_parameter.PpfId == (EnumsHelper.GetKeyValue(PortEventType.PortArrival)))
				{
					// Only for port arrival. The shown helpers each set a separate field
					// (_latestPortCall, ListOfFuel, _eospDetails, RobDiffReasons), so they can run
					// together. For other event types _eospDetails is not fetched here.
					await Task.WhenAll(
							CheckLatestPortCallEventAsync(cancelationToken),
							CheckBunkerEventsExists(cancelationToken),
							GetBunkerEventsDetailByPosIdAsync(cancelationToken),
							GetEospDetailsForPos(cancelationToken),
							GetROBDiffLookup(cancelationToken)
					);
				}

				if (_parameter.VoyageActivity != null && !string.IsNullOrWhiteSpace(_parameter.VoyageActivity.ChtId))
				{
					var chartererDetails = await VMService.DataService.VesselServiceCoreAPI.GetChartererDetail(_parameter.VoyageActivity.ChtId, cancelationToken);
					// Falls back to the global default when there is no charterer or its loaded
					// speed is zero or less. For example, a speed of 0 gives
					// _globalDefaultVesselSpeed and 12.5 gives 12.5. LoadEcdis later uses this
					// value.
					_charterSpeed = chartererDetails != null && chartererDetails.CharterSpeedLoaded > 0 ? chartererDetails.CharterSpeedLoaded : _globalDefaultVesselSpeed;
				}

				if (VesselDraft != null)
				{
					VesselDraft.CanEditView = CanEditView;
				}

				if (RunningHours != null)
				{
					RunningHours.CanEditView = CanEditView;
				}

				// Without a validation date, today's date is used with its time set to midnight
				// and its Kind set to Unspecified. This date becomes the default event date for
				// both init paths.
				var currentDate = _headerDates != null && _headerDates.EventDateForValidation.HasValue
				? _headerDates.EventDateForValidation.Value
				: DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);

				// A read-only view gives "View", a saved event (PsfId present) gives "Edit", and
				// anything else gives "Add". The event name follows, so an editable new event
				// reads "Add " plus its name.
				Title = string.Format("{0} {1}", !CanEditView ? "View" : !string.IsNullOrWhiteSpace(_parameter.PsfId) ? "Edit" : "Add", _parameter.EventName);
				if (_isDataCorrectionView)
				{
					Title = _parameter.EventName + " Data Correction";
				}
				Description = Title;

				// The security list and ROB lookups are loaded before the mode branch, so both
				// exist when the entity is built.
				await Task.WhenAll(
					GetSecurityLevel(cancelationToken),
					InitRobLooupsAsync(cancelationToken)
				);


				// Edit
				if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.PsfId) && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
				{
					// Edit needs PsfId, VesselId and PosId, while add needs only VesselId and
					// PosId. If either of those two is blank, neither path runs and
					// PortEventDetails keeps its earlier value.
					await InitForEditModeAsync(currentDate, cancelationToken);
				}
				// Add
				else if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
				{
					await InitForAddModeAsync(currentDate, cancelationToken);
				}


				// Running hours are fetched after the mode branch because they depend on the
				// PortEventDetails it sets.
				var runningHourList = await GetRunningHourListAsync(PortEventDetails,_portRobDetailSummary,  cancelationToken);

				// ---------------------- Important Leave this at end after PortEvent Entity is set ------------------
				UpdateRobLookupsInSubViews();

				/*This needed to be done after all the child table data has been set*/
				if (_eospDetails != null)
				{
					SetEospDetails(PortEventDetails, _eospDetails);
				}

				// Does nothing unless the entity, the ROB summary and every child section are
				// present.
				SetChildObject(PortEventDetails, _portRobDetailSummary, runningHourList);
				SetROBMismatchNote();
				if (_portEventDetails != null && !string.IsNullOrWhiteSpace(_portEventDetails.ReasonForRobMismatch))
				{
					_selectedRobDiff = RobDiffReasons.FirstOrDefault(x => x.Identifier == EnumsHelper.GetKeyValue(ReasonForROBDifferenceEnum.MEASUREMENTERROR));
					// The backing field was set directly, so the change is announced by hand here.
					RaisePropertyChanged(() => SelectedRobDiff);
					RobReasonVisible = SelectedRobDiff != null && SelectedRobDiff.Identifier == EnumsHelper.GetKeyValue(ReasonForROBDifferenceEnum.MEASUREMENTERROR);
				}
				BindSharedProperty();

				AttachPropertyChange();

				// True for any new event (no PsfId). For a saved event it is true only when the
				// view is editable and the stored event is flagged incomplete. For example, PsfId
				// set, CanEditView true and PsfIsInCompleteEvent null gives false, and the button
				// reads "Save".
				CanShowSaveAsDraftButton = (_parameter == null || string.IsNullOrWhiteSpace(_parameter.PsfId)) ||
										((_parameter == null || string.IsNullOrWhiteSpace(_parameter.PsfId) || CanEditView) && PortEventDetails.PsfIsInCompleteEvent.GetValueOrDefault());
				SaveButtonContent = CanShowSaveAsDraftButton ? "Complete" : "Save";

				if (PortEventDetails != null && !PortEventDetails.IsNew && Equals(PortEventDetails.PpfId, EnumsHelper.GetKeyValue(PortEventType.PortNoon)))
				{
					IsPortNoonIncompleted = PortEventDetails.PsfIsInCompleteEvent.GetValueOrDefault();
				}

				_ecdisWaypoints = null;

				// In NRS mode with OnOpenValidate, the save routine runs at once, after all data
				// has loaded.
				if (_parameter.IsNrsMode && _parameter.OnOpenValidate)
				{
					SaveEosp();
				}

				_isInitialised = false;
			}
		}

		#endregion

		#region Services

		/// <summary>
		/// The list is cleared first, so a cancelled call leaves it null rather than holding the
		/// previous result.
		/// </summary>
		private async Task GetROBDiffLookup(CancellationToken token)
		{
			RobDiffReasons = null;
			AddIsBusy();
			try
			{
				RobDiffReasons = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>()
				{
					PosAttributeLookupCode.PRTOFAOPROBDIFFCONFIRMATIONREASON
				}, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}

		/// <summary>
		/// Requests a single vessel attribute lookup id. If the call is cancelled, vesAttribute
		/// keeps its previous value.
		/// </summary>
		private async Task GetRequiredEvents(CancellationToken token)
		{
			AddIsBusy();
			try
			{
				var request = new VesAttributeLookupDetailRequest();
				request.VlkIds = new List<string> { "GLAS00000588" };
				vesAttribute = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(request, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}

		/// <summary>
		/// Gives each ROB section the EOSP breakdown along with the entity's own breakdown. When
		/// the entity has no breakdown, the matching list from the ROB summary is used instead.
		/// Lube oil receives the fuel list first. The method skips everything if any section is
		/// missing.
		/// </summary>
		private void SetEospDetails(PortEventDetailsViewModel portEventDetails, PortEventDetails eospDetails)
		{
			if (portEventDetails != null && portEventDetails.Entity != null && eospDetails != null && LubeOil != null && FreshWater != null && WasteRob != null)
			{
				LubeOil.ListOfFuel = ListOfFuel;
				FreshWater.SetEospDetails(eospDetails.FreshWaterRobBreakDown,
				portEventDetails.Entity.FreshWaterRobBreakDown != null
					? portEventDetails.Entity.FreshWaterRobBreakDown
					: _portRobDetailSummary.FreshWaterRob

				);
				LubeOil.SetEospDetails(eospDetails.LubOilBreakDown, portEventDetails.Entity.LubOilBreakDown != null
					? portEventDetails.Entity.LubOilBreakDown
					: _portRobDetailSummary.LubOilRob

				);
				WasteRob.SetEospDetails(eospDetails.WasteRobBreakDown,
				portEventDetails.Entity.WasteRobBreakDown != null
					? portEventDetails.Entity.WasteRobBreakDown
					: _portRobDetailSummary.WasteRob);
			}
		}

		/// <summary>
		/// Its result feeds SetEospDetails and the EOSP validation date set in edit mode.
		/// </summary>
		private async Task GetEospDetailsForPos(CancellationToken token)
		{
			AddIsBusy();
			try
			{
				var request = new EvraTo.Framework.Common.Model.VesselDetails.GetEOSPDetailsForFAOPRequest
				{
					PosId = _parameter.PosId,
					VesId = _parameter.VesselId
				};
				_eospDetails = await VMService.DataService.VesselServiceCoreAPI.GetEOSPDetailsForFAOP(request, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}

		/// <summary>
		/// BunkerEventExists is computed after the finally block, so it is also set after a
		/// cancellation. A null or empty fuel list gives false.
		/// </summary>
		private async Task CheckBunkerEventsExists(CancellationToken token)
		{
			AddIsBusy();
			try
			{
				ListOfFuel = await VMService.DataService.VesselServiceCoreAPI.CheckBunkerEventsExistsForPos(_parameter.PosId, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
			BunkerEventExists = ListOfFuel != null && ListOfFuel.Any();
		}

		/// <summary>
		/// The result supplies FaopValidationDate and its message in edit mode.
		/// </summary>
		private async Task CheckLatestPortCallEventAsync(CancellationToken token)
		{
			AddIsBusy();
			var request = new LatestPortCallEventRequest()
			{
				PosId = _parameter.PosId,
				IsForFAOP = true,
				PsfId = _parameter.PsfId,
				VesId = _parameter.VesselId
			};
			try
			{
				_latestPortCall = await VMService.DataService.VesselServiceCoreAPI.CheckForLatestPortCallEvent(request, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}

		#endregion

		#region Commands

		/// <summary>
		/// Re-evaluates CanExecute on both save commands, skipping any command not yet created, and
		/// then on the base commands.
		/// </summary>
		public override void RaiseCommandChanges()
		{
			if (_saveCommand != null)
			{
				_saveCommand.RaiseCanExecuteChanged();
			}

			if (_saveAsDraftCommand != null)
			{
				_saveAsDraftCommand.RaiseCanExecuteChanged();
			}

			base.RaiseCommandChanges();
		}

		/// <summary>
		/// Closing is blocked only while an existing entity is busy. With no entity, the view can
		/// always close.
		/// </summary>
		public override bool CanClose()
		{
			return PortEventDetails == null || !PortEventDetails.IsBusy;
		}

		#endregion

		/// <summary>
		/// The reason text is shown and validated only for the measurement error reason. Any change
		/// clears the previously entered reason text. Only the first change marks the view dirty
		/// and refreshes the commands.
		/// </summary>
		private void OnSelectedRobDiffChanged()
		{
			RobReasonVisible = SelectedRobDiff != null && SelectedRobDiff.Identifier == EnumsHelper.GetKeyValue(ReasonForROBDifferenceEnum.MEASUREMENTERROR);
			if (PortEventDetails != null)
			{
				PortEventDetails.IsReasonToValidate = RobReasonVisible;
				PortEventDetails.ReasonForRobMismatch = null;
			}

			if (!IsDirty)
			{
				AddIsDirty();
				RaiseCommandChanges();
			}
		}

		/// <summary>
		/// The validation limits load together, then the saved entity is loaded. If nothing comes
		/// back, a new entity is built for the same vessel, position and event type.
		/// </summary>
		private async Task InitForEditModeAsync(DateTime currentDate, CancellationToken token)
		{
			await Task.WhenAll(
			   SetMaxDraftValueForValidationAsync(_parameter.VesselId, token),
			   SetCheckFaopValidationAsync(_parameter.PosId, _parameter.PpfId, token)
			   );


			await SetPortEventDetailsAsync(_parameter.PsfId, token);

			if (_parameter != null && PortEventDetails == null)
			{
				CreateNewPortEventDetails(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
			}
			else if (_parameter != null && PortEventDetails != null && _portCallHeaderDetailForEdit != null)
			{
				PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP ?? null;
				PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP ?? null;
				PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate;
				PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate ?? null;
				PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate ?? null;
				PortEventDetails.LastNoonReportId = HeaderDates?.LatestNoonReportId;
				PortEventDetails.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;
				PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
				PortEventDetails.FaopValidationDate = _latestPortCall?.EventDate ?? null;
				// Stays empty when no latest port call date is known.
				PortEventDetails.FaopValidationMaxMessage = _latestPortCall?.EventDate != null ? "latest port call event" : "";
				// Only set when EOSP details were loaded, which happens only for port arrival.
				PortEventDetails.EospValidationDate = _eospDetails != null ? (DateTime?)_eospDetails.FromDate : null;
			}

			if (PortEventDetails != null)
			{
				// The ROB summary is taken at the event's end date, falling back to its start
				// date.
				await SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, _parameter.PpfId, PortEventDetails.ToDate ?? PortEventDetails.FromDate, token);
			}
			SetDataForRobFuelGradeForEdit();
		}

		/// <summary>
		/// NRS mode skips the ROB summary and previous draft fetches. Otherwise all four run
		/// together. The summary request passes a null PsfId because no saved event exists yet.
		/// </summary>
		private async Task InitForAddModeAsync(DateTime currentDate, CancellationToken token)
		{
			if (_parameter != null)
			{
				if (_parameter.IsNrsMode)
				{
					await Task.WhenAll(
					  SetMaxDraftValueForValidationAsync(_parameter.VesselId, token),
					  SetCheckFaopValidationAsync(_parameter.PosId, _parameter.PpfId, token)
					  );
				}
				else
				{
					await Task.WhenAll(
				  SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, null, _parameter.PpfId, currentDate, token),
				  SetPreviousDraftDetailForPortAsync(_parameter.PosId, _parameter.VesselId, token),
				  SetMaxDraftValueForValidationAsync(_parameter.VesselId, token),
				  SetCheckFaopValidationAsync(_parameter.PosId, _parameter.PpfId, token)
				  );
				}

				CreateNewPortEventDetails(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);

				SetDataForRobFuelGradeForAdd();
			}
		}

		#region Ecdis

		/// <summary>
		/// Parses waypoints for the position using the charter speed. A parse error is shown as an
		/// alert instead of being thrown. The view is marked dirty only when at least one waypoint
		/// was loaded.
		/// </summary>
		private void LoadEcdis()
		{
			AddIsBusy();
			try
			{
				_ecdisWaypoints = EcdisParser.LoadEcdis(_parameter.PosId, _charterSpeed);
			}
			catch (Exception ex)
			{
				VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
			}
			RemoveIsBusy();

			if (_ecdisWaypoints != null && _ecdisWaypoints.Any())
			{
				AddIsDirty();
			}
		}
		#endregion

		#region Service

		/// <summary>
		/// Cleared first, so a cancelled call leaves the capacity null.
		/// </summary>
		private async Task SetBallastTankCapacityAsync(string vesselId, CancellationToken token)
		{
			_tankCapacityForBallast = null;
			AddIsBusy();
			try
			{
				_tankCapacityForBallast = await VMService.DataService.VesselServiceCoreAPI.GetBallastTankCapacity(vesselId, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}
		#endregion

		/// <summary>
		/// Maps a speed to the first wind force band whose inclusive min/max range contains it. For
		/// example, 15 with a band of 11 to 16 returns that band's Id. A null speed, a missing list
		/// or no matching band all return null.
		/// </summary>
		private string OnWindSpeedChanged(float? windSpeed)
		{
			if (windSpeed.HasValue)
			{
				var item = WindForceList?.FirstOrDefault(obj => obj.MaxSpeed >= windSpeed.Value && obj.MinSpeed <= windSpeed.Value);
				if (item != null)
				{
					return item.Id;
				}
			}
			return null;
		}

		#region Service

		/// <summary>
		/// Cleared first, so a cancelled call leaves no maximum draft.
		/// </summary>
		private async Task SetMaxDraftValueForValidationAsync(string vesselId, CancellationToken token)
		{
			_maxDraftValue = null;
			AddIsBusy();
			try
			{
				_maxDraftValue = await VMService.DataService.VesselServiceCoreAPI.GetDraftValueForValidation(vesselId, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}

		/// <summary>
		/// If cancelled, SecurityList keeps its previous value.
		/// </summary>
		private async Task GetSecurityLevel(CancellationToken token)
		{
			AddIsBusy();
			try
			{
				SecurityList = await VMService.DataService.VesselServiceCoreAPI.GetSecurityLevelForDropdown(token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}

		#endregion

		/// <summary>
		/// Does nothing unless every argument and child section is present. Each summary list is
		/// sorted by SortIndex before being handed over, and a null list is passed on as null.
		/// </summary>
		public void SetChildObject(PortEventDetailsViewModel portEventDetails, PortEventROBSummary portEventROBSummary, List<PortEngineRunningHours> runningHourList)
		{
			if (portEventDetails != null && portEventDetails.Entity != null && portEventROBSummary != null && LubeOil != null && FreshWater != null && WasteRob != null && RunningHours != null && VesselDraft != null)
			{
				PortEventDetails = portEventDetails;
				VesselDraft.SetChildObject(portEventDetails);

				FreshWater.SetChildOject(portEventROBSummary.FreshWaterRob != null ? portEventROBSummary.FreshWaterRob.OrderBy(x => x.SortIndex).ToList() : null, portEventDetails.Entity.FreshWaterRobBreakDown);
				LubeOil.SetChildOject(portEventROBSummary.LubOilRob != null ? portEventROBSummary.LubOilRob.OrderBy(x => x.SortIndex).ToList() : null, portEventDetails.Entity.LubOilBreakDown);
				WasteRob.SetChildOject(portEventROBSummary.WasteRob != null ? portEventROBSummary.WasteRob.OrderBy(x => x.SortIndex).ToList() : null, portEventDetails.Entity.WasteRobBreakDown);
				SetBallastDetails(GetBallastTemplate(), portEventDetails.Entity.BallastDetails);
				RunningHours.SetChildOject(runningHourList);
			}
		}
	}
}
