/*
 * Prepares the propose screen's document filter, search pre-population, planning cells and TBA
 * slot state from the selected vacancy, crew and berth. A contract-length key is built to open a
 * document filter dialog, and that dialog's callback writes the chosen documents, contract length
 * and unit back onto the view model. The remote lookups (planning cells, berth auto-approve,
 * optimiser record locks, reliever flag and TBA slots) each wrap their service call in AddIsBusy
 * and RemoveIsBusy inside try/finally. They swallow OperationCanceledException, so a cancelled
 * call leaves its target at whatever value was set before the await. The slot handlers share
 * _selectedTBASlot, TBASlotList, CrewLOC and SearchRequest.AvailableFrom, and most of them end by
 * refreshing command state.
 */
using CefSharp;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.Commands;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.View.Start.Propose;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Common.Module.Helper;
using System.Threading;
using Telerik.Windows.Data;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Contracts.Custom.Crew;
using HelloSign;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Opens the document group filter dialog only when a selected-document collection exists,
        /// passing a key made of a contract length plus a unit identifier, and
        /// UpdateDocumentTypeIdFilter as the callback that receives the dialog's result.
        /// </summary>
        private void GetSelectedDocuments()
        {
            if (SelectedDocumentsId != null)
            {
                String tmpdocumentId = string.Empty;
                // The length comes from an explicit CrewLOC when set; otherwise a fixed literal is
                // picked by the vacancy's rank category (officer or rating), and "0" is used when
                // neither applies or the vacancy is missing.
                if (this.CrewLOC != null)
                {
                    tmpdocumentId = this.CrewLOC.Value.ToString();
                }
                else if (this.SelectedVacancy != null && this.SelectedVacancy.RankCategoryId != null && this.SelectedVacancy.RankCategoryId == CrewRankCategory.Officer.GetCachedKey())
                {
                    tmpdocumentId = "120";
                }
                else if (this.SelectedVacancy != null && this.SelectedVacancy.RankCategoryId != null && this.SelectedVacancy.RankCategoryId == CrewRankCategory.Rating.GetCachedKey())
                {
                    tmpdocumentId = "180";
                }
                else
                {
                    tmpdocumentId = "0";
                }
                // The unit identifier is appended, with "D" when no unit is selected. For example,
                // a CrewLOC of 6 with unit identifier "M" gives "6M", and an officer vacancy with
                // no CrewLOC and no unit gives "120D".
                tmpdocumentId += this.SelectedLengthOfContractUnit != null ? this.SelectedLengthOfContractUnit.Identifier : "D";
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddCrewDocumentGroupFilterDialogView(this.NavigationContext, this.SelectedDocumentsId, tmpdocumentId, this.UpdateDocumentTypeIdFilter);

            }
        }
        /// <summary>
        /// Dialog callback that reads the keys "SelectedDocuments", "LOC" and "LOCUnit"; a null
        /// dictionary changes nothing and skips the notifications.
        /// </summary>
        public void UpdateDocumentTypeIdFilter(Dictionary<string, Object> selectedDocument)
        {
            if (selectedDocument != null)
            {
                if (selectedDocument.ContainsKey("SelectedDocuments"))
                {
                    var doc = selectedDocument["SelectedDocuments"] as List<string>;
                    // A value that is not a List<string> replaces the selection with a new empty
                    // collection rather than keeping the previous documents.
                    SelectedDocumentsId = doc != null ? new SpecialisedObservableCollection<string>(doc) : new SpecialisedObservableCollection<string>();
                }
                // A missing key or a non-int value leaves CrewLOC null, so the next
                // GetSelectedDocuments falls back to the rank-category length; a missing LOCUnit
                // key, by contrast, leaves the current unit unchanged.
                if (selectedDocument.ContainsKey("LOC"))
                {
                    this.CrewLOC = selectedDocument["LOC"] as int?;
                }
                else
                {
                    this.CrewLOC = null;
                }
                if (selectedDocument.ContainsKey("LOCUnit"))
                {
                    this.SelectedLengthOfContractUnit = selectedDocument["LOCUnit"] as Lookup;
                }
                RaiseCommandChanges();
                // The notification is raised under the method's own name, so only listeners
                // watching that exact name react to a completed filter.
                RaisePropertyChanged("UpdateDocumentTypeIdFilter");
            }

        }
        /// <summary>
        /// Loads both cell lists once: the collections are created before the await, so any later
        /// call sees them non-null and returns, even if this fetch was cancelled or returned
        /// nothing.
        /// </summary>
        private async Task FetchCrewPlanningCellListAsync(CancellationToken token)
        {
            if (_crewPlanningCells == null && _crewCMPCells == null)
            {
                _crewPlanningCells = new SpecialisedObservableCollection<SearchableDropDownItem>(NavigationContext);
                _crewCMPCells = new SpecialisedObservableCollection<SearchableDropDownItem>(NavigationContext);
                List<CrewPoolDetails> data = null;
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(new List<CrewPoolType>() { CrewPoolType.DCT, CrewPoolType.Training, CrewPoolType.Contractual }, null, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                // The planning list takes every returned pool labelled "pool-type", with the pool
                // type name as long description; the CMP list keeps only DCT pools with the bare
                // pool description. A pool "North" with type description "Training" appears as
                // "North-Training" in the planning list only.
                if (data != null && data.Any())
                {
                    _crewPlanningCells.AddRange(data.Select(x => new SearchableDropDownItem(SetCrewPlanningCellsSelected)
                    {
                        Description = x.CrewPoolDescription + "-" + x.CrewPoolTypeDescription,
                        Identifier = x.CrewPoolId,
                        LongDescription = x.CrewPoolType.ToString()
                    }).ToList());
                    _crewCMPCells.AddRange(data.Where(y => y.CrewPoolType.ToString() == CrewPoolType.DCT.GetCachedKey()).Select(x => new SearchableDropDownItem(SetCrewCMPCellsSelected)
                    {
                        Description = x.CrewPoolDescription,
                        Identifier = x.CrewPoolId
                    }).ToList());
                }
            }
        }


        /// <summary>
        /// Runs only with both a vacancy and a search request; Clear runs first, then rank matching
        /// is switched on and the vessel-type, company and rank experience requirements are copied
        /// from the vacancy.
        /// </summary>
        private void FillPrePopulate()
        {
            if (this.SelectedVacancy != null && this.SearchRequest != null)
            {
                this.Clear();
                this.SearchRequest.IsMatchRank = true;
                this.SearchRequest.VesselTypeGroupExperienceRequired = this.SelectedVacancy.VesselExperience;
                this.SearchRequest.CompanyExperienceRequired = this.SelectedVacancy.CompanyExperience;
                this.SearchRequest.RankExperienceRequired = this.SelectedVacancy.RankExperience;
                if (this.SelectedVacancy.NationalitySubTypeBudgeted != null && NationalityList!=null) {
                    // NationalitySubTypeBudgeted is read as a comma-separated list, so "A, B"
                    // becomes ["A","B"] after trimming; each nationality whose lookup identifier
                    // is in the list is selected and every other one is deselected, while items
                    // with a null LookUp keep their state.
                    List<string> NatIds = this.SelectedVacancy.NationalitySubTypeBudgeted.Split(',').Select(x => x.Trim()).ToList();
                    if (NatIds != null && NatIds.Any() && NationalityList != null && NationalityList.Any()) {
                        this.NationalityList.ToList().ForEach(x => { if (x.LookUp != null) { x.IsSelected = NatIds.Any(y => y == x.LookUp.Identifier); } });
                        SetNationalitySelected();
                    }
                }
                // Without the planning-cell restriction, a cell is selected exactly when
                // PlanningCellDetailsList holds a pool with its identifier and deselected
                // otherwise; with the restriction, every cell is selected.
                // SetCrewPlanningCellsSelected then applies the new selection.
                if (!IsPlanningCellRestrict && this.PlanningCellDetailsList != null && this.PlanningCellDetailsList.Any() && CrewPlanningCellList != null && CrewPlanningCellList.Any())
                {
                    this.CrewPlanningCellList.ToList().ForEach(x =>
                    {
                        x.IsSelected = PlanningCellDetailsList.Any(y => y.CrewPoolId == x.Identifier);
                    });
                    SetCrewPlanningCellsSelected();
                }
                else if (IsPlanningCellRestrict && CrewPlanningCellList != null && CrewPlanningCellList.Any()) {
                    this.CrewPlanningCellList.ToList().ForEach(x =>
                    {
                        x.IsSelected = true;
                    });
                    SetCrewPlanningCellsSelected();
                }

                // Documents mapped to the berth are appended to the current selection, so they
                // appear pre-ticked when the filter dialog opens.
                if (_mappedBerthDocuments != null && _mappedBerthDocuments.Any() && SelectedDocumentsId != null)
                {
                    SelectedDocumentsId.AddRange(_mappedBerthDocuments.Select(x => x.DocumentId));
                }
            }
        }
        private async Task CheckBerthForAutoApprove(CancellationToken token)
        {
            // Reset first so that a skipped check (missing rank, vessel or crew id), a
            // cancellation or an unsuccessful response all leave the berth treated as not
            // auto-approved.
            _isBerthAutoApproved = false;
            if (SelectedVacancy != null && !string.IsNullOrWhiteSpace(SelectedVacancy.RankId) && !string.IsNullOrWhiteSpace(SelectedVacancy.VesselId) && SelectedCrewSearchResultWithPlanning != null && !string.IsNullOrWhiteSpace(SelectedCrewSearchResultWithPlanning.CrewId))
            {
                AddIsBusy();
                try
                {
                    var response = await VMService.DataService.CrewingDataserviceAPI.CheckBerthAutoApproveExists(new CheckBerthAutoApproveExistsRequest()
                    {
                        VesselId = this.SelectedVacancy.VesselId,
                        RankId = this.SelectedVacancy.RankId,
                        CrewId = this.SelectedCrewSearchResultWithPlanning.CrewId,
                        ServiceId = null,
                        IsCheckFromPlanning = true,
                        BerthId = this.SelectedVacancy.SvlId
                    }, token);
                    _isBerthAutoApproved = response.IsSuccess;
                    // The error message is stored only when non-blank, so a previous message
                    // remains when a later response carries none.
                    if (!string.IsNullOrWhiteSpace(response.ErrorMessage))
                    {
                        _autoApproveErrorMessage = response.ErrorMessage;
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Marked Obsolete, so the compiler warns any caller; it reloads the Contractual cells of a
        /// vessel into PlanningCellDetailsList.
        /// </summary>
        [Obsolete]
        private async Task GetPlanningCellDetails(string vesselId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                // Existing details are cleaned up and cleared before the fetch, so a cancelled or
                // empty fetch leaves the list empty rather than holding cells of another vessel.
                if (this.PlanningCellDetailsList != null && this.PlanningCellDetailsList.Any())
                {
                    this.PlanningCellDetailsList.ForEach(x => x.Cleanup());
                    this.PlanningCellDetailsList.Clear();
                }
                var crewListVesselSummary = new List<CrewPoolSummary>();
                AddIsBusy();
                try
                {
                    crewListVesselSummary = await VMService.DataService.CrewingDataserviceAPI.GetCellDetailsByVesselAndType(
                        new GetCellDetailsByVesselAndTypeRequest()
                        {
                            VesselId = vesselId,
                            CellTypes = new List<CrewPoolType>()
                        {
                            CrewPoolType.Contractual
                        }
                        }, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (crewListVesselSummary != null && crewListVesselSummary.Any())
                {
                    this.PlanningCellDetailsList = crewListVesselSummary.Where(y => y.CrewPoolType.ToString() == CrewPoolType.Contractual.GetCachedKey()).Select(x => new CrewPoolSummaryViewModel(x, this.NavigationContext)).ToList();
                }
                // Unlike FillPrePopulate, this pass only sets matching cells to selected and never
                // deselects cells that were already selected.
                if (PlanningCellDetailsList != null && PlanningCellDetailsList.Any() && CrewPlanningCellList != null && CrewPlanningCellList.Any())
                {
                    this.CrewPlanningCellList.ToList().ForEach(x =>
                    {
                        if (PlanningCellDetailsList.Any(y => y.CrewPoolId == x.Identifier))
                        {
                            x.IsSelected = true;
                        }

                    });
                    SetCrewPlanningCellsSelected();
                }
            }
        }
        /// <summary>
        /// Builds the lock request from the vacancy's berth, the selected crew and, when present,
        /// the selected TBA slot; the previous response is cleared first so a cancelled call leaves
        /// it null rather than stale. The token comes from GetCurrentCancellationToken, not from a
        /// parameter.
        /// </summary>
        private async Task CheckRecordIslocked()
        {
            if (this.SelectedCrewSearchResultWithPlanning != null)
            {
                var lockRequest = new OptimisedRecordLockRequest();
                lockRequest.BerthIds = new List<string> { this.SelectedVacancy.SvlId };
                lockRequest.CrewIds = new List<string> { SelectedCrewSearchResultWithPlanning.CrewId };
                if (_optimisedRecordLockResponse != null)
                { _optimisedRecordLockResponse = null; }
                if (SelectedTBASlot != null)
                {
                    lockRequest.SlotIds = new List<string> { SelectedTBASlot.SlotId };
                }

                AddIsBusy();
                try
                {
                    _optimisedRecordLockResponse = await VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Returns false when the berth id is blank or the call is cancelled, and otherwise returns
        /// the service's answer.
        /// </summary>
        private async Task<bool> CheckRelieverNotRequired(string berthId)
        {
            bool _isRelieverNotRequired = false;
            if (!string.IsNullOrWhiteSpace(berthId))
            {
                AddIsBusy();
                try
                {
                    _isRelieverNotRequired = await VMService.DataService.CrewingDataserviceAPI.CheckIfRelieverNotRequiredOnBerth(berthId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            return _isRelieverNotRequired;
        }
        private async Task SetTBASlotListAsync(string berthId, CancellationToken token)
        {
            // Clears the slot selection and list before fetching, so a cancelled or empty fetch
            // leaves no slots from a previously chosen berth.
            ClearTBARelatedData();
            var tempTBASlot = new List<CreateTBASlotDetail>();
            AddIsBusy();
            try
            {
                tempTBASlot = await VMService.DataService.CrewingDataserviceAPI.GetTBASlotsByBerthId(berthId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (tempTBASlot != null && tempTBASlot.Any())
            {
                this.TBASlotList.AddRange(tempTBASlot.Select(x => new CreateTBASlotDetailViewModel(x, this.NavigationContext)).ToList());
            }
        }
        /// <summary>
        /// Slot planning is allowed only when the vessel applies forward planning and at least one
        /// TBA slot exists; otherwise the user is alerted and false is returned.
        /// </summary>
        private bool CanSetPlanForSlots()
        {
            var availability = VesselDetails != null && VesselDetails.IsForwardPlanningApplicable && TBASlotList != null && TBASlotList.Any();
            if (!availability)
            {
                VMService.DialogService.Alert("Currently no TBA slots are created for the selected berth. Kindly create TBA slots from Gantt view for slot planning or continue with planning for next reliever.");
            }
            return availability;
        }
        private void OnJoiningDateTypeChanged()
        {
            if (SelectedTBASlot != null)
            {
                // The backing field is cleared directly with a manual notification, bypassing the
                // property setter.
                this._selectedTBASlot = null;
                RaisePropertyChanged(() => SelectedTBASlot);
            }
            if (this.NextPlanType == NextPlanType.Slot && VesselDetails != null && VesselDetails.IsForwardPlanningApplicable)
            {
                if (TBASlotList != null && TBASlotList.Any())
                {
                    // For a training plan that has no crew id but a CrewServiceId matching a slot
                    // id, that slot is preselected; otherwise the first slot is chosen.
                    if (_currentParameter != null && object.Equals(_currentParameter.PlanningStatusId, CrewPlanningStatus.Training.GetCachedKey())
                        && string.IsNullOrWhiteSpace(_currentParameter.CrewId) && !string.IsNullOrWhiteSpace(_currentParameter.CrewServiceId)
                        && TBASlotList.Any(s => object.Equals(s.SlotId, _currentParameter.CrewServiceId)))
                    {
                        SelectedTBASlot = TBASlotList.FirstOrDefault(s => object.Equals(s.SlotId, _currentParameter.CrewServiceId));
                    }
                    else
                    {
                        SelectedTBASlot = TBASlotList.FirstOrDefault();
                    }
                }
                else
                {
                    // With no slots, the alert appears only when _skipPlanForSlots is already
                    // true, so the first pass is silent; slot planning is then switched off
                    // through its backing field and notified.
                    if (_skipPlanForSlots)
                    {
                        VMService.DialogService.Alert("Currently no TBA slots are created for the selected berth. Kindly create TBA slots from Gantt view for slot planning or continue with planning for next reliever.");
                    }
                    _skipPlanForSlots = true;
                    _isPlanForSlots = false;
                    RaisePropertyChanged(() => IsPlanForSlots);
                }
            }
            else
            {
                // Outside slot planning, the first planned crew is selected and AvailableFrom is
                // cleared so the search no longer starts at a slot date.
                if (PlannedCrewList != null && PlannedCrewList.Any())
                {

                    SelectedPlannedCrew = PlannedCrewList.FirstOrDefault();
                    if (this.SearchRequest != null)
                    {
                        this.SearchRequest.AvailableFrom = null;
                    }
                }
            }
            // CrewLOC is reset so the next document filter derives its length from the rank
            // category again.
            this.CrewLOC = null;
            RaiseCommandChanges();
            UpdateTrainingBookingLockIcon(null, null);
        }
        /// <summary>
        /// Changing slot leaves the search tab, selects the planned crew whose ServiceId equals the
        /// slot id, and starts the search availability at the slot's start date.
        /// </summary>
        private void OnSelectedTBASlotChanged()
        {
            this.IsSearchTabSelected = false;
            if (this.SearchRequest != null && SelectedTBASlot != null)
            {
                if (PlannedCrewList != null && PlannedCrewList.Any())
                {
                    SelectedPlannedCrew = PlannedCrewList.First(x => object.Equals(x.ServiceId, SelectedTBASlot.SlotId));
                }
                this.SearchRequest.AvailableFrom = SelectedTBASlot.SlotStartDate;
            }
            this.CrewLOC = null;
            RaiseCommandChanges();
        }
        /// <summary>
        /// Drops the selected slot through its backing field with a notification and calls Cleanup
        /// on the existing slot list, so SetTBASlotListAsync can repopulate it from scratch.
        /// </summary>
        private void ClearTBARelatedData()
        {
            if (SelectedTBASlot != null)
            {
                this._selectedTBASlot = null;
                RaisePropertyChanged(() => SelectedTBASlot);
            }
            if (TBASlotList != null)
            {
                TBASlotList.Cleanup();
            }
        }
    }
}
