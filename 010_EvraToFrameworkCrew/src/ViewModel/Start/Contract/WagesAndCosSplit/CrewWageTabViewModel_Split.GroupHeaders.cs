/*
 * Loads the pay scale rows for the current contract and rank filter, lays them out in the split
 * wage grid grouped by pay scale header, and keeps each group's header text in step with the
 * newest row in that group. GetCrewContractDetails fetches the rows from the crewing data service,
 * fills the shared AvailableWagePayScaleRanks collection, marks one row as the current seniority
 * record and selects a row. It then calls UpdateGroupHeaders, which copies dates, rank and
 * seniority year from each group's latest row onto the group key shared by that group's rows.
 */
using GalaSoft.MvvmLight.Messaging;

using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.Services;
using Telerik.Windows.Controls;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls.GridView;

using EvraTo.DataServices;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    public partial class CrewWageTabViewModel_Split : TabItemViewModel
    {
        /// <summary>
        /// Runs the whole reload: clear, fetch, normalise, fill, pick the current record, subscribe
        /// to edits, refresh headers, then expand a grid group.
        /// </summary>
        private async Task GetCrewContractDetails()
        {
            if (AvailableWagePayScaleRanks != null && AvailableWagePayScaleRanks.Any())
            {
                AvailableWagePayScaleRanks.Reset();
            }

            List<PayrollPayscaleRank> payrollPayscaleRanks = null;

            var request = new CrewContractPayscaleRequest
            {
                ContractId = _contractId,
                IsFetchMultipleHeaderDetails = true,
                RankId = _selectedRankIdFilter
            };
            // The busy counter is always released in finally. A cancelled fetch is swallowed and
            // leaves payrollPayscaleRanks null, so the else branch clears the grid and selects
            // nothing.
            AddIsBusy();
            try
            {
                payrollPayscaleRanks = await VMService.DataService.CrewingDataserviceAPI
                             .GetAvailableAndMappedPayscale(request, GetCurrentCancellationToken());

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }



            if (payrollPayscaleRanks != null && payrollPayscaleRanks.Any())
            {
                SelectedPreviewWagePayScaleRank = null;

                foreach (var item in payrollPayscaleRanks)
                {
                    // Every row takes the first non-blank ConditionOfServiceContractId found among
                    // rows with the same header id, or null if there is none. Example: header H
                    // with rows A (null) and B ("X") leaves both A and B with "X".
                    item.ConditionOfServiceContractId = payrollPayscaleRanks.Any(x => x.PayscaleHeaderId == item.PayscaleHeaderId && !string.IsNullOrWhiteSpace(x.ConditionOfServiceContractId))
                    ? payrollPayscaleRanks.First(x => x.PayscaleHeaderId == item.PayscaleHeaderId && !string.IsNullOrWhiteSpace(x.ConditionOfServiceContractId)).ConditionOfServiceContractId
                    : null;
                }
                // Sorting on the bool puts false first, so rows that have a start date come before
                // undated ones. OrderBy is stable, so the service order is kept inside each part.
                payrollPayscaleRanks = payrollPayscaleRanks.OrderBy(x => !x.ContractPayscaleMapStartDate.HasValue).ToList();

                // Snapshot of the rows already mapped to the contract. Whether it is empty decides
                // which path below picks the current record.
                _oldContractWageDetails = payrollPayscaleRanks.Where(x => x.IsPayscaleSelected).ToList();

                if (AvailableWagePayScaleRanks == null)
                {
                    // Created once and reused on later loads. It is given SetEffectiveEndDate and
                    // the navigation context.
                    AvailableWagePayScaleRanks = new WagePayScaleRanksEditableCollectionViewModel_Split(SetEffectiveEndDate, NavigationContext);
                }
                AvailableWagePayScaleRanks.Reset();

                // Rows with no header id are labelled as a personalised scale so their group still
                // has a readable title.
                if (payrollPayscaleRanks.Any(x => string.IsNullOrWhiteSpace(x.PayscaleHeaderId)))
                {
                    payrollPayscaleRanks.Where(x => string.IsNullOrWhiteSpace(x.PayscaleHeaderId)).ToList().ForEach(x =>
                    {
                        x.PayscaleHeaderDescription = "Personalized Wage Scale";
                    
                    });
                }
                // Only rows flagged as selected are shown. The unselected ones returned by the
                // service are dropped here.
                AvailableWagePayScaleRanks.AddRange(payrollPayscaleRanks.Where(x => x.IsPayscaleSelected)
                                                                        .Select(x => new PayrollPayscaleRankViewModel_Split(x, NavigationContext)));



                // Each row gets a group key for its header id, which the grid groups on and
                // UpdateGroupHeaders later fills.
                AvailableWagePayScaleRanks.ToList().ForEach(x => x.GroupKey = GetGroupKey(x.PayscaleHeaderId, x));

               
                if (_oldContractWageDetails != null && _oldContractWageDetails.Any())
                {
                    int selectedPayScaleCount = _oldContractWageDetails.Count();
                    // For a seniority increment this path runs only when exactly two rows are
                    // mapped. Descending order on the nullable start date puts null last, so a
                    // dated row wins. Example: rows dated 2020 and 2022 give the 2022 row.
                    if (this.IsNextSeniorityIncrement && selectedPayScaleCount == 2)
                    {
                        var currentPayscale = _oldContractWageDetails.OrderByDescending(x => x.ContractPayscaleMapStartDate).FirstOrDefault();
                        var currentPayscaleItem = AvailableWagePayScaleRanks.Where(x => x.ContractPayscaleMapId == currentPayscale.ContractPayscaleMapId).FirstOrDefault();

                        if (currentPayscaleItem != null)
                        {
                            currentPayscaleItem.IsCurrentSeniorityRecord = true;
                            currentPayscaleItem.WageScaleStatus = "Current";

                            if (!currentPayscaleItem.ContractPayscaleMapStartDate.HasValue)
                            {
                                currentPayscaleItem.ContractPayscaleMapStartDate = this.WageStartDate;
                            }
                        }
                    }
                    else if (!this.IsNextSeniorityIncrement)
                    {
                        // In the normal case the latest mapped row becomes current. If it has no
                        // start date, the contract start date is used for permanent contracts and
                        // the wage start date for others.
                        var currentPayscale = _oldContractWageDetails.OrderByDescending(x => x.ContractPayscaleMapStartDate).FirstOrDefault();


                        if (currentPayscale != null)
                        {
                            var currentPayscaleItem = AvailableWagePayScaleRanks.Where(x => x.ContractPayscaleMapId == currentPayscale.ContractPayscaleMapId).FirstOrDefault();

                            if (currentPayscaleItem != null)
                            {
                                currentPayscaleItem.IsCurrentSeniorityRecord = true;
                                currentPayscaleItem.WageScaleStatus = "Current";

                                if (!currentPayscaleItem.ContractPayscaleMapStartDate.HasValue)
                                {
                                    if (!this.IsPermanentContract)
                                    {
                                        currentPayscale.ContractPayscaleMapStartDate = this.WageStartDate;
                                    }
                                    else
                                    {
                                        currentPayscale.ContractPayscaleMapStartDate = this.ContractStartDate;
                                    }
                                }
                            }
                        }
                    }

                    // After marking, the last row in the collection is selected, not necessarily
                    // the one marked current.
                    await SetSelectedWagePayScaleRankAsync(AvailableWagePayScaleRanks.Any() ? AvailableWagePayScaleRanks.LastOrDefault() : null);
                }
                else
                {
                    // Nothing was mapped yet, so the row whose SeniorityYear equals
                    // CurrentWageScaleYear becomes current, falling back to the last row. Its
                    // start date is overwritten, not just filled when empty.
                    if (CurrentWageScaleYear.HasValue)
                    {
                        var currentSenioirtyPayscale = AvailableWagePayScaleRanks.Any(x => x.SeniorityYear == this.CurrentWageScaleYear) ?
                            AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == this.CurrentWageScaleYear).FirstOrDefault() :
                            AvailableWagePayScaleRanks.LastOrDefault();

                        if (currentSenioirtyPayscale != null)
                        {
                            currentSenioirtyPayscale.IsCurrentSeniorityRecord = true;
                            currentSenioirtyPayscale.WageScaleStatus = "Current";
                            if (!IsPermanentContract)
                            {
                                currentSenioirtyPayscale.ContractPayscaleMapStartDate = this.WageStartDate;

                            }
                            else
                            {
                                currentSenioirtyPayscale.ContractPayscaleMapStartDate = this.ContractStartDate;

                            }

                            await SetSelectedWagePayScaleRankAsync(
                            AvailableWagePayScaleRanks.Any(x => x.SeniorityYear == this.CurrentWageScaleYear)
                                ? AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == this.CurrentWageScaleYear).FirstOrDefault()
                                : AvailableWagePayScaleRanks.LastOrDefault());
                        }

                    }
                }



                // The change handler is attached only after the current record and start dates are
                // set, so those assignments run before it is in place. SetStartMarkDirty is called
                // on every row.
                AvailableWagePayScaleRanks.ToList().ForEach(x => {
                    x.ValueChanged += AvailableWagePayScaleRank_PropertyChanged;
                    x.SetStartMarkDirty();
                });

            }
            else
            {
                if (AvailableWagePayScaleRanks != null)
                {
                    AvailableWagePayScaleRanks.Reset(); 
                }
                await SetSelectedWagePayScaleRankAsync(null);
            }

            // Headers are refreshed on both branches, including after the list was cleared.
            UpdateGroupHeaders();

            var instance = VGridView?.CastInstanceAs<VGridView>();
            if (instance?.GroupDescriptors != null)
            {
                // Expands the last group header row found in the grid's visual tree, if one has
                // been created.
                var firstGroupRow = instance.ChildrenOfType<GroupHeaderRow>().LastOrDefault();
                if (firstGroupRow != null)
                {
                    firstGroupRow.IsExpanded = true;
                }

            }
        }

        /// <summary>
        /// Walks each distinct header id, including blank ones as one group, and takes the row with
        /// the latest start date. If a row is found, its dates, rank and seniority year go onto its
        /// group key; otherwise the key's fields are cleared.
        /// </summary>
        public void UpdateGroupHeaders()
        {
            if (AvailableWagePayScaleRanks != null && AvailableWagePayScaleRanks.Any())
            {

                List<string> headerIds = AvailableWagePayScaleRanks.Select(x => x.PayscaleHeaderId).Distinct().ToList();
                foreach (string headerId in headerIds)
                {
                    PayrollPayscaleRankViewModel_Split current = null;
                    bool found = false;

                    if (!string.IsNullOrWhiteSpace(headerId))
                    {
                        // Descending order on a nullable date puts undated rows last, so an
                        // undated row is chosen only when no row in the group has a date.
                        current = AvailableWagePayScaleRanks.Where(x=>x.PayscaleHeaderId==headerId).OrderByDescending(x=>x.ContractPayscaleMapStartDate).FirstOrDefault();
                        found = (current != null);
                        current = current ?? AvailableWagePayScaleRanks.Where(x=>x.PayscaleHeaderId==headerId).OrderByDescending(x=>x.ContractPayscaleMapStartDate).FirstOrDefault();
                    }
                    else
                    {
                        current = AvailableWagePayScaleRanks.Where(x=>string.IsNullOrWhiteSpace(x.PayscaleHeaderId)).OrderByDescending(x=>x.ContractPayscaleMapStartDate).FirstOrDefault();
                        found = (current != null);
                        current = current ?? AvailableWagePayScaleRanks.Where(x=>string.IsNullOrWhiteSpace(x.PayscaleHeaderId)).OrderByDescending(x=>x.ContractPayscaleMapStartDate).FirstOrDefault();
                    }

                    // This returns from the whole method, so headers after the first row without a
                    // group key are left as they were.
                    if (current?.GroupKey == null) return;

                    if (found)
                    {
                        current.GroupKey.SeniorityFrom = current.ContractPayscaleMapStartDate;
                        current.GroupKey.SeniorityTo = current.ContractPayscaleMapEndDate;
                        current.GroupKey.RankDescription = current.RankDescription;
                        current.GroupKey.SeniorityYear = current.SeniorityYear;
                    }
                    else
                    {
                        current.GroupKey.RankDescription = null;
                        current.GroupKey.SeniorityYear = null;
                        current.GroupKey.SeniorityFrom = null;
                        current.GroupKey.SeniorityTo = null;
                    }
                }
            }
        }
        /// <summary>
        /// Builds an empty group header carrying only its display name. The seniority and rank
        /// fields stay unset until UpdateGroupHeaders fills them.
        /// </summary>
        private WageSplitPayScaleGroupHeaderViewModel GetNewGroupKey(string headerName)
        {
            return new WageSplitPayScaleGroupHeaderViewModel
            {
                HeaderName = headerName
            };
        }
    }
}
