/*
 * Builds the seniority allowance rows of the wage tab's pay element collection and turns the
 * selected pay scale ranks into contract wage details for saving. SetSeniorityPayElements checks
 * the loaded pay scale items for the shore and onboard seniority allowances, then either adds
 * computed rows or refreshes existing ones. It keeps _totalSeniorityRate as the running sum and
 * sets the IsSeniorityPayItemsAdded and IsSeniorityPayItemsUpdated flags as shared state.
 * GetContractToSave builds one ContractWageDetail per selected rank, reading the cached
 * collections' personalise state through GetIsPersonaliseFlag and clearing stored ids for some
 * personalised scales. GetPayScaleCurrentContractParameter sets the personalise flags of the
 * current pay element and contribution collections.
 */
using EnumMetadataCache = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewWageTabViewModel : TabItemViewModel
    {
        #region  Methods

        /// <summary>
        /// Runs at most one of two paths, and only when seniority is calculated, rank seniority
        /// rates exist and earnings and deduction elements are loaded. If either allowance is
        /// absent from result, rows are built from _payElementsForEarningsAndDeduction. If both are
        /// present, rows are rebuilt or refreshed from result. A null result makes both missing
        /// flags false, so neither path runs.
        /// </summary>
        private void SetSeniorityPayElements(List<PayRollPayScaleItemDetail> result)
        {

            var isShoreSeniorityPayItemMissing = result != null && !result.Any(x =>
                                                     x.PayItemId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(PayScaleItems.ShoreSeniorityAllowance));
            var isOnboardSeniorityPayItemMissing = result != null && !result.Any(x =>
                                                       x.PayItemId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(PayScaleItems.OnboardSeniorityAllowance));
            // The non-short-circuit | is true when only one allowance is absent, e.g. shore
            // present and onboard missing, which sends the call down the first path.
            var isSeniorityPayItemMissing = isShoreSeniorityPayItemMissing | isOnboardSeniorityPayItemMissing;
            var canRankSeniorityRatesExists = RankSeniorityRatesList != null && RankSeniorityRatesList.Any() &&
                                              SelectedWageScale != null &&
                                              SelectedWageScale.SeniorityType ==
                                              EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(WageScaleSeniorityType.Calculated) &&
                                              _payElementsForEarningsAndDeduction != null &&
                                              _payElementsForEarningsAndDeduction.Any();
            var seniorityPayElements = new List<PayRollPayScaleItemDetail>();
            // IsSeniorityPayItemsAdded stops this path from running again once a positive row has
            // been queued.
            if (isSeniorityPayItemMissing && !IsSeniorityPayItemsAdded && canRankSeniorityRatesExists)
            {
                _totalSeniorityRate = 0;
                foreach (var item in _payElementsForEarningsAndDeduction.Where(x =>
                    x.PayItemId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(PayScaleItems.ShoreSeniorityAllowance) ||
                    x.PayItemId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(PayScaleItems.OnboardSeniorityAllowance)))
                {
                    
                    var payElement = GetSeniorityPayScaleItemDetails(item);
                    // Any row already holding this pay item is removed first. A zero or null
                    // computed value then leaves the allowance with no row at all.
                    if (item != null && PayElement != null && PayElement.Any(x => x.PayItemId == item.PayItemId))
                    {
                        var editableCollectionViewModel =
                            PayElement.Where(x => x.PayItemId == item.PayItemId).First();
                        PayElement.Remove(editableCollectionViewModel);
                    }


                    // Only positive values count: shore 120 and onboard 0 give _totalSeniorityRate
                    // 120 and a single queued row.
                    if (payElement != null && payElement.PayItemValue != null && payElement.PayItemValue > 0)
                    {
                        _totalSeniorityRate = _totalSeniorityRate + payElement.PayItemValue;

                        seniorityPayElements.Add(payElement);
                        this.IsSeniorityPayItemsAdded = true;
                    }
                }
            }

            // Both allowances are already in result here. Each row is either replaced with a
            // freshly computed one or, when the user edited it (IsPayElementVaueUpdated), kept and
            // only counted.
            if (result != null && !isSeniorityPayItemMissing && canRankSeniorityRatesExists)
            {
                _totalSeniorityRate = 0;
                foreach (var item in result.Where(x =>
                    x.PayItemId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(PayScaleItems.ShoreSeniorityAllowance) ||
                    x.PayItemId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(PayScaleItems.OnboardSeniorityAllowance)))
                {

                    var payElement = GetSeniorityPayScaleItemDetails(item);
                    // FindIndex returns -1 when no row holds this pay item. The check below tests
                    // the index before reading PayElement[index], so a missing row is skipped.
                    var index = Array.FindIndex(PayElement.ToArray(),
                        x => x.Entity.PayItemId == item.PayItemId);
                    // A row the user has not edited is removed, and its new value is queued and
                    // added to the total only when positive.
                    if (payElement != null && PayElement != null && index >= 0 && !PayElement[index].IsPayElementVaueUpdated)
                    {
                        var editableCollectionViewModel =
                            PayElement.Where(x => x.PayItemId == item.PayItemId).First();
                        PayElement.Remove(editableCollectionViewModel);
                        if (payElement.PayItemValue != null && payElement.PayItemValue > 0)
                        {
                            _totalSeniorityRate = _totalSeniorityRate + payElement.PayItemValue;

                            seniorityPayElements.Add(payElement);
                            this.IsSeniorityPayItemsAdded = true;
                        }
                       
                    }

                    // Overwrites the value in place only when the row at index still holds this
                    // pay item, is not user-edited and differs from the computed value.
                    // IsSeniorityPayItemsUpdated records such a change.
                    if (payElement != null && index >= 0)
                    {
                        var collectionCount = PayElement.Count;
                        if (collectionCount > index && PayElement[index].PayItemId == item.PayItemId)
                        {
                            if (!PayElement[index].IsPayElementVaueUpdated && PayElement[index].PayItemValue != payElement.PayItemValue)
                            {
                                PayElement[index].PayItemValue = payElement.PayItemValue;
                                this.IsSeniorityPayItemsUpdated = true;
                            }
                        }
                    }

                    // The rate read from the list is added only while the row at the index still
                    // holds this pay item, so a removed row is not counted a second time.
                    if (index >= 0 && PayElement.Count > index && PayElement[index].PayItemId == item.PayItemId)
                        _totalSeniorityRate += PayElement[index].PayItemValue;

                }
            }

            // Queued rows go to the collection together with the first rank seniority rate's
            // MaxPayout, or null when no rates are loaded.
            if (seniorityPayElements != null && seniorityPayElements.Any())
            {
                var maxPayOut = (RankSeniorityRatesList == null || !RankSeniorityRatesList.Any())
                    ? null
                    : RankSeniorityRatesList.First().MaxPayout;
                PayElement.SetItems(seniorityPayElements, maxPayOut);
            }

            // Called on every run, including when neither path applied.
            SetSeniorityCapMessage();
        }

        /// <summary>
        /// Copies each descriptive field of item into a new detail and takes only PayItemValue from
        /// GetSeniorityValue for the same pay item id, so item itself is not modified here.
        /// </summary>
        private PayRollPayScaleItemDetail GetSeniorityPayScaleItemDetails(PayRollPayScaleItemDetail item)
        {
            var payRollPayScaleItemDetail = new PayRollPayScaleItemDetail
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
            return payRollPayScaleItemDetail;
        }

        /// <summary>
        /// True when either the cached pay element collection or the cached contribution collection
        /// for wage.ID is marked personalised. A wage with neither cached gives false.
        /// </summary>
        private bool GetIsPersonaliseFlag(PayrollPayscaleRankViewModel wage)
        {
            bool isPersonalise = false;
            if (_payElementEditableCollectionCache.ContainsKey(wage.ID))
            {
                var payElement = _payElementEditableCollectionCache[wage.ID];
                isPersonalise = payElement.IsPersonalize || isPersonalise;

            }

            if (_contributionAndRatesEditableCollectionCache.ContainsKey(wage.ID))
            {
                var contributionAndRatesEditableCollectionViewModel =
                    _contributionAndRatesEditableCollectionCache[wage.ID];
                isPersonalise = contributionAndRatesEditableCollectionViewModel.IsPersonalize || isPersonalise;
            }

            return isPersonalise;

        }

        /// <summary>
        /// Returns null before initialisation and an empty list when no rank is selected. Both
        /// flags are only passed on to GetFinalPayElementsForSave.
        /// </summary>
        public List<ContractWageDetail> GetContractToSave(bool isGetDataForPreview, bool isSignContractRequest)
        {
            if (!IsInitialised)
            {
                return null;
            }
            List<ContractWageDetail> wageDetailsList = new List<ContractWageDetail>();
            foreach (var wage in AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected))
            {
                // Seniority falls back to 0 when the rank has no seniority year.
                ContractWageDetail wageDetails = new ContractWageDetail()
                {
                    CrewId = _crewId,
                    ContractDetailId = _contractId,
                    RankId = wage?.RankId,
                    PayscaleWageId = wage?.PayscaleItemId,
                    Seniority = wage?.SeniorityYear ?? 0,
                    PayscaleHeaderId = wage?.PayscaleHeaderId,
                    PayElementsAndContribution =
                        GetFinalPayElementsForSave(wage, isGetDataForPreview, isSignContractRequest),
                    PayrollContractId = SelectedContract?.Identifier,
                    IsPersonlised = GetIsPersonaliseFlag(wage),
                    EffectiveFrom = wage.ContractPayscaleMapStartDate,
                    Remark = wage.ContractPayscaleMapRemarks,
                    ContractPayScaleMapID = wage.ContractPayscaleMapId


                };
                // && binds tighter than ||, so there are four alternatives. A personalised wage
                // qualifies when the old details list is empty, when its first old entry is not
                // personalised, or when it has no old entry. Otherwise a new contract (empty
                // _contractId) qualifies when its previous personalised scale has a parent
                // contract detail. With null _oldContractWageDetails only the last can hold.
                // Example: a wage now personalised whose old entry has IsPersonalised false
                // matches the second alternative.
                if (wageDetails.IsPersonlised && _oldContractWageDetails != null && !_oldContractWageDetails.Any() ||
                    wageDetails.IsPersonlised && _oldContractWageDetails != null &&
                    _oldContractWageDetails.Any(x => x.PayscaleItemId == wageDetails.PayscaleWageId) &&
                    !_oldContractWageDetails
                        .Where(x => x.PayscaleItemId == wageDetails.PayscaleWageId)
                        .FirstOrDefault()
                        .IsPersonalised ||
                    wageDetails.IsPersonlised && _oldContractWageDetails != null &&
                    !_oldContractWageDetails.Any(x => x.PayscaleItemId == wageDetails.PayscaleWageId) ||
                    string.IsNullOrEmpty(_contractId) && _previousPersonalisedWageScaleDetails != null &&
                    !string.IsNullOrEmpty(_previousPersonalisedWageScaleDetails.ParentContractDetailId))
                {
                    // The cleared PayscaleWageId is what IsWageScaleModified detects below.
                    // ParentPayScaleWageId takes the previous PswId only for a new contract with
                    // previous personalised details, and is null otherwise.
                    wageDetails.PayscaleWageId = null;
                    wageDetails.ContractPayScaleMapID = null;
                    wageDetails.ParentPayScaleWageId =
                        string.IsNullOrEmpty(_contractId) && _previousPersonalisedWageScaleDetails != null
                            ? _previousPersonalisedWageScaleDetails.PswId
                            : null;
                }


                wageDetailsList.Add(wageDetails);
            }

            // True when any detail has a blank PayscaleWageId, whether cleared above or already
            // blank on the rank.
            IsWageScaleModified = wageDetailsList != null ? wageDetailsList
                .Any(x => string.IsNullOrWhiteSpace(x.PayscaleWageId)) : false;
            return wageDetailsList;
        }

        /// <summary>
        /// IsShowPersonaliseText is read from the collection before any flag below changes, so it
        /// reflects the state on entry unless the selected rank is personalised.
        /// </summary>
        private void GetPayScaleCurrentContractParameter()

        {
            IsShowPersonaliseText = PayElement != null && PayElement.IsPersonalize;
            // A personalised rank shows the text and leaves both collections' flags as they are.
            // Otherwise, when neither collection has dirty or new rows, each takes its stored
            // IsPersonalizePayScale or IsPersonalizeContribution value.
            if (SelectedWagePayScaleRank != null && SelectedWagePayScaleRank.IsPersonalised)
            {
                IsShowPersonaliseText = true;
            }
            else if ((PayElement == null || !PayElement.Any(x => x.IsDirty || x.IsNewRow)) &&
                     (ContributionAndRates == null ||
                      !ContributionAndRates.Any(x => x.IsDirty || x.IsNewRow)))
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
            else
            {
                // Any pending edit or new row in either collection marks both collections
                // personalised, not only the edited one.
                if (PayElement != null)
                {
                    PayElement.IsPersonalize = true;
                }

                if (ContributionAndRates != null)
                {
                    ContributionAndRates.IsPersonalize = true;
                }
            }



        }

        #endregion

    }
}
