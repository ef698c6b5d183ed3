/*
 * Holds the bindable state, menus and commands of a crew proposal view model. Every property
 * stores its value through the MvvmLight Set helper, which raises a change notification only when
 * the value really differs and reports that by returning true. Several setters use that result so
 * that follow-up work runs only on a real change. The slot and date flags and NextPlanType work
 * together to keep the two joining-date modes mutually exclusive. Each menu and command is built
 * on first read, cached in its backing field, and bound to its handler and optional enable check
 * at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Start.Propose;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        #region Attributes

        /// <summary>
        /// Plain notifying value with no side effects. Null is allowed and is stored as given.
        /// </summary>
        private int? _crewLOC;
        public int? CrewLOC
        {
            get
            {
                return _crewLOC;
            }
            set
            {
                Set(() => CrewLOC, ref _crewLOC, value);
            }
        }

        /// <summary>
        /// Holds the engine specification view model as a reference. Replacing it notifies
        /// bindings, but changes made inside the object are not reported through this property.
        /// </summary>
        private VesselEngineSpecificationViewModel _vesselEngineDetail;
        public VesselEngineSpecificationViewModel VesselEngineDetail
        {
            get
            {
                return _vesselEngineDetail;
            }
            set
            {
                Set(() => VesselEngineDetail, ref _vesselEngineDetail, value);
            }
        }

        /// <summary>
        /// The selected unit for the contract length, taken from a lookup. It is stored as given,
        /// with no validation or follow-up logic.
        /// </summary>
        private Lookup _selectedLengthOfContractUnit;
        public Lookup SelectedLengthOfContractUnit
        {
            get
            {
                return _selectedLengthOfContractUnit;
            }
            set
            {
                Set(() => SelectedLengthOfContractUnit, ref _selectedLengthOfContractUnit, value);
            }
        }

        /// <summary>
        /// A plain List rather than an observable collection, so adding or removing items raises
        /// nothing. Bindings refresh only when a whole new list is assigned.
        /// </summary>
        private List<CrewPoolSummaryViewModel> _planningCellDetailsList;
        public List<CrewPoolSummaryViewModel> PlanningCellDetailsList
        {
            get { return _planningCellDetailsList; }
            set
            {
                Set(() => PlanningCellDetailsList, ref _planningCellDetailsList, value);
            }
        }

        /// <summary>
        /// An observable collection of slots. Item changes notify through the collection itself,
        /// and assigning a new collection also raises this property's change.
        /// </summary>
        private SpecialisedObservableCollection<CreateTBASlotDetailViewModel> _tbaSlotList;
        public SpecialisedObservableCollection<CreateTBASlotDetailViewModel> TBASlotList
        {
            get
            {
                return _tbaSlotList;
            }
            set
            {
                Set(() => TBASlotList, ref _tbaSlotList, value);
            }
        }

        /// <summary>
        /// Tracks the slot the user picked from the slot list.
        /// </summary>
        private CreateTBASlotDetailViewModel _selectedTBASlot;
        public CreateTBASlotDetailViewModel SelectedTBASlot
        {
            get
            {
                return _selectedTBASlot;
            }
            set
            {
                // OnSelectedTBASlotChanged runs only when Set reports a real change, so assigning
                // the slot that is already selected does not run it again.
                if (Set(() => SelectedTBASlot, ref _selectedTBASlot, value))
                {
                    OnSelectedTBASlotChanged();
                }
            }
        }

        /// <summary>
        /// This backing field is also cleared directly by the NextPlanType setter, which skips this
        /// setter's gate and side effects.
        /// </summary>
        private bool _isPlanForSlots;
        public bool IsPlanForSlots
        {
            get
            {
                return _isPlanForSlots;
            }
            set
            {
                // CanSetPlanForSlots is checked first, and the && stops evaluation when it is
                // false. In that case Set is never called: the field keeps its old value and no
                // change is raised.
                if (CanSetPlanForSlots() && Set(() => IsPlanForSlots, ref _isPlanForSlots, value))
                {
                    // Only checking the box switches the plan type. Unchecking it leaves
                    // NextPlanType as it was, so both mode flags can end up false at the same
                    // time.
                    if (value)
                    {
                        NextPlanType = NextPlanType.Slot;
                    }
                }
            }
        }

        /// <summary>
        /// This backing field is also cleared directly by the NextPlanType setter when slot mode is
        /// chosen.
        /// </summary>
        private bool _isDateForNextReliever;
        public bool IsDateForNextReliever
        {
            get
            {
                return _isDateForNextReliever;
            }
            set
            {
                // Unlike IsPlanForSlots, this flag has no gate, so any real change is accepted.
                if (Set(() => IsDateForNextReliever, ref _isDateForNextReliever, value))
                {
                    // Only a true value selects date mode. Setting false does not pick slot mode
                    // in its place.
                    if (value)
                    {
                        NextPlanType = NextPlanType.Date;
                    }
                }
            }
        }

        /// <summary>
        /// Plain notifying flag with no side effects in its setter.
        /// </summary>
        private bool _isUserTPA;
        public bool IsUserTPA
        {
            get
            {
                return _isUserTPA;
            }
            set
            {
                Set(() => IsUserTPA, ref _isUserTPA, value);
            }
        }

        /// <summary>
        /// When the value really changes, the setter passes the new value and the current
        /// cancellation token to OnIsKnownRelieverCheckedChanged. A property setter cannot await,
        /// so it starts the handler and returns.
        /// </summary>
        public bool IsKnownRelieverChecked
        {
            get
            {
                return _isKnownRelieverChecked;
            }
            set
            {
                if (Set(() => IsKnownRelieverChecked, ref _isKnownRelieverChecked, value))
                {
                    #pragma warning disable
                    OnIsKnownRelieverCheckedChanged(value, GetCurrentCancellationToken());
                    #pragma warning restore
                }
            }
        }

        /// <summary>
        /// Display text stored as given, with no formatting or validation.
        /// </summary>
        private string _thirdPartyAgentDescription;
        public string ThirdPartyAgentDescription
        {
            get
            {
                return _thirdPartyAgentDescription;
            }
            set
            {
                Set(() => ThirdPartyAgentDescription, ref _thirdPartyAgentDescription, value);
            }
        }

        /// <summary>
        /// Reset to 0 whenever the planning cell drop-down closes, so the list lands on its first
        /// entry after it is re-sorted.
        /// </summary>
        private int _planningCellSelectedIndex;
        public int PlanningCellSelectedIndex
        {
            get
            {
                return _planningCellSelectedIndex;
            }
            set
            {
                Set(() => PlanningCellSelectedIndex, ref _planningCellSelectedIndex, value);
            }
        }

        /// <summary>
        /// Opening the drop-down only stores the flag. The real work happens when it closes.
        /// </summary>
        private bool _isplanningCellDropDown;
        public bool IsPlanningCellDropDown
        {
            get
            {
                return _isplanningCellDropDown;
            }
            set
            {
                if (Set(() => IsPlanningCellDropDown, ref _isplanningCellDropDown, value))
                {
                    // Closing the drop-down re-sorts the list so that the chosen cells come first.
                    if (!IsPlanningCellDropDown)
                    {
                        // A null or empty list is left alone. The selected count and index are
                        // then not touched.
                        if (CrewPlanningCellList != null && CrewPlanningCellList.Any())
                        {
                            // The list is rebuilt as a new collection instance rather than sorted
                            // in place. OrderByDescending on a bool puts true first, and the
                            // tie-break is by Description. Example: A (not selected), B
                            // (selected), C (selected) becomes B, C, A.
                            CrewPlanningCellList = new SpecialisedObservableCollection<SearchableDropDownItem>(
                                CrewPlanningCellList.OrderByDescending(x => x.IsSelected)
                                                    .ThenBy(x => x.Description)
                                                    .ToList());
                            // The count comes from SelectedCrewPlanningCell and falls back to 0
                            // when that is null or empty, whatever IsSelected flags the items
                            // carry.
                            CrewPlanningCellList.SelectedItemCount = (SelectedCrewPlanningCell != null && SelectedCrewPlanningCell.Any()) ? SelectedCrewPlanningCell.Count : 0;
                            PlanningCellSelectedIndex = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Plain selected index with no side effects; nothing in this code resets it.
        /// </summary>
        private int _ownerFleetSelectedIndex;
        public int OwnerFleetSelectedIndex
        {
            get
            {
                return _ownerFleetSelectedIndex;
            }
            set
            {
                Set(() => OwnerFleetSelectedIndex, ref _ownerFleetSelectedIndex, value);
            }
        }

        #region ClientUserMapping

        /// <summary>
        /// This group and the fields after it hold client, access and approval data as plain
        /// notifying values. None of their setters trigger further logic.
        /// </summary>
        private bool _showHideRequirementStatusColumn;
        public bool ShowHideRequirementStatusColumn
        {
            get
            {
                return _showHideRequirementStatusColumn;
            }
            set
            {
                Set(() => ShowHideRequirementStatusColumn, ref _showHideRequirementStatusColumn, value);
            }
        }

        private bool _isPlanningCellRestrict;
        public bool IsPlanningCellRestrict
        {
            get
            {
                return _isPlanningCellRestrict;
            }
            set
            {
                Set(() => IsPlanningCellRestrict, ref _isPlanningCellRestrict, value);
            }
        }

        /// <summary>
        /// A plain List, so only assigning a whole new list notifies bindings.
        /// </summary>
        private List<Lookup> _crewClientUserMapping;
        public List<Lookup> CrewClientUserMapping
        {
            get
            {
                return _crewClientUserMapping;
            }
            set
            {
                Set(() => CrewClientUserMapping, ref _crewClientUserMapping, value);
            }
        }

        private bool _isUserHasClientAccess;
        public bool IsUserHasClientAccess
        {
            get
            {
                return _isUserHasClientAccess;
            }
            set
            {
                Set(() => IsUserHasClientAccess, ref _isUserHasClientAccess, value);
            }
        }

        private string _userClientsStringFormatted;
        public string UserClientsStringFormatted
        {
            get
            {
                return _userClientsStringFormatted;
            }
            set
            {
                Set(() => UserClientsStringFormatted, ref _userClientsStringFormatted, value);
            }
        }

        #endregion

        /// <summary>
        /// A plain List of berth access rights. Changing its items raises nothing; replacing the
        /// list does.
        /// </summary>
        private List<UserBerthAccessRights> _userBerthAccessList;
        public List<UserBerthAccessRights> UserBerthAccessList
        {
            get
            {
                return _userBerthAccessList;
            }
            set
            {
                Set(() => UserBerthAccessList, ref _userBerthAccessList, value);
            }
        }

        private bool _hasUserPlanningAccess;
        public bool HasUserPlanningAccess
        {
            get
            {
                return _hasUserPlanningAccess;
            }
            set
            {
                Set(() => HasUserPlanningAccess, ref _hasUserPlanningAccess, value);
            }
        }

        private bool _hasUserApproveRejectAccess;
        public bool HasUserApproveRejectAccess
        {
            get
            {
                return _hasUserApproveRejectAccess;
            }
            set
            {
                Set(() => HasUserApproveRejectAccess, ref _hasUserApproveRejectAccess, value);
            }
        }

        /// <summary>
        /// A separate flag from IsUserTPA, with its own backing field; the two are never
        /// synchronised here.
        /// </summary>
        private bool _isUserTPAUser;
        public bool IsUserTPAUser
        {
            get { return _isUserTPAUser; }
            set
            {
                Set(() => IsUserTPAUser, ref _isUserTPAUser, value);
            }
        }

        private string _planningCell;
        public string PlanningCell
        {
            get
            {
                return _planningCell;
            }
            set
            {
                Set(() => PlanningCell, ref _planningCell, value);
            }
        }

        private string _cmpCell;
        public string CmpCell
        {
            get
            {
                return _cmpCell;
            }
            set
            {
                Set(() => CmpCell, ref _cmpCell, value);
            }
        }

        private string _approvalType;
        public string ApprovalType
        {
            get
            {
                return _approvalType;
            }
            set
            {
                Set(() => ApprovalType, ref _approvalType, value);
            }
        }

        private string _approvalTeam;
        public string ApprovalTeam
        {
            get
            {
                return _approvalTeam;
            }
            set
            {
                Set(() => ApprovalTeam, ref _approvalTeam, value);
            }
        }

        /// <summary>
        /// Read through from the module's global settings on every access. It has no setter and
        /// raises no notification of its own, so a binding will not see later settings changes
        /// unless something else refreshes it.
        /// </summary>
        public int CrewOverlapGracePeriod { get { return VMService.ModuleService.GlobalSettings.CrewOverlapGracePeriod; } }

        private List<string> _excludePlanningStatusListForIsPlanningApplicable;
        /// <summary>
        /// The list is built once, on first read, from the cached keys of the Approved and Rejected
        /// planning statuses. The same instance is returned after that, so any caller that changes
        /// it changes what every later reader sees.
        /// </summary>
        public List<string> ExcludePlanningStatusListForIsPlanningApplicable
        {
            get
            {
                return _excludePlanningStatusListForIsPlanningApplicable ?? (_excludePlanningStatusListForIsPlanningApplicable = new List<string>()
                { 
                    CrewPlanningStatus.Approved.GetCachedKey(),
                    CrewPlanningStatus.Rejected.GetCachedKey()
                });
            }
        }

        /// <summary>
        /// Holds a company lookup control view model as a reference; only replacing the instance is
        /// reported.
        /// </summary>
        private CompanyLookupControlViewModel _ownerPoolLookup;
        public CompanyLookupControlViewModel OwnerPoolLookup
        {
            get { return _ownerPoolLookup; }
            set
            {
                Set(() => OwnerPoolLookup, ref _ownerPoolLookup, value);
            }
        }

        /// <summary>
        /// An observable collection of extra column wrappers; assigning a new collection raises
        /// this property's change.
        /// </summary>
        private SpecialisedObservableCollection<CrewAdditionalColumnsWrapper> _additionalColumnsWrapper;
        public SpecialisedObservableCollection<CrewAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get
            {
                return _additionalColumnsWrapper;
            }
            set
            {
                Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value);
            }
        }

        /// <summary>
        /// Visibility flags for grid columns. Each is a plain notifying bool, set from outside,
        /// with no side effects.
        /// </summary>
        private bool _isVesselTypeExpColumnVisible;
        public bool IsVesselTypeExpColumnVisible
        {
            get
            {
                return _isVesselTypeExpColumnVisible;
            }
            set
            {
                Set(() => IsVesselTypeExpColumnVisible, ref _isVesselTypeExpColumnVisible, value);
            }
        }

        private bool _isCompExpColumnVisible;
        public bool IsCompExpColumnVisible
        {
            get
            {
                return _isCompExpColumnVisible;
            }
            set
            {
                Set(() => IsCompExpColumnVisible, ref _isCompExpColumnVisible, value);
            }
        }

        private bool _isRankExpColumnVisible;
        public bool IsRankExpColumnVisible
        {
            get
            {
                return _isRankExpColumnVisible;
            }
            set
            {
                Set(() => IsRankExpColumnVisible, ref _isRankExpColumnVisible, value);
            }
        }

        private bool _isMobilisationOfficeColumnVisible;
        public bool IsMobilisationOfficeColumnVisible
        {
            get
            {
                return _isMobilisationOfficeColumnVisible;
            }
            set
            {
                Set(() => IsMobilisationOfficeColumnVisible, ref _isMobilisationOfficeColumnVisible, value);
            }
        }

        private bool _isLastVesselColumnVisible;
        public bool IsLastVesselColumnVisible
        {
            get
            {
                return _isLastVesselColumnVisible;
            }
            set
            {
                Set(() => IsLastVesselColumnVisible, ref _isLastVesselColumnVisible, value);
            }
        }

        private bool _isVesselTypeColumnVisible;
        public bool IsVesselTypeColumnVisible
        {
            get
            {
                return _isVesselTypeColumnVisible;
            }
            set
            {
                Set(() => IsVesselTypeColumnVisible, ref _isVesselTypeColumnVisible, value);
            }
        }

        private bool _isCMPCellColumnVisible;
        public bool IsCMPCellColumnVisible
        {
            get
            {
                return _isCMPCellColumnVisible;
            }
            set
            {
                Set(() => IsCMPCellColumnVisible, ref _isCMPCellColumnVisible, value);
            }
        }

        /// <summary>
        /// A change to the join date, to BudgetedContractLength or to BudgetedContractLengthUnits
        /// each calls UpdateTrainingBookingLockIcon. The icon is refreshed whenever any of these
        /// three changes, and not when a value is set to what it already was.
        /// </summary>
        private DateTime? _nextRelieverJoinDate;
        public DateTime? NextRelieverJoinDate
        {
            get
            {
                return _nextRelieverJoinDate;
            }
            set
            {
                if (Set(() => NextRelieverJoinDate, ref _nextRelieverJoinDate, value))
                {
                    UpdateTrainingBookingLockIcon();
                }
            }
        }

        /// <summary>
        /// Zero is stored like any other value; the setter has no range check.
        /// </summary>
        private int _budgetedContractLength;
        public int BudgetedContractLength
        {
            get
            {
                return _budgetedContractLength;
            }
            set
            {
                if (Set(() => BudgetedContractLength, ref _budgetedContractLength, value))
                {
                    UpdateTrainingBookingLockIcon();
                }
            }
        }

        /// <summary>
        /// A null or empty unit string is stored as given; only a real change refreshes the lock
        /// icon.
        /// </summary>
        private string _budgetedContractLengthUnits;
        public string BudgetedContractLengthUnits
        {
            get
            {
                return _budgetedContractLengthUnits;
            }
            set
            {
                if (Set(() => BudgetedContractLengthUnits, ref _budgetedContractLengthUnits, value))
                {
                    UpdateTrainingBookingLockIcon();
                }
            }
        }

        /// <summary>
        /// Central switch between slot planning and date planning. The two check-box flags feed
        /// into it, and it clears the opposite flag.
        /// </summary>
        private NextPlanType _nextPlanType;
        public NextPlanType NextPlanType
        {
            get
            {
                return _nextPlanType;
            }
            set
            {
                // The branches run only on a real change. A value that is neither Slot nor Date
                // just stores itself and leaves both flags and the slot selection untouched.
                if(Set(() => NextPlanType, ref _nextPlanType, value))
                {
                    if (value == NextPlanType.Slot)
                    {
                        // The opposite flag's backing field is written directly, which skips its
                        // setter. This avoids going back into this setter through that flag's
                        // logic. The explicit RaisePropertyChanged then updates the bound check
                        // box.
                        _isDateForNextReliever = false;
                        RaisePropertyChanged(() => IsDateForNextReliever);
                        
                        NextPlanType = NextPlanType.Slot;
                        
                        // The handler runs after the date flag is cleared, so it sees a consistent
                        // pair of flags. Example: checking IsPlanForSlots sets this property to
                        // Slot, which clears IsDateForNextReliever and then calls
                        // OnJoiningDateTypeChanged.
                        OnJoiningDateTypeChanged();
                    }
                    else if (value == NextPlanType.Date)
                    {
                        // Writing the backing field directly also skips the CanSetPlanForSlots
                        // gate, so slot mode is always switched off here even when that gate would
                        // refuse a user change.
                        _isPlanForSlots = false;
                        RaisePropertyChanged(() => IsPlanForSlots);

                        // The slot selection is cleared before the joining-date handler runs, so
                        // that handler does not see slots left over from slot mode.
                        ClearSlotsSelection();

                        OnJoiningDateTypeChanged();
                    }
                }
            }
        }
        #endregion

        #region Commands

        #region Menus
        /// <summary>
        /// Each menu is built by its Create method on first read and then cached for good. Later
        /// state changes do not rebuild the menu; only state read inside its own items can change
        /// what it shows.
        /// </summary>
        private MenuItem _manageActions;
        public MenuItem ManageActions
        {
            get
            {
                return _manageActions ?? (_manageActions = CreateManageActions());
            }
        }

        /// <summary>
        /// Lazily built crew action menu, cached after the first read.
        /// </summary>
        private MenuItem _crewActions;
        public MenuItem CrewActions
        {
            get
            {
                return _crewActions ?? (_crewActions = CreateCrewActions());
            }
        }

        /// <summary>
        /// Lazily built crew list menu. Its builder is CreateCrewListItems, not a Create...Actions
        /// method.
        /// </summary>
        private MenuItem _crewListActions;
        public MenuItem CrewListActions
        {
            get
            {
                return _crewListActions ?? (_crewListActions = CreateCrewListItems());
            }
        }

        /// <summary>
        /// Lazily built planning menu, created once and then reused.
        /// </summary>
        private MenuItem _planningActions;
        public MenuItem PlanningActions
        {
            get
            {
                return _planningActions ?? (_planningActions = CreatePlanningItems());
            }
        }

        /// <summary>
        /// Lazily built refresh menu, created once and then reused.
        /// </summary>
        private MenuItem _refreshActions;
        public MenuItem RefreshActions
        {
            get
            {
                return _refreshActions ?? (_refreshActions = CreateRefreshItems());
            }
        }

        /// <summary>
        /// Lazily built compliance menu, created once and then reused.
        /// </summary>
        private MenuItem _complianceActions;
        public MenuItem ComplianceActions
        {
            get
            {
                return _complianceActions ?? (_complianceActions = CreateComplianceActions());
            }
        }

        /// <summary>
        /// Lazily built search grid menu, created once and then reused.
        /// </summary>
        private MenuItem _searchGridActions;
        public MenuItem SearchGridActions
        {
            get
            {
                return _searchGridActions ?? (_searchGridActions = CreateSearchGridActionItems());
            }
        }
        #endregion

        /// <summary>
        /// Commands follow one pattern: they are created on first read and cached, with the action
        /// as the first delegate and an optional enable check as the second. A RelayCommand with no
        /// enable check reports itself as always able to run, so this one is always enabled.
        /// </summary>
        private RelayCommand _berthSectionClickedCommand;
        public RelayCommand BerthSectionClickedCommand
        {
            get
            {
                return _berthSectionClickedCommand ?? (_berthSectionClickedCommand = new RelayCommand(BerthSectionClicked));
            }
        }

        /// <summary>
        /// Takes the planned detail row as its command parameter and passes it to
        /// GetOverlapPlannningList.
        /// </summary>
        private RelayCommand<CrewServicePlannedDetailViewModel> _getOverlapPlanningDetailsCommand;
        public RelayCommand<CrewServicePlannedDetailViewModel> GetOverlapPlanningDetailsCommand
        {
            get
            {
                return _getOverlapPlanningDetailsCommand ?? (_getOverlapPlanningDetailsCommand = new RelayCommand<CrewServicePlannedDetailViewModel>(GetOverlapPlannningList));
            }
        }

        /// <summary>
        /// No enable check, so bound controls stay enabled and ShowBioDataForSearchCrew handles any
        /// state itself.
        /// </summary>
        private RelayCommand _showBioDataFromSearchTabCommand;
        public RelayCommand ShowBioDataFromSearchTabCommand
        {
            get
            {
                return _showBioDataFromSearchTabCommand ?? (_showBioDataFromSearchTabCommand = new RelayCommand(ShowBioDataForSearchCrew));
            }
        }

        /// <summary>
        /// Receives the newly selected planned detail row as its parameter and forwards it to
        /// PlannedCrewListSelectedItemChanged.
        /// </summary>
        private RelayCommand<CrewServicePlannedDetailViewModel> _planningListSelectedItemChangedCommand;
        public RelayCommand<CrewServicePlannedDetailViewModel> PlanningListSelectedItemChangedCommand
        {
            get
            {
                return _planningListSelectedItemChangedCommand ?? (_planningListSelectedItemChangedCommand = new RelayCommand<CrewServicePlannedDetailViewModel>(PlannedCrewListSelectedItemChanged));
            }
        }

        #region Search Action Items

        /// <summary>
        /// Search runs only while CanSearch returns true.
        /// </summary>
        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        /// <summary>
        /// Clear has no enable check and is always available.
        /// </summary>
        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear));
            }
        }
        #endregion

        #region Crew Action Items

        /// <summary>
        /// Adding planning details is gated by CanAddPlanningDetails, which also decides whether
        /// bound controls are enabled.
        /// </summary>
        private RelayCommand _planRelieverCommand;
        public RelayCommand PlanRelieverCommand
        {
            get
            {
                return _planRelieverCommand ?? (_planRelieverCommand = new RelayCommand(AddPlanningDetails, CanAddPlanningDetails));
            }
        }

        /// <summary>
        /// ShowCrewDetails has no enable check, so it is always available.
        /// </summary>
        private RelayCommand _showCrewDetailsCommand;
        public RelayCommand ShowCrewDetailsCommand
        {
            get
            {
                return _showCrewDetailsCommand ?? (_showCrewDetailsCommand = new RelayCommand(ShowCrewDetails));
            }
        }

        /// <summary>
        /// Save runs only while CanSave returns true.
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Saving notes is gated separately from the main save, by CanSaveNotes.
        /// </summary>
        private RelayCommand _saveNotesCommand;
        public RelayCommand SaveNotesCommand
        {
            get
            {
                return _saveNotesCommand ?? (_saveNotesCommand = new RelayCommand(SaveNotes, CanSaveNotes));
            }
        }

        /// <summary>
        /// Cancel runs only while CanCancel returns true.
        /// </summary>
        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        /// <summary>
        /// ShowLineUp has no enable check, so it is always available.
        /// </summary>
        private RelayCommand _openLineupCommand;
        public RelayCommand OpenLineupCommand
        {
            get { return _openLineupCommand ?? (_openLineupCommand = new RelayCommand(ShowLineUp)); }
        }

        /// <summary>
        /// ReliefHistory runs only while CanReliefHistory returns true.
        /// </summary>
        private RelayCommand _reliefHistoryCommand;
        public RelayCommand ReliefHistoryCommand
        {
            get { return _reliefHistoryCommand ?? (_reliefHistoryCommand = new RelayCommand(ReliefHistory, CanReliefHistory)); }
            
        }

        #endregion

        #region Refresh Action Items

        /// <summary>
        /// RefreshPage runs only while CanRefreshPage returns true.
        /// </summary>
        private RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPage, CanRefreshPage));
            }
        }

        #endregion

        /// <summary>
        /// The save and close reason commands have no enable checks, so both are always available.
        /// </summary>
        private RelayCommand _saveReasonCommand;
        public RelayCommand SaveReasonCommand
        {
            get
            {
                return _saveReasonCommand ?? (_saveReasonCommand = new RelayCommand(SaveReason));
            }
        }

        private RelayCommand _closeReasonCommand;
        public RelayCommand CloseReasonCommand
        {
            get
            {
                return _closeReasonCommand ?? (_closeReasonCommand = new RelayCommand(CloseReason));
            }
        }

        #region Compliance Action Items

        /// <summary>
        /// Each compliance command is paired with its own Can method, which decides whether bound
        /// controls are enabled.
        /// </summary>
        private RelayCommand _createCvCommand;
        public RelayCommand CreateCvCommand
        {
            get
            {
                return _createCvCommand ?? (_createCvCommand = new RelayCommand(CreateCv, CanCreateCv));
            }
        }

        private RelayCommand _addToExperienceMatrixCommand;
        public RelayCommand AddToExperienceMatrixCommand
        {
            get
            {
                return _addToExperienceMatrixCommand ?? (_addToExperienceMatrixCommand = new RelayCommand(AddToExperienceMatrix, CanAddToExperienceMatrix));
            }
        }

        /// <summary>
        /// CheckCompliance runs only while CanCheckCompliance returns true.
        /// </summary>
        private RelayCommand _checkComplianceCommand;
        public RelayCommand CheckComplianceCommand
        {
            get
            {
                return _checkComplianceCommand ?? (_checkComplianceCommand = new RelayCommand(CheckCompliance, CanCheckCompliance));
            }
        }

        /// <summary>
        /// ShowContract runs only while CanShowContract returns true.
        /// </summary>
        private RelayCommand _showContractCommand;
        public RelayCommand ShowContractCommand
        {
            get { return _showContractCommand ?? (_showContractCommand = new RelayCommand(ShowContract, CanShowContract)); }
        }

        /// <summary>
        /// Pairs AddToStandardWL with CanAddTotWL.
        /// </summary>
        private RelayCommand _addToStandardWorkingListCommand;
        public RelayCommand AddToStandardWorkingListCommand
        {
            get
            {
                return _addToStandardWorkingListCommand ?? (_addToStandardWorkingListCommand = new RelayCommand(AddToStandardWL, CanAddTotWL));
            }
        }

        /// <summary>
        /// AddContact runs only while CanAddContact returns true.
        /// </summary>
        private RelayCommand _addContactCommand;
        public RelayCommand AddContactCommand
        {
            get
            {
                return _addContactCommand ?? (_addContactCommand = new RelayCommand(AddContact, CanAddContact));
            }
        }

        /// <summary>
        /// ScheduleContact runs only while CanScheduleContact returns true.
        /// </summary>
        private RelayCommand _scheduleContactCommand;
        public RelayCommand ScheduleContactCommand
        {
            get
            {
                return _scheduleContactCommand ?? (_scheduleContactCommand = new RelayCommand(ScheduleContact, CanScheduleContact));
            }
        }

        /// <summary>
        /// AddNotification runs only while CanAddNotification returns true.
        /// </summary>
        private RelayCommand _addNotificationCommand;
        public RelayCommand AddNotificationCommand
        {
            get
            {
                return _addNotificationCommand ?? (_addNotificationCommand = new RelayCommand(AddNotification, CanAddNotification));
            }
        }

        /// <summary>
        /// The enable check receives the same planned detail row as the action, so whether an LOI
        /// can be created can differ from row to row.
        /// </summary>
        private RelayCommand<CrewServicePlannedDetailViewModel> _createLOICommand;
        public RelayCommand<CrewServicePlannedDetailViewModel> CreateLOICommand
        {
            get
            {
                return _createLOICommand ?? (_createLOICommand = new RelayCommand<CrewServicePlannedDetailViewModel>(CreateLOI, CanCreateLOI));
            }
        }

        /// <summary>
        /// As with the LOI command, the row parameter goes to both CreateWagesContract and
        /// CanCreateWagesContract.
        /// </summary>
        private RelayCommand<CrewServicePlannedDetailViewModel> _createWagesContractCommand;
        public RelayCommand<CrewServicePlannedDetailViewModel> CreateWagesContractCommand
        {
            get
            {
                return _createWagesContractCommand ?? (_createWagesContractCommand = new RelayCommand<CrewServicePlannedDetailViewModel>(CreateWagesContract, CanCreateWagesContract));
            }
        }

        /// <summary>
        /// GetExperienceMatrix runs only while CanGetExperienceMatrix returns true.
        /// </summary>
        private RelayCommand _crewExperienceMatrixCommand;
        public RelayCommand CrewExperienceMatrixCommand
        {
            get { return _crewExperienceMatrixCommand ?? (_crewExperienceMatrixCommand = new RelayCommand(GetExperienceMatrix, CanGetExperienceMatrix)); }
        }

        /// <summary>
        /// SetNationalitySelected has no enable check, so it is always available.
        /// </summary>
        private RelayCommand _nationalitySelectionCommand;
        public RelayCommand NationalitySelectionCommand
        {
            get
            {
                return _nationalitySelectionCommand ?? (_nationalitySelectionCommand = new RelayCommand(SetNationalitySelected));
            }
        }

        /// <summary>
        /// OnsuggestedRelieverChange has no enable check, so it is always available.
        /// </summary>
        private RelayCommand _suggestedRelieverCommand;
        public RelayCommand SuggestedRelieverCommand
        {
            get
            {
                return _suggestedRelieverCommand ?? (_suggestedRelieverCommand = new RelayCommand(OnsuggestedRelieverChange));
            }
        }

        /// <summary>
        /// AddCrewTask runs only while CanAddCrewTask returns true.
        /// </summary>
        private RelayCommand _addCrewTaskCommand;
        public RelayCommand AddCrewTaskCommand
        {
            get
            {
                return _addCrewTaskCommand ?? (_addCrewTaskCommand = new RelayCommand(AddCrewTask, CanAddCrewTask));
            }
        }

        /// <summary>
        /// GetSelectedDocuments has no enable check, so it is always available.
        /// </summary>
        private RelayCommand _selectDocumentsCommand;
        public RelayCommand SelectDocumentsCommand
        {
            get
            {
                return _selectDocumentsCommand ?? (_selectDocumentsCommand = new RelayCommand(GetSelectedDocuments));
            }
        }

        /// <summary>
        /// Calls SetCrewPlanningCellsSelected with no enable check. The sort order and selected
        /// count it affects are rebuilt when the planning cell drop-down closes.
        /// </summary>
        private RelayCommand _crewCellSelectionCommand;
        public RelayCommand CrewCellSelectionCommand
        {
            get
            {
                return _crewCellSelectionCommand ?? (_crewCellSelectionCommand = new RelayCommand(SetCrewPlanningCellsSelected));
            }
        }
        
        #endregion
        #endregion
    }
}
