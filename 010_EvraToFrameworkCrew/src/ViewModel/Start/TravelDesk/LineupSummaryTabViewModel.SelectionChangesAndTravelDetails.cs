/*
 * Reacts to selection changes on the travel desk lineup summary. Picking a lineup rebuilds the
 * crew list, picking crew rows updates report availability and the page URL, and a crew attachment
 * change refreshes one crew's document count. Loading a lineup fetches vessel configuration and
 * crew travel details side by side. It then builds numbered rows and fetches service details so
 * that each sign-on or sign-off row gets its target cost. API helpers write their results into
 * shared fields (_cloudDocumentCrewAttachmentCount, _crewTravelDetailsResponse) that callers read
 * right after awaiting them. A canceled request is swallowed, so the field keeps its previous
 * value.
 */
#region IMPORTS

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

#endregion IMPORTS





namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    public partial class LineupSummaryTabViewModel : TabItemViewModel<TravelDeskLineupSummaryRequest>
    {
        #region PRIVATE

        /// <summary>
        /// Refreshes one crew's attachment count and is handed to every row view model as its
        /// callback. When both ids are given, it builds a minimal details object from them.
        /// Otherwise it falls back to the entity of the currently selected row.
        /// </summary>
        private async void SingleRefreshAfterCrewAttachmentChange(string lineupId, string crewServiceId)
        {
            CrewTravelDeskDetails crewDetails = null;
            if (!string.IsNullOrWhiteSpace(lineupId) && !string.IsNullOrWhiteSpace(crewServiceId))
            {
                crewDetails = new CrewTravelDeskDetails
                {
                    LineupId = lineupId,
                    CrewServiceId = crewServiceId
                };
            }
            else
            {
                crewDetails = CrewListDetailsCollection.SelectedItem.Entity;
            }

            if (crewDetails != null)
            {
                CrewListDetailsCollection.AddIsBusy();

                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                // The helper returns nothing; the counts arrive in
                // _cloudDocumentCrewAttachmentCount, which is read on the next line.
                await GetCloudDocumentCrewAttachmentCountAsync(new List<string> { crewDetails.LineupId }, new List<string> { crewDetails.CrewServiceId }, token);

                if (_cloudDocumentCrewAttachmentCount != null && _cloudDocumentCrewAttachmentCount.Any())
                {
                    // Each returned count is matched to rows by service id, so rows for other
                    // services keep their current counts.
                    foreach (var crewAttachment in _cloudDocumentCrewAttachmentCount)
                    {
                        // Find the changed item in the collection
                        var crewDetail = CrewListDetailsCollection.FirstOrDefault(x => x.CrewServiceId == crewAttachment.ServiceId);
                        if(crewDetail != null)
                        {
                            crewDetail.CrewAttachmentCount = crewAttachment.CrewDocumentCount;
                        }
                    }
                    // Raising the change on the collection itself makes bindings pick up the
                    // updated counts.
                    RaisePropertyChanged(() => CrewListDetailsCollection);
                }
                else
                {
                    // If no counts come back, the count is set to null rather than zero on every
                    // row that shares the changed crew's service id.
                    CrewListDetailsCollection.Where(x => x.CrewServiceId == crewDetails.CrewServiceId).ForEach(x => x.CrewAttachmentCount = null);
                }

                // Selects the row again by service id so the selection follows the refreshed crew;
                // if no row matches, SelectedItem becomes null.
                CrewListDetailsCollection.SelectedItem = CrewListDetailsCollection.FirstOrDefault(x => x.CrewServiceId == crewDetails.CrewServiceId);
                // This pairs with AddIsBusy above; both happen only inside the non-null branch.
                CrewListDetailsCollection.RemoveIsBusy();
            }
        }



        #region RetriveAPIData

        /// <summary>
        /// Calls the document service only when both id lists are non-empty. In every other case,
        /// including cancellation, the shared count field is left as it was.
        /// </summary>
        private async Task GetCloudDocumentCrewAttachmentCountAsync(List<string> lineupIds, List<string> serviceIds, CancellationToken token)
        {
            if (lineupIds != null && lineupIds.Any() && serviceIds != null && serviceIds.Any())
            {
                var request = new CloudDocumentCrewAttachmentCountRequest
                {
                    LineupIds = lineupIds,
                    ServiceIds = serviceIds
                };
                try
                {
                    _cloudDocumentCrewAttachmentCount = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentCrewAttachmentCount(request, token);
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        #endregion RetriveAPIData



        /// <summary>
        /// Handler for multi-row selection. The report is enabled only when exactly one row is
        /// selected and its travel type is sign-on; for example, with two rows selected the count
        /// is 2, so it is disabled.
        /// </summary>
        private void OnSelectedCrewsChanged()
        {
            IsReportEnable = CrewListDetailsCollection != null && CrewListDetailsCollection.Any() && CheckForSingleRowSelection() && CrewListDetailsCollection.SelectedItem != null && CrewListDetailsCollection.SelectedItem.TravelTypeDescription == EnumsHelper.GetKeyValue(CrewType.SignOn);
            OnSelectedRowItemChanged();
            RaiseCommandChanges();
        }
        private bool CheckForSingleRowSelection()
        {
            // Requires a one-item SelectedItems list and a non-null SelectedItem at the same time.
            return CrewListDetailsCollection.SelectedItems != null && CrewListDetailsCollection.SelectedItems.Count == 1 && CrewListDetailsCollection.SelectedItem != null;
        }
        /// <summary>
        /// Handler for a single-row change. It applies the same report rule, then publishes the
        /// page URL for the new row; a null selection passes null through.
        /// </summary>
        private void OnSelectedCrewChanged(CrewTravelDeskDetailsViewModel selectedCrewTravelDetail)
        {
            IsReportEnable = CrewListDetailsCollection != null && CrewListDetailsCollection.Any() && CheckForSingleRowSelection() && CrewListDetailsCollection.SelectedItem != null && CrewListDetailsCollection.SelectedItem.TravelTypeDescription == EnumsHelper.GetKeyValue(CrewType.SignOn);
            SetURLOnRowSelectionChanged(selectedCrewTravelDetail?.Entity);
            RaiseCommandChanges();
        }

        /// <summary>
        /// With no selected row, every field of the light lineup is null. The title joins the
        /// wrapper's lineup name and vessel name with " - ", and the navigation target is the Crew
        /// module's lineup start view, with the wrapper as parameter.
        /// </summary>
        private void SetURLOnRowSelectionChanged(CrewTravelDeskDetails selectedCrewTravelDetail)
        {
            CrewLineupLight crewLineupLight = new CrewLineupLight
            {
                LineupId = selectedCrewTravelDetail != null ? selectedCrewTravelDetail.LineupId : null,
                LineupName = selectedCrewTravelDetail != null ? selectedCrewTravelDetail.LineupName : null,
                VesselId = selectedCrewTravelDetail != null ? selectedCrewTravelDetail.VesselId : null,
                VesselName = selectedCrewTravelDetail != null ? selectedCrewTravelDetail.VesselName : null,
            };
            CrewLineupLightViewModel crewLineupLightViewModel = new CrewLineupLightViewModel(crewLineupLight, NavigationContext, false);
            SetURL(new PageSourceParameters
            {
                Title = string.Format("{0} - {1}", crewLineupLightViewModel.LineupName, crewLineupLightViewModel.VesselName),
                PageTags = ContextDataHelper.GenerateSourceTags(crewLineupLightViewModel, null, null, true),
                NavigationDetails = new PageSourceNavigationDetails
                {
                    ModuleName = "Crew",
                    ViewName = "LineUpStartView",
                    Param = crewLineupLightViewModel
                }
            });
        }

        private async void OnSelectedLineupChanged(LineupTravelDeskDetailsViewModel selectedLineup)
        {
            if (CrewListDetailsCollection != null && CrewListDetailsCollection.Any())
            {
                CrewListDetailsCollection.Reset();
            }

            // Reads the crew-change flag from the per-vessel dictionary. TryGetValue leaves
            // isCrewChange false when the vessel is missing, so unknown vessels disable crew
            // change.
            if (selectedLineup != null && !String.IsNullOrWhiteSpace(selectedLineup.VesselId) && _isCrewChangeForVessel != null && _isCrewChangeForVessel.Any())
            {
                bool isCrewChange = false;
                _isCrewChangeForVessel.TryGetValue(selectedLineup.VesselId, out isCrewChange);
                IsCrewChangeEnable = isCrewChange;
            }
            else
            {
                IsCrewChangeEnable = false;
            }

            if (selectedLineup != null)
            {
                // The booking group is shown only for a lineup with the Fly2C flag when the user
                // holds at least one of two Crew security keys. The same two keys gate the context
                // menu entries in UpdateCrewListContextMenu.
                CanShowBookTicketsGroup = (selectedLineup.IsFly2CEnable &&
                    (VMService.ModuleService.GetSecurityKey("Crew", "20358D3D-B6FC-4D09-A63B-61C16B1B3FA9").Permission ||
                    VMService.ModuleService.GetSecurityKey("Crew", "2BCAF281-4795-45BA-9F1B-8D9B2E2903FA").Permission));
                RaisePropertyChanged(() => CanShowBookTicketsGroup);
                var token = GetCurrentCancellationToken();

                List<CrewTravelDeskDetails> crewTravelDeskDetails = null;

                if (CrewListDetailsCollection != null)
                    CrewListDetailsCollection.AddIsBusy();
                try
                {
                    // Vessel configuration and crew travel details load concurrently, and
                    // SetCrewTravelDeskDetails runs only after both complete. On cancellation
                    // crewTravelDeskDetails stays null, so no rows are added.
                    await Task.WhenAll(GetVesselConfigurationDetails(selectedLineup.VesselId, token), GetCrewTravelDetail(new List<string> { selectedLineup.Entity.LineupId }, token));
                    crewTravelDeskDetails = await SetCrewTravelDeskDetails(token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Running this in finally removes the busy indicator after cancellation or any
                    // other exception, matching the AddIsBusy above.
                    if (CrewListDetailsCollection != null)
                        CrewListDetailsCollection.RemoveIsBusy();
                }
                if (CrewListDetailsCollection != null && CrewListDetailsCollection.Any())
                {
                    // Clears the list a second time after loading so the rows are rebuilt from
                    // scratch for this lineup.
                    CrewListDetailsCollection.Clear();
                }
                if (crewTravelDeskDetails != null && crewTravelDeskDetails.Any())
                {
                    // Service details are requested only for rows that have a service id; the
                    // results are read back through _crewServiceDetails.
                    await FetchAdditionalServiceDetails(crewTravelDeskDetails.Where(x => !string.IsNullOrWhiteSpace(x.CrewServiceId)).Select(x => x.CrewServiceId).ToList(), token);

                    int serialNumber = 1;
                    foreach (CrewTravelDeskDetails travel in crewTravelDeskDetails)
                    {
                        decimal? travelTargetCost = null;
                        // Picks the target cost by travel type: sign-on rows take
                        // SignOnTravelTargetCost and sign-off rows take SignOffTravelTargetCost.
                        // Rows with no service id, no matching service or another travel type keep
                        // null.
                        if (travel.TravelTypeDescription == EnumsHelper.GetKeyValue(CrewType.SignOn) && _crewServiceDetails != null && _crewServiceDetails.Any(x => !string.IsNullOrWhiteSpace(travel.CrewServiceId) && x.ServiceId == travel.CrewServiceId))
                        {
                            travelTargetCost = _crewServiceDetails.FirstOrDefault(x => x.ServiceId == travel.CrewServiceId).SignOnTravelTargetCost;
                        }
                        else if (travel.TravelTypeDescription == EnumsHelper.GetKeyValue(CrewType.SignOff) && _crewServiceDetails != null && _crewServiceDetails.Any(x => !string.IsNullOrWhiteSpace(travel.CrewServiceId) && x.ServiceId == travel.CrewServiceId))
                        {
                            travelTargetCost = _crewServiceDetails.FirstOrDefault(x => x.ServiceId == travel.CrewServiceId).SignOffTravelTargetCost;
                        }

                        // Serial numbers follow response order starting at 1, so three rows get 1,
                        // 2 and 3. Each row receives SingleRefreshAfterCrewAttachmentChange so it
                        // can trigger its own count refresh.
                        CrewListDetailsCollection.Add(new CrewTravelDeskDetailsViewModel(travel, NavigationContext, false, travelTargetCost, SingleRefreshAfterCrewAttachmentChange) { SerialNumber = serialNumber });
                        serialNumber = serialNumber + 1;
                        travelTargetCost = null;
                    }

                    if (CrewListDetailsCollection != null && CrewListDetailsCollection.Any())
                    {
                        // After the rebuild the first row becomes selected, which lets the
                        // single-row selection logic run for it.
                        CrewListDetailsCollection.SelectedItem = CrewListDetailsCollection.First();
                    }
                }
                // The context menu is synced only when a lineup is selected; with no lineup it
                // keeps its current entries.
                UpdateCrewListContextMenu(selectedLineup.IsFly2CEnable);
            }

            // The count and command states are raised on every path, including a null lineup.
            RaisePropertyChanged(() => CrewListDetailCount);
            RaiseCommandChanges();
        }
        /// <summary>
        /// For each booking entry, adds it when the user holds its permission and Fly2C is on, and
        /// removes it when the permission is held but Fly2C is off. The label check keeps repeated
        /// lineup changes from adding duplicates. Without the permission the menu is left
        /// unchanged, so an existing entry stays.
        /// </summary>
        private void UpdateCrewListContextMenu(bool isFly2CEnable)
        {
            bool tempBookingsPermission = VMService.ModuleService.GetSecurityKey("Crew", "20358D3D-B6FC-4D09-A63B-61C16B1B3FA9").Permission;
            bool cancelBookingsPermission = VMService.ModuleService.GetSecurityKey("Crew", "2BCAF281-4795-45BA-9F1B-8D9B2E2903FA").Permission;

            if (tempBookingsPermission && isFly2CEnable && CrewListContextMenu != null && !CrewListContextMenu.Any(x => x.Label == "Book Flight Tickets"))
            {
                MenuItem menuItemForBookTickets = new MenuItem("Book Flight Tickets", "Book Flight Tickets", "FOGeometry", BookTicketsCommand);
                CrewListContextMenu.Add(menuItemForBookTickets);
            }
            else if (tempBookingsPermission && !isFly2CEnable && CrewListContextMenu != null && CrewListContextMenu.Any(x => x.Label == "Book Flight Tickets"))
            {
                MenuItem menuItemForBookTickets = CrewListContextMenu.FirstOrDefault(x => x.Label == "Book Flight Tickets");
                CrewListContextMenu.Remove(menuItemForBookTickets);
            }
            if (cancelBookingsPermission && isFly2CEnable && CrewListContextMenu != null && !CrewListContextMenu.Any(x => x.Label == "Cancel Flight Booking"))
            {
                MenuItem menuItemForCancelBookTickets = new MenuItem("Cancel Flight Booking", "Cancel Flight Booking", "FOGeometry", CancelBookTicketCommand);
                CrewListContextMenu.Add(menuItemForCancelBookTickets);
            }
            else if (cancelBookingsPermission && !isFly2CEnable && CrewListContextMenu != null && CrewListContextMenu.Any(x => x.Label == "Cancel Flight Booking"))
            {
                MenuItem menuItemForCancelBookTickets = CrewListContextMenu.FirstOrDefault(x => x.Label == "Cancel Flight Booking");
                CrewListContextMenu.Remove(menuItemForCancelBookTickets);
            }
        }


        #endregion PRIVATE




        #region GetAPIData

        /// <summary>
        /// Loads travel details first, then fetches segments for distinct travel ids and airports
        /// for departure and arrival ids concurrently. Distinct is applied to each list separately:
        /// departures A and B plus arrival B give [A, B, B].
        /// </summary>
        private async Task GetCrewTravelAirportDetailsAsync(List<string> lineupIds, CancellationToken token)
        {
            await GetCrewTravelDetailsAsync(lineupIds, token);

            if (_crewTravelDetailsResponse != null && _crewTravelDetailsResponse.Any())
            {
                var airportIdList = new List<string>();

                if (_crewTravelDetailsResponse != null && _crewTravelDetailsResponse.Any())
                {
                    airportIdList.AddRange(_crewTravelDetailsResponse.Where(x => !string.IsNullOrWhiteSpace(x.TravelFrom)).Select(x => x.TravelFrom).Distinct().ToList());
                    airportIdList.AddRange(_crewTravelDetailsResponse.Where(x => !string.IsNullOrWhiteSpace(x.TravelTo)).Select(x => x.TravelTo).Distinct().ToList());
                }
                await Task.WhenAll(GetCrewTravelSegmentDetailsAsync(_crewTravelDetailsResponse.Where(x => !string.IsNullOrEmpty(x.TravelId)).Select(x => x.TravelId).Distinct().ToList(), token), GetAirportDetailsAsync(airportIdList, token)).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Stores travel details in _crewTravelDetailsResponse, then loads flight details for the
        /// distinct non-empty travel ids.
        /// </summary>
        private async Task GetCrewTravelDetailsAsync(List<string> lineupIds, CancellationToken token)
        {
            if (lineupIds != null && lineupIds.Any())
            {
                var travelRequest = new CrewTravelRequest
                {
                    LineupIds = lineupIds
                };

                try
                {
                    // ConfigureAwait(false) lets the code after this await resume off the captured
                    // synchronization context, so it does not necessarily run on the UI thread.
                    _crewTravelDetailsResponse = await VMService.DataService.CrewTravelAPI.GetCrewTravelDetails(travelRequest, token).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                {
                }
            }
            // This check also runs when lineupIds is empty or the request was canceled, so it can
            // act on whatever response the field already holds.
            if (_crewTravelDetailsResponse != null && _crewTravelDetailsResponse.Any())
            {
                await Task.WhenAll(GetCrewTravelFlightDetailsAsync(_crewTravelDetailsResponse.Where(x => !string.IsNullOrEmpty(x.TravelId)).Select(x => x.TravelId).Distinct().ToList(), token)).ConfigureAwait(false);
            }
        }

        #endregion GetAPIData
    }
}
