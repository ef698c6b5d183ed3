/*
 * Loads and shows the travel desk lineup summary for a request. Refresh resets the stored
 * responses and both grids, awaits the lineup summary load, and turns each entry in
 * _travelDeskLineupSummary into a numbered row sorted by date. It then runs five loads at the same
 * time, each keyed by the distinct non-blank lineup ids of those rows, and re-raises command
 * states. GetTravelSummaryByLineupsAsync keeps the travel summaries in _travelSummaryResponses,
 * replacing them on a full load or merging one entry on a single refresh, then copies the signer
 * counts onto matching rows. GetChatCountsAsync fetches chat counts per lineup tag and writes them
 * onto matching rows. Cancellation is caught in each load, so the steps that follow still run with
 * whatever data is held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Navigation;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Airport;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Model.VChat;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Crew.Model;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    public partial class LineupSummaryTabViewModel : TabItemViewModel<TravelDeskLineupSummaryRequest>
    {
        /// <summary>
        /// A null request skips all loading; otherwise the order is reset, load, build rows, load
        /// the per-lineup details, update commands, and finally call base Refresh, which both paths
        /// reach.
        /// </summary>
        public override async void Refresh(TravelDeskLineupSummaryRequest parameter)
        {
            if (parameter == null)
            {
                base.Refresh(parameter);
                return;
            }
            // Taken once, so every load in this refresh shares the same cancellation token.
            var token = GetCurrentCancellationToken();
            // A missing IsHistorical value counts as a current lineup, not a historical one.
            _isHistoricalLineup = parameter.IsHistorical ?? false;

            // Called before any load, so the loads below start from the state these two calls set.
            CleanUpNodeJsApiResponsePrivateProperties();
            InitialiseNodeJsApiResponsePrivateProperties();

            if (CrewListDetailsCollection != null && CrewListDetailsCollection.Any())
            {
                CrewListDetailsCollection.Reset();
            }

            if (LineupListDetailsCollection != null &&
                LineupListDetailsCollection.Any())
            {
                LineupListDetailsCollection.Reset();
            }

            // The busy marker stays on the lineup grid from before the summary load until all rows
            // have been added.
            LineupListDetailsCollection.AddIsBusy();

            // Cancellation is swallowed here, so the rows below are built from whatever the fields
            // hold at that point.
            try
            {
               await GetTravelDeskLineupSummaryAsync(parameter, token);
            }
            catch (OperationCanceledException)
            {

            }

            // These run whether the load finished or was cancelled, and before any of the fields
            // are read below.
            this.EnsureNotNull(ref _lineupDetailsResponses);
            this.EnsureNotNull(ref _crewVesselDetailsResponses);
            this.EnsureNotNull(ref _lineupPortDetailsResponses);
            this.EnsureNotNull(ref _airportDetailResponse);
            this.EnsureNotNull(ref _companyDetailsResponses);
            this.EnsureNotNull(ref _vChatLineupCount);
            this.EnsureNotNull(ref _travelDeskLineupSummary);

            // A null entry still becomes a row, with null values and false flags, so the row count
            // matches the summary count.
            var lineupTravelDeskDetails = _travelDeskLineupSummary.Select(main => new LineupTravelDeskDetails
            {
                LineupId = main?.LineupId,
                LineupName = main?.LineupName,
                ArrivalDate = main?.ArrivalDate,
                DepartureDate = main?.DepartureDate,
                PortId = main?.PortId,
                PortDescription = main?.PortDescription,
                VesselId = main?.VesselId,
                VesselName = main?.VesselName,
                Agent = main?.Agent,
                IsLineupHistorical = main?.IsLineupHistorical ?? false,
                AirportShortCode = main?.AirportShortCode,
                AirportDescription = main?.AirportDescription,
                TravelCluster = main?.TravelCluster,
                IsFly2CEnable = main?.IsFly2CEnable ?? false,
                LineupCreatedBy = main?.LineupCreatedBy,
                LineupCreatedOn = main?.LineupCreatedOn,
                CmpCellDescription = main?.CmpCellDescription,
                CmpCellManager = main?.CmpCellManager
            }).ToList();

            if (lineupTravelDeskDetails != null && lineupTravelDeskDetails.Any())
            {
                // Historical lineups show the newest arrival first, with ties ordered by name:
                // arrivals of 5 and 3 March sort as 5 then 3.
                if (parameter.IsHistorical ?? false)
                    lineupTravelDeskDetails = lineupTravelDeskDetails.OrderByDescending(x => x.ArrivalDate).ThenBy(x => x.LineupName).ToList();
                else
                {
                    // Current lineups sort by the date GetMinDate returns from arrival and
                    // departure, earliest first; a row for which it returns null gets
                    // DateTime.MaxValue and goes last.
                    lineupTravelDeskDetails = lineupTravelDeskDetails.OrderBy(x => GetMinDate(x.ArrivalDate, x.DepartureDate) ?? DateTime.MaxValue).ToList();
                }

                // Serial numbers start at 1 and follow the sorted order, so they show each row's
                // display position.
                int serialNumber = 1;
                foreach (LineupTravelDeskDetails lineup in lineupTravelDeskDetails)
                {
                    var lineupDetails = new LineupTravelDeskDetailsViewModel(lineup, _omniUserId, NavigationContext, false)
                    {
                        SerialNumber = serialNumber
                    };

                    LineupListDetailsCollection.Add(lineupDetails);
                    serialNumber++;
                }
            }

            LineupListDetailsCollection.RemoveIsBusy();

            // Only non-blank lineup ids are sent, with duplicates removed, and each load gets its
            // own list; false asks for a full replace of the travel summaries.
            if (LineupListDetailsCollection.Any())
            {
                await Task.WhenAll(GetTravelSummaryByLineupsAsync(LineupListDetailsCollection.Where(x => !string.IsNullOrWhiteSpace(x.LineupId))
                .Select(grp => grp.LineupId).Distinct().ToList(), false, token),
                GetChatCountsAsync(LineupListDetailsCollection.Where(x => !string.IsNullOrWhiteSpace(x.LineupId)).Select(x => x.LineupId).Distinct().ToList(), token),
                GetCrewTrainingMatrixComplianceDetailsChangeLogCountAsync(LineupListDetailsCollection.Where(x => !string.IsNullOrWhiteSpace(x.LineupId)).Select(x => x.LineupId).Distinct().ToList(), token),
                GetCrewTrainingMatrixComplianceDetailsChangeLogAsync(LineupListDetailsCollection.Where(x => !string.IsNullOrWhiteSpace(x.LineupId)).Select(x => x.LineupId).Distinct().ToList(), token),
                GetDocumentsDetailsAsync(LineupListDetailsCollection.Where(x => !string.IsNullOrWhiteSpace(x.LineupId)).Select(grp => grp.LineupId).Distinct().ToList(), token)
                );
            }
            // Run after the loads so that command availability reflects the rows and counts just
            // loaded.
            RaiseCommandChanges();

            base.Refresh(parameter);
        }

        /// <summary>
        /// Any non-null crew change message triggers SingleRefreshAfterSave; a null message is
        /// ignored.
        /// </summary>
        private void CrewChangePerformed(EntityChangedMessage<CrewChangeDetail> message)
        {
            if (message != null)
            {
                // Refresh
                SingleRefreshAfterSave();
            }
        }


        /// <summary>
        /// Edit is chosen only when every selected row has a TravelId. Otherwise Add is chosen, but
        /// only if no selected row is historical. Example: two current rows, one with a TravelId
        /// and one without, lead to Add; if one of them were historical, nothing happens.
        /// </summary>
        private void NavigateAddEditDialog()
        {
            if (CrewListDetailsCollection != null && CrewListDetailsCollection.Any() && CrewListDetailsCollection.SelectedItems != null && CrewListDetailsCollection.SelectedItems.Any())
            {
                if (!CrewListDetailsCollection.SelectedItems.Any(x => string.IsNullOrWhiteSpace(x.Entity.TravelId)))
                {
                    EditCrewTravelDetails();
                }
                else if(!CrewListDetailsCollection.SelectedItems.Any(x => x.Entity.IsLineupHistorical))
                {
                    AddTravelDetails();
                }
            }
        }

        /// <summary>
        /// Null-conditional calls skip commands that have not been created yet.
        /// </summary>
        public void RaiseCommandChanges()
        {
            _navigateLineupCommand?.RaiseCanExecuteChanged();
            _navigateToCrewListCommand?.RaiseCanExecuteChanged();
            _copyDetailToClipboardCommand?.RaiseCanExecuteChanged();
            _copyContactInfoToClipboardCommand?.RaiseCanExecuteChanged();
            _navigateToBioCommand?.RaiseCanExecuteChanged();
            _editLineupCommand?.RaiseCanExecuteChanged();
            _crewInfoCommand?.RaiseCanExecuteChanged();
            _cancelBookTicketCommand?.RaiseCanExecuteChanged();
            _crewChangeCommand?.RaiseCanExecuteChanged();
            _exportLineupReportCommand?.RaiseCanExecuteChanged();

            _deleteCrewTravelDetailsCommand?.RaiseCanExecuteChanged();
            _editCrewTravelDetailsCommand?.RaiseCanExecuteChanged();
            _addCrewLineUpAttachmentCommand?.RaiseCanExecuteChanged();

            _addEditTravelDetailsCommand?.RaiseCanExecuteChanged();
            _bookTicketsCommand?.RaiseCanExecuteChanged();
            _addTravelRequestCommand?.RaiseCanExecuteChanged();
            _showLineupLogsCommand?.RaiseCanExecuteChanged();
            _exportLineupCommand?.RaiseCanExecuteChanged();
            // The Forms menu items are enabled from IsReportEnable, which follows the selection.
            _parentMenuItem?.ForEach(x => x.RaiseCommandChanges());
        }

        /// <summary>
        /// With isSingleRefresh true the response is merged into the stored summaries; with false
        /// it replaces them. In both cases the stored summaries are then applied to the rows.
        /// </summary>
        public async Task GetTravelSummaryByLineupsAsync(List<string> lineupIdList, bool isSingleRefresh, CancellationToken token)
        {
            if (lineupIdList != null && lineupIdList.Any())
            {
                // Stays null if the request is cancelled.
                var response = (List<CrewTravelSummaryResponse>)null;
                var request = new CrewTravelSummaryRequest() { LineupIds = lineupIdList };
                try
                {
                    response = await VMService.DataService.CrewPlanningAPI.GetTravelSummaryByLineups(request, token);
                }
                catch (OperationCanceledException) { }

                // Only the first response item is merged: it replaces the stored entry with the
                // same LineupId or is appended. If nothing is stored yet, a single refresh stores
                // nothing.
                if (isSingleRefresh && _travelSummaryResponses != null && _travelSummaryResponses.Any() && response != null && response.Any())
                {
                    var travelItem = response[0];
                    var index = _travelSummaryResponses.FindIndex(x => x.LineupId == travelItem.LineupId);
                    if (index >= 0)
                        _travelSummaryResponses[index] = travelItem;
                    else
                        _travelSummaryResponses.Add(travelItem);
                }
                else if (!isSingleRefresh)
                {
                    // A cancelled full load leaves null here, so no counts are applied below.
                    _travelSummaryResponses = response;
                }
            }

            // Runs even when no ids were given, which reapplies the summaries already stored.
            SetOnSignersOffSignersCount(LineupListDetailsCollection, token);
        }

        /// <summary>
        /// Each summary updates the first row with the same LineupId. Summaries without a matching
        /// row are skipped, and rows without a summary keep their earlier counts.
        /// </summary>
        private void SetOnSignersOffSignersCount(SpecialisedObservableCollection<LineupTravelDeskDetailsViewModel> lineupItems, CancellationToken token)
        {
            if (_travelSummaryResponses != null && lineupItems != null && lineupItems.Any())
            {
                foreach (var summary in _travelSummaryResponses)
                {
                    var lineup = lineupItems.Where(x => x.LineupId == summary.LineupId).FirstOrDefault();

                    if (lineup != null)
                    {
                        lineup.TotalOnsigners = summary.TotalOnsigners;
                        lineup.TotalOffsigners = summary.TotalOffsigners;
                        lineup.TotalOnsignersTravelProcessCompleted = summary.TotalOnsignersTravelProcessCompleted;
                        lineup.TotalOnsignersTravelProcessInprogress = summary.TotalOnsignersTravelProcessInprogress;
                        lineup.TotalOnsignersTravelProcessMissing = summary.TotalOnsignersTravelProcessMissing;
                        lineup.TotalOffsignersTravelProcessCompleted = summary.TotalOffsignersTravelProcessCompleted;
                        lineup.TotalOffsignersTravelProcessInprogress = summary.TotalOffsignersTravelProcessInprogress;
                        lineup.TotalOffsignersTravelProcessMissing = summary.TotalOffsignersTravelProcessMissing;
                    }
                }
            }
        }

        private async Task GetChatCountsAsync(List<string> lineupIds, CancellationToken token)
        {
            if (lineupIds != null && lineupIds.Any())
            {
                // Earlier counts are dropped before the request, so a cancelled or empty response
                // leaves no counts to apply.
                if (_vChatLineupCount != null && _vChatLineupCount.Any())
                {
                    _vChatLineupCount = null;
                }

                ChannelCountByTagsResponseResult response = null;
                List<KeyValueChannelTags> tags = new List<KeyValueChannelTags>();

                // One LINEUP tag is added per lineup id, while the channel tag limits the count to
                // messaging channels.
                foreach (string lineupId in lineupIds)
                {
                    tags.Add(new KeyValueChannelTags { Key = "LINEUP", Value = lineupId });
                }

                var request = new ChannelCountByTagsRequest()
                {
                    ChannelTags = new[] { new KeyValueChannelTags { Key = "CHANNELTYPE", Value = "MESSAGING" } },
                    TaskTags = tags.ToArray()
                };

                try
                {
                    response = await VMService.DataService.VChatServiceAPI.GetChatCountByTags(request, token);
                }
                catch (OperationCanceledException) { }

                // An empty result is stored as null, so the loop below is skipped.
                _vChatLineupCount = response != null && response.Result != null && response.Result.Any() ? response.Result : null;
            }
            // Also runs when no ids were given, which reapplies counts kept from an earlier call.
            if (_vChatLineupCount != null && LineupListDetailsCollection != null && LineupListDetailsCollection.Any())
            {
                foreach (var vchatData in _vChatLineupCount)
                {
                    // Rows are matched by comparing the tag value with LineupId, and only the
                    // first matching row is updated.
                    var lineupItem = LineupListDetailsCollection.Where(x => x.LineupId == vchatData.Tag.Value).FirstOrDefault();

                    if (lineupItem != null)
                        lineupItem.VChatCount = vchatData.ChannelCount ?? vchatData.ChannelCount;
                }
            }

        }
    }
}
