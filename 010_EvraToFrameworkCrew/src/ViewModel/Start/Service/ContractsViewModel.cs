/*
 * Runs the contracts tab for one crew member. It loads that crew member's contract list, and each
 * contract selection loads the contract's details, wage scales, service history, payroll records
 * and conditions of service into observable collections that the view binds to. Refresh calls
 * GetContractList, which sets SelectedContract; that setter clears the panels and starts
 * GetAllData, and the wage scale chosen there in turn loads its earnings, deductions and
 * contributions. Loads share a cancellation token from the base class, which GetAllData and
 * UpdateContract renew. The activate, deactivate and cancel commands save through UpdateContract,
 * whose change message comes back to this same instance. Initialise must run before any load,
 * because several loaders use the collections without null checks.
 */
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Contracts.Custom.Crew;
using System.Diagnostics;
using System.Linq.Expressions;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    /// <summary>
    /// Tab view model whose parameter wraps a crew working-list entry. That entry supplies the
    /// CrewId to load and, optionally, a ContractId to preselect.
    /// </summary>
    public class ContractsViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Last parameter with an entity that was passed to Refresh. OnSelected uses it to publish
        /// the page URL again, and Cleanup releases it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        /// <summary>
        /// Crew id copied from the parameter by GetContractList. It stays empty until a parameter
        /// with a crew id arrives, which keeps detail navigation and add-permanent navigation
        /// disabled and makes LinkContract return at once.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// _isMarkActive and _isMarkDelete record which action started the last UpdateContract.
        /// RefreshContractTab uses them to tell a cancel, which needs a full reload, from an
        /// activate or deactivate, which only needs a flag update.
        /// </summary>
        private bool _isMarkActive;
        private bool _isMarkDelete;
        private SpecialisedObservableCollection<CrewContractSummaryViewModel> _contractsList;
        private CrewContractSummaryViewModel _selectedContract;
        private CrewContractDetailsViewModel _contractDetails;
        private string _wagescaleDescriptions;
        private SpecialisedObservableCollection<PayscaleWageDetailsViewModel> _wageDetailsUnderContractList;
        private PayscaleWageDetailsViewModel _selectedWageScale;
        /// <summary>
        /// Token source for the earnings load of the current wage scale. It is cancelled, disposed
        /// and replaced on each new selection, so at most one such load is live.
        /// </summary>
        private CancellationTokenSource _wageScaleTokenSource;
        private SpecialisedObservableCollection<CrewServiceHistoryWrapper> _serviceUnderContractList;
        private SpecialisedObservableCollection<PayrollDetailResponseWrapper> _contractPayrollList;
        private SpecialisedObservableCollection<PayRollPayScaleItemDetailViewModel> _payItemForEarningDeductions;
        private SpecialisedObservableCollection<PayRollPayScaleItemDetailViewModel> _payItemForContribution;
        private decimal? _totalEarnings;
        private bool _isContractDetail;
        private bool _isSigningEntities;
        private bool _isConditionService;
        private SpecialisedObservableCollection<PayrollContractDetailsViewModel> _conditionofServiceList;
        /// <summary>
        /// When false, GetContractList keeps only contracts whose IsContractActive is true.
        /// </summary>
        private bool _showAllContract;
        /// <summary>
        /// Set once in the constructor from a security permission; it is also the starting value of
        /// _showAllContract.
        /// </summary>
        private bool _canShowAllContract;
        private bool _isPermanentContract;

        #region Properties
        public SpecialisedObservableCollection<CrewContractSummaryViewModel> ContractsList
        {
            get { return _contractsList; }
            set { Set<SpecialisedObservableCollection<CrewContractSummaryViewModel>>(() => ContractsList, ref _contractsList, value); }
        }

        public CrewContractSummaryViewModel SelectedContract
        {
            get { return _selectedContract; }
            set
            {
                // Only a real change clears the panels and reloads; assigning the same contract
                // again does nothing.
                if (Set<CrewContractSummaryViewModel>(() => SelectedContract, ref _selectedContract, value))
                {
                    RaiseCommandChanges();
                    ClearItems();
                    if (SelectedContract != null)
                    {
                        // The task from GetAllData is discarded, so the setter returns at once and
                        // each panel fills in as its call completes. A null selection leaves the
                        // freshly cleared panels empty.
                        var t = GetAllData();
                    }
                }
            }
        }

        public CrewContractDetailsViewModel ContractDetails
        {
            get { return _contractDetails; }
            set { Set<CrewContractDetailsViewModel>(() => ContractDetails, ref _contractDetails, value); }
        }

        public string WagescaleDescriptions
        {
            get { return _wagescaleDescriptions; }
            set { Set<string>(() => WagescaleDescriptions, ref _wagescaleDescriptions, value); }
        }

        public SpecialisedObservableCollection<PayscaleWageDetailsViewModel> WageDetailsUnderContractList
        {
            get { return _wageDetailsUnderContractList; }
            set { Set<SpecialisedObservableCollection<PayscaleWageDetailsViewModel>>(() => WageDetailsUnderContractList, ref _wageDetailsUnderContractList, value); }
        }

        public PayscaleWageDetailsViewModel SelectedWageScale
        {
            get { return _selectedWageScale; }
            set
            {
                // A changed selection first empties the earnings and contribution lists and
                // cancels any earlier earnings load, so rows from an older scale cannot be
                // appended to the new scale's lists.
                if (Set<PayscaleWageDetailsViewModel>(() => SelectedWageScale, ref _selectedWageScale, value))
                {
                    RaiseCommandChanges();
                    ClearEarningsAndContributions();
                    if (_wageScaleTokenSource != null)
                    {
                        _wageScaleTokenSource.Cancel();
                        _wageScaleTokenSource.Dispose();
                        _wageScaleTokenSource = null;
                    }
                    // A scale without a PayscaleWageId leaves both lists empty with no load
                    // running.
                    if (SelectedWageScale != null && !string.IsNullOrWhiteSpace(SelectedWageScale.PayscaleWageId))
                    {
                        // Linked to the current token, so a newer scale selection, GetAllData
                        // or UpdateContract cancels this load too.
                        _wageScaleTokenSource = CancellationTokenSource.CreateLinkedTokenSource(base.GetCurrentCancellationToken());
                        var t = GetEarningsAndContribution(_wageScaleTokenSource.Token);
                    }
                }
            }
        }

        public SpecialisedObservableCollection<CrewServiceHistoryWrapper> ServiceUnderContractList
        {
            get { return _serviceUnderContractList; }
            set { Set<SpecialisedObservableCollection<CrewServiceHistoryWrapper>>(() => ServiceUnderContractList, ref _serviceUnderContractList, value); }
        }

        public SpecialisedObservableCollection<PayrollDetailResponseWrapper> ContractPayrollList
        {
            get { return _contractPayrollList; }
            set { Set<SpecialisedObservableCollection<PayrollDetailResponseWrapper>>(() => ContractPayrollList, ref _contractPayrollList, value); }
        }


        public SpecialisedObservableCollection<PayRollPayScaleItemDetailViewModel> PayItemForEarningDeductions
        {
            get { return _payItemForEarningDeductions; }
            set { Set<SpecialisedObservableCollection<PayRollPayScaleItemDetailViewModel>>(() => PayItemForEarningDeductions, ref _payItemForEarningDeductions, value); }
        }

        public SpecialisedObservableCollection<PayRollPayScaleItemDetailViewModel> PayItemForContribution
        {
            get { return _payItemForContribution; }
            set { Set<SpecialisedObservableCollection<PayRollPayScaleItemDetailViewModel>>(() => PayItemForContribution, ref _payItemForContribution, value); }
        }

        /// <summary>
        /// Earnings minus deductions, since deductions are stored negated, skipping items flagged
        /// IsNotIncludeInPayScaleTotal. It is null while the lists are cleared.
        /// </summary>
        public decimal? TotalEarnings
        {
            get { return _totalEarnings; }
            set { Set<decimal?>(() => TotalEarnings, ref _totalEarnings, value); }
        }

        /// <summary>
        /// IsContractDetail, IsSigningEntities and IsConditionService pick the visible detail
        /// panel. SigningEntities, ConditionOfService and ShowContractDetail each set exactly one
        /// of the three to true.
        /// </summary>
        public bool IsContractDetail
        {
            get { return _isContractDetail; }
            set { Set<bool>(() => IsContractDetail, ref _isContractDetail, value); }
        }

        public bool IsSigningEntities
        {
            get { return _isSigningEntities; }
            set { Set<bool>(() => IsSigningEntities, ref _isSigningEntities, value); }
        }

        public bool IsConditionService
        {
            get { return _isConditionService; }
            set { Set<bool>(() => IsConditionService, ref _isConditionService, value); }
        }

        public SpecialisedObservableCollection<PayrollContractDetailsViewModel> ConditionofServiceList
        {
            get { return _conditionofServiceList; }
            set { Set<SpecialisedObservableCollection<PayrollContractDetailsViewModel>>(() => ConditionofServiceList, ref _conditionofServiceList, value); }
        }

        public bool ShowAllContract
        {
            get { return _showAllContract; }
            set
            {
                // Only a change reloads the list. The constructor writes the backing field
                // directly, so this reload never runs from construction.
                if (Set<bool>(() => ShowAllContract, ref _showAllContract, value))
                {
                    var t = GetContractList();
                }
            }
        }

        public bool CanShowAllContract
        {
            get { return _canShowAllContract; }
            set { Set<bool>(() => CanShowAllContract, ref _canShowAllContract, value); }
        }

        /// <summary>
        /// True when the loaded details carry the Permanent pay basis contract type key. It is
        /// recomputed at the end of every GetContractDetails.
        /// </summary>
        public bool IsPermanentContract
        {
            get { return _isPermanentContract; }
            set { Set<bool>(() => IsPermanentContract, ref _isPermanentContract, value); }
        }
        #endregion

        #region RelayCommands
        /// <summary>
        /// Each command is created on first access. RaiseCommandChanges re-evaluates the
        /// selection-dependent predicates when the selection changes or the tab is refreshed.
        /// </summary>
        private RelayCommand _navigateContractCommand;
        public RelayCommand NavigateContractCommand
        {
            get { return _navigateContractCommand ?? (_navigateContractCommand = new RelayCommand(NavigateToContractDetails, CanNavigateToContractDetails)); }
        }

        private RelayCommand _navigateAddPermanentContractCommand;
        public RelayCommand NavigateAddPermanentContractCommand
        {
            get { return _navigateAddPermanentContractCommand ?? (_navigateAddPermanentContractCommand = new RelayCommand(NavigateAddPermanentContract, CanNavigateAddPermanentContract)); }
        }

        private RelayCommand _downloadContractCommand;
        public RelayCommand DownloadContractCommand
        {
            // Download, link and log share CanContractLog, so they are enabled for any selected
            // contract whether or not a document exists. DownloadContract reports a missing
            // document itself.
            get { return _downloadContractCommand ?? (_downloadContractCommand = new RelayCommand(DownloadContract, CanContractLog)); }
        }

        private RelayCommand _linkContractCommand;
        public RelayCommand LinkContractCommand
        {
            get { return _linkContractCommand ?? (_linkContractCommand = new RelayCommand(LinkContract, CanContractLog)); }
        }

        private RelayCommand _cancelContractCommand;
        public RelayCommand CancelContractCommand
        {
            get { return _cancelContractCommand ?? (_cancelContractCommand = new RelayCommand(CancelContract, CanCancelContract)); }
        }

        private RelayCommand _markAsInactiveContractCommand;
        public RelayCommand MarkAsInactiveContractCommand
        {
            get { return _markAsInactiveContractCommand ?? (_markAsInactiveContractCommand = new RelayCommand(MarkAsInactiveContract, CanMarkAsInactiveContract)); }
        }

        private RelayCommand _markAsActiveContractCommand;
        public RelayCommand MarkAsActiveContractCommand
        {
            get { return _markAsActiveContractCommand ?? (_markAsActiveContractCommand = new RelayCommand(MarkAsActiveContract, CanMarkAsActiveContract)); }
        }

        private RelayCommand _contractLogCommand;
        public RelayCommand ContractLogCommand
        {
            get { return _contractLogCommand ?? (_contractLogCommand = new RelayCommand(ContractLog, CanContractLog)); }
        }

        private RelayCommand _signingEntitiesCommand;
        public RelayCommand SigningEntitiesCommand
        {
            // The three panel-switch commands have no can-execute predicate, so they are always
            // enabled.
            get { return _signingEntitiesCommand ?? (_signingEntitiesCommand = new RelayCommand(SigningEntities)); }
        }

        private RelayCommand _conditionOfServiceCommand;
        public RelayCommand ConditionOfServiceCommand
        {
            get { return _conditionOfServiceCommand ?? (_conditionOfServiceCommand = new RelayCommand(ConditionOfService)); }
        }

        private RelayCommand _showContractDetailCommand;
        public RelayCommand ShowContractDetailCommand
        {
            get { return _showContractDetailCommand ?? (_showContractDetailCommand = new RelayCommand(ShowContractDetail)); }
        }
        #endregion

        public ContractsViewModel(INavigationContext context)
            : base(context, "CONTRACTS", false)
        {
            // Registers for contract change messages, so the message UpdateContract sends after a
            // save reaches RefreshContractTab. Cleanup removes this registration.
            Messenger.Default.Register<EntityChangedMessage<CrewContractSummary>>(this, this.RefreshContractTab);
            // The show-all toggle is offered only when this security key's Permission is false.
            this.CanShowAllContract = !this.VMService.ModuleService.GetSecurityKey("Crew", "596E255D-17B0-4CC2-BD25-8508C6A3C7EA").Permission;
            // The backing field is written rather than the property, so the setter's
            // GetContractList does not start from the constructor. The change notification is
            // raised by hand on the next line.
            this._showAllContract = this.CanShowAllContract;
            this.RaisePropertyChanged(() => this.ShowAllContract);
        }

        /// <summary>
        /// Parameterless constructor for the designer. Sample values are filled in only when
        /// IsInDesignMode is true; otherwise the instance is left empty.
        /// </summary>
        public ContractsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            Int32 basicPay = 2500;
            Int32 tankerAllowance = 3500;

            if (IsInDesignMode)
            {
                this.ContractDetails = new CrewContractDetailsViewModel(this.NavigationContext, false);
                this.ContractDetails.ContractStartDate = DateTime.Now.AddDays(5);
                this.ContractDetails.WageStart = DateTime.Now.AddDays(5);
                this.ContractDetails.ContractLength = 60;
                this.ContractDetails.ContractLengthUnits = "D";
                this.ContractDetails.EngagementPlace = "Glassgow";
                this.ContractDetails.ContractType = "Direct Employment";
                this.ContractDetails.ContractStatus = "Signed";
                this.ContractDetails.OwningCompany = "Northwind Shipping";
                this.ContractDetails.RegisteredOwner = "Bluewater Carriers Ltd.";
                this.ContractDetails.MLCOwner = "Harbourline Management AS";
                this.ContractDetails.PrincipalCompany = "seaview";
                this.ContractDetails.SigningCompany = "Portside Agency";
                this.ContractDetails.SigningManager = "Jane Doe";
                this.ContractDetails.WageScaleHeaderDescription = "Standard 2016";
                this.ContractDetails.RankDescription = "Master";
                this.ContractDetails.Currency = "USD";
                this.ContractDetails.ConditionOfServiceDescription = "Filipino ITF TCC AMOSUP";
                this.ContractDetails.ConditionOfServiceType = "Filipino ITF TCC AMOSUP";
                this.ContractDetails.NextSeniority = DateTime.Now.AddDays(2);
                this.ContractDetails.ContractType = "LVA ITF-IBF 2015";

                this.PayItemForEarningDeductions = new SpecialisedObservableCollection<PayRollPayScaleItemDetailViewModel>()
                {
                    new PayRollPayScaleItemDetailViewModel(this.NavigationContext) { PayItemDescription = "Basic\u00A0Pay", PayItemValue = basicPay },
                    new PayRollPayScaleItemDetailViewModel(this.NavigationContext) { PayItemDescription = "Tanker Allowance", PayItemValue = tankerAllowance },
                };

                // Sums the two sample items: 2500 + 3500 = 6000.
                this.TotalEarnings = this.PayItemForEarningDeductions.AsEnumerable().Sum(x => x.PayItemValue);

                this.PayItemForContribution = new SpecialisedObservableCollection<PayRollPayScaleItemDetailViewModel>()
                {
                    new PayRollPayScaleItemDetailViewModel(this.NavigationContext) { PayItemDescription = "Basic\u00A0Pay", PayItemValue =  basicPay }
                };

                this.ContractsList = new SpecialisedObservableCollection<CrewContractSummaryViewModel>();
                // Builds three sample contracts; only the first (i == 1) is active.
                for (int i = 1; i <= 3; i++)
                {
                    this.ContractsList.Add(new CrewContractSummaryViewModel(this.NavigationContext, false)
                    {
                        TemplateDescription = "EVRATO_CONTRACT_STANDARD",
                        ContractType = "Direct Employment",
                        ContractStatus = "Signed",
                        ContractStartDate = DateTime.Now.AddDays(2),
                        ContractEndDate = DateTime.Now.AddDays(2),
                        IsActiveContract = i == 1 ? true : false,
                        ContractId = "GLAS00000117",
                        ServiceId = "GLAS00295911"
                    });
                }

                this.SelectedContract = this.ContractsList.FirstOrDefault();
            }
        }

        #region Methods
        /// <summary>
        /// Publishes a page URL that reopens the crew's bio data view with the contracts tab
        /// selected, carrying the crew id and names. It does nothing when the parameter or its
        /// entity is null.
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                Dictionary<string, object> nvp = new Dictionary<string, object> 
                    {
                        { "CrewId", parameter.Entity.CrewId},
                        { "CrewForeName", parameter.Entity.CrewForeName},
                        { "CrewLastName", parameter.Entity.CrewSurName },
                        { "NavigateSelectedTab", "SelectContractsTab" }
                    };

                PageSourceParameters pageParams = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = nvp
                    }
                };

                base.SetURL(pageParams);
            }
        }

        /// <summary>
        /// Detail navigation needs both a selected contract and a crew id set by GetContractList.
        /// </summary>
        private bool CanNavigateToContractDetails()
        {
            return this.SelectedContract != null && !string.IsNullOrEmpty(_crewId);
        }

        private bool CanNavigateAddPermanentContract()
        {
            return !string.IsNullOrEmpty(_crewId);
        }

        private void NavigateToContractDetails()
        {
            // The predicate is checked again here, so a direct call with no selection or no crew
            // id does nothing.
            if (CanNavigateToContractDetails())
            {
                string serviceId = this.SelectedContract.ServiceId;
                string contractId = this.SelectedContract.ContractId;
                string vesselId = this.SelectedContract.VesselId;
                // newContract is true when the selected contract's pay basis type key matches the
                // cached Permanent key.
                bool newContract = this.SelectedContract.PayBasisContractTypeId == PayBasisContractTypes.Permanent.GetCachedKey();

                this.VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(_crewId, vesselId, serviceId, contractId, null, newContract);
            }
        }

        private void NavigateAddPermanentContract()
        {
            if (CanNavigateAddPermanentContract())
            {
                // Opens the contract start view with only the crew id and the permanent flag;
                // vessel, service and contract are all null.
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(_crewId, null, null, null, null, isContractPermanent: true);
            }
        }

        /// <summary>
        /// Loads the crew's contracts, filters and sorts them, then picks the selection, which
        /// starts GetAllData through the SelectedContract setter. Without a crew id in the
        /// parameter nothing is loaded and the list keeps its contents.
        /// </summary>
        private async Task GetContractList()
        {
            // Creates the list if it is null, so the busy marker and the results always have a
            // target.
            if (this.ContractsList == null)
            {
                this.ContractsList = new SpecialisedObservableCollection<CrewContractSummaryViewModel>();
            }

            List<CrewContractSummary> data = null;

            if (this.Parameter != null && this.Parameter.Entity != null && !string.IsNullOrWhiteSpace(this.Parameter.Entity.CrewId))
            {
                _crewId = this.Parameter.Entity.CrewId;
                // The list is emptied and marked busy before the call. A cancelled call leaves
                // data null, so the list stays empty.
                this.ContractsList.Reset();
                this.ContractsList.AddIsBusy();
                try
                {
                    data = await this.VMService.DataService.CrewingDataserviceAPI.GetContractsByCrewId(this.Parameter.Entity.CrewId, this.GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.ContractsList.RemoveIsBusy();
                }

                // Without show-all, only contracts whose IsContractActive is true are kept; a null
                // flag counts as inactive here.
                if (data != null && data.Any() && !ShowAllContract)
                    data = data.Where(x => x.IsContractActive.GetValueOrDefault()).ToList();

                if (data != null && data.Any())
                {
                    this.ContractsList.Reset();
                    // Puts active contracts first, then those with no flag, then inactive ones.
                    // The first key ranks true highest, and the second ranks null above false
                    // among the rest; flags [false, null, true] come out as [true, null, false].
                    this.ContractsList.AddRange(data.Select(x => new CrewContractSummaryViewModel(x, this.NavigationContext, false))
                        .OrderByDescending(x => x.IsContractActive.HasValue && x.IsContractActive.Value)
                        .ThenByDescending(x => !x.IsContractActive.HasValue)
                        .ThenBy(x => x.IsContractActive));

                    // Contracts whose type description is ProForma are shown with the Permanent
                    // description.
                    foreach (var contract in this.ContractsList)
                    {
                        if (contract.ContractType.Equals(CrewEmploymentType.ProForma.GetCachedDescription()))
                        {
                            contract.ContractType = CrewEmploymentType.Permanent.GetCachedDescription();
                        }
                    }

                    // Selects the contract named in the parameter if it is in the list. Otherwise,
                    // or when no contract is named, it selects the first, top-sorted one. An empty
                    // result leaves the current selection as it was.
                    this.SelectedContract = string.IsNullOrWhiteSpace(this.Parameter.Entity.ContractId) || 
                        !this.ContractsList.Any(contract => object.Equals(this.Parameter.Entity.ContractId, contract.ContractId))
                        ? this.ContractsList.FirstOrDefault() 
                        : this.ContractsList.FirstOrDefault(contract => object.Equals(this.Parameter.Entity.ContractId, contract.ContractId));
                }
            }
        }

        /// <summary>
        /// Fetches the selected contract's full details and replaces ContractDetails with a view
        /// model built from them. If the call returns nothing or is cancelled, the blank details
        /// set by ClearItems remain.
        /// </summary>
        private async Task GetContractDetails(CancellationToken token)
        {
            CrewContractDetails data = null;

            if (this.SelectedContract != null && !string.IsNullOrWhiteSpace(this.SelectedContract.ContractId))
            {
                CrewContractDetailRequest request = new CrewContractDetailRequest()
                {
                    ServiceId = this.SelectedContract.ServiceId,
                    ContractId = this.SelectedContract.ContractId,
                    CrewId = this._crewId
                };

                // Permanent contracts are requested with that pay basis type; other contracts
                // leave the request's type at its default.
                if (this.SelectedContract.PayBasisContractTypeId == PayBasisContractTypes.Permanent.GetCachedKey())
                {
                    request.PayBasisContractType = PayBasisContractTypes.Permanent;
                }

                this.ContractDetails.AddIsBusy();
                try
                {
                    data = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewContractDetails(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.ContractDetails.RemoveIsBusy();
                }
            }

            // The old details view model is cleaned up only when a replacement has arrived.
            if (data != null && this.ContractDetails != null)
            {
                this.ContractDetails.Cleanup();
            }

            if (data != null)
            {
                this.ContractDetails = new CrewContractDetailsViewModel(data, this.NavigationContext, false);

                // As in the list, a ProForma contract is relabelled as Permanent, here for both
                // the key and the description.
                if (this.ContractDetails != null && this.ContractDetails.ContractTypeId.Equals(CrewEmploymentType.ProForma.GetCachedKey()))
                {
                    this.ContractDetails.ContractTypeId = CrewEmploymentType.Permanent.GetCachedKey();
                    this.ContractDetails.ContractType = CrewEmploymentType.Permanent.GetCachedDescription();
                }

                // A contract that has its own payscale wage id but no wage scale header is
                // labelled Personalised.
                if (string.IsNullOrWhiteSpace(this.ContractDetails.WageScaleHeaderDescription) && !string.IsNullOrWhiteSpace(this.ContractDetails.PayScaleWageId))
                {
                    this.ContractDetails.WageScaleHeaderDescription = "Personalised";
                }

                // A missing variation duration is set to 0.
                if (!this.ContractDetails.ContractVariationDuration.HasValue)
                {
                    this.ContractDetails.ContractVariationDuration = 0;
                }
            }

            this.IsPermanentContract = this._contractDetails.PayBasisContractTypeId == PayBasisContractTypes.Permanent.GetCachedKey();
        }

        /// <summary>
        /// Loads pay items for the selected wage scale and splits them. Items whose
        /// PayScalePayAttribute is 3 go to contributions and all others go to earnings and
        /// deductions. Results are dropped when the token has been cancelled, so a superseded load
        /// adds nothing.
        /// </summary>
        private async Task GetEarningsAndContribution(CancellationToken token)
        {
            // Multiplier for deduction items; at -1 it only flips their sign.
            decimal daysForCalculation = -1;

            List<PayRollPayScaleItemDetail> data = null;

            if (SelectedWageScale != null && !string.IsNullOrWhiteSpace(SelectedWageScale.PayscaleWageId))
            {
                PayItemForEarningDeductions.AddIsBusy();
                try
                {
                    data = await this.VMService.DataService.CrewingDataserviceAPI.GetPayRollPayscaleItemDetails(SelectedWageScale.PayscaleWageId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    PayItemForEarningDeductions.RemoveIsBusy();
                }
            }

            if (data != null && data.Any() && !token.IsCancellationRequested)
            {
                // Each deduction is negated on the returned item before it is wrapped. A deduction
                // of 150 enters the list as -150 and lowers the total.
                foreach (var item in data.Where(x => x.PayScalePayAttribute != 3).ToList())
                {
                    if (item.IsDeduction == true)
                        item.PayItemValue = item.PayItemValue * daysForCalculation;
                    PayItemForEarningDeductions.Add(new PayRollPayScaleItemDetailViewModel(item, this.NavigationContext));
                }

                // Contributions are appended and never cleared here; the SelectedWageScale setter
                // empties both lists before each load.
                PayItemForContribution.AddRange(data.Select(x => new PayRollPayScaleItemDetailViewModel(x, this.NavigationContext)).Where(x => x.PayScalePayAttribute == 3));
                // Totals the earnings list, skipping items whose IsNotIncludeInPayScaleTotal is
                // true. For example, basic 2500, an allowance of 500 and a deduction of 150 give
                // 2500 + 500 - 150 = 2850.
                TotalEarnings = PayItemForEarningDeductions.Where(item => !item.IsNotIncludeInPayScaleTotal.GetValueOrDefault()).Sum(x => x.PayItemValue);
            }
        }

        /// <summary>
        /// Reloads every panel for SelectedContract under a fresh shared token. Contract details
        /// and wage scales load in parallel. Service history, payroll and conditions of service
        /// then follow in turn; the last one needs the ConditionOfServiceId that the details load
        /// provides.
        /// </summary>
        public async Task GetAllData()
        {
            // The old token is released before a new one is created, so the previous selection's
            // requests stop when the selection changes mid-load.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            //Get contract details and wage details
            try
            {
                await Task.WhenAll(GetContractDetails(token), GetCrewPayscaleWages(token));
            }
            catch (OperationCanceledException) { }

            if (this.ContractDetails != null)
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    // Service history also needs the crew id, so it is skipped until
                    // GetContractList has set one.
                    await GetAllServiceUnderContractDetails(token);
                }

                await GetAllPayrollDetailsForCrewContract(token);
                await GetPayrollContractDetails(token);
            }
            // Ends by switching back to the contract detail panel, whichever panel was open
            // before.
            ShowContractDetail();
        }

        /// <summary>
        /// Loads the selected contract's wage scales, flags the one in force today and selects the
        /// first scale, which starts its earnings load through the SelectedWageScale setter.
        /// </summary>
        private async Task GetCrewPayscaleWages(CancellationToken token)
        {
            List<PayscaleWageDetails> wageDetails = null;

            if (this.SelectedContract != null && !string.IsNullOrWhiteSpace(this.SelectedContract.ContractId))
            {
                // Without an existing list no request is made, so wageDetails stays null and the
                // list and description are cleared below.
                if (this.WageDetailsUnderContractList != null)
                {
                    this.WageDetailsUnderContractList.AddIsBusy();
                    try
                    {
                        wageDetails = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewPayscaleWagesByContractId(this.SelectedContract.ContractId, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        this.WageDetailsUnderContractList.RemoveIsBusy();
                    }
                }

                if (wageDetails != null && wageDetails.Any())
                {
                    // The scale in force is the first whose EffectiveFrom is on or before today
                    // and whose EffectiveTill is empty or on or after today. A scale effective
                    // from ten days ago with no end qualifies, while one that ended yesterday does
                    // not. Only that one scale is flagged.
                    var activeWageDetail = wageDetails.Where(x => x.EffectiveFrom <= DateTime.Now.Date && (x.EffectiveTill == null || x.EffectiveTill >= DateTime.Now.Date)).FirstOrDefault();
                    if (activeWageDetail != null)
                    {
                        activeWageDetail.IsActiveWagescale = true;
                    }

                    this.WageDetailsUnderContractList.Reset();
                    this.WageDetailsUnderContractList.AddRange(wageDetails.Select(x => new PayscaleWageDetailsViewModel(x, this.NavigationContext, false)));
                    // Selects the first scale in the returned order, which need not be the one
                    // flagged as in force.
                    this.SelectedWageScale = this.WageDetailsUnderContractList.FirstOrDefault();

                    if (this.SelectedWageScale != null)
                    {
                        // A scale with no header description is shown as Personalised Wages.
                        this.WagescaleDescriptions = string.IsNullOrWhiteSpace(this.SelectedWageScale.WageScaleHeaderDescription) ? "Personalised Wages" : this.SelectedWageScale.WageScaleHeaderDescription;
                    }
                }
                else
                {
                    if (this.WageDetailsUnderContractList != null)
                    {
                        this.WageDetailsUnderContractList.Clear();
                    }
                    this.WagescaleDescriptions = null;
                }
            }
            else
            {
                if (this.WageDetailsUnderContractList != null)
                {
                    this.WageDetailsUnderContractList.Clear();
                }
                this.WagescaleDescriptions = null;
            }
        }

        /// <summary>
        /// Loads payroll records for the selected contract into ContractPayrollList. The list is
        /// cleared when there is no contract id or no records come back.
        /// </summary>
        private async Task GetAllPayrollDetailsForCrewContract(CancellationToken token)
        {
            List<PayrollDetailResponse> payrollDetails = null;

            if (this.SelectedContract != null && !string.IsNullOrWhiteSpace(this.SelectedContract.ContractId))
            {
                if (this.ContractPayrollList != null)
                {
                    this.ContractPayrollList.AddIsBusy();
                    try
                    {
                        payrollDetails = await this.VMService.DataService.CrewingDataserviceAPI.GetPayrollDetailsForCrewContract(this.SelectedContract.ContractId, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        this.ContractPayrollList.RemoveIsBusy();
                    }
                }

                if (payrollDetails != null && payrollDetails.Any())
                {
                    foreach (PayrollDetailResponse payroll in payrollDetails)
                    {
                        // Onshore records get an INV prefix on the vessel name, so Ocean Star
                        // becomes INV - Ocean Star; null entries are skipped by this loop.
                        if (payroll != null && payroll.IsOnShoreRecord)
                        {
                            payroll.VesselName = $"INV - {payroll.VesselName}";
                        }
                    }

                    this.ContractPayrollList.Reset();
                    this.ContractPayrollList.AddRange(payrollDetails.Select(x => new PayrollDetailResponseWrapper(x, this.NavigationContext)));
                }
                else
                {
                    if (this.ContractPayrollList != null)
                    {
                        this.ContractPayrollList.Clear();
                    }
                }
            }
            else
            {
                if (this.ContractPayrollList != null)
                {
                    this.ContractPayrollList.Clear();
                }
            }
        }

        /// <summary>
        /// Loads the service history that falls under the selected contract. It needs a contract
        /// start date and a crew id, otherwise the list is cleared. The end date may be null and is
        /// sent as it is.
        /// </summary>
        private async Task GetAllServiceUnderContractDetails(CancellationToken token)
        {
            List<CrewServiceHistory> serviceDetails = null;

            if (this.SelectedContract != null && this.SelectedContract.ContractStartDate.HasValue && !string.IsNullOrWhiteSpace(this._crewId))
            {
                if (this.ServiceUnderContractList != null)
                {
                    ContractServiceHistoryRequest contractServiceHistoryRequest = new ContractServiceHistoryRequest
                    {
                        CrewId = this._crewId,
                        ContractId = this.SelectedContract.ContractId,
                        PayBasisContractTypeId = this.SelectedContract.PayBasisContractTypeId,
                        ContractStartDate = this.SelectedContract.ContractStartDate.Value,
                        ContractEndDate = this.SelectedContract.ContractEndDate
                    };

                    this.ServiceUnderContractList.AddIsBusy();
                    try
                    {
                        serviceDetails = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewServicesUnderContract(contractServiceHistoryRequest, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        this.ServiceUnderContractList.RemoveIsBusy();
                    }
                }

                if (serviceDetails != null && serviceDetails.Any())
                {
                    this.ServiceUnderContractList.Reset();
                    this.ServiceUnderContractList.AddRange(serviceDetails.Select(x => new CrewServiceHistoryWrapper(x, this.NavigationContext)));
                }
                else
                {
                    if (this.ServiceUnderContractList != null)
                    {
                        this.ServiceUnderContractList.Clear();
                    }
                }
            }
            else
            {
                if (this.ServiceUnderContractList != null)
                {
                    this.ServiceUnderContractList.Clear();
                }
            }
        }

        /// <summary>
        /// Empties the panels for a new selection: the details view model is cleaned up and
        /// replaced by a blank one, and the earnings, service, payroll and wage scale lists are
        /// reset. ConditionofServiceList is cleared by GetPayrollContractDetails instead.
        /// </summary>
        private void ClearItems()
        {
            if (this.ContractDetails != null)
            {
                this.ContractDetails.Cleanup();
            }
            this.ContractDetails = new CrewContractDetailsViewModel(this.NavigationContext, false);

            ClearEarningsAndContributions();

            if (this.ServiceUnderContractList != null)
            {
                this.ServiceUnderContractList.Reset();
            }

            if (this.ContractPayrollList != null)
            {
                this.ContractPayrollList.Reset();
            }

            if (this.WageDetailsUnderContractList != null)
            {
                this.WageDetailsUnderContractList.Reset();
            }
        }

        /// <summary>
        /// Expects Initialise to have created both lists. Resetting them and nulling the total
        /// leaves the earnings panel empty until the next wage scale load.
        /// </summary>
        private void ClearEarningsAndContributions()
        {
            PayItemForEarningDeductions.Reset();
            PayItemForContribution.Reset();
            TotalEarnings = null;
        }

        /// <summary>
        /// Looks up the crew's scanned documents that match the text Contract and, if usable ones
        /// exist, opens the link view for the selected contract with RefreshAfterSave as its
        /// callback. As an async void method it runs detached from the command and reports outcomes
        /// only through dialogs.
        /// </summary>
        private async void LinkContract()
        {
            // Uses the current shared token without renewing it, so a later GetAllData or
            // UpdateContract also stops this lookup.
            var token = base.GetCurrentCancellationToken();

            if (string.IsNullOrWhiteSpace(_crewId))
                return;

            CrewScannedDocumentRequest request = new CrewScannedDocumentRequest()
            {
                CrewId = _crewId,
                SearchText = "Contract"
            };

            List<CrewScannedDocumentDetails> response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewScannedDocuments(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled lookup gives the same warning as a lookup with no matches.
            if (response == null || !response.Any())
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! There are no relevant contract files that can be linked to the contract.");
                return;
            }

            // Only documents with CloudStatus 1 or 3 are offered. IsOldSystemAttachment is true
            // only when AttachmentSourceId is 1; a null source gives false.
            List<CrewLinkContractDetails> linkContractDetails = response
                .Where(x => x.CloudStatus == 1 || x.CloudStatus == 3)
                .Select(item => new CrewLinkContractDetails()
                {
                    EttId = item.EttId,
                    EtxId = item.EtxId,
                    FileDesc = item.FileDesc,
                    DsgId = item.DsgId,
                    DsgCaption = item.DsgCaption,
                    DocIssuedBy = item.UpdatedBy,
                    DocIssuedOn = item.UpdatedOn,
                    LinkedDescription = item.LinkDesc,
                    IsOldSystemAttachment = item.AttachmentSourceId.HasValue ? item.AttachmentSourceId.Value == 1 : false,
                    FkMatchedId = item.FkMatchedId
                })
                .ToList();

            if (linkContractDetails != null && linkContractDetails.Any())
            {
                // The permanent flag and the ids come from SelectedContract, which CanContractLog
                // requires to be set.
                bool isPermanentContract = this.SelectedContract.PayBasisContractTypeId == PayBasisContractTypes.Permanent.GetCachedKey();
                this.VMService.ModuleNavigationService.Crew.NavigateToLinkContractView(this.NavigationContext, linkContractDetails, isPermanentContract, this.SelectedContract.ContractId, this.SelectedContract.ServiceId, this._crewId, this.RefreshAfterSave);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! There are no relevant contract files that can be linked to the contract.");
            }
        }

        /// <summary>
        /// Called by the link view when it completes; reloads the whole tab with the current
        /// parameter.
        /// </summary>
        private void RefreshAfterSave()
        {
            this.Refresh(this.Parameter);
        }

        /// <summary>
        /// Chooses the download path by IsContractAttachmentOldSystem. Both paths need a scanned id
        /// and a file name, and anything else ends in a warning that no document exists.
        /// </summary>
        private async void DownloadContract()
        {
            if (ContractDetails != null && !string.IsNullOrWhiteSpace(ContractDetails.CloudEntityScannedId) && !string.IsNullOrWhiteSpace(ContractDetails.FileName) && ContractDetails.IsContractAttachmentOldSystem)
            {
                await DownloadOldSystemContract();
            }
            else if (ContractDetails != null && !string.IsNullOrWhiteSpace(ContractDetails.CloudEntityScannedId) && !string.IsNullOrWhiteSpace(ContractDetails.FileName) && !_contractDetails.IsContractAttachmentOldSystem)
            {
                await DownloadNewSystemContract();
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Document doesn’t exists for selected contract.");
            }
        }

        /// <summary>
        /// Fetches an old-system attachment by scanned id and file name, then opens the downloaded
        /// file.
        /// </summary>
        private async Task DownloadOldSystemContract()
        {
            base.ReleaseCurrentCancelationToken();
            var token = base.GetCurrentCancellationToken();

            // The EtxId sent depends on whether the contract's pay basis is Permanent; both values
            // are fixed in code.
            bool isPermanentContract = this._contractDetails.PayBasisContractTypeId == PayBasisContractTypes.Permanent.GetCachedKey();

            string documentPath = null;

            CloudFileDownloadRequest downloadRequest = new CloudFileDownloadRequest
            {
                Identifier = this._contractDetails.CloudEntityScannedId,
                FileName = this._contractDetails.FileName,
                EtxId = isPermanentContract ? "VGRP00000034" : "GLAS00000096"
            };

            this.AddIsBusy();
            try
            {
                documentPath = await this.VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudEntityDocument(downloadRequest, new ProgressIndicator(), null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // Nothing happens when no path comes back, which includes a cancelled download. A path
            // to a file that is not on disk gives a warning.
            if (!string.IsNullOrWhiteSpace(documentPath))
            {
                if (System.IO.File.Exists(documentPath))
                {
                    // Starts the downloaded file as a process, with ErrorDialog set so that a
                    // failure to open it shows a system error dialog.
                    Process pr = new Process();
                    pr.StartInfo.FileName = documentPath;
                    pr.StartInfo.ErrorDialog = true;
                    pr.Start();
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! Document view unavailable as this file does not exist.");
                }
            }
        }

        /// <summary>
        /// New-system attachments are fetched by scanned id alone with a fixed EtxId, then opened
        /// the same way as old-system ones.
        /// </summary>
        private async Task DownloadNewSystemContract()
        {
            base.ReleaseCurrentCancelationToken();

            var token = base.GetCurrentCancellationToken();

            string documentPath = null;

            this.AddIsBusy();
            try
            {
                documentPath = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest() { EttId = this._contractDetails.CloudEntityScannedId, EtxId = "VGRP00000034" }, null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (!string.IsNullOrWhiteSpace(documentPath))
            {
                if (System.IO.File.Exists(documentPath))
                {
                    Process pr = new Process();
                    pr.StartInfo.FileName = documentPath;
                    pr.StartInfo.ErrorDialog = true;
                    pr.Start();
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! Document view unavailable as this file does not exist.");
                }
            }
        }
        /// <summary>
        /// Asks the seven selection-dependent commands to re-evaluate their can-execute predicates.
        /// The panel-switch commands and the add-permanent command are not included.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (this.MarkAsInactiveContractCommand != null)
            {
                this.MarkAsInactiveContractCommand.RaiseCanExecuteChanged();
            }
            if (this.MarkAsActiveContractCommand != null)
            {
                this.MarkAsActiveContractCommand.RaiseCanExecuteChanged();
            }
            if (this.CancelContractCommand != null)
            {
                this.CancelContractCommand.RaiseCanExecuteChanged();
            }
            if (this.DownloadContractCommand != null)
            {
                this.DownloadContractCommand.RaiseCanExecuteChanged();
            }
            if (this.LinkContractCommand != null)
            {
                this.LinkContractCommand.RaiseCanExecuteChanged();
            }
            if (this.ContractLogCommand != null)
            {
                this.ContractLogCommand.RaiseCanExecuteChanged();
            }
            if (this.NavigateContractCommand != null)
            {
                this.NavigateContractCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanMarkAsInactiveContract()
        {
            // Enabled for a selected contract whose active flag is true or unknown. When the flag
            // is null, both mark commands are enabled.
            return this.SelectedContract != null && (!this.SelectedContract.IsContractActive.HasValue || this.SelectedContract.IsContractActive.HasValue && this.SelectedContract.IsContractActive.Value);
        }

        private void MarkAsInactiveContract()
        {
            // The wording changes when the contract already appears in payroll; either way the
            // user must confirm with Yes.
            string content = this.SelectedContract.IsContractExistsInPolicyPeriodTransHeader ?
                                   "The selected contract has already been used in the payroll. Do you still wish to mark contract as inactive?" :
                                   "You are about to mark contract as inactive. Would you like to continue?";

            DialogParameters param = new DialogParameters()
            {
                Content = content,
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = new Action<bool?>((returnValue) =>
               {
                   // Only an explicit Yes proceeds. No, or closing the dialog, gives false or null
                   // and changes nothing.
                   if (object.Equals(returnValue, true))
                   {
                       // The flag is changed locally before the save. _isMarkActive is false, so
                       // the returning change message keeps the contract inactive.
                       SelectedContract.IsContractActive = false;
                       this._isMarkDelete = false;
                       this._isMarkActive = false;
                       var t = UpdateContract(SelectedContract);
                       this.VMService.DialogService.AlertOnUI(MessageType.Information, "Success! The contract has been marked as inactive.");
                   }
               })
            };
            this.VMService.DialogService.Confirm(param);
        }

        private bool CanMarkAsActiveContract()
        {
            return this.SelectedContract != null && (!this.SelectedContract.IsContractActive.HasValue || this.SelectedContract.IsContractActive.HasValue && !this.SelectedContract.IsContractActive.Value);
        }

        private void MarkAsActiveContract()
        {
            // Refuses when another listed contract, compared by ContractId, is already active. The
            // check sees only the contracts currently in ContractsList, which may be limited to
            // active ones.
            if (this.SelectedContract != null && this.ContractsList != null && this.ContractsList.Any(item => item.IsContractActive.HasValue && item.IsContractActive.Value && item.ContractId != this.SelectedContract.ContractId))
            {
                string content = "There cannot be 2 or more active contracts at the same time. Please inactivate the other one and try again.";

                DialogParameters param = new DialogParameters()
                {
                    Content = content,
                    OkButtonContent = "Ok",
                    Closed = new Action<bool?>((returnValue) =>
                    {
                        
                    })
                };
                this.VMService.DialogService.Alert(param);
            }
            else
            {
                // Activation needs no confirmation. _isMarkActive is true, so RefreshContractTab
                // keeps the flag set when the change message returns.
                SelectedContract.IsContractActive = true;
                this._isMarkActive = true;
                this._isMarkDelete = false;
                var t = UpdateContract(SelectedContract);
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Success! The contract has been marked as active.");
            }
        }

        private bool CanContractLog()
        {
            return this.SelectedContract != null;
        }

        private void ContractLog()
        {
            // Opens the contract log dialog for the selected contract id.
            this.VMService.ModuleNavigationService.Crew.NavigateToContractLogDialog(this.NavigationContext, this.SelectedContract.ContractId);
        }

        private void SigningEntities()
        {
            this.IsContractDetail = false;
            this.IsSigningEntities = true;
            this.IsConditionService = false;
        }

        private void ConditionOfService()
        {
            this.IsContractDetail = false;
            this.IsSigningEntities = false;
            this.IsConditionService = true;
        }

        private void CancelContract()
        {
            string content = this.SelectedContract.IsContractExistsInPolicyPeriodTransHeader ?
                                   "The selected contract has already been used in the payroll. Do you still wish to cancel contract?" :
                                   "You are about to cancel this contract. Would you like to continue?";

            DialogParameters param = new DialogParameters()
            {
                Content = content,
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = new Action<bool?>((returnValue) =>
                {
                    if (object.Equals(returnValue, true))
                    {
                        // Cancelling sets IsContractCancelled to 1 and deactivates the contract.
                        // _isMarkDelete makes RefreshContractTab reload the whole tab afterwards.
                        SelectedContract.IsContractCancelled = 1;
                        SelectedContract.IsContractActive = false;
                        this._isMarkActive = false;
                        this._isMarkDelete = true;
                        var t = UpdateContract(SelectedContract);
                        this.VMService.DialogService.AlertOnUI(MessageType.Information, "Success! The contract has been cancelled.");
                    }
                })
            };
            this.VMService.DialogService.Confirm(param);
        }

        private bool CanCancelContract()
        {
            // Cancel is allowed for any selected contract, active or not.
            return this.SelectedContract != null;
        }

        /// <summary>
        /// Saves the summary's entity under a fresh shared token, which also stops loads still
        /// running under the old token. On success it clears the context's dirty flag and
        /// broadcasts a change message tagged with this context's ID, which this instance's
        /// RefreshContractTab receives.
        /// </summary>
        private async Task UpdateContract(CrewContractSummaryViewModel selectedContract)
        {
            var saveSuccess = false;

            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            if (selectedContract != null && selectedContract.Entity != null)
            {
                // Stamps the tab's crew id onto the entity before saving.
                selectedContract.Entity.CrewId = this._crewId;
            }

            this.AddIsBusy();
            try
            {
                saveSuccess = await this.VMService.DataService.CrewingDataserviceAPI.UpdateContractDetails(selectedContract.Entity, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            // A failed or cancelled save sends no message, so the locally changed flags stay as
            // they were set before the save.
            if (saveSuccess)
            {
                if (this.NavigationContext != null)
                {
                    this.NavigationContext.ClearIsDirty();
                }

                Messenger.Default.Send(new EntityChangedMessage<CrewContractSummary>(new CrewContractSummary(), ChangeTypes.EntityChange, this.NavigationContext.ID));
            }
        }

        private void RefreshContractTab(EntityChangedMessage<CrewContractSummary> message)
        {
            // Acts only on messages that carry this tab's context ID. After a cancel, an entity
            // change reloads the whole tab; otherwise the selected contract's active flag is set
            // from _isMarkActive and the commands are re-evaluated. After deactivating, for
            // example, Mark As Active becomes enabled.
            if (message != null && this.NavigationContext != null && message.ContextId == this.NavigationContext.ID && message.ChangeType == ChangeTypes.EntityChange && _isMarkDelete)
            {
                this.Refresh(this.Parameter);
            }
            else if (message != null && this.NavigationContext != null && message.ContextId == this.NavigationContext.ID)
            {
                if(this.SelectedContract!=null)
                this.SelectedContract.IsContractActive = _isMarkActive;
                this.RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Reloads the conditions-of-service rows for the ConditionOfServiceId of the loaded
        /// details. The list is cleared first, so it stays empty when there is no id or no data.
        /// </summary>
        private async Task GetPayrollContractDetails(CancellationToken token)
        {
            List<PayrollContractDetails> data = null;

            this.ConditionofServiceList.Clear();

            if (ContractDetails != null && !string.IsNullOrWhiteSpace(ContractDetails.ConditionOfServiceId))
            {
                this.ConditionofServiceList.AddIsBusy();
                try
                {
                    data = await this.VMService.DataService.CrewingDataserviceAPI.GetPayrollContractDetails(ContractDetails.ConditionOfServiceId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.ConditionofServiceList.RemoveIsBusy();
                }
            }

            if (data != null && data.Any())
            {
                this.ConditionofServiceList.AddRange(data.Select(x => new PayrollContractDetailsViewModel(x, this.NavigationContext, false)));
            }
        }

        /// <summary>
        /// Shows the contract detail panel; GetAllData calls it after every reload.
        /// </summary>
        private void ShowContractDetail()
        {
            this.IsContractDetail = true;
            this.IsSigningEntities = false;
            this.IsConditionService = false;
        }
        #endregion

        /// <summary>
        /// Creates the details view model and every collection before base.Initialise. Loaders call
        /// AddIsBusy, Reset and Add on these without null checks, so they must exist before any
        /// load.
        /// </summary>
        public override void Initialise()
        {
            this.ContractDetails = new CrewContractDetailsViewModel(this.NavigationContext, false);
            this.PayItemForEarningDeductions = new SpecialisedObservableCollection<PayRollPayScaleItemDetailViewModel>();
            this.PayItemForContribution = new SpecialisedObservableCollection<PayRollPayScaleItemDetailViewModel>();
            this.ContractsList = new SpecialisedObservableCollection<CrewContractSummaryViewModel>();
            this.ServiceUnderContractList = new SpecialisedObservableCollection<CrewServiceHistoryWrapper>();
            this.ContractPayrollList = new SpecialisedObservableCollection<PayrollDetailResponseWrapper>();
            this.WageDetailsUnderContractList = new SpecialisedObservableCollection<PayscaleWageDetailsViewModel>();
            this.ConditionofServiceList = new SpecialisedObservableCollection<PayrollContractDetailsViewModel>();
            base.Initialise();
        }

        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // A parameter with an entity is stored and its URL published. The list load that
            // follows reads this.Parameter, not the argument.
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
            }
            base.Refresh(parameter);
            // The list load is not awaited, so RaiseCommandChanges runs before it completes; the
            // SelectedContract setter raises them again once a selection is made.
            var t = GetContractList();
            RaiseCommandChanges();
        }

        protected override void OnSelected()
        {
            base.OnSelected();
            // Publishes the last refreshed crew's URL again each time the tab is selected.
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        public override void Cleanup()
        {
            // Unregisters from the messenger first, so no change message reaches the instance
            // during teardown. It then cleans up or clears each collection and view model and
            // drops the command instances. Backing fields are nulled directly, so no setter side
            // effects or change notifications fire.
            Messenger.Default.Unregister<EntityChangedMessage<CrewContractSummary>>(this, this.RefreshContractTab);
            if (_contractsList != null) { _contractsList.Cleanup(); _contractsList = null; }
            if (_selectedContract != null) { _selectedContract.Cleanup(); _selectedContract = null; }
            if (_serviceUnderContractList != null) { _serviceUnderContractList.Clear(); _serviceUnderContractList = null; }
            if (_contractPayrollList != null) { _contractPayrollList.Clear(); _contractPayrollList = null; }
            if (_wageDetailsUnderContractList != null) { _wageDetailsUnderContractList.Clear(); _wageDetailsUnderContractList = null; }
            if (_payItemForEarningDeductions != null) { _payItemForEarningDeductions.Cleanup(); _payItemForEarningDeductions = null; }
            if (_payItemForContribution != null) { _payItemForContribution.Cleanup(); _payItemForContribution = null; }
            if (_contractDetails != null) { _contractDetails.Cleanup(); _contractDetails = null; }
            if (_conditionofServiceList != null) { _conditionofServiceList.Cleanup(); _conditionofServiceList = null; }
            if (this._refreshParameter != null) { this._refreshParameter.Cleanup(); this._refreshParameter = null; }

            this._downloadContractCommand = null;
            this._linkContractCommand = null;
            this._cancelContractCommand = null;
            this._markAsInactiveContractCommand = null;
            this._markAsActiveContractCommand = null;
            this._contractLogCommand = null;
            this._signingEntitiesCommand = null;
            this._conditionOfServiceCommand = null;
            this._selectedWageScale = null;
            this._showContractDetailCommand = null;
            this._navigateContractCommand = null;

            base.Cleanup();
        }
    }
}
