/*
 * Loads seniority bandings and rank seniority rates for a payscale header and rank into the view's
 * observable lists. Repeat requests are served from in-memory dictionaries keyed by the two ids
 * joined together. It also fills the drop-down lists in one parallel batch under a fresh
 * cancellation token, re-reads the current contract parameter whenever pay elements or
 * contribution rows change, and records the selected contract per payscale. Most loaders pair
 * AddIsBusy with RemoveIsBusy in a finally block and swallow OperationCanceledException; the
 * seniority loaders then skip caching, so a cancelled fetch is retried on the next call.
 */
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Practices.Prism.Composition;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Factories;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using WageEntity = EvraTo.Framework.Common.Module.ViewModelBase.PayRollPayScaleItemDetailViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    public partial class CrewWageTabViewModel_Split : EvraTo.Framework.Common.Module.Patterns.Tabs.TabItemViewModel
    {
        /// <summary>
        /// Fetches contract-banding seniority details for a header and rank, using the cache first.
        /// Header "H1" and rank "R22" give the key "H1R22". The display list is refilled from the
        /// result, and the result is cached only if the call was not cancelled.
        /// </summary>
        private async Task GetContractBasedSeniorityList(string payscaleHeaderId, string rankId)
        {
            // Starts empty so that blank ids or a cancelled call still clear the displayed list
            // without adding anything.
            List<SeniorityBandingDetails> contractBasedSeniorityList = new List<SeniorityBandingDetails>();
            bool isCancelled = false;

            // With either id blank there is no lookup and no service call; the display list is
            // still reset below, and the cache refresh ignores blank ids.
            if (!string.IsNullOrWhiteSpace(payscaleHeaderId) && !string.IsNullOrWhiteSpace(rankId))
            {
                if (_contractBasedSeniorityCache != null && _contractBasedSeniorityCache.ContainsKey(payscaleHeaderId + rankId))
                {
                    // A cache hit hands back the stored list instance itself, which is then added
                    // to the display list.
                    contractBasedSeniorityList = _contractBasedSeniorityCache[payscaleHeaderId + rankId];
                }
                else if (!string.IsNullOrWhiteSpace(payscaleHeaderId) && !string.IsNullOrWhiteSpace(rankId))
                {
                    // Only the contract-banding seniority type is requested here.
                    var request = new SeniorityBandingRequest
                    {
                        PayscaleHeaderId = payscaleHeaderId,
                        RankId = rankId,
                        SeniorityType = SeniorityType.ContractBanding,
                    };

                    try
                    {
                        this.AddIsBusy();
                        // Uses the view model's current token, the one GetAllDropDownData
                        // replaces, so this call shares cancellation with the drop-down loads.
                        contractBasedSeniorityList = await this.VMService.DataService.CrewingDataserviceAPI.GetSeniorityBandingsDetails(request, this.GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                        // The list stays empty, so the display is cleared. The flag keeps this
                        // empty result out of the cache so a later call fetches again.
                        isCancelled = true;
                    }
                    finally
                    {
                        // Balances AddIsBusy even when the call throws something other than
                        // cancellation, which then propagates to the caller.
                        this.RemoveIsBusy();
                    }
                }
            }

            if (this.ContractBasedSeniorityDetailsList != null && this.ContractBasedSeniorityDetailsList.Any())
            {
                // Reset runs only when items exist. A null collection is left alone, and nothing
                // is added to it below.
                this.ContractBasedSeniorityDetailsList.Reset();
            }
            if (this.ContractBasedSeniorityDetailsList != null && contractBasedSeniorityList != null && contractBasedSeniorityList.Any())
            {
                // Adds only a non-empty result, so a null or empty response leaves the list
                // cleared.
                this.ContractBasedSeniorityDetailsList.AddRange(contractBasedSeniorityList);
            }

            // Runs when the values came from the cache but not when the call was cancelled; the add is
            // skipped for an existing key, so whatever is stored first for a key, including an
            // empty or null list, stays for the life of the cache.
            if (!isCancelled)
            {
                RefreshContractBasedSeniorityListCache(payscaleHeaderId, rankId, contractBasedSeniorityList);
            }
        }

        /// <summary>
        /// Creates the dictionary on first use, then stores the list under header + rank only if
        /// that key is absent, so the first write for a key wins. Blank ids store nothing.
        /// </summary>
        private void RefreshContractBasedSeniorityListCache(string payscaleHeaderId, string rankId, List<SeniorityBandingDetails> contractBasedSeniorityList)
        {
            if (_contractBasedSeniorityCache == null)
            {
                _contractBasedSeniorityCache = new Dictionary<string, List<SeniorityBandingDetails>>();
            }

            if (!string.IsNullOrWhiteSpace(rankId) && !string.IsNullOrWhiteSpace(payscaleHeaderId))
            {
                string seniorityBandingCacheKey = payscaleHeaderId + rankId;

                if (!_contractBasedSeniorityCache.ContainsKey(seniorityBandingCacheKey))
                {
                    _contractBasedSeniorityCache.Add(seniorityBandingCacheKey, contractBasedSeniorityList);
                }
            }
        }

        /// <summary>
        /// Same first-write-wins pattern as the contract-banding cache, but it fills the separate
        /// seniority bandings dictionary.
        /// </summary>
        private void RefreshSeniorityBandingsListCache(string payscaleHeaderId, string rankId, List<SeniorityBandingDetails> seniorityBandings)
        {
            if (_seniorityBandingsListCache == null)
            {
                _seniorityBandingsListCache = new Dictionary<string, List<SeniorityBandingDetails>>();
            }

            if (!string.IsNullOrWhiteSpace(rankId) && !string.IsNullOrWhiteSpace(payscaleHeaderId))
            {
                string seniorityBandingCacheKey = payscaleHeaderId + rankId;

                if (!_seniorityBandingsListCache.ContainsKey(seniorityBandingCacheKey))
                {
                    _seniorityBandingsListCache.Add(seniorityBandingCacheKey, seniorityBandings);
                }
            }
        }

        /// <summary>
        /// Public counterpart of the contract-banding loader for rank seniority rates. It follows
        /// the same path: cache by header + rank, otherwise a call on SSCrewingAPI, then clear and
        /// refill RankSeniorityRatesList, then cache unless cancelled.
        /// </summary>
        public async Task GetRankSeniorityRates(string payscaleHeaderId, string rankId)
        {
            List<RankSeniorityRatesResponse> rankSeniorityRates = new List<RankSeniorityRatesResponse>();
            bool isCancelled = false;

            if (!string.IsNullOrWhiteSpace(payscaleHeaderId) && !string.IsNullOrWhiteSpace(rankId))
            {
                if (_rankSeniorityRatesListCache != null && _rankSeniorityRatesListCache.ContainsKey(payscaleHeaderId + rankId))
                {
                    rankSeniorityRates = _rankSeniorityRatesListCache[payscaleHeaderId + rankId];
                }
                else if (!string.IsNullOrWhiteSpace(payscaleHeaderId) && !string.IsNullOrWhiteSpace(rankId))
                {
                    var seniorityRatesRequest = new RankSeniorityRatesRequest
                    {
                        PayscaleHeaderId = payscaleHeaderId,
                        RankId = rankId
                    };

                    try
                    {
                        this.AddIsBusy();
                        // A null response reaches the cache as null, because only the display fill
                        // checks for null.
                        rankSeniorityRates = await this.VMService.DataService.SSCrewingAPI.GetRankSeniorityRates(seniorityRatesRequest, this.GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                        // A cancelled call leaves the display list cleared and keeps the cache
                        // untouched for this key.
                        isCancelled = true;
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }
                }
            }
            
            if (this.RankSeniorityRatesList != null && this.RankSeniorityRatesList.Any())
            {
                this.RankSeniorityRatesList.Reset();
            }

            if (this.RankSeniorityRatesList != null && rankSeniorityRates != null && rankSeniorityRates.Any())
            {
                this.RankSeniorityRatesList.AddRange(rankSeniorityRates);
            }

            if (!isCancelled)
            {
                // Runs for both cache hits and fresh results; a hit is not re-added because the
                // key already exists.
                RefreshRankSeniorityRatesListCache(payscaleHeaderId, rankId, rankSeniorityRates);
            }
        }

        /// <summary>
        /// Lazily creates the rates dictionary and adds under header + rank only when the key is
        /// new and neither id is blank.
        /// </summary>
        private void RefreshRankSeniorityRatesListCache(string payscaleHeaderId, string rankId, List<RankSeniorityRatesResponse> rankSeniorityRates)
        {
            if (_rankSeniorityRatesListCache == null)
            {
                _rankSeniorityRatesListCache = new Dictionary<string, List<RankSeniorityRatesResponse>>();
            }

            if (!string.IsNullOrWhiteSpace(rankId) && !string.IsNullOrWhiteSpace(payscaleHeaderId))
            {
                string rankShorttermCacheKey = payscaleHeaderId + rankId;

                if (!_rankSeniorityRatesListCache.ContainsKey(rankShorttermCacheKey))
                {
                    _rankSeniorityRatesListCache.Add(rankShorttermCacheKey, rankSeniorityRates);
                }
            }
        }


        #region Event Handler

        /// <summary>
        /// Any property change on a contribution-and-rates item re-derives the current contract
        /// parameter.
        /// </summary>
        private void ContributionAndRatesItem_PropertyChanged(Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            GetPayScaleCurrentContractParameter();
        }

        /// <summary>
        /// Adding, removing or replacing contribution-and-rates rows triggers the same
        /// re-derivation.
        /// </summary>
        private void ContributionAndRates_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            GetPayScaleCurrentContractParameter();
        }

        private void PayElementItem_PropertyChanged(Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            GetPayScaleCurrentContractParameter();
        }

        /// <summary>
        /// Re-derives the contract parameter, then subscribes every current pay element to item
        /// changes. Each handler is removed before it is added, so an item holds one subscription
        /// however often this runs; the removal does nothing for new items.
        /// </summary>
        private void PayElement_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.GetPayScaleCurrentContractParameter();
            if (PayElement != null)
            {
                PayElement.SetHasInitialPayElementsInternally();
                PayElement.ToList().ForEach(x =>
                {
                    x.PropertyChanged -= new PropertyChangedEventHandler(PayElementItem_PropertyChanged);
                    x.PropertyChanged += new PropertyChangedEventHandler(PayElementItem_PropertyChanged);
                });
            }
            // Re-evaluates command availability after the collection change.
            this.RaiseCommandChanges();
        }
        #endregion

        #region Command

        private bool CanSearch()
        {
            return true;
        }

        /// <summary>
        /// Takes the selected rank as the filter and drops all previous personalised wage scale
        /// state before reloading, so the reload does not reuse old wage scale data. Exceptions
        /// from the awaited load are raised on the calling context, not returned.
        /// </summary>
        private async void Search()
        {
            // Null when no rank is selected, which the wage scale load then sees as the filter.
            this._selectedRankIdFilter = RankLookup?.SelectedItem?.Entity?.RankId;
            this._isUseOldWageScaleData = false;
            if (this._previousPersonalisedWageScaleDetails != null)
            {
                this._previousPersonalisedWageScaleDetails = null;
            }
            this.PreviousPersonalisedContractDetailsDropDownContent = null;
            this.IsPreviousPersonalizedWageScaleDetailsVissible = false;

            await this.GetWageScaleList();
        }

        private bool CanClear()
        {
            return true;
        }

        /// <summary>
        /// Only the template name is reset; the rank filter captured by Search is kept.
        /// </summary>
        private void Clear()
        {
            this.SearchTemplateName = null;
        }

        #endregion

        #region DropDown lists
        /// <summary>
        /// Replaces the current cancellation token with a new one and passes it to all five loads,
        /// which run in parallel. Other loaders in this class later read the same token through
        /// GetCurrentCancellationToken.
        /// </summary>
        public async Task GetAllDropDownData()
        {            
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            // Builds from enums, so it runs synchronously before the parallel loads start.
            SetCurrencyList();
            await Task.WhenAll(GetVesselType(token), GetNationality(token), GetAllActiveContract(token), SetPayScaleYearAsync(token), GetPayItemForPayElement(token));
        }

        public async Task GetVesselType(CancellationToken token)
        {
            // Loads only while the list is null or empty, so later calls keep the first non-empty
            // result. A cancelled load leaves the list unchanged and is retried next time.
            if (this.VesselWageGroupTypeList == null || !this.VesselWageGroupTypeList.Any())
            {
                this.AddIsBusy();
                try
                {
                    this.VesselWageGroupTypeList = await ApiLookupCache.Instance.CrewingServiceCore.VesselWageGroupTypes
                                                                                                   .GetAsync(token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

        }

        public async Task GetNationality(CancellationToken token)
        {
            if (this.NationalityList == null || !this.NationalityList.Any())
            {
                this.AddIsBusy();
                try
                {
                    // If this returns null, the null-conditional skips every insert and
                    // NationalityList is set to null.
                    List<Lookup> allNationalities = await ApiLookupCache.Instance.CrewingServiceCore.Nationalities.GetAsync(token);
                    var index = 0;
                    foreach (var item in EnumsHelper.GetValues<PreferredNationalities>())
                    {
                        // Inserts at positions 0, 1, 2 and so on, so the preferred nationalities
                        // lead the list in enum order, ahead of the full list; they are added
                        // without removing duplicates.
                        allNationalities?.Insert(index++, new Lookup
                        {
                            Identifier = item.GetCachedKey(),
                            Description = item.GetCachedDescription()
                        });
                    }
                    this.NationalityList = allNationalities;
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        public void SetCurrencyList()
        {
            if (this.CurrencyList == null || !this.CurrencyList.Any())
            {

                // Each currency uses its key as the identifier and shows as "key - description".
                var result = EnumsHelper.GetValues<BankAllotmentPreferredCurrencyList>().Select(currency => new Lookup
                {
                    Identifier = currency.GetCachedKey(),
                    Description = $"{currency.GetCachedKey()} - {currency.GetCachedDescription()}"
                }).ToList();

                this.CurrencyList = result;
            }
        }

        public async Task GetAllActiveContract(CancellationToken token)
        {
            if (this.ContractList == null || !this.ContractList.Any())
            {
                this.AddIsBusy();
                try
                {
                    // Only contracts with active status are requested; a cancelled request leaves
                    // the list as it was.
                    this.ContractList = await this.VMService.DataService.CrewingDataserviceAPI.GetPayrollContracts(StatusFilter.Active, token);


                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Loads the detail rows of one contract without touching the busy count. A non-empty
        /// result replaces the collection with a new one that wraps each row with the navigation
        /// context; a cancelled, null or empty result clears the existing collection instead.
        /// </summary>
        public async Task GetContractDetails(string contractId)
        {
            List<PayrollContractDetails> contractDetails = null;

            try
            {
                contractDetails = await this.VMService.DataService.CrewingDataserviceAPI.GetPayrollContractDetails(contractId, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }

            if (contractDetails != null && contractDetails.Any())
            {
                this.ContractDetailsList = new SpecialisedObservableCollection<PayrollContractDetailsViewModel>(contractDetails.Select(x => new PayrollContractDetailsViewModel(x, this.NavigationContext)));
            }
            else
            {
                if (this.ContractDetailsList != null)
                {
                    this.ContractDetailsList.Reset();
                }
            }

        }

        public void SetSelectedContract(string contractId)
        {
            // Null when the contract list is empty or no identifier matches; that null is still
            // passed on to the internal setter.
            var selectedContract = this.ContractList != null && this.ContractList.Any() ? this.ContractList.Where(x => x.Identifier == contractId).FirstOrDefault() : null;
            this.SetSelectedContractInternally(selectedContract, true);
        }

        #endregion


        #region Common helpers for re-refresh

        /// <summary>
        /// Remembers the selected contract for the active payscale. The key comes from the regular
        /// rank selection first, then the preview selection. With only a personalised selection the
        /// key is "", so personalised wage scales share one entry. Nothing is stored without a
        /// selected contract that has a non-blank identifier.
        /// </summary>
        private void SetConditionOfServiceContractCache()
        {
            string selectedPayScaleKey = null;
            if (this.SelectedWagePayScaleRank != null)
            {
                selectedPayScaleKey = this.SelectedWagePayScaleRank.PayscaleHeaderId;
            }
            else if (this.SelectedPreviewWagePayScaleRank != null)
            {
                selectedPayScaleKey = this.SelectedPreviewWagePayScaleRank.PayscaleHeaderId;
            }
            // Example: regular and preview selections both null while a personalised one is set
            // gives the key "".
            if (selectedPayScaleKey is null && this.SelectedPersonalizeWagePayScaleRank != null)
            {
                selectedPayScaleKey = "";
            }

            // The cache dictionary is not created here and must already exist before this runs.
            if (this.SelectedContract != null && !string.IsNullOrWhiteSpace(this.SelectedContract.Identifier) && selectedPayScaleKey != null && this._conditionOfServiceContractCache.ContainsKey(selectedPayScaleKey))
            {
                // An existing key is overwritten, so the latest contract choice for a payscale
                // replaces the earlier one.
                this._conditionOfServiceContractCache[selectedPayScaleKey] = this.SelectedContract.Identifier;
            }
            else if (this.SelectedContract != null && !string.IsNullOrWhiteSpace(this.SelectedContract.Identifier) && selectedPayScaleKey != null)
            {
                this._conditionOfServiceContractCache.Add(selectedPayScaleKey, this.SelectedContract.Identifier);
            }
        }

        #endregion

    }

}
