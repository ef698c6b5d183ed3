/*
 * Holds the bindable state of a crew member's general tab: joined and owner start dates with their
 * derived year counts, contract type and employment lists, planning cell and fleet or vessel
 * restrictions, promotion choices, and the flags and messages that enable or explain fields.
 * Nearly every property is a backing field plus a setter that calls Set, which stores the value
 * and raises PropertyChanged only when the value differs. The dates, contract type, planning cell
 * and promotion rank also write into CrewPersonalDetails, so that object must be loaded before
 * non-null values reach them. Changing the planning cell can ask the user first and then starts
 * unawaited lookups of vessels and the planning office description for the chosen pool.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Common;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.DataServices.Shared.Model;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public partial class GeneralViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Backing field for the date the crew member joined the company; null means no date, which
        /// also leaves JoinedCompanyYears null.
        /// </summary>
        private DateTime? _selectedJoinedCompanyDate;

        /// <summary>
        /// Gets or Sets the Selected Joined Company Date
        /// </summary>
        public DateTime? SelectedJoinedCompanyDate
        {
            get { return _selectedJoinedCompanyDate; }
            set
            {
                // Set returns false when the same date is assigned again, so neither CrwJoinedDate
                // nor JoinedCompanyYears is touched in that case; a value that differs only by
                // time of day still counts as a change and recomputes both.
                if (Set(() => SelectedJoinedCompanyDate, ref _selectedJoinedCompanyDate, value))
                {
                    // Set has already raised the change for this property; this call raises it a
                    // second time for the same value.
                    RaisePropertyChanged(() => SelectedJoinedCompanyDate);

                    if (SelectedJoinedCompanyDate != null)
                    {
                        // Only this branch dereferences CrewPersonalDetails without a null check,
                        // so a non-null date must not be set before the details are loaded.
                        CrewPersonalDetails.CrwJoinedDate = SelectedJoinedCompanyDate;
                        // Years are counted from the chosen date up to the current local time, so
                        // the value shown depends on the day the tab is opened rather than being
                        // stored with the record.
                        JoinedCompanyYears = NumberOfYearsCalculator(DateTime.Now, Convert.ToDateTime(SelectedJoinedCompanyDate));
                    }
                    else
                    {
                        // Clearing the date also clears the derived years so the two fields never
                        // disagree on screen.
                        JoinedCompanyYears = null;
                        // The clearing path tolerates missing details, so setting the date to null
                        // is allowed before CrewPersonalDetails exists.
                        if (CrewPersonalDetails != null)
                        {
                            // Writes null rather than leaving the old value, so the model no
                            // longer carries the previous join date once the field is cleared.
                            CrewPersonalDetails.CrwJoinedDate = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Backing field for the owner start date; it drives OwnerStartYears and CrwOwnerStartDate
        /// the same way the join date drives its own pair.
        /// </summary>
        private DateTime? _selectedOwnerStartDate;

        /// <summary>
        /// Gets or Sets the Selected Owner Start Date
        /// </summary>
        public DateTime? SelectedOwnerStartDate
        {
            get { return _selectedOwnerStartDate; }
            set
            {
                // Same change test as the join date: assigning the current owner start date again
                // leaves the model and OwnerStartYears untouched.
                if (Set(() => SelectedOwnerStartDate, ref _selectedOwnerStartDate, value))
                {
                    // Raises the notification a second time, as the join date setter does, so
                    // bindings receive two notifications per change.
                    RaisePropertyChanged(() => SelectedOwnerStartDate);

                    if (SelectedOwnerStartDate != null)
                    {
                        // As with the join date, a non-null owner start date requires
                        // CrewPersonalDetails to be present because it is written without a check.
                        CrewPersonalDetails.CrwOwnerStartDate = SelectedOwnerStartDate;
                        // Owner start years are recomputed from the current local time on every
                        // change, so this value is not kept in step with the model once set.
                        OwnerStartYears = NumberOfYearsCalculator(DateTime.Now, Convert.ToDateTime(SelectedOwnerStartDate));
                    }
                    else
                    {
                        // A null owner start date resets the derived years and, when details
                        // exist, the stored owner start date, keeping both in step.
                        OwnerStartYears = null;
                        if (CrewPersonalDetails != null)
                        {
                            CrewPersonalDetails.CrwOwnerStartDate = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Child view model for the education section; the setter only swaps the reference and
        /// notifies, doing no setup or cleanup of the old or new instance.
        /// </summary>
        private CrewPersonalEducationDetailsViewModel _crewEducationDetails;

        public CrewPersonalEducationDetailsViewModel CrewEducationDetails
        {
            get
            {
                return _crewEducationDetails;
            }
            set
            {
                Set(() => CrewEducationDetails, ref _crewEducationDetails, value);
            }
        }

        /// <summary>
        /// Child view model for the cadet programme section, replaced wholesale through Set in the
        /// same way as the education details.
        /// </summary>
        private CrewCadetProgramDetailsViewModel _cadetProgramDetails;

        public CrewCadetProgramDetailsViewModel CadetProgramDetails
        {
            get
            {
                return _cadetProgramDetails;
            }
            set
            {
                Set(() => CadetProgramDetails, ref _cadetProgramDetails, value);
            }
        }

        /// <summary>
        /// Whether cadet programme attachments exist; nothing in these setters keeps it in step
        /// with CadetProgramAttachments, so the two must be updated together by whoever changes
        /// either.
        /// </summary>
        private bool _isCadetProgramAttachmentPresent;

        public bool IsCadetProgramAttachmentPresent
        {
            get
            {
                return _isCadetProgramAttachmentPresent;
            }
            set
            {
                Set(() => IsCadetProgramAttachmentPresent, ref _isCadetProgramAttachmentPresent, value);
            }
        }

        /// <summary>
        /// Open state of the attachment popup; a plain flag with no side effects in its setter.
        /// </summary>
        private bool _isCadetProgramAttachmentPopupOpen;

        public bool IsCadetProgramAttachmentPopupOpen
        {
            get
            {
                return _isCadetProgramAttachmentPopupOpen;
            }
            set
            {
                Set(() => IsCadetProgramAttachmentPopupOpen, ref _isCadetProgramAttachmentPopupOpen, value);
            }
        }

        /// <summary>
        /// Plain List rather than a notifying collection: adding or removing items on the same
        /// instance raises nothing, and Set compares lists by reference, so only assigning a
        /// different list instance notifies the view.
        /// </summary>
        private List<CrewScannedDocDetailsViewModel> _cadetProgramAttachments;
        public List<CrewScannedDocDetailsViewModel> CadetProgramAttachments
        {
            get
            {
                return _cadetProgramAttachments;
            }
            set
            {
                Set(() => CadetProgramAttachments, ref _cadetProgramAttachments, value);
            }
        }

        /// <summary>
        /// General permission flag for the tab; it only stores and notifies, and any effect on
        /// editing comes from what reads or binds to it.
        /// </summary>
        private bool _hasPermission;

        public bool HasPermission
        {
            get
            {
                return _hasPermission;
            }

            set
            {
                Set(() => HasPermission, ref _hasPermission, value);
            }
        }

        /// <summary>
        /// Choices offered for SelectedContractType; replacing this list does not reset or
        /// revalidate the current selection.
        /// </summary>
        private List<Lookup> _contractTypeList;

        public List<Lookup> ContractTypeList
        {
            get { return _contractTypeList; }
            set
            {
                Set(() => ContractTypeList, ref _contractTypeList, value);
            }
        }

        /// <summary>
        /// Certificate templates kept as a plain list alongside CoreCertificateCheckList; the
        /// setters do not copy or compare between the two.
        /// </summary>
        private List<CrewTrainingMatrixTemplate> _oldCoreCertificateCheckList;

        public List<CrewTrainingMatrixTemplate> OldCoreCertificateCheckList
        {
            get { return _oldCoreCertificateCheckList; }
            set
            {
                Set(() => OldCoreCertificateCheckList, ref _oldCoreCertificateCheckList, value);
            }
        }

        /// <summary>
        /// Drop-down items for core certificates; assigning a different collection notifies through
        /// Set, while the setter itself does no cleanup of the collection it replaces.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _coreCertificateCheckList;

        public SpecialisedObservableCollection<SearchableDropDownItem> CoreCertificateCheckList
        {
            get { return _coreCertificateCheckList; }
            set
            {
                Set(() => CoreCertificateCheckList, ref _coreCertificateCheckList, value);
            }
        }

        /// <summary>
        /// Current contract type; its setter also clears the employment entity on later changes and
        /// calls UpdateContractType on every assignment.
        /// </summary>
        private Lookup _selectedContractType;

        public Lookup SelectedContractType
        {
            get
            {
                return _selectedContractType;
            }

            set
            {
                // The employment entity is blanked only when a contract type was already chosen,
                // so the first assignment keeps any entity loaded with the record while a later
                // change of contract type discards it.
                if (SelectedContractType != null)
                {
                    if (CrewPersonalDetails != null)
                    {
                        // For example, with type A already selected and an entity loaded, choosing
                        // type B first empties CrwEmploymentEntity, then stores B and runs
                        // UpdateContractType; the very first assignment from null to A would have
                        // kept the entity.
                        CrewPersonalDetails.CrwEmploymentEntity = string.Empty;
                    }
                }

                // The blanking above runs before Set and regardless of whether the new value
                // differs, so assigning the same contract type again still clears the entity.
                Set(() => SelectedContractType, ref _selectedContractType, value);

                // UpdateContractType runs on every assignment, even when Set reports no change, so
                // dependent state is refreshed each time the setter is hit.
                UpdateContractType();
            }
        }

        /// <summary>
        /// Whether the employment is through a third-party agent; stored independently of
        /// IsDirectEmployment, so nothing here prevents both flags being true at once.
        /// </summary>
        private bool _isThirdPartyAgent;
        public bool IsThirdPartyAgent
        {
            get { return _isThirdPartyAgent; }
            set
            {
                Set(() => IsThirdPartyAgent, ref _isThirdPartyAgent, value);
            }

        }

        private bool _isDirectEmployment;

        public bool IsDirectEmployment
        {
            get { return _isDirectEmployment; }
            set
            {
                Set(() => IsDirectEmployment, ref _isDirectEmployment, value);
            }
        }

        /// <summary>
        /// Lookup list paired by name with IsThirdPartyAgent; its setter only stores and notifies,
        /// like the DirectEmploymentList below.
        /// </summary>
        private List<Lookup> _thirdPartyAgentList;

        public List<Lookup> ThirdPartyAgentList
        {
            get { return _thirdPartyAgentList; }
            set
            {
                Set(() => ThirdPartyAgentList, ref _thirdPartyAgentList, value);
            }
        }

        private List<Lookup> _directEmploymentList;

        public List<Lookup> DirectEmploymentList
        {
            get { return _directEmploymentList; }
            set
            {
                Set(() => DirectEmploymentList, ref _directEmploymentList, value);
            }
        }

        /// <summary>
        /// Holds a company lookup control view model rather than a chosen company, so the owner
        /// pool selection is not a property of this class.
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
        /// Boiler suit sizes held directly as CrewBoilerSuitTypesResponse items rather than mapped
        /// to Lookup entries.
        /// </summary>
        private List<CrewBoilerSuitTypesResponse> _boilerSuitSizeList;
        public List<CrewBoilerSuitTypesResponse> BoilerSuitSizeList
        {
            get { return _boilerSuitSizeList; }
            set
            {
                Set(() => BoilerSuitSizeList, ref _boilerSuitSizeList, value);
            }
        }

        /// <summary>
        /// Fleets offered for a fleet restriction; the chosen ones are kept in SelectedFleet as a
        /// separate collection, not marked on these items.
        /// </summary>
        private SpecialisedObservableCollection<FleetDetailViewModel> _planningFleetList;
        public SpecialisedObservableCollection<FleetDetailViewModel> PlanningFleetList
        {
            get { return _planningFleetList; }
            set
            {
                Set(() => PlanningFleetList, ref _planningFleetList, value);
            }
        }

        /// <summary>
        /// Search text for the fleet picker; its setter only stores the text, so no filtering of
        /// PlanningFleetList starts here.
        /// </summary>
        private string _toSearchFleetText;
        public string ToSearchFleetText
        {
            get { return _toSearchFleetText; }
            set { Set(() => ToSearchFleetText, ref _toSearchFleetText, value); }
        }


        private SpecialisedObservableCollection<FleetDetailViewModel> _selectedFleet;
        public SpecialisedObservableCollection<FleetDetailViewModel> SelectedFleet
        {
            get { return _selectedFleet; }
            set
            {
                Set(() => SelectedFleet, ref _selectedFleet, value);
            }
        }

        /// <summary>
        /// IsRestrictedFleet and IsRestrictedVessel are independent flags; nothing in these setters
        /// makes them exclusive or ties them to SelectedPlanRestrictedType.
        /// </summary>
        private bool _isRestrictedFleet;
        public bool IsRestrictedFleet
        {
            get { return _isRestrictedFleet; }
            set { Set(() => IsRestrictedFleet, ref _isRestrictedFleet, value); }
        }

        private bool _isRestrictedVessel;
        public bool IsRestrictedVessel
        {
            get { return _isRestrictedVessel; }
            set { Set(() => IsRestrictedVessel, ref _isRestrictedVessel, value); }
        }

        /// <summary>
        /// Enable flags for the restriction type and restricted field; their setters only store and
        /// notify.
        /// </summary>
        private bool _isRestrictionTypeEnabled;
        public bool IsRestrictionTypeEnabled
        {
            get { return _isRestrictionTypeEnabled; }
            set { Set(() => IsRestrictionTypeEnabled, ref _isRestrictionTypeEnabled, value); }
        }

        private bool _isRestrictedFieldEnabled;
        public bool IsRestrictedFieldEnabled
        {
            get { return _isRestrictedFieldEnabled; }
            set { Set(() => IsRestrictedFieldEnabled, ref _isRestrictedFieldEnabled, value); }
        }

        /// <summary>
        /// Enable flags for the expected wages drop-down, expected wages and notes; each is a plain
        /// stored value with no cross-checks between them.
        /// </summary>
        private bool _isExpectedWagesDropDownEnabled;
        public bool IsExpectedWagesDropDownEnabled
        {
            get { return _isExpectedWagesDropDownEnabled; }
            set { Set(() => IsExpectedWagesDropDownEnabled, ref _isExpectedWagesDropDownEnabled, value); }
        }

        private bool _isExpectedWagesEnabled;
        public bool IsExpectedWagesEnabled
        {
            get { return _isExpectedWagesEnabled; }
            set { Set(() => IsExpectedWagesEnabled, ref _isExpectedWagesEnabled, value); }
        }

        private bool _isNotesEnabled;
        public bool IsNotesEnabled
        {
            get { return _isNotesEnabled; }
            set { Set(() => IsNotesEnabled, ref _isNotesEnabled, value); }
        }

        /// <summary>
        /// Vessels for the selected planning cell; SetVesselByPoolIdAsync is started with the
        /// cell's pool id when the cell changes under the vessel-restricted type, and clearing the
        /// cell empties this collection in place rather than assigning null.
        /// </summary>
        private SpecialisedObservableCollection<VesselMasterDetailViewModel> _vesselList;
        public SpecialisedObservableCollection<VesselMasterDetailViewModel> VesselList
        {
            get { return _vesselList; }
            set
            {
                Set(() => VesselList, ref _vesselList, value);
            }
        }

        /// <summary>
        /// Search text for the vessel picker; stored only, with no search triggered by the setter.
        /// </summary>
        private string _toSearchVesselText;
        public string ToSearchVesselText
        {
            get { return _toSearchVesselText; }
            set { Set(() => ToSearchVesselText, ref _toSearchVesselText, value); }
        }


        /// <summary>
        /// Vessels the user has picked; while this holds any items, changing the planning cell
        /// under the vessel-restricted type asks for confirmation before anything changes.
        /// </summary>
        private SpecialisedObservableCollection<VesselMasterDetailViewModel> _selectedVessels;
        public SpecialisedObservableCollection<VesselMasterDetailViewModel> SelectedVessels
        {
            get { return _selectedVessels; }
            set
            {
                Set(() => SelectedVessels, ref _selectedVessels, value);
            }
        }

        /// <summary>
        /// Restriction types offered for SelectedPlanRestrictedType; replacing the list leaves the
        /// current selection as it is.
        /// </summary>
        private List<Lookup> _planRestrictedTypeList;
        public List<Lookup> PlanRestrictedTypeList
        {
            get { return _planRestrictedTypeList; }
            set
            {
                Set(() => PlanRestrictedTypeList, ref _planRestrictedTypeList, value);
            }
        }

        /// <summary>
        /// Its Identifier is compared with the VesselRestricted key when the planning cell changes,
        /// which decides whether the vessel list is reloaded along with the office description.
        /// </summary>
        private Lookup _selectedPlanRestrictedType;
        public Lookup SelectedPlanRestrictedType
        {
            get { return _selectedPlanRestrictedType; }
            // The setter does not assign the field itself; all change handling, including storing
            // the value, is left to OnChangingSelectedPlanRestrictedType.
            set
            {
                OnChangingSelectedPlanRestrictedType(value);
            }
        }

        /// <summary>
        /// The field is spelled differently from the property, but Set is given the property
        /// expression, so notifications carry the name IsRequiredForPlanningRestrictedType.
        /// </summary>
        private bool _isRequriedForPlanningRestrictedType;
        public bool IsRequiredForPlanningRestrictedType
        {
            get { return _isRequriedForPlanningRestrictedType; }
            set
            {
                Set(() => IsRequiredForPlanningRestrictedType, ref _isRequriedForPlanningRestrictedType, value);
            }
        }

        /// <summary>
        /// Backing field changed only through SetSelectedPlanningCell; this setter never writes it
        /// directly, so that method decides what is stored and notified.
        /// </summary>
        private CrewPoolDetails _selectedPlanningCell;
        public CrewPoolDetails SelectedPlanningCell
        {
            get { return _selectedPlanningCell; }
            set
            {
                // Nothing is stored while CrewPersonalDetails is null, so a planning cell chosen
                // before the details load is silently ignored.
                if (CrewPersonalDetails != null)
                {
                    // A real cell may trigger lookups, while null takes the clearing path below;
                    // both paths store the new value through SetSelectedPlanningCell.
                    if (value != null)
                    {
                        //Get CancellationToken for current Tab
                        var token = GetCurrentCancellationToken();

                        // During a refresh the vessel reload is skipped, so loading a record does
                        // not wipe or re-query the vessel restriction list.
                        if (!_isRefresh && SelectedPlanRestrictedType != null && SelectedPlanRestrictedType.Identifier == EnumsHelper.GetKeyValue(PoolConfigurationTabRuleType.VesselRestricted))
                        {
                            // Vessels are reloaded for the new cell, which drops any current
                            // selection, so the user is asked first only when there is something
                            // to lose.
                            if (SelectedVessels != null && SelectedVessels.Any())
                            {
                                // If the user declines, the cell is not changed and the field
                                // keeps its previous value.
                                VMService.DialogService.Confirm("Your selected vessels will be removed, Do you want to continue ?", x =>
                                {
                                    // The callback receives a nullable answer and proceeds only on
                                    // an explicit true. Example: with VesselRestricted selected,
                                    // no refresh running and two vessels chosen, picking a new
                                    // cell shows the prompt; yes stores the cell and starts both
                                    // lookups for its CrewPoolId, while no or null leave cell and
                                    // vessels unchanged.
                                    if (x.HasValue && x.Value)
                                    {
                                        // The cell is stored before the lookups start; both
                                        // lookups take the pool id from value rather than from the
                                        // stored field.
                                        SetSelectedPlanningCell(value);

                                        // The vessel list and planning office description are
                                        // fetched together for the new pool id under the tab's
                                        // cancellation token; the combined task is not awaited, so
                                        // the setter returns before either finishes.
                                        var task = Task.WhenAll(
                                            SetVesselByPoolIdAsync(value.CrewPoolId, token),
                                            GetPlanningOfficeDescByCplId(value.CrewPoolId, token)
                                        );
                                    }
                                });
                            }
                            else
                            {
                                // Same order as the confirmed path: store the cell first, then
                                // start the vessel and office description lookups.
                                SetSelectedPlanningCell(value);

                                // With no vessels selected there is nothing to confirm, so the
                                // cell changes and both lookups start at once.
                                var task = Task.WhenAll(
                                    SetVesselByPoolIdAsync(value.CrewPoolId, token),
                                    GetPlanningOfficeDescByCplId(value.CrewPoolId, token)
                                );

                            }
                        }
                        else
                        {
                            // Outside the vessel-restricted type only the planning office
                            // description depends on the cell, so the vessel list is left as it
                            // is.
                            SetSelectedPlanningCell(value);

                            // Only the office description is requested; the task is kept in a
                            // local and not awaited, so the setter returns at once.
                            var task = GetPlanningOfficeDescByCplId(value.CrewPoolId, token);
                        }
                    }
                    else
                    {
                        // Clearing the cell empties the vessel list and the office description so
                        // nothing from the previous cell remains visible.
                        SetSelectedPlanningCell(value);

                        // VesselList may not have been assigned yet, so cleanup and clearing run
                        // only when it exists.
                        if (VesselList != null)
                        {
                            // Items are cleaned up, then the collection itself, before it is
                            // emptied, so each vessel item is released before being removed.
                            VesselList.CleanupItems();
                            VesselList.Cleanup();
                            VesselList.Clear();
                        }

                        PlanningOfficeDesc = null;
                    }
                }
            }
        }

        /// <summary>
        /// Whether a planning cell must be chosen; a plain flag that the SelectedPlanningCell
        /// setter does not consult.
        /// </summary>
        private bool _isPlanningCellRequried;
        public bool IsPlanningCellRequried
        {
            get { return _isPlanningCellRequried; }
            set
            {
                Set(() => IsPlanningCellRequried, ref _isPlanningCellRequried, value);
            }
        }

        /// <summary>
        /// Coordination and supply office names are plain strings with no link to the planning cell
        /// in these setters.
        /// </summary>
        private string _coordinationOffice;
        public string CoordinationOffice
        {
            get { return _coordinationOffice; }
            set
            {
                Set(() => CoordinationOffice, ref _coordinationOffice, value);
            }
        }


        private string _supplyOffice;
        public string SupplyOffice
        {
            get { return _supplyOffice; }
            set
            {
                Set(() => SupplyOffice, ref _supplyOffice, value);
            }
        }

        /// <summary>
        /// Rank lookup used to pick a promotion rank; the pick arrives through
        /// SelectedRankForPromotion as a scroll item wrapping SearchCrewRankResponse.
        /// </summary>
        private RankLookupControlViewModel _rankListForPromotion;

        public RankLookupControlViewModel RankListForPromotion
        {
            get { return _rankListForPromotion; }
            set
            {
                Set(() => RankListForPromotion, ref _rankListForPromotion, value);
            }
        }

        /// <summary>
        /// Wrapper item whose Entity carries RankId, which the setter copies into
        /// CrewPersonalDetails.RnkIdForPromotion.
        /// </summary>
        private BaseScrollItem<SearchCrewRankResponse> _selectedRankForPromotion;

        public BaseScrollItem<SearchCrewRankResponse> SelectedRankForPromotion
        {
            get { return _selectedRankForPromotion; }
            set
            {
                // Only a selection that Set treats as changed is copied into the details, so
                // assigning the same item again leaves RnkIdForPromotion alone.
                if (Set(() => SelectedRankForPromotion, ref _selectedRankForPromotion, value))
                {
                    if (SelectedRankForPromotion != null)
                    {
                        // This branch reads CrewPersonalDetails and
                        // SelectedRankForPromotion.Entity without null checks, so both must be
                        // present when a rank is chosen.
                        CrewPersonalDetails.RnkIdForPromotion = SelectedRankForPromotion.Entity.RankId;
                    }
                    else
                    {
                        // Clearing the rank writes a null promotion rank id only when details
                        // exist, so a null assignment before loading is allowed.
                        if (CrewPersonalDetails != null)
                        {
                            CrewPersonalDetails.RnkIdForPromotion = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Backing field for promotion readiness; OnIsCrewReadyForPromotionChanged reacts only when
        /// its value changes.
        /// </summary>
        private bool _isCrewReadyForPromotion;

        public bool IsCrewReadyForPromotion
        {
            get { return _isCrewReadyForPromotion; }
            set
            {
                if (Set(() => IsCrewReadyForPromotion, ref _isCrewReadyForPromotion, value))
                {
                    // The handler runs only on a real change, so assigning the current value again
                    // has no side effects.
                    OnIsCrewReadyForPromotionChanged();
                }
            }
        }

        /// <summary>
        /// Enable flag for the promotion rank lookup, stored with no side effects in its setter.
        /// </summary>
        private bool _isRankForPromotionLookupEnabled;

        public bool IsRankForPromotionLookupEnabled
        {
            get
            {
                return _isRankForPromotionLookupEnabled;
            }
            set
            {
                Set(() => IsRankForPromotionLookupEnabled, ref _isRankForPromotionLookupEnabled, value);
            }
        }

        /// <summary>
        /// Backing field for IsCrewRankPromotable, whose setter calls OnIsCrewRankPromotableChanged
        /// only on a real change.
        /// </summary>
        private bool isCrewRankPromotable;
        public bool IsCrewRankPromotable
        {
            get
            {
                return isCrewRankPromotable;
            }
            set
            {
                if (Set(() => IsCrewRankPromotable, ref isCrewRankPromotable, value))
                {
                    // As with promotion readiness, the handler fires only when the value actually
                    // changes.
                    OnIsCrewRankPromotableChanged();
                }
            }
        }

        /// <summary>
        /// This and the following flags for the technical office, education and cadet group box,
        /// mobilisation cell, loyalty and owner lookup are plain stored values; their setters call
        /// only Set.
        /// </summary>
        private bool _isTechnicalOfficeEnabled;

        public bool IsTechnicalOfficeEnabled
        {
            get
            {
                return _isTechnicalOfficeEnabled;
            }
            set
            {
                Set(() => IsTechnicalOfficeEnabled, ref _isTechnicalOfficeEnabled, value);
            }
        }

        private bool _isShowEducationAndCadetProgrammeGroupbox;

        public bool IsShowEducationAndCadetProgrammeGroupbox
        {
            get
            {
                return _isShowEducationAndCadetProgrammeGroupbox;
            }
            set
            {
                Set(() => IsShowEducationAndCadetProgrammeGroupbox, ref _isShowEducationAndCadetProgrammeGroupbox, value);
            }
        }

        private bool _isMobilisationCellEnabled;

        public bool IsMobilisationCellEnabled
        {
            get
            {
                return _isMobilisationCellEnabled;
            }
            set
            {
                Set(() => IsMobilisationCellEnabled, ref _isMobilisationCellEnabled, value);
            }
        }

        private bool _showVLoyaltyEnabled;

        public bool ShowVLoyaltyEnabled
        {
            get
            {
                return _showVLoyaltyEnabled;
            }
            set
            {
                Set(() => ShowVLoyaltyEnabled, ref _showVLoyaltyEnabled, value);
            }
        }

        private bool _isOwnerLookupEnabled;

        public bool IsOwnerLookupEnabled
        {
            get
            {
                return _isOwnerLookupEnabled;
            }
            set
            {
                Set(() => IsOwnerLookupEnabled, ref _isOwnerLookupEnabled, value);
            }
        }

        /// <summary>
        /// Crew-specific permission kept apart from HasPermission; neither is derived from the
        /// other in this code.
        /// </summary>
        private bool _userHasCrewPermission;

        public bool UserHasCrewPermission
        {
            get
            {
                return _userHasCrewPermission;
            }
            set
            {
                Set(() => UserHasCrewPermission, ref _userHasCrewPermission, value);
            }
        }

        /// <summary>
        /// Pool user details for the planning cell, mobilisation and CMP cell are three separate
        /// collections; assigning one does not affect the others.
        /// </summary>
        private SpecialisedObservableCollection<CrewPoolUserDetail> _planningCrewPoolUserDetailList;
        public SpecialisedObservableCollection<CrewPoolUserDetail> PlanningCrewPoolUserDetailList
        {
            get { return _planningCrewPoolUserDetailList; }
            set
            {
                Set(() => PlanningCrewPoolUserDetailList, ref _planningCrewPoolUserDetailList, value);
            }
        }

        private SpecialisedObservableCollection<CrewPoolUserDetail> _mobilisationCrewPoolUserDetailList;
        public SpecialisedObservableCollection<CrewPoolUserDetail> MobilisationCrewPoolUserDetailList
        {
            get { return _mobilisationCrewPoolUserDetailList; }
            set
            {
                Set(() => MobilisationCrewPoolUserDetailList, ref _mobilisationCrewPoolUserDetailList, value);
            }
        }

        private SpecialisedObservableCollection<CrewPoolUserDetail> _cmpCellCrewPoolUserDetailList;
        public SpecialisedObservableCollection<CrewPoolUserDetail> CmpCellCrewPoolUserDetailList
        {
            get { return _cmpCellCrewPoolUserDetailList; }
            set
            {
                Set(() => CmpCellCrewPoolUserDetailList, ref _cmpCellCrewPoolUserDetailList, value);
            }
        }

        /// <summary>
        /// User-level flag kept separate from IsThirdPartyAgent; neither setter reads or changes
        /// the other.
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
        /// Enable flag for the planning cell field; the SelectedPlanningCell setter does not check
        /// it, so assignments made from code still take effect while it is false.
        /// </summary>
        private bool _isPlanningCellEnable;

        public bool IsPlanningCellEnable
        {
            get
            {
                return _isPlanningCellEnable;
            }

            set
            {
                Set(() => IsPlanningCellEnable, ref _isPlanningCellEnable, value);
            }
        }

        /// <summary>
        /// Airport details held as one collection object that is replaced by assignment.
        /// </summary>
        private CrewAirportDetailCollection _airportDetails;

        public CrewAirportDetailCollection AirportDetails
        {
            get
            {
                return _airportDetails;
            }
            set
            {
                Set(() => AirportDetails, ref _airportDetails, value);
            }
        }

        /// <summary>
        /// Shows or hides the rank note; its setter only stores and notifies.
        /// </summary>
        private bool _isRankNoteVisible;

        public bool IsRankNoteVisible
        {
            get
            {
                return _isRankNoteVisible;
            }
            set
            {
                Set(() => IsRankNoteVisible, ref _isRankNoteVisible, value);
            }
        }

        /// <summary>
        /// Instruction text paired by name with the joined company date; like the owner start and
        /// rank seniority texts below, it is a plain string that the date setters above do not
        /// change.
        /// </summary>
        private string _joinedCompanyInstruction;

        public string JoinedCompanyInstruction
        {
            get
            {
                return _joinedCompanyInstruction;
            }

            set
            {
                Set(() => JoinedCompanyInstruction, ref _joinedCompanyInstruction, value);
            }
        }

        private string _ownerStartInstruction;

        public string OwnerStartInstruction
        {
            get
            {
                return _ownerStartInstruction;
            }

            set
            {
                Set(() => OwnerStartInstruction, ref _ownerStartInstruction, value);
            }
        }

        private string _rankSeniorityInstruction;

        public string RankSeniorityInstruction
        {
            get
            {
                return _rankSeniorityInstruction;
            }

            set
            {
                Set(() => RankSeniorityInstruction, ref _rankSeniorityInstruction, value);
            }
        }

        /// <summary>
        /// Whether locked planning attributes may still be edited; stored independently of
        /// IsCrewLocked, so combining the two is left to code that reads both.
        /// </summary>
        private bool _canEditLockedCrewPlanningAttributes;
        public bool CanEditLockedCrewPlanningAttributes
        {
            get
            {
                return _canEditLockedCrewPlanningAttributes;
            }
            set
            {
                Set(() => CanEditLockedCrewPlanningAttributes, ref _canEditLockedCrewPlanningAttributes, value);
            }
        }

        /// <summary>
        /// Enable flags for the planning and CMP attribute groups; each setter only stores and
        /// notifies.
        /// </summary>
        private bool _isPlanningAttributesEnabled;
        public bool IsPlanningAttributesEnabled
        {
            get
            {
                return _isPlanningAttributesEnabled;
            }
            set
            {
                Set(() => IsPlanningAttributesEnabled, ref _isPlanningAttributesEnabled, value);
            }
        }

        private bool _isCMPAttributesEnabled;

        public bool IsCMPAttributesEnabled
        {
            get
            {
                return _isCMPAttributesEnabled;
            }
            set
            {
                Set(() => IsCMPAttributesEnabled, ref _isCMPAttributesEnabled, value);
            }
        }

        /// <summary>
        /// Message texts for the locked-attribute and access-denied cases; plain strings, set and
        /// notified like the other fields.
        /// </summary>
        private string _cannotEditLockedCrewPlanningAttributesMessage;
        public string CannotEditLockedCrewPlanningAttributesMessage
        {
            get
            {
                return _cannotEditLockedCrewPlanningAttributesMessage;
            }
            set
            {
                Set(() => CannotEditLockedCrewPlanningAttributesMessage, ref _cannotEditLockedCrewPlanningAttributesMessage, value);
            }
        }

        private string _cannotEditCrewAccessDeniedMessage;
        public string CannotEditCrewAccessDeniedMessage
        {
            get
            {
                return _cannotEditCrewAccessDeniedMessage;
            }
            set
            {
                Set(() => CannotEditCrewAccessDeniedMessage, ref _cannotEditCrewAccessDeniedMessage, value);
            }
        }

        private string _cannotEditPoolStatusAccessDeniedMessage;
        public string CannotEditPoolStatusAccessDeniedMessage
        {
            get
            {
                return _cannotEditPoolStatusAccessDeniedMessage;
            }
            set
            {
                Set(() => CannotEditPoolStatusAccessDeniedMessage, ref _cannotEditPoolStatusAccessDeniedMessage, value);
            }
        }

        /// <summary>
        /// Lock state of the crew record; its setter only stores and notifies, so by itself it
        /// neither disables fields nor changes CanEditLockedCrewPlanningAttributes.
        /// </summary>
        private bool _isCrewLocked;

        public bool IsCrewLocked
        {
            get
            {
                return _isCrewLocked;
            }
            set
            {
                Set(() => IsCrewLocked, ref _isCrewLocked, value);
            }
        }
    }
}
