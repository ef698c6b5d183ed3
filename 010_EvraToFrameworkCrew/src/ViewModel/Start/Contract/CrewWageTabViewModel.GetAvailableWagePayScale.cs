/*
 * Loads the payscale rows available for a crew contract's rank, rebuilds the editable wage-scale
 * collection from them, and marks which rows are current or next for the contract.
 * GetAvailableWagePayScale first clears the selected rank, builds a request, and awaits the
 * crewing data service. Rows the service already flags as selected with a header id are kept in
 * _oldContractWageDetails; their count decides which rows get marked and how the missing and
 * multi-scale flags are set. With none, a row is picked by CurrentWageScaleYear instead, and
 * UpdateErrorList runs at the end on every path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Crew.ViewModel.ShipConfiguration;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewWageTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Select Available wage pay scale according to rank
        /// </summary>
        /// <param name="payscaleHeaderId"></param>
        /// <param name="crewContractDetailId"></param>
        private async Task GetAvailableWagePayScale(string payscaleHeaderId, string crewContractDetailId)
        {
            // filter from available payscale   
            // IS-17591  Personalised Wage Scale - Special logic set here in comman for below types of contract
            // 1) Non SFI Personalised Wage scale
            // 2) SFI wage scale changes.
            await SetSelectedWagePayScaleRankAsync(null);
            // Stays null if the service call is cancelled, which sends the method down the reset
            // branch further on.
            List<PayrollPayscaleRank> payrollPayscaleRanks = null;
            // The whole load only runs when the collection already exists; otherwise the method
            // only clears the selection and updates the error list.
            if (AvailableWagePayScaleRanks != null)
            {
                // Paired with RemoveIsBusy in the finally block, so the busy marker is released
                // whether the call succeeds, is cancelled or throws.
                AvailableWagePayScaleRanks.AddIsBusy();
                // Without a previous personalised wage scale that has a parent contract detail id,
                // the request sends the header id and the rank filter. It sends the contract
                // detail id only when _isUseOldWageScaleData is set. With such a parent id, only
                // that id is sent, and header and rank are left unset.
                var payscaleRequest = _previousPersonalisedWageScaleDetails == null || string.IsNullOrEmpty(_previousPersonalisedWageScaleDetails.ParentContractDetailId)
                    ?
                    new CrewContractPayscaleRequest
                    {
                        ContractId = _isUseOldWageScaleData ? crewContractDetailId : null,
                        PayscaleHeaderId = payscaleHeaderId,
                        RankId = _selectedRankIdFilter
                    } :
                    new CrewContractPayscaleRequest
                    {
                        ContractId = _previousPersonalisedWageScaleDetails.ParentContractDetailId
                    };
                // Only cancellation is swallowed; any other exception leaves the method after the
                // finally block, so the rows and the error list are not updated.
                try
                {
                    payrollPayscaleRanks = await VMService.DataService.CrewingDataserviceAPI.GetAvailableAndMappedPayscale(payscaleRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    //ignored
                }
                finally
                {
                    // Checked again here so the busy marker is only removed from a collection that
                    // is still present after the await.
                    if (AvailableWagePayScaleRanks != null)
                    {
                        AvailableWagePayScaleRanks.RemoveIsBusy();
                    }
                }

                // The saved list is emptied before any refill, so a call that returns no rows
                // leaves it empty rather than holding the previous contract's rows.
                if (_oldContractWageDetails != null)
                    _oldContractWageDetails.Clear();

                if (payrollPayscaleRanks != null
                    && payrollPayscaleRanks.Any())
                {
                    // Keeps only rows the service returned as selected that also carry a non-blank
                    // header id. For example, two selected rows where one has a blank header id
                    // leave one saved row, which takes the single-scale branch.
                    _oldContractWageDetails = payrollPayscaleRanks.Where(x => x.IsPayscaleSelected
                                                                                  && !string.IsNullOrWhiteSpace(x.PayscaleHeaderId)).ToList();
                    if (AvailableWagePayScaleRanks == null)
                        AvailableWagePayScaleRanks = new WagePayScaleRanksEditableCollectionViewModel(NavigationContext);

                    // Reset followed by AddRange replaces the whole contents, wrapping each
                    // returned row in its own view model.
                    AvailableWagePayScaleRanks.Reset();
                    AvailableWagePayScaleRanks.AddRange(payrollPayscaleRanks.Select(x => new PayrollPayscaleRankViewModel(x, NavigationContext, false)));
                    if(_oldContractWageDetails != null && _oldContractWageDetails.Any())
                    {
                        var existingWageScaleCount = _oldContractWageDetails.Count();
                        // A single saved row: it is matched to its view model by
                        // ContractPayscaleMapId when it has one, otherwise by PayscaleItemId.
                        if (existingWageScaleCount == 1)
                        {
                            // One saved row means one scale, so the missing and multi-scale
                            // indicators are switched off.
                            MissingVissible = false;
                            IsMultiWageScale = false;
                            foreach (var item in _oldContractWageDetails)
                            {
                                var currentPayscale = string.IsNullOrWhiteSpace(item.ContractPayscaleMapId) ? AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == item.PayscaleItemId).FirstOrDefault() : AvailableWagePayScaleRanks.Where(x => x.ContractPayscaleMapId == item.ContractPayscaleMapId).FirstOrDefault();
                                if (currentPayscale != null)
                                {
                                    currentPayscale.IsPayscaleSelected = true;
                                    currentPayscale.IsCurrentSeniorityRecord = true;
                                    currentPayscale.WageScaleStatus = "Current";
                                    currentPayscale.ContractPayscaleMapRemarks = "At joining date.";
                                    currentPayscale.ContractPayscaleMapRemarks = item.ContractPayscaleMapRemarks;
                                    // Only when the saved row has no start date, it falls back to
                                    // WageStartDate for non-permanent contracts and to
                                    // ContractStartDate for permanent ones.
                                    if (!item.ContractPayscaleMapStartDate.HasValue)
                                    {
                                        if(!IsPermanentContract)
                                            currentPayscale.ContractPayscaleMapStartDate = WageStartDate;
                                        else
                                            currentPayscale.ContractPayscaleMapStartDate = ContractStartDate;
                                    }
                                }                                        
                            }
                        }
                        else if (existingWageScaleCount == 2
                                    && IsNextSeniorityIncrement)
                        {
                            // Two saved rows with a next seniority increment: the first row in
                            // service order is treated as current and the last as next. Both are
                            // matched by ContractPayscaleMapId only.
                            var currentPayscale = _oldContractWageDetails.FirstOrDefault();
                            var currentPayscaleItem = AvailableWagePayScaleRanks.Where(x => x.ContractPayscaleMapId == currentPayscale.ContractPayscaleMapId).FirstOrDefault();
                            if (currentPayscaleItem != null)
                            {
                                currentPayscaleItem.IsPayscaleSelected = true;
                                currentPayscaleItem.IsCurrentSeniorityRecord = true;
                                currentPayscaleItem.WageScaleStatus = "Current";
                                currentPayscaleItem.ContractPayscaleMapRemarks = "At joining date.";
                                currentPayscaleItem.ContractPayscaleMapRemarks = currentPayscale.ContractPayscaleMapRemarks;
                                if (!currentPayscaleItem.ContractPayscaleMapStartDate.HasValue)
                                    currentPayscaleItem.ContractPayscaleMapStartDate = WageStartDate;
                            }

                            // The second saved row becomes the next seniority step: selected, but
                            // not the current seniority record.
                            var nextPayscale = _oldContractWageDetails.LastOrDefault();
                            var nextPayscaleItem = AvailableWagePayScaleRanks.Where(x => x.ContractPayscaleMapId == nextPayscale.ContractPayscaleMapId).FirstOrDefault();
                            if (nextPayscaleItem != null)
                            {
                                nextPayscaleItem.IsPayscaleSelected = true;
                                nextPayscaleItem.WageScaleStatus = "Next";
                                nextPayscaleItem.IsCurrentSeniorityRecord = false;
                                nextPayscaleItem.ContractPayscaleMapRemarks = nextPayscaleItem.ContractPayscaleMapRemarks;
                                if (!nextPayscaleItem.ContractPayscaleMapStartDate.HasValue)
                                    nextPayscaleItem.ContractPayscaleMapStartDate = nextPayscaleItem.ContractPayscaleMapStartDate;

                                // PayscaleCount of the next row sets the flags. With 1, both flags
                                // are false. With 0, missing is shown but multi-scale is false.
                                // With any other count, both are true.
                                if (nextPayscaleItem.PayscaleCount == 1)
                                {
                                    MissingVissible = false;
                                    IsMultiWageScale = false;
                                }
                                else
                                {
                                    MissingVissible = true;
                                    if (nextPayscaleItem.PayscaleCount == 0)
                                        IsMultiWageScale = false;
                                    else
                                        IsMultiWageScale = true;
                                }
                                // Exposes the next step's allowance and payscale name to the view.
                                NextSeniorityAllowance = nextPayscaleItem.SeniorityAllowance;
                                NextSeniorityPayscaleName = nextPayscaleItem.PayscaleName;
                            }
                        }
                        else if (!IsNextSeniorityIncrement
                                    && existingWageScaleCount >= 2)
                        {
                            //On Off Page
                            foreach (var item in AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected).ToList())
                                item.IsPayscaleSelected = false;

                            // Two or more saved rows without a next seniority increment: every
                            // selection is cleared first, then only the saved row with the latest
                            // start date is marked current. Rows with no start date sort last in
                            // this descending order. With three or more saved rows while
                            // IsNextSeniorityIncrement is true, none of the three branches runs,
                            // and the selections stay as the service returned them.
                            var currentPayscale = _oldContractWageDetails.OrderByDescending(x => x.ContractPayscaleMapStartDate).FirstOrDefault();
                            if (currentPayscale != null)
                            {
                                var currentPayscaleItem = AvailableWagePayScaleRanks.Where(x => x.ContractPayscaleMapId == currentPayscale.ContractPayscaleMapId).FirstOrDefault();
                                if (currentPayscaleItem != null)
                                {
                                    currentPayscaleItem.IsPayscaleSelected = true;
                                    currentPayscaleItem.IsCurrentSeniorityRecord = true;
                                    currentPayscaleItem.WageScaleStatus = "Current";
                                    currentPayscaleItem.ContractPayscaleMapRemarks = "At joining date.";
                                    currentPayscaleItem.ContractPayscaleMapRemarks = currentPayscale.ContractPayscaleMapRemarks;
                                    if (!currentPayscaleItem.ContractPayscaleMapStartDate.HasValue)
                                    {
                                        if (!IsPermanentContract)
                                            currentPayscale.ContractPayscaleMapStartDate = WageStartDate;
                                        else
                                            currentPayscale.ContractPayscaleMapStartDate = ContractStartDate;
                                    }
                                }
                            }
                        }
                        // The first row still flagged as selected becomes the selected rank, or
                        // null if the branches above left none selected.
                        await SetSelectedWagePayScaleRankAsync(AvailableWagePayScaleRanks.Any(x => x.IsPayscaleSelected) ? AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected).FirstOrDefault() : null);
                    }
                    else
                    {
                        // Auto select current RANK SENIORITY YEAR only for contracts that are just sign on as currently selected   IS-18640
                        if (CurrentWageScaleYear.HasValue)
                        {
                            // No saved rows: the first row whose SeniorityYear equals
                            // CurrentWageScaleYear is chosen, else the last row. For example, a
                            // current year of 3 with rows for years 0, 1 and 2 picks the year-2
                            // row. Nothing is selected when CurrentWageScaleYear has no value.
                            var currentSenioirtyPayscale = AvailableWagePayScaleRanks.Any(x => x.SeniorityYear == CurrentWageScaleYear) ? AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == CurrentWageScaleYear).FirstOrDefault() : AvailableWagePayScaleRanks.LastOrDefault();
                            if (currentSenioirtyPayscale != null)
                            {
                                // The chosen row is marked as the current seniority record, with
                                // its start date always overwritten by the wage or contract start
                                // date.
                                currentSenioirtyPayscale.IsPayscaleSelected = true;
                                currentSenioirtyPayscale.IsCurrentSeniorityRecord = true;
                                currentSenioirtyPayscale.WageScaleStatus = "Current";
                                currentSenioirtyPayscale.ContractPayscaleMapRemarks = "At joining date.";
                                // IS-20239  Wage Start at Joining date when contract is not depending on SFI Wage identified the system is allowing the Start Date to be refresh from current v2.4103.0004   
                                if (!IsPermanentContract)
                                    currentSenioirtyPayscale.ContractPayscaleMapStartDate = WageStartDate;
                                else
                                    currentSenioirtyPayscale.ContractPayscaleMapStartDate = ContractStartDate;

                                // The same lookup is repeated so that the row handed to the
                                // selection is the one just marked.
                                await SetSelectedWagePayScaleRankAsync(AvailableWagePayScaleRanks.Any(x => x.SeniorityYear == CurrentWageScaleYear) ? AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == CurrentWageScaleYear).FirstOrDefault() : AvailableWagePayScaleRanks.LastOrDefault());
                            }
                        }
                    }
                    // Runs over a snapshot of every row. The handler is removed before being added
                    // so that repeated loads do not attach it twice. SetStartMarkDirty is called
                    // only after all marking above is done.
                    AvailableWagePayScaleRanks.ToList().ForEach(x =>
                    {
                        x.PropertyChanged -= AvailableWagePayScaleRank_PropertyChanged;
                        x.PropertyChanged += AvailableWagePayScaleRank_PropertyChanged;
                        x.SetStartMarkDirty();
                    });
                }
                else
                {
                    // No rows came back, or the call was cancelled: the list is emptied and the
                    // selection cleared again.
                    if (AvailableWagePayScaleRanks != null)
                        AvailableWagePayScaleRanks.Reset();

                    await SetSelectedWagePayScaleRankAsync(null);
                }
            }

            // Runs on every path, including when the collection was null and nothing was loaded.
            UpdateErrorList();
        }

    }
}
