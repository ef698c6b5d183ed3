/*
 * Runs the clipboard, crew-info and ticket-booking commands for the rows selected in
 * CrewListDetailsCollection, and most actions have a Can... predicate that checks that collection
 * and its selection. Contact copying loads email and mobile records into _crewContactDetails,
 * writes them onto each selected entity and copies a projected list. Personal-detail copying
 * fetches critical document summaries from the crewing data service. Booking gathers service ids
 * of onsigners and offsigners that have no travel yet and opens a preview dialog. Cancelling asks
 * for confirmation, deletes the travel record and then refreshes; service calls are wrapped in
 * AddIsBusy and RemoveIsBusy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.Model.Enums;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    public partial class LineupSummaryTabViewModel : EvraTo.Framework.Common.Module.Patterns.Tabs.TabItemViewModel<TravelDeskLineupSummaryRequest>
    {
        /// <summary>
        /// Copy Seafarers Contact Details
        /// </summary>
        private async void CopyContactInfoToClipboard()
        {
            // Nothing runs, and no message appears, unless CanCopyContactInfoToClipboard returns
            // true.
            if (CanCopyContactInfoToClipboard())
            {
                var token = base.CreateCurrentCancelationToken();
                // Only the email and mobile types are requested, and the same EnumsHelper key
                // strings are matched against Cct_Id in the loop below.
                var crewContactTypeIdList = new List<string> { EnumsHelper.GetKeyValue(CRWCommunicationTypes.Email), EnumsHelper.GetKeyValue(CRWCommunicationTypes.Mobile) };

                // This call is awaited first because the loop reads _crewContactDetails, which
                // this call is expected to fill for the selected crew ids.
                await GetCrewContactDetailsAsync(CrewListDetailsCollection.SelectedItems.Select(x => x.CrewId).ToList(), crewContactTypeIdList, true, token);

                List<CrewPersonalHeaderDetaislResponse> personalDetail = new List<CrewPersonalHeaderDetaislResponse>();

                foreach (var item in CrewListDetailsCollection.SelectedItems.Select(x => x.Entity))
                {
                    // If _crewContactDetails is null or empty, travelDetail is null, so both
                    // contact fields below become null for this crew.
                    List<CrewContactDetailsResponse> travelDetail = _crewContactDetails != null && _crewContactDetails.Any() ? _crewContactDetails.Where(x => Equals(x.CrewId, item.CrewId)).ToList() : null;

                    // These lines change the selected entity itself, so its values stay on the row
                    // after copying; the first matching record wins, and a crew with no record of
                    // a type gets null, replacing any earlier value.
                    item.PrimaryMobile = travelDetail != null && travelDetail.Any() && travelDetail.Any(x => x.Cct_Id == EnumsHelper.GetKeyValue(CRWCommunicationTypes.Mobile)) ? travelDetail.FirstOrDefault(x => Equals(x.Cct_Id, EnumsHelper.GetKeyValue(CRWCommunicationTypes.Mobile))).CcnValue : null;
                    item.PrimaryEmail = travelDetail != null && travelDetail.Any() && travelDetail.Any(x => x.Cct_Id == EnumsHelper.GetKeyValue(CRWCommunicationTypes.Email)) ? travelDetail.FirstOrDefault(x => Equals(x.Cct_Id, EnumsHelper.GetKeyValue(CRWCommunicationTypes.Email))).CcnValue : null;

                    personalDetail.Add(new CrewPersonalHeaderDetaislResponse()
                    {
                        CrewForeName = item.CrewFirstName,
                        CrewSurname = item.CrewLastName,
                        CrewPcn = item.CrewPCN,
                        PersonalRankDesc = item.RankDescription,
                        CrewPrimaryMobileNumber = item.PrimaryMobile,
                        PrimaryEmailId = item.PrimaryEmail
                    });
                }

                // The clipboard receives the projected objects, in selection order, not the row
                // entities.
                ClipboardHelper.CopyToClipboard(personalDetail);

                base.VMService.DialogService.AlertOnUI(MessageType.Success, "Crew contact information has been copied to the clipboard.");
            }
        }

        private bool CanCopyDetailToClipboard()
        {
            return CrewListDetailsCollection != null && CrewListDetailsCollection.SelectedItems != null && CrewListDetailsCollection.SelectedItems.Any();
        }

        private void CopyDetailToClipboard()
        {
            // The task is started and not awaited, so the command returns at once while the fetch
            // and copy finish later.
            Task task = CopyToClipboardAsync();
        }

        /// <summary>
        /// Copies the selected crew personal details to the clipboard asynchronous.
        /// </summary>
        /// <returns></returns>
        private async Task CopyToClipboardAsync()
        {
            // When there is no collection or selection, null is passed on to the service as the id
            // list.
            List<string> selectedCrewIds = CrewListDetailsCollection != null && CrewListDetailsCollection.SelectedItems != null ?
                 CrewListDetailsCollection.SelectedItems.Select(data => data.CrewId).ToList() : null;

            var crewDetailList = await GetCrewPersonalDetailsForCopyPDAsync(selectedCrewIds, base.GetCurrentCancellationToken());

            // A null or empty result, which includes a cancelled request, leaves the clipboard
            // untouched and shows no message.
            if (crewDetailList != null && crewDetailList.Any())
            {
                ClipboardHelper.CopyToClipboard(crewDetailList);

                base.VMService.DialogService.AlertOnUI(MessageType.Success, "Crew personal details has been copied to the clipboard.");
            }
        }

        /// <summary>
        /// Gets the crew personal details for copy clipboard asynchronous.
        /// </summary>
        /// <param name="selectedCrewIds">The selected crew ids.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task<List<CrewCriticalDocumentSummary>> GetCrewPersonalDetailsForCopyPDAsync(List<string> selectedCrewIds, CancellationToken token)
        {
            List<CrewCriticalDocumentSummary> response = null;

            base.AddIsBusy();

            // Only cancellation is caught, and then response stays null; the finally block keeps
            // AddIsBusy and RemoveIsBusy paired even when another exception escapes.
            try
            {
                response = await base.VMService.DataService.CrewingDataserviceAPI.GetCrewCriticalDocumentsSummary(selectedCrewIds, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                base.RemoveIsBusy();
            }

            return response;
        }

        private bool CanBookTickets()
        {
            return CrewListDetailsCollection != null && CrewListDetailsCollection.Any() && CrewListDetailsCollection.SelectedItems != null && CrewListDetailsCollection.SelectedItems.Any();
        }

        private void BookTickets()
        {
            // Every selected row must share the first row's LineupId; for example, rows on lineups
            // L1 and L2 go to the warning in the else branch.
            if (CrewListDetailsCollection != null && CrewListDetailsCollection.Any() && CrewListDetailsCollection != null &&
              CrewListDetailsCollection.SelectedItems.Any() && CrewListDetailsCollection.SelectedItems.All(x => x.Entity.LineupId == CrewListDetailsCollection.SelectedItems.First().Entity.LineupId))
            {
                // This keeps rows with a blank TravelId whose TravelTypeDescription equals the
                // onsigner key and collects CrewServiceId rather than CrewId; the offsigner list
                // below is built the same way.
                var onsignerCrewIds = CrewListDetailsCollection != null && CrewListDetailsCollection.SelectedItems.Any() ? CrewListDetailsCollection.SelectedItems
              .Where(x => string.IsNullOrWhiteSpace(x.Entity.TravelId) && x.TravelTypeDescription == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CrewType.Onsigner)).Select(x => x.CrewServiceId).ToList() : null;
                var offsignerCrewIds = CrewListDetailsCollection != null && CrewListDetailsCollection.SelectedItems.Any() ? CrewListDetailsCollection.SelectedItems
              .Where(x => string.IsNullOrWhiteSpace(x.Entity.TravelId) && x.TravelTypeDescription == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CrewType.Offsigner)).Select(x => x.CrewServiceId).ToList() : null;
                // If no selected row is an onsigner or offsigner without travel, for example
                // because every row already has a TravelId, the user is warned and no dialog
                // opens.
                if ((onsignerCrewIds == null || !onsignerCrewIds.Any()) && (offsignerCrewIds == null || !offsignerCrewIds.Any()))
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Warning, "The selected seafarers already have travel details. To proceed, please cancel the current travel booking and try again.");
                    return;
                }

                // The vessel and lineup come from the first selected row, which the earlier check
                // shows stands for every row. Null id lists become empty lists, and
                // SingleRefreshAfterTravelEdit is handed to the dialog.
                base.VMService.ModuleNavigationService.Crew.NavigateToFly2cBookTicketsPreviewDialog(NavigationContext, new CrewNavParam
                {
                    VesselId = CrewListDetailsCollection.SelectedItems.FirstOrDefault().VesselId,
                    LineupId = CrewListDetailsCollection.SelectedItems.FirstOrDefault().Entity.LineupId,
                    OnsignerSetIds = onsignerCrewIds ?? new List<string>(),
                    OffsignerSetIds = offsignerCrewIds ?? new List<string>()
                }, SingleRefreshAfterTravelEdit);
            }
            else
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Warning, "Some lineup are diffrent for selected crew(s).");
            }
        }

        private bool CanExecuteCrewInfo()
        {
            // Crew info needs exactly one selected row (through CheckForSingleRowSelection) that
            // has a lineup id, because ExecuteCrewInfo reads SelectedItem.
            return CrewListDetailsCollection != null &&
               CrewListDetailsCollection.Any() && CheckForSingleRowSelection() && !string.IsNullOrWhiteSpace(CrewListDetailsCollection.SelectedItem.Entity.LineupId);
        }

        private void ExecuteCrewInfo()
        {
            base.VMService.ModuleNavigationService.Crew.NavigateToCrewInfoLineupDialog(NavigationContext, CrewListDetailsCollection.SelectedItem.Entity.LineupId);
        }

        private bool CanCancelBookTicket()
        {
            // Cancelling needs one selected row with both a service id and a travel id. It is
            // blocked only when the booking is both Confirmed and made through Fly2cloud; a
            // confirmed booking from another provider can still be cancelled here.
            return CrewListDetailsCollection != null && CrewListDetailsCollection.Any() && CheckForSingleRowSelection() && !string.IsNullOrWhiteSpace(CrewListDetailsCollection.SelectedItem.CrewServiceId) && !string.IsNullOrWhiteSpace(CrewListDetailsCollection.SelectedItem.Entity.TravelId) && (CrewListDetailsCollection.SelectedItem.TravelStatus !=(int)TravelStatus.Confirmed || CrewListDetailsCollection.SelectedItem.TravelProvider != (int)TravelProvider.Fly2cloud) ;
        }

        private void CancelBookTicket()
        {
            DialogParameters dlgParameters = new DialogParameters
            {
                Content = "Are you sure you want to cancel a booking?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = delegate (bool? isConfirmed)
                {
                    // A null result, meaning the dialog closed without a choice, counts as No.
                    if (isConfirmed.GetValueOrDefault())
                    {
                        // SelectedItem is read when the dialog closes, not when it opens, and the
                        // delete task is not awaited.
                        Task task = DeleteTravelDetailAsync(CrewListDetailsCollection.SelectedItem.Entity.TravelId, GetCurrentCancellationToken());
                    }
                }
            };

            base.VMService.DialogService.Confirm(dlgParameters);
        }

        private async Task DeleteTravelDetailAsync(string travelId, CancellationToken token)
        {
            // The starting value is never used for the decision below, because the early return on
            // cancellation skips it and a completed call overwrites it.
            bool isSuccessful = true;

            base.AddIsBusy();

            try
            {
                isSuccessful = await base.VMService.DataService.CrewingDataserviceAPI.DeleteTravelDetail(travelId, token);
            }
            catch (OperationCanceledException)
            {
                // The return inside catch still runs the finally block, so the busy counter is
                // released before leaving.
                return;
            }
            finally
            {
                base.RemoveIsBusy();
            }

            // A cancelled delete (OperationCanceledException) returns early without refreshing
            // or showing a message; only an explicit false from the service reaches the error
            // branch.
            if (isSuccessful)
            {
                // The tab is refreshed before the success alert is shown.
                SingleRefreshAfterSave();
                base.VMService.DialogService.AlertOnUI(MessageType.Success, "Booking cancelled successfully.");
            }
            else
                base.VMService.DialogService.AlertOnUI(MessageType.Success, "An error occurred while cancelling a booking.");
        }
    }
}
