/*
 * Loads benefit, payroll, loyalty, attribute and leave data for the crew member held in
 * _crewDetails and publishes it on view-model properties. It also builds a lookup from sub-tab
 * keys to tab selector names. Most loaders first check for a crew id, then wrap their service call
 * in AddIsBusy and RemoveIsBusy, and treat cancellation as an empty result rather than an error.
 * Leave balance is fetched in two steps: CrewEmploymentDetails clears TotalBalanceLeave and sets
 * IsLeaveTypeActive, and only then calls GetCrewLeaveBalanceDetailsAsync, which
 * RefreshCrewBalanceLeaveDetails also calls directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    public partial class CrewBioDataItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Builds a new dictionary on each call that maps every listed CrewBioDataSubTab value's
        /// cached key to the name of its tab selector.
        /// </summary>
        private static Dictionary<string, string> BuildSelectedTabKeysByViewModelName()
        {
            // The collection initializer calls Add for each pair, so if two sub-tab values ever
            // return the same cached key, construction throws ArgumentException instead of keeping
            // one of them.
            return new Dictionary<string, string>
            {
                { CrewBioDataSubTab.SelectGeneralTab.GetCachedKey(), "SelectGeneralTab" },
                { CrewBioDataSubTab.SelectAllotmentHistorySubTab.GetCachedKey(), "SelectAllotmentHistorySubTab" },
                { CrewBioDataSubTab.SelectAllotmentsTab.GetCachedKey(), "SelectAllotmentsTab" },
                { CrewBioDataSubTab.SelectPaymentCardsTab.GetCachedKey(), "SelectPaymentCardsTab" },
                { CrewBioDataSubTab.SelectAttachmentsSubTab.GetCachedKey(), "SelectAttachmentsSubTab" },
                { CrewBioDataSubTab.SelectDispensationTab.GetCachedKey(), "SelectDispensationTab" },
                { CrewBioDataSubTab.SelectDocumentsTab.GetCachedKey(), "SelectDocumentsTab" },
                { CrewBioDataSubTab.CoreCertificateCheckTab.GetCachedKey(), "CoreCertificateCheckTab" },
                { CrewBioDataSubTab.SelectMarlinsEnglishSubTab.GetCachedKey(), "SelectMarlinsEnglishSubTab" },
                { CrewBioDataSubTab.SelectSeagullLMSSubTab.GetCachedKey(), "SelectSeagullLMSSubTab" },
                { CrewBioDataSubTab.SelectPolicyAssignmentTab.GetCachedKey(), "SelectPolicyAssignmentTab" },
                { CrewBioDataSubTab.SelectAssessmentSubTab.GetCachedKey(), "SelectAssessmentSubTab" },
                { CrewBioDataSubTab.SelectBriefingsTab.GetCachedKey(), "SelectBriefingsTab" },
                { CrewBioDataSubTab.SelectMobilisationCheckListTabViewModel.GetCachedKey(), "SelectMobilisationCheckListTabViewModel" },
                { CrewBioDataSubTab.SelectMobilisationHistoricalCheckListSubTab.GetCachedKey(), "SelectMobilisationHistoricalCheckListSubTab" },
                { CrewBioDataSubTab.SelectRequestTab.GetCachedKey(), "SelectRequestTab" },
                { CrewBioDataSubTab.SelectMobilisationTaskTab.GetCachedKey(), "SelectMobilisationTaskTab" },
                { CrewBioDataSubTab.SelectHazoccRecordsSubTab.GetCachedKey(), "SelectHazoccRecordsSubTab" },
                { CrewBioDataSubTab.SelectMedicalHistorySubTab.GetCachedKey(), "SelectMedicalHistorySubTab" },
                { CrewBioDataSubTab.SelectAppraisalsSubTab.GetCachedKey(), "SelectAppraisalsSubTab" },
                { CrewBioDataSubTab.SelectCompatibilitySubTab.GetCachedKey(), "SelectCompatibilitySubTab" },
                { CrewBioDataSubTab.SelectFormalWarningSubTab.GetCachedKey(), "SelectFormalWarningSubTab" },
                { CrewBioDataSubTab.SelectGenericAppraisalSubTab.GetCachedKey(), "SelectGenericAppraisalSubTab" },
                { CrewBioDataSubTab.SelectIncompatibilitySubTab.GetCachedKey(), "SelectIncompatibilitySubTab" },
                { CrewBioDataSubTab.SelectVmsAppraisalsSubTab.GetCachedKey(), "SelectVmsAppraisalsSubTab" },
                { CrewBioDataSubTab.SelectNTBRSubTab.GetCachedKey(), "SelectNTBRSubTab" },
                { CrewBioDataSubTab.SelectReviewObjectivesSubTab.GetCachedKey(), "SelectReviewObjectivesSubTab" },
                { CrewBioDataSubTab.SelectPromotionTab.GetCachedKey(), "SelectPromotionTab" },
                { CrewBioDataSubTab.SelectAddressAndContactsSubTab.GetCachedKey(), "SelectAddressAndContactsSubTab" },
                { CrewBioDataSubTab.SelectAttributesSubTab.GetCachedKey(), "SelectAttributesSubTab" },
                { CrewBioDataSubTab.SelectBenefitsTab.GetCachedKey(), "SelectBenefitsTab" },
                { CrewBioDataSubTab.SelectContactHistory.GetCachedKey(), "SelectContactHistory" },
                { CrewBioDataSubTab.SelectAvailabilitySubTab.GetCachedKey(), "SelectAvailabilitySubTab" },
                { CrewBioDataSubTab.SelectCrewNotificationSubTab.GetCachedKey(), "SelectCrewNotificationSubTab" },
                { CrewBioDataSubTab.SelectNextOfKinSubTab.GetCachedKey(), "SelectNextOfKinSubTab" },
                { CrewBioDataSubTab.SelectCrewPersonalNotes.GetCachedKey(), "SelectCrewPersonalNotes" },
                { CrewBioDataSubTab.SelectPersonalDetailsLocalSubTab.GetCachedKey(), "SelectPersonalDetailsLocalSubTab" },
                { CrewBioDataSubTab.SelectRecruitmentTrackingSubTab.GetCachedKey(), "SelectRecruitmentTrackingSubTab" },
                { CrewBioDataSubTab.SelectServiceHistoryTab.GetCachedKey(), "SelectServiceHistoryTab" },
                { CrewBioDataSubTab.SelectAssignmentHistorySubTab.GetCachedKey(), "SelectAssignmentHistorySubTab" },
                { CrewBioDataSubTab.SelectContractsTab.GetCachedKey(), "SelectContractsTab" },
                { CrewBioDataSubTab.SelectDebriefingTab.GetCachedKey(), "SelectDebriefingTab" },
                { CrewBioDataSubTab.SelectEventsSubTab.GetCachedKey(), "SelectEventsSubTab" },
                { CrewBioDataSubTab.SelectTravelSubTab.GetCachedKey(), "SelectTravelSubTab" },
                { CrewBioDataSubTab.SelectSummaryTab.GetCachedKey(), "SelectSummaryTab" },
                { CrewBioDataSubTab.SelectEmployeeTab.GetCachedKey(), "SelectEmployeeTab" },
                { CrewBioDataSubTab.SelectLogsTab.GetCachedKey(), "SelectLogsTab" },
                { CrewBioDataSubTab.SelectTrainingNeedsSubTab.GetCachedKey(), "SelectTrainingNeedsSubTab" },
                { CrewBioDataSubTab.SelectedTrainingBookingSubTab.GetCachedKey(), "SelectedTrainingBookingSubTab" },
                { CrewBioDataSubTab.SelectedTrainingTab.GetCachedKey(), "SelectedTrainingTab" },
                { CrewBioDataSubTab.SelectedLeaveLedgerSubTab.GetCachedKey(), "SelectedLeaveLedgerSubTab" }
            };
        }

        /// <summary>
        /// Fetches loyalty details for the current crew member and then decides whether the loyalty
        /// feature is shown; when there is no crew id, it does nothing and leaves both properties
        /// as they were.
        /// </summary>
        private async Task GetVLoyaltyDetailsAsync(CancellationToken token)
        {    
            // This guard uses IsNullOrEmpty, so a whitespace-only crew id still reaches the
            // service, unlike the IsNullOrWhiteSpace checks in the other loaders.
            if (_crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrEmpty(_crewDetails.Entity.CrewId))
            {
                AddIsBusy();
                // Cancellation is swallowed here and VLoyaltyDetails keeps its previous value; any
                // other exception propagates after the finally block runs.
                try
                {
                    VLoyaltyDetails = await VMService.DataService.SSVLoyaltyAPI
                        .GetCrewVLoyaltyDetails(_crewDetails.Entity.CrewId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // Runs even after a canceled fetch, so it may use the earlier VLoyaltyDetails; it
                // is true only when the security key grants permission, details exist and
                // RegistrationStatus exactly equals "Registered" using a case-sensitive ordinal
                // comparison.
                ShowVLoyaltyEnabled = VMService.ModuleService.GetSecurityKey("Crew", "E2E0A0B1-18A2-40A0-BA1C-E96910DB0934").Permission && VLoyaltyDetails != null && string.Equals(VLoyaltyDetails.RegistrationStatus, "Registered");
            }
        }

        /// <summary>
        /// Returns the attribute details for the current crew member, limited to the PowerBI and
        /// VesselSize attribute ids, or null when there is no crew id or the call is canceled.
        /// </summary>
        private async Task<List<CrewAttributeDetailsResponse>> GetCrewAttributeDetailsAsync(CancellationToken token)
        {
            List<CrewAttributeDetailsResponse> response = null;

            if (_crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId))
            {
                // Both lists hold a single entry because only this one crew member is queried,
                // even though the request accepts several crews and attributes.
                var attributeRequest = new CrewAttributeDetailsRequest
                {
                    CrewIds = new List<string> { _crewDetails.Entity.CrewId },
                    AttIds = new List<string> { CrewAttributesType.PowerBI.GetCachedKey(), CrewAttributesType.VesselSize.GetCachedKey() },
                };

                AddIsBusy();

                // The try/finally makes sure RemoveIsBusy runs even when the call fails or is
                // canceled, so every AddIsBusy has a matching RemoveIsBusy.
                try
                {
                    response = await VMService.DataService.CrewAPI.GetCrewAttributeDetails(attributeRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return response;
        }

        /// <summary>
        /// Returns the payroll card records for the current crew member, or null when there is no
        /// crew id or the request is canceled; callers must handle a null result.
        /// </summary>
        private async Task<List<CrewPayrollCardDetailsResponse>> GetCrewPayrollCardDetailsAsync(CancellationToken token)
        {
            List<CrewPayrollCardDetailsResponse> response = null;

            if (_crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId))
            {
                var cardPaymentRequest = new CrewPayrollCardDetailsRequest
                {
                    CrewId = _crewDetails.Entity.CrewId,
                };

                AddIsBusy();

                try
                {
                    response = await VMService.DataService.CrewAPI.GetCrewPayrollCardDetails(cardPaymentRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return response;
        }

        /// <summary>
        /// Resolves bank details for the given bank ids; a null or empty list returns null at once
        /// without setting busy or calling the service.
        /// </summary>
        private async Task<List<EvraTo.Framework.Common.Model.GrossPayroll.CrewAllotmentsBankDetailsResponse>> GetCrewAllotmentsBankDetailsAsync(CancellationToken token, List<string> bankIds)
        {
            List<EvraTo.Framework.Common.Model.GrossPayroll.CrewAllotmentsBankDetailsResponse> response = null;

            // Any() also rejects an empty list here, so an empty request is never sent to
            // CrewPayrollAPI.
            if (bankIds != null && bankIds.Any())
            {
                AddIsBusy();

                try
                {
                    var cBankRequest = new EvraTo.Framework.Common.Model.GrossPayroll.CrewAllotmentsBankDetailsRequest
                    {
                        BankIds = bankIds
                    };

                    response = await VMService.DataService.CrewPayrollAPI.GetCrewAllotmentsBankDetails(cBankRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return response;
        }

        /// <summary>
        /// Fire-and-forget loader for active benefit records, using the view model's current
        /// cancellation token. Because it is async void, callers cannot await it, and exceptions
        /// other than cancellation are not returned to them.
        /// </summary>
        private async void GetActiveBenefitsDetails()
        {

            var request = new CrewBenefitsRequest();
            // Reads _crewDetails.Entity with no null check, unlike the other loaders, so the crew
            // details must be loaded before this runs.
            request.CrewId = _crewDetails.Entity.CrewId;
            request.IsFetchOnlyActiveRecords = true;

            List<CrewBenefitsDetail> result = null;
            AddIsBusy();
            // IsBenefitsDetailsLoading is set together with the busy counter and is cleared in the
            // finally block, so the benefits-specific loading flag cannot stay set after a failure
            // or cancellation.
            IsBenefitsDetailsLoading = true;

            try
            {
                result = await VMService.DataService.SSCrewingAPI.GetBenifitsDetail(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                IsBenefitsDetailsLoading = false;
            }

            // Null or empty results leave CrewBenefitsDetailsList unchanged, so a previous list
            // stays on screen rather than being cleared.
            if (result != null && result.Any())
            {
                CrewBenefitsDetailsList = result;
            }
        }
        /// <summary>
        /// Loads the leave balance into TotalBalanceLeave; on cancellation the property keeps
        /// whatever value it had, which is 0 when called from CrewEmploymentDetails.
        /// </summary>
        private async Task GetCrewLeaveBalanceDetailsAsync(CancellationToken token)
        {
            if (_crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId))
            {
                AddIsBusy();
                try
                {
                    TotalBalanceLeave = await VMService.DataService.CrewingDataserviceAPI
                        .GetCrewBalanceLeave(_crewDetails.Entity.CrewId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Decides whether the crew member's employment type uses leave balance tracking and, if it
        /// does, loads the balance; without a crew id nothing changes.
        /// </summary>
        private async Task CrewEmploymentDetails(CancellationToken token)
        {
            if (_crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId))
            {

                List <Framework.Common.DataServiceContracts.Custom.Crew.CrewEmploymentTypeDetail> response = null;
                AddIsBusy();

                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI
                         .GetCrewEmploymentTypeDetail(new Framework.Common.DataServiceContracts.Custom.Crew.CrewEmploymentTypeDetailRequest
                         {
                             CrewIds = new List<string> { _crewDetails.Entity.CrewId }
                         }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // The balance is reset before the check so that a crew member whose leave type is
                // not active shows 0 rather than a balance left over from a previous load.
                TotalBalanceLeave = 0;
                // Only the first returned entry is checked. For example, if the first entry's
                // LeaveType casts to 2, the flag becomes true; an empty, null or canceled response
                // makes it false.
                IsLeaveTypeActive = response != null && response.Any() ? (int)response.First().LeaveType == 2 : false;

                // The balance is fetched only after the flag is set, and with the same token, so
                // canceling also stops this second call.
                if(IsLeaveTypeActive)
                   await GetCrewLeaveBalanceDetailsAsync(token);

            }
        }

        /// <summary>
        /// Reloads only the leave balance using the current cancellation token, without checking
        /// the employment type again.
        /// </summary>
        private async void RefreshCrewBalanceLeaveDetails(bool refreshAfterLeaveLedgerChange)
        {
            await GetCrewLeaveBalanceDetailsAsync(GetCurrentCancellationToken());
        }



    }
}
