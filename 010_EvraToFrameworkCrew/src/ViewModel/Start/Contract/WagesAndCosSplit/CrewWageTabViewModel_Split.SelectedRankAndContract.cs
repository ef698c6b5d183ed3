/*
 * Responds to the user picking a pay scale rank, either a personalized rank or a standard one, and
 * keeps the selected condition-of-service contract in step with it. Each rank setter stores the
 * new rank and ensures there are cached editable collections of pay elements and of contributions
 * for that rank's ID. It then loads the rank's pay elements and contributions and recomputes the
 * personalization flags. Finally it clears the selected contract and chooses it again from a cache
 * keyed by payscale header or from the rank itself. Contract changes go through
 * SetSelectedContractInternally, which loads or resets the contract details and refreshes that
 * cache.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    using System.Linq;
    using GalaSoft.MvvmLight.Command;
    using Microsoft.Practices.Unity;
    using Telerik.Windows.Controls;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module;
    using EvraTo.Framework.Common.Module.Helper;
    using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;

    public partial class CrewWageTabViewModel_Split : TabItemViewModel
    {
        /// <summary>
        /// Marks the view dirty only when Set reports an actual change, a navigation context exists
        /// and is not already dirty, and _contractId is blank.
        /// </summary>
        private async System.Threading.Tasks.Task SetSelectedPersonalizeWagePayScaleRankAsync(PayrollPayscaleRankViewModel_Split value)
        {
            if (Set(() => SelectedPersonalizeWagePayScaleRank, ref _selectedPersonalizeWagePayScaleRank, value)
                && NavigationContext != null
                && !NavigationContext.IsDirty
                && string.IsNullOrWhiteSpace(_contractId))
            {
                AddIsDirty();
            }
            IsSeniorityMessageDisplayed = false;

            // Choosing a personalized rank clears both the standard and the preview rank
            // selections, so only one kind of selection remains.
            if (SelectedPersonalizeWagePayScaleRank != null)
            {
                SelectedWagePayScaleRank = null;
                SelectedPreviewWagePayScaleRank = null;
            }

            if (value != null)
            {
                // Collections are built once per rank ID and then reused, so edits made under a
                // rank are kept when the user returns to it. Each one wraps the shared
                // _payElementsForEarningsAndDeduction or _payElementsForContribution source
                // together with the current navigation context.
                if (!_payElementEditableCollectionCache.ContainsKey(value.ID))
                {
                    _payElementEditableCollectionCache.Add(
                                        value.ID,
                                        new PayElementEditableCollectionViewModel_Split(
                                            _payElementsForEarningsAndDeduction,
                                            NavigationContext));
                }

                if (!_contributionAndRatesEditableCollectionCache.ContainsKey(value.ID))
                {
                    _contributionAndRatesEditableCollectionCache.Add(
                        value.ID,
                        new ContributionAndRatesEditableCollectionViewModel_Split(
                            _payElementsForContribution,
                            NavigationContext));
                }
            }

            // The step above guarantees an entry exists for any non-null value, so this lookup
            // cannot miss; a null value gives null collections.
            PayElement = value != null ?
                _payElementEditableCollectionCache[value.ID] :
                null;

            ContributionAndRates = value != null ?
                _contributionAndRatesEditableCollectionCache[value.ID] :
                null;

            if (PayElement != null)
            {
                // The callback is assigned on every selection because the collection may be new or
                // reused from the cache.
                PayElement.OnTotalValueChanged = ShowBudgetVarianceIcon;
            }

            if (_updateContractProgressStatus != null)
            {
                _updateContractProgressStatus();
            }

            // These are read from the property rather than from value, and each is null when no
            // personalized rank is selected.
            var payScaleId = SelectedPersonalizeWagePayScaleRank?.PayscaleItemId;
            var payscaleHeaderId = SelectedPersonalizeWagePayScaleRank?.PayscaleHeaderId;
            var rankId = SelectedPersonalizeWagePayScaleRank?.RankId;

            // WhenAll over a single task simply awaits that task.
            await System.Threading.Tasks.Task.WhenAll(
                GetPayElementsAndContributions(
                    payScaleId,
                    payscaleHeaderId,
                    rankId,
                    value?.ID));

            // With the group box visible, pay scale personalization follows the collection's own
            // IsPersonalize and contribution personalization is off. Otherwise both flags need a
            // selected rank, an unsigned contract and the user's personalisation access.
            if (IsGroupBoxVisible)
            {
                IsPersonalizePayScale = PayElement != null && PayElement.IsPersonalize;
                IsPersonalizeContribution = false;
            }
            else
            {
                IsPersonalizePayScale = value != null && !IsContractSigned && _canUserAccessWageScalePersonalisation;
                IsPersonalizeContribution = value != null && !IsContractSigned && _canUserAccessWageScalePersonalisation;
            }

            // The contract is cleared without a dirty mark before it is chosen again, so a rank
            // with no ConditionOfServiceContractId leaves no contract selected.
            SetSelectedContractInternally(null, skipMarkDirty: true);

            if (SelectedPersonalizeWagePayScaleRank != null
                && !string.IsNullOrWhiteSpace(SelectedPersonalizeWagePayScaleRank.ConditionOfServiceContractId))
            {
                // A contract cached for this payscale header takes priority over the contract ID
                // stored on the rank.
                if (_conditionOfServiceContractCache != null
                    && _conditionOfServiceContractCache.ContainsKey(payscaleHeaderId))
                {
                    SetSelectedContract(_conditionOfServiceContractCache[payscaleHeaderId]);
                }
                else
                {
                    SetSelectedContract(SelectedPersonalizeWagePayScaleRank.ConditionOfServiceContractId);
                }
            }

            GetPayScaleCurrentContractParameter();

            // Raised after the awaited loading, whether or not Set reported a change.
            RaisePropertyChanged(() => SelectedPersonalizeWagePayScaleRank);

            if (_addPersonalizeWageScaleCommand != null)
            {
                // The add-personalized-wage-scale command may depend on the new selection, so its
                // can-execute state is refreshed.
                _addPersonalizeWageScaleCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Sets the standard (non-personalized) rank; unlike the personalized setter it adds no
        /// dirty mark.
        /// </summary>
        private async System.Threading.Tasks.Task SetSelectedWagePayScaleRankAsync(PayrollPayscaleRankViewModel_Split value)
        {
            Set(() => SelectedWagePayScaleRank, ref _selectedWagePayScaleRank, value);

            // With no rank selected, the pay scale preview panel is shown and all seniority panels
            // are hidden.
            if (value == null)
            {
                IsPayScalePreviewDetailsVisible = true;
                IsSeniorityRatesDetailsVisible = false;
                IsSeniorityBandingsDetailsVisible = false;
                IsContractBasedSeniorityDetailsVisible = false;
            }

            if (value != null)
            {
                this.PsnName = value.PsnName;
                // Exactly one detail panel is shown, matching the rank's SeniorityType. A type
                // matching none of the four leaves the panels unchanged.
                if (value.SeniorityType
                    == WageScaleSeniorityType.Default.GetCachedKeyInt())
                {
                    ShowPayScalePreview();
                }
                else if (value.SeniorityType
                         == WageScaleSeniorityType.RankSeniority.GetCachedKeyInt())
                {
                    ShowSeniorityRates();
                }
                else if (value.SeniorityType
                         == WageScaleSeniorityType.SeniorityBanding.GetCachedKeyInt())
                {
                    ShowSeniorityBandingsDetails();
                }
                else if (value.SeniorityType
                         == WageScaleSeniorityType.ContractBasedSeniority.GetCachedKeyInt())
                {
                    ShowContractBasedSeniority();
                }
            }

            SetDefaultCurrency();

            IsSeniorityMessageDisplayed = false;

            // Group headers are refreshed only when no standard rank is selected.
            if (SelectedWagePayScaleRank == null)
            {
                UpdateGroupHeaders();
            }

            if (value != null)
            {
                if (!_payElementEditableCollectionCache.ContainsKey(value.ID))
                {
                    _payElementEditableCollectionCache.Add(
                                        value.ID,
                                        new PayElementEditableCollectionViewModel_Split(
                                            _payElementsForEarningsAndDeduction,
                                            NavigationContext));
                }

                if (!_contributionAndRatesEditableCollectionCache.ContainsKey(value.ID))
                {
                    _contributionAndRatesEditableCollectionCache.Add(
                        value.ID,
                        new ContributionAndRatesEditableCollectionViewModel_Split(
                            _payElementsForContribution,
                            NavigationContext));
                }
            }

            // Selecting a standard rank drops any preview selection first, and that is awaited so
            // the later steps see it cleared.
            if (SelectedWagePayScaleRank != null
                && SelectedPreviewWagePayScaleRank != null)
            {
                await SetSelectedPreviewWagePayScaleRankAsync(null);
            }

            // When nothing at all is selected, the list of available preview ranks is emptied.
            if (value == null
                && SelectedWagePayScaleRank == null
                && SelectedPreviewWagePayScaleRank == null
                && AvailablePreviewWagePayScaleRanks != null)
            {
                AvailablePreviewWagePayScaleRanks.Reset();
            }

            if (value != null)
            {
                // The wage scale selection is cleared, then the available wage scales are reloaded
                // for the rank's payscale header.
                SelectedWageScale = null;
                await GetAvailableWagePayScale(value.PayscaleHeaderId, null, null);
            }

            // The collections are switched only when no preview rank is selected. If a preview
            // rank is still selected, its collections stay in place.
            if (SelectedPreviewWagePayScaleRank == null)
            {
                PayElement = value != null ?
                _payElementEditableCollectionCache[value.ID] :
                null;

                ContributionAndRates = value != null ?
                    _contributionAndRatesEditableCollectionCache[value.ID] :
                    null;
            }

            if (PayElement != null)
            {
                PayElement.OnTotalValueChanged = ShowBudgetVarianceIcon;
            }

            if (_updateContractProgressStatus != null)
            {
                _updateContractProgressStatus();
            }

            var payScaleId = SelectedWagePayScaleRank?.PayscaleItemId;
            // Normalized to an empty string instead of null, so the cache lookup and header
            // matching below always get a non-null key; for example, no selection gives "".
            var payscaleHeaderId = SelectedWagePayScaleRank == null || string.IsNullOrWhiteSpace(SelectedWagePayScaleRank.PayscaleHeaderId)
                                       ? ""
                                       : SelectedWagePayScaleRank.PayscaleHeaderId;
            var rankId = SelectedWagePayScaleRank?.RankId;

            // Old seniority lists are cleared before at most one kind is loaded. For the Default
            // type none is loaded, so all counts later become 0.
            CleanupSeniorityRatesList();

            if (SelectedWagePayScaleRank != null
                && SelectedWagePayScaleRank.SeniorityType
                == WageScaleSeniorityType.RankSeniority.GetCachedKeyInt())
            {
                await GetRankSeniorityRates(payscaleHeaderId, rankId);
            }
            else if (SelectedWagePayScaleRank != null
                && SelectedWagePayScaleRank.SeniorityType
                == WageScaleSeniorityType.SeniorityBanding.GetCachedKeyInt())
            {
                await GetSeniorityBandingsList(payscaleHeaderId, rankId);
            }
            else if (SelectedWagePayScaleRank != null
                && SelectedWagePayScaleRank.SeniorityType
                == WageScaleSeniorityType.ContractBasedSeniority.GetCachedKeyInt())
            {
                await GetContractBasedSeniorityList(payscaleHeaderId, rankId);
            }

            await GetPayElementsAndContributions(payScaleId, payscaleHeaderId, rankId, value?.ID);

            SetSelectedContractInternally(null, skipMarkDirty: true);

            var currentPayscales =
                AvailableWagePayScaleRanks.Where(x => x.PayscaleHeaderId == payscaleHeaderId).ToList();

            if (SelectedWagePayScaleRank != null)
            {
                // The contract is chosen in order of priority. A current personalized wage scale
                // uses ConditionOfServiceId; next comes the contract cached for the header, and
                // last the rank's own contract ID. These are exact matches on the literal strings
                // "Personalized Wage Scale" and "Current".
                if (SelectedWagePayScaleRank.PayscaleHeaderDescription == "Personalized Wage Scale" && !string.IsNullOrWhiteSpace(ConditionOfServiceId) && !string.IsNullOrWhiteSpace(SelectedWagePayScaleRank.WageScaleStatus) && SelectedWagePayScaleRank.WageScaleStatus == "Current")
                {
                    SetSelectedContract(ConditionOfServiceId);
                }
                else if (_conditionOfServiceContractCache != null
                    && _conditionOfServiceContractCache.ContainsKey(payscaleHeaderId))
                {
                    SetSelectedContract(_conditionOfServiceContractCache[payscaleHeaderId]);
                }
                else if (!string.IsNullOrWhiteSpace(SelectedWagePayScaleRank.ConditionOfServiceContractId))
                {
                    SetSelectedContract(SelectedWagePayScaleRank.ConditionOfServiceContractId);
                }
            }

            // Same rule as in the personalized setter: with the group box visible the flag follows
            // IsPersonalize; otherwise it needs a rank, an unsigned contract and access.
            if (IsGroupBoxVisible)
            {
                IsPersonalizePayScale = PayElement != null && PayElement.IsPersonalize;
                IsPersonalizeContribution = false;
            }
            else
            {
                IsPersonalizePayScale = value != null && !IsContractSigned && _canUserAccessWageScalePersonalisation;
                IsPersonalizeContribution = value != null && !IsContractSigned && _canUserAccessWageScalePersonalisation;
            }

            // Counts are computed only after the seniority list for the rank has been loaded
            // above.
            SetSeniorityRatesAndBandingsCount();

            GetPayScaleCurrentContractParameter();
        }

        /// <summary>
        /// A contract with a non-blank identifier starts loading its details. Otherwise any
        /// existing details are cleared. Either way, CBA availability and the command states are
        /// refreshed.
        /// </summary>
        private void OnSelectedContractChanged()
        {
            if (SelectedContract != null && !string.IsNullOrWhiteSpace(SelectedContract.Identifier))
            {
                // The task is not awaited, so this method returns before the details arrive.
                var task = GetContractDetails(SelectedContract.Identifier);
            }
            else if (ContractDetailsList != null && ContractDetailsList.Any())
            {
                ContractDetailsList.Reset();
            }

            SetIsCBAAvailable();

            RaiseCommandChanges();
        }

        /// <summary>
        /// Set returns true only when the value really changes; the change handling, the CBA flag
        /// and the dirty mark all depend on that result.
        /// </summary>
        private void SetSelectedContractInternally(Lookup value, bool skipMarkDirty = false)
        {
            var result = Set(() => SelectedContract, ref _selectedContract, value);

            // Raised even when the value is unchanged, so bindings refresh after a call such as
            // clearing an already null contract.
            RaisePropertyChanged(() => SelectedContract);

            // With CBA download permission, any change, including clearing the contract, sets
            // IsContractAndCBAMissing to true.
            if(result && _isCBADownloadPermission)
            {
                IsContractAndCBAMissing = true;
            }

            if (result)
            {
                OnSelectedContractChanged();
            }

            // Callers that reselect a contract during a rank change pass skipMarkDirty so that
            // system-driven changes are not reported as user edits.
            if (result && !skipMarkDirty)
            {
                AddCustomDirtyMark();
            }

            // Runs on every call, whether or not the contract changed.
            SetConditionOfServiceContractCache();
        }

        #region Private Methods

        /// <summary>
        /// Each count is 0 when its list is null or empty, and otherwise the list size; for
        /// example, a banding list with 3 entries gives 3.
        /// </summary>
        private void SetSeniorityRatesAndBandingsCount()
        {
            this.SelectedBandingsWageScaleItemCount = this.SeniorityBandingDetailsList != null
                                                      && this.SeniorityBandingDetailsList.Any()
                                                          ? this.SeniorityBandingDetailsList.Count
                                                          : 0;

            this.SeniorityRatesItemCount = this.RankSeniorityRatesList != null
                                           && this.RankSeniorityRatesList.Any()
                                               ? this.RankSeniorityRatesList.Count()
                                               : 0;

            this.SelectedContractBasedSeniorityItemcount = this.ContractBasedSeniorityDetailsList != null
                                                           && this.ContractBasedSeniorityDetailsList.Any()
                                                               ? this.ContractBasedSeniorityDetailsList.Count
                                                               : 0;
        }

        #endregion
    }
}
