/*
 * Builds the seniority pay items for the selected wage rank, keeps the personalisation flags in
 * step, and assembles the wage details for a contract save. SetSeniorityPayElements makes fresh
 * seniority month and year items valued by GetSeniorityValue, can add the value already held in
 * the matching PayElement row, and sums them into _totalSeniorityRate. It then takes the old rows
 * out of PayElement and hands the new items to PayElement.SetItems. GetContractToSave builds one
 * ContractWageDetail per available rank and clears the wage ids of newly personalised rows, which
 * IsWageScaleModified then reflects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    public partial class CrewWageTabViewModel_Split : TabItemViewModel
    {
        /// <summary>
        /// Runs at most one of two passes, and both need a Years seniority rank, a non-empty rate
        /// list and non-empty earnings elements. The first pass builds items from
        /// _payElementsForEarningsAndDeduction when a seniority item is missing from result. The
        /// second builds from result when both items are present.
        /// </summary>
        private void SetSeniorityPayElements(List<PayRollPayScaleItemDetail> result)
        {
            // Either flag is true when its seniority item is absent from the result, so after the
            // OR the first pass runs if either item is missing. A null result makes both false and
            // neither pass runs.
            bool isSeniorityPayElement = result != null && !result.Any(x => x.PayItemId == PayScaleItems.SeniorityMonths.GetCachedKey());
            bool isSeniorityYrsPayElement = result != null && !result.Any(x => x.PayItemId == PayScaleItems.SeniorityYears.GetCachedKey());
            isSeniorityPayElement = isSeniorityPayElement || isSeniorityYrsPayElement;
            // A rank with no contract payscale map id counts as a contract rank. Together with an
            // unpersonalised PayElement, this decides whether the existing row value is added to
            // the new item.
            bool isContractRank = SelectedWagePayScaleRank != null && string.IsNullOrWhiteSpace(SelectedWagePayScaleRank.ContractPayscaleMapId);
            bool isPayElementModified = PayElement != null && PayElement.IsPersonalize;
            List<PayRollPayScaleItemDetail> seniorityItemList = new List<PayRollPayScaleItemDetail>();

            // IsSeniorityPayItemsAdded is set inside this pass, so once an item has been added,
            // later calls skip this pass.
            if ((isSeniorityPayElement && !IsSeniorityPayItemsAdded) && RankSeniorityRatesList != null && RankSeniorityRatesList.Any() &&
              SelectedWagePayScaleRank != null && (SelectedWagePayScaleRank.SeniorityType == WageScaleSeniorityType.Years.GetCachedKeyInt()) &&
             _payElementsForEarningsAndDeduction != null && _payElementsForEarningsAndDeduction.Any())
            {
                // Reset first so the total holds only the items built in this pass.
                _totalSeniorityRate = 0;
                foreach (PayRollPayScaleItemDetail item in _payElementsForEarningsAndDeduction.Where(x => x.PayItemId == PayScaleItems.SeniorityMonths.GetCachedKey() || x.PayItemId == PayScaleItems.SeniorityYears.GetCachedKey()).ToList())
                {
                    PayRollPayScaleItemDetail wagePayScaleItemDetail = GetSeniorityPayScaleItemDetails(item);
                    PayRollPayScaleItemDetailViewModel seniorityWageItemPayScale = null;
                    if (item != null && PayElement != null && PayElement.Any(x => x.PayItemId == item.PayItemId))
                    {
                        seniorityWageItemPayScale = PayElement.Where(x => x.PayItemId == item.PayItemId).First();
                    }
                    // Items whose computed seniority value is null or zero are skipped: nothing is
                    // added and the old row is not removed.
                    if (wagePayScaleItemDetail != null && wagePayScaleItemDetail.PayItemValue != null && wagePayScaleItemDetail.PayItemValue > 0)
                    {
                        // Example: GetSeniorityValue gives 120 and the existing row holds 30. For
                        // a contract rank with unpersonalised elements the item becomes 150;
                        // otherwise it stays 120.
                        decimal ans = isContractRank && !isPayElementModified && seniorityWageItemPayScale != null && seniorityWageItemPayScale.PayItemValue != null ? (decimal)seniorityWageItemPayScale.PayItemValue : 0;
                        decimal wageamt = ans;
                        wagePayScaleItemDetail.PayItemValue += wageamt;
                        _totalSeniorityRate += wagePayScaleItemDetail.PayItemValue;
                        seniorityItemList.Add(wagePayScaleItemDetail);
                        IsSeniorityPayItemsAdded = true;
                        // Marks the collection and the view model as personalised.
                        // GetPayScaleCurrentContractParameter reads IsPersonalizePayScale when no
                        // rank is already personalised and no rows are dirty or new.
                        PayElement.IsPersonalize = true;
                        this.IsPersonalizePayScale = true;
                        if (seniorityWageItemPayScale != null)
                        {
                            // The old row leaves PayElement here, and the rebuilt item goes back
                            // in through SetItems after both passes.
                            PayElement.Remove(seniorityWageItemPayScale);
                        }
                    }
                }
            }

            // Unlike the first pass, this one is not gated by IsSeniorityPayItemsAdded, so it can
            // run on every call while result holds both seniority items.
            if (!isSeniorityPayElement && result != null && RankSeniorityRatesList != null && RankSeniorityRatesList.Any() &&
              SelectedWagePayScaleRank != null && (SelectedWagePayScaleRank.SeniorityType == WageScaleSeniorityType.Years.GetCachedKeyInt()) &&
             _payElementsForEarningsAndDeduction != null && _payElementsForEarningsAndDeduction.Any())
            {
                _totalSeniorityRate = 0;
                foreach (PayRollPayScaleItemDetail item in result.Where(x => x.PayItemId == PayScaleItems.SeniorityMonths.GetCachedKey() || x.PayItemId == PayScaleItems.SeniorityYears.GetCachedKey()).ToList())
                {
                    PayRollPayScaleItemDetail cloneItem = GetSeniorityPayScaleItemDetails(item);

                    // FindIndex returns -1 when no element matches. The index is checked before
                    // it is used below.
                    int? position = Array.FindIndex(PayElement.ToArray(), x => x.Entity.PayItemId == item.PayItemId);

                    PayRollPayScaleItemDetailViewModel payElementToUpdate = null;
                    // Rows flagged IsPayElementVaueUpdated are neither carried over nor replaced.
                    if (cloneItem != null && PayElement != null && position >= 0 && !PayElement[(int)position].IsPayElementVaueUpdated)
                    {
                        payElementToUpdate = PayElement.Where(x => x.PayItemId == item.PayItemId).FirstOrDefault();
                    }
                    // Same carry-over rule as the first pass: a positive computed value, plus the
                    // row value for an unpersonalised contract rank.
                    if (cloneItem != null && PayElement != null && position >= 0 && cloneItem.PayItemValue != null && cloneItem.PayItemValue > 0 && !PayElement[(int)position].IsPayElementVaueUpdated)
                    {
                        decimal ans = isContractRank && !isPayElementModified && payElementToUpdate != null && payElementToUpdate.PayItemValue != null ? (decimal)payElementToUpdate.PayItemValue : 0;
                        cloneItem.PayItemValue += ans;
                        _totalSeniorityRate += cloneItem.PayItemValue;
                        seniorityItemList.Add(cloneItem);
                        IsSeniorityPayItemsAdded = true;
                        PayElement.IsPersonalize = true;
                        this.IsPersonalizePayScale = true;
                        if (payElementToUpdate != null)
                        {
                            PayElement.Remove(payElementToUpdate);
                        }
                    }

                    // After a removal above, the index may now point at another row or past the
                    // end, so Count and PayItemId are checked again. In practice this updates the
                    // row in place when the add branch did not run. Example: computed value 0 and
                    // row value 50 set the row to 0 and raise IsSeniorityPayItemsUpdated.
                    if (cloneItem != null && position >= 0 && PayElement.Count > position && PayElement[(int)position].PayItemId == item.PayItemId && cloneItem.PayItemValue != null && PayElement[(int)position].IsPayElementVaueUpdated == false && PayElement[(int)position].PayItemValue != cloneItem.PayItemValue)
                    {
                        PayElement[(int)position].PayItemValue = cloneItem.PayItemValue;
                        IsSeniorityPayItemsUpdated = true;
                    }
                }
            }

            if (seniorityItemList != null && seniorityItemList.Any())
            {
                // The payout cap comes from the first rate entry only; it is null when there are
                // no rates.
                decimal? maxPayout = RankSeniorityRatesList == null || !RankSeniorityRatesList.Any() ? null : RankSeniorityRatesList.First().MaxPayout;
                PayElement.SetItems(seniorityItemList, maxPayout);
            }


            // Called on every run, even when no seniority item was built.
            SetSeniorityCapMessage();
        }

        /// <summary>
        /// Copies the descriptive fields into a new object and replaces the value with
        /// GetSeniorityValue for the pay item id, so the passed item is not changed. The item must
        /// be non-null because its fields are read directly.
        /// </summary>
        private PayRollPayScaleItemDetail GetSeniorityPayScaleItemDetails(PayRollPayScaleItemDetail item)
        {
            PayRollPayScaleItemDetail model = new PayRollPayScaleItemDetail
            {
                PayItemId = item.PayItemId,
                IsRequiredForLetter = item.IsRequiredForLetter,
                IsDeduction = item.IsDeduction,
                IsNotIncludeInPayScaleTotal = item.IsNotIncludeInPayScaleTotal,
                PayItemDescription = item.PayItemDescription,
                PayItemSequence = item.PayItemSequence,
                PayItemValue = GetSeniorityValue(item.PayItemId),
                PayScaleColumnNumber = item.PayScaleColumnNumber,
                PayScalePayAttribute = item.PayScalePayAttribute
            };

            return model;
        }

        /// <summary>
        /// True when either the pay element cache or the contribution cache holds a personalised
        /// entry for the rank's ID. False when neither cache has an entry.
        /// </summary>
        private bool GetIsPersonaliseFlag(PayrollPayscaleRankViewModel_Split wage)
        {
            bool model = false;
            if (_payElementEditableCollectionCache.ContainsKey(wage.ID))
            {
                var payElement = _payElementEditableCollectionCache[wage.ID];
                model = payElement.IsPersonalize || model;
            }

            if (_contributionAndRatesEditableCollectionCache.ContainsKey(wage.ID))
            {
                var cr = _contributionAndRatesEditableCollectionCache[wage.ID];
                model = cr.IsPersonalize || model;
            }
            return model;
        }

     
        /// <summary>
        /// Chooses the rank with the latest non-null ContractPayscaleMapStartDate and maps its
        /// payscale header id through _conditionOfServiceContractCache. Returns null when the cache
        /// is null or lacks that key.
        /// </summary>
        public string GetPayRollContractId()
        {
            PayrollPayscaleRankViewModel_Split wagePayScaleRank = AvailableWagePayScaleRanks != null && AvailableWagePayScaleRanks.Any()
                                                                  ? AvailableWagePayScaleRanks.Where(x => x.ContractPayscaleMapStartDate != null).OrderByDescending(x => x.ContractPayscaleMapStartDate).FirstOrDefault()
                                                                  : null;
            string payscaleHeaderID = wagePayScaleRank != null && !string.IsNullOrWhiteSpace(wagePayScaleRank.PayscaleHeaderId) ? wagePayScaleRank.PayscaleHeaderId : "";
            if (payscaleHeaderID != null && _conditionOfServiceContractCache != null && _conditionOfServiceContractCache.ContainsKey(payscaleHeaderID))
            {
                return _conditionOfServiceContractCache[payscaleHeaderID];
            }
            return null;
        }


        /// <summary>
        /// Returns null until the view model is initialised; otherwise returns one entry per
        /// available rank, in list order. The two flags are only passed on to
        /// GetFinalPayElementsForSave.
        /// </summary>
        public List<ContractWageDetail> GetContractToSave(bool isGetDataForPreview, bool isSignContractRequest)
        {
            if (!IsInitialised)
            {
                return null;
            }

            List<ContractWageDetail> wageDetailsList = new List<ContractWageDetail>();

            foreach (var item in this.AvailableWagePayScaleRanks)
            {
                ContractWageDetail wageDetails = new ContractWageDetail
                {
                    CrewId = _crewId,
                    ContractDetailId = _contractId,
                    RankId = item != null ? item.RankId : null,
                    PayscaleWageId = item != null ? item.PayscaleItemId : null,
                    Seniority = item != null ? item.SeniorityYear : 0,
                    PayscaleHeaderId = item != null ? item.PayscaleHeaderId : null,
                    PayElementsAndContribution = GetFinalPayElementsForSave(item, isGetDataForPreview, isSignContractRequest),
                    PayrollContractId = this.SelectedContract != null ? this.SelectedContract.Identifier : null,
                    IsPersonlised = GetIsPersonaliseFlag(item),
                    EffectiveFrom = item.ContractPayscaleMapStartDate,
                    EffectiveTo = item.ContractPayscaleMapEndDate,
                    Remark = item.ContractPayscaleMapRemarks,
                    ContractPayScaleMapID = item.ContractPayscaleMapId,
                    ParentContractPayScaleMapId = item.ContractPayscaleMapId
                };

                // Cases that treat the row as a new wage scale: personalised with no earlier wage
                // details; personalised when the earlier detail for this wage id is missing or was
                // not personalised; or a new contract (empty _contractId) that carries a previous
                // personalised scale with a parent contract detail id. The short-circuit order
                // keeps _oldContractWageDetails from being read while null.
                if ((wageDetails.IsPersonlised && (this._oldContractWageDetails == null || !this._oldContractWageDetails.Any()))
                    || (wageDetails.IsPersonlised && (!this._oldContractWageDetails.Any(x => x.PayscaleItemId == wageDetails.PayscaleWageId)
                    || !this._oldContractWageDetails.Where(x => x.PayscaleItemId == wageDetails.PayscaleWageId).FirstOrDefault().IsPersonalised))
                    || (string.IsNullOrEmpty(_contractId) && _previousPersonalisedWageScaleDetails != null && !string.IsNullOrEmpty(_previousPersonalisedWageScaleDetails.ParentContractDetailId)))
                {
                    // Clearing both ids saves the row as a new wage scale. A parent wage id is set
                    // only for a new contract that has a previous personalised scale.
                    wageDetails.PayscaleWageId = null;
                    wageDetails.ContractPayScaleMapID = null;
                    wageDetails.ParentPayScaleWageId = string.IsNullOrEmpty(_contractId) && _previousPersonalisedWageScaleDetails != null ? _previousPersonalisedWageScaleDetails.PswId : null;
                }
                wageDetailsList.Add(wageDetails);
            }
            // True when any row had its wage id cleared above or had no wage id to begin with.
            this.IsWageScaleModified = wageDetailsList != null && wageDetailsList.Any(x => string.IsNullOrWhiteSpace(x.PayscaleWageId));

            return wageDetailsList;
        }
        /// <summary>
        /// If the selected or preview rank is already personalised, only the text flag is set and
        /// the collection flags are left as they are. Otherwise, any dirty or new row in either
        /// collection marks both collections personalised. With no such rows, each collection falls
        /// back to its stored IsPersonalizePayScale or IsPersonalizeContribution value.
        /// </summary>
        private void GetPayScaleCurrentContractParameter()
        {
            // The text flag starts from PayElement's flag as it was before the changes below, and
            // only the personalised-rank branch changes it afterwards.
            IsShowPersonaliseText = PayElement != null && PayElement.IsPersonalize;
            if ((SelectedWagePayScaleRank != null && SelectedWagePayScaleRank.IsPersonalised) || (SelectedPreviewWagePayScaleRank != null && SelectedPreviewWagePayScaleRank.IsPersonalised))
            {
                IsShowPersonaliseText = true;
            }
            else
            {
                if (
                    (PayElement != null && PayElement.Any(x => x.IsDirty || x.IsNewRow))
                    || (ContributionAndRates != null && ContributionAndRates.Any(x => x.IsDirty || x.IsNewRow))
                )
                {
                    if (PayElement != null)
                    {
                        PayElement.IsPersonalize = true;
                    }
                    if (ContributionAndRates != null)
                    {
                        ContributionAndRates.IsPersonalize = true;
                    }
                }
                else
                {
                    if (PayElement != null)
                    {
                        PayElement.IsPersonalize = IsPersonalizePayScale;
                    }
                    if (ContributionAndRates != null)
                    {
                        ContributionAndRates.IsPersonalize = IsPersonalizeContribution;
                    }
                }
            }
        }
    }
}
