/*
 * Holds the state behind a crew search screen (filter values, lookup lists for cells, offices and
 * nationalities, service response lists, context menus and commands) together with the first group
 * of bindable properties. Each menu property builds its item on first read and keeps it in its
 * backing field. The index properties and dropdown flags go through Set. The dropdown flags use
 * Set's result so that closing a dropdown reorders its cell list, with selected entries first and
 * then by description, and resets the matching index to zero. The mobilisation list is reordered
 * by two separate flags that share one snapshot field and one index.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Model.Country;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;

public partial class CrewSearchViewModel : DetailViewModel
{
    #region Fields

    private User _user;
    private bool _isCrewAdding;
    /// <summary>
    /// These three caches are static, so they belong to the type rather than to one view model.
    /// Every instance of the class sees the same lists, and the lists stay filled while the type is
    /// loaded, unlike the per-instance lists declared just below.
    /// </summary>
    private static List<Lookup> _loginUserMobilisationCellListCache;
    private static List<Lookup> _loginUserPlanningCellListCache;
    private static List<Lookup> _loginUserCMPCellListCache;
    private List<Lookup> _loginUserMobilisationCellList;
    private List<Lookup> _loginUserPlanningCellList;
    private List<Lookup> _loginUserCMPCellList;
    private List<Lookup> _loginUserPlanningMobCellList;
    /// <summary>
    /// Holds the reordered copy of the mobilisation cell list taken when a mobilisation dropdown
    /// closes. MobilisationDropDown and MobilisationDropDownAdvance both write and read this one
    /// field, so whichever closed last decides its contents. It is never cleared after use, so it
    /// keeps the last copy between closes.
    /// </summary>
    private SpecialisedObservableCollection<LookUpWrapper> _localMobilisationList;
    /// <summary>
    /// Plays the same role for the recruitment cell list and is written and read by
    /// RecruitmentCellDropDown when that dropdown closes.
    /// </summary>
    private SpecialisedObservableCollection<LookUpWrapper> _localRecruitmentList;
    private List<CrewSearchExperienceType> _dummyExperianceList;
    private string _selectedVesselTypeGroupId;
    private List<string> _engineCategory;
    private int? _engineCategoryExperience;
    private int? _rankExperience;
    private int? _vmsExperienceRequired;
    private CrewExperienceRange? _vesselTypeExperienceRange;
    private CrewExperienceRange? _vesGenTypeExperienceRange;
    private CrewExperienceRange? _engineExperienceRange;
    private List<string> _engineMakerIds;
    private List<string> _engineModelIds;
    private List<CrewOfficeSearchResponse> _allOfficesList;
    private string _savedCrewSearchParameterPath;
    private string _selectedCrewIdDocSearch;
    private MenuItem _appraisalPreviewMenu;
    private MenuItem _approveDispensationMenu;
    private MenuItem _medicalHistoryMenu;
    private MenuItem _benefitMenu;
    private MenuItem _cadetMenu;
    private MenuItem _crewOperationalWorkingListMenu;
    private MenuItem _complianceReviewMenu;
    private MenuItem _actions;
    private MenuItem _crewActions;
    private MenuItem _manageActions;
    private MenuItem _documentSearchActions;
    /// <summary>
    /// The recruitment and mobilisation indexes below are set back to 0 after their list is
    /// reordered on close.
    /// </summary>
    private int _cmpCellSelectedIndex;
    private int _recruitmentCellSelectedIndex;
    private bool _recruitmentCellDropDown;
    private int _mobilisationCellSelectedIndex;
    private bool _mobilisationDropDown;
    private bool _mobilisationDropDownAdvance;
    private int _planningCellSelectedIndex;
    private bool _isplanningCellDropDown;
    private bool _isUserTPA;
    private List<MenuItem> _crewSearchContextMenu;
    private WorkingListsViewModel _workingList;
    private bool _isInactive;
    private string _firstName;
    private string _lastName;
    private string _nationalityId;
    private Lookup _technicalOfficeId;
    private Lookup _thirdPartyAgentId;
    private List<LookupViewModel> _ownerPoolList;
    private AllVesselLookupControlViewModel _allVesselLookup;
    private List<Lookup> _technicalOfficeList;
    private List<Lookup> _thirdPartyAgentList;
    private List<Lookup> _vesselStatusForCrewList;
    private bool _isAdvancedFilterApplied;
    private string _personalCompanyNumber;
    private Lookup _marineOperationsCrewingOfficeId;
    private CrewSearchGridColumnsVisibility _columnsVisibility;
    private List<CrewSearchAddtionalColumns> _additionalColumns;
    private SpecialisedObservableCollection<CrewSearchAddtionalColumnsWrapper> _additionalColumnsWrapper;
    private CrewMemberSearchDetailsViewModel _detailsView;
    private SpecialisedObservableCollection<LookUpWrapper> _crewMovementTypes;
    private SpecialisedObservableCollection<LookUpWrapper> _mobilisationCellList;
    private SpecialisedObservableCollection<LookUpWrapper> _nationalityList;
    private List<string> _selectedNationality;
    private CrewSearchRequest _crewFilter;
    private CrewSearchPreviewViewModel _crewSearchList;
    private SpecialisedObservableCollection<CrewDocumentSearchDetailsViewModel> _crewDocumentSearchCollection;
    private VesselDetails _selectedVessel;
    private string _selectedVesselStatusForCrewId;
    private bool _isShowPhotographChecked;
    private bool _isPhotographColumnVisible;
    private List<Lookup> _crewingOfficeList;
    private List<string> _selectedStatuses;
    private bool _isShowHideAdvanced;
    private DateTime? _availableFrom;
    private DateTime? _preferredOnboard;
    private string _contactDetail;
    private string _residence;
    private SpecialisedObservableCollection<LookUpWrapper> _crewPlanningCellList;
    private List<Lookup> _planRestrictedTypeList;
    private string _selectedPlanRestrictedTypeId;
    private List<Lookup> _savedSearchParemeterList;
    private Lookup _selectedSavedSearchParemeter;
    private int? _vesselGeneralTypeExperienceRequried;
    private int? _vesselTypeExperienceRequried;
    private string _mainEngineTypeSearch;
    private List<string> _selectedVesselType;
    private List<string> _selectedMobilisationCells;
    private List<string> _selectedCMPCells;
    private List<string> _selectedRecruitmentCells;
    private List<string> _selectedAdditionalFilters;
    private List<string> _selectedPlanningCells;
    private SpecialisedObservableCollection<string> _selectedDocumentsId;
    private List<string> _selectedAtrributeTypes;
    private SpecialisedObservableCollection<string> _selectedRankId;
    private string _supplyOffice;
    private List<Lookup> _sfcOfficeList;
    private Lookup _selectedSFCOffice;
    private DateTime? _dob;
    private bool _canClientCrewSearchRestrict;
    private int _selectedOwnerPoolsCount;
    private bool _isPlanningCellRestrict;
    private SpecialisedObservableCollection<LookUpWrapper> _planningStatusList;
    private List<string> _selectedPlannningStatuses;
    private SpecialisedObservableCollection<CrewSearchExperienceType> _crewSearchExperienceFilter;
    private SpecialisedObservableCollection<CrewSearchExperienceType> _experienceFilterList;
    private SpecialisedObservableCollection<AttributeSearchFilterDetails> _attributeSearchFilterList;
    private int _attributeSearchFilterListCount;
    private bool _isExperienceFilterEnable;
    private bool _isAttributeFilterEnable;
    private SpecialisedObservableCollection<SearchableDropDownItem> _fleetList;
    private SpecialisedObservableCollection<LookUpWrapper> _cmpCellsList;
    private SpecialisedObservableCollection<LookUpWrapper> _recruitmentCellList;
    private SpecialisedObservableCollection<LookUpWrapper> _additionalFiltersList;
    private bool _isDocumentViewVisible;
    private List<string> _filteredCrewIds;
    private bool _isFilterByCrewIds;
    private bool _isDocumentPersonalDetailsFetched;
    private List<CrewServiceDetailResponse> _crewServiceDetailResponses;
    private List<CrewPersonalDetailsResponse> _crewPersonalDetailsResponses;
    private List<NationalityDetailsResponse> _nationalityDetailsResponses;
    private List<CrewRanksDetailsResponse> _crewRanksDetailsResponses;
    private List<CrewCovidVaccineSummaryResponse> _crewCovidVaccineSummaryResponses;
    private List<CrewAddressDetailsResponse> _crewAddressDetailsResponses;
    private List<MasterAddressDetailsResponse> _masterAddressDetailsResponses;
    private List<CrewPoolDetailsResponse> _crewPoolDetailsResponses;
    private List<CompanyDetailsResponse> _companyDetailsResponses;
    private List<CrewDocumentDetailsResponse> _crewDocumentDetailsResponses;
    private List<CrewMasterDocumentDetailResponse> _crewMasterDocumentDetailResponses;
    private List<CrewDocumentStatusDetailsResponse> _crewDocumentStatusDetailsResponses;
    private List<CrewMovementTypesResponse> _crewMovementTypesResponses;
    private List<VesselDetailsResponse> _crewVesselDetailsResponses;
    private List<CountrySubDivisionIsoCodeRes> _countrySubDivisionIsoCodeResponses;
    private List<CrewExperienceResponse> _crewExperienceResponses;
    private List<CrewServiceDetailResponse> _avlSrvDetailPart1Response;
    private List<CrewServiceDetailResponse> _avlSrvDetailPart2Response;
    private RelayCommand _detailsToggleCommand;
    private RelayCommand _crewComplianceCommand;
    private RelayCommand _appraisalPreviewCommand;
    private RelayCommand _approveDispensationCommand;
    private RelayCommand _additionalColumnCheckUnchecked;
    private RelayCommand _filteredGridSource;
    private RelayCommand _clearFilters;
    private RelayCommand _navToBioData;
    private RelayCommand _statusCheckUnchecked;
    private RelayCommand _advancedFiltersCommand;
    private RelayCommand _newCrewMemberValidationCommand;
    private RelayCommand _addToStandardWorkingListCommand;
    private RelayCommand _addToOperationalWorkingListCommand;
    private RelayCommand _createCvCommand;
    private RelayCommand _addContactCommand;
    private RelayCommand _scheduleContactCommand;
    private RelayCommand _addNotificationCommand;
    private RelayCommand _addCrewTaskCommand;
    private RelayCommand _addToExperienceMatrixCommand;
    private RelayCommand _nationalitySelectionCommand;
    private RelayCommand _mobilisationCellSelectionCommand;
    private RelayCommand _planningCellSelectionCommand;
    private RelayCommand _cmpCellSelectionCommand;
    private RelayCommand _recruitmentCellSellectCommand;
    private RelayCommand _additionalFilterSelectCommand;
    private RelayCommand _selectDocumentsCommand;
    private RelayCommand _selectRankCommand;
    private RelayCommand _exportCommand;
    private RelayCommand _reAssignSFCCommand;
    private RelayCommand _reAssignMobilisationCellCommand;
    private RelayCommand _reassignRecruitmentCellCommand;
    private RelayCommand _assignUserAsCrewRecruiterCommand;
    private RelayCommand _reAssignPlanningCellCommand;
    private RelayCommand _planningStatusSelectionCommand;
    private RelayCommand _selectExperianceCommand;
    private RelayCommand _selectAttributeCommand;
    private RelayCommand _navigateToMedicalHistoryCommand;
    private RelayCommand _navigateToBenefitCommand;
    private RelayCommand _navigateToCadetJourneyTrackingCommand;
    private RelayCommand _addToCentralisedRequestCommand;
    private RelayCommand _reAssignFleetCellCommand;
    private RelayCommand _saveSearchParametersCommand;
    private RelayCommand _navigateSavedSearchParameterFileLocationCommand;
    private RelayCommand _navigateToCrewOperationalWorkingListCommand;
    private RelayCommand _navigateDocumentSearchCommand;
    private RelayCommand _showStandardViewCommand;
    private RelayCommand _showDocumentViewCommand;

    #endregion Fields

    #region Properties

    /// <summary>
    /// CreateAppraisalPreviewAction builds this item on first read and the field stores it, so
    /// later reads return the same MenuItem instance. If the factory returned null, the next read
    /// would call it again. Every other menu property down to DocumentSearchActions follows the
    /// same pattern with its own factory.
    /// </summary>
    public MenuItem AppraisalPreviewMenu
    {
        get
        {
            return _appraisalPreviewMenu ?? (_appraisalPreviewMenu = CreateAppraisalPreviewAction());
        }
    }

    public MenuItem ApproveDispensationMenu
    {
        get
        {
            return _approveDispensationMenu ?? (_approveDispensationMenu = CreateApproveDispensationAction());
        }
    }

    public MenuItem MedicalHistoryMenu
    {
        get
        {
            return _medicalHistoryMenu ?? (_medicalHistoryMenu = CreateMedicalHistoryAction());
        }
    }

    public MenuItem BenefitMenu
    {
        get
        {
            return _benefitMenu ?? (_benefitMenu = CreateBenefitAction());
        }
    }

    public MenuItem CadetMenu
    {
        get
        {
            return _cadetMenu ?? (_cadetMenu = CreateCadetAction());
        }
    }

    public MenuItem CrewOperationalWorkingListMenu
    {
        get
        {
            return _crewOperationalWorkingListMenu ?? (_crewOperationalWorkingListMenu = CreateCrewOperationalWorkingListAction());
        }
    }

    public MenuItem ComplianceReviewMenu
    {
        get
        {
            return _complianceReviewMenu ?? (_complianceReviewMenu = CreateComplianceReviewAction());
        }
    }

    public MenuItem Actions
    {
        get
        {
            return _actions ?? (_actions = CreateActions());
        }
    }

    public MenuItem CrewActions
    {
        get
        {
            return _crewActions ?? (_crewActions = CreateCrewActions());
        }
    }

    public MenuItem ManageActions
    {
        get
        {
            return _manageActions ?? (_manageActions = CreateManageActions());
        }
    }

    public MenuItem DocumentSearchActions
    {
        get
        {
            return _documentSearchActions ?? (_documentSearchActions = CreateDocumentSearchAction());
        }
    }

    /// <summary>
    /// CMPCellSelectedIndex and PlanningCellSelectedIndex are plain stored indexes, and no dropdown
    /// flag among these properties resets either of them.
    /// </summary>
    public int CMPCellSelectedIndex
    {
        get { return _cmpCellSelectedIndex; }
        // The value goes through Set rather than straight into the field. RecruitmentCellDropDown
        // and both mobilisation flags use the bool that Set returns, so their reorder step runs
        // only when Set reports the value as changed.
        set { Set(() => CMPCellSelectedIndex, ref _cmpCellSelectedIndex, value); }
    }

    public int RecruitmentCellSelectedIndex
    {
        get { return _recruitmentCellSelectedIndex; }
        set { Set(() => RecruitmentCellSelectedIndex, ref _recruitmentCellSelectedIndex, value); }
    }

    public bool RecruitmentCellDropDown
    {
        get
        {
            return _recruitmentCellDropDown;
        }
        set
        {
            // Work happens only when Set reports a change, and only when the flag changes to
            // false, that is, when the dropdown closes. Opening the dropdown, or assigning the
            // same value again, leaves the list untouched.
            if (Set(() => RecruitmentCellDropDown, ref _recruitmentCellDropDown, value))
            {
                if (!RecruitmentCellDropDown)
                {
                    if (RecruitmentCellList != null && RecruitmentCellList.Any())
                    {
                        // ToList runs the ordering before the Clear below empties the list, so the
                        // snapshot holds its own list of the items. Selected entries come first,
                        // because true sorts above false in descending order, and ties sort by
                        // description. With Alpha unselected and Bravo and Charlie selected, the
                        // result is Bravo, Charlie, Alpha.
                        _localRecruitmentList = new SpecialisedObservableCollection<LookUpWrapper>(RecruitmentCellList.OrderByDescending(x => x.IsSelected).ThenBy(x => x.LookUp.Description).ToList());
                    }

                    // The list is cleared and refilled rather than sorted in place, and this is
                    // how the new order reaches the bound collection and whatever view is bound to
                    // it.
                    RecruitmentCellList.Clear();

                    // If the list was empty on close, no new snapshot is taken. The snapshot left
                    // from an earlier close, if there is one, is added back instead.
                    if (_localRecruitmentList != null && _localRecruitmentList.Any())
                    {
                        RecruitmentCellList.AddRange(_localRecruitmentList);
                        // The count comes from SelectedRecruitmentCells, not from counting
                        // IsSelected flags in the list. A null or empty selection gives 0, and
                        // three selected ids give 3, even if the flags in the list disagree.
                        RecruitmentCellList.SelectedItemCount = SelectedRecruitmentCells != null && SelectedRecruitmentCells.Any() ? SelectedRecruitmentCells.Count : 0;
                        // Resetting to 0 points at the first entry. After the sort, that entry is
                        // a selected cell whenever at least one cell is selected.
                        RecruitmentCellSelectedIndex = 0;
                    }

                }
            }
        }
    }

    public int MobilisationCellSelectedIndex
    {
        get { return _mobilisationCellSelectedIndex; }
        set { Set(() => MobilisationCellSelectedIndex, ref _mobilisationCellSelectedIndex, value); }
    }

    /// <summary>
    /// Applies the same close-time reorder as RecruitmentCellDropDown to MobilisationCellList, with
    /// SelectedMobilisationCells supplying the selected count.
    /// </summary>
    public bool MobilisationDropDown
    {
        get
        {
            return _mobilisationDropDown;
        }
        set
        {
            if (Set(() => MobilisationDropDown, ref _mobilisationDropDown, value))
            {
                if (!MobilisationDropDown)
                {
                    if (MobilisationCellList != null && MobilisationCellList.Any())
                    {
                        _localMobilisationList = new SpecialisedObservableCollection<LookUpWrapper>(MobilisationCellList.OrderByDescending(x => x.IsSelected).ThenBy(x => x.LookUp.Description).ToList());
                    }

                    // Clear runs whether or not a new snapshot was just taken. The list is then
                    // rebuilt from whatever _localMobilisationList holds, which may come from an
                    // earlier close of MobilisationDropDownAdvance.
                    MobilisationCellList.Clear();

                    if (_localMobilisationList != null && _localMobilisationList.Any())
                    {
                        MobilisationCellList.AddRange(_localMobilisationList);
                        // As with recruitment, the count comes from the selected id list, so 0 is
                        // shown whenever SelectedMobilisationCells is null or empty.
                        MobilisationCellList.SelectedItemCount = SelectedMobilisationCells != null && SelectedMobilisationCells.Any() ? SelectedMobilisationCells.Count : 0;
                        MobilisationCellSelectedIndex = 0;
                    }

                }
            }
        }
    }

    /// <summary>
    /// This second flag works over the same MobilisationCellList and _localMobilisationList.
    /// Closing either flag reorders the shared list and sets MobilisationCellSelectedIndex to 0, so
    /// the two dropdowns share one order and one index.
    /// </summary>
    public bool MobilisationDropDownAdvance
    {
        get
        {
            return _mobilisationDropDownAdvance;
        }
        set
        {
            // The reorder runs only when Set reports a change, so setting this flag to false while
            // it is already false leaves the list and index as they are.
            if (Set(() => MobilisationDropDownAdvance, ref _mobilisationDropDownAdvance, value))
            {
                if (!MobilisationDropDownAdvance)
                {
                    if (MobilisationCellList != null && MobilisationCellList.Any())
                    {
                        // This snapshot overwrites any copy left by MobilisationDropDown, and the
                        // next close of that dropdown will reuse this copy if the list is empty by
                        // then.
                        _localMobilisationList = new SpecialisedObservableCollection<LookUpWrapper>(MobilisationCellList.OrderByDescending(x => x.IsSelected).ThenBy(x => x.LookUp.Description).ToList());
                    }  
                    MobilisationCellList.Clear();

                    if (_localMobilisationList != null && _localMobilisationList.Any())
                    {
                        MobilisationCellList.AddRange(_localMobilisationList);
                        MobilisationCellList.SelectedItemCount = SelectedMobilisationCells != null && SelectedMobilisationCells.Any() ? SelectedMobilisationCells.Count : 0;
                        // Because the index is shared, closing the advanced dropdown also moves
                        // the index used by the plain mobilisation dropdown back to the first
                        // entry.
                        MobilisationCellSelectedIndex = 0;
                    }
                }
            }
        }
    }

    /// <summary>
    /// The planning index is stored through Set like the others. Nothing among these properties
    /// reorders a planning list when a dropdown closes, so the index keeps whatever value the view
    /// last set.
    /// </summary>
    public int PlanningCellSelectedIndex
    {
        get { return _planningCellSelectedIndex; }
        set { Set(() => PlanningCellSelectedIndex, ref _planningCellSelectedIndex, value); }
    }
    #endregion Properties
}
