/*
 * Runs the dialog that adds or edits a crew recruitment request. Initialise builds a fresh
 * CrewRequirementMainViewModel and the rank, vessel and client lookup controls. Refresh then loads
 * the dropdown master data in parallel. It either seeds a new request, optionally tied to a berth,
 * or fetches an existing one by id and maps its stored values onto the dropdowns, and then loads
 * SRM users and reapplies the stored multi-select choices. Property setters copy each choice onto
 * RecruitmentDetail, and the vessel and rank callbacks fetch vessel details, berth rows and the
 * matching planning and recruitment cells. Save validates, folds the nationality and SRM ticks
 * into the entity's map lists, saves, and broadcasts messages so other views reload.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Recruitment
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.CMPDashboard;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Extensions;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
    using EnumsHelper = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;

    /// <summary>
    /// View model for the recruitment request dialog. Lookup data, the selected values and the
    /// edited CrewRequirementMainViewModel live on this one instance. Initialise must run before
    /// Refresh, because Refresh and the setters use RecruitmentDetail directly. The messenger
    /// registration made in the constructor is removed in Cleanup.
    /// </summary>
    public class AddEditRecruitmentViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Read from the nested UpdateRelieverNotRequired entry of the refresh parameter. Save
        /// copies it onto RecruitmentDetail.UpdateReleivernotRequired just before each save, so its
        /// value comes from the last Refresh that carried the nested dictionary.
        /// </summary>
        private bool _updateRelieverStatus;

        /// <summary>
        /// True from Initialise until the last step of Refresh. While it is set, the
        /// SelectedPrimarySRM and SelectedSubStatus setters don't mark the view dirty, and
        /// SetVesselDetailsAsync keeps OperationArea and Charter instead of clearing them.
        /// </summary>
        private bool _isInitialLoad;

        /// <summary>
        /// Every SRM user returned by SetSrmUserListAsync. It is the same list instance as
        /// PrimarySRMUserList when assigned. The SelectedPrimarySRM setter rebuilds the secondary
        /// list from it, leaving the chosen primary out.
        /// </summary>
        private List<SRMUserDetailsResponse> _allSRMUsersList;

        /// <summary>
        /// The input parameter used to initialise the view
        /// </summary>
        private object _parameter = null;

        /// <summary>
        /// The full input parameter of the last refresh, replayed by RefreshRecruitment
        /// </summary>
        private object _refreshParameter = null;

        /// <summary>
        /// Backing field flag to control event raiser.
        /// </summary>
        private bool _suppressVesselChangeEvent;

        /// <summary>
        /// The _contractLengthUnits
        /// </summary>
        private List<Lookup> _contractLengthUnits;

        /// <summary>
        /// The _selected contract length unit
        /// </summary>
        private Lookup _selectedContractLengthUnit;

        /// <summary>
        /// The _rank lookup
        /// </summary>
        private RankLookupControlViewModel _rankLookup;

        /// <summary>
        /// The _status list
        /// </summary>
        private List<Lookup> _statusList;

        /// <summary>
        /// The _selected status
        /// </summary>
        private Lookup _selectedStatus;

        /// <summary>
        /// The _planning cell list
        /// </summary>
        private List<Lookup> _planningCellList;

        /// <summary>
        /// The _selected planning cell
        /// </summary>
        private Lookup _selectedPlanningCell;

        /// <summary>
        /// The _nationality list
        /// </summary>
        private SpecialisedObservableCollection<MultiselectLookupViewModel> _nationalityList;

        /// <summary>
        /// The _vessel type list
        /// </summary>
        private List<Lookup> _vesselTypeList;

        /// <summary>
        /// The _selected vessel type
        /// </summary>
        private Lookup _selectedVesselType;

        /// <summary>
        /// The _vessel detail lookup
        /// </summary>
        private CrewUserVesselLookupControlViewModel _vesselDetailLookup;

        /// <summary>
        /// The _vessel flag list
        /// </summary>
        private List<Lookup> _vesselFlagList;

        /// <summary>
        /// The _selected vessel flag
        /// </summary>
        private Lookup _selectedVesselFlag;

        /// <summary>
        /// The _supply type list
        /// </summary>
        private List<Lookup> _supplyTypeList;

        /// <summary>
        /// The _selected supply type
        /// </summary>
        private Lookup _selectedSupplyType;

        /// <summary>
        /// The _recruitment detail
        /// </summary>
        private CrewRequirementMainViewModel _recruitmentDetail;

        /// <summary>
        /// The _client lookup
        /// </summary>
        private CompanyLookupControlViewModel _clientLookup;

        /// <summary>
        /// The _is called from crew list
        /// </summary>
        private bool _isCalledFromCrewList;

        /// <summary>
        /// The is vessel mendatory
        /// </summary>
        private bool _isVesselMandatory;

        /// <summary>
        /// The is client dropdown read only
        /// </summary>
        private bool _isClientReadOnly;

        /// <summary>
        /// The is number of berths read only
        /// </summary>
        private bool _isNumberOfBerthsReadOnly;

        /// <summary>
        /// The is status dropdown read only
        /// </summary>
        private bool _isStatusReadOnly;

        /// <summary>
        /// The _secondary SRM user list
        /// </summary>
        private SpecialisedObservableCollection<MultiselectLookupViewModel> _secondarySRMUserList;

        /// <summary>
        /// The _primary SRM user list
        /// </summary>
        private List<SRMUserDetailsResponse> _primarySRMUserList;

        /// <summary>
        /// The _selected primary srm
        /// </summary>
        private SRMUserDetailsResponse _selectedPrimarySRM;

        /// <summary>
        /// The _contract type list
        /// </summary>
        private List<CrewAttributeDef> _contractTypeList;

        /// <summary>
        /// Set to true only by the SelectedStatus setter when the status is Cancelled. Any other
        /// status turns it off and also wipes ReqCancelNotes on the detail.
        /// </summary>
        private bool _isCancelNotesEnabled;

        /// <summary>
        /// Loaded by GetRecruitmentSubStatus and sorted by LongDescription. It is also where the
        /// Cancelled branch of SelectedStatus looks up the global default sub status.
        /// </summary>
        private List<Lookup> _subStatusList;

        /// <summary>
        /// Its setter writes nothing onto RecruitmentDetail. Save converts its Identifier into
        /// ReqSubStatus instead, and Validate requires it only when the status is Cancelled.
        /// </summary>
        private Lookup _selectedSubStatus;

        private List<Lookup> _reasonList;

        /// <summary>
        /// This reason is stored on the detail by its Description, not its Identifier, and
        /// GetRecruitmentRequestReasons matches it back by Description.
        /// </summary>
        private Lookup _selectedReason;

        /// <summary>
        /// Holds only the CommandArea pools from SetPlanningCellListAsync, kept as full
        /// CrewPoolDetails objects. The other pool types go into PlanningCellList as Lookup rows.
        /// </summary>
        private List<CrewPoolDetails> _recruitmentCellsList;

        /// <summary>
        /// Backing field written inside SetSelectedRecruiterCellAsync rather than by the property
        /// setter directly.
        /// </summary>
        private CrewPoolDetails _selectedRecruitmentCell;

        /// <summary>
        /// Users of the selected recruitment cell. FetchCrewPoolUserDetailsAsync replaces this
        /// collection each time a non-null cell is chosen.
        /// </summary>
        private SpecialisedObservableCollection<CrewPoolUserDetail> _recruitersDetailList;

        private CrewPoolUserDetail _selectedRecruiterDetail;

        /// <summary>
        /// True when the request is tied to a berth: either a new request opened from the crew
        /// list, or an existing request that has a BerthId. In that mode FetchRankDetailsAsync
        /// fills RankList, and the rank is picked from a berth row instead of RankLookup.
        /// </summary>
        private bool _isRecruitmentAgainstBerth;
        /// <summary>
        /// Berth summary rows for the selected vessel. FetchRankDetailsAsync resets and refills it.
        /// Selecting a row sets both the rank and the berth through OnRankListSelectedItemChanged.
        /// </summary>
        private SpecialisedObservableCollection<BerthSummaryDetailViewModel> _rankList;

        /// <summary>
        /// The three commands are created on first access through their properties, and Cleanup
        /// nulls these fields.
        /// </summary>
        private RelayCommand _saveCommand;

        private RelayCommand _nationalitySelectionChangedCommand;

        private RelayCommand _srmSelectionChangedCommand;
        #endregion

        #region Constructor

        /// <summary>
        /// Lookups are built here only for the designer. At run time Initialise creates them. The
        /// messenger registration lets EntityUpdated reload the dialog when a crew service plan for
        /// the same berth changes.
        /// </summary>
        public AddEditRecruitmentViewModel()
            : base(title: "Recruitment Request", description: "Recruitment Request")
        {
            this.ShowTransparentBackground = true;

            // Generate design-time data.
            if (this.IsInDesignMode)
            {
                // Design-time sample rank so the rank field shows text in the designer.
                this.RankLookup = new RankLookupControlViewModel(this.NavigationContext, null) { SelectedItem = new BaseScrollItem<SearchCrewRankResponse> { Entity = new SearchCrewRankResponse() { RankDescription = "Chief Engineer" } } };
                this.VesselDetailLookup = new CrewUserVesselLookupControlViewModel(this.NavigationContext, this.SelectedVesselChanged) { AllowLookup = false, AllowSearch = true }; ;
            }
            // Registered against this instance; Cleanup unregisters the same handler.
            Messenger.Default.Register<EntityChangedMessage<CrewServicePlannedDetail>>(this, this.EntityUpdated);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the contract length units.
        /// </summary>
        /// <value>
        /// The contract length units.
        /// </value>
        public List<Lookup> ContractLengthUnits
        {
            get => this._contractLengthUnits;

            set => this.Set(() => this.ContractLengthUnits, ref this._contractLengthUnits, value);
        }

        /// <summary>
        /// Gets or sets or gets the selected contract length unit.
        /// </summary>
        /// <value>
        /// The selected contract length unit.
        /// </value>
        public Lookup SelectedContractLengthUnit
        {
            get => this._selectedContractLengthUnit;

            set
            {
                // Set returns true only when the value really changed, so the identifier is copied
                // onto the detail only on a real change. A null selection writes null.
                // SelectedPlanningCell, SelectedVesselType, SelectedVesselFlag,
                // SelectedSupplyType, SelectedReason and SelectedRecruiterDetail follow the same
                // pattern.
                if (this.Set(() => this.SelectedContractLengthUnit, ref this._selectedContractLengthUnit, value))
                {
                    if (this.RecruitmentDetail != null)
                    {
                        this.RecruitmentDetail.ContractLengthUnit = value?.Identifier;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets or gets the rank lookup.
        /// </summary>
        /// <value>
        /// The rank lookup.
        /// </value>
        public RankLookupControlViewModel RankLookup
        {
            get => this._rankLookup;

            set => this.Set(() => this.RankLookup, ref this._rankLookup, value);
        }

        /// <summary>
        /// Gets or sets the status list.
        /// </summary>
        /// <value>
        /// The status list.
        /// </value>
        public List<Lookup> StatusList
        {
            get => this._statusList;

            set => this.Set(() => this.StatusList, ref this._statusList, value);
        }

        /// <summary>
        /// Gets or sets or gets the selected status.
        /// </summary>
        /// <value>
        /// The selected status.
        /// </value>
        public Lookup SelectedStatus
        {
            get => this._selectedStatus;

            set
            {
                // Beyond storing the status, this setter keeps the cancellation fields consistent.
                // Cancelled enables cancel notes and may pre-select a default sub status. Any
                // other status, or null, disables the notes and clears both the notes and the sub
                // status.
                if (this.Set(() => this.SelectedStatus, ref this._selectedStatus, value))
                {
                    if (this.RecruitmentDetail != null && value != null)
                    {
                        // Convert.ToInt32 parses the lookup identifier as a number. A non-numeric
                        // identifier throws here.
                        this.RecruitmentDetail.StatusId = Convert.ToInt32(value.Identifier);
                        // The default sub status is applied only when the global settings and a
                        // non-empty sub-status list are loaded and the detail has no ReqSubStatus
                        // yet. A stored sub status on an existing request is therefore not
                        // overwritten.
                        if (value.Identifier == EnumsHelper.GetKeyValue(RecruitmentStatus.Cancelled))
                        {
                            this.IsCancelNotesEnabled = true;
                            if (this.VMService.ModuleService.GlobalSettings != null && this.SubStatusList != null && this.SubStatusList.Any() && !this.RecruitmentDetail.ReqSubStatus.HasValue)
                            {
                                string defaultStatusId = this.VMService.ModuleService.GlobalSettings.CrewRecruitementDefaultSubStatus.ToString();
                                // The global setting is compared through its ToString form against
                                // each Identifier. If no entry matches, FirstOrDefault leaves the
                                // sub status null, and Validate then asks for one.
                                this.SelectedSubStatus = this.SubStatusList.Where(x => x.Identifier == defaultStatusId).FirstOrDefault();
                            }
                        }
                        else
                        {
                            // Leaving Cancelled wipes the notes and sub status so that they aren't
                            // saved with a non-cancelled request.
                            this.IsCancelNotesEnabled = false;
                            this.RecruitmentDetail.ReqCancelNotes = null;
                            this.SelectedSubStatus = null;
                        }
                    }
                    else
                    {
                        // A null status also clears the stored status id, along with the notes and
                        // sub status.
                        this.RecruitmentDetail.StatusId = null;
                        this.IsCancelNotesEnabled = false;
                        this.RecruitmentDetail.ReqCancelNotes = null;
                        this.SelectedSubStatus = null;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the planning cell list.
        /// </summary>
        /// <value>
        /// The planning cell list.
        /// </value>
        public List<Lookup> PlanningCellList
        {
            get => this._planningCellList;

            set => this.Set(() => this.PlanningCellList, ref this._planningCellList, value);
        }

        /// <summary>
        /// Gets or sets or gets the selected planning cell.
        /// </summary>
        /// <value>
        /// The selected planning cell.
        /// </value>
        public Lookup SelectedPlanningCell
        {
            get => this._selectedPlanningCell;

            set
            {
                if (this.Set(() => this.SelectedPlanningCell, ref this._selectedPlanningCell, value))
                {
                    if (this.RecruitmentDetail != null)
                    {
                        // CrewPoolId holds the planning cell's identifier.
                        // SetVesselRankPlanningCellAsync and SetPlanningCellOfSelectedVesselAsync
                        // set this property through the same setter.
                        this.RecruitmentDetail.CrewPoolId = value?.Identifier;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the nationality list.
        /// </summary>
        /// <value>
        /// The nationality list.
        /// </value>
        public SpecialisedObservableCollection<MultiselectLookupViewModel> NationalityList
        {
            get => this._nationalityList;

            set => this.Set(() => this.NationalityList, ref this._nationalityList, value);
        }

        /// <summary>
        /// Gets or sets the vessel type list.
        /// </summary>
        /// <value>
        /// The vessel type list.
        /// </value>
        public List<Lookup> VesselTypeList
        {
            get => this._vesselTypeList;

            set => this.Set(() => this.VesselTypeList, ref this._vesselTypeList, value);
        }

        /// <summary>
        /// Gets or sets or gets the selected vessel type.
        /// </summary>
        /// <value>
        /// The selected vessel type.
        /// </value>
        public Lookup SelectedVesselType
        {
            get
            {
                return this._selectedVesselType;
            }

            set
            {
                if (this.Set(() => this.SelectedVesselType, ref this._selectedVesselType, value))
                {
                    if (this.RecruitmentDetail != null)
                    {
                        // SetVesselDetailsAsync sets this property by matching the vessel's
                        // VesselTypeId, so picking a vessel also rewrites VesselTypeId on the
                        // detail.
                        this.RecruitmentDetail.VesselTypeId = value?.Identifier;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets or gets the vessel detail lookup.
        /// </summary>
        /// <value>
        /// The vessel detail lookup.
        /// </value>
        public CrewUserVesselLookupControlViewModel VesselDetailLookup
        {
            get => this._vesselDetailLookup;

            set => this.Set(() => this.VesselDetailLookup, ref this._vesselDetailLookup, value);
        }

        /// <summary>
        /// Gets or sets the vessel flag list.
        /// </summary>
        /// <value>
        /// The vessel flag list.
        /// </value>
        public List<Lookup> VesselFlagList
        {
            get => this._vesselFlagList;

            set => this.Set(() => this.VesselFlagList, ref this._vesselFlagList, value);
        }

        /// <summary>
        /// Gets or sets or gets the selected vessel flag.
        /// </summary>
        /// <value>
        /// The selected vessel flag.
        /// </value>
        public Lookup SelectedVesselFlag
        {
            get => this._selectedVesselFlag;

            set
            {
                if (this.Set(() => this.SelectedVesselFlag, ref this._selectedVesselFlag, value))
                {
                    if (this.RecruitmentDetail != null)
                    {
                        // The flag lookup identifiers are country ids. SetVesselDetailsAsync
                        // matches them against the vessel's CountryId.
                        this.RecruitmentDetail.VesselFlag = value?.Identifier;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the supply type list.
        /// </summary>
        /// <value>
        /// The supply type list.
        /// </value>
        public List<Lookup> SupplyTypeList
        {
            get => this._supplyTypeList;

            set => this.Set(() => this.SupplyTypeList, ref this._supplyTypeList, value);
        }

        /// <summary>
        /// Gets or sets or gets the selected supply type.
        /// </summary>
        /// <value>
        /// The selected supply type.
        /// </value>
        public Lookup SelectedSupplyType
        {
            get => this._selectedSupplyType;

            set
            {
                if (this.Set(() => this.SelectedSupplyType, ref this._selectedSupplyType, value))
                {
                    if (this.RecruitmentDetail != null)
                    {
                        this.RecruitmentDetail.SupplyType = value?.Identifier;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the recruitment detail.
        /// </summary>
        /// <value>
        /// The recruitment detail.
        /// </value>
        public CrewRequirementMainViewModel RecruitmentDetail
        {
            get => this._recruitmentDetail;

            // Replaced in Initialise and again when an existing request is loaded. Handlers such
            // as RecruitmentDetailOnPropertyChanged are attached to whichever instance is current
            // at the time.
            set => this.Set(() => this.RecruitmentDetail, ref this._recruitmentDetail, value);
        }

        /// <summary>
        /// Gets or sets the client lookup.
        /// </summary>
        /// <value>
        /// The client lookup.
        /// </value>
        public CompanyLookupControlViewModel ClientLookup
        {
            get => this._clientLookup;

            set => this.Set(() => this.ClientLookup, ref this._clientLookup, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is called from crew list.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is called from crew list; otherwise, <c>false</c>.
        /// </value>
        public bool IsCalledFromCrewList
        {
            get => this._isCalledFromCrewList;

            set => this.Set(() => this.IsCalledFromCrewList, ref this._isCalledFromCrewList, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the vessel is mandatory.
        /// </summary>
        /// <value>
        /// <c>true</c> if the vessel is mandatory; otherwise, <c>false</c>.
        /// </value>
        public bool IsVesselMandatory
        {
            get => this._isVesselMandatory;

            set => this.Set(() => this.IsVesselMandatory, ref this._isVesselMandatory, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the client is read only.
        /// </summary>
        /// <value>
        /// <c>true</c> if the client is read only; otherwise, <c>false</c>.
        /// </value>
        public bool IsClientReadOnly
        {
            get => this._isClientReadOnly;

            set => this.Set(() => this.IsClientReadOnly, ref this._isClientReadOnly, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the number of berths is read only.
        /// </summary>
        /// <value>
        /// <c>true</c> if the number of berths is read only; otherwise, <c>false</c>.
        /// </value>
        public bool IsNumberOfBerthsReadOnly
        {
            get => this._isNumberOfBerthsReadOnly;

            set => this.Set(() => this.IsNumberOfBerthsReadOnly, ref this._isNumberOfBerthsReadOnly, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the status is read only.
        /// </summary>
        /// <value>
        /// <c>true</c> if the status is read only; otherwise, <c>false</c>.
        /// </value>
        public bool IsStatusReadOnly
        {
            get => this._isStatusReadOnly;

            set => this.Set(() => this.IsStatusReadOnly, ref this._isStatusReadOnly, value);
        }

        /// <summary>
        /// Gets or sets the secondary SRM user list.
        /// </summary>
        /// <value>
        /// The secondary SRM user list.
        /// </value>
        public SpecialisedObservableCollection<MultiselectLookupViewModel> SecondarySRMUserList
        {
            get => this._secondarySRMUserList;

            set => this.Set(() => this.SecondarySRMUserList, ref this._secondarySRMUserList, value);
        }

        /// <summary>
        /// Gets or sets the primary SRM user list.
        /// </summary>
        /// <value>
        /// The primary SRM user list.
        /// </value>
        public List<SRMUserDetailsResponse> PrimarySRMUserList
        {
            get => this._primarySRMUserList;

            set => this.Set(() => this.PrimarySRMUserList, ref this._primarySRMUserList, value);
        }

        /// <summary>
        /// Gets or sets the selected primary SRM user.
        /// </summary>
        /// <value>
        /// The selected primary SRM user.
        /// </value>
        public SRMUserDetailsResponse SelectedPrimarySRM
        {
            get => this._selectedPrimarySRM;

            set
            {
                // A new primary SRM rebuilds the secondary list so that the primary can't also be
                // ticked as secondary, and keeps the ticks of users still offered.
                if (this.Set(() => this.SelectedPrimarySRM, ref this._selectedPrimarySRM, value))
                {
                    if (this.SecondarySRMUserList != null && this.SecondarySRMUserList.Any())
                    {
                        // The ticked identifiers are captured before Clear, because the rebuilt
                        // rows are new lookup objects with nothing ticked.
                        var selectedSRMUsers = this.SecondarySRMUserList.Where(s => s.IsSelected).Select(x => x.Identifier).ToList();
                        this.SecondarySRMUserList.Clear();
                        // The new list holds every fetched user except the primary. For example,
                        // users A, B and C with primary B give rows A and C. A null primary
                        // restores all the users.
                        this.SecondarySRMUserList.AddRange(this.SelectedPrimarySRM != null ? this._allSRMUsersList.Where(y => y.UserId != this.SelectedPrimarySRM.UserId).Select(x => CreateSecondarySRMUserListLookup(x)).ToList() : this._allSRMUsersList.Select(x => CreateSecondarySRMUserListLookup(x)).ToList());

                        if (selectedSRMUsers != null && selectedSRMUsers.Any())
                        {
                            // Ticks are restored by identifier. A user who was ticked as secondary
                            // and has just become primary has no row any more, so that tick is
                            // dropped.
                            foreach (string secondarySRMUser in selectedSRMUsers)
                            {
                                MultiselectLookupViewModel secondarySRMViewModel = this.SecondarySRMUserList.FirstOrDefault(x => string.Equals(x.Identifier, secondarySRMUser));

                                if (secondarySRMViewModel != null)
                                {
                                    // Set the selected checkbox
                                    secondarySRMViewModel.IsSelected = true;
                                }
                            }
                        }

                        this.UpdateSrmCount();
                    }

                    // Selections made while Refresh is loading don't dirty the view or re-evaluate
                    // the commands.
                    if (!this._isInitialLoad)
                    {
                        this.AddIsDirty();
                        this.RaiseCommandChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the contract type list.
        /// </summary>
        /// <value>
        /// The contract type list.
        /// </value>
        public List<CrewAttributeDef> ContractTypeList
        {
            get => this._contractTypeList;

            set => this.Set(() => this.ContractTypeList, ref this._contractTypeList, value);
        }

        public bool IsCancelNotesEnabled
        {
            get => this._isCancelNotesEnabled;
            set => this.Set(() => this.IsCancelNotesEnabled, ref this._isCancelNotesEnabled, value);
        }

        public List<Lookup> SubStatusList
        {
            get => this._subStatusList;

            set => this.Set(() => this.SubStatusList, ref this._subStatusList, value);
        }

        public Lookup SelectedSubStatus
        {
            get => this._selectedSubStatus;

            set
            {
                // Unlike the other setters, this one marks the view dirty even when Set reports no
                // change, unless the initial load is still running.
                this.Set(() => this.SelectedSubStatus, ref this._selectedSubStatus, value);
                if (!this._isInitialLoad)
                {
                    this.AddIsDirty();
                    this.RaiseCommandChanges();
                }
            }
        }

        public List<Lookup> ReasonList
        {
            get => this._reasonList;

            set => this.Set(() => this.ReasonList, ref this._reasonList, value);
        }

        public Lookup SelectedReason
        {
            get => this._selectedReason;

            set
            {
                if (this.Set(() => this.SelectedReason, ref this._selectedReason, value))
                {
                    if (this.RecruitmentDetail != null)
                    {
                        // The Description, not the Identifier, is stored in RecruitmentReasonId.
                        this.RecruitmentDetail.RecruitmentReasonId = value?.Description;
                    }
                }
            }
        }

        public List<CrewPoolDetails> RecruitmentCellsList
        {
            get => this._recruitmentCellsList;
            set => this.Set(() => this.RecruitmentCellsList, ref this._recruitmentCellsList, value);
        }

        public CrewPoolDetails SelectedRecruitmentCell
        {
            get => this._selectedRecruitmentCell;
            // The setter can't await, so it starts SetSelectedRecruiterCellAsync and discards the
            // task. The field is still set at once, because that method calls Set before its first
            // await. The recruiter list arrives later.
            set { _ = this.SetSelectedRecruiterCellAsync(value); }
        }

        public SpecialisedObservableCollection<CrewPoolUserDetail> RecruitersDetailList
        {
            get => this._recruitersDetailList;
            set => this.Set(() => this.RecruitersDetailList, ref this._recruitersDetailList, value);
        }

        public CrewPoolUserDetail SelectedRecruiterDetail
        {
            get => this._selectedRecruiterDetail;
            set
            {
                if (this.Set(() => this.SelectedRecruiterDetail, ref this._selectedRecruiterDetail, value))
                {
                    if (this.RecruitmentDetail != null)
                    {
                        // AssignedRecruiter holds the recruiter's UserId.
                        // FetchCrewPoolUserDetailsAsync reselects the row whose UserId matches it.
                        this.RecruitmentDetail.AssignedRecruiter = value?.UserId;
                    }
                }
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the recruitment is raised against a berth.
        /// </summary>
        /// <value>
        /// <c>true</c> if the recruitment is raised against a berth; otherwise, <c>false</c>.
        /// </value>
        public bool IsRecruitmentAgainstBerth
        {
            get => this._isRecruitmentAgainstBerth;

            set => this.Set(() => this.IsRecruitmentAgainstBerth, ref this._isRecruitmentAgainstBerth, value);
        }

        public SpecialisedObservableCollection<BerthSummaryDetailViewModel> RankList
        {
            get => this._rankList;
            set => this.Set(() => this.RankList, ref this._rankList, value);
        }
        #endregion

        #region Commands

        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand => this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));

        /// <summary>
        /// Gets the nationality selection changed command.
        /// </summary>
        /// <value>
        /// The nationality selection changed command.
        /// </value>
        public RelayCommand NationalitySelectionChangedCommand => this._nationalitySelectionChangedCommand ?? (this._nationalitySelectionChangedCommand = new RelayCommand(this.NationalitySelectionChanged, this.CanNationalitySelectionChanged));

        /// <summary>
        /// Gets the SRM selection changed command.
        /// </summary>
        /// <value>
        /// The SRM selection changed command.
        /// </value>
        public RelayCommand SrmSelectionChangedCommand => this._srmSelectionChangedCommand ?? (this._srmSelectionChangedCommand = new RelayCommand(this.SrmSelectionChanged, this.CanSrmSelectionChanged));

        #region SaveCommand Functionality

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>
        /// A value indicating whether <see cref="Save" /> can run.
        /// </returns>
        private bool CanSave()
        {
            // Save is enabled when the detail has changes, when any nationality or secondary SRM
            // row is dirty, or when the navigation context is dirty. Because && binds tighter than
            // ||, the last null check and IsDirty form one term.
            return (this.RecruitmentDetail != null && this.RecruitmentDetail.IsDirty) || this.CheckIsNationalityListDirty() || this.CheckIsSrmUserListDirty() || this.NavigationContext != null && this.NavigationContext.IsDirty;
        }
        
        /// <summary>
        /// Saves this instance.
        /// </summary>
        private async void Save()
        {
            // This is an async void command handler, so nothing awaits it. Validate must pass
            // before anything is written to the entity.
            if (this.Validate())
            {
                // The sub status is copied here because its setter doesn't write to the detail.
                // With no selection, ReqSubStatus becomes null.
                this.RecruitmentDetail.ReqSubStatus = this.SelectedSubStatus == null ? (int?)null : Convert.ToInt32(this.SelectedSubStatus.Identifier);
                // The change handler is detached while SetSave edits the detail and reattached
                // afterwards, so the edits made by SetSave don't each call RaiseCommandChanges.
                this.RecruitmentDetail.PropertyChanged -= this.RecruitmentDetailOnPropertyChanged;
                this.SetSave();

                // Action to perform after complete save for the calling page to refresh data
                this.RecruitmentDetail.SaveExecuted += (sender, e) =>
                {
                    // e.Data reports a successful save. Only then does the dialog close and send
                    // the refresh messages.
                    if (e.Data)
                    {
                        this.CloseAfterSave();

                        // Send notification to refresh list and berth banner
                        Messenger.Default.Send(new EntityChangedMessage<CrewRequirementMainViewModel>(this.RecruitmentDetail, ChangeTypes.Update, this.NavigationContext?.ID ?? string.Empty));
                        // The second message carries a string token, so only receivers registered
                        // with that token get it.
                        Messenger.Default.Send(this.RecruitmentDetail, "RefreshBudgetedListOnCrewRequirementUpdate"); //Crew Budgeted Cost Monitoring List
                    }
                };

                this.RecruitmentDetail.PropertyChanged += this.RecruitmentDetailOnPropertyChanged;

                // Save CRM and update reliver
                this.RecruitmentDetail.UpdateReleivernotRequired = this._updateRelieverStatus;
                // The detail performs the save itself. Closing and messaging happen in the
                // SaveExecuted handler above, not after this await.
                await this.RecruitmentDetail.Save();
            }
        }

        /// <summary>
        /// Sets the save.
        /// </summary>
        private void SetSave()
        {
            // Set the default IsCriticalRequirement value if blank
            if (!this.RecruitmentDetail.IsCriticalRequirement.HasValue)
            {
                // A null IsCriticalRequirement is saved as false.
                this.RecruitmentDetail.IsCriticalRequirement = false;
            }

            // All three map lists are rebuilt from the current UI state before the detail saves.
            // Nationalities and SRMs come from the ticked rows and the primary selection.
            this.SaveNationalities();
            this.SaveSRM();
            this.SaveSecondaryRecCells();
        }

        private void SaveSecondaryRecCells()
        {
            if (this._recruitmentDetail != null && this._recruitmentDetail.Entity != null)
            {
                if (this._recruitmentDetail.Entity.CrwRequirementRecCellMaps == null)
                {
                    this._recruitmentDetail.Entity.CrwRequirementRecCellMaps = new List<EvraTo.Contracts.DtoClasses.CrewRequirementMainTypes.CrwRequirementRecCellMap>();
                }

                List<EvraTo.Contracts.DtoClasses.CrewRequirementMainTypes.CrwRequirementRecCellMap> localCrwRequirementRecCellMaps = new List<EvraTo.Contracts.DtoClasses.CrewRequirementMainTypes.CrwRequirementRecCellMap>();

                this._recruitmentDetail.Entity.CrwRequirementRecCellMaps.Clear();
                if (localCrwRequirementRecCellMaps.Any())
                {
                    this._recruitmentDetail.Entity.CrwRequirementRecCellMaps.AddRange(localCrwRequirementRecCellMaps);
                }
            }
        }

        #region SaveNationalities

        /// <summary>
        /// Saves the nationalities.
        /// </summary>
        private void SaveNationalities()
        {
            if (this._recruitmentDetail != null && this._recruitmentDetail.Entity != null)
            {
                // The map list is created if it is missing, so the lookups and Clear below have a
                // list to work on.
                if (this._recruitmentDetail.Entity.CrewrequirementNatMaps == null)
                {
                    this._recruitmentDetail.Entity.CrewrequirementNatMaps = new List<EvraTo.Contracts.DtoClasses.CrewRequirementMainTypes.CrewrequirementNatMap>();
                }

                // Builds the replacement list. A nationality that is still ticked reuses its
                // existing map and keeps its stored data. A newly ticked one gets a new map with
                // the current RequirementId. Unticked nationalities are dropped.
                List<EvraTo.Contracts.DtoClasses.CrewRequirementMainTypes.CrewrequirementNatMap> localCrewrequirementNatMaps = new List<EvraTo.Contracts.DtoClasses.CrewRequirementMainTypes.CrewrequirementNatMap>();

                if (this._nationalityList != null && this._nationalityList.Any(nationality => nationality.IsSelected))
                {
                    foreach (var selectedNat in this._nationalityList.Where(nationality => nationality.IsSelected))
                    {
                        // For example, stored maps for X and Y with X and Z ticked give X's
                        // existing map plus a new map for Z, and Y's map is removed.
                        if (this._recruitmentDetail.Entity.CrewrequirementNatMaps.Any(natMap => natMap.NatId == selectedNat.Identifier))
                        {
                            localCrewrequirementNatMaps.Add(this._recruitmentDetail.Entity.CrewrequirementNatMaps.FirstOrDefault(natMap => natMap.NatId == selectedNat.Identifier));
                        }
                        else
                        {
                            localCrewrequirementNatMaps.Add(new EvraTo.Contracts.DtoClasses.CrewRequirementMainTypes.CrewrequirementNatMap { NatId = selectedNat.Identifier, ReqId = this._recruitmentDetail.RequirementId });
                        }
                    }
                }

                // The entity's list is emptied and refilled in place rather than replaced by a new
                // list object.
                this._recruitmentDetail.Entity.CrewrequirementNatMaps.Clear();
                if (localCrewrequirementNatMaps.Any())
                {
                    this._recruitmentDetail.Entity.CrewrequirementNatMaps.AddRange(localCrewrequirementNatMaps);
                }
            }
        }

        #endregion

        #region SaveSRM
        /// <summary>
        /// Rebuilds the SRM map list. Each ticked secondary user becomes a map with RsmIsPrimary
        /// false, and the selected primary is added last with RsmIsPrimary true. A user who already
        /// has a map reuses it. Maps for users no longer selected are dropped when the list is
        /// cleared.
        /// </summary>
        private void SaveSRM()
        {
            if (this._recruitmentDetail != null && this._recruitmentDetail.Entity != null)
            {
                if (this._recruitmentDetail.Entity.CrewrequirementSrmmaps == null)
                {
                    this._recruitmentDetail.Entity.CrewrequirementSrmmaps = new List<EvraTo.Contracts.DtoClasses.CrewRequirementMainTypes.CrewrequirementSrmmap>();
                }

                List<EvraTo.Contracts.DtoClasses.CrewRequirementMainTypes.CrewrequirementSrmmap> localCrewrequirementSrmmaps = new List<EvraTo.Contracts.DtoClasses.CrewRequirementMainTypes.CrewrequirementSrmmap>();

                if (this._secondarySRMUserList != null && this._secondarySRMUserList.Any(srm => srm.IsSelected))
                {
                    foreach (var selectedSrm in this._secondarySRMUserList.Where(srm => srm.IsSelected))
                    {
                        if (this._recruitmentDetail.Entity.CrewrequirementSrmmaps.Any(srm => srm.SrmUsrId == selectedSrm.Identifier))
                        {
                            var crwSrmMap = this._recruitmentDetail.Entity.CrewrequirementSrmmaps.FirstOrDefault(srm => srm.SrmUsrId == selectedSrm.Identifier);
                            // A reused map is marked as secondary even if it was the primary
                            // before. This handles the case where the primary changed to another
                            // user.
                            crwSrmMap.RsmIsPrimary = false;
                            localCrewrequirementSrmmaps.Add(crwSrmMap);
                        }
                        else
                        {
                            localCrewrequirementSrmmaps.Add(new EvraTo.Contracts.DtoClasses.CrewRequirementMainTypes.CrewrequirementSrmmap { SrmUsrId = selectedSrm.Identifier, ReqId = this._recruitmentDetail.RequirementId, RsmIsPrimary = false });
                        }
                    }
                }

                // The primary is added only when it has a non-blank UserId. With no primary, only
                // the secondary maps remain, and Validate normally stops the save before this
                // point.
                if (this._selectedPrimarySRM != null && !string.IsNullOrWhiteSpace(this._selectedPrimarySRM.UserId))
                {
                    if (this._recruitmentDetail.Entity.CrewrequirementSrmmaps.Any(srm => srm.SrmUsrId == this._selectedPrimarySRM.UserId))
                    {
                        var primaryCrwSrmMap = this._recruitmentDetail.Entity.CrewrequirementSrmmaps.FirstOrDefault(srm => srm.SrmUsrId == this._selectedPrimarySRM.UserId);
                        primaryCrwSrmMap.RsmIsPrimary = true;
                        localCrewrequirementSrmmaps.Add(primaryCrwSrmMap);
                    }
                    else if (this._selectedPrimarySRM != null && !string.IsNullOrWhiteSpace(this._selectedPrimarySRM.UserId))
                    {
                        // A primary with no existing map gets a new one tied to the current
                        // RequirementId.
                        localCrewrequirementSrmmaps.Add(new EvraTo.Contracts.DtoClasses.CrewRequirementMainTypes.CrewrequirementSrmmap { SrmUsrId = this._selectedPrimarySRM.UserId, ReqId = this._recruitmentDetail.RequirementId, RsmIsPrimary = true });
                    }
                }

                // In-place replacement, the same as for nationalities.
                this._recruitmentDetail.Entity.CrewrequirementSrmmaps.Clear();
                if (localCrewrequirementSrmmaps.Any())
                {
                    this._recruitmentDetail.Entity.CrewrequirementSrmmaps.AddRange(localCrewrequirementSrmmaps);
                }
            }
        }
        #endregion

        #endregion

        #region NationalitySelectionChangedCommand Functionality

        /// <summary>
        /// Determines whether this instance [can nationality selection changed].
        /// </summary>
        /// <returns>
        /// A value indicating whether <see cref="NationalitySelectionChanged" /> can run.
        /// </returns>
        private bool CanNationalitySelectionChanged()
        {
            return true;
        }

        /// <summary>
        /// Nationalities the selection changed.
        /// </summary>
        private void NationalitySelectionChanged()
        {
            // Ticking a nationality changes row dirtiness, which CanSave reads, so the command
            // state is refreshed before the count shown in the dropdown is updated.
            this.RaiseCommandChanges();
            this.UpdateNationalityCount();
        }

        #endregion

        #region SrmSelectionChangedCommand Functionality

        /// <summary>
        /// Determines whether this instance [can SRM selection changed].
        /// </summary>
        /// <returns>
        /// A value indicating whether <see cref="SrmSelectionChanged" /> can run.
        /// </returns> 
        private bool CanSrmSelectionChanged()
        {
            return true;
        }

        /// <summary>
        /// Srms the selection changed.
        /// </summary>
        private void SrmSelectionChanged()
        {
            // Same pattern as the nationality change: re-evaluate Save, then update the ticked-SRM
            // count.
            this.RaiseCommandChanges();
            this.UpdateSrmCount();
        }

        #endregion

        #endregion

        #region Methods
        /// <summary>
        /// The berth rows are cleared first, so a vessel change outside berth mode leaves RankList
        /// empty. The berth summary for the vessel is loaded only when the request is against a
        /// berth.
        /// </summary>
        private async Task FetchRankDetailsAsync(string vesselId, CancellationToken token)
        {
            if (this.RankList != null && this.RankList.Any())
            {
                this.RankList.Reset();
            }

            if (!IsRecruitmentAgainstBerth)
            {
                return;
            }

            List<BerthSummaryDetail> data = null;

            this.AddIsBusy();
            try
            {
                // Cancellation is swallowed. The data stays null and nothing is added, while the
                // busy marker is still released in finally.
                data = await this.VMService.DataService.CrewingDataserviceAPI.GetBerthSummaryDetails(vesselId, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // RankList is checked again after the await, because Cleanup sets it to null.
            if (data != null && data.Any() && this.RankList != null)
            {
                this.RankList.AddRange(data.Select(x => new BerthSummaryDetailViewModel(x, this.NavigationContext)));
            }
        }

        /// <summary>
        /// Ticks the nationalities the service links to the berth. This only adds ticks; rows that
        /// are already ticked stay ticked.
        /// </summary>
        private async Task GetBerthNationalitiesAsync(string berthId, CancellationToken token)
        {
            var nationality = new List<string>();

            this.AddIsBusy();
            try
            {
                nationality = await this.VMService.DataService.CrewingDataserviceAPI.GetNationalitiesByBerthId(berthId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (nationality != null && nationality.Any())
            {
                // Rows are matched by exact identifier string, and each match is ticked through
                // SetSelection before the count is refreshed.
                this.NationalityList.Where(x => nationality.Any(natMap => natMap == x.Identifier)).ToList().ForEach(x => x.SetSelection(true));
                this.UpdateNationalityCount();
            }
        }

        /// <summary>
        /// Checks the is SRM user list dirty.
        /// </summary>
        /// <returns> A value indicating whether the SRM list is dirty. </returns>
        private bool CheckIsSrmUserListDirty()
        {
            // Each row tracks its own IsDirty flag, and any one dirty row is enough to enable
            // Save.
            return this._secondarySRMUserList != null && this._secondarySRMUserList.Any(srm => srm.IsDirty);
        }

        /// <summary>
        /// Checks the is nationality list dirty.
        /// </summary>
        /// <returns> A value indicating whether the nationality list is dirty. </returns>
        private bool CheckIsNationalityListDirty()
        {
            // Same rule as for SRM rows: one dirty nationality row enables Save.
            return this._nationalityList != null && this._nationalityList.Any(nationality => nationality.IsDirty);
        }

        /// <summary>
        /// Initialises the client lookup.
        /// </summary>
        private void InitialiseClientLookup()
        {
            // Restricts the company lookup to clients. Each selection is passed to
            // SelectedClientChanged.
            CompanyLookupParameters param = new CompanyLookupParameters { CompanyType = CompanyTypeEnum.Client, CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.Client } };
            this.ClientLookup = new CompanyLookupControlViewModel(this.NavigationContext, param, this.SelectedClientChanged);
        }

        /// <summary>
        /// Selecteds the client changed.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void SelectedClientChanged(BaseScrollItem<CompanySearchResponse> obj)
        {
            // A client needs both a non-blank id and a name to count. With one chosen and no
            // vessel picked, the vessel becomes optional: its validation rule is removed from the
            // detail and from this view model.
            if (obj != null && obj.Entity != null && !string.IsNullOrWhiteSpace(obj.Entity.CompanyId) && !string.IsNullOrWhiteSpace(obj.Entity.CompanyName))
            {
                // ClientName on the detail holds the company id, not the name.
                // SetClientDetailsByClientId reads it back as CompanyId.
                this.RecruitmentDetail.ClientName = obj.Entity.CompanyId;
                if (this.VesselDetailLookup.SelectedItem == null)
                {
                    this.RecruitmentDetail.RemovePropertyValidation(() => this.RecruitmentDetail.VesselId);
                    this.ValidationRules.Remove("RecruitmentDetail.VesselId");
                    this.IsVesselMandatory = false;
                }

                this.RaiseCommandChanges();
            }
            else
            {
                // Clearing the client while no vessel is picked makes the vessel required again.
                // The rule is re-added under the same key that the branch above removes, and only
                // if it is not already present.
                if (this.VesselDetailLookup.SelectedItem == null)
                {
                    // The vessel suppression flag is reset, so the next vessel selection is
                    // processed normally.
                    _suppressVesselChangeEvent = false;
                    if (!this.ValidationRules.ContainsKey("RecruitmentDetail.VesselId"))
                    {
                        this.ValidationRules.Add("RecruitmentDetail.VesselId", () =>
                        {
                            if (string.IsNullOrWhiteSpace(this.RecruitmentDetail.VesselId))
                            {
                                return "Vessel cannot be blank. Please Select a valid vessel from the lookup.";
                            }

                            return null;
                        });
                    }

                    this.IsVesselMandatory = true;
                }
            }
        }

        /// <summary>
        /// Crew Servic Planned Changed
        /// </summary>
        /// <param name="message">The message.</param>
        private void EntityUpdated(EntityChangedMessage<CrewServicePlannedDetail> message)
        {
            // Only a message about the same berth as the current request triggers a reload. Other
            // berths and a request without a detail are ignored.
            if (message != null && message.Entity != null && this.RecruitmentDetail != null && (message.Entity.BerthId == this.RecruitmentDetail.BerthId))
            {
                /*Expecting this will only be triggered upon crew plan transferring where previous berth is updated with recruitment status */
                this.RefreshRecruitment();
            }
        }

        /// <summary>
        /// Rebuilds the state with Initialise, then replays the last stored refresh dictionary.
        /// Refresh is async void, so this returns before the reload finishes.
        /// </summary>
        private void RefreshRecruitment()
        {
            this.Initialise();
            this.Refresh(this._refreshParameter);
        }

        /// <summary>
        /// The lookup callback is synchronous, so the async work is started and its task discarded.
        /// </summary>
        private void SelectedVesselChanged(BaseScrollItem<VesselDetails> vesselDetails)
        {
            _ = this.SelectedVesselChangedAsync(vesselDetails);
        }

        private async Task SelectedVesselChangedAsync(BaseScrollItem<VesselDetails> vesselDetails)
        {
            // True when the vessel was cleared or no detail exists. In that case the dependent
            // rank and planning selections are reset and nothing is loaded.
            bool isVesselOrRecruitmentDetail = vesselDetails == null || this.RecruitmentDetail == null;

            if (isVesselOrRecruitmentDetail && this.RankList != null && this.RankList.SelectedItem != null)
            {
                this.RankList.SelectedItem = null;
            }

            // The rank lookup is cleared only in berth mode. Otherwise a rank typed by the user
            // survives a vessel being cleared.
            if (isVesselOrRecruitmentDetail && this.RankLookup != null && this.RankLookup.SelectedItem != null && this.IsRecruitmentAgainstBerth)
            {
                this.RankLookup.SelectedItem = null;
            }

            // After the clear-out the method stops, leaving VesselId and the other vessel fields
            // on the detail as they were.
            if (isVesselOrRecruitmentDetail)
            {
                this.SelectedPlanningCell = null;
                return;
            }

            // When the suppression flag is set, this call is consumed: the flag is reset and
            // nothing loads. Refresh relies on this to avoid loading the vessel twice.
            if (!this._suppressVesselChangeEvent)
            {
                // A missing entity or a blank VesselId stores null on the detail.
                this.RecruitmentDetail.VesselId = (vesselDetails != null && vesselDetails.Entity != null && !string.IsNullOrWhiteSpace(vesselDetails.Entity.VesselId))
                    ? vesselDetails.Entity.VesselId
                    : null;

                // The busy marker is placed on the detail rather than on this view model, and
                // finally removes it even when the load is cancelled.
                this.RecruitmentDetail.AddIsBusy();

                try
                {
                    CancellationToken token = this.GetCurrentCancellationToken();

                    // The planning cells are resolved first from the lookup's vessel and the
                    // current rank. The vessel details and berth rows then load in parallel with
                    // the same token.
                    await this.SetVesselRankPlanningCellAsync(token);

                    if (this.RecruitmentDetail != null && !string.IsNullOrWhiteSpace(this.RecruitmentDetail.VesselId))
                    {
                        await Task.WhenAll(new List<Task>() { this.SetVesselDetailsAsync(this.RecruitmentDetail.VesselId, token), this.FetchRankDetailsAsync(this.RecruitmentDetail.VesselId, token) });
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RecruitmentDetail.RemoveIsBusy();
                }
            }
            else
            {
                this._suppressVesselChangeEvent = false;
            }
        }

        private async Task SetNationalityAsync(CancellationToken token)
        {
            this.AddIsBusy();

            List<Lookup> allNationalities = null;
            try
            {
                allNationalities = await this.VMService.DataService.CrewingDataserviceAPI.GetNationalities(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Preferred nationalities are moved to the top before the rows are built, so the
            // dropdown shows them first.
            allNationalities = this.SortByPreferredNationalities(allNationalities);

            // An empty or cancelled fetch keeps the previous NationalityList instead of replacing
            // it.
            if (allNationalities != null && allNationalities.Any())
            {
                this.NationalityList = new SpecialisedObservableCollection<MultiselectLookupViewModel>(
                    this.NavigationContext,
                    allNationalities.Select(nationality => new MultiselectLookupViewModel(nationality, this.NavigationContext)));
            }
        }

        /// <summary>
        /// Moves each preferred nationality that is present to the front, in enum order, and leaves
        /// the rest in fetched order. The list is changed in place and also returned. For example,
        /// fetched [A, P2, B, P1] with the order P1, P2 gives [P1, P2, A, B].
        /// </summary>
        private List<Lookup> SortByPreferredNationalities(List<Lookup> allNationalities)
        {
            if (allNationalities != null && allNationalities.Any())
            {
                var index = 0;
                foreach (PreferredNationalities preferredNationality in EnumsHelper.GetValues<PreferredNationalities>())
                {
                    var nationality = allNationalities.FirstOrDefault(nationality => nationality.Identifier == EnumsHelper.GetKeyValue(preferredNationality));
                    if (nationality != null)
                    {
                        allNationalities.Remove(nationality);
                        // index only advances when a preferred entry was found, so a missing
                        // preference leaves no gap.
                        allNationalities.Insert(index++, nationality);
                    }
                }
            }

            return allNationalities;
        }

        /// <summary>
        /// Updates the nationality count.
        /// </summary>
        private void UpdateNationalityCount()
        {
            if (this.NationalityList != null && this.NationalityList.Any())
            {
                // SelectedItemCount feeds the dropdown's ticked-item count. An empty list leaves
                // the count unchanged.
                NationalityList.SelectedItemCount = this.NationalityList.Count(nationalitiy => nationalitiy.IsSelected);
            }
        }

        /// <summary>
        /// Updates the SRM count.
        /// </summary>
        private void UpdateSrmCount()
        {
            if (this._secondarySRMUserList != null && this._secondarySRMUserList.Any())
            {
                // Checks the field but writes through the property, which is the same collection.
                this.SecondarySRMUserList.SelectedItemCount = this.SecondarySRMUserList.Count(srm => srm.IsSelected);
            }
        }

        /// <summary>
        /// Gets the contract length units.
        /// </summary>
        private void GetContractLengthUnits()
        {
            // Built locally from the ContractLengthUnit enum without a service call. Each
            // identifier is the enum's key value and each text is its description.
            this.ContractLengthUnits = new List<Lookup>();
            foreach (ContractLengthUnit contractLengthUnit in EnumsHelper.GetValues<ContractLengthUnit>())
            {
                this.ContractLengthUnits.Add(new Lookup
                {
                    Identifier = EnumsHelper.GetKeyValue(contractLengthUnit),
                    Description = EnumsHelper.GetDescription(contractLengthUnit)
                });
            }
        }

        /// <summary>
        /// Gets the status list.
        /// </summary>
        private void GetStatusList()
        {
            // A request without a RequirementId, or with no detail, gets the NewRecruitmentStatus
            // values. An existing request gets the RecruitmentStatus values, and Pending is
            // offered only when its stored status is Pending.
            this.StatusList = new List<Lookup>();
            if (this.RecruitmentDetail != null && this.RecruitmentDetail.RequirementId == null)
            {
                foreach (NewRecruitmentStatus status in EnumsHelper.GetValues<NewRecruitmentStatus>())
                {
                    this.StatusList.Add(new Lookup
                    {
                        Identifier = EnumsHelper.GetKeyValue(status),
                        Description = EnumsHelper.GetDescription(status)
                    });
                }
            }
            else
            {
                // For example, a stored Pending status keeps Pending in the list, while a stored
                // Cancelled status omits it. Values are compared as strings of the enum key.
                bool isInitalStatus = false;
                //if requested and will have the option to change to initial , otherwise, leave the initial option out.
                if (this.RecruitmentDetail != null && this.RecruitmentDetail.RequirementId != null && this.RecruitmentDetail.StatusId != null)
                {
                    if (this.RecruitmentDetail.StatusId.ToString() == EnumsHelper.GetKeyValue(RecruitmentStatus.Pending))
                    {
                        isInitalStatus = true;
                    }
                }

                foreach (RecruitmentStatus status in EnumsHelper.GetValues<RecruitmentStatus>())
                {
                    if (isInitalStatus || EnumsHelper.GetKeyValue(RecruitmentStatus.Pending) != EnumsHelper.GetKeyValue(status))
                    {
                        this.StatusList.Add(new Lookup
                        {
                            Identifier = EnumsHelper.GetKeyValue(status),
                            Description = EnumsHelper.GetDescription(status)
                        });
                    }
                }
            }
        }

        private async Task SetClientDetailsByVesselId(string vesselId, CancellationToken token)
        {
            // Does nothing without a vessel id or a client lookup. Otherwise it asks the service
            // which client owns the vessel.
            if (!string.IsNullOrWhiteSpace(vesselId) && this.ClientLookup != null)
            {
                this.AddIsBusy();

                CMPClientDetail data = null;

                try
                {
                    data = await this.VMService.DataService.CrewingDataserviceAPI.GetClientDetailsByVesselId(vesselId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // The client item is set only when both the id and the name come back. A partial
                // or missing reply leaves the previous selection.
                if (data != null && !string.IsNullOrEmpty(data.ClientId) && !string.IsNullOrEmpty(data.ClientName))
                {
                    this.ClientLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse
                    {
                        CompanyId = data.ClientId,
                        CompanyName = data.ClientName
                    });
                }

                // The client is locked once either a vessel or a client is selected.
                this.IsClientReadOnly = (this.VesselDetailLookup.SelectedItem != null || this.ClientLookup.SelectedItem != null);
            }
        }

        /// <summary>
        /// Used when an existing request has no vessel. The client item is rebuilt from the stored
        /// id (kept in ClientName) and Entity.RecruitmentClientName, and blank parts become null.
        /// </summary>
        private void SetClientDetailsByClientId()
        {
            if (this.RecruitmentDetail != null && this.RecruitmentDetail.Entity != null && this.ClientLookup != null)
            {
                this.ClientLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse
                {
                    CompanyId = !string.IsNullOrWhiteSpace(this.RecruitmentDetail.ClientName) ? this.RecruitmentDetail.ClientName : null,
                    CompanyName = !string.IsNullOrWhiteSpace(this.RecruitmentDetail.Entity.RecruitmentClientName) ? this.RecruitmentDetail.Entity.RecruitmentClientName : null
                });

                this.IsClientReadOnly = (this.VesselDetailLookup.SelectedItem != null || this.ClientLookup.SelectedItem != null);
            }
        }

        /// <summary>
        /// Recruitment detail on property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void RecruitmentDetailOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the detail re-evaluates whether Save can run.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Sets the vessel details async.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>The task.</returns>
        private async Task SetVesselDetailsAsync(string vesselId, CancellationToken token)
        {
            // Fills the vessel-derived fields on the detail, or clears them all when no details
            // are available, and sets whether the client can be edited.
            VesselDetails vesDetails = null;

            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                this.AddIsBusy();

                try
                {
                    // Details are requested as of the current local time.
                    vesDetails = await this.VMService.DataService.CrewingDataserviceAPI.GetVesselDetailForCrew(new VesselDetailForCrewRequest { VesselId = vesselId, StartDate = DateTime.Now }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            if (vesDetails != null && this.RecruitmentDetail != null)
            {
                this.RecruitmentDetail.VesselName = vesDetails.VesselName;
                // The type and flag are set through their setters, so the matching ids are copied
                // onto the detail. An id that is not in the loaded list gives null.
                this.SelectedVesselType = this.VesselTypeList != null ? this.VesselTypeList.Where(x => x.Identifier == vesDetails.VesselTypeId).FirstOrDefault() : null;
                this.RecruitmentDetail.VesselDeadWeight = vesDetails.VesselDeadWeightTonnage;
                this.RecruitmentDetail.VesselGrossTonnage = vesDetails.GrossTon;
                // Only the build year is kept, as a string. For example, a build date in 2011
                // gives "2011", and no build date gives null.
                this.RecruitmentDetail.VesselBuiltYear = !vesDetails.BuiltDate.HasValue ? (string)null : vesDetails.BuiltDate.Value.Year.ToString();
                this.SelectedVesselFlag = this.VesselFlagList != null ? this.VesselFlagList.Where(x => x.Identifier == vesDetails.CountryId).FirstOrDefault() : null;
                // Only the maker of the first listed engine is kept.
                this.RecruitmentDetail.EngineMaker = vesDetails.VesselEnginesSpecification != null && vesDetails.VesselEnginesSpecification.Any() ? vesDetails.VesselEnginesSpecification.First().Maker : null;

                // The client is filled from the vessel and then locked, whatever the client lookup
                // returned.
                await this.SetClientDetailsByVesselId(vesselId, token);
                this.IsClientReadOnly = true;
            }
            else
            {
                // No details, which covers a blank id, a cancelled call or a null reply, unlocks
                // and empties the client and wipes every vessel-derived field.
                this.IsClientReadOnly = false;

                if (this.ClientLookup != null)
                {
                    this.ClientLookup.SelectedItem = null;
                }

                if (this.RecruitmentDetail != null)
                {
                    this.RecruitmentDetail.VesselName = null;
                    this.SelectedVesselType = null;
                    this.RecruitmentDetail.VesselDeadWeight = null;
                    this.RecruitmentDetail.VesselGrossTonnage = null;
                    this.RecruitmentDetail.VesselBuiltYear = null;
                    this.SelectedVesselFlag = null;
                    this.RecruitmentDetail.EngineMaker = null;
                }
            }

            if (this.RecruitmentDetail != null && !this._isInitialLoad)
            {
                // Operation area and charter are cleared on every vessel change made after
                // loading, found or not.
                this.RecruitmentDetail.OperationArea = null;
                this.RecruitmentDetail.Charter = null;
            }
        }

        /// <summary>
        /// Sets the supply type list.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>
        /// A task.
        /// </returns>
        private async Task SetSupplyTypeListAsync(CancellationToken token)
        {
            try
            {
                // Cancellation keeps the previous list. The same holds for the vessel type and
                // flag loaders below.
                this.SupplyTypeList = await this.VMService.DataService.CrewingDataserviceAPI.GetServiceContractType(false, token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Sets the vessel type list.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>
        /// A task.
        /// </returns>
        private async Task SetVesselTypeListAsync(CancellationToken token)
        {
            try
            {
                // The vessel type list comes from the vessel service rather than the crewing
                // service.
                this.VesselTypeList = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselType(token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Sets the vessel flag list.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>
        /// A task.
        /// </returns>
        private async Task SetVesselFlagListAsync(CancellationToken token)
        {
            try
            {
                // Countries double as vessel flags. The detail's VesselFlag is matched against
                // their identifiers.
                this.VesselFlagList = await this.VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, string.Empty, false, token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Sets the planning cell list.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>
        /// A task.
        /// </returns>
        public async Task SetPlanningCellListAsync(CancellationToken token)
        {
            // One call fetches four pool types. Cyclic, NCNO and AtSea pools become Lookup rows
            // for PlanningCellList, and CommandArea pools go to RecruitmentCellsList as full
            // objects.
            try
            {
                List<CrewPoolDetails> result = new List<CrewPoolDetails>();
                List<CrewPoolType> requestedPoolTypes = new List<CrewPoolType> { CrewPoolType.Cyclic, CrewPoolType.NCNO, CrewPoolType.AtSea, CrewPoolType.CommandArea };
                result = await this.VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(requestedPoolTypes: requestedPoolTypes, inActiveCrewPoolId: null, token: token);
                if (result != null && result.Any())
                {
                    // The pool type is compared as a string against the enum's key value. An empty
                    // reply leaves both lists as they were.
                    this.PlanningCellList = result.Where(x => x.CrewPoolType.ToString() != EnumsHelper.GetKeyValue(CrewPoolType.CommandArea)).Select(x => new Lookup() { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList();
                    this.RecruitmentCellsList = result.Where(x => x.CrewPoolType.ToString() == EnumsHelper.GetKeyValue(CrewPoolType.CommandArea)).ToList();
                }
            }
            catch (OperationCanceledException)
            {
            }
        }
        private async Task SetSelectedRecruiterCellAsync(CrewPoolDetails value)
        {
            // Set runs before any await, so SelectedRecruitmentCell reflects the value at once.
            this.Set(() => this.SelectedRecruitmentCell, ref this._selectedRecruitmentCell, value);
            // A null cell leaves ReqCplIdRecruitment, the recruiter list and the selected
            // recruiter unchanged.
            if (value != null)
            {
                // Assigning the Value to CrwReqMaster.ReqCplIdRecruitment
                this.RecruitmentDetail.ReqCplIdRecruitment = value.CrewPoolId;

                await this.FetchCrewPoolUserDetailsAsync(value);
            }
        }

        private async Task FetchCrewPoolUserDetailsAsync(CrewPoolDetails selectedRecruiter)
        {
            this.AddIsBusy();
            try
            {
                // The view model's current token is used, so this fetch shares cancellation with
                // the other loads started by the latest Refresh.
                var data = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewPoolUserDetailsByCplId(selectedRecruiter.CrewPoolId, this.GetCurrentCancellationToken());
                if (this.RecruitersDetailList != null)
                {
                    this.RecruitersDetailList.Clear();
                    // The old collection is emptied and released before a new empty one is
                    // assigned and then filled.
                    this.RecruitersDetailList = null;
                }

                this.RecruitersDetailList = new SpecialisedObservableCollection<CrewPoolUserDetail>();

                if (data != null && data.Any())
                {
                    this.RecruitersDetailList.AddRange(data);
                }

                if (this.SelectedRecruitmentCell != null)
                {
                    // Reselects the recruiter already stored on the detail if that person belongs
                    // to the new cell. Otherwise the selection becomes null, and the setter then
                    // clears AssignedRecruiter too.
                    this.SelectedRecruiterDetail = this.RecruitersDetailList.Where(item => string.Equals(item.UserId, this.RecruitmentDetail.AssignedRecruiter)).FirstOrDefault();
                }
                else
                {
                    this.SelectedRecruiterDetail = null;
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Sets the drop down data.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>The task.</returns>
        private async Task SetDropdownDataAsync(CancellationToken token)
        {
            // Seven master-data loads run in parallel. Most of them catch their own cancellation,
            // so WhenAll normally finishes. Other exceptions come out of the WhenAll, and finally
            // still releases the busy marker.
            this.AddIsBusy();

            try
            {
                await Task.WhenAll(new List<Task> { this.SetNationalityAsync(token), this.SetSupplyTypeListAsync(token), this.SetVesselFlagListAsync(token), this.SetVesselTypeListAsync(token), this.SetPlanningCellListAsync(token), this.SetContractTypeListAsync(token), this.GetRecruitmentSubStatus(token) });
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Selecting a berth row stores both its rank and its berth (SvlId) on the detail. A null
        /// row leaves them unchanged but still re-resolves the planning cells.
        /// </summary>
        private void OnRankListSelectedItemChanged(BerthSummaryDetailViewModel selectedItem)
        {
            if (this.RecruitmentDetail != null && selectedItem != null)
            {
                this.RecruitmentDetail.RankId = selectedItem?.RankId;
                this.RecruitmentDetail.BerthId = selectedItem?.SvlId;
            }

            _ = this.SetVesselRankPlanningCellAsync(this.GetCurrentCancellationToken());
        }

        /// <summary>
        /// Call back method invoke on change in selected rank.
        /// </summary>
        /// <param name="selectedItem">The selected rank.</param>
        private void OnSelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            // A null selection clears RankId. The planning cell lookup then finds no rank unless a
            // berth row is selected.
            this.RecruitmentDetail.RankId = selectedItem?.Entity.RankId;
            _ = this.SetVesselRankPlanningCellAsync(this.GetCurrentCancellationToken());
        }

        /// <summary>
        /// Sets planning cells based on RANK and VESSEL combination
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>The task.</returns>
        private async Task SetVesselRankPlanningCellAsync(CancellationToken token)
        {
            // The rank comes from RankLookup first and falls back to the selected berth row. For
            // example, in berth mode RankLookup has no selection, so the berth row's RankId is
            // used.
            string rankId = (this.RankLookup != null && this.RankLookup.SelectedItem != null && this.RankLookup.SelectedItem.Entity != null) ? this.RankLookup.SelectedItem.Entity.RankId : (this.RankList != null && this.RankList.SelectedItem != null) ? this.RankList.SelectedItem.RankId : null;

            // The lookup's vessel and a rank are both required. Without either one, the current
            // planning and recruitment cells are left as they are.
            if (this.VesselDetailLookup != null && this.VesselDetailLookup.SelectedItem != null && this.VesselDetailLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(this.VesselDetailLookup.SelectedItem.Entity.VesselId) && !string.IsNullOrWhiteSpace(rankId))
            {
                this.AddIsBusy();

                List<CrewPoolDetails> crewPoolCell = null;

                try
                {
                    crewPoolCell = await this.VMService.DataService.CrewingDataserviceAPI.GetPlanningCellDetailsForVesselRank(this.VesselDetailLookup.SelectedItem.Entity.VesselId, rankId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (crewPoolCell != null && crewPoolCell.Any())
                {
                    // The first Cyclic or NCNO pool becomes the planning cell, matched by id in
                    // PlanningCellList. An id that is not listed sets the selection to null.
                    var planningCell = crewPoolCell.Where(x => x.CrewPoolType == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewPoolType.Cyclic)) || x.CrewPoolType == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewPoolType.NCNO))).FirstOrDefault();

                    if (planningCell != null && !string.IsNullOrWhiteSpace(planningCell.CrewPoolId))
                    {
                        this.SelectedPlanningCell = this.PlanningCellList != null ? this.PlanningCellList.Where(x => x.Identifier == planningCell.CrewPoolId).FirstOrDefault() : null;
                    }

                    //Setting Recruimment Cell
                    var recruitmentCell = crewPoolCell.Where(x => x.CrewPoolType == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewPoolType.CommandArea))).FirstOrDefault();

                    if (recruitmentCell != null && !string.IsNullOrWhiteSpace(recruitmentCell.CrewPoolId))
                    {
                        // Assigning through SelectedRecruitmentCell also fetches that cell's
                        // recruiters and reselects the stored recruiter.
                        this.SelectedRecruitmentCell = this.RecruitmentCellsList != null ? this.RecruitmentCellsList.Where(X => X.CrewPoolId == recruitmentCell.CrewPoolId).FirstOrDefault() : null;
                    }
                }
            }
        }

        /// <summary>
        /// On search text changed, update stuff.
        /// </summary>
        /// <param name="searchText">Search Text</param>
        private void VesselSearchTextChanged(string searchText)
        {
            // As soon as the search text changes, no matter what, clear out the vessel details.
            if (this.RecruitmentDetail != null)
            {
                // VesselId is cleared, so the vessel-required validation rule, when registered,
                // fails until a vessel is picked from the lookup.
                this.RecruitmentDetail.VesselName = searchText;
                this.RecruitmentDetail.VesselId = null;
            }
        }

        /// <summary>
        /// Sets the SRM user list.
        /// </summary>
        /// <param name="srmUserIds">The SRM user identifiers.</param>
        /// <param name="token">The token.</param>
        /// <returns> The task.</returns>
        private async Task SetSrmUserListAsync(List<string> srmUserIds, CancellationToken token)
        {
            this.AddIsBusy();

            List<SRMUserDetailsResponse> data = null;
            try
            {
                // The ids come from Refresh: the request's SRMUserId and its mapped SRM users. A
                // new request passes an empty list.
                data = await this.VMService.DataService.SSCrewingAPI.FetchSRMUserDetails(srmUserIds, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                // _allSRMUsersList and PrimarySRMUserList share one new list. The secondary list
                // starts with every user, and SetMultiSelectDropDowns later removes the primary
                // through the SelectedPrimarySRM setter.
                this._allSRMUsersList = this.PrimarySRMUserList = new List<SRMUserDetailsResponse>(data);
                this.SecondarySRMUserList = new SpecialisedObservableCollection<MultiselectLookupViewModel>(this.NavigationContext, data.Select(x => this.CreateSecondarySRMUserListLookup(x)));
            }
        }

        /// <summary>
        /// Creates the secondary SRM user list lookup.
        /// </summary>
        /// <param name="userDetails">The user details.</param>
        /// <returns>The multi select control lookup.</returns>
        private MultiselectLookupViewModel CreateSecondarySRMUserListLookup(SRMUserDetailsResponse userDetails)
        {
            // The label is the user name followed by " - Sector", " (Company)" and " (Country)",
            // each part added only when it is non-blank. For example, a name, sector and country
            // with no company give "Name - Sector (Country)".
            return new MultiselectLookupViewModel(
                entity: new Lookup
                {
                    Identifier = userDetails.UserId,
                    Description = userDetails.UserName + (!string.IsNullOrWhiteSpace(userDetails.Sector) ? $" - {userDetails.Sector}" : string.Empty) + (!string.IsNullOrWhiteSpace(userDetails.CompanyName) ? $" ({userDetails.CompanyName})" : string.Empty) + (!string.IsNullOrWhiteSpace(userDetails.Country) ? $" ({userDetails.Country})" : string.Empty)
                }, context: this.NavigationContext);
        }

        public async Task SetPlanningCellOfSelectedVesselAsync(string vesselId, CancellationToken token)
        {
            try
            {
                this.AddIsBusy();
                // Only Cyclic cells are requested for the vessel. The first one found is selected
                // in the planning cell dropdown, and nothing changes when none is found.
                var vesselSummary = await this.VMService.DataService.CrewingDataserviceAPI.GetCellDetailsByVesselAndType(new GetCellDetailsByVesselAndTypeRequest() { VesselId = vesselId, CellTypes = new List<CrewPoolType>() { CrewPoolType.Cyclic } }, token);
                if (vesselSummary != null)
                {
                    var cplId = vesselSummary.Where(x => x.CrewPoolType == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewPoolType.Cyclic))).Select(x => x.CrewPoolId).FirstOrDefault();
                    if (!string.IsNullOrWhiteSpace(cplId))
                    {
                        this.SelectedPlanningCell = this.PlanningCellList.Where(x => x.Identifier == cplId).FirstOrDefault();
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }
        #region Initialize SelectedItem for multi-combo boxes

        /// <summary>
        /// Initializes the multi-select drop downs.
        /// </summary>
        private void SetMultiSelectDropDowns()
        {
            // Applies the stored nationality and SRM maps to rows loaded earlier. It has to run
            // after SetNationalityAsync and SetSrmUserListAsync, which is the order Refresh uses.
            if (this._recruitmentDetail != null && this._recruitmentDetail.Entity != null)
            {
                #region Nat Dropdown

                if (this._recruitmentDetail.Entity.CrewrequirementNatMaps != null && this._recruitmentDetail.Entity.CrewrequirementNatMaps.Any())
                {
                    if (this._nationalityList != null && this._nationalityList.Any())
                    {
                        // Rows are ticked through SetSelection when their identifier appears among
                        // the stored NatId values.
                        this._nationalityList.Where(nationality => this._recruitmentDetail.Entity.CrewrequirementNatMaps.Any(natMap => natMap.NatId == nationality.Identifier))
                            .ToList().ForEach(nationality => nationality.SetSelection(true));
                        this.UpdateNationalityCount();
                    }
                }

                #endregion

                #region SRM Dropdown

                if (this._recruitmentDetail.Entity.CrewrequirementSrmmaps != null && this._recruitmentDetail.Entity.CrewrequirementSrmmaps.Any())
                {
                    // The first map flagged primary gives the primary user. If that user is
                    // missing from the fetched list, the primary becomes null.
                    string selectedPrimarySRM = this._recruitmentDetail.Entity.CrewrequirementSrmmaps.Where(x => x.RsmIsPrimary).Select(y => y.SrmUsrId).FirstOrDefault();

                    // Assigning through the setter rebuilds the secondary list without the primary
                    // before the ticks below are applied.
                    this.SelectedPrimarySRM = (!string.IsNullOrWhiteSpace(selectedPrimarySRM) && this._allSRMUsersList != null && this._allSRMUsersList.Any(x => x.UserId == selectedPrimarySRM)) ? this._allSRMUsersList.Where(x => x.UserId == selectedPrimarySRM).First() : null;

                    // Set the secondarySRMUserList checkbox
                    if (this.SecondarySRMUserList != null && this.SecondarySRMUserList.Any())
                    {
                        // Only the non-primary maps are ticked, which matches how SaveSRM writes
                        // them.
                        this.SecondarySRMUserList.Where(srm => this._recruitmentDetail.Entity.CrewrequirementSrmmaps.Any(srmMap => srmMap.SrmUsrId == srm.Identifier && !srmMap.RsmIsPrimary)).ToList().ForEach(srm => srm.SetSelection(true));
                    }

                    this.UpdateSrmCount();
                }

                #endregion
            }
        }

        /// <summary>
        /// Sets the Contract Type List async.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>
        /// A task.
        /// </returns>
        private async Task SetContractTypeListAsync(CancellationToken token)
        {
            // Cleared first, so a cancelled or empty fetch leaves no contract types from an
            // earlier load.
            this.ContractTypeList = null;

            List<EvraTo.DataServices.Shared.Contracts.Common.TableAttribute> response = null;

            List<string> request = new List<string>() { EnumsHelper.GetKeyValue(CrewMasterDataTables.CrewContract) };

            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.SSSharedAPI.GetTableAttributesForTableList(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // Ordered by BitValue and narrowed to int. For example, attributes with bit values
                // 4, 1 and 2 are listed 1, 2, 4.
                this.ContractTypeList = response.OrderBy(type => type.BitValue).Select(att => new CrewAttributeDef { Description = att.AttributeDescription, BitValue = (int)att.BitValue }).ToList();
            }
        }

        /// <summary>
        /// Gets the list of recruitment sub statuses.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>The task.</returns>
        private async Task GetRecruitmentSubStatus(CancellationToken token)
        {
            List<Lookup> subStatusList = null;
            try
            {
                // Unlike most loaders here, this one takes no busy marker of its own;
                // SetDropdownDataAsync holds one around it.
                subStatusList = await this.VMService.DataService.SSSharedAPI.GetAttributeDefKeyValue(EnumsHelper.GetKeyValue(AttributeDefKeyName.RecruitmentSubStatus), token);
            }
            catch (OperationCanceledException)
            {
            }

            if (subStatusList != null && subStatusList.Any())
            {
                // Sorted by LongDescription. An empty reply keeps the previous list.
                this.SubStatusList = subStatusList.OrderBy(x => x.LongDescription).ToList();
            }
        }

        /// <summary>
        /// Gets the start date lead days for the recruitment request.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>The task.</returns>
        private async Task GetDefaultRecruitmentStatus(CancellationToken token)
        {
            // Reads the start-date lead-days global setting and derives the earliest start date
            // the detail allows.
            Dictionary<string, string> settings = null;

            this.AddIsBusy();
            try
            {
                settings = await this.VMService.DataService.CrewingDataserviceAPI.GetGlobalSettingsInKeyValuePair(new List<string>() { "GBL_CRW_RecruitmentRequest_StartDateLeadDays" }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null settings dictionary gives a null day count.
            var days = settings?.TryGetValueCustom("GBL_CRW_RecruitmentRequest_StartDateLeadDays").ToInt();

            if (this.RecruitmentDetail != null)
            {
                // The stored offset is the lead days plus one, with a missing value counting as
                // -1. For example, 3 gives 4, and a missing setting gives 0.
                this.RecruitmentDetail.RecruitmentRequestStartDateLeadDays = days.GetValueOrDefault(-1) + 1;
                // The limit is the received date, or today, plus that offset. For example, a
                // request received on the 10th with an offset of 4 gives the 14th.
                this.RecruitmentDetail.StartDateAllowedPastDays = this.RecruitmentDetail.DateReceived.HasValue ? this.RecruitmentDetail.DateReceived.Value.Date.AddDays(this.RecruitmentDetail.RecruitmentRequestStartDateLeadDays) : DateTime.Now.Date.AddDays(this.RecruitmentDetail.RecruitmentRequestStartDateLeadDays);
            }
        }

        /// <summary>
        /// Gets the reasons for recruitment.
        /// </summary>
        private async Task GetRecruitmentRequestReasons(CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                this.ReasonList = await this.VMService.DataService.SSSharedAPI.GetAttributeDefKeyValue("RecruitmentReason", token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (this.ReasonList != null && this.ReasonList.Any())
            {
                if (this.RecruitmentDetail != null && !string.IsNullOrWhiteSpace(this.RecruitmentDetail.RecruitmentReasonId))
                {
                    // Matched by Description, because the SelectedReason setter stores the
                    // Description in RecruitmentReasonId. No match leaves the reason null.
                    this.SelectedReason = this.ReasonList.FirstOrDefault(x => x.Description == this.RecruitmentDetail.RecruitmentReasonId);
                }
            }
        }

        #endregion Initialize SelectedItem for multi-combo boxes

        /// <summary>
        ///  Determines whether this instance can close.
        /// </summary>
        /// <returns>
        /// A value indicating whether this instance can close.
        /// </returns>
        public override bool CanClose()
        {
            // Closing is blocked while any busy marker is held on this view model.
            return !this.IsBusy;
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this.SaveCommand != null)
            {
                // SaveCommand creates the command on first access, so this check passes whenever
                // the getter has run.
                this.SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #region Initialize

        /// <summary>
        /// Initialises this instance and base.
        /// </summary>
        protected override void Initialise()
        {
            // Resets the state for a fresh load. _isInitialLoad stays true until Refresh finishes,
            // so load-time selections don't mark the view dirty.
            this._isInitialLoad = true;
            this.IsVesselMandatory = true;
            // The field is written directly, so no change notification is raised here. Refresh
            // raises one when it changes the value.
            this._isNumberOfBerthsReadOnly = false;
            this._suppressVesselChangeEvent = false;
            // The fresh detail has no RequirementId, so GetStatusList below builds the new-request
            // statuses. Refresh rebuilds the list when it loads an existing request.
            this.RecruitmentDetail = new CrewRequirementMainViewModel(this.NavigationContext);

            this.GetContractLengthUnits();
            this.GetStatusList();
            this.RankLookup = new RankLookupControlViewModel(this.NavigationContext, this.OnSelectedRankChanged) { AllowSearch = true, AllowLookup = true };
            // The vessel callback goes through SelectedVesselChanged, which is guarded by
            // _suppressVesselChangeEvent.
            this.VesselDetailLookup = new CrewUserVesselLookupControlViewModel(this.NavigationContext, this.SelectedVesselChanged) { AllowLookup = true, AllowSearch = true };
            this.VesselDetailLookup.OnCurrentSearchTextChanged += this.VesselSearchTextChanged;
            // An empty collection is created here so that FetchRankDetailsAsync has a list to add
            // rows to.
            this.RankList = new SpecialisedObservableCollection<BerthSummaryDetailViewModel>();
            this.InitialiseClientLookup();

            base.Initialise();
        }

        /// <summary>
        /// Refreshes this instance and base. This covers both the refreshing when the view is first opened, and when the entity gets saved, and so the view model is reset.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override async void Refresh(object parameter)
        {
            // Handles both the first open and reloads. It reads the parameters, loads the master
            // data, seeds or fetches the request, then loads the SRMs, reasons and lead days, and
            // finally clears the busy state and the initial-load flag.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                // Remembered so that RefreshRecruitment can replay the same request.
                this._refreshParameter = parameter;
                Dictionary<string, object> inputParameters = parameter as Dictionary<string, object>;
                if (inputParameters.ContainsKey("Entity"))
                {
                    var localParameter = inputParameters["Entity"];
                    if (localParameter is Dictionary<string, object>)
                    {
                        Dictionary<string, object> _localparameter = (Dictionary<string, object>)inputParameters["Entity"];
                        if (_localparameter.ContainsKey("UpdateRelieverNotRequired"))
                        {
                            // The unboxing cast throws unless the stored value is a bool. The
                            // requirement itself sits under CrewRequirementData.
                            this._updateRelieverStatus = (bool)_localparameter["UpdateRelieverNotRequired"];
                            this._parameter = _localparameter["CrewRequirementData"];
                        }
                    }
                    else
                    {
                        // Without nested data, the whole input dictionary is kept.
                        this._parameter = inputParameters;
                    }
                }
            }

            // The detail stays busy until the end of Refresh. The edit path moves this marker onto
            // the replacement detail.
            this.RecruitmentDetail.AddIsBusy();
            this.ReleaseCurrentCancelationToken();

            // The earlier token is released and a new one created, and every load below shares it.
            CancellationToken token = this.CreateCurrentCancelationToken();
            List<string> srmUserIds = new List<string>();

            // The master data loads before any selection is made, so the setters below can match
            // ids against the filled lists.
            await this.SetDropdownDataAsync(token);

            Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
            if (parameterDictionary != null)
            {
                // The dictionary must contain IsCalledFromCrewList and Entity, because the indexer
                // throws on a missing key. Convert.ToBoolean turns a null value into false.
                this.IsCalledFromCrewList = Convert.ToBoolean(parameterDictionary["IsCalledFromCrewList"]);
                CrewRequirementMainViewModel parameterCrewRequirementDetail = parameterDictionary["Entity"] as CrewRequirementMainViewModel;

                // When Entity was the nested dictionary, the requirement extracted into _parameter
                // is used instead.
                if (this._parameter is CrewRequirementMainViewModel && parameterCrewRequirementDetail == null)
                {
                    parameterCrewRequirementDetail = this._parameter as CrewRequirementMainViewModel;
                }

                if (parameterCrewRequirementDetail != null)
                {
                    // Adding new
                    if (string.IsNullOrWhiteSpace(parameterCrewRequirementDetail.RequirementId))
                    {
                        // Coming from Berth page
                        if (this.IsCalledFromCrewList)
                        {
                            // Vessel Name
                            this._isNumberOfBerthsReadOnly = true;
                            // The fields are written directly and their notifications raised
                            // explicitly below.
                            this._isClientReadOnly = true;
                            // Set before the vessel loads, so FetchRankDetailsAsync fills the
                            // berth rows for this vessel.
                            this.IsRecruitmentAgainstBerth = true;
                            this.RaisePropertyChanged(() => this.IsNumberOfBerthsReadOnly);
                            this.RaisePropertyChanged(() => this.IsClientReadOnly);

                            if (this.VesselDetailLookup != null)
                            {
                                this._suppressVesselChangeEvent = true;
                                this.VesselDetailLookup.SelectedItem = new BaseScrollItem<VesselDetails>(new VesselDetails { VesselId = parameterCrewRequirementDetail.VesselId, VesselName = parameterCrewRequirementDetail.VesselName });
                                this._suppressVesselChangeEvent = false;
                                // Awaited so that RankList is filled before the matching berth row
                                // is selected below.
                                await this.SelectedVesselChangedAsync(this.VesselDetailLookup.SelectedItem);
                            }

                            // Rank Description
                            if (this.RankLookup != null && !IsRecruitmentAgainstBerth)
                            {
                                this.RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse { RankId = parameterCrewRequirementDetail.RankId, RankDescription = parameterCrewRequirementDetail.RankDescription });
                            }

                            if (this.RankList != null)
                            {
                                // The handler is attached before the matching row is selected
                                // below.
                                this.RankList.OnSelectedItemChanged += this.OnRankListSelectedItemChanged;
                            }

                            if (this.RankList != null && this.RankList.Any())
                            {
                                this.RankList.SelectedItem = this.RankList.FirstOrDefault(x => x.RankId == parameterCrewRequirementDetail.RankId);
                            }

                            // PreviousBerthId and BerthId both start as the berth the dialog was
                            // opened from.
                            this.RecruitmentDetail.PreviousBerthId = parameterCrewRequirementDetail.BerthId;
                            this.RecruitmentDetail.BerthId = parameterCrewRequirementDetail.BerthId;
                            this.RecruitmentDetail.NumberOfBerths = 1;
                            this.RecruitmentDetail.RankId = parameterCrewRequirementDetail.RankId;
                            this.RecruitmentDetail.VesselId = parameterCrewRequirementDetail.VesselId;
                            if (!string.IsNullOrWhiteSpace(this.RecruitmentDetail.BerthId))
                            {
                                // Pre-ticks the nationalities already linked to that berth.
                                await this.GetBerthNationalitiesAsync(this.RecruitmentDetail.BerthId, token);
                            }
                        }

                        // Defaults for any new request, whether or not it was opened from the crew
                        // list.
                        this.RecruitmentDetail.IsCriticalRequirement = false;
                        this.RecruitmentDetail.NumberOfBerths = 1;

                        // Pending is matched by key value in the new-request list. If it is
                        // absent, the status stays null.
                        this.SelectedStatus = this.StatusList.Where(x => x.Identifier == EnumsHelper.GetKeyValue(RecruitmentStatus.Pending)).FirstOrDefault();
                        this.RecruitmentDetail.ContractTypeId = 1;
                        this.RecruitmentDetail.DateReceived = DateTime.Now.Date;
                        // The dirty state is cleared after the defaults are set, so the defaults
                        // don't count as edits and Save stays disabled until the user changes
                        // something.
                        this.RecruitmentDetail.SetStartMarkDirty();
                        this.RecruitmentDetail.PropertyChanged += this.RecruitmentDetailOnPropertyChanged;

                        this.RecruitmentDetail.ClearIsDirty();
                    }

                    #region Editing existing
                    else
                    {
                        // The requirement id is appended to the dialog title.
                        this.Title = $"{this.Title} - {parameterCrewRequirementDetail.RequirementId}";

                        // Get Crw Requirement
                        CrewRequirementMain resultCrwMain = null;

                        this.AddIsBusy();
                        try
                        {
                            resultCrwMain = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewRequirementById(parameterCrewRequirementDetail.RequirementId, token);
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            this.RemoveIsBusy();
                        }

                        // A failed or cancelled fetch keeps the empty detail from Initialise and
                        // skips all the mapping below.
                        if (resultCrwMain != null)
                        {
                            bool isReqBusy = false;
                            if (this.RecruitmentDetail != null)
                            {
                                // The busy marker taken at the start of Refresh is carried over to
                                // the new detail, so the RemoveIsBusy at the end balances.
                                isReqBusy = this.RecruitmentDetail.IsBusy;
                                this.RecruitmentDetail.Cleanup();
                            }

                            this.RecruitmentDetail = new CrewRequirementMainViewModel(resultCrwMain, this.NavigationContext);

                            if (isReqBusy)
                            {
                                this.RecruitmentDetail.AddIsBusy();
                            }

                            // PreviousBerthId records the berth the request was loaded with.
                            this.RecruitmentDetail.PreviousBerthId = resultCrwMain.BerthId;
                            this._isClientReadOnly = true;

                            // A berth-linked request locks the number of berths and switches to
                            // berth mode. Status starts editable.
                            if (!string.IsNullOrWhiteSpace(this.RecruitmentDetail.BerthId))
                            {
                                this._isNumberOfBerthsReadOnly = true;
                                this.IsRecruitmentAgainstBerth = true;
                                this._isStatusReadOnly = false;

                                if (resultCrwMain.StatusId.HasValue)
                                {
                                    // A Completed or Cancelled request whose berth already has
                                    // planning gets its status locked.
                                    if (resultCrwMain.StatusId.ToString() == EnumsHelper.GetKeyValue(RecruitmentStatus.Completed) || resultCrwMain.StatusId.ToString() == EnumsHelper.GetKeyValue(RecruitmentStatus.Cancelled))
                                    {
                                        var resultPlanningExistsForBerth = await this.VMService.DataService.CrewingDataserviceAPI.CheckPlanningExistByBerthId(resultCrwMain.BerthId.ToString(), token);
                                        if (resultPlanningExistsForBerth)
                                        {
                                            this._isStatusReadOnly = true;
                                        }
                                    }
                                }
                            }

                            #region Set ViewModal stuff

                            // Planning Cell, same as contract type, the master data is ready to go, just need to get rid of the unused ones.
                            if (!string.IsNullOrWhiteSpace(this.RecruitmentDetail.CrewPoolId))
                            {
                                this.SelectedPlanningCell = this.PlanningCellList.FirstOrDefault(x => x.Identifier == this.RecruitmentDetail.CrewPoolId);
                            }

                            this.RaisePropertyChanged(() => this.IsNumberOfBerthsReadOnly);
                            this.RaisePropertyChanged(() => this.IsStatusReadOnly);
                            this.RaisePropertyChanged(() => this.IsClientReadOnly);

                            // Vessel Name
                            if (this.VesselDetailLookup != null)
                            {
                                if (!string.IsNullOrWhiteSpace(this.RecruitmentDetail.VesselId))
                                {
                                    // Same pattern as for a new request. The lookup is filled from
                                    // the stored vessel without the callback reloading it, and the
                                    // load then runs through the awaited call below.
                                    this._suppressVesselChangeEvent = true;
                                    this.VesselDetailLookup.SelectedItem = new BaseScrollItem<VesselDetails>(new VesselDetails { VesselId = this.RecruitmentDetail.VesselId, VesselName = this.RecruitmentDetail.VesselName });
                                    this._suppressVesselChangeEvent = false;

                                    await this.SelectedVesselChangedAsync(this.VesselDetailLookup.SelectedItem);
                                }
                                else
                                {
                                    // With no vessel, the client is shown from the stored id and
                                    // name.
                                    this.SetClientDetailsByClientId();
                                }
                            }

                            // Rank Description
                            if (this.RankLookup != null && !IsRecruitmentAgainstBerth)
                            {
                                this.RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse { RankId = this.RecruitmentDetail.RankId, RankDescription = parameterCrewRequirementDetail.RankDescription });
                            }

                            if (this.RankList != null && this.RankList.Any())
                            {
                                // Both rank and berth must match, so among several rows with the
                                // same rank only the stored berth is selected.
                                this.RankList.SelectedItem = this.RankList.FirstOrDefault(x => x.RankId == this.RecruitmentDetail.RankId && x.SvlId == this.RecruitmentDetail.BerthId);
                            }

                            if (this.RankList != null)
                            {
                                // On this path the handler is attached only after the stored row
                                // has been selected.
                                this.RankList.OnSelectedItemChanged += this.OnRankListSelectedItemChanged;
                            }

                            // Status
                            this.GetStatusList();

                            // Contract Length Unit Dropdown 
                            this.SelectedContractLengthUnit = this.ContractLengthUnits != null ? this.ContractLengthUnits.Where(x => x.Identifier == resultCrwMain.ContractLengthUnit).FirstOrDefault() : null;

                            // Supply Type Dropdown
                            this.SelectedSupplyType = this.SupplyTypeList != null ? this.SupplyTypeList.Where(x => x.Identifier == resultCrwMain.SupplyType).FirstOrDefault() : null;

                            // Status Type Dropdown
                            this.SelectedStatus = this.StatusList != null ? this.StatusList.Where(x => x.Identifier == (resultCrwMain.StatusId.HasValue ? resultCrwMain.StatusId.ToString() : null)).FirstOrDefault() : null;

                            // Planning Cell Dropdown
                            this.SelectedPlanningCell = this.PlanningCellList != null ? this.PlanningCellList.Where(x => x.Identifier == resultCrwMain.CrewPoolId).FirstOrDefault() : null;

                            // Flag Dropdown
                            this.SelectedVesselFlag = this.VesselFlagList != null ? this.VesselFlagList.Where(x => x.Identifier == resultCrwMain.VesselFlag).FirstOrDefault() : null;

                            // Type Dropdown
                            this.SelectedVesselType = this.VesselTypeList != null ? this.VesselTypeList.Where(x => x.Identifier == resultCrwMain.VesselTypeId).FirstOrDefault() : null;

                            // Set the Sub-Status
                            this.SelectedSubStatus = (this.SubStatusList != null && this.SubStatusList.Any()) ? this.SubStatusList.Where(x => x.Identifier == resultCrwMain.ReqSubStatus.ToString()).FirstOrDefault() : null;

                            #endregion Set ViewModal stuff

                            // The same dirty reset as for a new request, done after every dropdown
                            // has been mapped.
                            this.RecruitmentDetail.SetStartMarkDirty();
                            this.RecruitmentDetail.PropertyChanged += this.RecruitmentDetailOnPropertyChanged;

                            this.RecruitmentDetail.ClearIsDirty();

                            if (!string.IsNullOrWhiteSpace(resultCrwMain.SRMUserId))
                            {
                                // Collects the request's own SRM user and every mapped SRM user
                                // for the lookup fetch below.
                                srmUserIds.Add(resultCrwMain.SRMUserId);
                            }

                            if (resultCrwMain.CrewrequirementSrmmaps != null && resultCrwMain.CrewrequirementSrmmaps.Any())
                            {
                                srmUserIds.AddRange(resultCrwMain.CrewrequirementSrmmaps.Select(x => x.SrmUsrId).ToList());
                            }
                        }
                    }

                        #endregion
                }
            }

            // Distinct removes repeated ids. For example, [U1, U1, U2] becomes [U1, U2].
            await this.SetSrmUserListAsync(srmUserIds.Distinct().ToList(), token);

            // Runs after both the nationality and SRM lists are loaded, so the stored ticks have
            // rows to apply to.
            this.SetMultiSelectDropDowns();

            // These run last, against the final detail: the reason lookup and the lead-day date
            // limit.
            await Task.WhenAll(new List<Task> { this.GetRecruitmentRequestReasons(token), this.GetDefaultRecruitmentStatus(token) });

            this.RecruitmentDetail.RemoveIsBusy();

            // From here on, selection changes mark the view dirty.
            this._isInitialLoad = false;
        }

        #endregion

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>
        /// Whether the validation passed.
        /// </returns>
        public override bool Validate()
        {
            // The rules are added on the first Validate call, keyed by property name, so repeated
            // calls don't add them again.
            bool recruitmentValidation = true;

            if (!this.ValidationRules.ContainsKey(GetPropertyName(() => this.SelectedSubStatus)))
            {
                this.AddPropertyValidation(() => this.SelectedSubStatus, () =>
                {
                    // A sub status is required only while the status is Cancelled.
                    if (this.SelectedSubStatus == null && this.SelectedStatus != null && this.SelectedStatus.Identifier == EnumsHelper.GetKeyValue(RecruitmentStatus.Cancelled))
                    {
                        return "Please select sub status.";
                    }

                    return null;
                });
            }

            if (this._recruitmentDetail != null)
            {
                // The detail is validated first and its result held, so both the detail's rules
                // and this view model's rules are checked.
                recruitmentValidation = this._recruitmentDetail.Validate();
            }

            if (!this.ValidationRules.ContainsKey(GetPropertyName(() => this.SelectedPrimarySRM)))
            {
                this.AddPropertyValidation(() => this.SelectedPrimarySRM, () =>
                {
                    if (this.SelectedPrimarySRM == null)
                    {
                        return "Primary Rec. cannot be blank";
                    }

                    return null;
                });
            }

            if (!this.ValidationRules.ContainsKey(GetPropertyName(() => this.SelectedReason)))
            {
                this.AddPropertyValidation(() => this.SelectedReason, () =>
                {
                    if (this.SelectedReason == null)
                    {
                        return "Reason cannot be blank";
                    }

                    return null;
                });
            }

            // base.Validate is the left operand, so it runs and shows its messages even when the
            // detail's validation failed.
            return base.Validate() && recruitmentValidation;
        }

        /// <summary>
        /// Method to coerce the IsBusy together with the Save and Refresh commands
        /// </summary>
        protected override void OnIsBusyChanged()
        {
            // The busy state feeds CanClose and the command states, so the commands are
            // re-evaluated on every change.
            this.RaiseCommandChanges();

            base.OnIsBusyChanged();
        }

        /// <summary>
        /// Cleans up this instance and Clears all properties from circular references
        /// </summary>
        public override void Cleanup()
        {
            // Releases the selections, lists, child lookups and the detail, detaches the
            // search-text handler and unregisters the messenger, then calls the base cleanup.
            if (this._selectedContractLengthUnit != null)
            {
                this._selectedContractLengthUnit = null;
            }

            if (this._selectedSupplyType != null)
            {
                this._selectedSupplyType = null;
            }

            if (this._selectedStatus != null)
            {
                this._selectedStatus = null;
            }

            if (this._selectedPlanningCell != null)
            {
                this._selectedPlanningCell = null;
            }

            if (this._selectedVesselFlag != null)
            {
                this._selectedVesselFlag = null;
            }

            if (this._selectedVesselType != null)
            {
                this._selectedVesselType = null;
            }

            if (this._contractLengthUnits != null)
            {
                this._contractLengthUnits.Clear();
                this._contractLengthUnits = null;
            }

            if (this._rankLookup != null)
            {
                this._rankLookup.Cleanup();
                this._rankLookup = null;
            }

            if (this._clientLookup != null)
            {
                this._clientLookup.Cleanup();
                this._clientLookup = null;
            }

            if (this._statusList != null)
            {
                this._statusList.Clear();
                this._statusList = null;
            }

            if (this._planningCellList != null)
            {
                this._planningCellList.Clear();
                this._planningCellList = null;
            }

            if (this._nationalityList != null)
            {
                this._nationalityList.Cleanup();
                this._nationalityList = null;
            }

            if (this._vesselDetailLookup != null)
            {
                // The search-text handler is detached before the lookup is cleaned up.
                this._vesselDetailLookup.OnCurrentSearchTextChanged -= this.VesselSearchTextChanged;
                this._vesselDetailLookup.Cleanup();
                this._vesselDetailLookup = null;
            }

            if (this._vesselFlagList != null)
            {
                this._vesselFlagList.Clear();
                this._vesselFlagList = null;
            }

            if (this._supplyTypeList != null)
            {
                this._supplyTypeList.Clear();
                this._supplyTypeList = null;
            }

            if (this._vesselTypeList != null)
            {
                this._vesselTypeList.Clear();
                this._vesselTypeList = null;
            }

            if (this._secondarySRMUserList != null)
            {
                this._secondarySRMUserList.Cleanup();
                this._secondarySRMUserList = null;
            }

            if (this._recruitmentDetail != null)
            {
                this._recruitmentDetail.Cleanup();
                this._recruitmentDetail = null;
            }

            if (this._subStatusList != null)
            {
                this._subStatusList.Clear();
                this._subStatusList = null;
            }

            if (this._recruitmentCellsList != null)
            {
                this._recruitmentCellsList.Clear();
                this._recruitmentCellsList = null;
            }

            if (this._selectedRecruitmentCell != null)
            {
                this._selectedRecruitmentCell = null;
            }

            if (this._recruitersDetailList != null)
            {
                this._recruitersDetailList.Clear();
                this._recruitersDetailList = null;
            }

            if (this._selectedRecruiterDetail != null)
            {
                this._selectedRecruiterDetail = null;
            }

            if (this._allSRMUsersList != null)
            {
                this._allSRMUsersList.Clear();
                this._allSRMUsersList = null;
            }

            if (this._primarySRMUserList != null)
            {
                this._primarySRMUserList.Clear();
                this._primarySRMUserList = null;
            }

            if (this.RankList != null)
            {
                this.RankList.Cleanup();
                // RankList is released through its property, while the other members are released
                // through their fields.
                this.RankList = null;
            }

            if (this._reasonList != null)
            {
                this._reasonList.Clear();
                this._reasonList = null;
            }

            this._saveCommand = null;
            this._nationalitySelectionChangedCommand = null;
            this._srmSelectionChangedCommand = null;
            this._selectedSubStatus = null;
            this._selectedReason = null;
            this._selectedPrimarySRM = null;

            // Stops EntityUpdated from reloading a view model that has been cleaned up.
            Messenger.Default.Unregister<EntityChangedMessage<CrewServicePlannedDetail>>(this, this.EntityUpdated);

            base.Cleanup();
        }

        #endregion
    }
}
