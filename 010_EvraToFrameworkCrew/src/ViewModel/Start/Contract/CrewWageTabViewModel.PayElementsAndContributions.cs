/*
 * Loads the pay scale rows for the selected wage rank and splits them into pay elements (earnings)
 * and contributions (rows with the DEDUCTIONS attribute). On a new contract it can add computed
 * company and position seniority rows when the scale uses the Expanded seniority type.
 * GetPayElementsAndContributions fetches the detail rows and awaits GetRankSeniorityRates before
 * any seniority math. GetSeniorityValue turns seniority dates and the first rank seniority rate
 * into an amount. SetSeniorityCapMessage compares the shared _totalSeniorityRate with the first
 * rate's max payout. Change handlers are re-attached after every load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewWageTabViewModel : TabItemViewModel
    {
        #region Event Handler

        /// <summary>
        /// Reloading happens only when neither collection holds initial pay elements. Otherwise the
        /// existing items are kept, and only the handler wiring and command refresh at the end run.
        /// </summary>
        private async Task GetPayElementsAndContributions(PayrollPayscaleRankViewModel selectedWageScale)
        {
            // Multiplier used below to flip positive deduction values to negative.
            int cnt = -1;

            // Both flags are cleared first, so a reload that fails or finds no data leaves them
            // false.
            _isPayElementsLoaded = false;
            IsSeniorityPayItemsAdded = false;

            if (PayElement != null && !PayElement.HasInitialPayElements && ContributionAndRates != null && !ContributionAndRates.HasInitialPayElements)
            {
                if (SelectedWagePayScaleRank != null)
                {
                    PayElement.AddIsBusy();
                    ContributionAndRates.AddIsBusy();
                    List<PayRollPayScaleItemDetail> data = null;
                    try
                    {
                        // The fetch uses the PayscaleItemId of the passed scale, while the guard
                        // above checks SelectedWagePayScaleRank. With no id, data stays null and
                        // the empty-data branch resets both collections.
                        if (selectedWageScale.PayscaleItemId != null)
                        {
                            data = await VMService.DataService.CrewingDataserviceAPI.GetPayRollPayscaleItemDetails(selectedWageScale.PayscaleItemId, GetCurrentCancellationToken());
                        }
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // Busy counters are released in finally, so the busy indicator clears even
                        // when the fetch throws.
                        PayElement?.RemoveIsBusy();
                        ContributionAndRates?.RemoveIsBusy();
                    }

                    if (data != null && data.Any() && PayElement != null && ContributionAndRates != null)
                    {
                        PayElement.Reset();
                        PayElement.IsPersonalize = false;
                        // Must be awaited before the seniority checks, because
                        // RankSeniorityRatesList feeds canAddSeniorityItems, the cap message and
                        // maPayOut.
                        await GetRankSeniorityRates(SelectedWagePayScaleRank);
                        _isSeniorityPayItemExistsOnLoad = data != null && data.Any(x => x.PayItemId == EnumMetadataExtensions.GetCachedKey(PayScaleItems.PE_COMPANY_SENIORITY) || x.PayItemId == EnumMetadataExtensions.GetCachedKey(PayScaleItems.PE_POSITION_SENIORITY));
                        // Seniority rows are added only for a contract without an id whose scale
                        // has no seniority rows yet and none added before saving. Rank rates must
                        // exist, the scale must use the Expanded seniority type, and the earnings
                        // and deduction catalog must contain a company or position seniority item.
                        var canAddSeniorityItems = string.IsNullOrWhiteSpace(_contractId) && !_isSeniorityItemsExistsBeforeSave && !_isSeniorityPayItemExistsOnLoad && RankSeniorityRatesList != null && RankSeniorityRatesList.Any() && SelectedWageScale != null && SelectedWageScale.SeniorityType == EnumMetadataExtensions.GetCachedKeyInt(WageScaleSeniorityType.Expanded) && _payElementsForEarningsAndDeduction != null && _payElementsForEarningsAndDeduction.Any(x => x.PayItemId == EnumMetadataExtensions.GetCachedKey(PayScaleItems.PE_COMPANY_SENIORITY) || x.PayItemId == EnumMetadataExtensions.GetCachedKey(PayScaleItems.PE_POSITION_SENIORITY));
                        if (canAddSeniorityItems)
                        {
                            PayElement.IsPersonalize = true;
                            PersonalisePayElement();
                            _totalSeniorityRate = 0;
                            // Each catalog seniority item is turned into a pay scale row. Only
                            // rows with a positive value are appended, and their values sum into
                            // _totalSeniorityRate, so a zero-value seniority item adds nothing.
                            foreach (var item in _payElementsForEarningsAndDeduction.Where(x => x.PayItemId == EnumMetadataExtensions.GetCachedKey(PayScaleItems.PE_COMPANY_SENIORITY) || x.PayItemId == EnumMetadataExtensions.GetCachedKey(PayScaleItems.PE_POSITION_SENIORITY)))
                            {
                                
                                var payscaleItem = GetSeniorityPayScaleItemDetails(item);
                                if (payscaleItem != null && payscaleItem.PayItemValue != null && payscaleItem.PayItemValue > 0)
                                {
                                    data.Add(payscaleItem);
                                    _totalSeniorityRate += payscaleItem.PayItemValue;
                                    IsSeniorityPayItemsAdded = true;
                                }
                            }
                            SetSeniorityCapMessage();
                            // The validation message is shown only while this tab is the selected
                            // one.
                            if (IsSelected)
                                DisplaySeniorityValidationMessageForNewContract();
                        }
                        // Rows flagged IsDeduction but outside the DEDUCTIONS attribute go to the
                        // pay elements grid, so their positive values are stored as negatives. For
                        // example, 50 times cnt (-1) gives -50. ToList materialises the selection
                        // before the values are changed.
                        foreach (PayRollPayScaleItemDetail vm in data.Where(x => x.PayScalePayAttribute != (int)PayScaleItemPayAttributes.DEDUCTIONS && x.IsDeduction == true && x.PayItemValue!=null && x.PayItemValue > 0).ToList())
                        {
                            vm.PayItemValue = vm.PayItemValue * cnt;
                        }


                        // When the add branch did not set a total and none is held from earlier,
                        // the total is summed from the fetched seniority rows. Missing values
                        // count as zero.
                        if (_totalSeniorityRate == null)
                        {
                                _totalSeniorityRate = data.Where(x => x.PayItemId == EnumMetadataExtensions.GetCachedKey(PayScaleItems.PE_COMPANY_SENIORITY) || x.PayItemId == EnumMetadataExtensions.GetCachedKey(PayScaleItems.PE_POSITION_SENIORITY)).Sum(x => x.PayItemValue.GetValueOrDefault());
                            
                        }
                        // The max payout of the first rank seniority rate, or null when there are
                        // no rates, is passed along so the pay elements can apply the cap.
                        decimal? maPayOut = RankSeniorityRatesList != null && RankSeniorityRatesList.Any() ? RankSeniorityRatesList.First().MaxPayout : null;
                        PayElement.SetItems(data.Where(x => x.PayScalePayAttribute != (int)PayScaleItemPayAttributes.DEDUCTIONS).ToList(), maPayOut);

                        // Seniority rows that came with the scale are recalculated here, instead
                        // of being added as in the branch above.
                        if (_isSeniorityPayItemExistsOnLoad)
                        {
                            UpdateSeniortyValue();
                        }

                        _isPayElementsLoaded = true;
                        // Personalisation of the pay scale stays on only when seniority rows were
                        // added in this load.
                        if (IsPersonalizePayScale && !IsSeniorityPayItemsAdded)
                        {
                            IsPersonalizePayScale = false;
                        }
                        ContributionAndRates.Reset();
                        
                        ContributionAndRates.IsPersonalize = false;
                        // Contributions receive only the DEDUCTIONS rows, which keep their
                        // original sign.
                        ContributionAndRates.SetItems(data.Where(x => x.PayScalePayAttribute == (int)PayScaleItemPayAttributes.DEDUCTIONS).ToList());

                        if (IsPersonalizeContribution)
                        {
                            IsPersonalizeContribution = false;
                        }

                        // Notifies listeners for this navigation context that the contract wage
                        // detail has changed.
                        Messenger.Default.Send(new EntityChangedMessage<ContractWageDetail>(null, ChangeTypes.Edit, NavigationContext.ID));
                    }
                    else
                    {
                        if (PayElement != null)
                        {
                            PayElement.Reset();

                            
                            // With no data, the pay elements are emptied and their total is
                            // recomputed.
                            PayElement.GetTotalValue(false);
                            ContributionAndRates.Reset();
                          
                        }
                    }
                }
                else
                {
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
                // Removing each handler before adding it keeps repeated loads from attaching it
                // twice. Items already in the collection are wired as well.
                PayElement.CollectionChanged -= PayElement_CollectionChanged;
                PayElement.CollectionChanged += PayElement_CollectionChanged;
                PayElement.ToList().ForEach(x => { x.PropertyChanged -= PayElementItem_PropertyChanged; x.PropertyChanged += PayElementItem_PropertyChanged; });
            }
            if (ContributionAndRates != null)
            {
                ContributionAndRates.CollectionChanged -= ContributionAndRates_CollectionChanged;
                ContributionAndRates.CollectionChanged += ContributionAndRates_CollectionChanged;
                ContributionAndRates.ToList().ForEach(x => { x.PropertyChanged -= ContributionAndRatesItem_PropertyChanged; x.PropertyChanged += ContributionAndRatesItem_PropertyChanged; });
            }



            RaiseCommandChanges();
        }
        /// <summary>
        /// Rebuilds SeniorityValidationMessage so it holds at most one entry. For example, position
        /// 300 plus company 250 gives 550. With a max payout of 500, the message is added. A null
        /// max payout or a null total adds nothing.
        /// </summary>
        private void SetSeniorityCapMessage()
        {
            string msg = "";
            // Descriptions come from the earnings and deduction catalog. A missing item appears as
            // an empty slot in the text.
            var positionSeniorityName = _payElementsForEarningsAndDeduction != null && _payElementsForEarningsAndDeduction.Any(x => x.PayItemId == EnumMetadataExtensions.GetCachedKey(PayScaleItems.PE_POSITION_SENIORITY)) ? _payElementsForEarningsAndDeduction.First(x => x.PayItemId == EnumMetadataExtensions.GetCachedKey(PayScaleItems.PE_POSITION_SENIORITY)).PayItemDescription : null;
            var companySeniorityName = _payElementsForEarningsAndDeduction != null && _payElementsForEarningsAndDeduction.Any(x => x.PayItemId == EnumMetadataExtensions.GetCachedKey(PayScaleItems.PE_COMPANY_SENIORITY)) ? _payElementsForEarningsAndDeduction.First(x => x.PayItemId == EnumMetadataExtensions.GetCachedKey(PayScaleItems.PE_COMPANY_SENIORITY)).PayItemDescription : null;
            if (SeniorityValidationMessage == null)
            {
                SeniorityValidationMessage = new List<string>();
            }
            if (SeniorityValidationMessage.Any())
            {
                SeniorityValidationMessage.Clear();
            }
            if (RankSeniorityRatesList != null && RankSeniorityRatesList.Any() && RankSeniorityRatesList.First().MaxPayout != null && _totalSeniorityRate > RankSeniorityRatesList.First().MaxPayout)
            {
                msg = $"The summation of {positionSeniorityName} and {companySeniorityName} is {_totalSeniorityRate.ToString()} (USD) and it has exceeded the max payout which is "+ RankSeniorityRatesList.First().MaxPayout.ToString() + " (USD).";
                SeniorityValidationMessage.Add(msg);
            }
        }

        /// <summary>
        /// Returns the amount for the company or the position seniority item, or null for any other
        /// id, for missing dates, for no rank rates, or for zero or negative years.
        /// </summary>
        private decimal? GetSeniorityValue(string payItemId)
        {
            // are both dates valid?
            var hasCompanySeniorityDates = !string.IsNullOrEmpty(payItemId) && payItemId == EnumMetadataExtensions.GetCachedKey(PayScaleItems.PE_COMPANY_SENIORITY) && CompanySeniorityDate.HasValue && WageStartDate.HasValue;
            var haseRankSeniorityDates = !string.IsNullOrEmpty(payItemId) && payItemId == EnumMetadataExtensions.GetCachedKey(PayScaleItems.PE_POSITION_SENIORITY) && CurrentSeniorityDate.HasValue && WageStartDate.HasValue;
            if (hasCompanySeniorityDates)
            {
                // The years field is recomputed on each call, so it reflects the current seniority
                // date.
                _companySeniorityYears = null;
                _companySeniorityYears = NumberOfYearsCalculator(CompanySeniorityDate);
            }
            else if (haseRankSeniorityDates)
            {
                _rankSeniorityYears = null;
                _rankSeniorityYears = NumberOfYearsCalculator(CurrentSeniorityDate);
            }
            if (hasCompanySeniorityDates && RankSeniorityRatesList != null && RankSeniorityRatesList.Any() &&
                _companySeniorityYears != null && _companySeniorityYears > 0)
            {
                // Years are capped at the first rate's CompanySeniorityYear when that cap is set.
                // For example, 7 years with a cap of 5 and a rate of 20 gives 100, and 3 years
                // gives 60.
                int yrs = RankSeniorityRatesList.First().CompanySeniorityYear != null &&
                          _companySeniorityYears >= RankSeniorityRatesList.First().CompanySeniorityYear
                    ? RankSeniorityRatesList.First().CompanySeniorityYear.Value
                    : _companySeniorityYears.Value;
                // A null rate makes the product null.
                return yrs * RankSeniorityRatesList.FirstOrDefault().CompanySeniorityRate;
            }
            else if (haseRankSeniorityDates && _rankSeniorityYears != null && RankSeniorityRatesList != null && RankSeniorityRatesList.Any()  && _rankSeniorityYears>0)
            {
                // Position seniority uses the same capping against RankSeniorityYear and
                // multiplies by RankSeniorityRate.
                int yrs = RankSeniorityRatesList.First().RankSeniorityYear != null &&
                          _rankSeniorityYears >= RankSeniorityRatesList.First().RankSeniorityYear
                    ? RankSeniorityRatesList.First().RankSeniorityYear.Value
                    : _rankSeniorityYears.Value;

                return yrs * RankSeniorityRatesList.FirstOrDefault().RankSeniorityRate;
            }
            return null;
        }

        #endregion
    }
}
