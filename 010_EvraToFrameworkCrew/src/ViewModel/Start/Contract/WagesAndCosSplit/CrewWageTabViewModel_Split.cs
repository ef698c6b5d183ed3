/*
 * Holds the state of a crew wage tab: wage scales and their ranks, pay elements, contributions,
 * seniority dates and the selected contract, currency, nationality and wage group. Most properties
 * store their value through MvvmLight's Set, which raises change notification for the view. The
 * selection properties instead pass the value to other methods of the class, which are responsible
 * for storing it. The IsGroupBoxVisible setter controls which detail panel is shown. When the
 * group box is hidden, it also seeds a personalized wage scale grid from the year lookups and
 * reapplies the default currency and the contract.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
	public partial class CrewWageTabViewModel_Split : TabItemViewModel
	{
		#region Private(fields)

		private Action _updateContractProgressStatus;
		private Action<DateTime?> _updateStartDate;
		private Action<DateTime?> _updateBudgetWageDetails;

		private Action _onRefreshComplete;
		private Boolean _isPayElementsLoaded;
		private Boolean _isSeniorityPayItemExistsOnLoad;
		private Boolean _isInitialLoad;
		private Boolean _isSeniorityItemsExistsBeforeSave;
		public List<String> SeniorityValidationMessage;

		public Boolean IsSeniorityMessageDisplayed;

		private decimal? _totalSeniorityRate;

		public bool IsCurrentSeniorityDateChanged;

		private List<PayRollPayScaleItemDetail> _payElementsForEarningsAndDeduction;
		private List<PayRollPayScaleItemDetail> _payElementsForContribution;
		private ContractWageDetail _existingWageDetails;
		/// <summary>
		/// Contract id reapplied through SetSelectedContract whenever the group box is hidden, but
		/// only if it is not null or whitespace.
		/// </summary>
		public string ConditionOfServiceId;
		private string _serviceId;
		/// <summary>
		/// Each entry's Description is parsed as an integer seniority year when the personalized
		/// grid is built. A Description that is not numeric makes int.Parse throw inside the
		/// IsGroupBoxVisible setter.
		/// </summary>
		private List<Lookup> _payscaleYearLookup;
		private string _crewNationality;
		private string _defaultWageType;
		/// <summary>
		/// _defaultRankId and _defaultRankName become the RankId and RankDescription of every row
		/// seeded into AvailablePersonalizeWageScale.
		/// </summary>
		private string _defaultRankId;
		private string _defaultRankName;
		private string _budgetedRankId;
		private string _vesselId;
		private string _contractId;

		/// <summary>
		/// When this is null or whitespace, the hidden-group-box path falls back to "USD" as the
		/// selected currency.
		/// </summary>
		public string defaultCurId;

		//	default Currency id to bind currency details on load
		private string _crewId;
		public bool IsWageScaleModified;
		/// <summary>
		/// Replaced with the rows of _payScaleWithoutHeaderId that are marked selected and have no
		/// header id. The replacement happens only when that list has items; otherwise the previous
		/// value is kept.
		/// </summary>
		private List<PayrollPayscaleRank> _oldContractWageDetails;
		private bool _startMarkingDirty;
		private Boolean _isUseOldWageScaleData;
		private string _selectedRankIdFilter;
		public bool IsInitialised;
		private ContractAdditionalDetail _contractAdditionalDetail;
		/// <summary>
		/// Source list for _oldContractWageDetails. Only rows with IsPayscaleSelected set and a
		/// blank PayscaleHeaderId are copied from it.
		/// </summary>
		private List<PayrollPayscaleRank> _payScaleWithoutHeaderId;
		private bool _isCBADownloadPermission;
		private CrewPreviousPersonalisedWageScaleDetails _previousPersonalisedWageScaleDetails;
		private Dictionary<string, List<RankSeniorityRatesResponse>> _rankSeniorityRatesListCache;
		private Dictionary<string, List<SeniorityBandingDetails>> _seniorityBandingsListCache;
		private Dictionary<string, List<SeniorityBandingDetails>> _contractBasedSeniorityCache;

		#endregion

		#region Private Properties

		/// <summary>
		/// These four panel flags are driven together by IsGroupBoxVisible. Hiding the group box
		/// clears all four, and showing it leaves only the preview flag on.
		/// </summary>
		private bool _isPayScalePreviewDetailsVisible;

		private bool _isSeniorityRatesDetailsVisible;

		private bool _isSeniorityBandingsDetailsVisible;

		private bool _isContractBasedSeniorityDetailsVisible;

		public bool IsSeniorityPayItemsUpdated;

		private bool _isSeniorityPayItemsAdded;

		private DateTime? _serviceStartDate;

		private DateTime? _serviceEndDate;

		private DateTime? _personalDetailsSeniorityDate;

		private bool _isPersonalDetailsSeniorityDateMessageVisible;

		private SpecialisedObservableCollection<String> _errorList;

		private bool _isGroupBoxVisible;

		private bool _hasActiveWageScales;

		private string _signOnDate;

		private bool _isShowWageStartWarning;

		private string _searchTemplateName;

		private string _currency;

		private IControlInstanceProvider _vGridView;

		private WagePayScaleRanksEditableCollectionViewModel_Split _availablePersonalizeWageScale;
		private PayrollPayscaleRankViewModel_Split _selectedPersonalizeWagePayScaleRank;

		private WagePayScaleRanksEditableCollectionViewModel_Split _availableWagePayScaleRanks;
		private PayrollPayscaleRankViewModel_Split _selectedWagePayScaleRank;
		private WagePayScaleRanksEditableCollectionViewModel_Split _availablePreviewWagePayScaleRanks;
		private PayrollPayscaleRankViewModel_Split _selectedPreviewWagePayScaleRank;

		private SpecialisedObservableCollection<PayrollPayScaleHeaderViewModel_Split> _wageScaleList;
		private PayrollPayScaleHeaderViewModel_Split _selectedWageScale;

		private PayElementEditableCollectionViewModel_Split _payElement;
		private ContributionAndRatesEditableCollectionViewModel_Split _contributionAndRates;

		private Boolean _isPersonalizePayScale;
		private Boolean _isPersonalizeContribution;

		private List<Lookup> _vesselWageGroupTypeList;
		private List<Lookup> _nationalityList;
		private List<Lookup> _currencyList;

		private List<Lookup> _contractList;
		private Lookup _selectedContract;
		private SpecialisedObservableCollection<PayrollContractDetailsViewModel> _contractDetailsList;
		private RankLookupControlViewModel _rankLookup;
		private String _selectedNationality;
		private String _selectedCurrency;
		private String _selectedWageGroupType;
		private Boolean _isContractSigned;
		private Boolean _isShowPersonaliseText;
		private Boolean _isEarnigAndContrubution;
		private DateTime? _currentSeniorityDate;
		private DateTime? _companySeniorityDate;
		private int? _currentSeniorityYear;
		private int? _currentCompanySeniorityYear;
		private int? _currentWageScaleYear;
		private DateTime? _nextSeniorityDate;
		private int? _nextSeniorityYear;
		private int? _nextWageScaleYear;
		private decimal? _nextSeniorityAllowance;
		private bool _missingVissible;
		private bool _isMultiWageScale;
		private Boolean _isNextSeniorityDateEnable;
		private Boolean _isNextSeniorityIncrement;
		private Boolean _isNextSeniorityIncrementEnable;
		private DateTime? _contractEndDate;
		private DateTime? _wageStartDate;
		private String _signOffDateMessage;
		private String _duration;
		private String _seniorityAllowanceMessage;
		private String _wageStartDateMessage;
		private String _nextSeniorityPayscaleName;
		private String _defaultWageStartDateMessage;
		private String _globalSettingsWageThresholdDays;
		private String _contractPayBasisType;
		private DateTime? _contractStartDate;
		private bool _isVesselDetailsVisible;
		public String SeniorityBandingChangeMessage { get; set; }
		public String ContractBasedSeniorityAddedMessage { get; set; }
		private bool _isWageStartReadOnly;
		private bool _isPermanentContract;
		private DateTime? _permanentContractEndDate;
		private DateTime? _nextSenioritySelectableStartDate;

		public bool IsPayScalePreviewDetailsVisible
		{
			get => _isPayScalePreviewDetailsVisible;
			set { Set(() => IsPayScalePreviewDetailsVisible, ref _isPayScalePreviewDetailsVisible, value); }
		}

		public bool IsSeniorityRatesDetailsVisible
		{
			get => _isSeniorityRatesDetailsVisible;
			set { Set(() => IsSeniorityRatesDetailsVisible, ref _isSeniorityRatesDetailsVisible, value); }
		}

		public bool IsSeniorityBandingsDetailsVisible
		{
			get => _isSeniorityBandingsDetailsVisible;
			set { Set(() => IsSeniorityBandingsDetailsVisible, ref _isSeniorityBandingsDetailsVisible, value); }
		}

		public bool IsContractBasedSeniorityDetailsVisible
		{
			get => _isContractBasedSeniorityDetailsVisible;
			set { Set(() => IsContractBasedSeniorityDetailsVisible, ref _isContractBasedSeniorityDetailsVisible, value); }
		}

		public bool IsSeniorityPayItemsAdded
		{
			get => _isSeniorityPayItemsAdded;
			set { Set(() => IsSeniorityPayItemsAdded, ref _isSeniorityPayItemsAdded, value); }
		}

		public DateTime? ServiceStartDate
		{
			get => _serviceStartDate;
			set { Set(() => ServiceStartDate, ref _serviceStartDate, value); }
		}

		public DateTime? ServiceEndDate
		{
			get => _serviceEndDate;
			set { Set(() => ServiceEndDate, ref _serviceEndDate, value); }
		}

		public DateTime? PersonalDetailsSeniorityDate
		{
			get => _personalDetailsSeniorityDate;
			set { Set(() => PersonalDetailsSeniorityDate, ref _personalDetailsSeniorityDate, value); }
		}

		public bool IsPersonalDetailsSeniorityDateMessageVisible
		{
			get => _isPersonalDetailsSeniorityDateMessageVisible;
			set
			{
				Set(() => IsPersonalDetailsSeniorityDateMessageVisible,
					ref _isPersonalDetailsSeniorityDateMessageVisible, value);
			}
		}

		public SpecialisedObservableCollection<String> ErrorList
		{
			get => _errorList;
			set { Set(() => ErrorList, ref _errorList, value); }
		}

		public bool IsGroupBoxVisible
		{
			get => _isGroupBoxVisible;
			set
			{
				// The return value of Set is not checked, so both branches below run on every
				// assignment, including when the value is unchanged.
				Set(() => IsGroupBoxVisible, ref _isGroupBoxVisible, value);
				if (!value)
				{
					// Hiding the group box turns every detail panel off before the personalized
					// grid is prepared.
					IsSeniorityRatesDetailsVisible = false;
					IsPayScalePreviewDetailsVisible = false;
					IsSeniorityBandingsDetailsVisible = false;
					IsContractBasedSeniorityDetailsVisible = false;
					// Creates an empty collection with a null source so the seeding step below has
					// a target to fill.
					if (AvailablePersonalizeWageScale == null)
					{
						AvailablePersonalizeWageScale = new(null, NavigationContext);
					}

					if (_payscaleYearLookup != null)
					{
						// Rows are added only while the collection is empty, so hiding the group
						// box again does not append duplicate years.
						if (AvailablePersonalizeWageScale != null && !AvailablePersonalizeWageScale.Any())
						{
							// Years are ordered numerically, not as strings. For lookups with
							// Descriptions "10", "2" and "1", the rows come out with seniority
							// years 1, 2 and 10 in that order. Each row carries the default rank
							// and the fixed header text "Personalized Wage Scale".
							AvailablePersonalizeWageScale.AddRange(_payscaleYearLookup.OrderBy(x => int.Parse(x.Description))
								.Select(x =>
								{
									PayrollPayscaleRankViewModel_Split y = new(new()
									{
										RankId = _defaultRankId, RankDescription = _defaultRankName,
										SeniorityYear = Convert.ToInt32(x.Description),
										PayscaleHeaderDescription = "Personalized Wage Scale"
									}, NavigationContext);

									// Removing the handler before adding it guarantees the row has
									// exactly one subscription. On a freshly created row the
									// removal simply has no effect.
									y.PropertyChanged -= AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged;
									y.PropertyChanged += AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged;
									return y;
								}));
						}

						// This copy runs only when year lookups exist, because it sits inside the
						// _payscaleYearLookup check.
						if (_payScaleWithoutHeaderId != null && _payScaleWithoutHeaderId.Any())
						{
							_oldContractWageDetails = _payScaleWithoutHeaderId
								.Where(x => x.IsPayscaleSelected && string.IsNullOrWhiteSpace(x.PayscaleHeaderId))
								.ToList();
						}
					}

					// Calls the internal currency setter rather than SelectedCurrency, so applying
					// this default does not add the custom dirty mark that a user change would.
					SetSelectedCurrencyInternal(string.IsNullOrWhiteSpace(defaultCurId) ? "USD" : defaultCurId);

					if (!string.IsNullOrWhiteSpace(ConditionOfServiceId))
					{
						SetSelectedContract(ConditionOfServiceId);
					}
				}
				else
				{
					// Showing the group box makes the pay scale preview the only visible detail
					// panel.
					IsSeniorityRatesDetailsVisible = false;
					IsSeniorityBandingsDetailsVisible = false;
					IsPayScalePreviewDetailsVisible = true;
					IsContractBasedSeniorityDetailsVisible = false;
				}
			}
		}

		public bool HasActiveWageScales
		{
			get => _hasActiveWageScales;
			set { Set(() => HasActiveWageScales, ref _hasActiveWageScales, value); }
		}

		public string SignOnDate
		{
			get => _signOnDate;
			set { Set(() => SignOnDate, ref _signOnDate, value); }
		}

		public bool IsShowWageStartWarning
		{
			get => _isShowWageStartWarning;
			set { Set(() => IsShowWageStartWarning, ref _isShowWageStartWarning, value); }
		}

		public string SearchTemplateName
		{
			get => _searchTemplateName;
			set { Set(() => SearchTemplateName, ref _searchTemplateName, value); }
		}

		public string Currency
		{
			get => _currency;
			set { Set(() => Currency, ref _currency, value); }
		}

		public IControlInstanceProvider VGridView
		{
			get => _vGridView;
			set { Set(() => VGridView, ref _vGridView, value); }
		}

		/// <summary>
		/// Collection of Available personalise Wage Scale ranks.
		/// </summary>
		public WagePayScaleRanksEditableCollectionViewModel_Split AvailablePersonalizeWageScale
		{
			get => _availablePersonalizeWageScale;
			set { Set(() => AvailablePersonalizeWageScale, ref _availablePersonalizeWageScale, value); }
		}

		public PayrollPayscaleRankViewModel_Split SelectedPersonalizeWagePayScaleRank
		{
			get => _selectedPersonalizeWagePayScaleRank;
			set
			{
				// The setter never writes _selectedPersonalizeWagePayScaleRank itself. It starts
				// the async method and does not await it, so the setter returns before that work
				// has finished, and the getter reflects whatever the method stores.
				Task task = SetSelectedPersonalizeWagePayScaleRankAsync(value);
			}
		}

		/// <summary>
		/// Collection of Available ranks.
		/// </summary>
		public WagePayScaleRanksEditableCollectionViewModel_Split AvailableWagePayScaleRanks
		{
			get => _availableWagePayScaleRanks;
			set { Set(() => AvailableWagePayScaleRanks, ref _availableWagePayScaleRanks, value); }
		}

		/// <summary>
		/// Holds the selected pay scale rank.
		/// </summary>
		public PayrollPayscaleRankViewModel_Split SelectedWagePayScaleRank
		{
			get => _selectedWagePayScaleRank;
			set
			{
				// The async selection work is started but not awaited.
				// AvailableWagePayScaleRankSelectionChanged then runs synchronously with the same
				// value, so it can execute before the task completes.
				Task task = SetSelectedWagePayScaleRankAsync(value);
				AvailableWagePayScaleRankSelectionChanged(value);
			}
		}

		/// <summary>
		/// Collection of Available Preview Wage Scale ranks.
		/// </summary>
		public WagePayScaleRanksEditableCollectionViewModel_Split AvailablePreviewWagePayScaleRanks
		{
			get => _availablePreviewWagePayScaleRanks;
			set { Set(() => AvailablePreviewWagePayScaleRanks, ref _availablePreviewWagePayScaleRanks, value); }
		}

		/// <summary>
		/// Holds the selected pay scale rank.
		/// </summary>
		public PayrollPayscaleRankViewModel_Split SelectedPreviewWagePayScaleRank
		{
			get => _selectedPreviewWagePayScaleRank;
			set
			{
				// Same pattern as SelectedWagePayScaleRank: the un-awaited task is started first,
				// then the preview selection handler runs immediately with the same value.
				Task task = SetSelectedPreviewWagePayScaleRankAsync(value);
				AvailableWagePayScalePreviewRankSelectionChanged(value);
			}
		}

		/// <summary>
		/// Collection of wage scales.
		/// </summary>
		public SpecialisedObservableCollection<PayrollPayScaleHeaderViewModel_Split> WageScaleList
		{
			get => _wageScaleList;
			set { Set(() => WageScaleList, ref _wageScaleList, value); }
		}

		public PayrollPayScaleHeaderViewModel_Split SelectedWageScale
		{
			get => _selectedWageScale;
			set
			{
				// The value goes to SetSelectedWageScale, whose returned task is not awaited. The
				// backing field is not written here.
				Task task = SetSelectedWageScale(value);
			}
		}

		public PayElementEditableCollectionViewModel_Split PayElement
		{
			get => _payElement;
			set { Set(() => PayElement, ref _payElement, value); }
		}

		public ContributionAndRatesEditableCollectionViewModel_Split ContributionAndRates
		{
			get => _contributionAndRates;
			set { Set(() => ContributionAndRates, ref _contributionAndRates, value); }
		}

		public bool IsPersonalizePayScale
		{
			get => _isPersonalizePayScale;
			set
			{
				// The follow-up steps run only when Set reports an actual change. First the
				// contract parameters are recomputed, then command states are refreshed, and
				// finally the personalise text flag is set to match the new value.
				if (Set(() => IsPersonalizePayScale, ref _isPersonalizePayScale, value))
				{
					GetPayScaleCurrentContractParameter();
					RaiseCommandChanges();
					IsShowPersonaliseText = IsPersonalizePayScale;
				}
			}
		}

		public bool IsPersonalizeContribution
		{
			get => _isPersonalizeContribution;
			set
			{
				// Same change-only sequence as IsPersonalizePayScale, except that
				// IsShowPersonaliseText is left untouched.
				if (Set(() => IsPersonalizeContribution, ref _isPersonalizeContribution, value))
				{
					GetPayScaleCurrentContractParameter();
					RaiseCommandChanges();
				}
			}
		}

		public List<Lookup> VesselWageGroupTypeList
		{
			get => _vesselWageGroupTypeList;
			set { Set(() => VesselWageGroupTypeList, ref _vesselWageGroupTypeList, value); }
		}

		public List<Lookup> NationalityList
		{
			get => _nationalityList;
			set { Set(() => NationalityList, ref _nationalityList, value); }
		}

		public List<Lookup> CurrencyList
		{
			get => _currencyList;
			set { Set(() => CurrencyList, ref _currencyList, value); }
		}

		public List<Lookup> ContractList
		{
			get => _contractList;
			set { Set(() => ContractList, ref _contractList, value); }
		}

		public Lookup SelectedContract
		{
			get => _selectedContract;
			// The value is passed to SetSelectedContractInternally with false as its second
			// argument. The backing field is changed only by that method.
			set { SetSelectedContractInternally(value, false); }
		}

		public SpecialisedObservableCollection<PayrollContractDetailsViewModel> ContractDetailsList
		{
			get => _contractDetailsList;
			set { Set(() => ContractDetailsList, ref _contractDetailsList, value); }
		}

		/// <summary>
		/// Rank lookup.
		/// </summary>
		public RankLookupControlViewModel RankLookup
		{
			get => _rankLookup;

			set { Set(() => RankLookup, ref _rankLookup, value); }
		}

		public string SelectedNationality
		{
			get => _selectedNationality;
			set
			{
				// RaiseCommandChanges runs even when Set finds the value unchanged, so command
				// availability is re-evaluated on every assignment.
				Set(() => SelectedNationality, ref _selectedNationality, value);
				RaiseCommandChanges();
			}
		}

		public string SelectedCurrency
		{
			get => _selectedCurrency;
			set
			{
				// A user-driven currency change goes through the same internal setter as the
				// default currency, but it also calls AddCustomDirtyMark. Only this path marks the
				// tab as changed.
				SetSelectedCurrencyInternal(value);
				AddCustomDirtyMark();
			}
		}

		public string SelectedWageGroupType
		{
			get => _selectedWageGroupType;
			set
			{
				// As with SelectedNationality, commands are re-evaluated on every assignment,
				// regardless of whether the value changed.
				Set(() => SelectedWageGroupType, ref _selectedWageGroupType, value);
				RaiseCommandChanges();
			}
		}

		public bool IsContractSigned
		{
			get => _isContractSigned;
			set { Set(() => IsContractSigned, ref _isContractSigned, value); }
		}

		public bool IsShowPersonaliseText
		{
			get => _isShowPersonaliseText;
			set { Set(() => IsShowPersonaliseText, ref _isShowPersonaliseText, value); }
		}

		public bool IsEarnigAndContrubution
		{
			get => _isEarnigAndContrubution;
			set { Set(() => IsEarnigAndContrubution, ref _isEarnigAndContrubution, value); }
		}
		#endregion
	}
}
