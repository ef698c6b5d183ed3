/*
 * Holds the wage tab's bindable state and command wiring, its constructors, the load sequence run
 * on refresh, and checks on the chosen wage scales. The main constructor stores the callbacks it
 * is given and subscribes to messenger tokens for contract start date, end date and pay basis
 * changes, plus contract detail updates. Initialise builds the collections, the preview selection
 * hook and the per-rank caches. Refresh then resets flags, awaits each loader in a fixed order,
 * clears dirty state and broadcasts a selection-changed message. Validation runs each rank's own
 * checks, then checks that effective dates fall inside the contract period and that every cached
 * rank has pay items.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using GalaSoft.MvvmLight.Command;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;


namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    /// <summary>
    /// Wage Tab ViewModel.
    /// </summary>
    public partial class CrewWageTabViewModel_Split : TabItemViewModel
    {
        /// <summary>
        /// Bindable nullable date; MvvmLight's Set stores the value and raises PropertyChanged only
        /// when it differs from the current one, which holds for every setter in this file.
        /// </summary>
        public DateTime? NextSenioritySelectableStartDate
        {
            get
            {
                return _nextSenioritySelectableStartDate;
            }
            set
            {
                Set(() => NextSenioritySelectableStartDate, ref _nextSenioritySelectableStartDate, value);
            }
        }

        private bool _isCBAVisible;
        /// <summary>
        /// Bindable flag with no logic in this file; whatever assigns it decides when the CBA area
        /// is shown.
        /// </summary>
        public bool IsCBAVisible
        {
            get
            {
                return _isCBAVisible;
            }
            set
            {
                Set(() => IsCBAVisible, ref _isCBAVisible, value);
            }
        }

        #region SearchProperties

        /// <summary>
        /// Computed from _isPermanentContract with no setter, so nothing raises a change for it
        /// automatically; Refresh raises PropertyChanged for it explicitly once loading ends so the
        /// empty-list text matches the contract type.
        /// </summary>
        public string WageScaleNoItemsFoundLable => _isPermanentContract ? "No Items found" : "No wage scale is assigned\nto this vessel.Please \nassign through the Pay \nConfiguration screen in Crew\nList module";

        /// <summary>
        /// Starts as true, so wage scale personalisation is allowed until some other code sets it
        /// to false.
        /// </summary>
        private bool _canUserAccessWageScalePersonalisation = true;
        public bool CanUserAccessWageScalePersonalisation
        {
            get
            {
                return _canUserAccessWageScalePersonalisation;
            }
            set
            {
                Set(() => CanUserAccessWageScalePersonalisation, ref _canUserAccessWageScalePersonalisation, value);
            }
        }

        private bool _isContractAndCBAMissing;

        /// <summary>
        /// Initialise sets this to true, so the missing contract and CBA state is assumed until
        /// later code clears it.
        /// </summary>
        public bool IsContractAndCBAMissing
        {
            get
            {
                return _isContractAndCBAMissing;
            }
            set
            {
                Set(() => IsContractAndCBAMissing, ref _isContractAndCBAMissing, value);
            }
        }

        private bool _isBudgetVarianceVisible;
        /// <summary>
        /// Plain bindable flag; this file never reads or sets it.
        /// </summary>
        public bool IsBudgetVarianceVisible
        {
            get
            {
                return _isBudgetVarianceVisible;
            }
            set
            {
                Set(() => IsBudgetVarianceVisible, ref _isBudgetVarianceVisible, value);
            }
        }

        private KPI _budgetVarianceKPI;
        /// <summary>
        /// Bindable KPI object for the budget variance display; may stay null, since nothing in
        /// this file assigns it.
        /// </summary>
        public KPI BudgetVarianceKPI
        {
            get
            {
                return _budgetVarianceKPI;
            }
            set
            {
                Set(() => BudgetVarianceKPI, ref _budgetVarianceKPI, value);
            }
        }

        private string _budgetVarianceToolTip;
        /// <summary>
        /// Tooltip text that goes with the budget variance KPI; nothing here builds or formats it.
        /// </summary>
        public string BudgetVarianceToolTip
        {
            get
            {
                return _budgetVarianceToolTip;
            }
            set
            {
                Set(() => BudgetVarianceToolTip, ref _budgetVarianceToolTip, value);
            }
        }

        private double? _budgetedCrewWageTotal;
        /// <summary>
        /// Nullable so that a missing budget can be told apart from a budget of zero.
        /// </summary>
        public double? BudgetedCrewWageTotal
        {
            get
            {
                return _budgetedCrewWageTotal;
            }
            set
            {
                Set(() => BudgetedCrewWageTotal, ref _budgetedCrewWageTotal, value);
            }
        }

        // Previous Personalised Wage Scale Details 
        private bool _isPreviousPersonalizedWageScaleDetailsVissible;
        /// <summary>
        /// Refresh resets this to false on every load, together with clearing the dropdown content
        /// below, so details from a previous load never stay on screen.
        /// </summary>
        public bool IsPreviousPersonalizedWageScaleDetailsVissible
        {
            get
            {
                return _isPreviousPersonalizedWageScaleDetailsVissible;
            }
            set
            {
                Set(() => IsPreviousPersonalizedWageScaleDetailsVissible, ref _isPreviousPersonalizedWageScaleDetailsVissible, value);
            }
        }

        private bool _previousPersonalisedContractDetailsBusyIndicator;
        /// <summary>
        /// Bindable busy flag for the previous personalised contract details area; nothing in this
        /// file toggles it.
        /// </summary>
        public bool PreviousPersonalisedContractDetailsBusyIndicator
        {
            get
            {
                return _previousPersonalisedContractDetailsBusyIndicator;
            }
            set
            {
                Set(() => PreviousPersonalisedContractDetailsBusyIndicator, ref _previousPersonalisedContractDetailsBusyIndicator, value);
            }
        }

        private string _previousPersonalisedContractDetailsDropDownContent;
        /// <summary>
        /// Refresh sets this to null on every load, so each load starts with no previous
        /// personalised contract shown.
        /// </summary>
        public string PreviousPersonalisedContractDetailsDropDownContent
        {
            get
            {
                return _previousPersonalisedContractDetailsDropDownContent;
            }
            set
            {
                Set(() => PreviousPersonalisedContractDetailsDropDownContent, ref _previousPersonalisedContractDetailsDropDownContent, value);
            }
        }

        private SpecialisedObservableCollection<RankSeniorityRatesResponse> _rankSeniorityRatesList;
        /// <summary>
        /// Null until Initialise assigns an empty collection; bindings that read it before then get
        /// null.
        /// </summary>
        public SpecialisedObservableCollection<RankSeniorityRatesResponse> RankSeniorityRatesList
        {
            get
            {
                return _rankSeniorityRatesList;
            }
            set
            {
                Set(() => RankSeniorityRatesList, ref _rankSeniorityRatesList, value);
            }
        }

        private SpecialisedObservableCollection<SeniorityBandingDetails> _seniorityBandingDetailsList;
        /// <summary>
        /// Also created empty in Initialise; shares the element type SeniorityBandingDetails with
        /// ContractBasedSeniorityDetailsList but is a separate instance.
        /// </summary>
        public SpecialisedObservableCollection<SeniorityBandingDetails> SeniorityBandingDetailsList
        {
            get
            {
                return _seniorityBandingDetailsList;
            }
            set
            {
                Set(() => SeniorityBandingDetailsList, ref _seniorityBandingDetailsList, value);
            }
        }

        private SpecialisedObservableCollection<SeniorityBandingDetails> _contractBasedSeniorityDetailsList;
        /// <summary>
        /// Holds contract-based seniority rows as its own collection, so filling it leaves the
        /// banding list above untouched.
        /// </summary>
        public SpecialisedObservableCollection<SeniorityBandingDetails> ContractBasedSeniorityDetailsList
        {
            get
            {
                return _contractBasedSeniorityDetailsList;
            }
            set
            {
                Set(() => ContractBasedSeniorityDetailsList, ref _contractBasedSeniorityDetailsList, value);
            }
        }

        private int _selectedBandingsWageScaleItemCount;
        /// <summary>
        /// Stored count, not worked out from a collection, so whatever fills the banding list must
        /// keep it in step.
        /// </summary>
        public int SelectedBandingsWageScaleItemCount
        {
            get
            {
                return _selectedBandingsWageScaleItemCount;
            }
            set
            {
                Set(() => SelectedBandingsWageScaleItemCount, ref _selectedBandingsWageScaleItemCount, value);
            }
        }

        private int _selectedContractBasedSenioritySelectedItemcount;
        /// <summary>
        /// Same pattern as the banding count; the public name differs from its backing field name
        /// but both refer to the contract-based seniority selection count.
        /// </summary>
        public int SelectedContractBasedSeniorityItemcount
        {
            get
            {
                return _selectedContractBasedSenioritySelectedItemcount;
            }
            set
            {
                Set(() => SelectedContractBasedSeniorityItemcount, ref _selectedContractBasedSenioritySelectedItemcount, value);
            }
        }

        private int _seniorityRatesItemCount;
        /// <summary>
        /// Stored count for the seniority rates list; it is not updated when RankSeniorityRatesList
        /// changes.
        /// </summary>
        public int SeniorityRatesItemCount
        {
            get
            {
                return _seniorityRatesItemCount;
            }
            set
            {
                Set(() => SeniorityRatesItemCount, ref _seniorityRatesItemCount, value);
            }
        }

        private string _psnName;
        /// <summary>
        /// Bindable text with no logic in this file.
        /// </summary>
        public string PsnName
        {
            get
            {
                return _psnName;
            }
            set
            {
                Set(() => PsnName, ref _psnName, value);
            }
        }

        #endregion SearchProperties

        #region Commands

        #region CommandProperties

        private RelayCommand _removeWageScaleCommand;
        /// <summary>
        /// Each command is created on first get and cached in its field, so the view always binds
        /// to one instance; the second delegate decides whether the command is enabled.
        /// </summary>
        public RelayCommand RemoveWageScaleCommand
        {
            get
            {
                return _removeWageScaleCommand ?? (_removeWageScaleCommand = new RelayCommand(RemoveWageScale, CanRemoveWageScale));
            }
        }

        private RelayCommand _showSeniorityRatesCommand;
        /// <summary>
        /// No can-execute delegate is given, so this command is always enabled; the same holds for
        /// every command here created with one delegate.
        /// </summary>
        public RelayCommand ShowSeniorityRatesCommand
        {
            get
            {
                return _showSeniorityRatesCommand ?? (_showSeniorityRatesCommand = new RelayCommand(ShowSeniorityRates));
            }
        }

        private RelayCommand _showPayScalePreviewCommand;
        public RelayCommand ShowPayScalePreviewCommand
        {
            get
            {
                return _showPayScalePreviewCommand ?? (_showPayScalePreviewCommand = new RelayCommand(ShowPayScalePreview));
            }
        }

        private RelayCommand _showSeniorityBandingsCommand;
        public RelayCommand ShowSeniorityBandingsCommand
        {
            get
            {
                return _showSeniorityBandingsCommand ?? (_showSeniorityBandingsCommand = new RelayCommand(ShowSeniorityBandingsDetails));
            }
        }

        private RelayCommand<bool> _personalisedButtonCommand;
        /// <summary>
        /// Typed command: the bool parameter from the view is passed to both
        /// OnPersonalisedButtonClicked and CanPersonalisedButtonClicked.
        /// </summary>
        public RelayCommand<bool> PersonalisedButtonCommand
        {
            get
            {
                return _personalisedButtonCommand ?? (_personalisedButtonCommand = new RelayCommand<bool>(OnPersonalisedButtonClicked, CanPersonalisedButtonClicked));
            }
        }

        private RelayCommand<bool> _defaultButtonCommand;
        /// <summary>
        /// Same typed pattern as the personalised button, with its own handler and enable check.
        /// </summary>
        public RelayCommand<bool> DefaultButtonCommand
        {
            get
            {
                return _defaultButtonCommand ?? (_defaultButtonCommand = new RelayCommand<bool>(OnDefaultButtonClicked, CanDefaultButtonClicked));
            }
        }

        private RelayCommand _personalisePayElementCommand;
        public RelayCommand PersonalisePayElementCommand
        {
            get
            {
                return _personalisePayElementCommand ?? (_personalisePayElementCommand = new RelayCommand(PersonalisePayElement));
            }
        }

        private RelayCommand _personaliseContributionCommand;
        public RelayCommand PersonaliseContributionCommand
        {
            get
            {
                return _personaliseContributionCommand ?? (_personaliseContributionCommand = new RelayCommand(PersonaliseContribution));
            }
        }

        private RelayCommand _searchCommand;
        /// <summary>
        /// Search and Clear each have an enable check, so the view can grey them out on their own.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear, CanClear));
            }
        }

        private RelayCommand _showEarnigAndContrubutionCommand;
        public RelayCommand ShowEarnigAndContrubutionCommand
        {
            get
            {
                return _showEarnigAndContrubutionCommand ?? (_showEarnigAndContrubutionCommand = new RelayCommand(ShowEarnigAndContrubution));
            }
        }

        private RelayCommand _showConditionsOfServiceCommand;
        public RelayCommand ShowConditionsOfServiceCommand
        {
            get
            {
                return _showConditionsOfServiceCommand ?? (_showConditionsOfServiceCommand = new RelayCommand(ShowConditionsOfService));
            }
        }

        private RelayCommand _viewCBACommand;
        /// <summary>
        /// Enabled only when CanViewCBA returns true; Refresh separately reads the CBA download
        /// permission into _isCBADownloadPermission.
        /// </summary>
        public RelayCommand ViewCBACommand
        {
            get
            {
                return _viewCBACommand ?? (_viewCBACommand = new RelayCommand(ViewCBA, CanViewCBA));
            }
        }

        private RelayCommand _showPreviousPersonalisedContractCommand;
        public RelayCommand ShowPreviousPersonalisedContractCommand 
        {
            get
            {
                return _showPreviousPersonalisedContractCommand ?? (_showPreviousPersonalisedContractCommand = new RelayCommand(ShowPreviousPersonalisedContractDetails));
            }
        }

        private RelayCommand _addPersonalizeWageScaleCommand;
        /// <summary>
        /// Adding a personalised wage scale and adding a standard one are separate commands, each
        /// with its own enable check.
        /// </summary>
        public RelayCommand AddPersonalizeWageScaleCommand
        {
            get
            {
                return _addPersonalizeWageScaleCommand ?? (_addPersonalizeWageScaleCommand = new RelayCommand(AddPersonalizeWageScale, CanAddPersonalizeWageScale));
            }
        }

        private RelayCommand _addWageScaleCommand;
        public RelayCommand AddWageScaleCommand
        {
            get
            {
                return _addWageScaleCommand ?? (_addWageScaleCommand = new RelayCommand(AddWageScale, CanAddWageScale));
            }
        }

        private RelayCommand _showContractBasedSeniorityCommand;
        public RelayCommand ShowContractBasedSeniorityCommand
        {
            get
            {
                return _showContractBasedSeniorityCommand ?? (_showContractBasedSeniorityCommand = new RelayCommand(ShowContractBasedSeniority));
            }
        }

        #endregion CommandProperties

        #endregion Commands

        #region PrivateSection
        /// <summary>
        /// Per-rank earnings collections keyed by rank item ID; CheckIfWagesHavePayItems looks up
        /// the IDs of AvailableWagePayScaleRanks here.
        /// </summary>
        private Dictionary<string, PayElementEditableCollectionViewModel_Split> _payElementEditableCollectionCache;
        /// <summary>
        /// Contribution and rate collections keyed by the same rank item IDs as the earnings cache;
        /// CheckIfWagesHavePayItems reads both caches with one key.
        /// </summary>
        private Dictionary<string, ContributionAndRatesEditableCollectionViewModel_Split> _contributionAndRatesEditableCollectionCache;
        /// <summary>
        /// Pay scale group header view models keyed by string; created empty in Initialise.
        /// </summary>
        private Dictionary<string, WageSplitPayScaleGroupHeaderViewModel> _payScaleHeaderCache;
        /// <summary>
        /// String-to-string cache for condition of service contract data; created empty in
        /// Initialise.
        /// </summary>
        private Dictionary<string, string> _conditionOfServiceContractCache;
        #endregion

        /// <summary>
        /// Keeps the three callbacks for later use; onRefreshComplete is optional and may stay
        /// null. Each Register call uses a token, so only messages sent with that exact token reach
        /// the handler.
        /// </summary>
        public CrewWageTabViewModel_Split(INavigationContext context, Action updateContractProgressStatus, Action<DateTime?> updateStartDate, Action<DateTime?> updateBudgetWageDetails,Action onRefreshComplete = null)
            : base(context, "WAGES & COS", true, false)
        {
            _updateContractProgressStatus = updateContractProgressStatus;
            _updateStartDate = updateStartDate;
            _updateBudgetWageDetails = updateBudgetWageDetails;
            Messenger.Default.Register<Dictionary<string, object>>(this, "ContractStartDateChangedToken", OnContractStartDateChanged);
            Messenger.Default.Register<Dictionary<string, object>>(this, "ContractEndDateChangedToken", OnContractEndDateChanged);
            Messenger.Default.Register<Dictionary<string, object>>(this, "ContractPayBasisTypeChangedToken", OnContractPayBasisTypeChanged);
            // Registered without a token, so this handler gets every untokened
            // EntityChangedMessage of CrewContractDetailMain sent through the default messenger.
            Messenger.Default.Register<EntityChangedMessage<CrewContractDetailMain>>(this, OnCrewContractDetailsUpdated);
            // The grid view provider is handed OnGridViewDataCaptured as its callback.
            VGridView = ControlInstanceProvider.GetNewProvider(OnGridViewDataCaptured);
            _onRefreshComplete = onRefreshComplete;
        }
        
        /// <summary>
        /// Passes a DesignContext and an empty title; it registers no messages and leaves every
        /// callback field null, so the refresh callbacks do nothing for an instance built this way.
        /// </summary>
        public CrewWageTabViewModel_Split() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
           
        }

        public override void Initialise()
        {
            // The rank lookup reports its selection changes through OnSelectedRankChanged.
            RankLookup = new RankLookupControlViewModel(NavigationContext, OnSelectedRankChanged);

            IsInitialised = true;
            IsGroupBoxVisible = true;
            WageScaleList = new SpecialisedObservableCollection<PayrollPayScaleHeaderViewModel_Split>();
            SelectedContract = new EvraTo.DataServices.Shared.Contracts.Common.Lookup();
            ContractDetailsList = new SpecialisedObservableCollection<PayrollContractDetailsViewModel>();
            // Only the editable rank collection gets SetEffectiveEndDate; the preview collection
            // below gets null, so that callback is never wired to preview rows.
            AvailableWagePayScaleRanks = new WagePayScaleRanksEditableCollectionViewModel_Split(SetEffectiveEndDate, NavigationContext);
            AvailablePreviewWagePayScaleRanks = new WagePayScaleRanksEditableCollectionViewModel_Split(null, NavigationContext);
            // The handler is added to the newly created preview instance, so calling Initialise
            // again attaches it to a new object instead of adding a second handler to the old one.
            AvailablePreviewWagePayScaleRanks.OnSelectedItemChanged += OnAvailablePreviewWagePayScaleRanksSelectionChanged;

            // CheckIfWagesHavePayItems reads these caches, and before this point they are null.
            _payElementEditableCollectionCache = new Dictionary<string, PayElementEditableCollectionViewModel_Split>();
            _contributionAndRatesEditableCollectionCache = new Dictionary<string, ContributionAndRatesEditableCollectionViewModel_Split>();
            _payScaleHeaderCache = new Dictionary<string, WageSplitPayScaleGroupHeaderViewModel>();
            _conditionOfServiceContractCache = new Dictionary<string, string>();
            RankSeniorityRatesList = new SpecialisedObservableCollection<RankSeniorityRatesResponse>();
            SeniorityBandingDetailsList= new SpecialisedObservableCollection<SeniorityBandingDetails>();
            ContractBasedSeniorityDetailsList = new SpecialisedObservableCollection<SeniorityBandingDetails>();
            IsContractAndCBAMissing = true;

            IsPayScalePreviewDetailsVisible = true;
            // Runs after every collection exists, so the validation rules can refer to them.
            AddValidations();
        }

        /// <summary>
        /// async void, so callers cannot await it and it returns at the first await; the later
        /// steps run in order as each load completes.
        /// </summary>
        public async override void Refresh(object parameter)
        {
            // Both flags stay false while loading; _startMarkingDirty becomes true and
            // _isInitialLoad true only after every load has finished.
            _isInitialLoad = false;
            _startMarkingDirty = false;
            _previousPersonalisedWageScaleDetails = null;
            IsPreviousPersonalizedWageScaleDetailsVissible = false;
            PreviousPersonalisedContractDetailsDropDownContent = null;
            _oldContractWageDetails = null;
            IsSeniorityPayItemsAdded = false;
            IsSeniorityPayItemsUpdated = false;
            _isSeniorityItemsExistsBeforeSave = false;
            _isSeniorityPayItemExistsOnLoad = false;
            SignOffDateMessage = "Sign off date (+30 days) is used to determine and trigger \nif a next seniority date and payscale is required.";
            // With a threshold of 1 the message reads "The default wage start date is sign on date
            // -1 day." and the next line gives " -1 day".
            DefaultWageStartDateMessage = string.Format("The default wage start date is sign on date -{0} day.", VMService.ModuleService.GlobalSettings.ContractWageStartThreshold.ToString());
            GlobalSettingsWageThresholdDays = " -"+VMService.ModuleService.GlobalSettings.ContractWageStartThreshold.ToString() + " day";
            // Dropdown data loads first and ExtractParameters second; the checks further down read
            // _contractId, _vesselId and _defaultRankId after both have finished.
            await GetAllDropDownData();
            await ExtractParameters(parameter);
            // The permission comes from a fixed Crew security key and is read again on every
            // refresh.
            _isCBADownloadPermission = this.VMService.ModuleService.GetSecurityKey("Crew", "7194BFED-0E5B-4148-8B6D-2215CB964E08").Permission;
            IsPersonalizePayScale = false;
            IsPersonalizeContribution = false;
            IsShowPersonaliseText = false;
            await SetIntialWageDetails();
            await GetPayscaleMapByContractId();
            UpdateDropdownValues();

            // Payroll configuration loads only for a new contract with no ID that has a vessel and
            // a default rank and is not permanent.
            if (string.IsNullOrEmpty(_contractId) && !string.IsNullOrEmpty(_vesselId) && !IsPermanentContract && !string.IsNullOrEmpty(_defaultRankId))
            {
               await GetPayrollConfigurationDetailsAsync(GetCurrentCancellationToken());
            }
            // Clears the editable ranks before any contract details or wage scale list are loaded
            // for this refresh.
            if(AvailableWagePayScaleRanks!=null)
            {
                 AvailableWagePayScaleRanks.Reset();
            }
            // This uses IsNullOrWhiteSpace while the check above uses IsNullOrEmpty, so an ID of
            // only spaces skips both the configuration load and the contract detail load.
            if (!string.IsNullOrWhiteSpace(_contractId))
            {
                await GetCrewContractDetails();
            }

            // Initialise sets IsGroupBoxVisible to true, so the wage scale list loads unless other
            // code has hidden the group box.
            if (IsGroupBoxVisible)
            {
                await GetWageScaleList();
            }
            GetPayScaleCurrentContractParameter();
            RaiseCommandChanges();
            RaiseUpdateContractProgressStatus();
             IsEarnigAndContrubution = true;
            // Dirty marking is turned back on just before both dirty states are cleared, so the
            // values set during loading leave the tab clean.
            _startMarkingDirty = true;
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            this.ClearIsDirty();
            // Broadcasts a selection change with a null entity, tagged with the navigation context
            // ID, or null when there is no context.
            Messenger.Default.Send<EntityChangedMessage<EvraTo.Contracts.Custom.Crew.ContractWageDetail>>(new EntityChangedMessage<EvraTo.Contracts.Custom.Crew.ContractWageDetail>(null, ChangeTypes.EntitySelectionChanged, (NavigationContext != null) ? NavigationContext.ID : null));
            // The label is computed, so it is raised by hand here once _isPermanentContract
            // reflects the loaded contract.
            this.RaisePropertyChanged(() => WageScaleNoItemsFoundLable);
            _isInitialLoad = true;
        }

        /// <summary>
        /// IsTabValid is set to false first, so it reads false until the full check below finishes.
        /// </summary>
        public override bool Validate()
        {
            IsTabValid = false;
            if (AvailableWagePayScaleRanks != null && AvailableWagePayScaleRanks.Any())
            {
                // Every rank is validated here first, because the && chain below stops at the
                // first false and would leave later ranks without their errors.
                AvailableWagePayScaleRanks.ToList().ForEach((x) => x.Validate());
            }

            // The tab is valid only when the base checks, this view model's own rules and every
            // rank's Validate all pass.
            IsTabValid = base.Validate() && IsValid && AvailableWagePayScaleRanks.All(x => x.Validate());
            return IsTabValid;
        }

        /// <summary>
        /// Returns false when there are no ranks. Otherwise it checks each rank ID that has an
        /// earnings cache entry and stops at the first one whose earnings and contributions are
        /// both null or empty, showing a warning. For example, ranks A and B where A has zero
        /// earnings and zero contributions give the alert and false, and B is never checked.
        /// </summary>
        private bool CheckIfWagesHavePayItems()
        {
            if (AvailableWagePayScaleRanks == null || !AvailableWagePayScaleRanks.Any())
                return false;

            List<string> activeWageScaleItemIds = AvailableWagePayScaleRanks.Select(x => x.ID).ToList();

            if (activeWageScaleItemIds.Any() && _payElementEditableCollectionCache != null)
            {
                // Rank IDs with no earnings cache entry are skipped and count as passing.
                foreach (var wageItem in activeWageScaleItemIds.Where(x => _payElementEditableCollectionCache.ContainsKey(x)))
                {
                    bool isEarningEmpty = !(_payElementEditableCollectionCache != null && _payElementEditableCollectionCache[wageItem] != null) || !_payElementEditableCollectionCache[wageItem].Any();
                    // Uses the same key in the contribution cache, so both caches must hold an
                    // entry for that rank.
                    bool isDeductionEmpty = !(_contributionAndRatesEditableCollectionCache != null && _contributionAndRatesEditableCollectionCache[wageItem] != null) || !_contributionAndRatesEditableCollectionCache[wageItem].Any();
                    // One non-empty list is enough: a rank with earnings but no deductions passes.
                    if (isEarningEmpty && isDeductionEmpty)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Earning and Deduction List cannot be blank.");

                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Validation on Next seniority Date selection
        /// </summary>
        /// <returns></returns>
        public bool ValidateIfNextSeniorityApplicable()
        {
            // Uses PermanentContractEndDate for permanent contracts and ContractEndDate otherwise,
            // and fails only when the increment box is ticked and the next seniority date is more
            // than 30 days past the end. With an end on day 0, a next seniority date on day 31
            // fails and day 30 passes, because the comparison is strict. A missing end date or
            // next seniority date always passes.
            if (IsPermanentContract  && PermanentContractEndDate.HasValue && NextSeniorityDate.HasValue && NextSeniorityDate.Value > PermanentContractEndDate.Value.AddDays(30) && IsNextSeniorityIncrement)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The next seniority is no more applicable for this service period. Please untick the next seniority incr. check box and next seniority wage scale from list.");
                return false;
            }
            else if (!IsPermanentContract && ContractEndDate.HasValue && NextSeniorityDate.HasValue && NextSeniorityDate.Value > ContractEndDate.Value.AddDays(30) && IsNextSeniorityIncrement)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The next seniority is no more applicable for this service period. Please untick the next seniority incr. check box and next seniority wage scale from list.");
                return false;
            }
            return true;
        }

        public bool ValidateSelectedWages()
        {
            // To Validate that the Start Date can be equals to the End Date, but should not be greater than
            if(AvailableWagePayScaleRanks == null || !AvailableWagePayScaleRanks.Any())
            {
                // With no ranks there is nothing to check, so this returns true before
                // CheckIfWagesHavePayItems, which would return false for an empty list.
                return true;
            }
            else if (AvailableWagePayScaleRanks != null && AvailableWagePayScaleRanks.Any(item => item.ContractPayscaleMapStartDate != null && item.ContractPayscaleMapEndDate != null && item.ContractPayscaleMapEndDate < item.ContractPayscaleMapStartDate))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The Effective start date must be less than or equal to Effective end date.");
                return false;
            }

            // Picks the end date that applies to the contract type; either may be null, which
            // means the period has no upper bound.
            var contractEndDate = IsPermanentContract ? PermanentContractEndDate : ContractEndDate;
            // A missing contract start date fails validation without any alert.
            if (ContractStartDate == null) return false;
            foreach (var item in AvailableWagePayScaleRanks)
            {
                var effectiveStartDate = item.ContractPayscaleMapStartDate;
                var effectiveEndDate = item.ContractPayscaleMapEndDate;
                var isEffectiveStartDateInvalid = false;
                var isEffectiveEndDateInvalid = false;
                if (contractEndDate != null)
                {
                    // Nulls are checked first, so every comparison here is between two values.
                    // With a contract from day 10 to day 20, an effective start on day 9 or an
                    // effective end on day 21 is invalid, and day 10 or day 20 is accepted.
                    isEffectiveStartDateInvalid = effectiveStartDate != null && (effectiveStartDate < ContractStartDate | effectiveStartDate > contractEndDate);
                    isEffectiveEndDateInvalid = effectiveEndDate != null && (effectiveEndDate < ContractStartDate | effectiveEndDate > contractEndDate);
                }
                else
                {
                    // With no contract end date only the lower bound applies, so any effective
                    // date on or after the contract start passes.
                    isEffectiveStartDateInvalid = effectiveStartDate != null && effectiveStartDate < ContractStartDate;
                    isEffectiveEndDateInvalid = effectiveEndDate != null && effectiveEndDate < ContractStartDate;
                }

                // Stops at the first invalid rank and shows a single alert for it.
                if (isEffectiveStartDateInvalid || isEffectiveEndDateInvalid)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "The Effective date must lie between the contract start and end date.");
                    return false;
                }
            }
            // The pay item check runs only after every date check has passed, so at most one
            // warning is shown per call.
            if (!CheckIfWagesHavePayItems())
            {
                return false;
            }

            return true;
        }

        private void SetWageStartMessage()
        {

            // Warns when the sign on date minus the global threshold differs from the wage start
            // date, or when there is no sign on date but a wage start date is set. The compare
            // uses the full DateTime, so a time-of-day difference also counts as a mismatch. With
            // a threshold of 1 and sign on on day 10, a wage start on day 9 gives no warning and
            // day 8 gives one.
            if (_contractAdditionalDetail != null && ((_contractAdditionalDetail.JoiningDate != null && WageStartDate != null && _contractAdditionalDetail.JoiningDate.Value.AddDays(-(VMService.ModuleService.GlobalSettings.ContractWageStartThreshold)) != WageStartDate.Value) || (_contractAdditionalDetail.JoiningDate == null && WageStartDate != null)))
            {
                if (_contractAdditionalDetail.JoiningDate != null)
                {
                    IsShowWageStartWarning = true;
                    // Only SignOnDate is set here, formatted as "dd MMM yyyy";
                    // WageStartDateMessage keeps its earlier value.
                    SignOnDate = _contractAdditionalDetail.JoiningDate.Value.Date.ToString("dd MMM yyyy");
                }
                else
                {
                    // With no sign on date the warning flag is turned off and only the message
                    // text changes, asking for the dates to be updated.
                    IsShowWageStartWarning = false;
                    WageStartDateMessage = "Sign on date is missing. The wage start date should match the sign on date.." + " Kindly go to the plan reliever screen to update the dates.";
                }
            }
            else
            {
                // A null _contractAdditionalDetail also ends here, so the warning is hidden when
                // there are no additional details.
                IsShowWageStartWarning = false;
            }
        }

    }
}
