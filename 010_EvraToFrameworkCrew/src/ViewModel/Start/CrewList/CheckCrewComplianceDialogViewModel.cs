/*
 * Backs a dialog where the user picks a crew member, vessel and rank, plus a sign-on date and
 * contract length, and then requests a PDF rank compliance report for them. RefreshAsync fills the
 * form from a caller-supplied dictionary. It may replace the crew and dates with a planned
 * reliever or a stored service record, then builds the selected items of the three lookup view
 * models created in Initialise. Changes to sign-on, contract length or its unit recompute the
 * sign-off date through UpdateEndDate, and each lookup callback re-evaluates whether the report
 * command can run. Running the command fetches the report definition, fills its parameters from
 * the form, submits the request and posts it to the download queue before closing the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Crew.ViewModel.Data;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;
using CrewSearchResult = EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
	public class CheckCrewComplianceDialogViewModel : BaseNavigationViewModel
	{
		/// <summary>
		/// Id returned by InitiateReportRequest; SendRequestMessenger puts it on the queue message,
		/// so it must be set before that call.
		/// </summary>
		private string _reportRequestId;
		private string _vesselId;
		private string _rankId;
		/// <summary>
		/// Crew id of the crew currently shown; SelectedCrewChanged compares against it so picking
		/// the same crew again does not reload service details.
		/// </summary>
		private string _onBoardCrewID;
		private string _onBoardCrewName;
		private string _vesselName;
		/// <summary>
		/// Holds the value of the "RankName" entry and is used as the description of the seeded
		/// rank selection.
		/// </summary>
		private string _rankCategory;
		private CrewSearchResultViewModel _crewDetails;
		private RankLookupControlViewModel _rankList;
		private CrewUserVesselLookupControlViewModel _userVesselLookup;
		private CrewLookupControlViewModel _crewLookup;
		private CrewPersonalDetailsEntityResponseViewModel _crewPersonalDetails;
		private List<Lookup> _contractLengthUnits;
		private int? _contractLength;
		private DateTime? _crewSignOn;
		private DateTime? _crewSignOff;
		private Lookup _contractLengthUnit;
		/// <summary>
		/// Unit identifier waiting to be matched against ContractLengthUnits; RefreshAsync ends by
		/// turning it into ContractLengthUnit, falling back to the first unit when nothing matches.
		/// </summary>
		private string _contractLengthUnitStr;
		private bool _isUserTPA;

		/// <summary>
		/// Gets or sets the value of the Crew Rank List
		/// </summary>
		public RankLookupControlViewModel RankList
		{
			get
			{
				return _rankList;
			}
			set
			{
				Set(() => RankList, ref _rankList, value);
			}
		}


		/// <summary>
		/// Gets or sets the value of the User Vessel Lookup
		/// </summary>
		public CrewUserVesselLookupControlViewModel UserVesselLookup
		{
			get
			{
				return _userVesselLookup;
			}
			set
			{
				Set(() => UserVesselLookup, ref _userVesselLookup, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the Crew Service Details Lookup
		/// </summary>
		public CrewLookupControlViewModel CrewLookup
		{
			get
			{
				return _crewLookup;
			}
			set
			{
				Set(() => CrewLookup, ref _crewLookup, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the CrewPersonalDetails list.
		/// </summary>
		public CrewPersonalDetailsEntityResponseViewModel CrewPersonalDetails
		{
			get
			{
				return _crewPersonalDetails;
			}

			set
			{
				Set(() => CrewPersonalDetails, ref _crewPersonalDetails, value);
			}
		}
		/// <summary>
		/// Gets or sets the value of the Contract Length Units list
		/// </summary>
		public List<Lookup> ContractLengthUnits
		{
			get
			{
				return _contractLengthUnits;
			}
			set
			{
				Set(() => ContractLengthUnits, ref _contractLengthUnits, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the Contract Length
		/// </summary>
		public int? ContractLength
		{
			get
			{
				return _contractLength;
			}
			set
			{
				// Set returns true only when the value actually changes, so assigning the same
				// length does not recompute the sign-off date; setting the length to null also
				// leaves the current sign-off untouched.
				if (Set(() => ContractLength, ref _contractLength, value))
				{
					if (value != null && IsDataLoaded)
					{
						UpdateEndDate();
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the Crew Sign On value
		/// </summary>
		public DateTime? CrewSignOn
		{
			get
			{
				return _crewSignOn;
			}
			set
			{
				// Because length and unit are checked here, a sign-on change with either missing
				// leaves CrewSignOff as it is, whereas UpdateEndDate on its own would set it to
				// null.
				if (Set(() => CrewSignOn, ref _crewSignOn, value))
				{
					if (value != null && ContractLength != null && ContractLengthUnit != null && IsDataLoaded)
					{
						UpdateEndDate();
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the Crew Sign Off value
		/// </summary>
		public DateTime? CrewSignOff
		{
			get
			{
				return _crewSignOff;
			}
			set
			{
				Set(() => CrewSignOff, ref _crewSignOff, value);
			}
		}
		/// <summary>
		/// Gets or sets the Contract Length unit value
		/// </summary>
		public Lookup ContractLengthUnit
		{
			get
			{
				return _contractLengthUnit;
			}
			set
			{
				if (Set(() => ContractLengthUnit, ref _contractLengthUnit, value))
				{
					if (value != null && IsDataLoaded)
					{
						UpdateEndDate();
					}
				}
			}
		}

		public bool IsUserTPA
		{
			get
			{
				return _isUserTPA;
			}
			set
			{
				Set(() => IsUserTPA, ref _isUserTPA, value);
			}
		}

		/// <summary>
		///  Constructor
		/// </summary>
		public CheckCrewComplianceDialogViewModel() : base("Check Compliance", "Check Compliance", null)
		{
			ShowTransparentBackground = true;

			if (IsInDesignMode)
			{
				GetCompliance();
			}
		}

		private RelayCommand _generateReportCommand;

		public RelayCommand GenerateReportCommand
		{
			get
			{
				// Created on first read; until then RaiseCommandChanges has no command to notify.
				return _generateReportCommand ?? (_generateReportCommand = new RelayCommand(GenerateComplianceReport, CanGenerateComplianceReport));
			}
		}

		/// <summary>
		/// Updates the End Date based on the Contract Length and Crew Sign On
		/// </summary>  
		public void UpdateEndDate()
		{
			// Any missing input, including a blank unit identifier, clears CrewSignOff, which in
			// turn disables the report command.
			if (CrewSignOn != null && ContractLength != null && ContractLengthUnit != null && !string.IsNullOrWhiteSpace(ContractLengthUnit.Identifier))
			{
				// Maps the selected lookup back to its enum value by key; First throws
				// InvalidOperationException if no enum value has that identifier.
				ContractLengthUnit unit = (EnumsHelper.GetValues<ContractLengthUnit>().Where(x => EnumsHelper.GetKeyValue(x).Equals(ContractLengthUnit.Identifier))).First();
				// For units other than months, the enum's integer value is used as the number of
				// days per unit.
				int factor = (int)unit;	//Grab the enum id defining the Contract Length Unit used
				//Determine the End Date or Crew Sign Off based on the Contract unit
				if (unit == EvraTo.DataServices.Shared.Enumerations.Crew.ContractLengthUnit.Month) //Months
				{
					// Months use calendar arithmetic with no day subtracted: a 3-month contract
					// starting on the 15th ends on the 15th three months later, and AddMonths
					// clamps to the last day when that day does not exist in the target month.
					CrewSignOff = CrewSignOn.Value.AddMonths((int)ContractLength);
				}
				else
				{
					// The span includes the sign-on day: with factor f and length n the sign-off
					// is n*f-1 days later, so if the factor were 1, a length of 1 would end on the
					// sign-on day itself.
					CrewSignOff = CrewSignOn.Value.AddDays(((Convert.ToDouble(ContractLength) * factor) - 1)); //Days or Weeks
				}
			}
			else
			{
				CrewSignOff = null;
			}
			RaiseCommandChanges();
		}
		/// <summary>
		/// Gets the Contract Length Unit
		/// </summary>
		private void GetContractLengthUnits()
		{
			// Builds one lookup per ContractLengthUnit enum value; the Identifier is the enum's
			// key value, which is what UpdateEndDate and the unit matching in RefreshAsync and
			// SetServiceDetailsBySetId compare against.
			ContractLengthUnits = EnumsHelper.GetValues<ContractLengthUnit>().Select(value => new Lookup() { Identifier = EnumsHelper.GetKeyValue(value), Description = EnumsHelper.GetDescription(value) }).ToList();
		}

		/// <summary>
		/// Move to the cosen crew entry for the last crew within the service
		/// </summary>
		private async void SelectedCrewChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrew)
		{
			AddIsBusy();
			// _crewDetails is created in Initialise and nulled in Cleanup, so a selection arriving
			// after cleanup only toggles the busy state and refreshes the command.
			if (_crewDetails != null)
			{
				if (selectedCrew != null && selectedCrew.Entity != null)
				{
					_crewDetails = selectedCrew.Entity;
					// Service details are loaded only when the pick carries a service id and is a
					// different crew from the one shown; they overwrite sign-on, sign-off,
					// contract length and unit.
					if (!string.IsNullOrWhiteSpace(selectedCrew.Entity.ServiceId) && _onBoardCrewID != selectedCrew.Entity.CrewId)
					{
						_onBoardCrewID = selectedCrew.Entity.CrewId;
						bool result = await SetServiceDetailsBySetId(selectedCrew.Entity.ServiceId);

                    }
				}
				else
				{
					// Clearing the selection replaces the stored crew with an empty placeholder
					// rather than null, so later selections still pass the null check above.
					_crewDetails = new CrewSearchResultViewModel(NavigationContext, false);
				}
			}

			RemoveIsBusy();
			RaiseCommandChanges();
		}

		/// <summary>
		/// Gets the compliance values
		/// </summary>
		public void GetCompliance()
		{
		}

		/// <summary>
		/// Event called when vessel is changed
		/// </summary>
		/// <param name="vesselDetails"></param>
		private void SelectedVesselChanged(BaseScrollItem<VesselDetails> vesselDetails)
		{
			if (vesselDetails != null)
			{
				UserMenuItem menuItem = new UserMenuItem
				{
					Identifier = vesselDetails.Entity.VesselId,
					HasChildren = false,
					UserMenuItemType = UserMenuItemType.Vessel,
					DisplayText = vesselDetails.Entity.VesselName
				};
				UserVesselHierarchyItem userVesselItem = new UserVesselHierarchyItem(NavigationContext, null, menuItem);
				userVesselItem.IsSelected = true;
				// Pointing the crew lookup at the new vessel and clearing its selection stops a
				// crew picked for the previous vessel from staying selected; this happens only
				// once IsDataLoaded is true.
				if (CrewLookup != null && vesselDetails.Entity != null && IsDataLoaded)
				{
					CrewLookup.VesselId = vesselDetails.Entity.VesselId;
					CrewLookup.SelectedItem = null;
				}
			}
			RaiseCommandChanges();
		}

		#region Generate Compliance Report
		private void GenerateComplianceReport()
		{
			// The task is not awaited, so the command returns at once; PrintComplianceReport
			// handles busy state, alerts and closing the dialog.
			Task result = PrintComplianceReport();
		}


		private bool CanGenerateComplianceReport()
		{
			bool canGenerate = true;

			// Each clause short-circuits on the one before; crew, vessel and rank must each have a
			// selected entity with a non-blank id.
			canGenerate = canGenerate && CrewLookup != null && CrewLookup.SelectedItem != null && CrewLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(CrewLookup.SelectedItem.Entity.CrewId);

			canGenerate = canGenerate && UserVesselLookup != null && UserVesselLookup.SelectedItem != null && UserVesselLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(UserVesselLookup.SelectedItem.Entity.VesselId);

			canGenerate = canGenerate && RankList != null && RankList.SelectedItem != null && RankList.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(RankList.SelectedItem.Entity.RankId);

			// Sign-off is normally produced by UpdateEndDate, so this also needs a usable contract
			// length and unit unless a sign-off was loaded directly.
			canGenerate = canGenerate && CrewSignOn != null && CrewSignOff != null;
				
			return canGenerate;
		}

		/// <summary>
		/// Print Compliance Report
		/// </summary>
		private async Task PrintComplianceReport()
		{
			ReportLight reportRequest = await GetReportParameters();
			// A null result, whether from cancellation or a missing report definition, ends
			// silently after clearing the busy state raised by GetReportParameters.
			if (reportRequest == null)
			{
				RemoveIsBusy();
			}
			else
			{
				// Initiating Report Request
				_reportRequestId = await InitiateReportRequest(reportRequest);
				if (!string.IsNullOrWhiteSpace(_reportRequestId)) //Adding to Queue 
				{
					SendRequestMessenger();
					VMService.DialogService.AlertOnUI(MessageType.Information, "Report will be downloaded shortly.");
                }
				else
				{
					// Busy from GetReportParameters is removed here. On success the dialog closes
					// in SendRequestMessenger.
					VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
					RemoveIsBusy();
				}
			}
		}

		private async Task<ReportLight> GetReportParameters()
		{
			AddIsBusy();
			// Releasing the previous token before creating a new one means a second run replaces
			// the first run's token; InitiateReportRequest later reads this same current token.
			ReleaseCurrentCancelationToken();
			CancellationToken token = CreateCurrentCancelationToken();
			ReportLight reportRequest = null;
			try
			{
				// The report definition is looked up by the key value of the MPDRankComplianceRep
				// entry; a cancelled call leaves the result null, which PrintComplianceReport
				// treats as nothing to do.
				reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.MPDRankComplianceRep), token);
			}
			catch (OperationCanceledException)
			{
			}
			return reportRequest;
		}

		/// <summary>
		/// Pass the parameters and initialse report
		/// </summary>
		/// <returns></returns>
		private async Task<string> InitiateReportRequest(ReportLight reportRequest)
		{
			reportRequest.ReportFormat = ReportExportTypes.PDF;
			// Parameters are matched by substring, so a name containing two markers receives each
			// value in turn and keeps the later one. Crew, vessel and rank values are set only
			// when a selection exists; otherwise the parameter keeps the value it arrived with.
			foreach (ReportParameter parameter in reportRequest.ReportParameters)
			{
				if (parameter.ParameterName.Contains("@sCRW_ID"))
				{
					if (CrewLookup != null && CrewLookup.SelectedItem != null && CrewLookup.SelectedItem.Entity != null)
					{
						parameter.ValueToSet = new List<object>() { CrewLookup.SelectedItem.Entity.CrewId };
					}
				}

				if (parameter.ParameterName.Contains("@sVES_ID"))
				{
					if (UserVesselLookup != null && UserVesselLookup.SelectedItem != null && UserVesselLookup.SelectedItem.Entity != null)
					{
						parameter.ValueToSet = new List<object>() { UserVesselLookup.SelectedItem.Entity.VesselId };
					}
				}

				if (parameter.ParameterName.Contains("@sRNK_ID"))
				{
					if (RankList != null && RankList.SelectedItem != null && RankList.SelectedItem.Entity != null)
					{
						parameter.ValueToSet = new List<object>() { RankList.SelectedItem.Entity.RankId };
					}
				}

				if (parameter.ParameterName.Contains("@Start_Date"))
				{
					// Only the sign-on date is sent; the report receives start, duration and unit
					// rather than the computed sign-off.
					parameter.ValueToSet = new List<object>() { CrewSignOn };
				}

				if (parameter.ParameterName.Contains("@ContractDuration"))
				{
					parameter.ValueToSet = new List<object>() { ContractLength };
				}

				if (parameter.ParameterName.Contains("@DurationType"))
				{
					parameter.ValueToSet = new List<object>() { ContractLengthUnit.Identifier };
				}

				// The on-board parameter receives a list holding a single null value.
				if (parameter.ParameterName.Contains("@ONBOARD"))
				{
					parameter.ValueToSet = new List<object>() { null };
				}
			}

			// Uses the token created in GetReportParameters; a cancelled request returns an empty
			// string, which PrintComplianceReport reports as a failure.
			CancellationToken token = GetCurrentCancellationToken();
			string reportId = string.Empty;
			AddIsBusy();
			try
			{
				reportId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}

			return reportId;
		}

		/// <summary>
		/// Send the messenger for the generation of the requested report
		/// </summary>
		private void SendRequestMessenger()
		{
			CustomQueueRequest customQueueRequest = new CustomQueueRequest
			{
				RequestId = _reportRequestId,
				HideDownloadedDocumentOnUI = true,
				OpenDownloadedFile = true,
			};

			// Only recipients registered with this navigation context's ID as token receive the
			// message, flagged as a new entity and carrying the request id and both download
			// options.
			Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.New, NavigationContext.ID));

			CloseAfterSave();
		}

		#endregion Generate Compliance Report
		/// <summary>
		/// Event called when rank is changed
		/// </summary>
		/// <param name="selectedItem"></param>
		private void RankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
		{
			if (CrewPersonalDetails != null && selectedItem != null && selectedItem.Entity != null)
			{
				CrewPersonalDetails.SelectedRankItem = selectedItem;
				// Stores the rank id on the crew lookup's search request so later crew searches
				// made from that request carry this rank.
				if (CrewLookup != null && CrewLookup.CrewSearchRequest != null)
				{
					CrewLookup.CrewSearchRequest.RankId = selectedItem.Entity.RankId;
				}
			}
			RaiseCommandChanges();
		}

		/// <summary>
		/// This function gets service details by ServiceId from CrewServices
		/// </summary>
		/// <param name="serviceId"></param>
		private async Task<bool> SetServiceDetailsBySetId(string serviceId)
		{
			try
			{
				AddIsBusy();
				// Uses the current cancellation token; a cancelled fetch is caught here and leaves
				// every form value unchanged.
				CrewServiceDetailsEntity crewServiceDetail = await VMService.DataService.CrewingDataserviceAPI.GetCrewServiceDetail(GetCurrentCancellationToken(), serviceId);

				if (crewServiceDetail != null)
				{
					// When IsDataLoaded is true each setter below may run UpdateEndDate, so the
					// stored end date assigned next can be replaced by one computed from the
					// length and unit once those change.
					CrewSignOn = crewServiceDetail.SetStartDate;
					CrewSignOff = crewServiceDetail.SetEndDate;
					ContractLength = crewServiceDetail.SetContDays;
					_contractLengthUnitStr = crewServiceDetail.SetContractLengthUnit;
					// ContractLengthUnits must already be filled by GetContractLengthUnits; an
					// unknown unit identifier falls back to the first unit in the list.
					ContractLengthUnit = ContractLengthUnits.Any(x => x.Identifier == _contractLengthUnitStr) ? ContractLengthUnits.FirstOrDefault(x => x.Identifier == _contractLengthUnitStr) : ContractLengthUnits.FirstOrDefault();
				}
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
			// Returns true whether the fetch succeeds, finds nothing or is cancelled.
			return true;
		}

		/// <summary>
		/// The Refresh for any parameters being updated
		/// </summary>
		/// <param name="parameter"></param>
		public override async Task RefreshAsync(object parameter)
		{
			AddIsBusy();
			// Units are built first so the unit matching at the end of this method and in
			// SetServiceDetailsBySetId has a list to search.
			GetContractLengthUnits();
			if (parameter is Dictionary<string, object> values)
			{
				// Every key read with the indexer must be present in the dictionary, or a
				// KeyNotFoundException is thrown; only ServiceStatusId is optional, defaulting to
				// 0.
				_onBoardCrewID = values["onBoardCrewID"] != null ? values["onBoardCrewID"].ToString() : string.Empty;
				_onBoardCrewName = values["onBoardCrewName"] != null ? values["onBoardCrewName"].ToString() : string.Empty;
				_vesselId = values["VesselId"] != null ? values["VesselId"].ToString() : string.Empty;
				_vesselName = values["VesselName"] != null ? values["VesselName"].ToString() : string.Empty;
				_rankId = values["RankId"] != null ? values["RankId"].ToString() : string.Empty;
				_rankCategory = values["RankName"] != null ? values["RankName"].ToString() : string.Empty;
				ContractLength = values["ContractLength"] != null ? Convert.ToInt32(values["ContractLength"]) : (int?)null;
				_contractLengthUnitStr = values["ContractLengthUnit"] != null ? Convert.ToString(values["ContractLengthUnit"]) : string.Empty;
				if (values["CrewSignOn"] != null)
				{
					CrewSignOn = Convert.ToDateTime(values["CrewSignOn"]);
				}
				if (values["CrewSignOff"] != null)
				{
					CrewSignOff = Convert.ToDateTime(values["CrewSignOff"]);
				}

				string svlId = values["SvlId"] != null ? values["SvlId"].ToString() : string.Empty;
				string releiverSetId = values["releiverCrewSET_ID"] != null ? values["releiverCrewSET_ID"].ToString() : string.Empty;
				bool isShowReliver = values["ShowReleiver"] != null ? Convert.ToBoolean(values["ShowReleiver"]) : false;
				int serviceStatusId = values.ContainsKey("ServiceStatusId") ? (int)values["ServiceStatusId"] : 0;
				// Today's date at midnight; only CorrectSignOffDateIfOverdue uses it.
				DateTime currentDate = DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);

				// The IsUserTPA entry must hold a boxed bool; a null value makes this cast throw.
				IsUserTPA = (bool)values["IsUserTPA"];

				// Crew and dates come from one of three sources, in this order: a planned reliever
				// found through the svlId; the stored service named by releiverCrewSET_ID when
				// ShowReleiver is true; or the passed values, with an overdue sign-off corrected.
				if (!string.IsNullOrWhiteSpace(svlId))
				{
					//Fetch multiple reliever's IDs
					List<CrewPlanningPreview> multipleReleiverIds = await VMService.DataService.CrewingDataserviceAPI.GetCrewPlanningShortDetails(new GetCrewPlanningShortDetailsRequest { SvlId = svlId, FetchMinimumDatedRecordsOnly = true, FetchTBASlots = true }, GetCurrentCancellationToken());

					// A null result leaves the passed values unchanged. Otherwise an approved
					// record wins outright; failing that, the non-cancelled record with the latest
					// start date is used, so of two pending records the later-starting one is
					// chosen.
					if (multipleReleiverIds != null)
					{
						// Check for approved planning status first
						CrewPlanningPreview approvedCrew = multipleReleiverIds
							.FirstOrDefault(x => x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Approved));

						// If no approved crew, get the most recent non-cancelled record
						CrewPlanningPreview releiver = approvedCrew ?? multipleReleiverIds
							.Where(x => x.PlanningStatusId != EnumsHelper.GetKeyValue(CrewPlanningStatus.CancelledByTPA))
							.OrderByDescending(x => x.StartDate)
							.FirstOrDefault();

						if (releiver != null)
						{
							// Assign details to View Model
							releiverSetId = releiver.ServiceId;
							_onBoardCrewID = releiver.CrewId;
							// Formatted as "Last, First Middle", leaving a trailing space when the
							// middle name is empty.
							_onBoardCrewName = $"{releiver.CrewLastName}, {releiver.CrewFirstName} {releiver.CrewMiddleName}";
							// DateTime.MinValue in the planning record means no date and becomes
							// null; a null sign-off keeps the report command disabled.
							CrewSignOn = releiver.StartDate != DateTime.MinValue ? releiver.StartDate : (DateTime?)null;
							CrewSignOff = releiver.ServiceEndDate != DateTime.MinValue ? releiver.ServiceEndDate : (DateTime?)null;
							ContractLength = releiver.ContractLength;
							_contractLengthUnitStr = releiver.ContractLengthUnits;
						}
						else
						{
							// No valid reliever found, reset to defaults
							releiverSetId = null;
							// Reached when no record is approved and every remaining one was
							// cancelled by the TPA.
							CorrectSignOffDateIfOverdue(serviceStatusId, currentDate); // Use utility function
						}
					}
				}
				else if (isShowReliver)
				{
					// Awaited so the loaded dates and unit string are in place before the lookups
					// and unit are set below.
					await SetServiceDetailsBySetId(releiverSetId);
				}
				else
				{
					// Default case: No svlId and isShowReliver is false
					CorrectSignOffDateIfOverdue(serviceStatusId, currentDate); // Use utility function
				}
			}


			if (CrewLookup != null)
			{
				CrewLookup.VesselId = _vesselId;
				// Selections are built from the stored ids and names rather than fetched, so the
				// lookups show the seeded values without a search; the crew lookup's vessel id is
				// set first.
				CrewLookup.SelectedItem = new BaseScrollItem<CrewSearchResultViewModel>() { Entity = new CrewSearchResultViewModel(NavigationContext, false) { Entity = new CrewSearchResult() { CrewId = _onBoardCrewID }, FullName = _onBoardCrewName } };
			}

			if (UserVesselLookup != null)
			{
				UserVesselLookup.SelectedItem = new BaseScrollItem<VesselDetails>() { Entity = new VesselDetails() { VesselId = _vesselId, VesselName = _vesselName } };
			}
			if (RankList != null)
			{
				RankList.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>() { Entity = new SearchCrewRankResponse() { RankId = _rankId, RankDescription = _rankCategory } };

				// Needs CrewPersonalDetails, which Initialise creates alongside RankList.
				CrewPersonalDetails.SelectedRankItem = new BaseScrollItem<SearchCrewRankResponse>(RankList.SelectedItem.Entity, NavigationContext) { Entity = new SearchCrewRankResponse() { RankId = _rankId, RankDescription = _rankCategory } };
			}
			if (ContractLengthUnits != null)
			{
				// Runs after the branches above, which may have replaced _contractLengthUnitStr;
				// with no match the first unit is chosen.
				ContractLengthUnit = ContractLengthUnits.Any(x => x.Identifier == _contractLengthUnitStr) ? ContractLengthUnits.FirstOrDefault(x => x.Identifier == _contractLengthUnitStr) : ContractLengthUnits.FirstOrDefault();
			}
			// A missing length defaults to 1 after the unit is set, so with IsDataLoaded true this
			// assignment can recompute the sign-off date.
			ContractLength = ContractLength ?? 1;
			RaiseCommandChanges();
			RemoveIsBusy();
		}
		/// <summary>
		/// Notifies the View that a property value has changed. 
		/// </summary>
		public override void RaiseCommandChanges()
		{
			// Null until GenerateReportCommand is first read, so CanExecute is re-evaluated only
			// once something has created the command.
			if (_generateReportCommand != null)
			{
				_generateReportCommand.RaiseCanExecuteChanged();
			}
			base.RaiseCommandChanges();
		}

		/// <summary>
		/// Initialises the view model.
		/// </summary>
		protected override void Initialise()
		{
			//Create Details View Model
			CrewPersonalDetails = new CrewPersonalDetailsEntityResponseViewModel(NavigationContext, false);

			//Rank Lookup View Model
			RankList = new RankLookupControlViewModel(NavigationContext, RankChanged);
			//User Vessel Lookup View Model
			UserVesselLookup = new CrewUserVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, true);

			//Create Crew Details View Model
			_crewDetails = new CrewSearchResultViewModel(NavigationContext, false);
			// The lookups above were given RankChanged and SelectedVesselChanged as callbacks, and
			// this request goes to the crew lookup together with SelectedCrewChanged; RankChanged
			// later sets the rank id on the lookup's search request.
			CrewSearchRequest request = new CrewSearchRequest();
			request.IsCrewLookup = true;
			request.IsCrewAdvancedLookup = false;
			request.IsFetchOnboard = true;
			request.IsFetchPlanning = true;
			request.IsInActive = true;
			request.IsClientFilterRequired = true;

			//Crew Lookup View Model
			CrewLookup = new CrewLookupControlViewModel(NavigationContext, SelectedCrewChanged, request);
		}

		/// <summary>
		/// Acts only for an on-board service that has a sign-on and whose sign-off is already
		/// before today; a null sign-off compares as false and is left alone. The sign-off becomes
		/// today and the length is counted in inclusive days, so a sign-on ten days before today
		/// gives 11.
		/// </summary>
		private void CorrectSignOffDateIfOverdue(int serviceStatusId, DateTime currentDate)
		{
			// Check if the service is active and the Crew Sign-Off date is overdue
			if (serviceStatusId == CrewServiceStatus.OnBoard.GetCachedKeyInt() &&
				CrewSignOff < currentDate && CrewSignOn != null)
			{
				// Adjust Crew Sign-Off date to the current date
				CrewSignOff = currentDate;

				// Recalculate Contract Length
				_contractLength = (CrewSignOff.Value - CrewSignOn.Value).Days + 1;

				// Update Contract Length Unit
				_contractLengthUnitStr = EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.ContractLengthUnit.Day);
				// Backing fields are written directly so the ContractLength and ContractLengthUnit
				// setters do not call UpdateEndDate and move the sign-off away from today;
				// _contractLengthUnits must already be filled.
				_contractLengthUnit = _contractLengthUnits.FirstOrDefault(unit =>
					unit.Identifier == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.ContractLengthUnit.Day));

				// Raise Property Changed events for bindings
				RaisePropertyChanged(() => ContractLength);
				// Raised by hand because the setters were bypassed; without this, bindings would
				// keep showing the old length and unit.
				RaisePropertyChanged(() => ContractLengthUnit);
			}
		}


		/// <summary>
		/// Cleanup the data stored within the viewmodel
		/// </summary>
		public override void Cleanup()
		{
			// Each child's selected item is cleaned before the child itself, and fields are nulled
			// so later callbacks such as SelectedCrewChanged find nothing to update.
			if (_contractLengthUnits != null)
			{
				_contractLengthUnits.Clear();
				_contractLengthUnits = null;
			}

			if (_crewDetails != null)
			{
				_crewDetails.Cleanup();
				_crewDetails = null;
			}
			if (_crewPersonalDetails != null)
			{
				_crewPersonalDetails.Cleanup();
				_crewPersonalDetails = null;
			}
			if (_crewLookup != null)
			{
				if (_crewLookup.SelectedItem != null)
				{
					_crewLookup.SelectedItem.Cleanup();
					_crewLookup.SelectedItem = null;
				}
				_crewLookup.Cleanup();
				_crewLookup = null;
			}
			if (_userVesselLookup != null)
			{
				if (_userVesselLookup.SelectedItem != null)
				{
					_userVesselLookup.SelectedItem.Cleanup();
					_userVesselLookup.SelectedItem = null;
				}
				_userVesselLookup.Cleanup();
				_userVesselLookup = null;
			}
			if (_rankList != null)
			{
				if (_rankList.SelectedItem != null)
				{
					_rankList.SelectedItem.Cleanup();
					_rankList.SelectedItem = null;
				}
				_rankList.Cleanup();
				_rankList = null;
			}

			// Dropping the command means a later read of GenerateReportCommand would create a
			// fresh one.
			_generateReportCommand = null;

			base.Cleanup();
		}
	}
}
