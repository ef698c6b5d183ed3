/*
 * Downloads the documents stored against the selected contract, and keeps the wage tab's
 * budget-variance indicator and seniority pay items in line with the current pay scale rank.
 * GetFileFromCloud asks GetDownloadRequest for completed uploads tied to the contract identifier,
 * then downloads each one in turn under the busy counter. ShowBudgetVarianceIcon compares the
 * assigned total with the budget, refreshes the crew-type seniority items, and then decides
 * whether the banding change message still applies. The banding add and update methods both get
 * their amount from GetSeniorityBandingValue, which maps years of service onto the band list, and
 * they report what they changed through SeniorityBandingChangeMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    public partial class CrewWageTabViewModel_Split : TabItemViewModel
    {
        /// <summary>
        /// Returns the local paths of the downloaded documents, one per successful download, or an
        /// empty list when the search finds nothing. A download that throws
        /// OperationCanceledException adds no path, and the loop goes on to the next request.
        /// </summary>
        private async Task<List<string>> GetFileFromCloud(CancellationToken token)
        {
            var downloadRequestList = await GetDownloadRequest(token);

            var documentPaths = new List<string>();

            if (downloadRequestList != null && downloadRequestList.Any())
            {
                foreach (CloudDocumentDownloadRequest downloadRequestList_LoopVariable in downloadRequestList)
                {
                    var downloadRequest = downloadRequestList_LoopVariable;

                    // The busy counter is raised before each download and lowered in the finally
                    // block, so the count is restored even when a download throws. Exceptions
                    // other than cancellation still propagate once the finally block has run.
                    AddIsBusy();
                    try
                    {
                        CustomQueueRequest customQueue = new CustomQueueRequest { HideDownloadedDocumentOnUI = false, ShowFileDownloadedMessage = true, ShortFileName = downloadRequest.FileName, };

                       // The identifier from each search result is sent as EttId, while EtxId is
                       // the same fixed string for every request.
                       string documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest()
                        {
                            EttId = downloadRequest.Identifier,
                            EtxId = "GLAS00000177"
                        }, customQueue, token);

                        documentPaths.Add(documentPath);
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

            return documentPaths;
        }
        /// <summary>
        /// SelectedContract must not be null here, because its Identifier is read directly. The
        /// search matches on the contract identifier twice: once in MatchedIdentifiers and once
        /// through the ContractIdentifier field filter. It is limited to completed uploads in the
        /// Document category.
        /// </summary>
        private async Task<List<CloudDocumentDownloadRequest>> GetDownloadRequest(CancellationToken token)
        {
            var request = new CloudDocumentSearchRequest()
            {
                MatchedIdentifiers = new List<string>() { SelectedContract.Identifier },
                DocumentCategories = new List<DocumentCategory>() { DocumentCategory.Document },
                Status = CloudUploadStatus.Completed,
                FieldInfo = new FieldInfo(CloudDocumentFieldIndex.ContractIdentifier),
                FieldValue = SelectedContract.Identifier
            };

            List<CloudDocumentSearchResponse> documents = new List<CloudDocumentSearchResponse>();

            List<CloudDocumentDownloadRequest> downloadRequests = new List<CloudDocumentDownloadRequest>();

            // If the search is cancelled, documents keeps its initial empty list, so the method
            // returns an empty list instead of throwing.
            try
            {
                documents = await VMService.DataService.SolmeLixDocumentServiceAPI.CloudDocumentSearch(request, token);
            }
            catch (OperationCanceledException)
            {
            }

            if (documents != null && documents.Any())
            {
                foreach (var searchResponse in documents)
                {
                    // Null search entries are skipped, so the result can be shorter than the
                    // search response.
                    if (searchResponse != null)
                    {
                        downloadRequests.Add(new CloudDocumentDownloadRequest()
                        {
                            Identifier = searchResponse.CloudDocumentIdentifier
                        });
                    }
                }
            }

            return downloadRequests;
        }

        /// <summary>
        /// The CBA is visible only when the user has download permission and the contract is
        /// accessible. With no contract selected, IsCBAVisible keeps its previous value.
        /// IsContractAndCBAMissing is only ever cleared here, never set.
        /// </summary>
        private void SetIsCBAAvailable()
        {
            if(SelectedContract != null)
            {
                IsCBAVisible = _isCBADownloadPermission && SelectedContract.IsAccessible;
            }
           

            if (SelectedContract != null && IsCBAVisible)
            {
                IsContractAndCBAMissing = false;
            }
        }

        /// <summary>
        /// The variance shows only when both totals are present and differ. For example, a budget
        /// of 5000 with an assigned total of 4800 gives Shortfall, and 5200 gives Overspend. When
        /// the totals match, only the visibility flag changes; the KPI and tooltip keep their last
        /// values. The seniority refresh runs before the message check, so the check sees the
        /// updated pay elements.
        /// </summary>
        public void ShowBudgetVarianceIcon(bool isSeniorityPayItemRemoved = false)
        {
            IsBudgetVarianceVisible = (PayElement?.TotalValue != null && BudgetedCrewWageTotal != null) ? !(BudgetedCrewWageTotal == PayElement.TotalValue) : false;

            if (IsBudgetVarianceVisible)
            {
                if (BudgetedCrewWageTotal > PayElement.TotalValue)
                {
                    BudgetVarianceKPI = KPI.Shortfall;
                    BudgetVarianceToolTip = "Assigned Wage Total less than Budgeted Total.";
                }
                else if (BudgetedCrewWageTotal < PayElement.TotalValue)
                {
                    BudgetVarianceKPI = KPI.Overspend;
                    BudgetVarianceToolTip = "Assigned Wage Total exceeds the Budgeted Total.";
                }
            }
            UpdateAndAddSeniorityPayItem(isSeniorityPayItemRemoved: isSeniorityPayItemRemoved);
            SetSeniorityBandingChangeMessage();
        }

        /// <summary>
        /// Keeps SeniorityBandingChangeMessage only if every rank that has cached pay elements
        /// contains the banding pay item. The loop stops at the first rank that lacks it, and the
        /// message is also cleared when no rank could be checked, because the flag starts as false.
        /// </summary>
        private void SetSeniorityBandingChangeMessage()
        {
            var isSenBandExixts = false;
            foreach (var item in AvailableWagePayScaleRanks)
            {
                // The banding pay item id always comes from the first banding detail and does not
                // depend on the loop's rank.
                var currentPayItemId = (SeniorityBandingDetailsList != null && SeniorityBandingDetailsList.Any()) ? SeniorityBandingDetailsList.FirstOrDefault().PayItemId : null;

                // The pay element cache is keyed by rank ID. A rank with no cache entry is skipped
                // and does not change the flag.
                var currentPayElement = (_payElementEditableCollectionCache != null && _payElementEditableCollectionCache.ContainsKey(item.ID)) ? _payElementEditableCollectionCache[item.ID] : null;

                if (currentPayElement != null && currentPayElement.Any() && !string.IsNullOrWhiteSpace(currentPayItemId))
                {
                    isSenBandExixts = currentPayElement.Any(x => x.PayItemId == currentPayItemId);

                    if (!isSenBandExixts)
                    {
                        break;
                    }
                }
            }

            if (!isSenBandExixts && !string.IsNullOrWhiteSpace(SeniorityBandingChangeMessage))
            {
                SeniorityBandingChangeMessage = null;
            }
        }

        /// <summary>
        /// Acts only when the selected rank uses crew-type seniority.
        /// _isSeniorityItemsExistsBeforeSave latches to true the first time a seniority rate or
        /// banding item is seen, and nothing here resets it.
        /// </summary>
        private void UpdateAndAddSeniorityPayItem(bool isEffectiveDateChanged = false, bool isSeniorityPayItemRemoved = false)
        {
            if (SelectedWagePayScaleRank != null && SelectedWagePayScaleRank.SeniorityType == WageScaleSeniorityType.Crew.GetCachedKeyInt())
            {
                if (!_isSeniorityItemsExistsBeforeSave)
                {
                    _isSeniorityItemsExistsBeforeSave = (PayElement != null && PayElement.Any(x => x.PayItemId == PayScaleItems.SeniorityRates.GetCachedKey() || x.PayItemId == PayScaleItems.SeniorityBandings.GetCachedKey()));
                }

                var isSeniorityItemExistsAfterSave = (PayElement != null && PayElement.Any(x => x.PayItemId == PayScaleItems.SeniorityRates.GetCachedKey() || x.PayItemId == PayScaleItems.SeniorityBandings.GetCachedKey()));

                // The refresh runs only during the initial load and only when no removal is in
                // progress. Seniority items must not have been added or updated yet, unless the
                // effective date changed. The pay elements must be loaded, unless no seniority
                // item existed on load. Finally, the items must be present both earlier and now,
                // unless none existed on load.
                if (
                   ((_isSeniorityItemsExistsBeforeSave && isSeniorityItemExistsAfterSave) || !_isSeniorityPayItemExistsOnLoad)
                                     && _isInitialLoad && (!(IsSeniorityPayItemsAdded || IsSeniorityPayItemsUpdated) || isEffectiveDateChanged) && !isSeniorityPayItemRemoved && (_isPayElementsLoaded || !_isSeniorityPayItemExistsOnLoad))
                {
                    if (PayElement != null)
                    {
                        SetSeniorityPayElements(PayElement.Select(x => x.Entity).ToList());
                        // The total seniority rate adds up the values of both the rate and banding
                        // items; for example, 100 and 50 give 150.
                        _totalSeniorityRate = PayElement.Where(x => x.PayItemId == PayScaleItems.SeniorityRates.GetCachedKey() || x.PayItemId == PayScaleItems.SeniorityBandings.GetCachedKey()).Sum(y => y.PayItemValue);
                    }

                    SetSeniorityCapMessage();
                }
            }
        }

        /// <summary>
        /// Requires a company seniority date, a banding-type rank and a pay scale map start date.
        /// The template item is looked up among the earnings and deduction pay elements by the
        /// banding pay item id.
        /// </summary>
        private void AddSeniorityBandingsPayItem()
        {
            if (CompanySeniorityDate != null && SelectedWagePayScaleRank != null && SelectedWagePayScaleRank.SeniorityType == WageScaleSeniorityType.Banding.GetCachedKeyInt() && SelectedWagePayScaleRank.ContractPayscaleMapStartDate != null)
            {
                var currentPayItemId = (SeniorityBandingDetailsList != null && SeniorityBandingDetailsList.Any()) ? SeniorityBandingDetailsList.FirstOrDefault().PayItemId : null;

                var seniorityBandPayItem = (!string.IsNullOrWhiteSpace(currentPayItemId) && _payElementsForEarningsAndDeduction != null && _payElementsForEarningsAndDeduction.Any(x => x.PayItemId == currentPayItemId)) ? _payElementsForEarningsAndDeduction.Where(x => x.PayItemId == currentPayItemId).FirstOrDefault() : null;

                if (seniorityBandPayItem != null)
                {
                    var payScaleItemDetails = GetSeniorityBandingsPayScaleItemDetails(seniorityBandPayItem);

                    // A band amount that is null, zero or negative adds nothing and leaves the
                    // message unchanged.
                    if (payScaleItemDetails != null && payScaleItemDetails.PayItemValue != null && payScaleItemDetails.PayItemValue > 0)
                    {
                        payScaleItemDetails.IsSeniorityBandingsAdded = true;

                        PayElement.SetItems(new List<PayRollPayScaleItemDetail> { payScaleItemDetails });

                        // Adding the banding item marks both the pay element collection and the
                        // tab as personalised.
                        PayElement.IsPersonalize = true;

                        IsPersonalizePayScale = true;

                        SeniorityBandingChangeMessage = "Seniority bandings pay item has been added.\nDo you want to continue?";
                    }
                }
            }
        }

        /// <summary>
        /// Recalculates the banding amount. If no band matches, the item is removed; if the amount
        /// changed, the item's value is overwritten. Each case sets its own message.
        /// </summary>
        private void UpdateSeniorityBandingsPayItem()
        {
            if (CompanySeniorityDate != null && SelectedWagePayScaleRank != null && SelectedWagePayScaleRank.SeniorityType == WageScaleSeniorityType.Banding.GetCachedKeyInt() && SelectedWagePayScaleRank.ContractPayscaleMapStartDate != null)
            {
                var currentPayItemId = (SeniorityBandingDetailsList != null && SeniorityBandingDetailsList.Any()) ? SeniorityBandingDetailsList.FirstOrDefault().PayItemId : null;

                var bandingsPayElement = (!string.IsNullOrWhiteSpace(currentPayItemId) && PayElement != null && PayElement.Any(x => x.PayItemId == currentPayItemId)) ? PayElement.Where(x => x.PayItemId == currentPayItemId).FirstOrDefault() : null;

                if (bandingsPayElement != null)
                {
                    int? className = Array.FindIndex(PayElement.ToArray<PayRollPayScaleItemDetailViewModel>(), x => x.Entity.PayItemId == bandingsPayElement.PayItemId);

                    var currentValue = bandingsPayElement.PayItemValue;

                    var calculatedNewValue = GetSeniorityBandingValue(SeniorityBandingDetailsList?.ToList());

                    if (calculatedNewValue == null)
                    {
                        PayElement.Remove(bandingsPayElement);
                        bandingsPayElement.IsSeniorityBandingsAdded = false;
                        SeniorityBandingChangeMessage = "Seniority bandings pay item has been removed.\nDo you want to continue";
                    }

                    // A new amount is applied only when the rank has a non-empty pay scale map id.
                    // The check on calculatedNewValue keeps this branch from running after the
                    // item was removed above.
                    if (calculatedNewValue != null && calculatedNewValue != currentValue && className != null && !string.IsNullOrWhiteSpace(SelectedWagePayScaleRank.ContractPayscaleMapId))
                    {
                        bandingsPayElement.PayItemValue = calculatedNewValue;

                        SeniorityBandingChangeMessage = "Seniority bandings pay item has been modified.\nDo you want to continue?";
                    }
                }
            }
            else if ((CompanySeniorityDate == null || SelectedWagePayScaleRank?.ContractPayscaleMapStartDate == null) && SelectedWagePayScaleRank != null && SelectedWagePayScaleRank.SeniorityType == WageScaleSeniorityType.Banding.GetCachedKeyInt())
            {
                var currentPayItemId = (SeniorityBandingDetailsList != null && SeniorityBandingDetailsList.Any()) ? SeniorityBandingDetailsList.FirstOrDefault().PayItemId : null;

                var bandingsPayElement = (!string.IsNullOrWhiteSpace(currentPayItemId) && PayElement != null && PayElement.Any(x => x.PayItemId == currentPayItemId)) ? PayElement.Where(x => x.PayItemId == currentPayItemId).FirstOrDefault() : null;

                if (bandingsPayElement != null)
                {
                    PayElement.Remove(bandingsPayElement);
                }
            }
        }

        /// <summary>
        /// Copies the template's descriptive and placement fields and substitutes the calculated
        /// band amount as the value. That amount is null when no band matches.
        /// </summary>
        private PayRollPayScaleItemDetail GetSeniorityBandingsPayScaleItemDetails(PayRollPayScaleItemDetail item)
        {
            var seniorityRate = new PayRollPayScaleItemDetail()
            {
                PayItemId = item.PayItemId,
                IsRequiredForLetter = item.IsRequiredForLetter,
                IsDeduction = item.IsDeduction,
                IsNotIncludeInPayScaleTotal = item.IsNotIncludeInPayScaleTotal,
                PayItemDescription = item.PayItemDescription,
                PayItemSequence = item.PayItemSequence,
                PayItemValue = GetSeniorityBandingValue(SeniorityBandingDetailsList?.ToList()),
                PayScaleColumnNumber = item.PayScaleColumnNumber,
                PayScalePayAttribute = item.PayScalePayAttribute,

            };

            return seniorityRate;
        }

        /// <summary>
        /// SelectedWagePayScaleRank must not be null, because its start date is read before any
        /// check. Returns null when the list is empty or when either date is missing.
        /// </summary>
        private decimal? GetSeniorityBandingValue(List<SeniorityBandingDetails> seniorityBandingDetailsList)
        {
            var payScaleMapSerialNo = SelectedWagePayScaleRank.ContractPayscaleMapStartDate;
            if (seniorityBandingDetailsList != null && seniorityBandingDetailsList.Any() && payScaleMapSerialNo != null && CompanySeniorityDate != null)
            {
                // Counts service years inclusively from the seniority date. For example, with a
                // start of 2024-03-01 and a seniority date of 2019-03-01, the gap is 1827 days;
                // 1827 / 365.2425 is about 5.002, which truncates to 5, plus 1 gives year 6. Only
                // the seniority date has its time part removed. A start 100 days before the
                // seniority date gives -0.27, which truncates toward zero to 0, so the result is
                // year 1.
                int yearDiff = Convert.ToInt32(Math.Truncate((((DateTime)payScaleMapSerialNo - ((DateTime)CompanySeniorityDate).Date).TotalDays / 365.2425))) + 1;

                // Band limits are inclusive at both ends, so year 6 matches a band running from 6
                // to 10. When bands overlap, the first one in list order wins.
                var item = seniorityBandingDetailsList.FirstOrDefault(x => yearDiff >= x.FromYear && yearDiff <= x.ToYear);

                return item?.Amount;
            }

            return null;
        }
    }
}
