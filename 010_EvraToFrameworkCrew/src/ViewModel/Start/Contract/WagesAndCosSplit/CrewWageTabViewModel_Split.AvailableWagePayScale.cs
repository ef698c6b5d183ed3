/*
 * Loads and maintains the seniority wage pay scale bands shown on a crew contract's split wage
 * tab. GetAvailableWagePayScale fetches bands from the crewing data service, wraps them as row
 * view models in the preview collection and marks one as "Current". The property-changed handlers
 * keep the "Current" marker, start dates and selected rank consistent as users tick bands or edit
 * dates. Each service call adds a busy counter first and removes it in a finally block, so the
 * counters stay paired even when the call is cancelled or throws. A cancelled call is swallowed
 * and leaves its result null.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.TransitionEffects;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    public partial class CrewWageTabViewModel_Split : TabItemViewModel
    {
        #region Methods
        /// <summary>
        /// Rebuilds the preview band list for a pay scale header and rank, or for the parent
        /// contract's previous personalised wage, then marks and selects the band matching
        /// CurrentWageScaleYear.
        /// </summary>
        private async Task GetAvailableWagePayScale(string payscaleHeaderId, string crewContractDetailId, string rankId)
        {
            // Clearing the selection first means an empty or cancelled fetch leaves no stale
            // preview row selected.
            await SetSelectedPreviewWagePayScaleRankAsync(null);
            List<EvraTo.Contracts.Custom.Crew.PayrollPayscaleRank> payrollPayscaleRanks = null;
            if (AvailablePreviewWagePayScaleRanks != null && AvailablePreviewWagePayScaleRanks.Any())
            {
                AvailablePreviewWagePayScaleRanks.Reset();
            }
            // When the preview collection is null the fetch is skipped entirely and only
            // UpdateErrorList runs at the end.
            if (AvailablePreviewWagePayScaleRanks != null)
            {
                AvailablePreviewWagePayScaleRanks.AddIsBusy();
                AddIsBusy();

                CrewContractPayscaleRequest payscaleRequest;
                // On initial load, or when there is no previous personalised wage with a parent
                // contract id, bands are requested by header and rank; otherwise they are
                // requested from the parent contract with IsFetchPreviousPersonalizedWage set.
                if (_isInitialLoad || _previousPersonalisedWageScaleDetails == null || string.IsNullOrEmpty(_previousPersonalisedWageScaleDetails.ParentContractDetailId))
                {
                    payscaleRequest = new CrewContractPayscaleRequest()
                    {
                        ContractId = _isUseOldWageScaleData ? crewContractDetailId : null,
                        PayscaleHeaderId = payscaleHeaderId,
                        RankId = rankId
                    };
                }
                else
                {
                    payscaleRequest = new CrewContractPayscaleRequest()
                    {
                        ContractId = _previousPersonalisedWageScaleDetails.ParentContractDetailId,
                        IsFetchPreviousPersonalizedWage = true
                    };
                }

                try
                {
                    // A cancelled call leaves payrollPayscaleRanks null, which falls into the else
                    // branch below that resets the list and clears the selection.
                    payrollPayscaleRanks = await VMService.DataService.CrewingDataserviceAPI.GetAvailableAndMappedPayscale(payscaleRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    if (AvailablePreviewWagePayScaleRanks != null)
                    {
                        AvailablePreviewWagePayScaleRanks.RemoveIsBusy();
                    }
                    RemoveIsBusy();
                }


                if (payrollPayscaleRanks != null && payrollPayscaleRanks.Any())
                {
                    var conditionOfContractId = SelectedWageScale?.ContractId;
                    // Every returned band is stamped with the selected wage scale's contract id,
                    // or null when no wage scale is selected.
                    payrollPayscaleRanks.ForEach(x => x.ConditionOfServiceContractId = conditionOfContractId);
                    if (AvailablePreviewWagePayScaleRanks == null)
                    {
                        AvailablePreviewWagePayScaleRanks = new WagePayScaleRanksEditableCollectionViewModel_Split(null, NavigationContext);
                    }
                    AvailablePreviewWagePayScaleRanks.Reset();
                    AvailablePreviewWagePayScaleRanks.AddRange(payrollPayscaleRanks.Select(x => new PayrollPayscaleRankViewModel_Split(x, NavigationContext, false)));

                    if (CurrentWageScaleYear.HasValue)
                    {
                        // The first band whose SeniorityYear equals CurrentWageScaleYear wins;
                        // with no match the last band is used, so years 0, 1 and 2 with a current
                        // year of 5 mark year 2 as current.
                        var currentSenioirtyPayscale = AvailablePreviewWagePayScaleRanks.Any(x => x.SeniorityYear == CurrentWageScaleYear)
                            ? AvailablePreviewWagePayScaleRanks.Where(x => x.SeniorityYear == CurrentWageScaleYear).FirstOrDefault()
                            : AvailablePreviewWagePayScaleRanks.LastOrDefault();
                        if (currentSenioirtyPayscale != null)
                        {
                            currentSenioirtyPayscale.WageScaleStatus = "Current";
                            // Non-permanent contracts date the current band from WageStartDate,
                            // permanent ones from ContractStartDate.
                            if (!IsPermanentContract)
                            {
                                currentSenioirtyPayscale.ContractPayscaleMapStartDate = WageStartDate;
                            }
                            else
                            {
                                currentSenioirtyPayscale.ContractPayscaleMapStartDate = ContractStartDate;
                            }
                        }
                        // The same band is selected only when a rank id was given; without one it
                        // is marked "Current" but left unselected.
                        if (currentSenioirtyPayscale != null && !string.IsNullOrWhiteSpace(rankId))
                        {
                            await SetSelectedPreviewWagePayScaleRankAsync(AvailablePreviewWagePayScaleRanks.Any(x => x.SeniorityYear == CurrentWageScaleYear)
                            ? AvailablePreviewWagePayScaleRanks.Where(x => x.SeniorityYear == CurrentWageScaleYear).FirstOrDefault()
                            : AvailablePreviewWagePayScaleRanks.LastOrDefault());
                        }
                    }
                    // Runs on a ToList copy after markers and dates are set, calling
                    // SetStartMarkDirty on every row.
                    AvailablePreviewWagePayScaleRanks.ToList().ForEach(x => x.SetStartMarkDirty());
                }
                else
                {
                    if (AvailablePreviewWagePayScaleRanks != null)
                    {
                        AvailablePreviewWagePayScaleRanks.Reset();
                    }
                    await SetSelectedPreviewWagePayScaleRankAsync(null);
                }
            }
            // Runs on every path, including when the preview collection was null.
            UpdateErrorList();
        }
        #endregion
        #region Events Configuration

        /// <summary>
        /// Handles IsPayscaleSelected changes on personalised bands: clears a deselected band's
        /// date and status, moves the "Current" marker to the right band and fills an empty
        /// selection. Being async void, exceptions from the awaited call are not returned to the
        /// caller.
        /// </summary>
        private async void AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == "IsPayscaleSelected")
            {
                var item = (PayrollPayscaleRankViewModel_Split)sender;
                var headerId = item?.PayscaleHeaderId;
                if(e.PropertyName == "IsPayscaleSelected" && !item.IsPayscaleSelected)
                {
                    // Detached around the reset so the two property assignments on this band do
                    // not raise into this handler while it is running.
                    item.PropertyChanged -= AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged;
                    item.ContractPayscaleMapStartDate = null;
                    item.WageScaleStatus = null;
                    item.PropertyChanged += AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged;
                }
            
                if (e.PropertyName == "IsPayscaleSelected")
                {
                    // With next-seniority increment on, an existing "Current" band keeps the
                    // marker; otherwise the marker goes to a ticked band under the header of the
                    // band that changed.
                    if(AvailablePersonalizeWageScale.Any(x => x.IsPayscaleSelected) && IsNextSeniorityIncrement)

                    {
                        PayrollPayscaleRankViewModel_Split currentItem = null;

                        if (AvailablePersonalizeWageScale != null && !AvailablePersonalizeWageScale.Any(x => x.WageScaleStatus == "Current"))
                        {
                            // Picks the lowest seniority year among ticked bands of the same
                            // header, so ticked years 3 and 1 under that header make year 1
                            // current.
                            currentItem = AvailablePersonalizeWageScale.Where(y=> y.IsPayscaleSelected && y.PayscaleHeaderId == headerId).OrderBy(x=> x.SeniorityYear).FirstOrDefault();
                        }
                        else if (AvailablePersonalizeWageScale != null && AvailablePersonalizeWageScale.Any(x => x.WageScaleStatus == "Current"))
                        {
                            currentItem = AvailablePersonalizeWageScale.Where(x => x.WageScaleStatus == "Current").FirstOrDefault();
                        }


                        if (currentItem != null && AvailablePersonalizeWageScale.Any(x => x == currentItem))
                        {
                            AvailablePersonalizeWageScale.Where(x => x == currentItem).FirstOrDefault().WageScaleStatus = "Current";
                            AvailablePersonalizeWageScale.Where(x => x == currentItem).FirstOrDefault().IsCurrentSeniorityRecord = true;
                            if (!IsPermanentContract)
                            {
                                AvailablePersonalizeWageScale.Where(x => x == currentItem).FirstOrDefault().ContractPayscaleMapStartDate = WageStartDate;
                            }
                            else
                            {
                                AvailablePersonalizeWageScale.Where(x => x == currentItem).FirstOrDefault().ContractPayscaleMapStartDate = ContractStartDate;
                            }
                        }
                    }
                    else
                    if (AvailablePersonalizeWageScale.Any(x => x.IsPayscaleSelected) && AvailablePersonalizeWageScale.Where(x => x.IsPayscaleSelected).Count() == 1)
                    {
                        // Without next-seniority increment the marker is only set when exactly one
                        // band is ticked; two or more ticked bands leave markers unchanged.
                        var currentItem = AvailablePersonalizeWageScale.Where(x => x.IsPayscaleSelected).FirstOrDefault();
                        if (currentItem != null)
                        {
                            // The ticked band itself gets the marker.
                            AvailablePersonalizeWageScale.Where(x => x == currentItem).FirstOrDefault().WageScaleStatus = "Current";
                            AvailablePersonalizeWageScale.Where(x => x == currentItem).FirstOrDefault().IsCurrentSeniorityRecord = true;
                            if (IsPermanentContract)
                            {
                                AvailablePersonalizeWageScale.Where(x => x == currentItem).FirstOrDefault().ContractPayscaleMapStartDate = ContractStartDate;
                            }
                            else
                            {
                                AvailablePersonalizeWageScale.Where(x => x == currentItem).FirstOrDefault().ContractPayscaleMapStartDate = WageStartDate;
                            }
                        }
                    }

                    // An existing selected rank is kept; only an empty selection is filled with
                    // the first ticked band, or stays null if none is ticked.
                    if (SelectedWagePayScaleRank == null)
                    {
                        await SetSelectedWagePayScaleRankAsync(AvailablePersonalizeWageScale.Any(x => x.IsPayscaleSelected) ? AvailablePersonalizeWageScale.Where(x => x.IsPayscaleSelected).FirstOrDefault() : null);
                    }
                }
            }

            
        }
        private async Task GetContractDetailsForJoiningDate(CancellationToken token)
        {
            // Reset before the call so a blank service id or a cancelled request leaves no detail
            // from an earlier contract.
            _contractAdditionalDetail = null;
            if (!string.IsNullOrWhiteSpace(_serviceId))
            {
                AddIsBusy();
                try
                {
                    _contractAdditionalDetail = await VMService.DataService.CrewingDataserviceAPI.GetAdditionalDetaislforContract(_serviceId, token);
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
        /// Clears next-seniority allowance and name, the missing flag and the multi-wage flag only
        /// when there are preview bands and a band was chosen; errors and seniority allowance are
        /// recomputed on every call.
        /// </summary>
        private void AvailableWagePayScalePreviewRankSelectionChanged(PayrollPayscaleRankViewModel_Split item)
        {
            if (AvailablePreviewWagePayScaleRanks != null && AvailablePreviewWagePayScaleRanks.Any() && item != null)
            {
                NextSeniorityAllowance = null;
                NextSeniorityPayscaleName = null;
                MissingVissible = false;
                IsMultiWageScale = false;
            }
            UpdateErrorList();
            UpdateSeniortyAllowance();
        }

        /// <summary>
        /// Reacts to date edits on a wage band: any start or end date change rechecks overlaps and
        /// recomputes the current band, and a start date change also recalculates end dates and
        /// seniority pay items.
        /// </summary>
        private void AvailableWagePayScaleRank_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ContractPayscaleMapEndDate" || e.PropertyName == "ContractPayscaleMapStartDate")
            {
                var item = (PayrollPayscaleRankViewModel_Split)sender;
                SetOverLapEffectiveDateFlag(item);
                // Clears the first band marked "Current" before SetNewCurrentPayScale runs, so the
                // recomputation decides the marker from the edited dates.
                var ele = AvailableWagePayScaleRanks?.Any(x => x.WageScaleStatus == "Current") == true ? AvailableWagePayScaleRanks?.FirstOrDefault(x => x.WageScaleStatus == "Current") : null;
                if (ele != null)
                {
                    ele.WageScaleStatus = null;
                    ele.IsCurrentSeniorityRecord = false;
                }
                SetNewCurrentPayScale();
                UpdateGroupHeaders();
            }
            // Runs after the current band and group headers are updated above, so end dates and
            // seniority pay items are derived from the new current band.
            if (e.PropertyName == "ContractPayscaleMapStartDate")
            {
                SetEffectiveEndDate();
                SetSeniorityBandingsPayItem();
                UpdateAndAddSeniorityPayItem(true, false);
            }



        }
        #endregion
    }
}
