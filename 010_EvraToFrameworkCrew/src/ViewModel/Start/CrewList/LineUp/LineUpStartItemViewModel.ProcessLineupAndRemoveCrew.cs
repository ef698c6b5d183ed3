/*
 * Loads a crew lineup and lets the user act on it. Processing a lineup may first warn, when
 * onsigners exist but none is Approved or Ready, and then opens a crew change screen with the
 * lineup's crew and selected port. Which crew change screen opens depends on the vessel's
 * back-to-back setting. Crew can be removed from the lineup while it is active and no selected
 * record shows the onboard lock. GetLineupDetail fetches a lineup by id and rebuilds the onsigner
 * and offsigner view models, port, agent, counts and mapping flags, then clears the dirty state; a
 * blank id resets the screen instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.View;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource.Common;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public partial class LineUpStartItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Shows a warning only when the onsigner list is non-null, non-empty and has no Approved
        /// or Ready record. For example, two onsigners with other statuses trigger the alert, while
        /// one Ready onsigner skips it; a null or empty list also skips it.
        /// </summary>
        private void ProcessLineup()
        {
            #region "Single Signer Crew Stuff"

            //Check if Lineup has OnSigner records and none of them is Approved or Ready, show the message...
            if (CrewLineupDetails.OnsignerList != null &&
                   CrewLineupDetails.OnsignerList.Any() &&
                   !CrewLineupDetails.OnsignerList.Any(x =>
                       x.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Approved)) ||
                       x.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Ready))))
            {
                // The dialog carries only the warning text; it gives no choice to stop the
                // process.
                var param = new DialogParameters
                {
                    Content = Resources.CrewLineup_MessageText_SingleSignerWarningMsg
                };

                // Navigation is hooked to Closed, so the crew change screen opens after the alert
                // is dismissed in any way; the warning never cancels processing.
                param.Closed += b => OpenCrewChangeDialogForProcessLineup();
                VMService.DialogService.Alert(param);
            }
            else
            {
                // No warning is needed, so navigation happens straight away.
                OpenCrewChangeDialogForProcessLineup();
            }

            #endregion
        }

        /// <summary>
        /// Builds the crew list from offsigners and onsigners whose SvlId is not blank. Union
        /// merges the two lists, the records are reduced to their entities and Distinct drops
        /// entities that compare equal, so a person held in both lists is passed once. The port is
        /// passed only when a port is selected and its PortIdentifier is non-blank; otherwise it is
        /// null.
        /// </summary>
        private void OpenCrewChangeDialogForProcessLineup()
        {
            //Get Crew List Details From Crew Lineup
            var lineupCrewDetails = CrewLineupDetails.OffsignerList
                .Where(offsigner => !string.IsNullOrWhiteSpace(offsigner.SvlId))
                .Union(CrewLineupDetails.OnsignerList
                    .Where(onsigner => !string.IsNullOrWhiteSpace(onsigner.SvlId)).ToList())
                .Select(x => x.Entity)
                .Distinct()
                .Select(x => x.MapToCrewListDetailContract())
                .ToList();

            //Get Port  
            var vesselPortDetail = VesselPort != null && VesselPort.SelectedItem != null &&
                                   VesselPort.SelectedItem.Entity != null &&
                                   !string.IsNullOrWhiteSpace(VesselPort.SelectedItem.Entity.PortIdentifier)
                ? VesselPort.SelectedItem.Entity
                : null;

            // The vessel configuration decides whether the back-to-back crew change flow or the
            // standard crew list crew change flow is used.
            if (_vesselConfig.IsBackToBackCrewOnboardEnabled)
            {
                // The back-to-back flow takes the vessel id and status together with the crew,
                // lineup id and port.
                VMService.ModuleNavigationService.Crew.CrewingNavigateCrewChangeB2B(NavigationContext, VesselId,
                    VesselName, lineupCrewDetails, _vesselStatusId, LineupId, vesselPortDetail);
            }
            else
            {
                // The standard flow takes the same data in a different argument order, with null
                // passed for one parameter.
                VMService.ModuleNavigationService.Crew.CrewingNavigateCrewListCrewChange(NavigationContext, VesselName,
                    lineupCrewDetails, LineupId, vesselPortDetail, VesselId, null, _vesselStatusId);
            }
        }
        
        /// <summary>
        /// Reacts only to Add changes; other change types leave IsPosistionListAvailable unchanged,
        /// and this handler never sets it back to false.
        /// </summary>
        private void PortDetailCreated(EntityChangedMessage<CrewLineupDetail> message)
        {
            if (message.ChangeType == ChangeTypes.Add)
            {
                IsPosistionListAvailable = true;
            }
        }

        /**
         * This method updates the selected lineup attachments list on the selected lineup detail screen
         **/
        private void AttachmentDetails(EntityChangedMessage<CloudDocumentSearchResponseViewModel> message)
        {
            // Reloads the whole lineup from the cached lineup id, vessel id, lineup name and
            // vessel name, so the attachment list is refreshed along with the rest of the detail;
            // the message content itself is not read.
            Refresh(new CrewLineupLightViewModel(new CrewLineupLight()
            {
                LineupId = _lineupId,
                VesselId = _vesselId,
                LineupName = _lineupName,
                VesselName = _vesselName
            }, NavigationContext));
        }

        /// <summary>
        /// Adding crew needs a loaded lineup id and an active lineup.
        /// </summary>
        private bool CanAddCrewDialog()
        {
            if (_lineupId == null)
                return false;
            if (CrewLineupDetails.LineupActive == false)
                return false;
            return true;
        }

        /// <summary>
        /// Each command notifies its bound controls to query can-execute again; commands that have
        /// not been created yet are skipped so no null is dereferenced. Call this after changing
        /// any state the can-execute methods read, such as the lineup's active flag or the crew
        /// selection.
        /// </summary>
        private void RaiseCommandChanges()
        {
            #region Command List

            if (_addCrewCommand != null)
                _addCrewCommand.RaiseCanExecuteChanged();
            if (_removeCrewCommand != null)
                _removeCrewCommand.RaiseCanExecuteChanged();
            if (_editCrewTravelDetailsCommand != null)
                _editCrewTravelDetailsCommand.RaiseCanExecuteChanged();
            if (_deleteCrewTravelDetailsCommand != null)
                _deleteCrewTravelDetailsCommand.RaiseCanExecuteChanged();
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
            if (_cancelCommand != null)
                _cancelCommand.RaiseCanExecuteChanged();
            if (_cancelLineupCommand != null)
                _cancelLineupCommand.RaiseCanExecuteChanged();
            if (_addTORVALIXCommand != null)
                _addTORVALIXCommand.RaiseCanExecuteChanged();
            if (_processLineupCommand != null)
                _processLineupCommand.RaiseCanExecuteChanged();
            if (_createCvCommand != null)
                _createCvCommand.RaiseCanExecuteChanged();
            if (_showPortageContractCommand != null)
                _showPortageContractCommand.RaiseCanExecuteChanged();
            if (_addToStandardWorkingListCommand != null)
                _addToStandardWorkingListCommand.RaiseCanExecuteChanged();
            if (_addContactCommand != null)
                _addContactCommand.RaiseCanExecuteChanged();
            if (_scheduleContactCommand != null)
                _scheduleContactCommand.RaiseCanExecuteChanged();
            if (_addEditTravelDetailsCommand != null)
                _addEditTravelDetailsCommand.RaiseCanExecuteChanged();
            if (_editLineupCommand != null)
                _editLineupCommand.RaiseCanExecuteChanged();
            if (_editCrewLineUpCommand != null)
                _editCrewLineUpCommand.RaiseCanExecuteChanged();
            if (_exportLineupReportCommand != null)
                _exportLineupReportCommand.RaiseCanExecuteChanged();
            if (_copyDetailToClipboardCommand != null)
                _copyDetailToClipboardCommand.RaiseCanExecuteChanged();
            if (_copyContactInfoToClipboardCommand != null)
                _copyContactInfoToClipboardCommand.RaiseCanExecuteChanged();
            if (_travelNotificationCommand != null)
                TravelNotificationCommand.RaiseCanExecuteChanged();
            if (_checkComplianceCommand != null)
                _checkComplianceCommand.RaiseCanExecuteChanged();
            if (_crewListCommand != null)
                _crewListCommand.RaiseCanExecuteChanged();
            if (_addCrewLineUpAttachmentCommand != null)
                _addCrewLineUpAttachmentCommand.RaiseCanExecuteChanged();
            if (_bookTicketsCommand != null)
                _bookTicketsCommand.RaiseCanExecuteChanged();
            if (_cancelBookTicketCommand != null)
                _cancelBookTicketCommand.RaiseCanExecuteChanged();
            if (_openCteleportSiteCommand != null)
                _openCteleportSiteCommand.RaiseCanExecuteChanged();
            if (_addNotificationCommand != null)
                _addNotificationCommand.RaiseCanExecuteChanged();
            if (_addToCentralisedRequestCommand != null)
                _addToCentralisedRequestCommand.RaiseCanExecuteChanged();
            if (_navigateToLinketalteFenCommand != null)
                _navigateToLinketalteFenCommand.RaiseCanExecuteChanged();
            if (_showPositionListCommand != null)
                _showPositionListCommand.RaiseCanExecuteChanged();
            if (_addCrewLineUpMemoCommand != null)
                _addCrewLineUpMemoCommand.RaiseCanExecuteChanged();
            if (_historicalLineUpCommand != null)
                _historicalLineUpCommand.RaiseCanExecuteChanged();
            if (_activeLineUpCommand != null)
                _activeLineUpCommand.RaiseCanExecuteChanged();
            if (_copyAgentDetailsCommand != null)
                _copyAgentDetailsCommand.RaiseCanExecuteChanged();
            if (_showTravelLogsCommand != null)
                _showTravelLogsCommand.RaiseCanExecuteChanged();
            if (_addTravelRequestCommand != null)
                _addTravelRequestCommand.RaiseCanExecuteChanged();

            #endregion Command List
        }

        /// <summary>
        /// For example, selecting three crew in an active lineup allows removal only if none of the
        /// three shows the onboard lock; any locked record blocks the whole removal.
        /// </summary>
        private bool CanRemoveCrewFromLineup()
        {
            return IsAnyLineupCrewSelected() && CrewLineupDetails.LineupActive &&
                   !LineupCrewRecords.SelectedItems.Any(x => x.IsCrewOnboardLockVisible);
        }

        /// <summary>
        /// Detaches the selected crew from the lineup by clearing their LineupId and then removing
        /// them from the shown records. Only Offsigner and Onsigner crew types remove anything; any
        /// other type leaves the records unchanged, but the selection change is still raised.
        /// </summary>
        private void RemoveCrewFromLineup()
        {
            if (_lineUpCrewType == CrewType.Offsigner)
            {
                if (LineupCrewRecords != null && LineupCrewRecords.SelectedItems != null &&
                    LineupCrewRecords.SelectedItems.Any())
                {
                    // The selection is copied to a list first so ForEach can clear each LineupId.
                    LineupCrewRecords.SelectedItems.ToList().ForEach(x => x.LineupId = null);
                    // Removal happens after the ids are cleared, so each detached record no longer
                    // refers to the lineup.
                    LineupCrewRecords.RemoveRange(LineupCrewRecords.SelectedItems);
                }
            }
            else if (_lineUpCrewType == CrewType.Onsigner)
            {
                if (LineupCrewRecords != null && LineupCrewRecords.SelectedItems != null &&
                    LineupCrewRecords.SelectedItems.Any())
                {
                    LineupCrewRecords.SelectedItems.ToList().ForEach(x => x.LineupId = null);
                    LineupCrewRecords.RemoveRange(LineupCrewRecords.SelectedItems);
                }
            }

            // Runs in every case so state that depends on the selection is refreshed after records
            // leave the list.
            OnIsCrewSelectedChanged();
        }
        
        /// <summary>
        /// With a non-blank id, fetches the lineup and rebuilds the whole detail from the response;
        /// with a blank id, resets the screen to an empty lineup. Travel summary counts are
        /// recalculated at the end in both cases.
        /// </summary>
        private async Task GetLineupDetail(string lineupId)
        {
            if (!string.IsNullOrWhiteSpace(lineupId))
            {
                // Old validation errors are removed and validation is run again before the new
                // lineup is shown.
                RemoveValidations();
                Validate();
                RaisePropertyChanged(() => SelectedAgent);
                RaisePropertyChanged(() => SelectedPort);
                // The busy state is paired with RemoveIsBusy in the finally block, so it is
                // cleared even when the fetch is cancelled or throws.
                AddIsBusy();

                // Records are cleared before the fetch so rows from the previous lineup are not
                // shown while loading.
                if (LineupCrewRecords != null)
                    LineupCrewRecords.Clear();

                LineupDetail crewLineupDetail = null;
                // A cancelled fetch is swallowed and leaves the response null, which skips the
                // rebuild. The later steps then run on the previous CrewLineupDetails; any other
                // exception propagates after the busy state is cleared.
                try
                {
                    crewLineupDetail =
                        await VMService.DataService.SSCrewingAPI.GetLineupDetailAsync(lineupId,
                            GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (crewLineupDetail != null)
                {
                    // Starting from empty lists means a response without onsigners or offsigners
                    // still gives counts of zero and non-null lists.
                    var onsignerLst = new List<LineupCrewDetailViewModel>();
                    var offsignerLst = new List<LineupCrewDetailViewModel>();
                    if (crewLineupDetail.OnSigners != null)
                    {
                        // Onsigners are created with the final constructor flag set to true and
                        // IsOnsigner set; offsigners below use false and IsOffsigner.
                        onsignerLst = crewLineupDetail.OnSigners.Select(x =>
                                new LineupCrewDetailViewModel(x, NavigationContext, null,
                                    RefreshSelectedItemOnAttachmentDelete, true)
                                {
                                    IsOnsigner = true
                                })
                            .ToList();
                        // Each record's attachment popup event is routed to this view model.
                        onsignerLst.ForEach(x =>
                            x.IsCrewLineupAttachmentPopupOpenChanged += OnIsCrewLineupAttachmentPopupOpenChanged);
                    }

                    if (crewLineupDetail.OffSigners != null)
                    {
                        offsignerLst = crewLineupDetail.OffSigners.Select(x =>
                                new LineupCrewDetailViewModel(x, NavigationContext, null,
                                    RefreshSelectedItemOnAttachmentDelete, false)
                                {
                                    IsOffsigner = true
                                })
                            .ToList();
                        offsignerLst.ForEach(x =>
                            x.IsCrewLineupAttachmentPopupOpenChanged += OnIsCrewLineupAttachmentPopupOpenChanged);
                    }

                    // The detail view model is replaced on every successful load, carrying the two
                    // built lists.
                    CrewLineupDetails = new LineupDetailViewModel(crewLineupDetail, NavigationContext)
                    {
                        OnsignerList = onsignerLst,
                        OffsignerList = offsignerLst
                    };
                    if (CrewLineupDetails != null)
                    {
                        // Property changes of the new detail are observed from here on.
                        CrewLineupDetails.PropertyChanged += CrewLineupDetails_PropertyChanged;
                    }

                    OnSignersCount = onsignerLst.Count();
                    OffSignersCount = offsignerLst.Count();
                    RefreshTORVALIXSummaryView();
                }

                if (CrewLineupDetails != null)
                {
                    // The position id is captured before the port, agent and status steps and
                    // written back after them, so the loaded value is the one that decides the
                    // mapping state.
                    var posId = CrewLineupDetails.PositionId;

                    // A port is selected only when both its id and its name are present; a port
                    // with an id but no name is treated as no port.
                    if (!string.IsNullOrEmpty(CrewLineupDetails.PortId) && !string.IsNullOrEmpty(CrewLineupDetails.PortName))
                    {
                        SelectedPort = new PortLookupWrapper()
                        {
                            Entity = new PortDetail()
                            {
                                PortIdentifier = CrewLineupDetails.PortId,
                                PortName = CrewLineupDetails.PortName,
                                CountryCode = CrewLineupDetails.PortCountryCode
                            }
                        };
                        // The flag is raised only while the selection is set in code, so code that
                        // reads it can tell this load-time change from a user change.
                        _skipSelectedPortChanged = true;
                        VesselPort.SelectedItem = SelectedPort;
                        _skipSelectedPortChanged = false;
                        // Airports are fetched for the loaded port and its country code.
                        await FetchAirportDetails(CrewLineupDetails.PortId, CrewLineupDetails.PortCountryCode);
                    }
                    else
                    {
                        SelectedPort = null;
                        _skipSelectedPortChanged = true;
                        VesselPort.SelectedItem = SelectedPort;
                        _skipSelectedPortChanged = false;
                        // Without a port, the airport list is emptied and dropped so no airports
                        // from the previous lineup remain.
                        if (AirportDetailsList != null)
                        {
                            AirportDetailsList.Clear();
                            AirportDetailsList = null;
                        }
                    }

                    // Adding a port is enabled only when a port was selected above.
                    IsAddPortEnabled = SelectedPort != null;

                    // The agent is selected only when both its id and its name are present.
                    if (CrewLineupDetails.AgentId != null && CrewLineupDetails.AgentName != null)
                    {
                        VesselAgent.SelectedItem = new BaseScrollItem<CompanySearchResponse>()
                        {
                            Entity = new CompanySearchResponse()
                            {
                                CompanyId = CrewLineupDetails.AgentId,
                                CompanyName = CrewLineupDetails.AgentName
                            }
                        };
                    }
                    else
                    {
                        VesselAgent.SelectedItem = null;
                    }

                    // Planning status is updated for onsigners and offsigners alike.
                    UpdatePlanningStatus(CrewLineupDetails.OnsignerList);
                    UpdatePlanningStatus(CrewLineupDetails.OffsignerList);

                    // Rank category counts are worked out separately for each crew type.
                    GetRankCategoryCount(CrewType.Onsigner);
                    GetRankCategoryCount(CrewType.Offsigner);

                    UpdateLineupList();

                    // Crew change visibility is checked once the lists, port and agent are in
                    // place.
                    await CheckCrewChangeVisibility();

                    // IsAgentExist depends on the agent id alone. For example, an id with no name
                    // leaves no agent selected but still sets IsAgentExist to true.
                    if (CrewLineupDetails.AgentId != null)
                    {
                        IsAgentExist = true;
                    }
                    else
                    {
                        IsAgentExist = false;
                    }
                    CrewLineupDetails.PositionId = posId;
                    // A non-blank position id marks the lineup as mapped to port planning, and the
                    // button then offers to unmap it.
                    if (!string.IsNullOrWhiteSpace(CrewLineupDetails.PositionId))
                    {
                        IsPortPlanningMapped = true;
                        MapUnmapPortPlanningButtonText = Resources.CrewLineup_Button_UnMapPortPlanning;
                    }
                    else
                    {
                        IsPortPlanningMapped = false;
                        MapUnmapPortPlanningButtonText = Resources.CrewLineup_Button_PortPlanning;
                    }

                    // The dirty state is cleared last, so values assigned during loading do not
                    // count as user edits.
                    CrewLineupDetails.ClearIsDirty();
                }

                // Modules and the Fly2c travel details load only after the lineup detail is in
                // place.
                await GetModulesListAsync(GetCurrentCancellationToken());
                await InitTravelDetailsForFly2cRecordsAsync();                
            }
            else
            {
                // The previous detail is cleaned up before it is replaced with an empty one.
                if (CrewLineupDetails != null)
                {
                    CrewLineupDetails.Cleanup();
                }

                RefreshTORVALIXSummaryView();
                LineupCrewRecords.Clear();
                // An empty detail view model keeps CrewLineupDetails non-null for the code that
                // reads it after a reset.
                CrewLineupDetails = new LineupDetailViewModel(NavigationContext);
                // Counts are recalculated against the empty detail so the previous lineup's
                // numbers are cleared.
                GetRankCategoryCount(CrewType.Onsigner);
                GetRankCategoryCount(CrewType.Offsigner);
                IsAgentExist = false;
                // Port and agent selections are cleared, and the port planning state goes back to
                // unmapped.
                VesselPort.Clear();
                VesselAgent.Clear();
                IsPortPlanningMapped = false;
                MapUnmapPortPlanningButtonText = Resources.CrewLineup_Button_PortPlanning;
            }

            if (CrewLineupDetails != null)
            {
                // Runs after either branch, so the summary always reflects the detail that is now
                // shown.
                CrewLineupDetails.CalculateTravelSummaryCounts();
            }
        }
    }
}
