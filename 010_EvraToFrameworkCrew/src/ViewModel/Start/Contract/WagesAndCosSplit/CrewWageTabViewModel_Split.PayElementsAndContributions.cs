/*
 * Loads a pay scale item's pay elements and contributions into two view collections, works out
 * seniority amounts and the cap warning, and fetches seniority bandings through a per-view-model
 * cache. GetPayElementsAndContributions fetches the item details, splits them by pay attribute
 * into PayElement and ContributionAndRates, and then re-wires change handlers on both collections.
 * _totalSeniorityRate, set during that load, is what SetSeniorityCapMessage later compares against
 * the first rank seniority rate's MaxPayout. GetSeniorityValue and the cap both read only the
 * first entry of RankSeniorityRatesList. Every data call shares GetCurrentCancellationToken, and a
 * cancelled call is swallowed rather than rethrown.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Messaging;
using static EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    public partial class CrewWageTabViewModel_Split : TabItemViewModel
    {
        #region Private Functions

        private async Task GetPayElementsAndContributions(string payScaleItemId, string payscaleHeaderId, string rankId, string headerId)
        {
            // Used only as a multiplier below, so its -1 turns each positive deduction value
            // negative.
            var daysWorked = -1;
            IsSeniorityPayItemsAdded = false;

            // The reload runs only when both collections exist and neither holds initial pay
            // elements; otherwise only the handler re-wiring at the end runs.
            if (PayElement != null && !PayElement.HasInitialPayElements
                && ContributionAndRates != null && !ContributionAndRates.HasInitialPayElements)
            {
                _isPayElementsLoaded = false;

                if (!string.IsNullOrWhiteSpace(payScaleItemId))
                {

                    // Both busy counters are raised before the await and lowered in finally, so
                    // they stay balanced even when the call fails or is cancelled.
                    PayElement?.AddIsBusy();
                    ContributionAndRates?.AddIsBusy();
                    List<PayRollPayScaleItemDetail> data = null;

                    try
                    {
                        // On cancellation data stays null, which sends control to the else branch
                        // that clears both collections.
                        data = await VMService.DataService.CrewingDataserviceAPI.GetPayRollPayscaleItemDetails(payScaleItemId, GetCurrentCancellationToken());
                    }
                    catch(OperationCanceledException) 
                    { }
                    finally
                    {
                        PayElement?.RemoveIsBusy();
                        ContributionAndRates?.RemoveIsBusy();
                    }

                    // The collections are checked again here because the await above lets other
                    // code change them.
                    if (data != null && data.Any() && PayElement != null && ContributionAndRates != null)
                    {
                        PayElement.Reset();
                        PayElement.IsPersonalize = false;
                        // Records whether either seniority pay item came back in this load,
                        // whatever its value.
                        _isSeniorityPayItemExistsOnLoad = data != null && data.Any(x => x.PayItemId == PayScaleItems.CurrentSeniorityRate.GetCachedKey() || x.PayItemId == PayScaleItems.CompanySeniorityRate.GetCachedKey());

                        // Example: a non-contribution deduction of 50 becomes 50 * -1 = -50; zero,
                        // null and contribution rows keep their values.
                        foreach (var item in data.Where(x => x.PayScalePayAttribute != (int)PayScalePayAttribute.Contribution && x.IsDeduction == true && x.PayItemValue != null && x.PayItemValue > 0).ToList())
                        {
                            item.PayItemValue = item.PayItemValue * daysWorked;
                        }

                        // The seniority total is summed only once and kept across later loads
                        // until something else clears it; null values count as 0, so items of 300
                        // and null give 300.
                        if (!_totalSeniorityRate.HasValue)
                        {

                            _totalSeniorityRate = data.Where(x => x.PayItemId == PayScaleItems.CurrentSeniorityRate.GetCachedKey() || x.PayItemId == PayScaleItems.CompanySeniorityRate.GetCachedKey()).Sum(x => x.PayItemValue ?? 0);

                        }
                    
                        // Only the first rank seniority entry supplies the max payout; with no
                        // entries the pay elements get null.
                        decimal? maPayOut = (RankSeniorityRatesList == null || !RankSeniorityRatesList.Any()) ? null : RankSeniorityRatesList.First().MaxPayout;
                        // Every row that is not a contribution goes to PayElement and every
                        // contribution row goes to ContributionAndRates below, so each row lands
                        // in exactly one collection.
                        PayElement.SetItems(data.Where(x => x.PayScalePayAttribute != (int)PayScalePayAttribute.Contribution).ToList(), maPayOut);
                        _isPayElementsLoaded = true;

                        // The pay scale personalize flag is cleared unless seniority pay items
                        // have been added since it was reset at the start.
                        if (IsPersonalizePayScale && !IsSeniorityPayItemsAdded)
                        {
                            IsPersonalizePayScale = false;

                        }

                        ContributionAndRates.Reset();
                        ContributionAndRates.IsPersonalize = false;
                        ContributionAndRates.SetItems(data.Where(x => x.PayScalePayAttribute == (int)PayScalePayAttribute.Contribution).ToList());

                        if (IsPersonalizeContribution)
                        {
                          

                            IsPersonalizeContribution = false;

                        }
                        // A null entity with ReloadSeaService tells listeners for this navigation
                        // context to reload sea service after the new items are in place.
                        Messenger.Default.Send(new EntityChangedMessage<ContractWageDetail>(null, ChangeTypes.ReloadSeaService, NavigationContext.ID));
                               

                    }
                    else
                    {
                        // Reached when the fetch returned nothing or was cancelled, so totals are
                        // recomputed over the emptied pay elements.
                        if (PayElement != null)
                        {
                            PayElement.Reset();
                            PayElement.GetTotalValue(false);
                            ContributionAndRates.Reset();
                        }
                    }
                }
                else
                {
                    // A blank pay scale item id clears the collections without calling the
                    // service.
                    if (PayElement != null)
                    {
                        PayElement.Reset();
                        PayElement.GetTotalValue(false);
                        ContributionAndRates.Reset();
                    }
                }

               
            }

            if (PayElement != null)
            {
                // Removing before adding keeps one subscription per handler however often this
                // method runs, including when the reload was skipped.
                PayElement.CollectionChanged -= PayElement_CollectionChanged;
                PayElement.CollectionChanged += PayElement_CollectionChanged;
                // A snapshot is iterated so subscribing cannot clash with changes to the
                // collection itself.
                PayElement.ToList().ForEach(x =>
                {
                    x.PropertyChanged -= PayElementItem_PropertyChanged;
                    x.PropertyChanged += PayElementItem_PropertyChanged;
                });
            }

            if (ContributionAndRates != null)
            {
                ContributionAndRates.CollectionChanged -= ContributionAndRates_CollectionChanged;
                ContributionAndRates.CollectionChanged += ContributionAndRates_CollectionChanged;
                ContributionAndRates.ToList().ForEach(x =>
                {
                    x.PropertyChanged -= ContributionAndRatesItem_PropertyChanged;
                    x.PropertyChanged += ContributionAndRatesItem_PropertyChanged;
                });
            }
            // Command states are refreshed last, after the collections and handlers are settled.
            RaiseCommandChanges();

        }

        private void SetSeniorityCapMessage()
        {
            string message = String.Empty;
            // Each description is null when its seniority pay item is absent, and then prints as
            // empty text in the message.
            string seniorityMessageOne = _payElementsForEarningsAndDeduction == null || !_payElementsForEarningsAndDeduction.Any(x => x.PayItemId == PayScaleItems.CurrentSeniorityRate.GetCachedKey())
                ? null : _payElementsForEarningsAndDeduction.First(x => x.PayItemId == PayScaleItems.CurrentSeniorityRate.GetCachedKey()).PayItemDescription;
            string seniorityMessageTwo = _payElementsForEarningsAndDeduction == null || !_payElementsForEarningsAndDeduction.Any(x => x.PayItemId == PayScaleItems.CompanySeniorityRate.GetCachedKey())
                ? null : _payElementsForEarningsAndDeduction.First(x => x.PayItemId == PayScaleItems.CompanySeniorityRate.GetCachedKey()).PayItemDescription;
            
            // The list is created once and emptied on each call, so it holds at most one message
            // afterwards.
            if (SeniorityValidationMessage == null)
            {
                SeniorityValidationMessage = new List<string>();
            }
            
            if (SeniorityValidationMessage.Any())
            {
                SeniorityValidationMessage.Clear();
            }
            

            // A null _totalSeniorityRate makes the lifted comparison false, so no message is
            // added; with a total of 1200 and a max payout of 1000 one message is added.
            if (RankSeniorityRatesList != null && RankSeniorityRatesList.Any() && RankSeniorityRatesList.First().MaxPayout != null &&
                _totalSeniorityRate > RankSeniorityRatesList.First().MaxPayout.Value)
            {
                message = $"The summation of {seniorityMessageOne} and {seniorityMessageTwo} is {_totalSeniorityRate} (USD) and it has exceeded the max payout which is {RankSeniorityRatesList.First().MaxPayout.Value} (USD).";

                SeniorityValidationMessage.Add(message);
            }
        }

        /// <summary>
        /// Returns years of seniority times the matching rate from the first rank seniority entry,
        /// or null when the item is not a seniority item, its dates are missing, the years are not
        /// positive or the rate is null.
        /// </summary>
        private decimal? GetSeniorityValue(string payItemId)
        {
            var isCompSeniority = !string.IsNullOrEmpty(payItemId)
                                 && payItemId == PayScaleItems.CompanySeniorityRate.GetCachedKey()
                                 && CompanySeniorityDate != null && WageStartDate != null;
            var isCurrSeniority =
                !string.IsNullOrEmpty(payItemId) && payItemId == PayScaleItems.CurrentSeniorityRate.GetCachedKey()
                                                 && CurrentSeniorityDate != null && WageStartDate != null;

            // Seniority years are counted from the contract pay scale map start date of the
            // selected rank; without it both year counts stay null.
            var pHeaderInitialDate = SelectedWagePayScaleRank?.ContractPayscaleMapStartDate;

            var currentSenioryYears = isCurrSeniority && pHeaderInitialDate != null ? (int?)NumberOfSeniorityYearsCalculation(pHeaderInitialDate.Value, Convert.ToDateTime(CurrentSeniorityDate.Value)) : null;
            var compSenioryYears = isCompSeniority && pHeaderInitialDate != null ? (int?)NumberOfSeniorityYearsCalculation(pHeaderInitialDate.Value, Convert.ToDateTime(CompanySeniorityDate.Value)) : null;

            // Company seniority is checked first; the two branches are exclusive because payItemId
            // can equal only one key.
            if (isCompSeniority && RankSeniorityRatesList != null && RankSeniorityRatesList.Any() && compSenioryYears != null && compSenioryYears > 0)
            {
                // Years are capped at the configured company seniority year; for example 12 years
                // with a cap of 10 and a rate of 5 gives 10 * 5 = 50, while 7 years gives 35.
                var extractedYears = RankSeniorityRatesList.First().CompanySeniorityYear != null && compSenioryYears >= RankSeniorityRatesList.First().CompanySeniorityYear.Value ? RankSeniorityRatesList.First().CompanySeniorityYear.Value : compSenioryYears;
                var years = (decimal)extractedYears.Value;
                var rate = RankSeniorityRatesList.FirstOrDefault().CompanySeniorityRate;
                return rate == null ? null : (decimal?)years * rate;
               
            }
            else if (isCurrSeniority && currentSenioryYears != null && RankSeniorityRatesList != null && RankSeniorityRatesList.Any() && currentSenioryYears.Value > 0)
            {
                // Same capping for current seniority, using the rank seniority year and rank
                // seniority rate.
                var extractedYears = RankSeniorityRatesList.First().RankSeniorityYear != null && currentSenioryYears >= RankSeniorityRatesList.First().RankSeniorityYear.Value ? RankSeniorityRatesList.First().RankSeniorityYear.Value : currentSenioryYears;
                var years = (decimal)extractedYears.Value;
                var rate = RankSeniorityRatesList.FirstOrDefault().RankSeniorityRate;
                return rate == null ? null : (decimal?)years * rate;
            }

            return null;

        }

        /// <summary>
        /// Each of the three seniority collections is reset only when it exists and is not empty;
        /// null collections are left as they are.
        /// </summary>
        private void CleanupSeniorityRatesList()
        {
            if (SeniorityBandingDetailsList != null && SeniorityBandingDetailsList.Any())
            {
                SeniorityBandingDetailsList.Reset();
            }
            if (RankSeniorityRatesList != null && RankSeniorityRatesList.Any())
            {
                RankSeniorityRatesList.Reset();
            }
            if (ContractBasedSeniorityDetailsList != null && ContractBasedSeniorityDetailsList.Any())
            {
                ContractBasedSeniorityDetailsList.Reset();
            }
        }

        private async Task GetSeniorityBandingsList(string payscaleHeaderId, string rankId)
        {

              // Starts as an empty list, so a blank id, a cancelled call or a cache miss without a
              // fetch still leaves something to clear and pass on.
              var seniorityBandingsDetails = new List<SeniorityBandingDetails>();
              bool isCancelled = false;
              if (!string.IsNullOrWhiteSpace(payscaleHeaderId) && !string.IsNullOrWhiteSpace(rankId))
              {
                  // The cache key is the header id followed directly by the rank id.
                  if (_seniorityBandingsListCache != null && _seniorityBandingsListCache.ContainsKey(payscaleHeaderId + rankId))
                  {
                      seniorityBandingsDetails = _seniorityBandingsListCache[payscaleHeaderId + rankId];
                  }
                  else if (!string.IsNullOrWhiteSpace(payscaleHeaderId) && !string.IsNullOrWhiteSpace(rankId))
                  {
                     

                      var request = new SeniorityBandingRequest
                      {
                          PayscaleHeaderId = payscaleHeaderId,
                          RankId = rankId,
                          SeniorityType = SeniorityType.Banding
                      };
                      
                      try
                      {
                          AddIsBusy();
                          // A cancelled call is swallowed, and its empty list is not cached.
                          seniorityBandingsDetails = await VMService.DataService.CrewingDataserviceAPI.GetSeniorityBandingsDetails(request, GetCurrentCancellationToken());
                      }
                      catch (OperationCanceledException)
                      {
                          isCancelled = true;
                      }
                      finally
                      {
                          RemoveIsBusy();
                      }
                  }
              }

              // The displayed list is always emptied first, so after a cancelled or empty fetch it
              // ends up empty rather than showing the previous rank's bandings.
              if (SeniorityBandingDetailsList != null && SeniorityBandingDetailsList.Any())
              {
                  SeniorityBandingDetailsList.Reset();
              }


              // A null result from the service adds nothing, leaving the list empty.
              if (SeniorityBandingDetailsList != null && seniorityBandingsDetails != null && seniorityBandingsDetails.Any())
              {
                  SeniorityBandingDetailsList.AddRange(seniorityBandingsDetails);
              }
              
              // The result is passed on even when it is empty or null, but not after a cancelled
              // call.
              if (!isCancelled)
              {
                  RefreshSeniorityBandingsListCache(payscaleHeaderId, rankId, seniorityBandingsDetails);
              }

        }

        #endregion
    }
}
