/*
 * Supplies the wage tab view model with its progression-year count, rank seniority rates, pay
 * element change handling, search and clear commands, and dropdown loading. GetVesselType,
 * GetNationality and GetAllActiveContract share one pattern. Each skips a list that already has
 * items, wraps the service call in AddIsBusy and RemoveIsBusy, and swallows
 * OperationCanceledException, so a cancelled load leaves the list unset and the next call retries
 * it. Rank seniority rates are cached per payscale header and rank. Pay element item and
 * collection changes recount the seniority pay items for a "Next" wage scale, update the missing
 * and multi-scale flags, and then recompute the contract parameters through
 * GetPayScaleCurrentContractParameter.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Contracts.Custom.Crew;
using System.Windows;
using GalaSoft.MvvmLight;
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Enumerations;
using System.Threading.Tasks;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Threading;
using System.Reflection;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Model;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Helpers;
using System.Collections.Specialized;
using EvraTo.Framework.Common.Module;
using Spire.Doc;
using Spire.Doc.Documents;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewWageTabViewModel : TabItemViewModel
    {
        #region UI methods
        /// <summary>
        /// Counts the progression year that WageStartDate falls in, with startDate as year 1. It
        /// returns null when startDate is null, and WageStartDate must have a value because .Value
        /// throws otherwise.
        /// </summary>
        private int? NumberOfYearsCalculator(DateTime? startDate)
        {
            int? numberProgressionYears = null;

            DateTime toDate = this.WageStartDate.Value;

            if (startDate != null)
            {
                // The day span is scaled by the constant, truncated and offset by one, so a span
                // short of the first anniversary yields 1. Example: a start of 10 Mar 2020 and a
                // WageStartDate of 10 Mar 2022 give 730 days; 730 × 0.0027379… ≈ 1.9986, truncated
                // to 1, plus 1 makes 2.
                numberProgressionYears = Convert.ToInt32(Math.Truncate(toDate.Subtract(startDate.Value.Date).TotalDays * 0.0027379092633269355)) + 1;
            }

            // Extra step for a toDate on the anniversary day of the start. It sets the count from
            // the calendar years, since the scaled day count can fall just short of a whole year.
            if (numberProgressionYears != null && toDate.Day == startDate.Value.Day && toDate.Month == startDate.Value.Month)
            {
                // Continuing the example, this step replaces the 2 with 2022 − 2020 + 1 = 3, so
                // each new year is counted from its anniversary day itself.
                numberProgressionYears = toDate.Year - startDate.Value.Year + 1;
            }

            return numberProgressionYears;
        }

        /// <summary>
        /// Fills RankSeniorityRatesList for the selected payscale and rank. It uses the cache when
        /// the key is present, and otherwise calls the crewing API when both ids are non-blank. A
        /// null selection, or blank ids with no cache entry, leaves the local list empty, so the
        /// bound list is only cleared.
        /// </summary>
        public async Task GetRankSeniorityRates(PayrollPayscaleRankViewModel selectedWageScale)
        {
            List<RankSeniorityRatesResponse> rankSeniorityRates = new List<RankSeniorityRatesResponse>();

            if (selectedWageScale != null)
            {
                // The key is PayscaleHeaderId followed directly by RankId with no separator, the
                // same key that RefreshRankSeniorityRatesListCache writes.
                if (this._rankSeniorityRatesListCache != null && this._rankSeniorityRatesListCache.ContainsKey(selectedWageScale.PayscaleHeaderId + selectedWageScale.RankId))
                {
                    rankSeniorityRates = this._rankSeniorityRatesListCache[selectedWageScale.PayscaleHeaderId + selectedWageScale.RankId];
                }
                else if (!string.IsNullOrWhiteSpace(selectedWageScale.PayscaleHeaderId) && !string.IsNullOrWhiteSpace(selectedWageScale.RankId))
                {
                    RankSeniorityRatesRequest seniorityRatesRequest = new RankSeniorityRatesRequest()
                    {
                        PayscaleHeaderId = selectedWageScale.PayscaleHeaderId,
                        RankId = selectedWageScale.RankId
                    };

                    try
                    {
                        AddIsBusy();
                        // A cancelled request is swallowed, and rankSeniorityRates is set to null so
                        // that nothing is cached for it.
                        rankSeniorityRates = await VMService.DataService.SSCrewingAPI.GetRankSeniorityRates(seniorityRatesRequest, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                        rankSeniorityRates = null;
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }

            // The bound list is emptied before new rows are added, including after a cancelled
            // request, so rows from the previous selection do not remain.
            if (this.RankSeniorityRatesList != null && this.RankSeniorityRatesList.Any())
            {
                this.RankSeniorityRatesList.Clear();
            }

            if (this.RankSeniorityRatesList != null && rankSeniorityRates != null && rankSeniorityRates.Any())
            {
                this.RankSeniorityRatesList.AddRange(rankSeniorityRates);
            }
            
            // This runs whenever there is a result, including cache hits and empty results. The
            // cache only adds keys it does not already hold.
            if (rankSeniorityRates != null)
            {
                // With a non-null selection but blank ids, the empty list is also cached under the
                // concatenated key. A null selection only makes sure the dictionary exists.
                this.RefreshRankSeniorityRatesListCache(selectedWageScale, rankSeniorityRates);
            }
        }

        /// <summary>
        /// Creates the cache on first use and stores a result only for a key not yet present. The
        /// first list stored for a payscale and rank is kept, and later results for that key are
        /// never written over it here.
        /// </summary>
        private void RefreshRankSeniorityRatesListCache(PayrollPayscaleRankViewModel selectedWageScale, List<RankSeniorityRatesResponse> rankSeniorityRates)
        {
            if (this._rankSeniorityRatesListCache == null)
            {
                this._rankSeniorityRatesListCache = new Dictionary<string, List<RankSeniorityRatesResponse>>();
            }

            if (selectedWageScale != null)
            {
                string key = selectedWageScale.PayscaleHeaderId + selectedWageScale.RankId;

                if (!this._rankSeniorityRatesListCache.ContainsKey(key))
                {
                    this._rankSeniorityRatesListCache.Add(key, rankSeniorityRates);
                }
            }
        }
        #endregion UI methods

        #region Event handlers
        /// <summary>
        /// Any change to a contribution and rates item, or to that collection below, recomputes the
        /// current contract parameters.
        /// </summary>
        private void ContributionAndRatesItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            GetPayScaleCurrentContractParameter();
        }

        private void ContributionAndRates_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            GetPayScaleCurrentContractParameter();
        }

        /// <summary>
        /// Handles a change on one pay element item. The recount runs only for a "Next" wage scale
        /// and only for changes to PayItemValue, PayItemId or PayItems. The contract parameters are
        /// recomputed after every change.
        /// </summary>
        void PayElementItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var item = sender as PayRollPayScaleItemDetailViewModel;
            #region NEXT Payscale Missing methods
            #region VSHP00000010 - Is listed in PayScale

            if (item != null && SelectedWagePayScaleRank != null)
            {
                if (this.SelectedWagePayScaleRank.WageScaleStatus == "Next")
                {
                    if (e.PropertyName == ObservableObject.GetPropertyName<decimal?>(() => item.PayItemValue) || e.PropertyName == ObservableObject.GetPropertyName<string>(() => item.PayItemId) || e.PropertyName == ObservableObject.GetPropertyName<SpecialisedObservableCollection<PayRollPayScaleItemDetail>>(() => item.PayItems))
                    {
                        // The count is taken from the cached pay element collection stored under
                        // the selected rank's ID, not from the item that raised the event.
                        PayElementEditableCollectionViewModel cachePayScaleItem = (this._payElementEditableCollectionCache != null) ? this._payElementEditableCollectionCache[this.SelectedWagePayScaleRank.ID] : null;
                        if (cachePayScaleItem != null)
                        {
                            this.SelectedWagePayScaleRank.PayscaleCount = (cachePayScaleItem != null) ? cachePayScaleItem.Count(x => x.PayItemId == "GLAS00000012" || x.PayItemId == "VSHP00000010") : 0;

                            // Exactly one matching item means FirstOrDefault finds it, so reading
                            // PayItemValue and PayItemDescription never meets a null item.
                            if (this.SelectedWagePayScaleRank.PayscaleCount == 1)
                            {
                                MissingVissible = false;
                                IsMultiWageScale = false;
                                NextSeniorityAllowance = cachePayScaleItem.Where(x => x.PayItemId == "GLAS00000012" || x.PayItemId == "VSHP00000010").FirstOrDefault().PayItemValue;
                                NextSeniorityPayscaleName = cachePayScaleItem.Where(x => x.PayItemId == "GLAS00000012" || x.PayItemId == "VSHP00000010").FirstOrDefault().PayItemDescription;
                            }
                            else
                            {
                                MissingVissible = true;
                                // Zero matches sets the missing flag with IsMultiWageScale false.
                                // Two or more set it with IsMultiWageScale true. In both cases the
                                // next seniority allowance and name are cleared.
                                IsMultiWageScale = (this.SelectedWagePayScaleRank.PayscaleCount == 0) ? false : true;
                                NextSeniorityAllowance = null;
                                NextSeniorityPayscaleName = null;
                            }
                        }
                    }
                }
            }
            #endregion VSHP00000010 - Is listed in PayScale
            #endregion NEXT Payscale Missing methods

            GetPayScaleCurrentContractParameter();
        }

        /// <summary>
        /// Runs the same recount as PayElementItem_PropertyChanged, but over the collection that
        /// raised the event. If the sender is not a SpecialisedObservableCollection of item view
        /// models, the count is 0, so the else branch runs and the null collection is never read.
        /// </summary>
        void PayElement_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            #region VSHP00000010 - Is listed in PayScale
            if (this.SelectedWagePayScaleRank != null)
            {
                if (this.SelectedWagePayScaleRank.WageScaleStatus == "Next")
                {
                    SpecialisedObservableCollection<PayRollPayScaleItemDetailViewModel> cachePayScaleItem = sender as SpecialisedObservableCollection<PayRollPayScaleItemDetailViewModel>;

                    this.SelectedWagePayScaleRank.PayscaleCount = (cachePayScaleItem != null) ? cachePayScaleItem.Count(x => x.PayItemId == "GLAS00000012" || x.PayItemId == "VSHP00000010") : 0;

                    if (this.SelectedWagePayScaleRank.PayscaleCount == 1)
                    {
                        MissingVissible = false;
                        IsMultiWageScale = false;
                        NextSeniorityAllowance = cachePayScaleItem.Where(x => x.PayItemId == "GLAS00000012" || x.PayItemId == "VSHP00000010").FirstOrDefault().PayItemValue;
                        NextSeniorityPayscaleName = cachePayScaleItem.Where(x => x.PayItemId == "GLAS00000012" || x.PayItemId == "VSHP00000010").FirstOrDefault().PayItemDescription;
                    }
                    else
                    {
                        MissingVissible = true;
                        IsMultiWageScale = (this.SelectedWagePayScaleRank.PayscaleCount == 0) ? false : true;
                        NextSeniorityAllowance = null;
                        NextSeniorityPayscaleName = null;
                    }
                }
            }
            #endregion VSHP00000010 - Is listed in PayScale
            GetPayScaleCurrentContractParameter();

            // After the recount, every current item is hooked again, so items added by this change
            // also report their property changes.
            if (this.PayElement != null)
            {
                this.PayElement.SetHasInitialPayElementsInternally();
                this.PayElement.ToList().ForEach(x =>
                {
                    // Removing the handler before adding it leaves each item with exactly one
                    // subscription, however often the collection changes. A single edit therefore
                    // runs PayElementItem_PropertyChanged only once.
                    x.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(PayElementItem_PropertyChanged);
                    x.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(PayElementItem_PropertyChanged);
                });
            }

            RaiseCommandChanges();
        }
        #endregion Event handlers

        #region UI Command methods
        private bool CanSearch()
        {
            return true;
        }
        /// <summary>
        /// Because this is async void, the command cannot await it, and an exception from
        /// GetWageScaleList goes to the synchronization context rather than to a caller.
        /// </summary>
        private async void Search()
        {
            // The rank filter is null unless the lookup, its selected item and that item's entity
            // are all present.
            this._selectedRankIdFilter = this.RankLookup != null && this.RankLookup.SelectedItem != null &&
                this.RankLookup.SelectedItem.Entity != null ? this.RankLookup.SelectedItem.Entity.RankId : null;

            // Before reloading, the old-wage-scale flag, the stored previous personalised details,
            // their dropdown content and their visibility are all reset, so none of them carry
            // over into the new list.
            this._isUseOldWageScaleData = false;

            if (this._previousPersonalisedWageScaleDetails != null)
            {
                this._previousPersonalisedWageScaleDetails = null;
            }

            this.PreviousPersonalisedContractDetailsDropDownContent = null;

            this.IsPreviousPersonalizedWageScaleDetailsVissible = false;

            await GetWageScaleList();
        }

        private bool CanClear()
        {
            return true;
        }

        /// <summary>
        /// Only the template name is cleared; the rank filter set by Search is left as it is.
        /// </summary>
        private void Clear()
        {
            this.SearchTemplateName = null;
        }
        #endregion UI Command methods

        #region Services methods

        /// <summary>
        /// Replaces the current cancellation token with a fresh one and passes it to all five
        /// loaders, which run concurrently under that token. SetCurrencyList runs synchronously
        /// beforehand, because it builds its list from an enum without a service call.
        /// </summary>
        public async Task GetAllDropDownData()
        {
            //Getting Dropdown data
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            this.SetCurrencyList();

            //Execute All Task for Load dropdown data asynchately
            await Task.WhenAll(
                GetVesselType(token),
                GetNationality(token),
                GetAllActiveContract(token),
                SetPayScaleYearAsync(token),
                GetPayItemForPayElement(token)
                );
        }
        public async Task GetVesselType(CancellationToken token)
        {
            // Skipping a populated list means repeated GetAllDropDownData calls only fetch what is
            // still missing. After a cancellation the list stays null or empty, so it is fetched
            // again next time.
            if (VesselWageGroupTypeList == null || !VesselWageGroupTypeList.Any())
            {
                // AddIsBusy is called before the try, and finally pairs it with exactly one
                // RemoveIsBusy whether the call succeeds, is cancelled or throws.
                AddIsBusy();
                try
                {
                    this.VesselWageGroupTypeList = await VMService.DataService.CrewingDataserviceAPI.GetVesselWageGroupTypes(token);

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

        public async Task GetNationality(CancellationToken token)
        {
            if (NationalityList == null || !NationalityList.Any())
            {
                AddIsBusy();
                try
                {
                    // The preferred nationalities are inserted at positions 0, 1, 2 and onward in
                    // enum order, so they sit ahead of the fetched list. With enum values A and B,
                    // the result is A, B, then the service's nationalities.
                    var allNationalities = await VMService.DataService.CrewingDataserviceAPI.GetNationalities(token);
                    var insertOnTop = 0;
                    foreach (PreferredNationalities nationality in EnumsHelper.GetValues<PreferredNationalities>())
                    {
                        // If the service returns null, nothing is inserted and NationalityList
                        // becomes null, so the next call fetches again.
                        if (allNationalities != null)
                        {
                            allNationalities.Insert(insertOnTop++, new Lookup
                            {
                                Identifier = nationality.GetCachedKey<PreferredNationalities>(),
                                Description = nationality.GetCachedDescription<PreferredNationalities>()
                            });
                        }
                    }
                    this.NationalityList = allNationalities;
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

        public void SetCurrencyList()
        {
            if (CurrencyList == null || !CurrencyList.Any())
            {
                // Each currency uses its enum key as the identifier and shows "key - description",
                // so key K with description D displays as "K - D".
                List<Lookup> bankCurrency = EnumsHelper.GetValues<BankAllotmentPreferredCurrencyList>().Select(currency => new Lookup()
                {
                    Identifier = currency.GetCachedKey(),
                    Description = currency.GetCachedKey() + " - " + currency.GetCachedDescription()
                }).ToList();

                this.CurrencyList = bankCurrency;
            }
        }

        public async Task GetAllActiveContract(CancellationToken token)
        {
            if (ContractList == null || !ContractList.Any())
            {
                AddIsBusy();
                try
                {
                    this.ContractList = await VMService.DataService.CrewingDataserviceAPI.GetPayrollContracts(StatusFilter.All, token);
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
        /// Loads the detail rows for one contract under the current cancellation token, without the
        /// busy indicator. Any rows replace ContractDetailsList with a new collection of wrapped
        /// view models. No rows, a null result or a cancellation instead call Reset on the existing
        /// collection, if there is one. Exceptions other than cancellation reach the caller.
        /// </summary>
        public async Task GetContractDetails(string contractId)
        {
            List<PayrollContractDetails> contractDetails = null;

            try
            {
                contractDetails = await VMService.DataService.CrewingDataserviceAPI.GetPayrollContractDetails(contractId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }

            if (contractDetails != null && contractDetails.Any())
            {
                this.ContractDetailsList = new SpecialisedObservableCollection<PayrollContractDetailsViewModel>(
                    contractDetails.Select(x => new PayrollContractDetailsViewModel(x, NavigationContext)));
            }
            else
            {
                if (ContractDetailsList != null)
                {
                    this.ContractDetailsList.Reset();
                }
            }
        }

        public void SetSelectedContract(string contractId)
        {
            // Picks the first contract whose Identifier equals contractId. An id with no match, or
            // a null or empty contract list, gives null.
            this.SelectedContract = ContractList != null && ContractList.Any() ? ContractList.Where(x => x.Identifier == contractId).FirstOrDefault() : null;
        }

        #endregion Services methods
    }
}
