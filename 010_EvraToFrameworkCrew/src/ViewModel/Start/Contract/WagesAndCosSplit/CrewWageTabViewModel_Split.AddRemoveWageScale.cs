/*
 * Manages the contract's list of wage scales. A scale picked from a preview list is cloned,
 * wrapped in a new row view model, grouped under a pay scale header and appended, and the selected
 * scale can be removed again. After each add or remove, effective end dates are re-chained so each
 * dated scale ends the day before the next later one starts, and the tab is marked dirty. Adding
 * compares the chosen scale's seniority year with CurrentWageScaleYear and asks for confirmation
 * when they differ. Cached pay elements and contributions keyed by the preview scale's ID are
 * carried over to the new row's ID, and a contract-based seniority pay item may be added from a
 * service record count.
 */
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource.Controls;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using System.Windows.Interop;
using System.Windows.Media.TextFormatting;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.ScheduleView;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls.FileDialogs;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    public partial class CrewWageTabViewModel_Split : TabItemViewModel
    {
        #region Loading

        /// <summary>
        /// Returns the group header for a header id, creating it on first use. Every blank or null
        /// id shares one "Personalized Wage Scale" header stored under the empty-string key. A
        /// non-blank id gets a header built from the given scale's PayscaleHeaderDescription the
        /// first time it is seen, so later scales with the same id reuse that header whatever their
        /// own description.
        /// </summary>
        private WageSplitPayScaleGroupHeaderViewModel GetGroupKey(string payscaleHeaderId, PayrollPayscaleRankViewModel_Split payScale)
        {
            // For Personalised WageScale
            if (string.IsNullOrWhiteSpace(payscaleHeaderId) && !_payScaleHeaderCache.ContainsKey(string.Empty))
            {
                // The ContainsKey guard means the personalised header is built once, so all
                // personalised rows share one group instance.
                this._payScaleHeaderCache[string.Empty] = this.GetNewGroupKey("Personalized Wage Scale");
            }

            // Generic logic
            if (!string.IsNullOrWhiteSpace(payscaleHeaderId) && _payScaleHeaderCache != null && !_payScaleHeaderCache.ContainsKey(payscaleHeaderId))
            {
                this._payScaleHeaderCache.Add(payscaleHeaderId, this.GetNewGroupKey(payScale.PayscaleHeaderDescription));
            }

            if (!string.IsNullOrWhiteSpace(payscaleHeaderId) && _payScaleHeaderCache != null && _payScaleHeaderCache.Any(x => x.Key == payscaleHeaderId))
            {
                return this._payScaleHeaderCache[payscaleHeaderId];
            }
            else if (string.IsNullOrWhiteSpace(payscaleHeaderId))
            {
                return this._payScaleHeaderCache[string.Empty];
            }

            // Reached only when the id is non-blank and the header cache is null.
            return null;
        }

        private void OnAvailablePreviewWagePayScaleRanksSelectionChanged(PayrollPayscaleRankViewModel_Split split)
        {
            // CanAddWageScale depends on the preview selection, so the add command's enabled state
            // is re-evaluated whenever that selection changes.
            this.RaisePreviewWageScaleCommandChanges();
        }
        public void RaisePreviewWageScaleCommandChanges()
        {
            if (this._addWageScaleCommand != null)
                this._addWageScaleCommand.RaiseCanExecuteChanged();
        }

        private bool CanRemoveWageScale()
        {
            // Removal needs a selected scale and an unsigned contract.
            return SelectedWagePayScaleRank != null && IsContractSigned == false;
        }

        private void RemoveWageScale()
        {
            this.AvailableWagePayScaleRanks.Remove(SelectedWagePayScaleRank);
           
            // With the row gone, the current scale, the end-date chain and the seniority banding
            // message must be rebuilt from the remaining rows.
            SetNewCurrentPayScale();
            SetEffectiveEndDate();
            SetSeniorityBandingChangeMessage();
            // AddIsDirty is called only if the context is not already dirty, so repeated edits do
            // not stack dirty marks.
            if (this.NavigationContext != null && !this.NavigationContext.IsDirty)
                this.AddIsDirty();
        }

        private bool CanAddWageScale()
        {
            // Adding needs a non-empty preview list with a selection and an unsigned contract.
            return AvailablePreviewWagePayScaleRanks != null && AvailablePreviewWagePayScaleRanks.Any() &&
                SelectedPreviewWagePayScaleRank != null && IsContractSigned == false;
        }

        private async void AddWageScale()
        {
            
            if (SelectedPreviewWagePayScaleRank != null)
            {
                // A year mismatch goes through the confirm dialog; a null CurrentWageScaleYear or
                // a matching year adds directly.
                if (CurrentWageScaleYear != null && SelectedPreviewWagePayScaleRank.SeniorityYear != (int)CurrentWageScaleYear)
                {
                    EvraTo.Framework.Common.Model.DialogParameters parameters = new EvraTo.Framework.Common.Model.DialogParameters()
                    {
                        Content = string.Format("The applicable rank seniority wagescale is {0} year however the wagescale selected is for {1} year. {2}", ((int)(CurrentWageScaleYear)).ToString().GetNumberWithSuffix(), SelectedPreviewWagePayScaleRank.SeniorityYear.ToString().GetNumberWithSuffix(), "Do you wish to proceed anyway ?"),
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = async (returnValue) =>
                        {
                            // Only an explicit true counts as Yes; any other result, null
                            // included, clears the preview scale's status and start date instead
                            // of adding it.
                            if (object.Equals(returnValue, true))
                            {
                                await AddSelectedWageScale();
                            }
                            else
                            {
                                SelectedPreviewWagePayScaleRank.WageScaleStatus = null;
                                SelectedPreviewWagePayScaleRank.ContractPayscaleMapStartDate = null;
                            }

                            // These refreshes run after either answer, while the direct path below
                            // runs only CheckCBAIsValid.
                            this.UpdateErrorList();
                            this.UpdateSeniortyAllowance();
                            this.CheckCBAIsValid();
                        }
                    };
                    // Confirm is not awaited, so this method returns once the dialog is shown and
                    // the rest happens in the Closed callback.
                    VMService.DialogService.Confirm(parameters);
                }
                else
                {
                    await AddSelectedWageScale();
                    this.CheckCBAIsValid();
                }
            }
        }

        private async Task AddSelectedWageScale()
        {
            // The entity is cloned so the new row and the preview row do not edit the same entity;
            // ValueChanged is hooked so edits to the new row are tracked.
            var selectedPreviewWageScale = this.SelectedPreviewWagePayScaleRank.Entity.GetClone();

            var vm = new PayrollPayscaleRankViewModel_Split(selectedPreviewWageScale, this.NavigationContext);
            vm.ValueChanged += AvailableWagePayScaleRank_PropertyChanged;
            vm.SetStartMarkDirty();

            // When scales already exist, every existing row loses its status, current flag and
            // end-date editability, and dates are re-chained before the new row is added, so the
            // new row is left out of that pass and starts with no start date. Otherwise the new
            // row is the first one and becomes the open-ended current scale.
            if (this.AvailableWagePayScaleRanks != null && this.AvailableWagePayScaleRanks.Any() && vm != null)
            {
                foreach (var item in this.AvailableWagePayScaleRanks)
                {
                    item.WageScaleStatus = null;
                    item.IsCurrentSeniorityRecord = false;
                    item.IsEffectiveEndDateEditable = false;
                }
                SetEffectiveEndDate();

                vm.ContractPayscaleMapStartDate = null;
                vm.IsEffectiveEndDateEditable = true;
            }
            else if (vm != null)
            {
                vm.WageScaleStatus = "Current";

                if (IsPermanentContract == false)
                {
                    // A non-permanent contract starts its first scale on WageStartDate, a
                    // permanent one on ContractStartDate.
                    vm.ContractPayscaleMapStartDate = this.WageStartDate;
                }
                else
                {
                    vm.ContractPayscaleMapStartDate = this.ContractStartDate;
                }

                vm.ContractPayscaleMapEndDate = null;
                vm.IsEffectiveEndDateEditable = true;
            }

            var headerId = this.AvailablePreviewWagePayScaleRanks.Any(x => !string.IsNullOrWhiteSpace(x.PayscaleHeaderId)) ? this.AvailablePreviewWagePayScaleRanks.Select(x => x.PayscaleHeaderId).FirstOrDefault() : null;

            List<PayrollPayscaleRankViewModel_Split> payscaleHeaderList = this.AvailablePreviewWagePayScaleRanks.ToList();
            // A header is assigned only when the cloned row has no group yet.
            if (vm != null && vm.GroupKey == null)
            {
                vm.GroupKey = GetGroupKey(vm.PayscaleHeaderId, vm);
            }

            // Pay elements cached for the preview scale are cloned item by item into a new
            // collection under the new row's ID, so editing one row's pay elements leaves the
            // other's unchanged. MaxPayout comes from the first rank seniority rate, or null if
            // there is none.
            if (_payElementEditableCollectionCache != null && _payElementEditableCollectionCache.ContainsKey(SelectedPreviewWagePayScaleRank.ID))
            {
                var payElements = new PayElementEditableCollectionViewModel_Split(_payElementsForEarningsAndDeduction, this.NavigationContext);
                var selectedPreviewPayElements = _payElementEditableCollectionCache[SelectedPreviewWagePayScaleRank.ID];
                var payElementsCopy = selectedPreviewPayElements.Select(x => x.Entity.GetClone()).ToList();

                decimal? maPayOut = this.RankSeniorityRatesList != null && this.RankSeniorityRatesList.Any() ? this.RankSeniorityRatesList.First().MaxPayout : null;
                
                payElements.SetItems(payElementsCopy, maPayOut);

                this._payElementEditableCollectionCache.Add(vm.ID, payElements);
            }

            // Contributions are stored under the new ID as the cached object itself, without the
            // per-item cloning done for pay elements.
            if (_contributionAndRatesEditableCollectionCache != null && _contributionAndRatesEditableCollectionCache.ContainsKey(SelectedPreviewWagePayScaleRank.ID))
            {
                var selectedPreviewPayElements = _contributionAndRatesEditableCollectionCache[SelectedPreviewWagePayScaleRank.ID];

                this._contributionAndRatesEditableCollectionCache.Add(vm.ID, selectedPreviewPayElements);
            }

            this.AvailableWagePayScaleRanks.Add(vm);

            // The order matters: the row is added first, then the preview selection is cleared,
            // then the new row is selected, and only then is the grid moved to it and put into
            // edit, with a pause before and after the selection changes.
            await Task.Delay(300);
            await SetSelectedPreviewWagePayScaleRankAsync(null);
            await SetSelectedWagePayScaleRankAsync(vm);
            await Task.Delay(300);
            VGridView instance = VGridView == null ? null : VGridView.CastInstanceAs<VGridView>();
            if (instance != null)
            {
                instance.CurrentItem = vm;
                instance.BeginEdit();
            }
            if (this.NavigationContext != null && !this.NavigationContext.IsDirty)
                this.AddIsDirty();

            // The seniority pay elements and the contract-based seniority check run only when pay
            // elements are present.
            if (this.PayElement != null && this.PayElement.Any())
            {
                this.SetSeniorityPayElements(this.PayElement.Select(x => x.Entity).ToList());
                AddSeniorityBandingsPayItem();
                await AddContractBasedSeniority();
            }
        }

        private async Task AddContractBasedSeniority()
        {
            if (SelectedWagePayScaleRank != null)
            {
                // It returns early only when a selected scale has a different seniority type; with
                // no selected scale it goes on.
                if (SelectedWagePayScaleRank.SeniorityType != WageScaleSeniorityType.ContractBasedSeniority.GetCachedKeyInt())
                {
                    return;
                }
            }
            Nullable<int> totalCompletedServiceRecords = await GetCompletedServiceRecordsCount();

            SeniorityBandingDetails seniorityAmountAndPayItem = null;
            PayRollPayScaleItemDetail payItem = null;
            // No banding is looked up when the record count is null (blank ids or a cancelled
            // request) or when no banding details are loaded.
            if (totalCompletedServiceRecords != null && this.ContractBasedSeniorityDetailsList != null && this.ContractBasedSeniorityDetailsList.Any())
            {
                seniorityAmountAndPayItem = this.GetContractBasedSeniorityamount((int)totalCompletedServiceRecords);
            }

            if (seniorityAmountAndPayItem != null && !string.IsNullOrWhiteSpace(seniorityAmountAndPayItem.PayItemId))
            {
                string payItemId = seniorityAmountAndPayItem.PayItemId;
                // The banding's pay item must exist among the earnings and deduction pay elements,
                // otherwise nothing is added.
                payItem = string.IsNullOrWhiteSpace(payItemId) || _payElementsForEarningsAndDeduction == null || _payElementsForEarningsAndDeduction.Any(x => x.PayItemId == payItemId) == false ? null : _payElementsForEarningsAndDeduction.FirstOrDefault(x => x.PayItemId == payItemId);

            }

            if (payItem != null)
            {
                // The amount is written even if it is zero or null, but only a positive value
                // leads to the item being added below.
                payItem.PayItemValue = seniorityAmountAndPayItem.Amount;
            }

            if (payItem != null && payItem.PayItemValue != null && payItem.PayItemValue > 0)
            {
                payItem.IsContractBasedSeniorityAdded = true;
                // Adding the item turns the pay elements and the whole pay scale into personalised
                // ones and sets the message asking the user to continue.
                PayElement.SetItems(new List<EvraTo.Contracts.Custom.Crew.PayRollPayScaleItemDetail>() { payItem }, null);
                PayElement.IsPersonalize = true;
                IsPersonalizePayScale = true;

                this.ContractBasedSeniorityAddedMessage = "Contract based seniority pay item has been added.\nDo you want to continue?";
            }
        }

        private SeniorityBandingDetails GetContractBasedSeniorityamount(int totalCompletedServiceRecords)
        {
            // Picks the band whose year range contains the count, treating a null ToYear as
            // open-ended; if bands overlap, the one with the highest FromYear wins. With bands
            // 0–2, 3–5 and 6–open, a count of 4 gives 3–5 and 10 gives 6–open; with 0–5 and
            // 3–open, 4 matches both and 3–open is chosen.
            return this.ContractBasedSeniorityDetailsList.Where(x => x.FromYear <= totalCompletedServiceRecords && (x.ToYear ?? Int32.MaxValue) >= totalCompletedServiceRecords).OrderByDescending(x => x.FromYear).FirstOrDefault();

        }

        private async Task<Nullable<int>> GetCompletedServiceRecordsCount()
        {
            Nullable<int> totalCompletedServiceRecords = null;
            // The request needs both a crew id and a service id; otherwise null is returned
            // without a call.
            if (string.IsNullOrWhiteSpace(this._crewId) == false && string.IsNullOrWhiteSpace(_serviceId) == false)
            {
                this.AddIsBusy();
                try
                {
                    ContractBasedSeniorityRequest request = new ContractBasedSeniorityRequest()
                    {
                        CrewId = this._crewId,
                        SetId = this._serviceId,
                        RankId = this._budgetedRankId,
                    };
                    totalCompletedServiceRecords = await VMService.DataService.CrewingDataserviceAPI.GetServiceRecordCountForContractBasedSeniority(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
            return totalCompletedServiceRecords;
        }

        /// <summary>
        /// Walks the rows from latest to earliest start date, setting each dated row's end date to
        /// the day before the next later start. With starts on days 10, 40 and 70, the rows end on
        /// days 39 and 69, and the day-70 row keeps its end date. Rows without a start date sort
        /// last in this walk, keep their own end date and do not affect any other row.
        /// </summary>
        private void SetEffectiveEndDate()
        {
            Nullable<DateTime> endDate = null;

            foreach (var item in this.AvailableWagePayScaleRanks.OrderBy(x => x.ContractPayscaleMapStartDate).Reverse())
            {
                if (endDate != null && item.ContractPayscaleMapStartDate != null)
                {
                    item.ContractPayscaleMapEndDate = ((DateTime)endDate).AddDays(-1);
                }
                endDate = item.ContractPayscaleMapStartDate;
            }
        }

        private bool CanAddPersonalizeWageScale()
        {
            // Same rule as CanAddWageScale, but for the personalised wage scale list and its
            // selection.
            return AvailablePersonalizeWageScale != null && AvailablePersonalizeWageScale.Any() && SelectedPersonalizeWagePayScaleRank != null && IsContractSigned == false;
        }

        /// <summary>
        /// Follows the same flow as AddWageScale for a personalised scale: a seniority year
        /// mismatch goes through the confirm dialog, otherwise the scale is added directly.
        /// </summary>
        private async void AddPersonalizeWageScale()
        {
            if (SelectedPersonalizeWagePayScaleRank != null)
            {
                if (CurrentWageScaleYear != null && SelectedPersonalizeWagePayScaleRank.SeniorityYear != (int)CurrentWageScaleYear)
                {
                    EvraTo.Framework.Common.Model.DialogParameters parameters = new EvraTo.Framework.Common.Model.DialogParameters()
                    {
                        Content = string.Format("The applicable rank seniority wagescale is {0} year however the wagescale selected is for {1} year. {2}", ((int)(CurrentWageScaleYear)).ToString().GetNumberWithSuffix(), SelectedPersonalizeWagePayScaleRank.SeniorityYear.ToString().GetNumberWithSuffix(), "Do you wish to proceed anyway ?"),
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = async (returnValue) =>
                        {
                            // As above, only an explicit true adds the scale; any other answer
                            // clears the selected personalised scale's status and start date.
                            if (object.Equals(returnValue, true))
                            {
                                await AddSelectedPersonalizeWageScale();
                            }
                            else
                            {
                                SelectedPersonalizeWagePayScaleRank.WageScaleStatus = null;
                                SelectedPersonalizeWagePayScaleRank.ContractPayscaleMapStartDate = null;
                            }

                            this.UpdateErrorList();
                            this.UpdateSeniortyAllowance();
                            this.CheckCBAIsValid();
                        }
                    };
                    VMService.DialogService.Confirm(parameters);
                }
                else
                {
                    await AddSelectedPersonalizeWageScale();
                    this.CheckCBAIsValid();
                }
            }
        }
        #endregion
    }
}
