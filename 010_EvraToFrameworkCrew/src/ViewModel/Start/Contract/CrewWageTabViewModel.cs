/*
 * View-model state for the crew contract wage tab: it holds the wage scale, seniority, currency
 * and pay element data that the tab binds to, and it keeps change notification through the
 * inherited Set helper. Most of the logic here sits in the IsGroupBoxVisible setter. Setting it to
 * false rebuilds AvailableWagePayScaleRanks from _payscaleYearLookup, with one default-rank row
 * per year. It then marks rows as the current or next wage scale from _payScaleWithoutHeaderId and
 * selects one through SetSelectedWagePayScaleRankAsync. Last it applies a default currency and
 * reselects the conditions of service.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.ShipConfiguration;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewWageTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Callbacks kept so the tab can report contract progress and push changed start dates or
        /// budget wage recalculation outward; as fields they stay null until assigned.
        /// </summary>
        private Action _updateContractProgressStatus;
        private Action<DateTime?> _updateStartDate;
        private Action<DateTime?> _updateBudgetWageDetails;
        private bool _isPayElementsLoaded;
        private bool _isSeniorityPayItemExistsOnLoad;
        private bool _isInitialLoad;
        private bool _isSeniorityItemsExistsBeforeSave;
        public List<string> SeniorityValidationMessage;
        public bool IsSeniorityMessageDisplayed;
        private int? _companySeniorityYears;
        private int? _rankSeniorityYears;
        private decimal? _totalSeniorityRate;
        public bool _isWageScaleOverrideDone;
        /// <summary>
        /// Editable pay element and contribution collections cached per string key, so a collection
        /// already built for a key can be reused instead of rebuilt.
        /// </summary>
        private Dictionary<string, PayElementEditableCollectionViewModel> _payElementEditableCollectionCache;
        private Dictionary<string, ContributionAndRatesEditableCollectionViewModel> _contributionAndRatesEditableCollectionCache;
        private List<PayRollPayScaleItemDetail> _payElementsForEarningsAndDeduction;
        private List<PayRollPayScaleItemDetail> _payElementsForContribution;
        private ContractWageDetail _existingWageDetails;
        private Action _onRefreshComplete;
        public string ConditionOfServiceId;
        private string _serviceId;
        private List<Lookup> _payscaleYearLookup;
        private string _crewNationality;
        private string _defaultWageType;
        private string _defaultRankId;
        private string _defaultRankName;
        private string _vesselId;
        private string _contractId;
        public string defaultCurId;
        private string _crewId;
        public bool IsWageScaleModified;

        /// <summary>
        /// Contract wage scale rows that have no payscale header id; the IsGroupBoxVisible setter
        /// clears this list and refills it from _payScaleWithoutHeaderId, keeping only the rows
        /// flagged IsPayscaleSelected.
        /// </summary>
        private List<PayrollPayscaleRank> _oldContractWageDetails;
        private bool _startMarkingDirty;
        public bool IsCurrentSeniorityDateChanged;
        public bool IsInitialised;
        private bool _isUseOldWageScaleData;
        private string _selectedRankIdFilter;

        private ContractAdditionalDetail _contractAdditionalDetail;
        /// <summary>
        /// Source for _oldContractWageDetails: only rows with IsPayscaleSelected true and a blank
        /// PayscaleHeaderId are copied from it when the group box is hidden.
        /// </summary>
        private List<PayrollPayscaleRank> _payScaleWithoutHeaderId;
        private bool _isCBADownloadPermission;
        private CrewPreviousPersonalisedWageScaleDetails _previousPersonalisedWageScaleDetails;
        /// <summary>
        /// Rank seniority rate lists cached under a string key, the same pattern as the pay element
        /// caches above.
        /// </summary>
        private Dictionary<string, List<RankSeniorityRatesResponse>> _rankSeniorityRatesListCache;
        public bool IsSeniorityPayItemsUpdated;
        private bool _isSeniorityPayItemsAdded;

        /// <summary>
        /// Like the other simple properties here, the setter goes through Set with a property
        /// expression, in the MVVM Light style, so bound views get a PropertyChanged notification
        /// for the value.
        /// </summary>
        public bool IsSeniorityPayItemsAdded
        {
            get { return _isSeniorityPayItemsAdded; }
            set { Set(() => IsSeniorityPayItemsAdded, ref _isSeniorityPayItemsAdded, value); }
        }

        private DateTime? _serviceStartDate;

        public DateTime? ServiceStartDate
        {
            get { return _serviceStartDate; }
            set { Set(() => ServiceStartDate, ref _serviceStartDate, value); }
        }
        private DateTime? _personalDetailsSeniorityDate;

        public DateTime? PersonalDetailsSeniorityDate
        {
            get { return _personalDetailsSeniorityDate; }
            set { Set(() => PersonalDetailsSeniorityDate, ref _personalDetailsSeniorityDate, value); }
        }

        private bool _isPersonalDetailsSeniorityDateMessageVisible;

        public bool IsPersonalDetailsSeniorityDateMessageVisible
        {
            get { return _isPersonalDetailsSeniorityDateMessageVisible; }
            set { Set(() => IsPersonalDetailsSeniorityDateMessageVisible, ref _isPersonalDetailsSeniorityDateMessageVisible, value); }
        }

        /// <summary>
        /// Validation messages shown by the tab; the setter swaps the whole collection, so a
        /// binding to the old instance will not see later additions to the new one.
        /// </summary>
        private SpecialisedObservableCollection<string> _errorList;

        public SpecialisedObservableCollection<string> ErrorList
        {
            get { return _errorList; }
            set
            {
                Set(() => ErrorList, ref _errorList, value);
            }
        }

        private bool _isGroupBoxVisible;

        /// <summary>
        /// Hiding the group box (false) rebuilds the rank list and the selection from saved data;
        /// showing it (true) only resets the rank list if one exists.
        /// </summary>
        public bool IsGroupBoxVisible
        {
            get { return _isGroupBoxVisible; }
            set
            {
                // The new value is stored and notified first, so listeners already see the new
                // visibility while the rank rows below are rebuilt.
                Set(() => IsGroupBoxVisible, ref _isGroupBoxVisible, value);
                if (!value)
                {
                    // Clearing the wage scale and the old rows first means every later step works
                    // from a blank selection.
                    SelectedWageScale = null;
                    if (_oldContractWageDetails != null)
                        _oldContractWageDetails.Clear();
                    // The collection is created lazily here, so the Reset and AddRange below never
                    // run on null.
                    if (AvailableWagePayScaleRanks == null)
                        AvailableWagePayScaleRanks = new WagePayScaleRanksEditableCollectionViewModel(NavigationContext);
                    AvailableWagePayScaleRanks.Reset();
                    // Without a year lookup the list stays empty after Reset, and no rank is
                    // selected or marked.
                    if (_payscaleYearLookup != null)
                    {
                        // One row per lookup entry, all with the default rank; each Description is
                        // parsed as the seniority year, e.g. descriptions "0", "1", "2" give years
                        // 0, 1 and 2. Convert.ToInt32 returns 0 for a null string and throws
                        // FormatException for non-numeric text.
                        AvailableWagePayScaleRanks.AddRange(_payscaleYearLookup.Select(
                    x => new PayrollPayscaleRankViewModel(new PayrollPayscaleRank
                    {
                        RankId = _defaultRankId,
                        RankDescription = _defaultRankName,
                        SeniorityYear = Convert.ToInt32(x.Description),
                    }, NavigationContext)));
                        // If _payScaleWithoutHeaderId is null or empty, _oldContractWageDetails
                        // keeps its cleared (or null) state and the else branch below runs.
                        if (_payScaleWithoutHeaderId != null && _payScaleWithoutHeaderId.Any())
                            _oldContractWageDetails = _payScaleWithoutHeaderId.Where(x => x.IsPayscaleSelected == true && string.IsNullOrWhiteSpace(x.PayscaleHeaderId)).ToList();
                        // Every row kept by the filter has a blank header id, so the count in this
                        // block equals the list length.
                        if (_oldContractWageDetails != null && _oldContractWageDetails.Any(x => string.IsNullOrWhiteSpace(x.PayscaleHeaderId)))
                        {
                            var CountOfNonDataRows = _oldContractWageDetails.Count(x => string.IsNullOrWhiteSpace(x.PayscaleHeaderId));//shows any previous wage scale data have been assign
                            if (CountOfNonDataRows == 1)//1=shows joining rank is already saved(so they are retrieved)
                            {
                                MissingVissible = false;
                                IsMultiWageScale = false;
                                foreach (var item in _oldContractWageDetails)
                                {
                                    // Matching is by seniority year only; if two lookup rows share
                                    // a year, FirstOrDefault updates just the first, and a saved
                                    // year with no lookup row is skipped.
                                    var PayrollPayscaleRank = AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == item.SeniorityYear).FirstOrDefault();
                                    if (PayrollPayscaleRank != null)
                                    {
                                        PayrollPayscaleRank.ContractPayscaleMapEndDate = item.ContractPayscaleMapEndDate;
                                        PayrollPayscaleRank.ContractPayscaleMapId = item.ContractPayscaleMapId;
                                        PayrollPayscaleRank.ContractPayscaleMapRemarks = item.ContractPayscaleMapRemarks;
                                        PayrollPayscaleRank.IsPayscaleSelected = true;
                                        PayrollPayscaleRank.IsPersonalised = item.IsPersonalised;
                                        PayrollPayscaleRank.PayscaleCount = item.PayscaleCount;
                                        PayrollPayscaleRank.PayscaleItemId = item.PayscaleItemId;
                                        PayrollPayscaleRank.RankSequenceNumber = item.RankSequenceNumber;
                                        PayrollPayscaleRank.SeniorityAllowance = item.SeniorityAllowance;
                                        PayrollPayscaleRank.IsCurrentSeniorityRecord = true;
                                        PayrollPayscaleRank.WageScaleStatus = "Current";
                                        // A saved row without its own start date falls back to
                                        // WageStartDate.
                                        PayrollPayscaleRank.ContractPayscaleMapStartDate = item.ContractPayscaleMapStartDate != null ? item.ContractPayscaleMapStartDate.Value : (DateTime?)WageStartDate;
                                    }
                                }
                            }
                            if (CountOfNonDataRows == 2)//2=shows current wage scale and next wage scale both are assigned
                            {
                                // The order of _oldContractWageDetails decides the roles: the
                                // first row becomes Current and the last becomes Next, so the
                                // source list must hold the current row first.
                                var currentPayscale = _oldContractWageDetails.First();
                                var PayrollPayscaleRank = AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == currentPayscale.SeniorityYear).FirstOrDefault();
                                if (PayrollPayscaleRank != null)
                                {
                                    PayrollPayscaleRank.ContractPayscaleMapEndDate = currentPayscale.ContractPayscaleMapEndDate;
                                    PayrollPayscaleRank.ContractPayscaleMapId = currentPayscale.ContractPayscaleMapId;
                                    PayrollPayscaleRank.ContractPayscaleMapRemarks = currentPayscale.ContractPayscaleMapRemarks;
                                    PayrollPayscaleRank.IsPayscaleSelected = true;
                                    PayrollPayscaleRank.IsPersonalised = currentPayscale.IsPersonalised;
                                    PayrollPayscaleRank.PayscaleCount = currentPayscale.PayscaleCount;
                                    PayrollPayscaleRank.PayscaleItemId = currentPayscale.PayscaleItemId;
                                    PayrollPayscaleRank.RankSequenceNumber = currentPayscale.RankSequenceNumber;
                                    PayrollPayscaleRank.SeniorityAllowance = currentPayscale.SeniorityAllowance;
                                    PayrollPayscaleRank.IsCurrentSeniorityRecord = true;
                                    PayrollPayscaleRank.WageScaleStatus = "Current";
                                    PayrollPayscaleRank.ContractPayscaleMapStartDate = currentPayscale.ContractPayscaleMapStartDate != null ? currentPayscale.ContractPayscaleMapStartDate.Value : (DateTime?)WageStartDate;
                                }
                                // With a count of more than two, neither branch marks any row, but
                                // a rank is still selected below if one was already flagged
                                // IsPayscaleSelected.
                                var nextPayscale = _oldContractWageDetails.Last();
                                PayrollPayscaleRank = AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == nextPayscale.SeniorityYear).FirstOrDefault();
                                if (PayrollPayscaleRank != null)
                                {
                                    PayrollPayscaleRank.ContractPayscaleMapEndDate = nextPayscale.ContractPayscaleMapEndDate;
                                    PayrollPayscaleRank.ContractPayscaleMapId = nextPayscale.ContractPayscaleMapId;
                                    PayrollPayscaleRank.ContractPayscaleMapRemarks = nextPayscale.ContractPayscaleMapRemarks;
                                    PayrollPayscaleRank.IsPayscaleSelected = true;
                                    PayrollPayscaleRank.IsPersonalised = nextPayscale.IsPersonalised;
                                    PayrollPayscaleRank.PayscaleCount = nextPayscale.PayscaleCount;
                                    PayrollPayscaleRank.PayscaleItemId = nextPayscale.PayscaleItemId;
                                    PayrollPayscaleRank.RankSequenceNumber = nextPayscale.RankSequenceNumber;
                                    PayrollPayscaleRank.SeniorityAllowance = nextPayscale.SeniorityAllowance;
                                    PayrollPayscaleRank.IsCurrentSeniorityRecord = false;
                                    PayrollPayscaleRank.WageScaleStatus = "Next";
                                    // The next scale falls back to NextSeniorityDate rather than
                                    // WageStartDate, since it starts at the next seniority step.
                                    PayrollPayscaleRank.ContractPayscaleMapStartDate = nextPayscale.ContractPayscaleMapStartDate != null ? nextPayscale.ContractPayscaleMapStartDate.Value : (DateTime?)NextSeniorityDate;
                                    PayrollPayscaleRank.PayscaleName = nextPayscale.PayscaleName;
                                    // PayscaleCount of the next row drives the flags: 1 sets both
                                    // MissingVissible and IsMultiWageScale false; 0 sets
                                    // MissingVissible true and IsMultiWageScale false; any other
                                    // count, e.g. 3, sets both true.
                                    if (PayrollPayscaleRank.PayscaleCount == 1)
                                    {
                                        MissingVissible = false;
                                        IsMultiWageScale = false;
                                    }
                                    else
                                    {
                                        MissingVissible = true;
                                        IsMultiWageScale = PayrollPayscaleRank.PayscaleCount == 0 ? false : true;
                                    }
                                    // These two values are copied only in the two-row case, so
                                    // they keep whatever value they had before when just one row
                                    // is restored.
                                    NextSeniorityAllowance = PayrollPayscaleRank.SeniorityAllowance;
                                    NextSeniorityPayscaleName = PayrollPayscaleRank.PayscaleName;
                                }
                            }
                            // Selects the first row flagged IsPayscaleSelected, or passes null
                            // when none is flagged; the returned task is not awaited.
                            SetSelectedWagePayScaleRankAsync(AvailableWagePayScaleRanks.Any(x => x.IsPayscaleSelected) ? AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected).FirstOrDefault() : null);
                        }
                        else
                        {
                            // With no saved rows, a default Current scale is chosen only when
                            // CurrentWageScaleYear is known; otherwise no rank is selected.
                            if (CurrentWageScaleYear.HasValue)
                            {
                                // Prefers the row for CurrentWageScaleYear and falls back to the
                                // last row, e.g. year 7 with lookup years 0 to 5 picks year 5.
                                var item = AvailableWagePayScaleRanks.Any(x => x.SeniorityYear == CurrentWageScaleYear) ?
                                    AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == CurrentWageScaleYear).FirstOrDefault() :
                                    AvailableWagePayScaleRanks.LastOrDefault();
                                if (item != null)
                                {
                                    item.IsPayscaleSelected = true;
                                    item.IsCurrentSeniorityRecord = true;
                                    item.WageScaleStatus = "Current";
                                    // Remarks and start date here describe the scale in force at
                                    // joining, not one restored from saved data.
                                    item.ContractPayscaleMapRemarks = "At joining date.";
                                    // A permanent contract dates the scale from ContractStartDate;
                                    // any other contract uses WageStartDate.
                                    if (IsPermanentContract)
                                        item.ContractPayscaleMapStartDate = ContractStartDate;
                                    else
                                        item.ContractPayscaleMapStartDate = WageStartDate;
                                    // Repeats the same choice as above, so the row just marked
                                    // Current is the one that becomes selected.
                                    SetSelectedWagePayScaleRankAsync(AvailableWagePayScaleRanks.Any(x => x.SeniorityYear == CurrentWageScaleYear) ?
                                    AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == CurrentWageScaleYear).FirstOrDefault() :
                                    AvailableWagePayScaleRanks.LastOrDefault());
                                }
                            }
                        }
                        // Unsubscribing before subscribing keeps a single handler per row, so
                        // repeated hides do not stack duplicate handlers; SetStartMarkDirty runs
                        // after the rows are filled, so the values set above are the baseline.
                        AvailableWagePayScaleRanks.ToList().ForEach((x) =>
                         {
                             x.PropertyChanged -= AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged;
                             x.PropertyChanged += AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged;
                             x.SetStartMarkDirty();
                         });
                    }

                    // Falls back to "USD" when defaultCurId is null, empty or whitespace.
                    SelectedCurrency = string.IsNullOrWhiteSpace(defaultCurId) ? "USD" : defaultCurId;
                    // Conditions of service are reselected only when an id is held, so a blank id
                    // leaves the current contract selection as it is.
                    if (!string.IsNullOrWhiteSpace(ConditionOfServiceId))
                    {
                        SetSelectedContract(ConditionOfServiceId);
                    }
                }
                else
                {
                    // Showing the box clears the rank rows but leaves SelectedWageScale and
                    // _oldContractWageDetails untouched.
                    if (AvailableWagePayScaleRanks != null)
                        AvailableWagePayScaleRanks.Reset();
                }
            }
        }

        private bool _hasActiveWageScales;

        public bool HasActiveWageScales
        {
            get { return _hasActiveWageScales; }
            set
            {
                Set(() => HasActiveWageScales, ref _hasActiveWageScales, value);
            }
        }

        /// <summary>
        /// Sign-on date held as a string, not a DateTime, so it is bound for display as given.
        /// </summary>
        private string _signOnDate;

        public string SignOnDate
        {
            get { return _signOnDate; }
            set
            {
                Set(() => SignOnDate, ref _signOnDate, value);
            }
        }

        private bool _isShowWageStartWarning;

        public bool IsShowWageStartWarning
        {
            get { return _isShowWageStartWarning; }
            set
            {
                Set(() => IsShowWageStartWarning, ref _isShowWageStartWarning, value);
            }
        }
        private string _searchTemplateName;
        public string SearchTemplateName
        {
            get { return _searchTemplateName; }
            set { Set(() => SearchTemplateName, ref _searchTemplateName, value); }
        }

        private string _currency;

        public string Currency
        {
            get { return _currency; }
            set { Set(() => Currency, ref _currency, value); }
        }

        /// <summary>
        /// Rank rows per seniority year; IsGroupBoxVisible replaces its contents, and the same
        /// instance is reused once created.
        /// </summary>
        private WagePayScaleRanksEditableCollectionViewModel _availableWagePayScaleRanks;

        public WagePayScaleRanksEditableCollectionViewModel AvailableWagePayScaleRanks
        {
            get { return _availableWagePayScaleRanks; }
            set { Set(() => AvailableWagePayScaleRanks, ref _availableWagePayScaleRanks, value); }
        }

        private PayrollPayscaleRankViewModel _selectedWagePayScaleRank;

        /// <summary>
        /// Reads return the backing field; writes do not call Set directly but go through
        /// SetSelectedWagePayScaleRankAsync.
        /// </summary>
        public PayrollPayscaleRankViewModel SelectedWagePayScaleRank
        {
            get
            {
                return _selectedWagePayScaleRank;
            }
            set
            {
                // The task from SetSelectedWagePayScaleRankAsync is stored in a local and not
                // awaited, so the setter returns before that work completes.
                var a = SetSelectedWagePayScaleRankAsync(value);
            }
        }

        /// <summary>
        /// Wage scale headers with the chosen one, plus the editable pay element and contribution
        /// collections shown for it.
        /// </summary>
        private SpecialisedObservableCollection<PayrollPayScaleHeaderViewModel> _wageScaleList;
        private PayrollPayScaleHeaderViewModel _selectedWageScale;
        private PayElementEditableCollectionViewModel _payElement;
        private ContributionAndRatesEditableCollectionViewModel _contributionAndRates;

        private bool _isPersonalizePayScale;
        private bool _isPersonalizeContribution;

        private List<Lookup> _vesselWageGroupTypeList;
        private List<Lookup> _nationalityList;
        private List<Lookup> _currencyList;

        private List<Lookup> _contractList;
        private Lookup _selectedContract;
        private SpecialisedObservableCollection<PayrollContractDetailsViewModel> _contractDetailsList;

        private RankLookupControlViewModel _rankLookup;
        private string _selectedNationality;
        private string _selectedCurrency;
        private string _selectedWageGroupType;

        /// <summary>
        /// Signed-contract and personalisation flags for the tab.
        /// </summary>
        private bool _isContractSigned;

        private bool _isShowPersonaliseText;
        private bool _isEarnigAndContrubution;
        /// <summary>
        /// Seniority state: current and company seniority dates and years, the current wage scale
        /// year, and the next seniority date, year, wage scale year and allowance, which the
        /// restore logic above reads and writes.
        /// </summary>
        private DateTime? _currentSeniorityDate;
        private DateTime? _companySeniorityDate;
        private int? _currentSeniorityYear;
        private int? _currentCompanySeniorityYear;
        private int? _currentWageScaleYear;
        private DateTime? _nextSeniorityDate;
        private int? _nextSeniorityYear;
        private int? _nextWageScaleYear;
        private decimal? _nextSeniorityAllowance;
        /// <summary>
        /// Flags set by the wage scale restore: MissingVissible and IsMultiWageScale come from the
        /// next row's PayscaleCount.
        /// </summary>
        private bool _missingVissible;
        private bool _isMultiWageScale;
        private bool _isNextSeniorityDateEnable;
        private bool _isNextSeniorityIncrement;
        private bool _isNextSeniorityIncrementEnable;
        /// <summary>
        /// Contract and wage dates with their warning messages; WageStartDate and ContractStartDate
        /// feed the default start dates in the restore logic.
        /// </summary>
        private DateTime? _contractEndDate;
        private DateTime? _wageStartDate;
        private string _signOffDateMessage;
        private string _nextSeniorityDateMessage;
        private string _duration;
        private string _seniorityAllowanceMessage;
        private string _wageStartDateMessage;
        private string _nextSeniorityPayscaleName;
        private string _defaultWageStartDateMessage;
        private string _globalSettingsWageThresholdDays;
        private string _contractPayBasisType;
        private DateTime? _contractStartDate;
        private bool _isVesselDetailsVisible;
        private bool _isWageStartReadOnly;
        private bool _isPermanentContract;
        private DateTime? _permanentContractEndDate;
        private DateTime? _nextSenioritySelectableStartDate;
        private bool _isCBAVisible;
        private bool _isContractAndCBAMissing;
        private bool _isBudgetVarianceVisible;
        /// <summary>
        /// Budget variance display: a KPI, its tooltip text and the budgeted crew wage total, which
        /// is nullable.
        /// </summary>
        private KPI _budgetVarianceKPI;
        public string _budgetVarianceToolTip;
        private double? _budgetedCrewWageTotal;
        private bool _isPreviousPersonalizedWageScaleDetailsVissible;
        private bool _previousPersonalisedContractDetailsBusyIndicator;
        private string _previousPersonalisedContractDetailsDropDownContent;
        /// <summary>
        /// Seniority rate rows for the current rank, the bound counterpart of the per-key cache
        /// above.
        /// </summary>
        private SpecialisedObservableCollection<RankSeniorityRatesResponse> _rankSeniorityRatesList;

        /// <summary>
        /// Backing fields for the tab's relay commands; the two generic commands take a bool
        /// parameter.
        /// </summary>
        private RelayCommand<bool> _personalisedButtonCommand;
        private RelayCommand<bool> _defaultButtonCommand;
        private RelayCommand _personalisePayElementCommand;
        private RelayCommand _personaliseContributionCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _showEarnigAndContrubutionCommand;
        private RelayCommand _showConditionsOfServiceCommand;
        private RelayCommand _viewCBACommand;
        private RelayCommand _showPreviousPersonalisedContractCommand;
    }
}
