/*
 * Tears down the split wage-and-cost tab view model when the tab is closed, so that it no longer
 * receives messages or collection events. It first clears the dirty-tracking flag and unregisters
 * its messenger handlers. It then detaches its handlers from the pay element and contribution
 * collections. Each owned collection, lookup, selection and dictionary cache is emptied with
 * Cleanup or Clear and its field set to null. Commands and plain references are simply dropped.
 * The base tab cleanup runs last.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    public partial class CrewWageTabViewModel_Split : TabItemViewModel
    {
        #region FUNCTION_AREA

        #region :::::::::::::::::::::::::::: COMMON :::::::::::::::::::::::::::::::::::::::::::::

        /// <summary>
        /// Every guarded block nulls the field it checks, so a second call skips the blocks that
        /// were already torn down.
        /// </summary>
        public override void Cleanup()
        {
            // The flag is reset before any teardown below, while collections are still being
            // emptied and handlers detached.
            _startMarkingDirty = false;
            // Unregistering with the same token and handler that were used to subscribe stops
            // later contract date messages from reaching this instance.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<Dictionary<string, object>>(this, "ContractStartDateChangedToken", OnContractStartDateChanged);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<Dictionary<string, object>>(this, "ContractEndDateChangedToken", OnContractEndDateChanged);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<Dictionary<string, object>>(this, "ContractEndDateChangedToken", OnContractPayBasisTypeChanged);
            // This subscription uses no token, so it is removed by message type and handler alone.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<EntityChangedMessage<CrewContractDetailMain>>(this, OnCrewContractDetailsUpdated);


            // Wage-scale lists and lookups that expose Cleanup get it called before their
            // reference is dropped. Plain lists further down are only cleared.
            if (this._availableWagePayScaleRanks != null)
            {
                this._availableWagePayScaleRanks.Cleanup();
                this._availableWagePayScaleRanks = null;
            }

            if (this._availablePersonalizeWageScale != null)
            {
                this._availablePersonalizeWageScale.Cleanup();
                this._availablePersonalizeWageScale = null;
            }

            if (this._availablePreviewWagePayScaleRanks != null)
            {
                this._availablePreviewWagePayScaleRanks.Cleanup();
                this._availablePreviewWagePayScaleRanks = null;
            }

            if (this._wageScaleList != null)
            {
                this._wageScaleList.Cleanup();
                this._wageScaleList = null;
            }

            // Order matters here: the collection handler is removed first, then each item's
            // handler, then the collection is cleaned up. Any CollectionChanged raised during
            // Cleanup therefore no longer reaches PayElement_CollectionChanged.
            if (this.PayElement != null)
            {
                this.PayElement.CollectionChanged -= PayElement_CollectionChanged;
                // ToList takes a snapshot, so each item currently held has its PropertyChanged
                // handler removed before the collection is cleaned up and dropped.
                this.PayElement.ToList().ForEach(x => x.PropertyChanged -= PayElementItem_PropertyChanged);
                this.PayElement.Cleanup();
                this.PayElement = null;
            }

            // Same three-step detach as PayElement, using the contribution-specific handlers.
            if (this.ContributionAndRates != null)
            {
                this.ContributionAndRates.CollectionChanged -= ContributionAndRates_CollectionChanged;
                this.ContributionAndRates.ToList().ForEach(x => x.PropertyChanged -= ContributionAndRatesItem_PropertyChanged);
                this.ContributionAndRates.Cleanup();
                this.ContributionAndRates = null;
            }

            // Lookup lists of this kind are only cleared, not cleaned up, before the field is
            // nulled.
            if (this._vesselWageGroupTypeList != null)
            {
                this._vesselWageGroupTypeList.Clear();
                this._vesselWageGroupTypeList = null;
            }

            if (this._nationalityList != null)
            {
                this._nationalityList.Clear();
                this._nationalityList = null;
            }

            if (this._rankLookup != null)
            {
                this._rankLookup.Cleanup();
                this._rankLookup = null;
            }

            if (this._contractDetailsList != null)
            {
                this._contractDetailsList.Cleanup();
                this._contractDetailsList = null;
            }

            if (this._contractList != null)
            {
                this._contractList.Clear();
                this._contractList = null;
            }

            if (this._payscaleYearLookup != null)
            {
                this._payscaleYearLookup.Clear();
                this._payscaleYearLookup = null;
            }

            if (this._currencyList != null)
            {
                this._currencyList.Clear();
                this._currencyList = null;
            }

            #region Crew Wage Scale

            // The selected wage-scale rows have their own Cleanup, which is called before the
            // selection reference is released.
            if (this._selectedWagePayScaleRank != null)
            {
                this._selectedWagePayScaleRank.Cleanup();
                this._selectedWagePayScaleRank = null;
            }

            if (this._selectedPersonalizeWagePayScaleRank != null)
            {
                this._selectedPersonalizeWagePayScaleRank.Cleanup();
                this._selectedPersonalizeWagePayScaleRank = null;
            }

            if (this._selectedPreviewWagePayScaleRank != null)
            {
                this._selectedPreviewWagePayScaleRank.Cleanup();
                this._selectedPreviewWagePayScaleRank = null;
            }

            // Only the reference is dropped here; the object itself is not cleared.
            if (this._existingWageDetails != null)
            {
                this._existingWageDetails = null;
            }

            // These commands and cached references have no teardown of their own in this method;
            // nulling them releases them from this view model.
            this._previousPersonalisedWageScaleDetails = null;
            this._showPreviousPersonalisedContractCommand = null;
            this._addPersonalizeWageScaleCommand = null;
            this._personalisedButtonCommand = null;
            this._defaultButtonCommand = null;
            this._oldContractWageDetails = null;
            this._selectedContract = null;
            this._selectedWageScale = null;
            this._personaliseContributionCommand = null;
            this._personalisePayElementCommand = null;
            this._searchCommand = null;
            this._updateContractProgressStatus = null;
            this._updateStartDate = null;
            this._updateBudgetWageDetails = null;
            this._onRefreshComplete = null;
            this._clearCommand = null;
            this._showEarnigAndContrubutionCommand = null;
            this._showConditionsOfServiceCommand = null;
            this._viewCBACommand = null;
            this._showPayScalePreviewCommand = null;
            this._showSeniorityRatesCommand = null;
            this._showSeniorityBandingsCommand = null;
            this._showContractBasedSeniorityCommand = null;
            this._addWageScaleCommand = null;
            this._removeWageScaleCommand = null;


            // For each cache entry with a non-null value, Cleanup is called on the cached
            // collection. The dictionary is then cleared and released. Null values are filtered
            // out by the Where, so they are skipped rather than dereferenced.
            if (this._payElementEditableCollectionCache != null)
            {
                this._payElementEditableCollectionCache.Where(cachedCollection =>
                (cachedCollection.Value != null)).ToList().ForEach(cachedCollection =>
                    cachedCollection.Value.Cleanup());
                this._payElementEditableCollectionCache.Clear();
                this._payElementEditableCollectionCache = null;


            }

            // Header and condition-of-service caches are only cleared; their values get no Cleanup
            // call.
            if (this._payScaleHeaderCache != null)
            {
                this._payScaleHeaderCache.Clear();
                this._payScaleHeaderCache = null;
            }

            if (this._conditionOfServiceContractCache != null)
            {
                this._conditionOfServiceContractCache.Clear();
                this._conditionOfServiceContractCache = null;
            }

            // Same pattern as the pay element cache: each non-null cached collection is cleaned up
            // before the dictionary is emptied.
            if (this._contributionAndRatesEditableCollectionCache != null)
            {
                this._contributionAndRatesEditableCollectionCache.Where(cachedCollection =>
                (cachedCollection.Value != null)).ToList().ForEach(cachedCollection =>
                    cachedCollection.Value.Cleanup());
                this._contributionAndRatesEditableCollectionCache.Clear();
                this._contributionAndRatesEditableCollectionCache = null;
            }

            // Filtered pay element lists for earnings, deductions and contributions are emptied
            // and released.
            if (this._payElementsForEarningsAndDeduction != null)
            {
                this._payElementsForEarningsAndDeduction.Clear();
                this._payElementsForEarningsAndDeduction = null;
            }

            if (this._payElementsForContribution != null)
            {
                this._payElementsForContribution.Clear();
                this._payElementsForContribution = null;
            }

            if (this._payScaleWithoutHeaderId != null)
            {
                this._payScaleWithoutHeaderId.Clear();
                this._payScaleWithoutHeaderId = null;
            }

            if (this._contractAdditionalDetail != null)
            {
                this._contractAdditionalDetail = null;
            }

            // The error list exposes Cleanup, so it is cleaned up like the other owned
            // collections.
            if (this._errorList != null)
            {
                this._errorList.Cleanup();
                this._errorList = null;
            }

            // The seniority caches hold plain lists, so each non-null value is cleared rather than
            // cleaned up. ToList snapshots the entries before iterating.
            if (this._rankSeniorityRatesListCache != null)
            {
                this._rankSeniorityRatesListCache.ToList().ForEach(cachedList =>
                {
                    if (cachedList.Value != null)
                    {
                        cachedList.Value.Clear();
                    }
                });

                this._rankSeniorityRatesListCache.Clear();
                this._rankSeniorityRatesListCache = null;
            }

            // Same treatment as the rank seniority rates cache.
            if (this._seniorityBandingsListCache != null)
            {
                this._seniorityBandingsListCache.ToList().ForEach(cachedList =>
                {
                    if (cachedList.Value != null)
                    {
                        cachedList.Value.Clear();
                    }
                });

                this._seniorityBandingsListCache.Clear();
                this._seniorityBandingsListCache = null;
            }

            // Same treatment for the contract-based seniority cache; null values are skipped.
            if (this._contractBasedSeniorityCache != null)
            {
                this._contractBasedSeniorityCache.ToList().ForEach(cachedList =>
                {
                    if (cachedList.Value != null)
                    {
                        cachedList.Value.Clear();
                    }
                });

                this._contractBasedSeniorityCache.Clear();
                this._contractBasedSeniorityCache = null;
            }

            // The live seniority lists shown in the tab are cleaned up separately from their
            // caches above.
            if (this._rankSeniorityRatesList != null)
            {
                this._rankSeniorityRatesList.Cleanup();
                this._rankSeniorityRatesList = null;
            }

            if (this.SeniorityBandingDetailsList != null)
            {
                this.SeniorityBandingDetailsList.Cleanup();
                this.SeniorityBandingDetailsList = null;
            }

            if (this.ContractBasedSeniorityDetailsList != null)
            {
                this.ContractBasedSeniorityDetailsList.Cleanup();
                this.ContractBasedSeniorityDetailsList = null;
            }

            // The validation messages are cleared and released like the other plain lists.
            if (this.SeniorityValidationMessage != null)
            {
                this.SeniorityValidationMessage.Clear();
                this.SeniorityValidationMessage = null;
            }

            #endregion
            // Base cleanup runs only after all of this class's subscriptions and collections have
            // been released.
            base.Cleanup();
        }

        #endregion
        #endregion

    }
}
