/*
 * Drives the dialog that adds or edits one inspection record. The constructor takes the record and
 * a close callback. Initialise then loads inspection types, port activities, ratings and lookup
 * controls, and fills the form from the stored record or with defaults for a new one. One
 * PropertyChanged handler reacts to this object's own property changes: choices such as
 * internal/external, vessel/office/third party and port/at sea change the company filters,
 * department lists and inspector fields, and a new inspection type reloads next-visit rules and
 * mapped questions. Save validates, copies the form into the shared entity, calls the office
 * inspection service, also saves a screening for OMV-type records, and closes only after success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.Custom.Marine;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.AddInspections
{
	public class AddInspectionViewModel : BaseNavigationViewModel
    {
        #region PrivateVariables
        /// <summary>
        /// Callback run after the current user is applied or cleared and whenever a mapped question
        /// raises PropertyChanged; each call site checks it for null before invoking it.
        /// </summary>
        private Action ExternalChanges;
        /// <summary>
        /// Session user loaded by GetUserDetails when the office option is chosen for a record with
        /// no inspector id; the third-party branch resets it to null before calling SetCurrentUser.
        /// </summary>
        private User _currentUser;
        /// <summary>
        /// Company id kept while the office option is off. SelectedCompanyChanged writes here
        /// instead of CompanyId in that state, and the company validation rule reads this field
        /// whenever IsOfficeChecked is false.
        /// </summary>
        private string _thirdPartCompanyId;
        private string _nextDueDateMessage;

        private Action<Inspection> _closeAction;

        /// <summary>
        /// The inspection being added or edited. Almost every handler reads it and most dereference
        /// it without a null check, so the constructor's parameters must supply it. SaveInspection
        /// writes the form back into it, and CallInspectionSave stores the returned InspectionId on
        /// it.
        /// </summary>
        private Inspection _entity;
        /// <summary>
        /// Screening record built by SaveInspection only for OMV-visible types. CallInspectionSave
        /// stamps the newly saved inspection id on it before CallScreeningSave sends it.
        /// </summary>
        private InspectionOmvScreeningLite _screening;
        /// <summary>
        /// Rating choices whose list index equals their key (0 to 9). RatingValue can therefore
        /// index the list directly: a rating of 7 yields the label "Good". A value outside 0 to 9
        /// would throw in the RatingValue setter.
        /// </summary>
        private List<KeyValuePair<int, string>> _ratings;
        /// <summary>
        /// Per-instance cache of the vessel's departments. After the first successful load
        /// GetOnboardDepartmentDetail reuses it and skips the service call.
        /// </summary>
        private List<Lookup> _onboardDepartments;
        /// <summary>
        /// Per-instance cache of active office departments, filled once by GetAllOfficeDepartments
        /// and reused by later office and third-party selections.
        /// </summary>
        private List<Lookup> _officeDepartments;

        private List<KeyValuePair<string, bool>> _yesNoOptions;
        private bool _isWhereTextVisible;
        private bool _isPSCVisible;
        private bool _isOMVVisible;
        private bool _isInspectorNameVisible;
        private DateTime? _fromDate;
        private DateTime? _nextDueDate;
        private DateTime? _toDate;
        private bool _isNextVisitDateMandatory;
        private DateTime? _clientReportIssuedDate;
        private List<Lookup> _departmentList;
        private Lookup _department;
        private string _inspectorName;
        private string _inspectorTitle;
        private string _inspectorForename;
        private string _inspectorSurname;
        private PortLookupControlViewModel _portLookupControl;
        private PortDetail _selectedPort;
        private string _where;
        private PortLookupControlViewModel _toPortLookupControl;
        private PortDetail _selectedToPort;
        /// <summary>
        /// Every type returned by the service. InspectionTypes is always a filtered and sorted view
        /// of this list, chosen by the internal/external option.
        /// </summary>
        private List<InspectionTypeLookup> _allInspectionTypes;
        private List<InspectionTypeLookup> _inspectionTypes;
        private InspectionTypeLookup _inspectiontype;
        private string _nextVisitDateLabel;
        private bool _isDueIntervalVisible;
        private string _comments;
        private UserLookupControlViewModel _userLookupData;
        private UserSearchResponse _selectedUser;
        private CompanyLookupControlViewModel _companyList;
        private CompanySearchResponse _selectedCompany;
        private MotoMocoVesselLookupConotrolViewModel _vesselLookupControl;
        private VesselLookupWrapper _selectedVessel;
        private SearchCrewRankResponse _selectedRank;
        private RankLookupControlViewModel _rankLookupControl;
        private bool _isPortChecked;
        private bool _isAtSeaChecked;
        private List<KeyValuePair<bool, string>> _operations;
        private KeyValuePair<bool, string> _selectedOperation;
        private bool _isInOperation;
        private List<OfficeInspectionPosActivityType> _activities;
        private OfficeInspectionPosActivityType _selectedActivity;
        private int? _ratingValue;
        private bool _isRatingRequired;
        private string _ratingLabel;
        private string _ratingPopupLabel;
        private bool _isVesselChecked;
        private bool _isOfficeChecked;
        private bool _isThirdPartyChecked;
        private bool _isDepartMentMemberEnabled;
        private bool _isDepartMentEnabled;
        private bool _isExternalInspectionChecked;
        private bool _isCompanyEnabled;
        /// <summary>
        /// Next-visit rules for the selected type, replaced each time the inspection type changes;
        /// when no data comes back it is an empty view model rather than null.
        /// </summary>
        private InspectionTypesMandatoryDetailsViewModel _inspectionTypesIsMandatory;
        private string _companyId;

        private bool _isInitialInspection;
        private bool _isDetailedInspection;
        private bool _isExpandedInspection;
        private bool _isConcentratedInspectionCampaign;
        private bool _isRefusalofAccessIssued;
        private KeyValuePair<string, bool> _vesselDetained;
        private int? _daysDetained;
        private bool _isDaysDetainedEnabled;
        private List<Lookup> _inspectionStatuses;
        private Lookup _inspectionStatus;
        private List<InspectionMaintainerAttributeDetail> _cargoTypes;
        private InspectionMaintainerAttributeDetail _cargoType;
        /// <summary>
        /// Backing field for the getter-only IsQuestionListVisible. It is written only at the end
        /// of GetQuestionAnswerDetails, which then raises the change itself.
        /// </summary>
        private bool _isQuestionListVisible;
        private bool _isQuestionsListSelected;
        private SpecialisedObservableCollection<MarineQuestionAnswerDetailResponseViewModel> _questionsList;
        private bool _isAnyQuestionMandatory;
        private RelayCommand _saveCommand;
        /// <summary>
        /// Tells SaveInspection whether an existing OMV record already has a screening.
        /// GetScreeningStatus sets it from the service result, and a successful save sets it back
        /// to true so a repeat save builds no second screening.
        /// </summary>
        private bool _isScreeningExists = true;
        private bool _isInspectionVisible = true;
        private bool _isVesselEnabled = true;
        /// <summary>
        /// Internal is the starting choice, so GetInspectionTypes filters for internal types unless
        /// the record's stored type is explicitly external.
        /// </summary>
        private bool _isInternalInspectionChecked = true;
        private bool _isNextDueDateRequired = true;
        private RelayCommand _toggleReportingQuestionCommand;
        #endregion

        #region Public Properties
        public string NextDueDateMessage
        {
            get { return _nextDueDateMessage; }
            set { Set(() => NextDueDateMessage, ref _nextDueDateMessage, value); }
        }
        public List<KeyValuePair<string, bool>> YesNoOptions
        {
            get { return _yesNoOptions; }
            set { Set(() => YesNoOptions, ref _yesNoOptions, value); }
        }

        public bool IsWhereTextVisible
        {
            get { return _isWhereTextVisible; }
            set { Set(() => IsWhereTextVisible, ref _isWhereTextVisible, value); }
        }

        public bool IsInspectionVisible
        {
            get { return _isInspectionVisible; }
            set { Set(() => IsInspectionVisible, ref _isInspectionVisible, value); }
        }

        public bool IsPSCVisible
        {
            get { return _isPSCVisible; }
            set { Set(() => IsPSCVisible, ref _isPSCVisible, value); }
        }

        public bool IsOMVVisible
        {
            get { return _isOMVVisible; }
            set { Set(() => IsOMVVisible, ref _isOMVVisible, value); }
        }

        public bool IsInspectorNameVisible
        {
            get { return _isInspectorNameVisible; }
            set { Set(() => IsInspectorNameVisible, ref _isInspectorNameVisible, value); }
        }

        /// <summary>
        /// Raising ToDate and ClientReportIssuedDate makes bound controls query the indexer again,
        /// so their cross-date messages follow the new start date.
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
                RaisePropertyChanged("ToDate");
                RaisePropertyChanged("ClientReportIssuedDate");
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Start and end dates are re-raised because both of their validation messages compare
        /// against the next due date.
        /// </summary>
        public DateTime? NextDueDate
        {
            get { return _nextDueDate; }
            set
            {
                Set(() => NextDueDate, ref _nextDueDate, value);
                RaisePropertyChanged("FromDate");
                RaisePropertyChanged("ToDate");
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Besides refreshing the dependent messages, this setter recomputes NextDueDate through
        /// UpdateNextDue. Every end-date change therefore overwrites a next due date the user typed
        /// whenever the type defines an interval, and clears it when the type does not.
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
                RaisePropertyChanged("FromDate");
                RaisePropertyChanged("ClientReportIssuedDate");
                UpdateNextDue();
                RaiseCommandChanges();
            }
        }

        public bool IsNextVisitDateMandatory
        {
            get { return _isNextVisitDateMandatory; }
            set { Set(() => IsNextVisitDateMandatory, ref _isNextVisitDateMandatory, value); }
        }

        public DateTime? ClientReportIssuedDate
        {
            get { return _clientReportIssuedDate; }
            set { Set(() => ClientReportIssuedDate, ref _clientReportIssuedDate, value); }
        }

        public List<Lookup> DepartmentList
        {
            get { return _departmentList; }
            set { Set(() => DepartmentList, ref _departmentList, value); }
        }

        public Lookup Department
        {
            get { return _department; }
            set { Set(() => Department, ref _department, value); }
        }

        public string InspectorName
        {
            get { return _inspectorName; }
            set { Set(() => InspectorName, ref _inspectorName, value); }
        }

        public string InspectorTitle
        {
            get { return _inspectorTitle; }
            set { Set(() => InspectorTitle, ref _inspectorTitle, value); }
        }

        public string InspectorForename
        {
            get { return _inspectorForename; }
            set { Set(() => InspectorForename, ref _inspectorForename, value); }
        }

        public string InspectorSurname
        {
            get { return _inspectorSurname; }
            set { Set(() => InspectorSurname, ref _inspectorSurname, value); }
        }

        public PortLookupControlViewModel PortLookupControl
        {
            get { return _portLookupControl; }
            set { Set(() => PortLookupControl, ref _portLookupControl, value); }
        }

        public PortDetail SelectedPort
        {
            get { return _selectedPort; }
            set { Set(() => SelectedPort, ref _selectedPort, value); }
        }

        public string Where
        {
            get { return _where; }
            set { Set(() => Where, ref _where, value); }
        }

        public PortLookupControlViewModel ToPortLookupControl
        {
            get { return _toPortLookupControl; }
            set { Set(() => ToPortLookupControl, ref _toPortLookupControl, value); }
        }

        public PortDetail SelectedToPort
        {
            get { return _selectedToPort; }
            set { Set(() => SelectedToPort, ref _selectedToPort, value); }
        }

        public List<InspectionTypeLookup> AllInspectionTypes
        {
            get { return _allInspectionTypes; }
            set { Set(() => AllInspectionTypes, ref _allInspectionTypes, value); }
        }

        public List<InspectionTypeLookup> InspectionTypes
        {
            get { return _inspectionTypes; }
            set { Set(() => InspectionTypes, ref _inspectionTypes, value); }
        }

        public InspectionTypeLookup InspectionType
        {
            get { return _inspectiontype; }
            set { Set(() => InspectionType, ref _inspectiontype, value); }
        }

        public string NextVisitDateLabel
        {
            get { return _nextVisitDateLabel; }
            set { Set(() => NextVisitDateLabel, ref _nextVisitDateLabel, value); }
        }

        public bool IsDueIntervalVisible
        {
            get { return _isDueIntervalVisible; }
            set { Set(() => IsDueIntervalVisible, ref _isDueIntervalVisible, value); }
        }

        public string Comments
        {
            get { return _comments; }
            set
            {
                Set(() => Comments, ref _comments, value);
                RaiseCommandChanges();
            }
        }

        public UserLookupControlViewModel UserLookupData
        {
            get { return _userLookupData; }
            set { Set(() => UserLookupData, ref _userLookupData, value); }
        }

        public UserSearchResponse SelectedUser
        {
            get { return _selectedUser; }
            set { Set(() => SelectedUser, ref _selectedUser, value); }
        }

        public CompanyLookupControlViewModel CompanyList
        {
            get { return _companyList; }
            set { Set(() => CompanyList, ref _companyList, value); }
        }

        public CompanySearchResponse SelectedCompany
        {
            get { return _selectedCompany; }
            set { Set(() => SelectedCompany, ref _selectedCompany, value); }
        }

        public MotoMocoVesselLookupConotrolViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public VesselLookupWrapper SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        public SearchCrewRankResponse SelectedRank
        {
            get { return _selectedRank; }
            set { Set(() => SelectedRank, ref _selectedRank, value); }
        }

        public RankLookupControlViewModel RankLookupControl
        {
            get { return _rankLookupControl; }
            set { Set(() => RankLookupControl, ref _rankLookupControl, value); }
        }

        public bool IsVesselEnabled
        {
            get { return _isVesselEnabled; }
            set { Set(() => IsVesselEnabled, ref _isVesselEnabled, value); }
        }

        /// <summary>
        /// Only a real change of the port option (Set returns true) clears the destination port,
        /// whether the option turns on or off. A plain port visit therefore never keeps a
        /// sea-passage destination.
        /// </summary>
        public bool IsPortChecked
        {
            get { return _isPortChecked; }
            set
            {
                if (Set(() => IsPortChecked, ref _isPortChecked, value))
                {
                    if (SelectedToPort != null)
                    {
                        SelectedToPort = null;
                    }
                }
            }
        }

        public bool IsAtSeaChecked
        {
            get { return _isAtSeaChecked; }
            set { Set(() => IsAtSeaChecked, ref _isAtSeaChecked, value); }
        }

        public List<KeyValuePair<bool, string>> Operations
        {
            get { return _operations; }
            set { Set(() => Operations, ref _operations, value); }
        }

        /// <summary>
        /// The pair's bool key drives IsInOperation. Choosing "Not Operating" (false) also clears
        /// the activity, so SaveInspection then writes a null PlaId.
        /// </summary>
        public KeyValuePair<bool, string> SelectedOperation
        {
            get { return _selectedOperation; }
            set
            {
                Set(() => SelectedOperation, ref _selectedOperation, value);
                IsInOperation = value.Key;
                if (!IsInOperation) SelectedActivity = null;
            }
        }

        public bool IsInOperation
        {
            get { return _isInOperation; }
            set { Set(() => IsInOperation, ref _isInOperation, value); }
        }

        public List<OfficeInspectionPosActivityType> Activities
        {
            get { return _activities; }
            set { Set(() => Activities, ref _activities, value); }
        }

        public OfficeInspectionPosActivityType SelectedActivity
        {
            get { return _selectedActivity; }
            set { Set(() => SelectedActivity, ref _selectedActivity, value); }
        }

        /// <summary>
        /// The label comes from _ratings by index. Clearing the rating to null leaves the previous
        /// label in place.
        /// </summary>
        public int? RatingValue
        {
            get { return _ratingValue; }
            set
            {
                Set(() => RatingValue, ref _ratingValue, value);
                if (_ratingValue.HasValue) RatingLabel = _ratings[_ratingValue.Value].Value;
            }
        }

        public bool IsRatingRequired
        {
            get { return _isRatingRequired; }
            set { Set(() => IsRatingRequired, ref _isRatingRequired, value); }
        }

        public string RatingLabel
        {
            get { return _ratingLabel; }
            set { Set(() => RatingLabel, ref _ratingLabel, value); }
        }

        public string RatingPopupLabel
        {
            get { return _ratingPopupLabel; }
            set { Set(() => RatingPopupLabel, ref _ratingPopupLabel, value); }
        }

        public bool IsVesselChecked
        {
            get { return _isVesselChecked; }
            set { Set(() => IsVesselChecked, ref _isVesselChecked, value); }
        }

        public bool IsOfficeChecked
        {
            get { return _isOfficeChecked; }
            set { Set(() => IsOfficeChecked, ref _isOfficeChecked, value); }
        }

        public bool IsThirdPartyChecked
        {
            get { return _isThirdPartyChecked; }
            set { Set(() => IsThirdPartyChecked, ref _isThirdPartyChecked, value); }
        }

        public bool IsDepartMentMemberEnabled
        {
            get { return _isDepartMentMemberEnabled; }
            set { Set(() => IsDepartMentMemberEnabled, ref _isDepartMentMemberEnabled, value); }
        }

        public bool IsDepartMentEnabled
        {
            get { return _isDepartMentEnabled; }
            set { Set(() => IsDepartMentEnabled, ref _isDepartMentEnabled, value); }
        }

        public bool IsInternalInspectionChecked
        {
            get { return _isInternalInspectionChecked; }
            set { Set(() => IsInternalInspectionChecked, ref _isInternalInspectionChecked, value); }
        }

        public bool IsExternalInspectionChecked
        {
            get { return _isExternalInspectionChecked; }
            set { Set(() => IsExternalInspectionChecked, ref _isExternalInspectionChecked, value); }
        }

        public bool IsCompanyEnabled
        {
            get { return _isCompanyEnabled; }
            set { Set(() => IsCompanyEnabled, ref _isCompanyEnabled, value); }
        }

        public InspectionTypesMandatoryDetailsViewModel InspectionTypesIsMandatory
        {
            get { return _inspectionTypesIsMandatory; }
            set { Set(() => InspectionTypesIsMandatory, ref _inspectionTypesIsMandatory, value); }
        }

        public string CompanyId
        {
            get { return _companyId; }
            set { Set(() => CompanyId, ref _companyId, value); }
        }

        public bool IsInitialInspection
        {
            get { return _isInitialInspection; }
            set { Set(() => IsInitialInspection, ref _isInitialInspection, value); }
        }

        public bool IsDetailedInspection
        {
            get { return _isDetailedInspection; }
            set { Set(() => IsDetailedInspection, ref _isDetailedInspection, value); }
        }

        public bool IsExpandedInspection
        {
            get { return _isExpandedInspection; }
            set { Set(() => IsExpandedInspection, ref _isExpandedInspection, value); }
        }

        /// <summary>
        /// Maps the three exclusive category flags to a stored code and back. The getter checks the
        /// flags in INI, DET, EXP order and returns null when none is set. The setter only turns
        /// one flag on and never clears the others. Unknown or null codes leave every flag
        /// unchanged. SaveInspection reads it only while the PSC section is visible.
        /// </summary>
        private string _inspectionCategory
        {
            get
            {
                if (_isInitialInspection) return "INI";
                else if (_isDetailedInspection) return "DET";
                else if (_isExpandedInspection) return "EXP";
                else return null;
            }

            set
            {
                switch (value)
                {
                    case "INI": IsInitialInspection = true; break;
                    case "DET": IsDetailedInspection = true; break;
                    case "EXP": IsExpandedInspection = true; break;
                    default: break;
                }
            }
        }

        public bool IsConcentratedInspectionCampaign
        {
            get { return _isConcentratedInspectionCampaign; }
            set { Set(() => IsConcentratedInspectionCampaign, ref _isConcentratedInspectionCampaign, value); }
        }

        public bool IsRefusalofAccessIssued
        {
            get { return _isRefusalofAccessIssued; }
            set { Set(() => IsRefusalofAccessIssued, ref _isRefusalofAccessIssued, value); }
        }

        /// <summary>
        /// Choosing the false ("No") option resets DaysDetained to 0. The PropertyChanged handler
        /// separately disables the days field, which lets CanSave ignore the days-greater-than-zero
        /// rule.
        /// </summary>
        public KeyValuePair<string, bool> VesselDetained
        {
            get { return _vesselDetained; }
            set
            {
                if (Set(() => VesselDetained, ref _vesselDetained, value))
                {
                    if (!VesselDetained.Value)
                    {
                        DaysDetained = 0;
                    }
                }
            }
        }

        public int? DaysDetained
        {
            get { return _daysDetained; }
            set { Set(() => DaysDetained, ref _daysDetained, value); }
        }

        public bool IsDaysDetainedEnabled
        {
            get { return _isDaysDetainedEnabled; }
            set { Set(() => IsDaysDetainedEnabled, ref _isDaysDetainedEnabled, value); }
        }
        public bool IsNextDueDateRequired
        {
            get { return _isNextDueDateRequired; }
            set { Set(() => IsNextDueDateRequired, ref _isNextDueDateRequired, value); }
        }
        public List<Lookup> InspectionStatuses
        {
            get { return _inspectionStatuses; }
            set { Set(() => InspectionStatuses, ref _inspectionStatuses, value); }
        }

        public Lookup InspectionStatus
        {
            get { return _inspectionStatus; }
            set { Set(() => InspectionStatus, ref _inspectionStatus, value); }
        }
        public List<InspectionMaintainerAttributeDetail> CargoTypes
        {
            get { return _cargoTypes; }
            set { Set(() => CargoTypes, ref _cargoTypes, value); }
        }

        public InspectionMaintainerAttributeDetail CargoType
        {
            get { return _cargoType; }
            set { Set(() => CargoType, ref _cargoType, value); }
        }
        /// <summary>
        /// Getter-only property. GetQuestionAnswerDetails writes the field directly and raises this
        /// name so the view updates.
        /// </summary>
        public bool IsQuestionListVisible
        {
            get { return _isQuestionListVisible; }
        }

        public bool IsQuestionsListSelected
        {
            get { return _isQuestionsListSelected; }
            set { Set(() => IsQuestionsListSelected, ref _isQuestionsListSelected, value); }
        }

        public SpecialisedObservableCollection<MarineQuestionAnswerDetailResponseViewModel> QuestionsList
        {
            get { return _questionsList; }
            set { Set(() => QuestionsList, ref _questionsList, value); }
        }

        public bool IsAnyQuestionMandatory
        {
            get { return _isAnyQuestionMandatory; }
            set { Set(() => IsAnyQuestionMandatory, ref _isAnyQuestionMandatory, value); }
        }
        /// <summary>
        /// Created on first access with CanSave as its can-execute test. The async Save is started
        /// without being awaited, so the command returns at once. The IsBusy count added inside
        /// Save keeps CanSave false until the save finishes.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(() =>
                {
                    Save();
                }, CanSave));
            }
        }
        /// <summary>
        /// Flips IsQuestionsListSelected each time it runs; it has no can-execute test.
        /// </summary>
        public RelayCommand ToggleReportingQuestionCommand
        {
            get
            {
                return _toggleReportingQuestionCommand ?? (_toggleReportingQuestionCommand = new RelayCommand(() => ToggleReportingQuestion()));
            }
        }

        #endregion Public Properties

        #region Constructors
        /// <summary>
        /// The stored InspectionId decides between add and edit titles. SetInspectionTypeVisibility
        /// runs here so the PSC or OMV section, and for OMV its status and cargo lookups, start
        /// before Initialise. Validation rules are registered once, and the handler is subscribed
        /// before Initialise so that every property the initialisation sets cascades through it.
        /// </summary>
        public AddInspectionViewModel(AddInspectionParameters parameters)
            : base("Add Inspection", "Add Inspection", new ResourceIcon("InspectionGeometry"))
        {
            if (parameters != null)
            {
                _entity = parameters.Inspection;
                _closeAction = parameters.CloseAction;
                // The entity is dereferenced without a check, so parameters.Inspection must not be
                // null when parameters are given.
                if (!string.IsNullOrWhiteSpace(_entity.InspectionId))
                {
                    Title = "Edit Inspection";
                    Description = "Edit Inspection";
                }

                SetInspectionTypeVisibility(_entity.InspectionTypeId);
            }

            CreateValidation();
            PropertyChanged += AddInspectionViewModel_PropertyChanged;
            Closed += AddInspectionViewModel_Closed;
        }

        /// <summary>
        /// Parameterless form used by the designer. Outside design mode it only sets the base
        /// titles and registers no validation or handler.
        /// </summary>
        public AddInspectionViewModel()
            : base("Add Inspection", "Add Inspection", new ResourceIcon("InspectionGeometry"))
        {
            if (IsInDesignMode)
            {
                IsOMVVisible = true;
                IsPSCVisible = true;
                IsInspectionVisible = true;
            }
        }
        #endregion Constructors

        #region EventHandlers

        private void AddInspectionViewModel_Closed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs for every property change raised by this object, including the ones it makes
        /// itself. Assignments inside a branch re-enter the switch for their own property before
        /// the branch continues. Because it is async void, the final can-execute refresh for
        /// SaveCommand happens only after any awaited work in the branch has finished.
        /// </summary>
        private async void AddInspectionViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Switching to internal while third party is selected moves the inspector option
                // to office. The type list is then filtered again for the new option.
                case "IsInternalInspectionChecked":
                    if (IsInternalInspectionChecked && IsThirdPartyChecked)
                    {
                        IsThirdPartyChecked = false;
                        IsOfficeChecked = true;
                    }
                    // A type whose IsInternalType is null appears under both options. A true or
                    // false type appears only when it matches the option, so an external type
                    // drops out when internal is chosen. The ordering is by type name.
                    if (AllInspectionTypes != null) InspectionTypes = AllInspectionTypes.Where(x => x.IsInternalType == IsInternalInspectionChecked || x.IsInternalType == null).OrderBy(x => x.InspectionType).ToList();
                    if (IsInternalInspectionChecked)
                    {
                        // Both branches check the office option. The second also enables the
                        // company field and rebuilds the company lookup restricted to office and
                        // head-office companies, for records with no company and no office
                        // department.
                        if (!string.IsNullOrEmpty(_entity.CompanyId) || (_officeDepartments != null && _officeDepartments.Where(x => x.Identifier == _entity.DepartmentId).Any()))
                        {
                            IsOfficeChecked = true;
                        }
                        else
                        {
                            IsOfficeChecked = true;
                            IsCompanyEnabled = true;
                            List<CompanyTypeEnum> companyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.OFFICE, CompanyTypeEnum.HEAD_OFFICE };
                            CompanyList = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters { CompanyType = null, SelectedItem = null, CompanyTypes = companyTypes, ShowCurrency = false }, SelectedCompanyChanged);
                        }
                    }
                    break;

                // The external option mirrors straight onto the third-party option, which in turn
                // fires that option's branch.
                case "IsExternalInspectionChecked":
                    if (IsExternalInspectionChecked)
                    {
                        IsThirdPartyChecked = true;
                    }
                    else
                    {
                        IsThirdPartyChecked = false;
                    }
                    break;
                // Leaving the sea-passage option clears the destination. For a record with no port
                // it then tries to infer the port from vessel positions; that call is not awaited
                // and runs on. Both lookup controls exist only after InitializeInspection has
                // created them.
                case "IsAtSeaChecked":
                    if (!IsAtSeaChecked)
                    {
                        ToPortLookupControl.SelectedItem = null;
                        if (_entity != null && string.IsNullOrEmpty(_entity.PortId))
                        {
                            GetInspectionPort();
                        }
                    }
                    else
                    {
                        // Turning the at-sea option on restores the stored destination if the
                        // record has one.
                        if (_entity != null && !string.IsNullOrEmpty(_entity.ToPortId))
                        {
                            await ToPortLookupControl.UpdateSelectionFromId(_entity.ToPortId);
                        }
                        else if (_entity != null && string.IsNullOrEmpty(_entity.ToPortId))
                        {
                            GetInspectionSeaPassage();
                        }
                    }
                    break;

                // Each time the filtered list is replaced, the record's type is selected again. If
                // that type is not in the new list, InspectionType becomes null and the
                // type-dependent sections reset.
                case "InspectionTypes":
                    if (InspectionTypes != null && InspectionTypes.Count > 0 && _entity != null)
                    {
                        InspectionType = InspectionTypes.Where(x => x.InspectiontypeId == _entity.InspectionTypeId).FirstOrDefault();
                    }
                    break;

                // Types 08 and 12 need a rating, which CanSave enforces. Any earlier in-flight
                // load is cancelled through a fresh token. The next-visit rules and the mapped
                // questions then load together, and only after both are done are labels,
                // visibility and the next-due requirement updated from the new type.
                case "InspectionType":
                    if (InspectionType != null && (InspectionType.InspectiontypeId.Equals("08") || InspectionType.InspectiontypeId.Equals("12"))) IsRatingRequired = true;
                    else IsRatingRequired = false;

                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    await Task.WhenAll(GetNextVisitDateMandatoryByInspectionType(token), GetQuestionAnswerDetails(token));

                    RaiseVisibilityChanges();
                    SetNextDueDateChanges();
                    
                    break;

                // Checking the vessel option disables the company field and loads the departments
                // of the selected vessel. Without a selected vessel GetOnboardDepartmentDetail
                // returns without loading. The stored department is chosen again from the onboard
                // list.
                case "IsVesselChecked":
                    if (IsVesselChecked)
                    {
                        IsCompanyEnabled = false;
                        await GetOnboardDepartmentDetail();
                        if (string.IsNullOrWhiteSpace(_entity.DepartmentId)) Department = null;
                        else Department = _onboardDepartments.Where(x => x.Identifier == _entity.DepartmentId).FirstOrDefault();

                        // The inspector lookup covers every department in the list. Each
                        // identifier is parsed by enum name through ParseEnum, and an identifier
                        // with no matching name maps to the enum's default value.
                        var departments = DepartmentList != null ? DepartmentList.Select(x => new UserDepartmentViewModel(ParseEnum<Departments>(x.Identifier), NavigationContext)).ToList() : new List<UserDepartmentViewModel>();
                        UserLookupData = new UserLookupControlViewModel(NavigationContext, departments, null, SelectedInspectorChanged);

                        if (UserLookupData != null) UserLookupData.SelectedItem = null;
                        IsDepartMentEnabled = true;
                        IsDepartMentMemberEnabled = true;
                    }
                    break;

                // Checking the office option rebuilds the company lookup. It offers office and
                // head-office companies for internal inspections and only office companies for
                // external ones. CompanyId, when set, is selected again and re-read from the
                // lookup's entity.
                case "IsOfficeChecked":
                    if (IsOfficeChecked)
                    {
                        IsCompanyEnabled = true;
                        List<CompanyTypeEnum> companyTypes;
                        if (IsInternalInspectionChecked) companyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.OFFICE, CompanyTypeEnum.HEAD_OFFICE };
                        else companyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.OFFICE };
                        CompanyList = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters { CompanyType = null, SelectedItem = null, CompanyTypes = companyTypes, ShowCurrency = false }, SelectedCompanyChanged);
                        // A record flagged as inspected by office but with no company id starts
                        // with the company cleared.
                        if (string.IsNullOrWhiteSpace(CompanyId) && _entity.IsInspectedByOffice)
                        {
                            CompanyList.SelectedItem = null;
                        }
                        else if (!string.IsNullOrWhiteSpace(CompanyId))
                        {
                            await CompanyList.UpdateSelectionFromId(CompanyId);
                            if (CompanyList.SelectedItem != null && CompanyList.SelectedItem.Entity != null)
                            {
                                CompanyId = CompanyList.SelectedItem.Entity.CompanyId;
                            }
                        }
                        // Office departments replace the department list, and the record's
                        // department is chosen again from it. A new user lookup over all office
                        // departments starts with no selection.
                        await GetAllOfficeDepartments();
                        if (_entity == null || string.IsNullOrWhiteSpace(_entity.DepartmentId)) Department = null;
                        else Department = _officeDepartments.Where(x => x.Identifier == _entity.DepartmentId).FirstOrDefault();

                        var departments = DepartmentList.Select(x => new UserDepartmentViewModel(ParseEnum<Departments>(x.Identifier), NavigationContext)).ToList();
                        UserLookupData = new UserLookupControlViewModel(NavigationContext, departments, null, SelectedInspectorChanged);
                        if (UserLookupData != null) UserLookupData.SelectedItem = null;
                        IsDepartMentEnabled = true;
                        IsDepartMentMemberEnabled = true;

                        // A record with no inspector id is prefilled with the signed-in user. The
                        // lookup item built below is assigned after SetCurrentUser, so the visible
                        // selection matches that user.
                        if (string.IsNullOrWhiteSpace(_entity.UsrIdInspector))
                        {
                            await GetUserDetails();
                            SetCurrentUser();
                            if (_currentUser != null)
                            {
                                // The display name is split on single spaces. The first part is
                                // the forename and the second the surname; any further parts are
                                // dropped, so "A B C" gives forename "A" and surname "B".
                                char stringSeparator = ' ';
                                var inputStringArray = _currentUser.UserDisplayName.Split(stringSeparator);
                                UserLookupData.SelectedItem = new BaseScrollItem<UserSearchResponse>
                                {
                                    Entity = new UserSearchResponse
                                    {
                                        UserId = _currentUser.UserId,
                                        UserName = _currentUser.UserDisplayName,
                                        UserForeName = inputStringArray[0],
                                        UserSurName = inputStringArray.Length > 1 ? inputStringArray[1] : string.Empty,
                                        UserPrimaryRoleName = _currentUser.PrimaryRole.RoleDescription
                                    }
                                };
                            }
                        }
                    }
                    break;

                // Third-party inspections offer broker, shipyard and classification-society
                // companies. The last third-party company id is selected again, and the id is
                // refreshed from the lookup entity.
                case "IsThirdPartyChecked":
                    if (IsThirdPartyChecked)
                    {
                        IsCompanyEnabled = true;
                        var companyTypes = new List<CompanyTypeEnum>()
                        {
                            CompanyTypeEnum.BROKER ,CompanyTypeEnum.SHIPYARD, CompanyTypeEnum.CLASSIFICATION_SOCIETY,
                        };
                        CompanyList = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters { CompanyType = null, SelectedItem = null, CompanyTypes = companyTypes, ShowCurrency = false }, SelectedCompanyChanged);

                        if (string.IsNullOrWhiteSpace(_thirdPartCompanyId))
                        {
                            CompanyList.SelectedItem = null;
                        }
                        else
                        {
                            await CompanyList.UpdateSelectionFromId(_thirdPartCompanyId);
                            if (CompanyList.SelectedItem != null && CompanyList.SelectedItem.Entity != null)
                            {
                                _thirdPartCompanyId = CompanyList.SelectedItem.Entity.CompanyId;
                            }
                        }
                        // Office departments are still loaded into the list even though the
                        // department is cleared and both department fields are disabled just
                        // after.
                        await GetAllOfficeDepartments();
                        Department = null;
                        if (UserLookupData != null) UserLookupData.SelectedItem = null;
                        IsDepartMentEnabled = false;
                        IsDepartMentMemberEnabled = false;
                        // Third-party inspections have no department or internal inspector. The
                        // prefilled current user is cleared and no longer cached, so SetCurrentUser
                        // only reports the change.
                        ClearCurrentUser();
                        _currentUser = null;
                        SetCurrentUser();
                    }
                    break;

                // Whenever the department list is replaced, the record's stored department is
                // selected again from it, or null when it is absent.
                case "DepartmentList":
                    if (DepartmentList != null && _entity != null) Department = DepartmentList.Where(x => x.Identifier == _entity.DepartmentId).FirstOrDefault();
                    break;

                // A department whose identifier maps to a known Departments value limits the
                // inspector lookup to that department and preselects it. An unknown identifier or
                // no department gives an unrestricted lookup.
                case "Department":
                    if (Department != null && Department.Identifier != null)
                    {
                        Departments? dp = EnumsHelper.TryGetEnumById<Departments>(Department.Identifier);

                        if (dp != null)
                        {
                            var selectedDep = new UserDepartmentViewModel((Departments)dp, NavigationContext);
                            List<UserDepartmentViewModel> departments = new List<UserDepartmentViewModel> { selectedDep };
                            UserLookupData = new UserLookupControlViewModel(NavigationContext, departments, selectedDep, SelectedInspectorChanged);
                        }
                        else
                        {
                            UserLookupData = new UserLookupControlViewModel(NavigationContext, null, null, SelectedInspectorChanged);
                        }
                    }
                    else
                    {
                        UserLookupData = new UserLookupControlViewModel(NavigationContext, null, null, SelectedInspectorChanged);
                    }
                    // Every real department change, including a change to null, clears the chosen
                    // inspector and the stored inspector id. Inspector fields therefore have to be
                    // filled after the department is set if they are to remain.
                    if (UserLookupData != null)
                    {
                        UserLookupData.SelectedItem = null;
                        if (_entity != null)
                        {
                            _entity.UsrIdInspector = null;
                        }
                        InspectorName = null;
                        InspectorForename = null;
                        InspectorSurname = null;
                        InspectorTitle = null;
                    }
                    break;

                case "UserLookupData":
                    break;

                // The days field is enabled only while the chosen option's bool value is true.
                case "VesselDetained":
                    if (VesselDetained.Value) IsDaysDetainedEnabled = true;
                    else IsDaysDetainedEnabled = false;
                    break;
                // Once the OMV status list has arrived, the saved screening for this record is
                // looked up. This preselects its status and records whether a screening already
                // exists.
                case "InspectionStatuses":
                    if (InspectionStatuses != null) await GetScreeningStatus(_entity.InspectionId);
                    break;
                case "SelectedVessel":
                    if (SelectedVessel != null)
                    {
                    }
                    break;

                // A value above 3 asks for confirmation. Declining restores the record's stored
                // value, or 0 when none is stored. For example, entering 5 on a record storing 2
                // and answering no sets 2 back, and since 2 is not above 3 the prompt does not
                // return.
                case "DaysDetained":
                    if (DaysDetained > 3)
                        VMService.DialogService.Confirm($"Days Detained is larger than is typical, is {DaysDetained} days correct?", (confirm) =>
                        {
                            if (confirm != true) DaysDetained = _entity.DaysDetained == null ? 0 : Convert.ToInt32(_entity.DaysDetained);
                        });
                    break;
                default:
                    break;
            }
            // Every property change, handled or not, refreshes the save button's enabled state.
            SaveCommand.RaiseCanExecuteChanged();
        }
        #endregion EventHandlers

        #region PrivateMethods

        /// <summary>
        /// The order here matters. Types come first so the type list exists. The operations,
        /// ratings, yes/no options and lookup controls must exist before the existing-record or
        /// new-record routine reads them. Any exception is logged and swallowed, and the busy count
        /// is always released.
        /// </summary>
        private async Task InitializeInspection()
        {
            AddIsBusy();
            try
            {
                await GetInspectionTypes();

                List<KeyValuePair<bool, string>> operations = new List<KeyValuePair<bool, string>>();
                operations.Add(new KeyValuePair<bool, string>(true, "In Operation"));
                operations.Add(new KeyValuePair<bool, string>(false, "Not Operating"));
                Operations = operations;

                await GetPortActivities();

                // The ratings are added in key order, which keeps each key equal to its list index
                // as the RatingValue setter requires.
                _ratings = new List<KeyValuePair<int, string>>();
                _ratings.Add(new KeyValuePair<int, string>(0, "Unexamined"));
                _ratings.Add(new KeyValuePair<int, string>(1, "Unsatisfactory"));
                _ratings.Add(new KeyValuePair<int, string>(2, "Very Poor"));
                _ratings.Add(new KeyValuePair<int, string>(3, "Poor"));
                _ratings.Add(new KeyValuePair<int, string>(4, "Below Average"));
                _ratings.Add(new KeyValuePair<int, string>(5, "Satisfactory"));
                _ratings.Add(new KeyValuePair<int, string>(6, "Fair"));
                _ratings.Add(new KeyValuePair<int, string>(7, "Good"));
                _ratings.Add(new KeyValuePair<int, string>(8, "Very Good"));
                _ratings.Add(new KeyValuePair<int, string>(9, "Excellent"));

                // Builds one line per rating, for example "0. Unexamined" followed by "\n1.
                // Unsatisfactory" and so on up to "9. Excellent".
                RatingPopupLabel = $"{_ratings[0].Key}. {_ratings[0].Value}";
                for (int i = 1; i < _ratings.Count; i++)
                {
                    RatingPopupLabel += $"\n{_ratings[i].Key}. {_ratings[i].Value}";
                }

                VesselLookupControl = new MotoMocoVesselLookupConotrolViewModel(NavigationContext, SelectedVesselChanged, true);
                PortLookupControl = new PortLookupControlViewModel(NavigationContext, null, null, SelectedPortChanged);
                ToPortLookupControl = new PortLookupControlViewModel(NavigationContext, null, null, SelectedToPortChanged);
                List<KeyValuePair<string, bool>> yesNoOptions = new List<KeyValuePair<string, bool>>();
                yesNoOptions.Add(new KeyValuePair<string, bool>("No", false));
                yesNoOptions.Add(new KeyValuePair<string, bool>("Yes", true));
                YesNoOptions = yesNoOptions;
                UserLookupData = new UserLookupControlViewModel(NavigationContext, null, null, SelectedInspectorChanged);
                RankLookupControl = new RankLookupControlViewModel(NavigationContext, SelectedRankChanged);
                // Starting company lookup for office and broker companies. The office and
                // third-party branches replace it with their own filtered lookups when those
                // options are set.
                CompanyList = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters { CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.OFFICE, CompanyTypeEnum.BROKER } }, SelectedCompanyChanged) { };

                // A non-blank InspectionId means an existing record to restore; otherwise the form
                // gets new-record defaults.
                if (_entity != null && !string.IsNullOrWhiteSpace(_entity.InspectionId))
                {
                    await InitialiseExistingInspection();
                }
                else
                {
                    await InitialiseNewInspection();
                }
            }
            catch (Exception ex)
            {
                VMService.LoggerService.Error($"An error occurred initialising the inspection details.", ex.Message, ex);
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Restores an existing record into the form. Each assignment fires its handler branch, so
        /// the order of steps decides which defaults survive. The inspector lookup item is rebuilt
        /// last from the stored inspector fields.
        /// </summary>
        private async Task InitialiseExistingInspection()
        {
            // Update Vessel Control
            if (!string.IsNullOrEmpty(_entity.VesselId))
            {
                // A known vessel is selected and then locked, so an existing inspection cannot
                // move to another vessel.
                await VesselLookupControl.UpdateSelectionFromId(_entity.VesselId);
                VesselLookupControl.AllowLookup = false;
                VesselLookupControl.AllowSearch = false;
                VesselLookupControl.IsFilteringEnabled = false;
                IsVesselEnabled = false;
            }

            //Update Operation
            SelectedOperation = !string.IsNullOrEmpty(_entity.PlaId) ? Operations.Where(x => x.Key).First() : Operations.Where(x => !x.Key).First();

            //Update company type
            await GetAllOfficeDepartments();
            await GetOnboardDepartmentDetail();
            // InspectionType was chosen when GetInspectionTypes set the filtered list. An external
            // type sets the external option; no type or an internal or shared type sets internal.
            if (InspectionType != null)
            {
                if (InspectionType.IsInternalType == true) IsInternalInspectionChecked = true;
                else IsExternalInspectionChecked = true;
            }
            else IsInternalInspectionChecked = true;

            //Sea Where
            Where = _entity.Where;
            // With no port id the stored free text is sent to the port search and also shown as
            // text.
            if (string.IsNullOrEmpty(_entity.PortId))
            {
                PortLookupControl.SearchCommand.Execute(Where);
                IsWhereTextVisible = true;
            }
            else
            {
                await PortLookupControl.UpdateSelectionFromId(_entity.PortId);
                // A stored destination port marks the record as a sea passage.
                if (!string.IsNullOrEmpty(_entity.ToPortId))
                {
                    IsAtSeaChecked = true;
                    await ToPortLookupControl.UpdateSelectionFromId(_entity.ToPortId);
                }
            }
            // The port option is checked only when the at-sea option was not set above.
            if (!IsAtSeaChecked) IsPortChecked = true;
            // The end date is set before the next due date because the ToDate setter recomputes
            // NextDueDate. Assigning the stored next visit last keeps the saved value.
            FromDate = _entity.FromDate;
            ToDate = _entity.EndDate;
            NextDueDate = _entity.NextVisit;
            // The onboard list is checked first. A match there selects the vessel option; a match
            // only in the office list sets the department without changing options.
            if (_onboardDepartments != null && _onboardDepartments.Where(x => x.Identifier == _entity.DepartmentId).Any())
            {
                Department = _onboardDepartments.Where(x => x.Identifier == _entity.DepartmentId).First();
                IsVesselChecked = true;
            }
            else if (_officeDepartments != null && _officeDepartments.Where(x => x.Identifier == _entity.DepartmentId).Any())
            {
                Department = _officeDepartments.Where(x => x.Identifier == _entity.DepartmentId).First();
            }
            // The third-party and office flags come from the record. Each change fires its branch,
            // which rebuilds the company lookup and department state.
            IsThirdPartyChecked = _entity.IsInspectedByThirdParty;
            IsOfficeChecked = _entity.IsInspectedByOffice;

            // The company is restored only for records that are not vessel inspections.
            if (!IsVesselChecked && !string.IsNullOrEmpty(_entity.CompanyId)) await CompanyList.UpdateSelectionFromId(_entity.CompanyId);

            //Inspector
            if (!string.IsNullOrEmpty(_entity.UserId)) await UserLookupData.UpdateSelectionFromId(_entity.UserId);
            else if (!string.IsNullOrEmpty(_entity.InspectorName)) UserLookupData.SearchCommand.Execute(_entity.InspectorName);
            InspectorName = _entity.InspectorName;
            InspectorTitle = _entity.InspectorTitle;
            InspectorForename = _entity.InspectorForename;
            InspectorSurname = _entity.InspectorSurname;
            // The single-name field is shown only when the record has a combined inspector name
            // and no separate title, forename or surname.
            if (string.IsNullOrEmpty(InspectorTitle) && string.IsNullOrEmpty(InspectorForename) && string.IsNullOrEmpty(InspectorSurname) && !string.IsNullOrEmpty(_entity.InspectorName)) IsInspectorNameVisible = true;

            //Report Issue and Ratings
            ClientReportIssuedDate = _entity.ReportIssued;
            // The stored rating is converted to an int, which also sets the label through the
            // RatingValue setter.
            if (_entity.Rating != null) RatingValue = Convert.ToInt32(_entity.Rating);
            Comments = _entity.Comments;
            // Not awaited. It returns at once when the record already has a port id or no start
            // date.
            GetInspectionPort();
            _inspectionCategory = _entity.InspectionCategory;
            if (_entity.ConcentratedInspectionCampaign != null) IsConcentratedInspectionCampaign = (bool)_entity.ConcentratedInspectionCampaign;
            if (_entity.RefusalofAccessIssued != null) IsRefusalofAccessIssued = Convert.ToBoolean(_entity.RefusalofAccessIssued);
            // The stored detained flag selects the matching yes/no option; without a stored flag
            // the "No" option is used.
            VesselDetained = _entity.VesselDetained != null ? YesNoOptions.Where(x => x.Value == Convert.ToBoolean(_entity.VesselDetained)).FirstOrDefault() : (YesNoOptions.Where(x => !x.Value).FirstOrDefault());
            if (_entity.DaysDetained != null) DaysDetained = Convert.ToInt32(_entity.DaysDetained);

            //OMV status and cargo type
            if (_entity.InspectionTypeId == "17" || _entity.InspectionTypeId == "62")
            {
                await GetOMVInspectionStatuses();
                if (_entity != null && !string.IsNullOrWhiteSpace(_entity.CargoTypeId) && CargoTypes != null  && CargoTypes.Any())
                {
                    CargoType = CargoTypes.FirstOrDefault(x => x.IalId == _entity.CargoTypeId);
                }
            }
            // The inspector item is rebuilt from the stored inspector fields so the lookup shows
            // the saved inspector even when no user search matched.
            if (UserLookupData != null && _entity != null && !string.IsNullOrWhiteSpace(_entity.UsrIdInspector))
            {
                UserLookupData.SelectedItem = new BaseScrollItem<UserSearchResponse>
                {
                    Entity = new UserSearchResponse
                    {
                        UserId = _entity.UsrIdInspector,
                        UserName = _entity.InspectorForename + " " + _entity.InspectorSurname,
                        UserForeName = _entity.InspectorForename,
                        UserSurName = _entity.InspectorSurname,
                        UserPrimaryRoleName = _entity.InspectorTitle
                    }
                };
            }
        }

        /// <summary>
        /// Sets new-record defaults. A vessel on the record, or otherwise the vessel of the current
        /// vessel view, is selected and locked.
        /// </summary>
        private async Task InitialiseNewInspection()
        {
            // Update Vessel Control
            if (!string.IsNullOrEmpty(_entity.VesselId))
            {
                await VesselLookupControl.UpdateSelectionFromId(_entity.VesselId);
                VesselLookupControl.AllowLookup = false;
                VesselLookupControl.AllowSearch = false;
                VesselLookupControl.IsFilteringEnabled = false;
                IsVesselEnabled = false;
            }
            else if (IsVesselView && VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
            {
                await VesselLookupControl.UpdateSelectionFromId(VMService.ModuleService.VesselDetails.VesselId);
                VesselLookupControl.AllowLookup = false;
                VesselLookupControl.AllowSearch = false;
                VesselLookupControl.IsFilteringEnabled = false;
                IsVesselEnabled = false;
            }

            //Update Operation
            SelectedOperation = Operations.Where(x => x.Key).First();
            if (!string.IsNullOrEmpty(_entity.PortId))
                await PortLookupControl.UpdateSelectionFromId(_entity.PortId);

            //Update Company
            if (!string.IsNullOrEmpty(_entity.CompanyId)) await CompanyList.UpdateSelectionFromId(_entity.CompanyId);

            //Inspector
            if (!string.IsNullOrEmpty(_entity.UserId)) await UserLookupData.UpdateSelectionFromId(_entity.UserId);

            // These defaults fire their handler branches. Internal filters the types, office loads
            // departments and prefills the signed-in user as inspector, and port clears any
            // destination.
            IsInternalInspectionChecked = true;
            IsOfficeChecked = true;
            IsPortChecked = true;
            IsDepartMentEnabled = true;
            IsDepartMentMemberEnabled = true;
            // A new record starts with "Vessel Detained" set to No, which keeps the days field
            // disabled.
            VesselDetained = _yesNoOptions.Where(x => !x.Value).FirstOrDefault();
        }

        /// <summary>
        /// The vessel id is copied into the entity at once because department and question loading
        /// read it from there. A null selection is ignored, so the previous vessel stays.
        /// </summary>
        private void SelectedVesselChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (selectedItem != null)
            {
                SelectedVessel = selectedItem.Entity;
                _entity.VesselId = selectedItem.Entity.VesselId;
            }
        }

        private void SelectedPortChanged(PortLookupWrapper selectedItem)
        {
            if (selectedItem != null) SelectedPort = selectedItem.Entity;

        }

        private void SelectedToPortChanged(PortLookupWrapper selectedItem)
        {
            if (selectedItem != null) SelectedToPort = selectedItem.Entity;
        }

        /// <summary>
        /// The chosen company id goes to CompanyId while the office option is on, and to
        /// _thirdPartCompanyId otherwise. Clearing the selection stores an empty string in the
        /// matching field, which fails the company validation rule.
        /// </summary>
        private void SelectedCompanyChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {

            if (selectedItem != null)
            {
                SelectedCompany = selectedItem.Entity;
                if (IsOfficeChecked)
                {
                    CompanyId = selectedItem.Entity.CompanyId;
                }
                else
                {
                    _thirdPartCompanyId = selectedItem.Entity.CompanyId;
                }
            }
            else
            {
                if (IsOfficeChecked)
                {
                    CompanyId = string.Empty;
                }
                else
                {
                    _thirdPartCompanyId = string.Empty;
                }
            }
        }

        /// <summary>
        /// A selection copies the user's id, names and primary role into the inspector fields and
        /// the entity. A null selection is ignored, so clearing the lookup keeps the previous
        /// inspector fields.
        /// </summary>
        private void SelectedInspectorChanged(BaseScrollItem<UserSearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                if (_entity != null)
                {
                    _entity.UsrIdInspector = selectedItem.Entity.UserId;
                }
                SelectedUser = selectedItem.Entity;
                InspectorName = selectedItem.Entity.UserName;
                InspectorForename = selectedItem.Entity.UserForeName;
                InspectorSurname = selectedItem.Entity.UserSurName;
                InspectorTitle = selectedItem.Entity.UserPrimaryRoleName;
            }
        }

        private void SelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedRank)
        {
            if (selectedRank != null && selectedRank.Entity != null)
            {
                SelectedRank = selectedRank.Entity;
            }
        }

        /// <summary>
        /// Builds the interval label with three leading spaces. "6" gives "   6 Months", "1" gives
        /// "   1 Month", and 0 or a negative count gives an empty string. Non-numeric input throws
        /// from Convert.ToInt32.
        /// </summary>
        private string SetMonthLabel(string numberOfMonths)
        {
            string result = Convert.ToInt32(numberOfMonths) > 1 ? "   " + numberOfMonths + " Months" : Convert.ToInt32(numberOfMonths) == 1 ? "   " + numberOfMonths + " Month" : "";
            numberOfMonths = result;
            return result;
        }

        /// <summary>
        /// The label is reset first, so a type without a positive interval shows none. A positive
        /// interval also recomputes the next due date. Section visibility is then set for the
        /// type's id, or for an empty id when no type is chosen.
        /// </summary>
        private void RaiseVisibilityChanges()
        {
            NextVisitDateLabel = string.Empty;
            if (InspectionType != null)
            {
                if (InspectionType.DefaultInterval != null && InspectionType.DefaultInterval > 0)
                {
                    NextVisitDateLabel = SetMonthLabel(InspectionType.DefaultInterval.Value.ToString());
                    UpdateNextDue();
                }
                SetInspectionTypeVisibility(InspectionType.InspectiontypeId);
            }
            else
                SetInspectionTypeVisibility("");
        }

        /// <summary>
        /// The next due date is required when VRP_Abbr, trimmed and compared without regard to
        /// case, equals "yes"; with no type it is not required.
        /// </summary>
        private void SetNextDueDateChanges()
        {
            if (InspectionType != null)
            {
                IsNextDueDateRequired = (!String.IsNullOrWhiteSpace(InspectionType.VRP_Abbr) && InspectionType.VRP_Abbr.Trim().ToLower() == "yes") ? true : false;
            }
            else
            {
                IsNextDueDateRequired = false;
            }
            RaisePropertyChanged(() => IsNextDueDateRequired);
        }

        /// <summary>
        /// Recomputes the next due date from the end date when the type has a positive interval and
        /// VRP_Abbr upper-cases to "YES"; otherwise it clears it. With an interval of 6, the next
        /// due date is the end date moved six months on, and AddMonths clamps the day to the length
        /// of the target month.
        /// </summary>
        private void UpdateNextDue()
        {
            if (InspectionType != null && ToDate != null && ToDate > DateTime.MinValue && InspectionType.DefaultInterval != null && InspectionType.DefaultInterval > 0 && InspectionType.VRP_Abbr != null && InspectionType.VRP_Abbr.ToUpper() == "YES")
            {
                DateTime date = (DateTime)ToDate;
                NextDueDate = date.AddMonths(InspectionType.DefaultInterval.Value);
            }
            else
            {
                NextDueDate = null;
            }
        }

        /// <summary>
        /// Type "10" shows only the PSC section. Types "17" and "62" show only the OMV section.
        /// Every other id, including the empty one, shows the general section.
        /// </summary>
        private void SetInspectionTypeVisibility(string inspectiontypeId)
        {
            if (inspectiontypeId == "10")
            {
                IsPSCVisible = true;
                IsInspectionVisible = false;
                IsOMVVisible = false;
            }
            else if (inspectiontypeId == "17" || inspectiontypeId == "62")
            {
                IsOMVVisible = true;
                IsInspectionVisible = false;
                IsPSCVisible = false;
                // The OMV lookups start here without being awaited and only while still unloaded.
                // Their results arrive through the property setters, and a new status list
                // triggers the screening lookup in the handler.
                if (InspectionStatuses == null)
                {
                    var result = GetOMVInspectionStatuses();
                }
                if (CargoTypes == null)
                {
                    var result = GetCargoTypes();
                }
            }
            else
            {
                IsInspectionVisible = true;
                IsPSCVisible = false;
                IsOMVVisible = false;
            }
        }

        /// <summary>
        /// Uses an uncancellable default token. For a record whose type is external (false),
        /// clearing the internal flag differs from its default true, so the handler's
        /// internal/external branch does the filtering. Every other case filters here directly.
        /// </summary>
        private async Task GetInspectionTypes()
        {
            var token = new CancellationToken();
            try
            {
                AllInspectionTypes = await VMService.DataService.OfficeInspectionService.GetInspectionTypes(true, token);
                if (AllInspectionTypes != null)
                {
                    if(_entity != null && !string.IsNullOrEmpty(_entity.InspectionTypeId))
                    {
                        var internalType = AllInspectionTypes.Where(x => x.InspectiontypeId == _entity.InspectionTypeId).Select(x => x.IsInternalType).FirstOrDefault();

                        if (internalType != null && internalType == false) IsInternalInspectionChecked = (bool)internalType;
                        else InspectionTypes = AllInspectionTypes.Where(x => x.IsInternalType == IsInternalInspectionChecked || x.IsInternalType == null).OrderBy(x => x.InspectionType).ToList();
                    }
                    else
                    {
                        InspectionTypes = AllInspectionTypes.Where(x => x.IsInternalType == IsInternalInspectionChecked || x.IsInternalType == null).OrderBy(x => x.InspectionType).ToList();
                    }
                    
                }
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Loads the activity list and reselects the stored activity by its id.
        /// </summary>
        private async Task GetPortActivities()
        {
            var token = new CancellationToken();
            try
            {
                Activities = await VMService.DataService.OfficeInspectionService.GetPosActivityType(PosActivityTypeLookupCode.PortTypes, token);
                if (Activities != null && _entity != null && !string.IsNullOrEmpty(_entity.PlaId))
                {
                    SelectedActivity = Activities.Where(x => x.Id == _entity.PlaId).FirstOrDefault();
                }
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Replaces the entity with the record fetched by id.
        /// </summary>
        private async Task GetInspection(string inspectionId)
        {
            var token = new CancellationToken();
            try
            {
                _entity = await VMService.DataService.OfficeInspectionService.GetInspectionByInspectionId(inspectionId, token);
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Looks up the record's saved screening. A match with a loaded status list selects that
        /// status and marks a screening as existing. No screening, or an empty status list, clears
        /// the status and marks none.
        /// </summary>
        private async Task GetScreeningStatus(string inspectionId)
        {
            var token = new CancellationToken();
            try
            {
                var screenings = await VMService.DataService.OfficeInspectionService.GetScreeningDetailForOmvInspection(inspectionId, token);
                if (screenings != null && InspectionStatuses != null && InspectionStatuses.Any())
                {
                    var screeningTypeId = screenings.ScreeningTypeId;
                    InspectionStatus = InspectionStatuses.Where(x => x.Identifier == screeningTypeId).FirstOrDefault();
                    _isScreeningExists = true;
                }
                else
                {
                    InspectionStatus = null;
                    _isScreeningExists = false;
                }
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Loads the OMV status list under a busy count. Assigning it fires the handler's
        /// InspectionStatuses branch.
        /// </summary>
        private async Task GetOMVInspectionStatuses()
        {
            var token = new CancellationToken();
            AddIsBusy();
            try
            {
                InspectionStatuses = await VMService.DataService.OfficeInspectionService.GetOMVInspectionActionType(true, token);
               
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// With no selected vessel the department list is left unchanged. Otherwise the cached list
        /// is reused or fetched for the vessel and cached.
        /// </summary>
        private async Task GetOnboardDepartmentDetail()
        {
            if (SelectedVessel == null) return;
            if (_onboardDepartments != null) DepartmentList = _onboardDepartments;
            else
            {
                var token = new CancellationToken();
                try
                {
                    _onboardDepartments = await VMService.DataService.OfficeInspectionService.GetOnboardDepartmentDetail(SelectedVessel.VesselId, token);
                    DepartmentList = _onboardDepartments;
                }
                catch (OperationCanceledException) { }
            }
        }

        private async Task GetAllOfficeDepartments()
        {
            if (_officeDepartments != null) DepartmentList = _officeDepartments;
            else
            {
                var token = new CancellationToken();
                try
                {
                    // Each office department's LongDescription is overwritten with its Description
                    // before the list is exposed and cached.
                    _officeDepartments = await VMService.DataService.SSSharedAPI.GetActiveOfficeDepartments(token);
                    foreach (Lookup item in _officeDepartments)
                    {
                        item.LongDescription = item.Description;
                    }
                    DepartmentList = _officeDepartments;
                }
                catch (OperationCanceledException) { }
            }
        }

        /// <summary>
        /// Runs only for a record that has a start date and no port id, and needs a selected
        /// vessel. Vessel positions are requested in a single page of up to 1000 rows, covering
        /// seven days either side of the start date.
        /// </summary>
        private async Task GetInspectionPort()
        {
            if (_entity == null || _entity.FromDate == null || _entity.PortId != null) return;
            var token = new CancellationToken();
            try
            {
                string vesselId = VesselLookupControl.SelectedItem.Entity.VesselId;
                CorePagedRequest<GetVesPosListRangePagedRequest> request = new CorePagedRequest<GetVesPosListRangePagedRequest>(
                    new EvraTo.DataServices.Shared.Contracts.PagedRequest
                    {
                        TotalRecords = 1000,
                        PageSize = 1000,
                        PageNumber = 1
                    }, new GetVesPosListRangePagedRequest() { VesselId = vesselId, StartDate = ((DateTime)_entity.FromDate).AddDays(-7), EndDate = ((DateTime)_entity.FromDate).AddDays(7) });
                var ports = await VMService.DataService.VesselServiceCoreAPI.GetVesPosListRangePaged(request, token);
                if (ports != null && ports.Result != null && ports.Result.Any())
                {
                    // Takes the first position whose arrival day is on or before the start date
                    // and whose departure is at or after it. For example, with a start date on day
                    // 10, a stay arriving day 8 and departing day 11 matches, and its FromPortId
                    // is selected.
                    var port = ports.Result.Where(x => x.DateOfArrival != null && ((DateTime)x.DateOfArrival).Date <= _entity.FromDate && x.DateOfDeparture >= _entity.FromDate).FirstOrDefault();
                    if (port != null) await PortLookupControl.UpdateSelectionFromId(port.FromPortId);
                }
            }
            catch (OperationCanceledException) { }
        }

        private async Task GetInspectionSeaPassage()
        {
            if (_entity == null || _entity.FromDate == null || _entity.PortId != null) return;
            try
            {

            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Copies the form into the entity and prepares the optional screening and mapped answers.
        /// It returns false after logging when any step throws, for example when no inspection type
        /// is chosen.
        /// </summary>
        private bool SaveInspection()
        {
            try
            {
                if (_entity == null)
                {
                    _entity = new Inspection();
                }
                _entity.VesselId = SelectedVessel != null ? SelectedVessel.Entity.VesselId : null;
                _entity.VesselName = SelectedVessel != null ? SelectedVessel.Entity.VesselName : null;
                _entity.InspectionTypeId = InspectionType.InspectiontypeId;
                _entity.InspectionType = InspectionType.InspectionType;
                _entity.PortId = SelectedPort != null ? SelectedPort.PortIdentifier : null;
                _entity.PortName = SelectedPort != null ? SelectedPort.PortName : null;
                _entity.ToPortId = SelectedToPort != null ? SelectedToPort.PortIdentifier : null;
                _entity.ToPortName = SelectedToPort != null ? SelectedToPort.PortName : null;
                string wherePlace = SelectedPort != null ? SelectedPort.PortName : "";
                if (SelectedToPort != null) wherePlace += " to " + SelectedToPort.PortName;
                // Where is "From" for a port visit and "From to To" for a sea passage, for example
                // "Rotterdam to Hamburg". When no from port is chosen, the free text loaded into
                // Where is kept.
                _entity.Where = SelectedPort != null ? wherePlace : Where;
                _entity.PlaId = SelectedActivity != null ? SelectedActivity.Id : null;
                _entity.FromDate = FromDate;
                _entity.EndDate = ToDate;
                // The next visit date is stored only for types whose VRP_Abbr upper-cases to
                // "YES"; otherwise null is stored.
                _entity.NextVisit = InspectionType != null && InspectionType.VRP_Abbr != null && InspectionType.VRP_Abbr.ToUpper() == "YES" ? NextDueDate : null;
                _entity.CompanyId = SelectedCompany != null ? SelectedCompany.CompanyId : null;
                _entity.CountryId = SelectedCompany != null ? SelectedCompany.CountryId : null;
                _entity.UserId = SelectedUser != null ? SelectedUser.UserId : null;
                _entity.DepartmentId = Department != null ? Department.Identifier : null;
                _entity.InspectorName = InspectorName;
                // The combined inspector name is "Title Forename Surname" when all three are
                // present, "Forename Surname" when only those two are, and otherwise the
                // single-name field. For example, "Capt", "A" and "B" give "Capt A B".
                if (!string.IsNullOrWhiteSpace(InspectorTitle) && !string.IsNullOrWhiteSpace(InspectorForename) && !string.IsNullOrWhiteSpace(InspectorSurname))
                {
                    _entity.InspectorName = $"{InspectorTitle} {InspectorForename} {InspectorSurname}";
                }
                else if (!string.IsNullOrWhiteSpace(InspectorForename) && !string.IsNullOrWhiteSpace(InspectorSurname))
                {
                    _entity.InspectorName = $"{InspectorForename} {InspectorSurname}";
                }
                _entity.InspectorTitle = InspectorTitle;
                _entity.InspectorForename = InspectorForename;
                _entity.InspectorSurname = InspectorSurname;
                _entity.ReportRequired = Convert.ToByte(true);
                // Only the date part of the report-issued date is stored.
                if (ClientReportIssuedDate != null) _entity.ReportIssued = new DateTime(((DateTime)ClientReportIssuedDate).Year, ((DateTime)ClientReportIssuedDate).Month, ((DateTime)ClientReportIssuedDate).Day);
                _entity.Rating = RatingValue != null ? Convert.ToSingle(RatingValue) : (float?)null;
                _entity.Comments = Comments;
                _entity.StatusId = InspectionStatus != null ? InspectionStatus.Identifier : null;
                _entity.CargoTypeId = CargoType != null ? CargoType.IalId : null;
                // The category, campaign and detention fields are written only while the PSC
                // section is visible; for other types the entity keeps its earlier values.
                if (IsPSCVisible)
                {
                    _entity.InspectionCategory = _inspectionCategory;
                    _entity.ConcentratedInspectionCampaign = IsConcentratedInspectionCampaign;
                    _entity.VesselDetained = Convert.ToByte(VesselDetained.Value);
                    _entity.DaysDetained = DaysDetained != null ? Convert.ToSingle(DaysDetained) : (float?)null;
                }

                // A screening is built for a new OMV record, or for an existing one that has a
                // status chosen but no screening on file. The cast of ToDate relies on CanSave
                // having required an end date.
                if (IsOMVVisible && (string.IsNullOrWhiteSpace(_entity.InspectionId) || (!string.IsNullOrEmpty(_entity.InspectionId) && InspectionStatus != null && !_isScreeningExists)))
                {
                    _screening = new InspectionOmvScreeningLite
                    {
                        VesselId = _entity.VesselId,
                        Comments = Comments,
                        ScreeningDate = (DateTime)ToDate,
                        ActionDate = ToDate,
                        ScreeningTypeId = InspectionStatus != null ? InspectionStatus.Identifier : null,
                        CompanyId = _entity.CompanyId,
                        StatusId = true,
                    };
                }

                // Mapped answers are sent when the type has mapped questions or the record already
                // exists, and only if at least one question was loaded.
                if (InspectionType != null && (InspectionType.HasMappedQuestions || !string.IsNullOrWhiteSpace(_entity.InspectionId)) && QuestionsList != null && QuestionsList.Any())
                {
                    _entity.MappedQuestions = QuestionsList.Select(x => x.Entity).ToList();
                }

                return true;
            }
            catch (Exception ex)
            {
                VMService.LoggerService.Error($"An error occurred saving inspection details.", ex.Message, ex);
            }
            return false;
        }

        /// <summary>
        /// A missing result throws, which reaches Save's handler and shows the failure alert. The
        /// returned id is stored on the entity so the screening and any later save refer to the
        /// same record.
        /// </summary>
        private async Task CallInspectionSave()
        {
            var token = new CancellationToken();
            try
            {
                var result = await VMService.DataService.OfficeInspectionService.SaveOfficeInspection(_entity, token);
                if (result == null || result.Result == null) throw new Exception("Save Inspection operation failed.");
                _entity.InspectionId = result.Result.InspectionId;

                if (IsOMVVisible && _screening != null)
                {
                    _screening.InspectionId = _entity.InspectionId;
                    await CallScreeningSave();
                }
                // After a successful save a screening counts as existing, so saving again does not
                // build another one.
                _isScreeningExists = true;
            }
            catch (OperationCanceledException) { }
            
        }

        /// <summary>
        /// A screening result that reports failure throws. It reaches Save's handler through
        /// CallInspectionSave after the inspection itself has been saved.
        /// </summary>
        private async Task CallScreeningSave()
        {
            var token = new CancellationToken();
            try
            {
                var result = await VMService.DataService.OfficeInspectionService.SaveOfficeInspectionOmvScreening(_screening, token);
                if (!result.OperationSuccess) throw new Exception("Save Inspection screening operation failed.");
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Enables saving only when all of these hold: not busy; vessel, type and both dates set;
        /// an inspector name or both forename and surname; all four date checks returning nothing;
        /// days detained above 0 while that field is enabled; a company chosen while the company
        /// field is enabled; and a rating for types 08 and 12.
        /// </summary>
        private bool CanSave()
        {
            return (!IsBusy && SelectedVessel != null && InspectionType != null && FromDate != null && ToDate != null
                && (!string.IsNullOrEmpty(InspectorName) || (!(string.IsNullOrEmpty(InspectorForename)) && !(string.IsNullOrEmpty(InspectorSurname))))
                && string.IsNullOrEmpty(ValidateFromDateRange()) && string.IsNullOrEmpty(ValidateToDateRange()) && string.IsNullOrEmpty(ValidateNextDueDateRange()) && string.IsNullOrEmpty(ValidateReportIssueDate())
                && (IsDaysDetainedEnabled && DaysDetained > 0 || !IsDaysDetainedEnabled)) && (IsCompanyEnabled && SelectedCompany != null || !IsCompanyEnabled) && ((InspectionType.InspectiontypeId.Equals("08") || InspectionType.InspectiontypeId.Equals("12")) && RatingValue != null || (!InspectionType.InspectiontypeId.Equals("08") && !InspectionType.InspectiontypeId.Equals("12")));
        }

        /// <summary>
        /// Runs the registered property rules first. The entity is then prepared and sent. Any
        /// failure leaves the dialog open with an error alert, and the busy count is released
        /// before the dialog can close.
        /// </summary>
        private async Task Save()
        {
            if (!Validate())
            {
                return;
            }
            bool saved = false;
            AddIsBusy();

            try
            {
                
                if (SaveInspection())
                {
                    try
                    {
                        await CallInspectionSave();
                        saved = true;
                    }
                    catch (Exception ex)
                    {
                        VMService.LoggerService.Error($"An error occurred calling SaveInspection", ex.Message, ex);
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Inspection Save Failed");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Inspection Save Failed");
                }
            }
            catch { }
            finally
            {
                RemoveIsBusy();
            }

            // The dialog is closed and "saved" is announced only after the service save succeeded.
            if (saved) CloseDialog();
        }

        /// <summary>
        /// Returns the first failing rule, or null. A start after the end date or after the next
        /// visit, a start later than the current time, and a range longer than 60 days all fail.
        /// For example, a 61-day range returns the warning, and because CanSave needs every message
        /// empty, it blocks saving.
        /// </summary>
        private string ValidateFromDateRange()
        {
            if (_toDate != null && _fromDate != null && _toDate.Value.CompareTo(_fromDate.Value) < 0)
            {
                return "Start Date cannot be after End Date.";
            }
            else if (_fromDate != null && _nextDueDate != null && _nextDueDate.Value.CompareTo(_fromDate.Value) < 0)
            {
                return "Start Date cannot be after Next visit Date.";
            }
            else if (_fromDate != null && _fromDate.Value > DateTime.Now)
            {
                return "Start Date cannot be in the future.";
            }
            else if (_toDate != null && _fromDate != null && _toDate.Value - _fromDate.Value > new TimeSpan(60, 0, 0, 0))
            {
                return "Inspection Date Range is unusally long. Please ensure this is correct.";
            }
            else
                return null;
        }

        /// <summary>
        /// Mirrors the start-date checks for the end date. It fails when the end is before the
        /// start, after the next visit, later than the current time, or more than 60 days after the
        /// start.
        /// </summary>
        private string ValidateToDateRange()
        {
            if (_toDate != null && _fromDate != null && _toDate.Value.CompareTo(_fromDate.Value) < 0)
            {
                return "End Date cannot be before Start Date.";
            }
            else if (_toDate != null && _nextDueDate != null && _nextDueDate.Value.CompareTo(_toDate.Value) < 0)
            {
                return "End Date cannot be after Next visit Date.";
            }
            else if (_toDate != null && _toDate.Value > DateTime.Now)
            {
                return "End Date cannot be in the future.";
            }
            else if (_toDate != null && _fromDate != null && _toDate.Value - _fromDate.Value > new TimeSpan(60, 0, 0, 0))
            {
                return "Inspection Date Range is unusally long. Please ensure this is correct.";
            }
            else
                return null;
        }

        /// <summary>
        /// A blank next date fails only for types whose trimmed VRP_Abbr is "yes". An entered date
        /// must not precede the start or end date.
        /// </summary>
        private string ValidateNextDueDateRange()
        {
            if (InspectionType != null && !String.IsNullOrEmpty(InspectionType.VRP_Abbr) && InspectionType.VRP_Abbr.Trim().ToLower() == "yes"  && _nextDueDate == null )
            {
                return "Next visit date cannot be blank.";
            }
            else if (_fromDate != null && _nextDueDate != null && _nextDueDate.Value.CompareTo(_fromDate.Value) < 0)
            {
                return "Next visit Date cannot be before Start Date.";
            }
            else if (_toDate != null && _nextDueDate != null && _nextDueDate.Value.CompareTo(_toDate.Value) < 0)
            {
                return "Next visit Date cannot be before End Date.";
            }
            else
                return null;
        }

        /// <summary>
        /// The report-issued date must not precede either the start date or the end date.
        /// </summary>
        private string ValidateReportIssueDate()
        {
            if (_fromDate != null && _clientReportIssuedDate != null && _clientReportIssuedDate.Value.CompareTo(_fromDate.Value) < 0)
            {
                return "Report issued Date cannot be before Start Date.";
            }
            else if (_toDate != null && _clientReportIssuedDate != null && _clientReportIssuedDate.Value.CompareTo(_toDate.Value) < 0)
            {
                return "Report issued Date cannot be before End Date.";
            }
            else
                return null;
        }

        /// <summary>
        /// Shows the success alert, then broadcasts true on the "RefreshTabsToken" messenger token
        /// so listeners registered for it can refresh, and finally closes through the base class.
        /// </summary>
        private void CloseDialog()
        {
            VMService.DialogService.AlertOnUI(MessageType.Information, "Inspection Saved Successfully");
            Messenger.Default.Send(true, "RefreshTabsToken");
            CloseAfterSave();
        }

        /// <summary>
        /// Loads the cargo types under a busy count. Any exception is swallowed, which leaves
        /// CargoTypes null.
        /// </summary>
        private async Task GetCargoTypes()
        {
            var token = new CancellationToken();
            AddIsBusy();
            try
            {
                CargoTypes = await VMService.DataService.MaintainerService.GetInspectionMaintainerAttribute(new List<InspectionMaintainerAttribute> { InspectionMaintainerAttribute.InspectionCargoTypes }, token);
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Registers the property rules that Validate and the base indexer evaluate. The cargo and
        /// status rules apply only while the OMV section is visible. The forename and surname rules
        /// always apply. The company rule checks the id belonging to the active option.
        /// </summary>
        private void CreateValidation()
        {
            // OMV validation applies only while the OMV section is visible for the chosen type.
            {
                AddPropertyValidation(() => CargoType, () =>
                {
                    if (IsOMVVisible && CargoType == null)
                    {
                        return "Cargo type cannot be blank.";
                        
                    }
                    return string.Empty;
                });
                AddPropertyValidation(() => InspectionStatus, () =>
                {
                    if (IsOMVVisible && InspectionStatus == null)
                    {
                        return "Inspection status cannot be blank.";
                        
                    }
                    return string.Empty;
                });
            }
            AddPropertyValidation(() => InspectorForename, () =>
            {
                if (string.IsNullOrWhiteSpace(InspectorForename))
                {
                    return "Inspector Forename cannot be blank.";
                    
                }
                return string.Empty;
            });
            AddPropertyValidation(() => InspectorSurname, () =>
            {
                if (string.IsNullOrWhiteSpace(InspectorSurname))
                {
                    return "Inspector Surname cannot be blank.";                    
                }
                return string.Empty;
            });
            AddPropertyValidation(() => CompanyId, () =>
            {
                if (IsOfficeChecked ? string.IsNullOrWhiteSpace(CompanyId) : string.IsNullOrWhiteSpace(_thirdPartCompanyId))
                {
                    return "Company cannot be blank.";
                }
                return string.Empty;
            });
        }

        /// <summary>
        /// Loads the next-visit rules for the selected type under a busy count using the handler's
        /// cancellable token. A cancelled or empty result still installs an empty view model.
        /// </summary>
        private async Task GetNextVisitDateMandatoryByInspectionType(CancellationToken token)
        {
            if (InspectionType == null)
                return;

            InspectionTypesMandatoryDetails data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.VesselServiceCoreAPI.GetNextVisitDateMandatoryByInspectionType(InspectionType.InspectiontypeId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null)
            {
                InspectionTypesIsMandatory = new InspectionTypesMandatoryDetailsViewModel(data, NavigationContext);
            }
            else
            {
                InspectionTypesIsMandatory = new InspectionTypesMandatoryDetailsViewModel();
            }
        }

        /// <summary>
        /// Builds an interval label with its unit. "3" gives "3 " followed by the unit's
        /// description, "1" the same with its unit, "0" gives "No Interval", and a negative count
        /// gives an empty string.
        /// </summary>
        private string SetMonthLabel(string numberOfMonths, string keyValue)
        {
            string result = Convert.ToInt32(numberOfMonths) > 1 ? numberOfMonths + " " + GetDesc(keyValue) : Convert.ToInt32(numberOfMonths) == 0 ? "No Interval" : Convert.ToInt32(numberOfMonths) == 1 ? numberOfMonths + " " + GetDesc(keyValue) : "";

            numberOfMonths = result;
            return result;
        }

        /// <summary>
        /// A blank or unrecognised unit key falls back to the No_Interval description.
        /// </summary>
        private string GetDesc(string keyValue)
        {
            if (!string.IsNullOrWhiteSpace(keyValue))
            {
                InspIntervalUnit? checkType = EnumsHelper.TryGetEnumById<InspIntervalUnit>(keyValue);

                if (checkType != null)
                {
                    return EnumsHelper.GetDescription((InspIntervalUnit)checkType);
                }
            }
            return EnumsHelper.GetDescription(InspIntervalUnit.No_Interval);
        }
        private async Task GetUserDetails()
        {
            try
            {
                _currentUser = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Applies the signed-in user as inspector. It sets the stored inspector id, the name parts
        /// split as in the office branch, and the role as title. It then picks the user's
        /// department from the current list and selects the user's company by name. With no user it
        /// only runs the ExternalChanges callback.
        /// </summary>
        private async void SetCurrentUser()
        {
            if (_currentUser != null)
            {
                _entity.UsrIdInspector = _currentUser.UserId;
                char stringSeparator = ' ';
                var inputStringArray = _currentUser.UserDisplayName.Split(stringSeparator);
                InspectorForename = inputStringArray[0];
                InspectorSurname = inputStringArray.Length > 1 ? inputStringArray[1] : string.Empty;
                InspectorTitle = _currentUser.PrimaryRole.RoleDescription;
                Department = DepartmentList.Where(x => x.Identifier == _currentUser.DepartmentId).FirstOrDefault();
                await CompanyList.UpdateSelectionFromName(_currentUser.UserCompany);
            }

            if (this.ExternalChanges != null)
            {
                this.ExternalChanges();
            }
        }

        /// <summary>
        /// Clears the inspector id, names, title, department and company selection, then runs the
        /// ExternalChanges callback.
        /// </summary>
        private void ClearCurrentUser()
        {
            _entity.UsrIdInspector = null;
            InspectorForename = null;
            InspectorSurname = null;
            InspectorTitle = null;
            Department = null;

            if (CompanyList != null)
            {
                CompanyList.SelectedItem = null;
            }

            if (this.ExternalChanges != null)
            {
                this.ExternalChanges();
            }
        }

        private void ToggleReportingQuestion()
        {
            IsQuestionsListSelected = !IsQuestionsListSelected;
        }

        /// <summary>
        /// Loads answers when the type has mapped questions or the record already exists, and only
        /// when the entity has a vessel id. Otherwise the result stays null and an empty collection
        /// is installed. A type with neither condition disposes the current list instead.
        /// </summary>
        private async System.Threading.Tasks.Task GetQuestionAnswerDetails(CancellationToken token)
        {
            if (_entity != null && InspectionType != null
                && (InspectionType.HasMappedQuestions || !string.IsNullOrWhiteSpace(_entity.InspectionId)))
            {
                List<EvraTo.Contracts.Custom.Marine.MarineQuestionAnswerDetailResponse> result = null;
                var request = new EvraTo.Contracts.Custom.Inspections.InspectionQuestionAnswerDetailRequest()
                {
                    VesselId = _entity.VesselId,
                    VrpId = InspectionType.InspectiontypeId,
                    VstId = _entity.InspectionId
                };

                try
                {
                    if (request != null && !string.IsNullOrWhiteSpace(_entity.VesselId))
                    {
                        result = await VMService.DataService.VesselServiceCoreAPI.GetInspectionQuestionAnswerDetails(request, token);
                    }
                }
                catch (OperationCanceledException)
                {
                }

                if (result != null && result.Any())
                {
                    // Assign Question Row Numbers
                    int count = 0;
                    // Numbers the questions from 1 in service order; the pre-increment makes the
                    // first Index 1.
                    QuestionsList = new SpecialisedObservableCollection<MarineQuestionAnswerDetailResponseViewModel>(NavigationContext, result.Select(question => new MarineQuestionAnswerDetailResponseViewModel(NavigationContext, question, _entity.VesselId, InspectionType.InspectionType) { Index = ++count }));

                    QuestionsList.ToList().ForEach(x => 
                    {
                        // Each question's radio group is named after the type name with spaces
                        // removed, for example "Annual Check" becomes "AnnualCheck". Each question
                        // is also subscribed so that its changes run ExternalChanges.
                        x.SetOfficeRadioButtonGroupName(InspectionType != null ? InspectionType.InspectionType.Replace(" ", string.Empty) : null);
                        x.PropertyChanged += Question_PropertyChanged;
                    });

                    // Show Question List
                    IsQuestionsListSelected = true;
                    IsAnyQuestionMandatory = QuestionsList.Any(x => x.IsRequired);
                }
                else
                {
                    QuestionsList = new SpecialisedObservableCollection<MarineQuestionAnswerDetailResponseViewModel>(NavigationContext);
                }
            }
            else
            {
                if (QuestionsList != null)
                {
                    QuestionsList.Cleanup();
                    QuestionsList = null;
                }
                IsQuestionsListSelected = false;
            }

            // The list counts as visible only when it holds at least one question.
            _isQuestionListVisible = (QuestionsList != null && QuestionsList.Any());
            RaisePropertyChanged(() => IsQuestionListVisible);
        }

        private void Question_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.ExternalChanges != null)
            {
                this.ExternalChanges();
            }
        }

        /// <summary>
        /// Matches by enum member name using ToString. A value that matches no name, including
        /// null, returns default(T), the enum's zero value.
        /// </summary>
        public static T ParseEnum<T>(string value)
        {
            foreach (var item in Enum.GetValues(typeof(T)))
                if (((T)item).ToString() == value)
                    return (T)item;
            return default(T);
        }
        #endregion PrivateMethods

        #region Overriden Properties
        /// <summary>
        /// The interval flag is false when the record has no interval or a zero interval; otherwise
        /// it follows IsNextVisitDateMandatory. InitializeInspection is not awaited, so
        /// base.Initialise runs while loading continues.
        /// </summary>
        protected override void Initialise()
        {
            if (_entity != null)
            {
                _isDueIntervalVisible = _entity.InspectionTypeDefaultInterval == null || _entity.InspectionTypeDefaultInterval == 0 ? false : true && IsNextVisitDateMandatory;
                RaisePropertyChanged(() => IsDueIntervalVisible);
            }
            InitializeInspection();
            base.Initialise();
        }
        public override string Error
        {
            get
            {
                return base.Error;
            }
        }
        /// <summary>
        /// The four date properties use this view model's range checks; every other property uses
        /// the base lookup, which includes the rules registered in CreateValidation.
        /// </summary>
        public override string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "FromDate":
                        return ValidateFromDateRange();
                    case "ToDate":
                        return ValidateToDateRange();
                    case "NextDueDate":
                        return ValidateNextDueDateRange();
                    case "ClientReportIssuedDate":
                        return ValidateReportIssueDate();
                    default:
                        return base[columnName];
                }
            }
        }

        /// <summary>
        /// Closing is refused while any busy count is outstanding, including an in-flight save.
        /// </summary>
        public override bool CanClose()
        {
            return (!IsBusy);
        }

        /// <summary>
        /// The handler is detached first so the nulling below does not re-enter the cascade. Each
        /// owned lookup control and collection is cleaned up before being dropped.
        /// </summary>
        public override void Cleanup()
        {
            PropertyChanged -= AddInspectionViewModel_PropertyChanged;
            if (_saveCommand != null) _saveCommand = null;
            if (DepartmentList != null)
            {
                DepartmentList.Clear();
                DepartmentList = null;
            }
            if (PortLookupControl != null)
            {
                PortLookupControl.Cleanup();
                PortLookupControl = null;
            }
            if (ToPortLookupControl != null)
            {
                ToPortLookupControl.Cleanup();
                ToPortLookupControl = null;
            }
            if (InspectionType != null)
            {
                InspectionType = null;
            }
            if (UserLookupData != null)
            {
                UserLookupData.Cleanup();
                UserLookupData = null;
            }
            if (CompanyList != null)
            {
                CompanyList.Cleanup();
                CompanyList = null;
            }
            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }
            if (InspectionTypes != null)
            {
                InspectionTypes.Clear();
                InspectionTypes = null;
            }
            if (_rankLookupControl != null)
            {
                _rankLookupControl.Cleanup();
                _rankLookupControl = null;
            }
            if (_selectedRank != null) _selectedRank = null;
            if (_activities != null) _activities = null;
            if (_selectedActivity != null) _selectedActivity = null;
            if (_inspectionStatuses != null) _inspectionStatuses = null;
            if (_inspectionStatus != null) _inspectionStatus = null;
            if (_closeAction != null) _closeAction = null;
            if (_cargoTypes != null)
            {
                _cargoTypes.Clear();
                _cargoTypes = null;
            }
            if (_cargoType != null)
            {
                _cargoType = null;
            }
            if (_inspectionTypesIsMandatory != null)
            {
                _inspectionTypesIsMandatory.Cleanup();
                _inspectionTypesIsMandatory = null;
            }
            if (_questionsList != null)
            {
                _questionsList.Cleanup();
                _questionsList = null;
            }

            base.Cleanup();
        }
        #endregion Overriden Properties
    }
}
