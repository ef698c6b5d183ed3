/*
 * Copies the navigation parameters of the crew wage tab into its fields and derives seniority
 * years, the next seniority date and several enable and visibility flags from them. It also loads
 * the stored wage summary of an existing contract and fetches the pay scale item names once,
 * splitting them into earnings/deductions and contributions. Finally it builds the list of pay
 * elements to save or preview from the per-wage editable collection caches keyed by wage ID.
 * ExtractParameters depends on key order: the additional contract detail and the dates must be set
 * before the fallbacks and seniority calculations that read them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using static EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;
using System.Windows;
using EvraTo.Contracts.DTO;
using EvraTo.Contracts.Custom;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Framework.Common.Module.Helper.Crew;
using System.Windows.Controls;
using Telerik.Windows.Data;
using System.Windows.Controls.Primitives;
using Telerik.Windows.Controls.GridView;
using System.Windows.Documents;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewWageTabViewModel : TabItemViewModel
    {
        private async Task ExtractParameters(object parameter)
        {
            // A parameter that is not a string-keyed dictionary skips all extraction, but the
            // increment-enable checks at the end of the method still run on the current property
            // values.
            if (parameter is Dictionary<string, object>)
            {
                var param = parameter as Dictionary<string, object>;
                if (param != null)
                {
                    if (param.ContainsKey("Nationality"))
                    {
                        _crewNationality = param["Nationality"] as string;
                    }

                    if (param.ContainsKey("WageGroupTypeId"))
                    {
                        _defaultWageType = param["WageGroupTypeId"] as string;
                    }

                    if (param.ContainsKey("RankId"))
                    {
                        _defaultRankId = param["RankId"] as string;
                        // RankName is read alongside RankId and stays null when its key is
                        // missing. Otherwise "as" yields null only when the value is not a
                        // string.
                        _defaultRankName = param.ContainsKey("RankName") ? param["RankName"] as string : null;
                    }

                    if (param.ContainsKey("CrewId"))
                    {
                        _crewId = param["CrewId"] as string;
                    }

                    if (param.ContainsKey("ContractId"))
                    {
                        _contractId = param["ContractId"] as string;
                    }

                    if (param.ContainsKey("VesselId"))
                    {
                        _vesselId = param["VesselId"] as string;
                    }

                    if (param.ContainsKey("IsContractSigned"))
                    {
                        // A direct unboxing cast, so a null or non-bool value under this key
                        // throws instead of being ignored.
                        this.IsContractSigned = (bool)param["IsContractSigned"];
                    }

                    if (param.ContainsKey("CurrentSeniorityDate"))
                    {
                        // Unboxing to DateTime? accepts a null value, but any value of another
                        // type throws InvalidCastException.
                        _currentSeniorityDate = (DateTime?)param["CurrentSeniorityDate"];
                    }

                    if (param.ContainsKey("PersonalDetailsSeniorityDate"))
                    {
                        PersonalDetailsSeniorityDate = (DateTime?)param["PersonalDetailsSeniorityDate"];
                    }

                    if (param.ContainsKey("ServiceStartDate"))
                    {
                        this.ServiceStartDate = (DateTime?)param["ServiceStartDate"];
                    }

                    if (param.ContainsKey("contractAdditionalDetail"))
                    {
                        // Read before ServiceId so that a detail passed in by the caller
                        // suppresses the fetch below.
                        _contractAdditionalDetail = (ContractAdditionalDetail)param["contractAdditionalDetail"];
                    }

                    if (param.ContainsKey("ServiceId"))
                    {
                        _serviceId = (string)param["ServiceId"];
                        // The joining-date lookup is awaited only when a service ID is given and
                        // no additional detail was passed. The token comes from
                        // CreateCurrentCancelationToken.
                        if (!string.IsNullOrWhiteSpace(_serviceId) && _contractAdditionalDetail == null)
                        {
                            await GetContractDetailsForJoiningDate(CreateCurrentCancelationToken());
                        }
                    }

                    if (param.ContainsKey("WageStartDate"))
                    {
                        WageStartDate = (DateTime?)param["WageStartDate"];
                    }

                    if (param.ContainsKey("PayBasisContractType"))
                    {
                        _contractPayBasisType = (string)param["PayBasisContractType"];
                    }


                    if (param.ContainsKey("ContractStartDate"))
                    {
                        _contractStartDate = (DateTime?)param["ContractStartDate"];
                    }

                    if (param.ContainsKey("IsVesselDetailsVisible"))
                    {
                        _isVesselDetailsVisible = (bool)param["IsVesselDetailsVisible"];
                    }

                    if (param.ContainsKey("IsPermanentContract"))
                    {
                        _isPermanentContract = (bool)param["IsPermanentContract"];
                    }

                    if (param.ContainsKey("ContractEndDate"))
                    {
                        // The end date is kept only when the IsPermanentContract property reads
                        // false. The permanent contract's own end date arrives separately under
                        // PermanentContractEndDate.
                        if (this.IsPermanentContract == false)
                            _contractEndDate = (DateTime?)param["ContractEndDate"];
                    }

                    if (param.ContainsKey("PermanentContractEndDate"))
                    {
                        _permanentContractEndDate = (DateTime?)param["PermanentContractEndDate"];
                    }

                    // Wage start becomes read-only for any signed contract and for any permanent
                    // one.
                    this.IsWageStartReadOnly = this.IsContractSigned || _isPermanentContract ? true : false;
                    // Non-permanent, non-portage contracts may pick the next seniority date from
                    // the service start. Every other case starts from the contract start.
                    this.NextSenioritySelectableStartDate = !IsPermanentContract && !IsPortage ? ServiceStartDate : ContractStartDate;

                    // Fallback for non-permanent contracts with no service start: the joining
                    // date, contract end and, if still empty, the wage start are taken from the
                    // additional contract detail.
                    if (!_isPermanentContract)
                    {
                        if (!this.ServiceStartDate.HasValue)
                        {
                            if (_contractAdditionalDetail != null)
                            {
                                this.ServiceStartDate = _contractAdditionalDetail.JoiningDate;
                                _contractEndDate = _contractAdditionalDetail.ContractEndDate;
                                if (!_wageStartDate.HasValue)
                                {
                                    this.WageStartDate = _contractAdditionalDetail.WageStart;
                                }
                            }
                        }
                    }

                    // Runs only after the service start, contract end and wage start fallbacks
                    // above, so it sees the filled-in values.
                    SetWageStartMessage();

                    if (param.ContainsKey("COSId"))
                    {
                        ConditionOfServiceId = (string)param["COSId"];
                    }

                    if (param.ContainsKey("Duration"))
                    {
                        this.Duration = (string)param["Duration"];
                        // Without a contract ID the passed Duration is replaced by the detail's
                        // length and units. For example, length 9 with units "Months" gives "9
                        // Months", or null when there is no detail.
                        if (string.IsNullOrWhiteSpace(_contractId))
                        {
                            Duration = _contractAdditionalDetail == null ? null : _contractAdditionalDetail.ContractLength + " " + _contractAdditionalDetail.ContractLengthUnits;
                        }
                    }

                    if (param.ContainsKey("IsNextSeniorityIncrement"))
                    {
                        _isNextSeniorityIncrement = (bool)param["IsNextSeniorityIncrement"];
                    }

                    if (param.ContainsKey("NextSeniorityAllowance"))
                    {
                        this.NextSeniorityAllowance = (decimal?)param["NextSeniorityAllowance"];
                    }

                    if (param.ContainsKey("CurrentSeniorityYear"))
                    {
                        this.CurrentSeniorityYear = (int?)param["CurrentSeniorityYear"];
                        // A passed year wins and is copied to the wage scale year. Otherwise the
                        // year is recalculated, but it only gets a number when both wage start and
                        // current seniority date exist. In every other case both years are set to
                        // null.
                        if (this.CurrentSeniorityYear != null)
                        {
                            this.CurrentWageScaleYear = this.CurrentSeniorityYear;
                        }
                        else if ((this.CurrentWageScaleYear == null && _currentSeniorityDate.HasValue) || this.WageStartDate.HasValue)
                        {
                            this.CurrentSeniorityYear = this.WageStartDate.HasValue && _currentSeniorityDate.HasValue ? this.NumberOfSeniorityYearsCalculation(this.WageStartDate, Convert.ToDateTime(_currentSeniorityDate.Value)) : (int?)null;
                            this.CurrentWageScaleYear = this.CurrentSeniorityYear;
                        }
                    }

                    if (param.ContainsKey("NextSeniorityYear"))
                    {
                        this.NextSeniorityYear = (int?)param["NextSeniorityYear"];
                        if (this.NextSeniorityYear != null)
                        {
                            this.NextWageScaleYear = this.NextSeniorityYear;
                        }
                        else if (this.NextSeniorityYear == null && _currentSeniorityDate.HasValue)
                        {
                            // Measures from one year after the wage start to the current seniority
                            // date, without the +1 that the current-year calculation adds.
                            this.NextSeniorityYear = this.WageStartDate == null ? (int?)null : this.NumberOfYearsCalculator(this.WageStartDate.Value.AddYears(1), Convert.ToDateTime(_currentSeniorityDate.Value));
                            this.NextWageScaleYear = this.NextSeniorityYear;
                        }
                    }

                    if (param.ContainsKey("NextSeniorityDate"))
                    {
                        _nextSeniorityDate = (DateTime?)param["NextSeniorityDate"];
                        // When no next seniority date was passed, it is derived from the current
                        // seniority date. With a current wage scale year of 3, five years are
                        // added, keeping the date part only.
                        if (!_nextSeniorityDate.HasValue && _currentSeniorityDate.HasValue && this.CurrentWageScaleYear != null)
                        {
                            this._nextSeniorityDate = _currentSeniorityDate.Value.AddYears(this.CurrentWageScaleYear.Value + 2).Date;
                        }
                        // This only ever turns the flag on. An unsigned contract with no next
                        // seniority date leaves it unchanged.
                        if (!IsContractSigned && _nextSeniorityDate.HasValue)
                        {
                            this.IsNextSeniorityDateEnable = true;
                        }
                    }

                    if (param.ContainsKey("CompanySeniorityDate"))
                    {
                        CompanySeniorityDate = (DateTime?)param["CompanySeniorityDate"];
                    }

                    // Raises change notifications so bindings re-read these values after the
                    // direct field assignments above.
                    RaisePropertyChanged(() => CurrentSeniorityDate);
                    RaisePropertyChanged(() => IsNextSeniorityIncrement);
                    RaisePropertyChanged(() => WageStartDate);
                    RaisePropertyChanged(() => ContractEndDate);
                    RaisePropertyChanged(() => NextSeniorityDate);

                    // For an existing contract, a notice is shown when the personal-details
                    // seniority date differs from the contract's, or when only the
                    // personal-details one exists. The notice is never hidden here.
                    if (!(string.IsNullOrWhiteSpace(_contractId)) && ((CurrentSeniorityDate.HasValue && PersonalDetailsSeniorityDate.HasValue && CurrentSeniorityDate.Value != PersonalDetailsSeniorityDate.Value) ||
                                                                      (!CurrentSeniorityDate.HasValue && PersonalDetailsSeniorityDate.HasValue)))
                    {
                        this.IsPersonalDetailsSeniorityDateMessageVisible = true;
                    }
                }
            }

            // For permanent contracts, a missing permanent end date counts as open-ended.
            // Otherwise the next seniority date must fall before the end date plus 30 days.
            if (this.IsPermanentContract)
            {
                if (this.IsContractSigned == false && this.NextSeniorityDate != null &&
                    (this.PermanentContractEndDate == null || this.NextSeniorityDate < this.PermanentContractEndDate.Value.AddDays(30)))
                {
                    this.IsNextSeniorityIncrementEnable = true;
                }
            }

            // This check applies to every contract type and uses ContractEndDate. A null end date
            // never enables the increment here.
            if (this.IsContractSigned == false && this.NextSeniorityDate != null &&
                this.ContractEndDate != null && this.NextSeniorityDate < this.ContractEndDate.Value.AddDays(30))
            {
                this.IsNextSeniorityIncrementEnable = true;
            }
        }

        /// <summary>
        /// Calculates number of completed years when 2 dates i.e. start and end date passed
        /// </summary>
        /// <param name="startDate"> start date</param>
        /// <param name="endDate"> end date</param>
        /// <returns> number of year</returns>
        private int NumberOfYearsCalculator(DateTime? startDate, DateTime? endDate)
        {
            // Subtracts the date part of endDate from startDate, multiplies the day count by the
            // constant and truncates toward zero. The result is negative when endDate is the later
            // date, and 0 when either date is null.
            return (startDate != null) & (endDate != null) ? Convert.ToInt32(Math.Truncate(((DateTime)startDate).Subtract(((DateTime)endDate).Date).TotalDays *
                                           0.0027379092633269355)) : 0;
        }

        /// <summary>
        /// Calculates number of seniority years when 2 dates i.e. start and end date passed
        /// </summary>
        /// <param name="startDate"> start date</param>
        /// <param name="endDate"> end date</param>
        /// <returns> number of year</returns>
        private int NumberOfSeniorityYearsCalculation(DateTime? startDate, DateTime? endDate)
        {
            // Same day-count calculation as NumberOfYearsCalculator plus one, so a wage start
            // inside the first year already gives 1. A null date gives 0, not 1.
            return (startDate != null) & (endDate != null) ? Convert.ToInt32(Math.Truncate(((DateTime)startDate).Subtract(((DateTime)endDate).Date).TotalDays *
                                           0.0027379092633269355)) + 1 : 0;
        }

        /// <summary>
        /// Runs only for an existing contract. Without a contract ID, old wage scale data is never
        /// used.
        /// </summary>
        private async Task SetIntialWageDetails()
        {
            if (!string.IsNullOrWhiteSpace(_contractId))
            {
                try
                {
                    // If the request is cancelled, the exception is swallowed and
                    // _existingWageDetails keeps whatever value it held before this call.
                    this._existingWageDetails =
                        await VMService.DataService.CrewingDataserviceAPI.GetContractWageSummary(_contractId,
                            GetCurrentCancellationToken());
                    if (this._existingWageDetails != null)
                    {
                        // The returned summary is stamped with the current contract ID.
                        this._existingWageDetails.ContractDetailId = _contractId;
                    }
                }
                catch (OperationCanceledException)
                {


                }

                // Old wage scale data is reused only when the stored summary carries a pay scale
                // header. The flag is set before GetPayScaleCurrentContractParameter is called.
                _isUseOldWageScaleData = this._existingWageDetails != null &&
                                         this._existingWageDetails.PayscaleHeaderId != null;
                GetPayScaleCurrentContractParameter();
                // Previous personalised wage scale details are shown only for a personalised
                // summary that names a parent pay scale wage.
                this.IsPreviousPersonalizedWageScaleDetailsVissible = (this._existingWageDetails != null &&
                                                                      this._existingWageDetails.IsPersonlised && !String.IsNullOrEmpty(this._existingWageDetails.ParentPayScaleWageId));
            }
            else
            {
                _isUseOldWageScaleData = false;
            }
        }

        public async Task GetPayItemForPayElement(CancellationToken token)
        {
            // The item names are fetched only while the earnings/deduction list is null or empty,
            // so later calls reuse the earlier split.
            if (_payElementsForEarningsAndDeduction == null || !_payElementsForEarningsAndDeduction.Any())
            {
                List<PayRollPayScaleItemDetail> data = null;
                // The busy counter is decremented in finally, so it stays balanced even when the
                // call is cancelled or fails.
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetPayScaleItemNames(null, token: token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // After a cancellation or an empty result, both lists keep their previous state,
                // so the next call tries again.
                if (data != null && data.Any())
                {
                    // Contributions are the items with pay attribute 3, whatever their letter
                    // flag. Earnings and deductions must be required for the letter, so
                    // non-contribution items without that flag end up in neither list.
                    _payElementsForEarningsAndDeduction = data.Where(x => x.IsRequiredForLetter && x.PayScalePayAttribute != 3).ToList();
                    _payElementsForContribution = data.Where(x => x.PayScalePayAttribute == 3).ToList();
                }
            }
        }

        /// <summary>
        /// Earnings/deductions and then contributions for one wage are gathered from the caches
        /// keyed by wage.ID. A wage with no cache entry contributes nothing from that cache.
        /// </summary>
        private List<PayRollPayScaleItemDetail> GetFinalPayElementsForSave(PayrollPayscaleRankViewModel wage,
           bool isGetDataForPreview, bool isSignContractRequest)
        {
            // Multiplier used below to flip negative values of attribute-0 items.
            int sr = -1;
            List<PayRollPayScaleItemDetail> payElements = new List<PayRollPayScaleItemDetail>();
            if (_payElementEditableCollectionCache.ContainsKey(wage.ID))
            {
                PayElementEditableCollectionViewModel payElementsCollectionForSave = _payElementEditableCollectionCache[wage.ID];
                if (payElementsCollectionForSave != null)
                {
                    if (payElementsCollectionForSave != null)
                    {
                        // Each entity's GetClone result is added, not the cached entity itself.
                        payElements.AddRange(payElementsCollectionForSave.Select(x => x.Entity.GetClone()).ToList());
                    }
                }
            }
            if (_contributionAndRatesEditableCollectionCache.ContainsKey(wage.ID))
            {
                ContributionAndRatesEditableCollectionViewModel payElementsCollectionForSave = _contributionAndRatesEditableCollectionCache[wage.ID];
                if (payElementsCollectionForSave != null)
                {
                    var y = payElementsCollectionForSave.Select(x => x.Entity.GetClone()).ToList();
                    // Contribution items are flagged as deductions. For a save, this flag is
                    // cleared again further down, so it survives only in preview data.
                    y.ForEach(x => x.IsDeduction = true);
                    payElements.AddRange(y);
                }
            }

            // Seniority pay elements are added on a save during the initial load when no seniority
            // items existed on load or before saving. They are always added for a sign-contract
            // request, even in preview.
            if ((!isGetDataForPreview && _isInitialLoad && !_isSeniorityPayItemExistsOnLoad && !_isSeniorityItemsExistsBeforeSave) || isSignContractRequest)
            {
                SetSeniorityPayElements(payElements);
            }

            if (!isGetDataForPreview)
            {
                // Saving stores attribute-0 values as positive numbers. For example, an item at
                // -250 becomes 250 through the -1 multiplier.
                foreach (var item in payElements.Where(x => x.PayScalePayAttribute == 0 && x.PayItemValue < 0).ToList())
                {
                    item.PayItemValue *= sr;
                }
                // Every item, contributions included, is saved with IsDeduction false.
                payElements.ForEach(x => x.IsDeduction = false);
            }

            // Education and experience items take the value of the matching entry in PayElement.
            // An item with no match keeps its cached value.
            if (PayElement != null && PayElement.Any() && payElements != null && payElements.Any(x => x.PayItemId == PayScaleItems.Education.GetCachedKey<PayScaleItems>() || x.PayItemId == PayScaleItems.Experience.GetCachedKey<PayScaleItems>()))
            {
                foreach (var item in payElements.Where(x => x.PayItemId == PayScaleItems.Education.GetCachedKey<PayScaleItems>() || x.PayItemId == PayScaleItems.Experience.GetCachedKey<PayScaleItems>()).ToList())
                {
                    var matchingPeymentElement = PayElement.FirstOrDefault(x => x.PayItemId == item.PayItemId);
                    if (matchingPeymentElement != null)
                    {
                        item.PayItemValue = matchingPeymentElement.PayItemValue;
                    }

                }
            }
            return payElements;
        }
    }
}
