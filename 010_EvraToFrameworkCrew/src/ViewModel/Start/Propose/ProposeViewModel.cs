/*
 * Holds the bindable state of a view model for planning and proposing crew against vessel berths.
 * Most properties follow the MvvmLight pattern: a backing field plus a setter that calls Set,
 * which raises change notification only when the value really changes. A few setters do more work.
 * SelectedVacancy swaps the cancellation token and hands the value to
 * UpdateSelectedVacancyInternally. IsSearchTabSelected starts
 * UpdateIsSearchTabSelectedInternallyAsync. SelectedPlannedCrew copies planning values onto the
 * entity of _initialSelectedPlannedCrew. PlannedCrewList and IsIncludeInActiveCrews call
 * RaiseCommandChanges after assignment.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;
using Action = System.Action;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        #region Private Field Members
        private List<CrewServiceAdditionalDetailsResponse> _crewServiceDetails;

        private List<TableAttribute> _attributeList;

        private bool _isForwardPlanning;

        private User _user;

        private CrewServicePlannedDetailViewModel _planningDetails;

        private bool _isEndorsedAtStart = false;

        private int _defaultSelectSearch = 0;

        /// <summary>
        /// Read-only text with no setter, so it never raises a change notification and bindings to
        /// it can only be one-way.
        /// </summary>
        public string ExternalSourceRecordMessage
        {
            get
            {
                return "This service record originates from an external source and cannot be modified.";
            }
        }

        /// <summary>
        /// Remembers the last non-blank value given to SelectedBerthId; setting SelectedBerthId to
        /// null or whitespace leaves this untouched, so the earlier berth id is still available.
        /// </summary>
        private string _prevSelectedBerthId;

        private Action<object> _updatePlanningDetails;

        private Action _onReasonDialogClose;

        /// <summary>
        /// Declared without an access modifier, so these fields are private like the rest of this
        /// region.
        /// </summary>
        List<CrewServicePlanned> recordsToSave;

        CrewServicePlannedDetailViewModel planningDetails;

        bool isRecruitmentStatusUpdated = false;

        /// <summary>
        /// Two recruitment status ids held as compile-time constants; their values are opaque keys
        /// and are not interpreted here.
        /// </summary>
        const string RejectedRecruitmentStatusId = "GLAS00000001";
        const string SurplusRecruitmentStatusId = "GLAS00000003";

        SpecialisedObservableCollection<SearchableDropDownItem> _crewPlanningCells;

        SpecialisedObservableCollection<SearchableDropDownItem> _crewCMPCells;

        private bool _isInitialLoad = false;

        /// <summary>
        /// Nullable, but it starts as the ALL member of PlannedSearchType cast to int rather than
        /// null.
        /// </summary>
        private int? _plannedSearchType = (int)PlannedSearchType.ALL;

        private bool _skipPlanForSlots;


        private String _mobCellDesc;
        private string _crewId;
        private string _serviceId;
        private String _managerName;
        private List<SeafarerCalenderEventDetailsResponse> _trainingRecords;
        private CrewPlanningDurationDetails _planningDateDetails;
        private List<CrewServiceDetailResponse> _crewServiceRecords;
        private List<CrewServiceDetailResponse> _plannedCrewServiceRecords;
        List<CrewMovementTypesResponse> _crewMovementTypesResponses;

        private bool _hasCrewWagesContractRights;

        private bool _isCrewAdding;

        private List<Lookup> _thirdPartyAgentList;

        private List<Lookup> _directEmploymentList;

        private VesselDetails _vesselDetails;
        private WorkingListsViewModel _workingList;

        private String _vesselCurrentOwnerName;

        private CrewMemberSearchDetailsViewModel _detailsView;
        private CrewSearchRequestForPlanningViewModel _searchRequest;

        private bool _isIncludeInActiveCrews = false;
        private CrewSearchRequestForPlanningViewModel _searchFilter;

        private BerthSummaryDetailViewModel _selectedVacancy;
        private string _selectedBerthId;
        private SpecialisedObservableCollection<CrewServicePlannedDetailViewModel> _plannedCrewList;
        private CrewServicePlannedDetailViewModel _initialSelectedPlannedCrew;
        private CrewServicePlannedDetailViewModel _selectedPlannedCrew;
        private SpecialisedObservableCollection<CrewDetailsForPlanningViewModel> _crewSearchResultWithPlanning;
        private SpecialisedObservableCollection<LookUpWrapper> _nationalityList;
        private CrewDetailsForPlanningViewModel _selectedCrewSearchResultWithPlanning;
        private List<string> _selectedNationality;
        private int _totalCrewRecords;
        private List<Lookup> _contractTypeList;
        private List<Lookup> _contractLengthUnits;
        private DateTime? _selectedStartDate;
        private DateTime? _selectedContractEndDate;
        private bool _isReasonDialogVisible;
        private string _vesselId;
        private List<Lookup> _planRestrictedTypeList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _technicalFleets;
        private List<string> _selectedTechnicalFleets;

        private CrewServicePlannedDetailViewModel _selectedPlannedRecord;
        private CrewListDetail _currentParameter = null;

        /// <summary>
        /// These three collections are created up front, so their getters return an empty
        /// collection instead of null until a setter replaces them.
        /// </summary>
        private SpecialisedObservableCollection<string> _selectedDocumentsId = new SpecialisedObservableCollection<string>();

        private SpecialisedObservableCollection<SearchableDropDownItem> _crewPlanningCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();

        private SpecialisedObservableCollection<SearchableDropDownItem> _crewCMPCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();

        private List<Lookup> _selectedCrewPlanningCell;
        private List<string> _selectedCMPCell;


        private bool _isBerthAutoApproved = false;
        /// <summary>
        /// Starts as an empty string rather than null, so it can be read without a null check
        /// before any error is recorded.
        /// </summary>
        private string _autoApproveErrorMessage = string.Empty;
        private bool _isOwnerFleetDropDown;



        


        #endregion

        #region Menu


        #endregion

        #region Relay Commands





        /// <summary>
        /// Backing fields for parameterless commands; each one is null until something assigns it.
        /// </summary>
        private RelayCommand _workingListCommand;
        private RelayCommand _isEndorsedSelectedCommand;
        private RelayCommand _knownClearCommand;
        private RelayCommand _editCrewRecruitedStatusCommand;
        private RelayCommand _addToCentralisedRequestCommand;

        /// <summary>
        /// The generic form receives a command parameter typed as object, unlike the parameterless
        /// commands above.
        /// </summary>
        private RelayCommand<Object> _additionalColumnCheckUncheckedCommand;
        #endregion

        #region Public Property Members

        /// <summary>
        /// Set compares the new value with the field using the default equality comparer. Only when
        /// they differ does it assign, raise PropertyChanged and return true. Assigning an equal
        /// value is a silent no-op.
        /// </summary>
        public bool HasCrewWagesContractRights
        {
            get
            {
                return _hasCrewWagesContractRights;
            }
            set
            {
                Set(() => HasCrewWagesContractRights, ref _hasCrewWagesContractRights, value);
            }
        }

        public List<Lookup> ThirdPartyAgentList
        {
            get
            {
                return _thirdPartyAgentList;
            }
            set
            {
                Set(() => ThirdPartyAgentList, ref _thirdPartyAgentList, value);
            }
        }

        public List<Lookup> DirectEmploymentList
        {
            get
            {
                return _directEmploymentList;
            }
            set
            {
                Set(() => DirectEmploymentList, ref _directEmploymentList, value);
            }
        }

        public bool IsInitialSearch
        {
            get
            {
                return _isInitialSearch;
            }
            set
            {
                Set(() => IsInitialSearch, ref _isInitialSearch, value);
            }
        }

        /// <summary>
        /// The getter reads _isSearchTabSelected, but the setter never assigns it directly; all of
        /// the change goes through the async update method.
        /// </summary>
        public bool IsSearchTabSelected
        {
            get
            {
                return _isSearchTabSelected;
            }
            set
            {
                // The task is kept in a local and not awaited, so the setter returns at once. A
                // read right after assignment may still see the old value until the async method
                // has stored the new one. The current cancellation token ties this work to the
                // active operation.
                var t = UpdateIsSearchTabSelectedInternallyAsync(value, GetCurrentCancellationToken());
                
            }
        }
        public VesselDetails VesselDetails
        {
            get
            {
                return _vesselDetails;
            }
            set

            {
                Set(() => VesselDetails, ref _vesselDetails, value);
            }
        }

        public WorkingListsViewModel WorkingList
        {
            get
            {
                return _workingList;
            }
            set
            {
                Set(() => WorkingList, ref _workingList, value);
            }
        }

        public String VesselCurrentOwnerName
        {
            get
            {
                return _vesselCurrentOwnerName;
            }
            set
            {
                Set(() => VesselCurrentOwnerName, ref _vesselCurrentOwnerName, value);
            }
        }
        /// <summary>
        /// Every read of DetailsView runs ChangeSummaryPaneHeader before returning the field, so
        /// each binding refresh or code access repeats that step; it is not a plain field read.
        /// </summary>
        public CrewMemberSearchDetailsViewModel DetailsView
        {
            get
            {
                ChangeSummaryPaneHeader();
                return _detailsView;
            }
            set
            {
                Set(() => DetailsView, ref _detailsView, value);
            }
        }

        public string SummaryPaneToolTip
        {
            get
            {
                return _summaryPaneToolTip;
            }
            set
            {
                Set(() => SummaryPaneToolTip, ref _summaryPaneToolTip, value);
            }
        }
        public CrewSearchRequestForPlanningViewModel SearchRequest
        {
            get
            {
                return _searchRequest;
            }
            set
            {
                Set(() => SearchRequest, ref _searchRequest, value);
            }
        }


        /// <summary>
        /// Unlike PlannedCrewList, RaiseCommandChanges runs here only when Set reports a real
        /// change; assigning the current value triggers nothing.
        /// </summary>
        public bool IsIncludeInActiveCrews
        {
            get { return _isIncludeInActiveCrews; }
            set
            {
                if (Set(() => IsIncludeInActiveCrews, ref _isIncludeInActiveCrews, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public CrewSearchRequestForPlanningViewModel SearchFilter
        {
            get
            {
                return _searchFilter;
            }
            set
            {
                Set(() => SearchFilter, ref _searchFilter, value);
            }
        }

        /// <summary>
        /// The getter returns _selectedVacancy, but the setter does not assign it itself; storing
        /// the value is left to UpdateSelectedVacancyInternally.
        /// </summary>
        public BerthSummaryDetailViewModel SelectedVacancy
        {
            get
            {
                return _selectedVacancy;
            }
            set
            {
                // The current token is released before a new one is created, so the token passed
                // below belongs only to this selection and not to any earlier vacancy's update.
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();

                // The return value, if any, is ignored, so the setter does not wait for the
                // vacancy update to finish.
                UpdateSelectedVacancyInternally(value, token);
            }
        }

        public string SelectedBerthId
        {
            get
            {
                return _selectedBerthId;
            }
            set
            {
                // Set returns true only on an actual change. For example, setting "B1" then ""
                // leaves SelectedBerthId empty while _prevSelectedBerthId stays "B1".
                if (Set(() => SelectedBerthId, ref _selectedBerthId, value))
                {
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        _prevSelectedBerthId = value;
                    }
                }
            }
        }

        public SpecialisedObservableCollection<CrewServicePlannedDetailViewModel> PlannedCrewList
        {
            get
            {
                return _plannedCrewList;
            }
            set
            {
                // RaiseCommandChanges runs on every assignment, including one that Set rejected as
                // unchanged, because its result is not checked here.
                Set(() => PlannedCrewList, ref _plannedCrewList, value);
                RaiseCommandChanges();
            }
        }

        public CrewServicePlannedDetailViewModel SelectedPlannedCrew
        {
            get
            {
                return _selectedPlannedCrew;
            }
            set
            {
                // The body runs only on a real change of selection. OnSelectedPlannedCrewChanged
                // runs for every such change, including a change to null.
                if (Set(() => SelectedPlannedCrew, ref _selectedPlannedCrew, value))
                {
                    // The copy needs both a new selection and a stored initial record; if either
                    // is null, only the change handler runs.
                    if (SelectedPlannedCrew != null && _initialSelectedPlannedCrew != null)
                    {
                        // Planning status, service id, start date, contract length and its unit
                        // are copied from the new selection onto the initial record's entity,
                        // overwriting what it held. Picking a row with a given StartDate writes
                        // that same date into _initialSelectedPlannedCrew.Entity.
                        _initialSelectedPlannedCrew.Entity.PlanningStatusId = _selectedPlannedCrew.PlanningStatusId;
                        _initialSelectedPlannedCrew.Entity.ServiceId = _selectedPlannedCrew.ServiceId;
                        _initialSelectedPlannedCrew.Entity.StartDate = _selectedPlannedCrew.StartDate;
                        _initialSelectedPlannedCrew.Entity.ContractLength = _selectedPlannedCrew.ContractLength;
                        _initialSelectedPlannedCrew.Entity.ContractLengthUnit = _selectedPlannedCrew.ContractLengthUnit;
                    }
                    OnSelectedPlannedCrewChanged();

                }
            }
        }

        public SpecialisedObservableCollection<CrewDetailsForPlanningViewModel> CrewSearchResultWithPlanning
        {
            get
            {
                return _crewSearchResultWithPlanning;
            }
            set
            {
                Set(() => CrewSearchResultWithPlanning, ref _crewSearchResultWithPlanning, value);
            }
        }

        public SpecialisedObservableCollection<LookUpWrapper> NationalityList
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

        public CrewDetailsForPlanningViewModel SelectedCrewSearchResultWithPlanning
        {
            get
            {
                return _selectedCrewSearchResultWithPlanning;
            }
            set
            {
                // OnSelectedCrewSearchResultWithPlanningChanged runs only when Set reports a
                // change, so re-selecting the same row does not trigger it again.
                if (Set(() => SelectedCrewSearchResultWithPlanning, ref _selectedCrewSearchResultWithPlanning, value))
                {
                    OnSelectedCrewSearchResultWithPlanningChanged();
                }
            }
        }

        /// <summary>
        /// Set only notifies when the list reference is replaced; adding or removing items in the
        /// existing List&lt;string&gt; raises no notification.
        /// </summary>
        public List<string> SelectedNationality
        {
            get
            {
                return _selectedNationality;
            }
            set
            {
                Set(() => SelectedNationality, ref _selectedNationality, value);
            }
        }

        /// <summary>
        /// Set is given the value as is, so any int, including zero or a negative number, is stored
        /// and notified without a range check.
        /// </summary>
        public int TotalCrewRecords
        {
            get
            {
                return _totalCrewRecords;
            }
            set
            {
                Set(() => TotalCrewRecords, ref _totalCrewRecords, value);
            }
        }

        public List<Lookup> ContractTypeList
        {
            get
            {
                return _contractTypeList;
            }
            set
            {
                Set(() => ContractTypeList, ref _contractTypeList, value);
            }
        }

        public List<Lookup> ContractLengthUnits
        {
            get
            {
                return _contractLengthUnits;
            }
            set
            {
                Set(() => ContractLengthUnits, ref _contractLengthUnits, value);
            }
        }

        /// <summary>
        /// Both dates are nullable, so clearing one to null is a real change that is stored and
        /// notified like any other value.
        /// </summary>
        public DateTime? SelectedStartDate
        {
            get
            {
                return _selectedStartDate;
            }
            set
            {
                Set(() => SelectedStartDate, ref _selectedStartDate, value);
            }
        }

        public DateTime? SelectedContractEndDate
        {
            get
            {
                return _selectedContractEndDate;
            }
            set
            {
                Set(() => SelectedContractEndDate, ref _selectedContractEndDate, value);
            }
        }

        /// <summary>
        /// Plain flag; other code reads and sets it, and the setter only stores it and notifies.
        /// </summary>
        public bool IsReasonDialogVisible
        {
            get
            {
                return _isReasonDialogVisible;
            }
            set
            {
                Set(() => IsReasonDialogVisible, ref _isReasonDialogVisible, value);
            }
        }
        public List<Lookup> PlanRestrictedTypeList
        {
            get
            {
                return _planRestrictedTypeList;
            }
            set
            {
                Set(() => PlanRestrictedTypeList, ref _planRestrictedTypeList, value);
            }
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> TechnicalFleets
        {
            get
            {
                return _technicalFleets;
            }
            set
            {
                Set(() => TechnicalFleets, ref _technicalFleets, value);
            }
        }
        /// <summary>
        /// Like SelectedNationality, this list notifies only when a new list is assigned, not when
        /// items inside it change.
        /// </summary>
        public List<string> SelectedTechnicalFleets
        {
            get
            {
                return _selectedTechnicalFleets;
            }
            set
            {
                Set(() => SelectedTechnicalFleets, ref _selectedTechnicalFleets, value);
            }
        }
        public SpecialisedObservableCollection<string> SelectedDocumentsId
        {
            get { return _selectedDocumentsId; }
            // Set has already raised PropertyChanged on a real change; the explicit call raises it
            // a second time for the same name, so listeners receive two notifications per change.
            set { if (Set(() => SelectedDocumentsId, ref _selectedDocumentsId, value))
                    this.RaisePropertyChanged("SelectedDocumentsId"); }
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> CrewPlanningCellList
        {
            get { return _crewPlanningCellList; }
            set { Set(() => CrewPlanningCellList, ref _crewPlanningCellList, value); }
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> CrewCMPCellList
        {
            get { return _crewCMPCellList; }
            set { Set(() => CrewCMPCellList, ref _crewCMPCellList, value); }
        }
        /// <summary>
        /// This selection holds Lookup items, whereas SelectedCMPCell below holds plain strings,
        /// even though both cell lists use SearchableDropDownItem.
        /// </summary>
        public List<Lookup> SelectedCrewPlanningCell {
            get { return _selectedCrewPlanningCell; }
            set { Set(() => SelectedCrewPlanningCell, ref _selectedCrewPlanningCell, value); } }

        public List<string> SelectedCMPCell
        {
            get { return _selectedCMPCell; }
            set { Set(() => SelectedCMPCell, ref _selectedCMPCell, value); }
        }

        #endregion
    }
}
