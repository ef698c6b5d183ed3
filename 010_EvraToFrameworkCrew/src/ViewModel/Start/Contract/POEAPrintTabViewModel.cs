/*
 * Drives a contract tab that picks a wage scale, a seniority rank within it and the pay elements
 * and contributions that follow from that rank, then builds a ContractWageDetail from the result.
 * Refresh loads the lookups, reads the tab parameters, fetches any wage data already stored for
 * the contract, then searches wage scale headers. Selecting a header loads its ranks, and
 * selecting a rank loads that rank's pay items and splits them between PayElement and
 * ContributionAndRates. Setting IsGroupBoxVisible to false switches to a personalised mode, where
 * ranks are built from the pay scale years and the default rank instead of from a header. Dirty
 * marking is held off by _startMarkingDirty until loading ends, and GetContractToSave reads the
 * current selections at save time.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Factories;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.Crew;
using System.Linq;
using EvraTo.Framework.Common.Model;
using Newtonsoft.Json;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public class POEAPrintTabViewModel : TabItemViewModel
    {
        #region private members
        //Mandatory for Framework to update progress status
        private System.Action _updateContractProgressStatus;
        
        /// <summary>
        /// Pay scale years from the lookup cache, loaded once per view model; in personalised mode
        /// each entry becomes one rank whose SeniorityYear is its Description parsed as an integer.
        /// </summary>
        private List<Lookup> _payscaleYearLookup;

        private string _crewNationality;

        private string _defaultWageType;

        private string _defaultRankId;

        private string _defaultRankName;

        private string _vesselId;
        
        private string _contractId;

        /// <summary>
        /// Fallback currency for personalised mode, written together with the currency backing
        /// field by SetDefaultCurrency; when it is blank, the IsGroupBoxVisible setter uses "USD"
        /// instead.
        /// </summary>
        public string defaultCurId;

        private string _crewId;

        /// <summary>
        /// Recomputed by each GetContractToSave call: true only when the stored wage data had a
        /// wage id and the built contract differs from it in header id or wage id.
        /// </summary>
        public bool IsWageScaleModified;

        /// <summary>
        /// Wage data already stored for the contract, fetched in SetIntialWageDetails and cleared
        /// at the start of each Refresh; it decides the old-data search mode, the personalised
        /// start state, the status text and the save comparison.
        /// </summary>
        private ContractWageDetail _oldContractWageDetails;

        /// <summary>
        /// Gate for AddCustomDirtyMark: false while Refresh loads, so the selection changes that
        /// loading causes do not mark the tab dirty, and true afterwards until the first mark
        /// closes it again.
        /// </summary>
        private bool _startMarkingDirty = false;

        /// <summary>
        /// When true, header and rank searches pass the contract id so the stored wage data comes
        /// back, and the first rank is selected automatically; Search turns it off until the next
        /// Refresh.
        /// </summary>
        private bool _isUseOldWageScaleData;

        /// <summary>
        /// Rank id sent with header and rank searches; seeded from the RankId parameter, then taken
        /// from RankLookup when the lookup selection changes or Search runs.
        /// </summary>
        private string _selectedRankIdFilter;

        private bool _isGroupBoxVisible;

        private bool _hasActiveWageScales;

        private string _searchTemplateName;

        /// <summary>
        /// Set by Initialise; GetContractToSave returns null until it is true.
        /// </summary>
        public bool IsInitialised;

        private ConditionServiceEditableCollectionViewModel _conditionService;

        private SpecialisedObservableCollection<PayrollPayscaleRank> _availableWagePayScaleRanks;

        private PayrollPayscaleRank _selectedWagePayScaleRank;

        private SpecialisedObservableCollection<PayrollPayScaleHeaderViewModel> _wageScaleList;

        private PayrollPayScaleHeaderViewModel _selectedWageScale;

        private PayElementEditableCollectionViewModel _payElement;

        private ContributionAndRatesEditableCollectionViewModel _contributionAndRates;

        private bool _isPersonalizePayScale;

        private bool _isPersonalizeContribution;

        private List<Lookup> _vesselWageGroupTypeList;

        private List<Lookup> _nationalityList;

        private List<Lookup> _currencyList;

        private RankLookupControlViewModel _rankLookup;

        private string _selectedNationality;

        private string _selectedCurrency;

        private string _selectedWageGroupType;

        private string _payScaleCurrentContractParameter;

        private bool _isContractSigned;

        private bool _isShowPersonaliseText;

        private bool _isPermanentContract;

        private RelayCommand<bool> _personalisedButtonCommand;

        private RelayCommand<bool> _defaultButtonCommand;

        private RelayCommand _personalisePayElementCommand;

        private RelayCommand _personaliseContributionCommand;

        private RelayCommand _searchCommand;

        private RelayCommand _clearCommand;
        #endregion

        #region public members

        /// <summary>
        /// Switches between default mode (true), where ranks come from the selected wage scale
        /// header, and personalised mode (false). The side effects below run on every assignment,
        /// not only on a change, because the result of Set is ignored.
        /// </summary>
        public bool IsGroupBoxVisible
        {
            get
            {
                return _isGroupBoxVisible;
            }
            set
            {
                Set(() => IsGroupBoxVisible, ref _isGroupBoxVisible, value);
                // Personalised mode: clearing SelectedWageScale first runs its setter, which
                // empties the rank list and the pay items before the year-based ranks are built.
                if (!value)
                {
                    //Default Wage Scale Data
                    SelectedWageScale = null;

                    if (AvailableWagePayScaleRanks == null)
                    {
                        AvailableWagePayScaleRanks = new SpecialisedObservableCollection<PayrollPayscaleRank>();
                    }
                    AvailableWagePayScaleRanks.Reset();
                    if (_payscaleYearLookup != null)
                    {
                        // One rank per pay scale year, all carrying the default rank. Example:
                        // year descriptions "0", "1" and "5" give three ranks with seniority 0, 1
                        // and 5, and the first one (0) is selected. Convert.ToInt32 turns a null
                        // description into 0 and throws FormatException on a non-numeric one.
                        AvailableWagePayScaleRanks.AddRange(_payscaleYearLookup.Select(x => new PayrollPayscaleRank()
                        {
                            RankId = _defaultRankId,
                            RankDescription = _defaultRankName,
                            SeniorityYear = Convert.ToInt32(x.Description)
                        }));
                        // Selecting the first rank runs the rank setter; these ranks carry no
                        // PayscaleItemId, so no pay items are fetched and both item collections
                        // are reset.
                        SelectedWagePayScaleRank = AvailableWagePayScaleRanks.FirstOrDefault();
                    }
                    // Personalised mode requires a currency (see AddValidations), so a blank
                    // default falls back to "USD".
                    SelectedCurrency = string.IsNullOrWhiteSpace(defaultCurId) ? "USD" : defaultCurId;
                }
                else
                {
                    // Default mode only empties the ranks; restoring a wage scale selection is
                    // left to OnDefaultButtonClicked.
                    if(AvailableWagePayScaleRanks != null) {
                        AvailableWagePayScaleRanks.Reset();
                    }
                }
            }
        }


        /// <summary>
        /// Indicates whether there are active wage scales
        /// </summary>
        public bool HasActiveWageScales
        {
            get
            {
                return _hasActiveWageScales;
            }
            set
            {
                Set(() => HasActiveWageScales, ref _hasActiveWageScales, value);
            }
        }

        public string SearchTemplateName
        {
            get
            {
                return _searchTemplateName;
            }
            set
            {
                Set(() => SearchTemplateName, ref _searchTemplateName, value);
            }
        }

        public ConditionServiceEditableCollectionViewModel ConditionService
        {
            get
            {
                return _conditionService;
            }
            set
            {
                Set(() => ConditionService, ref _conditionService, value);
            }
        }
        public SpecialisedObservableCollection<PayrollPayscaleRank> AvailableWagePayScaleRanks
        {
            get
            {
                return _availableWagePayScaleRanks;
            }
            set
            {
                Set(() => AvailableWagePayScaleRanks, ref _availableWagePayScaleRanks, value);
            }
        }
        public PayrollPayscaleRank SelectedWagePayScaleRank
        {
            get
            {
                return _selectedWagePayScaleRank;
            }
            set
            {
                // Every step below runs on each assignment, changed or not.
                // GetPayElementsAndContributions returns at its first await, so the personalise
                // flags and the status text are computed before the new pay items arrive; when
                // items do arrive, that method switches both flags off again.
                Set(() => SelectedWagePayScaleRank, ref _selectedWagePayScaleRank, value);

                RaiseUpdateContractProgressStatus();

                GetPayElementsAndContributions(SelectedWagePayScaleRank);
                // In default mode a newly chosen rank starts with personalisation off; in
                // personalised mode both lists become editable when a rank is set, the contract is
                // unsigned and the user has personalisation access.
                if (IsGroupBoxVisible)
                {
                    IsPersonalizePayScale = false;
                    IsPersonalizeContribution = false;
                }
                else
                {
                    IsPersonalizePayScale = value != null && !IsContractSigned && _canUserAccessWageScalePersonalisation;
                    IsPersonalizeContribution = (value != null && !IsContractSigned && _canUserAccessWageScalePersonalisation);
                }
                GetPayScaleCurrentContractParameter();
                AddCustomDirtyMark();
            }
        }

        /// <summary>
        /// The Pay Scale List
        /// </summary>
        public SpecialisedObservableCollection<PayrollPayScaleHeaderViewModel> WageScaleList
        {
            get
            {
                return _wageScaleList;
            }
            set
            {
                Set(() => WageScaleList, ref _wageScaleList, value);
            }
        }

        /// <summary>
        /// The selected Payroll Pay Scale Header
        /// </summary>
        public PayrollPayScaleHeaderViewModel SelectedWageScale
        {
            get
            {
                return _selectedWageScale;
            }
            set
            {
                // Acts only when the value really changes. A new header starts an asynchronous
                // rank load for that header; null clears the rank list and the rank selection
                // instead.
                if (Set(() => SelectedWageScale, ref _selectedWageScale, value))
                {
                    if (value != null)
                    {
                        GetAvailableWagePayScale(SelectedWageScale.PayScaleHeaderId, SelectedWageScale.CrewContractDetailId);
                    }
                    else
                    {
                        if (AvailableWagePayScaleRanks != null)
                        {
                            AvailableWagePayScaleRanks.Reset();
                        }
                        SelectedWagePayScaleRank = null;
                    }
                    // Items from the previous rank no longer apply, so both item lists are emptied
                    // and personalisation is switched off on this view model and on each
                    // collection.
                    if (PayElement != null && PayElement.Any())
                    {
                        PayElement.Reset();
                    }
                    if (ContributionAndRates != null && ContributionAndRates.Any())
                    {
                        ContributionAndRates.Reset();
                    }
                    AddCustomDirtyMark();
                    if (IsPersonalizePayScale)
                    {
                        IsPersonalizePayScale = false;
                    }
                    if (IsPersonalizeContribution)
                    {
                        IsPersonalizeContribution = false;
                    }
                    if (ContributionAndRates != null)
                    {
                        ContributionAndRates.IsPersonalize = false;
                    }
                    if (PayElement != null)
                    {
                        PayElement.IsPersonalize = false;
                    }

                    RaiseUpdateContractProgressStatus();
                }
            }
        }

        /// <summary>
        /// The Pay Element List
        /// </summary>
        public PayElementEditableCollectionViewModel PayElement
        {
            get
            {
                return _payElement;
            }
            set
            {
                Set(() => PayElement, ref _payElement, value);
            }
        }

        /// <summary>
        /// The Contribution And Rates List
        /// </summary>
        public ContributionAndRatesEditableCollectionViewModel ContributionAndRates
        {
            get
            {
                return _contributionAndRates;
            }
            set
            {
                Set(() => ContributionAndRates, ref _contributionAndRates, value);
            }
        }

        public bool IsPersonalizePayScale
        {
            get
            {
                return _isPersonalizePayScale;
            }
            set
            {
                // Only on a real change: the status text is recomputed, command states refresh,
                // and the personalise text follows the pay scale flag; the contribution flag never
                // drives IsShowPersonaliseText.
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
            get
            {
                return _isPersonalizeContribution;
            }
            set
            {
                if (Set(() => IsPersonalizeContribution, ref _isPersonalizeContribution, value))
                {
                    GetPayScaleCurrentContractParameter();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// The Wage Group List
        /// </summary>
        public List<Lookup> VesselWageGroupTypeList
        {
            get
            {
                return _vesselWageGroupTypeList;
            }
            set
            {
                Set(() => VesselWageGroupTypeList, ref _vesselWageGroupTypeList, value);
            }
        }

        /// <summary>
        /// The Nationality List
        /// </summary>
        public List<Lookup> NationalityList
        {
            get
            {
                return _nationalityList;
            }
            set
            {
                Set(() => NationalityList, ref _nationalityList, value);
            }
        }

        /// <summary>
        /// The Currency List
        /// </summary>
        public List<Lookup> CurrencyList
        {
            get
            {
                return _currencyList;
            }
            set
            {
                Set(() => CurrencyList, ref _currencyList, value);
            }
        }

        public RankLookupControlViewModel RankLookup
        {
            get
            {
                return _rankLookup;
            }
            set
            {
                Set(() => RankLookup, ref _rankLookup, value);
            }
        }

        public string SelectedNationality
        {
            get
            {
                return _selectedNationality;
            }
            set
            {
                Set(() => SelectedNationality, ref _selectedNationality, value);
                // Filter changes re-evaluate commands and progress status even when the value is
                // unchanged, because the Set result is not checked.
                RaiseCommandChanges();
            }
        }

        public string SelectedCurrency
        {
            get
            {
                return _selectedCurrency;
            }
            set
            {
                // Only a real currency change can mark the tab dirty; command states are refreshed
                // on every assignment.
                if (Set(() => SelectedCurrency, ref _selectedCurrency, value))
                {
                    AddCustomDirtyMark();
                }
                RaiseCommandChanges();
            }
        }

        public string SelectedWageGroupType
        {
            get
            {
                return _selectedWageGroupType;
            }
            set
            {
                Set(() => SelectedWageGroupType, ref _selectedWageGroupType, value);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// The Pay Scale parameter that will display current status to the user
        /// </summary>
        public string PayscaleCurrentContractParameter
        {
            get
            {
                return _payScaleCurrentContractParameter;
            }
            set
            {
                Set(() => PayscaleCurrentContractParameter, ref _payScaleCurrentContractParameter, value);
            }
        }

        /// <summary>
        /// Boolean representing if the contract with this wage data value
        /// has already been Signed
        /// <value>If a contract has already been signed then this will be True, else False</value>
        /// </summary>
        public bool IsContractSigned
        {
            get
            {
                return _isContractSigned;
            }
            set
            {
                Set(() => IsContractSigned, ref _isContractSigned, value);
            }
        }

        public bool IsShowPersonaliseText
        {
            get
            {
                return _isShowPersonaliseText;
            }
            set
            {
                Set(() => IsShowPersonaliseText, ref _isShowPersonaliseText, value);
            }
        }

        /// <summary>
        /// ExtractParameters writes the backing field directly and bypasses this setter, which is
        /// why Refresh raises WageScaleNoItemsFoundLable itself at the end.
        /// </summary>
        public bool IsPermanentContract
        {
            get
            {
                return _isPermanentContract;
            }
            set
            {
                Set(() => IsPermanentContract, ref _isPermanentContract, value);
            }
        }

        /// <summary>
        /// Defaults to true, so personalisation is allowed until an owner sets it to false.
        /// </summary>
        private bool _canUserAccessWageScalePersonalisation = true;
        /// <summary>
        /// Property that will be updated if a User has Access to Edit/Personalise the Wage Scale
        /// </summary>
        public bool CanUserAccessWageScalePersonalisation
        {
            get => _canUserAccessWageScalePersonalisation;
            set => Set(() => CanUserAccessWageScalePersonalisation, ref _canUserAccessWageScalePersonalisation, value);
        }

        /// <summary>
        /// Text for an empty wage scale list: a short message for permanent contracts, otherwise a
        /// hint to assign a scale to the vessel. It depends on _isPermanentContract but change
        /// notification for it is raised only by Refresh.
        /// </summary>
        public string WageScaleNoItemsFoundLable
        {
            get
            {
                if (_isPermanentContract)
                {
                    return "No Items found";
                }
                else
                {
                    return "No wage scale is assigned\nto this vessel.Please \nassign through the Pay \nConfiguration screen in Crew\nList module";
                }
            }
        }
        #endregion

        #region commands
        /// <summary>
        /// Each command is created on first read and cached; Cleanup drops the cached instances, so
        /// a later read creates new ones.
        /// </summary>
        public RelayCommand<bool> PersonalisedButtonCommand
        {
          get
            {
                return _personalisedButtonCommand ?? (_personalisedButtonCommand = new RelayCommand<bool>(OnPersonalisedButtonClicked, CanPersonalisedButtonClicked));
            }
        }
        public RelayCommand<bool> DefaultButtonCommand
        {            
            get
            {
                return _defaultButtonCommand ?? (_defaultButtonCommand = new RelayCommand<bool>(OnDefaultButtonClicked, CanDefaultButtonClicked));
            }
        }
        public RelayCommand PersonalisePayElementCommand
        {
            get
            {
                return _personalisePayElementCommand ?? (_personalisePayElementCommand = new RelayCommand(PersonalisePayElement));
            }
        }

        public RelayCommand PersonaliseContributionCommand
        {
            get
            {
                return _personaliseContributionCommand ?? (_personaliseContributionCommand = new RelayCommand(PersonaliseContribution));
            }
        }
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear, CanClear));
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Stores the progress callback that runs after selection and filter changes, and creates
        /// the rank lookup whose selection callback updates the rank filter; the tab title passed
        /// to the base is "POEA PRINT".
        /// </summary>
        public POEAPrintTabViewModel(INavigationContext context,  Action updateContractProgressStatus)
            : base(context, "POEA PRINT")
        {

            _updateContractProgressStatus = updateContractProgressStatus;
            RankLookup = new RankLookupControlViewModel(this.NavigationContext, x => OnSelectedRankChanged(x));
        }
        #endregion

        /// <summary>
        /// Uses a design-time navigation context; only in design mode does it initialise and start
        /// a wage scale load, whose task is not awaited.
        /// </summary>
        public POEAPrintTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                Initialise();
                var res = GetWageScaleList();
            }
        }

        /// <summary>
        /// Entering default mode happens before the collections exist, which is why the
        /// IsGroupBoxVisible setter checks AvailableWagePayScaleRanks for null. The currency
        /// validation rule is registered here.
        /// </summary>
        public override void Initialise()
        {
            IsInitialised = true;
            IsGroupBoxVisible = true;
            WageScaleList = new SpecialisedObservableCollection<PayrollPayScaleHeaderViewModel>();
            AvailableWagePayScaleRanks = new SpecialisedObservableCollection<PayrollPayscaleRank>();
        
            AddValidations();
        }
        /// <summary>
        /// Loads data when viewmodel is opened
        /// </summary>
        /// <param name="parameter">parameter to pass when tab is selected</param>
        public async override void Refresh(object parameter)
        {
            // Dirty marking is held off for the whole load, and stored wage data from a previous
            // contract is dropped before anything can read it.
            _startMarkingDirty = false;
            _oldContractWageDetails = null;
            // Lookups come first; this call also releases and recreates the current cancellation
            // token before the later service calls run.
            await GetAllDropDownData();
            ExtractParameters(parameter);
            // Fresh item collections are created before the stored wage data is read, so
            // GetPayScaleCurrentContractParameter and the rank setter work on the new, empty
            // lists.
            PayElement = new PayElementEditableCollectionViewModel(NavigationContext);
            ContributionAndRates = new ContributionAndRatesEditableCollectionViewModel(NavigationContext);
            IsPersonalizePayScale = false;
            IsPersonalizeContribution = false;
            IsShowPersonaliseText = false;
            // Must precede UpdateDropdownValues and the header search: SetDefaultDropdownValues
            // reads _oldContractWageDetails to decide whether to start in personalised mode, and
            // GetSearchRequest reads _isUseOldWageScaleData.
            await SetIntialWageDetails();
            UpdateDropdownValues();
            // Searching selects the first header found, which chains into the rank load and, in
            // old-data mode, into the pay item load.
            await GetWageScaleList();
            await GetPayElementsAndContributionsDropdowns();
            GetPayScaleCurrentContractParameter();
            RaiseCommandChanges();
            // Dirty marking is enabled only after all the awaited load steps above have finished.
            _startMarkingDirty = true;
            RaiseUpdateContractProgressStatus();

            // Tells listeners in the same navigation context to refresh their ContractWageDetail
            // collections; with a null context the id sent is null.
            Messenger.Default.Send<EntityChangedMessage<ContractWageDetail>>(new EntityChangedMessage<ContractWageDetail>(null, ChangeTypes.RefreshCollection, NavigationContext?.ID));
            RaisePropertyChanged(() => WageScaleNoItemsFoundLable);
        }

        /// <summary>
        /// Writes the backing field directly, so the view is not notified, no validation runs and
        /// the tab is not marked dirty; the value also becomes the personalised-mode fallback.
        /// </summary>
        public void SetDefaultCurrency(string curId)
        {
            this._selectedCurrency = this.defaultCurId= curId;
        }
        #region private methods
        private void AddValidations()
        {
            AddPropertyValidation(() => SelectedCurrency, () =>
            {
                // Currency is required only in personalised mode; in default mode a blank currency
                // passes validation.
                if (string.IsNullOrWhiteSpace(SelectedCurrency) && !IsGroupBoxVisible)
                {
                    return "Currency cannot be blank.";
                }

                return null;
            });
        }

        private void UpdateDropdownValues()
        {
            SetDefaultDropdownValues();
        }

        /// <summary>
        /// Restores the nationality, wage group and rank filters to the values read by
        /// ExtractParameters, overwriting any earlier user choice.
        /// </summary>
        private void SetDefaultDropdownValues()
        {
            SelectedNationality = _crewNationality;
            SelectedWageGroupType = _defaultWageType;
            _selectedRankIdFilter = _defaultRankId;

            if (RankLookup != null)
            {
                // The lookup shows the rank from the parameters through a new item built from its
                // id and name.
                RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse
                {
                    RankId = _defaultRankId,
                    RankDescription = _defaultRankName
                });
            }

            // Stored wage data that was personalised without a header but with a wage id reopens
            // in personalised mode. The setter first builds year-based ranks;
            // GetAvailableWagePayScale then replaces them with the ranks found for the contract,
            // sending the contract id only when _isUseOldWageScaleData is true.
            if (_oldContractWageDetails != null && _oldContractWageDetails.IsPersonlised && string.IsNullOrWhiteSpace(_oldContractWageDetails.PayscaleHeaderId) && !string.IsNullOrWhiteSpace(_oldContractWageDetails.PayscaleWageId))
            {
                IsGroupBoxVisible = false;
                GetAvailableWagePayScale(null, _oldContractWageDetails.ContractDetailId);
            }
        }

        private void SetRankFilterId()
        {
            // The filter is cleared first, so a lookup with no selection or no entity searches
            // without a rank.
            _selectedRankIdFilter = null;
            if (RankLookup != null && RankLookup.SelectedItem != null && RankLookup.SelectedItem.Entity != null)
            {
                _selectedRankIdFilter = RankLookup.SelectedItem.Entity.RankId;
            }
        }

        private void RaiseUpdateContractProgressStatus()
        {
            // Does nothing when no callback was given, and after Cleanup has dropped it.
            if (_updateContractProgressStatus != null)
            {
                _updateContractProgressStatus();
            }
        }
        private void ExtractParameters(object parameter)
        {
            // Only a Dictionary<string, object> is read; any other parameter, and any absent key,
            // leaves the value from an earlier Refresh in place.
            if (parameter is Dictionary<string, object>)
            {
                var dictionaryParameters = parameter as Dictionary<string, object>;
                if (dictionaryParameters != null)
                {
                    if (dictionaryParameters.ContainsKey("Nationality"))
                    {
                        _crewNationality = dictionaryParameters["Nationality"] as string;
                    }
                    if (dictionaryParameters.ContainsKey("WageGroupTypeId"))
                    {
                        _defaultWageType = dictionaryParameters["WageGroupTypeId"] as string;
                    }
                    if (dictionaryParameters.ContainsKey("RankId"))
                    {
                        _defaultRankId = dictionaryParameters["RankId"] as string;
                        // RankName is read alongside RankId and stays null when its key is
                        // missing.
                        _defaultRankName = dictionaryParameters.ContainsKey("RankName") ? dictionaryParameters["RankName"] as string : null;
                    }
                    if (dictionaryParameters.ContainsKey("CrewId"))
                    {
                        _crewId = dictionaryParameters["CrewId"] as string;
                    }
                    if (dictionaryParameters.ContainsKey("ContractId"))
                    {
                        _contractId = dictionaryParameters["ContractId"] as string; ;
                    }
                    if (dictionaryParameters.ContainsKey("VesselId"))
                    {
                        _vesselId = dictionaryParameters["VesselId"] as string; ;
                    }
                    if (dictionaryParameters.ContainsKey("IsContractSigned"))
                    {
                        // Both flags are unboxed with a cast, so a value that is not a bool throws
                        // InvalidCastException and a null value throws NullReferenceException.
                        IsContractSigned = (bool)dictionaryParameters["IsContractSigned"]; ;
                    }

                    if (dictionaryParameters.ContainsKey("IsPermanentContract"))
                    {
                        _isPermanentContract = (bool)dictionaryParameters["IsPermanentContract"]; ;
                    }
                }
            }
        }

        private async Task SetIntialWageDetails()
        {
            // With no contract id the tab searches as for a new contract. Otherwise stored wage
            // data is fetched; a cancelled fetch leaves _oldContractWageDetails null, which also
            // turns old-data mode off.
            if (!string.IsNullOrWhiteSpace(_contractId))
            {
                try
                {
                    _oldContractWageDetails = await VMService.DataService.CrewingDataserviceAPI.GetContractWageSummaryForPOEA(_contractId, GetCurrentCancellationToken());
                    if (_oldContractWageDetails != null)
                    {
                        // The contract id is stamped onto the result because
                        // SetDefaultDropdownValues later passes ContractDetailId to the rank
                        // lookup.
                        _oldContractWageDetails.ContractDetailId = _contractId;
                    }
                }
                catch (OperationCanceledException) { }

                // Only a null check: an empty PayscaleWageId still turns old-data mode on.
                _isUseOldWageScaleData = _oldContractWageDetails != null && _oldContractWageDetails.PayscaleWageId != null;

                GetPayScaleCurrentContractParameter();
            }
            else
            {
                _isUseOldWageScaleData = false;
            }
        }
        /// <summary>
        /// Gets Pay Elements and contribution List
        /// </summary>
        private async Task GetPayElementsAndContributionsDropdowns()
        {
            // Both collections load their pay item choices in parallel; nothing loads if either
            // collection is null.
            if (PayElement != null && ContributionAndRates != null)
            {
                await Task.WhenAll(PayElement.GetPayItemForPayElement(), ContributionAndRates.GetPayItemForContributionAndRates());
            }
        }

        /// <summary>
        /// Builds the record to save from the current selections: rank, wage id and seniority come
        /// from SelectedWagePayScaleRank (seniority 0 when none is selected), the header from
        /// SelectedWageScale, and the items from both collections.
        /// </summary>
        public ContractWageDetail GetContractToSave()
        {
            if (!IsInitialised)
            {
                return null;
            }
            // A null collection contributes an empty list.
            var payScaleItemDetails = PayElement != null ? PayElement.Select(x => x.Entity).ToList() : new List<PayRollPayScaleItemDetail>();
            var contributionAnsRate = ContributionAndRates != null ? ContributionAndRates.Select(x => x.Entity).ToList() : new List<PayRollPayScaleItemDetail>();

            // Union drops items that compare equal, so an entity present in both lists is saved
            // once.
            var payElementContributionItems = payScaleItemDetails.Union(contributionAnsRate).ToList();

            var contractWageDetail = new ContractWageDetail
            {
                CrewId = _crewId,
                ContractDetailId = _contractId,
                RankId = SelectedWagePayScaleRank != null ? SelectedWagePayScaleRank.RankId : null,
                PayscaleWageId = SelectedWagePayScaleRank != null ? SelectedWagePayScaleRank.PayscaleItemId : null,
                Seniority = SelectedWagePayScaleRank != null ? SelectedWagePayScaleRank.SeniorityYear : 0,
                PayscaleHeaderId = SelectedWageScale != null ? SelectedWageScale.PayScaleHeaderId : null,
                PayElementsAndContribution = payElementContributionItems,
                IsPersonlised = _isPersonalizePayScale
            };

            // This replaces the IsPersonlised value set above: the record counts as personalised
            // in personalised mode, or when either collection is in personalise state.
            contractWageDetail.IsPersonlised = !IsGroupBoxVisible || (PayElement != null && PayElement.IsPersonalize || ContributionAndRates != null && ContributionAndRates.IsPersonalize);
            // A personalised record keeps its wage id only when stored wage data exists and the
            // wage id matches it. Example: stored wage id "A", selected rank wage id "B" and
            // personalised, so the id is cleared to null; with "A" selected it is kept.
            if (contractWageDetail.IsPersonlised && (_oldContractWageDetails == null || (_oldContractWageDetails != null && contractWageDetail.PayscaleWageId != null && !contractWageDetail.PayscaleWageId.Equals(_oldContractWageDetails.PayscaleWageId))))
            {
                //Clear PayScaleWageId, assign-wage-to-vessel-account-config
                contractWageDetail.PayscaleWageId = null;
            }
            // Compared after the clearing above, so a cleared wage id counts as a change. Example:
            // stored header H1 with wage A, new header H1 with wage cleared to null, so
            // IsWageScaleModified is true; with no stored wage id it is false.
            if (_oldContractWageDetails != null && contractWageDetail != null
                && (!string.IsNullOrWhiteSpace(_oldContractWageDetails.PayscaleWageId)
                        && (!string.Equals(_oldContractWageDetails.PayscaleHeaderId, contractWageDetail.PayscaleHeaderId) | !string.Equals(_oldContractWageDetails.PayscaleWageId, contractWageDetail.PayscaleWageId))))
            {
                IsWageScaleModified = true;
            }
            else
            {
                IsWageScaleModified = false;
            }

            return contractWageDetail;
        }

        /// <summary>
        /// Stored personalised data always reads "Personalised". Otherwise any dirty or new item
        /// row makes it "Personalised" and forces both collections into personalise state; with no
        /// such row it reads "System" when a rank is selected, empty when not, and each
        /// collection's personalise state follows its flag here.
        /// </summary>
        private void GetPayScaleCurrentContractParameter()
        {
            if (_oldContractWageDetails != null && _oldContractWageDetails.IsPersonlised)
            {
                // Stored personalised data leaves each collection's personalise state as it is.
                IsShowPersonaliseText = true;
                PayscaleCurrentContractParameter = "Personalised";
            }
            else
            {
                if ((PayElement != null && PayElement.Any(x => x.IsDirty || x.IsNewRow)) || (ContributionAndRates != null && ContributionAndRates.Any(x => x.IsDirty || x.IsNewRow)))
                {
                    PayscaleCurrentContractParameter = "Personalised";
                    if (PayElement != null)
                    {
                        PayElement.IsPersonalize = true;
                    }
                    if (ContributionAndRates != null)
                    {
                        ContributionAndRates.IsPersonalize = true;
                    }
                }
                else
                {
                    if (SelectedWagePayScaleRank != null)
                    {
                        PayscaleCurrentContractParameter = "System";
                    }
                    else
                    {
                        PayscaleCurrentContractParameter = string.Empty;
                    }
                    if (PayElement != null)
                    {
                        PayElement.IsPersonalize = IsPersonalizePayScale;
                    }
                    if (ContributionAndRates != null)
                    {
                        ContributionAndRates.IsPersonalize = IsPersonalizeContribution;
                    }
                }
            }
        }
        /// <summary>
        /// Fetches the pay items of a rank and splits them between the two collections. The rank
        /// setter passes its new value, so the argument and SelectedWagePayScaleRank match when the
        /// method starts; being async void, callers do not wait for the items.
        /// </summary>
        private async void GetPayElementsAndContributions(PayrollPayscaleRank selectedWageScale)
        {
            if (PayElement != null && ContributionAndRates != null)
            {
                if (SelectedWagePayScaleRank != null)
                {
                    // Both collections show busy during the fetch; the counters are released after
                    // the await behind fresh null checks, because Cleanup can set the collections
                    // to null in the meantime.
                    PayElement.AddIsBusy();
                    ContributionAndRates.AddIsBusy();
                    List<PayRollPayScaleItemDetail> data = null;
                    try
                    {
                        // A rank without PayscaleItemId, such as the year-based ranks of
                        // personalised mode, fetches nothing and falls through to the reset
                        // branch.
                        if (selectedWageScale.PayscaleItemId != null)
                        {
                            data = await VMService.DataService.CrewingDataserviceAPI.GetPayRollPayscaleItemDetails(selectedWageScale.PayscaleItemId, GetCurrentCancellationToken());
                        }
                    }
                    catch (OperationCanceledException) { }
                    if(PayElement != null)
                    { 
                        PayElement.RemoveIsBusy();
                    }
                    if(ContributionAndRates != null)
                    {
                        ContributionAndRates.RemoveIsBusy();
                    }
                    if (data != null && data.Any() && PayElement != null && ContributionAndRates != null)
                    {
                        PayElement.Reset();
                        PayElement.IsPersonalize = false;
                        // Pay elements are items not marked as deductions (IsDeduction false or
                        // null) whose PayScalePayAttribute is not 3; the contribution filter below
                        // is its exact complement, so each item lands in one list. Example:
                        // IsDeduction null with attribute 3 goes to contributions, IsDeduction
                        // false with attribute 1 to pay elements.
                        PayElement.SetItems(data.Where(x => (x.IsDeduction == false || !x.IsDeduction.HasValue) && x.PayScalePayAttribute != 3).ToList());
                        // Detaching before attaching keeps a handler from being added twice when
                        // the same collection is loaded again; row edits and row-set changes then
                        // update the status text.
                        PayElement.CollectionChanged -= PayElement_CollectionChanged;
                        PayElement.CollectionChanged += PayElement_CollectionChanged;
                        PayElement.ToList().ForEach(x =>
                        {
                            x.PropertyChanged -= PayElementItem_PropertyChanged;
                            x.PropertyChanged += PayElementItem_PropertyChanged;
                        });
                        // Freshly loaded items start unpersonalised, overriding what the rank
                        // setter chose.
                        if (IsPersonalizePayScale)
                        {
                            IsPersonalizePayScale = false;
                        }

                        ContributionAndRates.Reset();
                        if (IsPersonalizeContribution)
                        {
                            IsPersonalizeContribution = false;
                        }
                        
                        ContributionAndRates.CollectionChanged -= ContributionAndRates_CollectionChanged;
                        ContributionAndRates.CollectionChanged += ContributionAndRates_CollectionChanged;
                        ContributionAndRates.ToList().ForEach(x => 
                        {
                            x.PropertyChanged -= ContributionAndRatesItem_PropertyChanged;
                            x.PropertyChanged += ContributionAndRatesItem_PropertyChanged;
                        });
                        ContributionAndRates.IsPersonalize = false;
                        ContributionAndRates.SetItems(data.Where(x => x.IsDeduction == true || x.PayScalePayAttribute == 3).ToList());
                        // Listeners in this navigation context are told to refresh once both lists
                        // are filled.
                        Messenger.Default.Send<EvraTo.Framework.Common.Messaging.EntityChangedMessage<ContractWageDetail>>(new EvraTo.Framework.Common.Messaging.EntityChangedMessage<ContractWageDetail>(null, EvraTo.Framework.Common.Messaging.ChangeTypes.RefreshCollection, NavigationContext.ID));
                    }
                    else
                    {
                        // No items, or a failed or cancelled fetch: both lists are emptied and the
                        // pay element total is recomputed.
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
                    // Same reset when no rank is selected.
                    if (PayElement != null)
                    {
                        PayElement.Reset();
                        PayElement.GetTotalValue(false);
                        ContributionAndRates.Reset();
                    }
                }
            }
        }
        private void ContributionAndRatesItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Row edits and row additions or removals in either list re-evaluate whether the
            // contract now counts as personalised.
            GetPayScaleCurrentContractParameter();
        }

        private void ContributionAndRates_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            GetPayScaleCurrentContractParameter();
        }

        private void PayElementItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            GetPayScaleCurrentContractParameter();
        }

        private void PayElement_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Pay element row-set changes also refresh command states.
            GetPayScaleCurrentContractParameter();
            RaiseCommandChanges();
        }
        private bool CanSearch()
        {
            // Search and Clear are always enabled.
            return true;
        }
        /// <summary>
        /// Called when the Search button is clicked
        /// </summary>
        private async void Search()
        {
            // The rank filter is read from the lookup at click time, and old-data mode is left
            // until the next Refresh, so this and later searches no longer send the contract id
            // and rank lists are no longer auto-selected.
            _selectedRankIdFilter = RankLookup != null && RankLookup.SelectedItem != null && RankLookup.SelectedItem.Entity != null ? RankLookup.SelectedItem.Entity.RankId : null;
            _isUseOldWageScaleData = false;
            await GetWageScaleList();
        }

        private bool CanClear()
        {
            return true;
        }
        /// <summary>
        /// Called when the Clear button is clicked
        /// </summary>
        private void Clear()
        {
            // Only the search text is cleared; the nationality, wage group and rank filters stay
            // as they are.
            SearchTemplateName = null;
        }
        /// <summary>
        /// This will get all Drodown data like NationalityList, DefaultCurrencyList
        /// </summary>
        public async Task GetAllDropDownData()
        {
            ReleaseCurrentCancelationToken();
            // The new token is passed to the three lookup loads, which run in parallel; the
            // currency list is built synchronously from an enum before them.
            var token = CreateCurrentCancelationToken();
            //WageGroupType and Nationality and rank will be reset through the Lookup Control, For Currency, we have to manually Assign the values
            SetCurrencyList();
            await Task.WhenAll(GetVesselType(token), GetNationality(token), SetPayScaleYearAsync(token));
        }

        /// <summary>
        /// This will get all the Vessel/Permanent Wage Group Types
        /// </summary>
        public async Task GetVesselType(CancellationToken token)
        {
            // Loaded once per view model: a non-empty list is kept, while a null or empty one is
            // fetched again. The busy count is released in finally, and a cancelled fetch leaves
            // the list unchanged.
            if (VesselWageGroupTypeList == null || !VesselWageGroupTypeList.Any())
            {
                AddIsBusy();
                try
                {
                    VesselWageGroupTypeList = await ApiLookupCache.Instance.CrewingServiceCore.VesselWageGroupTypes.GetAsync(token);

                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }
        }

        /// <summary>
        /// This will get the Nationalities
        /// </summary>
        public async Task GetNationality(CancellationToken token)
        {
            // Same load-once rule as GetVesselType.
            if (NationalityList == null || !NationalityList.Any())
            {
                AddIsBusy();
                try
                {
                    List<Lookup> allNationalities = await ApiLookupCache.Instance.CrewingServiceCore.Nationalities.GetAsync(token);

                    //Insert to the top positions the 2 custom defined options: ALL and PREF.CREW NATIONALITY
                    var count = 0;
                    // The preferred nationality values go to the head of the list in enum order,
                    // since count advances after each insert. If the cache returns null, nothing
                    // is inserted and NationalityList stays null, so the next call fetches again.
                    foreach (var nationality in EnumsHelper.GetValues<PreferredNationalities>())
                    {
                        allNationalities?.Insert(
                            count++,
                            new Lookup
                            {
                                Identifier = nationality.GetCachedKey(),
                                Description = nationality.GetCachedDescription()
                            });
                    }

                    NationalityList = allNationalities;
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }
        }


        /// <summary>
        /// This will get the Currencies
        /// </summary>
        public void SetCurrencyList()
        {
            // The list is rebuilt on every call; each entry's Identifier is the enum key, and its
            // Description joins key and description as "key - description".
            if (CurrencyList != null)
            {
                CurrencyList.Clear();
                CurrencyList = null;
            }

            var res = EnumsHelper.GetValues<BankAllotmentPreferredCurrencyList>().Select((BankAllotmentPreferredCurrencyList currency) => new Lookup
            {
                Identifier = currency.GetCachedKey(),
                Description = $"{currency.GetCachedKey()} - {currency.GetCachedDescription()}"
            }).ToList();

            CurrencyList = res;

        }
        /// <summary>
        /// Loads the ranks of a wage scale header, or with a null header those found for the
        /// contract, using the current rank filter. The selection is cleared first, which resets
        /// the pay items through the rank setter. Busy state is shown on the rank list itself.
        /// </summary>
        private async void GetAvailableWagePayScale(string payscaleHeaderId, string crewContractDetailId)
        {
            SelectedWagePayScaleRank = null;
            List<PayrollPayscaleRank> payrollPayscaleRanks = null;
            if (AvailableWagePayScaleRanks != null)
            {
                AvailableWagePayScaleRanks.AddIsBusy();
                try
                {
                    // ContractId is sent only in old-data mode, so stored ranks come back only
                    // during the initial load of a contract.
                    payrollPayscaleRanks = await VMService.DataService.CrewingDataserviceAPI.GetPayrollPayscaleRanks(new EvraTo.Framework.Common.Model.Crew.GetPayrollPayscaleRanksRequest
                    {
                        PayscaleHeaderId = payscaleHeaderId,
                        RankId = _selectedRankIdFilter,
                        ContractId = _isUseOldWageScaleData ? crewContractDetailId : null,
                        IsForPOEAPrint = true
                    }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    if (AvailableWagePayScaleRanks != null)
                    {
                        AvailableWagePayScaleRanks.RemoveIsBusy();
                    }
                }
                if (payrollPayscaleRanks != null && payrollPayscaleRanks.Any())
                {

                    // If the list was set to null during the await, a new one is created before it
                    // is filled.
                    if (AvailableWagePayScaleRanks == null)
                    {
                        AvailableWagePayScaleRanks = new SpecialisedObservableCollection<PayrollPayscaleRank>();
                    }
                    AvailableWagePayScaleRanks.Reset();
                    AvailableWagePayScaleRanks.AddRange(payrollPayscaleRanks);
                    // Only old-data mode selects the first rank automatically; otherwise the list
                    // is filled and the user picks a rank.
                    if (_isUseOldWageScaleData)
                    {
                        SelectedWagePayScaleRank = AvailableWagePayScaleRanks.FirstOrDefault();
                    }
                }
                else
                {
                    // A null, empty or cancelled result empties the list and clears the selection.
                    if (AvailableWagePayScaleRanks != null)
                    {
                        AvailableWagePayScaleRanks.Reset();
                    }
                    SelectedWagePayScaleRank = null;
                }
            }
        }
        private async Task GetWageScaleList()
        {
            // The list is emptied before the fetch and checked again afterwards, because Cleanup
            // can set it to null during the await. The first header is then selected, which starts
            // the rank load.
            if (WageScaleList != null)
            {
                WageScaleList.Reset();
            
                var data = await GetWageScaleHeaders();

                if (WageScaleList != null  && data != null && data.Any())
                {
                    WageScaleList
                       .AddRange(data.Select(x => new PayrollPayScaleHeaderViewModel(x,
                           NavigationContext, false)).ToList());
                    SelectedWageScale = WageScaleList.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// A cancelled fetch leaves data null, which GetSortedHeaders passes on as null.
        /// </summary>
        private async Task<List<PayrollPayScaleHeader>> GetWageScaleHeaders()
        {
            List<PayrollPayScaleHeader> data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetPayRollPayScaleHeaders(GetSearchRequest(), GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return GetSortedHeaders(data);
        }

        /// <summary>
        /// Moves headers of the crew's nationality to the front and keeps the order within each
        /// group. Example: headers X (N1), Y (N2), Z (N1) with crew nationality N1 give X, Z, Y.
        /// With no nationality the input comes back unchanged; with one, null or empty input gives
        /// null.
        /// </summary>
        private List<PayrollPayScaleHeader> GetSortedHeaders(List<PayrollPayScaleHeader> data)
        {
            if (string.IsNullOrWhiteSpace(_crewNationality))
            {
                return data;
            }
            List<PayrollPayScaleHeader> sortedList = null;

            if (data != null && data.Any())
            {
                sortedList = new List<PayrollPayScaleHeader>();
                data.Where(header => header.NationalityId == _crewNationality).ToList().ForEach(header => sortedList.Add(header));
                data.Where(header => header.NationalityId != _crewNationality).ToList().ForEach(header => sortedList.Add(header));
            }

            return sortedList;
        }

        /// <summary>
        /// Permanent contracts filter by wage group and not by vessel; other contracts filter by
        /// vessel and not by wage group. In old-data mode the contract id is sent and IsPOEA is
        /// true; otherwise ContractId is an empty string, not null. Search text is trimmed and sent
        /// only when not blank.
        /// </summary>
        private CrewPayScaleHeadersRequest GetSearchRequest()
        {
            return new CrewPayScaleHeadersRequest()
            {
                NationalityId = _selectedNationality,
                RankId = _selectedRankIdFilter,
                WageGroupId = IsPermanentContract ? _selectedWageGroupType : null,
                ContractId = _isUseOldWageScaleData ? _contractId : string.Empty,
                SearchText = !string.IsNullOrWhiteSpace(_searchTemplateName) ? SearchTemplateName.Trim() : null,
                VesselId = IsPermanentContract ? null : _vesselId,
                IsPOEA = _isUseOldWageScaleData
            };
        }
        /// <summary>
        /// Has the collection update its pay element list; called when pay scale personalisation is
        /// switched off.
        /// </summary>
        private void GetPayElements()
        {
            if (PayElement != null)
            {
                PayElement.UpdatePayElementList();
            }
        }

        /// <summary>
        /// Has the collection update its contribution list; called when contribution
        /// personalisation is switched off.
        /// </summary>
        private void GetContributionAndRates()
        {
            if (ContributionAndRates != null)
            {
                ContributionAndRates.UpdateContributionAndRatesList();
            }
        }

        /// <summary>
        /// Refreshes CanExecute on the five commands and then reports progress, so every filter
        /// change also notifies the contract progress callback.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (PersonalisePayElementCommand != null)
            {
                PersonalisePayElementCommand.RaiseCanExecuteChanged();
            }
            if (PersonaliseContributionCommand != null)
            {
                PersonaliseContributionCommand.RaiseCanExecuteChanged();
            }
            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (PersonalisedButtonCommand != null)
            {
                PersonalisedButtonCommand.RaiseCanExecuteChanged();
            }
            if (DefaultButtonCommand != null)
            {
                DefaultButtonCommand.RaiseCanExecuteChanged();
            }
            RaiseUpdateContractProgressStatus();
        }
        /// <summary>
        /// Called when Personalised Button is clicked
        /// </summary>
        private void OnPersonalisedButtonClicked(bool isHideGroupBox)
        {
            // The permission check applies only to a contract whose stored data is personalised
            // without a header but with a wage id; in every other case the mode switch goes ahead
            // even without personalisation access.
            if (!string.IsNullOrWhiteSpace(_contractId)
                            && _oldContractWageDetails != null
                            && _oldContractWageDetails.IsPersonlised && string.IsNullOrWhiteSpace(_oldContractWageDetails.PayscaleHeaderId)
                            && !string.IsNullOrWhiteSpace(_oldContractWageDetails.PayscaleWageId)
                            && !_canUserAccessWageScalePersonalisation
                )
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "You do not have permission to personalise wage scale. Kindly contact Vessel CMP.");
                return;
            }

            // The mode is set twice. If the tab is not dirty after the first pass, dirty marking
            // is off during the second pass, whose setter side effects run again, and it is
            // switched back on afterwards.
            IsGroupBoxVisible = isHideGroupBox;
            RaiseCommandChanges();
            if (!IsDirty)
            {
                _startMarkingDirty = false;
            }

            IsGroupBoxVisible = isHideGroupBox;
            RaiseCommandChanges();
            _startMarkingDirty = true;
        }

        /// <summary>
        /// Determines if Personalised Button can be clicked
        /// </summary>
        private bool CanPersonalisedButtonClicked(bool isHideGroupBox)
        {
            // Personalised is enabled only in default mode and Default only in personalised mode,
            // so at most one of the two buttons is enabled at a time; the argument is ignored.
            return IsGroupBoxVisible;
        }
        /// <summary>
        /// Called when Default Button is clicked
        /// </summary>
        private void OnDefaultButtonClicked(bool isHideGroupBox)
        {
            // Returning to default mode reselects the first wage scale; entering personalised mode
            // set the selection to null, so this counts as a change and reloads the ranks.
            IsGroupBoxVisible = isHideGroupBox;
            if (WageScaleList != null && WageScaleList.Any())
            {
                SelectedWageScale = WageScaleList.FirstOrDefault();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Determines if Default Button can be clicked
        /// </summary>
        private bool CanDefaultButtonClicked(bool isHideGroupBox)
        {
            return !IsGroupBoxVisible;
        }


        /// <summary>
        /// Engaged when Pay Item List Personalise Button in Allowances and COntirbutions is Clicked
        /// </summary>
        private void PersonalisePayElement()
        {
            // Toggles pay element editing: switching off clears the flags and has the collection
            // update its list, switching on enables editing and refreshes the collection's
            // commands. Users without personalisation access only get a warning.
            if(!_canUserAccessWageScalePersonalisation)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "You do not have permission to personalise wage scale. Kindly contact Vessel CMP.");
                return;
            }
            if (IsPersonalizePayScale)
            {
                IsPersonalizePayScale = false;
                GetPayElements();
                if (PayElement != null)
                {
                    PayElement.IsPersonalize = false;
                }
            }
            else
            {
                IsPersonalizePayScale = true;
                if (PayElement != null)
                {
                    PayElement.IsPersonalize = true;
                    PayElement.RaiseCommandChanged();
                }
            }
        }

        /// <summary>
        /// Engaged when Contribution List Personalise Button in Allowances and COntirbutions is Clicked
        /// </summary>
        private void PersonaliseContribution()
        {
            // Same toggle and permission rule for the contribution list.
            if (!_canUserAccessWageScalePersonalisation)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "You do not have permission to personalise wage scale. Kindly contact Vessel CMP.");
                return;
            }
            if (IsPersonalizeContribution)
            {
                IsPersonalizeContribution = false;
                GetContributionAndRates();
                if (ContributionAndRates != null)
                {
                    ContributionAndRates.IsPersonalize = false;
                }
            }
            else
            {
                IsPersonalizeContribution = true;
                if (ContributionAndRates != null)
                {
                    ContributionAndRates.IsPersonalize = true;
                    ContributionAndRates.RaiseCommandChanged();
                }
            }
        }


        private void OnSelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            // Callback from RankLookup. The selection is copied onto the lookup only when the
            // lookup already has one; the rank filter id is then recomputed, and no search starts
            // until Search runs.
            if (RankLookup != null && RankLookup.SelectedItem != null)
            {
                RankLookup.SelectedItem = selectedItem;
            }
            SetRankFilterId();
            RaiseCommandChanges();
        }

        private void AddCustomDirtyMark()
        {
            // Marks the tab dirty at most once per opening of the gate: after marking, the gate
            // stays closed until Refresh or the Personalised button reopens it. Nothing is marked
            // while the view model is busy or the contract is signed.
            if (_startMarkingDirty && IsBusyCount == 0 && !IsContractSigned)
            {
                AddIsDirty();
                _startMarkingDirty = false;
            }
        }

        private async Task SetPayScaleYearAsync(CancellationToken token)
        {
            // Loaded once like the other lookups; the years feed the ranks built in personalised
            // mode.
            if (_payscaleYearLookup == null || !_payscaleYearLookup.Any())
            {
                AddIsBusy();
                try
                {
                    var payScaleYear = await ApiLookupCache.Instance.CrewingServiceCore.PayscaleYear.GetAsync(token);
                    _payscaleYearLookup = payScaleYear;

                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }
        }

        public override void Cleanup()
        {
            // Dirty marking is switched off first so that setter side effects during teardown
            // cannot mark the tab. Handlers are detached from the collections and their rows
            // before those are cleaned up, and dropping the progress callback makes
            // RaiseUpdateContractProgressStatus do nothing.
            _startMarkingDirty = false;
            if (_conditionService != null)
            {
                _conditionService.Cleanup();
                _conditionService = null;
            }
            if (_availableWagePayScaleRanks != null)
            {
                _availableWagePayScaleRanks.Cleanup();
                _availableWagePayScaleRanks = null;
            }
            if (_wageScaleList != null)
            {
                _wageScaleList.Cleanup();
                _wageScaleList = null;
            }
            if (PayElement != null)
            {
                PayElement.CollectionChanged -= PayElement_CollectionChanged;
                PayElement.ToList().ForEach(x => { x.PropertyChanged -= PayElementItem_PropertyChanged; });
                PayElement.Cleanup();
                PayElement = null;
            }
            if (ContributionAndRates != null)
            {
                ContributionAndRates.CollectionChanged -= ContributionAndRates_CollectionChanged;
                ContributionAndRates.ToList().ForEach(x => { x.PropertyChanged -= ContributionAndRatesItem_PropertyChanged; });
                ContributionAndRates.Cleanup();
                ContributionAndRates = null;
            }
            if (_vesselWageGroupTypeList != null)
            {
                _vesselWageGroupTypeList.Clear();
                _vesselWageGroupTypeList = null;
            }
            if (_nationalityList != null)
            {
                _nationalityList.Clear();
                _nationalityList = null;
            }
            if (_rankLookup != null)
            {
                _rankLookup.Cleanup();
                _rankLookup = null;
            }
            if (_payscaleYearLookup != null)
            {
                _payscaleYearLookup.Clear();
                _payscaleYearLookup = null;
            }
            if (_currencyList != null)
            {
                _currencyList.Clear();
                _currencyList = null;
            }
            _personalisedButtonCommand = null;
            _defaultButtonCommand = null;
            _oldContractWageDetails = null;
            _selectedWagePayScaleRank = null;
            _selectedWageScale = null;
            _personaliseContributionCommand = null;
            _personalisePayElementCommand = null;
            _searchCommand = null;
            _updateContractProgressStatus = null;
            _clearCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
