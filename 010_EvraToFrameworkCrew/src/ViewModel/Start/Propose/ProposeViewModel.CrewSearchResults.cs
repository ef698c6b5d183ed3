/*
 * Loads crew candidates for planning from the search filter, adds their training bookings and
 * service records, and either fills the planning result list or navigates to the requirement
 * status update screen. Each helper wraps its awaited service call in AddIsBusy and RemoveIsBusy,
 * swallows OperationCanceledException, and returns null or an empty list. GetCrewSearchResultList
 * reads _crewMovementTypesResponses, which GetCrewMovementTypesDetailsAsync can supply, to pick
 * the status ids that allow training; with none loaded, no service records are fetched. The file
 * also registers the join date validation rule and looks up one crew's permanent contract length.
 */
using EnumMetadataCache = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        #region Methods
        /// <summary>
        /// The fetch runs inside try/finally so the busy counter is always released; the list
        /// update comes after it, so a cancelled search with no data still takes the empty branch
        /// and resets the results.
        /// </summary>
        private async Task GetCrewSearchResultList(CancellationToken token)
        {
            List<CrewDetailsForPlanning> data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.SSCrewingAPI.SearchCrewsForPlanning(SearchFilter.Entity, token);
                if (data != null && data.Any())
                {
                    var crewIds = data.Select(x => x.CrewId).ToList();
                    _trainingRecords = await FetchTrainingRecords(crewIds, token);
                    // When no movement types are loaded, stsIds stays null, and
                    // GetCrewServiceDetailsAsync then skips the request and returns an empty list.
                    var stsIds = _crewMovementTypesResponses?.Any() == true ? _crewMovementTypesResponses.Where(x => x.IsAllowTraining).Select(x => x.StsId).ToList() : null;
                    _crewServiceRecords = await GetCrewServiceDetailsAsync(crewIds, stsIds, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                // Despite its name, this is true when at least one row carries a non-blank
                // RecruitmentId.
                bool candidateNotExists = data.ToList().Any(x => !string.IsNullOrWhiteSpace(x.RecruitmentId));

                // Navigation happens only when the recruitment status was just updated and no
                // returned row has a recruitment id; the list is then cleared instead of filled.
                if (isRecruitmentStatusUpdated && !candidateNotExists)
                {
                    VMService.ModuleNavigationService.Crew.NavigateToUpdateRequirementStatus(NavigationContext, SearchFilter.RequirementId, true, null);
                    this.ResetCrewSearchResultWithPlanning();
                }
                else
                {
                    ResetCrewSearchResultWithPlanning();
                    this.CrewSearchResultWithPlanning.AddRange(data.Select(x => new CrewDetailsForPlanningViewModel(x, NavigationContext, false)));
                    this.TotalCrewRecords = data.Count;
                    this.ShowHideRequirementStatusColumn = CrewSearchResultWithPlanning.Any(x => !string.IsNullOrWhiteSpace(x.Entity.RecruitmentId));

                    // The overlap check needs at least one training or service record and a
                    // selected vacancy with an entity.
                    if ((_trainingRecords != null && _trainingRecords.Any() || (_crewServiceRecords != null && _crewServiceRecords.Any())) && SelectedVacancy != null && SelectedVacancy.Entity != null)
                    {
                        DateTime? serviceEndDate;
                        DateTime serviceStartDate = DateTime.Today;

                        if (NextPlanType == NextPlanType.Slot)
                        {
                            // This early return also skips the reset of the selection and of
                            // isRecruitmentStatusUpdated at the end of the method.
                            if (SelectedTBASlot == null) return;

                            // A slot with a missing start or end date falls back to today; both
                            // dates are set to Unspecified kind.
                            serviceStartDate = SelectedTBASlot.SlotStartDate.HasValue ? DateTime.SpecifyKind(SelectedTBASlot.SlotStartDate.Value, DateTimeKind.Unspecified) : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                            serviceEndDate = SelectedTBASlot.SlotEndDate.HasValue ? DateTime.SpecifyKind(SelectedTBASlot.SlotEndDate.Value, DateTimeKind.Unspecified) : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                        }
                        else
                        {
                            serviceStartDate = NextRelieverJoinDate.HasValue ? NextRelieverJoinDate.Value : DateTime.Today;
                            DateTime newSignOffDate = AddDaysToDate(serviceStartDate, BudgetedContractLength, BudgetedContractLengthUnits);

                            // For any unit other than monthly, one day is taken off so the
                            // sign-off date is the last day of the contract rather than the day
                            // after it.
                            if (BudgetedContractLengthUnits != EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(DataServices.Shared.Enumerations.Crew.ContractLengthUnit.Monthly))
                            {
                                newSignOffDate = newSignOffDate.AddDays(-1);
                            }

                            serviceEndDate = newSignOffDate;
                        }

                        // This is an inclusive interval overlap test, and service records count
                        // here as well as training bookings. For a period from the 1st to the
                        // 10th, a record running from the 10th to the 15th overlaps because
                        // touching ends count, but one starting on the 11th does not.
                        bool isTrainingRecordExists = _trainingRecords != null && _trainingRecords.Any(x => serviceStartDate <= x.EndDateTime
                         && serviceEndDate >= x.StartDateTime)
                         || _crewServiceRecords != null && _crewServiceRecords.Any(x => serviceStartDate <= x.ServiceEndDate
                         && serviceEndDate >= x.ServiceStartDate);

                        if (isTrainingRecordExists)
                        {
                            this.SetTrainingBookingDetails(serviceStartDate, serviceEndDate);
                        }
                    }
                }
            }
            else
            {
                // This branch runs when the search returns no rows, including after a cancelled
                // request. It drops the cached training records so they are not reused for a later
                // search.
                _trainingRecords?.Clear();
                if (isRecruitmentStatusUpdated)
                {
                    VMService.ModuleNavigationService.Crew.NavigateToUpdateRequirementStatus(NavigationContext, SearchFilter.RequirementId, true, null);
                }
                ResetCrewSearchResultWithPlanning();
            }

            // Clearing the flag means a later search will not navigate to the status update again
            // unless the flag is set anew.
            SelectedCrewSearchResultWithPlanning = null;
            isRecruitmentStatusUpdated = false;
        }

        /// <summary>
        /// Returns null on cancellation or when the service returns null; the caller stores the
        /// result straight into _trainingRecords.
        /// </summary>
        private async Task<List<SeafarerCalenderEventDetailsResponse>> FetchTrainingRecords(List<string> crewIds, CancellationToken token)
        {
            List<SeafarerCalenderEventDetailsResponse> seafarerTrainingBookingEventDetails = null;
            AddIsBusy();
            try
            {
                seafarerTrainingBookingEventDetails = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEvent(token, new TrainingBookingSearchRequest() { CrewIds = crewIds });
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return seafarerTrainingBookingEventDetails;
        }

        private async Task<List<CrewServiceDetailResponse>> GetCrewServiceDetailsAsync(List<string> crewIds, List<string> stsIds, CancellationToken token)
        {
            List<CrewServiceDetailResponse> response = null;

            // A request is sent only when both the crew id list and the status id list are
            // non-empty; otherwise no call is made.
            if (crewIds != null && crewIds.Any() && stsIds != null && stsIds.Any())
            {
                // The request asks for records whose active status is in current service, on leave
                // or future, leaves out TBA records, includes inactive crews, and keeps only the
                // training-allowing status ids.
                var crewServiceDetailRequest = new CrewServiceDetailRequest()
                {
                    CrewIds = crewIds,
                    SasIds = new List<int>()
                    {
                        Convert.ToInt32(EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(DataServices.Shared.Enumerations.Crew.CrewServiceActiveStatus.InCurrentService)),
                        Convert.ToInt32(EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(DataServices.Shared.Enumerations.Crew.CrewServiceActiveStatus.OnLeave)),
                        Convert.ToInt32(EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(DataServices.Shared.Enumerations.Crew.CrewServiceActiveStatus.Future))
                    },
                    ExcludeTBARecords = true,
                    IncludeInactiveCrews = true,
                    StsIds = stsIds
                };

                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(crewServiceDetailRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // Callers never get null, even after cancellation or a null response.
            return response ?? new List<CrewServiceDetailResponse>();
        }

        private async Task<List<CrewMovementTypesResponse>> GetCrewMovementTypesDetailsAsync(CancellationToken token)
        {
            List<CrewMovementTypesResponse> crewMovementTypesResponses = null;
            AddIsBusy();
            try
            {
                // Movement types come from the shared API lookup cache instance, not from a direct
                // service call.
                crewMovementTypesResponses = await EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Factories.ApiLookupCache.Instance.CrewPlanning.MovementTypes.GetAsync(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // An empty list here makes the stsIds selection in GetCrewSearchResultList produce
            // null.
            return crewMovementTypesResponses ?? new List<CrewMovementTypesResponse>();
        }

        private void AddValidations()
        {
            // This guard keeps the rule from being added twice when the method is called again.
            if (ValidationRules.ContainsKey(nameof(NextRelieverJoinDate)))
            {
                return;
            }

            // The rule is checked later, each time validation runs, so it sees the current plan
            // type and date. It reports an error only in date mode with no join date.
            ValidationRules.Add(nameof(NextRelieverJoinDate), () =>
            {
                string error = null;
                if (NextPlanType == NextPlanType.Date && !NextRelieverJoinDate.HasValue)
                {
                    error = "Joining date cannot be blank.";
                }
                return error;
            });
        }

        /// <summary>
        /// Returns null without any request when there is no planned join date.
        /// </summary>
        private async Task<CrewsPermanentContractLOCResponse> GetCrewsPermanentContractLOCAsync(string crewId, DateTime? planToJoin, CancellationToken token)
        {
            if (!planToJoin.HasValue)
            {
                return null;
            }

            List<CrewsPermanentContractLOCResponse> response = null;
            AddIsBusy();

            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewsPermanentContractLOC(new CrewsPermanentContractLOCRequest()
                {
                    CrewIds = new List<string> { crewId },
                    PlanToJoin = planToJoin.Value
                },
                token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Picks the first response for this crew that has a ContractLOC value; cancellation, a
            // null response or no match gives null.
            return response?.FirstOrDefault(x => x.CrewId == crewId && x.ContractLOC.HasValue);
        }
        #endregion
    }
}
