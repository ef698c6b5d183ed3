/*
 * Carries a crew candidate from selection to a saved planning record for the selected vacancy, and
 * loads supporting data for the propose screen. SavePlanningDetail stores the planning view model
 * in _planningDetails. It then uses the candidate's recruitment state to choose between updating
 * the recruitment status, warning and navigating to the status screen, asking for confirmation, or
 * going straight to SavePlanning. SavePlanning checks crew incompatibility for the service and may
 * ask the user. ExecuteSavePlanningDetails may then require a mobilisation cell before calling
 * Save on the planning view model. Each data-service call here is wrapped in
 * AddIsBusy/RemoveIsBusy and treats cancellation as an empty result.
 */
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using HelloSign;
using Microsoft.Practices.Prism;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Compliance;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Shared;
using ResourceProperties = EvraTo.Framework.Resource.Properties;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
	public partial class ProposeViewModel : BaseNavigationViewModel
	{
		#region  Private Methods

		/// <summary>
		/// Updates the statusUpdated.
		/// </summary>
		/// <param name="statusUpdated"> Status Updated</param>
		private void RecruitmentStatusUpdated(bool statusUpdated)
		{
			// Only a true status update continues to SavePlanning; false leaves the planning
			// unsaved.
			if (statusUpdated)
			{
				SavePlanning(true);
			}
		}


		/// <summary>
		/// Checks the candidate recruitment status
		/// </summary>
		private void CheckCandidateRecruitmentStatus()
		{
			// The warning is shown only for an endorsed candidate (non-blank RecruitmentId) whose
			// status is not already Recommended.
			if (!string.IsNullOrWhiteSpace(SelectedCrewSearchResultWithPlanning.Entity.RecruitmentId)
				&& SelectedCrewSearchResultWithPlanning.Entity.RequirementStatus != CrewRequirementStatus.Recommended.GetCachedDescription())
			{
				var message = $"Status of {SelectedCrewSearchResultWithPlanning.Entity.LastName}, {SelectedCrewSearchResultWithPlanning.Entity.FirstName} will get changed from {SelectedCrewSearchResultWithPlanning.Entity.RequirementStatus} to Acceptance.";
				VMService.DialogService.AlertOnUI(MessageType.Warning, message);
			}

			// Navigation to the recruitment status screen happens whether or not the warning was
			// shown.
			NavigateUpdateRecruitmentStatus();
		}

		private async Task SaveCrewRecruitmentDetails()
		{
			// Builds a single-item request that marks the selected candidate as Recommended for
			// the selected vacancy.
			RecruitedCandidateDetailRequest request = new RecruitedCandidateDetailRequest();

			if (SelectedCrewSearchResultWithPlanning != null)
			{
				request.CrewId = SelectedCrewSearchResultWithPlanning.CrewId;
				request.CrewRequirementStatusId = CrewRequirementStatus.Recommended.GetCachedKey();
				// RccId comes from the candidate's RecruitmentId, while RecruitmentId comes from
				// the vacancy's CrewRequirementId.
				request.RccId = SelectedCrewSearchResultWithPlanning.RecruitmentId;
				request.RecruitmentId = SelectedVacancy.CrewRequirementId;

				UpdateResponse<bool> result = null;

				ReleaseCurrentCancelationToken();
				AddIsBusy();
				try
				{
					// A cancelled request leaves result null, which takes the else branch below.
					result = await VMService.DataService.CrewingDataserviceAPI.UpdateCrewRecruitmentStatus(new List<RecruitedCandidateDetailRequest>() { request }, GetCurrentCancellationToken());
				}
				catch (OperationCanceledException) { }
				finally
				{
					RemoveIsBusy();
				}

				if (result != null && result.OperationSuccess)
				{
					VMService.DialogService.AlertOnUI(MessageType.Success, "Canditate recruitment status updated successfully.");
				}
				else
				{
					VMService.DialogService.AlertOnUI(MessageType.Success, "Faild to update Canditate recruitment status.");
				}
			}
		}

		/// <summary>
		/// Saves the planning detail.
		/// </summary>
		/// <param name="planningDetails"> Planning Details</param>
		/// <param name="token">Token</param>
		private void SavePlanningDetail(CrewServicePlannedDetailViewModel planningDetails, CancellationToken token)
		{
			// Stored so SavePlanning, which may run later from a confirmation callback or a
			// status-update callback, can reach the same planning view model.
			_planningDetails = planningDetails;
			// Without a requirement id on the filter or a selected vacancy, no recruitment checks
			// apply and the planning is saved directly.
			if (SearchFilter != null && !string.IsNullOrWhiteSpace(SearchFilter.RequirementId) && SelectedVacancy != null)
			{
				if (!string.IsNullOrWhiteSpace(SelectedCrewSearchResultWithPlanning.Entity.RecruitmentId))
				{
					// Exactly one candidate in the result list carries a RecruitmentId: the
					// recruitment status is updated to Recommended and planning is saved. For
					// example, two endorsed candidates give a count of 2, so this branch is
					// skipped.
					if (CrewSearchResultWithPlanning != null
						&& CrewSearchResultWithPlanning.ToList().Where(x => !string.IsNullOrWhiteSpace(x.RecruitmentId)).ToList().Count == 1)
					{
						var response = SaveCrewRecruitmentDetails();
						SavePlanning(true);
					}
					else if (CrewSearchResultWithPlanning != null
							 && CrewSearchResultWithPlanning.Any()
							&& CrewSearchResultWithPlanning.ToList().Where(x => !string.IsNullOrWhiteSpace(x.RecruitmentId) && x.RequirementStatus == "Pending").Any())
					{
						// Any endorsed candidate still "Pending" sends the user through the status
						// check and navigation instead of saving here.
						CheckCandidateRecruitmentStatus();
					}
					else if (SelectedCrewSearchResultWithPlanning.Entity.RequirementStatus != CrewRequirementStatus.Recommended.GetCachedDescription())
					{
						var message = $"Status of {SelectedCrewSearchResultWithPlanning.Entity.LastName}, {SelectedCrewSearchResultWithPlanning.Entity.FirstName} will get changed from {SelectedCrewSearchResultWithPlanning.Entity.RequirementStatus} to Acceptance.";
						VMService.DialogService.AlertOnUI(MessageType.Warning, message);
						NavigateUpdateRecruitmentStatus();
					}
					else
					{
						SavePlanning(true);
					}
				}
				else
				{
					// The candidate has no RecruitmentId, so the user must confirm before
					// continuing.
					VMService.DialogService.Confirm("The selected candidate is not from endorsed list of candidates. Are you sure you need to continue?", (result) =>
					{
						// A dismissed dialog (null) or a "No" answer stops the flow without
						// saving.
						if (result.HasValue && result.Value)
						{
							if (CrewSearchResultWithPlanning.ToList().Where(x => !string.IsNullOrWhiteSpace(x.RecruitmentId) && x.RequirementStatus == "Pending").Any())
							{
								CheckCandidateRecruitmentStatus();
							}
							else
							{
								SavePlanning(true);
							}
						}
					});
				}
			}
			else
				SavePlanning(true);
		}

		/// <summary>
		/// Saves the planning.
		/// </summary>
		/// <param name="updateResponse"> If true - update response else save planning</param>
		private async void SavePlanning(bool updateResponse)
		{
			if (_planningDetails != null)
			{
				// When SaveExecuted reports Data as true, the handler refreshes the vacancy and
				// search state.
				_planningDetails.SaveExecuted += async (sender, e) =>
				{
					if (e.Data)
					{
						// take the updated data to view
						if (SelectedVacancy != null)
						{
							var token = GetCurrentCancellationToken();
							// Slot planning is skipped unless the next plan type is Slot.
							_skipPlanForSlots = (NextPlanType != NextPlanType.Slot);


							// Fetch vacancy details if sent from filter
							if (_currentParameter != null && !string.IsNullOrWhiteSpace(_currentParameter.VesselId) && !string.IsNullOrWhiteSpace(_currentParameter.SvlId))
							{
								await FetchSelectedVacancyDetailsAsync(_currentParameter.SvlId, token);
							}
							await UpdateIsSearchTabSelectedInternallyAsync(false, token);
						}
					}
				};
			}

			if (_planningDetails != null)
			{
				bool canProceed = true;
				CrewInCompatibilityDetailsResponse response = null;
				List<CrewInCompatibilityDetailRequest> incompatibilityRequestList = new List<CrewInCompatibilityDetailRequest>();
				// Checks the crew member against the vessel for the planned date range and service
				// before saving.
				CrewInCompatibilityDetailRequest incompatibilityRequest = new CrewInCompatibilityDetailRequest()
				{
					CrewId = _planningDetails.CrewId,
					VesselId = _planningDetails.VesselId,
					StartDate = _planningDetails.StartDate,
					EndDate = _planningDetails.EndDate,
					ServiceDetailId = _planningDetails.ServiceId
				};
				incompatibilityRequestList.Add(incompatibilityRequest);
				AddIsBusy();

				try
				{
					// If this call is cancelled, response stays null and canProceed stays true, so
					// the save still runs.
					response = await VMService.DataService.SSCrewingAPI.ValidateCrewInCompatibility(incompatibilityRequestList, GetCurrentCancellationToken());
				}
				catch (OperationCanceledException)
				{ }
				finally
				{
					RemoveIsBusy();
				}

				if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
				{
					if (response != null && !String.IsNullOrWhiteSpace(response.ErrorMessage))
					{
						// A non-blank error message turns the check into a question, and the
						// user's answer decides whether to save.
						canProceed = await NavigationHelper.GetConfirmationFromUserAsync(response.ErrorMessage);
					}
				}
				if (canProceed)
					await ExecuteSavePlanningDetails(_planningDetails);
			}
		}

		/// <summary>
		/// Execute save planning details
		/// </summary>
		/// <param name="planningDetails">Planning details</param>
		private async Task ExecuteSavePlanningDetails(CrewServicePlannedDetailViewModel planningDetails)
		{
			bool? isMobCellUpdatedSuccessfully = false;
			// A mobilisation cell is demanded only when the berth is auto-approved and the
			// selected candidate has no mobilisation cell description.
			var isSelectedRecordDoesNotHaveMobCell = SelectedCrewSearchResultWithPlanning != null && string.IsNullOrWhiteSpace(SelectedCrewSearchResultWithPlanning.MobilisationCellDescription) && _isBerthAutoApproved;
			if (isSelectedRecordDoesNotHaveMobCell)
			{
				await NavigateToSetMobilisationCellDialog(SelectedCrewSearchResultWithPlanning.CrewId, null);
				UpdateCrewSearchPlanningList("Cannot plan crew without mobilisation cell", _crewId, _mobCellDesc);
				// Success is judged by whether _mobCellDesc is non-blank after the dialog and the
				// list update.
				isMobCellUpdatedSuccessfully = !string.IsNullOrWhiteSpace(_mobCellDesc);
			}
			// Returns without saving when a mobilisation cell was required but none was set.
			if (isSelectedRecordDoesNotHaveMobCell && isMobCellUpdatedSuccessfully.HasValue && !isMobCellUpdatedSuccessfully.Value)
				return;

			AddIsBusy();

			try
			{
				await planningDetails.Save();
			}
			catch (OperationCanceledException)
			{ }
			finally
			{
				RemoveIsBusy();
			}
		}

		/// <summary>
		/// Determines if user can add planning details.
		/// </summary>
		/// <returns>True or false indicating if user can add planning details</returns>
		private bool CanAddPlanningDetails()
		{
			// All five conditions must hold: a result list, a selected row with an entity and
			// non-blank CrewId, and a selected vacancy.
			return CrewSearchResultWithPlanning != null
			&& SelectedCrewSearchResultWithPlanning != null
			&& SelectedCrewSearchResultWithPlanning.Entity != null
			&& !string.IsNullOrWhiteSpace(SelectedCrewSearchResultWithPlanning.Entity.CrewId)
			&& SelectedVacancy != null;
		}

		/// <summary>
		/// Get engine details
		/// </summary>
		/// <param name="vesselId">Vessel id</param>
		/// <param name="token">Cancellation token</param>
		private async Task GetVesselEngineDetails(string vesselId, CancellationToken token)
		{
			VesselEngineSpecification result = null;
			// The previous engine view model is cleaned up and cleared before fetching. A failed
			// or cancelled fetch therefore leaves VesselEngineDetail null rather than showing the
			// previous vessel's engines.
			if (VesselEngineDetail != null)
			{
				VesselEngineDetail.Cleanup();
				VesselEngineDetail = null;
			}
			AddIsBusy();
			try
			{
				result = await VMService.DataService.CrewingDataserviceAPI.GetVesselEngineDetail(vesselId, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
			if (result != null)
			{
				VesselEngineDetail = new VesselEngineSpecificationViewModel(result, NavigationContext, false);
			}
		}

		/// <summary>
		/// Update header name of the Summary panel on top of page.
		/// </summary>
		private void ChangeSummaryPaneHeader()
		{
			if (_detailsView != null)
			{
				// The tooltip names the action the toggle would perform: a visible pane shows the
				// hide text, a hidden one the show text.
				SummaryPaneToolTip = _detailsView.IsVisible ? CrewFunctions.HideSummaryPane.GetCachedDescription() : CrewFunctions.ShowSummaryPane.GetCachedDescription();
			}
		}

		/// <summary>
		/// Gets the data source.
		/// </summary>
		private void GetPlannedCrewListData()
		{
			// Builds two fixed planned-detail records in code rather than loading them from a
			// service.
			List<CrewServicePlannedDetail> list = new List<CrewServicePlannedDetail>()
			{
				new CrewServicePlannedDetail()
				{
					CrewId= "01082221",
					CrewLastName = "SAMPLE",
					CrewFirstName = "Tester1",
					RankDescription = "2nd Engineer",
					Nationality = "IND",
					ServiceStatus = "Vacation",
					LastContactDate = DateTime.Today,
					LastVessel = "Sample Vessel",
					RankExperience = 20,
					VesselExperience = 10,
					CompanyExperience = 5,
					StartDate = DateTime.Today.AddDays(10),
					ContractLength = 20,
					ContractLengthUnit = "D",
					ContractType = "001",
					PlanningStatusId = "VSHP00000002",
					Notes = "Left Manila 19 May 2016 as Cheif Officer\nPromoted Onboard as Master 15 May 2015"
				},
				new CrewServicePlannedDetail()
				{
					CrewId= "MUMB00017857",
					CrewLastName = "SAMPLE",
					CrewFirstName = "Tester2",
					RankDescription = "2nd Engineer",
					Nationality = "RUS",
					ServiceStatus = "Vacation",
					LastContactDate = DateTime.Today,
					LastVessel = "Sample Vessel",
					RankExperience = 20,
					VesselExperience = 10,
					CompanyExperience = 5,
					StartDate = DateTime.Today.AddDays(10),
					ContractLength = 20,
					ContractLengthUnit = "W",
					ContractType = "002",
					PlanningStatusId = "VSHP00000004",
					Notes = "Notes Testing"
				},
			};
			// The records are wrapped as view models and appended to the existing list, and the
			// first entry is selected.
			if (PlannedCrewList != null)
			{
				PlannedCrewList.AddRange(list.Select(x => new CrewServicePlannedDetailViewModel(x, NavigationContext)).ToList());
				SelectedPlannedCrew = PlannedCrewList.FirstOrDefault();
			}
		}

		/// <summary>
		/// Fetch contract Types
		/// </summary>
		/// <param name="token"> Cancellation Token</param>
		private async Task FetchContractTypesAsync(CancellationToken token)
		{
			// Contract types are loaded once and reused; a cancelled load leaves the list null, so
			// the next call tries again.
			if (ContractTypeList == null)
			{
				AddIsBusy();
				try
				{
					ContractTypeList = await VMService.DataService.CrewingDataserviceAPI.GetServiceContractType(false, token);
				}
				catch (OperationCanceledException)
				{ }
				finally
				{
					RemoveIsBusy();
				}
			}
		}

		/// <summary>
		/// Execute sub methods once known relievers check box is checked.
		/// </summary>
		/// <param name="knowRelieverChecked">If true known reliever checkbox is checked- otherwise false</param>
		/// <param name="token"> Token</param>
		private async Task OnIsKnownRelieverCheckedChanged(bool knowRelieverChecked, CancellationToken token)
		{
			// Only unchecking the known-reliever option reloads dropdowns, cell selections and
			// berth documents; checking it does nothing here.
			if (!knowRelieverChecked)
			{
				await FetchDropDownDataAsync(token);
				UpdateDefaultCellSelection();
				await FetchSelectedDocumentList(token);
				RaiseCommandChanges();
			}
		}

		/// <summary>
		/// Gets the documents mapped to the selected berth.
		/// </summary>
		/// <param name="token">The token.</param>
		private async Task FetchSelectedDocumentList(CancellationToken token)
		{
			AddIsBusy();
			try
			{
				// If cancelled, the assignment does not happen and _mappedBerthDocuments keeps its
				// previous value.
				_mappedBerthDocuments = await VMService.DataService.SSCrewingAPI.GetBerthMappedDocumentDetails(SelectedBerthId, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
			// The selected document ids are replaced only when the berth has mapped documents. An
			// empty result keeps the earlier selection.
			if (_mappedBerthDocuments != null && _mappedBerthDocuments.Any() && SelectedDocumentsId != null)
			{
				SelectedDocumentsId.Clear();
				SelectedDocumentsId.AddRange(_mappedBerthDocuments.Select(x => (x.DocumentId)));
			}

			if (SearchRequest != null)
			{
				// The mapped-document filter is enabled whenever any document id is selected,
				// including ids kept from an earlier berth.
				SearchRequest.IsEnableMappedDocument = ((SelectedDocumentsId != null && SelectedDocumentsId.Any()));
			}
		}

		/// <summary>
		/// Update default cell selection based on Vacancy.
		/// </summary>
		private void UpdateDefaultCellSelection()
		{
			VesselCurrentOwnerName = string.Empty;
			if (PlanningCellDetailsList != null && PlanningCellDetailsList.Any())
			{
				// Existing cell view models are cleaned up before the list is cleared and possibly
				// rebuilt from the vacancy.
				PlanningCellDetailsList.ForEach(x => x.Cleanup());
				PlanningCellDetailsList.Clear();
			}
			List<string> planningCellIds = null;
			List<string> cmpCellIds = null;
			List<string> fleetIds = null;
			if (SelectedVacancy != null)
			{
				if (!string.IsNullOrWhiteSpace(SelectedVacancy.PlanningCellsIds))
				{
					// The ids are comma-separated without trimming. For example, "A,B" gives
					// ["A","B"], while "A, B" gives ["A"," B"], which would not match an
					// identifier "B".
					planningCellIds = SelectedVacancy.PlanningCellsIds.Split(',').ToList();
					PlanningCellDetailsList = planningCellIds.Select(x => new CrewPoolSummaryViewModel(new CrewPoolSummary() { CrewPoolId = x }, NavigationContext, false)).ToList();
				}
				if (!string.IsNullOrWhiteSpace(SelectedVacancy.CmpCellsIds))
				{
					cmpCellIds = SelectedVacancy.CmpCellsIds.Split(',').ToList();
				}
				if (!string.IsNullOrWhiteSpace(SelectedVacancy.FleetIds))
				{
					fleetIds = SelectedVacancy.FleetIds.Split(',').ToList();
				}
			}
			// Without the restriction, a planning cell is selected only if its Identifier appears
			// in the vacancy's list. With the restriction, every planning cell is selected.
			if (!IsPlanningCellRestrict && planningCellIds != null && planningCellIds.Any() && _crewPlanningCells != null && _crewPlanningCells.Any())
			{
				_crewPlanningCells.ToList().ForEach(x => { x.IsSelected = planningCellIds.Contains(x.Identifier); });
			}
			else if (IsPlanningCellRestrict && _crewPlanningCells != null && _crewPlanningCells.Any())
			{
				_crewPlanningCells.ToList().ForEach(x => { x.IsSelected = true; });
			}
			// CMP cells and technical fleets are matched against their vacancy id lists in the
			// same way. If a list is empty, the existing selections are left unchanged.
			if (cmpCellIds != null && cmpCellIds.Any() && _crewCMPCells != null && _crewCMPCells.Any())
			{
				_crewCMPCells.ToList().ForEach(x => { x.IsSelected = cmpCellIds.Contains(x.Identifier); });
			}

			if (fleetIds != null && fleetIds.Any() && TechnicalFleets != null && TechnicalFleets.Any())
			{
				TechnicalFleets.ToList().ForEach(x => { x.IsSelected = fleetIds.Contains(x.Identifier); });
			}
			// The cell lists are reassigned after selection so the bound lists and the
			// Set…Selected methods see the updated flags.
			CrewPlanningCellList = _crewPlanningCells;
			CrewCMPCellList = _crewCMPCells;
			SetCrewPlanningCellsSelected();
			SetCrewCMPCellsSelected();
		}

		/// <summary>
		/// Shows the crew details.
		/// </summary>
		private void ShowCrewDetails()
		{
			if (SelectedPlannedCrew != null && !string.IsNullOrWhiteSpace(SelectedPlannedCrew.CrewId))
			{
				// A lightweight working-list view model carrying only the id and names is passed
				// to the crew summary navigation.
				VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(new CrewWorkingListViewModel(NavigationContext, false)
				{
					CrewId = SelectedPlannedCrew.CrewId,
					CrewForeName = SelectedPlannedCrew.CrewFirstName,
					CrewSurName = SelectedPlannedCrew.CrewLastName
				}, SelectedPlannedCrew.CrewId, null, false);
			}
		}

		#endregion
	}
}
