/*
 * Handles viewing and printing the selected sea-passage activity row, and importing external data
 * after service-side checks. View looks at the selected row's activity type and calls one
 * navigation method with a VoyageListParameter. That parameter is built from the tab's vessel,
 * position-list, date and ice-condition fields. Print picks a report definition by type, fills its
 * vessel and activity parameters and exports it as a PDF with a progress indicator. Import starts
 * two service checks at once and passes their results through setup and sea-passage validation.
 * These flows share SelectedItem, Progress, the busy counter and the current cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
	public partial class StatementOfFactsDetailsTabViewModel :
		TabItemViewModel<VoyageListParameter>
	{
		#region View Commands
		/// <summary>
		/// Does nothing unless CanView allows it. The branches are tested in order and the first
		/// match wins. An Event row opens the FAOP report only when CheckViewNameExist also holds.
		/// Otherwise an Event row drops to the final branch, which looks its type up in
		/// _activityTypeList.
		/// </summary>
		private void View()
		{
			if (CanView())
			{
				if (SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.Event)
					&& CheckViewNameExist())
				{
					// A null _eventDateForValidation is replaced by the default value, so the
					// target always gets a value.
					VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditFAOPReport
						(NavigationContext, new VoyageListParameter()
						{
							VesselId = _vesselId,
							PosId = _positionListId,
							SpaId = SelectedItem.SeaPostionActivityId,
							VoyageActivity = VoyageActivity,
							EventDateForValidation = _eventDateForValidation ?? default
						}
						);
				}
				else if (SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.Noon))
				{
					// Opens the noon report read-only. CanShowIDL is true only when no other row
					// in Activity.ActivityDetails is flagged IDL. Ice fields come from the by-date
					// check, and EntryEventId is sent only when that check found the event inside
					// an ice condition.
					VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport
						(NavigationContext, new VoyageListParameter()
						{
							VesselId = _vesselId,
							PosId = _positionListId,
							SpaId = SelectedItem.SeaPostionActivityId,
							VoyageActivity = VoyageActivity,
							PlaId = EnumsHelper.GetKeyValue(SeaPassageActivityType.Noon),
							EventDateForValidation = _eventDateForValidation ?? default,
							CanShowIDL = !Activity.ActivityDetails.Any(obj => !obj.Equals(SelectedItem) && obj.IsIDL),
							IsViewMode = true,
							IsEventInIceCondition = _isEventInIceConditioncheckbydate,
							EntryEventId = _isEventInIceConditioncheckbydate ? _entryEventId : null,
							EventEntryDate = _iceconditionEntryDate,
							EventExitDate = _iceconditionExitDate,
							LastEventDateFromIceConditionEntry = _lastEventDateFromIceConditionEntry,
							IsCIIBetweenIceCondition = _isCIIBetweenIceCondition,
							EventLabel = SelectedItem.TemplateDescription,
							TemplateId = SelectedItem.TemplateId,
							TemplateName = SelectedItem.TemplateName
						}
				   );
				}
				else if (SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.CII))
				{
					// CII rows reuse the noon report screen and are told apart by PlaId. This
					// branch uses _isEventInIceCondition rather than the by-date flag. Blank
					// template names and descriptions are sent as null.
					VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport
						(NavigationContext, new VoyageListParameter()
						{
							VesselId = _vesselId,
							PosId = _positionListId,
							SpaId = SelectedItem.SeaPostionActivityId,
							VoyageActivity = VoyageActivity,
							PlaId = EnumsHelper.GetKeyValue(SeaPassageActivityType.CII),
							EventDateForValidation = _eventDateForValidation ?? default,
							IsViewMode = true,
							IsEventInIceCondition = _isEventInIceCondition,
							EntryEventId = _isEventInIceCondition ? _entryEventId : null,
							TemplateId = SelectedItem.TemplateId,
							TemplateName = (!string.IsNullOrWhiteSpace(SelectedItem.TemplateName)) ? SelectedItem.TemplateName : default,
							EventLabel = (!string.IsNullOrWhiteSpace(SelectedItem.TemplateDescription)) ? SelectedItem.TemplateDescription : default
						}
				   );
				}
				else if (SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.ChangeInDestination))
				{
					// Change-in-destination passes this tab's ID as ParentId so the opened screen
					// can relate back to the parent activity.
					VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditChangeInDestination(NavigationContext, new VoyageListParameter()
					{
						VesselId = _vesselId,
						PosId = _positionListId,
						SpaId = SelectedItem.SeaPostionActivityId,
						EventDateForValidation = _eventDateForValidation ?? default,
						ParentId = ID
					});
				}
				else if (SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.IceCondition))
				{
					// Ice-condition entry opens read-only because CanEditView is false. It
					// receives the time of the row before the selected one for date checks.
					VMService.ModuleNavigationService.VoyageReporting.OpenIceConditionDialog(NavigationContext, new VoyageListParameter()
					{
						VesselId = _vesselId,
						PosId = _positionListId,
						SpaId = SelectedItem.SeaPostionActivityId,
						EventDateForValidation = _eventDateForValidation ?? default,
						ParentId = ID,
						LastEventDate = _lastEventDate,
						NextNoonDate = _nextNoonDate,
						PreviousEventTimeFromSelectedDate = GetpreviousEventTimeFromSelectedDate(),
						CanEditView = false,

					});
				}
				else if (SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.IceConditionExit))
				{
					// Exit rows open the same dialog, flagged with IsIceConditionExit. They link
					// to their entry row through _entrySpaId as EntryEventId.
					VMService.ModuleNavigationService.VoyageReporting.OpenIceConditionDialog(NavigationContext, new VoyageListParameter()
					{
						VesselId = _vesselId,
						PosId = _positionListId,
						SpaId = SelectedItem.SeaPostionActivityId,
						EventDateForValidation = _eventDateForValidation ?? default,
						ParentId = ID,
						CanEditView = false,
						IsIceConditionExit = true,
						LastEventDate = _lastEventDate,
						NextNoonDate = _nextNoonDate,
						PreviousEventTimeFromSelectedDate = GetpreviousEventTimeFromSelectedDate(),
						EntryEventId = _entrySpaId,
					});
				}
				else
				{
					// Yields null when the list is null or has no entry for this type. In that
					// case, or when ViewName is blank, nothing opens.
					var activityTypeDetail = _activityTypeList != null && _activityTypeList.Any(x => x.Id == SelectedItem.PositionListActivityType) ? _activityTypeList.FirstOrDefault(x => x.Id == SelectedItem.PositionListActivityType) : null;

					if (activityTypeDetail != null && !string.IsNullOrWhiteSpace(activityTypeDetail.ViewName))
					{
						// Generic view parameters mark the event as the last one and validate
						// against _lastEventDate. The parent event id comes from GetParentEventId.
						var navigationParam = new VoyageListParameter()
						{
							VesselId = _vesselId,
							PosId = _positionListId,
							PlaId = activityTypeDetail.Id,
							CanEditView = false,
							LastEventDate = _lastEventDate,
							EventDateForValidation = _lastEventDate,
							IsLastEvent = true,
							VoyageActivity = VoyageActivity,
							NextNoonDate = _nextNoonDate,
							ParentId = ID,
							TemplateId = SelectedItem.TemplateId,
							TemplateName = (!string.IsNullOrWhiteSpace(SelectedItem.TemplateName)) ? SelectedItem.TemplateName : default,
							EventLabel = (!string.IsNullOrWhiteSpace(SelectedItem.TemplateDescription)) ? SelectedItem.TemplateDescription : default,
							EventId = GetParentEventId(activityTypeDetail),
							ShowDistance = activityTypeDetail.ShowDistance.GetValueOrDefault(),
							SpaId = SelectedItem.SeaPostionActivityId
						};

						// Only Event rows, those that failed CheckViewNameExist, switch the
						// validation date to _eventDateForValidation.
						if (SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.Event) && navigationParam != null)
						{
							navigationParam.EventDateForValidation = _eventDateForValidation ?? default;
						}

						// A non-blank template name is used as the view name in preference to the
						// activity type's ViewName.
						VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext, !string.IsNullOrWhiteSpace(SelectedItem.TemplateName) ? SelectedItem.TemplateName : activityTypeDetail.ViewName, navigationParam);
					}
				}
			}
		}

		/// <summary>
		/// Returns null when nothing is selected or no row is dated earlier than the selected one.
		/// </summary>
		private DateTime? GetpreviousEventTimeFromSelectedDate()
		{
			if (SelectedItem != null)
			{
				// Takes the last earlier row in list order from SeaPassageReport.ActivityDetails.
				// Example: rows at 08:00, 12:00 and 16:00 in that order with 16:00 selected give
				// 12:00.
				var previousEvent = SeaPassageReport.ActivityDetails.LastOrDefault(x => x.Date < SelectedItem.Date);

				return previousEvent?.Date;
			}

			return default;
		}

		private void OpenEtaHistoryDailogue()
		{
			// The receiving dialog reads these values by these exact string keys, so renaming a
			// key breaks the handoff.
			var navigationData = new Dictionary<string, object>
			{
				{"VesselId", _vesselId },
				{"PositionId", _positionListId },
				{"VesselDetail", _vesselHeaderDetail }
			};
			VMService.ModuleNavigationService.VoyageReporting.OpenEtaHistory(NavigationContext, navigationData);
		}

		/// <summary>
		/// Printing is offered only for Noon, CII and Event rows, which are the types Print
		/// handles.
		/// </summary>
		private bool CanPrint()
			=> SelectedItem != null
				&& (SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.Noon)
					|| SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.CII)
					|| SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.Event));

		/// <summary>
		/// Noon and CII rows share the noon report, and Event rows use the FAOP report. The
		/// returned task is not awaited, so Print returns at once. The async method manages its own
		/// busy state and token.
		/// </summary>
		private void Print()
		{
			if (SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.Noon)
				|| SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.CII))
			{
				var task = PrintNoonReportAsync();
			}

			if (SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.Event))
			{
				var task = PrintFAOPReportAsync();
			}
		}

		/// <summary>
		/// Adds to the busy count, replaces the current cancellation token and then loads and
		/// exports the FAOP report. The finally block always undoes the busy count and the progress
		/// indicator.
		/// </summary>
		private async Task PrintFAOPReportAsync()
		{
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();

			try
			{
				// The report definition is looked up by the FAOP report's key. A null result shows
				// a warning instead of exporting.
				var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.PassageSeaFAOPReport), token);

				if (reportRequest != null)
				{
					reportRequest.ReportFormat = ReportExportTypes.PDF;

					// Parameters are matched by substring of their names. A name containing
					// "@sVES_ID" gets the vessel id and one containing "@SPA_ID" gets the selected
					// activity id, each wrapped in a one-element list.
					foreach (var reportParameter in reportRequest.ReportParameters)
					{
						if (reportParameter.ParameterName.Contains("@sVES_ID"))
							reportParameter.ValueToSet = new List<object> { _vesselId };
						if (reportParameter.ParameterName.Contains("@SPA_ID"))
							reportParameter.ValueToSet = new List<object> { SelectedItem.SeaPostionActivityId };
					}
					// The indicator is created only when none exists, so repeated prints reuse it.
					CreateProgess();
					await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
				}
				else
				{
					VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
				}
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				// Only cancellation is caught here. Busy state and progress are restored whether
				// the export finished, was cancelled or threw.
				RemoveIsBusy();
				CleanupProgess();
			}
		}

		private async Task PrintNoonReportAsync()
		{
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();

			try
			{
				var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.VoyageNoonReport), token);

				if (reportRequest != null)
				{
					// The report title follows the row type. For any other type the name loaded
					// with the definition is kept.
					if (SelectedItem != null && SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.Noon))
					{
						reportRequest.Name = "Voyage NOON Report";
					}
					else if (SelectedItem != null && SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.CII))
					{
						reportRequest.Name = "Voyage EOSP Report";
					}

					reportRequest.ReportFormat = ReportExportTypes.PDF;

					foreach (var reportParameter in reportRequest.ReportParameters)
					{
						if (reportParameter.ParameterName.Contains("@sVES_ID"))
							reportParameter.ValueToSet = new List<object> { _vesselId };
						if (reportParameter.ParameterName.Contains("@sSPA_ID"))
							reportParameter.ValueToSet = new List<object> { SelectedItem.SeaPostionActivityId };
					}
					CreateProgess();
					await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
				}
				else
				{
					VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
				}
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
				CleanupProgess();
			}
		}

		#region Private
		/// <summary>
		/// Creates the indicator lazily and subscribes to its completion only at creation, so the
		/// handler is attached once per instance.
		/// </summary>
		void CreateProgess()
		{
			if (Progress == null)
			{
				Progress = new ProgressIndicator();

				Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
			}
		}

		/// <summary>
		/// Removes the indicator when the export reports completion, in addition to the cleanup in
		/// each print method's finally block.
		/// </summary>
		void ProgressIndicatorOnProgressComplete(object sender, System.EventArgs eventArgs)
		{
			CleanupProgess();
		}

		/// <summary>
		/// Needs a loaded VoyageActivity plus the permission flag returned for this security key in
		/// the VoyageReporting module.
		/// </summary>
		private bool CanImportExternalData()
			=> VoyageActivity != null
				   && VMService.ModuleService.GetSecurityKey("VoyageReporting",
					   "F78818DE-4AA6-41B1-98B0-197AE8A742BC")
						.Permission;

		/// <summary>
		/// Replaces the current token, then checks whether events can be created, using the
		/// activity id as the position id.
		/// </summary>
		private void ImportExternalData()
		{
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();

			var task = CheckCanCreateActivityAsync(VoyageActivity.ActivityId, VoyageActivity.VesselId, token, OnCheckCanCreateActivityForTRES);
		}

		/// <summary>
		/// Both service calls start before the single await, so they run at the same time. If
		/// either throws an error other than cancellation, WhenAll rethrows it after RemoveIsBusy
		/// and the callback is skipped.
		/// </summary>
		async Task CheckCanCreateActivityAsync(string posId, string vesId, CancellationToken token, System.Action<PortEventConditionResponse, VoyageSetupValidationDetails> onCompleted)
		{
			Task<PortEventConditionResponse> checkCanCreateActivityTask = null;
			Task<VoyageSetupValidationDetails> checkVoyageSetupTask = null;

			AddIsBusy();

			try
			{
				checkCanCreateActivityTask = VMService.DataService.VesselServiceCoreAPI
					.CanCreatePortCallEvent(
						new CanCreatePortCallEventRequest()
						{
							PositionListId = posId,
							VesselId = vesId
						}, token);

				checkVoyageSetupTask = VMService.DataService.VesselServiceCoreAPI
					.CheckVoyageSetupForVessel(vesId, token);

				await Task.WhenAll(checkCanCreateActivityTask, checkVoyageSetupTask);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}

			// The callback runs only when both tasks were created and the token was not cancelled.
			// A task that faulted or was cancelled is passed on as null rather than read.
			if (onCompleted != null && checkVoyageSetupTask != null && checkCanCreateActivityTask != null
				&& !token.IsCancellationRequested)
			{
				onCompleted.Invoke(checkCanCreateActivityTask.IsCanceled || checkCanCreateActivityTask.IsFaulted
						? null
						: checkCanCreateActivityTask.Result,
					checkVoyageSetupTask.IsCanceled || checkVoyageSetupTask.IsFaulted
						? null
						: checkVoyageSetupTask.Result);
			}
		}

		/// <summary>
		/// Runs the checks in order. Setup must be complete, then the sea passage must accept
		/// events, and only then are existing events checked with the current token.
		/// </summary>
		void OnCheckCanCreateActivityForTRES(PortEventConditionResponse response, VoyageSetupValidationDetails voyageSetupValid)
		{
			if (VoyageActivity != null)
			{
				if (IsVoyageSetupValid(voyageSetupValid))
				{
					if (CanAddEventsForSeapassage(response))
					{
						var checkedEventsForActivity = CheckIfEventsAlreadyExists(VoyageActivity, GetCurrentCancellationToken());
					}
				}
			}
		}

		/// <summary>
		/// A null details object counts as valid. A flag counts only when it is exactly true, so
		/// null flags are not treated as missing. Example: only IsDraftDetailMissing true leads to
		/// an alert listing the missing details and a return of false.
		/// </summary>
		private bool IsVoyageSetupValid(VoyageSetupValidationDetails voyageSetupValid)
		{
			var isInValidSetup = voyageSetupValid != null &&
								 (voyageSetupValid.IsCargoDetailMissing == true ||
								  voyageSetupValid.IsDraftDetailMissing == true ||
								  voyageSetupValid.IsEquipmentCountDetailMissing == true ||
								  voyageSetupValid.IsFreshWaterTankDetailMissing == true ||
								  voyageSetupValid.IsFuelTankDetailMissing == true ||
								  voyageSetupValid.IsFWTypeDetailMissing == true ||
								  voyageSetupValid.IsLuboilTypeDetailMissing == true ||
								  voyageSetupValid.IsMarpolTankDetailMissing == true ||
								  voyageSetupValid.IsPropellerDetailMissing == true ||
								  voyageSetupValid.IsVesselDesignParameterDetailMissing == true);
			if (isInValidSetup)
			{
				VMService.DialogService.Alert(new DialogParameters()
				{
					Content = GetMissingDetailsContent(voyageSetupValid)
				});
			}
			return !isInValidSetup;
		}

		/// <summary>
		/// The checks run in order, and the first that applies shows its alert and returns false. A
		/// null response passes every check and returns true.
		/// </summary>
		private bool CanAddEventsForSeapassage(PortEventConditionResponse portEventConditionResponse)
		{
			if ((bool?)portEventConditionResponse?.PortActivityWithoutFaop == true)
			{
				VMService.DialogService.Alert($"Please complete your previous " +
					$"{portEventConditionResponse.ActivityName} activity dated " +
					$"{portEventConditionResponse.ActivityDate}, " +
					$"by adding FAOP event to proceed with SEA PASSAGE activity");
				return false;
			}
			if ((bool?)portEventConditionResponse?.CreatePortActivity == true)
			{
				VMService.DialogService.Alert($"You cannot add event in SEA PASSAGE activity " +
					$"because your previous activity is " +
					$"{portEventConditionResponse.ActivityName} dated " +
					$"{portEventConditionResponse.ActivityDate}, kindly create PORT activity");
				return false;
			}
			if (portEventConditionResponse != null && portEventConditionResponse.IncompleteEventIds != null &&
				portEventConditionResponse.IncompleteEventIds.Any())
			{
				// Shows one alert per incomplete event id, so two ids produce two alerts before
				// returning false.
				portEventConditionResponse.IncompleteEventIds.ForEach(a =>
				{
					VMService.DialogService.Alert($"Please complete your previous " +
						$"{portEventConditionResponse.ActivityName} activity dated " +
						$"{portEventConditionResponse.ActivityDate}, by completing " +
						$"{a} event to proceed with SEA PASSAGE activity");
				});
				return false;
			}
			// This check blocks adding events when a later activity already has events. The
			// message asks the user to move the sea-passage dates instead.
			if ((bool?)portEventConditionResponse?.FutureActivityAlreadyStarted == true)
			{
				VMService.DialogService.Alert($"You already have events in " +
					$"{portEventConditionResponse.ActivityName} activity dated " +
					$"{portEventConditionResponse.ActivityDate}, " +
					$"kindly update SEA PASSAGE activity dates to add event.");
				return false;
			}
			return true;
		}
		#endregion Private
		#endregion View Commands
	}
}
