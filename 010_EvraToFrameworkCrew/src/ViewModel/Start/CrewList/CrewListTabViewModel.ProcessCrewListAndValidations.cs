/*
 * Turns raw crew list rows into grid view-model rows and drives the berth actions around them.
 * ProcessCrewListExport and ProcessCrewListValidations walk the rows in order and group them by
 * SvlId: the first row of a berth takes a new serial number, and a second active service on the
 * same berth becomes the reliever of the first, with its own row inserted just below. Both use
 * ResetRelieverDetailsOfCrewListRecord to clear reliever fields. The other methods save reliever
 * notes, load the last Fly2C sync date, build each berth's planning menu, open the detail tab on a
 * clone of the selection, and route LOI and recruitment actions.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Properties;
using System.Windows.Interactivity;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        /// <summary>
        /// Runs fire-and-forget; nothing is sent and no alert is shown when the reliever service id
        /// is null or empty.
        /// </summary>
        private async void SaveRelieverNotes(string relieverServiceId, string relieverServiceNotes)
        {
            if (!string.IsNullOrEmpty(relieverServiceId))
            {
                // The busy counter is raised here and lowered in the finally block, so the
                // indicator clears whether the call succeeds, is cancelled or throws.
                AddIsBusy();
                // Stays false if the request is cancelled, so a cancelled save ends in the warning
                // alert rather than silence.
                var result = false;

                try
                {
                    // The request is tied to the tab's current cancellation token, which is why a
                    // cancellation is caught and swallowed below.
                    result = await this.VMService.DataService.SSCrewingAPI.SaveRelieverServiceNotes(new SaveRelieverServiceNotesRequest
                        {
                            RelieverServiceId = relieverServiceId,
                            Notes = relieverServiceNotes
                        },
                        this.GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Only a true reply from the service counts as saved; false or a cancelled call
                // both show the warning.
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information,
                        "Reliever Service Notes saved successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to Save Reliever Service Notes.");
                }
            }
        }

        /// <summary>
        /// Loads one global setting and stores it as Fly2CLastSyncDate; a cancelled request leaves
        /// settings null.
        /// </summary>
        private async Task UpdateFly2CSyncDateAsync(CancellationToken token)
        {
            Dictionary<string, string> settings = null;
            AddIsBusy();

            try
            {
                // Only the single key read back below is requested, so the dictionary holds at
                // most that entry.
                settings = await VMService.DataService.CrewingDataserviceAPI.GetGlobalSettingsInKeyValuePair(
                    new List<string>
                    {
                        "GBL_Crew_Fly2C_Last_Sync_Date"
                    }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The null-conditional operator skips the whole chain when settings is null, so a
            // cancelled load sets Fly2CLastSyncDate to null instead of throwing.
            Fly2CLastSyncDate = settings?.TryGetValueCustom("GBL_Crew_Fly2C_Last_Sync_Date").ToDateTime();
        }

        /// <summary>
        /// Sets up each berth row's planning context menu, message texts and shared delegates; does
        /// nothing while the collection is null.
        /// </summary>
        private void InitPlanRelieverCommandForInnerList()
        {
            if (CrewListDetailsCollection is not null)
            {
                // ToList takes a snapshot, so the loop runs over a copy of the collection as it
                // stands when it starts.
                CrewListDetailsCollection.ToList().ForEach(berth =>
                {
                    // A fresh list for each berth; it stays empty when the user lacks the security
                    // permission, so the berth then gets an empty menu.
                    var menuItems = new List<MenuItem>();
                    if (this.VMService.ModuleService.GetSecurityKey("Crew", "AE7299A5-F7A6-4243-91FF-E5A9C52BC1EA")
                        .Permission)
                    {
                        // Text and tooltip both use the cached description of PlanReliever, and
                        // the item runs the berth's own PlanRelieverCommand.
                        menuItems.Add(new MenuItem(
                            CrewListSummary.PlanReliever.GetCachedDescription(),
                            CrewListSummary.PlanReliever.GetCachedDescription(),
                            "ProposeGeometry", berth.PlanRelieverCommand)
                        { DisplaySize = DisplaySize.Auto }
                        );
                    }

                    berth.ContextMenuOfPlanning = menuItems;
                    berth.CannotPlanRelieverNotRequiredErrorMessage =
                        "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.";
                    berth.PlanRelieverCannotProceedAsBerthDeletedMessage = "Cannot Plan Reliever for deleted berth.";
                    // A format string with four placeholders, {0} to {3}, filled in where the
                    // berth shows it.
                    berth.NoPermissionToEditMessage =
                        "Sorry! You do not have permission to perform {0} action because the vessel {1} is managed by planning cell {2}. Please coordinate with this cell's manager {3} to perform this action.";
                    berth.IsFowardPlanningApplicable = IsFowardPlanningApplicable;

                    // Hands the tab's GetClone method to each berth as a delegate, so the rows use
                    // the same cloning as the tab.
                    berth.GetClone = GetClone;
                });
            }
        }

        #region process list for export and light weight validations

        /// <summary>
        /// Processes the crew list export.
        /// </summary>
        /// <param name="crewList">The crew list.</param>
        private void ProcessCrewListExport(List<CrewListDetail> crewList)
        {
            // Cleans up the view models from the previous run and drops the old list before a new
            // one is built.
            if (_allCrewListDetailsCollection is not null && _allCrewListDetailsCollection.Any())
            {
                _allCrewListDetailsCollection.ForEach(o => o.Cleanup());
                _allCrewListDetailsCollection.Clear();
                _allCrewListDetailsCollection = null;
            }

            // Starts empty, so the field is never null after this method, even when no rows come
            // in.
            _allCrewListDetailsCollection = [];

            List<CrewListDetailViewModel> crewListNewCollection = [];
            // Counts berths, not rows: it grows only for a row with no SvlId or for the first row
            // of a new SvlId, and later rows of the same berth reuse the last value issued.
            var serialNumber = 0;

            foreach (var crewListDetail in crewList)
            {
                // A row without a berth id cannot be grouped, so it is always added as its own
                // entry with a new serial number.
                if (string.IsNullOrWhiteSpace(crewListDetail.SvlId))
                {
                    crewListNewCollection.Add(new CrewListDetailViewModel(crewListDetail, NavigationContext, false) { SerialNumber = ++serialNumber });
                    continue;
                }

                // Looks for the first row already kept for this berth; only its data decides how
                // the current row is treated.
                var existingIndexItem = crewListNewCollection.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.SvlId) && Equals(x.SvlId, crewListDetail.SvlId));

                if (existingIndexItem is null)
                {
                    // The first row of a berth starts its planned-records count at 1.
                    crewListDetail.BerthPlannedRecords = 1;
                    crewListNewCollection.Add(new CrewListDetailViewModel(crewListDetail, NavigationContext, false) { SerialNumber = ++serialNumber });
                    continue;
                }

                // Same berth and same crew service means a duplicate row for one service; if
                // either copy is Proposed or ReProposed, the first copy is marked Proposed.
                if (string.Equals(existingIndexItem.CrewServiceId, crewListDetail.CrewServiceId))
                {
                    if (string.Equals(existingIndexItem.PlanningStatusId, CrewPlanningStatus.Proposed.GetCachedKey()) ||
                        string.Equals(existingIndexItem.PlanningStatusId, CrewPlanningStatus.ReProposed.GetCachedKey()) ||
                        string.Equals(crewListDetail.PlanningStatusId, CrewPlanningStatus.Proposed.GetCachedKey()) ||
                        string.Equals(crewListDetail.PlanningStatusId, CrewPlanningStatus.ReProposed.GetCachedKey()))
                    {
                        existingIndexItem.PlanningStatusId = CrewPlanningStatus.Proposed.GetCachedKey();
                    }

                    // The duplicate is still kept in the export list, with the last serial number
                    // issued.
                    crewListNewCollection.Add(new CrewListDetailViewModel(crewListDetail, NavigationContext, false) { SerialNumber = serialNumber });
                    continue;
                }


                // A different service on the same berth: an active one may become the reliever of
                // the berth's first active row, and an inactive one is added with its reliever
                // data cleared.
                if (crewListDetail.ServiceActiveStatusId == (int)ServiceActiveStatus.Active)
                {
                    // E.g. rows A (svl 1, service 1, active) then B (svl 1, service 2, active): A
                    // got serial 1, so here A is found as the active row for berth 1.
                    var expiredIndexItem = crewListNewCollection.Where(x => !string.IsNullOrWhiteSpace(x.SvlId)).FirstOrDefault(x => x.SvlId.Equals(crewListDetail.SvlId) && x.ServiceActiveStatusId == (int)ServiceActiveStatus.Active);

                    if (expiredIndexItem is not null)
                    {
                        // The incoming row is the reliever itself, so its own reliever fields are
                        // cleared before it is shown as a separate row.
                        ResetRelieverDetailsOfCrewListRecord(crewListDetail);

                        crewListDetail.BerthPlannedRecords = 1;

                        // The found row takes the incoming crew's id, names, nationality, PCN and
                        // notes as its reliever, and its planning status becomes the Vacant key
                        // with no reliever service.
                        expiredIndexItem.RelieverId = crewListDetail.CrewId;
                        expiredIndexItem.RelieverFirstName = crewListDetail.CrewFirstName;
                        expiredIndexItem.RelieverLastName = crewListDetail.CrewLastName;
                        expiredIndexItem.PlanningStatusId = CrewStatus.Vacant.GetCachedKey();
                        expiredIndexItem.RelieverServiceId = null;
                        expiredIndexItem.IsRelieverWageScaleAssigned = false;
                        expiredIndexItem.ResponseStatusDescription = null;
                        expiredIndexItem.RelieverNationalityId = crewListDetail.Nationality;
                        expiredIndexItem.RelieverPCN = crewListDetail.OnboardCrewPCN;
                        expiredIndexItem.IsRelieverNotRequiredVisible = false;
                        expiredIndexItem.RelieverNotes = crewListDetail.Notes;
                        // The reliever's own row is shown as a Vacant berth and not as safe
                        // manning.
                        crewListDetail.BerthType = CrewStatus.Vacant.GetCachedKey();
                        crewListDetail.BerthTypeDescription = CrewStatus.Vacant.GetCachedDescription();
                        crewListDetail.SafeManning = false;
                        int indexOfExpiredCrew = crewListNewCollection.IndexOf(expiredIndexItem);
                        // Inserted just after the row it relieves and with that row's serial
                        // number, so in the example B lands directly under A, both numbered 1.
                        crewListNewCollection.Insert(indexOfExpiredCrew + 1, new CrewListDetailViewModel(crewListDetail, NavigationContext) { SerialNumber = expiredIndexItem.SerialNumber });
                    }
                    else
                    {
                        // No active row exists yet for this berth, so the row is appended with the
                        // last serial number issued.
                        crewListNewCollection.Add(new CrewListDetailViewModel(crewListDetail, NavigationContext) { SerialNumber = serialNumber });
                    }
                }
                else
                {
                    ResetRelieverDetailsOfCrewListRecord(crewListDetail);
                    // An inactive extra service on a berth counts no planned records and carries
                    // no reliever data.
                    crewListDetail.BerthPlannedRecords = 0;
                    crewListNewCollection.Add(new CrewListDetailViewModel(crewListDetail, NavigationContext) { SerialNumber = serialNumber });
                }
            }

            // When the input was empty the field keeps the empty list set above.
            if (crewListNewCollection is not null && crewListNewCollection.Any())
            {
                _allCrewListDetailsCollection = crewListNewCollection;
            }
        }

        /// <summary>
        /// Processes the crew list validations.
        /// </summary>
        /// <param name="crewList">The crew list.</param>
        /// <returns>System.Collections.Generic.List&lt;EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewListDetailViewModel&gt;.</returns>
        private List<CrewListDetailViewModel> ProcessCrewListValidations(List<CrewListDetail> crewList)
        {
            List<CrewListDetailViewModel> crewListNewCollection = new List<CrewListDetailViewModel>();
            int serialNumber = 0;
            foreach (var crewListDetail in crewList)
            {
                if (string.IsNullOrWhiteSpace(crewListDetail.SvlId))
                {
                    crewListNewCollection.Add(new CrewListDetailViewModel(crewListDetail, NavigationContext, false) { SerialNumber = ++serialNumber });
                    continue;
                }

                // Finds the first row already kept for this berth, as in the export pass.
                var existingIndexItem = crewListNewCollection.Where(x => !string.IsNullOrWhiteSpace(x.SvlId)).FirstOrDefault(x => x.SvlId.Equals(crewListDetail.SvlId));
                if (existingIndexItem is null)
                {
                    crewListNewCollection.Add(new CrewListDetailViewModel(crewListDetail, NavigationContext, false) { SerialNumber = ++serialNumber });
                    continue;
                }

                // Unlike the export pass, a duplicate row for the same crew service is not added;
                // only the first copy is updated.
                if (string.Equals(existingIndexItem.CrewServiceId, crewListDetail.CrewServiceId))
                {
                    // The kept row is labelled and its entity loses its reliever data before the
                    // Proposed check below runs.
                    existingIndexItem.ResponseStatusDescription = "Update NAN Status";

                    ResetRelieverDetailsOfCrewListRecord(existingIndexItem.Entity);

                    if (string.Equals(existingIndexItem.PlanningStatusId, CrewPlanningStatus.Proposed.GetCachedKey()) ||
                        string.Equals(existingIndexItem.PlanningStatusId, CrewPlanningStatus.ReProposed.GetCachedKey()) ||
                        string.Equals(crewListDetail.PlanningStatusId, CrewPlanningStatus.Proposed.GetCachedKey()) ||
                        string.Equals(crewListDetail.PlanningStatusId, CrewPlanningStatus.ReProposed.GetCachedKey()))
                    {
                        existingIndexItem.PlanningStatusId = CrewPlanningStatus.Proposed.GetCachedKey();
                    }
                    // Skips adding the duplicate, so each crew service shows once per berth.
                    continue;
                }

                // A different active service on the berth is turned into the reliever of the
                // berth's first active row, as in the export pass.
                if (crewListDetail.ServiceActiveStatusId == (int)ServiceActiveStatus.Active)
                {
                    var expiredIndexItem = crewListNewCollection.Where(x => !string.IsNullOrWhiteSpace(x.SvlId)).FirstOrDefault(x => x.SvlId.Equals(crewListDetail.SvlId) && x.ServiceActiveStatusId == (int)ServiceActiveStatus.Active);

                    if (expiredIndexItem is not null)
                    {
                        ResetRelieverDetailsOfCrewListRecord(crewListDetail);

                        // Here the reliever's own row counts 0 planned records, where the export
                        // pass sets 1.
                        crewListDetail.BerthPlannedRecords = 0;
                        expiredIndexItem.RelieverId = crewListDetail.CrewId;
                        expiredIndexItem.RelieverFirstName = crewListDetail.CrewFirstName;
                        expiredIndexItem.RelieverLastName = crewListDetail.CrewLastName;
                        // The reliever lock shows only when the user is TPA and the onboard crew
                        // is not; otherwise it is false.
                        expiredIndexItem.IsCrewRelieverLockVisible = crewListDetail.IsUserTPA ? !crewListDetail.IsOnboardCrewTPA : false;
                        expiredIndexItem.PlanningStatusId = CrewStatus.Vacant.GetCachedKey();
                        expiredIndexItem.RelieverServiceId = null;
                        expiredIndexItem.IsRelieverWageScaleAssigned = false;
                        expiredIndexItem.ResponseStatusDescription = null;
                        expiredIndexItem.TBASlotName = null;
                        // A missing IsOnboardCrewTpacrew value counts as false for both TPA icons.
                        expiredIndexItem.ShowOnboardCrewTPAIcon = crewListDetail.IsOnboardCrewTpacrew.HasValue ? crewListDetail.IsOnboardCrewTpacrew.Value : false;
                        expiredIndexItem.ShowRelieverCrewTPAIcon = crewListDetail.IsOnboardCrewTpacrew.HasValue ? crewListDetail.IsOnboardCrewTpacrew.Value : false;
                        // Status column visibilities are recalculated after the TPA flags and
                        // status change above.
                        expiredIndexItem.SetStatusColumnVisibilities();
                        expiredIndexItem.IsPlanningStatusShortCodeVisible = false;
                        expiredIndexItem.IsPlanningSearchTypeShortCodeVisible = false;
                        expiredIndexItem.RelieverNationalityId = crewListDetail.Nationality;
                        expiredIndexItem.RelieverPCN = crewListDetail.OnboardCrewPCN;
                        expiredIndexItem.RelieverNotes = crewListDetail.Notes;
                        crewListDetail.BerthType = CrewStatus.Vacant.GetCachedKey();
                        crewListDetail.BerthTypeDescription = CrewStatus.Vacant.GetCachedDescription();
                        crewListDetail.SafeManning = false;
                        int indexOfExpiredCrew = crewListNewCollection.IndexOf(expiredIndexItem);
                        // Inserted right after the row it relieves, sharing its serial number.
                        crewListNewCollection.Insert(indexOfExpiredCrew + 1, new CrewListDetailViewModel(crewListDetail, NavigationContext, false) { SerialNumber = expiredIndexItem.SerialNumber });

                        // These updates run after the insert, on the relieved row, and reset its
                        // reliever column visibilities once the reliever data is in place.
                        expiredIndexItem.CrewRequirementStatus = null;
                        expiredIndexItem.SetRelieverColumnVisibilities();
                        expiredIndexItem.IsEndorsedRecruitmentStatusVisible = false;
                        expiredIndexItem.IsRelieverNotRequiredVisible = false;
                    }
                    else
                    {
                        // No active row for this berth yet, so the row is appended with the last
                        // serial number issued.
                        crewListNewCollection.Add(new CrewListDetailViewModel(crewListDetail, NavigationContext, false) { SerialNumber = serialNumber });
                    }
                }
                else
                {
                    // Inactive extra services are shown without reliever data and with no planned
                    // records.
                    ResetRelieverDetailsOfCrewListRecord(crewListDetail);
                    crewListDetail.BerthPlannedRecords = 0;
                    crewListNewCollection.Add(new CrewListDetailViewModel(crewListDetail, NavigationContext, false) { SerialNumber = serialNumber });
                }
            }
            return crewListNewCollection;
        }

        /// <summary>
        /// Clears only reliever fields of the record in place: ids, names, LOI status, wage-scale
        /// flag, TORVALIX status and notes; crew fields and BerthPlannedRecords are left unchanged.
        /// </summary>
        private void ResetRelieverDetailsOfCrewListRecord(CrewListDetail crewListDetail)
        {
            crewListDetail.RelieverServiceId = null;
            crewListDetail.RelieverId = null;
            crewListDetail.RelieverFirstName = null;
            crewListDetail.RelieverLastName = null;
            crewListDetail.LOIStatus = null;
            crewListDetail.IsRelieverWageScaleAssigned = false;
            crewListDetail.TORVALIXStatusId = null;
            crewListDetail.RelieverNotes = null;
        }
        #endregion

        /// <summary>
        /// Creates the detail tab on first use, then switches it to the previously-onboard view and
        /// expands it.
        /// </summary>
        private void PreviouslyOnBoard()
        {
            if (CrewListTabDetail is null)
            {
                InitialiseCrewListDetailTab();
            }

            if (CrewListTabDetail is not null)
            {
                CrewListTabDetail.ShowPreviouslyOnboard();
                CrewListTabDetail.IsExpanded = true;
            }
        }

        /// <summary>
        /// Creates the detail tab on first use, then switches it to the planning details view and
        /// expands it.
        /// </summary>
        private void ShowPlanningDetail()
        {
            if (CrewListTabDetail is null)
            {
                InitialiseCrewListDetailTab();
            }

            if (CrewListTabDetail is not null)
            {
                CrewListTabDetail.ShowPlanningDetails();
                CrewListTabDetail.IsExpanded = true;
            }
        }

        private void InitialiseCrewListDetailTab()
        {
            // The detail tab gets a view model over a clone of the selected entity, so edits there
            // do not touch the grid row; with no selection it gets null.
            CrewListDetailViewModel tempCurrentVesselBerthDetail = CrewListDetailViewModelSelected is not null && CrewListDetailViewModelSelected.Entity is not null ? new CrewListDetailViewModel(CrewListDetailViewModelSelected.Entity.GetClone(), NavigationContext, false) : null;
            CrewListTabDetail = new CrewListTabDetailViewModel(NavigationContext, tempCurrentVesselBerthDetail) { IsExpanded = true };
        }

        /// <summary>
        /// Chooses an action for the clicked row: open planning for a berth with more than one
        /// planned record, open the LOI dialog when a reliever is present for NAN status, or warn.
        /// </summary>
        private void OpenLOIStatusDialog(CrewListDetailViewModel selectedCrew)
        {
            if (selectedCrew is not null && this.NavigationContext is not null)
            {
                // All conditions must hold; if any fails, for example more than one berth is
                // selected, control falls through to the reliever check below.
                if (selectedCrew.BerthPlannedRecords > 1 && this.IsSelected && this.CrewListDetailViewModelSelected is not null && OnlyOneBerthSelected())
                {
                    if (selectedCrew.IsUserHavePlanningCellAccess)
                    {
                        // Navigation receives a clone of the selected row, so the propose view
                        // does not edit the grid row directly.
                        this.VMService.ModuleNavigationService.Crew.CrewingNavigatePropose(CrewListDetailViewModelSelected.GetClone(CrewListDetailViewModelSelected.Entity), IsFowardPlanningApplicable);
                    }
                    else
                    {
                        this.VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                    }
                }
                else if (selectedCrew.RelieverIdForNanStatus is not null)
                {
                    // Pending mode is on only when the row's LOI status equals the Pending key.
                    var isPendingMode = selectedCrew.LOIStatus == CrewLOIStatus.Pending.GetCachedKey();

                    // The trailing callback opens the same dialog again with no assignment
                    // notification id in that position, the second flag set to true and the
                    // notification id passed in a later argument.
                    this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditLOIDialogView(this.NavigationContext, selectedCrew.RelieverServiceId, selectedCrew.AssignmentNotificationId, this.NavigationContext.ID, selectedCrew.SvlId, false, false, null, isPendingMode, () =>
                    {
                        this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditLOIDialogView(this.NavigationContext, selectedCrew.RelieverServiceId, null, this.NavigationContext.ID, selectedCrew.SvlId, false, true, selectedCrew.AssignmentNotificationId, false);
                    });
                }
                else
                {
                    // Reached when the row has no more than one planned record, or fails the
                    // selection checks, and has no reliever for NAN status.
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Select a berth to plan reliever");
                }
            }
        }

        /// <summary>
        /// Determines whether this instance can show recruitment.
        /// </summary>
        /// <returns><c>true</c> if this instance can show recruitment; otherwise, <c>false</c>.</returns>
        private bool CanShowRecruitment()
        {
            return
                CrewListDetailViewModelSelected is not null
                && OnlyOneBerthSelected()
                && !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.SvlId)
                && !CrewListDetailViewModelSelected.IsBerthExpired
                && CrewListDetailViewModelSelected is not null
                && !CrewListDetailViewModelSelected.IsCrewOnboardLockVisible
                && ((CrewListDetailViewModelSelected.RelieverId is not null
                     && !string.Equals(CrewListDetailViewModelSelected.PlanningStatusId, CrewPlanningStatus.Canceled
                         .GetCachedKey()) &&
                     (!string.Equals(CrewListDetailViewModelSelected.PlanningStatusId, CrewPlanningStatus.Cancelled
                         .GetCachedKey()))) ||
                    string.Equals(CrewListDetailViewModelSelected.PlanningStatusId,
                        CrewPlanningStatus.NotRequired.GetCachedKey()));
        }
    }
}
