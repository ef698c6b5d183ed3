/*
 * Drives the contract and joining details tab: it wraps a CrewContractDetailsViewModel and keeps
 * the tab's lookup lists and selections (port, agent, contract type, signing company and manager,
 * pay basis, pay centre, seniority pay type, template) in step with it. Each selection setter
 * copies its value into ContractDetails, and GetContractToSave flattens ContractDetails into a
 * ContractDetails save object. Refresh reads the navigation parameters and then calls GetAllData.
 * GetAllData loads lookup lists in parallel, applies defaults in SetupContractDependentDetails,
 * loads contract types, signing companies, pay bases and global settings, and finally chooses and
 * trims the pay basis list. Signing and detail changes raise the owner's progress callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Model.VesselDetails;
using GalaSoft.MvvmLight.Messaging;
using GlobalSettings = EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    /// <summary>
    /// AddIsBusy/RemoveIsBusy, ClearIsDirty/AddIsDirty, AddPropertyValidation and
    /// GetCurrentCancellationToken come from the base class chain; every busy increment in this
    /// class is paired with a decrement in a finally block, so a cancelled call still releases the
    /// busy state.
    /// </summary>
    public class CrewContractTabViewModel : TabItemViewModel
    {
        #region Fields

        /// <summary>
        /// Fetched only when the tab opens a new contract. GetSigningManagerList uses its UserId to
        /// preselect the signing manager on Offered contracts, and it skips that step while this is
        /// null.
        /// </summary>
        private User _user;

        /// <summary>
        /// Comes from the ContractId navigation parameter. A blank value marks a new contract,
        /// which SetupContractDependentDetails treats differently from the
        /// ContractDetails.ContractId checks used elsewhere.
        /// </summary>
        public string ContractId;

        /// <summary>
        /// Comes from the VesselId parameter. RefreshSigningEntities and the payroll client lookup
        /// return without doing anything while it is blank. Template lookup sends it only for
        /// non-permanent contracts.
        /// </summary>
        private string vesselId;
        private string _crewId;

        private CrewContractDetailsViewModel _contractDetails;
        private PortLookupControlViewModel _vesselPort;
        private PortLookupWrapper _selectedPort;

        private CompanyLookupControlViewModel _vesselAgent;
        private BaseScrollItem<CompanySearchResponse> _selectedAgent;
        private List<Lookup> _contractTypeList;
        private bool _isDirectEmployment;
        private Lookup _selectedContractType;
        private List<Lookup> _contractStatus;
        private List<Lookup> _contractlengthUnits;
        private List<Lookup> _signingCompanyList;
        private List<Lookup> _signingManagerList;
        /// <summary>
        /// Set by SetupContractDependentDetails when the contract status is Signed.
        /// GetContractStatus then offers only Depart and Annulment, but only if it builds the list
        /// after this flag has been set.
        /// </summary>
        private bool _isStatusSigned;
        private CompanyEntityDetailsViewModel _companyDetail;
        private CompanyContactEntityDetails _companyContactDetail;
        private bool _isAddressMissing;
        private bool _isAgentExist;
        private bool _isContractSigned;
        /// <summary>
        /// Raised after a Refresh that has a progress callback. Nothing in this class resets it.
        /// </summary>
        private bool isContractTabRefreshed;
        private Lookup _selectedSigningManager;

        private List<TravelPayPayscaleDetails> _travelPayList;
        private List<PayCenterLookup> _payCenterList;
        private List<TableAttribute> _seniorityPayTypeList;
        private List<PayBasisContractType> _payBasisContractTypeList;
        private PayBasisContractType _selectedPayBasisContractType;
        private TableAttribute _selectedSeniorityPayType;
        private DateTime? _contractEnddate;
        private DateTime? _contractStartdate;
        private Visibility _permanentContractVisibility;
        private bool _isPayBasisDropDownEnabled;
        private bool _isContractTemplateAvailable;
        private SpecialisedObservableCollection<VesselContractTemplateDetailsViewModel> _contractTemplateList;
        private VesselContractTemplateDetailsViewModel _selectedContractTemplate;
        private PayCenterLookup _payCenterIdDetail;
        private bool _isContractLOCVisible;
        private bool _isContractLeaveVisible;
        /// <summary>
        /// Set only by Initialise. GetContractToSave returns null until it is true.
        /// </summary>
        private bool _isInitialised;
        private string _relieverServiceId;
        /// <summary>
        /// Optional SigningCompanyId parameter. It is applied only when the tab opens a new
        /// contract.
        /// </summary>
        private string _defaultSelectedSigningCompanyId;
        /// <summary>
        /// Default pay basis id read from session global settings. It is loaded in the same WhenAll
        /// as the pay basis list, so it is in place when GetAllData selects a basis for a new
        /// contract that has no ContractTypeId parameter.
        /// </summary>
        private string _crewDefaultContractType;
        /// <summary>
        /// True for the whole of Refresh. While it is set, a signing company change still loads
        /// managers but does not replace the pay centre, so a stored pay centre is kept during
        /// loading.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// Read from the IsPermanentContract parameter. It forces the Permanent pay basis, keeps
        /// the start date when the contract type changes, sends no vessel id in the template
        /// lookup, and enables the LOC and leave fields by security key.
        /// </summary>
        private bool _isPermanentContract;
        /// <summary>
        /// Owner callback that recomputes contract progress. It is null in the design-time
        /// constructor and after Cleanup, so every call is null-conditional.
        /// </summary>
        private Action _updateContractProgressStatus;

        #endregion

        #region Properties

        public CrewContractDetailsViewModel ContractDetails
        {
            get { return _contractDetails; }
            set { Set(() => ContractDetails, ref _contractDetails, value); }
        }

        public PortLookupControlViewModel VesselPort
        {
            get { return _vesselPort; }
            set { Set(() => VesselPort, ref _vesselPort, value); }
        }

        public PortLookupWrapper SelectedPort
        {
            get { return _selectedPort; }
            set
            {
                // SelectedPortChanged is also the VesselPort lookup's callback. Called from there,
                // it assigns this property and re-enters the setter once; the nested assignment of
                // the same value stops because Set reports no change.
                if (Set(() => SelectedPort, ref _selectedPort, value))
                {
                    SelectedPortChanged(value);
                }
            }
        }

        public CompanyLookupControlViewModel VesselAgent
        {
            get { return _vesselAgent; }
            set { Set(() => VesselAgent, ref _vesselAgent, value); }
        }

        public BaseScrollItem<CompanySearchResponse> SelectedAgent
        {
            get { return _selectedAgent; }
            set
            {
                // SelectedAgentChanged works the same way as the port callback. It is the
                // VesselAgent lookup's callback and re-assigns this property with the value it
                // received.
                if (Set(() => SelectedAgent, ref _selectedAgent, value))
                {
                    SelectedAgentChanged(value);
                }
            }
        }

        public List<Lookup> ContractTypeList
        {
            get { return _contractTypeList; }
            set { Set(() => ContractTypeList, ref _contractTypeList, value); }
        }

        public bool IsDirectEmployment
        {
            get { return _isDirectEmployment; }
            set { Set(() => IsDirectEmployment, ref _isDirectEmployment, value); }
        }

        public Lookup SelectedContractType
        {
            get { return _selectedContractType; }
            set
            {
                // Only a real change with a non-blank Identifier reaches ContractDetails. Direct
                // employment clears WageStart. Any other type clears the employer company and,
                // unless the contract is permanent, the contract start date.
                if (Set(() => SelectedContractType, ref _selectedContractType, value))
                {
                    if (SelectedContractType != null)
                    {
                        if (!string.IsNullOrWhiteSpace(SelectedContractType.Identifier))
                        {
                            if (ContractDetails != null)
                            {
                                ContractDetails.ContractTypeId = SelectedContractType.Identifier;
                                ContractDetails.ContractType = SelectedContractType.LongDescription;
                                // Example: if the picked Identifier equals the cached key of
                                // CrewEmploymentType.Direct, IsDirectEmployment becomes true; an
                                // Agency identifier makes it false and clears EmployerCompanyId
                                // and EmployerCompanyName.
                                if (SelectedContractType.Identifier.Equals(EnumMetadataCache.GetCachedKey(CrewEmploymentType.Direct)))
                                {
                                    IsDirectEmployment = true;
                                    ContractDetails.WageStart = null;

                                }
                                else
                                {
                                    IsDirectEmployment = false;
                                    if (!_isPermanentContract)
                                    {
                                        ContractDetails.ContractStartDate = null;
                                    }
                                    ContractDetails.EmployerCompanyId = null;
                                    ContractDetails.EmployerCompanyName = null;
                                }
                            }
                        }
                    }

                }
            }
        }

        public List<Lookup> ContractStatus
        {
            get { return _contractStatus; }
            set { Set(() => ContractStatus, ref _contractStatus, value); }
        }

        public List<Lookup> ContractlengthUnits
        {
            get { return _contractlengthUnits; }
            set { Set(() => ContractlengthUnits, ref _contractlengthUnits, value); }
        }

        public List<Lookup> SigningCompanyList
        {
            get { return _signingCompanyList; }
            set { Set(() => SigningCompanyList, ref _signingCompanyList, value); }
        }

        public List<Lookup> SigningManagerList
        {
            get { return _signingManagerList; }
            set { Set(() => SigningManagerList, ref _signingManagerList, value); }
        }

        public bool IsStatusSigned
        {
            get { return _isStatusSigned; }
            set { Set(() => IsStatusSigned, ref _isStatusSigned, value); }
        }

        public CompanyEntityDetailsViewModel CompanyDetail
        {
            get { return _companyDetail; }
            set { Set(() => CompanyDetail, ref _companyDetail, value); }
        }

        public CompanyContactEntityDetails CompanyContactDetail
        {
            get { return _companyContactDetail; }
            set { Set(() => CompanyContactDetail, ref _companyContactDetail, value); }
        }

        public bool IsAddressMissing
        {
            get { return _isAddressMissing; }
            set { Set(() => IsAddressMissing, ref _isAddressMissing, value); }
        }

        public bool IsAgentExist
        {
            get { return _isAgentExist; }
            set { Set(() => IsAgentExist, ref _isAgentExist, value); }
        }

        public bool IsContractSigned
        {
            get { return _isContractSigned; }
            set { Set(() => IsContractSigned, ref _isContractSigned, value); }
        }

        public bool IsContractTabRefreshed
        {
            get { return isContractTabRefreshed; }
            set { Set(() => IsContractTabRefreshed, ref isContractTabRefreshed, value); }
        }

        public Lookup SelectedSigningManager
        {
            get { return _selectedSigningManager; }
            set
            {
                // Unlike the other setters, the side effects below run on every assignment, even
                // when Set reports no change.
                Set(() => SelectedSigningManager, ref _selectedSigningManager, value);
                // Only the Description is copied here; SigningManagerId is not written, and
                // GetContractToSave takes the identifier from this property. When the stored
                // SigningManagerId is blank or differs from the pick, the dirty state is cleared
                // and raised again.
                if (ContractDetails != null && SelectedSigningManager != null && !string.IsNullOrWhiteSpace(SelectedSigningManager.Identifier))
                {
                    ContractDetails.SigningManager = SelectedSigningManager.Description;
                    if (string.IsNullOrWhiteSpace(ContractDetails.SigningManagerId) || !string.Equals(SelectedSigningManager.Identifier,ContractDetails.SigningManagerId))
                    {
                        ClearIsDirty();
                        AddIsDirty();
                    }
                }
                // Progress is recomputed on every assignment, including a null one. This also
                // happens when GetSigningCompany clears the manager.
                _updateContractProgressStatus?.Invoke();
            }
        }

        public List<TravelPayPayscaleDetails> TravelPayList
        {
            get { return _travelPayList; }
            set { Set(() => TravelPayList, ref _travelPayList, value); }
        }

        public List<PayCenterLookup> PayCenterList
        {
            get { return _payCenterList; }
            set { Set(() => PayCenterList, ref _payCenterList, value); }
        }

        public List<TableAttribute> SeniorityPayTypeList
        {
            get { return _seniorityPayTypeList; }
            set { Set(() => SeniorityPayTypeList, ref _seniorityPayTypeList, value); }
        }

        public List<PayBasisContractType> PayBasisContractTypeList
        {
            get { return _payBasisContractTypeList; }
            set { Set(() => PayBasisContractTypeList, ref _payBasisContractTypeList, value); }
        }

        public PayBasisContractType SelectedPayBasisContractType
        {
            get { return _selectedPayBasisContractType; }
            set
            {
                // The visibility and date handling below runs on every assignment, not only on a
                // change.
                if (Set(() => SelectedPayBasisContractType, ref _selectedPayBasisContractType, value))
                {
                    // This writes PayBasisContractTypeId into ContractDetails before
                    // SetContractDates runs below, which reads that id; reversing the order would
                    // make SetContractDates see the old basis.
                    SelectedPayBasisContractTypeChanged(value);
                }
                if (SelectedPayBasisContractType != null)
                {
                    // Permanent and Portage show the date section and load dates from
                    // ContractDetails. Any other basis hides the section and clears both dates,
                    // which also clears them in ContractDetails through their setters if they held
                    // a value.
                    if (SelectedPayBasisContractType.PBSId == EnumMetadataCache.GetCachedKey(PayBasisContractTypes.Permanent) ||
                        SelectedPayBasisContractType.PBSId == EnumMetadataCache.GetCachedKey(PayBasisContractTypes.Portage))
                    {
                        PermanentOrPortageContractVisibility = Visibility.Visible;
                        SetContractDates();
                    }
                    else
                    {
                        PermanentOrPortageContractVisibility = Visibility.Collapsed;
                        ContractStartdate = null;
                        ContractEnddate = null;
                    }
                }
            }
        }

        public TableAttribute SelectedSeniorityPayType
        {
            get { return _selectedSeniorityPayType; }
            set
            {
                if (Set(() => SelectedSeniorityPayType, ref _selectedSeniorityPayType, value))
                {
                    if (SelectedSeniorityPayType != null)
                    {
                        if (ContractDetails != null)
                        {
                            // Convert.ToInt16 throws OverflowException when BitValue is outside
                            // the Int16 range. SetupContractDependentDetails does the reverse
                            // lookup by matching BitValue against the stored value.
                            ContractDetails.SeniorityPayType = Convert.ToInt16(SelectedSeniorityPayType.BitValue);
                        }
                    }
                }
            }
        }

        public DateTime? ContractEnddate
        {
            get { return _contractEnddate; }
            set
            {
                // The tab's date properties mirror ContractDetails: a change here is pushed down,
                // while SetContractDates copies values the other way. The validations in
                // AddValidations are attached to these properties.
                if (Set(() => ContractEnddate, ref _contractEnddate, value) && ContractDetails != null)
                {
                    ContractDetails.ContractEndDate = value;
                }
            }
        }

        public DateTime? ContractStartdate
        {
            get { return _contractStartdate; }
            set
            {
                if (Set(() => ContractStartdate, ref _contractStartdate, value) && ContractDetails != null)
                {
                    ContractDetails.ContractStartDate = value;
                }
            }
        }

        public Visibility PermanentOrPortageContractVisibility
        {
            get { return _permanentContractVisibility; }
            set { Set(() => PermanentOrPortageContractVisibility, ref _permanentContractVisibility, value); }
        }

        public bool IsPayBasisDropDownReadonly
        {
            get { return _isPayBasisDropDownEnabled; }
            set { Set(() => IsPayBasisDropDownReadonly, ref _isPayBasisDropDownEnabled, value); }
        }

        public bool IsContractTemplateAvailable
        {
            get { return _isContractTemplateAvailable; }
            set { Set(() => IsContractTemplateAvailable, ref _isContractTemplateAvailable, value); }
        }

        public SpecialisedObservableCollection<VesselContractTemplateDetailsViewModel> ContractTemplateList
        {
            get { return _contractTemplateList; }
            set { Set(() => ContractTemplateList, ref _contractTemplateList, value); }
        }

        public VesselContractTemplateDetailsViewModel SelectedContractTemplate
        {
            get { return _selectedContractTemplate; }
            set
            {
                // A null template clears ContractTemplateId, so GetContractToSave then sends no
                // template.
                if (Set(() => SelectedContractTemplate, ref _selectedContractTemplate, value))
                {
                    if (ContractDetails != null)
                    {
                        if (SelectedContractTemplate != null)
                        {
                            ContractDetails.ContractTemplateId = SelectedContractTemplate.TmpId;
                        }
                        else
                        {
                            ContractDetails.ContractTemplateId = null;
                        }
                    }
                }
            }
        }

        public PayCenterLookup PayCenterIdDetail
        {
            get { return _payCenterIdDetail; }
            set
            {
                // SelectedPayCenterChanged writes the centre's PayCenterId into ContractDetails,
                // or null when the selection is cleared.
                if (Set(() => PayCenterIdDetail, ref _payCenterIdDetail, value))
                {
                    SelectedPayCenterChanged(value);
                }
            }
        }

        public bool IsContractLOCVisible
        {
            get { return _isContractLOCVisible; }
            set { Set(() => IsContractLOCVisible, ref _isContractLOCVisible, value); }
        }

        public bool IsContractLeaveVisible
        {
            get { return _isContractLeaveVisible; }
            set { Set(() => IsContractLeaveVisible, ref _isContractLeaveVisible, value); }
        }

        private RelayCommand<string> _companyDetailCommand;
        /// <summary>
        /// Created lazily on first read. Cleanup nulls the field, so a later read would create a
        /// new command.
        /// </summary>
        public RelayCommand<string> CompanyDetailCommand => _companyDetailCommand ?? (_companyDetailCommand = new RelayCommand<string>(CompanyDetails));

        private RelayCommand _refreshSigningEntitiesCommand;
        /// <summary>
        /// Reloads the vessel's owning, registered, MLC and principal companies. It does nothing
        /// while vesselId is blank.
        /// </summary>
        public RelayCommand RefreshSigningEntitiesCommand => _refreshSigningEntitiesCommand ?? (_refreshSigningEntitiesCommand = new RelayCommand(RefreshSigningEntities)); 
        #endregion

        #region Constructor

        /// <summary>
        /// The title and flags go to the tab base class. The callback is raised on signing company
        /// and manager changes, on every ContractDetails property change after Refresh, and once at
        /// the end of Refresh.
        /// </summary>
        public CrewContractTabViewModel(INavigationContext context, Action updateContractProgressStatus)
            : base(context, "CONTRACT & JOINING DETAILS", true, false)
        {
            _updateContractProgressStatus = updateContractProgressStatus;
        }

        /// <summary>
        /// This method is only for XAML usage. Do not call this method!!
        /// </summary>
        public CrewContractTabViewModel()
        {
            // Outside the designer this constructor leaves every field unset, including the
            // progress callback.
            if (IsInDesignMode)
            {
                ContractDetails = new CrewContractDetailsViewModel(NavigationContext)
                {
                    ContractType = "Portage",
                    ContractStatus = "Signed",
                    WageScaleHeaderDescription = "PHL CHEM Tankers 2014",
                    ConditionOfServiceDescription = "FKSU CBU",
                    CurrentVersion = 4,
                    LastUpdatedOn = DateTime.Now.Date,
                    LastUpdatedBy = "Alex Sample",
                    OwningCompany = "\u00A0Sample Marine Holdings",
                    RegisteredOwner = "\u00A0Sample Marine Ocean Ltd.",
                    ContractLength = 5,
                    ContractLengthUnits = "D",
                    EngagementPlace = "Glasgow",
                    WageStart = DateTime.Now.Date,
                    NextSeniority = DateTime.Now.Date,
                    JoiningDate = DateTime.Now.Date,
                    LineupName = "Test Lineup",
                    ContractNote = "Test Notes"
                };
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Runs the three lookups concurrently because none depends on another. Each skips its
        /// service call when its list is already filled, so a repeated Refresh does not fetch them
        /// again.
        /// </summary>
        private async Task GetLookupListData(CancellationToken token)
        {
            await Task.WhenAll(GetTravelPay(token),
                               GetPayCenterList(token),
                               GetSeniorityPayType(token));
        }

        private async Task GetTravelPay(CancellationToken token)
        {
            // On cancellation the exception is swallowed and the list stays null or empty.
            // SetupContractDependentDetails then skips the default travel pay.
            if (TravelPayList == null || !TravelPayList.Any())
            {
                AddIsBusy();
                try
                {
                    TravelPayList = await VMService.DataService.GrossPayrollServiceCoreAPI.GetTravelPayLookupList(token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private async Task GetPayCenterList(CancellationToken token)
        {
            // Same pattern as GetTravelPay. PayCenterList must be loaded before
            // SetupContractDependentDetails and SetSelectedPayCentre can match pay centre ids.
            if (PayCenterList == null || !PayCenterList.Any())
            {
                AddIsBusy();
                try
                {
                    PayCenterList = await VMService.DataService.GrossPayrollServiceCoreAPI.GetPayCenterLookupList(token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Gets the crew contract details for saving
        /// </summary>
        /// <returns></returns>
        public ContractDetails GetContractToSave()
        {
            // Returns null until Initialise has run; otherwise ContractDetails is expected to be
            // set.
            if (_isInitialised)
            {
                // A new contract still in the Offered state is promoted to SignedInYourOffice on
                // ContractDetails itself, so the view model keeps the new status after the save
                // object is built.
                if (string.IsNullOrWhiteSpace(ContractDetails.ContractId) && ContractDetails.ContractStatusId == EnumMetadataCache.GetCachedKey(CrewContractStatus.Offered))
                {
                    ContractDetails.ContractStatusId = EnumMetadataCache.GetCachedKey(CrewContractStatus.SignedInYourOffice);
                }

                // Port and agent are sent only for Depart, SigningOff or Annulment, or when no
                // lineup is attached; otherwise both are null. For example, an Offered contract
                // with a LineupId saves PortId null even if a port was picked. LOC and leave units
                // are dropped when their amounts are null, a null ExcludeSignOnOffDays becomes
                // false, and IsCrewOwnerTypeSupply is true only for the Supply employment key.
                var saveContract = new ContractDetails()
                {
                    ContractDetailId = ContractDetails.ContractId,
                    OwningCompanyId = ContractDetails.OwningCompanyId,
                    ContractLength = ContractDetails.ContractLength,
                    ContractLengthUnit = ContractDetails.ContractLengthUnits,
                    EmployerCompanyId = ContractDetails.EmployerCompanyId,
                    EngagementPlace = ContractDetails.EngagementPlace,
                    JoiningDate = ContractDetails.JoiningDate,
                    LastSeniority = ContractDetails.NextSeniority,
                    MLCCompanyId = ContractDetails.MLCOwnerId,
                    Notes = ContractDetails.ContractNote,
                    PrincipalCompanyId = ContractDetails.PrincipalCompanyId,
                    RegisteredOwnerId = ContractDetails.RegisteredOwnerId,
                    RevisedContract = ContractDetails.RevisedContract,
                    SigningCompanyId = ContractDetails.SigningCompanyId,
                    SigningManagerId = SelectedSigningManager != null ? SelectedSigningManager.Identifier : null,
                    StartDate = ContractDetails.ContractStartDate,
                    Version = ContractDetails.CurrentVersion,
                    WageStart = ContractDetails.WageStart,
                    ServiceContractTypeId = ContractDetails.ContractTypeId,
                    CrewId = ContractDetails.CrewId,
                    ContractStatusId = ContractDetails.ContractStatusId,
                    LineupId = ContractDetails.LineupId,
                    PayrollContractId = ContractDetails.ConditionOfServiceId,
                    PortId = ((ContractDetails.ContractStatusId == EnumMetadataCache.GetCachedKey(CrewContractStatus.Depart)) ||
                              (ContractDetails.ContractStatusId == EnumMetadataCache.GetCachedKey(CrewContractStatus.SigningOff)) ||
                              (ContractDetails.ContractStatusId == EnumMetadataCache.GetCachedKey(CrewContractStatus.Annulment))) ? ContractDetails.PortId :
                              ((ContractDetails != null && ContractDetails.LineupId == null) ? ContractDetails.PortId : null),
                    AgendId = ((ContractDetails.ContractStatusId == EnumMetadataCache.GetCachedKey(CrewContractStatus.Depart)) ||
                              (ContractDetails.ContractStatusId == EnumMetadataCache.GetCachedKey(CrewContractStatus.SigningOff)) ||
                              (ContractDetails.ContractStatusId == EnumMetadataCache.GetCachedKey(CrewContractStatus.Annulment))) ? ContractDetails.AgentId :
                              ((ContractDetails != null && ContractDetails.LineupId == null) ? ContractDetails.AgentId : null),
                    PayscaleItemId = ContractDetails.PayScaleWageId,
                    RankId = ContractDetails.RankId,
                    ServiceId = ContractDetails.ServiceId,
                    ContractTemplateId = ContractDetails.ContractTemplateId,
                    IsActive = ContractDetails.IsActive,
                    ContractVariationDuration = ContractDetails.ContractVariationDuration,
                    ContractVariationDurationUnits = ContractDetails.ContractVariationDurationUnits,
                    TppIdTravelPay = ContractDetails.TravelPayId,
                    CenId = ContractDetails.PayCenterId,
                    IsVesselExistInPayroll = ContractDetails.IsVesselExistInPayroll,
                    IsCrewOwnerTypeSupply = ContractDetails.CrewOwnerSupplierType == EnumMetadataCache.GetCachedKey(CrewEmploymentType.Supply),
                    NextSeniorityDate = ContractDetails.NextSeniorityDate,
                    NextSeniorityYear = ContractDetails.NextSeniorityYear,
                    PayBasisContractTypeId = ContractDetails.PayBasisContractTypeId,
                    SeniorityYear = ContractDetails.SeniorityYear,
                    SeniorityPayType = ContractDetails.SeniorityPayType,
                    ExcludeSignOnOffDays = ContractDetails.ExcludeSignOnOffDays.GetValueOrDefault(),
                    ContractLOC = ContractDetails.ContractLOC,
                    ContractLOCUnit = ContractDetails.ContractLOC != null ? ContractDetails.ContractLOCUnit : null,
                    ContractLeavePeriod = ContractDetails.ContractLeavePeriod,
                    ContractLeavePeriodUnit = ContractDetails.ContractLeavePeriod != null ? ContractDetails.ContractLeavePeriodUnit : null
                };

                if ((ContractDetails.ContractStatusId == EnumMetadataCache.GetCachedKey(CrewContractStatus.Depart) ||
                     ContractDetails.ContractStatusId == EnumMetadataCache.GetCachedKey(CrewContractStatus.SignedAboard)) &&
                    ContractDetails.ContractConfirmedOn.HasValue)
                {
                    // Populates the ConfirmedOn date if only ContractStatus is Depart or SignedAboard and Date is set
                    saveContract.ConfirmedOn = ContractDetails.ContractConfirmedOn.Value;
                }
               
                return saveContract;
            }
            return null;
        }

        /// <summary>
        /// Clears CompanyDetail first so that the previous company's details are not left in place
        /// while GetCompanyDetail runs unawaited.
        /// </summary>
        private void CompanyDetails(string companyId)
        {
            this.CompanyDetail = null;
            _ = GetCompanyDetail(companyId);
        }

        private void RefreshSigningEntities()
        {
            // The load is fire-and-forget, so the command returns before the company fields
            // update.
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                _ = GetVesselCompaniesDetails();
            }
        }

        private async Task GetVesselCompaniesDetails()
        {
            var data = new ContractVesselDetail();

            if (ContractDetails != null)
            {
                // The busy state goes on ContractDetails rather than on the tab, and only when
                // ContractDetails exists.
                ContractDetails.AddIsBusy();
            }
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetVesselCompaniesByVesselId(vesselId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                if (ContractDetails != null)
                {
                    ContractDetails.RemoveIsBusy();
                }
            }

            // Copies the four company ids and names together so that each id matches its display
            // name.
            if (data != null && ContractDetails != null)
            {
                ContractDetails.OwningCompanyId = data.OwningCompanyId;
                ContractDetails.OwningCompany = data.OwningCompany;
                ContractDetails.RegisteredOwnerId = data.RegisteredOwnerId;
                ContractDetails.RegisteredOwner = data.RegisteredOwner;
                ContractDetails.MLCOwnerId = data.MLCOwnerId;
                ContractDetails.MLCOwner = data.MLCOwner;
                ContractDetails.PrincipalCompanyId = data.PrincipalCompanyId;
                ContractDetails.PrincipalCompany = data.PrincipalCompany;
            }
        }

        /// <summary>
        /// Used both for the picked agent and for the owning company. Both uses write
        /// CompanyDetail, CompanyContactDetail and IsAddressMissing, so whichever call finishes
        /// last sets them. A blank companyId leaves everything unchanged.
        /// </summary>
        private async Task GetCompanyDetail(string companyId)
        {
            if (!string.IsNullOrWhiteSpace(companyId))
            {
                CompanyDetail = new CompanyEntityDetailsViewModel(NavigationContext, false);
                CompanyDetail.Entity = new CompanyEntityDetails();
                try
                {
                    CompanyDetail.Entity = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(companyId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }

                if (CompanyDetail != null)
                {
                    CompanyContactDetail = new CompanyContactEntityDetails();
                    // Only the first contact is considered. The address counts as missing when
                    // there is no contact, or when CcoMobile1 and CcoTelexNo1 are both null.
                    CompanyContactDetail = (CompanyDetail.Entity != null && CompanyDetail.Entity.CompanyContacts != null) ? CompanyDetail.Entity.CompanyContacts.FirstOrDefault() : null;
                    if (CompanyContactDetail == null || (CompanyContactDetail.CcoMobile1 == null && CompanyContactDetail.CcoTelexNo1 == null))
                    {
                        IsAddressMissing = true;
                    }
                    else
                    {
                        IsAddressMissing = false;
                    }
                }
            }
        }

        /// <summary>
        /// A blank companyId does nothing. The fetched list replaces SigningManagerList; if it is
        /// null or empty, no manager is selected.
        /// </summary>
        private async Task GetSigningManagerList(string companyId)
        {
            if (!string.IsNullOrWhiteSpace(companyId))
            {
                AddIsBusy();
                try
                {
                    SigningManagerList = await VMService.DataService.CrewingDataserviceAPI.GetSigningManagersByCompanyId(companyId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (SigningManagerList != null && SigningManagerList.Any())
                {
                    if (ContractDetails != null)
                    {
                        // On an Offered contract with a known user, the manager whose
                        // LongDescription equals the user's UserId wins. If none matches,
                        // SigningManagerId is cleared and selection stops. Example: user u1 and an
                        // item with LongDescription u1 and Identifier 7 give SigningManagerId 7.
                        if (ContractDetails.ContractStatusId == EnumMetadataCache.GetCachedKey(CrewContractStatus.Offered) && _user != null)
                        {
                            if (!SigningManagerList.Where(x => x.LongDescription == _user.UserId).Any())
                            {
                                ContractDetails.SigningManagerId = null;
                                return;
                            }
                            else
                            {
                                ContractDetails.SigningManagerId = SigningManagerList.Where(x => x.LongDescription == _user.UserId).First().Identifier;
                            }
                        }
                        // SigningManagerId is written before SelectedSigningManager is assigned,
                        // so the setter sees matching ids and does not raise the dirty flag.
                        if (!string.IsNullOrWhiteSpace(ContractDetails.SigningManagerId))
                        {
                            SelectedSigningManager = (from l in SigningManagerList
                                                      where l.Identifier == ContractDetails.SigningManagerId
                                                      select l).FirstOrDefault();
                        }
                    }
                }
            }
        }
        public async Task GetContractTypes(CancellationToken token)
        {
            // Fetched once per instance; later calls return at once while the list is non-empty. A
            // cancelled call leaves the list as it was.
            if (ContractTypeList != null && ContractTypeList.Any())
            {
                return;
            }
            try
            {
                ContractTypeList = await VMService.DataService.CrewingDataserviceAPI.GetServiceContractType(true, token);
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Built once from the ContractLengthUnit enum. Each value becomes a Lookup keyed by its
        /// cached key, with its cached description.
        /// </summary>
        private void GetExtensionUnits()
        {
            if (ContractlengthUnits != null && ContractlengthUnits.Any())
            {
                return;
            }
            var lookups = new List<Lookup>();
            this.ContractlengthUnits = new List<Lookup>();
            foreach (var item in EnumsHelper.GetValues<ContractLengthUnit>())
            {
                lookups.Add(new Lookup()
                {
                    Identifier = EnumMetadataCache.GetCachedKey(item),
                    Description = EnumMetadataCache.GetCachedDescription(item)
                });
            }
            this.ContractlengthUnits = lookups;
        }

        /// <summary>
        /// Built once per instance from CrewContractStatus; a later Refresh keeps the existing
        /// list.
        /// </summary>
        private void GetContractStatus()
        {
            if (ContractStatus != null && ContractStatus.Any())
            {
                return;
            }
            var lookups = new List<Lookup>();
            this.ContractStatus = new List<Lookup>();
            foreach (var item in EnumsHelper.GetValues<CrewContractStatus>())
            {
                // With IsStatusSigned true, only Depart and Annulment are added; otherwise every
                // status value is added.
                if (IsStatusSigned)
                {
                    if (item == CrewContractStatus.Depart || item == CrewContractStatus.Annulment)
                    {
                        lookups.Add(new Lookup()
                        {
                            Identifier = EnumMetadataCache.GetCachedKey(item),
                            Description = EnumMetadataCache.GetCachedDescription(item)
                        });
                    }
                }
                else
                {
                    lookups.Add(new Lookup()
                    {
                        Identifier = EnumMetadataCache.GetCachedKey(item),
                        Description = EnumMetadataCache.GetCachedDescription(item)
                    });
                }
            }
            this.ContractStatus = lookups;
        }

        private void SelectedPortChanged(PortLookupWrapper selectedPort)
        {
            // A port without an Entity counts as no port and clears both PortId and PortName.
            if (selectedPort != null && selectedPort.Entity != null && ContractDetails != null)
            {
                ContractDetails.PortId = selectedPort.Entity.PortIdentifier;
                ContractDetails.PortName = selectedPort.Entity.PortName;
                this.SelectedPort = selectedPort;
            }
            else
            {
                if (ContractDetails != null)
                {
                    ContractDetails.PortId = null;
                    ContractDetails.PortName = null;
                }
                this.SelectedPort = null;
            }
        }

        /// <summary>
        /// ContractDetails is dereferenced without a null check, so it must exist before an agent
        /// is picked or cleared.
        /// </summary>
        private void SelectedAgentChanged(BaseScrollItem<CompanySearchResponse> selectedAgent)
        {
            if (selectedAgent != null && selectedAgent.Entity != null)
            {
                // Agent company details and the address check load unawaited, so IsAddressMissing
                // updates after this method returns.
                _ = GetCompanyDetail(selectedAgent.Entity.CompanyId);
                IsAgentExist = true;
                ContractDetails.AgentId = selectedAgent.Entity.CompanyId;
                this.SelectedAgent = selectedAgent;
            }
            else
            {
                IsAgentExist = false;
                ContractDetails.AgentId = null;
                SelectedAgent = null;
            }
        }

        /// <summary>
        /// When the company list is already loaded, this only reloads managers for the stored
        /// SigningCompanyId. On first load it fetches companies of the SigningEmployment type.
        /// </summary>
        public async Task GetSigningCompany(CancellationToken token)
        {
            // The old manager list is dropped so that managers are reloaded for the current
            // signing company. Clearing SelectedSigningManager also raises the progress callback
            // through its setter.
            if (SigningManagerList != null && SigningManagerList.Any())
            {
                SelectedSigningManager = null;
                SigningManagerList.Clear();
                SigningManagerList = null;
            }
            if (SigningCompanyList != null && SigningCompanyList.Any())
            {
                if (ContractDetails != null && !string.IsNullOrEmpty(ContractDetails.SigningCompanyId))
                {
                    OnSigningCompanyIdChanged(this, ContractDetails);
                }

                return;
            }
            try
            {
                SigningCompanyList = await VMService.DataService.ShipsureMaintainerService.GetCompanyByType(new List<string> { EnumMetadataCache.GetCachedKey(CompanyTypeEnum.SigningEmployment) }, token);

                if (SigningCompanyList != null)
                {
                    if (ContractDetails != null && !string.IsNullOrEmpty(ContractDetails.SigningCompanyId))
                    {
                        // On an Offered contract, a SigningCompanyId missing from the fetched list
                        // is cleared. In every other case the stored company triggers manager
                        // loading and, after the initial load, pay centre selection.
                        if (ContractDetails.ContractStatusId == EnumMetadataCache.GetCachedKey(CrewContractStatus.Offered))
                        {
                            if (!SigningCompanyList.Where(x => x.Identifier == ContractDetails.SigningCompanyId).Any())
                            {
                                ContractDetails.SigningCompanyId = null;
                            }
                            else
                            {
                                OnSigningCompanyIdChanged(this, ContractDetails);
                            }
                        }
                        else
                        {
                            OnSigningCompanyIdChanged(this, ContractDetails);
                        }
                    }
                }
            }
            catch (OperationCanceledException) { }
        }
        /// <summary>
        /// contractTypeId is the optional pay basis id used to preselect the basis for a new
        /// contract.
        /// </summary>
        public async Task GetAllData(string contractTypeId)
        {
            CancellationToken token = GetCurrentCancellationToken();

            AddIsBusy();

            try
            {
                // The lookup lists must finish first, because SetupContractDependentDetails reads
                // PayCenterList, SeniorityPayTypeList and TravelPayList to choose defaults.
                await GetLookupListData(token);
                await SetupContractDependentDetails(token);
                // These four are independent and run together. A cancellation skips the remaining
                // awaits, but the pay basis selection below still runs with whatever lists are
                // present.
                await Task.WhenAll(GetContractTypes(token), GetSigningCompany(token), PayBasisContractType(token), InitialiseGlobalSettings(token));
            }
            catch (OperationCanceledException) { }
            finally
            {

                RemoveIsBusy();

            }

            // The pay basis list is trimmed so that permanent and non-permanent contracts cannot
            // switch sides. Permanent keeps only Permanent. A new contract removes Permanent. An
            // existing contract keeps only Permanent if that is its basis, and otherwise removes
            // it.
            if (PayBasisContractTypeList != null && PayBasisContractTypeList.Any())
            {
                if (ContractDetails != null)
                {
                    if (_isPermanentContract)
                    {
                        // This assumes the fetched list contains the Permanent entry; otherwise
                        // FirstOrDefault yields null and the next line dereferences it.
                        SelectedPayBasisContractType = PayBasisContractTypeList.FirstOrDefault(x => x.PBSId == EnumMetadataCache.GetCachedKey(PayBasisContractTypes.Permanent));
                        ContractDetails.PayBasisContractTypeId = SelectedPayBasisContractType.PBSId;
                        //make Permanent visible only
                        PermanentOrPortageContractVisibility = Visibility.Visible;
                        PayBasisContractTypeList.RemoveAll(x => x.PBSId != EnumMetadataCache.GetCachedKey(PayBasisContractTypes.Permanent));
                    }
                    else
                    {
                        //empty contract id default contract type 
                        if (string.IsNullOrWhiteSpace(ContractDetails.ContractId))
                        {
                            // Example: with no ContractTypeId parameter and a global default of 3,
                            // the entry with PBSId 3 is selected. A parameter of 5 selects entry
                            // 5, and the selection is null when no entry matches.
                            SelectedPayBasisContractType = contractTypeId == null ? PayBasisContractTypeList.FirstOrDefault(x => x.PBSId == _crewDefaultContractType) : PayBasisContractTypeList.FirstOrDefault(x => x.PBSId == contractTypeId);

                            PayBasisContractTypeList.RemoveAll(x => x.PBSId == EnumMetadataCache.GetCachedKey(PayBasisContractTypes.Permanent));
                        }
                        else //if contract id is filled, set the pay basis in contract
                        {
                            // A stored basis that is not in the list leaves the selection
                            // unchanged.
                            if (!string.IsNullOrWhiteSpace(ContractDetails.PayBasisContractTypeId))
                            {
                                SelectedPayBasisContractType = PayBasisContractTypeList.FirstOrDefault(x => x.PBSId == ContractDetails.PayBasisContractTypeId);
                            }

                            if (string.IsNullOrWhiteSpace(ContractDetails.PayBasisContractTypeId) ||
                                ContractDetails.PayBasisContractTypeId != EnumMetadataCache.GetCachedKey(PayBasisContractTypes.Permanent))
                            {
                                PayBasisContractTypeList.RemoveAll(x => x.PBSId == EnumMetadataCache.GetCachedKey(PayBasisContractTypes.Permanent));
                            }
                            else
                            {
                                PayBasisContractTypeList.RemoveAll(x => x.PBSId != EnumMetadataCache.GetCachedKey(PayBasisContractTypes.Permanent));
                            }
                        }
                        //Added portage visibility
                        if (SelectedPayBasisContractType != null && SelectedPayBasisContractType.PBSId == EnumMetadataCache.GetCachedKey(PayBasisContractTypes.Portage))
                        {
                            PermanentOrPortageContractVisibility = Visibility.Visible;
                        }
                    }
                }
                // RemoveAll changes the list in place without notifying bindings. Reassigning a
                // copy gives the setter a new reference, so it raises the change notification.
                PayBasisContractTypeList = PayBasisContractTypeList.ToList();
            }
        }

        /// <summary>
        /// async void lets OnSigningCompanyIdChanged start the manager load without awaiting it, so
        /// managers may arrive after the handler has returned.
        /// </summary>
        public async void GetSigningManager(string companyId)
        {
           await GetSigningManagerList(companyId);
        }


        /// <summary>
        /// Chooses the pay centre mapped to the signing company. A cancelled or empty mapping falls
        /// back to the fixed id below, and a missing PayCenterList leaves the selection alone.
        /// </summary>
        private async void SetSelectedPayCentre(string companyId)
        {
            List<MappedPayCentreDetails> mappedPayCentreDetailsList = null;

            AddIsBusy();
            try
            {
                mappedPayCentreDetailsList = await VMService.DataService.SSCrewingAPI.GetMappedPayCentreIds(companyId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The mapped entry flagged IsDefault wins, otherwise the first mapped entry, matched
            // against PayCenterList by PayCenterId. Example: mappings A and B with B default
            // select B; without a default they select A. An id absent from PayCenterList yields
            // null and clears ContractDetails.PayCenterId.
            if (mappedPayCentreDetailsList != null && mappedPayCentreDetailsList.Any() && PayCenterList != null && PayCenterList.Any())
            {
                PayCenterIdDetail = mappedPayCentreDetailsList.Any(x => x.IsDefault) ? PayCenterList.FirstOrDefault(x => Equals(x.PayCenterId, mappedPayCentreDetailsList.FirstOrDefault(y => y.IsDefault).PayCenterId)) : PayCenterList.FirstOrDefault(x => Equals(x.PayCenterId, mappedPayCentreDetailsList.Select(y => y.PayCenterId).FirstOrDefault()));
            }
            else if ((mappedPayCentreDetailsList == null || !mappedPayCentreDetailsList.Any()) && PayCenterList != null && PayCenterList.Any())
            {
                // Used only when the signing company has no mapped pay centres; the selection is
                // null if PayCenterList lacks this id.
                const string payCentreIdNotAvaialble = "GLAS00000001";
                PayCenterIdDetail = PayCenterList.FirstOrDefault(x => x.PayCenterId == payCentreIdNotAvaialble);
            }
        }

        /// <summary>
        /// Has no effect until GetContractTypes has filled the list. An unknown id selects null,
        /// which the setter stores without touching ContractDetails.
        /// </summary>
        public void SetSelectedContractType(string contractTypeId)
        {
            if (ContractTypeList != null && ContractTypeList.Any())
            {
                this.SelectedContractType = ContractTypeList.Where(x => x.Identifier == contractTypeId).FirstOrDefault();
            }
        }

        /// <summary>
        /// Sets the contract details view model
        /// </summary>
        /// <param name="data">data for contract details</param>
        public void SetContractDetailsVM(CrewContractDetails data)
        {
            // Subscribing lets a signing company change made inside the details reload managers
            // and, after loading, the pay centre.
            this.ContractDetails = new CrewContractDetailsViewModel(data, NavigationContext, false);
            this.ContractDetails.SigningCompanyIdChanged += OnSigningCompanyIdChanged;
        }

        private void OnSigningCompanyIdChanged(object sender, CrewContractDetailsViewModel e)
        {
            // A null sender or a blank SigningCompanyId skips both loads but still raises the
            // progress callback.
            var canGetSigningManagerList = e != null && !string.IsNullOrWhiteSpace(e.SigningCompanyId);

            if (canGetSigningManagerList)
            {
                GetSigningManager(e.SigningCompanyId);
            }

            // During Refresh the stored pay centre is kept; only a later signing company change
            // replaces it.
            if (canGetSigningManagerList && !_isInitialLoad)
            {
                SetSelectedPayCentre(e.SigningCompanyId);
            }

            _updateContractProgressStatus?.Invoke();
        }

        /// <summary>
        /// Fills defaults and restores dependent selections from ContractDetails. It expects
        /// ContractDetails to be set, and the lookup lists to be loaded if their defaults are to
        /// apply.
        /// </summary>
        public async Task SetupContractDependentDetails(CancellationToken token)
        {
            if (ContractDetails != null)
            {
                // A contract without a type defaults to Agency employment.
                if (string.IsNullOrWhiteSpace(ContractDetails.ContractTypeId))
                {
                    ContractDetails.ContractTypeId = EnumMetadataCache.GetCachedKey(CrewEmploymentType.Agency);
                    ContractDetails.ContractType = EnumMetadataCache.GetCachedDescription(CrewEmploymentType.Agency);
                }
            }


            // Restores the stored pay centre. Assigning PayCenterIdDetail writes the same id back
            // through SelectedPayCenterChanged, or null if the id is not in the list.
            if (PayCenterList != null && ContractDetails != null && ContractDetails.PayCenterId != null)
            {
                PayCenterIdDetail = PayCenterList.FirstOrDefault(x => x.PayCenterId == ContractDetails.PayCenterId);
            }
            // For a new contract PayBasisContractTypeId may still be empty here, so nothing is
            // copied. GetAllData's later pay basis selection calls SetContractDates again through
            // the setter.
            SetContractDates();
            // A new contract starts with a contract variation of one month.
            if (string.IsNullOrWhiteSpace(ContractId))
            {

                ContractDetails.ContractVariationDuration = 1;
                ContractDetails.ContractVariationDurationUnits = EnumMetadataCache.GetCachedDescription(ContractLengthUnit.Months);
            }

            // LOC and leave units default to Days only while their fields are visible, which
            // requires a permanent contract and the matching permission.
            if (string.IsNullOrWhiteSpace(ContractDetails.ContractLOCUnit) && IsContractLOCVisible)
            {
                ContractDetails.ContractLOCUnit = EnumMetadataCache.GetCachedDescription(ContractLengthUnit.Days);
            }

            if (string.IsNullOrWhiteSpace(ContractDetails.ContractLeavePeriodUnit) && IsContractLeaveVisible)
            {
                ContractDetails.ContractLeavePeriodUnit = EnumMetadataCache.GetCachedDescription(ContractLengthUnit.Days);
            }

            // A new contract starts as Offered, takes the signing company passed in the
            // parameters, and loads the current user so GetSigningManagerList can preselect that
            // user as manager.
            if (string.IsNullOrWhiteSpace(ContractId))
            {

                ContractDetails.ContractStatusId = EnumMetadataCache.GetCachedKey(CrewContractStatus.Offered);
                ContractDetails.ContractStatus = EnumMetadataCache.GetCachedDescription(CrewContractStatus.Offered);


                if (_defaultSelectedSigningCompanyId != null)
                {
                    ContractDetails.SigningCompanyId = _defaultSelectedSigningCompanyId;
                }

                AddIsBusy();
                try
                {
                    _user = await VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // The lookup controls exist only after Initialise. Without them, port, agent,
            // seniority, template, owner address and the travel pay and pay centre defaults are
            // all skipped.
            if (ContractDetails != null && VesselPort != null && VesselAgent != null)
            {
                // Only Signed raises the flag here; no branch in this method lowers it.
                if (ContractDetails.ContractStatusId == EnumMetadataCache.GetCachedKey(CrewContractStatus.Signed))
                {
                    IsStatusSigned = true;
                }
                // The selection is rebuilt from the stored id and name so the lookup shows it
                // without a search. Assigning SelectedPort runs SelectedPortChanged, which writes
                // the same values back.
                if (!string.IsNullOrEmpty(ContractDetails.PortId) && !string.IsNullOrEmpty(ContractDetails.PortName))
                {
                    PortLookupWrapper portDetial = new PortLookupWrapper()
                    {
                        Entity = new PortDetail()
                        {
                            PortIdentifier = ContractDetails.PortId,
                            PortName = ContractDetails.PortName
                        }
                    };
                    this.SelectedPort = portDetial;
                    VesselPort.SelectedItem = SelectedPort;
                }
                else
                {
                    this.SelectedPort = null;
                    VesselPort.SelectedItem = SelectedPort;
                }
                // Both AgentId and AgentName are needed to rebuild the agent. Assigning
                // SelectedAgent also loads that company's details unawaited and sets IsAgentExist.
                if (ContractDetails.AgentId != null && ContractDetails.AgentName != null)
                {
                    var agentDetail = new BaseScrollItem<CompanySearchResponse>
                    {
                        Entity = new CompanySearchResponse()
                        {
                            CompanyId = ContractDetails.AgentId,
                            CompanyName = ContractDetails.AgentName,
                        }
                    };
                    SelectedAgent = agentDetail;
                    VesselAgent.SelectedItem = SelectedAgent;
                }
                else
                {
                    this.SelectedAgent = null;
                    VesselAgent.SelectedItem = SelectedAgent;

                }
                // A null or zero SeniorityPayType means none is selected. Otherwise the entry
                // whose BitValue equals the stored value is selected.
                if (ContractDetails.SeniorityPayType != null && ContractDetails.SeniorityPayType > 0 && SeniorityPayTypeList != null && SeniorityPayTypeList.Any())
                {
                    SelectedSeniorityPayType = SeniorityPayTypeList.Where(x => x.BitValue == ContractDetails.SeniorityPayType).FirstOrDefault();
                }
                if (ContractTemplateList != null)
                {
                    // The stored id is kept in a local because assigning SelectedContractTemplate
                    // writes ContractTemplateId, which would otherwise overwrite it before the
                    // match.
                    var contractTemplate = ContractDetails.ContractTemplateId;
                    // Runs only when ContractTemplateList exists, which Initialise guarantees.
                    // Empty or cancelled results keep the previous templates.
                    await GetVesselMappedContractTemplates(token, ContractId);
                    if (!string.IsNullOrWhiteSpace(contractTemplate) && ContractTemplateList != null && ContractTemplateList.Any(x => x.TmpId == contractTemplate))
                    {
                        SelectedContractTemplate = ContractTemplateList.FirstOrDefault(x => x.TmpId == contractTemplate);
                    }
                    else
                    {
                        SelectedContractTemplate = null;
                    }
                    // Permanent contracts always report templates as available; other contracts
                    // only when the lookup returned some.
                    if (!_isPermanentContract)
                    {
                        IsContractTemplateAvailable = ContractTemplateList != null && ContractTemplateList.Any();
                    }
                    else
                    {
                        IsContractTemplateAvailable = true;
                    }
                    // With no stored template, the one flagged IsDefault wins, otherwise the
                    // first. Example: templates T1 and T2 with T2 default select T2.
                    if (string.IsNullOrWhiteSpace(ContractDetails.ContractTemplateId) && ContractTemplateList != null && ContractTemplateList.Any(x => x.IsDefault))
                    {
                        SelectedContractTemplate = ContractTemplateList.FirstOrDefault(x => x.IsDefault);
                    }
                    else if (string.IsNullOrWhiteSpace(ContractDetails.ContractTemplateId) && ContractTemplateList != null && ContractTemplateList.Any())
                    {
                        SelectedContractTemplate = ContractTemplateList.FirstOrDefault();
                    }
                }

                // Reset from the stored AgentId, so an agent id without a name still counts as
                // existing.
                IsAgentExist = ContractDetails.AgentId != null;

                // The address is CmpAddr followed by town, state, post code and country
                // description, each added after a comma only when present. Example: CmpAddr Quay
                // 1, town Leith, no state, post code EH6 and country UK give Quay 1,Leith,EH6,UK.
                if (!string.IsNullOrWhiteSpace(ContractDetails.OwningCompanyId))
                {
                    await GetCompanyDetail(ContractDetails.OwningCompanyId);
                    if (CompanyDetail != null)
                    {
                        ContractDetails.OwningCompanyAddress = CompanyDetail.CmpAddr;

                        if (!string.IsNullOrWhiteSpace(CompanyDetail.CmpTown))
                        {
                            ContractDetails.OwningCompanyAddress = ContractDetails.OwningCompanyAddress + "," + CompanyDetail.CmpTown;
                        }

                        if (!string.IsNullOrWhiteSpace(CompanyDetail.CmpState))
                        {
                            ContractDetails.OwningCompanyAddress = ContractDetails.OwningCompanyAddress + "," + CompanyDetail.CmpState;
                        }

                        if (!string.IsNullOrWhiteSpace(CompanyDetail.CmpPostCode))
                        {
                            ContractDetails.OwningCompanyAddress = ContractDetails.OwningCompanyAddress + "," + CompanyDetail.CmpPostCode;
                        }

                        if (CompanyDetail.Country != null && !string.IsNullOrWhiteSpace(CompanyDetail.Country.CntDesc))
                        {
                            ContractDetails.OwningCompanyAddress = ContractDetails.OwningCompanyAddress + "," + CompanyDetail.Country.CntDesc;
                        }
                    }
                }

                // Default travel pay and pay centre apply only to a new contract that has none
                // stored.
                if (TravelPayList != null && TravelPayList.Any())
                {
                    if (ContractDetails != null)
                    {
                        if (string.IsNullOrWhiteSpace(ContractDetails.ContractId))
                        {
                            if (string.IsNullOrWhiteSpace(ContractDetails.TravelPayId))
                            {
                                // Takes the TPPID of the first entry flagged IsDefault, or null
                                // when none is flagged.
                                ContractDetails.TravelPayId = TravelPayList.Where(x => x.IsDefault == true).Select(y => y.TPPID).FirstOrDefault();
                            }
                        }
                    }
                }

                if (PayCenterList != null && PayCenterList.Any())
                {
                    if (ContractDetails != null)
                    {
                        if (string.IsNullOrWhiteSpace(ContractDetails.ContractId))
                        {
                            if (string.IsNullOrWhiteSpace(ContractDetails.PayCenterId))
                            {
                                // Picks the first pay centre flagged IsDefault; assigning it
                                // writes its id into ContractDetails.
                                PayCenterIdDetail = PayCenterList.FirstOrDefault(x => x.IsDefault == true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Contract Details PropertyChanged Event to call _UpdateContractProgressStatus Action
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void ContractDetails_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Subscribed at the end of Refresh, so the defaults applied during loading do not
            // trigger it.
            _updateContractProgressStatus?.Invoke();
        }

        /// <summary>
        /// Gets the seniority pay type.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task GetSeniorityPayType(CancellationToken token)
        {
            if (SeniorityPayTypeList == null || !SeniorityPayTypeList.Any())
            {
                AddIsBusy();
                try
                {
                    SeniorityPayTypeList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(EnumMetadataCache.GetCachedKey(AttributeDefKeyName.AccountPayType), token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Pays the basis contract type.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task PayBasisContractType(CancellationToken token)
        {
            // The global default is read before the early return, but it is only used when the
            // list is fetched.
            var _defaultContractTypeId = VMService.ModuleService.GlobalSettings.CrewDefaultContractType.ToString();
            if (PayBasisContractTypeList != null && PayBasisContractTypeList.Any())
            {
                return;
            }
            AddIsBusy();
            List<PayBasisContractType> _payBasisList = null;
            try
            {
                _payBasisList = await VMService.DataService.CrewingDataserviceAPI.GetPRLPayBasisList(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (_payBasisList != null && _payBasisList.Any())
            {
                // OrderBy on a bool sorts false first and is stable, so the configured default
                // moves to the front and the rest keep server order. Example: default 2 with ids
                // 1, 2, 3 gives 2, 1, 3. Without a default the list is sorted by description.
                PayBasisContractTypeList = !string.IsNullOrWhiteSpace(_defaultContractTypeId) ? _payBasisList.OrderBy(x => x.PBSId != _defaultContractTypeId).ToList() : _payBasisList.OrderBy(x => x.PBSDescription).ToList();
            }

        }

        private async Task InitialiseGlobalSettings(CancellationToken token)
        {
            // A cancelled or null result leaves _crewDefaultContractType unchanged.
            GlobalSettings globalSetting = null;
            try
            {
                globalSetting = await VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException) { }
            if (globalSetting != null)
            {
                _crewDefaultContractType = globalSetting.CrewDefaultContractType;
            }
        }
        /// <summary>
        /// Adds the validations.
        /// </summary>
        private void AddValidations()
        {
            //Contract Start Date Validations : cannot be blank when paybasis = Portage OR Permanent , cannot be after Joining Date
            AddPropertyValidation(() => ContractStartdate, () =>
            {
                // Because && binds tighter than ||, the condition reads as Permanent with details
                // present, or Portage; isPortage already requires ContractDetails, so both
                // branches are null-safe.
                var isPortage = ContractDetails != null && ContractDetails.PayBasisContractTypeId == EnumMetadataCache.GetCachedKey(PayBasisContractTypes.Portage);
                if (ContractDetails != null && ContractDetails.PayBasisContractTypeId == EnumMetadataCache.GetCachedKey(PayBasisContractTypes.Permanent) || isPortage)
                {
                    if (!ContractStartdate.HasValue)
                    {
                        return "Contract start date cannot be blank.";
                    }
                    // Only Portage compares with the joining date, and only the date part counts.
                    // Example: a Portage start one day after joining returns this message.
                    if (isPortage && ContractStartdate.HasValue && ContractDetails.JoiningDate.HasValue && ContractStartdate.GetValueOrDefault().Date > ContractDetails.JoiningDate.GetValueOrDefault().Date)
                    {
                        return "Contract start date should be less than or equal to joining date";
                    }

                }
                return null;
            });

            //Contract End Date Validations : if start date is filled, then end date cannot be before start date
            AddPropertyValidation(() => ContractEnddate, () =>
            {
                // End before start fails only for Permanent and Portage; a missing start or end
                // date passes.
                if (ContractDetails != null && (ContractDetails.PayBasisContractTypeId == EnumMetadataCache.GetCachedKey(PayBasisContractTypes.Permanent) || ContractDetails.PayBasisContractTypeId == EnumMetadataCache.GetCachedKey(PayBasisContractTypes.Portage)))
                {
                    if (ContractStartdate != null && ContractEnddate != null && ContractEnddate < ContractStartdate)
                    {
                        return "Contract end date cannot be smaller than start date.";
                    }

                }
                return null;
            });
        }

        /// <summary>
        /// Writes the id that SetContractDates and both validations read. ContractDetails must
        /// exist when a basis is selected.
        /// </summary>
        private void SelectedPayBasisContractTypeChanged(PayBasisContractType selectedPayBasis)
        {
            if (selectedPayBasis != null)
            {
                ContractDetails.PayBasisContractTypeId = selectedPayBasis.PBSId;
            }
        }


        private async Task GetVesselMappedContractTemplates(CancellationToken token, string contractId)
        {
            // Starts as an empty list so a cancelled call falls through the Any check and keeps
            // the previous templates.
            List<VesselContractTemplateDetails> data = new List<VesselContractTemplateDetails>();
            AddIsBusy();
            try
            {
                // Permanent contracts send no vessel id; other contracts send the current vessel.
                // The contract id is passed through for every contract.
                data = await VMService.DataService.CrewingDataserviceAPI.GetVesselMappedContractTemplates(
                new GetVesselMappedContractTemplatesRequest()
                {
                    SearchText = null,
                    ContractTypeId = "",
                    VesselId = _isPermanentContract ? null : vesselId,
                    ContractId = contractId,
                    IsFromCrewList = false
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (data != null && data.Any())
            {
                // The collection is reset and refilled only when results arrive, with each result
                // wrapped in a template view model.
                ContractTemplateList.Reset();
                ContractTemplateList.AddRange(data.Select(x => new VesselContractTemplateDetailsViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// Only Permanent and Portage carry dates; other bases leave the tab dates unchanged here.
        /// </summary>
        private void SetContractDates()
        {
            if (ContractDetails != null && (ContractDetails.PayBasisContractTypeId == EnumMetadataCache.GetCachedKey(PayBasisContractTypes.Permanent) || ContractDetails.PayBasisContractTypeId == EnumMetadataCache.GetCachedKey(PayBasisContractTypes.Portage)))
            {
                ContractEnddate = ContractDetails.ContractEndDate;
                // Portage starts on the date part of WageStart, or today when WageStart is null;
                // Permanent uses the stored ContractStartDate. The end date is always the stored
                // ContractEndDate.
                ContractStartdate = ContractDetails.PayBasisContractTypeId == EnumMetadataCache.GetCachedKey(PayBasisContractTypes.Portage) ? (ContractDetails.WageStart.GetValueOrDefault(DateTime.Now).Date) : (ContractDetails.ContractStartDate);
            }
        }
        /// <summary>
        /// Refresh starts this without awaiting it, so it runs alongside GetAllData. Nothing
        /// happens while vesselId is blank.
        /// </summary>
        public async void GetVesselPayrollClientDetailsForPayCentreValidation()
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                VesselPayrollClientDetails response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.GrossPayrollServiceCoreAPI.GetVesselPayrollClientDetails(vesselId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }


        }

        private void SelectedPayCenterChanged(PayCenterLookup selectedPayCenter)
        {
            if (ContractDetails != null)
            {
                // A cleared pay centre sends a null CenId on save.
                ContractDetails.PayCenterId = selectedPayCenter != null ? selectedPayCenter.PayCenterId : null;
            }
        }

        public bool IsPayCenterEmpty()
        {
            // Also true when the fallback pay centre id was not found in PayCenterList.
            return PayCenterIdDetail==null;
        }

        public void GetContractDetailsForAssignWagesDialog(CrewContractDetails data)
        {
            // With data this behaves like SetContractDetailsVM. Without data it binds an empty
            // details object, so the tab can still subscribe and load.
            if (data != null)
            {
                SetContractDetailsVM(data);
                return;
            }

            this.ContractDetails = new CrewContractDetailsViewModel(NavigationContext, false);
            this.ContractDetails.SigningCompanyIdChanged += OnSigningCompanyIdChanged;
        }

        #endregion

        #region Overrides
        public override void Initialise()
        {
            // Must run before Refresh. It creates the port and agent lookups, whose callbacks are
            // SelectedPortChanged and SelectedAgentChanged, and the template collection, all of
            // which SetupContractDependentDetails needs before it restores those selections.
            PermanentOrPortageContractVisibility = Visibility.Collapsed;
            _isInitialised = true;
            _isInitialLoad = true;
            VesselPort = new PortLookupControlViewModel(NavigationContext, null, null, SelectedPortChanged);
            var parameters = new CompanyLookupParameters()
            {
                CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.Agency },
                ShowCurrency = true
            };
            // The agent lookup searches only Agency companies and shows their currency.
            VesselAgent = new CompanyLookupControlViewModel(NavigationContext, parameters, SelectedAgentChanged, false);
            ContractTemplateList = new SpecialisedObservableCollection<VesselContractTemplateDetailsViewModel>();

            AddValidations();
            base.Initialise();
        }

        public override async void Refresh(object parameter)
        {
            // Stays true until the end of Refresh, so signing company changes raised while loading
            // do not replace the pay centre.
            _isInitialLoad = true;
            GetExtensionUnits();
            GetContractStatus();
            // A null parameter casts to a null dictionary, which skips every parameter read below.
            Dictionary<string, object> parameters = (Dictionary<string, object>)parameter;
            if (parameter != null)
            {
                _relieverServiceId = parameters["ServiceId"] as string;
                ContractId = parameters["ContractId"] as string;
                // ServiceId, ContractId, IsContractSigned and VesselId are required keys: a
                // missing key throws KeyNotFoundException, and IsContractSigned must hold a bool.
                // CrewId, IsPermanentContract, SigningCompanyId and ContractTypeId are optional.
                IsContractSigned = (bool)parameters["IsContractSigned"];
                if (parameters.ContainsKey("CrewId"))
                {
                    _crewId = parameters["CrewId"] as string;
                }
                if (parameters.ContainsKey("IsPermanentContract"))
                {
                    _isPermanentContract = Convert.ToBoolean(parameters["IsPermanentContract"]);
                }
                else
                {
                    _isPermanentContract = false;
                }
                if (_isPermanentContract == true)
                {
                    // LOC and leave fields become visible only for permanent contracts and only if
                    // the user holds the matching security key; otherwise they keep their previous
                    // value.
                    IsContractLOCVisible = VMService.ModuleService.GetSecurityKey("Crew", "ED48F0F8-FAEF-4ED1-A59F-388BC950E8DF").Permission;
                    IsContractLeaveVisible = VMService.ModuleService.GetSecurityKey("Crew", "28EEA8A0-8ABC-4BA5-AC04-C0F18914788C").Permission;
                }

                if (parameters.ContainsKey("SigningCompanyId"))
                {
                    _defaultSelectedSigningCompanyId = parameters["SigningCompanyId"] as string;
                }

                // vesselId must be set before GetAllData, because the template lookup and signing
                // entity refresh read it.
                vesselId = (parameters["VesselId"]) as string;
            }
            // Started without awaiting; it reads only vesselId, which is already set.
            GetVesselPayrollClientDetailsForPayCentreValidation();
            string contractTypeId = null;
            if (parameters != null && parameters.ContainsKey("ContractTypeId"))
            {
                contractTypeId = parameters["ContractTypeId"] as string;
            }
            await GetAllData(contractTypeId);

            // For a new contract, the seniority date is written back into the caller's dictionary,
            // which the caller shares by reference.
            if (parameters != null && ContractDetails != null && string.IsNullOrWhiteSpace(ContractId))
            {
                parameters["CurrentSeniorityDate"] = ContractDetails.NextSeniority;
            }

            if (_updateContractProgressStatus != null)
            {
                // Set before the callback runs, so the owner sees the tab as refreshed when it
                // recomputes progress.
                IsContractTabRefreshed = true;
                _updateContractProgressStatus.Invoke();
            }

            if (ContractDetails != null)
            {
                // Subscribed only after loading, so the defaults applied above do not raise
                // progress updates one by one.
                ContractDetails.PropertyChanged += ContractDetails_PropertyChanged;
            }

            base.Refresh(parameter);
            if (NavigationContext != null)
            {
                // Dirty state is cleared after loading, so defaults applied during Refresh are not
                // counted as user edits.
                NavigationContext.ClearIsDirty();
            }
            if (ContractDetails != null)
            {
                ContractDetails.SetStartMarkDirty();
            }
            // Sends the EndEdit message with a null entity and this context's ID, or a null ID
            // when there is no navigation context.
            Messenger.Default.Send(new EntityChangedMessage<CrewContractDetails>(null, ChangeTypes.EndEdit, NavigationContext != null ? NavigationContext.ID : null));
            _isInitialLoad = false;
        }
        /// <summary>
        /// IsTabValid is reset first. ContractDetails.Validate runs before base.Validate and
        /// short-circuits it when false, and ContractDetails must exist.
        /// </summary>
        public override bool Validate()
        {
            IsTabValid = false;
            IsTabValid = ContractDetails.Validate() && base.Validate();
            return IsTabValid;
        }

        public override void Cleanup()
        {
            // The progress handler is removed before ContractDetails is released, so a late
            // property change cannot call back into a cleaned-up tab.
            if (_contractDetails != null)
            {
                _contractDetails.PropertyChanged -= ContractDetails_PropertyChanged;
                _contractDetails.Cleanup();
                _contractDetails = null;
            }

            if (_vesselPort != null)
            {
                _vesselPort.Cleanup();
                _vesselPort = null;
            }

            if (_selectedPort != null)
            {
                _selectedPort.Cleanup();
                _selectedPort = null;
            }

            if (_vesselAgent != null)
            {
                _vesselAgent.Cleanup();
                _vesselAgent = null;
            }

            if (_selectedAgent != null)
            {
                _selectedAgent.Cleanup();
                _selectedAgent = null;
            }

            if (_contractTypeList != null)
            {
                _contractTypeList.Clear();
                _contractTypeList = null;
            }

            if (_contractStatus != null)
            {
                _contractStatus.Clear();
                _contractStatus = null;
            }
            if (_contractlengthUnits != null)
            {
                _contractlengthUnits.Clear();
                _contractlengthUnits = null;
            }

            if (_signingCompanyList != null)
            {
                _signingCompanyList.Clear();
                _signingCompanyList = null;
            }

            if (_signingManagerList != null)
            {
                _signingManagerList.Clear();
                _signingManagerList = null;
            }

            if (_companyDetail != null)
            {
                _companyDetail.Cleanup();
                _companyDetail = null;
            }

            if (_companyContactDetail != null)
            {
                _companyContactDetail = null;
            }

            if (_selectedSigningManager != null)
            {
                _selectedSigningManager = null;
            }

            if (TravelPayList != null)
            {
                TravelPayList.Clear();
                TravelPayList = null;
            }


            if (PayCenterList != null)
            {
                PayCenterList.Clear();
                PayCenterList = null;
            }

            if (_user != null)
            {
                _user = null;
            }

            if (_seniorityPayTypeList != null)
            {
                _seniorityPayTypeList.Clear();
                _seniorityPayTypeList = null;
            }

            if (_payBasisContractTypeList != null)
            {
                _payBasisContractTypeList.Clear();
                _payBasisContractTypeList = null;
            }

            if (_selectedPayBasisContractType != null)
            {
                _selectedPayBasisContractType = null;
            }

            // Setters run here because these properties are assigned. ContractDetails is already
            // null, so SelectedSeniorityPayType and PayCenterIdDetail write nothing into it.
            if (SelectedSeniorityPayType != null)
            {
                SelectedSeniorityPayType = null;
            }

            if (_contractTemplateList != null)
            {
                _contractTemplateList.Cleanup();
                _contractTemplateList = null;
            }

            if (_selectedContractTemplate != null)
            {
                _selectedContractTemplate.Cleanup();
                _selectedContractTemplate = null;
            }

            if (PayCenterIdDetail != null)
            {
                PayCenterIdDetail = null;
            }

            // Commands are nulled so that a later read builds fresh ones, and the callback is
            // dropped so the owner gets no further progress calls.
            _selectedContractType = null;
            _companyDetailCommand = null;
            _updateContractProgressStatus = null;
            _refreshSigningEntitiesCommand = null;

            // The base cleanup runs last, after this class has released its own fields.
            base.Cleanup();

        }
        #endregion
    }
}
